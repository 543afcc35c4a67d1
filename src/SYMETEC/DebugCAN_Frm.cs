/*
 * Debug window for a CAN link: it polls received CAN frames into a list, sends raw CAN frames and
 * CANopen SDO reads and writes built from text boxes, and sends heartbeat, save-parameter and SYNC
 * commands to a node. All bus work goes through the CAN, communication and node objects handed to
 * the constructor. After each call the form reads their shared state, such as the connection flag,
 * port number, new-message flag and the status tables kept per message and per node. A 5 ms timer
 * started on Load drives DebugCAN_Frm_ShowCANMsg. A second timer sends SYNC repeatedly while the
 * cyclic checkbox keeps the sync button's handler looping. Each activation enables or disables the
 * transmit panels to match the connection state.
 */
using System;
using System.Windows.Forms;
using Peak.Can.Basic;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class DebugCAN_Frm : Form
    {
        // SDO-Kommandobytes (Laenge/CS)
        private enum _CanOpenSDODataCS : byte
        {
            /// <summary>
            /// Each member takes its byte from the matching constant of Astas2DllCanClass. The
            /// radio-button handlers write it into the command textbox as two hex digits, and
            /// DebugCAN_Frm_SendCANOpenMsg parses it back from there.
            /// </summary>
            CAN_SDO_R = Astas2DllCanClass.CANOPEN_READ_UNKOWN,
            CAN_SDO_W_1B = Astas2DllCanClass.CANOPEN_WRITE_1BYTE,
            CAN_SDO_W_2B = Astas2DllCanClass.CANOPEN_WRITE_2BYTE,
            CAN_SDO_W_3B = Astas2DllCanClass.CANOPEN_WRITE_3BYTE
        }

        /// <summary>
        /// References to objects supplied by the caller; this form stores and calls them but never
        /// creates them itself.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public Astas2DllCanClass _cCan;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllNodeClass _cNode;
        /// <summary>
        /// Read/stop state, flipped by btnDebugCANRead_Click and mirrored in that button's text.
        /// </summary>
        private bool _DebugReadCanMsg;

        #region Konstruktor

        /// <summary>
        /// Initializes a new instance of the DebugCAN_Frm class.
        /// </summary>
        /// <param> AstasGloVarClass "Globale Variablen".</param>
        /// <param> Astas2DllCanClass "Can".</param>
        /// <param> Astas2DllCommuClass "Commu".</param>
        /// <param> Astas2DllNodeClass "Node".</param>
        /// <returns> void </returns>
        /// <example> DebugCAN_Frm _DebugCANfrm = new DebugCAN_Frm("glob. Variablen",CAN-Klasse, ...); </example>
        public DebugCAN_Frm(AstasGloVarClass GloVar, Astas2DllCanClass Can, Astas2DllCommuClass Commu, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cCommu = Commu;
            _cCan = Can;
            _cNode = Node;
            // Starts in the not-reading state, matching the button's initial "Start - Lesen" text.
            _DebugReadCanMsg = false;
        }

        #endregion

        /// <summary>
        /// Button Beenden
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void buttonDebugQuit_Click(object sender, EventArgs e)
        {
            // The receive timer is stopped before Close; DebugCAN_Frm_FormClosed stops both timers
            // again so closing via the window frame is covered too.
            timerDebugCanMsg.Stop();
            this.Close();
        }

        /// <summary>
        /// Timer CAN-Message
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs at the designer's 5 ms interval, and each call adds at most one row to the
            // list.
            DebugCAN_Frm_ShowCANMsg();
        }

        /// <summary>
        /// Starte Timer CAN-Message
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        private void DebugCAN_Frm_Load(object sender, EventArgs e)
        {
            // Timer starten
            timerDebugCanMsg.Start();
        }

        /// <summary>
        /// CAN-Messages löschen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        private void btnDebugCANClear_Click(object sender, EventArgs e)
        {
            // CAN-Messages löschen
            lv_DebugCanMsgRx.Items.Clear();
        }

        /// <summary>
        /// CAN-Messages starten/Stoppen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        private void btnDebugCANRead_Click(object sender, EventArgs e)
        {
            // The else-if tests the opposite condition, so exactly one branch runs and the flag
            // alternates on every click.
            if (!_DebugReadCanMsg)
            {
                _DebugReadCanMsg = true;
                btn_DebugCANRead.Text = "Stopp - Lesen";
            }
            else if (_DebugReadCanMsg)
            {
                _DebugReadCanMsg = false;
                btn_DebugCANRead.Text = "Start - Lesen";
            }
            // On port 1 the receive timer is started; Start on a timer that is already running
            // leaves it running, and nothing here stops it.
            if (_cCommu.u32CommuPort == 1)
                timerDebugCanMsg.Start();
        }

        /// <summary>
        /// read and display CAN-Messages
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        public void DebugCAN_Frm_ShowCANMsg()
        {
            int ReadResult;
            TPCANMsg _CanMsg;
            TPCANTimestamp _CanMsgTimeStamp;
            int i;
            uint _CANMsgIdx = 0;
            int _ListIdx;
            string _CanMsgData = "";
            string _CanMsgID = "";
            string _CanMsgLen = "";
            string _CanMsgCnt = "";
            string _CanMsgRcvTime = "";
            string _CanMsgNodeID = "-";

            // When no port is connected nothing is read and the new-message flag is left
            // untouched.
            if (_cCommu.bCommuPortConnect)
            {
                // CAN-Device liegen keine Daten vor
                if (!_cCan.bCanDeviceMsgRcv)
                    return;

                // CanGetLastMessageId writes the slot index into _CANMsgIdx, which then selects
                // the entry in m_CANMsgData.
                ReadResult = _cCan.CanGetLastMessageId(ref _CANMsgIdx);
                // Only a result of 1 produces a row. The new-message flag is cleared afterwards
                // even when the read fails, so a failed read is not retried on the next tick.
                if (ReadResult == 1)
                {
                    _CanMsg = _cCan.m_CANMsgData[_CANMsgIdx].CANMsg;
                    // The ID column shows three or more hex digits and then the decimal value,
                    // e.g. ID 0x1A0 becomes "1A0h / 416" and ID 5 becomes "005h / 5".
                    _CanMsgTimeStamp = _cCan.m_CANMsgData[_CANMsgIdx].CANTs;

                    // ID in Hex und Dezimal
                    _CanMsgID = _cCan.m_CANMsgData[_CANMsgIdx].CANMsg.ID.ToString("X3") + "h / " + _cCan.m_CANMsgData[_CANMsgIdx].CANMsg.ID.ToString();

                    _CanMsgLen = Convert.ToString(_CanMsg.LEN);
                    _CanMsgCnt = Convert.ToString(_cCan.m_CANMsgData[_CANMsgIdx].u64Cnt);

                    // u32TsDiff is divided by 1000.0 and formatted with the current culture, e.g.
                    // 2500 becomes "2.5", or "2,5" under a German culture.
                    _CanMsgRcvTime = Convert.ToString((float)(_cCan.m_CANMsgData[_CANMsgIdx].u32TsDiff / 1000.0));
                    // A node ID of 0 is treated as none and leaves the column at "-".
                    if (_cCan.m_CANMsgData[_CANMsgIdx].u8NodeID != 0)
                        _CanMsgNodeID = Convert.ToString(_cCan.m_CANMsgData[_CANMsgIdx].u8NodeID);

                    // Data
                    _CanMsgData = "";
                    // Adds one hex pair plus a space per byte up to LEN, e.g. LEN 3 with 01 AB FF
                    // gives "01 AB FF ". LEN 0 leaves the column empty.
                    for (i = 0; i < Convert.ToInt32(_CanMsg.LEN); i++)
                    {
                        _CanMsgData = _CanMsgData + _CanMsg.DATA[i].ToString("X2") + " ";
                    }

                    // The new row is always the last one, so Count - 1 is its index. Subitems must
                    // be added in the column order Len, Count, RcvTime, Data, NodeID after the ID.
                    lv_DebugCanMsgRx.Items.Add(_CanMsgID);
                    _ListIdx = lv_DebugCanMsgRx.Items.Count - 1;
                    // Add
                    lv_DebugCanMsgRx.Items[_ListIdx].SubItems.Add(_CanMsgLen);
                    lv_DebugCanMsgRx.Items[_ListIdx].SubItems.Add(_CanMsgCnt);

                    lv_DebugCanMsgRx.Items[_ListIdx].SubItems.Add(_CanMsgRcvTime);

                    lv_DebugCanMsgRx.Items[_ListIdx].SubItems.Add(_CanMsgData);
                    lv_DebugCanMsgRx.Items[_ListIdx].SubItems.Add(_CanMsgNodeID);
                    // Checking "autom. Scrollen anhalten" only stops the list from following new
                    // rows; rows are still added.
                    if (!cb_DebugCanMsgRxScroll.Checked)
                        lv_DebugCanMsgRx.EnsureVisible(_ListIdx);
                }
                // Nachricht als gelesen markieren
                _cCan.bCanDeviceMsgRcv = false;
            }
        }

        /// <summary>
        /// Button Senden - ClassicCAN 
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        private void btn_DebugCANMsgSend_Click(object sender, EventArgs e)
        {
            DebugCAN_Frm_SendCANMsg();
        }

        /// <summary>
        /// send CAN-Message - ClassicCAN
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        public void DebugCAN_Frm_SendCANMsg()
        {
            int _SndValue;

            // DATA is allocated with all eight bytes zero, so any byte past LEN is sent as 0.
            TPCANMsg _CANMsg = new TPCANMsg();
            _CANMsg.DATA = new byte[8];

            try
            {
                // The ID is hex text, e.g. "7FF" gives 0x7FF; the textbox takes three characters,
                // so at most 0xFFF. If both parses fail, the status shows "ID ungültig" and
                // nothing is sent.
                _CANMsg.ID = UInt32.Parse(tb_DebugCanMsgTxID.Text, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                try
                {
                    _CANMsg.ID = (uint)Convert.ToInt32(tb_DebugCanMsgTxID.Text, 16);
                }
                catch
                {
                    lbl_DebugCanMsgStatus.Text = "ID ungültig";
                    return;
                }
            }

            try
            {
                // The length is decimal, and the one-character textbox limits it to 0 through 9.
                // Each data byte below is parsed only when LEN exceeds its position.
                _CANMsg.LEN = Byte.Parse(tb_DebugCanMsgTxLen.Text, System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                _CANMsg.LEN = (byte)Convert.ToInt32(tb_DebugCanMsgTxLen.Text, 10);
            }

            if (_CANMsg.LEN > 0)
            {
                //
                // wenn Bytes uebergeben sind, die in Dezimal angegeben sind
                // z.B. Wert ist 180 => 0xB4
                try
                {
                    // Bytes are parsed as hex, e.g. "B4" gives 0xB4 (180). The same pattern
                    // repeats with tb_DebugCanMsgTxByteN feeding DATA[N-1] up to byte 8.
                    _CANMsg.DATA[0] = Byte.Parse(tb_DebugCanMsgTxByte1.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[0] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte1.Text, 16);
                }
            }
            if (_CANMsg.LEN > 1)
            {
                try
                {
                    _CANMsg.DATA[1] = Byte.Parse(tb_DebugCanMsgTxByte2.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[1] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte2.Text, 16);
                }
            }
            if (_CANMsg.LEN > 2)
            {
                try
                {
                    _CANMsg.DATA[2] = Byte.Parse(tb_DebugCanMsgTxByte3.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[2] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte3.Text, 16);
                }
            }
            if (_CANMsg.LEN > 3)
            {
                try
                {
                    _CANMsg.DATA[3] = Byte.Parse(tb_DebugCanMsgTxByte4.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[3] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte4.Text, 16);
                }
            }
            if (_CANMsg.LEN > 4)
            {
                try
                {
                    _CANMsg.DATA[4] = Byte.Parse(tb_DebugCanMsgTxByte5.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[4] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte5.Text, 16);
                }
            }
            if (_CANMsg.LEN > 5)
            {
                try
                {
                    _CANMsg.DATA[5] = Byte.Parse(tb_DebugCanMsgTxByte6.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[5] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte6.Text, 16);
                }
            }
            if (_CANMsg.LEN > 6)
            {
                try
                {
                    _CANMsg.DATA[6] = Byte.Parse(tb_DebugCanMsgTxByte7.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[6] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte7.Text, 16);
                }
            }
            if (_CANMsg.LEN > 7)
            {
                try
                {
                    _CANMsg.DATA[7] = Byte.Parse(tb_DebugCanMsgTxByte8.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _CANMsg.DATA[7] = (byte)Convert.ToInt32(tb_DebugCanMsgTxByte8.Text, 16);
                }
            }

            // A nonzero return is taken as failure, and the status text is then read from the
            // m_CANMsgData entry at the sent ID. On success the label keeps whatever it showed
            // before.
            _SndValue = _cCan.CanSendMessage(ref _CANMsg, 0);
            if (_SndValue != 0)
            {
                lbl_DebugCanMsgStatus.Text = _cCan.m_CANMsgData[_CANMsg.ID].strCANStatusString;
            }
        }

        /// <summary>
        /// Button Senden - CANopen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        private void btn_DebugCanOpenMsgSend_Click(object sender, EventArgs e)
        {
            DebugCAN_Frm_SendCANOpenMsg();
        }

        /// <summary>
        /// send CAN-Open Message - CANopen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        ///
        public void DebugCAN_Frm_SendCANOpenMsg()
        {
            int _Ret = 0, _RetVal = 0;
            byte _NodeID;
            // u8Data gets four bytes to match the four data textboxes.
            Astas2DllCanClass._CANOpenMsgData _CANOpenMsg = new Astas2DllCanClass._CANOpenMsgData();
            _CANOpenMsg.u8Data = new byte[4];

            // NodeID
            try
            {
                // The node ID is decimal, unlike the hex index and subindex below.
                // DebugCAN_Frm_Activated overwrites this textbox whenever the window is activated.
                _NodeID = Byte.Parse(tb_DebugCanOpenMsgTxNodeID.Text, System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                _NodeID = (byte)Convert.ToInt32(tb_DebugCanOpenMsgTxNodeID.Text, 10);
            }

            // Index
            try
            {
                // Index and subindex are hex, so the defaults "1000" and "0" give index 0x1000
                // (4096) and subindex 0.
                _CANOpenMsg.u16Idx = UInt16.Parse(tb_DebugCanOpenMsgTxIdx.Text, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                _CANOpenMsg.u16Idx = (ushort)Convert.ToInt32(tb_DebugCanOpenMsgTxIdx.Text, 16);
            }

            // SubIndex
            try
            {
                _CANOpenMsg.u8SubIdx = Byte.Parse(tb_DebugCanOpenMsgTxSubIdx.Text, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                _CANOpenMsg.u8SubIdx = (byte)Convert.ToInt32(tb_DebugCanOpenMsgTxSubIdx.Text, 16);
            }

            // Len CS
            try
            {
                // The command byte comes from the textbox that the type radio buttons fill, e.g.
                // the default "40" gives 0x40.
                _CANOpenMsg.u8LenCS = Byte.Parse(tb_DebugCanOpenMsgTxLenCS.Text, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                _CANOpenMsg.u8LenCS = (byte)Convert.ToInt32(tb_DebugCanOpenMsgTxLenCS.Text, 16);
            }

            // Byte1...4 (hex), Byte1 = niederwertigstes Datenbyte
            TextBox[] tbTxByte = { tb_DebugCanOpenMsgTxByte1, tb_DebugCanOpenMsgTxByte2, tb_DebugCanOpenMsgTxByte3, tb_DebugCanOpenMsgTxByte4 };
            // All four bytes are parsed whatever type is selected, so the boxes must hold valid
            // hex even for a read or a string write. The defaults 00 10 00 00 give u8Data {0x00,
            // 0x10, 0x00, 0x00}.
            for (int i = 0; i < 4; i++)
                _CANOpenMsg.u8Data[i] = (byte)Convert.ToInt32(tbTxByte[i].Text, 16);

            if (rb_DebugCanOpenMsgTxString.Checked)
            {
                // Schreiben eines Strings
                int SndBytes = 0;
                string strSA = tb_DebugCanOpenMsgTxString.Text;

                // The length passed is the string's character count, and the textbox limits it to
                // 27.
                SndBytes = strSA.Length;
                _Ret = _cNode.NodeWriteString(_NodeID, _CANOpenMsg.u16Idx, _CANOpenMsg.u8SubIdx,
                    7, ((UInt32)SndBytes), ref strSA);
                // A return of 0 from NodeWriteString is treated as success; either result is
                // reported in a modal box.
                if (_Ret == 0)
                {
                    // The loop shows the box again until it returns OK; an OK-only box also
                    // returns OK when the user closes it.
                    while (MessageBox.Show("String-Übertragung OK.", "HINWEIS") != DialogResult.OK)
                    {
                    }
                }
                else
                {
                    while (MessageBox.Show("Fehler beim Übertragen des Strings! Bitte wiederholen.", "FEHLER") != DialogResult.OK)
                    {
                    }
                }


            }
            else
            {
                // Schreiben oder Lesen eines int
                _RetVal = _cCan.CanOpenSendMessage(ref _CANOpenMsg, _NodeID, 1);
                // Error details are shown on CAN (port 1). For any other port the labels are
                // reset even on failure.
                if (((_RetVal != 0) || (_cCan.bSDOTxRxErr)) && (_cCommu.u32CommuPort == 1))
                {
                    // The status line joins the CANopen and CAN status strings stored for this
                    // node. The SDO error code is shown as eight hex digits, e.g. 0x1234 becomes
                    // "ErrCode: 0x00001234".
                    lbl_DebugCanOpenMsgStatus.Text = "CANopen: " + _cCan.m_CANOpenNodeData[_NodeID].strCANOpenErrString +
                        " / CAN: " + _cCan.m_CANOpenNodeData[_NodeID].strCANStatusString;
                    lbl_DebugCanOpenMsgErrCode.Text = "ErrCode: 0x" + _cCan.m_CANOpenNodeData[_NodeID].u32SDOErrCode.ToString("X8");
                }
                else
                {
                    lbl_DebugCanOpenMsgStatus.Text = "Status: -";
                    lbl_DebugCanOpenMsgErrCode.Text = "ErrCode: -";
                }
            } // if (rb_DebugCanOpenMsgTxString.Checked)
        }

        /// <summary>
        /// Frame aktiviert - Panels je nach Verbindung freigeben
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void DebugCAN_Frm_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so coming back to the window after a connect or disconnect
            // updates which transmit panels accept input. The receive panel is not touched.
            if (_cCommu.bCommuPortConnect)
            {
                pnl_DebugCANMsgTx.Enabled = true;
                pnl_DebugCANOpenMsgTx.Enabled = true;
                pnl_DebugCanOpenNodeID_Mode.Enabled = true;
                pnl_DebugCanOpenNodeID_Sync.Enabled = true;
            }
            else if (!_cCommu.bCommuPortConnect)
            {
                pnl_DebugCANMsgTx.Enabled = false;
                pnl_DebugCANOpenMsgTx.Enabled = false;
                pnl_DebugCanOpenNodeID_Mode.Enabled = false;
                pnl_DebugCanOpenNodeID_Sync.Enabled = false;
            }
            // Replaces any node ID typed earlier with the CAN object's current node ID each time
            // the window is activated.
            tb_DebugCanOpenMsgTxNodeID.Text = _cCan.u8CanOpenNodeID.ToString();
        }

        /// <summary>
        /// Schreiben und Lesen - CANopen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void rb_DebugCanOpenMsgTxRd_CheckedChanged(object sender, EventArgs e)
        {
            // The read handler only sets the command byte; unlike the write handlers, it does not
            // call ToggleCanOpneTxDataStringTexboxes.
            tb_DebugCanOpenMsgTxLenCS.Text = ((byte)_CanOpenSDODataCS.CAN_SDO_R).ToString("X2");
        }

        /// <summary>
        /// Each write handler puts its command byte into the textbox as two hex digits and then
        /// updates which data panel is enabled.
        /// </summary>
        private void rb_DebugCanOpenMsgTxWr1_CheckedChanged(object sender, EventArgs e)
        {
            tb_DebugCanOpenMsgTxLenCS.Text = ((byte)_CanOpenSDODataCS.CAN_SDO_W_1B).ToString("X2");

            ToggleCanOpneTxDataStringTexboxes();
        }

        private void rb_DebugCanOpenMsgTxWr2_CheckedChanged(object sender, EventArgs e)
        {
            tb_DebugCanOpenMsgTxLenCS.Text = ((byte)_CanOpenSDODataCS.CAN_SDO_W_2B).ToString("X2");

            ToggleCanOpneTxDataStringTexboxes();
        }

        private void rb_DebugCanOpenMsgTxWr3_CheckedChanged(object sender, EventArgs e)
        {
            tb_DebugCanOpenMsgTxLenCS.Text = ((byte)_CanOpenSDODataCS.CAN_SDO_W_3B).ToString("X2");

            ToggleCanOpneTxDataStringTexboxes();
        }

        private void rb_DebugCanOpenMsgTxWr4_CheckedChanged(object sender, EventArgs e)
        {
            // The four-byte write uses the literal 0x23, which appears in the textbox as "23".
            tb_DebugCanOpenMsgTxLenCS.Text = ((byte)0x23).ToString("X2");

            ToggleCanOpneTxDataStringTexboxes();
        }

        private void lbl_DebugCanOpenMsgTxLenCS_Click(object sender, EventArgs e)
        {
            // The designer starts the command textbox disabled; clicking the "Typ" label is the
            // only shown way to make it editable for a custom command byte.
            tb_DebugCanOpenMsgTxLenCS.Enabled = true;
        }

        /// <summary>
        /// DebugCAN_Frm - Change Node-Mode
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void btn_DebugCanOpenNodeModeSend_Click(object sender, EventArgs e)
        {
            // NMT-Reset
            if (rb_DebugCanOpenNodeModeReset.Checked)
                _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x81);
            // NMT-Reset
            if (rb_DebugCanOpenNodeModeResetComm.Checked)
                _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x82);
            // NMT-Pre-Op
            if (rb_DebugCanOpenNodeModePreop.Checked)
                _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x80);
            // NMT-Op Start
            if (rb_DebugCanOpenNodeModeStart.Checked)
                _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x01);
            // NMT-Op Stopp
            if (rb_DebugCanOpenNodeModeStop.Checked)
                _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x02);
            // Heart-Beat-Mode Start
            if (rb_DebugCanOpenNodeHBStart.Checked)
                _cNode.NodeCanOpenHBMode(_cCan.u8CanOpenNodeID, 0x03E8);   // 1000 ms
            // Heart-Beat-Mode Stopp
            if (rb_DebugCanOpenNodeHBStop.Checked)
                _cNode.NodeCanOpenHBMode(_cCan.u8CanOpenNodeID, 0x0000);
        }

        private void rb_DebugCanOpenMsgTxString_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or clearing the string option switches between the string panel and the
            // four-byte data panel.
            ToggleCanOpneTxDataStringTexboxes();
        }

        /// <summary>
        /// Button Save Comm - CANopen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void btn_DebugCanOpenSaveComm_Click(object sender, EventArgs e)
        {
            int _Ret = 0;

            // The save uses the CAN object's node ID, not the NodeID textbox. Passing 0x02 here
            // versus 0x03 in the Save Appl handler is the only difference between the two buttons,
            // and a nonzero return counts as failure.
            _Ret = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 0x02);
            if (_Ret != 0)
            {
                while (MessageBox.Show("Fehler beim Speichern! Bitte wiederholen.", "FEHLER") != DialogResult.OK)
                {
                }
            }
            else
            {
                while (MessageBox.Show("Speichern OK.", "HINWEIS") != DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Button Save Appl - CANopen
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void btn_DebugCanOpenSaveAppl_Click(object sender, EventArgs e)
        {
            int _Ret = 0;

            // Same flow as Save Comm, with 0x03 as the argument.
            _Ret = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 0x03);
            if (_Ret != 0)
            {
                while (MessageBox.Show("Fehler beim Speichern! Bitte wiederholen.", "FEHLER") != DialogResult.OK)
                {
                }
            }
            else
            {
                while (MessageBox.Show("Speichern OK.", "HINWEIS") != DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Reads rb_DebugCanOpenMsgTxString.Checked rather than the sender, so every caller gets
        /// the same result: the string panel is enabled only in string mode, and the data bytes
        /// otherwise. The designer leaves both panels enabled until one of these handlers runs.
        /// </summary>
        private void ToggleCanOpneTxDataStringTexboxes()
        {
            if (rb_DebugCanOpenMsgTxString.Checked)
            {
                pnl_DebugCanOpenMsgTxString.Enabled = true;
                pnl_DebugCanOpenMsgTxData.Enabled = false;
            }
            else
            {
                pnl_DebugCanOpenMsgTxString.Enabled = false;
                pnl_DebugCanOpenMsgTxData.Enabled = true;
            }
        }

        /// <summary>
        /// Close Frame
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void DebugCAN_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timers here also covers closing through the window frame.
            timerDebugCanMsg.Stop();
            timerDebugCanSyncMsg.Stop();
            // Clearing the checkbox also ends the wait loop in btn_DebugCanOpenNodeSyncSend_Click
            // if that handler is still running.
            cb_DebugCanOpenNodeSyncSend.Checked = false;
        }

        /// <summary>
        /// button for sending sync-message(s)
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void btn_DebugCanOpenNodeSyncSend_Click(object sender, EventArgs e)
        {
            // When cyclic sending is checked, this handler starts the sync timer and then does not
            // return until the checkbox is cleared. It spins on Application.DoEvents, which lets
            // timer ticks, the checkbox click and other UI events run in the meantime.
            if (cb_DebugCanOpenNodeSyncSend.Checked)
            {
                // tb_DebugCanOpenNodeSyncSend_TextChanged keeps the text at 10 or above, so the
                // interval is at least 10 ms; e.g. "1000" gives one SYNC per second.
                int _DebugCanOpenSyncTime = Convert.ToInt32(tb_DebugCanOpenNodeSyncSend.Text);
                timerDebugCanSyncMsg.Interval = _DebugCanOpenSyncTime;
                timerDebugCanSyncMsg.Start();
                
                while (cb_DebugCanOpenNodeSyncSend.Checked)
                { 
                   Application.DoEvents();
                }
                
                // Reached once the box is unchecked, either by the user or by
                // DebugCAN_Frm_FormClosed.
                timerDebugCanSyncMsg.Stop(); 
            }
            else if (!cb_DebugCanOpenNodeSyncSend.Checked)
            {
                // Netzwerk-Knoten Sync senden
                _cNode.NodeSync();
            }
        }

        /// <summary>
        /// changed the sync-Time
        /// </summary>
        /// <param> -
        /// <returns> void </returns>
        /// <example> - </example>
        private void tb_DebugCanOpenNodeSyncSend_TextChanged(object sender, EventArgs e)
        {
            int _DebugCanOpenSyncTime;
            // Runs on every change, including each keystroke, so non-numeric text or any partial
            // value below 10 is replaced with "10" at once; e.g. typing "5" yields "10". Setting
            // Text here raises TextChanged again, and that second check passes.
            if (!int.TryParse(tb_DebugCanOpenNodeSyncSend.Text, out _DebugCanOpenSyncTime) || _DebugCanOpenSyncTime < 10)
                tb_DebugCanOpenNodeSyncSend.Text = "10";
            
        }

        private void timerDebugCanSyncMsg_Tick(object sender, EventArgs e)
        {
            // Sends one SYNC per tick; this timer is started only by the cyclic branch of the sync
            // button's handler and is stopped when that loop ends or the form closes.
            _cNode.NodeSync();
        }

    }
}
