/*
 * Runs a load-calibration dialog for one analog channel of the node whose id is in
 * _cCan.u8CanOpenNodeID, using the shared _cCan and _cNode objects and the _cNode.m_NodeData
 * cache. On load it reads the node's nominal data, limits the channel selector to the node's
 * channel count and shows the panel only for channels whose operating mode is non-zero. Each
 * calibration step (zero load, end load, offset, auto) sends one value for the channel held in
 * _cCan.u8CanOpenNodeChn and reports the result in a status label, so that field must be set
 * before any step runs. Save then stores parameters, writes the load-calibration bits and flags a
 * device reset; Cancel resets the node and closes.
 */
using System;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class Calib_Frm : Form
    {
        /// <summary>
        /// Set only by the constructor; _cCan carries the selected node id and channel that every
        /// handler here reads, and _cNode holds the per-node data cache indexed by node id.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCanClass _cCan;
        public Astas2DllNodeClass _cNode;


        /// <summary>
        /// Sensor-type codes compared against AISensorType; CalibSetChannel uses NONE and ERROR to
        /// pick the status text for a disabled channel.
        /// </summary>
        const UInt16 CALIB_AI_NONE			= 0;
        const UInt16 CALIB_AI_FULL_BRIDGE	= 71;
        const UInt16 CALIB_AI_PT1000		= 33;
        const UInt16 CALIB_AI_TEMP			= 10033;
        const UInt16 CALIB_AI_ACCEL_X       = 10061;
        const UInt16 CALIB_AI_ACCEL_Y       = 10061;
        const UInt16 CALIB_AI_ACCEL_Z       = 10062;
        const UInt16 CALIB_AI_GYRO_X        = 10071;
        const UInt16 CALIB_AI_GYRO_Y        = 10072;
        const UInt16 CALIB_AI_GYRO_Z        = 10073;
        const UInt16 CALIB_AI_ERROR			= 61166;

        /// <summary>
        /// Single-bit masks indexed by channel minus one, so channel 1 maps to bit 0 and channel 8
        /// to bit 7; channels outside 1 to 8 would index past the array.
        /// </summary>
        byte[] ch_lc = new byte[8] { 1, 2, 4, 8, 16, 32, 64, 128 };

        public Calib_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo,
                Astas2DllCanClass Can, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cNode = Node;

            // Runs after InitializeComponent so the translated texts replace the designer texts.
            ChangeLanguage();
        }

        private void btn_CalibSave_Click(object sender, EventArgs e)
        {
            int err;
            // The node id comes from _cCan but the channel comes from the selector, unlike the
            // step handlers that read _cCan.u8CanOpenNodeChn; the two agree because the selector's
            // ValueChanged copies its value into _cCan.
            byte s = _cCan.u8CanOpenNodeID;
            byte c = (byte)nupdn_Calib_NodeChn.Value;


            lbl_Calib_Wait.Visible = true;            
            // The shared read-timer flag stays cleared while the save runs and is set again on
            // both the failure and the success path.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_CalibNullSaveStatus.ForeColor = System.Drawing.Color.Black;
            lbl_CalibNullSaveStatus.Text = ".";
            lbl_CalibEndSaveStatus.ForeColor = System.Drawing.Color.Black;
            lbl_CalibEndSaveStatus.Text = ".";
            lbl_CalibMoveZeroSaveStatus.ForeColor = System.Drawing.Color.Black;
            lbl_CalibMoveZeroSaveStatus.Text = ".";
            // Refresh paints the wait label and cleared statuses now, because the save call below
            // blocks the UI thread.
            this.Refresh();

            err = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);
            if (err != 0)
            {
                lbl_Calib_Wait.Visible = false;
                _cGloVar.bNodeReadTimerRun = true;
                // Repeats the error box until it returns OK; the form still closes afterwards
                // without writing the calibration bits.
                while (MessageBox.Show("Fehler beim Speichern! Bitte wiederholen.", "FEHLER") != DialogResult.OK) { }
            }
            else
            {
                // These sleeps block the UI thread: 2 s before the load-calibration bits for node
                // s, channel c are written, then 0.5 s before the reset flag is raised.
                System.Threading.Thread.Sleep(2000);
                lbl_Calib_Wait.Visible = false;
                _cGloVar.bNodeReadTimerRun = true;
                _cNode.NodeWriteASTAS2IntLoadCalibBits(s, c, 1);
                System.Threading.Thread.Sleep(500);
                _cNode._cADRE.AstasDeviceResetExt = true;
            }

            Close();

        }

        private void btn_CalibCancel_Click(object sender, EventArgs e)
        {
            // Resets the node with code 129 instead of saving, then closes; no values sent by the
            // steps are stored by this form.
            _cNode.NodeReset(_cCan.u8CanOpenNodeID, 129);

            Close();
        }

        private void btn_CalibNullSave_Click(object sender, EventArgs e)
        {
            int err;
            float fCalValNull;


            // Empty or non-numeric text is rejected here. The text is parsed under the current
            // culture, which is why the designer default is "0,0".
            if (tb_CalibNullVal.Text.Length == 0 || !float.TryParse(tb_CalibNullVal.Text, out fCalValNull))
            {
                MessageBox.Show("Bitte einen Messwert für Last zuordnen!", "HINWEIS");
                tb_CalibNullVal.Focus();
                return;
            }

            // Sends the parsed zero-load value for the channel in _cCan, not the selector value
            // directly; a non-zero return marks the step red as not saved.
            err = _cNode.NodeCalibPVNull(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, fCalValNull);

            if (err == 0)
            {
                lbl_CalibNullSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibNullSaveStatus.Text = "gespeichert";
            }
            else
            {
                lbl_CalibNullSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibNullSaveStatus.Text = "nicht gespeichert";
            }

        }

        private void btn_CalibEndSave_Click(object sender, EventArgs e)
        {
            int err;
            float fCalValEnd = 0;


            // Same validation as the zero step: empty or unparsable text shows a hint and leaves
            // the device untouched.
            if (tb_CalibEndVal.Text.Length == 0 || !float.TryParse(tb_CalibEndVal.Text, out fCalValEnd))
            {
                MessageBox.Show("Bitte einen Messwert für Last zuordnen!", "HINWEIS");
                tb_CalibEndVal.Focus();
                return;
            }

            // The text box starts with the channel's nominal PV set in Calib_Frm_Load, so
            // accepting it unchanged sends that nominal value.
            err = _cNode.NodeCalibPVEnd(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, fCalValEnd);

            if (err == 0)
            {
                lbl_CalibEndSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibEndSaveStatus.Text = "gespeichert";
            }
            else
            {
                lbl_CalibEndSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibEndSaveStatus.Text = "nicht gespeichert";
            }

        }

        private void Calib_Frm_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so visibility follows the current supervisor flag and
            // version each time the form regains focus.
            if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                pnl_CalibReadScal.Visible = true;
            else
                pnl_CalibReadScal.Visible = false;

            if (_cGloVar.Supervisor)
            {
                tb_CalibMoveZeroVal.Visible = true;
                lbl_CalibMoveZeroValMe.Visible = true;
                // This device-code check can show the auto-calibration controls, but
                // ShowAutoCalibButton below sets their visibility again from ProductCode and has
                // the final say.
                if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0x3D100600)
                {
                    btn_CalibAutoCalib.Visible = true;
                    lbl_CalibAutoCalibSaveStatus.Visible = true;
                }
            }
            else
            {
                tb_CalibMoveZeroVal.Visible = false;
                lbl_CalibMoveZeroValMe.Visible = false;
                btn_CalibAutoCalib.Visible = false;
                lbl_CalibAutoCalibSaveStatus.Visible = false;
            }
            // Both unit labels show the channel's measurement unit string in brackets, read from
            // the cache for the current node and channel.
            lbl_CalibNullValMe.Text = "[" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]";
            lbl_CalibEndValMe.Text = "[" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]";
            ShowAutoCalibButton();
        }

        private void btn_CalibMoveZeroSave_Click(object sender, EventArgs e)
        {
            int err;
            float fCalValMoveZero = 0;



            // Supervisors type the offset; other users get the channel's current live PV reading
            // from the cache.
            if (_cGloVar.Supervisor)
            {
                if (tb_CalibMoveZeroVal.Text.Length == 0 || !float.TryParse(tb_CalibMoveZeroVal.Text, out fCalValMoveZero))
                {
                    MessageBox.Show("Bitte einen Messwert für Verschiebung zuordnen!", "HINWEIS");
                    tb_CalibMoveZeroVal.Focus();
                    return;
                }
            }
            else
            fCalValMoveZero = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatPV[_cCan.u8CanOpenNodeChn];
            
            // The value is negated before sending, so a reading of 2.5 is sent as -2.5.
            fCalValMoveZero = (-1.0f) * fCalValMoveZero;

            err = _cNode.NodeCalibPVMoveZero(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, fCalValMoveZero);

            if (err == 0)
            {
                lbl_CalibMoveZeroSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibMoveZeroSaveStatus.Text = "gespeichert";
            }
            else
            {
                lbl_CalibMoveZeroSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibMoveZeroSaveStatus.Text = "nicht gespeichert";
            }
        }

        private void btn_CalibRead_Click(object sender, EventArgs e)
        {
            byte s = _cCan.u8CanOpenNodeID;
            byte c = _cCan.u8CanOpenNodeChn;


            lbl_Calib_Wait.Visible = true;
            this.Refresh();

            // Fills the scaling arrays of m_NodeData[s] for the node; the labels below then show
            // only channel c's entries.
            _cNode.NodeReadAIScalData(s);
            lbl_Scal_FV1_Val.Text = _cNode.m_NodeData[s].AIInputScalingFV1[c].ToString();
            lbl_Scal_FV2_Val.Text = _cNode.m_NodeData[s].AIInputScalingFV2[c].ToString();
            lbl_Scal_PV1_Val.Text = _cNode.m_NodeData[s].AIInputScalingPV1[c].ToString();
            lbl_Scal_PV2_Val.Text = _cNode.m_NodeData[s].AIInputScalingPV2[c].ToString();
            lbl_ScalFactor_PV_Val.Text = _cNode.m_NodeData[s].AIScalingFactorPV[c].ToString();
            lbl_ScalOffset_PV_Val.Text = _cNode.m_NodeData[s].AIScalingOffsetPV[c].ToString();
            lbl_InputOffset_PV_Val.Text = _cNode.m_NodeData[s].AIInputOffsetPV[c].ToString();

            // The wait label is hidden again only if the read returns; no exception handling
            // surrounds it.
            lbl_Calib_Wait.Visible = false;

        }

        private void btn_CalibQuit_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void Calib_Frm_Load(object sender, EventArgs e)
        {

            byte s = _cCan.u8CanOpenNodeID;
            byte c = _cCan.u8CanOpenNodeChn;

            // Reads nominal data first because the end-value text box below is filled from
            // AINominalPV.
            _cNode.NodeReadASTNominalData(s);

            // Maximum must be raised before Value is set, since NumericUpDown throws when Value
            // lies outside Minimum..Maximum; the designer sets both limits to 1, so the channel
            // must be between 1 and u8AICnt.
            nupdn_Calib_NodeChn.Maximum = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AICnt;
            // If this changes the value from 1, ValueChanged fires and runs the reset and setup
            // chain once before the calls below repeat part of it.
            nupdn_Calib_NodeChn.Value = _cCan.u8CanOpenNodeChn;

            CalibSetChannel();
            CalibShowAILoadCalib();

            tb_CalibEndVal.Text = _cNode.m_NodeData[s].AINominalPV[c].ToString();

        }

        private void CalibSetChannel()
        {
            byte s = _cCan.u8CanOpenNodeID;
            byte c = _cCan.u8CanOpenNodeChn;

            // Flags a channel change to the node object on every channel setup, independent of the
            // selector handler, which sets it too.
            _cNode._cCCRE.ChnChangeRunExt = true;

            lbl_CalibNullValMe.Text = "[" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]";
            lbl_CalibEndValMe.Text = "[" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]";
            lbl_CalibMoveZeroValMe.Text = "[" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]";

            // Operating mode 0 hides the whole calibration panel and shows a status text chosen by
            // sensor type, e.g. type 0 gives the channel-not-present text; the Quit button appears
            // only in this case because Save and Cancel sit inside the hidden panel.
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIOperatingMode[_cCan.u8CanOpenNodeChn] == 0)
            {
                pnl_Calib_Enable.Visible = false;
                lbl_Calib_ChnStatus.Visible = true;
                btn_CalibQuit.Visible = true;

                if (_cNode.m_NodeData[s].AISensorType[c] == CALIB_AI_NONE)
                    lbl_Calib_ChnStatus.Text = Language.GetText("ChannelNotPresent.Text", "Kanal nicht vorhanden!");
                else if (_cNode.m_NodeData[s].AISensorType[c] == CALIB_AI_ERROR)
                    lbl_Calib_ChnStatus.Text = Language.GetText("ChannelError.Text", "Kanalfehler!");
                else
                    lbl_Calib_ChnStatus.Text = Language.GetText("ChannelDeactivated.Text", "Kanal deaktiviert!");

            }
            else
            {
                pnl_Calib_Enable.Visible = true;
                pnl_Calib_Enable.Enabled = true;
                lbl_Calib_ChnStatus.Visible = false;
                btn_CalibQuit.Visible = false;
            }
            this.Refresh();
        }
        
        /// <summary>
        /// Clears every value and status label to placeholders; the selector handler calls this
        /// before CalibSetChannel, which then rewrites the unit labels.
        /// </summary>
        private void CalibResetData()
        {
            lbl_CalibNullValMe.Text = "[.]";
            lbl_CalibEndValMe.Text = "[.]";
            lbl_CalibMoveZeroValMe.Text = "[.]";
            lbl_CalibNullSaveStatus.Text = ".";
            lbl_CalibEndSaveStatus.Text = ".";
            lbl_CalibMoveZeroSaveStatus.Text = ".";
            lbl_Scal_FV1_Val.Text = ".";
            lbl_Scal_FV2_Val.Text = ".";
            lbl_Scal_PV1_Val.Text = ".";
            lbl_Scal_PV2_Val.Text = ".";
            lbl_ScalFactor_PV_Val.Text = ".";
            lbl_ScalOffset_PV_Val.Text = ".";
            lbl_InputOffset_PV_Val.Text = ".";
            this.Refresh();
        }

        private void nupdn_Calib_NodeChn_ValueChanged(object sender, EventArgs e)
        {
            // The new channel is stored in the shared _cCan first because every following call
            // reads it from there.
            _cCan.u8CanOpenNodeChn = (byte)nupdn_Calib_NodeChn.Value;
            _cNode._cCCRE.ChnChangeRunExt = true;
            CalibResetData();
            CalibSetChannel();
            CalibShowAILoadCalib();
            ShowAutoCalibButton();
            lbl_CalibAutoCalibSaveStatus.Text = "";
        }

        private void btn_CalibAutoCalib_Click(object sender, EventArgs e)
        {
            // The save-parameter flag is set only for the duration of the auto-calibration call
            // and cleared afterwards whatever the result.
            _cCan.bCanNodeSaveParam = true;
            lbl_CalibAutoCalibSaveStatus.Text = " ";
            int err = _cNode.NodeCalibAuto(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
            if (err == 0)
            {
                lbl_CalibAutoCalibSaveStatus.ForeColor = System.Drawing.Color.Green;
                lbl_CalibAutoCalibSaveStatus.Text = "gespeichert";
            }
            else
            {
                lbl_CalibAutoCalibSaveStatus.ForeColor = System.Drawing.Color.Red;
                lbl_CalibAutoCalibSaveStatus.Text = "nicht gespeichert";
            }
            _cCan.bCanNodeSaveParam = false;
        }

        private void ShowAutoCalibButton()
        {
            UInt32 productId = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].ProductCode;
            // Only for this product code are the auto-calibration controls shown; of those, only
            // channels 3 and 6 enable the button, and channel 3 also makes the sensor hint
            // visible.
            if (productId == 0x3D100600)
            {
                btn_CalibAutoCalib.Visible = true;
                lbl_CalibAutoCalibSaveStatus.Visible = true;
                if (_cCan.u8CanOpenNodeChn == 3 || _cCan.u8CanOpenNodeChn == 6)
                {
                    btn_CalibAutoCalib.Enabled = true;
                    lbl_CalibAutoCalibSaveStatus.Enabled = true;
                    if (_cCan.u8CanOpenNodeChn == 3)
                        lbl_CalibAutoCalib3DSHint.Visible = true;
                }
                else
                {
                    btn_CalibAutoCalib.Enabled = false;
                    lbl_CalibAutoCalibSaveStatus.Enabled = false;
                }
            }
            else
            {
                btn_CalibAutoCalib.Visible = false;
                lbl_CalibAutoCalibSaveStatus.Visible = false;
            }
        }

        private void lbl_CalibMoveZeroValMe_Click(object sender, EventArgs e)
        {
            // Clicking the unit label copies the channel's gross measured value string into the
            // offset text box.
            tb_CalibMoveZeroVal.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasValBrutto[_cCan.u8CanOpenNodeChn];
        }

        private void CalibShowAILoadCalib()
        {
            byte s = _cCan.u8CanOpenNodeID;
            byte c = (byte)nupdn_Calib_NodeChn.Value;
            // The low byte of AST_Buzzer[2] is a per-channel bitmask; e.g. 0x05 shows the warning
            // for channels 1 and 3 (masks 1 and 4) and hides it for channel 2 (0x05 & 2 is 0).
            byte lc = (byte)(_cNode.m_NodeData[s].AST_Buzzer[2] & 0xFF);

            if (((lc & ch_lc[c - 1]) == ch_lc[c - 1]))                
                lbl_Scal_ChLoadCalib.Visible = true;
            else
                lbl_Scal_ChLoadCalib.Visible = false;
        }

        private void ChangeLanguage()
        {
            // Each GetText call takes a resource key and the German text used as its default.
            this.Text = Language.GetText("Calib_Frm.Text", "Lastkalibrierung (PV)");

            btn_CalibSave.Text = Language.GetText("Calib_Frm.btn_CalibSave.Text", "Speichern");
            btn_CalibQuit.Text = Language.GetText("Calib_Frm.btn_CalibQuit.Text", "Beenden");
            btn_CalibCancel.Text = Language.GetText("Calib_Frm.btn_CalibCancel.Text", "Abbrechen");
            btn_CalibAutoCalib.Text = Language.GetText("Calib_Frm.btn_CalibAutoCalib.Text", "Auto-Kalibr.");

            btn_CalibNullSave.Text = Language.GetText("Calib_Frm.btn_CalibOK.Text", "OK");
            btn_CalibEndSave.Text = Language.GetText("Calib_Frm.btn_CalibOK.Text", "OK");
            btn_CalibMoveZeroSave.Text = Language.GetText("Calib_Frm.btn_CalibOK.Text", "OK");
            btn_ScalRead.Text = Language.GetText("Calib_Frm.btn_ScalRead.Text", "Lesen");

            lbl_Calib_Wait.Text = Language.GetText("PleaseWait.Text", "Bitte warten...");
            lbl_CalibNullSet.Text = Language.GetText("Calib_Frm.lbl_CalibNullSet.Text", "Null-Last aufbringen");
            lbl_CalibNullSave.Text = Language.GetText("Calib_Frm.lbl_CalibNullSave.Text", "Null-Last speichern");
            lbl_CalibEndSet.Text = Language.GetText("Calib_Frm.lbl_CalibEndSet.Text", "Last aufbringen");
            lbl_CalibEndVal.Text = Language.GetText("Calib_Frm.lbl_CalibEndVal.Text", "Messwert zuordnen");
            lbl_CalibEndSave.Text = Language.GetText("Calib_Frm.lbl_CalibEndSave.Text", "Last speichern");
            lbl_CalibMoveZeroSet.Text = Language.GetText("Calib_Frm.lbl_CalibMoveZeroSet.Text", "Null-Last");
            lbl_CalibMoveZeroSave.Text = Language.GetText("Calib_Frm.lbl_CalibMoveZeroSave.Text", "Verschieben");
            lbl_ScalRead.Text = Language.GetText("Calib_Frm.lbl_ScalRead.Text", "Skalierungsdaten");
            lbl_CalibAutoCalib3DSHint.Text = Language.GetText("lbl_CalibAutoCalib3DSHint.Text", "3D-Sensor bitte plan auflegen.");
            lbl_Scal_ChLoadCalib.Text = Language.GetText("lbl_Scal_ChLoadCalib.Text", "Channel mit Lastkalibrierung!");
            lbl_Calib_NodeChn.Text = Language.GetText("Channel.Text", "Kanal");
        }

    }
}
