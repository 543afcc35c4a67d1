/*
 * Runs a two-point calibration of one analog input channel on a CAN node. The node and channel are
 * taken from _cCan and read again by every handler, and per-node results come from
 * _cNode.m_NodeData, indexed by node ID and then by channel. Load sets _cGloVar.bAstasCalibMode
 * and applies the channel. Activated then enables the controls only when the node reports mode 2
 * and starts the display timer. The user switches the node to AST mode, stores a zero point and an
 * end point with a typed value, and then either saves the parameters or resets the node. Changing
 * the channel clears the shown results and reapplies the channel.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class CalibADC_Frm : Form
    {
        /// <summary>
        /// Sensor type codes compared with AISensorType in CalibADCSetChannel to pick the status
        /// text for a channel whose operating mode is 0.
        /// </summary>
        const ushort CALIB_ADC_AI_NONE = 0x0000;
        const ushort CALIB_ADC_AI_FULL_BRIDGE = 0x0047;
        const ushort CALIB_ADC_AI_PT1000 = 0x0021;
        const ushort CALIB_ADC_AI_TEMP = 0x2731;
        const ushort CALIB_ADC_AI_ACCEL_X = 0x274D;
        const ushort CALIB_ADC_AI_ACCEL_Y = 0x274E;
        const ushort CALIB_ADC_AI_ACCEL_Z = 0x274F;
        const ushort CALIB_ADC_AI_GYRO_X = 0x2757;
        const ushort CALIB_ADC_AI_GYRO_Y = 0x2758;
        const ushort CALIB_ADC_AI_GYRO_Z = 0x2759;
        const ushort CALIB_ADC_AI_ERROR = 0xEEEE;

        /// <summary>
        /// Shared objects passed in by the caller; the selected node and channel live in _cCan, so
        /// changing the channel here also changes it for the rest of the program.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCanClass _cCan;
        public Astas2DllNodeClass _cNode;

        public CalibADC_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cNode = Node;
        }

        private void CalibADC_Frm_Load(object sender, EventArgs e)
        {
            int lRet = 0;
            byte CanOpenNodeAnalogInputMode = 0;

            // Kanal-Auswahl
            byte CanOpenNodeID = _cCan.u8CanOpenNodeID;
            byte CanOpenNodeChn = _cCan.u8CanOpenNodeChn;
            // Maximum is raised to the node's input count before Value is set, because the
            // designer leaves Maximum at 1 and assigning a Value above Maximum throws; for
            // example, channel 3 on a node with 4 inputs works only in this order.
            nupdn_CalibADC_NodeChn.Maximum = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AICnt;
            // If this differs from the current value, ValueChanged fires, which writes the channel
            // back, clears the labels and applies the channel once more before the explicit call
            // below.
            nupdn_CalibADC_NodeChn.Value = _cCan.u8CanOpenNodeChn;

            // Analog-Eingabe-Mode
            lRet = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref CanOpenNodeAnalogInputMode);

            // Setze Kalibrier-Modus
            _cGloVar.bAstasCalibMode = true;

            // Setze Kanal-Parameter
            CalibADCSetChannel();

            return;
        }

        /// <summary>
        /// Runs each time the form gains focus, so the panels and timer are rebuilt from the
        /// current node mode and flags after any other window has been used.
        /// </summary>
        private void CalibADC_Frm_Activated(object sender, EventArgs e)
        {
            // Kalibrier-Information
            if ((_cVersInfo.ASTAS2_VERSION == 1) || (_cGloVar.Supervisor == true))
            {
                // Calibration read-back is offered only for ASTAS2_VERSION 1 or in supervisor
                // mode.
                pnl_ASTCalibADCReadScal.Visible = true;
            }
            else
            {
                pnl_ASTCalibADCReadScal.Visible = false;
            }

            // Anzeige ADC-Wert
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode != 2)
            {
                // The cached node mode is not 2, so the zero and end buttons and the default panel
                // stay disabled until btn_CalibADCStart_Click_ succeeds.
                pnl_CalibADCActive_NullEnd.Enabled = false;
                pnl_CalibADCActive_SetDefault_.Enabled = false;
            }
            else
            {
                pnl_CalibADCActive_NullEnd.Enabled = true;
                pnl_CalibADCActive_SetDefault_.Enabled = true;
                lbl_CalibADCStart.Text = "OK";
                lbl_CalibADCStart.ForeColor = System.Drawing.Color.Green;
            }

            if (_cGloVar.bAstasCalibMode == true)
            {
                pnl_AST32ADC.Visible = true;
                // The display interval follows the global node read cycle; the tick only shows the
                // cached value and sends no request of its own.
                timerADCVal.Interval = _cGloVar.u16AstasNodeReadCycle;
                timerADCVal.Start();
            }
            else
            {
                pnl_AST32ADC.Visible = false;
                timerADCVal.Stop();
            }
            return;
        }

        private void btn_CalibADCStart_Click(object sender, EventArgs e)
        {
            btn_CalibADCStart_Click_();
            return;
        }

        private void btn_CalibADCNull_Click(object sender, EventArgs e)
        {
            int lRet = 0;
            // The zero point is always stored with a value of 0.0; a return of 0 counts as
            // success.
            float FV = 0.0F;

            lRet = _cNode.NodeCalibFVNull(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, FV);
            if (lRet == 0)
            {
                lbl_CalibADCNullSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibADCNullSaveStatus.Text = "gespeichert";
            }
            else
            {
                lbl_CalibADCNullSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibADCNullSaveStatus.Text = "nicht gespeichert";
            }
            return;
        }

        private void btn_CalibADCEnd_Click(object sender, EventArgs e)
        {
            int lRet = 0;
            float FV = 0.0F;

            if (tb_CalibADCEndVal.Text.Length == 0)
            {
                MessageBox.Show("Bitte einen Messwert für Last zuordnen!", "HINWEIS");
                tb_CalibADCEndVal.Focus();
                return;
            }

            // Parsing uses the current culture and NumberStyles.Float, which has no thousands
            // separator. The default "2,0" therefore parses as 2.0 under a comma-decimal culture
            // but fails under one that uses a point.
            if (!float.TryParse(tb_CalibADCEndVal.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out FV))
            {
                MessageBox.Show("Bitte einen Messwert für Last zuordnen!", "HINWEIS");
                tb_CalibADCEndVal.Focus();
                return;
            }

            lRet = _cNode.NodeCalibFVEnd(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, FV);
            if (lRet == 0)
            {
                lbl_CalibADCEndSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibADCEndSaveStatus.Text = "gespeichert";
            }
            else
            {
                lbl_CalibADCEndSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibADCEndSaveStatus.Text = "nicht gespeichert";
            }
            return;
        }

        private void btn_CalibADCSaveQuit_Click(object sender, EventArgs e)
        {
            int lRet = 0;

            // Stop Anzeige ADC-Wert
            timerADCVal.Stop();

            // The wait label and the Refresh below paint before the blocking calls, because this
            // handler holds the UI thread until it closes the form.
            lbl_CalibADC_Wait.Visible = true;

            // Stopp zyklische Kommunikation
            _cGloVar.bNodeReadTimerRun = false;

            // Init
            lbl_CalibADCNullSaveStatus.ForeColor = System.Drawing.Color.Black;
            lbl_CalibADCNullSaveStatus.Text = ".";
            lbl_CalibADCEndSaveStatus.ForeColor = System.Drawing.Color.Black;
            lbl_CalibADCEndSaveStatus.Text = ".";
            this.Refresh();

            // Reset Kalibrier-Modus
            _cGloVar.bAstasCalibMode = false;

            // Kalibrierwert speichern
            lRet = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 0x03);

            // On failure, cyclic reading is restarted and the message is shown again until it
            // returns OK; the form then closes anyway, with the calibration mode already cleared.
            if (lRet != 0)
            {
                lbl_CalibADC_Wait.Visible = false;

                // Restart zyklische Kommunikation
                _cGloVar.bNodeReadTimerRun = true;

                while (MessageBox.Show("Fehler beim Speichern! Bitte wiederholen.", "FEHLER") != DialogResult.OK) ;
            }
            else
            {
                // Wait Node Operate OK
                System.Threading.Thread.Sleep(2000);

                // Init
                lbl_CalibADCStart.Text = " ";
                // After the fixed 2-second sleep, the reset request flag is set before switching
                // back to AST mode. The mode switch restarts the display timer just before Close.
                this.Refresh();

                // Restart zyklische Kommunikation
                _cGloVar.bNodeReadTimerRun = true;

                // Node-Reset-Anforderung an den ASTAS-Master senden
                _cNode._cADRE.AstasDeviceResetExt = true;

                // Wieder in AST-Mode schalten
                btn_CalibADCStart_Click_();

                lbl_CalibADC_Wait.Visible = false;
            }
            Close();
            return;
        }

        /// <summary>
        /// Discards the session without saving: the timer stops, the calibration flag is cleared
        /// and the node is sent a reset with argument 0x81; bNodeReadTimerRun is not changed here.
        /// </summary>
        private void btn_CalibADCCancel_Click(object sender, EventArgs e)
        {
            // Stop Anzeige ADC-Wert
            timerADCVal.Stop();

            // Reset Kalibrier-Mode
            _cGloVar.bAstasCalibMode = false;

            // Node-Reset
            _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x81);

            Close();
            return;
        }

        private void btn_CalibADCSetDefault_Click(object sender, EventArgs e)
        {
            int lRet = 0;

            // The button starts disabled in the designer and is enabled only when
            // btn_CalibADCStart_Click_ sees mode 2.
            lRet = _cNode.NodeCalibFVSetDefault(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
            if (lRet == 0)
            {
                lbl_CalibADCSetDefaultSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibADCSetDefaultSaveStatus.Text = "Ok";
            }
            else
            {
                lbl_CalibADCSetDefaultSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibADCSetDefaultSaveStatus.Text = "nicht Ok";
            }
            return;
        }

        private void btn_CalibADCRead_Click(object sender, EventArgs e)
        {
            byte NodeID = _cCan.u8CanOpenNodeID;
            byte NodeChn = _cCan.u8CanOpenNodeChn;

            lbl_CalibADC_Wait.Visible = true;
            this.Refresh();

            // Loads the stored calibration of the whole node into m_NodeData; the labels then pick
            // out the currently selected channel's entries.
            _cNode.NodeReadASTCalData(NodeID);

            // Output
            lbl_ASTCalibADC_ADU1_Val.Text = (_cNode.m_NodeData[NodeID].AST_AICalib1ADU[NodeChn]).ToString();
            lbl_ASTCalibADC_ADU2_Val.Text = (_cNode.m_NodeData[NodeID].AST_AICalib2ADU[NodeChn]).ToString();
            lbl_ASTCalibADC_FV1_Val.Text = (_cNode.m_NodeData[NodeID].AST_AICalib1FV[NodeChn]).ToString();
            lbl_ASTCalibADC_FV2_Val.Text = (_cNode.m_NodeData[NodeID].AST_AICalib2FV[NodeChn]).ToString();

            lbl_CalibADC_Wait.Visible = false;

            return;
        }

        private void timerADCVal_Tick(object sender, EventArgs e)
        {
            byte NodeID = _cCan.u8CanOpenNodeID;
            byte NodeChn = _cCan.u8CanOpenNodeChn;

            // The channel is read on each tick, so a channel change shows up on the next tick
            // without restarting the timer.
            lbl_AST32ADC_Val.Text = (_cNode.m_NodeData[NodeID].AST_AI32ADCVal[NodeChn]).ToString();
        }

        private void btn_CalibADCQuit_Click(object sender, EventArgs e)
        {
            // This button is visible only while the selected channel's operating mode is 0,
            // because Save and Cancel sit inside the hidden pnl_CalibADC_Enable then.
            Close();
            return;
        }

        private void nupdn_CalibADC_NodeChn_ValueChanged(object sender, EventArgs e)
        {
            // Schreibe Kanal-Wert im Array
            _cCan.u8CanOpenNodeChn = (byte)(nupdn_CalibADC_NodeChn.Value);

            // Device-Wechsel Event setzen
            _cNode._cCCRE.ChnChangeRunExt = true;

            // The reset runs first because it writes "[.]" to the unit label, which
            // CalibADCSetChannel then replaces with the new channel's unit.
            CalibADCResetData();
            CalibADCSetChannel();

            return;
        }

        // ----------------------------------------------------------------------------------------
        void CalibADCSetChannel()
        {
            byte NodeID = _cCan.u8CanOpenNodeID;
            byte NodeChn = _cCan.u8CanOpenNodeChn;

            // Device-Wechsel Event setzen
            _cNode._cCCRE.ChnChangeRunExt = true;

            // Lesw-Dimension in Anzeige-Label
            lbl_CalibADCEndValMe.Text = "[" + _cNode.m_NodeData[NodeID].strUnitFV[NodeChn] + "]";

            // An operating mode of 0 hides the whole calibration area and shows only a status text
            // and the quit button. For example, a sensor type of 0x0000 shows "Kanal nicht
            // vorhanden!", 0xEEEE shows "Kanalfehler!", and any other type, such as 0x0047, shows
            // "Kanal deaktiviert!". Each text comes from Language.GetText, with the German string
            // as the fallback.
            if (_cNode.m_NodeData[NodeID].AIOperatingMode[NodeChn] == 0)
            {
                // Anschlußteil - ist deaktiviert
                pnl_CalibADC_Enable.Visible = false;
                lbl_CalibADC_ChnStatus.Visible = true;
                btn_CalibADCQuit.Visible = true;
                if (_cNode.m_NodeData[NodeID].AISensorType[NodeChn] == CALIB_ADC_AI_NONE)
                {
                    lbl_CalibADC_ChnStatus.Text = Language.GetText("ChannelNotPresent.Text", "Kanal nicht vorhanden!");
                }
                else if (_cNode.m_NodeData[NodeID].AISensorType[NodeChn] == CALIB_ADC_AI_ERROR)
                {
                    lbl_CalibADC_ChnStatus.Text = Language.GetText("ChannelError.Text", "Kanalfehler!");
                }
                else
                {
                    lbl_CalibADC_ChnStatus.Text = Language.GetText("ChannelDeactivated.Text", "Kanal deaktiviert!");
                }
            }
            else
            {
                pnl_CalibADC_Enable.Visible = true;
                pnl_CalibADC_Enable.Enabled = true;
                lbl_CalibADC_ChnStatus.Visible = false;
                btn_CalibADCQuit.Visible = false;
            }
            this.Refresh();
        }
        // ----------------------------------------------------------------------------------------
        void CalibADCResetData()
        {
            // Reset Kalibier-Daten
            lbl_CalibADCEndValMe.Text = "[.]";
            // The default status and the 32-bit ADC labels are not cleared here; the timer
            // overwrites the ADC label on its next tick.
            lbl_CalibADCNullSaveStatus.Text = ".";
            lbl_CalibADCEndSaveStatus.Text = ".";
            lbl_ASTCalibADC_ADU1_Val.Text = ".";
            lbl_ASTCalibADC_ADU2_Val.Text = ".";
            lbl_ASTCalibADC_FV1_Val.Text = ".";
            lbl_ASTCalibADC_FV2_Val.Text = ".";
            this.Refresh();
            return;
        }

        // ----------------------------------------------------------------------------------------
        void btn_CalibADCStart_Click_()
        {
            int lRet = 0;
            byte ModeAktual = 0;

            // Requests mode 2 and reads the mode back; both return codes are overwritten and not
            // checked. This is used by the start button and again after a successful save.
            lRet = _cNode.NodeSetMode(_cCan.u8CanOpenNodeID, 0x02); // AST-Mode
            lRet = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref ModeAktual);
            // The decision uses the cached u8Mode in m_NodeData, not ModeAktual.
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode != 0x02)
            {
                pnl_CalibADCActive_NullEnd.Enabled = false;
                pnl_CalibADCActive_SetDefault_.Enabled = false;
                lbl_CalibADCStart.Text = "AST-Mode nicht möglich!";
                lbl_CalibADCStart.ForeColor = System.Drawing.Color.Red;
                btn_CalibADCSetDefault.Enabled = false;
                pnl_AST32ADC.Visible = false;
                // Stopping the timer leaves the last shown ADC value on the hidden panel.
                timerADCVal.Stop();
            }
            else
            {
                pnl_CalibADCActive_NullEnd.Enabled = true;
                pnl_CalibADCActive_SetDefault_.Enabled = true;
                lbl_CalibADCStart.Text = "OK";
                lbl_CalibADCStart.ForeColor = System.Drawing.Color.Green;
                btn_CalibADCSetDefault.Enabled = true;
                pnl_AST32ADC.Visible = true;
                timerADCVal.Interval = _cGloVar.u16AstasNodeReadCycle;
                timerADCVal.Start();
            }
            return;
        }
    }
}
