/*
 * Moves setpoint settings between the node data held in _cNode and the DO setpoint tab of the
 * setup form, and reads or writes setpoint records 13..16 on the node itself. ShowDOSP first calls
 * SetDOSP_Tab to lay out AI panels, unit labels and relay rows for the node picked by
 * _cCan.u8CanOpenNodeID, then fills form rows 1..12 from m_SPData[0..11] through ShowDOSP_.
 * GetDOSP runs the reverse path through GetDOSP_, packing combo and checkbox states back into the
 * record bit fields. Every method finds its controls by composed names such as cb_SetupDO_SP3_AI2,
 * and a name that is not found is skipped. EnableDisableDOSP_AllAI switches one row's controls by
 * a type number, while ReadAOSP and WriteAOSP exchange raw structs with the node.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Lays out the tab for the current node: AI panels, unit labels, the relay name list
        /// arrDORel and the relay rows with their enabled state. ShowDOSP calls it before it fills
        /// any row, so the rows are shown or hidden before their values are set.
        /// </summary>
        private void SetDOSP_Tab()
        {
            string strGetObject = string.Empty;
            int iTempCnt;
            int iTempCnt1;
            int iTempCnt3;
            byte bNode;
            string strText = string.Empty;
            // Per-slot DO relay counts for the two DO slots. Index 0 gives the names K11, K12 and
            // so on, and index 1 gives K21, K22 and so on.
            int[] IICntRelDO = new int[2];
            bNode = _cCan.u8CanOpenNodeID;
            int iCntAI = _cNode.m_NodeData[bNode].u8AICnt;
            int iCntRelAI = _cNode.m_NodeData[bNode].m_DIDOData.CntRelAI;
            for (iTempCnt = 0; iTempCnt < 2; iTempCnt++)
                IICntRelDO[iTempCnt] = _cNode.m_NodeData[bNode].m_DIDOData.CntRelDO_SL[iTempCnt];
            int iCntRel = _cNode.m_NodeData[bNode].m_DIDOData.CntRel;
            int iCntRelDO = _cNode.m_NodeData[bNode].m_DIDOData.CntRelDO;
            lbl_SetupDO_LSRCheck.Visible = false;
            // The name list is rebuilt from empty on each call, so names from a node shown earlier
            // do not carry over.
            arrDORel.Clear();
            Form frmActive = FindForm();
            // AI panels 1..8 are tested by their own number, and the node arrays AISensorType and
            // AIOperatingMode are indexed with that same number, not with number minus one. A
            // panel numbered above the node's AI count is hidden. A panel whose sensor type is 0
            // or 0xEEEE is also hidden.
            for (iTempCnt = 1; iTempCnt < 9; iTempCnt++)
            {
                strGetObject = string.Format("pnl_SetupDO_AI{0:D}", iTempCnt);
                Control CtrlGetObject = frmActive.Controls.Find(strGetObject, true).FirstOrDefault();
                if (CtrlGetObject != null)
                {
                    if ((iTempCnt <= iCntAI) && (_cNode.m_NodeData[bNode].AISensorType[iTempCnt] != 0) &&
                        (_cNode.m_NodeData[bNode].AISensorType[iTempCnt] != 0xEEEE))
                    {
                        CtrlGetObject.Visible = true;
                        // A shown panel stays visible but is greyed out when its operating mode is
                        // 0.
                        if (_cNode.m_NodeData[bNode].AIOperatingMode[iTempCnt] == 0)
                            CtrlGetObject.Enabled = false;
                        else CtrlGetObject.Enabled = true;
                    }
                    else
                    {
                        CtrlGetObject.Visible = false;
                    }
                }
            }
            for (iTempCnt = 1; iTempCnt < 9; iTempCnt++)
            {
                strGetObject = string.Format("lbl_SetupDO_AI{0:D}_ME_lbl", iTempCnt);
                Label lblTemp1 = (Label)frmActive.Controls.Find(strGetObject, true).FirstOrDefault();
                if (lblTemp1 != null)
                {
                    // Turns the AI's physical unit code into the text of its unit label. Some
                    // codes are named constants and others are literal values. Any code not listed
                    // shows "-".
                    switch (_cNode.m_NodeData[bNode].AIPhysicalUnitPV[iTempCnt])
                    {
                        case ME_MN: lblTemp1.Text = "mN"; break;
                        case 0x210000: lblTemp1.Text = "N"; break;
                        case 0x3210000: lblTemp1.Text = "kN"; break;
                        case ME_MN_: lblTemp1.Text = "MN"; break;
                        case 0x4B0000: lblTemp1.Text = "g"; break;
                        case 0x20000: lblTemp1.Text = "kg"; break;
                        case 0x4C0000: lblTemp1.Text = "t"; break;
                        case ME_MVV: lblTemp1.Text = "mV/V"; break;
                        case ME_MM: lblTemp1.Text = "mm"; break;
                        case ME_MA: lblTemp1.Text = "mA"; break;
                        case ME_MM_S: lblTemp1.Text = "mm/s"; break;
                        case ME_KN_S: lblTemp1.Text = "kN/s"; break;
                        default: lblTemp1.Text = "-"; break;
                    }
                }
            }
            // AI relays are named K1..Kn. Example: CntRelAI 2 gives K1 and K2.
            if (iCntRelAI > 0)
            {
                for (iTempCnt = 1; iTempCnt < (iCntRelAI + 1); iTempCnt++)
                {
                    strText = String.Format("K{0:D}", iTempCnt);
                    arrDORel.Add(strText);
                }
            }
            // DO relay names are added only when the total CntRelDO is above zero, whatever the
            // slot counts say. Example: slot counts {2, 1} after two AI relays give K1, K2, K11,
            // K12, K21.
            if (iCntRelDO > 0)
            {
                for (iTempCnt = 0; iTempCnt < 2; iTempCnt++)
                {
                    if (IICntRelDO[iTempCnt] > 0)
                    {
                        for (iTempCnt1 = 1; iTempCnt1 < (IICntRelDO[iTempCnt] + 1); iTempCnt1++)
                        {
                            strText = String.Format("K{0:D}{1:D}", (iTempCnt + 1), iTempCnt1);
                            arrDORel.Add(strText);
                        }
                    }
                }
            }
            // Relay rows 1..12: row r shows the name arrDORel[r-1] and its panel while r-1 is
            // below CntRel. Otherwise the row shows "." and is hidden. CntRel must not exceed the
            // number of names built above, or the indexer throws. A row whose label is missing is
            // skipped entirely.
            for (iTempCnt = 0; iTempCnt < 12; iTempCnt++)
            {
                strGetObject = string.Format("lbl_SetupDO_Rel{0:D}_lbl", iTempCnt + 1);
                Control lblTemp = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
                if (lblTemp != null)
                {
                    strGetObject = string.Format("pnl_SetupDO_Rel{0:D}", iTempCnt + 1);
                    Control CtrlGetObject = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
                    if (iTempCnt < iCntRel)
                    {
                        lblTemp.Text = arrDORel[iTempCnt];
                        CtrlGetObject.Visible = true;
                    }
                    else
                    {
                        lblTemp.Text = ".";
                        CtrlGetObject.Visible = false;
                    }
                }
            }
            // iTempCnt3 is one running panel number across the AI relays, then slot 1, then slot
            // 2, so these panels are numbered without gaps. Example with 2 AI relays and slot
            // counts {2, 1}: panels 1-2 are AI, 3-4 are slot 1 and 5 is slot 2.
            iTempCnt3 = 1;
            if (iCntRelAI > 0)
            {
                for (iTempCnt = 1; iTempCnt < (iCntRelAI + 1); iTempCnt++, iTempCnt3++)
                {
                    strGetObject = string.Format("pnl_SetupDO_Rel{0:D}", iTempCnt3);
                    Panel panelTemp = (Panel)this.Controls.Find(strGetObject, true).FirstOrDefault();
                    if (panelTemp != null)
                    {
                        // DOConfig is indexed by panel number minus one. An entry of 1 leaves the
                        // panel's enabled state as it was, and any other value enables it. Nothing
                        // in this method disables a panel.
                        if (_cNode.m_NodeData[bNode].m_LSRConfig.DOConfig[iTempCnt3 - 1] == 1)
                        {
                        }
                        else panelTemp.Enabled = true;
                    }
                }
            }
            if (iCntRelDO > 0)
            {
                if (IICntRelDO[0] > 0)
                {
                    for (iTempCnt = 1; iTempCnt < (IICntRelDO[0] + 1); iTempCnt++, iTempCnt3++)
                    {
                        strGetObject = string.Format("pnl_SetupDO_Rel{0:D}", iTempCnt3);
                        Panel panelTemp = (Panel)this.Controls.Find(strGetObject, true).FirstOrDefault();
                        if (panelTemp != null)
                        {
                            if (_cNode.m_NodeData[bNode].m_LSRConfig.DOConfig[iTempCnt3 - 1] == 1)
                            {
                            }
                            else panelTemp.Enabled = true;
                        }
                    }
                }
                if (IICntRelDO[1] > 0)
                {
                    for (iTempCnt = 1; iTempCnt < (IICntRelDO[1] + 1); iTempCnt++, iTempCnt3++)
                    {
                        strGetObject = string.Format("pnl_SetupDO_Rel{0:D}", iTempCnt3);
                        Panel panelTemp = (Panel)this.Controls.Find(strGetObject, true).FirstOrDefault();
                        if (panelTemp != null)
                        {
                            if (_cNode.m_NodeData[bNode].m_LSRConfig.DOConfig[iTempCnt3 - 1] == 1)
                            {
                            }
                            else panelTemp.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows record n in form row n for n = 1..12, since SpIdx and FormIdx advance together
        /// from 1. SetDOSP_Tab runs first, so row visibility is settled before values are written.
        /// </summary>
        private void ShowDOSP()
        {
            byte bCntLoop;
            byte bIndex = 0;
            byte bStartCnt = 0;
            byte bEndCnt = 0;
            byte bNode = _cCan.u8CanOpenNodeID;
            SetDOSP_Tab();
            bStartCnt = 1;
            bEndCnt = 12;
            bIndex = bStartCnt;
            byte bFormIdx = 1;
            for (bCntLoop = bIndex; bCntLoop < (bEndCnt + 1); bCntLoop++, bFormIdx++)
            {
                ShowDOSP_(bCntLoop, bFormIdx);
            }
        }

        /// <summary>
        /// Fills one form row from one setpoint record. SpIdx is the 1-based record number read
        /// from m_SPData[SpIdx - 1], and FormIdx is the row number used in the control names.
        /// </summary>
        private void ShowDOSP_(byte SpIdx, byte FormIdx)
        {
            int iTempCnt;
            int iTempCnt2;
            int iTempCnt3;
            int nCount = 0;
            byte bStartCnt;
            string strGetObject = string.Empty;
            string strDef = "0.0";
            string strDef1 = "0.0";
            string strDef2 = "0.00";
            string strDef3 = "0.000";
            string strText = string.Empty;
            int[] IICntRelDO = new int[2];
            byte bNode = _cCan.u8CanOpenNodeID;
            byte bCan = _cCan.u8CanOpenNodeChn;
            int iCntAI = _cNode.m_NodeData[bNode].u8AICnt;
            Astas2DllStructClass.t_SPData[] data_ = new Astas2DllStructClass.t_SPData[1];
            data_[0] = _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1];
            int iCntRelAI = _cNode.m_NodeData[bNode].m_DIDOData.CntRelAI;
            for (iTempCnt = 0; iTempCnt < 2; iTempCnt++)
                IICntRelDO[iTempCnt] = _cNode.m_NodeData[bNode].m_DIDOData.CntRelDO_SL[iTempCnt];
            int iCntRel = _cNode.m_NodeData[bNode].m_DIDOData.CntRel;
            int iCntRelDO = _cNode.m_NodeData[bNode].m_DIDOData.CntRelDO;
            int nCntRelDO = IICntRelDO[0] + IICntRelDO[1];
            // The switch value is the constant 1, so strText is always "0.0". Level and hysteresis
            // therefore show one decimal, for example 12.345 is shown as "12.3".
            switch (1)
            {
                case 0:
                    strText = strDef;
                    break;
                case 1:
                    strText = strDef1;
                    break;
                case 2:
                    strText = strDef2;
                    break;
                case 3:
                    strText = strDef3;
                    break;
                default:
                    strText = strDef;
                    break;
            }
            Form frmActive = FindForm();
            ComboBox cbTemp = null;
            UInt32 uiTemp = 0;
            // Only combos for AI 1 up to the node's AI count are set; combos for higher numbers
            // keep their current selection.
            for (iTempCnt = 1; iTempCnt < (iCntAI + 1); iTempCnt++)
            {
                strGetObject = string.Format("cb_SetupDO_SP{0:D}_AI{1:D}", FormIdx, iTempCnt);
                cbTemp = (ComboBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                if (cbTemp != null)
                {
                    // AI n reads a 2-bit field of u32SPTerms starting at bit 2(n-1): AI1 uses bits
                    // 0-1 and AI8 uses bits 14-15. AI1 masks with 0x03 directly, and the other AIs
                    // use their IN*_MSK constants before shifting.
                    switch (iTempCnt)
                    {
                        case 1:
                            uiTemp = (byte)(_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & 0x03);
                            break;
                        case 2:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN2_MSK) >> 2);
                            break;
                        case 3:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN3_MSK) >> 4);
                            break;
                        case 4:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN4_MSK) >> 6);
                            break;
                        case 5:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN5_MSK) >> 8);
                            break;
                        case 6:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN6_MSK) >> 10);
                            break;
                        case 7:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN7_MSK) >> 12);
                            break;
                        case 8:
                            uiTemp = (byte)((_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms & IN8_MSK) >> 14);
                            break;
                    }
                    // Field value to combo position: 0 gives 0, 2 gives 1 and 1 gives 2, while 3
                    // falls to position 0. Example: u32SPTerms 0x9 has AI1 field 1, so the AI1
                    // combo shows position 2. GetDOSP_ uses the inverse of this table.
                    switch (uiTemp)
                    {
                        case 0: cbTemp.SelectedIndex = 0; break;
                        case 2: cbTemp.SelectedIndex = 1; break;
                        case 1: cbTemp.SelectedIndex = 2; break;
                        default: cbTemp.SelectedIndex = 0; break;
                    }
                }
            }
            strGetObject = string.Format("cb_SetupDO_SP{0:D}_Type", FormIdx);
            ComboBox cbTemp1 = (ComboBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
            if (cbTemp1 != null)
            {
                // Type code to combo position: 0, 2, 3, 0x21, 0x20 and 0x22 give positions 0..5,
                // and any other code shows position 0. GetDOSP_ holds the inverse table, so both
                // tables must keep the same order.
                switch (_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes)
                {
                    case 0: cbTemp1.SelectedIndex = 0; break;
                    case 2: cbTemp1.SelectedIndex = 1; break;
                    case 3: cbTemp1.SelectedIndex = 2; break;
                    case 0x21: cbTemp1.SelectedIndex = 3; break;
                    case 0x20: cbTemp1.SelectedIndex = 4; break;
                    case 0x22: cbTemp1.SelectedIndex = 5; break;
                    default: cbTemp1.SelectedIndex = 0; break;
                }
            }
            strGetObject = string.Format("tb_SetupDO_SP{0:D}_Level", FormIdx);
            Control ctrlTemp = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
            if (ctrlTemp != null)
                ctrlTemp.Text = _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].fSPLevel.ToString(strText);
            strGetObject = string.Format("tb_SetupDO_SP{0:D}_Hyst", FormIdx);
            Control ctrlTemp1 = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
            if (ctrlTemp1 != null) ctrlTemp1.Text = _cNode.m_NodeData[bNode].m_SPData[SpIdx-1].fSPHysteresis.ToString(strText);
            strGetObject = string.Format("tb_SetupDO_SP{0:D}_Delay", FormIdx);
            Control ctrlTemp2 = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
            // The delay is shown as a plain integer with no decimal places.
            if (ctrlTemp2 != null) ctrlTemp2.Text = _cNode.m_NodeData[bNode].m_SPData[SpIdx-1].u32SPDelays.ToString("D");
            // AI relay checkbox n is checked when any bit of SP_REL_MSK[n-1] is set in
            // u32SPActions.
            if (iCntRelAI > 0)
            {
                for (iTempCnt = 1; iTempCnt < (iCntRelAI + 1); iTempCnt++)
                {
                    strGetObject = string.Format("cb_SetupDO_SP{0:D}_Rel{1:D}", FormIdx, iTempCnt);
                    CheckBox cbTemp2 = (CheckBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                    if (cbTemp2 != null)
                    {
                        int nIncomingVal = (int)(_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPActions & SP_REL_MSK[iTempCnt - 1]);
                        if (nIncomingVal == 0)
                            cbTemp2.Checked = false;
                        else cbTemp2.Checked = true;
                    }
                }
            }
            // Each DO slot owns a fixed block of four masks and four checkbox numbers. Checkbox
            // numbers start right after the AI relays, and both offsets advance by four even when
            // a slot has no relays. Example with CntRelAI 2: slot 1 maps Rel3..Rel6 to mask
            // indexes 8..11, and slot 2 maps Rel7..Rel10 to mask indexes 12..15. Four checkboxes
            // are tried per slot whatever the slot's count, and missing ones are skipped.
            if (nCntRelDO > 0)
            {
                bStartCnt = 9;
                nCount = 0;
                iTempCnt = iCntRelAI + 1;
                for (; nCount < 2; nCount++)
                {
                    if (IICntRelDO[nCount] > 0)
                    {
                        // In this loop iTempCnt3 is the checkbox number and iTempCnt2 is the
                        // 1-based mask number.
                        for (iTempCnt3 = iTempCnt, iTempCnt2 = bStartCnt; iTempCnt2 < bStartCnt + 4; iTempCnt3++, iTempCnt2++)
                        {
                            strGetObject = string.Format("cb_SetupDO_SP{0:D}_Rel{1:D}", FormIdx, iTempCnt3);
                            CheckBox cbTemp2 = (CheckBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                            if (cbTemp2 != null)
                            {
                                int nIncomingVal = (int)(_cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPActions & SP_REL_MSK[iTempCnt2 - 1]);
                                if (nIncomingVal == 0)
                                    cbTemp2.Checked = false;
                                else cbTemp2.Checked = true;
                            }
                        }
                    }
                    bStartCnt += 4;
                    iTempCnt += 4;
                }
            }
        }

        /// <summary>
        /// Saves form rows 1..12 into m_SPData[0..11] and stops at the first row that returns 1. It
        /// returns 1 in that case and 0 otherwise. The refusal in GetDOSP_ depends only on
        /// bCheckAIDO, not on the row. When that flag is set, row 1 already returns 1 and no record
        /// is changed.
        /// </summary>
        private int GetDOSP()
        {
            int ret = 0;
            byte bCntLoop;
            byte bStartCnt = 0;
            byte bEndCnt = 0;
            byte bIndex = 0;
            byte bNode = _cCan.u8CanOpenNodeID;
            bStartCnt = 1;
            bEndCnt = 12;
            byte bFormIdx = bStartCnt;
            bIndex = 1;
            for (bCntLoop = bFormIdx; bCntLoop < (bEndCnt + 1); bCntLoop++, bIndex++)
            {
                ret = GetDOSP_(bCntLoop, bIndex);
                if (ret == 1)
                {
                    break;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Reverse of ShowDOSP_ for one row, writing into m_SPData[SpIdx - 1]. It returns 1 without
        /// touching the record when bCheckAIDO is set. Otherwise it rewrites terms, type, level,
        /// hysteresis, delay, actions and object index, then returns 0.
        /// </summary>
        private int GetDOSP_(byte SpIdx, byte FormIdx)
        {
            int ret = 0;
            int iTempCnt;
            int iTempCnt2;
            int iTempCnt3;
            int nCount = 0;
            string strGetObject = string.Empty;
            byte bStartCnt = 0;
            byte bNode = _cCan.u8CanOpenNodeID;
            int iCntAI = _cNode.m_NodeData[bNode].u8AICnt;
            int iCntRelAI = _cNode.m_NodeData[bNode].m_DIDOData.CntRelAI;
            int[] IICntRelDO = new int[2];
            for (iTempCnt = 0; iTempCnt < 2; iTempCnt++)
                IICntRelDO[iTempCnt] = _cNode.m_NodeData[bNode].m_DIDOData.CntRelDO_SL[iTempCnt];
            int iCntRel = _cNode.m_NodeData[bNode].m_DIDOData.CntRel;
            int iCntRelDO = _cNode.m_NodeData[bNode].m_DIDOData.CntRelDO;
            int nCntRelDO = IICntRelDO[0] + IICntRelDO[1];
            Form frmActive = FindForm();
            // The error box is shown again until it returns OK. The 1 that follows makes GetDOSP
            // stop the whole save.
            if (bCheckAIDO)
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm_MB.CheckAODOAIMe_Error.Text", ""),
                    Language.GetText("MB_Error.Text", "")) != DialogResult.OK) ;
                return 1;
            }
            else
            {
                // u32SPTerms is rebuilt from zero, so a missing AI combo leaves its field clear.
                // In contrast, type, level, hysteresis and delay keep their old values when their
                // control is missing.
                _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms = 0;
                ComboBox cbTemp = null;
                UInt32 uiTempVal = 0, uiVal = 0;
                for (iTempCnt = 1; iTempCnt < (iCntAI + 1); iTempCnt++)
                {
                    strGetObject = string.Format("cb_SetupDO_SP{0:D}_AI{1:D}", FormIdx, iTempCnt);
                    cbTemp = (ComboBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                    if (cbTemp != null)
                    {
                        // Combo position to field value: position 0 gives 0, 1 gives 2 and 2 gives
                        // 1, and any other position gives 0. Example: AI1 at position 2 and AI2 at
                        // position 1 give 1 | (2 << 2) = 0x9, which ShowDOSP_ shows back as the
                        // same positions.
                        switch (cbTemp.SelectedIndex)
                        {
                            case 0: uiTempVal = 0; break;
                            case 1: uiTempVal = 2; break;
                            case 2: uiTempVal = 1; break;
                            default: uiTempVal = 0; break;
                        }
                        // The field for AI n is shifted left by 2(n-1). AIs numbered above 8 have
                        // no case and add no bits.
                        switch (iTempCnt)
                        {
                            case 1:
                                uiVal |= uiTempVal;                              
                                break;
                            case 2:
                                uiVal |= uiTempVal << 2;                               
                                break;
                            case 3:
                               uiVal |= uiTempVal << 4;                              
                                break;
                            case 4:
                               uiVal |= uiTempVal << 6;                              
                                break;
                            case 5:
                                uiVal |= uiTempVal << 8;                                
                                break;
                            case 6:
                                uiVal |= uiTempVal << 10;                              
                                break;
                            case 7:
                                uiVal |= uiTempVal << 12;                              
                                break;
                            case 8:
                                uiVal |= uiTempVal << 14;                               
                                break;
                        }
                    }
                }
                _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPTerms = uiVal;
                
                strGetObject = string.Format("cb_SetupDO_SP{0:D}_Type", FormIdx);
                ComboBox cbTemp1 = (ComboBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                if (cbTemp1 != null)
                {
                    // Inverse of the ShowDOSP_ type table: positions 0..5 store 0, 2, 3, 0x21,
                    // 0x20 and 0x22.
                    switch (cbTemp1.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 0; break;
                        case 1: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 2; break;
                        case 2: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 3; break;
                        case 3: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 0x21; break;
                        case 4: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 0x20; break;
                        case 5: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 0x22; break;
                        default: _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u8SPTypes = 0; break;
                    }
                }

                strGetObject = string.Format("tb_SetupDO_SP{0:D}_Level", FormIdx);
                Control ctrlTemp = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
                if (ctrlTemp != null)
                {
                    _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].fSPLevel = (float)Convert.ToDouble(ctrlTemp.Text);
                }
                strGetObject = string.Format("tb_SetupDO_SP{0:D}_Hyst", FormIdx);
                Control ctrlTemp1 = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
                if (ctrlTemp1 != null) _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].fSPHysteresis = (float)Convert.ToDouble(ctrlTemp1.Text);
                strGetObject = string.Format("tb_SetupDO_SP{0:D}_Delay", FormIdx);
                Control ctrlTemp2 = (Control)this.Controls.Find(strGetObject, true).FirstOrDefault();
                // Convert.ToUInt32 accepts only whole non-negative numbers. "12.5" throws
                // FormatException and "-1" throws OverflowException.
                if (ctrlTemp2 != null) _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPDelays = Convert.ToUInt32(ctrlTemp2.Text);
                // Actions are cleared first, so only checked boxes leave bits set. Each AI relay
                // checkbox n ORs in SP_REL_MSK[n-1], the same mapping ShowDOSP_ reads.
                _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPActions = 0;
                if (iCntRelAI > 0)
                {
                    for (iTempCnt = 1; iTempCnt < (iCntRelAI + 1); iTempCnt++)
                    {
                        strGetObject = string.Format("cb_SetupDO_SP{0:D}_Rel{1:D}", FormIdx, iTempCnt);
                        CheckBox cbTemp2 = (CheckBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                        if (cbTemp2 != null)
                        {
                            if (cbTemp2.Checked)
                                _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPActions |= SP_REL_MSK[iTempCnt - 1];
                        }
                    }
                }
                // The DO slots use the same mask blocks as ShowDOSP_: slot 1 uses 8..11 and slot 2
                // uses 12..15. Here too the offsets advance even when a slot is empty.
                if (nCntRelDO > 0)
                {
                    bStartCnt = 9;
                    nCount = 0;
                    iTempCnt = iCntRelAI + 1;
                    for (; nCount < 2; nCount++)
                    {
                        if (IICntRelDO[nCount] > 0)
                        {
                            // Here the roles are swapped compared with ShowDOSP_: iTempCnt2 is the
                            // checkbox number and iTempCnt3 is the 1-based mask number.
                            for (iTempCnt2 = iTempCnt, iTempCnt3 = bStartCnt; iTempCnt3 < bStartCnt + 4; iTempCnt2++, iTempCnt3++)
                            {
                                strGetObject = string.Format("cb_SetupDO_SP{0:D}_Rel{1:D}", FormIdx, iTempCnt2);
                                CheckBox cbTemp2 = (CheckBox)this.Controls.Find(strGetObject, true).FirstOrDefault();
                                if (cbTemp2 != null)
                                {
                                    if (cbTemp2.Checked)
                                        _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u32SPActions |= SP_REL_MSK[iTempCnt3 - 1];
                                }
                            }
                        }
                        bStartCnt += 4;
                        iTempCnt += 4;
                    }
                }
                // Every record saved through this path gets object index 0x6130, whatever index it
                // held when it was read.
                _cNode.m_NodeData[bNode].m_SPData[SpIdx - 1].u16SPObjIdx = 0x6130;
                return ret;
            }
        }
        
        /// <summary>
        /// Sets the state of row Sp for a type number: the row label, AI combos 1..12, and the
        /// level, hysteresis and delay boxes. Types 3, 4 and 5 disable the label, and every other
        /// type enables it.
        /// </summary>
        private void EnableDisableDOSP_AllAI(int Type, byte Sp)
        {
            int iCntLoop;
            string strData = string.Empty;
            Form frmActive = FindForm();
            strData = string.Format("lbl_SetupDO_SP{0:D}_lbl", Sp);
            Label lblTemp = (Label)frmActive.Controls.Find(strData, true).FirstOrDefault();
            if (lblTemp != null)
            {
                switch (Type)
                {
                    case 3:
                    case 4:
                    case 5:
                        lblTemp.Enabled = false;
                        break;
                    default:
                        lblTemp.Enabled = true;
                        break;
                }
            }
            // AI combos are numbered from 1 up to 12. Combos that are not found for
            // this group are skipped.
            for (iCntLoop = 1; iCntLoop < 13; iCntLoop++)
            {
                strData = string.Format("cb_SetupDO_SP{0:D}_AI{1:D}", Sp, iCntLoop);
                ComboBox cbTemp = (ComboBox)frmActive.Controls.Find(strData, true).FirstOrDefault();
                if (cbTemp != null)
                {
                    // Type 3 enables the combos and resets them to position 0 unless bReadSetup is
                    // set. Type 4 resets them to 0 and disables them even while bReadSetup is set.
                    if ((Type == 3) || (Type == 4))
                    {
                        if (Type == 3)
                        {
                            if (!bReadSetup)
                                cbTemp.SelectedIndex = 0;
                            cbTemp.Enabled = true;
                        }
                        else if (Type == 4)
                        {
                            cbTemp.SelectedIndex = 0;
                            cbTemp.Enabled = false;
                        }
                    }
                    else if(Type == 5)
                    {
                        // Type 5 enables the combos and keeps their current selection.
                        cbTemp.Enabled = true;
                    }
                    else
                    {
                        // For other types a combo is reset to position 0 only when three things
                        // hold: the SP1 type combo is at position 1 or 2, CbSelectedIndexOld is
                        // neither 1 nor 2, and bReadSetup is clear. This test reads
                        // cb_SetupDO_SP1_Type for every Sp value. The combo is enabled in all of
                        // these cases.
                        if (cb_SetupDO_SP1_Type.SelectedIndex == 1 || cb_SetupDO_SP1_Type.SelectedIndex == 2)
                        {
                            if (CbSelectedIndexOld != 1 && CbSelectedIndexOld != 2)
                            {
                                if (!bReadSetup)
                                    cbTemp.SelectedIndex = 0;
                            }
                        }
                        cbTemp.Enabled = true;
                    }
                }
            }
            // For types 3, 4 and 5, level, hysteresis and delay are disabled and set to "0". Other
            // types enable them and leave their text as it is.
            strData = string.Format("tb_SetupDO_SP{0:D}_Level", Sp);
            TextBox tbTemp = (TextBox)frmActive.Controls.Find(strData, true).FirstOrDefault();
            if (tbTemp != null)
            {
                switch (Type)
                {
                    case 3:
                    case 4:
                    case 5:
                        tbTemp.Enabled = false;
                        tbTemp.Text = "0";
                        break;
                    default:
                        tbTemp.Enabled = true;
                        break;
                }
            }
            strData = string.Format("tb_SetupDO_SP{0:D}_Hyst", Sp);
            TextBox tbTemp1 = (TextBox)frmActive.Controls.Find(strData, true).FirstOrDefault();
            if (tbTemp1 != null)
            {
                switch (Type)
                {
                    case 3:
                    case 4:
                    case 5:
                        tbTemp1.Enabled = false;
                        tbTemp1.Text = "0";
                        break;
                    default:
                        tbTemp1.Enabled = true;
                        break;
                }
            }
            strData = string.Format("tb_SetupDO_SP{0:D}_Delay", Sp);
            TextBox tbTemp2 = (TextBox)frmActive.Controls.Find(strData, true).FirstOrDefault();
            if (tbTemp2 != null)
            {
                switch (Type)
                {
                    case 3:
                    case 4:
                    case 5:
                        tbTemp2.Enabled = false;
                        tbTemp2.Text = "0";
                        break;
                    default:
                        tbTemp2.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads setpoint records 13..16 from the node into m_SPData[i - 1]. A failed
        /// read leaves the previous record in place. The loop bound is compared as int, so the byte
        /// counter cannot wrap.
        /// </summary>
        private void ReadAOSP()
        {
            int ret = 0; 
            byte i = 0;
            byte stAI = 0;
            byte endAI = 0;
            // One 52-byte buffer is reused for all four reads. A successful read is converted into
            // a t_SPData starting at offset 0.
            byte[] byteRxData = new byte[52];
            Astas2DllMiscClass _cMisc = new Astas2DllMiscClass();
            byte bNode = _cCan.u8CanOpenNodeID;
            stAI = 13;
            endAI = 16;
            // Records 13..16 land in m_SPData[12..15], so they do not overlap the records 0..11
            // that ShowDOSP and GetDOSP handle.
            for (i = stAI; i < endAI + 1; i++)
            {
                ret = _cNode.NodeReadStruct(bNode, 71, i, 0, ref byteRxData);
                if (ret == 0)
                {
                    _cNode.m_NodeData[bNode].m_SPData[i-1] = (Astas2DllStructClass.t_SPData)_cMisc.ByteArrayToStruct(byteRxData,
                        0, typeof(Astas2DllStructClass.t_SPData));
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Writes m_SPData records 13..16 back to the node, one call per setpoint number.
        /// A failed write does not stop the loop.
        /// </summary>
        private void WriteAOSP()
        {
            int ret = 0;
            byte i = 0;
            byte stAI = 0;
            byte endAI = 0;
            byte[] byteRxData = new byte[52];
            string strText = string.Empty;
            Astas2DllMiscClass _cMisc = new Astas2DllMiscClass();
            byte bNode = _cCan.u8CanOpenNodeID;
            stAI = 13;
            endAI = 16;
            Form frmActive = FindForm();
            for (i = stAI; i < endAI + 1; i++)
            {
                // Serialises the stored record into the bytes that are sent.
                byteRxData = _cMisc.StructureToByteArray(_cNode.m_NodeData[bNode].m_SPData[i-1]);
                // The stored record is replaced by the struct parsed back from those same bytes,
                // so m_SPData holds exactly what goes to the node.
                _cNode.m_NodeData[bNode].m_SPData[i-1] = (Astas2DllStructClass.t_SPData)_cMisc.ByteArrayToStruct(byteRxData,
                        0, typeof(Astas2DllStructClass.t_SPData));
                ret = _cNode.NodeWriteStruct(bNode, 71, i, 44, ref byteRxData, 65535);
                if (ret == 1)
                {
                   
                }
            }
        }
    }
}
