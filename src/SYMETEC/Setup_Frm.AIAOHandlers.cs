/*
 * Event handlers for a setup form that edits analog input, analog output, digital output and TPDO
 * settings of the node whose index is _cCan.u8CanOpenNodeID, with values kept in
 * _cNode.m_NodeData. Activation shows, hides, enables or disables controls according to
 * _cGloVar.Supervisor, _cVersInfo.ASTAS2_VERSION and the node's device code. The two channel
 * spinners use paired flags: the spinner is stepped back to the old channel so GetSetup can
 * collect it, then forward to the new one, and the re-entered ValueChanged calls skip the work.
 * bReadSetup is set around reads so that selection handlers that check it do not write back, and
 * several handlers set bResetNode after a change. The TPDO handlers turn the 1-based spinner value
 * into a 0-based index and move configuration text between files and a rich text box.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading; 

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Runs on each activation, so the control states follow the current node and login every
        /// time the form gets focus. The supervisor branch opens most setup fields. The other
        /// branch hides or locks them, then reopens some for ASTAS2_VERSION 1 and for the
        /// ShowInputOffset and ShowTheoScal switches.
        /// </summary>
        private void Setup_Frm_Activated(object sender, System.EventArgs e)
        {
            int nn;
            uint devCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            string lbl_name = string.Empty;
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            int ainum = _cNode.m_NodeData[u8CanNode].u8AICnt;
            // The label loops below look up at most eight channels. For example, a node reporting
            // 12 inputs still visits only AI1 to AI8.
            if (ainum > 8)
                ainum = 8;
            // FindForm on a form returns that form, so the Controls.Find calls below search all of
            // this form's nested controls.
            Form tbc_Software_Frm = this.FindForm();

            if (_cGloVar.Supervisor)
            {
                //set visible fields
                tb_SetupLSR_Runtime_Cycl.Visible = true;
                lbl_SetupLSR_Runtime_Cycl_lbl.Visible = true;
                pnl_SetupLSR_Runtime_Cycl.Visible = true;
                tb_SetupNode_ManufDevName.ReadOnly = false;
                pnl_SetupNode_SetASTMode.Visible = true;
                gb_SetupNode_ClearEE.Visible = true;

                btn_SetupAI_TheoScal_.Visible = true;
                btn_SetupAI_ManuScal.Visible = true;
                pnl_SetupAI_ADCConfig.Visible = true;
                lbl_SetupAI_SensorType.Visible = true;

                // Even in supervisor mode the scaling-offset set button stays hidden. Only the
                // characteristic-value button is shown.
                btn_SetupAI_ScalingOffsetPV_Set.Visible = false;
                btn_SetupAI_KennWPV_Set.Visible = true;

                tb_SetupAO_Scaling1PV.Enabled = true;
                tb_SetupAO_Scaling1FV.Enabled = true;
                tb_SetupAO_Scaling2PV.Enabled = true;
                tb_SetupAO_Scaling2FV.Enabled = true;

                tb_SetupAO_LinkOutputPV.Enabled = true;
                lbl_SetupAO_LinkOutputPV.Visible = true;
                tb_SetupAO_LinkOutputPV.Visible = true;

                lbl_SetupAI_InputOffsetPV.Visible = true;
                tb_SetupAI_InputOffsetPV.Visible = true;
                lbl_SetupAI_InputOffsetPV_ME.Visible = true;
                btn_SetupAI_InputOffsetPV_Set.Visible = true;

                pnl_SetupAI_AutoNullPV.Visible = true;
                pnl_SetupLSR_Runtime_Cycl.Visible = true;

                // Builds names such as "lbl_SetupLSR_AI3_Runtime_CntEE_Val". Controls.Find(name,
                // true) searches child containers, and FirstOrDefault returns null when no such
                // label exists, so a missing label is skipped.
                for (nn = 1; nn < ainum + 1; nn++)
                {
                    lbl_name = "lbl_SetupLSR_AI" + nn.ToString("D") + "_Runtime_CntEE_Val";
                    Label pControl = (Label)tbc_Software_Frm.Controls.Find(lbl_name, true).FirstOrDefault();
                    if (pControl != null)
                    {
                        pControl.Visible = true;
                    }
                }
                //set visible fields end

                if (devCode == 3506438144u)
                {
                    // For this device code the AO channel checkbox is shown and usable, and the
                    // output type can be changed. Device codes other than the two tested here
                    // leave these three controls as they were.
                    cbx_SetupAO_ChnActivated.Visible = true;
                    cbx_SetupAO_ChnActivated.Enabled = true;
                    cb_SetupAO_OutputType.Enabled = true;

                }
                else if (devCode == 3174105089u)
                {
                    // For this device code the checkbox is usable but the output type combo box is
                    // locked.
                    cbx_SetupAO_ChnActivated.Visible = true;
                    cbx_SetupAO_ChnActivated.Enabled = true;
                    cb_SetupAO_OutputType.Enabled = false;
                }

                // Only supervisors can edit and send the AO operating mode. The other branch
                // disables the box and hides the button.
                tb_SetupAO_OperatingMode.Enabled = true;      
                btn_SetupAO_OperatingModeSet.Visible = true;

            }
            else if (!_cGloVar.Supervisor)
            {
                // Only this branch sets btn_SetupDO_ShowDebug, so in supervisor mode it keeps its
                // earlier state.
                btn_SetupDO_ShowDebug.Visible = false;

                tb_SetupLSR_Runtime_Cycl.Visible = false;
                lbl_SetupLSR_Runtime_Cycl_lbl.Visible = false;
                pnl_SetupLSR_Runtime_Cycl.Visible = false;
                
                tb_SetupNode_ManufDevName.ReadOnly = true;

                pnl_SetupNode_SetASTMode.Visible = false;
                gb_SetupNode_ClearEE.Visible = false;
                
                // With ASTAS2_VERSION 1 the runtime field and the AST mode panel come back for
                // non-supervisors. The runtime panel pnl_SetupLSR_Runtime_Cycl stays hidden. The
                // EE-clear group and the input offset row also need ShowInputOffset.
                if (_cVersInfo.ASTAS2_VERSION == 1)
                {
                    tb_SetupLSR_Runtime_Cycl.Visible = true;
                    lbl_SetupLSR_Runtime_Cycl_lbl.Visible = true;

                    pnl_SetupNode_SetASTMode.Visible = true;

                    if(_cGloVar.ShowInputOffset)
                    {                
                        gb_SetupNode_ClearEE.Visible = true;

                        lbl_SetupAI_InputOffsetPV.Visible = true;
                        tb_SetupAI_InputOffsetPV.Visible = true;
                        lbl_SetupAI_InputOffsetPV_ME.Visible = true;
                        btn_SetupAI_InputOffsetPV_Set.Visible = true;
                    }
                }
                else
                {
                    pnl_SetupNode_SetASTMode.Visible = false;
                }


                if (_cGloVar.ShowTheoScal)
                {
                    // Inside this branch Supervisor is false, so the test reduces to the version
                    // check. If ShowTheoScal is set and the version is not 1, the button keeps its
                    // earlier visibility.
                    if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                    btn_SetupAI_TheoScal_.Visible = true;
                }
                else
                    btn_SetupAI_TheoScal_.Visible = false;

                

                btn_SetupAI_ManuScal.Visible = false;
                pnl_SetupAI_ADCConfig.Visible = false;
                lbl_SetupAI_SensorType.Visible = false;

                // The supervisor branch does not set Enabled on these AI scaling boxes, so they
                // keep the state they last had there.
                tb_SetupAI_Scaling1FV.Enabled = false;
                tb_SetupAI_Scaling1PV.Enabled = false;
                tb_SetupAI_Scaling2FV.Enabled = false;
                tb_SetupAI_Scaling2PV.Enabled = false;
                tb_SetupAI_ScalingFactorPV.Enabled = false;
                tb_SetupAI_ScalingOffsetPV.Enabled = false;

                btn_SetupAI_ScalingOffsetPV_Set.Visible = false;
                btn_SetupAI_KennWPV_Set.Visible = false;

                tb_SetupAO_LinkOutputPV.Enabled = false;
                // Non-supervisors see the linked output value but cannot edit it.
                lbl_SetupAO_LinkOutputPV.Visible = true;
                tb_SetupAO_LinkOutputPV.Visible = true;

                // The AO scaling points can be edited in both branches.
                tb_SetupAO_Scaling1PV.Enabled = true;
                tb_SetupAO_Scaling1FV.Enabled = true;
                tb_SetupAO_Scaling2PV.Enabled = true;
                tb_SetupAO_Scaling2FV.Enabled = true;

                pnl_SetupAI_AutoNullPV.Visible = false;

                for (nn = 1; nn < ainum + 1; nn++)
                {
                    lbl_name = "lbl_SetupLSR_AI" + nn.ToString("D") + "_Runtime_CntEE_Val";
                    Label pControl = (Label)tbc_Software_Frm.Controls.Find(lbl_name, true).FirstOrDefault();
                    if (pControl != null)
                    {
                        pControl.Visible = false;
                    }
                }

                if (devCode == 3506438144u)
                {
                    cbx_SetupAO_ChnActivated.Visible = true;
                    cbx_SetupAO_ChnActivated.Enabled = true;
                    cb_SetupAO_OutputType.Enabled = true;
                }
                else if (devCode == 3174105089u)
                {
                    cbx_SetupAO_ChnActivated.Visible = true;
                    cbx_SetupAO_ChnActivated.Enabled = true;
                    cb_SetupAO_OutputType.Enabled = false;
                    // For the second device code, non-supervisors also lose the gb_SetupAO_3
                    // group.
                    gb_SetupAO_3.Visible = false;
                }

                tb_SetupAO_OperatingMode.Enabled = false;
                btn_SetupAO_OperatingModeSet.Visible = false;
            }
        }


        //setup
        private void nupdn_SetupAI_NodeChn_ValueChanged(object sender, System.EventArgs e)
        {
            // Example, channel 2 to 3: AIValueNew becomes 3 and the spinner is set back to 2. That
            // raises this handler again, and both flags make that pass skip. GetSetup(2) runs
            // while channel 2 is shown, then the spinner returns to 3, which also re-enters and
            // skips. Clearing bAIValueChange_2 then lets the read block run once. Writing a value
            // equal to the current one raises no ValueChanged on a NumericUpDown.
            if (_cGloVar.bDeviceDemoMode) return;

            if (!bAIValueChange_1)
            {
                AIValueNew = (int)nupdn_SetupAI_NodeChn.Value;
                bAIValueChange_1 = true;
                nupdn_SetupAI_NodeChn.Value = (decimal)AIValueOld;
                GetSetup(2);
                // Scaling edits that hold no number are refused with a message and not saved.
                if (bKennWChange && CheckKennWScal() == 0)
                {
                    // Characteristic-value scaling is taken over, and the calibration bits are
                    // reset, only when it was edited and CheckKennWScal returned 0.
                    GetKennWScal();
                    SetupResetLoadCalibBits();
                }
                nupdn_SetupAI_NodeChn.Value = (decimal)AIValueNew;
                bAIValueChange_2 = false;
            }
            if (!bAIValueChange_2)
            {
                bAIValueChange_2 = true;
                lbl_Setup_Wait.Visible = true;
                // The new channel is stored and the channel-change request flag is raised before
                // SetupAIRead runs.
                _cCan.u8CanOpenNodeChn = (byte)nupdn_SetupAI_NodeChn.Value;
                _cNode._cCCRE.ChnChangeRunExt = true;

                bReadSetup = true;
                // While bChangeNodeChn is true, cb_SetupAI_ChnActivated_CheckedChanged returns at
                // once, so checkbox updates during the read change no sample rate and set no reset
                // flag.
                bChangeNodeChn = true;
                SetupAIRead(0);
                bChangeNodeChn = false;

                bReadSetup = false;
                bKennWChange = false;
                // The channel just shown becomes the one the next change steps back to for
                // GetSetup.
                AIValueOld = AIValueNew;
                bAIValueChange_1 = false;
                bAIValueChange_2 = true;
            }
            // Reached on every pass, including the re-entered ones, so the wait label is hidden
            // once the outermost call ends.
            lbl_Setup_Wait.Visible = false;
        }

        private void nupdn_SetupAO_AOChn_ValueChanged(object sender, System.EventArgs e)
        {
            if (_cGloVar.bDeviceDemoMode) return;

            // While bCheckAIAO is set, the spinner is pushed back to AOValueOld. That re-enters
            // this handler and writes the same value again, which raises no further event.
            if (bCheckAIAO)
            {
                nupdn_SetupAO_AOChn.Value = (decimal)AOValueOld;
            }
            else 
            {
                // Same step-back, save, step-forward sequence as the AI channel spinner, with
                // GetSetup(3) and no scaling check.
                if (!bAOValueChange_1)
                {
                    AOValueNew = (int)nupdn_SetupAO_AOChn.Value;
                    bAOValueChange_1 = true;
                    nupdn_SetupAO_AOChn.Value = (decimal)AOValueOld;

                    GetSetup(3); 
                    nupdn_SetupAO_AOChn.Value = (decimal)AOValueNew;
                    bAOValueChange_2 = false; 
                }
                if (!bAOValueChange_2)
                {
                    bAOValueChange_2 = true;
                    lbl_Setup_Wait.Visible = true;
                   
                    bReadSetup = true;
                    SetupAORead(0);
                    bReadSetup = false;

                    // The hint to adjust the scaling values belongs to the previous channel, so it
                    // is hidden after the new one is loaded.
                    lbl_SetupAO_AdjustScalValues.Visible = false;
                    
                    AOValueOld = AOValueNew;
                    bAOValueChange_1 = false;
                    bAOValueChange_2 = true;
                }
                lbl_Setup_Wait.Visible = false;
            }
        }

        private void cb_SetupAI_PhysicalUnitPV_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetAIScalingMe();
        }

        private void cb_SetupAO_OutputType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The unit labels are updated for every change. Scaling is only sent, and a reset only
            // flagged, when the user changed the type, not when a read set it.
            SetAOScalingMe();
            if (!bReadSetup)
            {
                SetAOScaling();
                bResetNode = true;
            }
        }

        private void lbl_Setup_Wait_VisibleChanged(object sender, System.EventArgs e)
        {
            // Refresh paints the form at once, so the wait label appears or disappears even though
            // the UI thread then blocks in the device calls that follow.
            this.Refresh();
        }

        private void btn_SetupAI_OffsetPV_Set_Click(object sender, System.EventArgs e)
        {
            // SetScalingOffsetPV is only called after the user confirms with OK. Cancel changes
            // nothing.
            DialogResult dialogResult = MessageBox.Show(Language.GetText("Setup_Frm.MB_NullSignal.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.OKCancel);
            if (dialogResult == DialogResult.OK)
            {
                lbl_Setup_Wait.Visible = true;
                SetScalingOffsetPV();
                lbl_Setup_Wait.Visible = false;
            }
        }

        private void btnl_SetupNode_RestoreDefault_Click(object sender, System.EventArgs e)
        {
            SetupDefaultRestore();
        }

        private void btn_SetupAI_InputOffsetPV_Set_Click(object sender, System.EventArgs e)
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8I = (byte)nupdn_SetupAI_NodeChn.Value;
            double dOffset;
            // double.TryParse uses the current culture, so the decimal separator must match the
            // system setting. On empty or unparsable text the user gets a hint, focus returns to
            // the box and nothing is stored.
            if(tb_SetupAI_InputOffsetPV.Text.Length == 0 || !double.TryParse(tb_SetupAI_InputOffsetPV.Text, out dOffset))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetValue.Text", ""), Language.GetText("MB_Hint.Text", ""), MessageBoxButtons.OK) != DialogResult.OK);
                tb_SetupAI_InputOffsetPV.Focus();
            }
            else
            {
                lbl_Setup_Wait.Visible = true;
                // The parsed offset, for example 1.5, is put into the selected channel's
                // AIInputOffsetPV entry before SetInputOffsetPV is called.
                _cNode.m_NodeData[u8CanNode].AIInputOffsetPV[u8I] = (float)dOffset;
                SetInputOffsetPV();
                lbl_Setup_Wait.Visible = false;
            }
        }

        private void btn_SetupAI_ManuScal_Click(object sender, System.EventArgs e)
        {
            // Setup_ManuScal_Frm takes the channel from tempNodeChn, as Setup_TheoScal_Frm does.
            tempNodeChn = (byte)nupdn_SetupAI_NodeChn.Value;
            // Show opens the scaling form without blocking and returns at once, so this form stays
            // usable while it is open.
            Setup_ManuScal_Frm _sSetup_ManuScal_Frm = new Setup_ManuScal_Frm(_cGloVar, _cVersInfo, _cCan, _cNode, this);
            _sSetup_ManuScal_Frm.Show();
        }

        private void btn_SetupAI_TheoScal_Click(object sender, System.EventArgs e)
        {
            tempNodeChn = (byte)nupdn_SetupAI_NodeChn.Value;

            tempAISpanEndPV_Proz = (float)Convert.ToDouble(tb_SetupAI_SpanEndPV.Text);
            tempAISpanStartPV_Proz = (float)Convert.ToDouble(tb_SetupAI_SpanStartPV.Text);
            tempAIUpperLimitPV_Proz = (float)Convert.ToDouble(tb_SetupAI_UpperLimitPV.Text);
            tempAILowerLimitPV_Proz = (float)Convert.ToDouble(tb_SetupAI_LowerLimitPV.Text);

            Setup_TheoScal_Frm _sSetup_TheoScal_Frm = new Setup_TheoScal_Frm(_cGloVar, _cVersInfo, _cCan, _cNode, this);
            _sSetup_TheoScal_Frm.Show();
        }

        private void tb_SetupAI_LowerLimitPV_Leave(object sender, System.EventArgs e)
        {

        }

        private void tb_SetupAI_UpperLimitPV_Leave(object sender, System.EventArgs e)
        {

        }

        private void tb_SetupAI_SpanStartPV_Leave(object sender, System.EventArgs e)
        {

        }

        private void tb_SetupAI_SpanEndPV_Leave(object sender, System.EventArgs e)
        {

        }

        private void cb_SetupAI_FilterType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Filter type index 0 disables the constant. Any other type needs a constant of at
            // least 1, so a "0" left from type 0 becomes "1", and that write is then checked by
            // the TextChanged handler.
            if (cb_SetupAI_FilterType.SelectedIndex == 0)
                tb_SetupAI_FilterConstant.Enabled = false;
            else
                tb_SetupAI_FilterConstant.Enabled = true;

            if (cb_SetupAI_FilterType.SelectedIndex != 0 && tb_SetupAI_FilterConstant.Text == "0")
            {
                tb_SetupAI_FilterConstant.Text = "1"; 
            }
        }

        /// <summary>
        /// This handler clamps the constant by filter type. Types 1 and 2 allow 1 to 65535, and
        /// type 3 allows 1 to 32. Empty text becomes "1". Each write to Text fires this handler
        /// again, and the value that was written passes the checks, so the nesting ends.
        /// Text that is not a number or is negative also becomes "1".
        /// </summary>
        private void tb_SetupAI_FilterConstant_TextChanged(object sender, System.EventArgs e)
        {
            // With filter type index 0 the text is not checked, matching the disabled box.
            if (cb_SetupAI_FilterType.SelectedIndex != 0)
            {
                if (tb_SetupAI_FilterConstant.TextLength != 0)
                {
                    uint u32Const;
                    if (!uint.TryParse(tb_SetupAI_FilterConstant.Text, out u32Const) || u32Const < 1)
                    {
                        tb_SetupAI_FilterConstant.Text = "1";
                        // Focus puts the cursor back in the box after the replacement.
                        tb_SetupAI_FilterConstant.Focus();
                    }
                    else
                    {
                        // Example: "70000" with type 1 becomes "65535", and "40" with type 3
                        // becomes "32". The write re-enters this handler, and the new value is
                        // within range.
                        if ((cb_SetupAI_FilterType.SelectedIndex == 1 || cb_SetupAI_FilterType.SelectedIndex == 2) && Convert.ToUInt32(tb_SetupAI_FilterConstant.Text) > 65535)
                        {
                            tb_SetupAI_FilterConstant.Text = 65535.ToString();
                        }
                        if (cb_SetupAI_FilterType.SelectedIndex == 3 && Convert.ToUInt32(tb_SetupAI_FilterConstant.Text) > 32)
                        {
                            tb_SetupAI_FilterConstant.Text = 32.ToString();
                        }
                    }
                }
                else
                {
                    tb_SetupAI_FilterConstant.Text = "1";
                }
            }
        }

        private void cb_SetupAI_ADCSampleRate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8I = (byte)nupdn_SetupAI_NodeChn.Value;

            // The channel's sensor type and AST_AIConfigADU entry are passed in, and the channel's
            // AIADCSampleRate entry is written through ref.
            GetADCSamplerateUs(_cNode.m_NodeData[u8CanNode].AISensorType[u8I], ref _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8I], _cNode.m_NodeData[u8CanNode].AST_AIConfigADU[u8I]);

            // Any sample rate change is marked as needing a node reset.
            bResetNode = true;
        }

        private void cb_SetupAI_ChnActivated_CheckedChanged(object sender, System.EventArgs e)
        {
            // Skipped while a channel change is loading values, so loading a channel does not turn
            // it on or off.
            if (bChangeNodeChn)
                return;

            byte u8CanNode = _cCan.u8CanOpenNodeID;
            byte u8I = (byte)nupdn_SetupAI_NodeChn.Value;
            bool bMajorChange = false;

            // REL_BIT_MSK masks the channel's AST_AIConfigADU entry. Only a masked value of 12
            // lets this handler continue, and other values return before bResetNode is set.
            byte sensor = (byte)(_cNode.m_NodeData[u8CanNode].AST_AIConfigADU[u8I] & REL_BIT_MSK);

            if (sensor != 12)
                return;

            if (!cbx_SetupAI_ChnActivated.Checked)
            {
                // Unchecking turns the channel off by setting its sample rate and operating mode
                // to 0. The combo box shows index 10. This only happens if the
                // rate was not already 0.
                if (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8I] != 0)
                {
                    _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8I] = 0;
                    cb_SetupAI_ADCSampleRate.SelectedIndex = 10;
                    tb_SetupAI_ADCSampleRate.Text = "0";
                    _cNode.m_NodeData[u8CanNode].AIOperatingMode[u8I] = 0;
                    bMajorChange = true;
                }
            }
            else
            {
                if (_cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8I] == 0)
                {
                    // Re-checking a channel whose rate is 0 selects index 5. When that changes the
                    // index, cb_SetupAI_ADCSampleRate_SelectedIndexChanged runs first, and
                    // GetADCSamplerateUs then writes the rate again here.
                    cb_SetupAI_ADCSampleRate.SelectedIndex = 5;
                    GetADCSamplerateUs(_cNode.m_NodeData[u8CanNode].AISensorType[u8I], ref _cNode.m_NodeData[u8CanNode].AIADCSampleRate[u8I], _cNode.m_NodeData[u8CanNode].AST_AIConfigADU[u8I]);
                    bMajorChange = true;
                }
            }

            if (bMajorChange == true)
            {
                // The hint appears only when the channel really switched state. bResetNode is set
                // in either case.
                MessageBox.Show(Language.GetText("Setup_Frm.MB.ChangeActChnAfterReset.Text", ""), Language.GetText("MB_Hint.Text", ""), MessageBoxButtons.OK);
            }
            bResetNode = true;
        }

        private void btn_Setup_Reset_Click(object sender, System.EventArgs e)        
        {
            // The node read timer is stopped so it does not poll while the reset request is raised
            // and the setup is read again.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            btn_Setup_ResetNode.Enabled = false;
            _cNode._cADRE.AstasDeviceResetExt = true;

            // Thread.Sleep blocks the UI thread for 2 s before the node is read again with
            // Setup_Read_Click_(254).
            Thread.Sleep(2000);

            Setup_Read_Click_(254);
            btn_Setup_ResetNode.Enabled = true;
            btn_Setup_ResetNode.Visible = false;
            lbl_Setup_Wait.Visible = false;
            Thread.Sleep(1000);

            // After the reset, the AST mode is sent again if the port is still connected and the
            // user may use it: ASTAS2_VERSION 1 or supervisor.
            if (_cCommu.bCommuPortConnect)
            {
                if(_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                {
                    SetupSetASTMode();
                }
            }

            bReadSetup = false;
        }

        private void btn_SetupNode_NodeHB_Click(object sender, System.EventArgs e)
        {
            SetNodeHB();
        }

        private void btn_SetupQuit_Click(object sender, System.EventArgs e)
        {
            // In demo mode the form is only hidden, so the same instance can be shown again.
            // Otherwise it is closed.
            if(_cGloVar.bDeviceDemoMode)
                this.Hide();
            else
                this.Close();            
        }

        private void btn_Setup_Protocol_Click(object sender, System.EventArgs e)
        {
            // The report form gets the current node ID and the AI channel shown in the spinner.
            AstasReportForm _sASTASReportForm = new AstasReportForm(_cGloVar, _cVersInfo, _cCan, _cNode, _cCan.u8CanOpenNodeID, (byte)nupdn_SetupAI_NodeChn.Value);
            _sASTASReportForm.Show();
        }

        private void cb_SetupAO_ChnActivated_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbx_SetupAO_ChnActivated.Checked)
            {
                // The connection ID box can be edited only with the AO channel active and the
                // node's u8Mode equal to 2. Otherwise it is disabled.
                if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode == 2)
                {
                    tb_SetupAO_ConnID.Enabled = true;
                }
                else
                {
                    tb_SetupAO_ConnID.Enabled = false;
                }
            }
            else if (!cbx_SetupAO_ChnActivated.Checked)
            {
                tb_SetupAO_ConnID.Enabled = false;
            }
        }

        private void btn_SetupAO_OperatingModeSet_Click(object sender, System.EventArgs e)
        {
            // The Supervisor check guards the send even though activation already hides the button
            // for other users.
            if(_cGloVar.Supervisor)
                SetAOOPMode();
        }

        private void tb_SetupAO_Scaling1PV_TextChanged(object sender, System.EventArgs e)
        {
            // The comparison is on text. For example, "4" in both PV boxes shows the warning
            // label, but "4" and "4.0" do not. The edited box takes focus so the user can change
            // it.
            if (tb_SetupAO_Scaling1PV.Text == tb_SetupAO_Scaling2PV.Text)
            {
                tb_SetupAO_Scaling1PV.Focus();
                lbl_SetupAO_ChangeScalValues.Visible = true;
            }
            else
                lbl_SetupAO_ChangeScalValues.Visible = false;

        }

        private void tb_SetupAO_Scaling2PV_TextChanged(object sender, System.EventArgs e)
        {
            if (tb_SetupAO_Scaling2PV.Text == tb_SetupAO_Scaling1PV.Text)
            {
                tb_SetupAO_Scaling2PV.Focus();
                lbl_SetupAO_ChangeScalValues.Visible = true;
            }
            else
                lbl_SetupAO_ChangeScalValues.Visible = false;
        }

        private void tb_SetupAO_Scaling1FV_TextChanged(object sender, System.EventArgs e)
        {
            // Same text comparison for the first FV point against the second.
            if (tb_SetupAO_Scaling1FV.Text == tb_SetupAO_Scaling2FV.Text)
            {
                tb_SetupAO_Scaling1FV.Focus();
                lbl_SetupAO_ChangeScalValues.Visible = true;
            }
            else
                lbl_SetupAO_ChangeScalValues.Visible = false;
        }

        private void tb_SetupAO_Scaling2FV_TextChanged(object sender, System.EventArgs e)
        {
            if (tb_SetupAO_Scaling2FV.Text == tb_SetupAO_Scaling1FV.Text)
            {
                tb_SetupAO_Scaling2FV.Focus();
                lbl_SetupAO_ChangeScalValues.Visible = true;
            }
            else
                lbl_SetupAO_ChangeScalValues.Visible = false;
        }

        private void btn_SetupTPDO_ReadTPDO1Config_Click(object sender, EventArgs e)
        {
            string exdir = string.Empty;
            string tpdodir = string.Empty;
            Byte selTPDO = 1;

            // Write and save stay disabled until a file has been read. For example, spinner value
            // 1 gives selTPDO 0.
            btn_SetupTPDO_WriteTPDOConfig_Test.Enabled = false;
            btn_SetupTPDO_SaveTPDOConfig_Test.Enabled = false; 
            btn_SetupTPDO_SaveTPDOConfig.Enabled = false; 

            selTPDO = (byte)nupdn_SetupTPDO_NrTPDO.Value;
            selTPDO--;

            exdir = Directory.GetCurrentDirectory();
            tpdodir = exdir + "\\TPDO";

            lbl_SetupTPDO_ReadTPDOConfig_Status.Text = "";
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Text = "";
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Text = "";
            btn_SetupTPDO_WriteTPDOConfig_Test.Enabled = false;
            lbl_SetupTPDO_SaveTPDOConfig_Status.Text = "";

            rtb_SetupTPDO_ReadTPDOConfig.ReadOnly = false;
            // The box has to be writable so that SelectAll and SelectedText can empty it.
            rtb_SetupTPDO_ReadTPDOConfig.SelectAll();
            rtb_SetupTPDO_ReadTPDOConfig.SelectedText = "";

            // The dialog opens in the TPDO subfolder of the working directory when that folder
            // exists, and otherwise in the working directory.
            if (!Directory.Exists(tpdodir))
                openFileDialog_TPDOConfig.InitialDirectory = exdir;
            else
                openFileDialog_TPDOConfig.InitialDirectory = tpdodir;

            openFileDialog_TPDOConfig.Filter = "(*.*)|*.*";
            openFileDialog_TPDOConfig.FilterIndex = 1;
            openFileDialog_TPDOConfig.FileName = "*.*";
            openFileDialog_TPDOConfig.RestoreDirectory = true;

            if (openFileDialog_TPDOConfig.ShowDialog() == DialogResult.OK)
            {
                filePath = openFileDialog_TPDOConfig.FileName;
            }
            else
            {
                // Cancelling the dialog returns without reading. The box and status labels stay
                // cleared and the buttons stay disabled.
                return;
            }
            SetupTPDO_ReadFile(filePath, selTPDO);
        }

        private void btn_SetupTPDO_WriteTPDO1Config_Test_Click(object sender, EventArgs e)
        {
            int readValue;
            Byte selTPDO = 1;

            selTPDO = (byte)nupdn_SetupTPDO_NrTPDO.Value;
            selTPDO--;

            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Text = "";
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.ForeColor = Color.Black;
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Text = "Bitte warten...";
            // Refresh paints the wait text before WriteTPDOConfig blocks the UI thread.
            Refresh();

            readValue = WriteTPDOConfig(selTPDO);
            // A result of 0 counts as success and enables the test save button. Any other value
            // shows the error text.
            if (readValue == 0)
            {
                lbl_SetupTPDO_WriteTPDOConfig_Status_Test.ForeColor = Color.Green;
                lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Text = "Ok";
                btn_SetupTPDO_SaveTPDOConfig_Test.Enabled = true;
                nupdn_SetupTPDO_NrTPDO.Enabled = true;

            }
            else
            {
                lbl_SetupTPDO_WriteTPDOConfig_Status_Test.ForeColor = Color.Red;
                lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Text = "Fehler!";
            }

        }

        private void btn_SetupTPDO_SaveTPDOConfig_Test_Click(object sender, EventArgs e)
        {
            int readValue;
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.ForeColor = Color.Black;
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Text = "Bitte warten...";

            Refresh();
            // Same pattern as the write test: the text is painted first, and a result of 0 means
            // the save succeeded.
            readValue = SaveTPDOConfig();
            if (readValue == 0)
            {
                lbl_SetupTPDO_SaveTPDOConfig_Status_Test.ForeColor = Color.Green;
                lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Text = "Ok";

            }
            else
            {
                lbl_SetupTPDO_SaveTPDOConfig_Status_Test.ForeColor = Color.Red;
                lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Text = "Fehler!";

            }

        }

        private void btn_SetupTPDO_TPDO_ReadSettingsDev_Click(object sender, EventArgs e)
        {
            byte selTPDO = 1;

            selTPDO = (byte)nupdn_SetupTPDO_ReadDev_NrTPDO.Value;
            // This button uses its own spinner, nupdn_SetupTPDO_ReadDev_NrTPDO, reduced by one. It
            // reads the communication settings and then the mapping.
            selTPDO--;

            ReadTPDOConfigComm(selTPDO);
            ReadTPDOConfigMapping(selTPDO);

        }

        private void btn_SetupTPDO_WriteTPDOConfigFile_Click(object sender, EventArgs e)
        {
            btn_SetupTPDO_WriteTPDOConfigFile_Click_();
        }

        private void btn_SetupTPDO_WriteTPDOConfigFile_Click_()
        {
            string exdir = string.Empty; 
            string tpdodir = string.Empty;
            Byte selTPDO = 1;
            Stream myStream;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            selTPDO = (byte)nupdn_SetupTPDO_NrTPDO.Value;
            selTPDO--;

            exdir = Directory.GetCurrentDirectory();
            tpdodir = exdir + "\\TPDO";

            if (!Directory.Exists(tpdodir))
                saveFileDialog_TPDOConfig.InitialDirectory = exdir;
            else
                saveFileDialog_TPDOConfig.InitialDirectory = tpdodir;

            saveFileDialog_TPDOConfig.Filter = "(*.*)|*.*";
            saveFileDialog_TPDOConfig.FilterIndex = 1;
            saveFileDialog_TPDOConfig.CreatePrompt = false;
            // OverwritePrompt asks before an existing file is replaced. Cancel or an empty name
            // returns and leaves TPDOFileChanged as it was.
            saveFileDialog_TPDOConfig.OverwritePrompt = true;

            if ((saveFileDialog_TPDOConfig.ShowDialog() == DialogResult.OK) && (saveFileDialog_TPDOConfig.FileName.Length > 0))
            {
                filePath = saveFileDialog_TPDOConfig.FileName;
                myStream = saveFileDialog_TPDOConfig.OpenFile();
                // The box text is saved as plain text into a memory stream and copied to the
                // chosen file. The box is then cleared and refilled from the file by
                // SetupTPDO_ReadFile.
                rtb_SetupTPDO_ReadTPDOConfig.SaveFile(ms, RichTextBoxStreamType.PlainText);
                ms.Position = 0;
                ms.WriteTo(myStream);
                myStream.Close();
                rtb_SetupTPDO_ReadTPDOConfig.Clear();
                SetupTPDO_ReadFile(filePath, selTPDO);
            }
            else
            {
                return;
            }
            // Reached only after a successful save, so the edit flag is cleared only when the file
            // holds the box text.
            TPDOFileChanged = false;
        }

        private void btn_SetupTPDO_WriteTPDOConfigFile_()
        {
            string exdir = string.Empty;
            string tpdodir = string.Empty;
            Byte selTPDO = 1;
            Stream myStream;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            selTPDO = (byte)nupdn_SetupTPDO_NrTPDO.Value;
            selTPDO--;

            exdir = Directory.GetCurrentDirectory();
            tpdodir = exdir + "\\TPDO";

            if (!Directory.Exists(tpdodir))
                saveFileDialog_TPDOConfig.InitialDirectory = exdir;
            else
                saveFileDialog_TPDOConfig.InitialDirectory = tpdodir;

            saveFileDialog_TPDOConfig.Filter = "(*.*)|*.*";
            saveFileDialog_TPDOConfig.FilterIndex = 1;
            saveFileDialog_TPDOConfig.CreatePrompt = false;
            saveFileDialog_TPDOConfig.OverwritePrompt = false;

            // No dialog is shown. The text goes to temp.txt in the chosen initial directory, and
            // File.Create replaces an existing temp.txt there.
            filePath = saveFileDialog_TPDOConfig.InitialDirectory + @"\temp.txt";

            myStream = File.Create(filePath);
            rtb_SetupTPDO_ReadTPDOConfig.SaveFile(ms, RichTextBoxStreamType.PlainText);
            ms.Position = 0;
            ms.WriteTo(myStream);
            myStream.Close();
            rtb_SetupTPDO_ReadTPDOConfig.Clear();
            SetupTPDO_ReadFile(filePath, selTPDO);
            TPDOFileChanged = false;
        }       
 
        private void btn_Setup_ReadFile_Click(object sender, System.EventArgs e)
        {
            Setup_ReadFile_Click_();
        }

        private void btn_Setup_WriteFile_Click(object sender, System.EventArgs e)
        {
            Setup_WriteFile_Click_();
        }

        private void cb_SetupAI_ADCConfig_Gain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_cGloVar.bDeviceDemoMode) return;

            // The gain prompt appears only for user changes, not while a read sets the combo box.
            // The 1 s pause and the AST mode resend below run in both cases.
            if (!bReadSetup)
            {
                DialogResult dialogResult = MessageBox.Show(Language.GetText("Setup_Frm.MB_SetADCGain.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                    SetADCGain();
            }
            Thread.Sleep(1000);

            if (_cCommu.bCommuPortConnect)
            {
                if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                {
                    SetupSetASTMode();
                }
            }
        }

        private void cb_SetupAI_ErrorPV_Rel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The first CheckAIDORel argument selects the value whose relay is checked: 0 ErrorPV,
            // 1 SpanEndPV, 2 SpanStartPV, 5 UpperLimitPV, 6 LowerLimitPV, as used by these
            // handlers.
            CheckAIDORel(0, cb_SetupAI_ErrorPV_Rel.SelectedIndex);
        }

        private void cb_SetupAI_SpanEndPV_Rel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckAIDORel(1, cb_SetupAI_SpanEndPV_Rel.SelectedIndex);
        }

        private void cb_SetupAI_SpanStartPV_Rel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckAIDORel(2, cb_SetupAI_SpanStartPV_Rel.SelectedIndex);
        }

        private void cb_SetupAI_UpperLimitPV_Rel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckAIDORel(5, cb_SetupAI_UpperLimitPV_Rel.SelectedIndex);
        }

        private void cb_SetupAI_LowerLimitPV_Rel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckAIDORel(6, cb_SetupAI_LowerLimitPV_Rel.SelectedIndex);
        }

        private void btn_SetupDO_Read_Click(object sender, System.EventArgs e)
        {
            // The node read timer is paused for the read. bReadSetup is held while ShowDOSP fills
            // the controls, so handlers that check it do not write back. Then the timer runs
            // again.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            bReadSetup = true;
            ReadDOSP();
            ShowDOSP();
            bReadSetup = false;
            lbl_Setup_Wait.Visible = false;
            _cGloVar.bNodeReadTimerRun = true;
        }
    }
}
