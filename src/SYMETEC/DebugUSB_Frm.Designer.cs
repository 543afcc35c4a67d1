namespace SYMETEC
{
    partial class DebugUSB_Frm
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_DebugUSB_Quit = new System.Windows.Forms.Button();
            this.timerDebugUSBMsg = new System.Windows.Forms.Timer(this.components);
            this.pnl_DebugUSB_Rx = new System.Windows.Forms.Panel();
            this.lv_DebugUSBMsgRx = new System.Windows.Forms.ListView();
            this.clmCntRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmHeadRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmCanRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmDataRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmRsv = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmExtd = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lbl_DebugUSBMsgRx = new System.Windows.Forms.Label();
            this.cbx_DebugUSBMsgScroll = new System.Windows.Forms.CheckBox();
            this.btn_DebugUSBRxTxClear = new System.Windows.Forms.Button();
            this.pnl_DebugUSB_Tx = new System.Windows.Forms.Panel();
            this.lv_DebugUSBMsgTx = new System.Windows.Forms.ListView();
            this.clmCntTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmHeadTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmCanTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmDataTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmRsvTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmExtdTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lbl_DebugUSBMsgTx = new System.Windows.Forms.Label();
            this.pnl_DebugUSB_Rx.SuspendLayout();
            this.pnl_DebugUSB_Tx.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DebugUSB_Quit
            // 
            this.btn_DebugUSB_Quit.Location = new System.Drawing.Point(1071, 605);
            this.btn_DebugUSB_Quit.Name = "btn_DebugUSB_Quit";
            this.btn_DebugUSB_Quit.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugUSB_Quit.TabIndex = 2;
            this.btn_DebugUSB_Quit.Text = "Beenden";
            this.btn_DebugUSB_Quit.UseVisualStyleBackColor = true;
            this.btn_DebugUSB_Quit.Click += new System.EventHandler(this.btn_DebugUSB_Quit_Click);
            // 
            // timerDebugUSBMsg
            // 
            this.timerDebugUSBMsg.Interval = 5;
            this.timerDebugUSBMsg.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnl_DebugUSB_Rx
            // 
            this.pnl_DebugUSB_Rx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugUSB_Rx.Controls.Add(this.lv_DebugUSBMsgRx);
            this.pnl_DebugUSB_Rx.Controls.Add(this.lbl_DebugUSBMsgRx);
            this.pnl_DebugUSB_Rx.Location = new System.Drawing.Point(12, 35);
            this.pnl_DebugUSB_Rx.Name = "pnl_DebugUSB_Rx";
            this.pnl_DebugUSB_Rx.Size = new System.Drawing.Size(1161, 250);
            this.pnl_DebugUSB_Rx.TabIndex = 3;
            // 
            // lv_DebugUSBMsgRx
            // 
            this.lv_DebugUSBMsgRx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmCntRx,
            this.clmHeadRx,
            this.clmCanRx,
            this.clmDataRx,
            this.clmRsv,
            this.clmExtd});
            this.lv_DebugUSBMsgRx.HideSelection = false;
            this.lv_DebugUSBMsgRx.Location = new System.Drawing.Point(6, 21);
            this.lv_DebugUSBMsgRx.MultiSelect = false;
            this.lv_DebugUSBMsgRx.Name = "lv_DebugUSBMsgRx";
            this.lv_DebugUSBMsgRx.Size = new System.Drawing.Size(1150, 224);
            this.lv_DebugUSBMsgRx.TabIndex = 4;
            this.lv_DebugUSBMsgRx.UseCompatibleStateImageBehavior = false;
            this.lv_DebugUSBMsgRx.View = System.Windows.Forms.View.Details;
            // 
            // clmCntRx
            // 
            this.clmCntRx.Text = "Count";
            this.clmCntRx.Width = 50;
            // 
            // clmHeadRx
            // 
            this.clmHeadRx.Text = "Head";
            this.clmHeadRx.Width = 80;
            // 
            // clmCanRx
            // 
            this.clmCanRx.Text = "Can";
            this.clmCanRx.Width = 150;
            // 
            // clmDataRx
            // 
            this.clmDataRx.Text = "Data";
            this.clmDataRx.Width = 690;
            // 
            // clmRsv
            // 
            this.clmRsv.Text = "Rsv";
            this.clmRsv.Width = 80;
            // 
            // clmExtd
            // 
            this.clmExtd.Text = "Extd";
            this.clmExtd.Width = 80;
            // 
            // lbl_DebugUSBMsgRx
            // 
            this.lbl_DebugUSBMsgRx.AutoSize = true;
            this.lbl_DebugUSBMsgRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugUSBMsgRx.Location = new System.Drawing.Point(3, 5);
            this.lbl_DebugUSBMsgRx.Name = "lbl_DebugUSBMsgRx";
            this.lbl_DebugUSBMsgRx.Size = new System.Drawing.Size(132, 13);
            this.lbl_DebugUSBMsgRx.TabIndex = 2;
            this.lbl_DebugUSBMsgRx.Text = "USB-Nachrichten - Rx";
            // 
            // cbx_DebugUSBMsgScroll
            // 
            this.cbx_DebugUSBMsgScroll.AutoSize = true;
            this.cbx_DebugUSBMsgScroll.Location = new System.Drawing.Point(1030, 12);
            this.cbx_DebugUSBMsgScroll.Name = "cbx_DebugUSBMsgScroll";
            this.cbx_DebugUSBMsgScroll.Size = new System.Drawing.Size(143, 17);
            this.cbx_DebugUSBMsgScroll.TabIndex = 6;
            this.cbx_DebugUSBMsgScroll.Text = "autom. Scrollen anhalten";
            this.cbx_DebugUSBMsgScroll.UseVisualStyleBackColor = true;
            // 
            // btn_DebugUSBRxTxClear
            // 
            this.btn_DebugUSBRxTxClear.Location = new System.Drawing.Point(1071, 547);
            this.btn_DebugUSBRxTxClear.Name = "btn_DebugUSBRxTxClear";
            this.btn_DebugUSBRxTxClear.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugUSBRxTxClear.TabIndex = 7;
            this.btn_DebugUSBRxTxClear.Text = "Einträge Löschen";
            this.btn_DebugUSBRxTxClear.UseVisualStyleBackColor = true;
            this.btn_DebugUSBRxTxClear.Click += new System.EventHandler(this.btn_DebugUSBRxTxClear_Click);
            // 
            // pnl_DebugUSB_Tx
            // 
            this.pnl_DebugUSB_Tx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugUSB_Tx.Controls.Add(this.lv_DebugUSBMsgTx);
            this.pnl_DebugUSB_Tx.Controls.Add(this.lbl_DebugUSBMsgTx);
            this.pnl_DebugUSB_Tx.Location = new System.Drawing.Point(12, 291);
            this.pnl_DebugUSB_Tx.Name = "pnl_DebugUSB_Tx";
            this.pnl_DebugUSB_Tx.Size = new System.Drawing.Size(1161, 250);
            this.pnl_DebugUSB_Tx.TabIndex = 8;
            // 
            // lv_DebugUSBMsgTx
            // 
            this.lv_DebugUSBMsgTx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmCntTx,
            this.clmHeadTx,
            this.clmCanTx,
            this.clmDataTx,
            this.clmRsvTx,
            this.clmExtdTx});
            this.lv_DebugUSBMsgTx.HideSelection = false;
            this.lv_DebugUSBMsgTx.Location = new System.Drawing.Point(3, 21);
            this.lv_DebugUSBMsgTx.MultiSelect = false;
            this.lv_DebugUSBMsgTx.Name = "lv_DebugUSBMsgTx";
            this.lv_DebugUSBMsgTx.Size = new System.Drawing.Size(1153, 224);
            this.lv_DebugUSBMsgTx.TabIndex = 5;
            this.lv_DebugUSBMsgTx.UseCompatibleStateImageBehavior = false;
            this.lv_DebugUSBMsgTx.View = System.Windows.Forms.View.Details;
            // 
            // clmCntTx
            // 
            this.clmCntTx.Text = "Count";
            this.clmCntTx.Width = 50;
            // 
            // clmHeadTx
            // 
            this.clmHeadTx.Text = "Head";
            this.clmHeadTx.Width = 80;
            // 
            // clmCanTx
            // 
            this.clmCanTx.Text = "Can";
            this.clmCanTx.Width = 150;
            // 
            // clmDataTx
            // 
            this.clmDataTx.Text = "Data";
            this.clmDataTx.Width = 690;
            // 
            // clmRsvTx
            // 
            this.clmRsvTx.Text = "Rsv";
            this.clmRsvTx.Width = 80;
            // 
            // clmExtdTx
            // 
            this.clmExtdTx.Text = "Extd";
            this.clmExtdTx.Width = 80;
            // 
            // lbl_DebugUSBMsgTx
            // 
            this.lbl_DebugUSBMsgTx.AutoSize = true;
            this.lbl_DebugUSBMsgTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugUSBMsgTx.Location = new System.Drawing.Point(3, 5);
            this.lbl_DebugUSBMsgTx.Name = "lbl_DebugUSBMsgTx";
            this.lbl_DebugUSBMsgTx.Size = new System.Drawing.Size(131, 13);
            this.lbl_DebugUSBMsgTx.TabIndex = 2;
            this.lbl_DebugUSBMsgTx.Text = "USB-Nachrichten - Tx";
            // 
            // DebugUSB_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 640);
            this.Controls.Add(this.pnl_DebugUSB_Tx);
            this.Controls.Add(this.btn_DebugUSBRxTxClear);
            this.Controls.Add(this.cbx_DebugUSBMsgScroll);
            this.Controls.Add(this.pnl_DebugUSB_Rx);
            this.Controls.Add(this.btn_DebugUSB_Quit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebugUSB_Frm";
            this.Text = "Debug - USB";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DebugUSB_Frm_FormClosed);
            this.Load += new System.EventHandler(this.DebugUSB_Frm_Load);
            this.pnl_DebugUSB_Rx.ResumeLayout(false);
            this.pnl_DebugUSB_Rx.PerformLayout();
            this.pnl_DebugUSB_Tx.ResumeLayout(false);
            this.pnl_DebugUSB_Tx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_DebugUSB_Quit;
        private System.Windows.Forms.Timer timerDebugUSBMsg;
        private System.Windows.Forms.Panel pnl_DebugUSB_Rx;
        private System.Windows.Forms.Label lbl_DebugUSBMsgRx;
        private System.Windows.Forms.CheckBox cbx_DebugUSBMsgScroll;
        private System.Windows.Forms.Button btn_DebugUSBRxTxClear;
        private System.Windows.Forms.Panel pnl_DebugUSB_Tx;
        private System.Windows.Forms.Label lbl_DebugUSBMsgTx;
        private System.Windows.Forms.ListView lv_DebugUSBMsgRx;
        private System.Windows.Forms.ColumnHeader clmCntRx;
        private System.Windows.Forms.ColumnHeader clmDataRx;
        private System.Windows.Forms.ColumnHeader clmHeadRx;
        private System.Windows.Forms.ColumnHeader clmCanRx;
        private System.Windows.Forms.ColumnHeader clmRsv;
        private System.Windows.Forms.ColumnHeader clmExtd;
        private System.Windows.Forms.ListView lv_DebugUSBMsgTx;
        private System.Windows.Forms.ColumnHeader clmCntTx;
        private System.Windows.Forms.ColumnHeader clmHeadTx;
        private System.Windows.Forms.ColumnHeader clmCanTx;
        private System.Windows.Forms.ColumnHeader clmDataTx;
        private System.Windows.Forms.ColumnHeader clmRsvTx;
        private System.Windows.Forms.ColumnHeader clmExtdTx;
    }
}
