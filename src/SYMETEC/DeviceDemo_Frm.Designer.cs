namespace SYMETEC
{
    partial class DeviceDemo_Frm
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
            this.lbl_DeviceDemo_DevType = new System.Windows.Forms.Label();
            this.cb_DeviceDemo_DevType = new System.Windows.Forms.ComboBox();
            this.btn_DeviceDemo_Setup = new System.Windows.Forms.Button();
            this.btn_DeviceDemo_Quit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_DeviceDemo_DevType
            // 
            this.lbl_DeviceDemo_DevType.AutoSize = true;
            this.lbl_DeviceDemo_DevType.Location = new System.Drawing.Point(12, 15);
            this.lbl_DeviceDemo_DevType.Name = "lbl_DeviceDemo_DevType";
            this.lbl_DeviceDemo_DevType.Size = new System.Drawing.Size(55, 13);
            this.lbl_DeviceDemo_DevType.TabIndex = 0;
            this.lbl_DeviceDemo_DevType.Text = "Gerätetyp";
            // 
            // cb_DeviceDemo_DevType
            // 
            this.cb_DeviceDemo_DevType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DeviceDemo_DevType.FormattingEnabled = true;
            this.cb_DeviceDemo_DevType.Location = new System.Drawing.Point(12, 34);
            this.cb_DeviceDemo_DevType.Name = "cb_DeviceDemo_DevType";
            this.cb_DeviceDemo_DevType.Size = new System.Drawing.Size(306, 21);
            this.cb_DeviceDemo_DevType.TabIndex = 1;
            // 
            // btn_DeviceDemo_Setup
            // 
            this.btn_DeviceDemo_Setup.Location = new System.Drawing.Point(126, 70);
            this.btn_DeviceDemo_Setup.Name = "btn_DeviceDemo_Setup";
            this.btn_DeviceDemo_Setup.Size = new System.Drawing.Size(93, 23);
            this.btn_DeviceDemo_Setup.TabIndex = 2;
            this.btn_DeviceDemo_Setup.Text = "Setup";
            this.btn_DeviceDemo_Setup.UseVisualStyleBackColor = true;
            this.btn_DeviceDemo_Setup.Click += new System.EventHandler(this.btn_DeviceDemo_Setup_Click);
            // 
            // btn_DeviceDemo_Quit
            // 
            this.btn_DeviceDemo_Quit.Location = new System.Drawing.Point(225, 70);
            this.btn_DeviceDemo_Quit.Name = "btn_DeviceDemo_Quit";
            this.btn_DeviceDemo_Quit.Size = new System.Drawing.Size(93, 23);
            this.btn_DeviceDemo_Quit.TabIndex = 3;
            this.btn_DeviceDemo_Quit.Text = "Beenden";
            this.btn_DeviceDemo_Quit.UseVisualStyleBackColor = true;
            this.btn_DeviceDemo_Quit.Click += new System.EventHandler(this.btn_DeviceDemo_Quit_Click);
            // 
            // DeviceDemo_Frm
            // 
            this.AcceptButton = this.btn_DeviceDemo_Setup;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 105);
            this.Controls.Add(this.lbl_DeviceDemo_DevType);
            this.Controls.Add(this.cb_DeviceDemo_DevType);
            this.Controls.Add(this.btn_DeviceDemo_Setup);
            this.Controls.Add(this.btn_DeviceDemo_Quit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDemo_Frm";
            this.Text = "Geräte-Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceDemo_Frm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_DeviceDemo_DevType;
        private System.Windows.Forms.ComboBox cb_DeviceDemo_DevType;
        private System.Windows.Forms.Button btn_DeviceDemo_Setup;
        private System.Windows.Forms.Button btn_DeviceDemo_Quit;
    }
}
