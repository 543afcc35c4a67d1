namespace SYMETEC
{
    partial class Device_Frm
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
            this.components = new System.ComponentModel.Container();
            this.btn_Device_Quit = new System.Windows.Forms.Button();
            this.pgBar_Device = new System.Windows.Forms.ProgressBar();
            this.btn_DeviceSearch_Start = new System.Windows.Forms.Button();
            this.lbl_DeviceSearch = new System.Windows.Forms.Label();
            this.btn_DeviceSearch_Cancel = new System.Windows.Forms.Button();
            this.searchTimer = new System.Windows.Forms.Timer(this.components);
            this.lb_Device = new System.Windows.Forms.ListBox();
            this.btn_Device_Connect = new System.Windows.Forms.Button();
            this.cbx_DeviceSearchAllBaudrates = new System.Windows.Forms.CheckBox();
            this.lbl_DeviceSearchBaudRate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Device_Quit
            // 
            this.btn_Device_Quit.Location = new System.Drawing.Point(357, 415);
            this.btn_Device_Quit.Name = "btn_Device_Quit";
            this.btn_Device_Quit.Size = new System.Drawing.Size(96, 23);
            this.btn_Device_Quit.TabIndex = 0;
            this.btn_Device_Quit.Text = "Beenden";
            this.btn_Device_Quit.UseVisualStyleBackColor = true;
            this.btn_Device_Quit.Click += new System.EventHandler(this.btn_DeviceQuit_Click);
            // 
            // pgBar_Device
            // 
            this.pgBar_Device.Location = new System.Drawing.Point(12, 36);
            this.pgBar_Device.Maximum = 127;
            this.pgBar_Device.Name = "pgBar_Device";
            this.pgBar_Device.Size = new System.Drawing.Size(339, 23);
            this.pgBar_Device.TabIndex = 2;
            // 
            // btn_DeviceSearch_Start
            // 
            this.btn_DeviceSearch_Start.Location = new System.Drawing.Point(357, 36);
            this.btn_DeviceSearch_Start.Name = "btn_DeviceSearch_Start";
            this.btn_DeviceSearch_Start.Size = new System.Drawing.Size(96, 23);
            this.btn_DeviceSearch_Start.TabIndex = 3;
            this.btn_DeviceSearch_Start.Text = "Suchen";
            this.btn_DeviceSearch_Start.UseVisualStyleBackColor = true;
            this.btn_DeviceSearch_Start.Click += new System.EventHandler(this.btn_DeviceSearch_Start_Click);
            // 
            // lbl_DeviceSearch
            // 
            this.lbl_DeviceSearch.AutoSize = true;
            this.lbl_DeviceSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DeviceSearch.Location = new System.Drawing.Point(12, 13);
            this.lbl_DeviceSearch.Name = "lbl_DeviceSearch";
            this.lbl_DeviceSearch.Size = new System.Drawing.Size(79, 13);
            this.lbl_DeviceSearch.TabIndex = 4;
            this.lbl_DeviceSearch.Text = "Gerätesuche";
            // 
            // btn_DeviceSearch_Cancel
            // 
            this.btn_DeviceSearch_Cancel.Location = new System.Drawing.Point(357, 70);
            this.btn_DeviceSearch_Cancel.Name = "btn_DeviceSearch_Cancel";
            this.btn_DeviceSearch_Cancel.Size = new System.Drawing.Size(96, 23);
            this.btn_DeviceSearch_Cancel.TabIndex = 5;
            this.btn_DeviceSearch_Cancel.Text = "Abbrechen";
            this.btn_DeviceSearch_Cancel.UseVisualStyleBackColor = true;
            this.btn_DeviceSearch_Cancel.Visible = false;
            this.btn_DeviceSearch_Cancel.Click += new System.EventHandler(this.btn_DeviceSearch_Cancel_Click);
            // 
            // lb_Device
            // 
            this.lb_Device.FormattingEnabled = true;
            this.lb_Device.Location = new System.Drawing.Point(12, 70);
            this.lb_Device.Name = "lb_Device";
            this.lb_Device.Size = new System.Drawing.Size(339, 368);
            this.lb_Device.TabIndex = 6;
            this.lb_Device.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lb_Device_KeyDown);
            // 
            // btn_Device_Connect
            // 
            this.btn_Device_Connect.Location = new System.Drawing.Point(357, 386);
            this.btn_Device_Connect.Name = "btn_Device_Connect";
            this.btn_Device_Connect.Size = new System.Drawing.Size(96, 23);
            this.btn_Device_Connect.TabIndex = 7;
            this.btn_Device_Connect.Text = "Verbinden";
            this.btn_Device_Connect.UseVisualStyleBackColor = true;
            this.btn_Device_Connect.Click += new System.EventHandler(this.btn_Device_Connect_Click);
            // 
            // cbx_DeviceSearchAllBaudrates
            // 
            this.cbx_DeviceSearchAllBaudrates.AutoSize = true;
            this.cbx_DeviceSearchAllBaudrates.Location = new System.Drawing.Point(109, 12);
            this.cbx_DeviceSearchAllBaudrates.Name = "cbx_DeviceSearchAllBaudrates";
            this.cbx_DeviceSearchAllBaudrates.Size = new System.Drawing.Size(94, 17);
            this.cbx_DeviceSearchAllBaudrates.TabIndex = 8;
            this.cbx_DeviceSearchAllBaudrates.Text = "alle Baudraten";
            this.cbx_DeviceSearchAllBaudrates.UseVisualStyleBackColor = true;
            this.cbx_DeviceSearchAllBaudrates.CheckedChanged += new System.EventHandler(this.cb_DeviceSearchAllBaudrates_CheckedChanged);
            // 
            // lbl_DeviceSearchBaudRate
            // 
            this.lbl_DeviceSearchBaudRate.AutoSize = true;
            this.lbl_DeviceSearchBaudRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DeviceSearchBaudRate.Location = new System.Drawing.Point(282, 13);
            this.lbl_DeviceSearchBaudRate.Name = "lbl_DeviceSearchBaudRate";
            this.lbl_DeviceSearchBaudRate.Size = new System.Drawing.Size(11, 13);
            this.lbl_DeviceSearchBaudRate.TabIndex = 9;
            this.lbl_DeviceSearchBaudRate.Text = ".";
            this.lbl_DeviceSearchBaudRate.Visible = false;
            // 
            // Device_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 450);
            this.Controls.Add(this.lbl_DeviceSearchBaudRate);
            this.Controls.Add(this.cbx_DeviceSearchAllBaudrates);
            this.Controls.Add(this.btn_Device_Connect);
            this.Controls.Add(this.lb_Device);
            this.Controls.Add(this.btn_DeviceSearch_Cancel);
            this.Controls.Add(this.lbl_DeviceSearch);
            this.Controls.Add(this.btn_DeviceSearch_Start);
            this.Controls.Add(this.pgBar_Device);
            this.Controls.Add(this.btn_Device_Quit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Device_Frm";
            this.Text = "Gerät";
            this.Activated += new System.EventHandler(this.Device_Frm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_Device_Quit;
        private System.Windows.Forms.ProgressBar pgBar_Device;
        private System.Windows.Forms.Button btn_DeviceSearch_Start;
        private System.Windows.Forms.Label lbl_DeviceSearch;
        private System.Windows.Forms.Button btn_DeviceSearch_Cancel;
        private System.Windows.Forms.Timer searchTimer;
        private System.Windows.Forms.ListBox lb_Device;
        private System.Windows.Forms.Button btn_Device_Connect;
        private System.Windows.Forms.CheckBox cbx_DeviceSearchAllBaudrates;
        private System.Windows.Forms.Label lbl_DeviceSearchBaudRate;
    }
}
