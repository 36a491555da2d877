// Stand-in for DevComponents DotNetBar: plain WinForms controls with the members TGRAM calls.
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A plain Form: unlike DotNetBar's Office2007Form, it draws no Office-style caption or border.
    /// </summary>
    public class Office2007Form : Form { }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class RibbonPredefinedColorSchemes
    {
        // The renderer's look is not rebuilt: the forms set their own BackColor.
        public static void ChangeOffice2007ColorTable(Control form, Rendering.eOffice2007ColorScheme scheme) { }
    }

    // BackgroundStyle / Border of the controls.
    public class ElementStyle
    {
        /// <summary>
        /// This and the other style values in this stub are only stored and nothing draws with
        /// them, whereas DotNetBar paints borders, corners and colour-scheme gradients from them.
        /// </summary>
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    // Style of PanelEx and TabControlPanel, with its colour parts.
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    public class ItemStyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ExpandableSplitter : Splitter
    {
        /// <summary>
        /// ExpandableControl is only stored, so clicking the splitter does not collapse or expand
        /// that control as DotNetBar's ExpandableSplitter does.
        /// </summary>
        public Control ExpandableControl { get; set; }
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        // the designers set DrawMode.OwnerDrawFixed, for which DotNetBar draws the items itself
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public new eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// TextVisible is only stored; no text is drawn on the bar, unlike DotNetBar's
        /// ProgressBarX.
        /// </summary>
        public bool TextVisible { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }
}

namespace DevComponents.Editors
{
    using DevComponents.DotNetBar;

    // ButtonFreeText of the inputs.
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    // A text field holding a whole number; Text is "" while empty.
    public class IntegerInput : TextBox, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        /// <summary>
        /// ShowUpDown is only stored and no spin buttons appear, unlike DotNetBar's inputs, which
        /// show them when it is set; DoubleInput's Increment is likewise never used.
        /// </summary>
        public bool ShowUpDown { get; set; }
        public override string Text { get { return base.Text ?? ""; } set { base.Text = value ?? ""; } }
        public int Value
        {
            get { int v; return int.TryParse(Text.Trim(), out v) ? v : 0; }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-') e.Handled = true;
            base.OnKeyPress(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A text field holding a number; Text is "" while empty.
    public class DoubleInput : TextBox, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }
        public double Increment { get; set; }
        public override string Text { get { return base.Text ?? ""; } set { base.Text = value ?? ""; } }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && "-+eE".IndexOf(c) < 0
                && c.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) e.Handled = true;
            base.OnKeyPress(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
