/*
 * Builds LSR input and relay tables for the selected CANopen node, reads and shows per-channel LSR
 * runtime values, keeps per-channel start-null nibbles in AST_Buzzer, and loads a TPDO setup from
 * an INI-style file. Every method indexes _cNode.m_NodeData with _cCan.u8CanOpenNodeID, so it
 * works on whichever node is selected at the time of the call. SetLSR_DI and both SetLSR_DO
 * overloads clear their target table first and then refill it from packed bit fields. GetStartNull
 * and ShowStartNull are inverses over the same 4-bit field per channel. SetupTPDO_ReadFile wraps
 * ReadTPDOFile and turns its return code into status-label and button changes.
 */
namespace SYMETEC {
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using ASTAS2_DLL;
    using System.Drawing;
    using System.Text;

    public partial class Setup_Frm : Form {

        /// <summary>
        /// Fills m_LSRConfig.DIConfig[0..7] with a source number for each input set up as LSR type.
        /// Local AI channels are numbered 1..8, bus-1 inputs 11..14 and bus-2 inputs 21..24, and
        /// that number is what gets stored. Slots 0..3 and 4..7 are addressed by the two-bit LsrUp
        /// value. When several sources map to the same slot, the one handled last wins, so bus 2
        /// overrides bus 1, which overrides local inputs.
        /// </summary>
        private void SetLSR_DI() {
            int i;
            byte j;

            uint u32SN = 0;
            byte u8DI_Mode = 0;
            uint u32DO_Start = 0;
            uint u32DF_Cnt = 0;
            byte u8DO_Cnt = 0, u8DF_Type = 0;
            byte u8DO_Type = 0;
            byte u8ai_Type, u8ai_LsrUp;
            int[] AI_DIConfigCntSl = new int[2];
            byte nodeID = _cCan.u8CanOpenNodeID;
            // CntDIDO gates both bus sections below, and CntDIDO_SL[0] and [1] gate bus 1 and bus
            // 2 separately.
            int AI_DIConfigCnt = _cNode.m_NodeData[nodeID].m_DIDOData.CntDIDO;

            //** Steigende Flanke für LSR-Sensoren!
            for (i = 0; i < 2; i++) AI_DIConfigCntSl[i] = _cNode.m_NodeData[nodeID].m_DIDOData.CntDIDO_SL[i];
            // All eight slots start at 0, so a slot no source claims keeps 0.
            for (i = 1; i < 9; i++) {
                _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[i - 1] = 0;
            }

            byte u8LSRDI_AI_CntMin = 1, u8LSRDI_AI_CntMax = 8;
            byte u8LSRDI_AO_CntMin = 11, u8LSRDI_AO_CntMax = 14;
            byte u8LSRDI_LinkUpdnCntMin = 21, u8LSRDI_LinkUpdnCntMax = 24;
            // j runs in step with i and is the value written into a slot, so the first local
            // channel stores 1.
            j = u8LSRDI_AI_CntMin;
            for (i = u8LSRDI_AI_CntMin; i < u8LSRDI_AI_CntMax + 1; i++, j++) {

                // Setup LOCAL-AI-DI
                switch (i) {
                    case 1: u32SN = SN_AI_1_IDX; break;
                    case 2: u32SN = SN_AI_2_IDX; break;
                    case 3: u32SN = SN_AI_3_IDX; break;
                    case 4: u32SN = SN_AI_4_IDX; break;
                    case 5: u32SN = SN_AI_5_IDX; break;
                    case 6: u32SN = SN_AI_6_IDX; break;
                    case 7: u32SN = SN_AI_7_IDX; break;
                    case 8: u32SN = SN_AI_8_IDX; break;
                }
                // The channel's SN_AI mask is applied to AST_DIConfig[1], and the result is
                // shifted right 4 bits per channel (channel 3 shifts by 8). This leaves that
                // channel's 4-bit mode in the low nibble.
                u8DI_Mode = (byte)((_cNode.m_NodeData[nodeID].AST_DIConfig[1] & u32SN) >> ((i - 1) * 4));
                // Bits 2..3 of the nibble are the type and bits 0..1 are LsrUp. For example, a
                // nibble of 0x6 gives type 1 and LsrUp 2, so channel 2 writes 2 into DIConfig[2]
                // and channel 6 writes 6 into DIConfig[6].
                u8ai_Type = (byte)((u8DI_Mode & 0x0000000c) >> 2);
                u8ai_LsrUp = (byte)(u8DI_Mode & 0x00000003);

                // Only type 1 counts as an LSR input; other types leave the slots untouched.
                if (u8ai_Type == 1) {
                    // Index berechnen
                    switch (u8ai_LsrUp) {
                        case 0:
                            // Channels 1..4 fill the lower four slots and channels 5..8 the upper
                            // four, at the position chosen by LsrUp.
                            if (i >= 1 && i <= 4) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[0] = j;
                            else if (i >= 5 && i <= 8) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[4] = j;
                            break;

                        case 1:
                            if (i >= 1 && i <= 4) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[1] = j;
                            else if (i >= 5 && i <= 8) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[5] = j;
                            break;

                        case 2:
                            if (i >= 1 && i <= 4) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[2] = j;
                            else if (i >= 5 && i <= 8) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[6] = j;
                            break;

                        case 3:
                            if (i >= 1 && i <= 4) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[3] = j;
                            else if (i >= 5 && i <= 8) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[7] = j;
                            break;
                    }
                }
            }

            // Bus inputs are scanned only when the node reports DIDO entries at all.
            if (AI_DIConfigCnt > 0) {

                // DIConfigSwitch 1
                if (AI_DIConfigCntSl[0] > 0) {
                    // Bus-1 inputs are numbered 11..14, so the stored value tells them apart from
                    // local channels 1..8.
                    j = u8LSRDI_AO_CntMin;
                    for (i = u8LSRDI_AO_CntMin; i < u8LSRDI_AO_CntMax + 1; i++, j++) {

                        // Setup-AO-DI
                        switch (i) {
                            // Each bus input pairs a normal nibble (positions 1..4) with a DF
                            // nibble (positions 5..8) in the same config word.
                            case 11: u32DO_Start = SN_AI_1_IDX; u32DF_Cnt = SN_AI_5_IDX; break;
                            case 12: u32DO_Start = SN_AI_2_IDX; u32DF_Cnt = SN_AI_6_IDX; break;
                            case 13: u32DO_Start = SN_AI_3_IDX; u32DF_Cnt = SN_AI_7_IDX; break;
                            case 14: u32DO_Start = SN_AI_4_IDX; u32DF_Cnt = SN_AI_8_IDX; break;
                            default: break;
                        }
                        // The normal nibble for bus input i sits at bit 4*(i-11) of
                        // AST_DIConfig[2], and the DF nibble sits 16 bits higher. For input 12
                        // these are bits 4..7 and 20..23.
                        u8DO_Cnt = (byte)((_cNode.m_NodeData[nodeID].AST_DIConfig[2] & u32DO_Start) >> ((i - 11) * 4));
                        u8DF_Type = (byte)((_cNode.m_NodeData[nodeID].AST_DIConfig[2] & u32DF_Cnt) >> ((i - 11 + 4) * 4));
                        // Exactly one of the two nibbles has to be non-zero. That nibble becomes
                        // the mode, and u8DO_Type records whether the normal half (1) or the DF
                        // half (2) supplied it.
                        if (u8DO_Cnt != 0 && u8DF_Type == 0) {
                            u8DI_Mode = u8DO_Cnt;       // NORMALTyp
                            u8DO_Type = 1;
                        }
                        else if (u8DO_Cnt == 0 && u8DF_Type != 0) {
                            u8DI_Mode = u8DF_Type;      // DF-Typ
                            u8DO_Type = 2;
                        }
                        else if ((u8DO_Cnt == 0 && u8DF_Type == 0) || (u8DO_Cnt != 0 && u8DF_Type != 0)) {
                            u8DI_Mode = 0;
                        }

                        u8ai_Type = (byte)((u8DI_Mode & 0x0000000c) >> 2);
                        u8ai_LsrUp = (byte)(u8DI_Mode & 0x00000003);

                        if (u8ai_Type == 1) {
                            switch (u8ai_LsrUp) {
                                case 0:
                                    // The normal type fills slots 0..3 and the DF type fills slots
                                    // 4..7, at the position given by LsrUp.
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[0] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[4] = j;
                                    break;

                                case 1:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[1] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[5] = j;
                                    break;

                                case 2:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[2] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[6] = j;
                                    break;

                                case 3:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[3] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[7] = j;
                                    break;
                            }
                        }
                    }
                }

                // DIConfigSwitch 2
                if (AI_DIConfigCntSl[1] > 0) {
                    // Bus 2 repeats the bus-1 decoding with AST_DIConfig[3] and stores the values
                    // 21..24.
                    j = u8LSRDI_LinkUpdnCntMin;
                    for (i = u8LSRDI_LinkUpdnCntMin; i < u8LSRDI_LinkUpdnCntMax + 1; i++, j++) {

                        // Setup-AO-DI
                        switch (i) {
                            case 21: u32DO_Start = SN_AI_1_IDX; u32DF_Cnt = SN_AI_5_IDX; break;
                            case 22: u32DO_Start = SN_AI_2_IDX; u32DF_Cnt = SN_AI_6_IDX; break;
                            case 23: u32DO_Start = SN_AI_3_IDX; u32DF_Cnt = SN_AI_7_IDX; break;
                            case 24: u32DO_Start = SN_AI_4_IDX; u32DF_Cnt = SN_AI_8_IDX; break;
                        }
                        // Same nibble layout as bus 1: input 23 reads bits 8..11 for the normal
                        // half and bits 24..27 for the DF half.
                        u8DO_Cnt = (byte)((_cNode.m_NodeData[nodeID].AST_DIConfig[3] & u32DO_Start) >> ((i - 21) * 4));
                        u8DF_Type = (byte)((_cNode.m_NodeData[nodeID].AST_DIConfig[3] & u32DF_Cnt) >> ((i - 21 + 4) * 4));
                        if (u8DO_Cnt != 0 && u8DF_Type == 0) {
                            u8DI_Mode = u8DO_Cnt;       // NORMALTyp
                            u8DO_Type = 1;
                        }
                        else if (u8DO_Cnt == 0 && u8DF_Type != 0) {
                            u8DI_Mode = u8DF_Type;      // DF-Typ
                            u8DO_Type = 2;
                        }
                        else if ((u8DO_Cnt == 0 && u8DF_Type == 0) || (u8DO_Cnt != 0 && u8DF_Type != 0)) {
                            u8DI_Mode = 0;
                        }

                        u8ai_Type = (byte)((u8DI_Mode & 0x0000000c) >> 2);
                        u8ai_LsrUp = (byte)(u8DI_Mode & 0x00000003);

                        if (u8ai_Type == 1) {
                            switch (u8ai_LsrUp) {
                                case 0:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[0] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[4] = j;
                                    break;

                                case 1:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[1] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[5] = j;
                                    break;

                                case 2:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[2] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[6] = j;
                                    break;

                                case 3:
                                    if (u8DO_Type == 1) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[3] = j;
                                    else if (u8DO_Type == 2) _cNode.m_NodeData[nodeID].m_LSRConfig.DIConfig[7] = j;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks in m_LSRConfig.DOConfig which relay links point at LSR. A link entry counts when
        /// its index field (REL_IDX_MSK, shifted down 16) equals 0x2160 and its bit field equals
        /// SN_AI_1_IDX; such an entry gets a 1.
        /// </summary>
        private void SetLSR_DO() {
            int i, j;
            byte x = 0;

            int[] RelDOConfigCntSl = new int[2];
            byte nodeID = _cCan.u8CanOpenNodeID;
            int RelAI = _cNode.m_NodeData[nodeID].m_DIDOData.CntRelAI;
            // CntRelDO_SL[0] and [1] gate the two relay buses separately, and CntRelDO gates both
            // together.
            for (i = 0; i < 2; i++) RelDOConfigCntSl[i] = _cNode.m_NodeData[nodeID].m_DIDOData.CntRelDO_SL[i];
            int RelDOConfigCnt = _cNode.m_NodeData[nodeID].m_DIDOData.CntRel;
            int RelDFConfigCnt = _cNode.m_NodeData[nodeID].m_DIDOData.CntRelDO;

            // The twelve output slots are cleared before they are refilled, so relays no longer
            // linked drop back to 0.
            for (i = 0; i < 12; i++) {
                _cNode.m_NodeData[nodeID].m_LSRConfig.DOConfig[i] = 0;
            }

            // Relais AI-Automatisch
            j = 0;
            if (RelAI > 0) {
                // Automatic AI relays are read from link entries 1..RelAI.
                for (i = 1; i < RelAI + 1; i++, j++) {

                    uint DOLinkObject1OutputLine_Subidx = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_SUBIDX_MSK) >> 8;
                    uint DOLinkObject1OutputLine_Bit = (uint)(_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_BIT_MSK);

                    uint test_lsr_u32 = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_IDX_MSK) >> 16;

                    if (test_lsr_u32 == 0x2160 && DOLinkObject1OutputLine_Bit == SN_AI_1_IDX) {

                        _cNode.m_NodeData[nodeID].m_LSRConfig.DOConfig[j] = 1;
                    }
                }
            }

            // Relais DO-NORMAL
            if (RelDFConfigCnt > 0) {

                // Relais Sammelschiene 1
                if (RelDOConfigCntSl[0] > 0) {
                    // Bus-1 relays are read from link entries 9..12.
                    x = 9;  // Link-1. Relais
                    for (i = x; i < x + 4; i++, j++) {

                        uint DOLinkObject1OutputLine_Subidx = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_SUBIDX_MSK) >> 8;
                        uint DOLinkObject1OutputLine_Bit = (uint)(_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_BIT_MSK);

                        uint test_lsr_u32 = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_IDX_MSK) >> 16;

                        if (test_lsr_u32 == 0x2160 && DOLinkObject1OutputLine_Bit == SN_AI_1_IDX) {
                            _cNode.m_NodeData[nodeID].m_LSRConfig.DOConfig[j] = 1;
                        }
                    }
                }

                // Relais Sammelschiene 2
                if (RelDOConfigCntSl[1] > 0) {
                    // Bus-2 relays are read from link entries 17..20.
                    x = 17; // Link-2. Relais
                    for (i = x; i < x + 4; i++, j++) {

                        uint DOLinkObject1OutputLine_Subidx = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_SUBIDX_MSK) >> 8;
                        uint DOLinkObject1OutputLine_Bit = (uint)(_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_BIT_MSK);

                        uint test_lsr_u32 = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_IDX_MSK) >> 16;

                        if (test_lsr_u32 == 0x2160 && DOLinkObject1OutputLine_Bit == SN_AI_1_IDX) {
                            _cNode.m_NodeData[nodeID].m_LSRConfig.DOConfig[j] = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds DOConfig[0..ai_cnt-1] from the 12 SP entries. Every entry whose u8SPTypes is 34
        /// contributes its u32SPActions to each AI channel that its term field selects.
        /// </summary>
        private void SetLSR_DO(byte mode) {
            int i, j;
            byte Min = 0;
            byte Max = 0;
            uint bitMask = 0;

            byte nodeID = _cCan.u8CanOpenNodeID;
            int ai_cnt = _cNode.m_NodeData[nodeID].u8AICnt;
            // At most eight channels are handled, matching the eight 2-bit term fields decoded
            // below.
            if (ai_cnt > 8) ai_cnt = 8;
            for (i = 1; i < ai_cnt + 1; i++) {
                _cNode.m_NodeData[nodeID].m_LSRConfig.DOConfig[i - 1] = 0;
            }
            j = 0;
            Min = 1;
            Max = 12;
            // SP entries 1..12 are scanned. Their actions are ORed together, so several matching
            // entries build up in one channel's slot.
            for (i = Min; i < Max + 1; i++) {
                if (_cNode.m_NodeData[nodeID].m_SPData[i - 1].u8SPTypes == 34) {
                    j = 1;
                    for (j = 1; j < ai_cnt + 1; j++) {
                        bitMask = 0;
                        switch (j) {
                            // Channel n's term is the 2-bit field at bit 2*(n-1) of u32SPTerms.
                            // For example, terms 0x1 give channel 1 the value 1.
                            case 1: bitMask = (byte)(_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & 0x00000003); break;
                            case 2: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN2_MSK) >> 2); break;
                            case 3: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN3_MSK) >> 4); break;
                            case 4: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN4_MSK) >> 6); break;
                            case 5: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN5_MSK) >> 8); break;
                            case 6: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN6_MSK) >> 10); break;
                            case 7: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN7_MSK) >> 12); break;
                            case 8: bitMask = (byte)((_cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPTerms & IN8_MSK) >> 14); break;
                        }
                        // Only a term value of exactly 1 adds the actions. Values 0, 2 and 3 leave
                        // the slot as it is.
                        if (bitMask == 0x01) _cNode.m_NodeData[nodeID].m_LSRConfig.DOConfig[j - 1] |= _cNode.m_NodeData[nodeID].m_SPData[i - 1].u32SPActions;
                    }
                }
            }

        }

        /// <summary>
        /// Removes LSR relay links the user has not kept. For link entries 1..13 whose tmpLSRDORel
        /// flag is 0, any entry with index field 0x2160 is reset to 0. Entries that point
        /// elsewhere, and entries flagged non-zero, stay as they are.
        /// </summary>
        private void CorrLSR_DO() {

            int i;
            byte nodeID = _cCan.u8CanOpenNodeID;
            // LSR-Relaisrelation-Eintrag in DOLinkObject1OutputLine[1..13] wieder auf Null
            for (i = 1; i < 14; i++) {
                if (tmpLSRDORel[i] == 0) {
                    uint test_lsr_u32 = (_cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] & REL_IDX_MSK) >> 16;
                    if (test_lsr_u32 == 0x2160) {
                        _cNode.m_NodeData[nodeID].DOLinkObject1OutputLine[i] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a relay choice unique among the AI relay combo boxes. Every other channel's box
        /// named cb_SetupLSR_AI{n}_Rel that shows the same index Idx is reset to index 0.
        /// </summary>
        private void CheckLSRDORel(byte Ai, int Idx) {
            string ReL = string.Empty;
            int i, j;

            byte nodeID = _cCan.u8CanOpenNodeID;
            int ai_cnt = _cNode.m_NodeData[nodeID].u8AICnt;
            Form frm = FindForm();
            if (!bReadSetup) {            // Verhindert Selbst_Selektion, wenn SET-Button
                for (i = 1; i < ai_cnt + 1; i++) {
                    if (i != Ai) {
                        ReL = string.Format("cb_SetupLSR_AI{0:D}_Rel", i);
                        // The box is searched by name across the whole form, including nested
                        // controls. A channel without such a box is skipped.
                        ComboBox cb = (ComboBox)frm.Controls.Find(ReL, true).FirstOrDefault();
                        if (cb != null) {
                            for (j = 0; j < cb.Items.Count + 1; j++) {
                                if (cb.SelectedIndex == Idx) cb.SelectedIndex = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each AI channel, up to eight, reads the LSR data structure from the node, works out
        /// the runtime values from it, and writes them into the matching runtime labels.
        /// </summary>
        private void ReadLSRRuntime() {
            string l = string.Empty;
            int i = 0;
            byte j = 0;
            // The 52-byte buffer is reused for every channel, and NodeReadStruct fills it by
            // reference.
            byte[] wbuf = new byte[52];
            Astas2DllMiscClass genmisc = new Astas2DllMiscClass();
            byte nodeID = _cCan.u8CanOpenNodeID;
            int ai_cnt = _cNode.m_NodeData[nodeID].u8AICnt;
            if (ai_cnt > 8) ai_cnt = 8;
            Form frm = FindForm();

            for (j = 1; j < ai_cnt+1; j++) {

                // Each channel is read with object 79 and the channel number as the sub-number. A
                // non-zero return skips the conversion, so m_LSRData keeps whatever it held before
                // and the values below are derived from that.
                i = _cNode.NodeReadStruct(nodeID, 79, j, 0, ref wbuf);
                if (i == 0) {
                    _cNode.m_NodeData[nodeID].m_LSRData[j - 1] = (Astas2DllStructClass.t_LSRData)genmisc.ByteArrayToStruct(wbuf, 0, typeof(Astas2DllStructClass.t_LSRData));
                }

                _cNode.m_NodeData[nodeID].m_LSRRuntime.fIni[j - 1] = _cNode.m_NodeData[nodeID].m_LSRData[j - 1].fIni;
                _cNode.m_NodeData[nodeID].m_LSRRuntime.fLim[j - 1] = _cNode.m_NodeData[nodeID].m_LSRData[j - 1].fLim;
                _cNode.m_NodeData[nodeID].m_LSRRuntime.fSum_[j - 1] = _cNode.m_NodeData[nodeID].m_LSRData[j - 1].fSum;

                // The shown sum is the stored sum plus the start value.
                _cNode.m_NodeData[nodeID].m_LSRRuntime.fSum[j - 1] = _cNode.m_NodeData[nodeID].m_LSRRuntime.fSum_[j - 1] + _cNode.m_NodeData[nodeID].m_LSRData[j - 1].fIni;
                // The percentage is the shown sum over the limit, and a zero limit shows 0 rather
                // than dividing. For example, a stored sum of 40, a start value of 10 and a limit
                // of 200 give a sum of 50.0 and a percentage of 25.0.
                if (_cNode.m_NodeData[nodeID].m_LSRData[j - 1].fLim == 0) _cNode.m_NodeData[nodeID].m_LSRRuntime.fV[j - 1] = 0;
                else _cNode.m_NodeData[nodeID].m_LSRRuntime.fV[j - 1] = (_cNode.m_NodeData[nodeID].m_LSRRuntime.fSum[j - 1] / _cNode.m_NodeData[nodeID].m_LSRData[j - 1].fLim) * 100;

                _cNode.m_NodeData[nodeID].m_LSRRuntime.u32Next32[j - 1] = _cNode.m_NodeData[nodeID].m_LSRData[j - 1].Next32;
                // A non-zero Next32 marks the channel as running (mode 1), and zero marks it as
                // stopped (mode 0).
                if (_cNode.m_NodeData[nodeID].m_LSRRuntime.u32Next32[j - 1] != 0) _cNode.m_NodeData[nodeID].m_LSRRuntime.u8Mode[j - 1] = 1;
                else _cNode.m_NodeData[nodeID].m_LSRRuntime.u8Mode[j - 1] = 0;

                l = string.Format("lbl_SetupLSR_AI{0:D}_Runtime_Mode", j);
                Label cb = (Label)frm.Controls.Find(l, true).FirstOrDefault();
                if (cb != null) {
                    // Since mode is only ever set to 0 or 1 above, the label shows either "RUN" or
                    // "---".
                    if (_cNode.m_NodeData[nodeID].m_LSRRuntime.u8Mode[j - 1] == 1) cb.Text = "RUN";
                    else if (_cNode.m_NodeData[nodeID].m_LSRRuntime.u8Mode[j - 1] == 0) cb.Text = "---";
                    else cb.Text = ".";
                }

                l = string.Format("lbl_SetupLSR_AI{0:D}_Runtime_RunS_Val", j);
                Label cb1 = (Label)frm.Controls.Find(l, true).FirstOrDefault();
                if (cb1 != null) {
                    cb1.Text = _cNode.m_NodeData[nodeID].m_LSRRuntime.fSum[j - 1].ToString("0.0");
                }

                l = string.Format("lbl_SetupLSR_AI{0:D}_Runtime_RunV_Val", j);
                Label cb2 = (Label)frm.Controls.Find(l, true).FirstOrDefault();
                if (cb2 != null) {
                    cb2.Text = _cNode.m_NodeData[nodeID].m_LSRRuntime.fV[j - 1].ToString("0.0");
                }

                l = string.Format("lbl_SetupLSR_AI{0:D}_Runtime_CntEE_Val", j);
                Label cb3 = (Label)frm.Controls.Find(l, true).FirstOrDefault();
                if (cb3 != null) {
                    // u8CntEE is shown as it is in m_LSRRuntime; this method does not update it.
                    cb3.Text = _cNode.m_NodeData[nodeID].m_LSRRuntime.u8CntEE[j - 1].ToString("D");
                }
            }
        }

        /// <summary>
        /// Starts or stops the cyclic LSR read timer from the checkbox and the cycle text box.
        /// </summary>
        private void StartStopLSRRuntime() {

            // The text box holds seconds and the timer needs milliseconds, so 5 becomes 5000.
            // Text that is not a number counts as 0, and a cycle of 0 or less does not start the timer.
            int i;
            if (!int.TryParse(tb_SetupLSR_Runtime_Cycl.Text, out i)) i = 0;
            i *= 1000;

            if (cbx_SetupLSR_Runtime_Cycl.Checked) {
                // With the box checked but a cycle of 0 or less, the method returns before
                // touching the timer or the panel, so both keep their previous state.
                if (i <= 0) return;
                timer_ReadLSRVal_Cycl.Interval = i;
                timer_ReadLSRVal_Cycl.Enabled = true;
                // The cycle panel is hidden in both branches once the timer state has been set.
                pnl_SetupLSR_Runtime_Cycl.Visible = false;
            }
            else if (!cbx_SetupLSR_Runtime_Cycl.Checked) {
                timer_ReadLSRVal_Cycl.Enabled = false;
                pnl_SetupLSR_Runtime_Cycl.Visible = false;
            }
        }

        /// <summary>
        /// Stores the start-null selection of the chosen channel into AST_Buzzer[1], which holds
        /// one 4-bit field per channel, with channel n at bit 4*(n-1).
        /// </summary>
        private void GetStartNull() {
            uint x = 0, ergx = 0;
            byte nodeID = _cCan.u8CanOpenNodeID;
            byte runner = (byte)nupdn_SetupAI_NodeChn.Value;
            uint Null = (uint)cb_SetupAI_StartNullPV.SelectedIndex;

            switch (runner) {
                // The combo-box index is moved into the channel's nibble. Channel 3 with index 5
                // gives 0x500.
                case 1: x = (uint)(Null << 0); break;
                case 2: x = (uint)(Null << 4); break;
                case 3: x = (uint)(Null << 8); break;
                case 4: x = (uint)(Null << 12); break;
                case 5: x = (uint)(Null << 16); break;
                case 6: x = (uint)(Null << 20); break;
                case 7: x = (uint)(Null << 24); break;
                case 8: x = (uint)(Null << 28); break;
            }

            switch (runner) {
                // The channel's nibble is cleared first and the rest of the word kept. Adding x
                // then sets just that nibble: with channel 3, 0x00001234 becomes 0x00001034 and
                // then 0x00001534.
                case 1: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xfffffff0; break;
                case 2: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xffffff0f; break;
                case 3: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xfffff0ff; break;
                case 4: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xffff0fff; break;
                case 5: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xfff0ffff; break;
                case 6: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xff0fffff; break;
                case 7: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0xf0ffffff; break;
                case 8: ergx = _cNode.m_NodeData[nodeID].AST_Buzzer[1] & 0x0fffffff; break;
            }
            // For a channel value outside 1..8, neither switch matches, both x and ergx stay 0,
            // and the whole word is written as 0.
            _cNode.m_NodeData[nodeID].AST_Buzzer[1] = ergx + x;
        }

        /// <summary>
        /// Reverses GetStartNull: reads the selected channel's nibble from AST_Buzzer[1] and
        /// selects that index in the start-null combo box.
        /// </summary>
        private void ShowStartNull() {
            uint x = 0, erg = 0;
            byte nodeID = _cCan.u8CanOpenNodeID;
            byte runner = (byte)nupdn_SetupAI_NodeChn.Value;

            // If AST_Buzzer cannot be read, the exception is caught and every channel shows index
            // 0.
            try {
                erg = _cNode.m_NodeData[nodeID].AST_Buzzer[1];
            }
            catch (Exception) {
                erg = 0;
            }

            // The nibble at bit 4*(n-1) is shifted down to 0..15. Channel 2 on 0x00000050 gives 5.
            switch (runner) {
                case 1: x = erg & 0x0000000f; break;
                case 2: x = (erg & 0x000000f0) >> 4; break;
                case 3: x = (erg & 0x00000f00) >> 8; break;
                case 4: x = (erg & 0x0000f000) >> 12; break;
                case 5: x = (erg & 0x000f0000) >> 16; break;
                case 6: x = (erg & 0x00f00000) >> 20; break;
                case 7: x = (erg & 0x0f000000) >> 24; break;
                case 8: x = (erg & 0xf0000000) >> 28; break;
            }
            cb_SetupAI_StartNullPV.SelectedIndex = (int)x;
        }

        /// <summary>
        /// Shows the load-calibration label when all bits of the selected channel's ch_lc mask are
        /// set in AST_Buzzer[2].
        /// </summary>
        private void SetupShowAILoadCalib() {
            byte nodeID = _cCan.u8CanOpenNodeID;
            byte runner = (byte)nupdn_SetupAI_NodeChn.Value;    // 1..8
            // Channels above 8 are ignored. A channel of 0 makes ch_lc[-1] throw, and the catch
            // then leaves the label as it was.
            if (runner > 8) return;
            try {
                // Only the part of AST_Buzzer[2] kept by REL_BIT_MSK, cast to a byte, is tested.
                byte erg = (byte)(_cNode.m_NodeData[nodeID].AST_Buzzer[2] & REL_BIT_MSK);
                if ((erg & ch_lc[runner - 1]) == (ch_lc[runner - 1])) lbl_SetupAI_ChLoadCalib.Visible = true;
                else lbl_SetupAI_ChLoadCalib.Visible = false;
            }
            catch (Exception) {
            }
        }

        private int SetupSetASTMode_User() {
            int result = 0;
            byte ret = 0;
            ret = SetupSetASTMode();
            if (ret == 2){
                return result;
            }
            else {
                return 0;
            }
        }

        /// <summary>
        /// Loads a TPDO file through ReadTPDOFile, with TPDOFileRead raised for the length of the
        /// read. It reports the outcome in the status label.
        /// </summary>
        private void SetupTPDO_ReadFile(string tpdoFilePath, byte tpdoNr) {
            TPDOFileRead = true;
            int ret = ReadTPDOFile(tpdoFilePath, tpdoNr);
            // Only a successful read enables the test-write and save buttons. A failed read shows
            // the error text and leaves both buttons as they were.
            if (ret == 0) {
                lbl_SetupTPDO_ReadTPDOConfig_Status.ForeColor = Color.Green;
                lbl_SetupTPDO_ReadTPDOConfig_Status.Text = "Ok";
                btn_SetupTPDO_WriteTPDOConfig_Test.Enabled = true;
                btn_SetupTPDO_SaveTPDOConfig.Enabled = true;
            }
            else {
                lbl_SetupTPDO_ReadTPDOConfig_Status.ForeColor = Color.Red;
                lbl_SetupTPDO_ReadTPDOConfig_Status.Text = "Fehler!";
            }
            TPDOFileRead = false;
        }

        /// <summary>
        /// Reads one TPDO setup from an INI-style file into m_TPDOData[tpdoNr] using
        /// GetPrivateProfileString. It returns 1 when the mapped lengths add up to more than 8
        /// bytes, and 0 otherwise.
        /// </summary>
        private int ReadTPDOFile(string tpdoFilePath, byte tpdoNr) {

            StringBuilder returnValue = new StringBuilder(capacity);
            int ret = 0;
            int ii;
            ushort pIndex = 0;
            byte pSubIndex = 0;
            int summeOctet = 0;
            string mapObjName = string.Empty;

            byte nodeID = _cCan.u8CanOpenNodeID;
            // The communication fields and all eight mapping words are zeroed first, so anything
            // missing from the file stays 0.
            _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32COBId = 0;
            _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u8TransmType = 0;
            _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u16InhibitTime = 0;
            _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u16EventTimer = 0;
            _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u8SyncStartVal = 0;
            for (ii = 0; ii < 8; ii++) _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32Mapping[ii] = 0;

            // Each section header and each raw key value is passed to ShowTPDOFile as it is read,
            // in file order.
            ShowTPDOFile("[TPDO_Comm]", "");

            GetPrivateProfileString("TPDO_Comm", "cob_id", "", returnValue, capacity, tpdoFilePath);
            // cob_id is parsed as hex and the other values as decimal integers. A key that is
            // missing or cannot be parsed makes TryParse return 0 in the target field.
            uint.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.HexNumber, null, out _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32COBId);
            ShowTPDOFile("cob_id", returnValue.ToString());

            GetPrivateProfileString("TPDO_Comm", "transm_type", "", returnValue, capacity, tpdoFilePath);
            byte.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u8TransmType);
            ShowTPDOFile("transm_type", returnValue.ToString());

            GetPrivateProfileString("TPDO_Comm", "inhibit_time", "", returnValue, capacity, tpdoFilePath);
            ushort.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u16InhibitTime);
            ShowTPDOFile("inhibit_time", returnValue.ToString());

            GetPrivateProfileString("TPDO_Comm", "event_timer", "", returnValue, capacity, tpdoFilePath);
            ushort.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u16EventTimer);
            ShowTPDOFile("event_timer", returnValue.ToString());

            GetPrivateProfileString("TPDO_Comm", "sync_start_val", "", returnValue, capacity, tpdoFilePath);
            byte.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u8SyncStartVal);
            ShowTPDOFile("sync_start_val", returnValue.ToString());

            GetPrivateProfileString("TPDO_Comm", "mapping_cnt", "", returnValue, capacity, tpdoFilePath);
            byte.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u8MappingCnt);
            ShowTPDOFile("mapping_cnt", returnValue.ToString());

            // All eight mapping sections, TPDO_Mapping_1 to TPDO_Mapping_8, are read whatever
            // mapping_cnt says.
            for (ii = 0; ii < 8; ii++) {
                mapObjName = "TPDO_Mapping_" + (ii + 1).ToString();

                ShowTPDOFile("[" + mapObjName + "]", "");

                GetPrivateProfileString(mapObjName, "obj_idx", "", returnValue, capacity, tpdoFilePath);
                ushort.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.HexNumber, null, out pIndex);
                // Each mapping word is built as index << 16 | sub-index << 8 | length in bits.
                // Index 6000 (hex), sub-index 1 and length 8 give 0x60000108.
                _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32Mapping[ii] = (uint)pIndex << 16;
                ShowTPDOFile("obj_idx", returnValue.ToString());

                GetPrivateProfileString(mapObjName, "sub_idx", "", returnValue, capacity, tpdoFilePath);
                byte.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out pSubIndex);
                _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32Mapping[ii] = _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32Mapping[ii] | (ushort)(pSubIndex << 8);
                ShowTPDOFile("sub_idx", returnValue.ToString());

                GetPrivateProfileString(mapObjName, "len", "", returnValue, capacity, tpdoFilePath);
                // pSubIndex is reused here to hold the length in bits read from the len key.
                byte.TryParse(returnValue.ToString(), System.Globalization.NumberStyles.Integer, null, out pSubIndex);
                _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32Mapping[ii] = _cNode.m_NodeData[nodeID].m_TPDOData[tpdoNr].u32Mapping[ii] | pSubIndex;
                ShowTPDOFile("len", returnValue.ToString());

                // Lengths are counted in whole bytes (integer division by 8), so a 12-bit entry
                // counts as 1. Four 32-bit entries add up to 16 and make the result 1.
                summeOctet += (pSubIndex / 8);
            }

            // 8 bytes is the largest data field of a classic CAN frame, so a larger total makes
            // the method return 1.
            if (summeOctet > 8) ret = 1;
            return ret;
        }
    }
}
