/*
 * Sets up the node setup dialog and shapes it for the node currently addressed by the CAN node ID.
 * The constructor stores the shared global, version, CAN, communication and node objects and
 * resets the form's tracking state. Loading sizes the channel spinners from the node record and
 * reads the setup when a port is connected. It then rebuilds the tab set from the device code and
 * global flags. The AI and AO button handlers pause the global node-read timer around their reads
 * and writes and start it again afterwards, and fixed text arrays for units, filters, rates,
 * output ranges and DI channel assignments sit alongside.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        #region DECLARATION
        /// <summary>
        /// Unit lists; me_array_11 is me_array_1 with "mV/V" left out.
        /// </summary>
        string[] me_array_1 = { "N", "kN", "g", "kg", "t", "mV/V" };
        string[] me_array_2 = { "°C" };
        string[] me_array_3 = { "m/s^2" };
        string[] me_array_4 = { "deg/s" };
        string[] me_array_5 = { "---", "Error" };
        string[] me_array_11 = { "N", "kN", "g", "kg", "t" };
        string[] me_array_6 = { "mm" };
        string[] me_array_7 = { "mA" };
        string[] me_array_8 = { "mm/s" };
        string[] me_array_9 = { "kN/s" };

        /// <summary>
        /// English and German filter texts pair item for item, and each text starts with its
        /// numeric code before the dash.
        /// </summary>
        string[] filter_array_en = { "0-No filter", "1-Moving average (CiA404)", "2-Repeating average (CiA404)", "102-Average over N values" };
        string[] filter_array_de = { "0-Kein Filter", "1-Gleit. Mittelwert (CiA404)", "2-Wiederhol. Mittelwert (CiA404)", "102-Mittelwert über N Werte" };

        /// <summary>
        /// Same four entries as filter_array_en, followed by two more whose codes are 253 and 254.
        /// </summary>
        string[] filter_array_en_sv = { "0-No filter", "1-Moving average (CiA404)", "2-Repeating average (CiA404)", "102-Average over N values", "253-Hardware-Filter", "254-Debug-Filter" };
        /// <summary>
        /// The two CS5532 lists each hold eleven entries and end in a "-" placeholder, while the
        /// 3DS list holds seven and has no placeholder.
        /// </summary>
        string[] adc_3ds_array = { "5", "10", "21", "44", "94", "184", "260" };
        string[] adc_cs5532_cont_array = { "6.25", "12.5", "25", "50", "100", "200", "400", "800", "1600", "3200", "-" };
        string[] adc_cs5532_single_array = { "1.6", "3.1", "6.2", "12.2", "23.9", "45.8", "84.3", "145.8", "229.5", "539.6", "-" };

        /// <summary>
        /// Set after a successful AO write, and that write then makes the reset-node button
        /// visible.
        /// </summary>
        private bool bResetNode = false;
        private bool bChangeNodeChn = false;
        /// <summary>
        /// The shown handlers set this true only while SetupAIRead(1) or SetupAORead(1) runs and
        /// clear it right after.
        /// </summary>
        public bool bReadSetup = false;
        /// <summary>
        /// Chooses which AI write helper the AI Write button calls: SetupAI_KennW_Write_Click_ when
        /// set, SetupAI_Write_Click_ otherwise.
        /// </summary>
        private bool bKennWChange = false;

        /// <summary>
        /// Set true after every AI write, whichever write helper ran.
        /// </summary>
        private bool bAIChangeAO = false;
        private bool bCheckAIAO = false;

        private bool bAIChangeDO = false;
        /// <summary>
        /// When bCheckAIDO is set, the AO Write button shows a hint box and writes nothing.
        /// </summary>
        private bool bCheckAIDO = false;

        private bool bAIChangeDI = false;
        #endregion

        private bool bIgnoreNullIdxAO = false;
        private bool bIgnoreNullIdxDO = false;
        #region CONSTRUCTOR

        public Setup_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllCommuClass Commu, Astas2DllNodeClass Node, SYMETEC_Frm AstasFrm)
        {
            InitializeComponent();

            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cCommu = Commu;
            _cNode = Node;
            _AstasFrm = AstasFrm;

            tempNodeChn = 0;
            tempAIUpperLimitPV_Proz = 0;
            tempAILowerLimitPV_Proz = 0;
            tempAISpanEndPV_Proz = 0;
            tempAISpanStartPV_Proz = 0;
            // Sized for eight entries.
            arrLSRWriteMode = new int[8];

            TPDOFileRead = false;
            TPDOFileChanged = false;

            // The AI and AO tracking pairs start with their old and new values unequal (1 and 0)
            // and with their two change flags opposite to each other.
            AIValueOld = 1;
            AIValueNew = 0;
            bAIValueChange_1 = false;
            bAIValueChange_2 = true;

            AOValueOld = 1;
            AOValueNew = 0;
            bAOValueChange_1 = false;
            bAOValueChange_2 = true;

            CbSelectedIndexOld = 0;
            // Runs last, after InitializeComponent has created the controls and every field above
            // has been set.
            ChangeLanguage();
        }
        #endregion




        /// <summary>
        /// The Read button and the load routine both call Setup_Read_Click_ with 254, while the
        /// Write button passes 255 to Setup_Write_Click_.
        /// </summary>
        private void btn_Setup_Read_Click(object sender, EventArgs e)
        {
            Setup_Read_Click_(254);
        }

        private void btn_Setup_Write_Click(object sender, EventArgs e)
        {
            Setup_Write_Click_(255);
        }

        #region SETUP FRM LOAD

        /// <summary>
        /// The public entry and the Load event handler share Setup_Frm_Load_, so callers can
        /// reshape the form again without raising Load.
        /// </summary>
        public void _Setup_Frm_Load()
        {
            Setup_Frm_Load_();
        }

        private void Setup_Frm_Load(object sender, EventArgs e)
        {
            Setup_Frm_Load_();
        }

        private void Setup_Frm_Load_()
        {
            if (_cGloVar.Supervisor)
            {
                btn_Setup_Protocol.Visible = true;
                btn_SetupNode_WriteNodeSerial.Visible = true;
            }
            else if (!_cGloVar.Supervisor)
            {
                btn_Setup_Protocol.Visible = false;
                btn_SetupNode_WriteNodeSerial.Visible = false;
                // For non-supervisors this hides the TPDO test panel, and only the supervisor
                // check after the device switch shows it again.
                pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Visible = false;
            }

            // Overrides the Supervisor-based setting above. A supervisor on version 0 ends with
            // the protocol button hidden, and a non-supervisor on version 1 sees it.
            if (_cVersInfo.ASTAS2_VERSION == 1)
            {
                btn_Setup_Protocol.Visible = true;
            }
            else
            {
                btn_Setup_Protocol.Visible = false;
            }

            // With no port connected, supervisors get the per-tab Get buttons, and the demo button
            // is hidden whenever ShowSetupDeviceDemoButton is set.
            if (!_cCommu.bCommuPortConnect)
            {
                if (_cGloVar.Supervisor)
                {
                    btn_SetupAI_Get.Visible = true;
                    btn_SetupAO_Get.Visible = true;
                    btn_SetupDI_Get.Visible = true;
                    btn_SetupDO_Get.Visible = true;
                    btn_SetupLSR_Get.Visible = true;
                }
                if (_cGloVar.ShowSetupDeviceDemoButton)
                    btn_Setup_DeviceDemo.Visible = false;
            }

            // Sets the AI channel spinner's Maximum from the node's AI count before Value is set
            // to 1; a count of 0 still gets a Maximum of 1 so the spinner keeps a valid range.
            nupdn_SetupAI_NodeChn.Maximum = Math.Max(1, (int)_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AICnt);
            nupdn_SetupAI_NodeChn.Value = 1;

            // Uses the same rule as the AI spinner, but Value is set to 1 only when AO channels
            // exist. With u8AOCnt 0, Maximum becomes 1 and Value is left as it was.
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt == 0)
                nupdn_SetupAO_AOChn.Maximum = 1;
            else
                nupdn_SetupAO_AOChn.Maximum = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt;
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt > 0) nupdn_SetupAO_AOChn.Value = 1;

            // This gate is the one Save uses before SetupNodeWriteComm. It also overrides the
            // earlier supervisor setting: a supervisor whose node mode is not 2 ends with the
            // write-serial button hidden.
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode == 2 && (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor))
            {
                tb_SetupNode_ProductCode.ReadOnly = false;
                tb_SetupNode_SerialNumber.ReadOnly = false;
                btn_SetupNode_WriteNodeSerial.Visible = true;
                tb_SetupAO_ConnID.Visible = true;
                lbl_SetupAO_ConnID.Visible = true;
            }
            else
            {
                tb_SetupNode_ProductCode.ReadOnly = true;
                tb_SetupNode_SerialNumber.ReadOnly = true;
                btn_SetupNode_WriteNodeSerial.Visible = false;
                tb_SetupAO_ConnID.Visible = false;
                lbl_SetupAO_ConnID.Visible = false;
            }

            // The read runs before the tab pages are rebuilt below, so it runs with whatever tabs
            // the form holds at that moment.
            if (_cCommu.bCommuPortConnect)
            {
                Setup_Read_Click_(254);
            }
            btn_Setup_Read.Visible = true;
            btn_Setup_Write.Visible = false;

            // Every optional tab is removed first, and only the ones the device code calls for are
            // added back, so reloading does not add a page twice.
            tc_Setup.TabPages.Remove(tp_SetupTabAO);
            tc_Setup.TabPages.Remove(tp_SetupTabDI);
            tc_Setup.TabPages.Remove(tp_SetupTabDO);
            tc_Setup.TabPages.Remove(tp_SetupTabLSR);
            tc_Setup.TabPages.Remove(tp_SetupTabTPDO);

            // Add appends, so the order of the cases sets the tab order. For example, code
            // 0xD1000000 on port 3 with two AO, one DI (ShowSetupDI set) and no DO channels adds
            // AO, DI and TPDO in that order. A device code not listed adds no optional tab.
            switch (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode)
            {
                case 0xBD310001:
                    pnl_SetupAI_Rel.Visible = false;
                    lbl_SetupAI_ErrorPV.Visible = false;
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt > 0) tc_Setup.TabPages.Add(tp_SetupTabAO);
                    tc_Setup.TabPages.Add(tp_SetupTabTPDO);
                    break;
                case 0xD1000000:
                    if (_cCommu.u32CommuPort == 3)
                    {
                        if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt > 0) tc_Setup.TabPages.Add(tp_SetupTabAO);
                    }
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8DI1Cnt > 0)
                    {
                        if (_cGloVar.ShowSetupDI) tc_Setup.TabPages.Add(tp_SetupTabDI);
                    }
                    // The DO and LSR tabs are added together, and only when the node has DO
                    // channels and ShowDORel is set.
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8DO1Cnt > 0)
                    {
                        if (_cGloVar.ShowDORel)
                        {
                            tc_Setup.TabPages.Add(tp_SetupTabDO);
                        }
                        if (_cGloVar.ShowDORel)
                        {
                            tc_Setup.TabPages.Add(tp_SetupTabLSR);
                        }
                    }
                    // gb_SetupAO_3 follows ShowDORel alone, whatever the DO channel count.
                    if (_cGloVar.ShowDORel)
                    {
                        gb_SetupAO_3.Visible = true;
                    }
                    else
                    {
                        gb_SetupAO_3.Visible = false;
                    }
                    tc_Setup.TabPages.Add(tp_SetupTabTPDO);
                    break;
                case 0xE5050000:
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8DI1Cnt > 0)
                    {
                        if (_cGloVar.ShowSetupDI) tc_Setup.TabPages.Add(tp_SetupTabDI);
                    }
                    break;
                // Both device codes add only the TPDO tab.
                case 0x3D100600:
                case 0xBD344001:
                    tc_Setup.TabPages.Add(tp_SetupTabTPDO);
                    break;
            }

            // Shows again the test panel that non-supervisors had hidden earlier in this routine.
            if (_cGloVar.Supervisor)
            {
                pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Visible = true;
            }

            // On version 0, a non-supervisor loses the TPDO tab even when the device switch added
            // it.
            if (_cVersInfo.ASTAS2_VERSION == 0)
            {
                if (!_cGloVar.Supervisor) tc_Setup.TabPages.Remove(tp_SetupTabTPDO);
            }

            // Decides the AI relay panel and error label after the device switch, so this setting
            // is the one that stays for every device.
            if (_cGloVar.Supervisor || _cGloVar.ShowAIRel)
            {
                pnl_SetupAI_Rel.Visible = true;
                lbl_SetupAI_ErrorPV.Visible = true;
            }
            else
            {
                pnl_SetupAI_Rel.Visible = false;
                lbl_SetupAI_ErrorPV.Visible = false;
            }

            // Switches the node mode on load only when connected, under the same
            // version-or-supervisor gate as the mode button.
            if (_cCommu.bCommuPortConnect)
            {
                if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                {
                    SetupSetASTMode();
                }
            }

            // Removed on every load and not added back here.
            tc_Setup.TabPages.Remove(tp_Test);

            if (_cGloVar.bDeviceDemoMode)
            {
                // Mono leaves the page that moves up to a removed selected tab's place hidden
                // (SelectTab(0) then changes nothing): the AI tab is selected before the node tab
                // goes.
                tc_Setup.SelectTab(tp_SetupTabAI);
                tc_Setup.TabPages.Remove(tp_SetupTabTPDO);
                tc_Setup.TabPages.Remove(tp_SetupTabNode);
                // In demo mode the form also hides Read and Write and disables the AI, AO, DI and
                // DO Read and Write buttons, leaving no way to reach the node from the buttons
                // listed.
                tc_Setup.SelectTab(0);
                btn_Setup_Read.Visible = false;
                btn_Setup_Write.Visible = false;
                btn_SetupAI_Read.Enabled = false;
                btn_SetupAI_Write.Enabled = false;
                btn_SetupAO_Read.Enabled = false;
                btn_SetupAO_Write.Enabled = false;
                btn_SetupDI_Read.Enabled = false;
                btn_SetupDI_Write.Enabled = false;
                btn_SetupDO_Read.Enabled = false;
                btn_SetupDO_Write.Enabled = false;
            }
            else
            {
                // ShowSetup(1) runs only without a port, because with a port Setup_Read_Click_
                // already ran earlier in this routine.
                tc_Setup.SelectTab(0);
                if (!_cCommu.bCommuPortConnect)
                    ShowSetup(1);
            }
        }
        #endregion


        #region NODE
        /// <summary>
        /// The communication part is written first and only under the mode-2 gate, and the
        /// application part is written on every Save.
        /// </summary>
        private void btn_Setup_Save_Click(object sender, EventArgs e)
        {
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8Mode == 2 && (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor))
            {
                SetupNodeWriteComm();
            }

            SetupNodeWriteAppl();
        }

        /// <summary>
        /// Does nothing unless the version is 1 or the user is a supervisor. u8NodeMode starts at
        /// 0, so the handler goes on to switch the mode unless NodeReadMode sets it to 2. The mode
        /// returned by SetupSetASTMode then decides between the success hint and the error box.
        /// </summary>
        private void btn_Setup_SetASTMode_Click(object sender, EventArgs e)
        {
            int rc = 0;
            byte u8NodeMode = 0;

            if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
            {
                rc = _cNode.NodeReadMode(_cCan.u8CanOpenNodeID, ref u8NodeMode);

                if (u8NodeMode == 2)
                {
                    // The box is shown again until it returns OK, and the two boxes below behave
                    // the same way.
                    while (MessageBox.Show(Language.GetText("Setup_Frm.MB_NodeASTModeAlready.Text", ""), Language.GetText("MB_Hint.Text", "")) != DialogResult.OK) { }
                }
                else
                {

                    u8NodeMode = SetupSetASTMode();
                    if (u8NodeMode == 2)
                    {
                        while (MessageBox.Show(Language.GetText("Setup_Frm.MB_NodeASTMode.Text", ""), Language.GetText("MB_Hint.Text", "")) != DialogResult.OK) { }
                    }
                    else
                    {
                        while (MessageBox.Show(Language.GetText("Setup_Frm.MB_NodeASTModeError.Text", ""), Language.GetText("MB_Error.Text", "")) != DialogResult.OK) { }
                    }
                }
            }
        }

        private void btn_SetupNode_NodeID_Click(object sender, EventArgs e)
        {
            SetNodeID();
        }

        private void btn_SetupTab_WriteNodeComm_Click(object sender, EventArgs e)
        {
            SetupNodeWriteComm();
        }

        private void btn_SetupTab_WriteNodeAppl_Click(object sender, EventArgs e)
        {
            SetupNodeWriteAppl();
        }
        #endregion



        #region AI

        private void btn_Setup_AI_Read_Click(object sender, EventArgs e)
        {
            // The timer flag is cleared and the wait label shown before the read, and both are
            // restored once the read has returned.
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;

            bReadSetup = true;
            SetupAIRead(1);
            bReadSetup = false;

            lbl_Setup_Wait.Visible = false;
            _cGloVar.bNodeReadTimerRun = true;
        }

        private void btn_SetupAI_Write_Click(object sender, EventArgs e)
        {
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;

            if (bKennWChange)
                SetupAI_KennW_Write_Click_();
            else
                SetupAI_Write_Click_();

            bAIChangeAO = true;
            bAIChangeDO = true;

            lbl_Setup_Wait.Visible = false;
            _cGloVar.bNodeReadTimerRun = true;
        }
        #endregion

        #region AO
        
        /// <summary>
        /// ot_array is the three lists below joined in order: four current ranges, two unipolar
        /// voltage ranges and two bipolar voltage ranges.
        /// </summary>
        string[] ot_array = { "0..20 mA", "4..20 mA", "0..24 mA", "4..24 mA", "0..10 V", "0..5 V", "+/-10 V", "+/-5 V" };
        string[] ot_ma_array = { "0..20 mA", "4..20 mA", "0..24 mA", "4..24 mA" };
        string[] ot_vu_array = { "0..10 V", "0..5 V" };
        string[] ot_vb_array = { "+/-10 V", "+/-5 V" };
        /// <summary>
        /// Single-bit masks, where index i holds 1 shifted left by i; for example, index 3 gives
        /// 0x08.
        /// </summary>
        byte[] ch_lc = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };

        private void btn_SetupAO_Read_Click(object sender, EventArgs e)
        {
            _cGloVar.bNodeReadTimerRun = false;
            lbl_Setup_Wait.Visible = true;

            bReadSetup = true;
            SetupAORead(1);
            bReadSetup = false;

            lbl_Setup_Wait.Visible = false;
            _cGloVar.bNodeReadTimerRun = true;
        }

        private void btn_SetupAO_Write_Click(object sender, EventArgs e)
        {
            int rc = 0;

            if (bCheckAIDO)
            {
                MessageBox.Show(Language.GetText("Setup_Frm.MB_CheckMeErrorAO.Text", ""), Language.GetText("MB_Hint.Text", ""), MessageBoxButtons.OK);
            }
            else if (tb_SetupAO_Scaling1PV.TextLength != 0 && tb_SetupAO_Scaling1FV.TextLength != 0 &&
                tb_SetupAO_Scaling2PV.TextLength != 0 && tb_SetupAO_Scaling2FV.TextLength != 0)
            {
                lbl_SetupAO_SetScalValues.Visible = false;
                _cGloVar.bNodeReadTimerRun = false;
                lbl_Setup_Wait.Visible = true;

                // The AO setup is gathered into the write buffer before WriteSetup(3) sends it,
                // and WriteSetup(254) follows only after the pause.
                GetSetup(3);
                WriteSetup(3);                          // Write Setup AO
                // Blocks the UI thread for one second, so the form does not repaint or respond
                // during the pause.
                System.Threading.Thread.Sleep(1000);

                WriteSetup(254);
                bResetNode = true;
                // Once shown, the reset button stays visible, because this handler never hides it
                // again.
                if (bResetNode) btn_Setup_ResetNode.Visible = true;

                lbl_SetupAO_AdjustScalValues.Visible = false;

                // Reads the AO setup back after the write so the form shows the values held by the
                // node.
                bReadSetup = true;
                SetupAORead(1);
                bReadSetup = false;

                // Set after every completed AO write and read-back.
                _cNode._cAOCRE.AOSPChangeRunExt = true;

                _cGloVar.bNodeReadTimerRun = true;
                lbl_Setup_Wait.Visible = false;
            }
            else
                lbl_SetupAO_SetScalValues.Visible = true;
       }
        #endregion AO

        #region DI

        /// <summary>
        /// The German and English lists differ only in their last entry, and di_config_di is the
        /// same list without that entry.
        /// </summary>
        string[] di_config_ls_de = { "---", "Tara", "Clear Min/Max", "LKZ" };
        string[] di_config_ls_en = { "---", "Tara", "Clear Min/Max", "LSR" };
        string[] di_config_di = { "---", "Tara", "Clear Min/Max" };
        /// <summary>
        /// Each list has six slots: "---", four channel slots and a combined entry, with "-" for a
        /// slot without a channel. For example, with two AI channels slots 3 and 4 are "-" and the
        /// combined entry is "Ch 1/2".
        /// </summary>
        string[] di_di1_di14_ai2ch_ai2 = { "---", "Ch 1", "Ch 2", "-", "-", "Ch 1/2" };
        string[] di_di1_di58_ai2ch_ai2 = { "-" };
        string[] di_di1_di14_ai2ch_ai4 = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4", "Ch 1-4" };
        string[] di_di1_di58_ai2ch_ai4 = { "-" };
        string[] di_di1_di14_ai2ch_ai6 = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4", "Ch 1-4" };
        string[] di_di1_di58_ai2ch_ai6 = { "---", "Ch 5", "Ch 6", "-", "-", "Ch 5/6" };
        string[] di_di1_di14_ai2ch_ai8 = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4", "Ch 1-4" };
        string[] di_di1_di58_ai2ch_ai8 = { "---", "Ch 5", "Ch 6", "Ch 7", "Ch 8", "Ch 5-8" };

        /// <summary>
        /// The di14 "_io" lists match their plain lists, while the di58 "_io" lists drop the
        /// leading "---".
        /// </summary>
        string[] di_di1_di14_ai2ch_ai2_io = { "---", "Ch 1", "Ch 2", "-", "-", "Ch 1/2" };
        string[] di_di1_di14_ai2ch_ai4_io = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4", "Ch 1-4" };
        string[] di_di1_di14_ai2ch_ai6_io = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4", "Ch 1-4" };
        string[] di_di1_di58_ai2ch_ai6_io = { "Ch 5", "Ch 6", "-", "-", "Ch 5/6" };
        string[] di_di1_di14_ai2ch_ai8_io = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4", "Ch 1-4" };
        string[] di_di1_di58_ai2ch_ai8_io = { "Ch 5", "Ch 6", "Ch 7", "Ch 8", "Ch 5-8" };

        /// <summary>
        /// The "_lsr" lists are the plain lists without the last, combined entry.
        /// </summary>
        string[] di_di1_di14_ai2ch_ai2_lsr = { "---", "Ch 1", "Ch 2", "-", "-" };
        string[] di_di1_di58_ai2ch_ai2_lsr = { "-" };
        string[] di_di1_di14_ai2ch_ai4_lsr = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4" };
        string[] di_di1_di58_ai2ch_ai4_lsr = { "-" };
        string[] di_di1_di14_ai2ch_ai6_lsr = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4" };
        string[] di_di1_di58_ai2ch_ai6_lsr = { "---", "Ch 5", "Ch 6", "-", "-" };
        string[] di_di1_di14_ai2ch_ai8_lsr = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4" };
        string[] di_di1_di58_ai2ch_ai8_lsr = { "---", "Ch 5", "Ch 6", "Ch 7", "Ch 8" };

        string[] di_di1_di14_ai2ch_ai2_lsr_io = { "---", "Ch 1", "Ch 2", "-", "-" };
        string[] di_di1_di14_ai2ch_ai4_lsr_io = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4" };
        string[] di_di1_di14_ai2ch_ai6_lsr_io = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4" };
        string[] di_di1_di58_ai2ch_ai6_lsr_io = { "Ch 5", "Ch 6", "-", "-" };
        string[] di_di1_di14_ai2ch_ai8_lsr_io = { "---", "Ch 1", "Ch 2", "Ch 3", "Ch 4" };
        string[] di_di1_di58_ai2ch_ai8_lsr_io = { "Ch 5", "Ch 6", "Ch 7", "Ch 8" };

        /// <summary>
        /// The di2 lists fill only the odd channel slots. For example, with two AI channels the
        /// list holds Ch 1 and Ch 3, the even slots are "-", and the combined entry is "Ch 1/3".
        /// </summary>
        string[] di_di2_di14_ai1ch_ai1 = { "---", "Ch 1", "-", "-", "-", "Ch 1" };
        string[] di_di2_di58_ai1ch_ai1 = { "-" };
        string[] di_di2_di14_ai1ch_ai2 = { "---", "Ch 1", "-", "Ch 3", "-", "Ch 1/3" };
        string[] di_di2_di58_ai1ch_ai2 = { "-" };
        string[] di_di2_di14_ai1ch_ai3 = { "---", "Ch 1", "-", "Ch 3", "-", "Ch 1/3" };
        string[] di_di2_di58_ai1ch_ai3 = { "---", "Ch 5", "-", "-", "-", "Ch 5" };
        string[] di_di2_di14_ai1ch_ai4 = { "---", "Ch 1", "-", "Ch 3", "-", "Ch 1/3" };
        string[] di_di2_di58_ai1ch_ai4 = { "---", "Ch 5", "-", "Ch 7", "-", "Ch 5/7" };

        string[] di_di2_di14_ai1ch_ai1_io = { "---", "Ch 1", "-", "-", "-", "Ch 1" };
        string[] di_di2_di58_ai1ch_ai1_io = { "-" };
        string[] di_di2_di14_ai1ch_ai2_io = { "---", "Ch 1", "-", "Ch 3", "-", "Ch 1/3" };
        string[] di_di2_di14_ai1ch_ai3_io = { "---", "Ch 1", "-", "Ch 3", "-", "Ch 1/3" };
        string[] di_di2_di58_ai1ch_ai3_io = { "Ch 5", "-", "-", "-", "Ch 5" };
        string[] di_di2_di14_ai1ch_ai4_io = { "---", "Ch 1", "-", "Ch 3", "-", "Ch 1/3" };
        string[] di_di2_di58_ai1ch_ai4_io = { "Ch 5", "-", "Ch 7", "-", "Ch 5/7" };

        string[] di_di2_di14_ai1ch_ai1_lsr = { "---", "Ch 1", "-", "-", "-" };
        string[] di_di2_di58_ai1ch_ai1_lsr = { "-" };
        string[] di_di2_di14_ai1ch_ai2_lsr = { "---", "Ch 1", "-", "Ch 3", "-" };
        string[] di_di2_di58_ai1ch_ai2_lsr = { "-" };
        string[] di_di2_di14_ai1ch_ai3_lsr = { "---", "Ch 1", "-", "Ch 3", "-" };
        string[] di_di2_di58_ai1ch_ai3_lsr = { "---", "Ch 5", "-", "-", "-" };
        string[] di_di2_di14_ai1ch_ai4_lsr = { "---", "Ch 1", "-", "Ch 3", "-" };
        string[] di_di2_di58_ai1ch_ai4_lsr = { "---", "Ch 5", "-", "Ch 7", "-" };

        string[] di_di2_di14_ai1ch_ai1_lsr_io = { "---", "Ch 1", "-", "-", "-" };
        string[] di_di2_di14_ai1ch_ai2_lsr_io = { "---", "Ch 1", "-", "Ch 3", "-" };
        string[] di_di2_di14_ai1ch_ai3_lsr_io = { "---", "Ch 1", "-", "Ch 3", "-" };
        string[] di_di2_di58_ai1ch_ai3_lsr_io = { "Ch 5", "-", "-", "-" };
        string[] di_di2_di14_ai1ch_ai4_lsr_io = { "---", "Ch 1", "-", "Ch 3", "-" };
        string[] di_di2_di58_ai1ch_ai4_lsr_io = { "Ch 5", "-", "Ch 7", "-" };

        /// <summary>
        /// German and English output types pair item for item, six each, and differ only in the
        /// channel-error, device-error and last entries.
        /// </summary>
        string[] do_sp_type_de = { "-", "Ovl", "Unl", "Channel-Fehler", "Gerätefehler", "LKZ" };
        string[] do_sp_type_en = { "-", "Ovl", "Unl", "Channel error", "Device error", "LSR" };
        #endregion

        #region LSR

        private bool ao_idx_change = false;
        private int ao_idx_old = 0;

        private List<string> arrDORel = new List<string>();
        private List<string> arrLSRRel = new List<string>();

        private byte[] tmpLSRDORel = new byte[14];
        #endregion

        /// <summary>
        /// The file content and path start empty. Both TPDO file flags start false, and the
        /// constructor sets them false again.
        /// </summary>
        private string fileContent = string.Empty;
        private string filePath = string.Empty;
        private bool TPDOFileRead = false;
        private bool TPDOFileChanged = false;

        private System.ComponentModel.IContainer components = null;
    }
}
