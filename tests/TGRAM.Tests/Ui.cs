using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Xunit;

namespace TGRAM.Tests
{
    // Under dotnet test, Application.StartupPath is the test host's folder, not this output folder:
    // lay the program's settings there as they lie beside TGRAM.exe, and take them away at the end, with the folders
    // the tests made there (Results, Final Result) and in the temp folder.
    public class StartupSettings : IDisposable
    {
        /// <summary>
        /// Every file copied in, so Dispose removes exactly these and leaves alone any settings
        /// that were already there.
        /// </summary>
        readonly List<string> laid = new List<string>();

        public StartupSettings()
        {
            string strFrom = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            // Running from the program's own folder, the settings are already in place, so nothing
            // is copied or later removed.
            if (strFrom == Application.StartupPath.TrimEnd('/')) return;
            // && binds before ||, so this takes .ini files outside obj plus every file under Help
            // or References, whatever its name. The checks match '/' separators only.
            foreach (string strFile in Directory.GetFiles(strFrom, "*", SearchOption.AllDirectories)
                .Where(f => f.EndsWith(".ini") && !f.Contains("/obj/") || f.Contains("/Help/") || f.Contains("/References/")))
            {
                // Keeps the path below the output folder, so a file under Help lands under
                // StartupPath's Help.
                string strTo = Application.StartupPath + strFile.Substring(strFrom.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(strTo));
                File.Copy(strFile, strTo, true);
                laid.Add(strTo);
            }
        }

        public void Dispose()
        {
            // Files go first so their folders can end up empty. Only a file's own folder is
            // removed, and only when nothing else is left in it.
            laid.ForEach(File.Delete);
            foreach (string strDir in laid.Select(Path.GetDirectoryName).Distinct().Where(d => !Directory.EnumerateFileSystemEntries(d).Any()))
            {
                Directory.Delete(strDir);
            }
            // Deleted recursively, since these hold what the tests generated and not only copied
            // files.
            foreach (string strDir in new[] { Ui.TempRoot, Ui.Results, Path.Combine(Application.StartupPath, "Final Result") })
            {
                if (Directory.Exists(strDir)) Directory.Delete(strDir, true);
            }
        }
    }

    /// <summary>
    /// One StartupSettings serves every class in this collection. It is made before the first test
    /// and disposed after the last. The collection's tests run one at a time, as they share Results
    /// and the files in StartupPath.
    /// </summary>
    [CollectionDefinition("TGRAM")]
    public class TgramCollection : ICollectionFixture<StartupSettings> { }

    static class Ui
    {
        /// <summary>
        /// A new name per run, so runs side by side never share a temp folder.
        /// </summary>
        public static readonly string TempRoot = Path.Combine(Path.GetTempPath(), "TGRAM.Tests." + Guid.NewGuid().ToString("N"));
        // where "Select the Folder..." starts, so where the tests generate their transiograms
        public static readonly string Results = Path.Combine(Application.StartupPath, "Results");

        public static string StartupFile(string strName, string strContents)
        {
            string strPath = Path.Combine(Application.StartupPath, strName);
            File.WriteAllText(strPath, strContents);
            return strPath;
        }

        // a new empty folder, removed with the others at the end of the run
        public static string TempFolder()
        {
            return Directory.CreateDirectory(Path.Combine(TempRoot, Guid.NewGuid().ToString("N"))).FullName;
        }

        // The sample points: a transect of 12 points 10 apart on y = 0 with classes 1 1 2 2 3 3 1 1 2 2 3 3, and a 13th
        // point of class 1 far off at (1000, 600), beyond every lag. So, with max lag 40 and lag interval 10, from class 1:
        // lag 10: 7 pairs, 4 to 1, 2 to 2, 1 to 3; lag 20: 0, 4, 2 of 6; lag 30: 0, 3, 3 of 6; lag 40: 0, 2, 4 of 6;
        // from class 2 to class 1: 2 of 8, 4 of 8, 3 of 6, 2 of 4; class proportions 5/13, 4/13, 4/13; extent 1000 x 600.
        public static string SamplePoints(string strFolder)
        {
            string[] classes = "1 1 2 2 3 3 1 1 2 2 3 3 1".Split(' ');
            string strPath = Path.Combine(strFolder, "points.shp");
            NetTopologySuite.IO.Esri.Shapefile.WriteAllFeatures(classes.Select((c, i) => new Feature(
                i < 12 ? new Point(10 * i, 0) : new Point(1000, 600), new AttributesTable { { "Class", c } })), strPath);
            return strPath;
        }

        // the main window started with the sample points as default shapefile, its layer and class field picked
        public static frmMain MainWithPoints()
        {
            // Written before the window is built, so it starts with these settings.
            StartupFile("StartMap.ini", SamplePoints(TempFolder()) + "\nClass\n3\n1\n2\n3\n");
            frmMain frm = new frmMain();
            // Show raises Load before the layer and the field are picked.
            frm.Show();
            frm.cboLayer.SelectedIndex = 0;
            Field<ComboBox>(frm, "cboClassField").SelectedItem = "Class";
            return frm;
        }

        // the inputs of "Generate Transiograms": max lag 40, lag interval 10, pixel size 5, 8 pixels, an empty Results
        public static void FillInputs(frmMain frm, string strMethod)
        {
            // Emptied so that listings and counts see only this run's transiograms.
            if (Directory.Exists(Results)) Directory.Delete(Results, true);
            Directory.CreateDirectory(Results);
            frm.intInputMaxH.Text = "40";
            frm.intInputDeltaH.Text = "10";
            Field<TextBox>(frm, "integerInputPixelSize").Text = "5";
            Field<TextBox>(frm, "integerInputNumPixels").Text = "8";
            Field<TextBox>(frm, "txtSavePath").Text = Results;
            Field<ComboBox>(frm, "cboFittingMethod").SelectedItem = strMethod;
        }

        public static List<string> Generate(frmMain frm, string strMethod)
        {
            FillInputs(frm, strMethod);
            // The first modal is answered Yes, the second OK, and any later one OK.
            return Answer(() => Click(frm, "btnGenerate"), DialogResult.Yes, DialogResult.OK);
        }

        // the main window with the transiograms of the sample points generated and listed on the View/Fit tab
        public static frmMain Generated(string strMethod)
        {
            frmMain frm = MainWithPoints();
            Generate(frm, strMethod);
            Answer(() => Click(frm, "btnSelectFolder"), DialogResult.OK);
            Click(frm, "viewTransiogramsToolStripMenuItem");
            return frm;
        }

        public static void Select(frmMain frm, string strName)
        {
            // Throws if no listed item has that text.
            frm.listViewExcelFile.Items.Cast<ListViewItem>().First(item => item.Text == strName).Selected = true;
        }

        public static string Xlsx(string strName)
        {
            return Path.Combine(Results, strName + ".xlsx");
        }

        // the numbers of a row of a spreadsheet read with OpenExcel, from column B
        public static double[] Numbers(string[,] data, int iRow)
        {
            // Column A is skipped, and reading stops at the first empty cell. For example, values
            // in B to J give 9 numbers.
            return Enumerable.Range(1, data.GetLength(1) - 1).TakeWhile(j => data[iRow, j] != null).Select(j => double.Parse(data[iRow, j])).ToArray();
        }

        public static void Near(double[] expected, double[] actual)
        {
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++) Assert.True(Math.Abs(expected[i] - actual[i]) < 1e-6, $"[{i}]: {expected[i]} expected, {actual[i]} found");
        }

        // Runs an action of the program and answers each modal message box or dialog it opens, in order, from a WinForms
        // timer: an answer is a DialogResult to close it with, or an Action<Form> that works it (and closes it, else OK).
        // Returns the texts the modal forms showed (Mono's MessageBox form keeps its text in a private field).
        public static List<string> Answer(Action action, params object[] answers)
        {
            List<string> texts = new List<string>();
            Exception error = null;
            // A WinForms timer ticks on the UI thread, which a modal's own message loop keeps
            // pumping. So answers arrive while the action is blocked in ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest unanswered modal. One already given a DialogResult but not yet closed
                // is not counted again.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                if (modal == null) return;
                texts.Add(modal.Text + " " + string.Join(" ", modal.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(modal))));
                // texts already holds this modal's text, so its answer is at Count - 1.
                object answer = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                if (answer is Action<Form>)
                {
                    // Stopped while the Action runs, so modals it opens go to its own Answer and
                    // not to this one.
                    timer.Stop();
                    try { ((Action<Form>)answer)(modal); }
                    catch (Exception ex) { error = ex; modal.DialogResult = DialogResult.Cancel; }
                    timer.Start();
                    answer = DialogResult.OK;
                }
                // The Action may already have closed or answered the form.
                if (!modal.IsDisposed && modal.Visible && modal.DialogResult == DialogResult.None) modal.DialogResult = (DialogResult)answer;
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // Rethrown with its original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return texts;
        }

        // presses a button of a dialog of Mono's own (file and folder dialogs)
        public static void Press(Form dialog, string strButton)
        {
            Func<Control, IEnumerable<Control>> all = null;
            // Declared null first so the lambda can call itself; it walks every nested control.
            all = c => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(all(k)));
            all(dialog).OfType<Button>().First(b => b.Text == strButton).PerformClick();
        }

        // calls the Click handler of a button or menu item of a form
        public static void Click(Form form, string strControl)
        {
            // The handler gets a null sender.
            Call(form, strControl + "_Click", null, EventArgs.Empty);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                // The name must match exactly one method of the type.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapped so a test sees the handler's own exception rather than the reflection
                // wrapper.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Never reached. The compiler needs it because Throw is not known to end the
                // block.
                throw;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
