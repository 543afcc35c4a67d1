/*
 * Reads and checks the setup form's digital-input, analog-output and switch-point settings for the
 * current CAN node. It finds controls by composed names and mirrors the choices into that node's
 * data. GetDIDO_ packs one DI's function, source and invert choices into bit fields of the node's
 * DI config word and polarity byte. CheckAIMeAO and CheckAIMeDO run on AI-selection changes and
 * compare the changed AI's physical unit with every other AI selected for the same output or
 * switch point. On a mismatch they mark labels red, store the combo in cb_sel_err and set
 * bCheckAIAO or bCheckAIDO; other combos are then pushed back to index 0 until the stored combo
 * returns to 0, and ResetAIMeAO or ResetAIMeDO clears the marks. ShowAOPVMe turns a unit code into
 * the AO scaling labels' text, and SetCBDIAI fills and enables a DI's source combo from its
 * function choice.
 */
using ASTAS2_DLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;


namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Builds one DI's configuration from its function combo, source combo and invert checkbox
        /// and ORs it into the current node's data. Bits are only ever set here, never cleared, so
        /// bits from an earlier call stay in AST_DIConfig[Io + 1] and DIPolarity8[Io + 1] unless
        /// those entries are zeroed beforehand.
        /// </summary>
        private void GetDIDO_(byte DiIdx, byte Io)
        {
            string ctrlName = string.Empty;
            byte shiftAO1 = 0;
            byte shiftAO2 = 0;
            uint aoSel = 0;
            byte func = 0;
            byte funcSel = 0;
            byte src = 0;
            byte diCfg = 0;
            byte inv = 0;

            var nodeID = _cCan.u8CanOpenNodeID;

            Form thisForm = this.FindForm();

            // Each DI owns a 4-bit slot in one 32-bit word: shiftAO1 points into the lower 16 bits
            // and shiftAO2 into the upper 16 bits. DiIdx 1x and 2x with the same last digit share
            // offsets; for example, 13 and 23 both give 8 and 24. Any other DiIdx leaves both
            // shifts at 0, so its field lands in the lowest nibble.
            switch (DiIdx)
            {
                case 11:
                case 21:
                    shiftAO1 = 0;
                    shiftAO2 = 16;
                    break;
                case 12:
                case 22:
                    shiftAO1 = 4;
                    shiftAO2 = 20;
                    break;
                case 13:
                case 23:
                    shiftAO1 = 8;
                    shiftAO2 = 24;
                    break;
                case 14:
                case 24:
                    shiftAO1 = 12;
                    shiftAO2 = 28;
                    break;
            }

            // Nothing is written when the panel for this DI is not found; the function, source and
            // invert controls are looked up only inside it.
            ctrlName = string.Format("pnl_SetupDI_DI{0:D}", DiIdx);
            Panel pnl = (Panel)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());
            if (pnl != null)
            {
                //Control-Names DI Function
                ctrlName = string.Format("cb_SetupDI_DI{0:D}_Fkt", DiIdx);
                ComboBox cbFunc = (ComboBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());
                if (cbFunc != null)
                {
                    // The combo order differs from the stored function code: index 1 maps to 2,
                    // index 2 to 3 and index 3 to 1. Index 0, any higher index and -1 (no
                    // selection) keep 0. funcSel keeps this mapped value because func itself can
                    // be overwritten by the source choice below.
                    switch (cbFunc.SelectedIndex)
                    {
                        case 0: func = 0; break;
                        case 1: func = 2; break;
                        case 2: func = 3; break;
                        case 3: func = 1; break;
                    }
                    funcSel = func;
                }

                //Control-Names DI AI
                ctrlName = string.Format("cb_SetupDI_DI{0:D}_AI", DiIdx);
                ComboBox cbAI = (ComboBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());
                if (cbAI != null)
                {
                    // With function code 1 the source list holds two groups of four: indexes 1–4
                    // and 5–8 each map to sources 0–3. Indexes 0–4 select the low half of the
                    // config word and 5–8 the high half. For example, index 6 gives source 1 in
                    // the high half.
                    if (funcSel == 1)
                    {
                        switch (cbAI.SelectedIndex)
                        {
                            case 0: src = 0; break;
                            case 1: src = 0; break;
                            case 2: src = 1; break;
                            case 3: src = 2; break;
                            case 4: src = 3; break;
                            case 5: src = 0; break;
                            case 6: src = 1; break;
                            case 7: src = 2; break;
                            case 8: src = 3; break;
                        }
                        // Index 0 means no source, so the function code is dropped while the slot
                        // is still written to the low half.
                        if (cbAI.SelectedIndex == 0) func = 0;

                        if (cbAI.SelectedIndex >= 0 && cbAI.SelectedIndex <= 4) aoSel = 1;
                        else if (cbAI.SelectedIndex >= 5 && cbAI.SelectedIndex <= 8) aoSel = 2;
                    }
                    else
                    {
                        // Otherwise the list holds two groups of five: sources 0–3 and then a
                        // fifth entry (index 5 or 10). For function 2 or 3, that entry turns the
                        // slot into function 0 with source 2 or 3 respectively. For example,
                        // function 3 with index 10 gives func 0, src 3 in the high half.
                        switch (cbAI.SelectedIndex)
                        {
                            case 0: src = 0; break;
                            case 1: src = 0; break;
                            case 2: src = 1; break;
                            case 3: src = 2; break;
                            case 4: src = 3; break;
                            case 5:
                                if (func == 2) { func = 0; src = 2; }
                                else if (func == 3) { func = 0; src = 3; }
                                break;
                            case 6: src = 0; break;
                            case 7: src = 1; break;
                            case 8: src = 2; break;
                            case 9: src = 3; break;
                            case 10:
                                if (func == 2) { func = 0; src = 2; }
                                else if (func == 3) { func = 0; src = 3; }
                                break;
                        }
                        if (cbAI.SelectedIndex == 0) func = 0;

                        // Indexes 0–5 write the low half and 6–11 the high half. Index -1, or a
                        // missing source combo, leaves aoSel at 0, so no config bits are written
                        // at all.
                        if (cbAI.SelectedIndex >= 0 && cbAI.SelectedIndex <= 5) aoSel = 1;
                        else if (cbAI.SelectedIndex >= 6 && cbAI.SelectedIndex <= 11) aoSel = 2;
                    }
                }

                //Control-Name Invert Checkbox
                ctrlName = string.Format("cbx_SetupDI_DI{0:D}_Inv", DiIdx);
                CheckBox chkInv = (CheckBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());
                if (chkInv != null)
                {
                    if (chkInv.Checked) inv = 1;
                    else inv = 0;
                }

                // Packs the function above two source bits. For example, func 2 and src 1 give (2
                // << 2) + 1 = 9; with shiftAO2 = 20 the word then gets 9 << 20 ORed in. Sources
                // 0–3 and function codes 0–3 keep the value inside the 4-bit slot spacing used by
                // the shifts.
                diCfg = (byte)((func << 2) + src);

                if (aoSel == 1) _cNode.m_NodeData[nodeID].AST_DIConfig[Io + 1] |= (uint)diCfg << shiftAO1;
                else if (aoSel == 2) _cNode.m_NodeData[nodeID].AST_DIConfig[Io + 1] |= (uint)diCfg << shiftAO2;

                // DiIdx 11–14 and 21–24 both map to bits 0–3 of the same polarity byte, so 12 and
                // 22 share bit 1. A checked invert box sets the bit; an unchecked one leaves it as
                // it was.
                if (DiIdx >= 11 && DiIdx <= 14) _cNode.m_NodeData[nodeID].DIPolarity8[Io + 1] |= (byte)((inv & 1) << (DiIdx - 11));
                if (DiIdx >= 21 && DiIdx <= 24) _cNode.m_NodeData[nodeID].DIPolarity8[Io + 1] |= (byte)((inv & 1) << (DiIdx - 21));
            }
        }

        #region ShowSetupAO



        /// <summary>
        /// Runs on a change of one AO's AI-selection combo. It works as a small state machine over
        /// bIgnoreNullIdxAO, bCheckAIAO and cb_sel_err, with four cases: swallow a self-made reset,
        /// block other combos while an error shows, clear the error, or check units.
        /// </summary>
        private void CheckAIMeAO(Object sender, int ao, int ai)
        {
            string ctrlName = string.Empty;
            int idx = 0;
            bool meNotEqual = false;

            // Skips all checks while the setup is being read, so filling the combos from the
            // device does not raise unit errors.
            if (bReadSetup) return;

            ComboBox cb = (ComboBox)sender;
            int cbIndex = cb.SelectedIndex;

            var nodeID = _cCan.u8CanOpenNodeID;
            // Caps the count so that at most eight AI combos per AO are scanned.
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt; if (AICnt > 8) AICnt = 8;

            Form thisForm = this.FindForm();

            // A reset to index 0 made by this method re-raises the event. The flag swallows that
            // second call and turns itself off once index 0 is seen.
            if (bIgnoreNullIdxAO)       //Activates itself if Checkbox1.SelectIndex "0" is set
            {
                if (cbIndex == 0)       //Deactivates itself if "0" is the current SelectIndex
                {
                    bIgnoreNullIdxAO = false;
                }
                //Do nothing if cbIndex != 0 - just wait for event to fire again
            }
            else if (bCheckAIAO && cbIndex != 0)      //Back colour red is still shown and cbIndex != 0
            {
                // While an error is shown, any other combo given a non-zero selection is forced
                // back to 0. The flag must be set before the assignment, because the assignment
                // re-enters this method. The erroring combo itself only gets its error look
                // restored.
                if (cb != cb_sel_err)                               //cbIndex that causes the error is another one than the cbx that has caused the last error
                {
                    bIgnoreNullIdxAO = true;
                    cb.SelectedIndex = 0;               //Setting SelectedIndex to 0 triggers again this een procedure (CheckAoMeDO) to fire
                                                        //and is leading because of bIgnoreNullIdx == true to exits and to deactivation of itself
                }
                else
                {
                    cb.Font = new Font(cb.Font, FontStyle.Bold);
                    cb.BackColor = Color.Tomato;
                }
            }
            else if (cbIndex == 0)      //Now the error message is shown red colored - reseting the message
            {
                // Only the combo that caused the error clears it by returning to 0. ResetAIMeAO
                // sets the scaling units to "[.]" first, and ShowAOPVMe then writes the current
                // AO's unit over it, so the order of these calls matters.
                if (bCheckAIAO)
                {
                    if (cb == cb_sel_err)    //The AI-Selection checkbox which has before make the error is now set to index 0 - so reset the error message
                    {
                        cb.SelectedIndex = 0;

                        cb.Font = new Font(cb.Font, FontStyle.Regular);
                        cb.BackColor = Color.Empty;

                        ResetAIMeAO();
                        ShowAOPVMe();

                        //Set the Scaling Values back by reset of "AIOperatingMode" > "SetMemoryValues" for the AO
                        SetupAOScalingEnableDisable(ao, 2);
                    }
                }
            }
            else                        //Checkbox1.SelectIndex != 0 - to check if the selected ME is differnet to Checkbox1_AI
            {
                SetupAOScalingEnableDisable(ao, 2);      //Enable the operating mode since the AI has physical unit
                                                         //Memory values is already set up

                uint me_id = _cNode.m_NodeData[nodeID].AIPhysicalUnitPV[ai];
                // me_id is the unit code of the changed AI. Each AI selected for this AO (index >
                // 0) with operating mode 1 and a different unit code raises the error. The changed
                // AI compares equal to itself. The loop does not stop at the first mismatch, so
                // several AI labels can turn red.
                for (idx = 1; idx < (AICnt + 1); idx++)
                {
                    ctrlName = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", ao, idx);
                    ComboBox cbCheck = (ComboBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                    if (cbCheck != null)
                    {
                        if (cbCheck.SelectedIndex > 0)
                        {
                            if (me_id != _cNode.m_NodeData[nodeID].AIPhysicalUnitPV[idx] && _cNode.m_NodeData[nodeID].AIOperatingMode[idx] == 1)  //Not same ME and Checkbox.SelectedIndex == 1 (Using AI as PV)
                            {
                                meNotEqual = true;

                                //Setting all needed labels red colored
                                ctrlName = string.Format("lbl_SetupAO_AI{0:D}_ME_lbl", ai);
                                var Lbl1 = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl1 != null) Lbl1.ForeColor = Color.Red;

                                ctrlName = string.Format("lbl_SetupAO_AI{0:D}_ME_lbl", idx);
                                var Lbl2 = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl2 != null) Lbl2.ForeColor = Color.Red;

                                ctrlName = string.Format("lbl_SetupAO_AO{0:D}_lbl", ao);
                                var Lbl3 = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl3 != null)
                                {
                                    Lbl3.BackColor = Color.Red;
                                }

                                cb.Font = new Font(cb.Font, FontStyle.Bold);
                                cb.BackColor = Color.Tomato;

                                // Remembers the offending combo; only this combo can later clear
                                // the error by going back to index 0. The AO and DO checks both
                                // write this field.
                                cb_sel_err = cb;

                                lbl_SetupAO_AIMeCheck.Visible = true;
                                lbl_SetupAO_AdjustScalValues.Visible = false;

                                bCheckAIAO = true;
                            }
                        }
                    }
                }
                // With no mismatch, the scaling labels show the changed AI's unit.
                if (!meNotEqual) ShowAOPVMe(me_id);
            }
        }


        /// <summary>
        /// Since "LoopBreak" Setup cannot be process to devs that have physical unit assignment
        /// this function casts the check to measurement setup on all digital signal processings if there is one != 0
        /// It's the case if these function cann be called from the CheckAoMeDOSwitchToOvlUnl_Click function
        /// </summary>
        private void CheckAoMeDOSwitchToOvlUnl(Object sender, int sp, int aiIdx)
        {
            string ctrlName = string.Empty;
            int idx = 0;

            // Scans AI combos 1–8 of switch point sp. CheckAIMeDO runs once for each combo not at
            // index 0 (-1 counts too), always with the same sender and aiIdx. With three such
            // combos the same check therefore runs three times. The bound here is a fixed 8, not
            // the node's AI count.
            for (idx = 1; idx < 9; idx++)
            {
                ctrlName = string.Format("cb_SetupDO_SP{0:D}_AI{1:D}", sp, idx);
                ComboBox cbCheck = (ComboBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                if (cbCheck != null)
                {
                    if (cbCheck.SelectedIndex != 0) CheckAIMeDO(sender, sp, aiIdx);
                }
            }
        }


        /// <summary>
        /// Mirrors CheckAIMeAO for a switch point's AI combos, using bIgnoreNullIdxDO and
        /// bCheckAIDO; an error here also disables the switch point's level box. It returns at once
        /// while bReadSetup is set.
        /// </summary>
        private void CheckAIMeDO(Object sender, int sp, int ai)
        {
            string ctrlName = string.Empty;
            string ctrlName1 = string.Empty;
            int idx = 0;

            //Zum einladen der Connections nach dem lesen beim zweiten mouse down
            if (bReadSetup) return;

            ComboBox cb = (ComboBox)sender;
            int cbIndex = cb.SelectedIndex;

            var nodeID = _cCan.u8CanOpenNodeID;
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt; if (AICnt > 8) AICnt = 8;

            Form thisForm = this.FindForm();


            if (bIgnoreNullIdxDO)       //Activates itself if Checkbox1.SelectIndex "0" is set
            {
                if (cbIndex == 0)       //Deactivates itself if "0" is the current SelectIndex
                {
                    bIgnoreNullIdxDO = false;
                }
                //Do nothing if cbIndex != 0 - just wait for event to fire again
            }
            else if (bCheckAIDO && cbIndex != 0)      //Back colour red is still shown and cbIndex != 0
            {
                // Same blocking rule as on the AO side: another combo is pushed back to 0 with the
                // ignore flag set first, because the assignment re-raises the event.
                if (cb != cb_sel_err)                //cbIndex that causes the error is another one than the cbx that has caused the last error
                {
                    bIgnoreNullIdxDO = true;
                    cb.SelectedIndex = 0;               //Setting SelectedIndex to 0 triggers again this een procedure (CheckAoMeDO) to fire
                                                        //and is leading because of bIgnoreNullIdx == true to exits and to deactivation of itself
                }
                else
                {
                    cb.Font = new Font(cb.Font, FontStyle.Bold);
                    cb.BackColor = Color.Tomato;
                }
            }
            else if (cbIndex == 0)      //Now the error message is shown red colored - reseting the message
            {
                // Only the combo stored in cb_sel_err clears the DO error; ResetAIMeDO restores
                // the labels and the level boxes of every switch point.
                if (bCheckAIDO)
                {
                    if (cb == cb_sel_err)    //The AI-Selection checkbox which has before make the error is now set to index 0 - so reset the error message
                    {
                        cb.SelectedIndex = 0;

                        cb.Font = new Font(cb.Font, FontStyle.Regular);
                        cb.BackColor = Color.Empty;

                        ResetAIMeDO();
                    }
                }
            }
            else                        //Checkbox1.SelectIndex != 0 - to check if the selected ME is differnet to Checkbox1_AI
            {
                // Switch-point types at combo index 3, 4 or 5 skip the unit check.
                // CheckTypeChDevErrAI adjusts the AI combos instead, and the method returns before
                // comparing units.
                ctrlName = string.Format("cb_SetupDO_SP{0:D}_Type", sp);
                ComboBox cbType = (ComboBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                if (cbType.SelectedIndex == 3 || cbType.SelectedIndex == 4 || cbType.SelectedIndex == 5) CheckTypeChDevErrAI(sender, sp, ai);
                if (cbType.SelectedIndex == 3 || cbType.SelectedIndex == 4 || cbType.SelectedIndex == 5) return;


                uint me_id = _cNode.m_NodeData[nodeID].AIPhysicalUnitPV[ai];
                // Same unit comparison as for the AO. On a mismatch the level box of this switch
                // point is disabled as well as the labels marked, and it stays disabled until
                // ResetAIMeDO re-enables it according to its type.
                for (idx = 1; idx < AICnt + 1; idx++)
                {
                    ctrlName = string.Format("cb_SetupDO_SP{0:D}_AI{1:D}", sp, idx);
                    ComboBox cbCheck = (ComboBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                    if (cbCheck != null)
                    {
                        if (cbCheck.SelectedIndex > 0)
                        {
                            if (me_id != _cNode.m_NodeData[nodeID].AIPhysicalUnitPV[idx] && _cNode.m_NodeData[nodeID].AIOperatingMode[idx] == 1)  //Not same ME and Checkbox.SelectedIndex == 1 (Using AI as PV)
                            {
                                //Setting all needed labels red colored
                                ctrlName = string.Format("lbl_SetupDO_AI{0:D}_ME_lbl", ai);
                                var Lbl1 = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl1 != null) Lbl1.ForeColor = Color.Red;
                                ctrlName = string.Format("lbl_SetupDO_AI{0:D}_ME_lbl", idx);
                                var Lbl2 = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl2 != null) Lbl2.ForeColor = Color.Red;

                                ctrlName = string.Format("tb_SetupDO_SP{0:D}_Level", sp);
                                var Lbl4 = (TextBox)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl4 != null) Lbl4.Enabled = false;

                                ctrlName = string.Format("lbl_SetupDO_SP{0:D}_lbl", sp);
                                var Lbl5 = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                                if (Lbl5 != null)
                                {
                                    Lbl5.BackColor = Color.Red;
                                }

                                cb.Font = new Font(cb.Font, FontStyle.Bold);
                                cb.BackColor = Color.Tomato;

                                cb_sel_err = cb;

                                lbl_SetupDO_AIMeCheck.Visible = true;

                                bCheckAIDO = true;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adjusts the AI combos of switch point sp for types 3–5. With the sender at index 0, type
        /// 4 disables each AI combo and clears it to 0, while the other types enable them. With the
        /// sender non-zero, only the combo of the changed AI is enabled, and its index 1 is moved
        /// to 2.
        /// </summary>
        private void CheckTypeChDevErrAI(Object sender, int sp, int ai)
        {
            int idx = 0;
            string ctrlName = string.Empty;
            string ctrlName1 = string.Empty;

            ComboBox cb = (ComboBox)sender;
            int cbIndex = cb.SelectedIndex;

            var nodeID = _cCan.u8CanOpenNodeID;
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt; if (AICnt > 8) AICnt = 8;

            Form thisForm = this.FindForm();

            for (idx = 1; idx < AICnt + 1; idx++)
            {
                ctrlName = string.Format("cb_SetupDO_SP{0:D}_AI{1:D}", sp, idx);
                ComboBox cbCheck = (ComboBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                if (cbCheck != null)
                {
                    // For example, type 4 with the sender back at 0 leaves every AI combo of that
                    // switch point disabled and cleared.
                    if (cbIndex == 0)
                    {
                        ctrlName1 = string.Format("cb_SetupDO_SP{0:D}_Type", sp);
                        ComboBox cbType = (ComboBox)(this.Controls.Find(ctrlName1, true).FirstOrDefault());
                        if (cbType.SelectedIndex == 3 || cbType.SelectedIndex == 5) cbCheck.Enabled = true;
                        else if (cbType.SelectedIndex == 4) { cbCheck.Enabled = false; cbCheck.SelectedIndex = 0; }
                        else cbCheck.Enabled = true;
                    }
                    else if (cbIndex != 0)
                    {
                        if (idx == ai)
                        {
                            cbCheck.Enabled = true;
                            if (cbCheck.SelectedIndex == 1) cbCheck.SelectedIndex = 2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ORs the relay bits chosen for switch point sp into its action mask. It works only when
        /// the node reports relays (CntRelAI &gt; 0).
        /// </summary>
        private void CheckTypeADCErrRel(Object sender, int sp, int rel)
        {
            int idx;
            string ctrlName = string.Empty;
            int[] NewCntRelDO = new int[2];

            CheckBox cb = (CheckBox)sender;
            bool cbChck = cb.Checked;

            var nodeID = _cCan.u8CanOpenNodeID;
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt;
            var CntRelAI = _cNode.m_NodeData[nodeID].m_DIDOData.CntRelAI;

            for (idx = 0; idx < 2; idx++) NewCntRelDO[idx] = _cNode.m_NodeData[nodeID].m_DIDOData.CntRelDO_SL[idx];
            var CntRel = _cNode.m_NodeData[nodeID].m_DIDOData.CntRel;
            var CntRelDO = _cNode.m_NodeData[nodeID].m_DIDOData.CntRelDO;
            var CntRelDO__NewCntRelDO = NewCntRelDO[0] + NewCntRelDO[1];

            Form thisForm = this.FindForm();

            if (CntRelAI > 0)
            {
                for (idx = 1; idx < CntRelAI + 1; idx++)
                {
                    ctrlName = string.Format("cb_SetupDO_SP{0:D}_Rel{1:D}", sp, idx);
                    CheckBox cbChkRelSetActions = (CheckBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                    if (cbChkRelSetActions != null)
                    {
                        // m_SPData is zero-based and the relay checkbox numbers are one-based. For
                        // example, sp 3 with Rel2 checked ORs SP_REL_MSK[1] into m_SPData[2].
                        // Unchecked boxes clear nothing.
                        if (cbChkRelSetActions.Checked) _cNode.m_NodeData[nodeID].m_SPData[sp - 1].u32SPActions |= (uint)SP_REL_MSK[idx - 1];
                    }
                }
            }
        }

        /// <summary>
        /// Reset the first error message box (//AI1-8_Meqp)
        /// </summary>
        private void ResetAIMeAO()
        {
            string ctrlName = string.Empty;
            int idx;

            var nodeID = _cCan.u8CanOpenNodeID;
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt; if (AICnt > 8) AICnt = 8;

            // Clearing the flag returns later selection events to the normal unit check.
            lbl_SetupAO_AIMeCheck.Visible = false;
            bCheckAIAO = false;

            Form thisForm = this.FindForm();



            // Only AIs 1–8 are restored to black, the same range the AO check colors red.
            for (idx = 1; idx < AICnt + 1; idx++)
            {
                ctrlName = string.Format("lbl_SetupAO_AI{0:D}_ME_lbl", idx);
                var Lbl = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                if (Lbl != null) Lbl.ForeColor = Color.Black;
            }

            //ResetError the AO-Channel Number
            for (idx = 1; idx < 5; idx++)
            {
                // The label of the AO shown in nupdn_SetupAO_AOChn gets its highlight back and the
                // other three become transparent, which also removes any red error background.
                ctrlName = string.Format("lbl_SetupAO_AO{0:D}_lbl", idx);
                Label Lbl = (Label)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                if (Lbl != null)
                {
                    int chVal = (int)nupdn_SetupAO_AOChn.Value;       //To set LightSkyBlue as standard colour in the AO number channel label
                                                                      //LigthSkyBlue is not used by the  procedure SetupAO_AOxx_Click to change the colour
                    if (chVal == idx) Lbl.BackColor = Color.LightSkyBlue;
                    else Lbl.BackColor = Color.Transparent;
                }
            }

            // The scaling units fall back to a placeholder until ShowAOPVMe writes a unit.
            lbl_SetupAO_Scaling1PV_ME.Text = "[.]";   //Erstmal Standart
            lbl_SetupAO_Scaling2PV_ME.Text = "[.]";   //Erstmal Standart
        }

        /// <summary>
        /// Reset the first error message box (//AI1-8_Meqp)
        /// </summary>
        private void ResetAIMeDO()
        {
            string ctrlName = string.Empty;
            string ctrlName1 = string.Empty;
            int idx;

            var nodeID = _cCan.u8CanOpenNodeID;
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt;

            // Clearing the flag returns later DO selection events to the normal unit check.
            lbl_SetupDO_AIMeCheck.Visible = false;
            bCheckAIDO = false;

            Form thisForm = this.FindForm();

            // Unlike the AO reset, this loop is not capped at eight; labels that are not found are
            // skipped.
            for (idx = 1; idx < AICnt + 1; idx++)
            {
                ctrlName = string.Format("lbl_SetupDO_AI{0:D}_ME_lbl", idx);
                var Lbl = (Label)this.Controls.Find(ctrlName, true).FirstOrDefault();
                if (Lbl != null) Lbl.ForeColor = Color.Black;
            }


            // Switch points 1 to 12 are reset.
            for (idx = 1; idx < 13; idx++)
            {
                // Re-enables the level boxes of switch points 1–12 according to their type: types
                // 3 and 4 stay disabled, all others are enabled. This undoes the disable made when
                // a DO unit error was raised.
                ctrlName = string.Format("tb_SetupDO_SP{0:D}_Level", idx);
                TextBox tbError = (TextBox)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                if (tbError != null)
                {
                    ctrlName1 = string.Format("cb_SetupDO_SP{0:D}_Type", idx);
                    var cbType = (ComboBox)(this.Controls.Find(ctrlName1, true).FirstOrDefault());
                    if (cbType != null)
                    {
                        if (cbType.SelectedIndex == 3) tbError.Enabled = false;
                        else if (cbType.SelectedIndex == 4) tbError.Enabled = false;
                        else tbError.Enabled = true;
                    }
                }
            }


            for (idx = 1; idx < 13; idx++)
            {
                // Removes the red error background from all twelve switch-point labels.
                ctrlName = string.Format("lbl_SetupDO_SP{0:D}_lbl", idx);
                Label lblError = (Label)(this.Controls.Find(ctrlName, true).FirstOrDefault());
                if (lblError != null)
                {
                    lblError.BackColor = Color.Transparent;
                }
            }
        }


        /// <summary>
        /// Es werden nur die gelesen die von der Steuerung auch permitiert werden für den Bereich ASTAS 
        /// </summary>
        /// <param name="me"></param>
        private void ShowAOPVMe(uint me)
        {
            string strMeasMe = string.Empty;
            uint m_iAiMe = me;

            // Each listed unit code maps to the text beside it; any code not listed shows "-".
            switch (m_iAiMe)
            {
                case ME_MN: strMeasMe = "mN"; break;

                case 0x00210000: strMeasMe = "N"; break;

                case 0x03210000: strMeasMe = "kN"; break;

                case ME_MN_: strMeasMe = "MN"; break;

                case 0x004B0000: strMeasMe = "g"; break;

                case 0x00020000: strMeasMe = "kg"; break;

                case 0x004C0000: strMeasMe = "t"; break;

                case ME_MVV: strMeasMe = "mV/V"; break;

                case ME_MM: strMeasMe = "mm"; break;

                case ME_MA: strMeasMe = "mA"; break;

                case ME_MM_S: strMeasMe = "mm/s"; break;

                case ME_KN_S: strMeasMe = "kN/s"; break;

                default: strMeasMe = "-"; break;
            }

            // Both scaling labels always show the same unit in brackets, for example "[kN]".
            lbl_SetupAO_Scaling1PV_ME.Text = "[" + strMeasMe + "]";
            lbl_SetupAO_Scaling2PV_ME.Text = "[" + strMeasMe + "]";
        }


        private void ShowAOPVMe()
        {
            int idx;

            string strMeasMe = string.Empty;
            string ctrlName = string.Empty;

            Form thisForm = this.FindForm();
            // Derives the unit for the AO currently chosen in nupdn_SetupAO_AOChn rather than for
            // the combo that raised the event.
            int ao = (int)nupdn_SetupAO_AOChn.Value;
            var nodeID = _cCan.u8CanOpenNodeID;

            // Scans AI combos 1–4 of that AO and stops at the first one not at index 0, so idx
            // names that AI afterwards.
            for (idx = 1; idx < 5; idx++)
            {
                ctrlName = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", ao, idx);
                var cbCheck = (ComboBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());
                if (cbCheck != null)
                {
                    if (cbCheck.SelectedIndex != 0)
                    {
                        strMeasMe = _cNode.m_NodeData[nodeID].strMeasMe[idx];
                        break;
                    }
                }
            }


            // For one device code the unit comes from the AI found above; for the other it always
            // comes from AI 1. Any other device code leaves the labels unchanged.
            uint device_code = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            if (device_code == 0xD1000000)
            {
                ShowAOPVMe(_cNode.m_NodeData[nodeID].AIPhysicalUnitPV[idx]);
            }
            else if (device_code == 0xBD310001)
            {
                ShowAOPVMe(_cNode.m_NodeData[nodeID].AIPhysicalUnitPV[1]);
            }
        }
        #endregion

        /// <summary>
        /// Index 0 restores the plain look, 1 gives bold on light blue and 2 bold on green. Any
        /// other index, including -1, leaves the look as it was.
        /// </summary>
        private void SetCBBackColor(Object sender)
        {
            ComboBox cb = (ComboBox)sender;
            int cbIndex = cb.SelectedIndex;
            string cbName = string.Empty;

            switch (cbIndex)
            {
                case 0:
                    cb.Font = new Font(cb.Font, FontStyle.Regular);
                    cb.BackColor = Color.Empty;
                    break;
                case 1:
                    cb.Font = new Font(cb.Font, FontStyle.Bold);
                    cb.BackColor = Color.LightSkyBlue;
                    break;
                case 2:
                    cb.Font = new Font(cb.Font, FontStyle.Bold);
                    cb.BackColor = Color.MediumSeaGreen;
                    break;
            }
        }

        /// <summary>
        /// Fills and enables the source combo of DI di from its function choice; SetDIAIArray
        /// supplies the four item lists through ref.
        /// </summary>
        private void SetCBDIAI(byte di)
        {
            string ctrlName = string.Empty;
            string[] di1_4_Fkt_Display_AI = { "" };
            string[] di1_4_AI_Display__AI = { "" };
            string[] di5_8_Fkt_Display_AO = { "" };
            string[] di5_8_AI_Display__AO = { "" };

            var nodeID = _cCan.u8CanOpenNodeID;
            var AICnt = _cNode.m_NodeData[nodeID].u8AICnt;

            Form thisForm = this.FindForm();

            SetDIAIArray(ref di1_4_Fkt_Display_AI, ref di1_4_AI_Display__AI, ref di5_8_Fkt_Display_AO, ref di5_8_AI_Display__AO);

            //Control-Names DI Function
            ctrlName = string.Format("cb_SetupDI_DI{0:D}_Fkt", di);
            var cbFunc = (ComboBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());
            //Control-Names DI AI
            ctrlName = string.Format("cb_SetupDI_DI{0:D}_AI", di);
            var cbAI = (ComboBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());

            //Control-Name Invert Checkbox
            ctrlName = string.Format("cbx_SetupDI_DI{0:D}_Inv", di);
            var chk = (CheckBox)(thisForm.Controls.Find(ctrlName, true).FirstOrDefault());



            // In demo mode items are appended without clearing. For function indexes other than 0
            // the branches below clear the list again, so the appended items survive only when
            // index 0 is selected.
            if (_cGloVar.bDeviceDemoMode)
            {
                cbAI.Items.AddRange(di1_4_Fkt_Display_AI);
                cbAI.Items.AddRange(di1_4_AI_Display__AI);
            }

            if (cbFunc != null)
            {
                // Function index 0 disables both the source combo and the invert box. It sets the
                // source to index 0 and unchecks the invert box, so GetDIDO_ later writes source 0
                // with no inversion.
                if (cbFunc.SelectedIndex == 0)      //Error_Constant
                {
                    if (cbAI != null)
                    {
                        cbAI.Enabled = false;
                        cbAI.SelectedIndex = 0;
                        if (chk != null)
                        {
                            chk.Enabled = false;
                            chk.Checked = false;
                        }
                    }
                }
                else if (cbFunc.SelectedIndex == 3)     //Watch Dog
                {
                    // Function index 3 uses the AO item lists. The list is cleared before
                    // refilling so that repeated calls do not pile up items; DIs 1–4 and 5–8 get
                    // different lists.
                    if (cbAI != null)
                    {
                        cbAI.Enabled = true;
                        cbAI.Items.Clear();
                        if (di >= 1 && di <= 4) cbAI.Items.AddRange(di5_8_Fkt_Display_AO);
                        else if (di >= 5 && di <= 8) cbAI.Items.AddRange(di5_8_AI_Display__AO);

                        cbAI.SelectedIndex = 0;
                        if (chk != null)
                        {
                            chk.Enabled = true;
                        }
                    }
                }
                #region Check 1: Fill list box "cb_SetupDI_DIxx_AI" with items - enabling/disabling
                else  // BelErrorAIx(1), ADC-Error(1), Custom Error(2), SafeArmed(4) 
                {
                    // All other function indexes use the AI item lists, again split between DIs
                    // 1–4 and 5–8. The selection is reset to 0, so a new function always starts
                    // with the first source entry.
                    if (cbAI != null)
                    {
                        cbAI.Enabled = true;
                        cbAI.Items.Clear();
                        if (di >= 1 && di <= 4) cbAI.Items.AddRange(di1_4_Fkt_Display_AI);
                        else if (di >= 5 && di <= 8) cbAI.Items.AddRange(di1_4_AI_Display__AI);
                        cbAI.SelectedIndex = 0;
                        if (chk != null)
                        {
                            chk.Enabled = true;
                        }
                    }
                }
                #endregion
            }
        }
    }
}
