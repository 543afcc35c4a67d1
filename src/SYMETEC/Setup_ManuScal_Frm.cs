/*
 * Edits the two scaling points of one analog input channel on the node that is current when the
 * dialog opens. The constructor fixes node and channel, fills the four boxes from the node's data
 * arrays and disables the live-read buttons in demo mode. The read buttons clear the node read
 * timer flag around a single read. OK checks that no box is empty, asks for confirmation when a
 * device is attached, and stores the values in the node data. On a device it then writes them,
 * clears the channel's load-calibration bits and saves the parameters. Finally it refreshes the
 * Setup form and closes.
 */
using System;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    /// <summary>
    /// Manual scaling of the AI channel Setup_Frm.tempNodeChn: two points of measured raw value
    /// (FV) and physical value (PV), typed in or, for FV, taken from the live value of the node.
    /// OK writes them to the scaling objects 0x6120..0x6123 and saves them in the node.
    /// </summary>
    public partial class Setup_ManuScal_Frm : Form
    {
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCanClass _cCan;
        public Astas2DllNodeClass _cNode;
        public Setup_Frm _Setup_Frm;

        // Knoten und Kanal beim Öffnen; Setup kann inzwischen einen anderen Kanal zeigen.
        private byte u8NodeID;
        private byte u8Chn;

        /// <summary>
        /// Always at least one decimal and at most six: 2 gives "2.0", 1.2345678 gives "1.234568".
        /// The separator follows the current culture.
        /// </summary>
        private const string strFormatFV = "#0.0#####";

        public Setup_ManuScal_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllNodeClass Node, Setup_Frm SetupFrm)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cNode = Node;
            _Setup_Frm = SetupFrm;

            u8NodeID = _cCan.u8CanOpenNodeID;
            u8Chn = _Setup_Frm.tempNodeChn;

            // Must come after u8NodeID and u8Chn are set, because the labels read unit strings
            // from the node data by these indices.
            ChangeLanguage();

            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            // PV uses the channel's configured number of decimals, while FV uses the fixed
            // strFormatFV.
            string strFormatPV = cMisc.GetFormatString(_cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8Chn]);
            tb_ManuScal_FV1.Text = _cNode.m_NodeData[u8NodeID].AIInputScalingFV1[u8Chn].ToString(strFormatFV);
            tb_ManuScal_PV1.Text = _cNode.m_NodeData[u8NodeID].AIInputScalingPV1[u8Chn].ToString(strFormatPV);
            tb_ManuScal_FV2.Text = _cNode.m_NodeData[u8NodeID].AIInputScalingFV2[u8Chn].ToString(strFormatFV);
            tb_ManuScal_PV2.Text = _cNode.m_NodeData[u8NodeID].AIInputScalingPV2[u8Chn].ToString(strFormatPV);

            // Ohne Gerät (Demo) gibt es keinen Messwert.
            btn_ManuScal_ReadFV1.Enabled = !_cGloVar.bDeviceDemoMode;
            btn_ManuScal_ReadFV2.Enabled = !_cGloVar.bDeviceDemoMode;
        }

        private void btn_ManuScal_ReadFV1_Click(object sender, EventArgs e)
        {
            ManuScalReadFV(tb_ManuScal_FV1);
        }

        private void btn_ManuScal_ReadFV2_Click(object sender, EventArgs e)
        {
            ManuScalReadFV(tb_ManuScal_FV2);
        }

        /// <summary>
        /// Reads the current FV of the channel (0x6100) into the text box; a failed read leaves
        /// the box as it is.
        /// </summary>
        private void ManuScalReadFV(TextBox tb)
        {
            // The flag is set back to true after the read, even if it was false before this call.
            _cGloVar.bNodeReadTimerRun = false;
            if (_cNode.NodeReadAIFVPV(u8NodeID, u8Chn) == Astas2DllGloVarClass.NO_ERROR)
                tb.Text = _cNode.m_NodeData[u8NodeID].AIFloatFV[u8Chn].ToString(strFormatFV);
            _cGloVar.bNodeReadTimerRun = true;
        }

        private void btn_ManuScal_OK_Click(object sender, EventArgs e)
        {
            int err;
            // The array order sets which empty box gets focus: FV1, then PV1, FV2, PV2.
            TextBox[] atb = { tb_ManuScal_FV1, tb_ManuScal_PV1, tb_ManuScal_FV2, tb_ManuScal_PV2 };

            foreach (TextBox tb in atb)
            {
                if (tb.Text.Length == 0)
                {
                    MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text", ""), Language.GetText("MB_Hint.Text", ""));
                    tb.Focus();
                    return;
                }
            }

            // In demo mode there is no confirmation, and the values only go into the in-memory
            // node data.
            if (!_cGloVar.bDeviceDemoMode)
            {
                if (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveScalingValues.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
            }

            _cNode.m_NodeData[u8NodeID].AIInputScalingFV1[u8Chn] = (float)Convert.ToDouble(tb_ManuScal_FV1.Text);
            _cNode.m_NodeData[u8NodeID].AIInputScalingPV1[u8Chn] = (float)Convert.ToDouble(tb_ManuScal_PV1.Text);
            _cNode.m_NodeData[u8NodeID].AIInputScalingFV2[u8Chn] = (float)Convert.ToDouble(tb_ManuScal_FV2.Text);
            _cNode.m_NodeData[u8NodeID].AIInputScalingPV2[u8Chn] = (float)Convert.ToDouble(tb_ManuScal_PV2.Text);

            if (!_cGloVar.bDeviceDemoMode)
            {
                _cGloVar.bNodeReadTimerRun = false;
                // The write comes before the bits are cleared and the save, so the save covers
                // both. Only the save's return value is checked.
                _cNode.NodeWriteAIScalData_1(u8NodeID);
                // Eine Lastkalibrierung des Kanals passt nicht mehr zur neuen Skalierung.
                _cNode.NodeWriteASTAS2IntLoadCalibBits(u8NodeID, u8Chn, 0);
                err = _cNode.NodeSaveParam(u8NodeID, Astas2DllNodeClass.NODE_SAVE_PARAM_APPL);
                _cGloVar.bNodeReadTimerRun = true;
                // A save error is only reported; the form still refreshes Setup and closes.
                if (err != 0)
                    MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text", ""), Language.GetText("MB_Error.Text", ""));
            }

            // This also runs in demo mode, so Setup shows the new in-memory values.
            _Setup_Frm.ShowScaling();
            Close();
        }

        private void btn_ManuScal_Cancel_Click(object sender, EventArgs e)
        {
            // Closing without storing discards any edits, because the node data is written only in
            // the OK handler.
            Close();
        }

        private void ChangeLanguage()
        {
            this.Text = Language.GetText("Setup_ManuScal_Frm.Text", "Manuelle Skalierung");
            lbl_ManuScal_Chn.Text = Language.GetText("Channel.Text", "Kanal") + " " + u8Chn.ToString("D");
            lbl_ManuScal_FV.Text = "FV [" + _cNode.m_NodeData[u8NodeID].strUnitFV[u8Chn] + "]";
            lbl_ManuScal_PV.Text = "PV [" + _cNode.m_NodeData[u8NodeID].strMeasMe[u8Chn] + "]";
            lbl_ManuScal_Point1.Text = Language.GetText("Setup_ManuScal_Frm.lbl_ManuScal_Point1.Text", "Punkt 1");
            lbl_ManuScal_Point2.Text = Language.GetText("Setup_ManuScal_Frm.lbl_ManuScal_Point2.Text", "Punkt 2");
            btn_ManuScal_ReadFV1.Text = Language.GetText("Setup_ManuScal_Frm.btn_ManuScal_ReadFV.Text", "Messwert");
            btn_ManuScal_ReadFV2.Text = Language.GetText("Setup_ManuScal_Frm.btn_ManuScal_ReadFV.Text", "Messwert");
            btn_ManuScal_OK.Text = Language.GetText("Settings_Frm.btn_SettingsOK.Text", "OK");
            btn_ManuScal_Cancel.Text = Language.GetText("Settings_Frm.btn_SettingsCancel.Text", "Abbrechen");
        }
    }
}
