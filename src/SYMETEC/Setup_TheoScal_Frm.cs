/*
 * Edits the theoretical scaling of one analog input channel of the current node. The constructor
 * reads the stored nominal values into the boxes and turns the Setup values into percent. The OK
 * handler turns the percent boxes back into absolute process values. Node and channel are fixed at
 * opening and used for every read and write of _cNode.m_NodeData. On OK the new values go into
 * m_NodeData first; outside demo mode they are then sent to the node and saved there, and finally
 * Setup is asked to show the scaling again before the dialog closes.
 */
using System;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    /// <summary>
    /// Theoretical scaling of the AI channel Setup_Frm.tempNodeChn from the sensor's nominal
    /// values: 0 FV is 0 PV and the nominal FV (e.g. 2 mV/V) is the nominal PV. Span and limits
    /// are given in percent of the nominal PV; they start from the values Setup showed
    /// (tempAI*PV_Proz), so they keep their share when the nominal PV changes. OK writes the
    /// scaling points, the nominal values, span and limits and saves them in the node.
    /// </summary>
    public partial class Setup_TheoScal_Frm : Form
    {
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCanClass _cCan;
        public Astas2DllNodeClass _cNode;
        public Setup_Frm _Setup_Frm;

        // Knoten und Kanal beim Öffnen; Setup kann die temp-Felder inzwischen neu setzen.
        private byte u8NodeID;
        private byte u8Chn;

        /// <summary>
        /// Shows at least one decimal and at most six, so 2 reads "2.0".
        /// </summary>
        private const string strFormatFV = "#0.0#####";
        /// <summary>
        /// Percent text has up to two decimals and none when the value is whole: 120 gives "120"
        /// and 33.333 gives "33.33".
        /// </summary>
        private const string strFormatProz = "0.##";

        /// <summary>
        /// The node and channel must be set before ChangeLanguage, which puts the channel number
        /// and the units into the labels.
        /// </summary>
        public Setup_TheoScal_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllNodeClass Node, Setup_Frm SetupFrm)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cNode = Node;
            _Setup_Frm = SetupFrm;

            // The node the Can object points at when the dialog opens; later changes there do not
            // move this dialog to another node.
            u8NodeID = _cCan.u8CanOpenNodeID;
            u8Chn = _Setup_Frm.tempNodeChn;

            ChangeLanguage();

            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            float fNominalPV = _cNode.m_NodeData[u8NodeID].AINominalPV[u8Chn];
            tb_TheoScal_NominalFV.Text = _cNode.m_NodeData[u8NodeID].AINominalFV[u8Chn].ToString(strFormatFV);
            // The PV text uses the channel's decimal-digit setting, turned into a format string by
            // cMisc.
            tb_TheoScal_NominalPV.Text = fNominalPV.ToString(cMisc.GetFormatString(_cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8Chn]));

            // Dividing by a zero nominal PV would fill the boxes with infinity or NaN text.
            if (fNominalPV != 0)
            {
                // The Setup value is divided by the nominal PV and multiplied by 100: 1200 with a
                // nominal PV of 1000 gives 1200 * 100 / 1000 = 120.
                tb_TheoScal_SpanStartPV.Text = (_Setup_Frm.tempAISpanStartPV_Proz * 100 / fNominalPV).ToString(strFormatProz);
                tb_TheoScal_SpanEndPV.Text = (_Setup_Frm.tempAISpanEndPV_Proz * 100 / fNominalPV).ToString(strFormatProz);
                tb_TheoScal_LowerLimitPV.Text = (_Setup_Frm.tempAILowerLimitPV_Proz * 100 / fNominalPV).ToString(strFormatProz);
                tb_TheoScal_UpperLimitPV.Text = (_Setup_Frm.tempAIUpperLimitPV_Proz * 100 / fNominalPV).ToString(strFormatProz);
            }
            else
            {
                // ohne Nennwert: Vorgaben der Knotenklasse (Messbereich +-20 %, Grenzen +-50 %)
                tb_TheoScal_SpanStartPV.Text = (-Astas2DllNodeClass.SPAN_PROZ * 100).ToString(strFormatProz);
                // The constants are fractions of the nominal value, so the end lies as far above
                // 100 as the start lies below 0.
                tb_TheoScal_SpanEndPV.Text = (100 + Astas2DllNodeClass.SPAN_PROZ * 100).ToString(strFormatProz);
                tb_TheoScal_LowerLimitPV.Text = (-Astas2DllNodeClass.LIMIT_PROZ * 100).ToString(strFormatProz);
                tb_TheoScal_UpperLimitPV.Text = (100 + Astas2DllNodeClass.LIMIT_PROZ * 100).ToString(strFormatProz);
            }
        }

        /// <summary>
        /// The percent boxes are applied to the nominal PV just entered, not to the stored one, so
        /// a new nominal PV scales all four values with it.
        /// </summary>
        private void btn_TheoScal_OK_Click(object sender, EventArgs e)
        {
            int err;
            float fNominalFV, fNominalPV;
            TextBox[] atb = { tb_TheoScal_NominalFV, tb_TheoScal_NominalPV, tb_TheoScal_SpanStartPV, tb_TheoScal_SpanEndPV, tb_TheoScal_LowerLimitPV, tb_TheoScal_UpperLimitPV };

            foreach (TextBox tb in atb)
            {
                // The first empty box in the array order gets the focus, and nothing is written to
                // the node data.
                if (tb.Text.Length == 0)
                {
                    MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text", ""), Language.GetText("MB_Hint.Text", ""));
                    tb.Focus();
                    return;
                }
            }

            // In demo mode there is no question and nothing is sent to the device, but m_NodeData
            // is still changed and Setup refreshed.
            if (!_cGloVar.bDeviceDemoMode)
            {
                if (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveScalingValues.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
            }

            fNominalFV = (float)Convert.ToDouble(tb_TheoScal_NominalFV.Text);
            fNominalPV = (float)Convert.ToDouble(tb_TheoScal_NominalPV.Text);

            _cNode.m_NodeData[u8NodeID].AINominalFV[u8Chn] = fNominalFV;
            _cNode.m_NodeData[u8NodeID].AINominalPV[u8Chn] = fNominalPV;
            // The two scaling points make a line through the origin: with FV2 = 2 mV/V and PV2 =
            // 1000, an input of 1 mV/V maps to 500.
            _cNode.m_NodeData[u8NodeID].AIInputScalingFV1[u8Chn] = 0;
            _cNode.m_NodeData[u8NodeID].AIInputScalingPV1[u8Chn] = 0;
            _cNode.m_NodeData[u8NodeID].AIInputScalingFV2[u8Chn] = fNominalFV;
            _cNode.m_NodeData[u8NodeID].AIInputScalingPV2[u8Chn] = fNominalPV;
            // Percent goes back to PV with the new nominal value: 1000 * 120 / 100 = 1200.
            _cNode.m_NodeData[u8NodeID].AISpanStartPV[u8Chn] = fNominalPV * (float)Convert.ToDouble(tb_TheoScal_SpanStartPV.Text) / 100;
            _cNode.m_NodeData[u8NodeID].AISpanEndPV[u8Chn] = fNominalPV * (float)Convert.ToDouble(tb_TheoScal_SpanEndPV.Text) / 100;
            _cNode.m_NodeData[u8NodeID].AILowerLimitPV[u8Chn] = fNominalPV * (float)Convert.ToDouble(tb_TheoScal_LowerLimitPV.Text) / 100;
            _cNode.m_NodeData[u8NodeID].AIUpperLimitPV[u8Chn] = fNominalPV * (float)Convert.ToDouble(tb_TheoScal_UpperLimitPV.Text) / 100;

            if (!_cGloVar.bDeviceDemoMode)
            {
                // The flag stays false from the first write until after the save, and it is set
                // back before any error message, whether or not the save failed.
                _cGloVar.bNodeReadTimerRun = false;
                _cNode.NodeWriteAIScalData_1(u8NodeID);
                _cNode.NodeWriteASTNominalData(u8NodeID);
                _cNode.NodeWriteAIChnData_2(u8NodeID);
                // Eine Lastkalibrierung des Kanals passt nicht mehr zur neuen Skalierung.
                _cNode.NodeWriteASTAS2IntLoadCalibBits(u8NodeID, u8Chn, 0);
                // A nonzero result only triggers the message; the values in m_NodeData stay
                // changed either way.
                err = _cNode.NodeSaveParam(u8NodeID, Astas2DllNodeClass.NODE_SAVE_PARAM_APPL);
                _cGloVar.bNodeReadTimerRun = true;
                if (err != 0)
                    MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text", ""), Language.GetText("MB_Error.Text", ""));
            }

            // Reached in demo mode, after a save and after a failed save alike, so Setup is always
            // refreshed before the dialog closes.
            _Setup_Frm.ShowScaling();
            Close();
        }

        /// <summary>
        /// Closes without touching m_NodeData or the device.
        /// </summary>
        private void btn_TheoScal_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChangeLanguage()
        {
            this.Text = Language.GetText("Setup_TheoScal_Frm.Text", "Theoretische Skalierung");
            lbl_TheoScal_Chn.Text = Language.GetText("Channel.Text", "Kanal") + " " + u8Chn.ToString("D");
            lbl_TheoScal_NominalFV.Text = Language.GetText("Setup_TheoScal_Frm.lbl_TheoScal_NominalFV.Text", "Nennkennwert");
            lbl_TheoScal_NominalPV.Text = Language.GetText("Setup_TheoScal_Frm.lbl_TheoScal_NominalPV.Text", "Nennwert");
            // The unit labels come from the node data of the node and channel fixed at opening.
            lbl_TheoScal_NominalFV_ME.Text = "[" + _cNode.m_NodeData[u8NodeID].strUnitFV[u8Chn] + "]";
            lbl_TheoScal_NominalPV_ME.Text = "[" + _cNode.m_NodeData[u8NodeID].strMeasMe[u8Chn] + "]";
            lbl_TheoScal_SpanStartPV.Text = Language.GetText("Setup_TheoScal_Frm.lbl_TheoScal_SpanStartPV.Text", "Messbereich Anfang");
            lbl_TheoScal_SpanEndPV.Text = Language.GetText("Setup_TheoScal_Frm.lbl_TheoScal_SpanEndPV.Text", "Messbereich Ende");
            lbl_TheoScal_LowerLimitPV.Text = Language.GetText("Setup_TheoScal_Frm.lbl_TheoScal_LowerLimitPV.Text", "Grenzwert unten");
            lbl_TheoScal_UpperLimitPV.Text = Language.GetText("Setup_TheoScal_Frm.lbl_TheoScal_UpperLimitPV.Text", "Grenzwert oben");
            btn_TheoScal_OK.Text = Language.GetText("Settings_Frm.btn_SettingsOK.Text", "OK");
            btn_TheoScal_Cancel.Text = Language.GetText("Settings_Frm.btn_SettingsCancel.Text", "Abbrechen");
        }
    }
}
