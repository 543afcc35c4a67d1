namespace SYMETEC
{
    partial class DebugCAN_Frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_DebugCanOpenQuit = new System.Windows.Forms.Button();
            this.lbl_DebugCanMsgRx = new System.Windows.Forms.Label();
            this.lv_DebugCanMsgRx = new System.Windows.Forms.ListView();
            this.clmID = new System.Windows.Forms.ColumnHeader();
            this.clmLen = new System.Windows.Forms.ColumnHeader();
            this.clmCnt = new System.Windows.Forms.ColumnHeader();
            this.clmRcvTime = new System.Windows.Forms.ColumnHeader();
            this.clmData = new System.Windows.Forms.ColumnHeader();
            this.clmNodeID = new System.Windows.Forms.ColumnHeader();
            this.timerDebugCanMsg = new System.Windows.Forms.Timer(this.components);
            this.btn_DebugCANRead = new System.Windows.Forms.Button();
            this.btn_DebugCANClear = new System.Windows.Forms.Button();
            this.lbl_DebugCanMsgTx = new System.Windows.Forms.Label();
            this.tb_DebugCanMsgTxID = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxLen = new System.Windows.Forms.TextBox();
            this.lbl_DebugCanMsgTxID = new System.Windows.Forms.Label();
            this.pnl_DebugCANMsgTx = new System.Windows.Forms.Panel();
            this.lbl_DebugCanMsgStatus = new System.Windows.Forms.Label();
            this.btn_DebugCanMsgSend = new System.Windows.Forms.Button();
            this.lbl_DebugCanMsgTxByte1_8 = new System.Windows.Forms.Label();
            this.tb_DebugCanMsgTxByte8 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte7 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte6 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte5 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte4 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte3 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte2 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanMsgTxByte1 = new System.Windows.Forms.TextBox();
            this.lbl_DebugCanMsgTxLen = new System.Windows.Forms.Label();
            this.pnl_DebugCANMsgRx = new System.Windows.Forms.Panel();
            this.cb_DebugCanMsgRxScroll = new System.Windows.Forms.CheckBox();
            this.pnl_DebugCANOpenMsgTx = new System.Windows.Forms.Panel();
            this.lbl_DebugCanOpenMsgErrCode = new System.Windows.Forms.Label();
            this.btn_DebugCanOpenSaveAppl = new System.Windows.Forms.Button();
            this.btn_DebugCanOpenSaveComm = new System.Windows.Forms.Button();
            this.pnl_DebugCanOpenMsgTxString = new System.Windows.Forms.Panel();
            this.tb_DebugCanOpenMsgTxString = new System.Windows.Forms.TextBox();
            this.pnl_DebugCanOpenMsgTxData = new System.Windows.Forms.Panel();
            this.lbl_DebugCanOpenMsgTxByte1_4 = new System.Windows.Forms.Label();
            this.tb_DebugCanOpenMsgTxByte4 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanOpenMsgTxByte3 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanOpenMsgTxByte2 = new System.Windows.Forms.TextBox();
            this.tb_DebugCanOpenMsgTxByte1 = new System.Windows.Forms.TextBox();
            this.pnl_DebugCanOpenMsgTxType = new System.Windows.Forms.Panel();
            this.rb_DebugCanOpenMsgTxString = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenMsgTxWr4 = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenMsgTxWr3 = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenMsgTxWr2 = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenMsgTxWr1 = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenMsgTxRd = new System.Windows.Forms.RadioButton();
            this.lbl_DebugCanOpenMsgTxNodeID = new System.Windows.Forms.Label();
            this.tb_DebugCanOpenMsgTxNodeID = new System.Windows.Forms.TextBox();
            this.lbl_DebugCanOpenMsgTxLenCS = new System.Windows.Forms.Label();
            this.btn_DebugCanOpenMsgSend = new System.Windows.Forms.Button();
            this.tb_DebugCanOpenMsgTxLenCS = new System.Windows.Forms.TextBox();
            this.lbl_DebugCanOpenMsgStatus = new System.Windows.Forms.Label();
            this.lbl_DebugCanOpenMsgTxSubIdx = new System.Windows.Forms.Label();
            this.lbl_DebugCanOpenMsgTxIdx = new System.Windows.Forms.Label();
            this.tb_DebugCanOpenMsgTxSubIdx = new System.Windows.Forms.TextBox();
            this.tb_DebugCanOpenMsgTxIdx = new System.Windows.Forms.TextBox();
            this.lbl_DebugCanOpenMsgTx = new System.Windows.Forms.Label();
            this.pnl_DebugCanOpenNodeID_Mode = new System.Windows.Forms.Panel();
            this.btn_DebugCanOpenNodeModeSend = new System.Windows.Forms.Button();
            this.pnl_DebugCanOpenNodeMode = new System.Windows.Forms.Panel();
            this.rb_DebugCanOpenNodeHBStop = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenNodeHBStart = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenNodeModeResetComm = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenNodeModePreop = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenNodeModeStop = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenNodeModeStart = new System.Windows.Forms.RadioButton();
            this.rb_DebugCanOpenNodeModeReset = new System.Windows.Forms.RadioButton();
            this.lbl_DebugCanOpenNodeMode = new System.Windows.Forms.Label();
            this.pnl_DebugCanOpenNodeID_Sync = new System.Windows.Forms.Panel();
            this.btn_DebugCanOpenNodeSyncSend = new System.Windows.Forms.Button();
            this.lbl_DebugCanOpenNodeSync = new System.Windows.Forms.Label();
            this.cb_DebugCanOpenNodeSyncSend = new System.Windows.Forms.CheckBox();
            this.tb_DebugCanOpenNodeSyncSend = new System.Windows.Forms.TextBox();
            this.lbl_DebugCanOpenNodeSyncSend = new System.Windows.Forms.Label();
            this.timerDebugCanSyncMsg = new System.Windows.Forms.Timer(this.components);
            this.pnl_DebugCANMsgTx.SuspendLayout();
            this.pnl_DebugCANMsgRx.SuspendLayout();
            this.pnl_DebugCANOpenMsgTx.SuspendLayout();
            this.pnl_DebugCanOpenMsgTxString.SuspendLayout();
            this.pnl_DebugCanOpenMsgTxData.SuspendLayout();
            this.pnl_DebugCanOpenMsgTxType.SuspendLayout();
            this.pnl_DebugCanOpenNodeID_Mode.SuspendLayout();
            this.pnl_DebugCanOpenNodeMode.SuspendLayout();
            this.pnl_DebugCanOpenNodeID_Sync.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DebugCanOpenQuit
            // 
            this.btn_DebugCanOpenQuit.Location = new System.Drawing.Point(729, 561);
            this.btn_DebugCanOpenQuit.Name = "btn_DebugCanOpenQuit";
            this.btn_DebugCanOpenQuit.Size = new System.Drawing.Size(108, 23);
            this.btn_DebugCanOpenQuit.TabIndex = 0;
            this.btn_DebugCanOpenQuit.Text = "Beenden";
            this.btn_DebugCanOpenQuit.UseVisualStyleBackColor = true;
            this.btn_DebugCanOpenQuit.Click += new System.EventHandler(this.buttonDebugQuit_Click);
            // 
            // lbl_DebugCanMsgRx
            // 
            this.lbl_DebugCanMsgRx.AutoSize = true;
            this.lbl_DebugCanMsgRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugCanMsgRx.Location = new System.Drawing.Point(3, 6);
            this.lbl_DebugCanMsgRx.Name = "lbl_DebugCanMsgRx";
            this.lbl_DebugCanMsgRx.Size = new System.Drawing.Size(132, 13);
            this.lbl_DebugCanMsgRx.TabIndex = 1;
            this.lbl_DebugCanMsgRx.Text = "CAN-Nachrichten - Rx";
            // 
            // lv_DebugCanMsgRx
            // 
            this.lv_DebugCanMsgRx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmID,
            this.clmLen,
            this.clmCnt,
            this.clmRcvTime,
            this.clmData,
            this.clmNodeID});
            this.lv_DebugCanMsgRx.HideSelection = false;
            this.lv_DebugCanMsgRx.Location = new System.Drawing.Point(6, 24);
            this.lv_DebugCanMsgRx.MultiSelect = false;
            this.lv_DebugCanMsgRx.Name = "lv_DebugCanMsgRx";
            this.lv_DebugCanMsgRx.Size = new System.Drawing.Size(521, 280);
            this.lv_DebugCanMsgRx.TabIndex = 2;
            this.lv_DebugCanMsgRx.UseCompatibleStateImageBehavior = false;
            this.lv_DebugCanMsgRx.View = System.Windows.Forms.View.Details;
            // 
            // clmID
            // 
            this.clmID.Text = "ID";
            this.clmID.Width = 80;
            // 
            // clmLen
            // 
            this.clmLen.Text = "Len";
            this.clmLen.Width = 40;
            // 
            // clmCnt
            // 
            this.clmCnt.Text = "Count";
            this.clmCnt.Width = 50;
            // 
            // clmRcvTime
            // 
            this.clmRcvTime.Text = "RcvTime";
            this.clmRcvTime.Width = 90;
            // 
            // clmData
            // 
            this.clmData.Text = "Data";
            this.clmData.Width = 175;
            // 
            // clmNodeID
            // 
            this.clmNodeID.Text = "NodeID";
            // 
            // timerDebugCanMsg
            // 
            this.timerDebugCanMsg.Interval = 5;
            this.timerDebugCanMsg.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_DebugCANRead
            // 
            this.btn_DebugCANRead.Location = new System.Drawing.Point(6, 310);
            this.btn_DebugCANRead.Name = "btn_DebugCANRead";
            this.btn_DebugCANRead.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugCANRead.TabIndex = 3;
            this.btn_DebugCANRead.Text = "Start - Lesen";
            this.btn_DebugCANRead.UseVisualStyleBackColor = true;
            this.btn_DebugCANRead.Visible = false;
            this.btn_DebugCANRead.Click += new System.EventHandler(this.btnDebugCANRead_Click);
            // 
            // btn_DebugCANClear
            // 
            this.btn_DebugCANClear.Location = new System.Drawing.Point(425, 310);
            this.btn_DebugCANClear.Name = "btn_DebugCANClear";
            this.btn_DebugCANClear.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugCANClear.TabIndex = 4;
            this.btn_DebugCANClear.Text = "Einträge Löschen";
            this.btn_DebugCANClear.UseVisualStyleBackColor = true;
            this.btn_DebugCANClear.Click += new System.EventHandler(this.btnDebugCANClear_Click);
            // 
            // lbl_DebugCanMsgTx
            // 
            this.lbl_DebugCanMsgTx.AutoSize = true;
            this.lbl_DebugCanMsgTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugCanMsgTx.Location = new System.Drawing.Point(3, 6);
            this.lbl_DebugCanMsgTx.Name = "lbl_DebugCanMsgTx";
            this.lbl_DebugCanMsgTx.Size = new System.Drawing.Size(131, 13);
            this.lbl_DebugCanMsgTx.TabIndex = 5;
            this.lbl_DebugCanMsgTx.Text = "CAN-Nachrichten - Tx";
            // 
            // tb_DebugCanMsgTxID
            // 
            this.tb_DebugCanMsgTxID.Location = new System.Drawing.Point(6, 47);
            this.tb_DebugCanMsgTxID.MaxLength = 3;
            this.tb_DebugCanMsgTxID.Name = "tb_DebugCanMsgTxID";
            this.tb_DebugCanMsgTxID.Size = new System.Drawing.Size(45, 20);
            this.tb_DebugCanMsgTxID.TabIndex = 6;
            // 
            // tb_DebugCanMsgTxLen
            // 
            this.tb_DebugCanMsgTxLen.Location = new System.Drawing.Point(76, 47);
            this.tb_DebugCanMsgTxLen.MaxLength = 1;
            this.tb_DebugCanMsgTxLen.Name = "tb_DebugCanMsgTxLen";
            this.tb_DebugCanMsgTxLen.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxLen.TabIndex = 7;
            // 
            // lbl_DebugCanMsgTxID
            // 
            this.lbl_DebugCanMsgTxID.AutoSize = true;
            this.lbl_DebugCanMsgTxID.Location = new System.Drawing.Point(3, 31);
            this.lbl_DebugCanMsgTxID.Name = "lbl_DebugCanMsgTxID";
            this.lbl_DebugCanMsgTxID.Size = new System.Drawing.Size(43, 13);
            this.lbl_DebugCanMsgTxID.TabIndex = 8;
            this.lbl_DebugCanMsgTxID.Text = "CAN-ID";
            // 
            // pnl_DebugCANMsgTx
            // 
            this.pnl_DebugCANMsgTx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugCANMsgTx.Controls.Add(this.lbl_DebugCanMsgStatus);
            this.pnl_DebugCANMsgTx.Controls.Add(this.btn_DebugCanMsgSend);
            this.pnl_DebugCANMsgTx.Controls.Add(this.lbl_DebugCanMsgTxByte1_8);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte8);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte7);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte6);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte5);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte4);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte3);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte2);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxByte1);
            this.pnl_DebugCANMsgTx.Controls.Add(this.lbl_DebugCanMsgTxLen);
            this.pnl_DebugCANMsgTx.Controls.Add(this.lbl_DebugCanMsgTx);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxID);
            this.pnl_DebugCANMsgTx.Controls.Add(this.tb_DebugCanMsgTxLen);
            this.pnl_DebugCANMsgTx.Controls.Add(this.lbl_DebugCanMsgTxID);
            this.pnl_DebugCANMsgTx.Location = new System.Drawing.Point(554, 12);
            this.pnl_DebugCANMsgTx.Name = "pnl_DebugCANMsgTx";
            this.pnl_DebugCANMsgTx.Size = new System.Drawing.Size(287, 152);
            this.pnl_DebugCANMsgTx.TabIndex = 9;
            // 
            // lbl_DebugCanMsgStatus
            // 
            this.lbl_DebugCanMsgStatus.AutoSize = true;
            this.lbl_DebugCanMsgStatus.Location = new System.Drawing.Point(82, 117);
            this.lbl_DebugCanMsgStatus.Name = "lbl_DebugCanMsgStatus";
            this.lbl_DebugCanMsgStatus.Size = new System.Drawing.Size(46, 13);
            this.lbl_DebugCanMsgStatus.TabIndex = 20;
            this.lbl_DebugCanMsgStatus.Text = "Status: -";
            // 
            // btn_DebugCanMsgSend
            // 
            this.btn_DebugCanMsgSend.Location = new System.Drawing.Point(8, 112);
            this.btn_DebugCanMsgSend.Name = "btn_DebugCanMsgSend";
            this.btn_DebugCanMsgSend.Size = new System.Drawing.Size(68, 23);
            this.btn_DebugCanMsgSend.TabIndex = 19;
            this.btn_DebugCanMsgSend.Text = "Senden";
            this.btn_DebugCanMsgSend.UseVisualStyleBackColor = true;
            this.btn_DebugCanMsgSend.Click += new System.EventHandler(this.btn_DebugCANMsgSend_Click);
            // 
            // lbl_DebugCanMsgTxByte1_8
            // 
            this.lbl_DebugCanMsgTxByte1_8.AutoSize = true;
            this.lbl_DebugCanMsgTxByte1_8.Location = new System.Drawing.Point(5, 70);
            this.lbl_DebugCanMsgTxByte1_8.Name = "lbl_DebugCanMsgTxByte1_8";
            this.lbl_DebugCanMsgTxByte1_8.Size = new System.Drawing.Size(49, 13);
            this.lbl_DebugCanMsgTxByte1_8.TabIndex = 18;
            this.lbl_DebugCanMsgTxByte1_8.Text = "Byte1...8";
            // 
            // tb_DebugCanMsgTxByte8
            // 
            this.tb_DebugCanMsgTxByte8.Location = new System.Drawing.Point(246, 86);
            this.tb_DebugCanMsgTxByte8.MaxLength = 2;
            this.tb_DebugCanMsgTxByte8.Name = "tb_DebugCanMsgTxByte8";
            this.tb_DebugCanMsgTxByte8.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte8.TabIndex = 17;
            // 
            // tb_DebugCanMsgTxByte7
            // 
            this.tb_DebugCanMsgTxByte7.Location = new System.Drawing.Point(212, 86);
            this.tb_DebugCanMsgTxByte7.MaxLength = 2;
            this.tb_DebugCanMsgTxByte7.Name = "tb_DebugCanMsgTxByte7";
            this.tb_DebugCanMsgTxByte7.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte7.TabIndex = 16;
            // 
            // tb_DebugCanMsgTxByte6
            // 
            this.tb_DebugCanMsgTxByte6.Location = new System.Drawing.Point(178, 86);
            this.tb_DebugCanMsgTxByte6.MaxLength = 2;
            this.tb_DebugCanMsgTxByte6.Name = "tb_DebugCanMsgTxByte6";
            this.tb_DebugCanMsgTxByte6.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte6.TabIndex = 15;
            // 
            // tb_DebugCanMsgTxByte5
            // 
            this.tb_DebugCanMsgTxByte5.Location = new System.Drawing.Point(144, 86);
            this.tb_DebugCanMsgTxByte5.MaxLength = 2;
            this.tb_DebugCanMsgTxByte5.Name = "tb_DebugCanMsgTxByte5";
            this.tb_DebugCanMsgTxByte5.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte5.TabIndex = 14;
            // 
            // tb_DebugCanMsgTxByte4
            // 
            this.tb_DebugCanMsgTxByte4.Location = new System.Drawing.Point(110, 86);
            this.tb_DebugCanMsgTxByte4.MaxLength = 2;
            this.tb_DebugCanMsgTxByte4.Name = "tb_DebugCanMsgTxByte4";
            this.tb_DebugCanMsgTxByte4.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte4.TabIndex = 13;
            // 
            // tb_DebugCanMsgTxByte3
            // 
            this.tb_DebugCanMsgTxByte3.Location = new System.Drawing.Point(76, 86);
            this.tb_DebugCanMsgTxByte3.MaxLength = 2;
            this.tb_DebugCanMsgTxByte3.Name = "tb_DebugCanMsgTxByte3";
            this.tb_DebugCanMsgTxByte3.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte3.TabIndex = 12;
            // 
            // tb_DebugCanMsgTxByte2
            // 
            this.tb_DebugCanMsgTxByte2.Location = new System.Drawing.Point(42, 86);
            this.tb_DebugCanMsgTxByte2.MaxLength = 2;
            this.tb_DebugCanMsgTxByte2.Name = "tb_DebugCanMsgTxByte2";
            this.tb_DebugCanMsgTxByte2.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte2.TabIndex = 11;
            // 
            // tb_DebugCanMsgTxByte1
            // 
            this.tb_DebugCanMsgTxByte1.Location = new System.Drawing.Point(8, 86);
            this.tb_DebugCanMsgTxByte1.MaxLength = 2;
            this.tb_DebugCanMsgTxByte1.Name = "tb_DebugCanMsgTxByte1";
            this.tb_DebugCanMsgTxByte1.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanMsgTxByte1.TabIndex = 10;
            // 
            // lbl_DebugCanMsgTxLen
            // 
            this.lbl_DebugCanMsgTxLen.AutoSize = true;
            this.lbl_DebugCanMsgTxLen.Location = new System.Drawing.Point(73, 31);
            this.lbl_DebugCanMsgTxLen.Name = "lbl_DebugCanMsgTxLen";
            this.lbl_DebugCanMsgTxLen.Size = new System.Drawing.Size(25, 13);
            this.lbl_DebugCanMsgTxLen.TabIndex = 9;
            this.lbl_DebugCanMsgTxLen.Text = "Len";
            // 
            // pnl_DebugCANMsgRx
            // 
            this.pnl_DebugCANMsgRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugCANMsgRx.Controls.Add(this.cb_DebugCanMsgRxScroll);
            this.pnl_DebugCANMsgRx.Controls.Add(this.lbl_DebugCanMsgRx);
            this.pnl_DebugCANMsgRx.Controls.Add(this.lv_DebugCanMsgRx);
            this.pnl_DebugCANMsgRx.Controls.Add(this.btn_DebugCANRead);
            this.pnl_DebugCANMsgRx.Controls.Add(this.btn_DebugCANClear);
            this.pnl_DebugCANMsgRx.Location = new System.Drawing.Point(12, 12);
            this.pnl_DebugCANMsgRx.Name = "pnl_DebugCANMsgRx";
            this.pnl_DebugCANMsgRx.Size = new System.Drawing.Size(536, 345);
            this.pnl_DebugCANMsgRx.TabIndex = 10;
            // 
            // cb_DebugCanMsgRxScroll
            // 
            this.cb_DebugCanMsgRxScroll.AutoSize = true;
            this.cb_DebugCanMsgRxScroll.Location = new System.Drawing.Point(384, 5);
            this.cb_DebugCanMsgRxScroll.Name = "cb_DebugCanMsgRxScroll";
            this.cb_DebugCanMsgRxScroll.Size = new System.Drawing.Size(143, 17);
            this.cb_DebugCanMsgRxScroll.TabIndex = 5;
            this.cb_DebugCanMsgRxScroll.Text = "autom. Scrollen anhalten";
            this.cb_DebugCanMsgRxScroll.UseVisualStyleBackColor = true;
            // 
            // pnl_DebugCANOpenMsgTx
            // 
            this.pnl_DebugCANOpenMsgTx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgErrCode);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.btn_DebugCanOpenSaveAppl);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.btn_DebugCanOpenSaveComm);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.pnl_DebugCanOpenMsgTxString);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.pnl_DebugCanOpenMsgTxData);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.pnl_DebugCanOpenMsgTxType);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgTxNodeID);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.tb_DebugCanOpenMsgTxNodeID);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgTxLenCS);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.btn_DebugCanOpenMsgSend);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.tb_DebugCanOpenMsgTxLenCS);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgStatus);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgTxSubIdx);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgTxIdx);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.tb_DebugCanOpenMsgTxSubIdx);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.tb_DebugCanOpenMsgTxIdx);
            this.pnl_DebugCANOpenMsgTx.Controls.Add(this.lbl_DebugCanOpenMsgTx);
            this.pnl_DebugCANOpenMsgTx.Location = new System.Drawing.Point(12, 363);
            this.pnl_DebugCANOpenMsgTx.Name = "pnl_DebugCANOpenMsgTx";
            this.pnl_DebugCANOpenMsgTx.Size = new System.Drawing.Size(536, 191);
            this.pnl_DebugCANOpenMsgTx.TabIndex = 11;
            // 
            // lbl_DebugCanOpenMsgErrCode
            // 
            this.lbl_DebugCanOpenMsgErrCode.AutoSize = true;
            this.lbl_DebugCanOpenMsgErrCode.Location = new System.Drawing.Point(3, 163);
            this.lbl_DebugCanOpenMsgErrCode.Name = "lbl_DebugCanOpenMsgErrCode";
            this.lbl_DebugCanOpenMsgErrCode.Size = new System.Drawing.Size(54, 13);
            this.lbl_DebugCanOpenMsgErrCode.TabIndex = 34;
            this.lbl_DebugCanOpenMsgErrCode.Text = "ErrCode: -";
            // 
            // btn_DebugCanOpenSaveAppl
            // 
            this.btn_DebugCanOpenSaveAppl.Location = new System.Drawing.Point(452, 145);
            this.btn_DebugCanOpenSaveAppl.Name = "btn_DebugCanOpenSaveAppl";
            this.btn_DebugCanOpenSaveAppl.Size = new System.Drawing.Size(75, 23);
            this.btn_DebugCanOpenSaveAppl.TabIndex = 33;
            this.btn_DebugCanOpenSaveAppl.Text = "Save Appl";
            this.btn_DebugCanOpenSaveAppl.UseVisualStyleBackColor = true;
            this.btn_DebugCanOpenSaveAppl.Click += new System.EventHandler(this.btn_DebugCanOpenSaveAppl_Click);
            // 
            // btn_DebugCanOpenSaveComm
            // 
            this.btn_DebugCanOpenSaveComm.Location = new System.Drawing.Point(364, 145);
            this.btn_DebugCanOpenSaveComm.Name = "btn_DebugCanOpenSaveComm";
            this.btn_DebugCanOpenSaveComm.Size = new System.Drawing.Size(75, 23);
            this.btn_DebugCanOpenSaveComm.TabIndex = 32;
            this.btn_DebugCanOpenSaveComm.Text = "Save Comm";
            this.btn_DebugCanOpenSaveComm.UseVisualStyleBackColor = true;
            this.btn_DebugCanOpenSaveComm.Click += new System.EventHandler(this.btn_DebugCanOpenSaveComm_Click);
            // 
            // pnl_DebugCanOpenMsgTxString
            // 
            this.pnl_DebugCanOpenMsgTxString.Controls.Add(this.tb_DebugCanOpenMsgTxString);
            this.pnl_DebugCanOpenMsgTxString.Location = new System.Drawing.Point(3, 77);
            this.pnl_DebugCanOpenMsgTxString.Name = "pnl_DebugCanOpenMsgTxString";
            this.pnl_DebugCanOpenMsgTxString.Size = new System.Drawing.Size(346, 31);
            this.pnl_DebugCanOpenMsgTxString.TabIndex = 31;
            // 
            // tb_DebugCanOpenMsgTxString
            // 
            this.tb_DebugCanOpenMsgTxString.Location = new System.Drawing.Point(3, 3);
            this.tb_DebugCanOpenMsgTxString.MaxLength = 27;
            this.tb_DebugCanOpenMsgTxString.Name = "tb_DebugCanOpenMsgTxString";
            this.tb_DebugCanOpenMsgTxString.Size = new System.Drawing.Size(334, 20);
            this.tb_DebugCanOpenMsgTxString.TabIndex = 29;
            // 
            // pnl_DebugCanOpenMsgTxData
            // 
            this.pnl_DebugCanOpenMsgTxData.Controls.Add(this.lbl_DebugCanOpenMsgTxByte1_4);
            this.pnl_DebugCanOpenMsgTxData.Controls.Add(this.tb_DebugCanOpenMsgTxByte4);
            this.pnl_DebugCanOpenMsgTxData.Controls.Add(this.tb_DebugCanOpenMsgTxByte3);
            this.pnl_DebugCanOpenMsgTxData.Controls.Add(this.tb_DebugCanOpenMsgTxByte2);
            this.pnl_DebugCanOpenMsgTxData.Controls.Add(this.tb_DebugCanOpenMsgTxByte1);
            this.pnl_DebugCanOpenMsgTxData.Location = new System.Drawing.Point(200, 25);
            this.pnl_DebugCanOpenMsgTxData.Name = "pnl_DebugCanOpenMsgTxData";
            this.pnl_DebugCanOpenMsgTxData.Size = new System.Drawing.Size(149, 49);
            this.pnl_DebugCanOpenMsgTxData.TabIndex = 30;
            // 
            // lbl_DebugCanOpenMsgTxByte1_4
            // 
            this.lbl_DebugCanOpenMsgTxByte1_4.AutoSize = true;
            this.lbl_DebugCanOpenMsgTxByte1_4.Location = new System.Drawing.Point(8, 9);
            this.lbl_DebugCanOpenMsgTxByte1_4.Name = "lbl_DebugCanOpenMsgTxByte1_4";
            this.lbl_DebugCanOpenMsgTxByte1_4.Size = new System.Drawing.Size(49, 13);
            this.lbl_DebugCanOpenMsgTxByte1_4.TabIndex = 23;
            this.lbl_DebugCanOpenMsgTxByte1_4.Text = "Byte1...4";
            // 
            // tb_DebugCanOpenMsgTxByte4
            // 
            this.tb_DebugCanOpenMsgTxByte4.Location = new System.Drawing.Point(113, 25);
            this.tb_DebugCanOpenMsgTxByte4.MaxLength = 2;
            this.tb_DebugCanOpenMsgTxByte4.Name = "tb_DebugCanOpenMsgTxByte4";
            this.tb_DebugCanOpenMsgTxByte4.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanOpenMsgTxByte4.TabIndex = 22;
            this.tb_DebugCanOpenMsgTxByte4.Text = "00";
            // 
            // tb_DebugCanOpenMsgTxByte3
            // 
            this.tb_DebugCanOpenMsgTxByte3.Location = new System.Drawing.Point(79, 25);
            this.tb_DebugCanOpenMsgTxByte3.MaxLength = 2;
            this.tb_DebugCanOpenMsgTxByte3.Name = "tb_DebugCanOpenMsgTxByte3";
            this.tb_DebugCanOpenMsgTxByte3.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanOpenMsgTxByte3.TabIndex = 21;
            this.tb_DebugCanOpenMsgTxByte3.Text = "00";
            // 
            // tb_DebugCanOpenMsgTxByte2
            // 
            this.tb_DebugCanOpenMsgTxByte2.Location = new System.Drawing.Point(45, 25);
            this.tb_DebugCanOpenMsgTxByte2.MaxLength = 2;
            this.tb_DebugCanOpenMsgTxByte2.Name = "tb_DebugCanOpenMsgTxByte2";
            this.tb_DebugCanOpenMsgTxByte2.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanOpenMsgTxByte2.TabIndex = 20;
            this.tb_DebugCanOpenMsgTxByte2.Text = "10";
            // 
            // tb_DebugCanOpenMsgTxByte1
            // 
            this.tb_DebugCanOpenMsgTxByte1.Location = new System.Drawing.Point(11, 25);
            this.tb_DebugCanOpenMsgTxByte1.MaxLength = 2;
            this.tb_DebugCanOpenMsgTxByte1.Name = "tb_DebugCanOpenMsgTxByte1";
            this.tb_DebugCanOpenMsgTxByte1.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanOpenMsgTxByte1.TabIndex = 19;
            this.tb_DebugCanOpenMsgTxByte1.Text = "00";
            // 
            // pnl_DebugCanOpenMsgTxType
            // 
            this.pnl_DebugCanOpenMsgTxType.Controls.Add(this.rb_DebugCanOpenMsgTxString);
            this.pnl_DebugCanOpenMsgTxType.Controls.Add(this.rb_DebugCanOpenMsgTxWr4);
            this.pnl_DebugCanOpenMsgTxType.Controls.Add(this.rb_DebugCanOpenMsgTxWr3);
            this.pnl_DebugCanOpenMsgTxType.Controls.Add(this.rb_DebugCanOpenMsgTxWr2);
            this.pnl_DebugCanOpenMsgTxType.Controls.Add(this.rb_DebugCanOpenMsgTxWr1);
            this.pnl_DebugCanOpenMsgTxType.Controls.Add(this.rb_DebugCanOpenMsgTxRd);
            this.pnl_DebugCanOpenMsgTxType.Location = new System.Drawing.Point(361, 3);
            this.pnl_DebugCanOpenMsgTxType.Name = "pnl_DebugCanOpenMsgTxType";
            this.pnl_DebugCanOpenMsgTxType.Size = new System.Drawing.Size(170, 124);
            this.pnl_DebugCanOpenMsgTxType.TabIndex = 28;
            // 
            // rb_DebugCanOpenMsgTxString
            // 
            this.rb_DebugCanOpenMsgTxString.AutoSize = true;
            this.rb_DebugCanOpenMsgTxString.Location = new System.Drawing.Point(63, 101);
            this.rb_DebugCanOpenMsgTxString.Name = "rb_DebugCanOpenMsgTxString";
            this.rb_DebugCanOpenMsgTxString.Size = new System.Drawing.Size(103, 17);
            this.rb_DebugCanOpenMsgTxString.TabIndex = 5;
            this.rb_DebugCanOpenMsgTxString.TabStop = true;
            this.rb_DebugCanOpenMsgTxString.Text = "Schreiben String";
            this.rb_DebugCanOpenMsgTxString.UseVisualStyleBackColor = true;
            this.rb_DebugCanOpenMsgTxString.CheckedChanged += new System.EventHandler(this.rb_DebugCanOpenMsgTxString_CheckedChanged);
            // 
            // rb_DebugCanOpenMsgTxWr4
            // 
            this.rb_DebugCanOpenMsgTxWr4.AutoSize = true;
            this.rb_DebugCanOpenMsgTxWr4.Location = new System.Drawing.Point(63, 74);
            this.rb_DebugCanOpenMsgTxWr4.Name = "rb_DebugCanOpenMsgTxWr4";
            this.rb_DebugCanOpenMsgTxWr4.Size = new System.Drawing.Size(106, 17);
            this.rb_DebugCanOpenMsgTxWr4.TabIndex = 4;
            this.rb_DebugCanOpenMsgTxWr4.Text = "Schreiben 4 Byte";
            this.rb_DebugCanOpenMsgTxWr4.UseVisualStyleBackColor = true;
            this.rb_DebugCanOpenMsgTxWr4.CheckedChanged += new System.EventHandler(this.rb_DebugCanOpenMsgTxWr4_CheckedChanged);
            // 
            // rb_DebugCanOpenMsgTxWr3
            // 
            this.rb_DebugCanOpenMsgTxWr3.AutoSize = true;
            this.rb_DebugCanOpenMsgTxWr3.Location = new System.Drawing.Point(63, 51);
            this.rb_DebugCanOpenMsgTxWr3.Name = "rb_DebugCanOpenMsgTxWr3";
            this.rb_DebugCanOpenMsgTxWr3.Size = new System.Drawing.Size(106, 17);
            this.rb_DebugCanOpenMsgTxWr3.TabIndex = 3;
            this.rb_DebugCanOpenMsgTxWr3.Text = "Schreiben 3 Byte";
            this.rb_DebugCanOpenMsgTxWr3.UseVisualStyleBackColor = true;
            this.rb_DebugCanOpenMsgTxWr3.CheckedChanged += new System.EventHandler(this.rb_DebugCanOpenMsgTxWr3_CheckedChanged);
            // 
            // rb_DebugCanOpenMsgTxWr2
            // 
            this.rb_DebugCanOpenMsgTxWr2.AutoSize = true;
            this.rb_DebugCanOpenMsgTxWr2.Location = new System.Drawing.Point(63, 28);
            this.rb_DebugCanOpenMsgTxWr2.Name = "rb_DebugCanOpenMsgTxWr2";
            this.rb_DebugCanOpenMsgTxWr2.Size = new System.Drawing.Size(106, 17);
            this.rb_DebugCanOpenMsgTxWr2.TabIndex = 2;
            this.rb_DebugCanOpenMsgTxWr2.Text = "Schreiben 2 Byte";
            this.rb_DebugCanOpenMsgTxWr2.UseVisualStyleBackColor = true;
            this.rb_DebugCanOpenMsgTxWr2.CheckedChanged += new System.EventHandler(this.rb_DebugCanOpenMsgTxWr2_CheckedChanged);
            // 
            // rb_DebugCanOpenMsgTxWr1
            // 
            this.rb_DebugCanOpenMsgTxWr1.AutoSize = true;
            this.rb_DebugCanOpenMsgTxWr1.Location = new System.Drawing.Point(63, 5);
            this.rb_DebugCanOpenMsgTxWr1.Name = "rb_DebugCanOpenMsgTxWr1";
            this.rb_DebugCanOpenMsgTxWr1.Size = new System.Drawing.Size(106, 17);
            this.rb_DebugCanOpenMsgTxWr1.TabIndex = 1;
            this.rb_DebugCanOpenMsgTxWr1.Text = "Schreiben 1 Byte";
            this.rb_DebugCanOpenMsgTxWr1.UseVisualStyleBackColor = true;
            this.rb_DebugCanOpenMsgTxWr1.CheckedChanged += new System.EventHandler(this.rb_DebugCanOpenMsgTxWr1_CheckedChanged);
            // 
            // rb_DebugCanOpenMsgTxRd
            // 
            this.rb_DebugCanOpenMsgTxRd.AutoSize = true;
            this.rb_DebugCanOpenMsgTxRd.Checked = true;
            this.rb_DebugCanOpenMsgTxRd.Location = new System.Drawing.Point(3, 5);
            this.rb_DebugCanOpenMsgTxRd.Name = "rb_DebugCanOpenMsgTxRd";
            this.rb_DebugCanOpenMsgTxRd.Size = new System.Drawing.Size(54, 17);
            this.rb_DebugCanOpenMsgTxRd.TabIndex = 0;
            this.rb_DebugCanOpenMsgTxRd.TabStop = true;
            this.rb_DebugCanOpenMsgTxRd.Text = "Lesen";
            this.rb_DebugCanOpenMsgTxRd.UseVisualStyleBackColor = true;
            this.rb_DebugCanOpenMsgTxRd.CheckedChanged += new System.EventHandler(this.rb_DebugCanOpenMsgTxRd_CheckedChanged);
            // 
            // lbl_DebugCanOpenMsgTxNodeID
            // 
            this.lbl_DebugCanOpenMsgTxNodeID.AutoSize = true;
            this.lbl_DebugCanOpenMsgTxNodeID.Location = new System.Drawing.Point(3, 34);
            this.lbl_DebugCanOpenMsgTxNodeID.Name = "lbl_DebugCanOpenMsgTxNodeID";
            this.lbl_DebugCanOpenMsgTxNodeID.Size = new System.Drawing.Size(44, 13);
            this.lbl_DebugCanOpenMsgTxNodeID.TabIndex = 27;
            this.lbl_DebugCanOpenMsgTxNodeID.Text = "NodeID";
            // 
            // tb_DebugCanOpenMsgTxNodeID
            // 
            this.tb_DebugCanOpenMsgTxNodeID.Location = new System.Drawing.Point(6, 50);
            this.tb_DebugCanOpenMsgTxNodeID.MaxLength = 3;
            this.tb_DebugCanOpenMsgTxNodeID.Name = "tb_DebugCanOpenMsgTxNodeID";
            this.tb_DebugCanOpenMsgTxNodeID.Size = new System.Drawing.Size(43, 20);
            this.tb_DebugCanOpenMsgTxNodeID.TabIndex = 26;
            this.tb_DebugCanOpenMsgTxNodeID.Text = "44";
            // 
            // lbl_DebugCanOpenMsgTxLenCS
            // 
            this.lbl_DebugCanOpenMsgTxLenCS.AutoSize = true;
            this.lbl_DebugCanOpenMsgTxLenCS.Location = new System.Drawing.Point(160, 35);
            this.lbl_DebugCanOpenMsgTxLenCS.Name = "lbl_DebugCanOpenMsgTxLenCS";
            this.lbl_DebugCanOpenMsgTxLenCS.Size = new System.Drawing.Size(25, 13);
            this.lbl_DebugCanOpenMsgTxLenCS.TabIndex = 12;
            this.lbl_DebugCanOpenMsgTxLenCS.Text = "Typ";
            this.lbl_DebugCanOpenMsgTxLenCS.Click += new System.EventHandler(this.lbl_DebugCanOpenMsgTxLenCS_Click);
            // 
            // btn_DebugCanOpenMsgSend
            // 
            this.btn_DebugCanOpenMsgSend.Location = new System.Drawing.Point(6, 114);
            this.btn_DebugCanOpenMsgSend.Name = "btn_DebugCanOpenMsgSend";
            this.btn_DebugCanOpenMsgSend.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugCanOpenMsgSend.TabIndex = 25;
            this.btn_DebugCanOpenMsgSend.Text = "Senden";
            this.btn_DebugCanOpenMsgSend.UseVisualStyleBackColor = true;
            this.btn_DebugCanOpenMsgSend.Click += new System.EventHandler(this.btn_DebugCanOpenMsgSend_Click);
            // 
            // tb_DebugCanOpenMsgTxLenCS
            // 
            this.tb_DebugCanOpenMsgTxLenCS.Enabled = false;
            this.tb_DebugCanOpenMsgTxLenCS.Location = new System.Drawing.Point(163, 51);
            this.tb_DebugCanOpenMsgTxLenCS.MaxLength = 2;
            this.tb_DebugCanOpenMsgTxLenCS.Name = "tb_DebugCanOpenMsgTxLenCS";
            this.tb_DebugCanOpenMsgTxLenCS.Size = new System.Drawing.Size(28, 20);
            this.tb_DebugCanOpenMsgTxLenCS.TabIndex = 11;
            this.tb_DebugCanOpenMsgTxLenCS.Text = "40";
            // 
            // lbl_DebugCanOpenMsgStatus
            // 
            this.lbl_DebugCanOpenMsgStatus.AutoSize = true;
            this.lbl_DebugCanOpenMsgStatus.Location = new System.Drawing.Point(3, 145);
            this.lbl_DebugCanOpenMsgStatus.Name = "lbl_DebugCanOpenMsgStatus";
            this.lbl_DebugCanOpenMsgStatus.Size = new System.Drawing.Size(46, 13);
            this.lbl_DebugCanOpenMsgStatus.TabIndex = 24;
            this.lbl_DebugCanOpenMsgStatus.Text = "Status: -";
            // 
            // lbl_DebugCanOpenMsgTxSubIdx
            // 
            this.lbl_DebugCanOpenMsgTxSubIdx.AutoSize = true;
            this.lbl_DebugCanOpenMsgTxSubIdx.Location = new System.Drawing.Point(105, 34);
            this.lbl_DebugCanOpenMsgTxSubIdx.Name = "lbl_DebugCanOpenMsgTxSubIdx";
            this.lbl_DebugCanOpenMsgTxSubIdx.Size = new System.Drawing.Size(52, 13);
            this.lbl_DebugCanOpenMsgTxSubIdx.TabIndex = 10;
            this.lbl_DebugCanOpenMsgTxSubIdx.Text = "SubIndex";
            // 
            // lbl_DebugCanOpenMsgTxIdx
            // 
            this.lbl_DebugCanOpenMsgTxIdx.AutoSize = true;
            this.lbl_DebugCanOpenMsgTxIdx.Location = new System.Drawing.Point(56, 34);
            this.lbl_DebugCanOpenMsgTxIdx.Name = "lbl_DebugCanOpenMsgTxIdx";
            this.lbl_DebugCanOpenMsgTxIdx.Size = new System.Drawing.Size(33, 13);
            this.lbl_DebugCanOpenMsgTxIdx.TabIndex = 9;
            this.lbl_DebugCanOpenMsgTxIdx.Text = "Index";
            // 
            // tb_DebugCanOpenMsgTxSubIdx
            // 
            this.tb_DebugCanOpenMsgTxSubIdx.Location = new System.Drawing.Point(108, 50);
            this.tb_DebugCanOpenMsgTxSubIdx.MaxLength = 3;
            this.tb_DebugCanOpenMsgTxSubIdx.Name = "tb_DebugCanOpenMsgTxSubIdx";
            this.tb_DebugCanOpenMsgTxSubIdx.Size = new System.Drawing.Size(41, 20);
            this.tb_DebugCanOpenMsgTxSubIdx.TabIndex = 8;
            this.tb_DebugCanOpenMsgTxSubIdx.Text = "0";
            // 
            // tb_DebugCanOpenMsgTxIdx
            // 
            this.tb_DebugCanOpenMsgTxIdx.Location = new System.Drawing.Point(59, 50);
            this.tb_DebugCanOpenMsgTxIdx.MaxLength = 4;
            this.tb_DebugCanOpenMsgTxIdx.Name = "tb_DebugCanOpenMsgTxIdx";
            this.tb_DebugCanOpenMsgTxIdx.Size = new System.Drawing.Size(43, 20);
            this.tb_DebugCanOpenMsgTxIdx.TabIndex = 7;
            this.tb_DebugCanOpenMsgTxIdx.Text = "1000";
            // 
            // lbl_DebugCanOpenMsgTx
            // 
            this.lbl_DebugCanOpenMsgTx.AutoSize = true;
            this.lbl_DebugCanOpenMsgTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugCanOpenMsgTx.Location = new System.Drawing.Point(3, 8);
            this.lbl_DebugCanOpenMsgTx.Name = "lbl_DebugCanOpenMsgTx";
            this.lbl_DebugCanOpenMsgTx.Size = new System.Drawing.Size(159, 13);
            this.lbl_DebugCanOpenMsgTx.TabIndex = 6;
            this.lbl_DebugCanOpenMsgTx.Text = "CANopen-Nachrichten - Tx";
            // 
            // pnl_DebugCanOpenNodeID_Mode
            // 
            this.pnl_DebugCanOpenNodeID_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugCanOpenNodeID_Mode.Controls.Add(this.btn_DebugCanOpenNodeModeSend);
            this.pnl_DebugCanOpenNodeID_Mode.Controls.Add(this.pnl_DebugCanOpenNodeMode);
            this.pnl_DebugCanOpenNodeID_Mode.Controls.Add(this.lbl_DebugCanOpenNodeMode);
            this.pnl_DebugCanOpenNodeID_Mode.Location = new System.Drawing.Point(554, 363);
            this.pnl_DebugCanOpenNodeID_Mode.Name = "pnl_DebugCanOpenNodeID_Mode";
            this.pnl_DebugCanOpenNodeID_Mode.Size = new System.Drawing.Size(287, 109);
            this.pnl_DebugCanOpenNodeID_Mode.TabIndex = 12;
            // 
            // btn_DebugCanOpenNodeModeSend
            // 
            this.btn_DebugCanOpenNodeModeSend.Location = new System.Drawing.Point(224, 77);
            this.btn_DebugCanOpenNodeModeSend.Name = "btn_DebugCanOpenNodeModeSend";
            this.btn_DebugCanOpenNodeModeSend.Size = new System.Drawing.Size(58, 23);
            this.btn_DebugCanOpenNodeModeSend.TabIndex = 9;
            this.btn_DebugCanOpenNodeModeSend.Text = "Senden";
            this.btn_DebugCanOpenNodeModeSend.UseVisualStyleBackColor = true;
            this.btn_DebugCanOpenNodeModeSend.Click += new System.EventHandler(this.btn_DebugCanOpenNodeModeSend_Click);
            // 
            // pnl_DebugCanOpenNodeMode
            // 
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeHBStop);
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeHBStart);
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeModeResetComm);
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeModePreop);
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeModeStop);
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeModeStart);
            this.pnl_DebugCanOpenNodeMode.Controls.Add(this.rb_DebugCanOpenNodeModeReset);
            this.pnl_DebugCanOpenNodeMode.Location = new System.Drawing.Point(3, 31);
            this.pnl_DebugCanOpenNodeMode.Name = "pnl_DebugCanOpenNodeMode";
            this.pnl_DebugCanOpenNodeMode.Size = new System.Drawing.Size(215, 68);
            this.pnl_DebugCanOpenNodeMode.TabIndex = 8;
            // 
            // rb_DebugCanOpenNodeHBStop
            // 
            this.rb_DebugCanOpenNodeHBStop.AutoSize = true;
            this.rb_DebugCanOpenNodeHBStop.Location = new System.Drawing.Point(135, 48);
            this.rb_DebugCanOpenNodeHBStop.Name = "rb_DebugCanOpenNodeHBStop";
            this.rb_DebugCanOpenNodeHBStop.Size = new System.Drawing.Size(71, 17);
            this.rb_DebugCanOpenNodeHBStop.TabIndex = 14;
            this.rb_DebugCanOpenNodeHBStop.TabStop = true;
            this.rb_DebugCanOpenNodeHBStop.Text = "HB Stopp";
            this.rb_DebugCanOpenNodeHBStop.UseVisualStyleBackColor = true;
            // 
            // rb_DebugCanOpenNodeHBStart
            // 
            this.rb_DebugCanOpenNodeHBStart.AutoSize = true;
            this.rb_DebugCanOpenNodeHBStart.Location = new System.Drawing.Point(64, 48);
            this.rb_DebugCanOpenNodeHBStart.Name = "rb_DebugCanOpenNodeHBStart";
            this.rb_DebugCanOpenNodeHBStart.Size = new System.Drawing.Size(65, 17);
            this.rb_DebugCanOpenNodeHBStart.TabIndex = 13;
            this.rb_DebugCanOpenNodeHBStart.TabStop = true;
            this.rb_DebugCanOpenNodeHBStart.Text = "HB Start";
            this.rb_DebugCanOpenNodeHBStart.UseVisualStyleBackColor = true;
            // 
            // rb_DebugCanOpenNodeModeResetComm
            // 
            this.rb_DebugCanOpenNodeModeResetComm.AutoSize = true;
            this.rb_DebugCanOpenNodeModeResetComm.Location = new System.Drawing.Point(117, 26);
            this.rb_DebugCanOpenNodeModeResetComm.Name = "rb_DebugCanOpenNodeModeResetComm";
            this.rb_DebugCanOpenNodeModeResetComm.Size = new System.Drawing.Size(85, 17);
            this.rb_DebugCanOpenNodeModeResetComm.TabIndex = 12;
            this.rb_DebugCanOpenNodeModeResetComm.TabStop = true;
            this.rb_DebugCanOpenNodeModeResetComm.Text = "Reset Comm";
            this.rb_DebugCanOpenNodeModeResetComm.UseVisualStyleBackColor = true;
            // 
            // rb_DebugCanOpenNodeModePreop
            // 
            this.rb_DebugCanOpenNodeModePreop.AutoSize = true;
            this.rb_DebugCanOpenNodeModePreop.Location = new System.Drawing.Point(5, 3);
            this.rb_DebugCanOpenNodeModePreop.Name = "rb_DebugCanOpenNodeModePreop";
            this.rb_DebugCanOpenNodeModePreop.Size = new System.Drawing.Size(53, 17);
            this.rb_DebugCanOpenNodeModePreop.TabIndex = 11;
            this.rb_DebugCanOpenNodeModePreop.TabStop = true;
            this.rb_DebugCanOpenNodeModePreop.Text = "Preop";
            this.rb_DebugCanOpenNodeModePreop.UseVisualStyleBackColor = true;
            // 
            // rb_DebugCanOpenNodeModeStop
            // 
            this.rb_DebugCanOpenNodeModeStop.AutoSize = true;
            this.rb_DebugCanOpenNodeModeStop.Location = new System.Drawing.Point(64, 26);
            this.rb_DebugCanOpenNodeModeStop.Name = "rb_DebugCanOpenNodeModeStop";
            this.rb_DebugCanOpenNodeModeStop.Size = new System.Drawing.Size(53, 17);
            this.rb_DebugCanOpenNodeModeStop.TabIndex = 10;
            this.rb_DebugCanOpenNodeModeStop.TabStop = true;
            this.rb_DebugCanOpenNodeModeStop.Text = "Stopp";
            this.rb_DebugCanOpenNodeModeStop.UseVisualStyleBackColor = true;
            // 
            // rb_DebugCanOpenNodeModeStart
            // 
            this.rb_DebugCanOpenNodeModeStart.AutoSize = true;
            this.rb_DebugCanOpenNodeModeStart.Location = new System.Drawing.Point(64, 3);
            this.rb_DebugCanOpenNodeModeStart.Name = "rb_DebugCanOpenNodeModeStart";
            this.rb_DebugCanOpenNodeModeStart.Size = new System.Drawing.Size(47, 17);
            this.rb_DebugCanOpenNodeModeStart.TabIndex = 1;
            this.rb_DebugCanOpenNodeModeStart.TabStop = true;
            this.rb_DebugCanOpenNodeModeStart.Text = "Start";
            this.rb_DebugCanOpenNodeModeStart.UseVisualStyleBackColor = true;
            // 
            // rb_DebugCanOpenNodeModeReset
            // 
            this.rb_DebugCanOpenNodeModeReset.AutoSize = true;
            this.rb_DebugCanOpenNodeModeReset.Location = new System.Drawing.Point(117, 3);
            this.rb_DebugCanOpenNodeModeReset.Name = "rb_DebugCanOpenNodeModeReset";
            this.rb_DebugCanOpenNodeModeReset.Size = new System.Drawing.Size(53, 17);
            this.rb_DebugCanOpenNodeModeReset.TabIndex = 0;
            this.rb_DebugCanOpenNodeModeReset.TabStop = true;
            this.rb_DebugCanOpenNodeModeReset.Text = "Reset";
            this.rb_DebugCanOpenNodeModeReset.UseVisualStyleBackColor = true;
            // 
            // lbl_DebugCanOpenNodeMode
            // 
            this.lbl_DebugCanOpenNodeMode.AutoSize = true;
            this.lbl_DebugCanOpenNodeMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugCanOpenNodeMode.Location = new System.Drawing.Point(5, 8);
            this.lbl_DebugCanOpenNodeMode.Name = "lbl_DebugCanOpenNodeMode";
            this.lbl_DebugCanOpenNodeMode.Size = new System.Drawing.Size(93, 13);
            this.lbl_DebugCanOpenNodeMode.TabIndex = 7;
            this.lbl_DebugCanOpenNodeMode.Text = "NodeID - Mode";
            // 
            // pnl_DebugCanOpenNodeID_Sync
            // 
            this.pnl_DebugCanOpenNodeID_Sync.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugCanOpenNodeID_Sync.Controls.Add(this.lbl_DebugCanOpenNodeSyncSend);
            this.pnl_DebugCanOpenNodeID_Sync.Controls.Add(this.tb_DebugCanOpenNodeSyncSend);
            this.pnl_DebugCanOpenNodeID_Sync.Controls.Add(this.cb_DebugCanOpenNodeSyncSend);
            this.pnl_DebugCanOpenNodeID_Sync.Controls.Add(this.btn_DebugCanOpenNodeSyncSend);
            this.pnl_DebugCanOpenNodeID_Sync.Controls.Add(this.lbl_DebugCanOpenNodeSync);
            this.pnl_DebugCanOpenNodeID_Sync.Location = new System.Drawing.Point(554, 478);
            this.pnl_DebugCanOpenNodeID_Sync.Name = "pnl_DebugCanOpenNodeID_Sync";
            this.pnl_DebugCanOpenNodeID_Sync.Size = new System.Drawing.Size(286, 76);
            this.pnl_DebugCanOpenNodeID_Sync.TabIndex = 13;
            // 
            // btn_DebugCanOpenNodeSyncSend
            // 
            this.btn_DebugCanOpenNodeSyncSend.Location = new System.Drawing.Point(6, 30);
            this.btn_DebugCanOpenNodeSyncSend.Name = "btn_DebugCanOpenNodeSyncSend";
            this.btn_DebugCanOpenNodeSyncSend.Size = new System.Drawing.Size(89, 23);
            this.btn_DebugCanOpenNodeSyncSend.TabIndex = 10;
            this.btn_DebugCanOpenNodeSyncSend.Text = "Senden";
            this.btn_DebugCanOpenNodeSyncSend.UseVisualStyleBackColor = true;
            this.btn_DebugCanOpenNodeSyncSend.Click += new System.EventHandler(this.btn_DebugCanOpenNodeSyncSend_Click);
            // 
            // lbl_DebugCanOpenNodeSync
            // 
            this.lbl_DebugCanOpenNodeSync.AutoSize = true;
            this.lbl_DebugCanOpenNodeSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugCanOpenNodeSync.Location = new System.Drawing.Point(5, 9);
            this.lbl_DebugCanOpenNodeSync.Name = "lbl_DebugCanOpenNodeSync";
            this.lbl_DebugCanOpenNodeSync.Size = new System.Drawing.Size(124, 13);
            this.lbl_DebugCanOpenNodeSync.TabIndex = 8;
            this.lbl_DebugCanOpenNodeSync.Text = "Node(s) - Send Sync";
            // 
            // cb_DebugCanOpenNodeSyncSend
            // 
            this.cb_DebugCanOpenNodeSyncSend.AutoSize = true;
            this.cb_DebugCanOpenNodeSyncSend.Location = new System.Drawing.Point(110, 34);
            this.cb_DebugCanOpenNodeSyncSend.Name = "cb_DebugCanOpenNodeSyncSend";
            this.cb_DebugCanOpenNodeSyncSend.Size = new System.Drawing.Size(63, 17);
            this.cb_DebugCanOpenNodeSyncSend.TabIndex = 11;
            this.cb_DebugCanOpenNodeSyncSend.Text = "zyklisch";
            this.cb_DebugCanOpenNodeSyncSend.UseVisualStyleBackColor = true;
            // 
            // tb_DebugCanOpenNodeSyncSend
            // 
            this.tb_DebugCanOpenNodeSyncSend.Location = new System.Drawing.Point(178, 32);
            this.tb_DebugCanOpenNodeSyncSend.Name = "tb_DebugCanOpenNodeSyncSend";
            this.tb_DebugCanOpenNodeSyncSend.Size = new System.Drawing.Size(62, 20);
            this.tb_DebugCanOpenNodeSyncSend.TabIndex = 12;
            this.tb_DebugCanOpenNodeSyncSend.Text = "1000";
            this.tb_DebugCanOpenNodeSyncSend.TextChanged += new System.EventHandler(this.tb_DebugCanOpenNodeSyncSend_TextChanged);
            // 
            // lbl_DebugCanOpenNodeSyncSend
            // 
            this.lbl_DebugCanOpenNodeSyncSend.AutoSize = true;
            this.lbl_DebugCanOpenNodeSyncSend.Location = new System.Drawing.Point(246, 35);
            this.lbl_DebugCanOpenNodeSyncSend.Name = "lbl_DebugCanOpenNodeSyncSend";
            this.lbl_DebugCanOpenNodeSyncSend.Size = new System.Drawing.Size(20, 13);
            this.lbl_DebugCanOpenNodeSyncSend.TabIndex = 13;
            this.lbl_DebugCanOpenNodeSyncSend.Text = "ms";
            // 
            // timerDebugCanSyncMsg
            // 
            this.timerDebugCanSyncMsg.Tick += new System.EventHandler(this.timerDebugCanSyncMsg_Tick);
            // 
            // DebugCAN_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 596);
            this.Controls.Add(this.pnl_DebugCanOpenNodeID_Sync);
            this.Controls.Add(this.pnl_DebugCanOpenNodeID_Mode);
            this.Controls.Add(this.pnl_DebugCANOpenMsgTx);
            this.Controls.Add(this.pnl_DebugCANMsgRx);
            this.Controls.Add(this.pnl_DebugCANMsgTx);
            this.Controls.Add(this.btn_DebugCanOpenQuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebugCAN_Frm";
            this.Text = "Debug - CAN/CANopen";
            this.Activated += new System.EventHandler(this.DebugCAN_Frm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DebugCAN_Frm_FormClosed);
            this.Load += new System.EventHandler(this.DebugCAN_Frm_Load);
            this.pnl_DebugCANMsgTx.ResumeLayout(false);
            this.pnl_DebugCANMsgTx.PerformLayout();
            this.pnl_DebugCANMsgRx.ResumeLayout(false);
            this.pnl_DebugCANMsgRx.PerformLayout();
            this.pnl_DebugCANOpenMsgTx.ResumeLayout(false);
            this.pnl_DebugCANOpenMsgTx.PerformLayout();
            this.pnl_DebugCanOpenMsgTxString.ResumeLayout(false);
            this.pnl_DebugCanOpenMsgTxString.PerformLayout();
            this.pnl_DebugCanOpenMsgTxData.ResumeLayout(false);
            this.pnl_DebugCanOpenMsgTxData.PerformLayout();
            this.pnl_DebugCanOpenMsgTxType.ResumeLayout(false);
            this.pnl_DebugCanOpenMsgTxType.PerformLayout();
            this.pnl_DebugCanOpenNodeID_Mode.ResumeLayout(false);
            this.pnl_DebugCanOpenNodeID_Mode.PerformLayout();
            this.pnl_DebugCanOpenNodeMode.ResumeLayout(false);
            this.pnl_DebugCanOpenNodeMode.PerformLayout();
            this.pnl_DebugCanOpenNodeID_Sync.ResumeLayout(false);
            this.pnl_DebugCanOpenNodeID_Sync.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_DebugCanOpenQuit;
        private System.Windows.Forms.Label lbl_DebugCanMsgRx;
        private System.Windows.Forms.ListView lv_DebugCanMsgRx;
        private System.Windows.Forms.ColumnHeader clmID;
        private System.Windows.Forms.ColumnHeader clmLen;
        private System.Windows.Forms.ColumnHeader clmCnt;
        private System.Windows.Forms.ColumnHeader clmRcvTime;
        private System.Windows.Forms.ColumnHeader clmData;
        private System.Windows.Forms.Timer timerDebugCanMsg;
        private System.Windows.Forms.Button btn_DebugCANRead;
        private System.Windows.Forms.Button btn_DebugCANClear;
        private System.Windows.Forms.Label lbl_DebugCanMsgTx;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxID;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxLen;
        private System.Windows.Forms.Label lbl_DebugCanMsgTxID;
        private System.Windows.Forms.Panel pnl_DebugCANMsgTx;
        private System.Windows.Forms.Panel pnl_DebugCANMsgRx;
        private System.Windows.Forms.Button btn_DebugCanMsgSend;
        private System.Windows.Forms.Label lbl_DebugCanMsgTxByte1_8;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte8;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte7;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte6;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte5;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte4;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte3;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte2;
        private System.Windows.Forms.TextBox tb_DebugCanMsgTxByte1;
        private System.Windows.Forms.Label lbl_DebugCanMsgTxLen;
        private System.Windows.Forms.Panel pnl_DebugCANOpenMsgTx;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgTx;
        private System.Windows.Forms.Label lbl_DebugCanMsgStatus;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxSubIdx;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxIdx;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgTxSubIdx;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgTxIdx;
        private System.Windows.Forms.Button btn_DebugCanOpenMsgSend;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgStatus;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgTxNodeID;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxNodeID;
        private System.Windows.Forms.ColumnHeader clmNodeID;
        private System.Windows.Forms.Panel pnl_DebugCanOpenMsgTxType;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenMsgTxWr4;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenMsgTxWr3;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenMsgTxWr2;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenMsgTxWr1;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenMsgTxRd;
        private System.Windows.Forms.CheckBox cb_DebugCanMsgRxScroll;
        private System.Windows.Forms.Panel pnl_DebugCanOpenNodeID_Mode;
        private System.Windows.Forms.Button btn_DebugCanOpenNodeModeSend;
        private System.Windows.Forms.Panel pnl_DebugCanOpenNodeMode;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeModeReset;
        private System.Windows.Forms.Label lbl_DebugCanOpenNodeMode;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeModePreop;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeModeStop;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeModeStart;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeHBStop;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeHBStart;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenNodeModeResetComm;
        private System.Windows.Forms.RadioButton rb_DebugCanOpenMsgTxString;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxString;
        private System.Windows.Forms.Panel pnl_DebugCanOpenMsgTxString;
        private System.Windows.Forms.Panel pnl_DebugCanOpenMsgTxData;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgTxByte1_4;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxByte4;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxByte3;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxByte2;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxByte1;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgTxLenCS;
        private System.Windows.Forms.TextBox tb_DebugCanOpenMsgTxLenCS;
        private System.Windows.Forms.Button btn_DebugCanOpenSaveAppl;
        private System.Windows.Forms.Button btn_DebugCanOpenSaveComm;
        private System.Windows.Forms.Panel pnl_DebugCanOpenNodeID_Sync;
        private System.Windows.Forms.Button btn_DebugCanOpenNodeSyncSend;
        private System.Windows.Forms.Label lbl_DebugCanOpenNodeSync;
        private System.Windows.Forms.Label lbl_DebugCanOpenMsgErrCode;
        private System.Windows.Forms.Label lbl_DebugCanOpenNodeSyncSend;
        private System.Windows.Forms.TextBox tb_DebugCanOpenNodeSyncSend;
        private System.Windows.Forms.CheckBox cb_DebugCanOpenNodeSyncSend;
        private System.Windows.Forms.Timer timerDebugCanSyncMsg;
    }
}
