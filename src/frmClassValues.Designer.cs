namespace TGRAM
{
    partial class frmClassValues
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.txtClassValues = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(12, 12);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(260, 23);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "Number of classes:";
            // 
            // txtClassValues
            // 
            this.txtClassValues.Location = new System.Drawing.Point(12, 38);
            this.txtClassValues.Multiline = true;
            this.txtClassValues.Name = "txtClassValues";
            this.txtClassValues.ReadOnly = true;
            this.txtClassValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtClassValues.Size = new System.Drawing.Size(260, 220);
            this.txtClassValues.TabIndex = 1;
            this.txtClassValues.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(192, 268);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            // 
            // frmClassValues
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(284, 307);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtClassValues);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmClassValues";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Class Values";
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClassValues;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
