/*
 * Moves the Setup form's analog input and analog output settings between its controls, a per-node
 * data model (_cNode.m_NodeData, indexed by node id and then by channel) and the device. Get
 * methods copy control choices into the model, Show methods fill the controls from the model, and
 * the Read and Write handlers exchange data with the device and then refresh the display. Each
 * method that addresses a node uses _cCan.u8CanOpenNodeID, and the channel comes from the numeric
 * up-down on the AI or AO page. Several handlers clear _cGloVar.bNodeReadTimerRun while they talk
 * to the device, and bReadSetup is held true while settings are reloaded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ASTAS2_DLL;
using System.IO.Ports;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Takes the scaling offset from its text box, stores it in the model, sends it to the
        /// node, and on success asks the node to save its parameters.
        /// </summary>
        private void SetScalingOffsetPV()
        {
            int s32Status = 0;
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            byte u8Chn;

            byte[] u8Data = new byte[4];

            u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            _cNode.m_NodeData[u8NodeId].AIScalingOffsetPV[u8Chn] = (float)Convert.ToDouble(tb_SetupAI_ScalingOffsetPV.Text);

            // BitConverter turns the float into four bytes in the machine's byte order, and that
            // array is what the write sends.
            u8Data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].AIScalingOffsetPV[u8Chn]);
            // A failed write skips the save below and shows the save error box.
            s32Status = _cNode.NodeWriteSDO(u8NodeId, 0x6127, u8Chn, 35, ref u8Data);

            // The timer flag is cleared only for the save call and is set again whether or not the
            // save succeeded.
            _cGloVar.bNodeReadTimerRun = false;
            if (s32Status == 0)
                s32Status = _cNode.NodeSaveParam(u8NodeId, 3);
            _cGloVar.bNodeReadTimerRun = true;
            // A non-zero status from either the write or the save leads to the error box, and zero
            // from both leads to the saved box.
            if (s32Status != 0)
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text", ""), Language.GetText("MB_Error.Text", "")) != DialogResult.OK)
                {
                }
            }
            else
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_Saved.Text", ""), Language.GetText("MB_Hint.Text", "")) != DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Unlike SetScalingOffsetPV, this reads no control. It sends whatever AIInputOffsetPV
        /// already holds for the channel, so the caller must put the new value into the model
        /// first.
        /// </summary>
        private void SetInputOffsetPV()
        {
            int s32Status = 0;
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            byte u8Chn;

            byte[] u8Data = new byte[4];

            u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            u8Data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].AIInputOffsetPV[u8Chn]);
            // The value goes to 0x6124 with the channel number next, and a non-zero status skips
            // the save below.
            s32Status = _cNode.NodeWriteSDO(u8NodeId, 0x6124, u8Chn, 35, ref u8Data);

            _cGloVar.bNodeReadTimerRun = false;
            if (s32Status == 0)
                s32Status = _cNode.NodeSaveParam(u8NodeId, 3);
            _cGloVar.bNodeReadTimerRun = true;
            if (s32Status != 0)
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_SaveError.Text", ""), Language.GetText("MB_Error.Text", "")) != DialogResult.OK)
                {
                }
            }
            else
            {
                while (MessageBox.Show(Language.GetText("Setup_Frm.MB_Saved.Text", ""), Language.GetText("MB_Hint.Text", "")) != DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Shows the analog input page. Mode 1 first reads that section from the device, and any
        /// other mode only redraws it from the model.
        /// </summary>
        private void SetupAIRead(byte mode)
        {
            btn_SetupAI_ManuScal.Enabled = false;
            btn_SetupAI_TheoScal.Enabled = false;

            // Button visibility follows the supervisor flag only when ShowTheoScal is false.
            // Otherwise it stays as it was.
            if (_cGloVar.ShowTheoScal == false)
            {
                if (_cGloVar.Supervisor == true)
                    btn_SetupAI_TheoScal_.Visible = true;
                else
                    btn_SetupAI_TheoScal_.Visible = false;
            }

            if (mode == 1)
                ReadSetup(2);
            ShowSetup(2);
            // Both flags are reset after the display, so a redraw starts with no pending scaling
            // edits and no pending node reset.
            bKennWChange = false;
            bResetNode = false;
        }

        /// <summary>
        /// Shows the analog output page. Mode 1 reads section 3 from the device before showing it.
        /// </summary>
        private void SetupAORead(byte mode)
        {
            lbl_Setup_Wait.Visible = true;
            _cGloVar.bNodeReadTimerRun = false;
            if (mode == 1)
                ReadSetup(3);
            ShowSetup(3);
        }

        /// <summary>
        /// Mode 254 reads every section and any other value reads only that one section. Either
        /// way, all pages are redrawn afterwards.
        /// </summary>
        private void Setup_Read_Click_(byte u8Mode)

        {
           lbl_Setup_Wait.Visible = true;
           _cGloVar.bNodeReadTimerRun = false;

            waitForm = new Wait_Frm();
            waitForm.Show();

            // bReadSetup stays true from before the read until every page has been redrawn.
            bReadSetup = true;

            btn_SetupAI_ManuScal.Enabled = false;
            btn_SetupAI_TheoScal.Enabled = false;

            if (_cGloVar.ShowTheoScal == false)
            {
                if (_cGloVar.Supervisor == true)
                    btn_SetupAI_TheoScal_.Visible = true;
                else
                    btn_SetupAI_TheoScal_.Visible = false;
            }

            if (u8Mode == 254)
            {
                ReadSetupAll();
            }
            else
            {
                ReadSetup(u8Mode);
            }

            ShowSetupAll();
            bReadSetup = false;

            bResetNode = false;

            // The timer flag and the wait label go back to their idle state only after the read
            // and the redraw have finished.
            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }


        /// <summary>
        /// Public entry point that lets code outside the form start the same read path, with the
        /// same mode values.
        /// </summary>
        public void Setup_Read_Click_Outside(byte u8Mode)

        {
            Setup_Read_Click_(u8Mode);
        }


        /// <summary>
        /// Checks the flags and scaling entries, asks for confirmation, and then writes the whole
        /// setup to the device. Any refusal returns before anything is sent.
        /// </summary>
        private void Setup_Write_Click_(byte u8Mode)
        {
            // While bCheckAIDO is set, the output error box is shown and the write stops.
            if (bCheckAIDO)
            {
                MessageBox.Show(Language.GetText("Setup_Frm.MB_CheckMeErrorAO.Text", ""), Language.GetText("MB_Hint.Text", ""), MessageBoxButtons.OK);
                return;
            }
            if (bCheckAIDO)
            {
                MessageBox.Show(Language.GetText("Setup_Frm.MB_CheckMeErrorDO.Text", ""), Language.GetText("MB_Hint.Text", ""), MessageBoxButtons.OK);
                return;
            }
            // Changed scaling boxes that hold no number stop the write before anything is sent.
            if (bKennWChange && CheckKennWScal() != 0)
                return;

            // Answering No returns before the wait form is shown or the timer flag is touched.
            DialogResult dialogResult = MessageBox.Show(Language.GetText("Setup_Frm.MB_WriteFullSetupToDevice.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                return;
            }


            waitForm = new Wait_Frm();
            waitForm.Show();

            lbl_Setup_Wait.Visible = true;
            _cGloVar.bNodeReadTimerRun = false;

            // Scaling entries are moved into the model and the calibration bits are reset before
            // the full write, so GetWriteSetupAll sends the edited values.
            if (bKennWChange)
            {
                GetKennWScal();
                SetupResetLoadCalibBits();
            }

            GetWriteSetupAll();
            lbl_SetupAO_AdjustScalValues.Visible = false;
            // After a full write the reset button is shown, so the user can restart the node.
            bResetNode = true;
            if (bResetNode)
                btn_Setup_ResetNode.Visible = true;

            _cGloVar.bNodeReadTimerRun = true;
            lbl_Setup_Wait.Visible = false;
        }

        /// <summary>
        /// Copies the analog input controls into the model, writes that section, waits, writes
        /// again with mode 254, and then reloads the page from the device.
        /// </summary>
        private void SetupAI_Write_Click_()
        {
            GetSetup(2);
            WriteSetup(2);
            // Thread.Sleep blocks the calling thread, so when called from the UI thread the form
            // does not respond for three seconds.
            Thread.Sleep(3000);
            WriteSetup(254);

            // The reset button is shown here, before SetupAIRead clears bResetNode. Reversing
            // these steps would hide the prompt.
            if (bResetNode)
                btn_Setup_ResetNode.Visible = true;

            // bReadSetup is held true only for the reload from the device.
            bReadSetup = true;
            SetupAIRead(1);
            bReadSetup = false;
        }


        //gets Units (updates Node structure)
        private void GetAIMe()
        {
            // The node and channel are read again from the controls, so they must still show the
            // channel that the combo box belongs to.
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            // The index order here must match the list that ShowAIMe loads for each sensor type.
            // For example, type 0x47 with index 2 stores ME_G.
            switch (_cNode.m_NodeData[u8NodeId].AISensorType[u8Chn])
            {
                // Type 0x47 has six choices, 0x28 and 0x32 the first five of them; an index
                // outside the list, such as -1 when nothing is selected, leaves the unit unchanged.
                case 0x47:
                case 0x28:
                case 0x32:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_N; break;
                        case 1: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_KN; break;
                        case 2: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_G; break;
                        case 3: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_KG; break;
                        case 4: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_T; break;
                        case 5: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_MVV; break;
                    }
                    break;

                // For each sensor type below only index 0 is mapped, and any other index leaves
                // the stored unit unchanged.
                case 0x21:
                case 10033:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_GC; break;
                    }
                    break;

                case 10061:
                case 10062:
                case 10063:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_M_S2; break;
                    }
                    break;

                case 10071:
                case 10072:
                case 10073:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_DEG_S; break;
                    }
                    break;


                // For types 0 and 61166 the unit is never taken from the box, and ShowAIMe
                // disables the box for these types.
                case 0:
                case 61166:
                    break;

                case 10005:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_MM; break;
                    }
                    break;
                case 10006:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_MA; break;
                    }
                    break;
                case 10007:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_MM_S; break;
                    }
                    break;
                case 10008:
                    switch (cb_SetupAI_PhysicalUnitPV.SelectedIndex)
                    {
                        case 0: _cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn] = ME_KN_S; break;
                    }
                    break;
            }
        }

        //shows Units
        private void ShowAIMe()
        {
            // Unlike GetAIMe, this does not just write the model. It clears and refills the combo
            // box for the sensor type and then selects the entry that matches the stored unit.
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            // Clearing the items leaves no selection, so a stored unit that matches no case shows
            // an empty box. GetAIMe then leaves the unit as it was.
            switch (_cNode.m_NodeData[u8NodeId].AISensorType[u8Chn])
            {
                case 0x47:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_1);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        // The round trip with GetAIMe holds only if each ME_ constant equals the
                        // raw value on the same index. For example, unit 0x4B0000 selects index 2,
                        // which GetAIMe turns back into ME_G.
                        case 0x210000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                        case 0x3210000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 1; break;
                        case 0x4B0000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 2; break;
                        case 0x20000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 3; break;
                        case 0x4C0000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 4; break;
                        case 0xFD262600: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 5; break;
                    }
                    break;
                case 0x28:
                case 0x32:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_11);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0x210000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                        case 0x3210000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 1; break;
                        case 0x4B0000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 2; break;
                        case 0x20000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 3; break;
                        case 0x4C0000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 4; break;
                        case 0xFD262600: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 5; break;
                    }
                    break;
                case 0x21:
                case 10033:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_2);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0x2D0000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;

                case 10061:
                case 10062:
                case 10063:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_3);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0x550000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;

                case 10071:
                case 10072:
                case 10073:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_4);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0x410300: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;

                // For types 0 and 61166 the box is filled but disabled, and index 0 or 1 is chosen
                // from the two stored values.
                case 0:
                case 61166:
                    cb_SetupAI_PhysicalUnitPV.Enabled = false;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();

                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_5);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                        case 0xEEEE00: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 1; break;

                    }
                    break;

                case 10005:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_6);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0xFD010000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;
                case 10006:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_7);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0xFD040000: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;
                case 10007:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_8);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0xFD010300: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;
                case 10008:
                    cb_SetupAI_PhysicalUnitPV.Enabled = true;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    cb_SetupAI_PhysicalUnitPV.Items.AddRange(me_array_9);
                    switch (_cNode.m_NodeData[u8NodeId].AIPhysicalUnitPV[u8Chn])
                    {
                        case 0x3210300: cb_SetupAI_PhysicalUnitPV.SelectedIndex = 0; break;
                    }
                    break;
                // For unknown sensor types the box is disabled and left empty, and the ADC
                // sample-rate panel is hidden. None of the cases above makes that panel visible
                // again.
                default:
                    cb_SetupAI_PhysicalUnitPV.Enabled = false;
                    cb_SetupAI_PhysicalUnitPV.Items.Clear();
                    pnl_SetupAI_ADCSampleRate.Visible = false;
                    break;
            }
        }

        //gets output type (updates Node structure)
        private void GetAOMe()
        {
            // The channel comes from the AO up-down, and the device code and unique id are taken
            // from the same node's entry.
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAO_AOChn.Value;
            uint u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            // The ILC type is bits 16 to 23 of UniqueID. For example, a UniqueID of 0x00020000
            // gives 2, which selects the voltage list.
            uint u32ILCType = (_cNode.m_NodeData[u8NodeId].UniqueID & 0xFF0000) >> 16;
            // A channel whose output type is 0 is never changed here, even though ShowAOMe shows
            // it with a default selection.
            if (_cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] == 0)
                return;

            if (u32DevCode == 0xD1000000)
            {
                // The index order is the same as in ShowAOMe's full list, so index 4 stores 10 and
                // shows again as index 4.
                switch (cb_SetupAO_OutputType.SelectedIndex)
                {
                    case 0: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 20; break; //ANALOG_OUTPUT_4_20mA
                    case 1: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 21; break; //ANALOG_OUTPUT_4_20mA_HART_1
                    case 2: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 23; break; //Up
                    case 3: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 24; break; //Down
                    case 4: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 10; break; //ANALOG_OUTPUT_VOLTAGE_INTERN
                    case 5: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 12; break; //ANALOG_OUTPUT_VOLTAGE_HART_1
                    case 6: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 11; break; //ANALOG_OUTPUT_MX1416_VOLTAGE
                    case 7: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 13; break; //ANALOG_OUTPUT_MX1416_VOLTAGE_HART_1
                }

            }
            else if (u32DevCode == 0xBD310001)
            {
                // ILC type 0 and unknown ILC types leave the model unchanged, as do device codes
                // other than the two handled here.
                switch (u32ILCType)
                {
                    case 0x0:
                        break;

                    case 0x1:
                        switch (cb_SetupAO_OutputType.SelectedIndex)
                        {
                            case 0: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 20; break;
                            case 1: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 21; break;
                            case 2: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 23; break;
                            case 3: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 24; break;
                        }
                        break;

                    case 0x2:
                        switch (cb_SetupAO_OutputType.SelectedIndex)
                        {
                            case 0: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 10; break;
                            case 1: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 12; break;
                        }
                        break;

                    case 0x3:
                        switch (cb_SetupAO_OutputType.SelectedIndex)
                        {
                            case 0: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 11; break;
                            case 1: _cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn] = 13; break;
                        }
                        break;
                }
            }
        }

        //shows output type
        private void ShowAOMe()
        {
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAO_AOChn.Value;
            uint u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            uint u32ILCType = (_cNode.m_NodeData[u8NodeId].UniqueID & 0xFF0000) >> 16;

            // Clearing the items first means that an unhandled device code or ILC type 0 leaves
            // the box empty.
            cb_SetupAO_OutputType.Items.Clear();

            if (u32DevCode == 0xD1000000)
            {
                cb_SetupAO_OutputType.Items.AddRange(ot_array);
                switch (_cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn])
                {
                    case 20: cb_SetupAO_OutputType.SelectedIndex = 0; break;//ANALOG_OUTPUT_4_20mA
                    case 21: cb_SetupAO_OutputType.SelectedIndex = 1; break;//ANALOG_OUTPUT_4_20mA_HART_1
                    case 23: cb_SetupAO_OutputType.SelectedIndex = 2; break;//ANALOG_OUTPUT_4_20mA_UPDOWN_UP
                    case 24: cb_SetupAO_OutputType.SelectedIndex = 3; break;//ANALOG_OUTPUT_4_20mA_UPDOWN_DOWN
                    case 10: cb_SetupAO_OutputType.SelectedIndex = 4; break;//ANALOG_OUTPUT_VOLTAGE_INTERN
                    case 12: cb_SetupAO_OutputType.SelectedIndex = 5; break;//ANALOG_OUTPUT_VOLTAGE_HART_1    
                    case 11: cb_SetupAO_OutputType.SelectedIndex = 6; break;//ANALOG_OUTPUT_MX1416_VOLTAGE
                    case 13: cb_SetupAO_OutputType.SelectedIndex = 7; break;//ANALOG_OUTPUT_MX1416_VOLTAGE_HART_1
                    // An output type missing from this list shows as index 1, and GetAOMe then
                    // stores 21 if the user keeps that choice.
                    default: cb_SetupAO_OutputType.SelectedIndex = 1; break;
                }
            }
            else if (u32DevCode == 0xBD310001)
            {
                switch (u32ILCType)
                {
                    case 0x0:
                        break;

                    case 0x1:
                        cb_SetupAO_OutputType.Items.AddRange(ot_ma_array);

                        switch (_cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn])
                        {
                            case 20: cb_SetupAO_OutputType.SelectedIndex = 0; break;
                            case 21: cb_SetupAO_OutputType.SelectedIndex = 1; break;
                            case 23: cb_SetupAO_OutputType.SelectedIndex = 2; break;
                            case 24: cb_SetupAO_OutputType.SelectedIndex = 3; break;
                            default: cb_SetupAO_OutputType.SelectedIndex = 1; break;
                        }
                        break;

                    case 0x2:
                        cb_SetupAO_OutputType.Items.AddRange(ot_vu_array);

                        switch (_cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn])
                        {
                            case 10: cb_SetupAO_OutputType.SelectedIndex = 0; break;
                            case 12: cb_SetupAO_OutputType.SelectedIndex = 1; break;
                            // The voltage lists fall back to index 0, while the mA list falls back
                            // to index 1.
                            default: cb_SetupAO_OutputType.SelectedIndex = 0; break;
                        }
                        break;

                    case 0x3:
                        cb_SetupAO_OutputType.Items.AddRange(ot_vb_array);

                        switch (_cNode.m_NodeData[u8NodeId].AOOutputType[u8Chn])
                        {
                            case 11: cb_SetupAO_OutputType.SelectedIndex = 0; break;
                            case 13: cb_SetupAO_OutputType.SelectedIndex = 1; break;
                            default: cb_SetupAO_OutputType.SelectedIndex = 0; break;
                        }
                        break;
                }

            }
            // The PV unit display is refreshed on every call, including when the box was left
            // empty.
            ShowAOPVMe();
        }

        /// <summary>
        /// Reads the operating mode from its text box into the model and sends it to the node with
        /// 0x6312 and the channel number.
        /// </summary>
        private void SetAOOPMode()
        {
            int s32Status;
            byte[] u8Data = new byte[4];

            byte u8NodeId = (byte)_cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAO_AOChn.Value;

            // Convert.ToByte throws on text that is not a number or that is outside 0 to 255, so
            // nothing is stored or sent in that case.
            _cNode.m_NodeData[u8NodeId].AOOperatingMode[u8Chn] = Convert.ToByte(tb_SetupAO_OperatingMode.Text);
            // Cast to short, the value becomes a two-byte array, which replaces the four-byte
            // array created above.
            u8Data = BitConverter.GetBytes((short)_cNode.m_NodeData[u8NodeId].AOOperatingMode[u8Chn]);
            s32Status = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, 0x6312, u8Chn, 47, ref u8Data);
        }
    }
}
