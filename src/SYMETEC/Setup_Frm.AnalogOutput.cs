/*
 * Maps the analog-output setup tab to and from the node's setpoint records 13 to 16, one record
 * per output AO1 to AO4, whose 32-bit term word packs one two-bit code per analog input.
 * SetAOSP_Tab builds the tab's lists and decides which rows, labels and panels are visible.
 * ShowAOSP then loads each record's terms into the row's combo boxes, and GetAOSP packs the combo
 * boxes back into the records. All methods share the node data selected by the current CAN node
 * ID, so that ID and the stored counts must be loaded first. ReadDI and WriteDI copy digital-input
 * settings between the device and the node data over SDO.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ASTAS2_DLL;

#endregion

namespace SYMETEC
{
  public partial class Setup_Frm : System.Windows.Forms.Form
  {

    #region Private Methods AO Setup

    #region Private Methods SETUP AO


        /// <summary>
        /// Lays out the tab from the stored AI/AO counts, AI units, sensor types and AO output
        /// types. It adds the combo box items and sets their first selection, so it has to run
        /// before ShowAOSP_ sets any selection.
        /// </summary>
        private void SetAOSP_Tab()
        {
            string controlname = string.Empty;
            int Chn;
            int Out,IOIdx;
            string Text = string.Empty;
            List<string> AO_List = new List<string>();
            string TextItem = string.Empty;

            // All node lookups in this method use the current CAN node ID as the index into
            // m_NodeData.
            byte NodeID = this._cCan.u8CanOpenNodeID;
            int u8AICnt = this._cNode.m_NodeData[NodeID].u8AICnt;
            byte u8AOCnt = this._cNode.m_NodeData[NodeID].u8AOCnt;
            uint DeviceCode = this._cNode.m_NodeData[this._cCan.u8CanOpenNodeID].u32DeviceCode;

            System.Windows.Forms.Form frm = this.FindForm();




            // Only for this device code are the four output lists emptied before they are
            // refilled, and only here does an AO count of zero end the method early.
            if (DeviceCode == 0xD1000000)
            {
                cb_SetupAO_AO1_AO.Items.Clear();
                cb_SetupAO_AO2_AO.Items.Clear();
                cb_SetupAO_AO3_AO.Items.Clear();
                cb_SetupAO_AO4_AO.Items.Clear();

                if (u8AOCnt == 0) return;
            }            

            AO_List.Clear();

            // Index 0 is always "---". With u8AOCnt = 2 the list becomes "---", "AO 1", "AO 2".
            AO_List.Add("---");
            
            for (Out = 1; Out < u8AOCnt + 1; Out++)
            {
                Text = string.Format("AO {0:D}", Out);
                AO_List.Add(Text);
            }



            string[] wrk = AO_List.ToArray();

            this.cb_SetupAO_AO1_AO.Items.AddRange(wrk);
            this.cb_SetupAO_AO2_AO.Items.AddRange(wrk);
            this.cb_SetupAO_AO3_AO.Items.AddRange(wrk);
            this.cb_SetupAO_AO4_AO.Items.AddRange(wrk);



            // Every AO selector starts on "---".
            cb_SetupAO_AO1_AO.SelectedIndex = 0;
            cb_SetupAO_AO2_AO.SelectedIndex = 0;
            cb_SetupAO_AO3_AO.SelectedIndex = 0;
            cb_SetupAO_AO4_AO.SelectedIndex = 0;

            // Channels 1 to 8 are tried whatever the AI count. Unit labels that the form does not
            // have are skipped.
            for (Chn = 1; Chn < 9; Chn++)
            {
                controlname = string.Format("lbl_SetupAO_AI{0:D}_ME_lbl", Chn);

                Label lbl = (Label)(frm.Controls.Find(controlname, true).FirstOrDefault());

                if (lbl != null)
                {
                    // The AI's stored unit code chooses the unit text. Unit codes not listed here
                    // show "-".
                    uint wrk123 = this._cNode.m_NodeData[NodeID].AIPhysicalUnitPV[Chn];
                    switch (wrk123)
                    {
                        case ME_MN:
                            lbl.Text = "mN";
                            break;
                        case 0x210000:
                            lbl.Text = "N";
                            break;
                        case 0x03210000:
                            lbl.Text = "kN";
                            break;
                        case ME_MN_:
                            lbl.Text = "MN";
                            break;
                        case 0x4B0000:
                            lbl.Text = "g";
                            break;
                        case 0x020000:
                            lbl.Text = "kg";
                            break;
                        case 0x4C0000:
                            lbl.Text = "t";
                            break;
                        case ME_MVV:
                            lbl.Text = "mV/V";
                            break;
                        case ME_MM:
                            lbl.Text = "mm";
                            break;
                        case ME_MA:
                            lbl.Text = "mA";
                            break;
                        case ME_MM_S:
                            lbl.Text = "mm/s";
                            break;
                        case ME_KN_S:
                            lbl.Text = "kN/s";
                            break;
                        default:
                            lbl.Text = "-";
                            break;
                    }
                }
            }

            // An AI panel is shown only when its channel is within the AI count and its sensor
            // type is neither 0 nor 0xEEEE. Panels for all other channels are hidden.
            for (Chn = 1; Chn < 9; Chn++)
            {
                controlname = string.Format("pnl_SetupAO_AI{0:D}", Chn);
                System.Windows.Forms.Control pnl = (frm.Controls.Find(controlname, true).FirstOrDefault());

                if (pnl != null)
                {
                    if (Chn <= u8AICnt && this._cNode.m_NodeData[NodeID].AISensorType[Chn] != 0 && this._cNode.m_NodeData[NodeID].AISensorType[Chn] != 0xEEEE)
                    {
                        pnl.Visible = true;
                        // A shown panel stays greyed out while its operating mode is 0.
                        if (this._cNode.m_NodeData[NodeID].AIOperatingMode[Chn] == 0)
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

            // Output type 0 hides the label and the per-AI combo boxes of that AO row. Any other
            // type shows them.
            for (Out = 1; Out < 5; Out++)
            {
                if (this._cNode.m_NodeData[NodeID].AOOutputType[Out] == 0)
                {
                    controlname = string.Format("lbl_SetupAO_AO{0:D}_lbl", Out);
                    System.Windows.Forms.Control lbl = (frm.Controls.Find(controlname, true).FirstOrDefault());

                    if (lbl != null)
                        lbl.Visible = false;

                    for (Chn = 1; Chn < u8AICnt + 1; Chn++)
                    {
                        controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", Out, Chn);
                        System.Windows.Forms.Control cbx = (frm.Controls.Find(controlname, true).FirstOrDefault());

                        if (cbx != null)
                            cbx.Visible = false;
                    }
                }
                else
                {
                    controlname = string.Format("lbl_SetupAO_AO{0:D}_lbl", Out);
                    System.Windows.Forms.Control lbl = (frm.Controls.Find(controlname, true).FirstOrDefault());

                    if (lbl != null)
                        lbl.Visible = true;

                    for (Chn = 1; Chn < u8AICnt + 1; Chn++)
                    {
                        controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", Out, Chn);
                        System.Windows.Forms.Control cbx = (frm.Controls.Find(controlname, true).FirstOrDefault());

                        if (cbx != null)
                            cbx.Visible = true;
                    }
                }

            }

            // This runs after the type loop, so rows above the device's AO count stay hidden even
            // when their output type is not 0. With u8AOCnt = 4 the loop body does not run at all.
            for (Out = u8AOCnt + 1; Out < 5; Out++)
            {
                controlname = string.Format("lbl_SetupAO_AO{0:D}_lbl", Out);
                System.Windows.Forms.Control lbl = (frm.Controls.Find(controlname, true).FirstOrDefault());

                if (lbl != null)
                    lbl.Visible = false;

                for (Chn = 1; Chn < u8AICnt + 1; Chn++)
                {
                    controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", Out, Chn);
                    System.Windows.Forms.Control cbx = (frm.Controls.Find(controlname, true).FirstOrDefault());

                    if (cbx != null)
                        cbx.Visible = false;
                }
            }

        }


        /// <summary>
        /// Refreshes the tab and then loads setpoint records 13 to 16 into AO rows 1 to 4.
        /// </summary>
        private void ShowAOSP()
        {
            byte SpIdx;
            byte FormIdx = 0;
            byte Ch_start = 0;
            byte Ch_stop = 0;
            byte NodeID = this._cCan.u8CanOpenNodeID;


            // The tab layout and combo box items are set up before any stored selection is
            // applied.
            SetAOSP_Tab();

            // Setpoint numbers are 1-based, so 13 to 16 are array slots 12 to 15. FormIdx runs
            // alongside them from 1 to 4.
            Ch_start = 13;
            Ch_stop = 16;

            for (SpIdx = Ch_start, FormIdx = 1; SpIdx < (Ch_stop + 1); SpIdx++, FormIdx++)
            {
                

                ShowAOSP_(SpIdx, FormIdx);
            }

        }




        /// <summary>
        /// Decodes one setpoint's term word into row FormIdx, then highlights the AO picked in
        /// nupdn_SetupAO_AOChn and applies the device-specific enable and visibility rules.
        /// </summary>
        private void ShowAOSP_(byte SpIdx, byte FormIdx)
        {
            int cnt;
            string controlname = string.Empty;

            byte NodeID = this._cCan.u8CanOpenNodeID;
            var arr = new ASTAS2_DLL.Astas2DllStructClass.t_SPData[1] { this._cNode.m_NodeData[NodeID].m_SPData[SpIdx-1] };
            int u8AICnt = this._cNode.m_NodeData[NodeID].u8AICnt;

            // Only eight two-bit fields are read, which covers bits 0 to 15 of the term word.
            if (u8AICnt > 8)
                u8AICnt = 8;

            int u8AOCnt = this._cNode.m_NodeData[NodeID].u8AOCnt;

            System.Windows.Forms.Form frm = this.FindForm();
            System.Windows.Forms.ComboBox cbx = null;

            uint Term=0;



            // AI n reads the field at bit 2*(n-1). Combo boxes that are not found are skipped.
            for (cnt = 1; cnt < (u8AICnt + 1); cnt++)
            {
                controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", FormIdx, cnt);
                cbx = (ComboBox)(this.Controls.Find(controlname, true).FirstOrDefault());

                if (cbx != null)
                {

                    switch (cnt)
                    {
                        case 1:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & 0x0003);
                            break;
                        case 2:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN2_MSK) >> 2;
                            break;
                        case 3:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN3_MSK) >> 4;
                            break;
                        case 4:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN4_MSK) >> 6;
                            break;
                        case 5:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN5_MSK) >> 8;
                            break;
                        case 6:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN6_MSK) >> 10;
                            break;
                        case 7:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN7_MSK) >> 12;
                            break;
                        case 8:
                            Term = (uint)(this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms & IN8_MSK) >> 14;
                            break;

                    }

                    // The stored codes and the list positions cross over: code 2 selects index 1
                    // and code 1 selects index 2. GetAOSP_ maps them back the same way. Any other
                    // code falls back to index 0.
                    switch (Term)
                    {
                        case 0:
                            cbx.SelectedIndex = 0;
                            break;
                        case 2:
                            cbx.SelectedIndex = 1;
                            break;
                        case 1:
                            cbx.SelectedIndex = 2;
                            break;
                        default:
                            cbx.SelectedIndex = 0;
                            break;
                    }

                }

            }

            // All four AO labels are reset first, so only the label for the chosen AO keeps the
            // highlight.
            this.lbl_SetupAO_AO1_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SetupAO_AO2_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SetupAO_AO3_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SetupAO_AO4_lbl.BackColor = System.Drawing.Color.Transparent;

            int wrk = (int)nupdn_SetupAO_AOChn.Value;

            controlname = string.Format("lbl_SetupAO_AO{0:D}_lbl", wrk);
            System.Windows.Forms.Label lm = (System.Windows.Forms.Label)(this.Controls.Find(controlname, true).FirstOrDefault());

            if (lm != null)
            {
                lm.BackColor = System.Drawing.Color.LightSkyBlue;
            }



            uint DeviceCode = this._cNode.m_NodeData[this._cCan.u8CanOpenNodeID].u32DeviceCode;

            // For this device the chosen AO's row is made editable, and its scaling controls
            // follow its stored terms and output type.
            if (DeviceCode == 0xD1000000)
            {
                SetupAOOutxEnableDisable(wrk);
                SetupAOScalingEnableDisable(wrk, 1);
                SetupAOScalingVisibleInvisible(wrk);
            }
            // For this device code the scaling panel follows the channel-activated check box
            // instead.
            if (DeviceCode == 0xBD310001)
                SetupAOScalingEnableDisable();

        }


        /// <summary>
        /// Enables the AI combo boxes of row AOChn only and disables those of every other row up to
        /// the AO count.
        /// </summary>
        private void SetupAOOutxEnableDisable(int AOChn)
        {
            int cnt;
            int Out;
            string controlname = string.Empty;

            byte NodeID = this._cCan.u8CanOpenNodeID;
            int u8AICnt = this._cNode.m_NodeData[NodeID].u8AICnt;

            if (u8AICnt > 8)
                u8AICnt = 8;

            int u8AOCnt = this._cNode.m_NodeData[NodeID].u8AOCnt;

            for (Out = 1; Out < u8AOCnt + 1; Out++)
            {

                for (cnt = 1; cnt < (u8AICnt + 1); cnt++)
                {
                    controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", Out, cnt);
                    ComboBox cbx = (ComboBox)(this.Controls.Find(controlname, true).FirstOrDefault());

                    if (cbx != null)
                    {
                        if (Out == AOChn)
                            cbx.Enabled = true;
                        else
                            cbx.Enabled = false;
                    }
                };

            }
        }

        /// <summary>
        /// Mode 1 decides from the stored term word of setpoint 12 + AOChn, mode 2 from the combo
        /// boxes now on screen. Any other mode changes nothing.
        /// </summary>
        private void SetupAOScalingEnableDisable(int AOChn, int mode)
        {
            int cnt;
            int Chn;
            string controlname = string.Empty;

            byte NodeID = this._cCan.u8CanOpenNodeID;
            int u8AICnt = this._cNode.m_NodeData[NodeID].u8AICnt;

            if (u8AICnt > 8)
                u8AICnt = 8;

            if (mode == 1)
            {
                if (this._cNode.m_NodeData[NodeID].m_SPData[12 + AOChn - 1].u32SPTerms == 0)
                {
                    // A supervisor keeps whatever state the controls already have when the terms
                    // are 0. Everyone else gets them disabled, with the adjust hint hidden.
                    if (!this._cGloVar.Supervisor)
                    {
                        this.pnl_SetupAO_ScalingPV.Enabled = false;
                        this.cb_SetupAO_OutputType.Enabled = false;
                        this.lbl_SetupAO_AdjustScalValues.Visible = false;
                    }
                }
                else
                {
                    this.pnl_SetupAO_ScalingPV.Enabled = true;
                    this.cb_SetupAO_OutputType.Enabled = true;
                }
            }

            // Counts the AI combo boxes of row AOChn that are set to something other than "---".
            // For example, if all are "---" the count is 0 and scaling is disabled, whether or not
            // the user is a supervisor.
            if (mode == 2)
            {
               
                Chn = 0;
                for (cnt = 1; cnt < (u8AICnt + 1); cnt++)
                {
                    controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", AOChn, cnt);
                    ComboBox cbx = (ComboBox)(this.Controls.Find(controlname, true).FirstOrDefault());

                    if (cbx != null)
                    {
                        if (cbx.SelectedIndex > 0)
                            Chn += 1;
                    }
                };

                if (Chn == 0)
                {
                    this.pnl_SetupAO_ScalingPV.Enabled = false;
                    this.cb_SetupAO_OutputType.Enabled = false;
                    this.lbl_SetupAO_AdjustScalValues.Visible = false;
                }
                else
                {
                    this.pnl_SetupAO_ScalingPV.Enabled = true;
                    this.cb_SetupAO_OutputType.Enabled = true;
                }
            }
        }



        /// <summary>
        /// Output type 0 for the chosen AO hides the scaling panel, the output-type and link
        /// controls and the three group boxes. Any other type shows them all.
        /// </summary>
        private void SetupAOScalingVisibleInvisible(int AOChn)
        {
            byte NodeID = this._cCan.u8CanOpenNodeID;

            if (this._cNode.m_NodeData[NodeID].AOOutputType[AOChn] == 0)
            {
                this.pnl_SetupAO_ScalingPV.Visible = false;
                this.lbl_SetupAO_OutputType.Visible = false;
                this.cb_SetupAO_OutputType.Visible = false;
                this.lbl_SetupAO_LinkOutputPV.Visible = false;
                this.tb_SetupAO_LinkOutputPV.Visible = false;
                this.gb_SetupAO_1.Visible = false;
                this.gb_SetupAO_2.Visible = false;
                this.gb_SetupAO_3.Visible = false;
            }
            else
            {
                this.pnl_SetupAO_ScalingPV.Visible = true;
                this.lbl_SetupAO_OutputType.Visible = true;
                this.cb_SetupAO_OutputType.Visible = true;
                this.lbl_SetupAO_LinkOutputPV.Visible = true;
                this.tb_SetupAO_LinkOutputPV.Visible = true;
                this.gb_SetupAO_1.Visible = true;
                this.gb_SetupAO_2.Visible = true;
                this.gb_SetupAO_3.Visible = true;

            }

        }








        /// <summary>
        /// Ties the scaling panel's enabled state directly to the channel-activated check box.
        /// </summary>
        private void SetupAOScalingEnableDisable()
        {

            if (this.cbx_SetupAO_ChnActivated.Checked)
                this.pnl_SetupAO_ScalingPV.Enabled = true;
            else
                this.pnl_SetupAO_ScalingPV.Enabled = false;

   
        }







        /// <summary>
        /// Writes rows 1 to 4 into setpoint records 13 to 16 and returns the last result from
        /// GetAOSP_, where 1 means the write was stopped.
        /// </summary>
        int GetAOSP()
        {
            int NodeResult = 0;

            byte SpIdx;
            byte FormIdx = 0;

            byte Ch_start = 0;
            byte Ch_stop = 0;
            byte NodeID = this._cCan.u8CanOpenNodeID;

            Ch_start = 13;
            Ch_stop = 16;

            for (SpIdx = Ch_start, FormIdx = 1; SpIdx < (Ch_stop + 1); SpIdx++, FormIdx++)
            {
                NodeResult = GetAOSP_(SpIdx, FormIdx);

                // If one record returns 1, the records after it are not written.
                if (NodeResult == 1)
                    break;

                var arr = new ASTAS2_DLL.Astas2DllStructClass.t_SPData[1] { this._cNode.m_NodeData[NodeID].m_SPData[SpIdx-1] };
            }

            // For users who are not supervisors, link values are always assigned to slots 1 to 8,
            // whatever the combo boxes show. The text box ends up showing the value for slot 8.
            if (!this._cGloVar.Supervisor)
            {
                // Assign Outputs for DAQ-Controller
                for (SpIdx = 1; SpIdx < 5; SpIdx++)
                {
                    // For slot 1 this gives 0x25000000 + (13 << 8) + 32 = 0x25000D20, and slot 4
                    // gives 0x25001020. These are the values that ShowAOOutChan names Out1 to
                    // Out4.
                    uint wert = 0x25000000u + ((13u + SpIdx - 1u) << 8) + 32u;
                    this._cNode.m_NodeData[NodeID].AOLinkOutputPV[SpIdx] = wert;
                    this.tb_SetupAO_LinkOutputPV.Text = string.Format("{0:X8}", wert);
                };

                // For slot 5 this gives 0x61300000 + (5 << 8) + 32 = 0x61300520, which
                // ShowAOOutChan names Ch5.
                for (SpIdx = 5; SpIdx < 9; SpIdx++)
                {
                    uint wert = 0x61300000u + ((uint)SpIdx << 8) + 32u;
                    this._cNode.m_NodeData[NodeID].AOLinkOutputPV[SpIdx] = wert;
                    this.tb_SetupAO_LinkOutputPV.Text = string.Format("{0:X8}", wert);
                };
            }

            return NodeResult;

        }






        /// <summary>
        /// Packs the combo boxes of row FormIdx into setpoint SpIdx and sets the record's fixed
        /// fields. Returns 0, or 1 when the check flag blocks the write.
        /// </summary>
        int GetAOSP_(byte SpIdx, byte FormIdx)
        {
            int NodeResult = 0;
            int cnt;
            string controlname = string.Empty;

            byte NodeID = this._cCan.u8CanOpenNodeID;
            uint PVLink;

            PVLink = this._cNode.m_NodeData[NodeID].AOLinkOutputPV[1];

            int u8AICnt = this._cNode.m_NodeData[NodeID].u8AICnt;
            byte u8AOCnt = this._cNode.m_NodeData[NodeID].u8AOCnt;

            byte AOOut = (byte)this.nupdn_SetupAO_AOChn.Value;


            // Check
            if (bCheckAIAO)
            {
                while (!(System.Windows.Forms.MessageBox.Show(Language.GetText("Setup_Frm_MB.CheckAODOAIMe_Error.Text", ""), Language.GetText("MB_Error.Text", "")) == DialogResult.OK)) ;
                // Reached only after the error box is confirmed with OK. At that point no setpoint
                // data has been changed.
                return 1;
            }



            System.Windows.Forms.Form frm = this.FindForm();

            // The term word is cleared first, so a row whose combo boxes are all missing stores 0.
            this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms = 0;

            System.Windows.Forms.ComboBox cbx = null;
            uint wert = 0;
            uint Parameter = 0;

            // u8AICnt is not capped here. Inputs above 8 match no case below and add no bits.
            for (cnt = 1; cnt < (u8AICnt + 1); cnt++)
            {
                controlname = string.Format("cb_SetupAO_AO{0:D}_AI{1:D}", FormIdx, cnt);
                cbx = (ComboBox)(this.Controls.Find(controlname, true).FirstOrDefault());

                if (cbx != null)
                {
                    // Reverses the mapping in ShowAOSP_: index 1 stores code 2 and index 2 stores
                    // code 1.
                    switch (cbx.SelectedIndex)
                    {
                        case 0:
                            Parameter = 0;
                            break;
                        case 1:
                            Parameter = 2;
                            break;
                        case 2:
                            Parameter = 1;
                            break;
                        default:
                            Parameter = 0;
                            break;
                    }
                    // For example, AI1 at index 1 and AI3 at index 2 give 2 | (1 << 4) = 0x12.
                    switch (cnt)
                    {
                        case 1:
                            wert |= Parameter;
                            break;
                        case 2:
                            wert |= Parameter << 2;
                            break;
                        case 3:
                            wert |= Parameter << 4;
                            break;
                        case 4:
                            wert |= Parameter << 6;
                            break;
                        case 5:
                            wert |= Parameter << 8;
                            break;
                        case 6:
                            wert |= Parameter << 10;
                            break;
                        case 7:
                            wert |= Parameter << 12;
                            break;
                        case 8:
                            wert |= Parameter << 14;
                            break;

                    }
                }
            }


            this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms = wert;

            // Rows above the device's AO count always store zero terms, whatever their combo boxes
            // show.
            if (FormIdx > u8AOCnt)
                this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms = 0;


            // The object index, type and actions are set whether or not the row is within the AO
            // count.
            this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u16SPObjIdx = 0x6130;
            this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u8SPTypes = 0x30;
            this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPActions = 0;

            PVLink = this._cNode.m_NodeData[NodeID].AOLinkOutputPV[1];

            return NodeResult;

        }


       /// <summary>
       /// Turns a stored link value into a short output name. These are exactly the eight values
       /// that GetAOSP writes; anything else shows "---".
       /// </summary>
       void ShowAOOutChan(uint idx)
        {
            switch (idx)
            {
                case 0x25000D20:     
                        tb_SetupAO_AIChn.Text = "Out1";
                        break;
                case 0x25000E20:     
                        tb_SetupAO_AIChn.Text = "Out2";
                        break;
                case 0x25000F20:     
                        tb_SetupAO_AIChn.Text = "Out3";
                        break;
                case 0x25001020:     
                        tb_SetupAO_AIChn.Text = "Out4";
                        break;
                case 0x61300520:     
                        tb_SetupAO_AIChn.Text = "Ch5";
                        break;
                case 0x61300620:     
                        tb_SetupAO_AIChn.Text = "Ch6";
                        break;
                case 0x61300720:    
                        tb_SetupAO_AIChn.Text = "Ch7";
                        break;
                case 0x61300820:     
                        tb_SetupAO_AIChn.Text = "Ch8";
                        break;
                default:
                            tb_SetupAO_AIChn.Text = "---";
                        break;
             }


        }


        /// <summary>
        /// Sets the terms and actions of setpoints 13 to 16 (slots 12 to 15) to zero. Object index
        /// and type are not changed.
        /// </summary>
        void SetAODOSPNull()
        {
            int SpIdx;

            byte NodeID = this._cCan.u8CanOpenNodeID;
            
            // Alle Sps auf Null setzen
            for (SpIdx = 13; SpIdx < 17; SpIdx++)
            {
                this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPTerms = 0;
                this._cNode.m_NodeData[NodeID].m_SPData[SpIdx - 1].u32SPActions = 0;
            }

        }


        /// <summary>
        /// Reads the digital-input configuration and polarity from the node into m_NodeData. If a
        /// read fails, the value stored before it is kept.
        /// </summary>
        void ReadDI()
        {
            int NodeResult = 0;
            byte SubIdx = 0;
            uint Anzahl = 0;
            byte[] byteData = new byte[4];

            byte NodeID = this._cCan.u8CanOpenNodeID;

           
              // Sub-indices 1 to 3 are each read as one 32-bit value into AST_DIConfig at the same
              // index.
              for (SubIdx = 1; SubIdx < 4; SubIdx++)
              {
                  NodeResult = this._cNode.NodeReadSDO(NodeID, 0x2fb2, SubIdx, 0x43, ref byteData);
                  if (NodeResult == 0)
                  {
                      this._cNode.m_NodeData[NodeID].AST_DIConfig[SubIdx] = BitConverter.ToUInt32(byteData, 0);
                  }
              };


              // The value at sub-index 0 gives the number of polarity entries. If this read fails
              // the count stays 0 and no polarity is read.
              NodeResult = this._cNode.NodeReadSDO(NodeID, 0x6002, 0, 0x4F, ref byteData);
              if (NodeResult == 0)
              {
                  Anzahl = BitConverter.ToUInt32(byteData, 0);
              }

              // Only the first byte of each reply is kept as that entry's polarity.
              for (SubIdx = 1; SubIdx < Anzahl+1; SubIdx++)
              {
                  NodeResult = this._cNode.NodeReadSDO(NodeID, 0x6002, SubIdx, 0x4F, ref byteData);
                  if (NodeResult == 0)
                  {
                      this._cNode.m_NodeData[NodeID].DIPolarity8[SubIdx] = byteData[0];
                  }
              };
           

        }




        /// <summary>
        /// Writes the three configuration words and the polarity entries back to the node. There is
        /// a 250 ms pause after each write, and no write result is checked, so a failed write does
        /// not stop the ones after it.
        /// </summary>
        void WriteDI()
        {
            int NodeResult = 0;
            byte SubIdx;
            byte Anzahl = 0;
            byte[] wrk = new byte[4];

            byte NodeID = this._cCan.u8CanOpenNodeID;
            int iDIAI = this._cNode.m_NodeData[NodeID].m_DIDOData.CntDIAI;
            int iDIDO = this._cNode.m_NodeData[NodeID].m_DIDOData.CntDIDO;


            // The mode change is requested before any DI value is sent.
            SetupSetASTMode_User();

            for (SubIdx = 1; SubIdx < 4; SubIdx++)
            {
                wrk = BitConverter.GetBytes(this._cNode.m_NodeData[NodeID].AST_DIConfig[SubIdx]);
                NodeResult = this._cNode.NodeWriteSDO(NodeID, 0x2fb2, SubIdx, 0x23, ref wrk);
                System.Threading.Thread.Sleep(250);
            };

            // The checks are applied in order and a later match wins. For example, DIAI = 3 with
            // DIDO = 8 gives 3 entries, and when nothing matches the count is 0 and no polarity is
            // written.
            if (iDIAI > 0 && iDIAI < 8)
                Anzahl = 1;
            if (iDIDO == 4)
                Anzahl = 2;
            if (iDIDO == 8)
                Anzahl = 3;


            for (SubIdx = 1; SubIdx < Anzahl + 1; SubIdx++)
            {
                wrk = BitConverter.GetBytes((short)this._cNode.m_NodeData[NodeID].DIPolarity8[SubIdx]);
                NodeResult = this._cNode.NodeWriteSDO(NodeID, 0x6002, SubIdx, 0x2F, ref wrk);
                System.Threading.Thread.Sleep(250);
            };

        }

        #endregion // 





        #endregion
  }
}
