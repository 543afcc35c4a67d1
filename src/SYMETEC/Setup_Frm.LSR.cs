/*
 * Moves the LSR settings of the selected CAN node between the node, the shared per-node data in
 * _cNode.m_NodeData, and the controls of this setup form. ReadLSR fills m_LSRData from the node's
 * OD_LSR_SETUP object. ShowLSR lays out the LSR tab and copies each channel's struct into its
 * controls. GetLSR copies edited control values back into m_LSRData, and WriteLSR serializes those
 * structs and writes them to the node. Every method works on the m_NodeData entry picked by
 * _cCan.u8CanOpenNodeID and finds controls by composed names, skipping any name that is not found.
 * The LSR paths stop at eight analog inputs, while the DI/DO helpers pick item lists by the node's
 * analog-input count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ASTAS2_DLL;
using SYMETEC;
using System.Threading;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Bit 17 of a DOConfig relay mask; ShowLSR_ tests it between the literal 0x10000 and
        /// 0x40000 masks.
        /// </summary>
        private const uint ME_KG = 0x00020000;  // Relais K22

        /// <summary>
        /// Per-channel write selector, indexed by analog-input number minus one. In WriteLSR, 1
        /// writes the 2DO length, 0 writes the 0DO length, and any other value skips the write. It
        /// must hold at least as many entries as the clamped AI count.
        /// </summary>
        public int[] arrLSRWriteMode;

        /// <summary>
        /// Its u8CanOpenNodeID selects which m_NodeData entry every method here reads and writes,
        /// so it must be set before any of them runs.
        /// </summary>
        public ASTAS2_DLL.Astas2DllCanClass _cCan;
        /// <summary>
        /// Holds the per-node data (AI count, LSR structs, DIDO and LSR configs) and performs the
        /// object-dictionary reads and writes.
        /// </summary>
        public ASTAS2_DLL.Astas2DllNodeClass _cNode;


        #region Set DI DO Array

        /// <summary>
        /// Updates the AI combobox and invert checkbox of digital input di to match the function
        /// chosen in its cb_SetupDI_DI{di}_Fkt combobox.
        /// </summary>
        private void SetCBDIDO(byte di)
        {
            String s = String.Empty;
            string[] arrNone = { "" };
            string[] arrItems = { "" };
            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // Controls.Find with true also searches nested panels and tabs, and FirstOrDefault
            // yields null when no control has the name, so each control is null-checked.
            Form frm = this.FindForm();

            //Array da die io array gesetzt werden rein
            SetDIDOArray(ref arrNone, ref arrItems);

            // After SetDIDOArray, arrNone holds the plain IO list and arrItems holds the LSR IO
            // list. Both keep their single empty entry if the AI count matches no case there.
            s = string.Format("cb_SetupDI_DI{0:D}_Fkt", di);
            ComboBox cb = (ComboBox)frm.Controls.Find(s, true).FirstOrDefault();

            s = string.Format("cb_SetupDI_DI{0:D}_AI", di);
            ComboBox cb_ai = (ComboBox)frm.Controls.Find(s, true).FirstOrDefault();

            s = string.Format("cbx_SetupDI_DI{0:D}_Inv", di);
            CheckBox cbx = (CheckBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (cb != null)
            {
                // Function index 0 locks the AI choice to index 0 without repopulating it, and
                // also clears and disables the invert box.
                if (cb.SelectedIndex == 0)
                {
                    if (cb_ai != null)
                    {
                        cb_ai.Enabled = false;
                        cb_ai.SelectedIndex = 0;

                        // The checkbox is only touched when the AI combobox exists, because this
                        // check is nested inside that one.
                        if (cbx != null)
                        {
                            cbx.Enabled = false;
                            cbx.Checked = false;
                        }
                    }
                }
                else if (cb.SelectedIndex == 3)
                {
                    // Function index 3 offers the LSR IO list. Items are cleared first so repeated
                    // calls do not stack entries.
                    if (cb_ai != null)
                    {
                        cb_ai.Enabled = true;
                        cb_ai.Items.Clear();
                        cb_ai.Items.AddRange(arrItems);                        
                        cb_ai.SelectedIndex = 0;                        

                        if (cbx != null)
                        {
                            cbx.Enabled = true;
                        }                  
                    }
                }
                else
                {
                    // Every other nonzero function index offers the plain IO list.
                    if (cb_ai != null)
                    {
                        cb_ai.Enabled = true;
                        cb_ai.Items.Clear();
                        cb_ai.Items.AddRange(arrNone);
                        cb_ai.SelectedIndex = 0;

                        if (cbx != null)
                        {
                            cbx.Enabled = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Picks four item lists by analog-input count: counts 2, 4, 6 and 8 use the di1/ai2ch
        /// family, and 9 to 12 use the di2/ai1ch family. Any other count leaves all four ref
        /// arguments as the caller passed them.
        /// </summary>
        private void SetDIAIArray( ref string[] ai_array14, ref string[] ai_array58, ref string[] ai_array14_lsr, ref string[] ai_array58_lsr)
        {
            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // The two ranges cannot overlap, so at most one switch assigns anything.
            if (nAi <= 8)
            {
                switch (nAi)
                {
                    case 2:
                        ai_array14 = di_di1_di14_ai2ch_ai2;
                        ai_array58 = di_di1_di58_ai2ch_ai2;

                        ai_array14_lsr = di_di1_di14_ai2ch_ai2_lsr;
                        ai_array58_lsr = di_di1_di58_ai2ch_ai2_lsr;

                        break;
                    case 4:
                        ai_array14 = di_di1_di14_ai2ch_ai4;
                        ai_array58 = di_di1_di58_ai2ch_ai4;

                        ai_array14_lsr = di_di1_di14_ai2ch_ai4_lsr;
                        ai_array58_lsr = di_di1_di58_ai2ch_ai4_lsr;
                        break;
                    case 6:
                        ai_array14 = di_di1_di14_ai2ch_ai6;
                        ai_array58 = di_di1_di58_ai2ch_ai6;

                        ai_array14_lsr = di_di1_di14_ai2ch_ai6_lsr;
                        ai_array58_lsr = di_di1_di58_ai2ch_ai6_lsr;
                        break;
                    case 8:
                        ai_array14 = di_di1_di14_ai2ch_ai8;
                        ai_array58 = di_di1_di58_ai2ch_ai8;

                        ai_array14_lsr = di_di1_di14_ai2ch_ai8_lsr;
                        ai_array58_lsr = di_di1_di58_ai2ch_ai8_lsr;
                        break;
                    default:
                        break;
                }
            }

            if (nAi > 8)
            {
                switch (nAi)
                {
                    case 9:
                        ai_array14 = di_di2_di14_ai1ch_ai1;
                        ai_array58 = di_di2_di58_ai1ch_ai1;

                        ai_array14_lsr = di_di2_di14_ai1ch_ai1_lsr;
                        ai_array58_lsr = di_di2_di58_ai1ch_ai1_lsr;
                        break;
                    case 10:
                        ai_array14 = di_di2_di14_ai1ch_ai2;
                        ai_array58 = di_di2_di58_ai1ch_ai2;

                        ai_array14_lsr = di_di2_di14_ai1ch_ai2_lsr;
                        ai_array58_lsr = di_di2_di58_ai1ch_ai2_lsr;
                        break;
                    case 11:
                        ai_array14 = di_di2_di14_ai1ch_ai3;
                        ai_array58 = di_di2_di58_ai1ch_ai3;

                        ai_array14_lsr = di_di2_di14_ai1ch_ai3_lsr;
                        ai_array58_lsr = di_di2_di58_ai1ch_ai3_lsr;
                        break;
                    case 12:
                        ai_array14 = di_di2_di14_ai1ch_ai4;
                        ai_array58 = di_di2_di58_ai1ch_ai4;

                        ai_array14_lsr = di_di2_di14_ai1ch_ai4_lsr;
                        ai_array58_lsr = di_di2_di58_ai1ch_ai4_lsr;
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Fills the plain and LSR IO lists for the current AI count. Counts 2, 4, 9 and 10 assign
        /// the di14 array itself, so the caller receives the same array instance and not a copy.
        /// Counts 6, 8, 11 and 12 build a new array of the di14 entries followed by the di58
        /// entries. Other counts leave both arguments unchanged.
        /// </summary>
        private void SetDIDOArray(ref string[] ai_array, ref string[] ai_array_lsr)
        {
            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            if (nAi <= 8)
            {
                switch (nAi)
                {
                    case 2:
                        ai_array = di_di1_di14_ai2ch_ai2_io;
                        ai_array_lsr = di_di1_di14_ai2ch_ai2_lsr_io;
                        break;
                    case 4:
                        ai_array = di_di1_di14_ai2ch_ai4_io;
                        ai_array_lsr = di_di1_di14_ai2ch_ai4_lsr_io;
                        break;
                    case 6:
                        // Preallocating the summed length avoids regrowth. For example, lists of 5
                        // and 4 entries give a 9-entry array in that order.
                        var combined1 = new List<string>(di_di1_di14_ai2ch_ai6_io.Length + di_di1_di58_ai2ch_ai6_io.Length);
                        combined1.AddRange(di_di1_di14_ai2ch_ai6_io);
                        combined1.AddRange(di_di1_di58_ai2ch_ai6_io);
                        ai_array = combined1.ToArray();

                        var combined2 = new List<string>(di_di1_di14_ai2ch_ai6_lsr_io.Length + di_di1_di58_ai2ch_ai6_lsr_io.Length);
                        combined2.AddRange(di_di1_di14_ai2ch_ai6_lsr_io);
                        combined2.AddRange(di_di1_di58_ai2ch_ai6_lsr_io);
                        ai_array_lsr = combined2.ToArray();
                        break;
                    case 8:
                        var combined3 = new List<string>(di_di1_di14_ai2ch_ai8_io.Length + di_di1_di58_ai2ch_ai8_io.Length);
                        combined3.AddRange(di_di1_di14_ai2ch_ai8_io);
                        combined3.AddRange(di_di1_di58_ai2ch_ai8_io);
                        ai_array = combined3.ToArray();

                        var combined4 = new List<string>(di_di1_di14_ai2ch_ai8_lsr_io.Length + di_di1_di58_ai2ch_ai8_lsr_io.Length);
                        combined4.AddRange(di_di1_di14_ai2ch_ai8_lsr_io);
                        combined4.AddRange(di_di1_di58_ai2ch_ai8_lsr_io);
                        ai_array_lsr = combined4.ToArray();
                        break;
                    default:
                        break;
                }
            }

            if (nAi > 8)
            {
                switch (nAi)
                {
                    case 9:
                        ai_array = di_di2_di14_ai1ch_ai1_io;
                        ai_array_lsr = di_di2_di14_ai1ch_ai1_lsr_io;
                        break;
                    case 10:
                        ai_array = di_di2_di14_ai1ch_ai2_io;
                        ai_array_lsr = di_di2_di14_ai1ch_ai2_lsr_io;
                        break;
                    case 11:
                        var combined1 = new List<string>(di_di2_di14_ai1ch_ai3_io.Length + di_di2_di58_ai1ch_ai3_io.Length);
                        combined1.AddRange(di_di2_di14_ai1ch_ai3_io);
                        combined1.AddRange(di_di2_di58_ai1ch_ai3_io);
                        ai_array = combined1.ToArray();

                        var combined2 = new List<string>(di_di2_di14_ai1ch_ai3_lsr_io.Length + di_di2_di58_ai1ch_ai3_lsr_io.Length);
                        combined2.AddRange(di_di2_di14_ai1ch_ai3_lsr_io);
                        combined2.AddRange(di_di2_di58_ai1ch_ai3_lsr_io);
                        ai_array_lsr = combined2.ToArray();
                        break;
                    case 12:
                        var combined3 = new List<string>(di_di2_di14_ai1ch_ai4_io.Length + di_di2_di58_ai1ch_ai4_io.Length);
                        combined3.AddRange(di_di2_di14_ai1ch_ai4_io);
                        combined3.AddRange(di_di2_di58_ai1ch_ai4_io);
                        ai_array = combined3.ToArray();

                        var combined4 = new List<string>(di_di2_di14_ai1ch_ai4_lsr_io.Length + di_di2_di58_ai1ch_ai4_lsr_io.Length);
                        combined4.AddRange(di_di2_di14_ai1ch_ai4_lsr_io);
                        combined4.AddRange(di_di2_di58_ai1ch_ai4_lsr_io);
                        ai_array_lsr = combined4.ToArray();
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Read / Write Stuff from Node

        /// <summary>
        /// Loads the LSR setup struct of each analog input from the node, then runs ReadLSRRuntime.
        /// </summary>
        private void ReadLSR()
        {
            int nResult = 0;

            byte i;
            // Receive buffer for one OD_LSR_SETUP sub-index. ByteArrayToStruct maps it from offset
            // 0 onto t_LSRData.
            byte[] arrPDOData = new byte[52];
            ASTAS2_DLL.Astas2DllMiscClass Misc = new ASTAS2_DLL.Astas2DllMiscClass();
            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // nur bis 8 ohne 1500
            if (nAi > 8) nAi = 8;

            // Sub-indices are 1-based and m_LSRData slots are 0-based. With 12 AIs the clamp gives
            // sub-indices 1 to 8 and slots 0 to 7, and the byte counter cannot overflow.
            for (i = 1; i < nAi + 1; i++)
            {
                nResult = _cNode.NodeReadStruct(ni, (int)e_OD.OD_LSR_SETUP, i, 0, ref arrPDOData);
                // A failed read leaves that slot's previous contents in place and produces no
                // message.
                if (nResult == (int)e_ERR.CAN_NO_ERROR)
                {
                    _cNode.m_NodeData[ni].m_LSRData[i - 1] = (ASTAS2_DLL.Astas2DllStructClass.t_LSRData)Misc.ByteArrayToStruct(arrPDOData, 0, typeof(ASTAS2_DLL.Astas2DllStructClass.t_LSRData));
                }
            }

            // Runs after every channel has been attempted, whether or not the reads succeeded.
            ReadLSRRuntime();
        }


        /// <summary>
        /// Serializes each channel's m_LSRData struct and writes it to the node's OD_LSR_SETUP
        /// sub-index. Values edited through GetLSR_ reach the node only when this runs.
        /// </summary>
        private void WriteLSR()
        {
            int nResult = 0;

            byte i, j;
            byte b_DI = 0, b_DO7 = 0, b_DO3 = 0;
            int nCntRel = 0, nCntDO = 0;
            uint uCntRel = 0; 
            byte[] arrPDOData = new byte[52];
            byte[] arrRel = new byte[4];

            int[] arrCntRel_SL = new int[2];

            ASTAS2_DLL.Astas2DllMiscClass Misc = new ASTAS2_DLL.Astas2DllMiscClass();            
            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // max 8 wegen 1500
            if (nAi > 8) nAi = 8;

            int nCntRelAi = _cNode.m_NodeData[ni].m_DIDOData.CntRelAI;

            for (i = 0; i < 2; i++)
                arrCntRel_SL[i] = _cNode.m_NodeData[ni].m_DIDOData.CntRelDO_SL[i];

            int nCntRelDO = _cNode.m_NodeData[ni].m_DIDOData.CntRel;
            int nCntDo = _cNode.m_NodeData[ni].m_DIDOData.CntRelDO;
            int nCntSl = arrCntRel_SL[0] + arrCntRel_SL[1];

            for (i = 1; i < nAi + 1; i++)
            {
                // The whole struct is serialized, but NodeWriteStruct starts at the
                // OD_LSR_PARAM_RELAIS_MODE offset and sends only the length chosen by the write
                // mode.
                arrPDOData = Misc.StructureToByteArray(_cNode.m_NodeData[ni].m_LSRData[i - 1]);
                // Preset to success so that a channel whose mode is neither 0 nor 1 is skipped
                // silently rather than reported.
                nResult = (int)e_ERR.CAN_NO_ERROR;

                // 2 DO Ansteuerung
                if (arrLSRWriteMode[i - 1] == 1)
                {
                    // Mode 1 sends the 2DO save length.
                    nResult = _cNode.NodeWriteStruct(ni, (int)e_OD.OD_LSR_SETUP, i, (int)e_Object_Offsets.OD_LSR_PARAM_RELAIS_MODE, ref arrPDOData, (int)LSR_SAVE_LENGTH.LSR_SAVE_LENGTH_2DO);
                }
                else if (arrLSRWriteMode[i - 1] == 0)
                {
                    // Mode 0 sends the 0DO save length.
                    nResult = _cNode.NodeWriteStruct(ni, (int)e_OD.OD_LSR_SETUP, i, (int)e_Object_Offsets.OD_LSR_PARAM_RELAIS_MODE, ref arrPDOData, (int)LSR_SAVE_LENGTH.LSR_SAVE_LENGTH_0DO);
                }

                // Each failing channel raises its own message box, and the loop goes on to the
                // next channel. The pause after each channel runs on the calling thread: eight
                // mode-1 channels block for about 20 seconds, and skipped channels still wait 250
                // ms.
                if (nResult != (int)e_ERR.CAN_NO_ERROR)
                    MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text", ""), Language.GetText("MB_Error.Text", ""));

                // give node some time to process
                if (arrLSRWriteMode[i - 1] == 1)
                    Thread.Sleep(2500);
                else
                    Thread.Sleep(250);
            }            
        }

        #endregion

        #region Set LSR Config

        /// <summary>
        /// Prepares the LSR tab: shows or hides the setup and runtime panels of AI 1 to 8, and
        /// refills each relay combobox from arrLSRRel.
        /// </summary>
        void SetLSR_Tab()
        {
            string s = string.Empty;

            int i;
            string[] arrNone = { "" };
            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // Copied once to an array so that every relay combobox gets the same items.
            string[] arrRel = arrLSRRel.ToArray();

            Form frm = this.FindForm();


            // Panels Visible/Enabled
            for (i = 1; i < 9; i++)
            {
                s = string.Format("pnl_SetupLSR_AI{0:D}", i);
                Panel pnl = (Panel)frm.Controls.Find(s, true).FirstOrDefault();

                if (pnl != null)
                {
                    // A panel is shown only for an existing input whose sensor type is neither 0
                    // nor 0xeeee. AISensorType and AIOperatingMode are indexed here by the 1-based
                    // channel number. The loop bound of 8 caps this even when nAi is larger.
                    if ((i <= nAi) && (_cNode.m_NodeData[ni].AISensorType[i] != 0) && (_cNode.m_NodeData[ni].AISensorType[i] != 0xeeee))
                    {
                        pnl.Visible = true;

                        // A visible panel is greyed out when the operating mode is 0. A hidden
                        // panel keeps its previous Enabled state.
                        if (_cNode.m_NodeData[ni].AIOperatingMode[i] == 0)                        
                            pnl.Enabled = false;
                        else
                            pnl.Enabled = true;
                    }
                    else
                    {
                        pnl.Visible = false;
                    }
                }
            }

            // Runtime Panels Visible/Enabled
            for (i = 1; i < 9; i++)
            {
                // Same visibility and enable rule as above, applied to the runtime panels.
                s = string.Format("pnl_SetupLSR_Runtime_AI{0:D}", i);
                Panel pnl_run = (Panel)frm.Controls.Find(s, true).FirstOrDefault();

                if (pnl_run != null)
                {
                    if ((i <= nAi) && (_cNode.m_NodeData[ni].AISensorType[i] != 0) && (_cNode.m_NodeData[ni].AISensorType[i] != 0xeeee))
                    {
                        pnl_run.Visible = true;

                        if (_cNode.m_NodeData[ni].AIOperatingMode[i] == 0)                        
                            pnl_run.Enabled = false;                        
                        else
                            pnl_run.Enabled = true;                        
                    }
                    else
                    {
                        pnl_run.Visible = false;
                    }
                }
            }

            // fill Comboboxes with relay list
            for (i = 1; i < 9; i++)
            {
                // Items are cleared before the relay list is added, so any earlier selection in
                // these comboboxes is lost.
                s = string.Format("cb_SetupLSR_AI{0:D}_Rel", i);
                ComboBox cb = (ComboBox)frm.Controls.Find(s, true).FirstOrDefault();

                if (cb != null)
                {
                    cb.Items.Clear();
                    cb.Items.AddRange(arrRel);
                }
            }
        }

        /// <summary>
        /// Rebuilds the LSR page: the DI and DO setup and the tab layout run first, then each
        /// channel's values are written into the prepared controls.
        /// </summary>
        private void ShowLSR()
        {
            byte i = 0;

            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // nur bis 8 ohne 1500
            if (nAi > 8) nAi = 8;

            SetLSR_DI();
            SetLSR_DO(1);
            SetLSR_Tab();
            
            for (i = 1; i < nAi + 1; i++)
            {
                ShowLSR_(i);
            }
        }

        /// <summary>
        /// Copies the m_LSRData and m_LSRConfig values of 1-based channel Ai into that channel's
        /// textboxes, combobox and labels.
        /// </summary>
        private void ShowLSR_(byte Ai)
        {
            string s = string.Empty;
            int i, j;
            string strTmp = string.Empty;

            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // nur bis 8 ohne 1500
            if (nAi > 8) nAi = 8;

            Form frm = this.FindForm();
            

            // tb_SetupLSR_AI Val
            s = string.Format("tb_SetupLSR_AI{0:D}_Val", Ai);
            TextBox tb = (TextBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (tb != null)
            {
                // "G" formatting follows the current culture, which matches the double.TryParse
                // that GetLSR_ uses to read the value back.
                tb.Text = _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fLim.ToString("G");
            }

            // tb_SetupLSR_AI StartVal
            s = string.Format("tb_SetupLSR_AI{0:D}_StartVal", Ai);
            TextBox tb_start = (TextBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (tb_start != null)
            {
                tb_start.Text = _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fIni.ToString("G");
            }

            // cb_SetupLSR_AIX_LimitProz
            s = string.Format("cb_SetupLSR_AI{0:D}_LimitProz", Ai);
            ComboBox cb = (ComboBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (cb != null)
            {
                // Maps the stored type to combobox positions 0 to 7. GetLSR_ uses the inverse
                // mapping, so the two must stay in the same order.
                switch (_cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ)
                {
                    case (byte)e_Module_Typ.Prozent_2_10:
                        cb.SelectedIndex = 0;
                        break;
                    case (byte)e_Module_Typ.Prozent_4_12:
                        cb.SelectedIndex = 1;
                        break;
                    case (byte)e_Module_Typ.Prozent_5_11:
                        cb.SelectedIndex = 2;
                        break;
                    case (byte)e_Module_Typ.Prozent_10_10:
                        cb.SelectedIndex = 3;
                        break;
                    case (byte)e_Module_Typ.Prozent_50_10:
                        cb.SelectedIndex = 4;
                        break;
                    case (byte)e_Module_Typ.Prozent_626:
                        cb.SelectedIndex = 5;
                        break;
                    case (byte)e_Module_Typ.Prozent_32:
                        cb.SelectedIndex = 6;
                        break;
                    case (byte)e_Module_Typ.Prozent_320:
                        cb.SelectedIndex = 7;
                        break;
                    default:
                        // Any unknown type shows position 3, the Prozent_10_10 entry.
                        cb.SelectedIndex = 3;
                        break;
                }
            }

            // lbl_SetupLSR_AI_Rel
            s = string.Format("lbl_SetupLSR_AI{0:D}_Rel", Ai);
            Label lbl = (Label)frm.Controls.Find(s, true).FirstOrDefault();

            if (lbl != null)
            {
                strTmp = string.Empty;
                // Builds a relay list from the mask: bits 0 to 7 give K1 to K8, bits 8 to 11 give
                // K11 to K14, and bits 16 to 19 give K21 to K24. Each name keeps a trailing space.
                // For example, 0x10005 gives "K1 K3 K21 ".
                if (_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] != 0)
                {
                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x1) == 0x1)
                    {
                        strTmp = strTmp + "K1 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x2) == 0x2)
                    {
                        strTmp = strTmp + "K2 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x4) == 0x4)
                    {
                        strTmp = strTmp + "K3 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x8) == 0x8)
                    {
                        strTmp = strTmp + "K4 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x10) == 0x10)
                    {
                        strTmp = strTmp + "K5 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x20) == 0x20)
                    {
                        strTmp = strTmp + "K6 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x40) == 0x40)
                    {
                        strTmp = strTmp + "K7 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x80) == 0x80)
                    {
                        strTmp = strTmp + "K8 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x100) == 0x100)
                    {
                        strTmp = strTmp + "K11 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x200) == 0x200)
                    {
                        strTmp = strTmp + "K12 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x400) == 0x400)
                    {
                        strTmp = strTmp + "K13 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x800) == 0x800)
                    {
                        strTmp = strTmp + "K14 ";
                    }

                    // Bits 12 to 15 and bits above 19 have no name. A mask with only those bits
                    // set yields an empty label rather than "---".
                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x10000) == 0x10000)
                    {
                        strTmp = strTmp + "K21 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & ME_KG) == ME_KG)
                    {
                        strTmp = strTmp + "K22 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x40000) == 0x40000)
                    {
                        strTmp = strTmp + "K23 ";
                    }

                    if ((_cNode.m_NodeData[ni].m_LSRConfig.DOConfig[Ai - 1] & 0x80000) == 0x80000)
                    {
                        strTmp = strTmp + "K24 ";
                    }

                    lbl.Text = strTmp;
                }
                else
                {
                    // A zero mask means no relay is assigned.
                    lbl.Text = "---";
                }
            }

            // lbl_SetupLSR_AI_DI

            s = string.Format("lbl_SetupLSR_AI{0:D}_DI", Ai);
            Label lbl_di = (Label)frm.Controls.Find(s, true).FirstOrDefault();

            if (lbl_di != null)
            {
                // A nonzero DIConfig entry is shown as its number, so 3 appears as "Input 3".
                if (_cNode.m_NodeData[ni].m_LSRConfig.DIConfig[Ai - 1] != 0)
                    lbl_di.Text = "Input " + _cNode.m_NodeData[ni].m_LSRConfig.DIConfig[Ai - 1].ToString();
                else
                    lbl_di.Text = "---";
            }
        }

        /// <summary>
        /// Copies the edited values of AI 1 to 8, capped at the AI count, into m_LSRData without
        /// contacting the node.
        /// </summary>
        private void GetLSR()
        {
            byte i = 0;

            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].u8AICnt;

            // nur bis 8 ohne 1500
            if (nAi > 8) nAi = 8;

            for (i = 1; i < nAi + 1; i++)
            {
                GetLSR_(i);
            }
        }

        /// <summary>
        /// Reads channel Ai's limit, start value and type from the form into m_LSRData[Ai - 1],
        /// then zeroes its fSum.
        /// </summary>
        private void GetLSR_(byte Ai)
        {
            string s = string.Empty;
            int i, j;
            byte ni1 = 1, ni2 = 0;
            uint tmp1 = 0, tmp2 = 0;
            int[] arrCntRel_SL = new int[2];

            byte ni = _cCan.u8CanOpenNodeID;
            int nAi = _cNode.m_NodeData[ni].m_DIDOData.CntRelAI;

            for (i = 0; i < 2; i++)
                arrCntRel_SL[i] = _cNode.m_NodeData[ni].m_DIDOData.CntRelDO_SL[i];

            int nCntRel = _cNode.m_NodeData[ni].m_DIDOData.CntRel;
            int nCntDO = _cNode.m_NodeData[ni].m_DIDOData.CntRelDO;

            Form frm = this.FindForm();

            // tb_SetupLSR_AI Val
            s = string.Format("tb_SetupLSR_AI{0:D}_Val", Ai);
            TextBox tb = (TextBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (tb != null)
            {
                double dLim;
                // Text that fails to parse leaves the stored value unchanged. A parsed double is
                // narrowed to float, so an entry like 0.1 is stored as the nearest float.
                if (double.TryParse(tb.Text, out dLim))
                    _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fLim = (float)dLim;

                // Negative results are clamped to zero. For example, "-3.5" parses, is stored, and
                // then becomes 0.
                if (_cNode.m_NodeData[ni].m_LSRData[Ai - 1].fLim < 0) _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fLim = 0;
            }

            //// tb_SetupLSR_AI StartVal
            s = string.Format("tb_SetupLSR_AI{0:D}_StartVal", Ai);
            TextBox tb_start = (TextBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (tb_start != null)
            {
                double dIni;
                if (double.TryParse(tb_start.Text, out dIni))
                    _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fIni = (float)dIni;

                // Same clamp for the start value, applied even when parsing failed and the old
                // value is kept.
                if (_cNode.m_NodeData[ni].m_LSRData[Ai - 1].fIni < 0) _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fIni = 0;
            }

            // cb_SetupLSR_AIX_LimitProz
            s = string.Format("cb_SetupLSR_AI{0:D}_LimitProz", Ai);
            ComboBox cb = (ComboBox)frm.Controls.Find(s, true).FirstOrDefault();

            if (cb != null)
            {
                // Inverse of the ShowLSR_ mapping. A SelectedIndex of -1 or above 7 leaves s8Typ
                // unchanged.
                switch (cb.SelectedIndex)
                {
                    case 0:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_2_10;
                        break;
                    case 1:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_4_12;
                        break;
                    case 2:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_5_11;
                        break;
                    case 3:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_10_10;
                        break;
                    case 4:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_50_10;
                        break;
                    case 5:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_626;
                        break;
                    case 6:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_32;
                        break;
                    case 7:
                        _cNode.m_NodeData[ni].m_LSRData[Ai - 1].s8Typ = (byte)e_Module_Typ.Prozent_320;
                        break;
                }
            }

            // Runs on every call, even when none of the controls were found.
            _cNode.m_NodeData[ni].m_LSRData[Ai - 1].fSum = 0;
        }

        #endregion
    }
}
