namespace SYMETEC
{
    partial class CalibADC_Frm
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
            this.pnl_CalibADCNullEnd = new System.Windows.Forms.Panel();
            this.pnl_CalibADCActive_NullEnd = new System.Windows.Forms.Panel();
            this.lbl_CalibADCEndValMe = new System.Windows.Forms.Label();
            this.tb_CalibADCEndVal = new System.Windows.Forms.TextBox();
            this.lbl_CalibADCEndSaveStatus = new System.Windows.Forms.Label();
            this.lbl_CalibADCEnd = new System.Windows.Forms.Label();
            this.btn_CalibADCEnd = new System.Windows.Forms.Button();
            this.lbl_CalibADCNullSaveStatus = new System.Windows.Forms.Label();
            this.lbl_CalibADCNull = new System.Windows.Forms.Label();
            this.btn_CalibADCNull = new System.Windows.Forms.Button();
            this.lbl_CalibADCStart = new System.Windows.Forms.Label();
            this.btn_CalibADCStart = new System.Windows.Forms.Button();
            this.btn_CalibADCSaveQuit = new System.Windows.Forms.Button();
            this.btn_CalibADCCancel = new System.Windows.Forms.Button();
            this.pnl_CalibADCDefault = new System.Windows.Forms.Panel();
            this.pnl_CalibADCActive_SetDefault_ = new System.Windows.Forms.Panel();
            this.lbl_CalibADCSetDefaultSaveStatus = new System.Windows.Forms.Label();
            this.btn_CalibADCSetDefault = new System.Windows.Forms.Button();
            this.lbl_CalibADCSetDefault = new System.Windows.Forms.Label();
            this.pnl_ASTCalibADCReadScal = new System.Windows.Forms.Panel();
            this.lbl_ASTCalibADC_FV2_Val = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_FV1_Val = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_FV2 = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_FV1 = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_ADU2_Val = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_ADU1_Val = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_ADU2 = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADC_ADU1 = new System.Windows.Forms.Label();
            this.lbl_ASTCalibADCRead = new System.Windows.Forms.Label();
            this.btn_ASTCAlibADCRead = new System.Windows.Forms.Button();
            this.lbl_CalibADC_Wait = new System.Windows.Forms.Label();
            this.pnl_AST32ADC = new System.Windows.Forms.Panel();
            this.lbl_AST32ADC_Val = new System.Windows.Forms.Label();
            this.lbl_AST32ADC = new System.Windows.Forms.Label();
            this.timerADCVal = new System.Windows.Forms.Timer(this.components);
            this.btn_CalibADCQuit = new System.Windows.Forms.Button();
            this.lbl_CalibADC_ChnStatus = new System.Windows.Forms.Label();
            this.nupdn_CalibADC_NodeChn = new System.Windows.Forms.NumericUpDown();
            this.lbl_CalibADC_NodeChn = new System.Windows.Forms.Label();
            this.pnl_CalibADC_Enable = new System.Windows.Forms.Panel();
            this.pnl_CalibADCNullEnd.SuspendLayout();
            this.pnl_CalibADCActive_NullEnd.SuspendLayout();
            this.pnl_CalibADCDefault.SuspendLayout();
            this.pnl_CalibADCActive_SetDefault_.SuspendLayout();
            this.pnl_ASTCalibADCReadScal.SuspendLayout();
            this.pnl_AST32ADC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_CalibADC_NodeChn)).BeginInit();
            this.pnl_CalibADC_Enable.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_CalibADCNullEnd
            // 
            this.pnl_CalibADCNullEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibADCNullEnd.Controls.Add(this.pnl_CalibADCActive_NullEnd);
            this.pnl_CalibADCNullEnd.Controls.Add(this.lbl_CalibADCStart);
            this.pnl_CalibADCNullEnd.Controls.Add(this.btn_CalibADCStart);
            this.pnl_CalibADCNullEnd.Location = new System.Drawing.Point(12, 9);
            this.pnl_CalibADCNullEnd.Name = "pnl_CalibADCNullEnd";
            this.pnl_CalibADCNullEnd.Size = new System.Drawing.Size(333, 180);
            this.pnl_CalibADCNullEnd.TabIndex = 0;
            // 
            // pnl_CalibADCActive_NullEnd
            // 
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.lbl_CalibADCEndValMe);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.tb_CalibADCEndVal);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.lbl_CalibADCEndSaveStatus);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.lbl_CalibADCEnd);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.btn_CalibADCEnd);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.lbl_CalibADCNullSaveStatus);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.lbl_CalibADCNull);
            this.pnl_CalibADCActive_NullEnd.Controls.Add(this.btn_CalibADCNull);
            this.pnl_CalibADCActive_NullEnd.Enabled = false;
            this.pnl_CalibADCActive_NullEnd.Location = new System.Drawing.Point(3, 50);
            this.pnl_CalibADCActive_NullEnd.Name = "pnl_CalibADCActive_NullEnd";
            this.pnl_CalibADCActive_NullEnd.Size = new System.Drawing.Size(313, 125);
            this.pnl_CalibADCActive_NullEnd.TabIndex = 10;
            // 
            // lbl_CalibADCEndValMe
            // 
            this.lbl_CalibADCEndValMe.AutoSize = true;
            this.lbl_CalibADCEndValMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibADCEndValMe.Location = new System.Drawing.Point(225, 68);
            this.lbl_CalibADCEndValMe.Name = "lbl_CalibADCEndValMe";
            this.lbl_CalibADCEndValMe.Size = new System.Drawing.Size(14, 12);
            this.lbl_CalibADCEndValMe.TabIndex = 9;
            this.lbl_CalibADCEndValMe.Text = "[.]";
            // 
            // tb_CalibADCEndVal
            // 
            this.tb_CalibADCEndVal.Location = new System.Drawing.Point(144, 64);
            this.tb_CalibADCEndVal.Name = "tb_CalibADCEndVal";
            this.tb_CalibADCEndVal.Size = new System.Drawing.Size(75, 20);
            this.tb_CalibADCEndVal.TabIndex = 8;
            this.tb_CalibADCEndVal.Text = "2,0";
            // 
            // lbl_CalibADCEndSaveStatus
            // 
            this.lbl_CalibADCEndSaveStatus.AutoSize = true;
            this.lbl_CalibADCEndSaveStatus.Location = new System.Drawing.Point(224, 95);
            this.lbl_CalibADCEndSaveStatus.Name = "lbl_CalibADCEndSaveStatus";
            this.lbl_CalibADCEndSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibADCEndSaveStatus.TabIndex = 7;
            this.lbl_CalibADCEndSaveStatus.Text = ".";
            // 
            // lbl_CalibADCEnd
            // 
            this.lbl_CalibADCEnd.AutoSize = true;
            this.lbl_CalibADCEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibADCEnd.Location = new System.Drawing.Point(12, 65);
            this.lbl_CalibADCEnd.Name = "lbl_CalibADCEnd";
            this.lbl_CalibADCEnd.Size = new System.Drawing.Size(92, 16);
            this.lbl_CalibADCEnd.TabIndex = 6;
            this.lbl_CalibADCEnd.Text = "Kalibr. - End";
            // 
            // btn_CalibADCEnd
            // 
            this.btn_CalibADCEnd.Location = new System.Drawing.Point(143, 90);
            this.btn_CalibADCEnd.Name = "btn_CalibADCEnd";
            this.btn_CalibADCEnd.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibADCEnd.TabIndex = 5;
            this.btn_CalibADCEnd.Text = "OK";
            this.btn_CalibADCEnd.UseVisualStyleBackColor = true;
            this.btn_CalibADCEnd.Click += new System.EventHandler(this.btn_CalibADCEnd_Click);
            // 
            // lbl_CalibADCNullSaveStatus
            // 
            this.lbl_CalibADCNullSaveStatus.AutoSize = true;
            this.lbl_CalibADCNullSaveStatus.Location = new System.Drawing.Point(224, 17);
            this.lbl_CalibADCNullSaveStatus.Name = "lbl_CalibADCNullSaveStatus";
            this.lbl_CalibADCNullSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibADCNullSaveStatus.TabIndex = 4;
            this.lbl_CalibADCNullSaveStatus.Text = ".";
            // 
            // lbl_CalibADCNull
            // 
            this.lbl_CalibADCNull.AutoSize = true;
            this.lbl_CalibADCNull.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibADCNull.Location = new System.Drawing.Point(12, 15);
            this.lbl_CalibADCNull.Name = "lbl_CalibADCNull";
            this.lbl_CalibADCNull.Size = new System.Drawing.Size(92, 16);
            this.lbl_CalibADCNull.TabIndex = 3;
            this.lbl_CalibADCNull.Text = "Kalibr. - Null";
            // 
            // btn_CalibADCNull
            // 
            this.btn_CalibADCNull.Location = new System.Drawing.Point(143, 12);
            this.btn_CalibADCNull.Name = "btn_CalibADCNull";
            this.btn_CalibADCNull.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibADCNull.TabIndex = 2;
            this.btn_CalibADCNull.Text = "OK";
            this.btn_CalibADCNull.UseVisualStyleBackColor = true;
            this.btn_CalibADCNull.Click += new System.EventHandler(this.btn_CalibADCNull_Click);
            // 
            // lbl_CalibADCStart
            // 
            this.lbl_CalibADCStart.AutoSize = true;
            this.lbl_CalibADCStart.Location = new System.Drawing.Point(143, 17);
            this.lbl_CalibADCStart.Name = "lbl_CalibADCStart";
            this.lbl_CalibADCStart.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibADCStart.TabIndex = 1;
            this.lbl_CalibADCStart.Text = ".";
            // 
            // btn_CalibADCStart
            // 
            this.btn_CalibADCStart.Location = new System.Drawing.Point(18, 12);
            this.btn_CalibADCStart.Name = "btn_CalibADCStart";
            this.btn_CalibADCStart.Size = new System.Drawing.Size(95, 23);
            this.btn_CalibADCStart.TabIndex = 0;
            this.btn_CalibADCStart.Text = "Set AST-Mode";
            this.btn_CalibADCStart.UseVisualStyleBackColor = true;
            this.btn_CalibADCStart.Click += new System.EventHandler(this.btn_CalibADCStart_Click);
            // 
            // btn_CalibADCSaveQuit
            // 
            this.btn_CalibADCSaveQuit.Location = new System.Drawing.Point(199, 420);
            this.btn_CalibADCSaveQuit.Name = "btn_CalibADCSaveQuit";
            this.btn_CalibADCSaveQuit.Size = new System.Drawing.Size(146, 23);
            this.btn_CalibADCSaveQuit.TabIndex = 1;
            this.btn_CalibADCSaveQuit.Text = "Speichern und Beenden";
            this.btn_CalibADCSaveQuit.UseVisualStyleBackColor = true;
            this.btn_CalibADCSaveQuit.Click += new System.EventHandler(this.btn_CalibADCSaveQuit_Click);
            // 
            // btn_CalibADCCancel
            // 
            this.btn_CalibADCCancel.Location = new System.Drawing.Point(100, 420);
            this.btn_CalibADCCancel.Name = "btn_CalibADCCancel";
            this.btn_CalibADCCancel.Size = new System.Drawing.Size(93, 23);
            this.btn_CalibADCCancel.TabIndex = 2;
            this.btn_CalibADCCancel.Text = "Abbrechen";
            this.btn_CalibADCCancel.UseVisualStyleBackColor = true;
            this.btn_CalibADCCancel.Click += new System.EventHandler(this.btn_CalibADCCancel_Click);
            // 
            // pnl_CalibADCDefault
            // 
            this.pnl_CalibADCDefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibADCDefault.Controls.Add(this.pnl_CalibADCActive_SetDefault_);
            this.pnl_CalibADCDefault.Location = new System.Drawing.Point(12, 328);
            this.pnl_CalibADCDefault.Name = "pnl_CalibADCDefault";
            this.pnl_CalibADCDefault.Size = new System.Drawing.Size(333, 55);
            this.pnl_CalibADCDefault.TabIndex = 3;
            this.pnl_CalibADCDefault.Visible = false;
            // 
            // pnl_CalibADCActive_SetDefault_
            // 
            this.pnl_CalibADCActive_SetDefault_.Controls.Add(this.lbl_CalibADCSetDefaultSaveStatus);
            this.pnl_CalibADCActive_SetDefault_.Controls.Add(this.btn_CalibADCSetDefault);
            this.pnl_CalibADCActive_SetDefault_.Controls.Add(this.lbl_CalibADCSetDefault);
            this.pnl_CalibADCActive_SetDefault_.Location = new System.Drawing.Point(3, 3);
            this.pnl_CalibADCActive_SetDefault_.Name = "pnl_CalibADCActive_SetDefault_";
            this.pnl_CalibADCActive_SetDefault_.Size = new System.Drawing.Size(312, 48);
            this.pnl_CalibADCActive_SetDefault_.TabIndex = 7;
            // 
            // lbl_CalibADCSetDefaultSaveStatus
            // 
            this.lbl_CalibADCSetDefaultSaveStatus.AutoSize = true;
            this.lbl_CalibADCSetDefaultSaveStatus.Location = new System.Drawing.Point(235, 14);
            this.lbl_CalibADCSetDefaultSaveStatus.Name = "lbl_CalibADCSetDefaultSaveStatus";
            this.lbl_CalibADCSetDefaultSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibADCSetDefaultSaveStatus.TabIndex = 6;
            this.lbl_CalibADCSetDefaultSaveStatus.Text = ".";
            // 
            // btn_CalibADCSetDefault
            // 
            this.btn_CalibADCSetDefault.Enabled = false;
            this.btn_CalibADCSetDefault.Location = new System.Drawing.Point(143, 9);
            this.btn_CalibADCSetDefault.Name = "btn_CalibADCSetDefault";
            this.btn_CalibADCSetDefault.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibADCSetDefault.TabIndex = 5;
            this.btn_CalibADCSetDefault.Text = "OK";
            this.btn_CalibADCSetDefault.UseVisualStyleBackColor = true;
            this.btn_CalibADCSetDefault.Click += new System.EventHandler(this.btn_CalibADCSetDefault_Click);
            // 
            // lbl_CalibADCSetDefault
            // 
            this.lbl_CalibADCSetDefault.AutoSize = true;
            this.lbl_CalibADCSetDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibADCSetDefault.Location = new System.Drawing.Point(12, 12);
            this.lbl_CalibADCSetDefault.Name = "lbl_CalibADCSetDefault";
            this.lbl_CalibADCSetDefault.Size = new System.Drawing.Size(114, 16);
            this.lbl_CalibADCSetDefault.TabIndex = 4;
            this.lbl_CalibADCSetDefault.Text = "Kalibr. - Default";
            // 
            // pnl_ASTCalibADCReadScal
            // 
            this.pnl_ASTCalibADCReadScal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_FV2_Val);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_FV1_Val);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_FV2);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_FV1);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_ADU2_Val);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_ADU1_Val);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_ADU2);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADC_ADU1);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.lbl_ASTCalibADCRead);
            this.pnl_ASTCalibADCReadScal.Controls.Add(this.btn_ASTCAlibADCRead);
            this.pnl_ASTCalibADCReadScal.Location = new System.Drawing.Point(12, 195);
            this.pnl_ASTCalibADCReadScal.Name = "pnl_ASTCalibADCReadScal";
            this.pnl_ASTCalibADCReadScal.Size = new System.Drawing.Size(333, 89);
            this.pnl_ASTCalibADCReadScal.TabIndex = 4;
            // 
            // lbl_ASTCalibADC_FV2_Val
            // 
            this.lbl_ASTCalibADC_FV2_Val.AutoSize = true;
            this.lbl_ASTCalibADC_FV2_Val.Location = new System.Drawing.Point(254, 63);
            this.lbl_ASTCalibADC_FV2_Val.Name = "lbl_ASTCalibADC_FV2_Val";
            this.lbl_ASTCalibADC_FV2_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ASTCalibADC_FV2_Val.TabIndex = 12;
            this.lbl_ASTCalibADC_FV2_Val.Text = ".";
            // 
            // lbl_ASTCalibADC_FV1_Val
            // 
            this.lbl_ASTCalibADC_FV1_Val.AutoSize = true;
            this.lbl_ASTCalibADC_FV1_Val.Location = new System.Drawing.Point(254, 41);
            this.lbl_ASTCalibADC_FV1_Val.Name = "lbl_ASTCalibADC_FV1_Val";
            this.lbl_ASTCalibADC_FV1_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ASTCalibADC_FV1_Val.TabIndex = 11;
            this.lbl_ASTCalibADC_FV1_Val.Text = ".";
            // 
            // lbl_ASTCalibADC_FV2
            // 
            this.lbl_ASTCalibADC_FV2.AutoSize = true;
            this.lbl_ASTCalibADC_FV2.Location = new System.Drawing.Point(174, 63);
            this.lbl_ASTCalibADC_FV2.Name = "lbl_ASTCalibADC_FV2";
            this.lbl_ASTCalibADC_FV2.Size = new System.Drawing.Size(79, 13);
            this.lbl_ASTCalibADC_FV2.TabIndex = 10;
            this.lbl_ASTCalibADC_FV2.Text = "AST-Kalib.FV2:";
            // 
            // lbl_ASTCalibADC_FV1
            // 
            this.lbl_ASTCalibADC_FV1.AutoSize = true;
            this.lbl_ASTCalibADC_FV1.Location = new System.Drawing.Point(174, 41);
            this.lbl_ASTCalibADC_FV1.Name = "lbl_ASTCalibADC_FV1";
            this.lbl_ASTCalibADC_FV1.Size = new System.Drawing.Size(79, 13);
            this.lbl_ASTCalibADC_FV1.TabIndex = 9;
            this.lbl_ASTCalibADC_FV1.Text = "AST-Kalib.FV1:";
            // 
            // lbl_ASTCalibADC_ADU2_Val
            // 
            this.lbl_ASTCalibADC_ADU2_Val.AutoSize = true;
            this.lbl_ASTCalibADC_ADU2_Val.Location = new System.Drawing.Point(105, 63);
            this.lbl_ASTCalibADC_ADU2_Val.Name = "lbl_ASTCalibADC_ADU2_Val";
            this.lbl_ASTCalibADC_ADU2_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ASTCalibADC_ADU2_Val.TabIndex = 8;
            this.lbl_ASTCalibADC_ADU2_Val.Text = ".";
            // 
            // lbl_ASTCalibADC_ADU1_Val
            // 
            this.lbl_ASTCalibADC_ADU1_Val.AutoSize = true;
            this.lbl_ASTCalibADC_ADU1_Val.Location = new System.Drawing.Point(105, 41);
            this.lbl_ASTCalibADC_ADU1_Val.Name = "lbl_ASTCalibADC_ADU1_Val";
            this.lbl_ASTCalibADC_ADU1_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ASTCalibADC_ADU1_Val.TabIndex = 7;
            this.lbl_ASTCalibADC_ADU1_Val.Text = ".";
            // 
            // lbl_ASTCalibADC_ADU2
            // 
            this.lbl_ASTCalibADC_ADU2.AutoSize = true;
            this.lbl_ASTCalibADC_ADU2.Location = new System.Drawing.Point(15, 63);
            this.lbl_ASTCalibADC_ADU2.Name = "lbl_ASTCalibADC_ADU2";
            this.lbl_ASTCalibADC_ADU2.Size = new System.Drawing.Size(89, 13);
            this.lbl_ASTCalibADC_ADU2.TabIndex = 6;
            this.lbl_ASTCalibADC_ADU2.Text = "AST-Kalib.ADU2:";
            // 
            // lbl_ASTCalibADC_ADU1
            // 
            this.lbl_ASTCalibADC_ADU1.AutoSize = true;
            this.lbl_ASTCalibADC_ADU1.Location = new System.Drawing.Point(15, 41);
            this.lbl_ASTCalibADC_ADU1.Name = "lbl_ASTCalibADC_ADU1";
            this.lbl_ASTCalibADC_ADU1.Size = new System.Drawing.Size(89, 13);
            this.lbl_ASTCalibADC_ADU1.TabIndex = 5;
            this.lbl_ASTCalibADC_ADU1.Text = "AST-Kalib.ADU1:";
            // 
            // lbl_ASTCalibADCRead
            // 
            this.lbl_ASTCalibADCRead.AutoSize = true;
            this.lbl_ASTCalibADCRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ASTCalibADCRead.Location = new System.Drawing.Point(15, 11);
            this.lbl_ASTCalibADCRead.Name = "lbl_ASTCalibADCRead";
            this.lbl_ASTCalibADCRead.Size = new System.Drawing.Size(105, 16);
            this.lbl_ASTCalibADCRead.TabIndex = 4;
            this.lbl_ASTCalibADCRead.Text = "Kalibrierdaten";
            // 
            // btn_ASTCAlibADCRead
            // 
            this.btn_ASTCAlibADCRead.Location = new System.Drawing.Point(147, 8);
            this.btn_ASTCAlibADCRead.Name = "btn_ASTCAlibADCRead";
            this.btn_ASTCAlibADCRead.Size = new System.Drawing.Size(74, 23);
            this.btn_ASTCAlibADCRead.TabIndex = 0;
            this.btn_ASTCAlibADCRead.Text = "Lesen";
            this.btn_ASTCAlibADCRead.UseVisualStyleBackColor = true;
            this.btn_ASTCAlibADCRead.Click += new System.EventHandler(this.btn_CalibADCRead_Click);
            // 
            // lbl_CalibADC_Wait
            // 
            this.lbl_CalibADC_Wait.AutoSize = true;
            this.lbl_CalibADC_Wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibADC_Wait.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CalibADC_Wait.Location = new System.Drawing.Point(196, 401);
            this.lbl_CalibADC_Wait.Name = "lbl_CalibADC_Wait";
            this.lbl_CalibADC_Wait.Size = new System.Drawing.Size(100, 16);
            this.lbl_CalibADC_Wait.TabIndex = 10;
            this.lbl_CalibADC_Wait.Text = "Bitte warten...";
            this.lbl_CalibADC_Wait.Visible = false;
            // 
            // pnl_AST32ADC
            // 
            this.pnl_AST32ADC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_AST32ADC.Controls.Add(this.lbl_AST32ADC_Val);
            this.pnl_AST32ADC.Controls.Add(this.lbl_AST32ADC);
            this.pnl_AST32ADC.Location = new System.Drawing.Point(12, 290);
            this.pnl_AST32ADC.Name = "pnl_AST32ADC";
            this.pnl_AST32ADC.Size = new System.Drawing.Size(333, 32);
            this.pnl_AST32ADC.TabIndex = 11;
            this.pnl_AST32ADC.Visible = false;
            // 
            // lbl_AST32ADC_Val
            // 
            this.lbl_AST32ADC_Val.AutoSize = true;
            this.lbl_AST32ADC_Val.Location = new System.Drawing.Point(105, 8);
            this.lbl_AST32ADC_Val.Name = "lbl_AST32ADC_Val";
            this.lbl_AST32ADC_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_AST32ADC_Val.TabIndex = 9;
            this.lbl_AST32ADC_Val.Text = ".";
            // 
            // lbl_AST32ADC
            // 
            this.lbl_AST32ADC.AutoSize = true;
            this.lbl_AST32ADC.Location = new System.Drawing.Point(15, 8);
            this.lbl_AST32ADC.Name = "lbl_AST32ADC";
            this.lbl_AST32ADC.Size = new System.Drawing.Size(88, 13);
            this.lbl_AST32ADC.TabIndex = 6;
            this.lbl_AST32ADC.Text = "AST-ADC (32bit):";
            // 
            // timerADCVal
            // 
            this.timerADCVal.Interval = 250;
            this.timerADCVal.Tick += new System.EventHandler(this.timerADCVal_Tick);
            // 
            // btn_CalibADCQuit
            // 
            this.btn_CalibADCQuit.Location = new System.Drawing.Point(252, 504);
            this.btn_CalibADCQuit.Name = "btn_CalibADCQuit";
            this.btn_CalibADCQuit.Size = new System.Drawing.Size(93, 23);
            this.btn_CalibADCQuit.TabIndex = 12;
            this.btn_CalibADCQuit.Text = "Beenden";
            this.btn_CalibADCQuit.UseVisualStyleBackColor = true;
            this.btn_CalibADCQuit.Click += new System.EventHandler(this.btn_CalibADCQuit_Click);
            // 
            // lbl_CalibADC_ChnStatus
            // 
            this.lbl_CalibADC_ChnStatus.AutoSize = true;
            this.lbl_CalibADC_ChnStatus.ForeColor = System.Drawing.Color.Red;
            this.lbl_CalibADC_ChnStatus.Location = new System.Drawing.Point(127, 19);
            this.lbl_CalibADC_ChnStatus.Name = "lbl_CalibADC_ChnStatus";
            this.lbl_CalibADC_ChnStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibADC_ChnStatus.TabIndex = 29;
            this.lbl_CalibADC_ChnStatus.Text = ".";
            this.lbl_CalibADC_ChnStatus.Visible = false;
            // 
            // nupdn_CalibADC_NodeChn
            // 
            this.nupdn_CalibADC_NodeChn.Location = new System.Drawing.Point(63, 17);
            this.nupdn_CalibADC_NodeChn.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupdn_CalibADC_NodeChn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupdn_CalibADC_NodeChn.Name = "nupdn_CalibADC_NodeChn";
            this.nupdn_CalibADC_NodeChn.Size = new System.Drawing.Size(58, 20);
            this.nupdn_CalibADC_NodeChn.TabIndex = 27;
            this.nupdn_CalibADC_NodeChn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupdn_CalibADC_NodeChn.ValueChanged += new System.EventHandler(this.nupdn_CalibADC_NodeChn_ValueChanged);
            // 
            // lbl_CalibADC_NodeChn
            // 
            this.lbl_CalibADC_NodeChn.AutoSize = true;
            this.lbl_CalibADC_NodeChn.Location = new System.Drawing.Point(13, 19);
            this.lbl_CalibADC_NodeChn.Name = "lbl_CalibADC_NodeChn";
            this.lbl_CalibADC_NodeChn.Size = new System.Drawing.Size(34, 13);
            this.lbl_CalibADC_NodeChn.TabIndex = 26;
            this.lbl_CalibADC_NodeChn.Text = "Kanal";
            // 
            // pnl_CalibADC_Enable
            // 
            this.pnl_CalibADC_Enable.Controls.Add(this.pnl_AST32ADC);
            this.pnl_CalibADC_Enable.Controls.Add(this.lbl_CalibADC_Wait);
            this.pnl_CalibADC_Enable.Controls.Add(this.pnl_ASTCalibADCReadScal);
            this.pnl_CalibADC_Enable.Controls.Add(this.pnl_CalibADCDefault);
            this.pnl_CalibADC_Enable.Controls.Add(this.btn_CalibADCCancel);
            this.pnl_CalibADC_Enable.Controls.Add(this.btn_CalibADCSaveQuit);
            this.pnl_CalibADC_Enable.Controls.Add(this.pnl_CalibADCNullEnd);
            this.pnl_CalibADC_Enable.Location = new System.Drawing.Point(0, 47);
            this.pnl_CalibADC_Enable.Name = "pnl_CalibADC_Enable";
            this.pnl_CalibADC_Enable.Size = new System.Drawing.Size(349, 451);
            this.pnl_CalibADC_Enable.TabIndex = 30;
            // 
            // CalibADC_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 539);
            this.Controls.Add(this.pnl_CalibADC_Enable);
            this.Controls.Add(this.lbl_CalibADC_ChnStatus);
            this.Controls.Add(this.nupdn_CalibADC_NodeChn);
            this.Controls.Add(this.lbl_CalibADC_NodeChn);
            this.Controls.Add(this.btn_CalibADCQuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibADC_Frm";
            this.Text = "ADC-Kalibrierung";
            this.Activated += new System.EventHandler(this.CalibADC_Frm_Activated);
            this.Load += new System.EventHandler(this.CalibADC_Frm_Load);
            this.pnl_CalibADCNullEnd.ResumeLayout(false);
            this.pnl_CalibADCNullEnd.PerformLayout();
            this.pnl_CalibADCActive_NullEnd.ResumeLayout(false);
            this.pnl_CalibADCActive_NullEnd.PerformLayout();
            this.pnl_CalibADCDefault.ResumeLayout(false);
            this.pnl_CalibADCActive_SetDefault_.ResumeLayout(false);
            this.pnl_CalibADCActive_SetDefault_.PerformLayout();
            this.pnl_ASTCalibADCReadScal.ResumeLayout(false);
            this.pnl_ASTCalibADCReadScal.PerformLayout();
            this.pnl_AST32ADC.ResumeLayout(false);
            this.pnl_AST32ADC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_CalibADC_NodeChn)).EndInit();
            this.pnl_CalibADC_Enable.ResumeLayout(false);
            this.pnl_CalibADC_Enable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnl_CalibADCNullEnd;
        private System.Windows.Forms.Button btn_CalibADCSaveQuit;
        private System.Windows.Forms.Button btn_CalibADCCancel;
        private System.Windows.Forms.Label lbl_CalibADCNull;
        private System.Windows.Forms.Button btn_CalibADCNull;
        private System.Windows.Forms.Label lbl_CalibADCStart;
        private System.Windows.Forms.Button btn_CalibADCStart;
        private System.Windows.Forms.Label lbl_CalibADCNullSaveStatus;
        private System.Windows.Forms.Label lbl_CalibADCEndSaveStatus;
        private System.Windows.Forms.Label lbl_CalibADCEnd;
        private System.Windows.Forms.Button btn_CalibADCEnd;
        private System.Windows.Forms.Label lbl_CalibADCEndValMe;
        private System.Windows.Forms.TextBox tb_CalibADCEndVal;
        private System.Windows.Forms.Panel pnl_CalibADCActive_NullEnd;
        private System.Windows.Forms.Panel pnl_CalibADCDefault;
        private System.Windows.Forms.Panel pnl_CalibADCActive_SetDefault_;
        private System.Windows.Forms.Label lbl_CalibADCSetDefaultSaveStatus;
        private System.Windows.Forms.Button btn_CalibADCSetDefault;
        private System.Windows.Forms.Label lbl_CalibADCSetDefault;
        private System.Windows.Forms.Panel pnl_ASTCalibADCReadScal;
        private System.Windows.Forms.Label lbl_ASTCalibADCRead;
        private System.Windows.Forms.Button btn_ASTCAlibADCRead;
        private System.Windows.Forms.Label lbl_ASTCalibADC_FV2_Val;
        private System.Windows.Forms.Label lbl_ASTCalibADC_FV1_Val;
        private System.Windows.Forms.Label lbl_ASTCalibADC_FV2;
        private System.Windows.Forms.Label lbl_ASTCalibADC_FV1;
        private System.Windows.Forms.Label lbl_ASTCalibADC_ADU2_Val;
        private System.Windows.Forms.Label lbl_ASTCalibADC_ADU1_Val;
        private System.Windows.Forms.Label lbl_ASTCalibADC_ADU2;
        private System.Windows.Forms.Label lbl_ASTCalibADC_ADU1;
        private System.Windows.Forms.Label lbl_CalibADC_Wait;
        private System.Windows.Forms.Panel pnl_AST32ADC;
        private System.Windows.Forms.Label lbl_AST32ADC;
        private System.Windows.Forms.Label lbl_AST32ADC_Val;
        private System.Windows.Forms.Timer timerADCVal;
        private System.Windows.Forms.Button btn_CalibADCQuit;
        private System.Windows.Forms.Label lbl_CalibADC_ChnStatus;
        private System.Windows.Forms.NumericUpDown nupdn_CalibADC_NodeChn;
        private System.Windows.Forms.Label lbl_CalibADC_NodeChn;
        private System.Windows.Forms.Panel pnl_CalibADC_Enable;
    }
}
