namespace SYMETEC
{
    partial class CalibDAC_Frm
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
            this.btn_CalibDACStart = new System.Windows.Forms.Button();
            this.btn_CalibDACCancel = new System.Windows.Forms.Button();
            this.btn_CalibDACSaveQuit = new System.Windows.Forms.Button();
            this.pnl_CalibDACNullEnd = new System.Windows.Forms.Panel();
            this.pnl_CalibDACActive_NullEnd = new System.Windows.Forms.Panel();
            this.lbl_CalibDACEndOutVal_Proz = new System.Windows.Forms.Label();
            this.lbl_CalibDACNullOutVal_Proz = new System.Windows.Forms.Label();
            this.tb_CalibDACEndOutVal = new System.Windows.Forms.TextBox();
            this.btn_CalibDACEndOut = new System.Windows.Forms.Button();
            this.tb_CalibDACNullOutVal = new System.Windows.Forms.TextBox();
            this.btn_CalibDACNullOut = new System.Windows.Forms.Button();
            this.lbl_CalibDACNullValMe = new System.Windows.Forms.Label();
            this.tb_CalibDACNullVal = new System.Windows.Forms.TextBox();
            this.lbl_CalibDACEndValMe = new System.Windows.Forms.Label();
            this.tb_CalibDACEndVal = new System.Windows.Forms.TextBox();
            this.lbl_CalibDACEndSaveStatus = new System.Windows.Forms.Label();
            this.lbl_CalibDACEnd = new System.Windows.Forms.Label();
            this.btn_CalibDACEnd = new System.Windows.Forms.Button();
            this.lbl_CalibDACNullSaveStatus = new System.Windows.Forms.Label();
            this.lbl_CalibDACNull = new System.Windows.Forms.Label();
            this.btn_CalibDACNull = new System.Windows.Forms.Button();
            this.lbl_CalibDACStart = new System.Windows.Forms.Label();
            this.pnl_CalibDACReadScal = new System.Windows.Forms.Panel();
            this.lbl_ScalDAC_PV2_Val = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_PV1_Val = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_PV2 = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_PV1 = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_FV2_Val = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_FV1_Val = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_FV2 = new System.Windows.Forms.Label();
            this.lbl_ScalDAC_FV1 = new System.Windows.Forms.Label();
            this.lbl_ScalDACRead = new System.Windows.Forms.Label();
            this.btn_ScalDACRead = new System.Windows.Forms.Button();
            this.pnl_CalibDACSimOut = new System.Windows.Forms.Panel();
            this.btn_CalibDACSimEnd = new System.Windows.Forms.Button();
            this.btn_CalibDACSimNull = new System.Windows.Forms.Button();
            this.lbl_CalibDAC_Wait = new System.Windows.Forms.Label();
            this.pnl_AST32DAC = new System.Windows.Forms.Panel();
            this.lbl_AST32DAC_Val = new System.Windows.Forms.Label();
            this.lbl_AST32DAC = new System.Windows.Forms.Label();
            this.timerDACVal = new System.Windows.Forms.Timer(this.components);
            this.btn_CalibDACQuit = new System.Windows.Forms.Button();
            this.pnl_CalibDAC_Enable = new System.Windows.Forms.Panel();
            this.lbl_CalibDAC_ChnStatus = new System.Windows.Forms.Label();
            this.nupdn_CalibDAC_NodeChn = new System.Windows.Forms.NumericUpDown();
            this.lbl_CalibDAC_NodeChn = new System.Windows.Forms.Label();
            this.pnl_CalibDACNullEnd.SuspendLayout();
            this.pnl_CalibDACActive_NullEnd.SuspendLayout();
            this.pnl_CalibDACReadScal.SuspendLayout();
            this.pnl_CalibDACSimOut.SuspendLayout();
            this.pnl_AST32DAC.SuspendLayout();
            this.pnl_CalibDAC_Enable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_CalibDAC_NodeChn)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_CalibDACStart
            // 
            this.btn_CalibDACStart.Location = new System.Drawing.Point(18, 12);
            this.btn_CalibDACStart.Name = "btn_CalibDACStart";
            this.btn_CalibDACStart.Size = new System.Drawing.Size(95, 23);
            this.btn_CalibDACStart.TabIndex = 0;
            this.btn_CalibDACStart.Text = "Set AST-Mode";
            this.btn_CalibDACStart.UseVisualStyleBackColor = true;
            this.btn_CalibDACStart.Click += new System.EventHandler(this.btn_CalibDACStart_Click);
            // 
            // btn_CalibDACCancel
            // 
            this.btn_CalibDACCancel.Location = new System.Drawing.Point(97, 510);
            this.btn_CalibDACCancel.Name = "btn_CalibDACCancel";
            this.btn_CalibDACCancel.Size = new System.Drawing.Size(93, 23);
            this.btn_CalibDACCancel.TabIndex = 5;
            this.btn_CalibDACCancel.Text = "Abbrechen";
            this.btn_CalibDACCancel.UseVisualStyleBackColor = true;
            this.btn_CalibDACCancel.Click += new System.EventHandler(this.btn_CalibDACCancel_Click);
            // 
            // btn_CalibDACSaveQuit
            // 
            this.btn_CalibDACSaveQuit.Location = new System.Drawing.Point(196, 510);
            this.btn_CalibDACSaveQuit.Name = "btn_CalibDACSaveQuit";
            this.btn_CalibDACSaveQuit.Size = new System.Drawing.Size(146, 23);
            this.btn_CalibDACSaveQuit.TabIndex = 4;
            this.btn_CalibDACSaveQuit.Text = "Speichern und Beenden";
            this.btn_CalibDACSaveQuit.UseVisualStyleBackColor = true;
            this.btn_CalibDACSaveQuit.Click += new System.EventHandler(this.btn_CalibDACSaveQuit_Click);
            // 
            // pnl_CalibDACNullEnd
            // 
            this.pnl_CalibDACNullEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibDACNullEnd.Controls.Add(this.pnl_CalibDACActive_NullEnd);
            this.pnl_CalibDACNullEnd.Controls.Add(this.lbl_CalibDACStart);
            this.pnl_CalibDACNullEnd.Controls.Add(this.btn_CalibDACStart);
            this.pnl_CalibDACNullEnd.Location = new System.Drawing.Point(9, 0);
            this.pnl_CalibDACNullEnd.Name = "pnl_CalibDACNullEnd";
            this.pnl_CalibDACNullEnd.Size = new System.Drawing.Size(333, 283);
            this.pnl_CalibDACNullEnd.TabIndex = 3;
            // 
            // pnl_CalibDACActive_NullEnd
            // 
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACEndOutVal_Proz);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACNullOutVal_Proz);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.tb_CalibDACEndOutVal);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.btn_CalibDACEndOut);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.tb_CalibDACNullOutVal);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.btn_CalibDACNullOut);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACNullValMe);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.tb_CalibDACNullVal);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACEndValMe);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.tb_CalibDACEndVal);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACEndSaveStatus);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACEnd);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.btn_CalibDACEnd);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACNullSaveStatus);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.lbl_CalibDACNull);
            this.pnl_CalibDACActive_NullEnd.Controls.Add(this.btn_CalibDACNull);
            this.pnl_CalibDACActive_NullEnd.Enabled = false;
            this.pnl_CalibDACActive_NullEnd.Location = new System.Drawing.Point(8, 50);
            this.pnl_CalibDACActive_NullEnd.Name = "pnl_CalibDACActive_NullEnd";
            this.pnl_CalibDACActive_NullEnd.Size = new System.Drawing.Size(313, 223);
            this.pnl_CalibDACActive_NullEnd.TabIndex = 10;
            // 
            // lbl_CalibDACEndOutVal_Proz
            // 
            this.lbl_CalibDACEndOutVal_Proz.AutoSize = true;
            this.lbl_CalibDACEndOutVal_Proz.Location = new System.Drawing.Point(272, 135);
            this.lbl_CalibDACEndOutVal_Proz.Name = "lbl_CalibDACEndOutVal_Proz";
            this.lbl_CalibDACEndOutVal_Proz.Size = new System.Drawing.Size(15, 13);
            this.lbl_CalibDACEndOutVal_Proz.TabIndex = 17;
            this.lbl_CalibDACEndOutVal_Proz.Text = "%";
            // 
            // lbl_CalibDACNullOutVal_Proz
            // 
            this.lbl_CalibDACNullOutVal_Proz.AutoSize = true;
            this.lbl_CalibDACNullOutVal_Proz.Location = new System.Drawing.Point(272, 13);
            this.lbl_CalibDACNullOutVal_Proz.Name = "lbl_CalibDACNullOutVal_Proz";
            this.lbl_CalibDACNullOutVal_Proz.Size = new System.Drawing.Size(15, 13);
            this.lbl_CalibDACNullOutVal_Proz.TabIndex = 16;
            this.lbl_CalibDACNullOutVal_Proz.Text = "%";
            // 
            // tb_CalibDACEndOutVal
            // 
            this.tb_CalibDACEndOutVal.Location = new System.Drawing.Point(220, 132);
            this.tb_CalibDACEndOutVal.Name = "tb_CalibDACEndOutVal";
            this.tb_CalibDACEndOutVal.Size = new System.Drawing.Size(46, 20);
            this.tb_CalibDACEndOutVal.TabIndex = 15;
            this.tb_CalibDACEndOutVal.Text = "80";
            // 
            // btn_CalibDACEndOut
            // 
            this.btn_CalibDACEndOut.Location = new System.Drawing.Point(139, 130);
            this.btn_CalibDACEndOut.Name = "btn_CalibDACEndOut";
            this.btn_CalibDACEndOut.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibDACEndOut.TabIndex = 14;
            this.btn_CalibDACEndOut.Text = "OK";
            this.btn_CalibDACEndOut.UseVisualStyleBackColor = true;
            this.btn_CalibDACEndOut.Click += new System.EventHandler(this.btn_CalibDACEndOut_Click);
            // 
            // tb_CalibDACNullOutVal
            // 
            this.tb_CalibDACNullOutVal.Location = new System.Drawing.Point(220, 10);
            this.tb_CalibDACNullOutVal.Name = "tb_CalibDACNullOutVal";
            this.tb_CalibDACNullOutVal.Size = new System.Drawing.Size(46, 20);
            this.tb_CalibDACNullOutVal.TabIndex = 13;
            this.tb_CalibDACNullOutVal.Text = "10";
            // 
            // btn_CalibDACNullOut
            // 
            this.btn_CalibDACNullOut.Location = new System.Drawing.Point(139, 8);
            this.btn_CalibDACNullOut.Name = "btn_CalibDACNullOut";
            this.btn_CalibDACNullOut.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibDACNullOut.TabIndex = 12;
            this.btn_CalibDACNullOut.Text = "OK";
            this.btn_CalibDACNullOut.UseVisualStyleBackColor = true;
            this.btn_CalibDACNullOut.Click += new System.EventHandler(this.btn_CalibDACNullOut_Click);
            // 
            // lbl_CalibDACNullValMe
            // 
            this.lbl_CalibDACNullValMe.AutoSize = true;
            this.lbl_CalibDACNullValMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibDACNullValMe.Location = new System.Drawing.Point(8, 27);
            this.lbl_CalibDACNullValMe.Name = "lbl_CalibDACNullValMe";
            this.lbl_CalibDACNullValMe.Size = new System.Drawing.Size(21, 9);
            this.lbl_CalibDACNullValMe.TabIndex = 11;
            this.lbl_CalibDACNullValMe.Text = "[mA]";
            this.lbl_CalibDACNullValMe.Visible = false;
            // 
            // tb_CalibDACNullVal
            // 
            this.tb_CalibDACNullVal.Location = new System.Drawing.Point(139, 46);
            this.tb_CalibDACNullVal.Name = "tb_CalibDACNullVal";
            this.tb_CalibDACNullVal.Size = new System.Drawing.Size(75, 20);
            this.tb_CalibDACNullVal.TabIndex = 10;
            // 
            // lbl_CalibDACEndValMe
            // 
            this.lbl_CalibDACEndValMe.AutoSize = true;
            this.lbl_CalibDACEndValMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibDACEndValMe.Location = new System.Drawing.Point(8, 148);
            this.lbl_CalibDACEndValMe.Name = "lbl_CalibDACEndValMe";
            this.lbl_CalibDACEndValMe.Size = new System.Drawing.Size(21, 9);
            this.lbl_CalibDACEndValMe.TabIndex = 9;
            this.lbl_CalibDACEndValMe.Text = "[mA]";
            this.lbl_CalibDACEndValMe.Visible = false;
            // 
            // tb_CalibDACEndVal
            // 
            this.tb_CalibDACEndVal.Location = new System.Drawing.Point(139, 168);
            this.tb_CalibDACEndVal.Name = "tb_CalibDACEndVal";
            this.tb_CalibDACEndVal.Size = new System.Drawing.Size(75, 20);
            this.tb_CalibDACEndVal.TabIndex = 8;
            // 
            // lbl_CalibDACEndSaveStatus
            // 
            this.lbl_CalibDACEndSaveStatus.AutoSize = true;
            this.lbl_CalibDACEndSaveStatus.Location = new System.Drawing.Point(220, 199);
            this.lbl_CalibDACEndSaveStatus.Name = "lbl_CalibDACEndSaveStatus";
            this.lbl_CalibDACEndSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibDACEndSaveStatus.TabIndex = 7;
            this.lbl_CalibDACEndSaveStatus.Text = ".";
            // 
            // lbl_CalibDACEnd
            // 
            this.lbl_CalibDACEnd.AutoSize = true;
            this.lbl_CalibDACEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibDACEnd.Location = new System.Drawing.Point(7, 133);
            this.lbl_CalibDACEnd.Name = "lbl_CalibDACEnd";
            this.lbl_CalibDACEnd.Size = new System.Drawing.Size(92, 16);
            this.lbl_CalibDACEnd.TabIndex = 6;
            this.lbl_CalibDACEnd.Text = "Kalibr. - End";
            // 
            // btn_CalibDACEnd
            // 
            this.btn_CalibDACEnd.Enabled = false;
            this.btn_CalibDACEnd.Location = new System.Drawing.Point(139, 194);
            this.btn_CalibDACEnd.Name = "btn_CalibDACEnd";
            this.btn_CalibDACEnd.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibDACEnd.TabIndex = 5;
            this.btn_CalibDACEnd.Text = "OK";
            this.btn_CalibDACEnd.UseVisualStyleBackColor = true;
            this.btn_CalibDACEnd.Click += new System.EventHandler(this.btn_CalibDACEnd_Click);
            // 
            // lbl_CalibDACNullSaveStatus
            // 
            this.lbl_CalibDACNullSaveStatus.AutoSize = true;
            this.lbl_CalibDACNullSaveStatus.Location = new System.Drawing.Point(220, 77);
            this.lbl_CalibDACNullSaveStatus.Name = "lbl_CalibDACNullSaveStatus";
            this.lbl_CalibDACNullSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibDACNullSaveStatus.TabIndex = 4;
            this.lbl_CalibDACNullSaveStatus.Text = ".";
            // 
            // lbl_CalibDACNull
            // 
            this.lbl_CalibDACNull.AutoSize = true;
            this.lbl_CalibDACNull.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibDACNull.Location = new System.Drawing.Point(7, 11);
            this.lbl_CalibDACNull.Name = "lbl_CalibDACNull";
            this.lbl_CalibDACNull.Size = new System.Drawing.Size(92, 16);
            this.lbl_CalibDACNull.TabIndex = 3;
            this.lbl_CalibDACNull.Text = "Kalibr. - Null";
            // 
            // btn_CalibDACNull
            // 
            this.btn_CalibDACNull.Enabled = false;
            this.btn_CalibDACNull.Location = new System.Drawing.Point(139, 72);
            this.btn_CalibDACNull.Name = "btn_CalibDACNull";
            this.btn_CalibDACNull.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibDACNull.TabIndex = 2;
            this.btn_CalibDACNull.Text = "OK";
            this.btn_CalibDACNull.UseVisualStyleBackColor = true;
            this.btn_CalibDACNull.Click += new System.EventHandler(this.btn_CalibDACNull_Click);
            // 
            // lbl_CalibDACStart
            // 
            this.lbl_CalibDACStart.AutoSize = true;
            this.lbl_CalibDACStart.Location = new System.Drawing.Point(144, 17);
            this.lbl_CalibDACStart.Name = "lbl_CalibDACStart";
            this.lbl_CalibDACStart.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibDACStart.TabIndex = 1;
            this.lbl_CalibDACStart.Text = ".";
            // 
            // pnl_CalibDACReadScal
            // 
            this.pnl_CalibDACReadScal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_PV2_Val);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_PV1_Val);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_PV2);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_PV1);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_FV2_Val);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_FV1_Val);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_FV2);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDAC_FV1);
            this.pnl_CalibDACReadScal.Controls.Add(this.lbl_ScalDACRead);
            this.pnl_CalibDACReadScal.Controls.Add(this.btn_ScalDACRead);
            this.pnl_CalibDACReadScal.Location = new System.Drawing.Point(9, 289);
            this.pnl_CalibDACReadScal.Name = "pnl_CalibDACReadScal";
            this.pnl_CalibDACReadScal.Size = new System.Drawing.Size(333, 96);
            this.pnl_CalibDACReadScal.TabIndex = 8;
            this.pnl_CalibDACReadScal.Visible = false;
            // 
            // lbl_ScalDAC_PV2_Val
            // 
            this.lbl_ScalDAC_PV2_Val.AutoSize = true;
            this.lbl_ScalDAC_PV2_Val.Location = new System.Drawing.Point(95, 61);
            this.lbl_ScalDAC_PV2_Val.Name = "lbl_ScalDAC_PV2_Val";
            this.lbl_ScalDAC_PV2_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ScalDAC_PV2_Val.TabIndex = 22;
            this.lbl_ScalDAC_PV2_Val.Text = ".";
            // 
            // lbl_ScalDAC_PV1_Val
            // 
            this.lbl_ScalDAC_PV1_Val.AutoSize = true;
            this.lbl_ScalDAC_PV1_Val.Location = new System.Drawing.Point(95, 39);
            this.lbl_ScalDAC_PV1_Val.Name = "lbl_ScalDAC_PV1_Val";
            this.lbl_ScalDAC_PV1_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ScalDAC_PV1_Val.TabIndex = 21;
            this.lbl_ScalDAC_PV1_Val.Text = ".";
            // 
            // lbl_ScalDAC_PV2
            // 
            this.lbl_ScalDAC_PV2.AutoSize = true;
            this.lbl_ScalDAC_PV2.Location = new System.Drawing.Point(15, 61);
            this.lbl_ScalDAC_PV2.Name = "lbl_ScalDAC_PV2";
            this.lbl_ScalDAC_PV2.Size = new System.Drawing.Size(79, 13);
            this.lbl_ScalDAC_PV2.TabIndex = 20;
            this.lbl_ScalDAC_PV2.Text = "DAC-Skal.PV2:";
            // 
            // lbl_ScalDAC_PV1
            // 
            this.lbl_ScalDAC_PV1.AutoSize = true;
            this.lbl_ScalDAC_PV1.Location = new System.Drawing.Point(15, 39);
            this.lbl_ScalDAC_PV1.Name = "lbl_ScalDAC_PV1";
            this.lbl_ScalDAC_PV1.Size = new System.Drawing.Size(79, 13);
            this.lbl_ScalDAC_PV1.TabIndex = 19;
            this.lbl_ScalDAC_PV1.Text = "DAC-Skal.PV1:";
            // 
            // lbl_ScalDAC_FV2_Val
            // 
            this.lbl_ScalDAC_FV2_Val.AutoSize = true;
            this.lbl_ScalDAC_FV2_Val.Location = new System.Drawing.Point(244, 61);
            this.lbl_ScalDAC_FV2_Val.Name = "lbl_ScalDAC_FV2_Val";
            this.lbl_ScalDAC_FV2_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ScalDAC_FV2_Val.TabIndex = 18;
            this.lbl_ScalDAC_FV2_Val.Text = ".";
            // 
            // lbl_ScalDAC_FV1_Val
            // 
            this.lbl_ScalDAC_FV1_Val.AutoSize = true;
            this.lbl_ScalDAC_FV1_Val.Location = new System.Drawing.Point(244, 39);
            this.lbl_ScalDAC_FV1_Val.Name = "lbl_ScalDAC_FV1_Val";
            this.lbl_ScalDAC_FV1_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ScalDAC_FV1_Val.TabIndex = 17;
            this.lbl_ScalDAC_FV1_Val.Text = ".";
            // 
            // lbl_ScalDAC_FV2
            // 
            this.lbl_ScalDAC_FV2.AutoSize = true;
            this.lbl_ScalDAC_FV2.Location = new System.Drawing.Point(165, 61);
            this.lbl_ScalDAC_FV2.Name = "lbl_ScalDAC_FV2";
            this.lbl_ScalDAC_FV2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_ScalDAC_FV2.Size = new System.Drawing.Size(78, 13);
            this.lbl_ScalDAC_FV2.TabIndex = 16;
            this.lbl_ScalDAC_FV2.Text = "DAC-Skal.FV2:";
            // 
            // lbl_ScalDAC_FV1
            // 
            this.lbl_ScalDAC_FV1.AutoSize = true;
            this.lbl_ScalDAC_FV1.Location = new System.Drawing.Point(165, 39);
            this.lbl_ScalDAC_FV1.Name = "lbl_ScalDAC_FV1";
            this.lbl_ScalDAC_FV1.Size = new System.Drawing.Size(78, 13);
            this.lbl_ScalDAC_FV1.TabIndex = 15;
            this.lbl_ScalDAC_FV1.Text = "DAC-Skal.FV1:";
            // 
            // lbl_ScalDACRead
            // 
            this.lbl_ScalDACRead.AutoSize = true;
            this.lbl_ScalDACRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ScalDACRead.Location = new System.Drawing.Point(15, 11);
            this.lbl_ScalDACRead.Name = "lbl_ScalDACRead";
            this.lbl_ScalDACRead.Size = new System.Drawing.Size(129, 16);
            this.lbl_ScalDACRead.TabIndex = 14;
            this.lbl_ScalDACRead.Text = "Skalierungsdaten";
            // 
            // btn_ScalDACRead
            // 
            this.btn_ScalDACRead.Location = new System.Drawing.Point(156, 8);
            this.btn_ScalDACRead.Name = "btn_ScalDACRead";
            this.btn_ScalDACRead.Size = new System.Drawing.Size(74, 23);
            this.btn_ScalDACRead.TabIndex = 13;
            this.btn_ScalDACRead.Text = "Lesen";
            this.btn_ScalDACRead.UseVisualStyleBackColor = true;
            this.btn_ScalDACRead.Click += new System.EventHandler(this.btn_CalibDACRead_Click);
            // 
            // pnl_CalibDACSimOut
            // 
            this.pnl_CalibDACSimOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibDACSimOut.Controls.Add(this.btn_CalibDACSimEnd);
            this.pnl_CalibDACSimOut.Controls.Add(this.btn_CalibDACSimNull);
            this.pnl_CalibDACSimOut.Location = new System.Drawing.Point(9, 429);
            this.pnl_CalibDACSimOut.Name = "pnl_CalibDACSimOut";
            this.pnl_CalibDACSimOut.Size = new System.Drawing.Size(333, 42);
            this.pnl_CalibDACSimOut.TabIndex = 9;
            this.pnl_CalibDACSimOut.Visible = false;
            // 
            // btn_CalibDACSimEnd
            // 
            this.btn_CalibDACSimEnd.Enabled = false;
            this.btn_CalibDACSimEnd.Location = new System.Drawing.Point(156, 9);
            this.btn_CalibDACSimEnd.Name = "btn_CalibDACSimEnd";
            this.btn_CalibDACSimEnd.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibDACSimEnd.TabIndex = 1;
            this.btn_CalibDACSimEnd.Text = "Out - End";
            this.btn_CalibDACSimEnd.UseVisualStyleBackColor = true;
            this.btn_CalibDACSimEnd.Click += new System.EventHandler(this.btn_CalibDACSimEnd_Click);
            // 
            // btn_CalibDACSimNull
            // 
            this.btn_CalibDACSimNull.Enabled = false;
            this.btn_CalibDACSimNull.Location = new System.Drawing.Point(18, 9);
            this.btn_CalibDACSimNull.Name = "btn_CalibDACSimNull";
            this.btn_CalibDACSimNull.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibDACSimNull.TabIndex = 0;
            this.btn_CalibDACSimNull.Text = "Out - Null";
            this.btn_CalibDACSimNull.UseVisualStyleBackColor = true;
            this.btn_CalibDACSimNull.Click += new System.EventHandler(this.btn_CalibDACSimNull_Click);
            // 
            // lbl_CalibDAC_Wait
            // 
            this.lbl_CalibDAC_Wait.AutoSize = true;
            this.lbl_CalibDAC_Wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibDAC_Wait.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CalibDAC_Wait.Location = new System.Drawing.Point(193, 491);
            this.lbl_CalibDAC_Wait.Name = "lbl_CalibDAC_Wait";
            this.lbl_CalibDAC_Wait.Size = new System.Drawing.Size(100, 16);
            this.lbl_CalibDAC_Wait.TabIndex = 10;
            this.lbl_CalibDAC_Wait.Text = "Bitte warten...";
            this.lbl_CalibDAC_Wait.Visible = false;
            // 
            // pnl_AST32DAC
            // 
            this.pnl_AST32DAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_AST32DAC.Controls.Add(this.lbl_AST32DAC_Val);
            this.pnl_AST32DAC.Controls.Add(this.lbl_AST32DAC);
            this.pnl_AST32DAC.Location = new System.Drawing.Point(9, 391);
            this.pnl_AST32DAC.Name = "pnl_AST32DAC";
            this.pnl_AST32DAC.Size = new System.Drawing.Size(333, 32);
            this.pnl_AST32DAC.TabIndex = 12;
            this.pnl_AST32DAC.Visible = false;
            // 
            // lbl_AST32DAC_Val
            // 
            this.lbl_AST32DAC_Val.AutoSize = true;
            this.lbl_AST32DAC_Val.Location = new System.Drawing.Point(105, 8);
            this.lbl_AST32DAC_Val.Name = "lbl_AST32DAC_Val";
            this.lbl_AST32DAC_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_AST32DAC_Val.TabIndex = 9;
            this.lbl_AST32DAC_Val.Text = ".";
            // 
            // lbl_AST32DAC
            // 
            this.lbl_AST32DAC.AutoSize = true;
            this.lbl_AST32DAC.Location = new System.Drawing.Point(15, 8);
            this.lbl_AST32DAC.Name = "lbl_AST32DAC";
            this.lbl_AST32DAC.Size = new System.Drawing.Size(88, 13);
            this.lbl_AST32DAC.TabIndex = 6;
            this.lbl_AST32DAC.Text = "AST-DAC (32bit):";
            // 
            // timerDACVal
            // 
            this.timerDACVal.Interval = 250;
            this.timerDACVal.Tick += new System.EventHandler(this.timerDACVal_Tick);
            // 
            // btn_CalibDACQuit
            // 
            this.btn_CalibDACQuit.Location = new System.Drawing.Point(252, 590);
            this.btn_CalibDACQuit.Name = "btn_CalibDACQuit";
            this.btn_CalibDACQuit.Size = new System.Drawing.Size(93, 23);
            this.btn_CalibDACQuit.TabIndex = 13;
            this.btn_CalibDACQuit.Text = "Beenden";
            this.btn_CalibDACQuit.UseVisualStyleBackColor = true;
            this.btn_CalibDACQuit.Click += new System.EventHandler(this.btn_CalibDACQuit_Click);
            // 
            // pnl_CalibDAC_Enable
            // 
            this.pnl_CalibDAC_Enable.Controls.Add(this.pnl_AST32DAC);
            this.pnl_CalibDAC_Enable.Controls.Add(this.lbl_CalibDAC_Wait);
            this.pnl_CalibDAC_Enable.Controls.Add(this.pnl_CalibDACSimOut);
            this.pnl_CalibDAC_Enable.Controls.Add(this.pnl_CalibDACReadScal);
            this.pnl_CalibDAC_Enable.Controls.Add(this.btn_CalibDACCancel);
            this.pnl_CalibDAC_Enable.Controls.Add(this.btn_CalibDACSaveQuit);
            this.pnl_CalibDAC_Enable.Controls.Add(this.pnl_CalibDACNullEnd);
            this.pnl_CalibDAC_Enable.Location = new System.Drawing.Point(4, 48);
            this.pnl_CalibDAC_Enable.Name = "pnl_CalibDAC_Enable";
            this.pnl_CalibDAC_Enable.Size = new System.Drawing.Size(345, 538);
            this.pnl_CalibDAC_Enable.TabIndex = 14;
            // 
            // lbl_CalibDAC_ChnStatus
            // 
            this.lbl_CalibDAC_ChnStatus.AutoSize = true;
            this.lbl_CalibDAC_ChnStatus.ForeColor = System.Drawing.Color.Red;
            this.lbl_CalibDAC_ChnStatus.Location = new System.Drawing.Point(130, 19);
            this.lbl_CalibDAC_ChnStatus.Name = "lbl_CalibDAC_ChnStatus";
            this.lbl_CalibDAC_ChnStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibDAC_ChnStatus.TabIndex = 29;
            this.lbl_CalibDAC_ChnStatus.Text = ".";
            this.lbl_CalibDAC_ChnStatus.Visible = false;
            // 
            // nupdn_CalibDAC_NodeChn
            // 
            this.nupdn_CalibDAC_NodeChn.Location = new System.Drawing.Point(66, 17);
            this.nupdn_CalibDAC_NodeChn.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_CalibDAC_NodeChn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_CalibDAC_NodeChn.Name = "nupdn_CalibDAC_NodeChn";
            this.nupdn_CalibDAC_NodeChn.Size = new System.Drawing.Size(58, 20);
            this.nupdn_CalibDAC_NodeChn.TabIndex = 27;
            this.nupdn_CalibDAC_NodeChn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_CalibDAC_NodeChn.ValueChanged += new System.EventHandler(this.nupdn_CalibDAC_NodeChn_ValueChanged);
            // 
            // lbl_CalibDAC_NodeChn
            // 
            this.lbl_CalibDAC_NodeChn.AutoSize = true;
            this.lbl_CalibDAC_NodeChn.Location = new System.Drawing.Point(16, 19);
            this.lbl_CalibDAC_NodeChn.Name = "lbl_CalibDAC_NodeChn";
            this.lbl_CalibDAC_NodeChn.Size = new System.Drawing.Size(46, 13);
            this.lbl_CalibDAC_NodeChn.TabIndex = 26;
            this.lbl_CalibDAC_NodeChn.Text = "Channel";
            // 
            // CalibDAC_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 625);
            this.Controls.Add(this.lbl_CalibDAC_ChnStatus);
            this.Controls.Add(this.nupdn_CalibDAC_NodeChn);
            this.Controls.Add(this.lbl_CalibDAC_NodeChn);
            this.Controls.Add(this.pnl_CalibDAC_Enable);
            this.Controls.Add(this.btn_CalibDACQuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibDAC_Frm";
            this.Text = "DAC-Kalibrierung";
            this.Activated += new System.EventHandler(this.CalibDAC_Frm_Activated);
            this.Load += new System.EventHandler(this.CalibDAC_Frm_Load);
            this.pnl_CalibDACNullEnd.ResumeLayout(false);
            this.pnl_CalibDACNullEnd.PerformLayout();
            this.pnl_CalibDACActive_NullEnd.ResumeLayout(false);
            this.pnl_CalibDACActive_NullEnd.PerformLayout();
            this.pnl_CalibDACReadScal.ResumeLayout(false);
            this.pnl_CalibDACReadScal.PerformLayout();
            this.pnl_CalibDACSimOut.ResumeLayout(false);
            this.pnl_AST32DAC.ResumeLayout(false);
            this.pnl_AST32DAC.PerformLayout();
            this.pnl_CalibDAC_Enable.ResumeLayout(false);
            this.pnl_CalibDAC_Enable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_CalibDAC_NodeChn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_CalibDACStart;
        private System.Windows.Forms.Button btn_CalibDACCancel;
        private System.Windows.Forms.Button btn_CalibDACSaveQuit;
        private System.Windows.Forms.Panel pnl_CalibDACNullEnd;
        private System.Windows.Forms.Panel pnl_CalibDACActive_NullEnd;
        private System.Windows.Forms.Label lbl_CalibDACEndValMe;
        private System.Windows.Forms.TextBox tb_CalibDACEndVal;
        private System.Windows.Forms.Label lbl_CalibDACEndSaveStatus;
        private System.Windows.Forms.Label lbl_CalibDACEnd;
        private System.Windows.Forms.Button btn_CalibDACEnd;
        private System.Windows.Forms.Label lbl_CalibDACNullSaveStatus;
        private System.Windows.Forms.Label lbl_CalibDACNull;
        private System.Windows.Forms.Button btn_CalibDACNull;
        private System.Windows.Forms.Label lbl_CalibDACStart;
        private System.Windows.Forms.Label lbl_CalibDACNullValMe;
        private System.Windows.Forms.TextBox tb_CalibDACNullVal;
        private System.Windows.Forms.TextBox tb_CalibDACNullOutVal;
        private System.Windows.Forms.Button btn_CalibDACNullOut;
        private System.Windows.Forms.TextBox tb_CalibDACEndOutVal;
        private System.Windows.Forms.Button btn_CalibDACEndOut;
        private System.Windows.Forms.Panel pnl_CalibDACReadScal;
        private System.Windows.Forms.Label lbl_ScalDAC_PV2_Val;
        private System.Windows.Forms.Label lbl_ScalDAC_PV1_Val;
        private System.Windows.Forms.Label lbl_ScalDAC_PV2;
        private System.Windows.Forms.Label lbl_ScalDAC_PV1;
        private System.Windows.Forms.Label lbl_ScalDAC_FV2_Val;
        private System.Windows.Forms.Label lbl_ScalDAC_FV1_Val;
        private System.Windows.Forms.Label lbl_ScalDAC_FV2;
        private System.Windows.Forms.Label lbl_ScalDAC_FV1;
        private System.Windows.Forms.Label lbl_ScalDACRead;
        private System.Windows.Forms.Button btn_ScalDACRead;
        private System.Windows.Forms.Panel pnl_CalibDACSimOut;
        private System.Windows.Forms.Button btn_CalibDACSimEnd;
        private System.Windows.Forms.Button btn_CalibDACSimNull;
        private System.Windows.Forms.Label lbl_CalibDAC_Wait;
        private System.Windows.Forms.Panel pnl_AST32DAC;
        private System.Windows.Forms.Label lbl_AST32DAC_Val;
        private System.Windows.Forms.Label lbl_AST32DAC;
        private System.Windows.Forms.Timer timerDACVal;
        private System.Windows.Forms.Button btn_CalibDACQuit;
        private System.Windows.Forms.Label lbl_CalibDACEndOutVal_Proz;
        private System.Windows.Forms.Label lbl_CalibDACNullOutVal_Proz;
        private System.Windows.Forms.Panel pnl_CalibDAC_Enable;
        private System.Windows.Forms.Label lbl_CalibDAC_ChnStatus;
        private System.Windows.Forms.NumericUpDown nupdn_CalibDAC_NodeChn;
        private System.Windows.Forms.Label lbl_CalibDAC_NodeChn;
    }
}
