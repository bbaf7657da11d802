namespace STS_Modbus
{
    partial class FrmI2cConfig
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
            this.tblBoards = new System.Windows.Forms.TableLayoutPanel();
            this.lblActive = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.chkHiIOMode = new System.Windows.Forms.CheckBox();
            this.chkUsbSerial = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tblBoards.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblBoards
            // 
            this.tblBoards.AutoSize = true;
            this.tblBoards.ColumnCount = 2;
            this.tblBoards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblBoards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblBoards.Controls.Add(this.lblActive, 0, 0);
            this.tblBoards.Controls.Add(this.lblAddress, 1, 0);
            this.tblBoards.Location = new System.Drawing.Point(12, 12);
            this.tblBoards.Name = "tblBoards";
            this.tblBoards.Size = new System.Drawing.Size(200, 20);
            this.tblBoards.TabIndex = 0;
            // 
            // lblActive
            // 
            this.lblActive.AutoSize = true;
            this.lblActive.Name = "lblActive";
            this.lblActive.Text = "Active";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            // 
            // chkHiIOMode
            // 
            this.chkHiIOMode.AutoSize = true;
            this.chkHiIOMode.Location = new System.Drawing.Point(12, 280);
            this.chkHiIOMode.Name = "chkHiIOMode";
            this.chkHiIOMode.TabIndex = 1;
            this.chkHiIOMode.Text = "Hi IO mode";
            // 
            // chkUsbSerial
            // 
            this.chkUsbSerial.AutoSize = true;
            this.chkUsbSerial.Location = new System.Drawing.Point(12, 305);
            this.chkUsbSerial.Name = "chkUsbSerial";
            this.chkUsbSerial.TabIndex = 2;
            this.chkUsbSerial.Text = "USB serial";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(56, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(137, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // FrmI2cConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(230, 378);
            this.Controls.Add(this.tblBoards);
            this.Controls.Add(this.chkHiIOMode);
            this.Controls.Add(this.chkUsbSerial);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmI2cConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "USB IO setting";
            this.tblBoards.ResumeLayout(false);
            this.tblBoards.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tblBoards;
        private System.Windows.Forms.Label lblActive;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.CheckBox chkHiIOMode;
        private System.Windows.Forms.CheckBox chkUsbSerial;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
