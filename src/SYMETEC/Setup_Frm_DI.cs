/*
 * Fills and reads the digital-input tab of the setup form for the current CAN node. SetDI_Tab
 * resets and repopulates the per-channel combo boxes and panels from the node's channel counts.
 * ShowDI calls it, then decodes each channel's 4-bit code from the node's AST_DIConfig words, and
 * its polarity bit from DIPolarity8, into combo selections and check boxes: ShowDIAI_ handles
 * channels 1-8 and ShowDIDO_ handles 11-14 and 21-24. GetDI goes the other way: it zeroes the
 * stored entries and has GetDIAI_ and GetDIDO_ rebuild them from the controls. Controls are
 * located by composed names such as cb_SetupDI_DI3_Fkt, and every method reads the node selected
 * by _cCan.u8CanOpenNodeID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        //Functions for hardware setup di tab
        private void SetDI_Tab()
        {
            // Rebuilds the tab in two passes. It first clears the combo lists and hides the
            // optional panels, then re-shows and refills only what the node's counts call for, so
            // item lists from an earlier call are not carried over. It sets only item lists and
            // visibility; selections are made afterwards by ShowDIAI_ and ShowDIDO_.
            string Comp_Name = String.Empty;

            int s, i;

            string Function = String.Empty;
            string Analog = String.Empty;
            int[] CntDIDO_SL = new int[2];
            string[] di_config_ls = { "" };

            // The node id picks the m_NodeData entry whose counts drive the layout: u8AICnt
            // chooses the panel pattern, CntDIAI how many panels show, CntDIDO and CntDIDO_SL the
            // second group, and u8DO1Cnt the function list.
            byte NodeNum = _cCan.u8CanOpenNodeID;
            int CntAI = _cNode.m_NodeData[NodeNum].u8AICnt;
            int CntDIAI = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIAI;
            int CntDIDO = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO;
            for (s = 0; s < 2; s++)
                CntDIDO_SL[s] = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO_SL[s];
            int CntDO = _cNode.m_NodeData[NodeNum].u8DO1Cnt;

            //Get Setup for DIAI
            Form setupFrm = this.FindForm();
            // Names are composed from the channel number, e.g. s = 3 gives cb_SetupDI_DI3_Fkt.
            // Controls.Find with true also searches nested containers, and FirstOrDefault yields
            // null when no control has that name, in which case that step is skipped.
            for (s = 1; s < 9; s++)
            {
                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", s);
                ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if(null != cb_SetupDI_Fkt)
                {
                    //Clear content in combobox
                    cb_SetupDI_Fkt.Items.Clear();
                }

                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_AI", s);
                ComboBox cb_SetupDI_AI = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if(null != cb_SetupDI_AI)
                {
                    //Clear content in combobox
                    cb_SetupDI_AI.Items.Clear();
                }

                Comp_Name = string.Format("pnl_SetupDI_DI{0:D}", s);
                Panel pnl_tabSetupDI = (Panel)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if(null != pnl_tabSetupDI)
                {
                    pnl_tabSetupDI.Visible = false;
                }
            }

            //Hide DIDO group in tab
            Comp_Name = string.Format("gb_SetupDI_2");
            // The second group and its two sub-panels are hidden here and shown again further down
            // only when CntDIDO and the matching CntDIDO_SL entry are positive.
            GroupBox gb_SetupDI_2nd = (GroupBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != gb_SetupDI_2nd)
            {
                gb_SetupDI_2nd.Visible = false;
            }

            for (s = 1; s < 3; s++)
            {
                //pnl_SetupDI_2_1_pnl or pnl_SetupDI_2_2_pnl
                Comp_Name = string.Format("pnl_SetupDI_2_{0:D}_pnl", s);
                Panel pnl_SetupDI_2_Num = (Panel)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != pnl_SetupDI_2_Num)
                {
                    pnl_SetupDI_2_Num.Visible = false;
                }
            }

            // Channels 11-14 and 21-24 have no per-channel panels in this method; only their combo
            // lists are cleared, and they are shown or hidden only through pnl_SetupDI_2_1_pnl and
            // pnl_SetupDI_2_2_pnl.
            for (s = 11; s < 15; s++)
            {
                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", s);
                ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_Fkt)
                {
                    //Clear content in combobox
                    cb_SetupDI_Fkt.Items.Clear();
                }

                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_AI", s);
                ComboBox cb_SetupDI_AI = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_AI)
                {
                    //Clear content in combobox
                    cb_SetupDI_AI.Items.Clear();
                }
            }

            for (s = 21; s < 25; s++)
            {
                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", s);
                ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_Fkt)
                {
                    //Clear content in combobox
                    cb_SetupDI_Fkt.Items.Clear();
                }

                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_AI", s);
                ComboBox cb_SetupDI_AI = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_AI)
                {
                    //Clear content in combobox
                    cb_SetupDI_AI.Items.Clear();
                }
            }

            //Analog signal selection for DIDO function
            if(CntDO > 0)
            {
                // The function list depends on u8DO1Cnt. With outputs present, the
                // language-specific list is chosen by _cGloVar.Language being "de" or "en"; with
                // none, di_config_di is used. For any other language code, di_config_ls keeps its
                // initial one-element array.
                if (_cGloVar.Language == "de") di_config_ls = di_config_ls_de;
                else if (_cGloVar.Language == "en") di_config_ls = di_config_ls_en;
            }
            else if(CntDO == 0)
            {
                di_config_ls = di_config_di;
            }
            
            //Select DIAI panel according the number of DIAI
            if (CntAI <= 8)
            {
                // With at most eight analog inputs only every other panel is shown, because the
                // extra s = s + 1 plus the loop increment steps s by two. For example, CntDIAI = 2
                // shows panels 1 and 3: s runs 1, 3 and stops at 5. With more than eight inputs,
                // panels 1 to CntDIAI are shown consecutively.
                for (s = 1; s < CntDIAI * 2 + 1; s++)
                {
                    Comp_Name = string.Format("pnl_SetupDI_DI{0:D}", s);
                    Panel pnl_tabSetupDI = (Panel)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                    if (null != pnl_tabSetupDI)
                    {
                        pnl_tabSetupDI.Visible = true;
                    }
                    // Skips the even panel number; without it the loop would show panels 1 to 2 *
                    // CntDIAI one after another.
                    s = s + 1;
                }
            }
            else if (CntAI > 8)
            {
                for (s = 1; s < CntDIAI + 1; s++)
                {
                    Comp_Name = string.Format("pnl_SetupDI_DI{0:D}", s);
                    Panel pnl_tabSetupDI = (Panel)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                    if (null != pnl_tabSetupDI)
                    {
                        pnl_tabSetupDI.Visible = true;
                    }
                }
            }

            //Add content in combobox
            for (s = 1; s < 9; s++)
            {
                // All eight function combos get the list whether or not their panel is visible,
                // because ShowDIAI_ sets SelectedIndex 0-3 on each of them and WinForms rejects an
                // index beyond the item count.
                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", s);
                ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_Fkt)
                {
                    cb_SetupDI_Fkt.Items.AddRange(di_config_ls);
                }
            }

            //DIDO function according the setting of DIDO
            if (CntDIDO > 0)
            {
                Comp_Name = string.Format("gb_SetupDI_2");
                GroupBox gb_SetupDI_2 = (GroupBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != gb_SetupDI_2)
                {
                    gb_SetupDI_2.Visible = true;
                }

                // CntDIDO_SL[0] controls sub-panel 1 and combos 11-14, and CntDIDO_SL[1] controls
                // sub-panel 2 and combos 21-24; s - 1 maps the 1-based panel number onto the
                // array.
                for (s = 1; s < 3; s++)
                {
                    if(CntDIDO_SL[s - 1] > 0)
                    {
                        //pnl_SetupDI_2_1_pnl or pnl_SetupDI_2_2_pnl
                        Comp_Name = string.Format("pnl_SetupDI_2_{0:D}_pnl", s);
                        Panel pnl_SetupDI_2_Num = (Panel)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                        if (null != pnl_SetupDI_2_Num)
                        {
                            pnl_SetupDI_2_Num.Visible = true;
                        }
                    }
                }

                // Function lists for the DIDO channels are filled under the same per-group
                // conditions that ShowDI uses before decoding them.
                if(CntDIDO_SL[0] > 0)
                {
                    for (i = 11; i < 15; i++)
                    {
                        Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", i);
                        ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                        if (null != cb_SetupDI_Fkt)
                        {
                            cb_SetupDI_Fkt.Items.AddRange(di_config_ls);
                        }
                    }
                }

                if(CntDIDO_SL[1] > 0)
                {
                    for (i = 21; i < 25; i++)
                    {
                        Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", i);
                        ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                        if (null != cb_SetupDI_Fkt)
                        {
                            cb_SetupDI_Fkt.Items.AddRange(di_config_ls);
                        }
                    }
                }
            }
        }

        //Show content of configuration of DIAI and DIDO
        private void ShowDI()
        {
            // Refreshes the whole tab from node data. SetLSR_DI and SetDI_Tab must run first,
            // because the per-channel methods set SelectedIndex on combos whose item lists
            // SetDI_Tab has just filled.
            byte i;
            int[] CntDIDO_SL = new int[2];

            byte NodeNum = _cCan.u8CanOpenNodeID;
            int CntDIDO = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO;
            for (i = 0; i < 2; i++)
                CntDIDO_SL[i] = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO_SL[i];

            //Set label for Setup panel according language
            SetLSR_DI();

            //Setup tab
            SetDI_Tab();

            //Show content of DIAI
            byte DIAI_BeginNum = 1;
            byte DIAI_FinishNum = 8;
            byte DIDO1_BeginNum = 11;
            byte DIDO1_FinishNum = 14;
            byte DIDO2_BeginNum = 21;
            byte DIDO2_FinishNum = 24;

            // All eight DIAI channels are decoded even when fewer panels are visible.
            for (i = DIAI_BeginNum; i <= DIAI_FinishNum; i++)
            {
                ShowDIAI_(i);
            }

            //Show content of DIDO
            if (CntDIDO > 0)
            {
                if (CntDIDO_SL[0] > 0)
                {
                    // The second argument is the group number. ShowDIDO_ reads AST_DIConfig[Io +
                    // 1] and DIPolarity8[Io + 1], so group 1 uses entry 2 and group 2 uses entry
                    // 3.
                    for (i = DIDO1_BeginNum; i <= DIDO1_FinishNum; i++)
                        ShowDIDO_(i, 1);
                }

                if (CntDIDO_SL[1] > 0)
                {
                    for (i = DIDO2_BeginNum; i <= DIDO2_FinishNum; i++)
                        ShowDIDO_(i, 2);
                }
            }
        }

        //Show content of configuration of DIAI
        private void ShowDIAI_(byte DiIdx)
        {
            // Decodes the 4-bit code of DIAI channel DiIdx (1-8) from AST_DIConfig[1] into the
            // function combo, the analog combo and the inverse check box. Bits 3-2 of the code are
            // the function code and bits 1-0 the channel. GetDIAI_ encodes the same layout, so the
            // two mappings must change together.
            string Comp_Name = string.Empty;

            UInt32 SN = 0;
            byte value2 = 0, value4 = 0;
            bool flag = false;
            string[] di_selection_Source1 = { "" };
            string[] di_selection_Source2 = { "" };
            string[] di_config_Source1 = { "" };
            string[] di_config_Source2 = { "" };

            byte NodeNum = _cCan.u8CanOpenNodeID;
            int CntAI = _cNode.m_NodeData[NodeNum].u8AICnt;
            if (CntAI > 8) CntAI = 8;
            int CntDIAI = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIAI;
            int CntDIDO = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO;

            //Add content in DIAI mux
            SetDIAIArray(ref di_selection_Source1, ref di_selection_Source2, ref di_config_Source1, ref di_config_Source2);

            //Get signal number for DIAI
            Form setupFrm = this.FindForm();
            // Selects the mask constant for the channel's position. A DiIdx outside 1-8 leaves SN
            // at 0, which decodes as code 0.
            switch (DiIdx)
            {
                case 1:
                    SN = SN_AI_1_IDX;
                    break;
                case 2:
                    SN = SN_AI_2_IDX;
                    break;
                case 3:
                    SN = SN_AI_3_IDX;
                    break;
                case 4:
                    SN = SN_AI_4_IDX;
                    break;
                case 5:
                    SN = SN_AI_5_IDX;
                    break;
                case 6:
                    SN = SN_AI_6_IDX;
                    break;
                case 7:
                    SN = SN_AI_7_IDX;
                    break;
                case 8:
                    SN = SN_AI_8_IDX;
                    break;
            }

            //Get nibble of this DIAI from AST_DIConfig[1]
            value2 = (byte)((_cNode.m_NodeData[NodeNum].AST_DIConfig[1] & SN) >> (DiIdx - 1) * 4);
            // flag records that the function code is 0. The channel step needs it because codes
            // 0x2 and 0x3 are shown as analog index 5 with function index 1 or 2.
            flag = false;

            //Select DIAI function 
            Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", DiIdx);
            ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != cb_SetupDI_Fkt)
            {
                // Function code maps to combo index as 0→0, 1→3, 2→1 and 3→2, the inverse of
                // GetDIAI_'s table. value4 keeps the code for choosing the analog list.
                byte value3 = (byte)((value2 & 0x0C) >> 2);
                value4 = value3;

                switch (value3)
                {
                    case 0:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)0;
                        flag = true;
                        break;
                    case 1:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)3;
                        break;
                    case 2:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                        break;
                    case 3:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                        break;
                }
            }

            //Select analog signal in DIAI mux
            Comp_Name = string.Format("cb_SetupDI_DI{0:D}_AI", DiIdx);
            ComboBox cb_SetupDI_AI = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            // The analog list is rebuilt here rather than in SetDI_Tab because its content depends
            // on the stored function code.
            if (null != cb_SetupDI_AI)
            {
                //Clear content in combobox
                cb_SetupDI_AI.Items.Clear();

                // Function code 1 uses the di_config lists and every other code uses the
                // di_selection lists, with source 1 for channels 1-4 and source 2 for 5-8.
                if (value4 == 1)
                {
                    if (DiIdx >= (byte)1 && DiIdx <= (byte)4)
                    {
                        cb_SetupDI_AI.Items.AddRange(di_config_Source1);
                    }
                    else if (DiIdx >= (byte)5 && DiIdx <= (byte)8)
                    {
                        cb_SetupDI_AI.Items.AddRange(di_config_Source2);
                    }
                }
                else
                {
                    if (DiIdx >= (byte)1 && DiIdx <= (byte)4)
                    {
                        cb_SetupDI_AI.Items.AddRange(di_selection_Source1);
                    }
                    else if (DiIdx >= (byte)5 && DiIdx <= (byte)8)
                    {
                        cb_SetupDI_AI.Items.AddRange(di_selection_Source2);
                    }
                }
            }

            //Select channel in DIAI mux
            if (null != cb_SetupDI_AI)
            {
                // Channels 0-3 map to analog indices 1-4. With function code 0, channel 0 means
                // index 0, and channels 2 and 3 show as index 5 with the function combo moved to
                // index 1 or 2. Example: code 0x2 gives function index 0, then analog index 5 and
                // function index 1; GetDIAI_ turns that pair back into 0x2.
                switch ((byte)(value2 & 0x03))
                {
                    case 0:
                        if (flag)
                            cb_SetupDI_AI.SelectedIndex = (Int32)0;
                        else
                            cb_SetupDI_AI.SelectedIndex = (Int32)1;
                        break;
                    case 1:
                        cb_SetupDI_AI.SelectedIndex = (Int32)2;
                        break;
                    case 2:
                        if (flag)
                        {
                            cb_SetupDI_AI.SelectedIndex = (Int32)5;
                            cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                        }
                        else
                            cb_SetupDI_AI.SelectedIndex = (Int32)3;
                        break;
                    case 3:
                        if (flag)
                        {
                            cb_SetupDI_AI.SelectedIndex = (Int32)5;
                            cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                        }
                        else
                            cb_SetupDI_AI.SelectedIndex = (Int32)4;
                        break;
                }
            }

            //Set inverse
            Comp_Name = string.Format("cbx_SetupDI_DI{0:D}_Inv", DiIdx);
            CheckBox cb_Setup_Inv = (CheckBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != cb_Setup_Inv)
            {
                // Polarity for channel DiIdx is bit DiIdx - 1 of DIPolarity8[1], e.g. channel 5
                // reads bit 4.
                byte backup = (byte)((_cNode.m_NodeData[NodeNum].DIPolarity8[1] >> (DiIdx - 1)) & 0x01);
                if (backup == 0)
                    cb_Setup_Inv.Checked = false;
                else
                    cb_Setup_Inv.Checked = true;
            }

            //Disable or Enable items in hardware setup DI group
            if (value2 == 0)
            {
                // A zero code (function 0, channel 0) disables the analog combo and inverse box
                // and clears the check, overriding the polarity just read. Any non-zero code
                // enables both.
                cb_SetupDI_AI.Enabled = false;
                cb_Setup_Inv.Enabled = false;
                cb_Setup_Inv.Checked = false;
            }
            else
            {
                cb_SetupDI_AI.Enabled = true;
                cb_Setup_Inv.Enabled = true;
            }
        }

        //Show content of configuration of DIDO
        private void ShowDIDO_(byte DiIdx, byte Io)
        {
            // Decodes DIDO channel DiIdx, either 11-14 with Io 1 or 21-24 with Io 2, from
            // AST_DIConfig[Io + 1]. Each channel has two candidate 4-bit codes in that word: a low
            // one at nibble DiIdx - 11 (or DiIdx - 21) and a high one four nibbles above. Only
            // when exactly one of them is non-zero is the channel shown as configured, and which
            // one it is selects a different range of analog indices.
            string Comp_Name = string.Empty;

            UInt32 SN5 = 0;
            Int32 i;
            UInt32 DOER_LowNib_SN = 0, DOER_HighNib_SN = 0;
            byte value2_LowNib_SN = 0, value2_HighNib_SN = 0, value2 = 0;
            byte value4 = 0;
            byte polarity_ls = 0;
            bool flag = false;
            int[] CntDIDO_SL = new int[2];
            string[] di_config_ls_source1 = { "" };
            string[] di_config_ls_source2 = { "" };

            byte NodeNum = _cCan.u8CanOpenNodeID;
            int CntAI = _cNode.m_NodeData[NodeNum].u8AICnt;
            int CntDIAI = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIAI;
            int CntDIDO = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO;
            for (i = 0; i < 2; i++)
                CntDIDO_SL[i] = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO_SL[i];

            //Add item in DIDO mux
            SetDIDOArray(ref di_config_ls_source1, ref di_config_ls_source2);

            //DOER LowNib or DOER HighNib
            Form setupFrm = this.FindForm();
            // The low code uses the mask of DIAI channels 1-4 and the high code that of 5-8, so
            // channel 12 or 22 takes the masks used for DIAI 2 and 6.
            switch (DiIdx)
            {
                case 11:
                case 21:
                    DOER_LowNib_SN = SN_AI_1_IDX;
                    DOER_HighNib_SN = SN_AI_5_IDX;
                    break;
                case 12:
                case 22:
                    DOER_LowNib_SN = SN_AI_2_IDX;
                    DOER_HighNib_SN = SN_AI_6_IDX;
                    break;
                case 13:
                case 23:
                    DOER_LowNib_SN = SN_AI_3_IDX;
                    DOER_HighNib_SN = SN_AI_7_IDX;
                    break;
                case 14:
                case 24:
                    DOER_LowNib_SN = SN_AI_4_IDX;
                    DOER_HighNib_SN = SN_AI_8_IDX;
                    break;
            }
            // Example for DiIdx 13: the low code is shifted down by (13 - 11) * 4 = 8 and the high
            // code by (13 - 11 + 4) * 4 = 24, i.e. nibbles 2 and 6 of the word.
            if (DiIdx >= (byte)11 && DiIdx <=(byte)14)
            {
                value2_LowNib_SN = (byte)((_cNode.m_NodeData[NodeNum].AST_DIConfig[Io + 1] &
                    DOER_LowNib_SN) >> (DiIdx - 11) * 4);
                value2_HighNib_SN = (byte)((_cNode.m_NodeData[NodeNum].AST_DIConfig[Io + 1] &
                    DOER_HighNib_SN) >> (DiIdx - 11 + 4) * 4);
            }
            if (DiIdx >= (byte)21 && DiIdx <= (byte)24)
            {
                value2_LowNib_SN = (byte)((_cNode.m_NodeData[NodeNum].AST_DIConfig[Io + 1] &
                    DOER_LowNib_SN) >> (DiIdx - 21) * 4);
                value2_HighNib_SN = (byte)((_cNode.m_NodeData[NodeNum].AST_DIConfig[Io + 1] &
                    DOER_HighNib_SN) >> (DiIdx - 21 + 4) * 4);
            }
            // SN5 records which half holds the code, 1 for low and 2 for high. If both halves are
            // zero, or both are non-zero, value2 becomes 0 and SN5 stays 0. In that case none of
            // the analog selections below apply and the controls end up disabled.
            if (value2_LowNib_SN != (byte)0 && value2_HighNib_SN == (byte)0)
            {
                value2 = value2_LowNib_SN;
                SN5 = 1;
            }
            else if (value2_LowNib_SN == (byte)0 && value2_HighNib_SN != (byte)0)
            {
                value2 = value2_HighNib_SN;
                SN5 = 2;
            }
            else if ((value2_LowNib_SN == 0 && value2_HighNib_SN == 0) || 
                (value2_LowNib_SN != 0 && value2_HighNib_SN != 0))
            {
                value2 = (byte)0x00;
            }

            flag = false;

            //Select DIDO function
            Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", DiIdx);
            ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != cb_SetupDI_Fkt)
            {
                // Uses the same function-code table as ShowDIAI_: code 0→index 0 (sets flag), 1→3,
                // 2→1 and 3→2.
                byte value3 = (byte)((value2 & 0x0C) >> 2);
                value4 = value3;
                switch (value3)
                {
                    case 0:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)0;
                        flag = true;
                        break;
                    case 1:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)3;
                        break;
                    case 2:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                        break;
                    case 3:
                        cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                        break;
                }
            }

            //Select analog signal in DIDO mux
            Comp_Name = string.Format("cb_SetupDI_DI{0:D}_AI", DiIdx);
            ComboBox cb_SetupDI_AI = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != cb_SetupDI_AI)
            {
                //Clear content in DIDO mux
                cb_SetupDI_AI.Items.Clear();

                // Unlike the DIAI case, the list choice does not depend on the channel number,
                // only on whether the function code is 1.
                if (value4 == 1)
                    cb_SetupDI_AI.Items.AddRange(di_config_ls_source2);
                else
                    cb_SetupDI_AI.Items.AddRange(di_config_ls_source1);
            }

            //Select signal in DIDO mux
            if (null != cb_SetupDI_AI)
            {
                byte backup = (byte)((value2 & 0x03));
                // For function code 1, the low half maps channels 0-3 to analog indices 1-4 and
                // the high half maps them to 5-8.
                if (value4 == 1)
                {
                    switch (backup)
                    {
                        case 0:
                            if (flag)
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)0;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)0;
                            }
                            else
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)1;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)5;
                            }
                            break;
                        case 1:
                            if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)2;
                            else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)6;
                            break;
                        case 2:
                            if (flag)
                            {
                                if (SN5 == 1)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)5;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                                }
                                else if (SN5 == 2)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)11;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                                }
                            }
                            else
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)3;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)7;
                            }
                            break;
                        case 3:
                            if (flag)
                            {
                                if (SN5 == 1)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)5;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                                }
                                else if (SN5 == 2)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)10;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                                }
                            }
                            else
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)4;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)8;
                            }
                            break;
                    }
                }
                else
                {
                    // For codes 0, 2 and 3, the low half maps channels 0-3 to indices 1-4 and the
                    // high half to 6-9. With function code 0, channels 2 and 3 show as index 5
                    // (low) or 10 (high) with the function combo moved to index 1 or 2. Example: a
                    // high code of 0x3 gives function index 0, then analog index 10 and function
                    // index 2.
                    switch (backup)
                    {
                        case 0:
                            if (flag)
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)0;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)0;
                            }
                            else
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)1;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)6;
                            }
                            break;
                        case 1:
                            if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)2;
                            else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)7;
                            break;
                        case 2:
                            if (flag)
                            {
                                if (SN5 == 1)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)5;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                                }
                                else if (SN5 == 2)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)10;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)1;
                                }
                            }
                            else
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)3;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)8;
                            }
                            break;
                        case 3:
                            if (flag)
                            {
                                if (SN5 == 1)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)5;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                                }
                                else if (SN5 == 2)
                                {
                                    cb_SetupDI_AI.SelectedIndex = (Int32)10;
                                    cb_SetupDI_Fkt.SelectedIndex = (Int32)2;
                                }
                            }
                            else
                            {
                                if (SN5 == 1) cb_SetupDI_AI.SelectedIndex = (Int32)4;
                                else if (SN5 == 2) cb_SetupDI_AI.SelectedIndex = (Int32)9;
                            }
                            break;
                    }

                }
            }

            //Set inverse
            Comp_Name = string.Format("cbx_SetupDI_DI{0:D}_Inv", DiIdx);
            CheckBox cb_SetupDI_Inv = (CheckBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != cb_SetupDI_Inv)
            {
                // Only the low four bits of DIPolarity8[Io + 1] are read, one per channel, so
                // 11-14 and 21-24 both map to bits 0-3. For a DiIdx outside both ranges,
                // polarity_ls stays 0.
                if (DiIdx >= (byte)11 && DiIdx <= (byte)14)
                    polarity_ls = (byte)((_cNode.m_NodeData[NodeNum].DIPolarity8[Io + 1] >>
                        (DiIdx - 11)) & 0x01);
                if (DiIdx >= (byte)21 && DiIdx <= (byte)24)
                    polarity_ls = (byte)((_cNode.m_NodeData[NodeNum].DIPolarity8[Io + 1] >>
                        (DiIdx - 21)) & 0x01);
                if (polarity_ls == 0)
                    cb_SetupDI_Inv.Checked = false;
                else
                    cb_SetupDI_Inv.Checked = true;
            }

            //Disable or Enable items in hardwaresetup DIDO group
            if (value2 == 0)
            {
                // A channel with no usable code shows disabled and unchecked, whatever the
                // polarity bit read above. This includes a value2 of 0 produced because both
                // halves were set.
                cb_SetupDI_AI.Enabled = false;
                cb_SetupDI_Inv.Enabled = false;
                cb_SetupDI_Inv.Checked = false;
            }
            else
            {
                cb_SetupDI_AI.Enabled = true;
                cb_SetupDI_Inv.Enabled = true;
            }
        }

        //Store the setting of DIAI and DIDO in node data
        private void GetDI()
        {
            // Writes the tab back into the node's data. Entries 1-3 of AST_DIConfig and
            // DIPolarity8 are zeroed first, because GetDIAI_ only ORs bits into entry 1 of each;
            // without the reset, bits from an earlier setting would survive. Entry 0 of both
            // arrays is left as is.
            byte i;
            int[] CntDIDO_SL = new int[2];

            byte NodeNum = _cCan.u8CanOpenNodeID;
            int CntDIAI = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIAI;
            int CntDIDO = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO;
            for (i = 0; i < 2; i++)
                CntDIDO_SL[i] = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIDO_SL[i];

            //Reset AST_DIConfig in CAN structure
            for (i = 1; i < 4; i++)
            {
                _cNode.m_NodeData[NodeNum].AST_DIConfig[i] = 0x00;
                _cNode.m_NodeData[NodeNum].DIPolarity8[i] = 0x00;
            }

            //DIAI1 ~ DIAI8
            byte DIAI_BeginNum = 1, DIAI_FinishNum = 8;
            byte DIDO1_BeginNum = 11, DIDO1_FinishNum = 14;
            byte DIDO2_BeginNum = 21, DIDO2_FinishNum = 24;
            // All eight DIAI channels are stored whether or not their panels are visible, because
            // GetDIAI_ only checks that the panel exists.
            for (i = DIAI_BeginNum; i <= DIAI_FinishNum; i++)
            {
                GetDIAI_(i);
            }

            //Store content of DIDO
            if (CntDIDO > 0)
            {
                // The DIDO groups are stored under the same conditions under which ShowDI decodes
                // them. A skipped group keeps the zero written above.
                if (CntDIDO_SL[0] > 0)
                {
                    for (i = DIDO1_BeginNum; i <= DIDO1_FinishNum; i++)
                        GetDIDO_(i, 1);
                }

                if (CntDIDO_SL[1] > 0)
                {
                    for (i = DIDO2_BeginNum; i <= DIDO2_FinishNum; i++)
                        GetDIDO_(i, 2);
                }
            }
        }

        //Store DIAI1 ~ DIAI8 in node data
        private void GetDIAI_(byte DiIdx)
        {
            // Encodes DIAI channel DiIdx (1-8) from the three controls into a 4-bit code,
            // (function code << 2) + channel. It ORs that code into AST_DIConfig[1] and one
            // polarity bit into DIPolarity8[1], so it relies on GetDI having zeroed both entries.
            string Comp_Name = string.Empty;
            byte cb_ls_selectValue = 0;
            byte cb_ls_selectValue2 = 0, cb_ls_selectValue3 = 0;
            byte polarity_ls = 0;
            byte value3 = 0;

            byte NodeNum = _cCan.u8CanOpenNodeID;
            int CntAI = _cNode.m_NodeData[NodeNum].u8AICnt;

            if (CntAI > 8) CntAI = 8;

            int CntDIAI = _cNode.m_NodeData[NodeNum].m_DIDOData.CntDIAI;

            //Get bit position for DIAI
            switch (DiIdx)
            {
                // Shift for the channel's nibble is (DiIdx - 1) * 4, e.g. channel 1 uses 0 and
                // channel 8 uses 0x1C = 28, matching the read shift in ShowDIAI_.
                case 1:
                    value3 = 0x00;
                    break;
                case 2:
                    value3 = 0x04;
                    break;
                case 3:
                    value3 = 0x08;
                    break;
                case 4:
                    value3 = 0x0C;
                    break;
                case 5:
                    value3 = 0x10;
                    break;
                case 6:
                    value3 = 0x14;
                    break;
                case 7:
                    value3 = 0x18;
                    break;
                case 8:
                    value3 = 0x1C;
                    break;
            }
            Form setupFrm = this.FindForm();
            // If the channel's panel is not found, nothing is written and that channel's bits stay
            // zero.
            Comp_Name = string.Format("pnl_SetupDI_DI{0:D}", DiIdx);
            Panel pnl_SetupDI_Name = (Panel)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
            if (null != pnl_SetupDI_Name)
            {
                //DIAI func
                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_Fkt", DiIdx);
                ComboBox cb_SetupDI_Fkt = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_Fkt)
                {
                    // Function index maps to code as 0→0, 1→2, 2→3 and 3→1, the inverse of
                    // ShowDIAI_. No selection (-1) or any other index leaves code 0.
                    switch (cb_SetupDI_Fkt.SelectedIndex)
                    {
                        case 0:
                            cb_ls_selectValue = 0x00;
                            break;
                        case 1:
                            cb_ls_selectValue = 0x02;
                            break;
                        case 2:
                            cb_ls_selectValue = 0x03;
                            break;
                        case 3:
                            cb_ls_selectValue = 0x01;
                            break;
                    }
                }

                //Signal
                Comp_Name = string.Format("cb_SetupDI_DI{0:D}_AI", DiIdx);
                ComboBox cb_SetupDI_AI = (ComboBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_AI)
                {
                    // Analog indices 0 and 1 give channel 0, and 2-4 give channels 1-3. Index 5
                    // folds function codes 2 and 3 into function 0 with channel 2 or 3, which is
                    // how ShowDIAI_ shows codes 0x2 and 0x3. With any other function code, index 5
                    // leaves channel 0.
                    switch (cb_SetupDI_AI.SelectedIndex)
                    {
                        case 0:
                            cb_ls_selectValue2 = 0x00;
                            break;
                        case 1:
                            cb_ls_selectValue2 = 0x00;
                            break;
                        case 2:
                            cb_ls_selectValue2 = 0x01;
                            break;
                        case 3:
                            cb_ls_selectValue2 = 0x02;
                            break;
                        case 4:
                            cb_ls_selectValue2 = 0x03;
                            break;
                        case 5:
                            if (cb_ls_selectValue == 0x02)
                            {
                                cb_ls_selectValue = 0x00;
                                cb_ls_selectValue2 = 0x02;
                            }
                            else if (cb_ls_selectValue == 0x03)
                            {
                                cb_ls_selectValue = 0x00;
                                cb_ls_selectValue2 = 0x03;
                            }
                            break;
                    }

                    // Analog index 0 forces function code 0, so the whole code becomes 0 whatever
                    // the function combo says, and ShowDIAI_ then shows that channel disabled.
                    if (cb_SetupDI_AI.SelectedIndex == 0)
                        cb_ls_selectValue = 0x00;
                }

                //Inverse
                Comp_Name = string.Format("cbx_SetupDI_DI{0:D}_Inv", DiIdx);
                CheckBox cb_SetupDI_Inv = (CheckBox)setupFrm.Controls.Find(Comp_Name, true).FirstOrDefault();
                if (null != cb_SetupDI_Inv)
                {
                    // If the check box is checked, the "Checked" property is set to true
                    if (cb_SetupDI_Inv.Checked)
                        polarity_ls = 0x01;
                    else if (!cb_SetupDI_Inv.Checked)
                        polarity_ls = 0x00;
                }

                // Example: DiIdx 3 with function index 3 (code 1) and analog index 3 (channel 2)
                // gives (1 << 2) + 2 = 6. Shifted by 8 this becomes 0x600, which is ORed into
                // AST_DIConfig[1]. The code is at most 0xF, so it stays inside its nibble.
                cb_ls_selectValue3 = (byte)((cb_ls_selectValue << 2) + cb_ls_selectValue2);
                _cNode.m_NodeData[NodeNum].AST_DIConfig[1] = 
                    _cNode.m_NodeData[NodeNum].AST_DIConfig[1] | 
                    ((uint)cb_ls_selectValue3) << value3;
                // The inverse check box sets bit DiIdx - 1, e.g. channel 5 sets bit 4 (0x10), the
                // bit ShowDIAI_ reads back.
                _cNode.m_NodeData[NodeNum].DIPolarity8[1] = 
                    (byte)(_cNode.m_NodeData[NodeNum].DIPolarity8[1] | 
                    ((polarity_ls & 0x01) << (DiIdx - 1)));
            }
        }
    }
}
