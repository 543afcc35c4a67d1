/*
 * Reads the setup of the node whose ID `_cCan` holds into `_cNode`'s shared node data, writes it
 * back to that node, and fills the setup form's controls from that data. `ReadSetup`, `WriteSetup`
 * and `ShowSetup` each handle one numbered section per call (node data, AI, AO, DI, DO, LSR). The
 * matching `*All` method picks which sections to run from the node's device code, the
 * communication port and global option flags. All three paths index `_cNode.m_NodeData` by the
 * same node ID, so `ShowSetup` displays whatever the last read or edit left there. `ReadSetup` and
 * `WriteSetup` report progress on `waitForm` with percentages that rise from one section to the
 * next, so the bar moves forward when sections run in ascending order.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Reads one setup section from the selected node into `_cNode`'s data and updates
        /// `waitForm` before and after each transfer. Mode 1 covers 0–20 %, 2 covers 20–60, 3
        /// covers 60–75, 4 covers 75–80 and 5 covers 80–90. Mode 6 starts at 90 and ends at 95, and
        /// any other mode does nothing.
        /// </summary>
        private int ReadSetup(uint u32Mode)
        {
            int res = 0;

            // The node ID is copied into a local byte once per call, so every step of this call
            // addresses the same node.
            byte u8CanOpenNodeID = _cCan.u8CanOpenNodeID;

            switch (u32Mode)
            {
                case 1:
                    waitForm.SetWaitBarVals(0, Language.GetText("Wait_Frm.ReadSetup.Text"), Language.GetText("Wait_Frm.ReadSetupNodeData.Text"));
                    _cNode.NodeReadDevData(u8CanOpenNodeID);
                    // The bar stands at 10 between the device read and the calibration read.
                    waitForm.SetWaitBarVals(10, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(10, Language.GetText("Wait_Frm.ReadSetup.Text"), Language.GetText("Wait_Frm.ReadSetupCalibData.Text"));
                    _cNode.NodeReadASTCalData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(20, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
                    break;
                case 2:
                    // Mode 2 reads the nominal data, the AI scaling, both parts of the AI channel
                    // data and the start-null data, in that order. The last three steps show the
                    // same channel-data status text, so only the percentage (50, 55, 60) tells
                    // them apart.
                    waitForm.SetWaitBarVals(20, Language.GetText("Wait_Frm.ReadSetup.Text"), Language.GetText("Wait_Frm.ReadSetupNominalData.Text"));
                    _cNode.NodeReadASTNominalData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(30, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(30, Language.GetText("Wait_Frm.ReadSetup.Text"), "AI " + Language.GetText("Wait_Frm.ReadSetupScalingData.Text"));
                    _cNode.NodeReadAIScalData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(40, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(40, Language.GetText("Wait_Frm.ReadSetup.Text"), "AI " + Language.GetText("Wait_Frm.ReadSetupChannelData.Text"));
                    _cNode.NodeReadAIChnData_1(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(50, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(50, Language.GetText("Wait_Frm.ReadSetup.Text"), "AI " + Language.GetText("Wait_Frm.ReadSetupChannelData.Text"));
                    _cNode.NodeReadAIChnData_2(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(55, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(55, Language.GetText("Wait_Frm.ReadSetup.Text"), "AI " + Language.GetText("Wait_Frm.ReadSetupChannelData.Text"));
                    _cNode.NodeReadStartNull(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(60, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
                    break;
                case 3:
                    waitForm.SetWaitBarVals(60, Language.GetText("Wait_Frm.ReadSetup.Text"), "AO " + Language.GetText("Wait_Frm.ReadSetupScalingData.Text"));
                    _cNode.NodeReadAOScalData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(65, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(65, Language.GetText("Wait_Frm.ReadSetup.Text"), "AO " + Language.GetText("Wait_Frm.ReadSetupChannelData.Text"));
                    _cNode.NodeReadAOChnData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(70, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");

                    waitForm.SetWaitBarVals(70, Language.GetText("Wait_Frm.ReadSetup.Text"), "AO " + Language.GetText("Wait_Frm.ReadSetupChannelData.Text"));
                    // The AO setpoints come from this form's `ReadAOSP` rather than a direct
                    // `_cNode` call, and they fill the 70–75 % step.
                    ReadAOSP();
                    waitForm.SetWaitBarVals(75, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
                    break;
                case 4:
                    waitForm.SetWaitBarVals(75, Language.GetText("Wait_Frm.ReadSetup.Text"), "DI " + Language.GetText("Wait_Frm.ReadSetupDIData.Text"));
                    // `SetDIDOStruct(1)` runs whether or not the DI page is shown. Only `ReadDI`
                    // depends on `ShowSetupDI`, so with the flag off the bar still moves from 75
                    // to 80.
                    _cNode.SetDIDOStruct(1);
                    if (_cGloVar.ShowSetupDI)
                        ReadDI();
                    waitForm.SetWaitBarVals(80, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
                    break;
                case 5:
                    waitForm.SetWaitBarVals(80, Language.GetText("Wait_Frm.ReadSetup.Text"), "DO " + Language.GetText("Wait_Frm.ReadSetupDOData.Text"));
                    // The DO link data is read and `SetDIDOStruct(2)` is called in every case.
                    // `ShowDORel` gates only the DO setpoint read.
                    _cNode.NodeReadDOLinkData(u8CanOpenNodeID);
                    _cNode.SetDIDOStruct(2);
                    if (_cGloVar.ShowDORel)
                        ReadDOSP();
                    waitForm.SetWaitBarVals(90, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
                    break;
                case 6:
                    // The status prefix depends on the language: "de" gives LKZ and "en" gives
                    // LSR. With any other language this update is skipped, so the bar keeps its
                    // earlier value (90, or 80 if mode 5 was skipped) while `ReadLSR` runs.
                    if (_cGloVar.Language == "de")
                        waitForm.SetWaitBarVals(90, Language.GetText("Wait_Frm.ReadSetup.Text"), "LKZ " + Language.GetText("Wait_Frm.ReadSetupLSRData.Text"));
                    else if (_cGloVar.Language == "en")
                        waitForm.SetWaitBarVals(90, Language.GetText("Wait_Frm.ReadSetup.Text"), "LSR " + Language.GetText("Wait_Frm.ReadSetupLSRData.Text"));

                    ReadLSR();
                    waitForm.SetWaitBarVals(95, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
                    break;
                default:
                    break;
            }


            return res;
        }

        /// <summary>
        /// Public entry point that lets other classes run the full read in `ReadSetupAll`.
        /// </summary>
        public void _ReadSetupAll()
        {
            ReadSetupAll();
        }

        /// <summary>
        /// Runs the read sections chosen by the selected node's device code, then marks the bar
        /// complete; modes 1 and 2 run for every device. Example: code 0x3D100600 runs only 1 and
        /// 2, so the bar goes from 0 to 60 and then jumps to 99. Code 0xBD310001 also runs mode 3
        /// and stops at 75. A device with neither code on a port other than `MNET_MC308_CAN` runs
        /// modes 1 to 4 and reaches 80.
        /// </summary>
        private void ReadSetupAll()
        {
            waitForm.SetWaitBarVals(0, Language.GetText("Wait_Frm.ReadSetup.Text"), ".");
            // The device code is taken before `ReadSetup(1)` reads the device data, so the section
            // choice uses the value already stored in `m_NodeData` for this node.
            uint u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;

            ReadSetup(1);
            ReadSetup(2);
            // Mode 3 (AO) is skipped for 0x3D100600 and for 0xE5050000.
            if (u32DevCode != 0x3D100600)//GWY
            {
                if (u32DevCode != 0xE5050000)
                    ReadSetup(3);
            }
            // Modes 4 to 6 are skipped for 0xBD310001 and 0x3D100600. Modes 5 and 6 also need the
            // `MNET_MC308_CAN` port and a code other than 0xE5050000, and mode 5 also needs
            // `ShowDORel`.
            if (u32DevCode != 0xBD310001)//DT
            {
                if (u32DevCode != 0x3D100600)//GWY
                {
                    ReadSetup(4);
                    if (_cCommu.u32CommuPort == (uint)MNET_INTF.MNET_MC308_CAN)
                    {
                        if (u32DevCode != 0xE5050000)
                        {
                            if (_cGloVar.ShowDORel)
                                ReadSetup(5);
                            ReadSetup(6);
                        }
                    }
                }
            }


            // These flags are set only here, once per full read after every selected section, so a
            // single `ReadSetup` call leaves them as they were.
            bAIValueChange_1 = false;
            bAIValueChange_2 = true;
            bAOValueChange_1 = false;
            bAOValueChange_2 = true;

            // The bar is set to 99 and then 100 with the finished text, and the calling thread
            // then blocks for one second before returning.
            waitForm.SetWaitBarVals(99, Language.GetText("Wait_Frm.ReadSetupOK.Text"), ".");
            waitForm.SetWaitBarVals(100, Language.GetText("Wait_Frm.ReadSetupOK.Text"), ".");
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Writes one setup section from `_cNode`'s data to the selected node, with `waitForm`
        /// progress from 0 % in mode 0xC up to 95 % in mode 0xFF. Modes 1, 7 to 0x0B and any
        /// unlisted value write nothing and return 0. Only modes 0xFE and 0xFF can return nonzero,
        /// and that value comes from `NodeSaveParam`.
        /// </summary>
        private int WriteSetup(uint u32Mode)
        {
            int res = 0;

            byte u8CanOpenNodeID = _cCan.u8CanOpenNodeID;
            byte u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;

            byte[] u8Buf = new byte[4];

            switch (u32Mode)
            {
                case 1:
                    break;
                // Mode 0xC writes part 1 of the AI scaling and the nominal data to the node, then
                // calls `SaveKennWScal`, taking the bar from 0 to 30.
                case 0xC:                                               //PV (einlesen / speichern)
                    waitForm.SetWaitBarVals(0, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.WriteSetupScalingData.Text"));
                    _cNode.NodeWriteAIScalData_1(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(10, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");

                    waitForm.SetWaitBarVals(10, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.WriteSetupNominalData.Text"));
                    _cNode.NodeWriteASTNominalData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(20, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");

                    waitForm.SetWaitBarVals(20, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.SaveSetupScalingData.Text"));
                    SaveKennWScal();
                    waitForm.SetWaitBarVals(30, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 2:                                                 //AST-, DIO-, ADC-Config (einlesen / speichern)
                    waitForm.SetWaitBarVals(30, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.WriteSetupChannelData.Text"));
                    _cNode.NodeWriteAIChnData_1(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(40, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");

                    waitForm.SetWaitBarVals(40, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.WriteSetupChannelData.Text"));
                    _cNode.NodeWriteAIChnData_2(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(50, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");

                    waitForm.SetWaitBarVals(50, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.WriteSetupChannelData.Text"));
                    // The AI-to-DO relations are written only when `ShowAIRel` is set, and this
                    // step has no bar update of its own.
                    if (_cGloVar.ShowAIRel)
                        WriteAIDORel();

                    // Only supervisors run `SetupSetASTMode_User` followed by `NodeSaveStartNull`.
                    // For everyone else the bar jumps from 50 to 60 and the start-null data is not
                    // saved.
                    if (_cGloVar.Supervisor)
                    {
                        waitForm.SetWaitBarVals(55, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                        waitForm.SetWaitBarVals(55, Language.GetText("Wait_Frm.WriteSetup.Text"), "AI " + Language.GetText("Wait_Frm.WriteSetupChannelData.Text"));
                        SetupSetASTMode_User();
                        _cNode.NodeSaveStartNull(u8CanOpenNodeID);
                        waitForm.SetWaitBarVals(60, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    }
                    else
                        waitForm.SetWaitBarVals(60, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 3:                                                 //AO (einlesen / speichern)
                    waitForm.SetWaitBarVals(60, Language.GetText("Wait_Frm.WriteSetup.Text"), "AO " + Language.GetText("Wait_Frm.WriteSetupScalingData.Text"));
                    // The AO channel data is written before the AO scaling data, which is the
                    // reverse of the read order in `ReadSetup` mode 3.
                    _cNode.NodeWriteAOChnData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(65, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");

                    waitForm.SetWaitBarVals(65, Language.GetText("Wait_Frm.WriteSetup.Text"), "AO " + Language.GetText("Wait_Frm.WriteSetupDOData.Text"));
                    _cNode.NodeWriteAOScalData(u8CanOpenNodeID);
                    waitForm.SetWaitBarVals(70, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");

                    waitForm.SetWaitBarVals(70, Language.GetText("Wait_Frm.WriteSetup.Text"), "AO " + Language.GetText("Wait_Frm.ReadSetupChannelData.Text"));
                    WriteAOSP();
                    waitForm.SetWaitBarVals(75, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 4:                                                 //DI (einlesen / speichern)
                    waitForm.SetWaitBarVals(75, Language.GetText("Wait_Frm.ReadSetup.Text"), "DI " + Language.GetText("Wait_Frm.WriteSetupDIData.Text"));
                    // `WriteDI` runs here without a flag check, whereas `ReadSetup` mode 4 reads
                    // DI only when `ShowSetupDI` is set.
                    WriteDI();
                    waitForm.SetWaitBarVals(80, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 5:                                                 //DO (einlesen / speichern)
                    waitForm.SetWaitBarVals(80, Language.GetText("Wait_Frm.WriteSetup.Text"), "DO " + Language.GetText("Wait_Frm.WriteSetupDOData.Text"));
                    WriteDOSP();
                    waitForm.SetWaitBarVals(85, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 6:                                                 //TALRITIX LSR
                    // As in `ReadSetup` mode 6, only "de" and "en" update the status text. With
                    // any other language the bar keeps its last value (85 if mode 5 ran) while
                    // `WriteLSR` runs.
                    if (_cGloVar.Language == "de")
                        waitForm.SetWaitBarVals(85, Language.GetText("Wait_Frm.WriteSetup.Text"), "LKZ " + Language.GetText("Wait_Frm.WriteSetupLSRData.Text"));
                    else if (_cGloVar.Language == "en")
                        waitForm.SetWaitBarVals(85, Language.GetText("Wait_Frm.WriteSetup.Text"), "LSR " + Language.GetText("Wait_Frm.WriteSetupLSRData.Text"));

                    WriteLSR();
                    waitForm.SetWaitBarVals(90, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 0xFE:                                              //Parameter speichern
                    if (res == 0)
                    {
                        // `NodeSaveParam` is called for the current node with argument 3, and its
                        // return value becomes the method's result.
                        res = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);
                        // On failure the error box is shown again until `MessageBox.Show` returns
                        // OK, so execution cannot go on until the user confirms it.
                        if (res != 0)
                        {
                            while (MessageBox.Show(Language.GetText("Setup_Frm.MB_ErrorSaveSetup.Text"), Language.GetText("MB_Error.Text")) != DialogResult.OK) ;
                        }
                        // The thread sleeps 4 s after the save whether it succeeded or failed, and
                        // the bar does not move during that wait.
                        System.Threading.Thread.Sleep(4000);
                    }
                    break;
                // Mode 0xFF performs the same save as 0xFE, but also sets the bar to 90 before the
                // save and to 95 after it.
                case 0xFF:                                              //Parameter speichern
                    waitForm.SetWaitBarVals(90, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    if (res == 0)
                    {
                        res = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 3);
                        if (res != 0)
                        {
                            while (MessageBox.Show(Language.GetText("Setup_Frm.MB_ErrorSaveSetup.Text"), Language.GetText("MB_Error.Text")) != DialogResult.OK) ;
                        }
                        System.Threading.Thread.Sleep(4000);
                    }
                    waitForm.SetWaitBarVals(95, Language.GetText("Wait_Frm.WriteSetup.Text"), ".");
                    break;
                case 0x7:
                    break;
                case 0x8:
                    break;
                case 0x9:
                    break;
                case 0x0A:
                    break;
                case 0x0B:
                    break;
                default:
                    break;
            }

            return res;
        }

        /// <summary>
        /// Writes the sections chosen by device code and port, pausing the calling thread between
        /// them, then sets the bar to 99 and 100. Example: a device coded neither 0x3D100600 nor
        /// 0xBD310001, on the `MNET_MC308_CAN` port with `ShowDORel` set, sleeps 2000 + 1000 + 1000
        /// + 1000 + 1000 + 500 ms. That is 6.5 s in this method alone, plus any wait inside the
        /// write calls.
        /// </summary>
        private void WriteSetupAll()
        {
            uint u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;

            // The first call passes `IN2_MSK` and the last passes `REL_BIT_MSK`, so which
            // `WriteSetup` cases run at the start and end follows from those constants' values.
            WriteSetup(IN2_MSK);
            System.Threading.Thread.Sleep(2000);
            WriteSetup(2);
            System.Threading.Thread.Sleep(1000);
            // Unlike `ReadSetupAll`, mode 3 here depends on the port as well as the device code,
            // and it is not skipped for 0xE5050000.
            if (u32DevCode != 0x3D100600)//GWY
            {
                if (_cCommu.u32CommuPort == (uint)MNET_INTF.MNET_MC308_CAN)
                {
                    WriteSetup(3);
                    System.Threading.Thread.Sleep(1000);
                }
            }
            // Mode 4 needs only a code other than 0xBD310001 and 0x3D100600, and no pause follows
            // it. Modes 5 and 6 also need the `MNET_MC308_CAN` port, and mode 5 also needs
            // `ShowDORel`.
            if (u32DevCode != 0xBD310001 && u32DevCode != 0x3D100600)//DT, GWY
            {
                WriteSetup(4);
                if (_cCommu.u32CommuPort == (uint)MNET_INTF.MNET_MC308_CAN)
                {
                    if (_cGloVar.ShowDORel)
                    {
                        WriteSetup(5);
                        System.Threading.Thread.Sleep(1000);
                    }
                    WriteSetup(6);
                    System.Threading.Thread.Sleep(1000);
                }
            }
            WriteSetup(REL_BIT_MSK);
            waitForm.SetWaitBarVals(99, Language.GetText("Wait_Frm.WriteSetupOK.Text"), ".");
            waitForm.SetWaitBarVals(100, Language.GetText("Wait_Frm.WriteSetupOK.Text"), ".");

            System.Threading.Thread.Sleep(500);

        }

        /// <summary>
        /// Copies one section of `m_NodeData` for the selected node into the form's controls. Mode
        /// 1 is node data, 2 is the AI channel picked in `nupdn_SetupAI_NodeChn` and 3 is the AO
        /// channel picked in `nupdn_SetupAO_AOChn`. Modes 4 to 6 call `ShowDI`, `ShowDOSP` and
        /// `ShowLSR` when their flags are set.
        /// </summary>
        private void ShowSetup(uint u32Mode)
        {
            byte u8CanOpenNodeID = _cCan.u8CanOpenNodeID, u8Chn;
            string strFormat_0 = "", strFormat_1 = "";
            // `cMisc` supplies the number format string for PV values in mode 2.
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            switch (u32Mode)
            {
                case 1:                                                 //NodeData
                    lbl_Setup_NodeMode.Text = "Node-Mode: " + _cNode.m_NodeData[u8CanOpenNodeID].u8Mode.ToString("D");
                    //ManufDeviceName - Text,hexData
                    tb_SetupNode_ManufDevName.Text = _cNode.m_NodeData[u8CanOpenNodeID].strManufDeviceName;
                    tb_SetupNode_UserDevName.Text = _cNode.m_NodeData[u8CanOpenNodeID].strUserDeviceName;
                    tb_SetupNode_ManufHW.Text = _cNode.m_NodeData[u8CanOpenNodeID].strManufHW;
                    tb_SetupNode_ManufSW.Text = _cNode.m_NodeData[u8CanOpenNodeID].strManufSW;

                    //VendorId
                    tb_SetupNode_VendorId.Text = _cNode.m_NodeData[u8CanOpenNodeID].VendorId.ToString("D");
                    // The product code is shown as eight hex digits, so 0x1A2B appears as
                    // "00001A2B"; the other identity values are shown in decimal.
                    tb_SetupNode_ProductCode.Text = _cNode.m_NodeData[u8CanOpenNodeID].ProductCode.ToString("X8");
                    tb_SetupNode_RevisionNumber.Text = _cNode.m_NodeData[u8CanOpenNodeID].RevisionNumber.ToString("D");
                    tb_SetupNode_SerialNumber.Text = _cNode.m_NodeData[u8CanOpenNodeID].SerialNumber.ToString("D");
                    // TALRITIX-Node
                    //Device-BaudRate
                    tb_SetupNode_NodeID.Text = _cNode.m_NodeData[u8CanOpenNodeID].u8NodeIDNode.ToString("D");
                    tb_SetupNode_NodeHB.Text = _cNode.m_NodeData[u8CanOpenNodeID].ProducerHBTime.ToString("D");
                    // Baud codes map to combo indexes as 0→0, 2→1, 3→2, 4→3, 6→4, 7→5 and 8→6.
                    // Code 1, 5 or any other value leaves the previous selection in place.
                    switch (_cNode.m_NodeData[u8CanOpenNodeID].u8NodeBaud)
                    {
                        case 0:
                            cb_SetupNode_NodeBaud.SelectedIndex = 0;
                            break;
                        case 2:
                            cb_SetupNode_NodeBaud.SelectedIndex = 1;
                            break;
                        case 3:
                            cb_SetupNode_NodeBaud.SelectedIndex = 2;
                            break;
                        case 4:
                            cb_SetupNode_NodeBaud.SelectedIndex = 3;
                            break;
                        case 6:
                            cb_SetupNode_NodeBaud.SelectedIndex = 4;
                            break;
                        case 7:
                            cb_SetupNode_NodeBaud.SelectedIndex = 5;
                            break;
                        case 8:
                            cb_SetupNode_NodeBaud.SelectedIndex = 6;
                            break;
                    }
                    break;
                case 2:                                                 //AI-Daten
                    // The channel index comes from the up-down control and indexes every
                    // per-channel array below, so the control's range must fit those arrays.
                    u8Chn = (byte)nupdn_SetupAI_NodeChn.Value;
                    //AI-Chn - Freigabe
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIOperatingMode[u8Chn] == 0)
                    {
                        lbl_SetupAI_ChnStatus.Visible = true;
                        if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISensorType[u8Chn] == 0xEEEE)
                        {
                            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIPhysicalUnitPV[u8Chn] == ME_ERROR)
                            {
                                lbl_SetupAI_ChnStatus.Text = Language.GetText("ChannelNotPresent.Text", "Kanal nicht vorhanden!");
                            }
                            else
                            {
                                lbl_SetupAI_ChnStatus.Text = Language.GetText("ChannelError.Text", "Kanalfehler!");
                            }
                        }
                        else if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISensorType[u8Chn] != 0)
                        {
                            lbl_SetupAI_ChnStatus.Text = Language.GetText("ChannelDeactivated.Text", "Kanal deaktiviert!");
                        }
                        ElementsAIEnable(false);
                    }
                    else
                    {
                        lbl_SetupAI_ChnStatus.Visible = false;
                        lbl_SetupAI_ChnStatus.Text = "";
                        ElementsAIEnable(true);
                    }
                    //AI-Chn - Sensortyp
                    lbl_SetupAI_SensorType.Text = Language.GetText("Setup_Frm.lbl_SetupAI_SensorType.Text", "Sensortyp") + ": " + _cNode.m_NodeData[u8CanOpenNodeID].AISensorType[u8Chn].ToString("D") + " / 0x" + _cNode.m_NodeData[u8CanOpenNodeID].AISensorType[u8Chn].ToString("X8");
                    //AI-Chn - SignalName
                    tb_SetupAI_SignalNamePV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AISignalNamePV[u8Chn];
                    //AI-Chn - Operating
                    if (_cNode.m_NodeData[u8CanOpenNodeID].AIOperatingMode[u8Chn] == 1)
                    {
                        // Mode 1 enables the scaling groups and buttons, while mode 0 disables
                        // them and shows `btn_SetupAI_TheoScal_` only to supervisors. Any other
                        // mode changes none of these controls, though `ElementsAIEnable(true)` has
                        // already run.
                        cbx_SetupAI_ChnActivated.Checked = true;
                        gb_SetupAI_2.Enabled = true;
                        gb_SetupAI_3.Enabled = true;
                        btn_SetupAI_ManuScal.Enabled = true;
                        btn_SetupAI_TheoScal.Enabled = true;
                        btn_SetupAI_TheoScal_.Enabled = true;
                    }
                    else if (_cNode.m_NodeData[u8CanOpenNodeID].AIOperatingMode[u8Chn] == 0)
                    {
                        cbx_SetupAI_ChnActivated.Checked = false;
                        gb_SetupAI_2.Enabled = false;
                        gb_SetupAI_3.Enabled = false;
                        btn_SetupAI_ManuScal.Enabled = false;
                        btn_SetupAI_TheoScal.Enabled = false;
                        if (_cGloVar.Supervisor)
                            btn_SetupAI_TheoScal_.Visible = true;
                        else
                            btn_SetupAI_TheoScal_.Visible = false;
                    }
                    //AI-Chn-Scaling - Nominal
                    strFormat_0 = "#0.0#####";
                    // FV values use "#0.0#####", which shows one to six decimals: 2 appears as
                    // "2.0" and 1.23456789 as "1.234568". PV values use the format that `cMisc`
                    // builds from the channel's stored decimal digits.
                    strFormat_1 = cMisc.GetFormatString(_cNode.m_NodeData[u8CanOpenNodeID].AIDecimalDigitsPV[u8Chn]);
                    tb_SetupAI_NominalFV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AINominalFV[u8Chn].ToString(strFormat_0);
                    tb_SetupAI_NominalPV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AINominalPV[u8Chn].ToString(strFormat_1);
                    tb_SetupAI_KennWFV_Null.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingFV1[u8Chn].ToString(strFormat_0);
                    tb_SetupAI_KennWPV_Null.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingPV1[u8Chn].ToString(strFormat_1);
                    tb_SetupAI_KennWFV_End.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingFV2[u8Chn].ToString(strFormat_0);
                    tb_SetupAI_KennWPV_End.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingPV2[u8Chn].ToString(strFormat_1);
                    // `tb_SetupAI_KennWPV` also gets the nominal PV, and both scaling points fill
                    // the KennW boxes as well as the Scaling boxes.
                    tb_SetupAI_KennWPV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AINominalPV[u8Chn].ToString(strFormat_1);
                    tb_SetupAI_Scaling1FV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingFV1[u8Chn].ToString(strFormat_0);
                    tb_SetupAI_Scaling1PV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingPV1[u8Chn].ToString(strFormat_1);
                    tb_SetupAI_Scaling2FV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingFV2[u8Chn].ToString(strFormat_0);
                    tb_SetupAI_Scaling2PV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputScalingPV2[u8Chn].ToString(strFormat_1);
                    //AI-Chn-Scaling - Total
                    tb_SetupAI_ScalingFactorPV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIScalingFactorPV[u8Chn].ToString(strFormat_1);
                    tb_SetupAI_ScalingOffsetPV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIScalingOffsetPV[u8Chn].ToString(strFormat_1);
                    tb_SetupAI_InputOffsetPV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIInputOffsetPV[u8Chn].ToString(strFormat_1);

                    ShowAIMe();
                    SetAIScalingMe();

                    //AI-Chn - Format
                    if (_cNode.m_NodeData[u8CanOpenNodeID].AIDecimalDigitsPV[u8Chn] > 3)
                        _cNode.m_NodeData[u8CanOpenNodeID].AIDecimalDigitsPV[u8Chn] = 3;

                    // The clamp just above writes 3 back into `m_NodeData` for any larger value,
                    // so later users of that array see the clamped value too. The PV boxes above
                    // were formatted before the clamp, from the stored value.
                    nupdn_SetupAI_DecimalDigitsPV.Value = _cNode.m_NodeData[u8CanOpenNodeID].AIDecimalDigitsPV[u8Chn];
                    //AI-Chn - Sample
                    ShowADCSamplerateHz(_cNode.m_NodeData[u8CanOpenNodeID].AISensorType[u8Chn], _cNode.m_NodeData[u8CanOpenNodeID].AIADCSampleRate[u8Chn], _cNode.m_NodeData[u8CanOpenNodeID].AST_AIConfigADU[u8Chn]);
                    // The raw stored sample rate is shown alongside what `ShowADCSamplerateHz`
                    // derives from the sensor type, the rate and the ADC config.
                    tb_SetupAI_ADCSampleRate.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIADCSampleRate[u8Chn].ToString();
                    //AI-Chn - Gain
                    ShowADCGain();
                    ShowLimitsValues();
                    //AI-Chn - Filter
                    switch (_cNode.m_NodeData[u8CanOpenNodeID].AIFilterType[u8Chn])
                    {
                        // Filter types 0, 1 and 2 keep their own index and 102 selects 3. Types
                        // 253 and 255 select 4 and 5 for supervisors only; for other users they
                        // leave the selection unchanged. Any other value selects 0.
                        case 0:
                            cb_SetupAI_FilterType.SelectedIndex = 0;
                            break;
                        case 1:
                            cb_SetupAI_FilterType.SelectedIndex = 1;
                            break;
                        case 2:
                            cb_SetupAI_FilterType.SelectedIndex = 2;
                            break;
                        case 102:
                            cb_SetupAI_FilterType.SelectedIndex = 3;
                            break;
                        case 253:
                            if (_cGloVar.Supervisor)
                            {
                                cb_SetupAI_FilterType.SelectedIndex = 4;
                            }
                            break;
                        case 255:
                            if (_cGloVar.Supervisor)
                            {
                                cb_SetupAI_FilterType.SelectedIndex = 5;
                            }
                            break;
                        default:
                            cb_SetupAI_FilterType.SelectedIndex = 0;
                            break;
                    }
                    tb_SetupAI_FilterConstant.Text = _cNode.m_NodeData[u8CanOpenNodeID].AIFilterConstant[u8Chn].ToString();
                    //AI-Chn - DO-Verknüpfungen
                    ShowAIDORel();
                    ShowStartNull();

                    SetupShowAILoadCalib();
                    break;
                case 3:                                                 //AO-Daten
                    // With no AO channels the method returns before touching any AO control.
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt == 0)
                        return;
                    u8Chn = (byte)nupdn_SetupAO_AOChn.Value;
                    //AO-Config
                    tb_SetupAO_ConnID.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOConnId[u8Chn];

                    //AO-Chn - Activ
                    if (_cNode.m_NodeData[u8CanOpenNodeID].AOOperatingMode[u8Chn] == 0 || _cNode.m_NodeData[u8CanOpenNodeID].AOOutputType[u8Chn] == 0)
                    {
                        // When both the operating mode and the output type are 0, the second
                        // assignment wins and the label shows the not-present text.
                        if (_cNode.m_NodeData[u8CanOpenNodeID].AOOperatingMode[u8Chn] == 0)
                        {
                            lbl_SetupAO_ChnStatus.Text = Language.GetText("ChannelDeactivated.Text", "Kanal deaktiviert!");
                        }
                        if (_cNode.m_NodeData[u8CanOpenNodeID].AOOutputType[u8Chn] == 0)
                        {
                            lbl_SetupAO_ChnStatus.Text = Language.GetText("ChannelNotExist.Text", "Kanal nicht vorhanden!");
                        }
                        cbx_SetupAO_ChnActivated.Checked = false;
                        lbl_SetupAO_ChnStatus.Visible = true;
                        ElementsAOEnable(false);
                    }
                    else
                    {
                        cbx_SetupAO_ChnActivated.Checked = true;
                        lbl_SetupAO_ChnStatus.Visible = false;
                        lbl_SetupAO_ChnStatus.Text = "";
                        ElementsAOEnable(true);
                    }

                    tb_SetupAO_OperatingMode.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOOperatingMode[u8Chn].ToString();
                    ShowAOAIChn();

                    // The linked output is shown as eight hex digits, and the scaling points below
                    // use the default `ToString`.
                    tb_SetupAO_LinkOutputPV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOLinkOutputPV[u8Chn].ToString("X8");

                    ShowAOMe();
                    SetAOScalingMe();
                    tb_SetupAO_Scaling1PV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOScaling1PV[u8Chn].ToString();
                    tb_SetupAO_Scaling1FV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOScaling1FV[u8Chn].ToString();
                    tb_SetupAO_Scaling2PV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOScaling2PV[u8Chn].ToString();
                    tb_SetupAO_Scaling2FV.Text = _cNode.m_NodeData[u8CanOpenNodeID].AOScaling2FV[u8Chn].ToString();

                    ShowAOSP();
                    break;
                case 4:                                                 //DI-Daten
                    if (_cGloVar.ShowSetupDI)
                        ShowDI();
                    break;
                case 5:                                                 //DO-Daten
                    if (_cGloVar.ShowDORel)
                        ShowDOSP();
                    break;
                case 6:                                                 //LSR
                    if (_cGloVar.ShowLSR)
                        ShowLSR();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Public entry point that lets other classes fill the whole form through `ShowSetupAll`.
        /// </summary>
        public void _ShowSetupAll()
        {
            ShowSetupAll();
        }

        /// <summary>
        /// Fills the form for the sections that fit the selected node's device code. Codes
        /// 0x3D100600, 0xBD310001 and 0xBD344001 show only node data and AI, and 0xBD310001 also
        /// shows AO. Every other code shows sections 2 to 6, plus node data unless
        /// `bDeviceDemoMode` is set, and sections 4 to 6 still depend on their own flags inside
        /// `ShowSetup`.
        /// </summary>
        private void ShowSetupAll()
        {
            uint u32DevCode = 0;
            if (_cCommu.bCommuPortConnect)
                u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            else
                u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            if (u32DevCode == 0x3D100600 || u32DevCode == 0xBD310001 || u32DevCode == 0xBD344001)
            {
                if (u32DevCode == 0x3D100600 || u32DevCode == 0xBD310001 || u32DevCode == 0xBD344001)
                {
                    ShowSetup(1);
                    ShowSetup(2);
                }
                if (u32DevCode == 0xBD310001)
                    ShowSetup(3);
            }
            else
            {
                if (!_cGloVar.bDeviceDemoMode)
                    ShowSetup(1);
                ShowSetup(2);
                ShowSetup(3);
                ShowSetup(4);
                ShowSetup(5);
                ShowSetup(6);
            }
        }
    }
}
