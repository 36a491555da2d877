namespace TGRAM
{
    partial class frmLagSetting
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
            this.lblWidth = new DevComponents.DotNetBar.LabelX();
            this.lblHeight = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.intInputMaxH = new DevComponents.Editors.IntegerInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.intInputDeltaH = new DevComponents.Editors.IntegerInput();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.intInputMaxH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputDeltaH)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(12, 12);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(330, 23);
            this.lblWidth.TabIndex = 0;
            this.lblWidth.Text = "Width of the layer's extent:";
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(12, 38);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(330, 23);
            this.lblHeight.TabIndex = 1;
            this.lblHeight.Text = "Height of the layer's extent:";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 72);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(200, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Maximum lag distance:";
            // 
            // intInputMaxH
            // 
            this.intInputMaxH.Location = new System.Drawing.Point(220, 71);
            this.intInputMaxH.Name = "intInputMaxH";
            this.intInputMaxH.Size = new System.Drawing.Size(122, 25);
            this.intInputMaxH.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 104);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(200, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "Lag interval:";
            // 
            // intInputDeltaH
            // 
            this.intInputDeltaH.Location = new System.Drawing.Point(220, 103);
            this.intInputDeltaH.Name = "intInputDeltaH";
            this.intInputDeltaH.Size = new System.Drawing.Size(122, 25);
            this.intInputDeltaH.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(262, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // frmLagSetting
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 181);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.intInputMaxH);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.intInputDeltaH);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmLagSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recommended Lag Values";
            ((System.ComponentModel.ISupportInitialize)(this.intInputMaxH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputDeltaH)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lblWidth;
        private DevComponents.DotNetBar.LabelX lblHeight;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.IntegerInput intInputMaxH;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.IntegerInput intInputDeltaH;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
