namespace SYMETEC
{
    partial class DebugRelais_Frm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_DebugRelaisQuit = new System.Windows.Forms.Button();
            this.timerDebugRelaisRead = new System.Windows.Forms.Timer(this.components);
            this.btn_DebugRelaisReadStart = new System.Windows.Forms.Button();
            this.btn_DebugRelaisReadStop = new System.Windows.Forms.Button();
            this.gb_DebugRelaisAI = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelaisAIVal = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK8 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK8 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK7 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK7 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK6 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK6 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK5 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK5 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK4 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK4 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK3 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK3 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK2 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK2 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK1 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK1 = new System.Windows.Forms.Label();
            this.pnl_DebugRelaisReadStatus = new System.Windows.Forms.Panel();
            this.gb_DebugRelaisDO1 = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelaisDO1Val = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK14 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK14 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK13 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK13 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK12 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK12 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK11 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK11 = new System.Windows.Forms.Label();
            this.gb_DebugRelaisDO2 = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelaisDO2Val = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK24 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK24 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK23 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK23 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK22 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK22 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_RelK21 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_RelK21 = new System.Windows.Forms.Label();
            this.tb_DebugRelaisReadTime = new System.Windows.Forms.TextBox();
            this.lbl_DebugRelaisReadTime_lbl = new System.Windows.Forms.Label();
            this.gb_DebugRelaisDOSPTermVal = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelais_DOSP11_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP12_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP12_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP11_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP10_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP10_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP9_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP9_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP7_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP8_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP8_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP7_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP6_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP6_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP5_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP5_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP4_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP4_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP3_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP3_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP2_InputVal = new System.Windows.Forms.Label();
            this.label2lbl_DebugRelais_DOSP2_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP1_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_DOSP1_lbl = new System.Windows.Forms.Label();
            this.gb_DebugRelaisAIVal = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelais_AI8_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI8_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI7_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI7_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI6_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI6_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI5_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI5_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI4_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI4_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI3_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI3_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI2_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI2_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI1_Val = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI1_Val_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelaisReadTimer_lbl = new System.Windows.Forms.Label();
            this.gb_DebugRelaisAOSPTermVal = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelais_AOSP4_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP3_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP2_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP4_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP3_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP2_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP1_InputVal = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AOSP1_lbl = new System.Windows.Forms.Label();
            this.gb_DebugDIDO2 = new System.Windows.Forms.GroupBox();
            this.lbl_DebugDIDO2Val = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN24 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN24 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN23 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN23 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN22 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN22 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN21 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN21 = new System.Windows.Forms.Label();
            this.gb_DebugDIDO1 = new System.Windows.Forms.GroupBox();
            this.lbl_DebugDIDO1Val = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN14 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN14 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN13 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN13 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN12 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN12 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN11 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN11 = new System.Windows.Forms.Label();
            this.gb_DebugDIAI = new System.Windows.Forms.GroupBox();
            this.lbl_DebugDIAIVal = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN8 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN8 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN7 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN7 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN6 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN6 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN5 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN5 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN4 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN4 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN3 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN3 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN2 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN2 = new System.Windows.Forms.Label();
            this.pnl_DebugRelais_IN1 = new System.Windows.Forms.Panel();
            this.lbl_DebugRelais_IN1 = new System.Windows.Forms.Label();
            this.gb_DebugRelaisAIStatus = new System.Windows.Forms.GroupBox();
            this.lbl_DebugRelais_AI8_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI8_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI7_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI7_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI6_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI6_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI5_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI5_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI4_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI4_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI3_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI3_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI2_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI2_Status_lbl = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI1_Status = new System.Windows.Forms.Label();
            this.lbl_DebugRelais_AI1_Status_lbl = new System.Windows.Forms.Label();
            this.gb_DebugRelaisAI.SuspendLayout();
            this.gb_DebugRelaisDO1.SuspendLayout();
            this.gb_DebugRelaisDO2.SuspendLayout();
            this.gb_DebugRelaisDOSPTermVal.SuspendLayout();
            this.gb_DebugRelaisAIVal.SuspendLayout();
            this.gb_DebugRelaisAOSPTermVal.SuspendLayout();
            this.gb_DebugDIDO2.SuspendLayout();
            this.gb_DebugDIDO1.SuspendLayout();
            this.gb_DebugDIAI.SuspendLayout();
            this.gb_DebugRelaisAIStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DebugRelaisQuit
            // 
            this.btn_DebugRelaisQuit.Location = new System.Drawing.Point(421, 613);
            this.btn_DebugRelaisQuit.Name = "btn_DebugRelaisQuit";
            this.btn_DebugRelaisQuit.Size = new System.Drawing.Size(103, 23);
            this.btn_DebugRelaisQuit.TabIndex = 0;
            this.btn_DebugRelaisQuit.Text = "Beenden";
            this.btn_DebugRelaisQuit.UseVisualStyleBackColor = true;
            this.btn_DebugRelaisQuit.Click += new System.EventHandler(this.button1_Click);
            // 
            // timerDebugRelaisRead
            // 
            this.timerDebugRelaisRead.Tick += new System.EventHandler(this.timerRelaisRead_Tick);
            // 
            // btn_DebugRelaisReadStart
            // 
            this.btn_DebugRelaisReadStart.Location = new System.Drawing.Point(10, 584);
            this.btn_DebugRelaisReadStart.Name = "btn_DebugRelaisReadStart";
            this.btn_DebugRelaisReadStart.Size = new System.Drawing.Size(75, 23);
            this.btn_DebugRelaisReadStart.TabIndex = 1;
            this.btn_DebugRelaisReadStart.Text = "Start";
            this.btn_DebugRelaisReadStart.UseVisualStyleBackColor = true;
            this.btn_DebugRelaisReadStart.Click += new System.EventHandler(this.btn_DebugRelaisReadStart_Click);
            // 
            // btn_DebugRelaisReadStop
            // 
            this.btn_DebugRelaisReadStop.Enabled = false;
            this.btn_DebugRelaisReadStop.Location = new System.Drawing.Point(10, 613);
            this.btn_DebugRelaisReadStop.Name = "btn_DebugRelaisReadStop";
            this.btn_DebugRelaisReadStop.Size = new System.Drawing.Size(75, 23);
            this.btn_DebugRelaisReadStop.TabIndex = 2;
            this.btn_DebugRelaisReadStop.Text = "Stop";
            this.btn_DebugRelaisReadStop.UseVisualStyleBackColor = true;
            this.btn_DebugRelaisReadStop.Click += new System.EventHandler(this.btn_DebugRelaisReadStop_Click);
            // 
            // gb_DebugRelaisAI
            // 
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelaisAIVal);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK8);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK8);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK7);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK7);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK6);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK6);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK5);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK5);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK4);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK4);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK3);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK3);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK2);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK2);
            this.gb_DebugRelaisAI.Controls.Add(this.pnl_DebugRelais_RelK1);
            this.gb_DebugRelaisAI.Controls.Add(this.lbl_DebugRelais_RelK1);
            this.gb_DebugRelaisAI.Location = new System.Drawing.Point(12, 242);
            this.gb_DebugRelaisAI.Name = "gb_DebugRelaisAI";
            this.gb_DebugRelaisAI.Size = new System.Drawing.Size(254, 67);
            this.gb_DebugRelaisAI.TabIndex = 3;
            this.gb_DebugRelaisAI.TabStop = false;
            this.gb_DebugRelaisAI.Text = "\"Analoge\" Relais";
            // 
            // lbl_DebugRelaisAIVal
            // 
            this.lbl_DebugRelaisAIVal.AutoSize = true;
            this.lbl_DebugRelaisAIVal.Location = new System.Drawing.Point(227, 41);
            this.lbl_DebugRelaisAIVal.Name = "lbl_DebugRelaisAIVal";
            this.lbl_DebugRelaisAIVal.Size = new System.Drawing.Size(10, 13);
            this.lbl_DebugRelaisAIVal.TabIndex = 16;
            this.lbl_DebugRelaisAIVal.Text = ".";
            // 
            // pnl_DebugRelais_RelK8
            // 
            this.pnl_DebugRelais_RelK8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK8.Location = new System.Drawing.Point(185, 37);
            this.pnl_DebugRelais_RelK8.Name = "pnl_DebugRelais_RelK8";
            this.pnl_DebugRelais_RelK8.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK8.TabIndex = 15;
            this.pnl_DebugRelais_RelK8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK8_MouseClick);
            // 
            // lbl_DebugRelais_RelK8
            // 
            this.lbl_DebugRelais_RelK8.AutoSize = true;
            this.lbl_DebugRelais_RelK8.Location = new System.Drawing.Point(183, 21);
            this.lbl_DebugRelais_RelK8.Name = "lbl_DebugRelais_RelK8";
            this.lbl_DebugRelais_RelK8.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK8.TabIndex = 14;
            this.lbl_DebugRelais_RelK8.Text = "K8";
            // 
            // pnl_DebugRelais_RelK7
            // 
            this.pnl_DebugRelais_RelK7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK7.Location = new System.Drawing.Point(161, 37);
            this.pnl_DebugRelais_RelK7.Name = "pnl_DebugRelais_RelK7";
            this.pnl_DebugRelais_RelK7.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK7.TabIndex = 13;
            this.pnl_DebugRelais_RelK7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK7_MouseClick);
            // 
            // lbl_DebugRelais_RelK7
            // 
            this.lbl_DebugRelais_RelK7.AutoSize = true;
            this.lbl_DebugRelais_RelK7.Location = new System.Drawing.Point(159, 21);
            this.lbl_DebugRelais_RelK7.Name = "lbl_DebugRelais_RelK7";
            this.lbl_DebugRelais_RelK7.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK7.TabIndex = 12;
            this.lbl_DebugRelais_RelK7.Text = "K7";
            // 
            // pnl_DebugRelais_RelK6
            // 
            this.pnl_DebugRelais_RelK6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK6.Location = new System.Drawing.Point(137, 37);
            this.pnl_DebugRelais_RelK6.Name = "pnl_DebugRelais_RelK6";
            this.pnl_DebugRelais_RelK6.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK6.TabIndex = 11;
            this.pnl_DebugRelais_RelK6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK6_MouseClick);
            // 
            // lbl_DebugRelais_RelK6
            // 
            this.lbl_DebugRelais_RelK6.AutoSize = true;
            this.lbl_DebugRelais_RelK6.Location = new System.Drawing.Point(135, 21);
            this.lbl_DebugRelais_RelK6.Name = "lbl_DebugRelais_RelK6";
            this.lbl_DebugRelais_RelK6.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK6.TabIndex = 10;
            this.lbl_DebugRelais_RelK6.Text = "K6";
            // 
            // pnl_DebugRelais_RelK5
            // 
            this.pnl_DebugRelais_RelK5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK5.Location = new System.Drawing.Point(113, 37);
            this.pnl_DebugRelais_RelK5.Name = "pnl_DebugRelais_RelK5";
            this.pnl_DebugRelais_RelK5.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK5.TabIndex = 9;
            this.pnl_DebugRelais_RelK5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK5_MouseClick);
            // 
            // lbl_DebugRelais_RelK5
            // 
            this.lbl_DebugRelais_RelK5.AutoSize = true;
            this.lbl_DebugRelais_RelK5.Location = new System.Drawing.Point(111, 21);
            this.lbl_DebugRelais_RelK5.Name = "lbl_DebugRelais_RelK5";
            this.lbl_DebugRelais_RelK5.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK5.TabIndex = 8;
            this.lbl_DebugRelais_RelK5.Text = "K5";
            // 
            // pnl_DebugRelais_RelK4
            // 
            this.pnl_DebugRelais_RelK4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK4.Location = new System.Drawing.Point(89, 37);
            this.pnl_DebugRelais_RelK4.Name = "pnl_DebugRelais_RelK4";
            this.pnl_DebugRelais_RelK4.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK4.TabIndex = 7;
            this.pnl_DebugRelais_RelK4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK4_MouseClick);
            // 
            // lbl_DebugRelais_RelK4
            // 
            this.lbl_DebugRelais_RelK4.AutoSize = true;
            this.lbl_DebugRelais_RelK4.Location = new System.Drawing.Point(87, 21);
            this.lbl_DebugRelais_RelK4.Name = "lbl_DebugRelais_RelK4";
            this.lbl_DebugRelais_RelK4.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK4.TabIndex = 6;
            this.lbl_DebugRelais_RelK4.Text = "K4";
            // 
            // pnl_DebugRelais_RelK3
            // 
            this.pnl_DebugRelais_RelK3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK3.Location = new System.Drawing.Point(65, 37);
            this.pnl_DebugRelais_RelK3.Name = "pnl_DebugRelais_RelK3";
            this.pnl_DebugRelais_RelK3.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK3.TabIndex = 5;
            this.pnl_DebugRelais_RelK3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK3_MouseClick);
            // 
            // lbl_DebugRelais_RelK3
            // 
            this.lbl_DebugRelais_RelK3.AutoSize = true;
            this.lbl_DebugRelais_RelK3.Location = new System.Drawing.Point(63, 21);
            this.lbl_DebugRelais_RelK3.Name = "lbl_DebugRelais_RelK3";
            this.lbl_DebugRelais_RelK3.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK3.TabIndex = 4;
            this.lbl_DebugRelais_RelK3.Text = "K3";
            // 
            // pnl_DebugRelais_RelK2
            // 
            this.pnl_DebugRelais_RelK2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK2.Location = new System.Drawing.Point(41, 37);
            this.pnl_DebugRelais_RelK2.Name = "pnl_DebugRelais_RelK2";
            this.pnl_DebugRelais_RelK2.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK2.TabIndex = 3;
            this.pnl_DebugRelais_RelK2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK2_MouseClick);
            // 
            // lbl_DebugRelais_RelK2
            // 
            this.lbl_DebugRelais_RelK2.AutoSize = true;
            this.lbl_DebugRelais_RelK2.Location = new System.Drawing.Point(39, 21);
            this.lbl_DebugRelais_RelK2.Name = "lbl_DebugRelais_RelK2";
            this.lbl_DebugRelais_RelK2.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK2.TabIndex = 2;
            this.lbl_DebugRelais_RelK2.Text = "K2";
            // 
            // pnl_DebugRelais_RelK1
            // 
            this.pnl_DebugRelais_RelK1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK1.Location = new System.Drawing.Point(17, 37);
            this.pnl_DebugRelais_RelK1.Name = "pnl_DebugRelais_RelK1";
            this.pnl_DebugRelais_RelK1.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK1.TabIndex = 1;
            this.pnl_DebugRelais_RelK1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK1_MouseClick);
            // 
            // lbl_DebugRelais_RelK1
            // 
            this.lbl_DebugRelais_RelK1.AutoSize = true;
            this.lbl_DebugRelais_RelK1.Location = new System.Drawing.Point(15, 21);
            this.lbl_DebugRelais_RelK1.Name = "lbl_DebugRelais_RelK1";
            this.lbl_DebugRelais_RelK1.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelais_RelK1.TabIndex = 0;
            this.lbl_DebugRelais_RelK1.Text = "K1";
            this.lbl_DebugRelais_RelK1.Click += new System.EventHandler(this.lbl_DebugRelais_RelK1_Click);
            // 
            // pnl_DebugRelaisReadStatus
            // 
            this.pnl_DebugRelaisReadStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelaisReadStatus.Location = new System.Drawing.Point(100, 619);
            this.pnl_DebugRelaisReadStatus.Name = "pnl_DebugRelaisReadStatus";
            this.pnl_DebugRelaisReadStatus.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelaisReadStatus.TabIndex = 16;
            this.pnl_DebugRelaisReadStatus.Visible = false;
            // 
            // gb_DebugRelaisDO1
            // 
            this.gb_DebugRelaisDO1.Controls.Add(this.lbl_DebugRelaisDO1Val);
            this.gb_DebugRelaisDO1.Controls.Add(this.pnl_DebugRelais_RelK14);
            this.gb_DebugRelaisDO1.Controls.Add(this.lbl_DebugRelais_RelK14);
            this.gb_DebugRelaisDO1.Controls.Add(this.pnl_DebugRelais_RelK13);
            this.gb_DebugRelaisDO1.Controls.Add(this.lbl_DebugRelais_RelK13);
            this.gb_DebugRelaisDO1.Controls.Add(this.pnl_DebugRelais_RelK12);
            this.gb_DebugRelaisDO1.Controls.Add(this.lbl_DebugRelais_RelK12);
            this.gb_DebugRelaisDO1.Controls.Add(this.pnl_DebugRelais_RelK11);
            this.gb_DebugRelaisDO1.Controls.Add(this.lbl_DebugRelais_RelK11);
            this.gb_DebugRelaisDO1.Location = new System.Drawing.Point(12, 315);
            this.gb_DebugRelaisDO1.Name = "gb_DebugRelaisDO1";
            this.gb_DebugRelaisDO1.Size = new System.Drawing.Size(254, 67);
            this.gb_DebugRelaisDO1.TabIndex = 17;
            this.gb_DebugRelaisDO1.TabStop = false;
            this.gb_DebugRelaisDO1.Text = "\"Digitale\" Relais 1";
            // 
            // lbl_DebugRelaisDO1Val
            // 
            this.lbl_DebugRelaisDO1Val.AutoSize = true;
            this.lbl_DebugRelaisDO1Val.Location = new System.Drawing.Point(227, 41);
            this.lbl_DebugRelaisDO1Val.Name = "lbl_DebugRelaisDO1Val";
            this.lbl_DebugRelaisDO1Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_DebugRelaisDO1Val.TabIndex = 16;
            this.lbl_DebugRelaisDO1Val.Text = ".";
            // 
            // pnl_DebugRelais_RelK14
            // 
            this.pnl_DebugRelais_RelK14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK14.Location = new System.Drawing.Point(89, 37);
            this.pnl_DebugRelais_RelK14.Name = "pnl_DebugRelais_RelK14";
            this.pnl_DebugRelais_RelK14.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK14.TabIndex = 7;
            this.pnl_DebugRelais_RelK14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK14_MouseClick);
            // 
            // lbl_DebugRelais_RelK14
            // 
            this.lbl_DebugRelais_RelK14.AutoSize = true;
            this.lbl_DebugRelais_RelK14.Location = new System.Drawing.Point(87, 21);
            this.lbl_DebugRelais_RelK14.Name = "lbl_DebugRelais_RelK14";
            this.lbl_DebugRelais_RelK14.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK14.TabIndex = 6;
            this.lbl_DebugRelais_RelK14.Text = "K14";
            // 
            // pnl_DebugRelais_RelK13
            // 
            this.pnl_DebugRelais_RelK13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK13.Location = new System.Drawing.Point(65, 37);
            this.pnl_DebugRelais_RelK13.Name = "pnl_DebugRelais_RelK13";
            this.pnl_DebugRelais_RelK13.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK13.TabIndex = 5;
            this.pnl_DebugRelais_RelK13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK13_MouseClick);
            // 
            // lbl_DebugRelais_RelK13
            // 
            this.lbl_DebugRelais_RelK13.AutoSize = true;
            this.lbl_DebugRelais_RelK13.Location = new System.Drawing.Point(63, 21);
            this.lbl_DebugRelais_RelK13.Name = "lbl_DebugRelais_RelK13";
            this.lbl_DebugRelais_RelK13.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK13.TabIndex = 4;
            this.lbl_DebugRelais_RelK13.Text = "K13";
            // 
            // pnl_DebugRelais_RelK12
            // 
            this.pnl_DebugRelais_RelK12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK12.Location = new System.Drawing.Point(41, 37);
            this.pnl_DebugRelais_RelK12.Name = "pnl_DebugRelais_RelK12";
            this.pnl_DebugRelais_RelK12.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK12.TabIndex = 3;
            this.pnl_DebugRelais_RelK12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK12_MouseClick);
            // 
            // lbl_DebugRelais_RelK12
            // 
            this.lbl_DebugRelais_RelK12.AutoSize = true;
            this.lbl_DebugRelais_RelK12.Location = new System.Drawing.Point(39, 21);
            this.lbl_DebugRelais_RelK12.Name = "lbl_DebugRelais_RelK12";
            this.lbl_DebugRelais_RelK12.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK12.TabIndex = 2;
            this.lbl_DebugRelais_RelK12.Text = "K12";
            // 
            // pnl_DebugRelais_RelK11
            // 
            this.pnl_DebugRelais_RelK11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK11.Location = new System.Drawing.Point(17, 37);
            this.pnl_DebugRelais_RelK11.Name = "pnl_DebugRelais_RelK11";
            this.pnl_DebugRelais_RelK11.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK11.TabIndex = 1;
            this.pnl_DebugRelais_RelK11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK11_MouseClick);
            // 
            // lbl_DebugRelais_RelK11
            // 
            this.lbl_DebugRelais_RelK11.AutoSize = true;
            this.lbl_DebugRelais_RelK11.Location = new System.Drawing.Point(15, 21);
            this.lbl_DebugRelais_RelK11.Name = "lbl_DebugRelais_RelK11";
            this.lbl_DebugRelais_RelK11.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK11.TabIndex = 0;
            this.lbl_DebugRelais_RelK11.Text = "K11";
            // 
            // gb_DebugRelaisDO2
            // 
            this.gb_DebugRelaisDO2.Controls.Add(this.lbl_DebugRelaisDO2Val);
            this.gb_DebugRelaisDO2.Controls.Add(this.pnl_DebugRelais_RelK24);
            this.gb_DebugRelaisDO2.Controls.Add(this.lbl_DebugRelais_RelK24);
            this.gb_DebugRelaisDO2.Controls.Add(this.pnl_DebugRelais_RelK23);
            this.gb_DebugRelaisDO2.Controls.Add(this.lbl_DebugRelais_RelK23);
            this.gb_DebugRelaisDO2.Controls.Add(this.pnl_DebugRelais_RelK22);
            this.gb_DebugRelaisDO2.Controls.Add(this.lbl_DebugRelais_RelK22);
            this.gb_DebugRelaisDO2.Controls.Add(this.pnl_DebugRelais_RelK21);
            this.gb_DebugRelaisDO2.Controls.Add(this.lbl_DebugRelais_RelK21);
            this.gb_DebugRelaisDO2.Location = new System.Drawing.Point(272, 315);
            this.gb_DebugRelaisDO2.Name = "gb_DebugRelaisDO2";
            this.gb_DebugRelaisDO2.Size = new System.Drawing.Size(254, 67);
            this.gb_DebugRelaisDO2.TabIndex = 18;
            this.gb_DebugRelaisDO2.TabStop = false;
            this.gb_DebugRelaisDO2.Text = "\"Digitale\" Relais 2";
            // 
            // lbl_DebugRelaisDO2Val
            // 
            this.lbl_DebugRelaisDO2Val.AutoSize = true;
            this.lbl_DebugRelaisDO2Val.Location = new System.Drawing.Point(227, 41);
            this.lbl_DebugRelaisDO2Val.Name = "lbl_DebugRelaisDO2Val";
            this.lbl_DebugRelaisDO2Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_DebugRelaisDO2Val.TabIndex = 16;
            this.lbl_DebugRelaisDO2Val.Text = ".";
            // 
            // pnl_DebugRelais_RelK24
            // 
            this.pnl_DebugRelais_RelK24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK24.Location = new System.Drawing.Point(89, 37);
            this.pnl_DebugRelais_RelK24.Name = "pnl_DebugRelais_RelK24";
            this.pnl_DebugRelais_RelK24.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK24.TabIndex = 7;
            this.pnl_DebugRelais_RelK24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK24_MouseClick);
            // 
            // lbl_DebugRelais_RelK24
            // 
            this.lbl_DebugRelais_RelK24.AutoSize = true;
            this.lbl_DebugRelais_RelK24.Location = new System.Drawing.Point(87, 21);
            this.lbl_DebugRelais_RelK24.Name = "lbl_DebugRelais_RelK24";
            this.lbl_DebugRelais_RelK24.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK24.TabIndex = 6;
            this.lbl_DebugRelais_RelK24.Text = "K24";
            // 
            // pnl_DebugRelais_RelK23
            // 
            this.pnl_DebugRelais_RelK23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK23.Location = new System.Drawing.Point(65, 37);
            this.pnl_DebugRelais_RelK23.Name = "pnl_DebugRelais_RelK23";
            this.pnl_DebugRelais_RelK23.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK23.TabIndex = 5;
            this.pnl_DebugRelais_RelK23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK23_MouseClick);
            // 
            // lbl_DebugRelais_RelK23
            // 
            this.lbl_DebugRelais_RelK23.AutoSize = true;
            this.lbl_DebugRelais_RelK23.Location = new System.Drawing.Point(63, 21);
            this.lbl_DebugRelais_RelK23.Name = "lbl_DebugRelais_RelK23";
            this.lbl_DebugRelais_RelK23.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK23.TabIndex = 4;
            this.lbl_DebugRelais_RelK23.Text = "K23";
            // 
            // pnl_DebugRelais_RelK22
            // 
            this.pnl_DebugRelais_RelK22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK22.Location = new System.Drawing.Point(41, 37);
            this.pnl_DebugRelais_RelK22.Name = "pnl_DebugRelais_RelK22";
            this.pnl_DebugRelais_RelK22.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK22.TabIndex = 3;
            this.pnl_DebugRelais_RelK22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK22_MouseClick);
            // 
            // lbl_DebugRelais_RelK22
            // 
            this.lbl_DebugRelais_RelK22.AutoSize = true;
            this.lbl_DebugRelais_RelK22.Location = new System.Drawing.Point(39, 21);
            this.lbl_DebugRelais_RelK22.Name = "lbl_DebugRelais_RelK22";
            this.lbl_DebugRelais_RelK22.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK22.TabIndex = 2;
            this.lbl_DebugRelais_RelK22.Text = "K22";
            // 
            // pnl_DebugRelais_RelK21
            // 
            this.pnl_DebugRelais_RelK21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_RelK21.Location = new System.Drawing.Point(17, 37);
            this.pnl_DebugRelais_RelK21.Name = "pnl_DebugRelais_RelK21";
            this.pnl_DebugRelais_RelK21.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_RelK21.TabIndex = 1;
            this.pnl_DebugRelais_RelK21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_DebugRelais_RelK21_MouseClick);
            // 
            // lbl_DebugRelais_RelK21
            // 
            this.lbl_DebugRelais_RelK21.AutoSize = true;
            this.lbl_DebugRelais_RelK21.Location = new System.Drawing.Point(15, 21);
            this.lbl_DebugRelais_RelK21.Name = "lbl_DebugRelais_RelK21";
            this.lbl_DebugRelais_RelK21.Size = new System.Drawing.Size(26, 13);
            this.lbl_DebugRelais_RelK21.TabIndex = 0;
            this.lbl_DebugRelais_RelK21.Text = "K21";
            // 
            // tb_DebugRelaisReadTime
            // 
            this.tb_DebugRelaisReadTime.Location = new System.Drawing.Point(100, 586);
            this.tb_DebugRelaisReadTime.Name = "tb_DebugRelaisReadTime";
            this.tb_DebugRelaisReadTime.Size = new System.Drawing.Size(41, 20);
            this.tb_DebugRelaisReadTime.TabIndex = 19;
            this.tb_DebugRelaisReadTime.Text = "1000";
            // 
            // lbl_DebugRelaisReadTime_lbl
            // 
            this.lbl_DebugRelaisReadTime_lbl.AutoSize = true;
            this.lbl_DebugRelaisReadTime_lbl.Location = new System.Drawing.Point(147, 589);
            this.lbl_DebugRelaisReadTime_lbl.Name = "lbl_DebugRelaisReadTime_lbl";
            this.lbl_DebugRelaisReadTime_lbl.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugRelaisReadTime_lbl.TabIndex = 20;
            this.lbl_DebugRelaisReadTime_lbl.Text = "ms";
            // 
            // gb_DebugRelaisDOSPTermVal
            // 
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP11_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP12_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP12_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP11_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP10_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP10_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP9_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP9_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP7_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP8_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP8_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP7_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP6_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP6_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP5_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP5_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP4_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP4_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP3_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP3_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP2_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.label2lbl_DebugRelais_DOSP2_lbl);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP1_InputVal);
            this.gb_DebugRelaisDOSPTermVal.Controls.Add(this.lbl_DebugRelais_DOSP1_lbl);
            this.gb_DebugRelaisDOSPTermVal.Location = new System.Drawing.Point(12, 128);
            this.gb_DebugRelaisDOSPTermVal.Name = "gb_DebugRelaisDOSPTermVal";
            this.gb_DebugRelaisDOSPTermVal.Size = new System.Drawing.Size(389, 108);
            this.gb_DebugRelaisDOSPTermVal.TabIndex = 23;
            this.gb_DebugRelaisDOSPTermVal.TabStop = false;
            this.gb_DebugRelaisDOSPTermVal.Text = "Relais-Schaltwerte";
            // 
            // lbl_DebugRelais_DOSP11_InputVal
            // 
            this.lbl_DebugRelais_DOSP11_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP11_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP11_InputVal.Location = new System.Drawing.Point(315, 59);
            this.lbl_DebugRelais_DOSP11_InputVal.Name = "lbl_DebugRelais_DOSP11_InputVal";
            this.lbl_DebugRelais_DOSP11_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP11_InputVal.TabIndex = 23;
            this.lbl_DebugRelais_DOSP11_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP12_lbl
            // 
            this.lbl_DebugRelais_DOSP12_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP12_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP12_lbl.Location = new System.Drawing.Point(271, 75);
            this.lbl_DebugRelais_DOSP12_lbl.Name = "lbl_DebugRelais_DOSP12_lbl";
            this.lbl_DebugRelais_DOSP12_lbl.Size = new System.Drawing.Size(48, 16);
            this.lbl_DebugRelais_DOSP12_lbl.TabIndex = 22;
            this.lbl_DebugRelais_DOSP12_lbl.Text = "SP12:";
            // 
            // lbl_DebugRelais_DOSP12_InputVal
            // 
            this.lbl_DebugRelais_DOSP12_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP12_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP12_InputVal.Location = new System.Drawing.Point(315, 75);
            this.lbl_DebugRelais_DOSP12_InputVal.Name = "lbl_DebugRelais_DOSP12_InputVal";
            this.lbl_DebugRelais_DOSP12_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP12_InputVal.TabIndex = 21;
            this.lbl_DebugRelais_DOSP12_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP11_lbl
            // 
            this.lbl_DebugRelais_DOSP11_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP11_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP11_lbl.Location = new System.Drawing.Point(271, 59);
            this.lbl_DebugRelais_DOSP11_lbl.Name = "lbl_DebugRelais_DOSP11_lbl";
            this.lbl_DebugRelais_DOSP11_lbl.Size = new System.Drawing.Size(48, 16);
            this.lbl_DebugRelais_DOSP11_lbl.TabIndex = 20;
            this.lbl_DebugRelais_DOSP11_lbl.Text = "SP11:";
            // 
            // lbl_DebugRelais_DOSP10_InputVal
            // 
            this.lbl_DebugRelais_DOSP10_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP10_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP10_InputVal.Location = new System.Drawing.Point(315, 43);
            this.lbl_DebugRelais_DOSP10_InputVal.Name = "lbl_DebugRelais_DOSP10_InputVal";
            this.lbl_DebugRelais_DOSP10_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP10_InputVal.TabIndex = 19;
            this.lbl_DebugRelais_DOSP10_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP10_lbl
            // 
            this.lbl_DebugRelais_DOSP10_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP10_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP10_lbl.Location = new System.Drawing.Point(271, 43);
            this.lbl_DebugRelais_DOSP10_lbl.Name = "lbl_DebugRelais_DOSP10_lbl";
            this.lbl_DebugRelais_DOSP10_lbl.Size = new System.Drawing.Size(48, 16);
            this.lbl_DebugRelais_DOSP10_lbl.TabIndex = 18;
            this.lbl_DebugRelais_DOSP10_lbl.Text = "SP10:";
            // 
            // lbl_DebugRelais_DOSP9_InputVal
            // 
            this.lbl_DebugRelais_DOSP9_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP9_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP9_InputVal.Location = new System.Drawing.Point(315, 27);
            this.lbl_DebugRelais_DOSP9_InputVal.Name = "lbl_DebugRelais_DOSP9_InputVal";
            this.lbl_DebugRelais_DOSP9_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP9_InputVal.TabIndex = 17;
            this.lbl_DebugRelais_DOSP9_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP9_lbl
            // 
            this.lbl_DebugRelais_DOSP9_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP9_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP9_lbl.Location = new System.Drawing.Point(271, 27);
            this.lbl_DebugRelais_DOSP9_lbl.Name = "lbl_DebugRelais_DOSP9_lbl";
            this.lbl_DebugRelais_DOSP9_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP9_lbl.TabIndex = 16;
            this.lbl_DebugRelais_DOSP9_lbl.Text = "SP9:";
            // 
            // lbl_DebugRelais_DOSP7_InputVal
            // 
            this.lbl_DebugRelais_DOSP7_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP7_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP7_InputVal.Location = new System.Drawing.Point(187, 59);
            this.lbl_DebugRelais_DOSP7_InputVal.Name = "lbl_DebugRelais_DOSP7_InputVal";
            this.lbl_DebugRelais_DOSP7_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP7_InputVal.TabIndex = 15;
            this.lbl_DebugRelais_DOSP7_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP8_lbl
            // 
            this.lbl_DebugRelais_DOSP8_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP8_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP8_lbl.Location = new System.Drawing.Point(143, 75);
            this.lbl_DebugRelais_DOSP8_lbl.Name = "lbl_DebugRelais_DOSP8_lbl";
            this.lbl_DebugRelais_DOSP8_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP8_lbl.TabIndex = 14;
            this.lbl_DebugRelais_DOSP8_lbl.Text = "SP8:";
            // 
            // lbl_DebugRelais_DOSP8_InputVal
            // 
            this.lbl_DebugRelais_DOSP8_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP8_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP8_InputVal.Location = new System.Drawing.Point(187, 75);
            this.lbl_DebugRelais_DOSP8_InputVal.Name = "lbl_DebugRelais_DOSP8_InputVal";
            this.lbl_DebugRelais_DOSP8_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP8_InputVal.TabIndex = 13;
            this.lbl_DebugRelais_DOSP8_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP7_lbl
            // 
            this.lbl_DebugRelais_DOSP7_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP7_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP7_lbl.Location = new System.Drawing.Point(143, 59);
            this.lbl_DebugRelais_DOSP7_lbl.Name = "lbl_DebugRelais_DOSP7_lbl";
            this.lbl_DebugRelais_DOSP7_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP7_lbl.TabIndex = 12;
            this.lbl_DebugRelais_DOSP7_lbl.Text = "SP7:";
            // 
            // lbl_DebugRelais_DOSP6_InputVal
            // 
            this.lbl_DebugRelais_DOSP6_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP6_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP6_InputVal.Location = new System.Drawing.Point(187, 43);
            this.lbl_DebugRelais_DOSP6_InputVal.Name = "lbl_DebugRelais_DOSP6_InputVal";
            this.lbl_DebugRelais_DOSP6_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP6_InputVal.TabIndex = 11;
            this.lbl_DebugRelais_DOSP6_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP6_lbl
            // 
            this.lbl_DebugRelais_DOSP6_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP6_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP6_lbl.Location = new System.Drawing.Point(143, 43);
            this.lbl_DebugRelais_DOSP6_lbl.Name = "lbl_DebugRelais_DOSP6_lbl";
            this.lbl_DebugRelais_DOSP6_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP6_lbl.TabIndex = 10;
            this.lbl_DebugRelais_DOSP6_lbl.Text = "SP6:";
            // 
            // lbl_DebugRelais_DOSP5_InputVal
            // 
            this.lbl_DebugRelais_DOSP5_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP5_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP5_InputVal.Location = new System.Drawing.Point(187, 27);
            this.lbl_DebugRelais_DOSP5_InputVal.Name = "lbl_DebugRelais_DOSP5_InputVal";
            this.lbl_DebugRelais_DOSP5_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP5_InputVal.TabIndex = 9;
            this.lbl_DebugRelais_DOSP5_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP5_lbl
            // 
            this.lbl_DebugRelais_DOSP5_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP5_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP5_lbl.Location = new System.Drawing.Point(143, 27);
            this.lbl_DebugRelais_DOSP5_lbl.Name = "lbl_DebugRelais_DOSP5_lbl";
            this.lbl_DebugRelais_DOSP5_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP5_lbl.TabIndex = 8;
            this.lbl_DebugRelais_DOSP5_lbl.Text = "SP5:";
            // 
            // lbl_DebugRelais_DOSP4_InputVal
            // 
            this.lbl_DebugRelais_DOSP4_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP4_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP4_InputVal.Location = new System.Drawing.Point(59, 75);
            this.lbl_DebugRelais_DOSP4_InputVal.Name = "lbl_DebugRelais_DOSP4_InputVal";
            this.lbl_DebugRelais_DOSP4_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP4_InputVal.TabIndex = 7;
            this.lbl_DebugRelais_DOSP4_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP4_lbl
            // 
            this.lbl_DebugRelais_DOSP4_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP4_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP4_lbl.Location = new System.Drawing.Point(14, 75);
            this.lbl_DebugRelais_DOSP4_lbl.Name = "lbl_DebugRelais_DOSP4_lbl";
            this.lbl_DebugRelais_DOSP4_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP4_lbl.TabIndex = 6;
            this.lbl_DebugRelais_DOSP4_lbl.Text = "SP4:";
            // 
            // lbl_DebugRelais_DOSP3_InputVal
            // 
            this.lbl_DebugRelais_DOSP3_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP3_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP3_InputVal.Location = new System.Drawing.Point(59, 59);
            this.lbl_DebugRelais_DOSP3_InputVal.Name = "lbl_DebugRelais_DOSP3_InputVal";
            this.lbl_DebugRelais_DOSP3_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP3_InputVal.TabIndex = 5;
            this.lbl_DebugRelais_DOSP3_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP3_lbl
            // 
            this.lbl_DebugRelais_DOSP3_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP3_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP3_lbl.Location = new System.Drawing.Point(14, 59);
            this.lbl_DebugRelais_DOSP3_lbl.Name = "lbl_DebugRelais_DOSP3_lbl";
            this.lbl_DebugRelais_DOSP3_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP3_lbl.TabIndex = 4;
            this.lbl_DebugRelais_DOSP3_lbl.Text = "SP3:";
            // 
            // lbl_DebugRelais_DOSP2_InputVal
            // 
            this.lbl_DebugRelais_DOSP2_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP2_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP2_InputVal.Location = new System.Drawing.Point(59, 43);
            this.lbl_DebugRelais_DOSP2_InputVal.Name = "lbl_DebugRelais_DOSP2_InputVal";
            this.lbl_DebugRelais_DOSP2_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP2_InputVal.TabIndex = 3;
            this.lbl_DebugRelais_DOSP2_InputVal.Text = ".";
            // 
            // label2lbl_DebugRelais_DOSP2_lbl
            // 
            this.label2lbl_DebugRelais_DOSP2_lbl.AutoSize = true;
            this.label2lbl_DebugRelais_DOSP2_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2lbl_DebugRelais_DOSP2_lbl.Location = new System.Drawing.Point(15, 43);
            this.label2lbl_DebugRelais_DOSP2_lbl.Name = "label2lbl_DebugRelais_DOSP2_lbl";
            this.label2lbl_DebugRelais_DOSP2_lbl.Size = new System.Drawing.Size(40, 16);
            this.label2lbl_DebugRelais_DOSP2_lbl.TabIndex = 2;
            this.label2lbl_DebugRelais_DOSP2_lbl.Text = "SP2:";
            // 
            // lbl_DebugRelais_DOSP1_InputVal
            // 
            this.lbl_DebugRelais_DOSP1_InputVal.AutoSize = true;
            this.lbl_DebugRelais_DOSP1_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP1_InputVal.Location = new System.Drawing.Point(59, 27);
            this.lbl_DebugRelais_DOSP1_InputVal.Name = "lbl_DebugRelais_DOSP1_InputVal";
            this.lbl_DebugRelais_DOSP1_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_DOSP1_InputVal.TabIndex = 1;
            this.lbl_DebugRelais_DOSP1_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_DOSP1_lbl
            // 
            this.lbl_DebugRelais_DOSP1_lbl.AutoSize = true;
            this.lbl_DebugRelais_DOSP1_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_DOSP1_lbl.Location = new System.Drawing.Point(15, 27);
            this.lbl_DebugRelais_DOSP1_lbl.Name = "lbl_DebugRelais_DOSP1_lbl";
            this.lbl_DebugRelais_DOSP1_lbl.Size = new System.Drawing.Size(40, 16);
            this.lbl_DebugRelais_DOSP1_lbl.TabIndex = 0;
            this.lbl_DebugRelais_DOSP1_lbl.Text = "SP1:";
            // 
            // gb_DebugRelaisAIVal
            // 
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI8_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI8_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI7_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI7_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI6_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI6_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI5_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI5_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI4_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI4_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI3_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI3_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI2_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI2_Val_lbl);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI1_Val);
            this.gb_DebugRelaisAIVal.Controls.Add(this.lbl_DebugRelais_AI1_Val_lbl);
            this.gb_DebugRelaisAIVal.Location = new System.Drawing.Point(12, 12);
            this.gb_DebugRelaisAIVal.Name = "gb_DebugRelaisAIVal";
            this.gb_DebugRelaisAIVal.Size = new System.Drawing.Size(295, 110);
            this.gb_DebugRelaisAIVal.TabIndex = 24;
            this.gb_DebugRelaisAIVal.TabStop = false;
            this.gb_DebugRelaisAIVal.Text = "Messwerte";
            // 
            // lbl_DebugRelais_AI8_Val
            // 
            this.lbl_DebugRelais_AI8_Val.AutoSize = true;
            this.lbl_DebugRelais_AI8_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI8_Val.Location = new System.Drawing.Point(183, 76);
            this.lbl_DebugRelais_AI8_Val.Name = "lbl_DebugRelais_AI8_Val";
            this.lbl_DebugRelais_AI8_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI8_Val.TabIndex = 15;
            this.lbl_DebugRelais_AI8_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI8_Val_lbl
            // 
            this.lbl_DebugRelais_AI8_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI8_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI8_Val_lbl.Location = new System.Drawing.Point(143, 76);
            this.lbl_DebugRelais_AI8_Val_lbl.Name = "lbl_DebugRelais_AI8_Val_lbl";
            this.lbl_DebugRelais_AI8_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI8_Val_lbl.TabIndex = 14;
            this.lbl_DebugRelais_AI8_Val_lbl.Text = "Ch8:";
            // 
            // lbl_DebugRelais_AI7_Val
            // 
            this.lbl_DebugRelais_AI7_Val.AutoSize = true;
            this.lbl_DebugRelais_AI7_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI7_Val.Location = new System.Drawing.Point(183, 60);
            this.lbl_DebugRelais_AI7_Val.Name = "lbl_DebugRelais_AI7_Val";
            this.lbl_DebugRelais_AI7_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI7_Val.TabIndex = 13;
            this.lbl_DebugRelais_AI7_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI7_Val_lbl
            // 
            this.lbl_DebugRelais_AI7_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI7_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI7_Val_lbl.Location = new System.Drawing.Point(143, 60);
            this.lbl_DebugRelais_AI7_Val_lbl.Name = "lbl_DebugRelais_AI7_Val_lbl";
            this.lbl_DebugRelais_AI7_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI7_Val_lbl.TabIndex = 12;
            this.lbl_DebugRelais_AI7_Val_lbl.Text = "Ch7:";
            // 
            // lbl_DebugRelais_AI6_Val
            // 
            this.lbl_DebugRelais_AI6_Val.AutoSize = true;
            this.lbl_DebugRelais_AI6_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI6_Val.Location = new System.Drawing.Point(183, 44);
            this.lbl_DebugRelais_AI6_Val.Name = "lbl_DebugRelais_AI6_Val";
            this.lbl_DebugRelais_AI6_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI6_Val.TabIndex = 11;
            this.lbl_DebugRelais_AI6_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI6_Val_lbl
            // 
            this.lbl_DebugRelais_AI6_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI6_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI6_Val_lbl.Location = new System.Drawing.Point(143, 44);
            this.lbl_DebugRelais_AI6_Val_lbl.Name = "lbl_DebugRelais_AI6_Val_lbl";
            this.lbl_DebugRelais_AI6_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI6_Val_lbl.TabIndex = 10;
            this.lbl_DebugRelais_AI6_Val_lbl.Text = "Ch6:";
            // 
            // lbl_DebugRelais_AI5_Val
            // 
            this.lbl_DebugRelais_AI5_Val.AutoSize = true;
            this.lbl_DebugRelais_AI5_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI5_Val.Location = new System.Drawing.Point(183, 28);
            this.lbl_DebugRelais_AI5_Val.Name = "lbl_DebugRelais_AI5_Val";
            this.lbl_DebugRelais_AI5_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI5_Val.TabIndex = 9;
            this.lbl_DebugRelais_AI5_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI5_Val_lbl
            // 
            this.lbl_DebugRelais_AI5_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI5_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI5_Val_lbl.Location = new System.Drawing.Point(143, 28);
            this.lbl_DebugRelais_AI5_Val_lbl.Name = "lbl_DebugRelais_AI5_Val_lbl";
            this.lbl_DebugRelais_AI5_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI5_Val_lbl.TabIndex = 8;
            this.lbl_DebugRelais_AI5_Val_lbl.Text = "Ch5:";
            // 
            // lbl_DebugRelais_AI4_Val
            // 
            this.lbl_DebugRelais_AI4_Val.AutoSize = true;
            this.lbl_DebugRelais_AI4_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI4_Val.Location = new System.Drawing.Point(54, 76);
            this.lbl_DebugRelais_AI4_Val.Name = "lbl_DebugRelais_AI4_Val";
            this.lbl_DebugRelais_AI4_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI4_Val.TabIndex = 7;
            this.lbl_DebugRelais_AI4_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI4_Val_lbl
            // 
            this.lbl_DebugRelais_AI4_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI4_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI4_Val_lbl.Location = new System.Drawing.Point(14, 76);
            this.lbl_DebugRelais_AI4_Val_lbl.Name = "lbl_DebugRelais_AI4_Val_lbl";
            this.lbl_DebugRelais_AI4_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI4_Val_lbl.TabIndex = 6;
            this.lbl_DebugRelais_AI4_Val_lbl.Text = "Ch4:";
            // 
            // lbl_DebugRelais_AI3_Val
            // 
            this.lbl_DebugRelais_AI3_Val.AutoSize = true;
            this.lbl_DebugRelais_AI3_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI3_Val.Location = new System.Drawing.Point(54, 60);
            this.lbl_DebugRelais_AI3_Val.Name = "lbl_DebugRelais_AI3_Val";
            this.lbl_DebugRelais_AI3_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI3_Val.TabIndex = 5;
            this.lbl_DebugRelais_AI3_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI3_Val_lbl
            // 
            this.lbl_DebugRelais_AI3_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI3_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI3_Val_lbl.Location = new System.Drawing.Point(14, 60);
            this.lbl_DebugRelais_AI3_Val_lbl.Name = "lbl_DebugRelais_AI3_Val_lbl";
            this.lbl_DebugRelais_AI3_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI3_Val_lbl.TabIndex = 4;
            this.lbl_DebugRelais_AI3_Val_lbl.Text = "Ch3:";
            // 
            // lbl_DebugRelais_AI2_Val
            // 
            this.lbl_DebugRelais_AI2_Val.AutoSize = true;
            this.lbl_DebugRelais_AI2_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI2_Val.Location = new System.Drawing.Point(54, 44);
            this.lbl_DebugRelais_AI2_Val.Name = "lbl_DebugRelais_AI2_Val";
            this.lbl_DebugRelais_AI2_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI2_Val.TabIndex = 3;
            this.lbl_DebugRelais_AI2_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI2_Val_lbl
            // 
            this.lbl_DebugRelais_AI2_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI2_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI2_Val_lbl.Location = new System.Drawing.Point(14, 44);
            this.lbl_DebugRelais_AI2_Val_lbl.Name = "lbl_DebugRelais_AI2_Val_lbl";
            this.lbl_DebugRelais_AI2_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI2_Val_lbl.TabIndex = 2;
            this.lbl_DebugRelais_AI2_Val_lbl.Text = "Ch2:";
            // 
            // lbl_DebugRelais_AI1_Val
            // 
            this.lbl_DebugRelais_AI1_Val.AutoSize = true;
            this.lbl_DebugRelais_AI1_Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI1_Val.Location = new System.Drawing.Point(54, 28);
            this.lbl_DebugRelais_AI1_Val.Name = "lbl_DebugRelais_AI1_Val";
            this.lbl_DebugRelais_AI1_Val.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI1_Val.TabIndex = 1;
            this.lbl_DebugRelais_AI1_Val.Text = ".";
            // 
            // lbl_DebugRelais_AI1_Val_lbl
            // 
            this.lbl_DebugRelais_AI1_Val_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI1_Val_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI1_Val_lbl.Location = new System.Drawing.Point(14, 28);
            this.lbl_DebugRelais_AI1_Val_lbl.Name = "lbl_DebugRelais_AI1_Val_lbl";
            this.lbl_DebugRelais_AI1_Val_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI1_Val_lbl.TabIndex = 0;
            this.lbl_DebugRelais_AI1_Val_lbl.Text = "Ch1:";
            // 
            // lbl_DebugRelaisReadTimer_lbl
            // 
            this.lbl_DebugRelaisReadTimer_lbl.AutoSize = true;
            this.lbl_DebugRelaisReadTimer_lbl.Location = new System.Drawing.Point(10, 565);
            this.lbl_DebugRelaisReadTimer_lbl.Name = "lbl_DebugRelaisReadTimer_lbl";
            this.lbl_DebugRelaisReadTimer_lbl.Size = new System.Drawing.Size(52, 13);
            this.lbl_DebugRelaisReadTimer_lbl.TabIndex = 25;
            this.lbl_DebugRelaisReadTimer_lbl.Text = "Lesetimer";
            // 
            // gb_DebugRelaisAOSPTermVal
            // 
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP4_InputVal);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP3_InputVal);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP2_InputVal);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP4_lbl);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP3_lbl);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP2_lbl);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP1_InputVal);
            this.gb_DebugRelaisAOSPTermVal.Controls.Add(this.lbl_DebugRelais_AOSP1_lbl);
            this.gb_DebugRelaisAOSPTermVal.Location = new System.Drawing.Point(407, 128);
            this.gb_DebugRelaisAOSPTermVal.Name = "gb_DebugRelaisAOSPTermVal";
            this.gb_DebugRelaisAOSPTermVal.Size = new System.Drawing.Size(119, 108);
            this.gb_DebugRelaisAOSPTermVal.TabIndex = 26;
            this.gb_DebugRelaisAOSPTermVal.TabStop = false;
            this.gb_DebugRelaisAOSPTermVal.Text = "Ausgänge";
            // 
            // lbl_DebugRelais_AOSP4_InputVal
            // 
            this.lbl_DebugRelais_AOSP4_InputVal.AutoSize = true;
            this.lbl_DebugRelais_AOSP4_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP4_InputVal.Location = new System.Drawing.Point(52, 75);
            this.lbl_DebugRelais_AOSP4_InputVal.Name = "lbl_DebugRelais_AOSP4_InputVal";
            this.lbl_DebugRelais_AOSP4_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AOSP4_InputVal.TabIndex = 9;
            this.lbl_DebugRelais_AOSP4_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_AOSP3_InputVal
            // 
            this.lbl_DebugRelais_AOSP3_InputVal.AutoSize = true;
            this.lbl_DebugRelais_AOSP3_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP3_InputVal.Location = new System.Drawing.Point(52, 59);
            this.lbl_DebugRelais_AOSP3_InputVal.Name = "lbl_DebugRelais_AOSP3_InputVal";
            this.lbl_DebugRelais_AOSP3_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AOSP3_InputVal.TabIndex = 8;
            this.lbl_DebugRelais_AOSP3_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_AOSP2_InputVal
            // 
            this.lbl_DebugRelais_AOSP2_InputVal.AutoSize = true;
            this.lbl_DebugRelais_AOSP2_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP2_InputVal.Location = new System.Drawing.Point(52, 43);
            this.lbl_DebugRelais_AOSP2_InputVal.Name = "lbl_DebugRelais_AOSP2_InputVal";
            this.lbl_DebugRelais_AOSP2_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AOSP2_InputVal.TabIndex = 7;
            this.lbl_DebugRelais_AOSP2_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_AOSP4_lbl
            // 
            this.lbl_DebugRelais_AOSP4_lbl.AutoSize = true;
            this.lbl_DebugRelais_AOSP4_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP4_lbl.Location = new System.Drawing.Point(13, 75);
            this.lbl_DebugRelais_AOSP4_lbl.Name = "lbl_DebugRelais_AOSP4_lbl";
            this.lbl_DebugRelais_AOSP4_lbl.Size = new System.Drawing.Size(43, 16);
            this.lbl_DebugRelais_AOSP4_lbl.TabIndex = 6;
            this.lbl_DebugRelais_AOSP4_lbl.Text = "Out4:";
            // 
            // lbl_DebugRelais_AOSP3_lbl
            // 
            this.lbl_DebugRelais_AOSP3_lbl.AutoSize = true;
            this.lbl_DebugRelais_AOSP3_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP3_lbl.Location = new System.Drawing.Point(13, 59);
            this.lbl_DebugRelais_AOSP3_lbl.Name = "lbl_DebugRelais_AOSP3_lbl";
            this.lbl_DebugRelais_AOSP3_lbl.Size = new System.Drawing.Size(43, 16);
            this.lbl_DebugRelais_AOSP3_lbl.TabIndex = 5;
            this.lbl_DebugRelais_AOSP3_lbl.Text = "Out3:";
            // 
            // lbl_DebugRelais_AOSP2_lbl
            // 
            this.lbl_DebugRelais_AOSP2_lbl.AutoSize = true;
            this.lbl_DebugRelais_AOSP2_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP2_lbl.Location = new System.Drawing.Point(13, 43);
            this.lbl_DebugRelais_AOSP2_lbl.Name = "lbl_DebugRelais_AOSP2_lbl";
            this.lbl_DebugRelais_AOSP2_lbl.Size = new System.Drawing.Size(43, 16);
            this.lbl_DebugRelais_AOSP2_lbl.TabIndex = 4;
            this.lbl_DebugRelais_AOSP2_lbl.Text = "Out2:";
            // 
            // lbl_DebugRelais_AOSP1_InputVal
            // 
            this.lbl_DebugRelais_AOSP1_InputVal.AutoSize = true;
            this.lbl_DebugRelais_AOSP1_InputVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP1_InputVal.Location = new System.Drawing.Point(52, 27);
            this.lbl_DebugRelais_AOSP1_InputVal.Name = "lbl_DebugRelais_AOSP1_InputVal";
            this.lbl_DebugRelais_AOSP1_InputVal.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AOSP1_InputVal.TabIndex = 3;
            this.lbl_DebugRelais_AOSP1_InputVal.Text = ".";
            // 
            // lbl_DebugRelais_AOSP1_lbl
            // 
            this.lbl_DebugRelais_AOSP1_lbl.AutoSize = true;
            this.lbl_DebugRelais_AOSP1_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AOSP1_lbl.Location = new System.Drawing.Point(13, 27);
            this.lbl_DebugRelais_AOSP1_lbl.Name = "lbl_DebugRelais_AOSP1_lbl";
            this.lbl_DebugRelais_AOSP1_lbl.Size = new System.Drawing.Size(43, 16);
            this.lbl_DebugRelais_AOSP1_lbl.TabIndex = 2;
            this.lbl_DebugRelais_AOSP1_lbl.Text = "Out1:";
            // 
            // gb_DebugDIDO2
            // 
            this.gb_DebugDIDO2.Controls.Add(this.lbl_DebugDIDO2Val);
            this.gb_DebugDIDO2.Controls.Add(this.pnl_DebugRelais_IN24);
            this.gb_DebugDIDO2.Controls.Add(this.lbl_DebugRelais_IN24);
            this.gb_DebugDIDO2.Controls.Add(this.pnl_DebugRelais_IN23);
            this.gb_DebugDIDO2.Controls.Add(this.lbl_DebugRelais_IN23);
            this.gb_DebugDIDO2.Controls.Add(this.pnl_DebugRelais_IN22);
            this.gb_DebugDIDO2.Controls.Add(this.lbl_DebugRelais_IN22);
            this.gb_DebugDIDO2.Controls.Add(this.pnl_DebugRelais_IN21);
            this.gb_DebugDIDO2.Controls.Add(this.lbl_DebugRelais_IN21);
            this.gb_DebugDIDO2.Location = new System.Drawing.Point(272, 461);
            this.gb_DebugDIDO2.Name = "gb_DebugDIDO2";
            this.gb_DebugDIDO2.Size = new System.Drawing.Size(254, 67);
            this.gb_DebugDIDO2.TabIndex = 29;
            this.gb_DebugDIDO2.TabStop = false;
            this.gb_DebugDIDO2.Text = "\"Digitale\" DI 2";
            // 
            // lbl_DebugDIDO2Val
            // 
            this.lbl_DebugDIDO2Val.AutoSize = true;
            this.lbl_DebugDIDO2Val.Location = new System.Drawing.Point(227, 41);
            this.lbl_DebugDIDO2Val.Name = "lbl_DebugDIDO2Val";
            this.lbl_DebugDIDO2Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_DebugDIDO2Val.TabIndex = 16;
            this.lbl_DebugDIDO2Val.Text = ".";
            // 
            // pnl_DebugRelais_IN24
            // 
            this.pnl_DebugRelais_IN24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN24.Location = new System.Drawing.Point(89, 37);
            this.pnl_DebugRelais_IN24.Name = "pnl_DebugRelais_IN24";
            this.pnl_DebugRelais_IN24.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN24.TabIndex = 7;
            // 
            // lbl_DebugRelais_IN24
            // 
            this.lbl_DebugRelais_IN24.AutoSize = true;
            this.lbl_DebugRelais_IN24.Location = new System.Drawing.Point(87, 21);
            this.lbl_DebugRelais_IN24.Name = "lbl_DebugRelais_IN24";
            this.lbl_DebugRelais_IN24.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN24.TabIndex = 6;
            this.lbl_DebugRelais_IN24.Text = "I24";
            // 
            // pnl_DebugRelais_IN23
            // 
            this.pnl_DebugRelais_IN23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN23.Location = new System.Drawing.Point(65, 37);
            this.pnl_DebugRelais_IN23.Name = "pnl_DebugRelais_IN23";
            this.pnl_DebugRelais_IN23.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN23.TabIndex = 5;
            // 
            // lbl_DebugRelais_IN23
            // 
            this.lbl_DebugRelais_IN23.AutoSize = true;
            this.lbl_DebugRelais_IN23.Location = new System.Drawing.Point(63, 21);
            this.lbl_DebugRelais_IN23.Name = "lbl_DebugRelais_IN23";
            this.lbl_DebugRelais_IN23.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN23.TabIndex = 4;
            this.lbl_DebugRelais_IN23.Text = "I23";
            // 
            // pnl_DebugRelais_IN22
            // 
            this.pnl_DebugRelais_IN22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN22.Location = new System.Drawing.Point(41, 37);
            this.pnl_DebugRelais_IN22.Name = "pnl_DebugRelais_IN22";
            this.pnl_DebugRelais_IN22.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN22.TabIndex = 3;
            // 
            // lbl_DebugRelais_IN22
            // 
            this.lbl_DebugRelais_IN22.AutoSize = true;
            this.lbl_DebugRelais_IN22.Location = new System.Drawing.Point(39, 21);
            this.lbl_DebugRelais_IN22.Name = "lbl_DebugRelais_IN22";
            this.lbl_DebugRelais_IN22.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN22.TabIndex = 2;
            this.lbl_DebugRelais_IN22.Text = "I22";
            // 
            // pnl_DebugRelais_IN21
            // 
            this.pnl_DebugRelais_IN21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN21.Location = new System.Drawing.Point(17, 37);
            this.pnl_DebugRelais_IN21.Name = "pnl_DebugRelais_IN21";
            this.pnl_DebugRelais_IN21.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN21.TabIndex = 1;
            // 
            // lbl_DebugRelais_IN21
            // 
            this.lbl_DebugRelais_IN21.AutoSize = true;
            this.lbl_DebugRelais_IN21.Location = new System.Drawing.Point(15, 21);
            this.lbl_DebugRelais_IN21.Name = "lbl_DebugRelais_IN21";
            this.lbl_DebugRelais_IN21.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN21.TabIndex = 0;
            this.lbl_DebugRelais_IN21.Text = "I21";
            // 
            // gb_DebugDIDO1
            // 
            this.gb_DebugDIDO1.Controls.Add(this.lbl_DebugDIDO1Val);
            this.gb_DebugDIDO1.Controls.Add(this.pnl_DebugRelais_IN14);
            this.gb_DebugDIDO1.Controls.Add(this.lbl_DebugRelais_IN14);
            this.gb_DebugDIDO1.Controls.Add(this.pnl_DebugRelais_IN13);
            this.gb_DebugDIDO1.Controls.Add(this.lbl_DebugRelais_IN13);
            this.gb_DebugDIDO1.Controls.Add(this.pnl_DebugRelais_IN12);
            this.gb_DebugDIDO1.Controls.Add(this.lbl_DebugRelais_IN12);
            this.gb_DebugDIDO1.Controls.Add(this.pnl_DebugRelais_IN11);
            this.gb_DebugDIDO1.Controls.Add(this.lbl_DebugRelais_IN11);
            this.gb_DebugDIDO1.Location = new System.Drawing.Point(12, 461);
            this.gb_DebugDIDO1.Name = "gb_DebugDIDO1";
            this.gb_DebugDIDO1.Size = new System.Drawing.Size(254, 67);
            this.gb_DebugDIDO1.TabIndex = 28;
            this.gb_DebugDIDO1.TabStop = false;
            this.gb_DebugDIDO1.Text = "\"Digitale\" DI 1";
            // 
            // lbl_DebugDIDO1Val
            // 
            this.lbl_DebugDIDO1Val.AutoSize = true;
            this.lbl_DebugDIDO1Val.Location = new System.Drawing.Point(227, 41);
            this.lbl_DebugDIDO1Val.Name = "lbl_DebugDIDO1Val";
            this.lbl_DebugDIDO1Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_DebugDIDO1Val.TabIndex = 16;
            this.lbl_DebugDIDO1Val.Text = ".";
            // 
            // pnl_DebugRelais_IN14
            // 
            this.pnl_DebugRelais_IN14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN14.Location = new System.Drawing.Point(89, 37);
            this.pnl_DebugRelais_IN14.Name = "pnl_DebugRelais_IN14";
            this.pnl_DebugRelais_IN14.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN14.TabIndex = 7;
            // 
            // lbl_DebugRelais_IN14
            // 
            this.lbl_DebugRelais_IN14.AutoSize = true;
            this.lbl_DebugRelais_IN14.Location = new System.Drawing.Point(87, 21);
            this.lbl_DebugRelais_IN14.Name = "lbl_DebugRelais_IN14";
            this.lbl_DebugRelais_IN14.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN14.TabIndex = 6;
            this.lbl_DebugRelais_IN14.Text = "I14";
            // 
            // pnl_DebugRelais_IN13
            // 
            this.pnl_DebugRelais_IN13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN13.Location = new System.Drawing.Point(65, 37);
            this.pnl_DebugRelais_IN13.Name = "pnl_DebugRelais_IN13";
            this.pnl_DebugRelais_IN13.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN13.TabIndex = 5;
            // 
            // lbl_DebugRelais_IN13
            // 
            this.lbl_DebugRelais_IN13.AutoSize = true;
            this.lbl_DebugRelais_IN13.Location = new System.Drawing.Point(63, 21);
            this.lbl_DebugRelais_IN13.Name = "lbl_DebugRelais_IN13";
            this.lbl_DebugRelais_IN13.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN13.TabIndex = 4;
            this.lbl_DebugRelais_IN13.Text = "I13";
            // 
            // pnl_DebugRelais_IN12
            // 
            this.pnl_DebugRelais_IN12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN12.Location = new System.Drawing.Point(41, 37);
            this.pnl_DebugRelais_IN12.Name = "pnl_DebugRelais_IN12";
            this.pnl_DebugRelais_IN12.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN12.TabIndex = 3;
            // 
            // lbl_DebugRelais_IN12
            // 
            this.lbl_DebugRelais_IN12.AutoSize = true;
            this.lbl_DebugRelais_IN12.Location = new System.Drawing.Point(39, 21);
            this.lbl_DebugRelais_IN12.Name = "lbl_DebugRelais_IN12";
            this.lbl_DebugRelais_IN12.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN12.TabIndex = 2;
            this.lbl_DebugRelais_IN12.Text = "I12";
            // 
            // pnl_DebugRelais_IN11
            // 
            this.pnl_DebugRelais_IN11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN11.Location = new System.Drawing.Point(17, 37);
            this.pnl_DebugRelais_IN11.Name = "pnl_DebugRelais_IN11";
            this.pnl_DebugRelais_IN11.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN11.TabIndex = 1;
            // 
            // lbl_DebugRelais_IN11
            // 
            this.lbl_DebugRelais_IN11.AutoSize = true;
            this.lbl_DebugRelais_IN11.Location = new System.Drawing.Point(15, 21);
            this.lbl_DebugRelais_IN11.Name = "lbl_DebugRelais_IN11";
            this.lbl_DebugRelais_IN11.Size = new System.Drawing.Size(22, 13);
            this.lbl_DebugRelais_IN11.TabIndex = 0;
            this.lbl_DebugRelais_IN11.Text = "I11";
            // 
            // gb_DebugDIAI
            // 
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugDIAIVal);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN8);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN8);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN7);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN7);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN6);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN6);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN5);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN5);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN4);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN4);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN3);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN3);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN2);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN2);
            this.gb_DebugDIAI.Controls.Add(this.pnl_DebugRelais_IN1);
            this.gb_DebugDIAI.Controls.Add(this.lbl_DebugRelais_IN1);
            this.gb_DebugDIAI.Location = new System.Drawing.Point(12, 388);
            this.gb_DebugDIAI.Name = "gb_DebugDIAI";
            this.gb_DebugDIAI.Size = new System.Drawing.Size(254, 67);
            this.gb_DebugDIAI.TabIndex = 27;
            this.gb_DebugDIAI.TabStop = false;
            this.gb_DebugDIAI.Text = "\"Analoge\" DI";
            // 
            // lbl_DebugDIAIVal
            // 
            this.lbl_DebugDIAIVal.AutoSize = true;
            this.lbl_DebugDIAIVal.Location = new System.Drawing.Point(227, 41);
            this.lbl_DebugDIAIVal.Name = "lbl_DebugDIAIVal";
            this.lbl_DebugDIAIVal.Size = new System.Drawing.Size(10, 13);
            this.lbl_DebugDIAIVal.TabIndex = 16;
            this.lbl_DebugDIAIVal.Text = ".";
            // 
            // pnl_DebugRelais_IN8
            // 
            this.pnl_DebugRelais_IN8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN8.Location = new System.Drawing.Point(185, 37);
            this.pnl_DebugRelais_IN8.Name = "pnl_DebugRelais_IN8";
            this.pnl_DebugRelais_IN8.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN8.TabIndex = 15;
            // 
            // lbl_DebugRelais_IN8
            // 
            this.lbl_DebugRelais_IN8.AutoSize = true;
            this.lbl_DebugRelais_IN8.Location = new System.Drawing.Point(183, 21);
            this.lbl_DebugRelais_IN8.Name = "lbl_DebugRelais_IN8";
            this.lbl_DebugRelais_IN8.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN8.TabIndex = 14;
            this.lbl_DebugRelais_IN8.Text = "I8";
            // 
            // pnl_DebugRelais_IN7
            // 
            this.pnl_DebugRelais_IN7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN7.Location = new System.Drawing.Point(161, 37);
            this.pnl_DebugRelais_IN7.Name = "pnl_DebugRelais_IN7";
            this.pnl_DebugRelais_IN7.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN7.TabIndex = 13;
            // 
            // lbl_DebugRelais_IN7
            // 
            this.lbl_DebugRelais_IN7.AutoSize = true;
            this.lbl_DebugRelais_IN7.Location = new System.Drawing.Point(159, 21);
            this.lbl_DebugRelais_IN7.Name = "lbl_DebugRelais_IN7";
            this.lbl_DebugRelais_IN7.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN7.TabIndex = 12;
            this.lbl_DebugRelais_IN7.Text = "I7";
            // 
            // pnl_DebugRelais_IN6
            // 
            this.pnl_DebugRelais_IN6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN6.Location = new System.Drawing.Point(137, 37);
            this.pnl_DebugRelais_IN6.Name = "pnl_DebugRelais_IN6";
            this.pnl_DebugRelais_IN6.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN6.TabIndex = 11;
            // 
            // lbl_DebugRelais_IN6
            // 
            this.lbl_DebugRelais_IN6.AutoSize = true;
            this.lbl_DebugRelais_IN6.Location = new System.Drawing.Point(135, 21);
            this.lbl_DebugRelais_IN6.Name = "lbl_DebugRelais_IN6";
            this.lbl_DebugRelais_IN6.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN6.TabIndex = 10;
            this.lbl_DebugRelais_IN6.Text = "I6";
            // 
            // pnl_DebugRelais_IN5
            // 
            this.pnl_DebugRelais_IN5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN5.Location = new System.Drawing.Point(113, 37);
            this.pnl_DebugRelais_IN5.Name = "pnl_DebugRelais_IN5";
            this.pnl_DebugRelais_IN5.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN5.TabIndex = 9;
            // 
            // lbl_DebugRelais_IN5
            // 
            this.lbl_DebugRelais_IN5.AutoSize = true;
            this.lbl_DebugRelais_IN5.Location = new System.Drawing.Point(111, 21);
            this.lbl_DebugRelais_IN5.Name = "lbl_DebugRelais_IN5";
            this.lbl_DebugRelais_IN5.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN5.TabIndex = 8;
            this.lbl_DebugRelais_IN5.Text = "I5";
            // 
            // pnl_DebugRelais_IN4
            // 
            this.pnl_DebugRelais_IN4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN4.Location = new System.Drawing.Point(89, 37);
            this.pnl_DebugRelais_IN4.Name = "pnl_DebugRelais_IN4";
            this.pnl_DebugRelais_IN4.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN4.TabIndex = 7;
            // 
            // lbl_DebugRelais_IN4
            // 
            this.lbl_DebugRelais_IN4.AutoSize = true;
            this.lbl_DebugRelais_IN4.Location = new System.Drawing.Point(87, 21);
            this.lbl_DebugRelais_IN4.Name = "lbl_DebugRelais_IN4";
            this.lbl_DebugRelais_IN4.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN4.TabIndex = 6;
            this.lbl_DebugRelais_IN4.Text = "I4";
            // 
            // pnl_DebugRelais_IN3
            // 
            this.pnl_DebugRelais_IN3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN3.Location = new System.Drawing.Point(65, 37);
            this.pnl_DebugRelais_IN3.Name = "pnl_DebugRelais_IN3";
            this.pnl_DebugRelais_IN3.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN3.TabIndex = 5;
            // 
            // lbl_DebugRelais_IN3
            // 
            this.lbl_DebugRelais_IN3.AutoSize = true;
            this.lbl_DebugRelais_IN3.Location = new System.Drawing.Point(63, 21);
            this.lbl_DebugRelais_IN3.Name = "lbl_DebugRelais_IN3";
            this.lbl_DebugRelais_IN3.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN3.TabIndex = 4;
            this.lbl_DebugRelais_IN3.Text = "I3";
            // 
            // pnl_DebugRelais_IN2
            // 
            this.pnl_DebugRelais_IN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN2.Location = new System.Drawing.Point(41, 37);
            this.pnl_DebugRelais_IN2.Name = "pnl_DebugRelais_IN2";
            this.pnl_DebugRelais_IN2.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN2.TabIndex = 3;
            // 
            // lbl_DebugRelais_IN2
            // 
            this.lbl_DebugRelais_IN2.AutoSize = true;
            this.lbl_DebugRelais_IN2.Location = new System.Drawing.Point(39, 21);
            this.lbl_DebugRelais_IN2.Name = "lbl_DebugRelais_IN2";
            this.lbl_DebugRelais_IN2.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN2.TabIndex = 2;
            this.lbl_DebugRelais_IN2.Text = "I2";
            // 
            // pnl_DebugRelais_IN1
            // 
            this.pnl_DebugRelais_IN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugRelais_IN1.Location = new System.Drawing.Point(17, 37);
            this.pnl_DebugRelais_IN1.Name = "pnl_DebugRelais_IN1";
            this.pnl_DebugRelais_IN1.Size = new System.Drawing.Size(18, 17);
            this.pnl_DebugRelais_IN1.TabIndex = 1;
            // 
            // lbl_DebugRelais_IN1
            // 
            this.lbl_DebugRelais_IN1.AutoSize = true;
            this.lbl_DebugRelais_IN1.Location = new System.Drawing.Point(15, 21);
            this.lbl_DebugRelais_IN1.Name = "lbl_DebugRelais_IN1";
            this.lbl_DebugRelais_IN1.Size = new System.Drawing.Size(16, 13);
            this.lbl_DebugRelais_IN1.TabIndex = 0;
            this.lbl_DebugRelais_IN1.Text = "I1";
            // 
            // gb_DebugRelaisAIStatus
            // 
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI8_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI8_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI7_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI7_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI6_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI6_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI5_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI5_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI4_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI4_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI3_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI3_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI2_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI2_Status_lbl);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI1_Status);
            this.gb_DebugRelaisAIStatus.Controls.Add(this.lbl_DebugRelais_AI1_Status_lbl);
            this.gb_DebugRelaisAIStatus.Location = new System.Drawing.Point(313, 12);
            this.gb_DebugRelaisAIStatus.Name = "gb_DebugRelaisAIStatus";
            this.gb_DebugRelaisAIStatus.Size = new System.Drawing.Size(211, 110);
            this.gb_DebugRelaisAIStatus.TabIndex = 30;
            this.gb_DebugRelaisAIStatus.TabStop = false;
            this.gb_DebugRelaisAIStatus.Text = "Status";
            // 
            // lbl_DebugRelais_AI8_Status
            // 
            this.lbl_DebugRelais_AI8_Status.AutoSize = true;
            this.lbl_DebugRelais_AI8_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI8_Status.Location = new System.Drawing.Point(147, 76);
            this.lbl_DebugRelais_AI8_Status.Name = "lbl_DebugRelais_AI8_Status";
            this.lbl_DebugRelais_AI8_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI8_Status.TabIndex = 17;
            this.lbl_DebugRelais_AI8_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI8_Status_lbl
            // 
            this.lbl_DebugRelais_AI8_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI8_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI8_Status_lbl.Location = new System.Drawing.Point(107, 76);
            this.lbl_DebugRelais_AI8_Status_lbl.Name = "lbl_DebugRelais_AI8_Status_lbl";
            this.lbl_DebugRelais_AI8_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI8_Status_lbl.TabIndex = 16;
            this.lbl_DebugRelais_AI8_Status_lbl.Text = "Ch8:";
            // 
            // lbl_DebugRelais_AI7_Status
            // 
            this.lbl_DebugRelais_AI7_Status.AutoSize = true;
            this.lbl_DebugRelais_AI7_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI7_Status.Location = new System.Drawing.Point(147, 60);
            this.lbl_DebugRelais_AI7_Status.Name = "lbl_DebugRelais_AI7_Status";
            this.lbl_DebugRelais_AI7_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI7_Status.TabIndex = 15;
            this.lbl_DebugRelais_AI7_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI7_Status_lbl
            // 
            this.lbl_DebugRelais_AI7_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI7_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI7_Status_lbl.Location = new System.Drawing.Point(107, 60);
            this.lbl_DebugRelais_AI7_Status_lbl.Name = "lbl_DebugRelais_AI7_Status_lbl";
            this.lbl_DebugRelais_AI7_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI7_Status_lbl.TabIndex = 14;
            this.lbl_DebugRelais_AI7_Status_lbl.Text = "Ch7:";
            // 
            // lbl_DebugRelais_AI6_Status
            // 
            this.lbl_DebugRelais_AI6_Status.AutoSize = true;
            this.lbl_DebugRelais_AI6_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI6_Status.Location = new System.Drawing.Point(147, 44);
            this.lbl_DebugRelais_AI6_Status.Name = "lbl_DebugRelais_AI6_Status";
            this.lbl_DebugRelais_AI6_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI6_Status.TabIndex = 13;
            this.lbl_DebugRelais_AI6_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI6_Status_lbl
            // 
            this.lbl_DebugRelais_AI6_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI6_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI6_Status_lbl.Location = new System.Drawing.Point(107, 44);
            this.lbl_DebugRelais_AI6_Status_lbl.Name = "lbl_DebugRelais_AI6_Status_lbl";
            this.lbl_DebugRelais_AI6_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI6_Status_lbl.TabIndex = 12;
            this.lbl_DebugRelais_AI6_Status_lbl.Text = "Ch6:";
            // 
            // lbl_DebugRelais_AI5_Status
            // 
            this.lbl_DebugRelais_AI5_Status.AutoSize = true;
            this.lbl_DebugRelais_AI5_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI5_Status.Location = new System.Drawing.Point(147, 28);
            this.lbl_DebugRelais_AI5_Status.Name = "lbl_DebugRelais_AI5_Status";
            this.lbl_DebugRelais_AI5_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI5_Status.TabIndex = 11;
            this.lbl_DebugRelais_AI5_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI5_Status_lbl
            // 
            this.lbl_DebugRelais_AI5_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI5_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI5_Status_lbl.Location = new System.Drawing.Point(107, 28);
            this.lbl_DebugRelais_AI5_Status_lbl.Name = "lbl_DebugRelais_AI5_Status_lbl";
            this.lbl_DebugRelais_AI5_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI5_Status_lbl.TabIndex = 10;
            this.lbl_DebugRelais_AI5_Status_lbl.Text = "Ch5:";
            // 
            // lbl_DebugRelais_AI4_Status
            // 
            this.lbl_DebugRelais_AI4_Status.AutoSize = true;
            this.lbl_DebugRelais_AI4_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI4_Status.Location = new System.Drawing.Point(50, 76);
            this.lbl_DebugRelais_AI4_Status.Name = "lbl_DebugRelais_AI4_Status";
            this.lbl_DebugRelais_AI4_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI4_Status.TabIndex = 9;
            this.lbl_DebugRelais_AI4_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI4_Status_lbl
            // 
            this.lbl_DebugRelais_AI4_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI4_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI4_Status_lbl.Location = new System.Drawing.Point(10, 76);
            this.lbl_DebugRelais_AI4_Status_lbl.Name = "lbl_DebugRelais_AI4_Status_lbl";
            this.lbl_DebugRelais_AI4_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI4_Status_lbl.TabIndex = 8;
            this.lbl_DebugRelais_AI4_Status_lbl.Text = "Ch4:";
            // 
            // lbl_DebugRelais_AI3_Status
            // 
            this.lbl_DebugRelais_AI3_Status.AutoSize = true;
            this.lbl_DebugRelais_AI3_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI3_Status.Location = new System.Drawing.Point(50, 60);
            this.lbl_DebugRelais_AI3_Status.Name = "lbl_DebugRelais_AI3_Status";
            this.lbl_DebugRelais_AI3_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI3_Status.TabIndex = 7;
            this.lbl_DebugRelais_AI3_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI3_Status_lbl
            // 
            this.lbl_DebugRelais_AI3_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI3_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI3_Status_lbl.Location = new System.Drawing.Point(10, 60);
            this.lbl_DebugRelais_AI3_Status_lbl.Name = "lbl_DebugRelais_AI3_Status_lbl";
            this.lbl_DebugRelais_AI3_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI3_Status_lbl.TabIndex = 6;
            this.lbl_DebugRelais_AI3_Status_lbl.Text = "Ch3:";
            // 
            // lbl_DebugRelais_AI2_Status
            // 
            this.lbl_DebugRelais_AI2_Status.AutoSize = true;
            this.lbl_DebugRelais_AI2_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI2_Status.Location = new System.Drawing.Point(50, 44);
            this.lbl_DebugRelais_AI2_Status.Name = "lbl_DebugRelais_AI2_Status";
            this.lbl_DebugRelais_AI2_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI2_Status.TabIndex = 5;
            this.lbl_DebugRelais_AI2_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI2_Status_lbl
            // 
            this.lbl_DebugRelais_AI2_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI2_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI2_Status_lbl.Location = new System.Drawing.Point(10, 44);
            this.lbl_DebugRelais_AI2_Status_lbl.Name = "lbl_DebugRelais_AI2_Status_lbl";
            this.lbl_DebugRelais_AI2_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI2_Status_lbl.TabIndex = 4;
            this.lbl_DebugRelais_AI2_Status_lbl.Text = "Ch2:";
            // 
            // lbl_DebugRelais_AI1_Status
            // 
            this.lbl_DebugRelais_AI1_Status.AutoSize = true;
            this.lbl_DebugRelais_AI1_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI1_Status.Location = new System.Drawing.Point(50, 28);
            this.lbl_DebugRelais_AI1_Status.Name = "lbl_DebugRelais_AI1_Status";
            this.lbl_DebugRelais_AI1_Status.Size = new System.Drawing.Size(12, 16);
            this.lbl_DebugRelais_AI1_Status.TabIndex = 3;
            this.lbl_DebugRelais_AI1_Status.Text = ".";
            // 
            // lbl_DebugRelais_AI1_Status_lbl
            // 
            this.lbl_DebugRelais_AI1_Status_lbl.AutoSize = true;
            this.lbl_DebugRelais_AI1_Status_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugRelais_AI1_Status_lbl.Location = new System.Drawing.Point(10, 28);
            this.lbl_DebugRelais_AI1_Status_lbl.Name = "lbl_DebugRelais_AI1_Status_lbl";
            this.lbl_DebugRelais_AI1_Status_lbl.Size = new System.Drawing.Size(38, 16);
            this.lbl_DebugRelais_AI1_Status_lbl.TabIndex = 2;
            this.lbl_DebugRelais_AI1_Status_lbl.Text = "Ch1:";
            // 
            // DebugRelais_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 648);
            this.Controls.Add(this.gb_DebugRelaisAIStatus);
            this.Controls.Add(this.gb_DebugDIDO2);
            this.Controls.Add(this.gb_DebugDIDO1);
            this.Controls.Add(this.gb_DebugDIAI);
            this.Controls.Add(this.gb_DebugRelaisAOSPTermVal);
            this.Controls.Add(this.lbl_DebugRelaisReadTimer_lbl);
            this.Controls.Add(this.gb_DebugRelaisAIVal);
            this.Controls.Add(this.gb_DebugRelaisDOSPTermVal);
            this.Controls.Add(this.lbl_DebugRelaisReadTime_lbl);
            this.Controls.Add(this.tb_DebugRelaisReadTime);
            this.Controls.Add(this.gb_DebugRelaisDO2);
            this.Controls.Add(this.gb_DebugRelaisDO1);
            this.Controls.Add(this.pnl_DebugRelaisReadStatus);
            this.Controls.Add(this.gb_DebugRelaisAI);
            this.Controls.Add(this.btn_DebugRelaisReadStop);
            this.Controls.Add(this.btn_DebugRelaisReadStart);
            this.Controls.Add(this.btn_DebugRelaisQuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebugRelais_Frm";
            this.Text = "Status";
            this.Activated += new System.EventHandler(this.DebugRelais_Frm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DebugRelais_Frm_FormClosing);
            this.Load += new System.EventHandler(this.DebugRelais_Frm_Load);
            this.gb_DebugRelaisAI.ResumeLayout(false);
            this.gb_DebugRelaisAI.PerformLayout();
            this.gb_DebugRelaisDO1.ResumeLayout(false);
            this.gb_DebugRelaisDO1.PerformLayout();
            this.gb_DebugRelaisDO2.ResumeLayout(false);
            this.gb_DebugRelaisDO2.PerformLayout();
            this.gb_DebugRelaisDOSPTermVal.ResumeLayout(false);
            this.gb_DebugRelaisDOSPTermVal.PerformLayout();
            this.gb_DebugRelaisAIVal.ResumeLayout(false);
            this.gb_DebugRelaisAIVal.PerformLayout();
            this.gb_DebugRelaisAOSPTermVal.ResumeLayout(false);
            this.gb_DebugRelaisAOSPTermVal.PerformLayout();
            this.gb_DebugDIDO2.ResumeLayout(false);
            this.gb_DebugDIDO2.PerformLayout();
            this.gb_DebugDIDO1.ResumeLayout(false);
            this.gb_DebugDIDO1.PerformLayout();
            this.gb_DebugDIAI.ResumeLayout(false);
            this.gb_DebugDIAI.PerformLayout();
            this.gb_DebugRelaisAIStatus.ResumeLayout(false);
            this.gb_DebugRelaisAIStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
