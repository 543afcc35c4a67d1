namespace SYMETEC
{
    partial class Settings_Frm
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
            this.gb_SettingsInterface = new System.Windows.Forms.GroupBox();
            this.rb_SettingsCAN = new System.Windows.Forms.RadioButton();
            this.rb_SettingsSerial = new System.Windows.Forms.RadioButton();
            this.rb_SettingsUSB = new System.Windows.Forms.RadioButton();
            this.gb_SettingsCAN = new System.Windows.Forms.GroupBox();
            this.lbl_SettingsCanHwDevice = new System.Windows.Forms.Label();
            this.cb_SettingsCanHwDevice = new System.Windows.Forms.ComboBox();
            this.lbl_SettingsPeakCanInterface = new System.Windows.Forms.Label();
            this.cb_SettingsPeakCanInterface = new System.Windows.Forms.ComboBox();
            this.lbl_SettingsCanBaudrate = new System.Windows.Forms.Label();
            this.cb_SettingsCanBaudrate = new System.Windows.Forms.ComboBox();
            this.gb_SettingsSerial = new System.Windows.Forms.GroupBox();
            this.lbl_SettingsSerialPort = new System.Windows.Forms.Label();
            this.cb_SettingsSerialPort = new System.Windows.Forms.ComboBox();
            this.gb_SettingsReadCycle = new System.Windows.Forms.GroupBox();
            this.lbl_SettingsReadCycle = new System.Windows.Forms.Label();
            this.nupdn_SettingsReadCycle = new System.Windows.Forms.NumericUpDown();
            this.lbl_SettingsReadCycle_ME = new System.Windows.Forms.Label();
            this.gb_SettingsDiagram = new System.Windows.Forms.GroupBox();
            this.cbx_SettingsDiagramWindow = new System.Windows.Forms.CheckBox();
            this.lbl_SettingsDiagramWindowTime = new System.Windows.Forms.Label();
            this.nupdn_SettingsDiagramWindowTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_SettingsDiagramWindowTime_ME = new System.Windows.Forms.Label();
            this.btn_SettingsOK = new System.Windows.Forms.Button();
            this.btn_SettingsCancel = new System.Windows.Forms.Button();
            this.gb_SettingsInterface.SuspendLayout();
            this.gb_SettingsCAN.SuspendLayout();
            this.gb_SettingsSerial.SuspendLayout();
            this.gb_SettingsReadCycle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SettingsReadCycle)).BeginInit();
            this.gb_SettingsDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SettingsDiagramWindowTime)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_SettingsInterface
            // 
            this.gb_SettingsInterface.Controls.Add(this.rb_SettingsCAN);
            this.gb_SettingsInterface.Controls.Add(this.rb_SettingsSerial);
            this.gb_SettingsInterface.Controls.Add(this.rb_SettingsUSB);
            this.gb_SettingsInterface.Location = new System.Drawing.Point(12, 12);
            this.gb_SettingsInterface.Name = "gb_SettingsInterface";
            this.gb_SettingsInterface.Size = new System.Drawing.Size(306, 48);
            this.gb_SettingsInterface.TabIndex = 0;
            this.gb_SettingsInterface.TabStop = false;
            this.gb_SettingsInterface.Text = "Schnittstelle";
            // 
            // rb_SettingsCAN
            // 
            this.rb_SettingsCAN.AutoSize = true;
            this.rb_SettingsCAN.Location = new System.Drawing.Point(12, 20);
            this.rb_SettingsCAN.Name = "rb_SettingsCAN";
            this.rb_SettingsCAN.Size = new System.Drawing.Size(47, 17);
            this.rb_SettingsCAN.TabIndex = 0;
            this.rb_SettingsCAN.TabStop = true;
            this.rb_SettingsCAN.Text = "CAN";
            this.rb_SettingsCAN.UseVisualStyleBackColor = true;
            this.rb_SettingsCAN.CheckedChanged += new System.EventHandler(this.rb_SettingsInterface_CheckedChanged);
            // 
            // rb_SettingsSerial
            // 
            this.rb_SettingsSerial.AutoSize = true;
            this.rb_SettingsSerial.Location = new System.Drawing.Point(100, 20);
            this.rb_SettingsSerial.Name = "rb_SettingsSerial";
            this.rb_SettingsSerial.Size = new System.Drawing.Size(57, 17);
            this.rb_SettingsSerial.TabIndex = 1;
            this.rb_SettingsSerial.TabStop = true;
            this.rb_SettingsSerial.Text = "Seriell";
            this.rb_SettingsSerial.UseVisualStyleBackColor = true;
            this.rb_SettingsSerial.CheckedChanged += new System.EventHandler(this.rb_SettingsInterface_CheckedChanged);
            // 
            // rb_SettingsUSB
            // 
            this.rb_SettingsUSB.AutoSize = true;
            this.rb_SettingsUSB.Location = new System.Drawing.Point(200, 20);
            this.rb_SettingsUSB.Name = "rb_SettingsUSB";
            this.rb_SettingsUSB.Size = new System.Drawing.Size(47, 17);
            this.rb_SettingsUSB.TabIndex = 2;
            this.rb_SettingsUSB.TabStop = true;
            this.rb_SettingsUSB.Text = "USB";
            this.rb_SettingsUSB.UseVisualStyleBackColor = true;
            this.rb_SettingsUSB.CheckedChanged += new System.EventHandler(this.rb_SettingsInterface_CheckedChanged);
            // 
            // gb_SettingsCAN
            // 
            this.gb_SettingsCAN.Controls.Add(this.lbl_SettingsCanHwDevice);
            this.gb_SettingsCAN.Controls.Add(this.cb_SettingsCanHwDevice);
            this.gb_SettingsCAN.Controls.Add(this.lbl_SettingsPeakCanInterface);
            this.gb_SettingsCAN.Controls.Add(this.cb_SettingsPeakCanInterface);
            this.gb_SettingsCAN.Controls.Add(this.lbl_SettingsCanBaudrate);
            this.gb_SettingsCAN.Controls.Add(this.cb_SettingsCanBaudrate);
            this.gb_SettingsCAN.Location = new System.Drawing.Point(12, 66);
            this.gb_SettingsCAN.Name = "gb_SettingsCAN";
            this.gb_SettingsCAN.Size = new System.Drawing.Size(306, 106);
            this.gb_SettingsCAN.TabIndex = 1;
            this.gb_SettingsCAN.TabStop = false;
            this.gb_SettingsCAN.Text = "CAN";
            // 
            // lbl_SettingsCanHwDevice
            // 
            this.lbl_SettingsCanHwDevice.AutoSize = true;
            this.lbl_SettingsCanHwDevice.Location = new System.Drawing.Point(9, 22);
            this.lbl_SettingsCanHwDevice.Name = "lbl_SettingsCanHwDevice";
            this.lbl_SettingsCanHwDevice.Size = new System.Drawing.Size(44, 13);
            this.lbl_SettingsCanHwDevice.TabIndex = 0;
            this.lbl_SettingsCanHwDevice.Text = "Adapter";
            // 
            // cb_SettingsCanHwDevice
            // 
            this.cb_SettingsCanHwDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SettingsCanHwDevice.FormattingEnabled = true;
            this.cb_SettingsCanHwDevice.Items.AddRange(new object[] {
            "PEAK",
            "Systec"});
            this.cb_SettingsCanHwDevice.Location = new System.Drawing.Point(100, 19);
            this.cb_SettingsCanHwDevice.Name = "cb_SettingsCanHwDevice";
            this.cb_SettingsCanHwDevice.Size = new System.Drawing.Size(190, 21);
            this.cb_SettingsCanHwDevice.TabIndex = 1;
            this.cb_SettingsCanHwDevice.SelectedIndexChanged += new System.EventHandler(this.cb_SettingsCanHwDevice_SelectedIndexChanged);
            // 
            // lbl_SettingsPeakCanInterface
            // 
            this.lbl_SettingsPeakCanInterface.AutoSize = true;
            this.lbl_SettingsPeakCanInterface.Location = new System.Drawing.Point(9, 49);
            this.lbl_SettingsPeakCanInterface.Name = "lbl_SettingsPeakCanInterface";
            this.lbl_SettingsPeakCanInterface.Size = new System.Drawing.Size(34, 13);
            this.lbl_SettingsPeakCanInterface.TabIndex = 2;
            this.lbl_SettingsPeakCanInterface.Text = "Kanal";
            // 
            // cb_SettingsPeakCanInterface
            // 
            this.cb_SettingsPeakCanInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SettingsPeakCanInterface.FormattingEnabled = true;
            this.cb_SettingsPeakCanInterface.Location = new System.Drawing.Point(100, 46);
            this.cb_SettingsPeakCanInterface.Name = "cb_SettingsPeakCanInterface";
            this.cb_SettingsPeakCanInterface.Size = new System.Drawing.Size(190, 21);
            this.cb_SettingsPeakCanInterface.TabIndex = 3;
            // 
            // lbl_SettingsCanBaudrate
            // 
            this.lbl_SettingsCanBaudrate.AutoSize = true;
            this.lbl_SettingsCanBaudrate.Location = new System.Drawing.Point(9, 76);
            this.lbl_SettingsCanBaudrate.Name = "lbl_SettingsCanBaudrate";
            this.lbl_SettingsCanBaudrate.Size = new System.Drawing.Size(50, 13);
            this.lbl_SettingsCanBaudrate.TabIndex = 4;
            this.lbl_SettingsCanBaudrate.Text = "Baudrate";
            // 
            // cb_SettingsCanBaudrate
            // 
            this.cb_SettingsCanBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SettingsCanBaudrate.FormattingEnabled = true;
            this.cb_SettingsCanBaudrate.Items.AddRange(new object[] {
            "1000 kbit/s",
            "500 kbit/s",
            "250 kbit/s",
            "125 kbit/s",
            "50 kbit/s",
            "20 kbit/s",
            "10 kbit/s"});
            this.cb_SettingsCanBaudrate.Location = new System.Drawing.Point(100, 73);
            this.cb_SettingsCanBaudrate.Name = "cb_SettingsCanBaudrate";
            this.cb_SettingsCanBaudrate.Size = new System.Drawing.Size(190, 21);
            this.cb_SettingsCanBaudrate.TabIndex = 5;
            // 
            // gb_SettingsSerial
            // 
            this.gb_SettingsSerial.Controls.Add(this.lbl_SettingsSerialPort);
            this.gb_SettingsSerial.Controls.Add(this.cb_SettingsSerialPort);
            this.gb_SettingsSerial.Location = new System.Drawing.Point(12, 178);
            this.gb_SettingsSerial.Name = "gb_SettingsSerial";
            this.gb_SettingsSerial.Size = new System.Drawing.Size(306, 52);
            this.gb_SettingsSerial.TabIndex = 2;
            this.gb_SettingsSerial.TabStop = false;
            this.gb_SettingsSerial.Text = "Seriell";
            // 
            // lbl_SettingsSerialPort
            // 
            this.lbl_SettingsSerialPort.AutoSize = true;
            this.lbl_SettingsSerialPort.Location = new System.Drawing.Point(9, 22);
            this.lbl_SettingsSerialPort.Name = "lbl_SettingsSerialPort";
            this.lbl_SettingsSerialPort.Size = new System.Drawing.Size(26, 13);
            this.lbl_SettingsSerialPort.TabIndex = 0;
            this.lbl_SettingsSerialPort.Text = "Port";
            // 
            // cb_SettingsSerialPort
            // 
            this.cb_SettingsSerialPort.FormattingEnabled = true;
            this.cb_SettingsSerialPort.Location = new System.Drawing.Point(100, 19);
            this.cb_SettingsSerialPort.Name = "cb_SettingsSerialPort";
            this.cb_SettingsSerialPort.Size = new System.Drawing.Size(190, 21);
            this.cb_SettingsSerialPort.TabIndex = 1;
            // 
            // gb_SettingsReadCycle
            // 
            this.gb_SettingsReadCycle.Controls.Add(this.lbl_SettingsReadCycle);
            this.gb_SettingsReadCycle.Controls.Add(this.nupdn_SettingsReadCycle);
            this.gb_SettingsReadCycle.Controls.Add(this.lbl_SettingsReadCycle_ME);
            this.gb_SettingsReadCycle.Location = new System.Drawing.Point(12, 236);
            this.gb_SettingsReadCycle.Name = "gb_SettingsReadCycle";
            this.gb_SettingsReadCycle.Size = new System.Drawing.Size(306, 52);
            this.gb_SettingsReadCycle.TabIndex = 3;
            this.gb_SettingsReadCycle.TabStop = false;
            this.gb_SettingsReadCycle.Text = "Messwerte lesen";
            // 
            // lbl_SettingsReadCycle
            // 
            this.lbl_SettingsReadCycle.AutoSize = true;
            this.lbl_SettingsReadCycle.Location = new System.Drawing.Point(9, 22);
            this.lbl_SettingsReadCycle.Name = "lbl_SettingsReadCycle";
            this.lbl_SettingsReadCycle.Size = new System.Drawing.Size(59, 13);
            this.lbl_SettingsReadCycle.TabIndex = 0;
            this.lbl_SettingsReadCycle.Text = "Lesezyklus";
            // 
            // nupdn_SettingsReadCycle
            // 
            this.nupdn_SettingsReadCycle.Location = new System.Drawing.Point(100, 20);
            this.nupdn_SettingsReadCycle.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nupdn_SettingsReadCycle.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nupdn_SettingsReadCycle.Name = "nupdn_SettingsReadCycle";
            this.nupdn_SettingsReadCycle.Size = new System.Drawing.Size(80, 20);
            this.nupdn_SettingsReadCycle.TabIndex = 1;
            this.nupdn_SettingsReadCycle.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // lbl_SettingsReadCycle_ME
            // 
            this.lbl_SettingsReadCycle_ME.AutoSize = true;
            this.lbl_SettingsReadCycle_ME.Location = new System.Drawing.Point(186, 22);
            this.lbl_SettingsReadCycle_ME.Name = "lbl_SettingsReadCycle_ME";
            this.lbl_SettingsReadCycle_ME.Size = new System.Drawing.Size(20, 13);
            this.lbl_SettingsReadCycle_ME.TabIndex = 2;
            this.lbl_SettingsReadCycle_ME.Text = "ms";
            // 
            // gb_SettingsDiagram
            // 
            this.gb_SettingsDiagram.Controls.Add(this.cbx_SettingsDiagramWindow);
            this.gb_SettingsDiagram.Controls.Add(this.lbl_SettingsDiagramWindowTime);
            this.gb_SettingsDiagram.Controls.Add(this.nupdn_SettingsDiagramWindowTime);
            this.gb_SettingsDiagram.Controls.Add(this.lbl_SettingsDiagramWindowTime_ME);
            this.gb_SettingsDiagram.Location = new System.Drawing.Point(12, 294);
            this.gb_SettingsDiagram.Name = "gb_SettingsDiagram";
            this.gb_SettingsDiagram.Size = new System.Drawing.Size(306, 76);
            this.gb_SettingsDiagram.TabIndex = 4;
            this.gb_SettingsDiagram.TabStop = false;
            this.gb_SettingsDiagram.Text = "Diagramm";
            // 
            // cbx_SettingsDiagramWindow
            // 
            this.cbx_SettingsDiagramWindow.AutoSize = true;
            this.cbx_SettingsDiagramWindow.Location = new System.Drawing.Point(12, 20);
            this.cbx_SettingsDiagramWindow.Name = "cbx_SettingsDiagramWindow";
            this.cbx_SettingsDiagramWindow.Size = new System.Drawing.Size(147, 17);
            this.cbx_SettingsDiagramWindow.TabIndex = 0;
            this.cbx_SettingsDiagramWindow.Text = "Mitlaufendes Zeitfenster";
            this.cbx_SettingsDiagramWindow.UseVisualStyleBackColor = true;
            this.cbx_SettingsDiagramWindow.CheckedChanged += new System.EventHandler(this.cbx_SettingsDiagramWindow_CheckedChanged);
            // 
            // lbl_SettingsDiagramWindowTime
            // 
            this.lbl_SettingsDiagramWindowTime.AutoSize = true;
            this.lbl_SettingsDiagramWindowTime.Location = new System.Drawing.Point(9, 47);
            this.lbl_SettingsDiagramWindowTime.Name = "lbl_SettingsDiagramWindowTime";
            this.lbl_SettingsDiagramWindowTime.Size = new System.Drawing.Size(62, 13);
            this.lbl_SettingsDiagramWindowTime.TabIndex = 1;
            this.lbl_SettingsDiagramWindowTime.Text = "Zeitfenster";
            // 
            // nupdn_SettingsDiagramWindowTime
            // 
            this.nupdn_SettingsDiagramWindowTime.Location = new System.Drawing.Point(100, 45);
            this.nupdn_SettingsDiagramWindowTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nupdn_SettingsDiagramWindowTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_SettingsDiagramWindowTime.Name = "nupdn_SettingsDiagramWindowTime";
            this.nupdn_SettingsDiagramWindowTime.Size = new System.Drawing.Size(80, 20);
            this.nupdn_SettingsDiagramWindowTime.TabIndex = 2;
            this.nupdn_SettingsDiagramWindowTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lbl_SettingsDiagramWindowTime_ME
            // 
            this.lbl_SettingsDiagramWindowTime_ME.AutoSize = true;
            this.lbl_SettingsDiagramWindowTime_ME.Location = new System.Drawing.Point(186, 47);
            this.lbl_SettingsDiagramWindowTime_ME.Name = "lbl_SettingsDiagramWindowTime_ME";
            this.lbl_SettingsDiagramWindowTime_ME.Size = new System.Drawing.Size(12, 13);
            this.lbl_SettingsDiagramWindowTime_ME.TabIndex = 3;
            this.lbl_SettingsDiagramWindowTime_ME.Text = "s";
            // 
            // btn_SettingsOK
            // 
            this.btn_SettingsOK.Location = new System.Drawing.Point(142, 382);
            this.btn_SettingsOK.Name = "btn_SettingsOK";
            this.btn_SettingsOK.Size = new System.Drawing.Size(85, 23);
            this.btn_SettingsOK.TabIndex = 5;
            this.btn_SettingsOK.Text = "OK";
            this.btn_SettingsOK.UseVisualStyleBackColor = true;
            this.btn_SettingsOK.Click += new System.EventHandler(this.btn_SettingsOK_Click);
            // 
            // btn_SettingsCancel
            // 
            this.btn_SettingsCancel.Location = new System.Drawing.Point(233, 382);
            this.btn_SettingsCancel.Name = "btn_SettingsCancel";
            this.btn_SettingsCancel.Size = new System.Drawing.Size(85, 23);
            this.btn_SettingsCancel.TabIndex = 6;
            this.btn_SettingsCancel.Text = "Abbrechen";
            this.btn_SettingsCancel.UseVisualStyleBackColor = true;
            this.btn_SettingsCancel.Click += new System.EventHandler(this.btn_SettingsCancel_Click);
            // 
            // Settings_Frm
            // 
            this.AcceptButton = this.btn_SettingsOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_SettingsCancel;
            this.ClientSize = new System.Drawing.Size(330, 417);
            this.Controls.Add(this.gb_SettingsInterface);
            this.Controls.Add(this.gb_SettingsCAN);
            this.Controls.Add(this.gb_SettingsSerial);
            this.Controls.Add(this.gb_SettingsReadCycle);
            this.Controls.Add(this.gb_SettingsDiagram);
            this.Controls.Add(this.btn_SettingsOK);
            this.Controls.Add(this.btn_SettingsCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings_Frm";
            this.Text = "Optionen";
            this.gb_SettingsInterface.ResumeLayout(false);
            this.gb_SettingsInterface.PerformLayout();
            this.gb_SettingsCAN.ResumeLayout(false);
            this.gb_SettingsCAN.PerformLayout();
            this.gb_SettingsSerial.ResumeLayout(false);
            this.gb_SettingsSerial.PerformLayout();
            this.gb_SettingsReadCycle.ResumeLayout(false);
            this.gb_SettingsReadCycle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SettingsReadCycle)).EndInit();
            this.gb_SettingsDiagram.ResumeLayout(false);
            this.gb_SettingsDiagram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SettingsDiagramWindowTime)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gb_SettingsInterface;
        private System.Windows.Forms.RadioButton rb_SettingsCAN;
        private System.Windows.Forms.RadioButton rb_SettingsSerial;
        private System.Windows.Forms.RadioButton rb_SettingsUSB;
        private System.Windows.Forms.GroupBox gb_SettingsCAN;
        private System.Windows.Forms.Label lbl_SettingsCanHwDevice;
        private System.Windows.Forms.ComboBox cb_SettingsCanHwDevice;
        private System.Windows.Forms.Label lbl_SettingsPeakCanInterface;
        private System.Windows.Forms.ComboBox cb_SettingsPeakCanInterface;
        private System.Windows.Forms.Label lbl_SettingsCanBaudrate;
        private System.Windows.Forms.ComboBox cb_SettingsCanBaudrate;
        private System.Windows.Forms.GroupBox gb_SettingsSerial;
        private System.Windows.Forms.Label lbl_SettingsSerialPort;
        private System.Windows.Forms.ComboBox cb_SettingsSerialPort;
        private System.Windows.Forms.GroupBox gb_SettingsReadCycle;
        private System.Windows.Forms.Label lbl_SettingsReadCycle;
        private System.Windows.Forms.NumericUpDown nupdn_SettingsReadCycle;
        private System.Windows.Forms.Label lbl_SettingsReadCycle_ME;
        private System.Windows.Forms.GroupBox gb_SettingsDiagram;
        private System.Windows.Forms.CheckBox cbx_SettingsDiagramWindow;
        private System.Windows.Forms.Label lbl_SettingsDiagramWindowTime;
        private System.Windows.Forms.NumericUpDown nupdn_SettingsDiagramWindowTime;
        private System.Windows.Forms.Label lbl_SettingsDiagramWindowTime_ME;
        private System.Windows.Forms.Button btn_SettingsOK;
        private System.Windows.Forms.Button btn_SettingsCancel;
    }
}
