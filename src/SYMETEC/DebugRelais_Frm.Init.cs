/*
 * Sets up the relay debug form for the current CAN node: it reads that node's AI, AO, DI and DO
 * counts and per-channel configuration, then enables, disables, blanks or greys the matching
 * labels and panels. Controls are found by composing their names from channel numbers and
 * searching the control tree recursively, so a missing name is skipped rather than failing. The
 * setpoint groups are shown only when the communication port is 3, and after setup the read-status
 * panel is set to beige.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYMETEC
{
    public partial class DebugRelais_Frm : Form
    {
        /// <summary>
        /// Every disable pass runs before its enable pass, so counts that shrink between calls
        /// still leave the unused controls disabled.
        /// </summary>
        void RelaisAIDIAODOInit()
        {
            int i, j;
            int[] CntDOPerSlot = new int[4];
            int[] CntAOPerSlot = new int[5];
            string controlName = string.Empty;
            // Declared dynamic so that Enabled, Text and BackColor resolve at run time on whatever
            // control type the name lookup returns.
            dynamic myControl = null;
            // The CANopen node ID is used directly as the index into m_NodeData, so every count
            // and type read below belongs to that one node.
            byte u8NodeOffset = _cCan.u8CanOpenNodeID;
            byte u8CntAI = _cNode.m_NodeData[u8NodeOffset].u8AICnt;
            byte u8CntAO = _cNode.m_NodeData[u8NodeOffset].u8AOCnt;
            int u16DIPerSlot = _cNode.m_NodeData[u8NodeOffset].m_DIDOData.CntDIAI;
            int u16DOPerSlot = _cNode.m_NodeData[u8NodeOffset].m_DIDOData.CntDIDO;
            // CntRelAI and CntRelDO are class fields, so the counts taken here remain set after
            // this method returns.
            CntRelAI = _cNode.m_NodeData[u8NodeOffset].m_DIDOData.CntRelAI;//本次測試AI有測幾個
            for (i = 0; i < 4; i++)
            {
                CntDOPerSlot[i] = _cNode.m_NodeData[u8NodeOffset].m_DIDOData.CntRelDO_SL[i];//本次測試DO有測幾個
            }
            CntRel = _cNode.m_NodeData[u8NodeOffset].m_DIDOData.CntRel;//總共有測幾個Rel
            // DO relays are whatever is left of the total after the AI relays; for example CntRel
            // 16 and CntRelAI 4 give CntRelDO 12, which later enables both DO groups.
            CntRelDO = CntRel - CntRelAI;//本次測試DO有測幾個

            // The six summary value labels start from a "." placeholder before any readback fills
            // them.
            lbl_DebugRelaisAIVal.Text = ".";
            lbl_DebugRelaisDO1Val.Text = ".";
            lbl_DebugRelaisDO2Val.Text = ".";
            lbl_DebugDIAIVal.Text = ".";
            lbl_DebugDIDO1Val.Text = ".";
            lbl_DebugDIDO2Val.Text = ".";


            // AI channels are numbered from 1, and AISensorType and AIOperatingMode are indexed
            // with that same 1-based number.
            for (i = 1; i < (u8CntAI + 1); i++)
            {
                //先讓GUI介面有顯示要顯示readback或檢查的項目
                controlName = $"lbl_DebugRelais_AI{i:D}_Val_lbl";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = true;
                    // A channel stays enabled when its sensor type is neither 0 nor 61166. Type
                    // 61166 always disables it, and type 0 disables it only when its operating
                    // mode is also 0, so type 0 with a nonzero mode stays enabled.
                    if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 0 &&
                        _cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 61166)
                    {
                        myControl.Enabled = true;
                    }
                    else
                    {
                        if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] == 61166)
                        {
                            myControl.Enabled = false;
                        }
                        if (_cNode.m_NodeData[u8NodeOffset].AIOperatingMode[i] == 0)
                        {
                            myControl.Enabled = false;
                        }
                    }
                }
                // The value label gets the same enable rule as its caption and is cleared so that
                // no stale reading shows.
                controlName = $"lbl_DebugRelais_AI{i:D}_Val";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = true;
                    myControl.Text = string.Empty;

                    if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 0 &&
                        _cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 61166)
                    {
                        myControl.Enabled = true;
                    }
                    else
                    {
                        if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] == 61166)
                        {
                            myControl.Enabled = false;
                        }
                        if (_cNode.m_NodeData[u8NodeOffset].AIOperatingMode[i] == 0)
                        {
                            myControl.Enabled = false;
                        }
                    }
                }
            }
            // Slots from u8CntAI+1 up to 8 are disabled and show "-"; when u8CntAI is 8 or more
            // this loop does not run.
            for (i = u8CntAI + 1; i < 9; i++)
            {
                //只有有幾個AI有使用就顯示幾個item
                controlName = $"lbl_DebugRelais_AI{i:D}_Val_lbl";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = false;
                }
                controlName = $"lbl_DebugRelais_AI{i:D}_Val";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = false;
                    myControl.Text = @"-";
                }
            }
            // The status label pair follows exactly the same rule as the value pair above.
            for (i = 1; i < (u8CntAI + 1); i++)
            {
                //先讓GUI介面有顯示要顯示readback或檢查的項目
                controlName = $"lbl_DebugRelais_AI{i:D}_Status_lbl";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = true;
                    if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 0 &&
                        _cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 61166)
                    {
                        myControl.Enabled = true;
                    }
                    else
                    {
                        if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] == 61166)
                        {
                            myControl.Enabled = false;
                        }

                        if (_cNode.m_NodeData[u8NodeOffset].AIOperatingMode[i] == 0)
                        {
                            myControl.Enabled = false;
                        }
                    }
                }

                controlName = $"lbl_DebugRelais_AI{i:D}_Status";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = true;
                    myControl.Text = string.Empty;

                    if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 0 &&
                        _cNode.m_NodeData[u8NodeOffset].AISensorType[i] != 61166)
                    {
                        myControl.Enabled = true;
                    }
                    else
                    {
                        if (_cNode.m_NodeData[u8NodeOffset].AISensorType[i] == 61166)
                        {
                            myControl.Enabled = false;
                        }
                        if (_cNode.m_NodeData[u8NodeOffset].AIOperatingMode[i] == 0)
                        {
                            myControl.Enabled = false;
                        }
                    }
                }
            }
            // Status slots beyond the AI count are disabled and marked "-" in the same way as the
            // value slots.
            for (i = u8CntAI + 1; i < 9; i++)
            {
                //只有有幾個AI有使用就顯示幾個item
                controlName = $"lbl_DebugRelais_AI{i:D}_Status_lbl";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = false;
                }
                controlName = $"lbl_DebugRelais_AI{i:D}_Status";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = false;
                    myControl.Text = @"-";
                }
            }
            // The DO setpoint group is shown only on port 3, and ReadDOSP runs before the loop
            // checks the setpoint terms and types.
            if (_cCommu.u32CommuPort == 3)
            {
                gb_DebugRelaisDOSPTermVal.Visible = true;
                ReadDOSP();
                for (i = 1; i < 13; i++)
                {
                    controlName = $"lbl_DebugRelais_DOSP{i:D}_InputVal";
                    myControl = Controls.Find(controlName, true).FirstOrDefault();
                    if (myControl != null)
                    {
                        myControl.Text = string.Empty;
                    }
                    // DO setpoint 1 to 12 reads m_SPData entries 0 to 11, and its field is
                    // disabled when either the term count or the type is 0.
                    if (_cNode.m_NodeData[u8NodeOffset].m_SPData[i - 1].u32SPTerms == 0 ||
                        _cNode.m_NodeData[u8NodeOffset].m_SPData[i - 1].u8SPTypes == 0)
                    {
                        myControl.Enabled = false;
                    }
                    else
                    {
                        myControl.Enabled = true;
                    }
                }
            }
            else
            {
                gb_DebugRelaisDOSPTermVal.Visible = false;
            }
            if (_cCommu.u32CommuPort == 3)
            {
                gb_DebugRelaisAOSPTermVal.Visible = true;
                // The AO channel data read and ReadAOSP both run before the loop reads
                // AOOutputType and the AO setpoint entries.
                _cNode.NodeReadAOChnData(u8NodeOffset);
                ReadAOSP();
                for (i = 1; i < 5; i++)
                {
                    // An AO channel with output type 0 gets both its caption and its field
                    // disabled, and the field shows "-".
                    if (_cNode.m_NodeData[u8NodeOffset].AOOutputType[i] == 0)
                    {
                        controlName = $"lbl_DebugRelais_AOSP{i:D}_lbl";
                        myControl = Controls.Find(controlName, true).FirstOrDefault();
                        if (myControl != null)
                        {
                            myControl.Enabled = false;
                        }
                        controlName = $"lbl_DebugRelais_AOSP{i:D}_InputVal";
                        myControl = Controls.Find(controlName, true).FirstOrDefault();
                        if (myControl != null)
                        {
                            myControl.Enabled = false;
                            myControl.Text = @"-";
                        }
                    }
                    else
                    {
                        controlName = $"lbl_DebugRelais_AOSP{i:D}_InputVal";
                        myControl = Controls.Find(controlName, true).FirstOrDefault();
                        if (myControl != null)
                        {
                            myControl.Text = string.Empty;
                        }
                        // AO setpoints come after the 12 DO entries in m_SPData, so AO channel 1
                        // to 4 reads entries 12 to 15; for example, channel 2 reads entry 13.
                        if (_cNode.m_NodeData[u8NodeOffset].m_SPData[i + 12 - 1].u32SPTerms == 0)
                        {
                            myControl.Enabled = false;
                        }
                        else
                        {
                            myControl.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                gb_DebugRelaisAOSPTermVal.Visible = false;
            }
            // All eight AI relay indicators are disabled first, so that a smaller CntRelAI than
            // before leaves no stale enabled indicator.
            for (i = 1; i < 9; i++)
            {
                controlName = $"lbl_DebugRelais_RelK{i:D}";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = false;
                }
                controlName = $"pnl_DebugRelais_RelK{i:D}";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = false;
                }
            }
            // Only the first CntRelAI indicators are enabled and greyed; for indexes above 8 no
            // control is found, so nothing changes.
            for (i = 1; i < CntRelAI + 1; i++)
            {
                controlName = $"lbl_DebugRelais_RelK{i:D}";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = true;
                }
                controlName = $"pnl_DebugRelais_RelK{i:D}";
                myControl = Controls.Find(controlName, true).FirstOrDefault();
                if (myControl != null)
                {
                    myControl.Enabled = true;
                    myControl.BackColor = Color.DimGray;
                }
            }
            // With no DO relays, both DO groups are disabled and their value labels are reset to
            // ".".
            if (CntRelDO == 0)
            {
                //GUI介面DO沒的話讓全部DO的group disable
                gb_DebugRelaisDO1.Enabled = false;
                gb_DebugRelaisDO2.Enabled = false;
                lbl_DebugRelaisDO1Val.Text = ".";
                lbl_DebugRelaisDO2Val.Text = ".";
            }
            // A count of 4 enables only the first DO group; for any count other than 0, 4 or 12
            // none of these blocks run, so both groups keep their earlier Enabled state.
            if (CntRelDO == 4 || CntRelDO == 12)
            {
                gb_DebugRelaisDO1.Enabled = true;
                gb_DebugRelaisDO2.Enabled = false;
                lbl_DebugRelaisDO2Val.Text = ".";
            }
            // A count of 12 runs the block above and then also enables the second group.
            if (CntRelDO == 12)
            {
                gb_DebugRelaisDO2.Enabled = true;
            }
            // The outer index i is the DO slot (1 or 2) and j the relay within it, which gives
            // names such as RelK11 to RelK14 and RelK21 to RelK24.
            for (i = 1; i < 3; i++)
            {
                //要全都設為Disable，再設定true
                for (j = 1; j < 5; j++)
                {
                    controlName = $"lbl_DebugRelais_RelK{i:D}{j:D}";
                    myControl = Controls.Find(controlName, true).FirstOrDefault();
                    if (myControl != null)
                    {
                         myControl.Enabled = false;
                    }
                    controlName = $"pnl_DebugRelais_RelK{i:D}{j:D}";
                    myControl = Controls.Find(controlName, true).FirstOrDefault();
                    if (myControl != null)
                    {
                        myControl.Enabled = false;
                    }
                }

                // Slot i enables as many relays as CntDOPerSlot[i - 1] gives; for example, a count
                // of 3 for slot 1 enables RelK11 to RelK13.
                for (j = 1; j < CntDOPerSlot[i - 1] + 1; j++)
                {
                    controlName = $"lbl_DebugRelais_RelK{i:D}{j:D}";
                    myControl = Controls.Find(controlName, true).FirstOrDefault();
                    if (myControl != null)
                    {
                        myControl.Enabled = true;
                    }
                    controlName = $"pnl_DebugRelais_RelK{i:D}{j:D}";
                    myControl = Controls.Find(controlName, true).FirstOrDefault();
                    if (myControl != null)
                    {
                        myControl.Enabled = true;
                        myControl.BackColor = Color.DimGray;
                    }
                }
            }
            // The lookups below search from this form and cast the result to Label, Panel or
            // GroupBox, so a control with a matching name but of another type would throw
            // InvalidCastException.
            Form frmThis = FindForm();

            // All eight digital input indicators are first disabled and their panel colours
            // cleared to Color.Empty before the enable pass.
            for (i = 1; i < 9; i++)
            {
                controlName = $"lbl_DebugRelais_IN{i:D}";
                Label myLabel = (Label)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                if (myLabel != null)
                {
                    myLabel.Enabled = false;
                }
                controlName = $"pnl_DebugRelais_IN{i:D}";
                Panel myPanel = (Panel)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                if (myPanel != null)
                {
                    myPanel.BackColor = Color.Empty;
                }
            }
            // This branch covers eight or fewer AI channels, which enables every second input
            // indicator.
            if (u8CntAI <= 8)
            {
                // The extra increment at the end of the body makes i step by 2; for example,
                // u16DIPerSlot 4 gives a bound of 9, so inputs 1, 3, 5 and 7 are enabled and
                // greyed.
                for (i = 1; i < (u16DIPerSlot * 2) + 1; i++)
                {
                    controlName = $"lbl_DebugRelais_IN{i:D}";
                    Label myLabel = (Label)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                    if (myLabel != null)
                    {
                        myLabel.Enabled = true;
                    }
                    controlName = $"pnl_DebugRelais_IN{i:D}";
                    Panel myPanel = (Panel)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                    if (myPanel != null)
                    {
                        myPanel.BackColor = Color.DimGray;
                    }
                    i += 1;
                }
            }
            else if (u8CntAI > 8)
            {
                // With more than eight AI channels, inputs 1 to u16DIPerSlot are enabled one by
                // one, and their panels are also made visible.
                for (i = 1; i < u16DIPerSlot + 1; i++)
                {
                    controlName = $"lbl_DebugRelais_IN{i:D}";
                    Label myLabel = (Label)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                    if (myLabel != null)
                    {
                        myLabel.Enabled = true;
                    }
                    controlName = $"pnl_DebugRelais_IN{i:D}";
                    Panel myPanel = (Panel)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                    if (myPanel != null)
                    {
                        myPanel.Visible = true;
                        myPanel.BackColor = Color.DimGray;
                    }
                }
            }
            //DI
            controlName = $"gb_DebugDIDO1";
            // Both DI/DO groups are disabled first, so the checks below only enable them.
            GroupBox myGroupBoxDI1 = (GroupBox)frmThis.Controls.Find(controlName, true).FirstOrDefault();
            if (myGroupBoxDI1 != null)
            {
                myGroupBoxDI1.Enabled = false;
            }
            controlName = $"gb_DebugDIDO2";
            GroupBox myGroupBoxDI2 = (GroupBox)frmThis.Controls.Find(controlName, true).FirstOrDefault();
            if (myGroupBoxDI2 != null)
            {
                myGroupBoxDI2.Enabled = false;
            }
            // A per-slot DO count of 4, or of 12 or more, enables the first DI/DO group and greys
            // its panels IN11 to IN14; for counts from 5 to 11, or 0, both groups stay disabled.
            if (u16DOPerSlot == 4 || u16DOPerSlot >= 12)
            {
                controlName = $"gb_DebugDIDO1";
                GroupBox myGroupBox = (GroupBox)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                if (myGroupBox != null)
                {
                    myGroupBox.Enabled = true;
                    for (i = 1; i < 5; i++)
                    {
                        controlName = $"pnl_DebugRelais_IN1{i:D}";
                        Panel myPanel = (Panel)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                        if (myPanel != null)
                        {
                            myPanel.BackColor = Color.DimGray;
                        }
                    }
                }
            }
            // A count of 12 or more also enables the second group and greys its panels IN21 to
            // IN24.
            if (u16DOPerSlot >= 12)
            {
                controlName = $"gb_DebugDIDO2";
                GroupBox myGroupBox = (GroupBox)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                if (myGroupBox != null)
                {
                    myGroupBox.Enabled = true;
                    for (i = 1; i < 5; i++)
                    {
                        controlName = $"pnl_DebugRelais_IN2{i:D}";
                        Panel myPanel = (Panel)frmThis.Controls.Find(controlName, true).FirstOrDefault();
                        if (myPanel != null)
                        {
                            myPanel.BackColor = Color.DimGray;
                        }
                    }
                }
            }
            //可以在這個function的最後段加入全部讀取，但這樣會導致按下readback時，會有兩次readback prompt畫面。
            pnl_DebugRelaisReadStatus.BackColor = Color.Beige;
        }
    }
}
