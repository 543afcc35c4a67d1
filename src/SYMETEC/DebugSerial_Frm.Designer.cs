namespace SYMETEC
{
    partial class DebugSerial_Frm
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
            this.btn_DebugSeriell_Quit = new System.Windows.Forms.Button();
            this.timerDebugSerialMsg = new System.Windows.Forms.Timer(this.components);
            this.pnl_DebugSerial_Rx = new System.Windows.Forms.Panel();
            this.lv_DebugSerialMsgRx = new System.Windows.Forms.ListView();
            this.clmCntRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmStxRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmAdrRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmHeadRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmCanRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmDataRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmRsv = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmExtd = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmCsumRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmEtxRx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lbl_DebugSerialMsgRx = new System.Windows.Forms.Label();
            this.cbx_DebugSerialMsgScroll = new System.Windows.Forms.CheckBox();
            this.btn_DebugSerialRxTxClear = new System.Windows.Forms.Button();
            this.pnl_DebugSerial_Tx = new System.Windows.Forms.Panel();
            this.lv_DebugSerialMsgTx = new System.Windows.Forms.ListView();
            this.clmCntTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmStxTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmAdrTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmHeadTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmCanTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmDataTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmRsvTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmExtdTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmCsumTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clmEtxTx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lbl_DebugSerialMsgTx = new System.Windows.Forms.Label();
            this.pnl_DebugSerial_Rx.SuspendLayout();
            this.pnl_DebugSerial_Tx.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DebugSeriell_Quit
            // 
            this.btn_DebugSeriell_Quit.Location = new System.Drawing.Point(1187, 605);
            this.btn_DebugSeriell_Quit.Name = "btn_DebugSeriell_Quit";
            this.btn_DebugSeriell_Quit.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugSeriell_Quit.TabIndex = 2;
            this.btn_DebugSeriell_Quit.Text = "Beenden";
            this.btn_DebugSeriell_Quit.UseVisualStyleBackColor = true;
            this.btn_DebugSeriell_Quit.Click += new System.EventHandler(this.btn_DebugSerial_Quit_Click);
            // 
            // timerDebugSerialMsg
            // 
            this.timerDebugSerialMsg.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnl_DebugSerial_Rx
            // 
            this.pnl_DebugSerial_Rx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugSerial_Rx.Controls.Add(this.lv_DebugSerialMsgRx);
            this.pnl_DebugSerial_Rx.Controls.Add(this.lbl_DebugSerialMsgRx);
            this.pnl_DebugSerial_Rx.Location = new System.Drawing.Point(12, 35);
            this.pnl_DebugSerial_Rx.Name = "pnl_DebugSerial_Rx";
            this.pnl_DebugSerial_Rx.Size = new System.Drawing.Size(1277, 250);
            this.pnl_DebugSerial_Rx.TabIndex = 3;
            // 
            // lv_DebugSerialMsgRx
            // 
            this.lv_DebugSerialMsgRx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmCntRx,
            this.clmStxRx,
            this.clmAdrRx,
            this.clmHeadRx,
            this.clmCanRx,
            this.clmDataRx,
            this.clmRsv,
            this.clmExtd,
            this.clmCsumRx,
            this.clmEtxRx});
            this.lv_DebugSerialMsgRx.HideSelection = false;
            this.lv_DebugSerialMsgRx.Location = new System.Drawing.Point(6, 21);
            this.lv_DebugSerialMsgRx.MultiSelect = false;
            this.lv_DebugSerialMsgRx.Name = "lv_DebugSerialMsgRx";
            this.lv_DebugSerialMsgRx.Size = new System.Drawing.Size(1266, 224);
            this.lv_DebugSerialMsgRx.TabIndex = 4;
            this.lv_DebugSerialMsgRx.UseCompatibleStateImageBehavior = false;
            this.lv_DebugSerialMsgRx.View = System.Windows.Forms.View.Details;
            // 
            // clmCntRx
            // 
            this.clmCntRx.Text = "Count";
            this.clmCntRx.Width = 50;
            // 
            // clmStxRx
            // 
            this.clmStxRx.Text = "Stx";
            this.clmStxRx.Width = 30;
            // 
            // clmAdrRx
            // 
            this.clmAdrRx.Text = "Adr";
            this.clmAdrRx.Width = 30;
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
            // clmCsumRx
            // 
            this.clmCsumRx.Text = "Csum";
            this.clmCsumRx.Width = 40;
            // 
            // clmEtxRx
            // 
            this.clmEtxRx.Text = "Etx";
            this.clmEtxRx.Width = 30;
            // 
            // lbl_DebugSerialMsgRx
            // 
            this.lbl_DebugSerialMsgRx.AutoSize = true;
            this.lbl_DebugSerialMsgRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugSerialMsgRx.Location = new System.Drawing.Point(3, 5);
            this.lbl_DebugSerialMsgRx.Name = "lbl_DebugSerialMsgRx";
            this.lbl_DebugSerialMsgRx.Size = new System.Drawing.Size(142, 13);
            this.lbl_DebugSerialMsgRx.TabIndex = 2;
            this.lbl_DebugSerialMsgRx.Text = "Seriell-Nachrichten - Rx";
            // 
            // cbx_DebugSerialMsgScroll
            // 
            this.cbx_DebugSerialMsgScroll.AutoSize = true;
            this.cbx_DebugSerialMsgScroll.Location = new System.Drawing.Point(1146, 12);
            this.cbx_DebugSerialMsgScroll.Name = "cbx_DebugSerialMsgScroll";
            this.cbx_DebugSerialMsgScroll.Size = new System.Drawing.Size(143, 17);
            this.cbx_DebugSerialMsgScroll.TabIndex = 6;
            this.cbx_DebugSerialMsgScroll.Text = "autom. Scrollen anhalten";
            this.cbx_DebugSerialMsgScroll.UseVisualStyleBackColor = true;
            // 
            // btn_DebugSerialRxTxClear
            // 
            this.btn_DebugSerialRxTxClear.Location = new System.Drawing.Point(1187, 547);
            this.btn_DebugSerialRxTxClear.Name = "btn_DebugSerialRxTxClear";
            this.btn_DebugSerialRxTxClear.Size = new System.Drawing.Size(102, 23);
            this.btn_DebugSerialRxTxClear.TabIndex = 7;
            this.btn_DebugSerialRxTxClear.Text = "Einträge Löschen";
            this.btn_DebugSerialRxTxClear.UseVisualStyleBackColor = true;
            this.btn_DebugSerialRxTxClear.Click += new System.EventHandler(this.btn_DebugSerialRxTxClear_Click);
            // 
            // pnl_DebugSerial_Tx
            // 
            this.pnl_DebugSerial_Tx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DebugSerial_Tx.Controls.Add(this.lv_DebugSerialMsgTx);
            this.pnl_DebugSerial_Tx.Controls.Add(this.lbl_DebugSerialMsgTx);
            this.pnl_DebugSerial_Tx.Location = new System.Drawing.Point(12, 291);
            this.pnl_DebugSerial_Tx.Name = "pnl_DebugSerial_Tx";
            this.pnl_DebugSerial_Tx.Size = new System.Drawing.Size(1277, 250);
            this.pnl_DebugSerial_Tx.TabIndex = 8;
            // 
            // lv_DebugSerialMsgTx
            // 
            this.lv_DebugSerialMsgTx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmCntTx,
            this.clmStxTx,
            this.clmAdrTx,
            this.clmHeadTx,
            this.clmCanTx,
            this.clmDataTx,
            this.clmRsvTx,
            this.clmExtdTx,
            this.clmCsumTx,
            this.clmEtxTx});
            this.lv_DebugSerialMsgTx.HideSelection = false;
            this.lv_DebugSerialMsgTx.Location = new System.Drawing.Point(6, 21);
            this.lv_DebugSerialMsgTx.MultiSelect = false;
            this.lv_DebugSerialMsgTx.Name = "lv_DebugSerialMsgTx";
            this.lv_DebugSerialMsgTx.Size = new System.Drawing.Size(1266, 224);
            this.lv_DebugSerialMsgTx.TabIndex = 5;
            this.lv_DebugSerialMsgTx.UseCompatibleStateImageBehavior = false;
            this.lv_DebugSerialMsgTx.View = System.Windows.Forms.View.Details;
            // 
            // clmCntTx
            // 
            this.clmCntTx.Text = "Count";
            this.clmCntTx.Width = 50;
            // 
            // clmStxTx
            // 
            this.clmStxTx.Text = "Stx";
            this.clmStxTx.Width = 30;
            // 
            // clmAdrTx
            // 
            this.clmAdrTx.Text = "Adr";
            this.clmAdrTx.Width = 30;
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
            // clmCsumTx
            // 
            this.clmCsumTx.Text = "Csum";
            this.clmCsumTx.Width = 40;
            // 
            // clmEtxTx
            // 
            this.clmEtxTx.Text = "Etx";
            this.clmEtxTx.Width = 30;
            // 
            // lbl_DebugSerialMsgTx
            // 
            this.lbl_DebugSerialMsgTx.AutoSize = true;
            this.lbl_DebugSerialMsgTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DebugSerialMsgTx.Location = new System.Drawing.Point(3, 5);
            this.lbl_DebugSerialMsgTx.Name = "lbl_DebugSerialMsgTx";
            this.lbl_DebugSerialMsgTx.Size = new System.Drawing.Size(141, 13);
            this.lbl_DebugSerialMsgTx.TabIndex = 2;
            this.lbl_DebugSerialMsgTx.Text = "Seriell-Nachrichten - Tx";
            // 
            // DebugSerial_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1301, 640);
            this.Controls.Add(this.pnl_DebugSerial_Tx);
            this.Controls.Add(this.btn_DebugSerialRxTxClear);
            this.Controls.Add(this.cbx_DebugSerialMsgScroll);
            this.Controls.Add(this.pnl_DebugSerial_Rx);
            this.Controls.Add(this.btn_DebugSeriell_Quit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebugSerial_Frm";
            this.Text = "Debug - Seriell";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DebugSerial_Frm_FormClosed);
            this.Load += new System.EventHandler(this.DebugSerial_Frm_Load);
            this.pnl_DebugSerial_Rx.ResumeLayout(false);
            this.pnl_DebugSerial_Rx.PerformLayout();
            this.pnl_DebugSerial_Tx.ResumeLayout(false);
            this.pnl_DebugSerial_Tx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_DebugSeriell_Quit;
        private System.Windows.Forms.Timer timerDebugSerialMsg;
        private System.Windows.Forms.Panel pnl_DebugSerial_Rx;
        private System.Windows.Forms.Label lbl_DebugSerialMsgRx;
        private System.Windows.Forms.CheckBox cbx_DebugSerialMsgScroll;
        private System.Windows.Forms.Button btn_DebugSerialRxTxClear;
        private System.Windows.Forms.Panel pnl_DebugSerial_Tx;
        private System.Windows.Forms.Label lbl_DebugSerialMsgTx;
        private System.Windows.Forms.ListView lv_DebugSerialMsgRx;
        private System.Windows.Forms.ColumnHeader clmCntRx;
        private System.Windows.Forms.ColumnHeader clmDataRx;
        private System.Windows.Forms.ColumnHeader clmStxRx;
        private System.Windows.Forms.ColumnHeader clmCsumRx;
        private System.Windows.Forms.ColumnHeader clmEtxRx;
        private System.Windows.Forms.ColumnHeader clmAdrRx;
        private System.Windows.Forms.ColumnHeader clmHeadRx;
        private System.Windows.Forms.ColumnHeader clmCanRx;
        private System.Windows.Forms.ColumnHeader clmRsv;
        private System.Windows.Forms.ColumnHeader clmExtd;
        private System.Windows.Forms.ListView lv_DebugSerialMsgTx;
        private System.Windows.Forms.ColumnHeader clmCntTx;
        private System.Windows.Forms.ColumnHeader clmStxTx;
        private System.Windows.Forms.ColumnHeader clmAdrTx;
        private System.Windows.Forms.ColumnHeader clmHeadTx;
        private System.Windows.Forms.ColumnHeader clmCanTx;
        private System.Windows.Forms.ColumnHeader clmDataTx;
        private System.Windows.Forms.ColumnHeader clmRsvTx;
        private System.Windows.Forms.ColumnHeader clmExtdTx;
        private System.Windows.Forms.ColumnHeader clmCsumTx;
        private System.Windows.Forms.ColumnHeader clmEtxTx;
    }
}
