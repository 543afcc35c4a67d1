/*
 * Event handlers for a setup form that configures a CANopen node: writing digital-output setpoint
 * settings, changing the node mode when the form closes, opening the theoretical-scaling form,
 * storing and writing a nominal characteristic value, and writing TPDO configuration. The handlers
 * that write to the node first clear _cGloVar.bNodeReadTimerRun and set it again when they finish,
 * so the node reads it controls stay paused while the write runs. The bReadSetup flag separates
 * changes the user types from changes made while the setup is being read. When it is set, the
 * text-box handlers do not set bKennWChange and the AO handlers do not show the scaling hint. Many
 * one-line combo-box handlers call SetCBBackColor and then CheckAIMeDO or CheckAIMeAO with their
 * own pair of numbers. The DO write handler checks the bCheckAIDO flag before it starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UcanDotNET;

namespace SYMETEC
{
    public partial class Setup_Frm : System.Windows.Forms.Form
    {
        #region Setup/Inbetriebnahme DI

        /// <summary>
        /// Writes the digital-output setpoint settings to the node in a fixed order: pause node
        /// reads, prepare and send the setpoints, wait, write the setup, then show the current
        /// values and resume reads.
        /// </summary>
        private void btn_SetupDO_Write_Click(object sender, EventArgs e)
        {
            int i = 0;

            // While bCheckAIDO is true the user only gets a hint and nothing is sent to the node,
            // so the read flag and the wait label are left as they are.
            if (bCheckAIDO) MessageBox.Show(Language.GetText("Setup_Frm.MB_CheckMeErrorDO.Text"), Language.GetText("MB_Hint.Text"), MessageBoxButtons.OK);
            else
            {
                // Clearing bNodeReadTimerRun pauses the node reads it controls for the whole write
                // sequence, and the flag is set again only at the end of this branch. GetDOSP runs
                // before WriteDOSP, so whatever it prepares is ready when the write starts.
                _cGloVar.bNodeReadTimerRun = false;
                lbl_Setup_Wait.Visible = true;
                GetDOSP();
                WriteDOSP();
                // Thread.Sleep runs on the UI thread, so the form does not react to input and does
                // not repaint for this pause before WriteSetup is called.
                System.Threading.Thread.Sleep(1000); // 1s warten  1000
                // 254 is the same argument that btn_SetupAI_KennWPV_Set_Click passes to WriteSetup
                // after its own write.
                WriteSetup(254);
                // After a setup write the reset-node button is made visible so the user can reset
                // the node; nothing in this handler hides it again.
                bResetNode = true;
                if (bResetNode)
                    btn_Setup_ResetNode.Visible = true;

                // ShowLSR runs after the writes but while reads are still paused, before the wait
                // label is hidden and the read flag is set again.
                ShowLSR();

                lbl_Setup_Wait.Visible = false;
                _cGloVar.bNodeReadTimerRun = true;
            }
        }

        /// <summary>
        /// Demo mode and device mode take different paths on closing. Neither branch sets e.Cancel,
        /// so this handler does not stop the close.
        /// </summary>
        private void Setup_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In demo mode the form is only hidden, and no command is sent to the node.
            if (_cGloVar.bDeviceDemoMode)
            {
                this.Hide();

            }
            else
            {
                // The cyclic-read checkbox is cleared and its timer stopped before the mode
                // change, so timer_ReadLSRVal_Cycl does not keep firing after the form closes.
                cbx_SetupLSR_Runtime_Cycl.Checked = false;
                timer_ReadLSRVal_Cycl.Stop();

                // Knoten in den Operational Mode bringen
                int i = _cNode.NodeSetMode(_cCan.u8CanOpenNodeID, 0); // 0 -> NMT-Operational
            }
        }
        #endregion

        private void btn_SetupNode_NodeBaud_Click(object sender, EventArgs e)
        {
            SetNodeBaud();
        }

        #region Setup: Theoretische Skalierung
        /// <summary>
        /// Copies the channel number and the four span and limit text fields into the temp fields,
        /// then opens a Setup_TheoScal_Frm that gets the shared global, version, CAN and node
        /// objects and this form.
        /// </summary>
        private void btn_SetupAI_TheoScal_Click_1(object sender, EventArgs e)
        {
            // The numeric up-down value is cast to byte, which sets which node channel the temp
            // values belong to.
            tempNodeChn = (byte)nupdn_SetupAI_NodeChn.Value;
            tempAISpanEndPV_Proz = (float)Convert.ToDouble(tb_SetupAI_SpanEndPV.Text);
            tempAISpanStartPV_Proz = (float)Convert.ToDouble(tb_SetupAI_SpanStartPV.Text);
            tempAIUpperLimitPV_Proz = (float)Convert.ToDouble(tb_SetupAI_UpperLimitPV.Text);
            tempAILowerLimitPV_Proz = (float)Convert.ToDouble(tb_SetupAI_LowerLimitPV.Text);

            // Show is not modal, so the handler returns at once, and each click creates a new
            // instance of the scaling form.
            Setup_TheoScal_Frm cSetupTheoScalFrm = new Setup_TheoScal_Frm(_cGloVar, _cVersInfo, _cCan, _cNode, this);
            cSetupTheoScalFrm.Show();
        }

        /// <summary>
        /// Has the same body as btn_SetupAI_TheoScal_Click_1: it fills the same temp fields from
        /// the same controls and opens a scaling form in the same way.
        /// </summary>
        private void btn_SetupAI_TheoScal__Click(object sender, EventArgs e)
        {
            tempNodeChn = (byte)nupdn_SetupAI_NodeChn.Value;
            tempAISpanEndPV_Proz = (float)Convert.ToDouble(tb_SetupAI_SpanEndPV.Text);
            tempAISpanStartPV_Proz = (float)Convert.ToDouble(tb_SetupAI_SpanStartPV.Text);
            tempAIUpperLimitPV_Proz = (float)Convert.ToDouble(tb_SetupAI_UpperLimitPV.Text);
            tempAILowerLimitPV_Proz = (float)Convert.ToDouble(tb_SetupAI_LowerLimitPV.Text);

            Setup_TheoScal_Frm cSetupTheoScalFrm = new Setup_TheoScal_Frm(_cGloVar, _cVersInfo, _cCan, _cNode, this);
            cSetupTheoScalFrm.Show();
        }
        #endregion

        #region Setup: KennW korrigieren

        /// <summary>
        /// Marks the characteristic values as changed only when the user edits this field. While
        /// bReadSetup is true, text filled in while the setup is being read leaves bKennWChange
        /// unchanged.
        /// </summary>
        private void tb_SetupAI_KennWFV_Null_TextChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
                bKennWChange = true;
        }

        /// <summary>
        /// Follows the same bReadSetup rule as the other characteristic-value fields: only edits
        /// made outside a setup read set bKennWChange.
        /// </summary>
        private void tb_SetupAI_KennWPV_Null_TextChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
                bKennWChange = true;
        }

        /// <summary>
        /// Follows the same bReadSetup rule: only edits outside a setup read set bKennWChange.
        /// </summary>
        private void tb_SetupAI_KennWFV_End_TextChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
                bKennWChange = true;
        }

        /// <summary>
        /// Follows the same rule as the three handlers above. tb_SetupAI_KennWPV_TextChanged also
        /// writes to this field, so editing that field can run this handler too.
        /// </summary>
        private void tb_SetupAI_KennWPV_End_TextChanged(object sender, EventArgs e)
        {
            if (!bReadSetup)
            {
                bKennWChange = true;
            }
        }


        #endregion
        #region Setup: TPDO Config lesen und schreiben

        /// <summary>
        /// Writes the selected TPDO configuration to the node and saves it, and shows the combined
        /// result in the status label. If the TPDO file has changed, it first asks whether that
        /// file should be written.
        /// </summary>
        private void btn_SetupTPDO_SaveTPDOConfig_Click(object sender, EventArgs e)
        {
            int i, j;
            byte byTPDO = 1;

            // nachfragen des Configfile
            if (TPDOFileChanged)
            {
                // OK calls btn_SetupTPDO_WriteTPDOConfigFile_Click_ and Cancel calls
                // btn_SetupTPDO_WriteTPDOConfigFile_. In both cases the handler then goes on to
                // the node write.
                DialogResult dr = MessageBox.Show(Language.GetText("Setup_Frm.MB_TPDOFileSave.Text"), Language.GetText("MB_Question.Text"), MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                    btn_SetupTPDO_WriteTPDOConfigFile_Click_();
                else
                    btn_SetupTPDO_WriteTPDOConfigFile_();
            }

            // The up-down shows TPDO numbers that start at 1, and WriteTPDOConfig gets an index
            // that starts at 0. For example, 1 passes 0 and 4 passes 3. Byte arithmetic is
            // unchecked by default, so a value of 0 would become 255.
            byTPDO = (byte)(nupdn_SetupTPDO_NrTPDO.Value);
            byTPDO--;

            // The file-read button and the TPDO selector are disabled so the selection cannot
            // change during the write.
            btn_SetupTPDO_ReadTPDOConfigFile.Enabled = false;
            nupdn_SetupTPDO_NrTPDO.Enabled = false;
            lbl_SetupTPDO_SaveTPDOConfig_Status.Text = "";
            lbl_SetupTPDO_SaveTPDOConfig_Status.ForeColor = Color.Black;
            // Refresh repaints the form now, so the waiting text is visible before the calls below
            // block the UI thread.
            lbl_SetupTPDO_SaveTPDOConfig_Status.Text = "Bitte warten...";
            this.Refresh();
            // Both calls run in every case, and SaveTPDOConfig runs even when WriteTPDOConfig
            // returns a non-zero value. The result shows Ok only when both return 0.
            i = WriteTPDOConfig(byTPDO);
            j = SaveTPDOConfig();

            if ((i == 0) && (j == 0))
            {
                lbl_SetupTPDO_SaveTPDOConfig_Status.ForeColor = Color.Green;
                lbl_SetupTPDO_SaveTPDOConfig_Status.Text = "Ok";
            }
            else
            {
                lbl_SetupTPDO_SaveTPDOConfig_Status.ForeColor = Color.Red;
                lbl_SetupTPDO_SaveTPDOConfig_Status.Text = "Fehler!";
            }
            // The controls are enabled again whatever the result, so a failed write can be retried
            // straight away.
            btn_SetupTPDO_SaveTPDOConfig.Enabled = true;
            nupdn_SetupTPDO_NrTPDO.Enabled = true;
            btn_SetupTPDO_ReadTPDOConfigFile.Enabled = true;
            // The reset-node button is shown after both success and failure.
            btn_Setup_ResetNode.Visible = true;
        }

        private void cb_SetupAO_AIChn_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any change to this text enables the Set button, including text set while the setup is
        /// being read. Only user edits are copied into the End field and mark the values as
        /// changed.
        /// </summary>
        private void tb_SetupAI_KennWPV_TextChanged(object sender, EventArgs e)
        {
            btn_SetupAI_KennWPV_Set.Enabled = true;
            if (!bReadSetup)
            {
                // Assigning the End field can raise tb_SetupAI_KennWPV_End_TextChanged, which sets
                // bKennWChange under the same bReadSetup rule.
                tb_SetupAI_KennWPV_End.Text = tb_SetupAI_KennWPV.Text;
                bKennWChange = true;
            }
        }
        #endregion
        #region Kennwert "verändern"
        /// <summary>
        /// Parses the nominal value from the text box and stores it for the node from _cCan and the
        /// channel from the up-down. It then writes the nominal value and the whole setup while
        /// node reads are paused.
        /// </summary>
        private void btn_SetupAI_KennWPV_Set_Click(object sender, EventArgs e)
        {
            byte byNodeId = _cCan.u8CanOpenNodeID;
            byte byNodeChn = (byte)nupdn_SetupAI_NodeChn.Value;
            double dKennWPV;
            // TryParse uses the current culture, so the decimal separator depends on the system
            // settings. On failure a hint is shown until it is closed with OK, the text box gets
            // the focus, and nothing is sent to the node.
            if (!double.TryParse(tb_SetupAI_KennWPV.Text, out dKennWPV))
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SetScalingValues.Text"), "HINWEIS") != DialogResult.OK) ;
                tb_SetupAI_KennWPV.Focus();
                return;
            }
            float fKennWPV = (float)dKennWPV;

            // Node reads are paused from here until after WriteSetup, the same way as in the DO
            // write handler.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;
            // The value is stored in the node data before WriteKennWNominal runs, so the write
            // takes the value from this array and not from the text box. Text that is no number
            // is refused above, before the read timer is stopped.
            _cNode.m_NodeData[byNodeId].AINominalPV[byNodeChn] = fKennWPV;

            // WriteKennWNominal runs before WriteSetup(254), so the nominal value has been written
            // to the node before the setup write follows.
            WriteKennWNominal();
            WriteSetup(254); // 254 fuer: alles schreiben

            // As after the DO write, the reset-node button becomes visible once the setup has been
            // written.
            bResetNode = true;
            if (bResetNode)
                btn_Setup_ResetNode.Visible = true;

            // Reads resume only after both writes have returned. The wait label is hidden after
            // that.
            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }
        #endregion
        #region Setup DO Checkmeldung
        /// <summary>
        /// Each handler in this region first calls SetCBBackColor on the combo box that changed and
        /// then calls CheckAIMeDO with two numbers from its name: first the setpoint number (1 to
        /// 12), then the AI number. Here SP1 with AI1 passes (1, 1).
        /// </summary>
        private void cb_SetupDO_SP1_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 1);
        }

        private void cb_SetupDO_SP2_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 1);
        }

        private void cb_SetupDO_SP3_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 1);
        }

        private void cb_SetupDO_SP4_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 1);
        }

        private void cb_SetupDO_SP5_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 1);
        }

        private void cb_SetupDO_SP6_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 1);
        }

        private void cb_SetupDO_SP7_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 1);
        }

        private void cb_SetupDO_SP8_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 1);
        }

        private void cb_SetupDO_SP9_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 1);
        }
        private void cb_SetupDO_SP10_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 1);
        }
        private void cb_SetupDO_SP11_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 1);
        }

        private void cb_SetupDO_SP12_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 1);
        }


        /// <summary>
        /// From here the handlers for AI2 follow the same pattern with 2 as the second argument.
        /// For example, SP5_AI2 passes (5, 2).
        /// </summary>
        private void cb_SetupDO_SP1_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 2);
        }

        private void cb_SetupDO_SP2_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 2);
        }

        private void cb_SetupDO_SP3_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 2);
        }

        private void cb_SetupDO_SP4_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 2);
        }

        private void cb_SetupDO_SP5_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 2);
        }

        private void cb_SetupDO_SP6_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 2);
        }

        private void cb_SetupDO_SP7_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 2);
        }

        private void cb_SetupDO_SP8_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 2);
        }

        private void cb_SetupDO_SP9_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 2);
        }
        private void cb_SetupDO_SP10_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 2);
        }
        private void cb_SetupDO_SP11_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 2);
        }

        private void cb_SetupDO_SP12_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 2);
        }

        /// <summary>
        /// Handlers for AI3 pass 3 as the second argument after the setpoint number.
        /// </summary>
        private void cb_SetupDO_SP1_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 3);
        }

        private void cb_SetupDO_SP2_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 3);
        }

        private void cb_SetupDO_SP3_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 3);
        }

        private void cb_SetupDO_SP4_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 4;
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 3);
        }

        private void cb_SetupDO_SP5_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 3);
        }

        private void cb_SetupDO_SP6_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 3);
        }

        private void cb_SetupDO_SP7_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 3);
        }

        private void cb_SetupDO_SP8_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 3);
        }

        private void cb_SetupDO_SP9_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 3);
        }
        private void cb_SetupDO_SP10_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 3);
        }
        private void cb_SetupDO_SP11_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 3);
        }

        private void cb_SetupDO_SP12_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 3);
        }

        /// <summary>
        /// Handlers for AI4 pass 4 as the second argument. For example, SP12_AI4 passes (12, 4).
        /// </summary>
        private void cb_SetupDO_SP1_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 4);
        }

        private void cb_SetupDO_SP2_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 4);
        }

        private void cb_SetupDO_SP3_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 4);
        }

        private void cb_SetupDO_SP4_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 4);
        }

        private void cb_SetupDO_SP5_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 4);
        }

        private void cb_SetupDO_SP6_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 4);
        }

        private void cb_SetupDO_SP7_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 4);
        }

        private void cb_SetupDO_SP8_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 4);
        }

        private void cb_SetupDO_SP9_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 4);
        }
        private void cb_SetupDO_SP10_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 4);
        }
        private void cb_SetupDO_SP11_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 4);
        }

        private void cb_SetupDO_SP12_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 4);
        }

        /// <summary>
        /// Handlers for AI5 pass 5 as the second argument after the setpoint number from 1 to 12.
        /// </summary>
        private void cb_SetupDO_SP1_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 5);
        }

        private void cb_SetupDO_SP2_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 5);
        }

        private void cb_SetupDO_SP3_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 5);
        }

        private void cb_SetupDO_SP4_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 5);
        }

        private void cb_SetupDO_SP5_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 5);
        }

        private void cb_SetupDO_SP6_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 5);
        }

        private void cb_SetupDO_SP7_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 5);
        }

        private void cb_SetupDO_SP8_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 5);
        }

        private void cb_SetupDO_SP9_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 5);
        }
        private void cb_SetupDO_SP10_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 5);
        }
        private void cb_SetupDO_SP11_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 5);
        }

        private void cb_SetupDO_SP12_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 5);
        }

        /// <summary>
        /// Handlers for AI6 pass 6 as the second argument.
        /// </summary>
        private void cb_SetupDO_SP1_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 6);
        }

        private void cb_SetupDO_SP2_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 6);
        }

        private void cb_SetupDO_SP3_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 6);
        }

        private void cb_SetupDO_SP4_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 6);
        }

        private void cb_SetupDO_SP5_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 6);
        }

        private void cb_SetupDO_SP6_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 6);
        }

        private void cb_SetupDO_SP7_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 6);
        }

        private void cb_SetupDO_SP8_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 6);
        }

        private void cb_SetupDO_SP9_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 6);
        }
        private void cb_SetupDO_SP10_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 6);
        }
        private void cb_SetupDO_SP11_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 6);
        }

        private void cb_SetupDO_SP12_AI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 6);
        }

        /// <summary>
        /// Handlers for AI7 pass 7 as the second argument.
        /// </summary>
        private void cb_SetupDO_SP1_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 7);
        }

        private void cb_SetupDO_SP2_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 7);
        }

        private void cb_SetupDO_SP3_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 7);
        }

        private void cb_SetupDO_SP4_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 7);
        }

        private void cb_SetupDO_SP5_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 7);
        }

        private void cb_SetupDO_SP6_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 7);
        }

        private void cb_SetupDO_SP7_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 7);
        }

        private void cb_SetupDO_SP8_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 7);
        }

        private void cb_SetupDO_SP9_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 7);
        }
        private void cb_SetupDO_SP10_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 7);
        }
        private void cb_SetupDO_SP11_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 7);
        }

        private void cb_SetupDO_SP12_AI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 7);
        }

        /// <summary>
        /// Handlers for AI8 pass 8 as the second argument. SP12_AI8 at the end of the region passes
        /// (12, 8).
        /// </summary>
        private void cb_SetupDO_SP1_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 1, 8);
        }

        private void cb_SetupDO_SP2_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 2, 8);
        }

        private void cb_SetupDO_SP3_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 3, 8);
        }

        private void cb_SetupDO_SP4_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 4, 8);
        }

        private void cb_SetupDO_SP5_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 5, 8);
        }

        private void cb_SetupDO_SP6_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 6, 8);
        }

        private void cb_SetupDO_SP7_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 7, 8);
        }

        private void cb_SetupDO_SP8_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 8, 8);
        }

        private void cb_SetupDO_SP9_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 9, 8);
        }
        private void cb_SetupDO_SP10_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 10, 8);
        }
        private void cb_SetupDO_SP11_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 11, 8);
        }

        private void cb_SetupDO_SP12_AI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            CheckAIMeDO(sender, 12, 8);
        }
        #endregion

        #region Setup: AO Checkmeldung
        /// <summary>
        /// Each AO handler calls SetCBBackColor on the combo box that changed. Outside a setup read
        /// it shows the hint to adjust the scaling values. Then it calls CheckAIMeAO with the AO
        /// number first and the AI number second, so AO1_AI1 passes (1, 1).
        /// </summary>
        private void cb_SetupAO_AO1_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            // The hint label is only made visible here, never hidden, so after one user change it
            // stays visible. Selections made while bReadSetup is true do not show it.
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 1);
        }

        /// <summary>
        /// Passes the AO number 2 first and the AI number 1 second.
        /// </summary>
        private void cb_SetupAO_AO2_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 1);
        }
        private void cb_SetupAO_AO3_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 1);
        }
        private void cb_SetupAO_AO4_AI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 1);
        }

        /// <summary>
        /// From here the handlers for AI2 follow the same pattern. For example, AO3_AI2 passes (3,
        /// 2).
        /// </summary>
        private void cb_SetupAO_AO1_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 2);
        }

        private void cb_SetupAO_AO2_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 2);
        }
        private void cb_SetupAO_AO3_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 2);
        }
        private void cb_SetupAO_AO4_AI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 2);
        }

        /// <summary>
        /// Handlers for AI3 pass the AO number from 1 to 4 and then 3.
        /// </summary>
        private void cb_SetupAO_AO1_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 3);
        }

        private void cb_SetupAO_AO2_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 3);
        }

        private void cb_SetupAO_AO3_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 3);
        }

        private void cb_SetupAO_AO4_AI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 3);
        }

        /// <summary>
        /// Handlers for AI4 pass the AO number and then 4. AO4_AI4 passes (4, 4).
        /// </summary>
        private void cb_SetupAO_AO1_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 4);
        }

        private void cb_SetupAO_AO2_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 2, 4);
        }

        private void cb_SetupAO_AO3_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 3, 4);
        }

        private void cb_SetupAO_AO4_AI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 4, 4);
        }

        /// <summary>
        /// AO1 with AI5 passes (1, 5) and follows the same hint rule as the other AO handlers.
        /// </summary>
        private void cb_SetupAO_AO1_AI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCBBackColor(sender);
            if (!bReadSetup)
                lbl_SetupAO_AdjustScalValues.Visible = true;
            CheckAIMeAO(sender, 1, 5);
        }

        #endregion
    }
}
