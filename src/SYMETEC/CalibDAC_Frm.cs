/*
 * Drives calibration of one analog output (DAC) channel on the node addressed by
 * _cCan.u8CanOpenNodeID, working on the shared node and global objects passed to the constructor.
 * Load sizes the channel selector, reads the node mode and sets bAstasCalibMode, and
 * CalibDACSetChannel shows the calibration controls only for a channel whose operating mode is 0.
 * The user then puts the node in mode 2, drives the output to a percentage level, enters the
 * externally measured value and sends it as the null or end point. Save-and-quit returns the
 * channel to mode 1 and can store the parameters, while a timer shows the channel's cached 32-bit
 * DAC value.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Imaging;

using ASTAS2_DLL;



namespace SYMETEC
{
    public partial class CalibDAC_Frm : Form
    {
        /// <summary>
        /// Shared objects owned by the caller; the form reads and writes their state (calibration
        /// flag, read-timer flag, reset request, node data) rather than keeping copies.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCanClass _cCan;
        public Astas2DllNodeClass _cNode;

        // Kanalaktivierung
        private const ushort CALIB_DAC_AO_TYPE_NONE = 0;// 0x00;

        /// <summary>
        /// Channel operating-mode codes. CalibDACSetChannel checks the same 100 to 200 band as
        /// CAL_MIN to CAL_MAX, and the percent buttons produce codes inside it.
        /// </summary>
        private const ushort CALIB_DAC_AO_OPM_OFF = 0;// 0x00;
        private const ushort CALIB_DAC_AO_OPM_ON = 1;// 0x01;
        private const ushort CALIB_DAC_AO_OPM_CAL_MIN = 100; //0x64
        private const ushort CALIB_DAC_AO_OPM_CAL_MAX = 200; //0xC8
        private const ushort CALIB_DAC_AO_OPM_TUNNEL = 255;// 0xFF;


        /// <summary>
        /// All four references are needed before the form is shown, because Load and Activated
        /// index _cNode.m_NodeData with _cCan.u8CanOpenNodeID straight away.
        /// </summary>
        public CalibDAC_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cNode = Node;

        }

        /// <summary>
        /// Chooses between the calibration panel and a status view from the selected channel's
        /// cached operating mode. Only mode 0 opens the panel; any other mode hides it and shows
        /// only the Quit button and a status text.
        /// </summary>
        private void CalibDACSetChannel()
        {
            // The channel comes from _cNode.u8AOutChn, so the ValueChanged handler must set that
            // field before calling this method.
            byte nodeId = _cCan.u8CanOpenNodeID;
            byte nodeChn = _cNode.u8AOutChn;

            if (_cNode.m_NodeData[nodeId].AOOperatingMode[nodeChn] == 0)
            {
                pnl_CalibDAC_Enable.Visible = true;
                lbl_CalibDAC_ChnStatus.Visible = false;
                btn_CalibDACQuit.Visible = false;
                lbl_CalibDAC_ChnStatus.Text = "";
            }
            else
            {
                pnl_CalibDAC_Enable.Visible = false;
                lbl_CalibDAC_ChnStatus.Visible = true;
                btn_CalibDACQuit.Visible = true;
                // Mode 1 leaves the text empty, 100 to 200 reports calibration mode, and any other
                // value is shown raw, for example 255 gives "Mode: 255".
                if (_cNode.m_NodeData[nodeId].AOOperatingMode[nodeChn] == 1)
                {
                    lbl_CalibDAC_ChnStatus.Text = "";
                }
                else if (_cNode.m_NodeData[nodeId].AOOperatingMode[nodeChn] == 0)
                {
                    lbl_CalibDAC_ChnStatus.Text = Language.GetText("ChannelDeactivated.Text", "Kanal deaktiviert!");
                }
                else if (_cNode.m_NodeData[nodeId].AOOperatingMode[nodeChn] >= 100 && _cNode.m_NodeData[nodeId].AOOperatingMode[nodeChn] <= 200)
                {
                    lbl_CalibDAC_ChnStatus.Text = Language.GetText("ChannelNotPresent.Text", "Kanal im Kalibriermodus!");
                }
                else
                {
                    lbl_CalibDAC_ChnStatus.Text = "Mode: " + _cNode.m_NodeData[nodeId].AOOperatingMode[nodeChn].ToString();
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Clears the save-status marks and the four scaling readouts so values from the previous
        /// channel are not shown against the newly selected one.
        /// </summary>
        private void CalibDACResetData()
        {
            lbl_CalibDACNullSaveStatus.Text = ".";
            lbl_CalibDACEndSaveStatus.Text = ".";
            lbl_ScalDAC_PV1_Val.Text = ".";
            lbl_ScalDAC_PV2_Val.Text = ".";
            lbl_ScalDAC_FV1_Val.Text = ".";
            lbl_ScalDAC_FV2_Val.Text = ".";
            this.Refresh();
        }

        /// <summary>
        /// Leaves without sending mode 1 or saving; it only clears the calibration flag and raises
        /// the external device-reset request.
        /// </summary>
        private void btn_CalibDACCancel_Click(object sender, EventArgs e)
        {
            _cGloVar.bAstasCalibMode = false;
            _cNode._cADRE.AstasDeviceResetExt = true;
            this.Close();
        }

        /// <summary>
        /// Ends calibration by setting the channel back to mode 1, then optionally stores the
        /// parameters. The form closes on every path, including failures.
        /// </summary>
        private void btn_CalibDACSaveQuit_Click(object sender, EventArgs e)
        {
            int nRet = 0;

            lbl_CalibDAC_Wait.Visible = true;
            // Node reading is paused while commands are sent, and every branch below sets
            // bNodeReadTimerRun back to true.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_CalibDACNullSaveStatus.ForeColor = Color.Black;
            lbl_CalibDACNullSaveStatus.Text = ".";
            lbl_CalibDACEndSaveStatus.ForeColor = Color.Black;
            lbl_CalibDACEndSaveStatus.Text = ".";
            this.Refresh();

            _cGloVar.bAstasCalibMode = false;

            // Sende Command CalibDACs
            nRet = _cNode.NodeCalibDACSetMode(_cCan.u8CanOpenNodeID, (byte)nupdn_CalibDAC_NodeChn.Value, 1);
            if (nRet != 0)
            {
                lbl_CalibDAC_Wait.Visible = false;
                _cGloVar.bNodeReadTimerRun = true;
                while (MessageBox.Show("Fehler bei Setzen DAC-Mode 1!", "FEHLER") != DialogResult.OK);
            }
            else
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("DAC-Kalibrierung übernommen! Speichern?",
                    "HINWEIS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Argument 3 selects the parameter group the inline comment names; a success
                    // then waits two seconds on the UI thread before the reset request is raised.
                    nRet = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);   // SAVE ADR-Param/DAC-Kalibr
                    if (nRet == 0)
                    {
                        System.Threading.Thread.Sleep(2000);
                        lbl_CalibDAC_Wait.Visible = false;
                        _cGloVar.bNodeReadTimerRun = true;
                        _cNode._cADRE.AstasDeviceResetExt = true;
                    }
                    else
                    {
                        lbl_CalibDAC_Wait.Visible = false;
                        _cGloVar.bNodeReadTimerRun = true;
                        while (MessageBox.Show("Fehler beim Speichern! Bitte wiederholen.", "FEHLER") != DialogResult.OK);
                    }
                }
                else
                    _cGloVar.bNodeReadTimerRun = true;
            }
            this.Close();
        }

        /// <summary>
        /// Requests mode 2 on the node and judges the outcome by the cached u8Mode in m_NodeData,
        /// not by nRet or the nodeMode out value.
        /// </summary>
        private void btn_CalibDACStart_Click(object sender, EventArgs e)
        {
            Int32 nRet = 0;
            byte nodeMode = 0;

            // Set AST-Mode
            nRet = _cNode.NodeSetMode(_cCan.u8CanOpenNodeID, 2);
            nRet = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref nodeMode);

            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode != 2)
            {
                pnl_CalibDACActive_NullEnd.Enabled = false;
                lbl_CalibDACStart.Text = "AST-Mode nicht möglich!";
                lbl_CalibDACStart.ForeColor = Color.Red;
            }
            else
            {
                pnl_CalibDACActive_NullEnd.Enabled = true;
                lbl_CalibDACStart.Text = "OK";
                lbl_CalibDACStart.ForeColor = Color.Green;
                // The Null and End OK buttons stay disabled until a matching output level has been
                // sent successfully.
                btn_CalibDACNull.Enabled = false;
                btn_CalibDACEnd.Enabled = false;
            }
        }

        /// <summary>
        /// Maximum is set before Value because NumericUpDown rejects a Value outside its range;
        /// with three outputs and a stored channel of 3, setting Value first against a maximum of 1
        /// would fail.
        /// </summary>
        private void CalibDAC_Frm_Load(object sender, EventArgs e)
        {
            Int32 nRet = 0;
            byte nodeMode = 0;

            nupdn_CalibDAC_NodeChn.Maximum = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt;
            nupdn_CalibDAC_NodeChn.Value = _cCan.u8CanOpenNodeChn;

            nRet = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref nodeMode);
            // Setting the flag here, before the form's first activation, makes Activated show the
            // DAC readout and start the timer.
            _cGloVar.bAstasCalibMode = true;

            CalibDACSetChannel();
        }

        /// <summary>
        /// Runs on each activation, so visibility and the enabled state of the calibration panel
        /// follow the current version, supervisor flag and cached node mode.
        /// </summary>
        private void CalibDAC_Frm_Activated(object sender, EventArgs e)
        {
            if ( _cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
            {
                tb_CalibDACNullOutVal.Visible = true;
                tb_CalibDACEndOutVal.Visible = true;
                pnl_CalibDACReadScal.Visible = true;
                pnl_CalibDACSimOut.Visible = false;
            }
            else
            {
                tb_CalibDACNullOutVal.Visible = false;
                tb_CalibDACEndOutVal.Visible = false;
                pnl_CalibDACReadScal.Visible = false;
                pnl_CalibDACSimOut.Visible = false;
            }


            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode != 2)
            {
                pnl_CalibDACActive_NullEnd.Enabled = false;
            }
            else
            {
                pnl_CalibDACActive_NullEnd.Enabled = true;
            }
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode != 2)
            {
                pnl_CalibDACActive_NullEnd.Enabled = false;
            }
            else
            {
                pnl_CalibDACActive_NullEnd.Enabled = true;
                lbl_CalibDACStart.Text = "OK";
                lbl_CalibDACStart.ForeColor = Color.Green;
                btn_CalibDACNull.Enabled = false;
                btn_CalibDACEnd.Enabled = false;
            }

            if (_cGloVar.bAstasCalibMode)
            {
                pnl_AST32DAC.Visible = true;
                // The readout interval follows the global node read cycle instead of the
                // designer's 250 ms.
                timerDACVal.Interval = (int)_cGloVar.u16AstasNodeReadCycle;
                timerDACVal.Start();
            }
            else
            {
                pnl_AST32DAC.Visible = false;
                timerDACVal.Stop();
            }

        }


        /// <summary>
        /// Turns the entered percentage into a calibration mode code by adding 100, for example 10
        /// becomes 110, and sends it to the selected channel; success enables the Null OK button.
        /// </summary>
        private void btn_CalibDACNullOut_Click(object sender, EventArgs e)
        {
            Int32 nRet = 0;
            byte nOutVal = Convert.ToByte(tb_CalibDACNullOutVal.Text);
            nOutVal = (byte)(nOutVal + 100);

            // Sende Command CalibDACNull
            nRet = _cNode.NodeCalibDACSetMode(_cCan.u8CanOpenNodeID, (byte)nupdn_CalibDAC_NodeChn.Value, nOutVal);
            if (nRet == 0)
                btn_CalibDACNull.Enabled = true;
            else
            {
                string ErrMessage = "Fehler bei Setzen DAC-Mode " + nOutVal.ToString() + "(Null)!";
                while (MessageBox.Show(ErrMessage, "FEHLER") != DialogResult.OK) ;
            }
        }

        /// <summary>
        /// Same as the null output, but for the end point: the default 80 gives code 180, and
        /// success enables the End OK button.
        /// </summary>
        private void btn_CalibDACEndOut_Click(object sender, EventArgs e)
        {
            Int32 nRet = 0;
            byte nOutVal = Convert.ToByte(tb_CalibDACEndOutVal.Text);
            nOutVal = (byte)(nOutVal + 100);

            // Sende Command CalibDACEnd
            nRet = _cNode.NodeCalibDACSetMode(_cCan.u8CanOpenNodeID, (byte)nupdn_CalibDAC_NodeChn.Value, nOutVal);
            if (nRet == 0)
                btn_CalibDACEnd.Enabled = true;
            else
            {
                string ErrMessage = "Fehler bei Setzen DAC-Mode " + nOutVal.ToString() + " (End)!";
                while (MessageBox.Show(ErrMessage, "FEHLER") != DialogResult.OK) ;
            }
        }

        /// <summary>
        /// Sends the externally measured value for the null point of the selected channel and marks
        /// the result in green or red.
        /// </summary>
        private void btn_CalibDACNull_Click(object sender, EventArgs e)
        {
            Int32 nRet = 0;

            // Takes the externally measured value at the zero point. Text that is not a number
            // is refused, and nothing is sent.
            float PV_IOut;
            if (!float.TryParse(tb_CalibDACNullVal.Text, out PV_IOut))
            {
                MessageBox.Show("Bitte einen Messwert für Last zuordnen!", "HINWEIS");
                tb_CalibDACNullVal.Focus();
                return;
            }

            // Sende Command CalibDACNull
            nRet = _cNode.NodeCalibDACNull(_cCan.u8CanOpenNodeID, (byte)nupdn_CalibDAC_NodeChn.Value, PV_IOut);
            if (nRet != 0)
            {
                lbl_CalibDACNullSaveStatus.ForeColor = Color.Red;
                lbl_CalibDACNullSaveStatus.Text = "nicht OK";
                while (MessageBox.Show("Fehler bei Kalibr. DAC-Null!", "FEHLER") != DialogResult.OK) ;
            }
            else
            {
                lbl_CalibDACNullSaveStatus.ForeColor = Color.Green;
                lbl_CalibDACNullSaveStatus.Text = "OK";
            }
        }

        /// <summary>
        /// Counterpart of the null step: the measured value from the end text box goes to
        /// NodeCalibDACEnd and the outcome is marked beside the End button.
        /// </summary>
        private void btn_CalibDACEnd_Click(object sender, EventArgs e)
        {
            Int32 nRet = 0;

            float PV_IOut;
            if (!float.TryParse(tb_CalibDACEndVal.Text, out PV_IOut))
            {
                MessageBox.Show("Bitte einen Messwert für Last zuordnen!", "HINWEIS");
                tb_CalibDACEndVal.Focus();
                return;
            }

            // Sende Command CalibDACEnd
            nRet = _cNode.NodeCalibDACEnd(_cCan.u8CanOpenNodeID, (byte)nupdn_CalibDAC_NodeChn.Value, PV_IOut);
            if (nRet != 0)
            {
                lbl_CalibDACEndSaveStatus.ForeColor = Color.Red;
                lbl_CalibDACEndSaveStatus.Text = "nicht OK";
                while (MessageBox.Show("Fehler bei Kalibr. DAC-End!", "FEHLER") != DialogResult.OK) ;
            }
            else
            {
                lbl_CalibDACEndSaveStatus.ForeColor = Color.Green;
                lbl_CalibDACEndSaveStatus.Text = "OK";
            }
        }

        /// <summary>
        /// Reads the scaling data for the whole node, then shows the selected channel's two PV and
        /// two FV entries from the cached arrays.
        /// </summary>
        private void btn_CalibDACRead_Click(object sender, EventArgs e)
        {
            byte nodeId = _cCan.u8CanOpenNodeID;
            byte nodeChn = (byte)nupdn_CalibDAC_NodeChn.Value;

            lbl_CalibDAC_Wait.Visible = true;
            this.Refresh();
            _cNode.NodeReadAOScalData((byte)nodeId);

            lbl_ScalDAC_PV1_Val.Text = _cNode.m_NodeData[nodeId].AOScaling1PV[nodeChn].ToString();
            lbl_ScalDAC_PV2_Val.Text = _cNode.m_NodeData[nodeId].AOScaling2PV[nodeChn].ToString();
            lbl_ScalDAC_FV1_Val.Text = _cNode.m_NodeData[nodeId].AOScaling1FV[nodeChn].ToString();
            lbl_ScalDAC_FV2_Val.Text = _cNode.m_NodeData[nodeId].AOScaling2FV[nodeChn].ToString();
            lbl_CalibDAC_Wait.Visible = false;

        }

        private void btn_CalibDACSimNull_Click(object sender, EventArgs e)
        {
        }

        private void btn_CalibDACSimEnd_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Shows only the value already held in m_NodeData for the selected channel; no request is
        /// sent to the node here.
        /// </summary>
        private void timerDACVal_Tick(object sender, EventArgs e)
        {
            byte nodeId = _cCan.u8CanOpenNodeID;
            byte nodeChn = (byte)nupdn_CalibDAC_NodeChn.Value;

            lbl_AST32DAC_Val.Text = _cNode.m_NodeData[nodeId].AST_AO32DACVal[nodeChn].ToString();
        }



        private void btn_CalibDACQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the new channel in _cNode.u8AOutChn first, since CalibDACSetChannel reads that
        /// field, then clears old readouts and re-evaluates the panel.
        /// </summary>
        private void nupdn_CalibDAC_NodeChn_ValueChanged(object sender, EventArgs e)
        {
            _cNode.u8AOutChn = (Byte)nupdn_CalibDAC_NodeChn.Value;
            CalibDACResetData();
            CalibDACSetChannel();
        }

    }
}
