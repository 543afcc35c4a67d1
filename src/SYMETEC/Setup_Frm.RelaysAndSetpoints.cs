/*
 * Moves the analog-input scaling, relay links and setpoint data of the selected CANopen node
 * between the form's controls, the cached node image in _cNode.m_NodeData and the node itself.
 * Relay assignments pass through three methods. ShowAIDORel decodes each DO link word into the
 * five relay combo boxes, GetAIDORel encodes the combo selections back into
 * DOLinkObject1OutputLine, and WriteAIDORel sends those words to object 0x6280 by SDO. These three
 * methods share one relay numbering: combo position 0 is "---", positions 1 to CntRelAI are block
 * 0 relays at the same subindices, and later positions are slot relays whose subindices start at
 * 9, 17, 25 and 33. They act only on nodes whose u32DeviceCode is 0xD1000000, while ReadDOSP and
 * WriteDOSP move twelve setpoint structures and rewrite the DO links without that check.
 */
#define _NEW_CAN_


namespace SYMETEC
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using S = System.String;
    using L = System.Linq;
    using ASTAS2_DLL;
    using UcanDotNET;
    using static System.Windows.Forms.LinkLabel;
    using System.Windows.Forms.DataVisualization.Charting;
    using static System.Net.Mime.MediaTypeNames;
    using static System.Net.WebRequestMethods;


    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Stores the node's parameters with NodeSaveParam and then sets bNodeReadTimerRun to true,
        /// whether or not the save succeeded.
        /// </summary>
        private void SaveKennWScal()
        {
            int f = 0;

            f = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);
            _cGloVar.bNodeReadTimerRun = true;

            // A nonzero result shows an error box, and the box is shown again until it returns OK.
            if (f != 0)
            {
                while (MessageBox.Show("Fehler beim Speichern! Bitte wiederholen.", "FEHLER") != DialogResult.OK) { };
            }
        }


        /// <summary>
        /// Nothing happens unless CheckKennWScal returns 0. It then asks for confirmation, and only
        /// on OK does it take the scaling, write scaling and nominal values, clear the
        /// load-calibration bits, and recompute and show the absolute limits.
        /// </summary>
        private void SetupAI_KennW_Write_Click_()
        {
            int f = 0;
            DialogResult r;

            byte u8Adr = _cCan.u8CanOpenNodeID;
            byte u8AiChn = (byte)nupdn_SetupAI_NodeChn.Value;

            f = CheckKennWScal();
            if (f == 0)
            {
                r = MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveScalingValues.Text", ""), "FRAGE", MessageBoxButtons.OKCancel);
                if (r == DialogResult.OK)
                {
                    GetKennWScal();
                    WriteKennWScal();
                    WriteKennWNominal();
                    SetupResetLoadCalibBits();

                    // The pending-change flag is cleared only after the writes have been issued;
                    // on Cancel it keeps its value.
                    bKennWChange = false;

                    SetNewLimitsAbs();
                    ShowLimitsValues();

                    // bResetNode is not cleared here, so the reset button below is shown whenever
                    // it is true, also after an earlier save.
                    bResetNode = true;
                }
                // Runs on both OK and Cancel, as long as the scaling check passed, so the rest of
                // the input setup is written even when the scaling save is declined.
                SetupAI_Write_Click_();
                if (bResetNode == true) btn_Setup_ResetNode.Visible = true;
            }

        }


        /// <summary>
        /// Writes 0 to the load-calibration bits of the channel chosen in nupdn_SetupAI_NodeChn. It
        /// then blocks the calling thread for 500 ms before returning.
        /// </summary>
        private void SetupResetLoadCalibBits()
        {
            byte node = _cCan.u8CanOpenNodeID;
            byte chn = (byte)nupdn_SetupAI_NodeChn.Value;
            _cNode.NodeWriteASTAS2IntLoadCalibBits(node, chn, 0); // Kalib-Bit ruecksetzen!
            System.Threading.Thread.Sleep(500);

        }


        /// <summary>
        /// Fills cb_SetupAO_AIChn with "---" followed by "1" up to the node's AI count. It then
        /// selects the entry that the chosen output channel's AOLinkOutputPV word points at.
        /// </summary>
        private void ShowAOAIChn()
        {
            int i;
            S ss = S.Empty;
            List<S> arrLSR = new List<S>();

            byte u8Adr = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAO_AOChn.Value;

            // For example, u8AICnt 3 gives the items "---", "1", "2", "3", so an item's position
            // equals its AI channel number.
            int cnt = _cNode.m_NodeData[u8Adr].u8AICnt;

            arrLSR.Clear();
            ss = String.Format("---");
            arrLSR.Add(ss);
            for (i = 1; i < cnt + 1; i++)
            {
                ss = String.Format("{0:D}", i);
                arrLSR.Add(ss);
            }
            S[] arrLSRLoc = arrLSR.ToArray();
            // Clearing the items also clears the selection, so a link word that matches none of
            // the three patterns below leaves the box with nothing selected.
            cb_SetupAO_AIChn.Items.Clear();
            cb_SetupAO_AIChn.Items.AddRange(arrLSRLoc);

            uint idx = _cNode.m_NodeData[u8Adr].AOLinkOutputPV[u8Chn] & REL_IDX_MSK;
            if (idx == 0x25000000)	// Link nicht gesetzt
            {
                cb_SetupAO_AIChn.SelectedIndex = 0;
            }
            else if (idx == 0x61300000)			// Analogwert
            {
                uint LinkWert = _cNode.m_NodeData[u8Adr].AOLinkOutputPV[u8Chn];
                // The subindex part, shifted down by 8, becomes the selected position directly. It
                // must lie between 0 and u8AICnt, since setting SelectedIndex beyond the item
                // count throws. GetAOAIChn puts the channel into bits 8–15 of such a word.
                int ch = (int)(LinkWert & REL_SUBIDX_MSK) >> 8;
                cb_SetupAO_AIChn.SelectedIndex = ch;
            }
            else if (idx == 0x00000000)		// GloVar - Wert
            {
                cb_SetupAO_AIChn.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Turns the AI combo selection back into a link word and shows it in
        /// tb_SetupAO_LinkOutputPV; it writes nothing to the node itself.
        /// </summary>
        private void GetAOAIChn()
        {
            byte u8Adr = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAO_AOChn.Value;

            if (cb_SetupAO_AIChn.SelectedIndex != 0)    // Analogwert gesetzt - 6130
            {
                uint u = (uint)cb_SetupAO_AIChn.SelectedIndex << 8; // SubIndex = Messbereichsnummer
                uint LinkRel = 0x61300000 + u + 0x20; // + PV
                // Worked value: item 3 gives 0x61300000 + 0x300 + 0x20 = 0x61300320, shown as
                // "61300320". Any nonzero SelectedIndex, including -1 when nothing is selected,
                // takes this branch.
                tb_SetupAO_LinkOutputPV.Text = String.Format("{0:X8}", LinkRel);
            }
            else if (cb_SetupAO_AIChn.SelectedIndex == 0)   // Nicht gesetzt
            {
                // The unlinked case is written as plain "0", not as an eight-digit hex string.
                tb_SetupAO_LinkOutputPV.Text = "0";
            }
        }


        /// <summary>
        /// Sends the cached DOLinkObject1OutputLine words to object 0x6280 of the node, one SDO per
        /// subindex, using command 0x23, the CANopen expedited download of four bytes. It does
        /// nothing when CntRel is 0 or the device code is not 0xD1000000.
        /// </summary>
        private void WriteAIDORel()
        {
            int i, j;
            int f = 0;

            byte[] arrDataLoc = new byte[4];
            int[] arrCnt = new int[4];

            byte u8adr = _cCan.u8CanOpenNodeID;
            byte uChn = (byte)nupdn_SetupAI_NodeChn.Value;

            int iCntAI = _cNode.m_NodeData[u8adr].m_DIDOData.CntRelAI;

            for (i = 0; i < 4; i++) arrCnt[i] = _cNode.m_NodeData[u8adr].m_DIDOData.CntRelDO_SL[i];
            int iCnt = _cNode.m_NodeData[u8adr].m_DIDOData.CntRel;
            int iCntDO = _cNode.m_NodeData[u8adr].m_DIDOData.CntRelDO;

            if (iCnt == 0) return;

            uint uDevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            if (uDevCode == 0xD1000000)
            {
                if (iCntAI <= 8)     // Block 0 gibt es nur 8 Relais
                {
                    for (i = 1; i < iCntAI + 1; i++)
                    {
                        // BitConverter yields the bytes in machine order, little-endian on
                        // Windows, which matches the little-endian byte order of CANopen SDO data.
                        arrDataLoc = BitConverter.GetBytes(_cNode.m_NodeData[u8adr].DOLinkObject1OutputLine[i]);
                        f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6280, (byte)i, 0x23, ref arrDataLoc);
                        // A nonzero result does not stop the loop; the remaining relays are still
                        // sent.
                        if (f != 0) // Fehler
                        {
                        }
                    }
                }
                byte u8IdxStart = 9; // PV-Links komplett schreiben
                if (iCntDO > 0)
                {
                    // Each of the four slots owns eight subindices: slot 0 starts at 9, slot 1 at
                    // 17, slot 2 at 25 and slot 3 at 33. Empty slots are skipped but still advance
                    // the start.
                    for (j = 0; j < 4; j++)
                    {
                        if (arrCnt[j] > 0)
                        {
                            // Sends arrCnt[j] + 1 subindices from the slot start; with arrCnt[0] =
                            // 4 it sends subindices 9 through 13.
                            for (i = u8IdxStart; i < arrCnt[j] + 1 + u8IdxStart; i++)
                            {
                                arrDataLoc = BitConverter.GetBytes(_cNode.m_NodeData[u8adr].DOLinkObject1OutputLine[i]);
                                f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6280, (byte)i, 0x23, ref arrDataLoc);
                                if (f != 0) // Fehler
                                {
                                }
                            }
                        }
                        u8IdxStart += 8;
                    }
                }
            }
        }


        /// <summary>
        /// Encodes the five relay combo selections for the chosen measuring range into the cached
        /// DOLinkObject1OutputLine words without touching the node; WriteAIDORel sends them. u8Rel
        /// walks the relays in the order of the combo list built by ShowAIDORel, so a combo's
        /// SelectedIndex names the relay directly.
        /// </summary>
        private void GetAIDORel()
        {
            int i, j;
            byte u8Rel = 1;
            int[] arrCnt = new int[4];

            byte u8Adr = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            int iCntAI = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelAI;

            for (i = 0; i < 4; i++) arrCnt[i] = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelDO_SL[i];
            int iCnt = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRel;
            int iCntDO = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelDO;

            if (iCnt == 0) return;

            uint uDevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            if (uDevCode == 0xD1000000)
            {
                if (iCntAI <= 8)     // Block 0 gibt es nur 8 Relais
                {
                    for (i = 1; i < iCntAI + 1; i++)
                    {
                        // The combos are tested in a fixed order, so if two of them select the
                        // same relay, the earlier one wins and the later choice is not stored.
                        if (cb_SetupAI_SpanEndPV_Rel.SelectedIndex == u8Rel)
                        {
                            // Link layout: 0x6150 in the upper 16 bits, the measuring range in
                            // bits 8–15 and a status code in the low byte. For range 2 with the
                            // upper limit on relay 3, entry 3 becomes 0x6150020D.
                            _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                (UInt32)(0x61500000 | ((UInt32)u8Chn << 8) | 9);    // Messende
                        }
                        else if (cb_SetupAI_SpanStartPV_Rel.SelectedIndex == u8Rel)
                        {
                            _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                (UInt32)(0x61500000 | ((UInt32)u8Chn << 8) | 10);    // Messanfang
                        }
                        else if (cb_SetupAI_UpperLimitPV_Rel.SelectedIndex == u8Rel)
                        {
                            _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                (UInt32)(0x61500000 | ((UInt32)u8Chn << 8) | 13);    // Obergrenze
                        }
                        else if (cb_SetupAI_LowerLimitPV_Rel.SelectedIndex == u8Rel)
                        {
                            _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                (UInt32)(0x61500000 | ((UInt32)u8Chn << 8) | 14);    // Untergrenze
                        }
                        else if (cb_SetupAI_ErrorPV_Rel.SelectedIndex == u8Rel)
                        {
                            _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                (UInt32)(0x61500000 | ((UInt32)u8Chn << 8) | 8);    // Error_PV
                        }
                        else        // kein <---- gesetzt, dann entsprechende Verknüpfung löschen!
                        {
                            // Only a link whose bits 8–15 equal the current range is cleared, so
                            // relays used by other ranges keep their links. The upper 16 bits are
                            // not checked here.
                            if (((_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0xFF00) >> 8) == u8Chn)
                            {
                                _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] = 0;
                            }
                        }
                        u8Rel++;
                    }
                }
                byte u8IdxStart = 9; // PV-Links komplett schreiben (wegen Block 0 min. 32 PVs für DOs)
                if (iCntDO > 0)
                {
                    for (j = 0; j < 4; j++)
                    {
                        if (arrCnt[j] > 0)
                        {
                            // Each populated slot gets exactly four entries here, start to start+3
                            // (9–12, 17–20 and so on). u8Rel advances once per entry, matching
                            // ShowAIDORel's list for slots of four relays.
                            for (i = u8IdxStart; i < u8IdxStart + 4; i++)
                            {
                                // Same mapping of combos to status codes as for block 0 above.
                                if (cb_SetupAI_SpanEndPV_Rel.SelectedIndex == u8Rel)
                                {
                                    _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                        (0x61500000 | ((UInt32)u8Chn << 8) | 9);    // Messende SubIndex
                                }
                                else if (cb_SetupAI_SpanStartPV_Rel.SelectedIndex == u8Rel)
                                {
                                    _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                        (0x61500000 | ((UInt32)u8Chn << 8) | 10);    // Messanfang
                                }
                                else if (cb_SetupAI_UpperLimitPV_Rel.SelectedIndex == u8Rel)
                                {
                                    _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                        (0x61500000 | ((UInt32)u8Chn << 8) | 13);    // Obergrenze
                                }
                                else if (cb_SetupAI_LowerLimitPV_Rel.SelectedIndex == u8Rel)
                                {
                                    _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                        (0x61500000 | ((UInt32)u8Chn << 8) | 14);    // Untergrenze
                                }
                                else if (cb_SetupAI_ErrorPV_Rel.SelectedIndex == u8Rel)
                                {
                                    _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] =
                                        (0x61500000 | ((UInt32)u8Chn << 8) | 8);    // Error_PV
                                }
                                else        // kein <---- gesetzt, dann entsprechende Verknüpfung löschen!
                                {
                                    if (((_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0xFF00) >> 8) == u8Chn)
                                    {
                                        _cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] = 0;
                                    }
                                }
                                u8Rel++;
                            }
                        }
                        u8IdxStart += 8;
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds the five relay combo boxes for the selected measuring range. In each box it
        /// selects the relay whose link points at this range's matching status bit.
        /// </summary>
        private void ShowAIDORel()
        {
            int i, j;
            int u8Rel = 1;
            S ss = string.Empty;
            List<S> arrLSR = new List<S>();

            byte u8RelLoc = 0;

            int[] arrCnt = new int[4];
            S sss = string.Empty;

            byte u8Adr = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            int iCntAI = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelAI;

            for (i = 0; i < 4; i++) arrCnt[i] = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelDO_SL[i];
            int iCnt = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRel;
            int iCntDO = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelDO;

            uint uDevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            if (uDevCode == 0xD1000000)
            {
                // The panel is hidden and the lists emptied first, so a node with CntRel 0 returns
                // with the relay panel hidden and all five combos empty.
                pnl_SetupAI_Rel.Visible = false;
                lbl_SetupAI_ErrorPV.Visible = false;

                cb_SetupAI_SpanEndPV_Rel.Items.Clear();
                cb_SetupAI_SpanStartPV_Rel.Items.Clear();
                cb_SetupAI_UpperLimitPV_Rel.Items.Clear();
                cb_SetupAI_LowerLimitPV_Rel.Items.Clear();
                cb_SetupAI_ErrorPV_Rel.Items.Clear();

                if (_cNode.m_NodeData[u8Adr].m_DIDOData.CntRel == 0) return;

                // The panel becomes visible again only when the global ShowAIRel flag is set; the
                // lists are filled either way.
                if (_cGloVar.ShowAIRel == true)
                {
                    pnl_SetupAI_Rel.Visible = true;
                    lbl_SetupAI_ErrorPV.Visible = true;
                }

                arrLSR.Clear();
                arrLSR.Add("---");
                if (iCntAI > 0)
                {
                    for (i = 1; i < iCntAI + 1; i++)
                    {
                        // Block 0 relays are named "Rel K1", "Rel K2" and so on. Slot relays below
                        // join slot and relay number, e.g. slot 0, relay 3 gives "Rel K13".
                        ss = String.Format("Rel K{0:D}", i);
                        arrLSR.Add(ss);
                    }
                }
                for (i = 0; i < 4; i++)
                {
                    if (arrCnt[i] > 0)
                    {
                        for (j = 1; j < arrCnt[i] + 1; j++)
                        {
                            ss = String.Format("Rel K{0:D}{1:D}", i + 1, j);
                            arrLSR.Add(ss);
                        }
                    }
                }
                // The same array fills all five boxes, so item positions agree between them and
                // with u8Rel in GetAIDORel.
                S[] arrLSRLoc = arrLSR.ToArray();
                cb_SetupAI_SpanEndPV_Rel.Items.AddRange(arrLSRLoc);
                cb_SetupAI_SpanStartPV_Rel.Items.AddRange(arrLSRLoc);
                cb_SetupAI_UpperLimitPV_Rel.Items.AddRange(arrLSRLoc);
                cb_SetupAI_LowerLimitPV_Rel.Items.AddRange(arrLSRLoc);
                cb_SetupAI_ErrorPV_Rel.Items.AddRange(arrLSRLoc);

                // arrLSRRel keeps this list object; the bracket marking below changes only the
                // combo items, not this list.
                arrLSRRel = arrLSR;

                // All boxes start at "---", so only relays found in the scan below end up
                // selected.
                DisableAIDORel();

                if (iCntAI <= 8)     // Block 0 gibt es nur 8 Relais
                {
                    uint CheckIdxStat;
                    uint CheckSubIdxChn;
                    for (i = 1; i < iCntAI + 1; i++)
                    {
                        // The upper 16 bits hold the linked object index. Only links to IDX_STATUS
                        // are decoded; other relays are left unselected and unmarked.
                        CheckIdxStat = (_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0xFFFF0000) >> 16;
                        if (CheckIdxStat == IDX_STATUS) // Link von Analogwert auf DO mit IDX_STATUS (6150)
                        {
                            CheckSubIdxChn = (_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0x0000FF00) >> 8; // Messbereichs-Nummer
                            if (CheckSubIdxChn == u8Chn)     // gewählte Messbereichs-Nummer
                            {
                                // Subtracting 8 turns the codes written by GetAIDORel into status
                                // bit numbers: 9→1, 10→2, 13→5, 14→6, 8→0. A low byte under 8
                                // wraps in the byte cast to a large value and falls to default.
                                u8RelLoc = (byte)((_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0x000000FF) - 8);   // Bit des Status
                                switch (u8RelLoc)   // Bit des Status
                                {
                                    case 1:
                                        cb_SetupAI_SpanEndPV_Rel.SelectedIndex = u8Rel;     // Messende
                                        break;
                                    case 2:
                                        cb_SetupAI_SpanStartPV_Rel.SelectedIndex = u8Rel;   // Messanfang
                                        break;
                                    case 5:
                                        cb_SetupAI_UpperLimitPV_Rel.SelectedIndex = u8Rel;  // Obergrenze
                                        break;
                                    case 6:
                                        cb_SetupAI_LowerLimitPV_Rel.SelectedIndex = u8Rel;  // Untergrenze
                                        break;
                                    case 0:
                                        cb_SetupAI_ErrorPV_Rel.SelectedIndex = u8Rel;       // Error_PV
                                        break;
                                    default: break;
                                }
                            }
                            else                            // ggf. falschen Messbereich mit Klammer dazustellen
                            {
                                if (CheckSubIdxChn != u8Chn)
                                {
                                    // A relay linked to another range's status is shown in
                                    // parentheses in every box, e.g. "(Rel K2)", and stays
                                    // selectable.
                                    ss = cb_SetupAI_SpanEndPV_Rel.Items[u8Rel].ToString();
                                    cb_SetupAI_SpanEndPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Messende
                                    ss = cb_SetupAI_SpanStartPV_Rel.Items[u8Rel].ToString();
                                    cb_SetupAI_SpanStartPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Messanfang
                                    ss = cb_SetupAI_UpperLimitPV_Rel.Items[u8Rel].ToString();
                                    cb_SetupAI_UpperLimitPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Obergrenze
                                    ss = cb_SetupAI_LowerLimitPV_Rel.Items[u8Rel].ToString();
                                    cb_SetupAI_LowerLimitPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Untergrenze
                                    ss = cb_SetupAI_ErrorPV_Rel.Items[u8Rel].ToString();
                                    cb_SetupAI_ErrorPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Error_PV
                                }
                            }
                        }

                        // u8Rel advances for every relay, linked or not, which keeps it equal to
                        // the relay's item position.
                        u8Rel++;
                    }
                }
                byte u8IdxStart = 9;        // PV-Links komplett lesen (wegen Block 0 min. 32 PVs für DOs)
                if (iCntDO > 0)
                {
                    for (j = 0; j < 4; j++)
                    {
                        if (arrCnt[j] > 0)
                        {
                            uint CheckIdxStat;
                            uint CheckSubIdxChn;
                            // Slot relays are scanned four per populated slot, at subindices start
                            // to start+3, with the same decoding as block 0.
                            for (i = u8IdxStart; i < u8IdxStart + 4; i++)
                            {
                                CheckIdxStat = (_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0xFFFF0000) >> 16;
                                if (CheckIdxStat == IDX_STATUS) // Link von Analogwert auf DO mit IDX_STATUS (6150)
                                {
                                    CheckSubIdxChn = (_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0x0000FF00) >> 8; // Messbereichs-Nummer
                                    if (CheckSubIdxChn == u8Chn)     // gewählte Messbereichs-Nummer
                                    {
                                        u8RelLoc = (byte)((_cNode.m_NodeData[u8Adr].DOLinkObject1OutputLine[i] & 0x000000FF) - 8);   // Bit des Status
                                        switch (u8RelLoc)   // Bit des Status
                                        {
                                            case 1:
                                                cb_SetupAI_SpanEndPV_Rel.SelectedIndex = u8Rel;     // Messende
                                                break;
                                            case 2:
                                                cb_SetupAI_SpanStartPV_Rel.SelectedIndex = u8Rel;   // Messanfang
                                                break;
                                            case 5:
                                                cb_SetupAI_UpperLimitPV_Rel.SelectedIndex = u8Rel;  // Obergrenze
                                                break;
                                            case 6:
                                                cb_SetupAI_LowerLimitPV_Rel.SelectedIndex = u8Rel;  // Untergrenze
                                                break;
                                            case 0:
                                                cb_SetupAI_ErrorPV_Rel.SelectedIndex = u8Rel;       // Error_PV
                                                break;
                                            default: break;
                                        }
                                    }
                                    else                            // ggf. falschen Messbereich mit Klammer dazustellen
                                    {
                                        if (CheckSubIdxChn != u8Chn)
                                        {
                                            ss = cb_SetupAI_SpanEndPV_Rel.Items[u8Rel].ToString();
                                            cb_SetupAI_SpanEndPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Messende
                                            ss = cb_SetupAI_SpanStartPV_Rel.Items[u8Rel].ToString();
                                            cb_SetupAI_SpanStartPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Messanfang
                                            ss = cb_SetupAI_UpperLimitPV_Rel.Items[u8Rel].ToString();
                                            cb_SetupAI_UpperLimitPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Obergrenze
                                            ss = cb_SetupAI_LowerLimitPV_Rel.Items[u8Rel].ToString();
                                            cb_SetupAI_LowerLimitPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Untergrenze
                                            ss = cb_SetupAI_ErrorPV_Rel.Items[u8Rel].ToString();
                                            cb_SetupAI_ErrorPV_Rel.Items[u8Rel] = "(" + ss + ")"; // Error_PV
                                        }
                                    }
                                }
                                u8Rel++;
                            }
                        }
                        u8IdxStart += 8;
                    }
                }
            }
            else
            {
                // Other device codes only hide the panel; the combo contents are left as they
                // were.
                pnl_SetupAI_Rel.Visible = false;
                lbl_SetupAI_ErrorPV.Visible = false;
            }
        }


        /// <summary>
        /// Selects "---" in all five relay boxes. Each box must already hold at least one item,
        /// since selecting index 0 in an empty combo throws.
        /// </summary>
        private void DisableAIDORel()
        {
            cb_SetupAI_SpanEndPV_Rel.SelectedIndex = 0;             // Messende
            cb_SetupAI_SpanStartPV_Rel.SelectedIndex = 0;           // Messanfang
            cb_SetupAI_UpperLimitPV_Rel.SelectedIndex = 0;          // Obergrenze
            cb_SetupAI_LowerLimitPV_Rel.SelectedIndex = 0;          // Untergrenze
            cb_SetupAI_ErrorPV_Rel.SelectedIndex = 0;               // Error_PV
        }


        /// <summary>
        /// Resolves a relay clash: every box whose selection equals idx is reset to "---" unless
        /// status_bit is that box's own bit (1 span end, 2 span start, 5 upper, 6 lower, 0 error).
        /// For example, CheckAIDORel(5, 3) keeps the upper-limit box on relay 3 and resets any
        /// other box also on relay 3. idx 0 changes nothing, as the reset value is 0 too.
        /// </summary>
        private void CheckAIDORel(int status_bit, int idx)
        {
            if (idx == cb_SetupAI_SpanEndPV_Rel.SelectedIndex)          // Messende
            {
                if (status_bit != 1)     // Messende
                {
                    cb_SetupAI_SpanEndPV_Rel.SelectedIndex = 0;
                }
            }
            if (idx == cb_SetupAI_SpanStartPV_Rel.SelectedIndex)        // Messanfang
            {
                if (status_bit != 2)     // Messanfang
                {
                    cb_SetupAI_SpanStartPV_Rel.SelectedIndex = 0;
                }
            }
            if (idx == cb_SetupAI_UpperLimitPV_Rel.SelectedIndex)       // Obergrenze
            {
                if (status_bit != 5)     // Obergrenze
                {
                    cb_SetupAI_UpperLimitPV_Rel.SelectedIndex = 0;
                }
            }
            if (idx == cb_SetupAI_LowerLimitPV_Rel.SelectedIndex)       // Untergrenze
            {
                if (status_bit != 6)     // Untergrenze
                {
                    cb_SetupAI_LowerLimitPV_Rel.SelectedIndex = 0;
                }
            }
            if (idx == cb_SetupAI_ErrorPV_Rel.SelectedIndex)            // Error_PV
            {
                if (status_bit != 0)     // Error_PV
                {
                    cb_SetupAI_ErrorPV_Rel.SelectedIndex = 0;
                }
            }
        }


        /// <summary>
        /// Reads the twelve setpoint structures, object 71 entries 1 to 12, from the node into
        /// m_SPData; entry idx lands at position idx - 1.
        /// </summary>
        private void ReadDOSP()
        {
            int f = 0;
            byte idx = 0;
            byte start = 0;
            byte end = 0;
            byte[] mrdata = new byte[52];
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            byte u8Adr = _cCan.u8CanOpenNodeID;

            start = 1;
            end = 12;
            for (idx = start; idx < end + 1; idx++)
            {
                // A failed read leaves the earlier contents of that m_SPData entry in place, and
                // the loop goes on.
                f = _cNode.NodeReadStruct(u8Adr, 71, idx, 0, ref mrdata);
                if (f == 0)
                {
                    // The buffer is decoded into t_SPData starting at offset 0.
                    _cNode.m_NodeData[u8Adr].m_SPData[idx - 1] =
                        (Astas2DllStructClass.t_SPData)cMisc.ByteArrayToStruct(mrdata, 0, typeof(Astas2DllStructClass.t_SPData));
                }
                else
                {
                }
            }
        }


        /// <summary>
        /// Writes the twelve cached setpoint structures to the node, then points the block 0 relays
        /// and the relays of the first two slots at ERROR_CNT_DO entries. Afterwards it reads the
        /// DO links back and writes a zero byte to object 0x6202 for each populated block.
        /// </summary>
        private void WriteDOSP()
        {
            int f = 0;
            byte idx, start, end, i, j;
            byte idx_tmp = 0;
            UInt32 u32DataTmp = 0;
            byte[] mrdata = new byte[52];
            byte[] byarrLoc = new byte[4];
            byte[] wdata = new byte[1];
            int[] arrCnt = new int[2];
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

            byte u8Adr = _cCan.u8CanOpenNodeID;

            int iCntAI = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelAI;
            for (i = 0; i < 2; i++) arrCnt[i] = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelDO_SL[i];
            int iCnt = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRel;
            int iCntDO = _cNode.m_NodeData[u8Adr].m_DIDOData.CntRelDO;

            // Only the first two slots are counted; slots 3 and 4 get no setpoint links here.
            int iCntDOSP = arrCnt[0] + arrCnt[1];

            start = 1;
            end = 12;
            for (idx = start; idx < end + 1; idx++)
            {
                // The structure is converted to bytes and back, so the stored m_SPData entry is
                // replaced by the structure decoded from the very bytes being sent.
                mrdata = cMisc.StructureToByteArray(_cNode.m_NodeData[u8Adr].m_SPData[idx - 1]);
                _cNode.m_NodeData[u8Adr].m_SPData[idx - 1] =
                    (Astas2DllStructClass.t_SPData)cMisc.ByteArrayToStruct(mrdata, 0, typeof(Astas2DllStructClass.t_SPData));
                // Only a result of 1 is tested, and it does not stop the loop.
                f = _cNode.NodeWriteStruct(u8Adr, 71, idx, 44, ref mrdata, 65535);
                if (f == 1)     // Fehler
                {

                }
            }
            byarrLoc[3] = 0x25;          // immer 0x2500xxxx

            byarrLoc[2] = ERROR_CNT_DO;         // Antriebsfehler-Zaehler
            byarrLoc[1] = 1;             // Subindex

            if (iCntAI > 0)
            {
                for (idx = 1; idx < iCntAI + 1; idx++)
                {
                    // The four bytes go out little-endian, giving the word 0x25, ERROR_CNT_DO,
                    // 0x01, then 32 + idx - 1. Relay 1 gets low byte 0x20, relay 8 gets 0x27.
                    byarrLoc[0] = (byte)(32 + idx - 1);
                    f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6280, idx, 0x23, ref byarrLoc);
                    if (f != 0) // Fehler
                    {
                    }
                }
            }
            // After the loop, idx is iCntAI + 1, so the remaining block 0 subindices up to 8 get
            // 0; with iCntAI 5, subindices 6, 7 and 8 are zeroed. With iCntAI 0 the loop above
            // never runs, so idx still holds 13 from the setpoint loop and nothing is zeroed.
            if (iCntAI < 8)     // noch weitere DOs wegen Block 0
            {
                for (i = idx; i < 9; i++, idx++)
                {
                    byarrLoc[0] = 0;
                    byarrLoc[1] = 0;
                    byarrLoc[2] = 0;
                    byarrLoc[3] = 0;
                    f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6280, idx, 0x23, ref byarrLoc);
                    if (f != 0) // Fehler
                    {
                    }
                }
            }

            // Bytes 1 to 3 are set again because the zeroing loop above cleared the whole buffer.
            byarrLoc[3] = 0x25;          // immer 0x2500xxxx
            byarrLoc[2] = ERROR_CNT_DO;         // Antriebsfehler-Zaehler

            byarrLoc[1] = 1;             // Subindex

            if (iCntDOSP > 0)
            {
                idx_tmp = 9;
                for (j = 0; j < 2; j++)
                {
                    if (arrCnt[j] > 0)
                    {
                        // Slot j uses subindices idx_tmp to idx_tmp+3 (9–12, then 17–20), with low
                        // byte 32 + i - 1: subindex 9 gets 40 (0x28), subindex 17 gets 48 (0x30).
                        for (i = idx_tmp; i < idx_tmp + 4; i++)
                        {
                            byarrLoc[0] = (byte)(32 + i - 1);
                            f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6280, i, 0x23, ref byarrLoc);
                            if (f != 0) // Fehler
                            {
                            }
                        }
                    }
                    idx_tmp += 8;
                }
            }

            // Reads the DO link data back from the node once all link writes are done.
            _cNode.NodeReadDOLinkData(u8Adr);

            bool bLoc = true;
            // A single zero byte is sent with command 0x2F, the CANopen expedited download of one
            // byte.
            wdata[0] = 0;               // Wert überschreiben
            if (iCntAI > 0)
            {
                if (iCntAI <= 8)
                {
                    // Subindex 1 belongs to block 0 and is written only when block 0 has 1 to 8
                    // relays.
                    f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6202, 1, 0x2F, ref wdata);
                    if (f != 0) // Fehler
                    {
                    }
                }
            }
            if (iCntDOSP > 0)
            {
                for (j = 0; j < 2; j++)
                {
                    if (arrCnt[j] > 0)
                    {
                        // Populated slot j uses subindex 2 + j, so slot 0 writes subindex 2 and
                        // slot 1 writes subindex 3.
                        f = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6202, (byte)(2 + j), 0x2F, ref wdata);
                        if (f != 0) // Fehler
                        {
                        }
                    }
                }
            }
        }
    }
}
