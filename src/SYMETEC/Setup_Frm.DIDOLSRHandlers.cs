/*
 * Handles the user events of the setup form's AO, DI, DO, LSR and node tabs, passing each control
 * change on to shared helper methods together with the channel or setpoint number that control
 * stands for. The bReadSetup flag ties the handlers together: the read and tab-refresh paths set
 * it while they fill controls, and several change handlers skip part or all of their work while it
 * is set. Write buttons stop node polling through _cGloVar.bNodeReadTimerRun, call GetSetup and
 * WriteSetup with one section number, wait one second, and call WriteSetup(254u). They then call
 * the matching Read and Show methods and restart polling. The bAIChangeAO, bAIChangeDO and
 * bAIChangeDI flags mark tabs whose display is rebuilt the next time one of those tabs is
 * selected.
 */
using Hid.Net.Windows;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UcanDotNET;
using System.Windows.Forms.DataVisualization.Charting;
using Usb.Net.Windows;
using Device.Net;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Each AO/AI combo handler colours the combo, shows the scaling hint, and calls
        /// CheckAIMeAO with the AO number first and the AI number second. Here that is (sender, 2,
        /// 5). SetCBBackColor and CheckAIMeAO run even while bReadSetup is set; only the hint
        /// depends on the flag.
        /// </summary>
        private void cb_SetupAO_AO2_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            // bReadSetup is true while the form itself fills the combos. The hint therefore
            // appears only after a user edit, not after a read from the node.
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 5);
        }
        private void cb_SetupAO_AO3_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 5);
        }

        private void cb_SetupAO_AO4_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 5);
        }

        /// <summary>
        /// From here on the handlers cover AI6, and later AI7 and AI8, for AO1 to AO4. Only the two
        /// numbers passed to CheckAIMeAO change.
        /// </summary>
        private void cb_SetupAO_AO1_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 6);
        }

        private void cb_SetupAO_AO2_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 6);
        }

        private void cb_SetupAO_AO3_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 6);
        }

        private void cb_SetupAO_AO4_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 6);
        }

        private void cb_SetupAO_AO1_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 7);
        }

        private void cb_SetupAO_AO2_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 7);
        }

        private void cb_SetupAO_AO3_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 7);
        }

        private void cb_SetupAO_AO4_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 7);
        }

        private void cb_SetupAO_AO1_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 8);
        }

        private void cb_SetupAO_AO2_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 8);
        }

        private void cb_SetupAO_AO3_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 8);
        }

        private void cb_SetupAO_AO4_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup) lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 8);
        }

        private void cb_SetupAO_AO1_AO_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cb_SetupAO_AO2_AO_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cb_SetupAO_AO3_AO_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cb_SetupAO_AO4_AO_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Together with the DropDown handler, this clears ao_idx_change when the user commits the
        /// same index that was selected when the list opened. For example, AO1 opened at index 2
        /// and committed at 2 leaves the flag false, while committing 3 leaves it true.
        /// </summary>
        private void cb_SetupAO_AO1_AO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                if (cb_SetupAO_AO1_AO.SelectedIndex == ao_idx_old)
                    ao_idx_change = false;
            }
        }
        /// <summary>
        /// Records the index shown when the list opens and assumes a change. All four AO combos
        /// share ao_idx_old and ao_idx_change, so only the last opened combo's state is held.
        /// </summary>
        private void cb_SetupAO_AO1_AO_DropDown(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                ao_idx_old = cb_SetupAO_AO1_AO.SelectedIndex;
                ao_idx_change = true;
            }
        }
        /// <summary>
        /// Same rule as AO1, applied to the AO2 combo through the same shared fields.
        /// </summary>
        private void cb_SetupAO_AO2_AO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                if (cb_SetupAO_AO2_AO.SelectedIndex == ao_idx_old)
                    ao_idx_change = false;
            }
        }
        private void cb_SetupAO_AO2_AO_DropDown(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                ao_idx_old = cb_SetupAO_AO2_AO.SelectedIndex;
                ao_idx_change = true;
            }
        }
        /// <summary>
        /// Same rule as AO1, applied to the AO3 combo.
        /// </summary>
        private void cb_SetupAO_AO3_AO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                if (cb_SetupAO_AO3_AO.SelectedIndex == ao_idx_old)
                    ao_idx_change = false;
            }
        }
        private void cb_SetupAO_AO3_AO_DropDown(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                ao_idx_old = cb_SetupAO_AO3_AO.SelectedIndex;
                ao_idx_change = true;
            }
        }
        /// <summary>
        /// Same rule as AO1, applied to the AO4 combo.
        /// </summary>
        private void cb_SetupAO_AO4_AO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                if (cb_SetupAO_AO4_AO.SelectedIndex == ao_idx_old)
                    ao_idx_change = false;
            }
        }

        private void cb_SetupAO_AO4_AO_DropDown(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                ao_idx_old = cb_SetupAO_AO4_AO.SelectedIndex;
                ao_idx_change = true;
            }
        }

        /// <summary>
        /// The link text is parsed as hexadecimal. Text that is empty or not hexadecimal is
        /// ignored until a valid value is entered.
        /// </summary>
        private void tb_SetupAO_LinkOutputPV_TextChanged(object sender, EventArgs e)
        {
            uint chan;
            try
            {
                // Base-16 conversion reads the text as a signed Int32, and the cast turns it into
                // uint. "1A" gives 26, and "FFFFFFFF" converts to -1 and becomes 4294967295. More
                // than eight hex digits overflow and are caught below.
                chan = (uint)Convert.ToInt32(tb_SetupAO_LinkOutputPV.Text, 16);
            }
            catch (Exception)
            {
                // Any conversion failure leaves ShowAOOutChan uncalled, so the displayed channel
                // stays at the last value that parsed.
                return;
            }
            ShowAOOutChan(chan);
        }

        private void btn_SetupNode_ClearEE_Click(object sender, EventArgs e)
        {
            SetupClearEE();
        }

        private void btn_SetupDI_Write_Click(object sender, EventArgs e)
        {
            // Node polling is paused before the write so that the periodic read does not run
            // between the write steps.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            // Section 4 is handled by GetSetup and then WriteSetup. After a one-second wait,
            // WriteSetup(254u) follows, the same order the LSR write uses with section 6.
            GetSetup(4u);
            WriteSetup(4u);
            // Thread.Sleep runs on the UI thread, so the form does not respond for this second.
            Thread.Sleep(1000);
            WriteSetup(254u);
            // This handler never sets bResetNode. The reset button appears here only if an earlier
            // action, such as the LSR write, already set it.
            if (bResetNode)
                btn_Setup_ResetNode.Visible = true;
            // Under bReadSetup, the DI function combos filled by ShowDI skip SetCBDIAI and
            // SetCBDIDO.
            bReadSetup = true;
            ReadDI();
            ShowDI();
            bReadSetup = false;
            // Marks the DO tab for a ShowDOSP refresh the next time it is selected in
            // tc_Setup_Selected.
            bAIChangeDO = true;
            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }

        private void tc_Setup_Selected(object sender, TabControlEventArgs e)
        {
            // The node tab offers Read only; every other tab offers Read and Write. In demo mode
            // both buttons are hidden on all tabs.
            if (tc_Setup.SelectedTab == tp_SetupTabNode)
            {
                if(_cGloVar.bDeviceDemoMode) btn_Setup_Read.Visible = false;
                else btn_Setup_Read.Visible = true;
                btn_Setup_Write.Visible = false;
            }
            else
            {
                if (_cGloVar.bDeviceDemoMode)
                {
                    btn_Setup_Read.Visible = false;
                    btn_Setup_Write.Visible = false;
                }
                else
                {
                    btn_Setup_Read.Visible = true;
                    btn_Setup_Write.Visible = true;
                }
            }


            // bReadSetup is raised around the refresh so that controls filled by ShowAOSP,
            // ShowDOSP or ShowLSR do not trigger their user-edit side effects.
            bReadSetup = true;
            // Any one set flag lets the selected tab refresh, whichever flag it is. For example,
            // with only bAIChangeDO set, selecting the AO tab still runs ShowAOSP and clears
            // bAIChangeAO, while bAIChangeDO stays set until the DO tab is shown.
            if (bAIChangeAO || bAIChangeDO || bAIChangeDI)
            {
                if (tc_Setup.SelectedTab == tp_SetupTabAO)
                {
                    ShowAOSP();
                    bAIChangeAO = false;
                }

                if (tc_Setup.SelectedTab == tp_SetupTabDO)
                {
                    ShowDOSP();
                    bAIChangeDO = false;
                }

                if (tc_Setup.SelectedTab == tp_SetupTabLSR)
                {
                    // The LSR tab reads fresh values from ReadLSR before showing them, while the
                    // AO and DO tabs only call their Show methods.
                    ReadLSR();
                    ShowLSR();
                    bAIChangeDI = false;
                }
            }
            bReadSetup = false;
        }

        /// <summary>
        /// Reads and shows the DI section with polling paused and bReadSetup raised, the same
        /// bracket the DI write uses for its read-back.
        /// </summary>
        private void btn_SetupDI_Read_Click(object sender, EventArgs e)
        {
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            bReadSetup = true;
            ReadDI();
            ShowDI();
            bReadSetup = false;
            lbl_Setup_Wait.Visible = false;
            _cGloVar.bNodeReadTimerRun = true;
        }

        /// <summary>
        /// DI1 to DI8 pass their number to SetCBDIAI. Nothing happens while bReadSetup is set, so
        /// filling these combos from the node does not re-run it.
        /// </summary>
        private void cb_SetupDI_DI1_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(1);
            }
        }

        private void cb_SetupDI_DI2_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(2);
            }
        }

        private void cb_SetupDI_DI3_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(3);
            }
        }

        private void cb_SetupDI_DI4_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(4);
            }
        }

        private void cb_SetupDI_DI5_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(5);
            }
        }

        private void cb_SetupDI_DI6_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(6);
            }
        }

        private void cb_SetupDI_DI7_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(7);
            }
        }

        private void cb_SetupDI_DI8_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIAI(8);
            }
        }
        /// <summary>
        /// DI11 to DI14 and DI21 to DI24 use SetCBDIDO instead of SetCBDIAI, each passing its
        /// two-digit number, here 11.
        /// </summary>
        private void cb_SetupDI_DI11_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(11);
            }
        }
        private void cb_SetupDI_DI12_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(12);
            }
        }

        private void cb_SetupDI_DI13_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(13);
            }
        }

        private void cb_SetupDI_DI14_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(14);
            }
        }

        private void cb_SetupDI_DI21_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(21);
            }
        }
        private void cb_SetupDI_DI22_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(22);
            }
        }
        private void cb_SetupDI_DI23_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(23);
            }
        }
        private void cb_SetupDI_DI24_Fkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                SetCBDIDO(24);
            }
        }

        private void btn_SetupLSR_Write_Click(object sender, EventArgs e)
        {
            DialogResult result;
            string str = String.Empty;
            int AICnt;
            bool bWriteLSR = false;
            byte u8ID = _cCan.u8CanOpenNodeID;
            // The AI count of the current CANopen node sets how many erase checkboxes are scanned.
            // Counts above 8 are cut to 8, so 12 scans AI1 to AI8, and a count of 0 scans none.
            int cnt = _cNode.m_NodeData[u8ID].u8AICnt;
            if (cnt > 8)
                cnt = 8;

            Form frm = this.FindForm();
            for (AICnt = 1; AICnt < (cnt + 1); AICnt++)
            {
                // Builds names such as "cbx_SetupLSR_AI3_Erase_fSum". Controls.Find with true also
                // searches nested containers such as tab pages.
                str = String.Format("cbx_SetupLSR_AI{0:D}_Erase_fSum", AICnt);
                var foundControls = frm.Controls.Find(str, true);
                CheckBox cb = foundControls.FirstOrDefault() as CheckBox;

                // If no checkbox is found for an AI, its arrLSRWriteMode entry keeps whatever
                // value it held before.
                if (cb != null)
                {
                    if (cb.Checked == true)
                    {
                        // Mode 1 marks the AI for erase in this write, and mode 0 marks it for a
                        // plain write. Index AICnt - 1 maps AI1 to element 0.
                        arrLSRWriteMode[AICnt - 1] = 1;
                        bWriteLSR = true;
                    }
                    else
                        arrLSRWriteMode[AICnt - 1] = 0;
                }
            }

            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            // Cyclic LSR reading is stopped for the write. Unticking the checkbox also raises its
            // CheckedChanged, which calls StartStopLSRRuntime.
            timer_ReadLSRVal_Cycl.Stop();
            cbx_SetupLSR_Runtime_Cycl.Checked = false;
            GetSetup(6u);
            WriteSetup(6u);
            Thread.Sleep(1000);
            WriteSetup(254u);
            // Set unconditionally, so the check below always shows the reset button after an LSR
            // write.
            bResetNode = true;

            // The erase boxes are unticked after the write, so a later write sends mode 0 for each
            // AI unless the user ticks a box again.
            for (AICnt = 1; AICnt < (cnt + 1); AICnt++)
            {
                str = String.Format("cbx_SetupLSR_AI{0:D}_Erase_fSum", AICnt);
                var foundControls = frm.Controls.Find(str, true);
                CheckBox cb = foundControls.FirstOrDefault() as CheckBox;

                if (cb != null)
                {
                    cb.Checked = false;
                }
            }

            if (bResetNode)
                btn_Setup_ResetNode.Visible = true;
            // The LSR write also marks the DO tab for a ShowDOSP refresh on its next selection.
            bAIChangeDO = true;

            bReadSetup = true;
            ReadLSR();
            ShowLSR();
            bReadSetup = false;
            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }

        /// <summary>
        /// Same read bracket as the DI read, for the LSR section.
        /// </summary>
        private void btn_SetupLSR_Read_Click(object sender, EventArgs e)
        {
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            bReadSetup = true;
            ReadLSR();
            ShowLSR();
            bReadSetup = false;
            lbl_Setup_Wait.Visible = false;
            _cGloVar.bNodeReadTimerRun = true;
        }

        private void tb_SetupLSR_Runtime_Cycl_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text is ignored until a number is entered.
            // Values below 1 are forced back to "1", which raises TextChanged again with a valid
            // value.
            int val;
            if (!int.TryParse(tb_SetupLSR_Runtime_Cycl.Text, out val))
                return;
            if (val < 1)
                tb_SetupLSR_Runtime_Cycl.Text = "1";
            // Runs for every value that parses. For input "0" the nested call made by the reset to
            // "1" runs this first, and the outer call then runs it again.
            StartStopLSRRuntime();
        }

        /// <summary>
        /// Starting and stopping cyclic reads both go through StartStopLSRRuntime, whether the
        /// checkbox or the interval text changed.
        /// </summary>
        private void cbx_SetupLSR_Runtime_Cycl_CheckedChanged(object sender, EventArgs e)
        {
            StartStopLSRRuntime();
        }

        /// <summary>
        /// Each tick reads the LSR runtime values. For supervisors the panel's visibility flips on
        /// every tick, so it is shown on one tick and hidden on the next.
        /// </summary>
        private void timer_ReadLSRVal_Cycl_Tick(object sender, EventArgs e)
        {
            ReadLSRRuntime();
            if (_cGloVar.Supervisor)
            {
                if (!pnl_SetupLSR_Runtime_Cycl.Visible) pnl_SetupLSR_Runtime_Cycl.Visible = true;
                else pnl_SetupLSR_Runtime_Cycl.Visible = false;
            }
        }

        /// <summary>
        /// LSR relation combos pass the AI number first and the selected index second. They have no
        /// bReadSetup guard, so CheckLSRDORel also runs when ShowLSR fills them.
        /// </summary>
        private void cb_SetupLSR_AI1_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(1, cb_SetupLSR_AI1_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI2_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(2, cb_SetupLSR_AI2_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI3_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(3, cb_SetupLSR_AI3_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI4_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(4, cb_SetupLSR_AI4_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI5_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(5, cb_SetupLSR_AI5_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI6_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(6, cb_SetupLSR_AI6_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI7_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(7, cb_SetupLSR_AI7_Rel.SelectedIndex);
        }

        private void cb_SetupLSR_AI8_Rel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckLSRDORel(8, cb_SetupLSR_AI8_Rel.SelectedIndex);
        }

        /// <summary>
        /// Rebuilds the DO setpoint display from ShowDOSP with bReadSetup raised, the same way the
        /// tab refresh does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bReadSetup = true;
            ShowDOSP();
            bReadSetup = false;
        }

        /// <summary>
        /// While bCheckAIAO is set, any visibility change of the scaling hint is undone by hiding
        /// it. The hint shown by the AO/AI handlers therefore does not stay visible.
        /// </summary>
        private void lbl_SetupAO_AdjustScalValues_VisibleChanged(object sender, EventArgs e)
        {
            if (bCheckAIAO)
                lbl_SetupAO_AdjustScalValues.Visible = false;
        }

        /// <summary>
        /// When the AI check label changes visibility and bCheckAIAO is set, the scaling hint is
        /// made visible. That assignment in turn raises the hint's own VisibleChanged handler
        /// above.
        /// </summary>
        private void lbl_SetupAO_AIMeCheck_VisibleChanged(object sender, EventArgs e)
        {
            if(bCheckAIAO)
                lbl_SetupAO_AdjustScalValues.Visible = true;
        }

        private void tb_SetupDO_SP1_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP2_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP3_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP4_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP5_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP6_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP7_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP8_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP9_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP10_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP11_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_SetupDO_SP12_Hyst_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the SP1 delay a whole number from 0 to 5000. Text containing "-" is emptied. Text
        /// that fails to convert, such as "12a", "" or a value above the uint range, is also
        /// emptied. A value like 7000 is rewritten as "5000", which raises TextChanged again with a
        /// value that passes.
        /// </summary>
        private void tb_SetupDO_SP1_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP1_Delay.Text.Contains("-"))
            {
                // Emptying the text raises TextChanged again with "". The conversion below then
                // fails and the catch branch sets the empty text once more.
                tb_SetupDO_SP1_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP1_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP1_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP1_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP1_Delay.Text = "";
            }
        }

        /// <summary>
        /// Same 0 to 5000 rule as SP1, applied to the SP2 delay box.
        /// </summary>
        private void tb_SetupDO_SP2_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP2_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP2_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP2_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP2_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP2_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP2_Delay.Text = "";
            }
        }

        /// <summary>
        /// Same rule for SP3. The handlers through SP12 repeat it, each acting only on its own text
        /// box.
        /// </summary>
        private void tb_SetupDO_SP3_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP3_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP3_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP3_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP3_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP3_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP3_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP4_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP4_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP4_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP4_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP4_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP4_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP4_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP5_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP5_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP5_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP5_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP5_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP5_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP5_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP6_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP6_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP6_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP6_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP6_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP6_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP6_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP7_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP7_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP7_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP7_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP7_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP7_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP7_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP8_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP8_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP8_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP8_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP8_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP8_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP8_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP9_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP9_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP9_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP9_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP9_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP9_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP9_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP10_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP10_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP10_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP10_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP10_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP10_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP10_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP11_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP11_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP11_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP11_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP11_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP11_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP11_Delay.Text = "";
            }
        }

        private void tb_SetupDO_SP12_Delay_TextChanged(object sender, EventArgs e)
        {
            if (tb_SetupDO_SP12_Delay.Text.Contains("-"))
            {
                tb_SetupDO_SP12_Delay.Text = "";
            }
            try
            {
                UInt32 dat = Convert.ToUInt32(tb_SetupDO_SP12_Delay.Text);
                if (dat < 0u)
                {
                    dat = 0u;
                    tb_SetupDO_SP12_Delay.Text = dat.ToString();
                }
                if (dat > 5000u)
                {
                    dat = 5000u;
                    tb_SetupDO_SP12_Delay.Text = dat.ToString();
                }
            }
            catch (Exception)
            {
                tb_SetupDO_SP12_Delay.Text = "";
            }
        }

        /// <summary>
        /// Passes the selected type index first and the setpoint number second, the reverse of the
        /// LSR relation handlers. A cleared combo passes -1. There is no bReadSetup guard.
        /// </summary>
        private void cb_SetupDO_SP1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP1_Type.SelectedIndex, 1);
        }

        private void cb_SetupDO_SP2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP2_Type.SelectedIndex, 2);
        }

        private void cb_SetupDO_SP3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP3_Type.SelectedIndex, 3);
        }

        private void cb_SetupDO_SP4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP4_Type.SelectedIndex, 4);
        }

        private void cb_SetupDO_SP5_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP5_Type.SelectedIndex, 5);
        }

        private void cb_SetupDO_SP6_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP6_Type.SelectedIndex, 6);
        }

        private void cb_SetupDO_SP7_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP7_Type.SelectedIndex, 7);
        }

        private void cb_SetupDO_SP8_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP8_Type.SelectedIndex, 8);
        }

        private void cb_SetupDO_SP9_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP9_Type.SelectedIndex, 9);
        }

        private void cb_SetupDO_SP10_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SP10 to SP12 follow the same call with their setpoint numbers.
            EnableDisableDOSP_AllAI(cb_SetupDO_SP10_Type.SelectedIndex, 10);
        }
        private void cb_SetupDO_SP11_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP11_Type.SelectedIndex, 11);
        }

        private void cb_SetupDO_SP12_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableDOSP_AllAI(cb_SetupDO_SP12_Type.SelectedIndex, 12);
        }

        /// <summary>
        /// TPDOFileRead separates text the program loads from user typing, so only user edits set
        /// TPDOFileChanged. This handler never clears the flag.
        /// </summary>
        private void rtb_SetupTPDO_ReadTPDOConfig_TextChanged(object sender, EventArgs e)
        {
            if (TPDOFileRead == false)
                TPDOFileChanged = true;
        }

        private void btn_Setup_DeviceDemo_Click(object sender, EventArgs e)
        {
            // OpenForms is indexed by form Name. If a demo form with that name is already open,
            // nothing happens, so at most one is created from here.
            Form mf = Application.OpenForms["DeviceDemo_Frm"];
            if (mf == null)
            {
                // The demo form receives the same shared global, CAN, communication and node
                // objects as this form, plus this form itself.
                DeviceDemo_Frm frm = new DeviceDemo_Frm(_cGloVar, _cCan, _cCommu, _cNode, this);
                frm.Show();
            }
        }

        private void tc_Setup_Deselecting(object sender, TabControlCancelEventArgs e)
        {
        }
    }
}
