/*
 * Creates the rest of the setup form's controls, suspends their layout, then sets up the tab
 * control, the Node tab and part of the AnalogInput tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using UcanDotNET;

namespace SYMETEC
{
	public partial class Setup_Frm : Form
	{
		/// <summary>
		/// tc_Setup and the Node-tab controls are used here but not created here, so they must
		/// already exist before this call.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.lbl_SetupLSR_AI8_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI8_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI8_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI8_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI8_lbl = new System.Windows.Forms.Label();
			this.pnl_SetupLSR_Runtime_AI7 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI7_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI7_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI7_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.lbl_SetupLSR_AI7_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI7_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI7_lbl = new System.Windows.Forms.Label();
			this.pnl_SetupLSR_Runtime_AI6 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI6_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI6_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI6_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI6_Runtime_Mode = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI6_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.lbl_SetupLSR_Runtime_AI6_lbl = new System.Windows.Forms.Label();
			this.pnl_SetupLSR_Runtime_AI5 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI5_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI5_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI5_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI5_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI5_lbl = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI5_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.pnl_SetupLSR_Runtime_AI4 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI4_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI4_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI4_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI4_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI4_lbl = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI4_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.pnl_SetupLSR_Runtime_AI3 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI3_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI3_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI3_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI3_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI3_lbl = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI3_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.pnl_SetupLSR_Runtime_AI2 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI2_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI2_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI2_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI2_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI2_lbl = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI2_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.pnl_SetupLSR_Runtime_AI1 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI1_Runtime_CntEE_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI1_Runtime_RunV_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI1_Runtime_RunS_Val = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI1_Runtime_Mode = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_AI1_lbl = new System.Windows.Forms.Label();
			this.cbx_SetupLSR_AI1_Erase_fSum = new System.Windows.Forms.CheckBox();
			this.lbl_SetupLSR_Runtime_RunV_lbl2 = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_RunV_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_RunS_lbl2 = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_RunS_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Runtime_Mode_lbl = new System.Windows.Forms.Label();
			this.gb_SetupLSR_Config = new System.Windows.Forms.GroupBox();
			this.pnl_SetupLSR_AI8 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI8_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI8_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI8_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI8_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI8_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI8_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI8_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI7 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI7_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI7_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI7_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI7_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI7_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI7_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI7_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI6 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI6_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI6_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI6_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI6_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI6_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI6_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI6_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI5 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI5_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI5_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI5_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI5_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI5_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI5_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI5_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI4 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI4_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI4_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI4_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI4_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI4_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI4_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI4_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI3 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI3_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI3_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI3_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI3_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI3_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI3_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI3_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI2 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI2_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI2_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI2_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI2_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI2_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI2_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI2_Rel = new System.Windows.Forms.ComboBox();
			this.pnl_SetupLSR_AI1 = new System.Windows.Forms.Panel();
			this.lbl_SetupLSR_AI1_Rel = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_AI1_DI = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI1_LimitProz = new System.Windows.Forms.ComboBox();
			this.tb_SetupLSR_AI1_StartVal = new System.Windows.Forms.TextBox();
			this.tb_SetupLSR_AI1_Val = new System.Windows.Forms.TextBox();
			this.lbl_SetupLSR_AI1_lbl = new System.Windows.Forms.Label();
			this.cb_SetupLSR_AI1_Rel = new System.Windows.Forms.ComboBox();
			this.lbl_SetupLSR_DI_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_LimitProz_lbl2 = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_LimitProz_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_StartVal_lbl2 = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Val_lbl2 = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_StartVal_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Val_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupLSR_Rel_lbl = new System.Windows.Forms.Label();
			this.tp_SetupTabTPDO = new System.Windows.Forms.TabPage();
			this.gb_SetupTPDO_TPDO_Dev = new System.Windows.Forms.GroupBox();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1 = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl = new System.Windows.Forms.Label();
			this.nupdn_SetupTPDO_ReadDev_NrTPDO = new System.Windows.Forms.NumericUpDown();
			this.lbl_SetupTPDO_ReadDev_NrTPDO = new System.Windows.Forms.Label();
			this.btn_SetupTPDO_TPDO_ReadSettingsDev = new System.Windows.Forms.Button();
			this.gb_SetupTPDO_TPDO_File = new System.Windows.Forms.GroupBox();
			this.pnl_SetupTPDO_WriteSaveTPDOConfig_Test = new System.Windows.Forms.Panel();
			this.lbl_SetupTPDO_SaveTPDOConfig_Status_Test = new System.Windows.Forms.Label();
			this.btn_SetupTPDO_SaveTPDOConfig_Test = new System.Windows.Forms.Button();
			this.lbl_SetupTPDO_WriteTPDOConfig_Status_Test = new System.Windows.Forms.Label();
			this.btn_SetupTPDO_WriteTPDOConfig_Test = new System.Windows.Forms.Button();
			this.lbl_SetupTPDO_SaveTPDOConfig_Status = new System.Windows.Forms.Label();
			this.btn_SetupTPDO_SaveTPDOConfig = new System.Windows.Forms.Button();
			this.btn_SetupTPDO_WriteTPDOConfigFile = new System.Windows.Forms.Button();
			this.rtb_SetupTPDO_ReadTPDOConfig = new System.Windows.Forms.RichTextBox();
			this.lbl_SetupTPDO_DevConfig = new System.Windows.Forms.Label();
			this.nupdn_SetupTPDO_NrTPDO = new System.Windows.Forms.NumericUpDown();
			this.lbl_SetupTPDO_ReadFile_NrTPDO = new System.Windows.Forms.Label();
			this.lbl_SetupTPDO_ReadTPDOConfig_Status = new System.Windows.Forms.Label();
			this.btn_SetupTPDO_ReadTPDOConfigFile = new System.Windows.Forms.Button();
			this.tp_Test = new System.Windows.Forms.TabPage();
			this.tb_SetupAI_Scaling1PV = new System.Windows.Forms.TextBox();
			this.lbl_SetupAI_Scaling1PV_ME = new System.Windows.Forms.Label();
			this.lbl_SetupAI_Scaling2PV_ME = new System.Windows.Forms.Label();
			this.lbl_SetupAI_Scaling1PV = new System.Windows.Forms.Label();
			this.lbl_SetupAI_Scaling2FV_ME = new System.Windows.Forms.Label();
			this.lbl_SetupAI_Scaling1FV_ME = new System.Windows.Forms.Label();
			this.tb_SetupAI_Scaling2PV = new System.Windows.Forms.TextBox();
			this.tb_SetupAI_Scaling2FV = new System.Windows.Forms.TextBox();
			this.tb_SetupAI_Scaling1FV = new System.Windows.Forms.TextBox();
			this.lbl_SetupAI_Scaling2PV = new System.Windows.Forms.Label();
			this.lbl_SetupAI_Scaling2FV = new System.Windows.Forms.Label();
			this.lbl_SetupAI_Scaling1FV = new System.Windows.Forms.Label();
			this.lbl_SetupAI_SpanEndPV_ = new System.Windows.Forms.Label();
			this.lbl_SetupAI_SpanStartPV_ = new System.Windows.Forms.Label();
			this.lbl_SetupAI_UpperLimitPV_ = new System.Windows.Forms.Label();
			this.lbl_SetupAI_LowerLimitPV_ = new System.Windows.Forms.Label();
			this.lbl_SetupAI_SpanEndPV_Proz = new System.Windows.Forms.Label();
			this.lbl_SetupAI_SpanStartPV_Proz = new System.Windows.Forms.Label();
			this.lbl_SetupAI_UpperLimitPV_Proz = new System.Windows.Forms.Label();
			this.lbl_SetupAI_LowerLimitPV_Proz = new System.Windows.Forms.Label();
			this.pnl_SetupAI_TheoScal = new System.Windows.Forms.Panel();
			this.btn_SetupAI_TheoScal = new System.Windows.Forms.Button();
			this.lbl_SetupAI_NominalPV_ME = new System.Windows.Forms.Label();
			this.lbl_SetupAI_NominalFV_ME = new System.Windows.Forms.Label();
			this.tb_SetupAI_NominalPV = new System.Windows.Forms.TextBox();
			this.tb_SetupAI_NominalFV = new System.Windows.Forms.TextBox();
			this.lbl_SetupAI_NominalPV = new System.Windows.Forms.Label();
			this.lbl_SetupAI_NominalFV = new System.Windows.Forms.Label();
			this.btn_SetupQuit = new System.Windows.Forms.Button();
			this.btn_Setup_Read = new System.Windows.Forms.Button();
			this.btn_Setup_Write = new System.Windows.Forms.Button();
			this.lbl_Setup_Wait = new System.Windows.Forms.Label();
			this.btn_Setup_ResetNode = new System.Windows.Forms.Button();
			this.btn_Setup_Protocol = new System.Windows.Forms.Button();
			this.openFileDialog_TPDOConfig = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog_TPDOConfig = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog_SetupFile = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog_SetupFile = new System.Windows.Forms.SaveFileDialog();
			this.btn_Setup_ReadFile = new System.Windows.Forms.Button();
			this.btn_Setup_WriteFile = new System.Windows.Forms.Button();
			this.timer_ReadLSRVal_Cycl = new System.Windows.Forms.Timer(this.components);
			this.btn_Setup_DeviceDemo = new System.Windows.Forms.Button();
			this.tc_Setup.SuspendLayout();
			this.tp_SetupTabNode.SuspendLayout();
			this.gb_SetupNode_ClearEE.SuspendLayout();
			this.gb_SetupNode_NodeBaud.SuspendLayout();
			this.gb_SetupNode_NodeHB.SuspendLayout();
			this.pnl_SetupNode_SetASTMode.SuspendLayout();
			this.gb_SetupNode_Default.SuspendLayout();
			this.gb_SetupNode_NodeID.SuspendLayout();
			this.gb_SetupNode_Ident.SuspendLayout();
			this.tp_SetupTabAI.SuspendLayout();
			this.gb_SetupAI_1.SuspendLayout();
			this.pnl_SetupAI_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupAI_DecimalDigitsPV)).BeginInit();
			this.gb_SetupAI_3.SuspendLayout();
			this.pnl_SetupAI_Rel.SuspendLayout();
			this.pnl_SetupAI_ADCConfig.SuspendLayout();
			this.pnl_SetupAI_ADCSampleRate.SuspendLayout();
			this.gb_SetupAI_2.SuspendLayout();
			this.pnl_SetupAI_AutoNullPV.SuspendLayout();
			this.gb_SetupAI_KennW.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupAI_NodeChn)).BeginInit();
			this.tp_SetupTabAO.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gb_SetupAO_3.SuspendLayout();
			this.pnl_SetupAO_AI8.SuspendLayout();
			this.pnl_SetupAO_AI7.SuspendLayout();
			this.pnl_SetupAO_AI6.SuspendLayout();
			this.pnl_SetupAO_AI5.SuspendLayout();
			this.pnl_SetupAO_AI4.SuspendLayout();
			this.pnl_SetupAO_AI3.SuspendLayout();
			this.pnl_SetupAO_AI2.SuspendLayout();
			this.pnl_SetupAO_AI1.SuspendLayout();
			this.gb_SetupAO_2.SuspendLayout();
			this.pnl_SetupAO_ScalingPV.SuspendLayout();
			this.gb_SetupAO_1.SuspendLayout();
			this.pnl_SetupAO_OM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupAO_AOChn)).BeginInit();
			this.tp_SetupTabDI.SuspendLayout();
			this.gb_SetupDI_2.SuspendLayout();
			this.pnl_SetupDI_2_2_pnl.SuspendLayout();
			this.pnl_SetupDI_DI24.SuspendLayout();
			this.pnl_SetupDI_DI23.SuspendLayout();
			this.pnl_SetupDI_DI22.SuspendLayout();
			this.pnl_SetupDI_DI21.SuspendLayout();
			this.pnl_SetupDI_2_1_pnl.SuspendLayout();
			this.pnl_SetupDI_DI14.SuspendLayout();
			this.pnl_SetupDI_DI13.SuspendLayout();
			this.pnl_SetupDI_DI12.SuspendLayout();
			this.pnl_SetupDI_DI11.SuspendLayout();
			this.gb_SetupDI_1.SuspendLayout();
			this.pnl_SetupDI_DI8.SuspendLayout();
			this.pnl_SetupDI_DI7.SuspendLayout();
			this.pnl_SetupDI_DI6.SuspendLayout();
			this.pnl_SetupDI_DI5.SuspendLayout();
			this.pnl_SetupDI_DI4.SuspendLayout();
			this.pnl_SetupDI_DI3.SuspendLayout();
			this.pnl_SetupDI_DI2.SuspendLayout();
			this.pnl_SetupDI_DI1.SuspendLayout();
			this.tp_SetupTabDO.SuspendLayout();
			this.pnl_SetupDO_Rel12.SuspendLayout();
			this.pnl_SetupDO_Rel11.SuspendLayout();
			this.pnl_SetupDO_Rel10.SuspendLayout();
			this.pnl_SetupDO_Rel9.SuspendLayout();
			this.pnl_SetupDO_Rel8.SuspendLayout();
			this.pnl_SetupDO_Rel7.SuspendLayout();
			this.pnl_SetupDO_Rel6.SuspendLayout();
			this.pnl_SetupDO_Rel5.SuspendLayout();
			this.pnl_SetupDO_Rel4.SuspendLayout();
			this.pnl_SetupDO_Rel3.SuspendLayout();
			this.pnl_SetupDO_Rel2.SuspendLayout();
			this.pnl_SetupDO_Rel1.SuspendLayout();
			this.pnl_SetupDO_AI8.SuspendLayout();
			this.pnl_SetupDO_AI7.SuspendLayout();
			this.pnl_SetupDO_AI6.SuspendLayout();
			this.pnl_SetupDO_AI5.SuspendLayout();
			this.pnl_SetupDO_AI4.SuspendLayout();
			this.pnl_SetupDO_AI3.SuspendLayout();
			this.pnl_SetupDO_Delay.SuspendLayout();
			this.pnl_SetupDO_Hyst.SuspendLayout();
			this.pnl_SetupDO_Level.SuspendLayout();
			this.pnl_SetupDO_Type.SuspendLayout();
			this.pnl_SetupDO_AI2.SuspendLayout();
			this.pnl_SetupDO_AI1.SuspendLayout();
			this.tp_SetupTabLSR.SuspendLayout();
			this.gb_SetupLSR_Runtime.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI8.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI7.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI6.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI5.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI4.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI3.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI2.SuspendLayout();
			this.pnl_SetupLSR_Runtime_AI1.SuspendLayout();
			this.gb_SetupLSR_Config.SuspendLayout();
			this.pnl_SetupLSR_AI8.SuspendLayout();
			this.pnl_SetupLSR_AI7.SuspendLayout();
			this.pnl_SetupLSR_AI6.SuspendLayout();
			this.pnl_SetupLSR_AI5.SuspendLayout();
			this.pnl_SetupLSR_AI4.SuspendLayout();
			this.pnl_SetupLSR_AI3.SuspendLayout();
			this.pnl_SetupLSR_AI2.SuspendLayout();
			this.pnl_SetupLSR_AI1.SuspendLayout();
			this.tp_SetupTabTPDO.SuspendLayout();
			this.gb_SetupTPDO_TPDO_Dev.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupTPDO_ReadDev_NrTPDO)).BeginInit();
			this.gb_SetupTPDO_TPDO_File.SuspendLayout();
			this.pnl_SetupTPDO_WriteSaveTPDOConfig_Test.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupTPDO_NrTPDO)).BeginInit();
			this.tp_Test.SuspendLayout();
			this.pnl_SetupAI_TheoScal.SuspendLayout();
			this.SuspendLayout();
			// 
			// tc_Setup
			// 
			this.tc_Setup.Controls.Add(this.tp_SetupTabNode);
			this.tc_Setup.Controls.Add(this.tp_SetupTabAI);
			this.tc_Setup.Controls.Add(this.tp_SetupTabAO);
			this.tc_Setup.Controls.Add(this.tp_SetupTabDI);
			this.tc_Setup.Controls.Add(this.tp_SetupTabDO);
			this.tc_Setup.Controls.Add(this.tp_SetupTabLSR);
			this.tc_Setup.Controls.Add(this.tp_SetupTabTPDO);
			this.tc_Setup.Controls.Add(this.tp_Test);
			this.tc_Setup.Location = new System.Drawing.Point(12, 12);
			this.tc_Setup.Name = "tc_Setup";
			this.tc_Setup.SelectedIndex = 0;
			this.tc_Setup.Size = new System.Drawing.Size(954, 567);
			this.tc_Setup.TabIndex = 0;
			this.tc_Setup.Selected += new System.Windows.Forms.TabControlEventHandler(this.tc_Setup_Selected);
			this.tc_Setup.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tc_Setup_Deselecting);
			// 
			// tp_SetupTabNode
			// 
			this.tp_SetupTabNode.Controls.Add(this.gb_SetupNode_ClearEE);
			this.tp_SetupTabNode.Controls.Add(this.gb_SetupNode_NodeBaud);
			this.tp_SetupTabNode.Controls.Add(this.gb_SetupNode_NodeHB);
			this.tp_SetupTabNode.Controls.Add(this.pnl_SetupNode_SetASTMode);
			this.tp_SetupTabNode.Controls.Add(this.gb_SetupNode_Default);
			this.tp_SetupTabNode.Controls.Add(this.gb_SetupNode_NodeID);
			this.tp_SetupTabNode.Controls.Add(this.btn_SetupNode_NodeSave);
			this.tp_SetupTabNode.Controls.Add(this.gb_SetupNode_Ident);
			this.tp_SetupTabNode.Location = new System.Drawing.Point(4, 22);
			this.tp_SetupTabNode.Name = "tp_SetupTabNode";
			this.tp_SetupTabNode.Padding = new System.Windows.Forms.Padding(3);
			this.tp_SetupTabNode.Size = new System.Drawing.Size(946, 541);
			this.tp_SetupTabNode.TabIndex = 0;
			this.tp_SetupTabNode.Text = "Node";
			this.tp_SetupTabNode.UseVisualStyleBackColor = true;
			// 
			// gb_SetupNode_ClearEE
			// 
			this.gb_SetupNode_ClearEE.Controls.Add(this.btn_SetupNode_ClearEE);
			this.gb_SetupNode_ClearEE.Location = new System.Drawing.Point(615, 299);
			this.gb_SetupNode_ClearEE.Name = "gb_SetupNode_ClearEE";
			this.gb_SetupNode_ClearEE.Size = new System.Drawing.Size(220, 49);
			this.gb_SetupNode_ClearEE.TabIndex = 12;
			this.gb_SetupNode_ClearEE.TabStop = false;
			this.gb_SetupNode_ClearEE.Text = "Node - ClearEE";
			this.gb_SetupNode_ClearEE.Visible = false;
			// 
			// btn_SetupNode_ClearEE
			// 
			this.btn_SetupNode_ClearEE.Location = new System.Drawing.Point(84, 15);
			this.btn_SetupNode_ClearEE.Name = "btn_SetupNode_ClearEE";
			this.btn_SetupNode_ClearEE.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_ClearEE.TabIndex = 0;
			this.btn_SetupNode_ClearEE.Text = "ClearEE";
			this.btn_SetupNode_ClearEE.UseVisualStyleBackColor = true;
			this.btn_SetupNode_ClearEE.Click += new System.EventHandler(this.btn_SetupNode_ClearEE_Click);
			// 
			// gb_SetupNode_NodeBaud
			// 
			this.gb_SetupNode_NodeBaud.Controls.Add(this.lbl_SetupNode_NodeBaud_Me);
			this.gb_SetupNode_NodeBaud.Controls.Add(this.cb_SetupNode_NodeBaud);
			this.gb_SetupNode_NodeBaud.Controls.Add(this.btn_SetupNode_NodeBaud);
			this.gb_SetupNode_NodeBaud.Controls.Add(this.lbl_SetupNode_NodeBaud);
			this.gb_SetupNode_NodeBaud.Location = new System.Drawing.Point(338, 98);
			this.gb_SetupNode_NodeBaud.Name = "gb_SetupNode_NodeBaud";
			this.gb_SetupNode_NodeBaud.Size = new System.Drawing.Size(271, 77);
			this.gb_SetupNode_NodeBaud.TabIndex = 10;
			this.gb_SetupNode_NodeBaud.TabStop = false;
			this.gb_SetupNode_NodeBaud.Text = "Node - Baudrate";
			// 
			// lbl_SetupNode_NodeBaud_Me
			// 
			this.lbl_SetupNode_NodeBaud_Me.AutoSize = true;
			this.lbl_SetupNode_NodeBaud_Me.Location = new System.Drawing.Point(226, 20);
			this.lbl_SetupNode_NodeBaud_Me.Name = "lbl_SetupNode_NodeBaud_Me";
			this.lbl_SetupNode_NodeBaud_Me.Size = new System.Drawing.Size(40, 13);
			this.lbl_SetupNode_NodeBaud_Me.TabIndex = 20;
			this.lbl_SetupNode_NodeBaud_Me.Text = "[kbit/s]";
			// 
			// cb_SetupNode_NodeBaud
			// 
			this.cb_SetupNode_NodeBaud.FormattingEnabled = true;
			this.cb_SetupNode_NodeBaud.Items.AddRange(new object[] {
            "1000",
            "500",
            "250",
            "125",
            "50",
            "25",
            "10"});
			this.cb_SetupNode_NodeBaud.Location = new System.Drawing.Point(120, 17);
			this.cb_SetupNode_NodeBaud.Name = "cb_SetupNode_NodeBaud";
			this.cb_SetupNode_NodeBaud.Size = new System.Drawing.Size(100, 21);
			this.cb_SetupNode_NodeBaud.TabIndex = 19;
			// 
			// btn_SetupNode_NodeBaud
			// 
			this.btn_SetupNode_NodeBaud.Location = new System.Drawing.Point(120, 44);
			this.btn_SetupNode_NodeBaud.Name = "btn_SetupNode_NodeBaud";
			this.btn_SetupNode_NodeBaud.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_NodeBaud.TabIndex = 17;
			this.btn_SetupNode_NodeBaud.Text = "Schreiben";
			this.btn_SetupNode_NodeBaud.UseVisualStyleBackColor = true;
			this.btn_SetupNode_NodeBaud.Click += new System.EventHandler(this.btn_SetupNode_NodeBaud_Click);
			// 
			// lbl_SetupNode_NodeBaud
			// 
			this.lbl_SetupNode_NodeBaud.AutoSize = true;
			this.lbl_SetupNode_NodeBaud.Location = new System.Drawing.Point(15, 20);
			this.lbl_SetupNode_NodeBaud.Name = "lbl_SetupNode_NodeBaud";
			this.lbl_SetupNode_NodeBaud.Size = new System.Drawing.Size(50, 13);
			this.lbl_SetupNode_NodeBaud.TabIndex = 18;
			this.lbl_SetupNode_NodeBaud.Text = "Baudrate";
			// 
			// gb_SetupNode_NodeHB
			// 
			this.gb_SetupNode_NodeHB.Controls.Add(this.lbl_SetupNode_NodeHB_Me);
			this.gb_SetupNode_NodeHB.Controls.Add(this.btn_SetupNode_NodeHB);
			this.gb_SetupNode_NodeHB.Controls.Add(this.tb_SetupNode_NodeHB);
			this.gb_SetupNode_NodeHB.Controls.Add(this.lbl_SetupNode_NodeHB);
			this.gb_SetupNode_NodeHB.Location = new System.Drawing.Point(338, 181);
			this.gb_SetupNode_NodeHB.Name = "gb_SetupNode_NodeHB";
			this.gb_SetupNode_NodeHB.Size = new System.Drawing.Size(271, 77);
			this.gb_SetupNode_NodeHB.TabIndex = 11;
			this.gb_SetupNode_NodeHB.TabStop = false;
			this.gb_SetupNode_NodeHB.Text = "Node - Heartbeat";
			// 
			// lbl_SetupNode_NodeHB_Me
			// 
			this.lbl_SetupNode_NodeHB_Me.AutoSize = true;
			this.lbl_SetupNode_NodeHB_Me.Location = new System.Drawing.Point(226, 18);
			this.lbl_SetupNode_NodeHB_Me.Name = "lbl_SetupNode_NodeHB_Me";
			this.lbl_SetupNode_NodeHB_Me.Size = new System.Drawing.Size(26, 13);
			this.lbl_SetupNode_NodeHB_Me.TabIndex = 19;
			this.lbl_SetupNode_NodeHB_Me.Text = "[ms]";
			// 
			// btn_SetupNode_NodeHB
			// 
			this.btn_SetupNode_NodeHB.Location = new System.Drawing.Point(120, 41);
			this.btn_SetupNode_NodeHB.Name = "btn_SetupNode_NodeHB";
			this.btn_SetupNode_NodeHB.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_NodeHB.TabIndex = 7;
			this.btn_SetupNode_NodeHB.Text = "Schreiben";
			this.btn_SetupNode_NodeHB.UseVisualStyleBackColor = true;
			this.btn_SetupNode_NodeHB.Click += new System.EventHandler(this.btn_SetupNode_NodeHB_Click);
			// 
			// tb_SetupNode_NodeHB
			// 
			this.tb_SetupNode_NodeHB.Location = new System.Drawing.Point(120, 15);
			this.tb_SetupNode_NodeHB.MaxLength = 11;
			this.tb_SetupNode_NodeHB.Name = "tb_SetupNode_NodeHB";
			this.tb_SetupNode_NodeHB.Size = new System.Drawing.Size(100, 20);
			this.tb_SetupNode_NodeHB.TabIndex = 6;
			// 
			// lbl_SetupNode_NodeHB
			// 
			this.lbl_SetupNode_NodeHB.AutoSize = true;
			this.lbl_SetupNode_NodeHB.Location = new System.Drawing.Point(15, 18);
			this.lbl_SetupNode_NodeHB.Name = "lbl_SetupNode_NodeHB";
			this.lbl_SetupNode_NodeHB.Size = new System.Drawing.Size(60, 13);
			this.lbl_SetupNode_NodeHB.TabIndex = 16;
			this.lbl_SetupNode_NodeHB.Text = "HB Interval";
			// 
			// pnl_SetupNode_SetASTMode
			// 
			this.pnl_SetupNode_SetASTMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_SetupNode_SetASTMode.Controls.Add(this.btn_Setup_SetASTMode);
			this.pnl_SetupNode_SetASTMode.Controls.Add(this.lbl_Setup_NodeMode);
			this.pnl_SetupNode_SetASTMode.Location = new System.Drawing.Point(338, 299);
			this.pnl_SetupNode_SetASTMode.Name = "pnl_SetupNode_SetASTMode";
			this.pnl_SetupNode_SetASTMode.Size = new System.Drawing.Size(271, 49);
			this.pnl_SetupNode_SetASTMode.TabIndex = 9;
			// 
			// btn_Setup_SetASTMode
			// 
			this.btn_Setup_SetASTMode.Location = new System.Drawing.Point(9, 12);
			this.btn_Setup_SetASTMode.Name = "btn_Setup_SetASTMode";
			this.btn_Setup_SetASTMode.Size = new System.Drawing.Size(112, 23);
			this.btn_Setup_SetASTMode.TabIndex = 9;
			this.btn_Setup_SetASTMode.Text = "Set AST-Mode";
			this.btn_Setup_SetASTMode.UseVisualStyleBackColor = true;
			this.btn_Setup_SetASTMode.Click += new System.EventHandler(this.btn_Setup_SetASTMode_Click);
			// 
			// lbl_Setup_NodeMode
			// 
			this.lbl_Setup_NodeMode.AutoSize = true;
			this.lbl_Setup_NodeMode.Location = new System.Drawing.Point(129, 17);
			this.lbl_Setup_NodeMode.Name = "lbl_Setup_NodeMode";
			this.lbl_Setup_NodeMode.Size = new System.Drawing.Size(72, 13);
			this.lbl_Setup_NodeMode.TabIndex = 7;
			this.lbl_Setup_NodeMode.Text = "Node-Mode: .";
			// 
			// gb_SetupNode_Default
			// 
			this.gb_SetupNode_Default.Controls.Add(this.lbl_SetupNode_RestoreDefault);
			this.gb_SetupNode_Default.Controls.Add(this.btn_SetupNode_RestoreDefault);
			this.gb_SetupNode_Default.Location = new System.Drawing.Point(615, 15);
			this.gb_SetupNode_Default.Name = "gb_SetupNode_Default";
			this.gb_SetupNode_Default.Size = new System.Drawing.Size(220, 77);
			this.gb_SetupNode_Default.TabIndex = 8;
			this.gb_SetupNode_Default.TabStop = false;
			this.gb_SetupNode_Default.Text = "Node - Default";
			this.gb_SetupNode_Default.Visible = false;
			// 
			// lbl_SetupNode_RestoreDefault
			// 
			this.lbl_SetupNode_RestoreDefault.AutoSize = true;
			this.lbl_SetupNode_RestoreDefault.Location = new System.Drawing.Point(19, 23);
			this.lbl_SetupNode_RestoreDefault.Name = "lbl_SetupNode_RestoreDefault";
			this.lbl_SetupNode_RestoreDefault.Size = new System.Drawing.Size(41, 13);
			this.lbl_SetupNode_RestoreDefault.TabIndex = 1;
			this.lbl_SetupNode_RestoreDefault.Text = "Default";
			// 
			// btn_SetupNode_RestoreDefault
			// 
			this.btn_SetupNode_RestoreDefault.Location = new System.Drawing.Point(84, 18);
			this.btn_SetupNode_RestoreDefault.Name = "btn_SetupNode_RestoreDefault";
			this.btn_SetupNode_RestoreDefault.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_RestoreDefault.TabIndex = 8;
			this.btn_SetupNode_RestoreDefault.Text = "Wiederherstellen";
			this.btn_SetupNode_RestoreDefault.UseVisualStyleBackColor = true;
			this.btn_SetupNode_RestoreDefault.Click += new System.EventHandler(this.btnl_SetupNode_RestoreDefault_Click);
			// 
			// gb_SetupNode_NodeID
			// 
			this.gb_SetupNode_NodeID.Controls.Add(this.btn_SetupNode_NodeID);
			this.gb_SetupNode_NodeID.Controls.Add(this.tb_SetupNode_NodeID);
			this.gb_SetupNode_NodeID.Controls.Add(this.lbl_SetupNode_NodeID);
			this.gb_SetupNode_NodeID.Location = new System.Drawing.Point(338, 15);
			this.gb_SetupNode_NodeID.Name = "gb_SetupNode_NodeID";
			this.gb_SetupNode_NodeID.Size = new System.Drawing.Size(271, 77);
			this.gb_SetupNode_NodeID.TabIndex = 5;
			this.gb_SetupNode_NodeID.TabStop = false;
			this.gb_SetupNode_NodeID.Text = "Node - NodeID";
			// 
			// btn_SetupNode_NodeID
			// 
			this.btn_SetupNode_NodeID.Location = new System.Drawing.Point(120, 46);
			this.btn_SetupNode_NodeID.Name = "btn_SetupNode_NodeID";
			this.btn_SetupNode_NodeID.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_NodeID.TabIndex = 5;
			this.btn_SetupNode_NodeID.Text = "Schreiben";
			this.btn_SetupNode_NodeID.UseVisualStyleBackColor = true;
			this.btn_SetupNode_NodeID.Click += new System.EventHandler(this.btn_SetupNode_NodeID_Click);
			// 
			// tb_SetupNode_NodeID
			// 
			this.tb_SetupNode_NodeID.Location = new System.Drawing.Point(120, 20);
			this.tb_SetupNode_NodeID.MaxLength = 11;
			this.tb_SetupNode_NodeID.Name = "tb_SetupNode_NodeID";
			this.tb_SetupNode_NodeID.Size = new System.Drawing.Size(100, 20);
			this.tb_SetupNode_NodeID.TabIndex = 4;
			// 
			// lbl_SetupNode_NodeID
			// 
			this.lbl_SetupNode_NodeID.AutoSize = true;
			this.lbl_SetupNode_NodeID.Location = new System.Drawing.Point(15, 23);
			this.lbl_SetupNode_NodeID.Name = "lbl_SetupNode_NodeID";
			this.lbl_SetupNode_NodeID.Size = new System.Drawing.Size(44, 13);
			this.lbl_SetupNode_NodeID.TabIndex = 13;
			this.lbl_SetupNode_NodeID.Text = "NodeID";
			// 
			// btn_SetupNode_NodeSave
			// 
			this.btn_SetupNode_NodeSave.Location = new System.Drawing.Point(141, 362);
			this.btn_SetupNode_NodeSave.Name = "btn_SetupNode_NodeSave";
			this.btn_SetupNode_NodeSave.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_NodeSave.TabIndex = 3;
			this.btn_SetupNode_NodeSave.Text = "Schreiben";
			this.btn_SetupNode_NodeSave.UseVisualStyleBackColor = true;
			this.btn_SetupNode_NodeSave.Visible = false;
			this.btn_SetupNode_NodeSave.Click += new System.EventHandler(this.btn_Setup_Save_Click);
			// 
			// gb_SetupNode_Ident
			// 
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_ManufSW);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_ManufSW);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_ManufHW);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_ManufHW);
			this.gb_SetupNode_Ident.Controls.Add(this.btn_SetupNode_WriteNodeName);
			this.gb_SetupNode_Ident.Controls.Add(this.btn_SetupNode_WriteNodeSerial);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_SerialNumber);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_SerialNumber);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_RevisionNumber);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_RevisionNumber);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_ProductCode);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_VendorId);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_ProductCode);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_VendorId);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_ManufDevName);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_UserDevName);
			this.gb_SetupNode_Ident.Controls.Add(this.tb_SetupNode_ManufDevName);
			this.gb_SetupNode_Ident.Controls.Add(this.lbl_SetupNode_UserDevName);
			this.gb_SetupNode_Ident.Location = new System.Drawing.Point(15, 15);
			this.gb_SetupNode_Ident.Name = "gb_SetupNode_Ident";
			this.gb_SetupNode_Ident.Size = new System.Drawing.Size(317, 333);
			this.gb_SetupNode_Ident.TabIndex = 4;
			this.gb_SetupNode_Ident.TabStop = false;
			this.gb_SetupNode_Ident.Text = "Node - Identifikation";
			// 
			// lbl_SetupNode_ManufSW
			// 
			this.lbl_SetupNode_ManufSW.AutoSize = true;
			this.lbl_SetupNode_ManufSW.Location = new System.Drawing.Point(18, 202);
			this.lbl_SetupNode_ManufSW.Name = "lbl_SetupNode_ManufSW";
			this.lbl_SetupNode_ManufSW.Size = new System.Drawing.Size(55, 13);
			this.lbl_SetupNode_ManufSW.TabIndex = 16;
			this.lbl_SetupNode_ManufSW.Text = "ManufSW";
			// 
			// tb_SetupNode_ManufSW
			// 
			this.tb_SetupNode_ManufSW.Location = new System.Drawing.Point(126, 199);
			this.tb_SetupNode_ManufSW.MaxLength = 27;
			this.tb_SetupNode_ManufSW.Name = "tb_SetupNode_ManufSW";
			this.tb_SetupNode_ManufSW.ReadOnly = true;
			this.tb_SetupNode_ManufSW.Size = new System.Drawing.Size(165, 20);
			this.tb_SetupNode_ManufSW.TabIndex = 114;
			// 
			// lbl_SetupNode_ManufHW
			// 
			this.lbl_SetupNode_ManufHW.AutoSize = true;
			this.lbl_SetupNode_ManufHW.Location = new System.Drawing.Point(18, 176);
			this.lbl_SetupNode_ManufHW.Name = "lbl_SetupNode_ManufHW";
			this.lbl_SetupNode_ManufHW.Size = new System.Drawing.Size(56, 13);
			this.lbl_SetupNode_ManufHW.TabIndex = 14;
			this.lbl_SetupNode_ManufHW.Text = "ManufHW";
			// 
			// tb_SetupNode_ManufHW
			// 
			this.tb_SetupNode_ManufHW.Location = new System.Drawing.Point(126, 173);
			this.tb_SetupNode_ManufHW.MaxLength = 27;
			this.tb_SetupNode_ManufHW.Name = "tb_SetupNode_ManufHW";
			this.tb_SetupNode_ManufHW.ReadOnly = true;
			this.tb_SetupNode_ManufHW.Size = new System.Drawing.Size(165, 20);
			this.tb_SetupNode_ManufHW.TabIndex = 113;
			// 
			// btn_SetupNode_WriteNodeName
			// 
			this.btn_SetupNode_WriteNodeName.Location = new System.Drawing.Point(126, 293);
			this.btn_SetupNode_WriteNodeName.Name = "btn_SetupNode_WriteNodeName";
			this.btn_SetupNode_WriteNodeName.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_WriteNodeName.TabIndex = 4;
			this.btn_SetupNode_WriteNodeName.Text = "Schreiben";
			this.btn_SetupNode_WriteNodeName.UseVisualStyleBackColor = true;
			this.btn_SetupNode_WriteNodeName.Click += new System.EventHandler(this.btn_SetupTab_WriteNodeAppl_Click);
			// 
			// btn_SetupNode_WriteNodeSerial
			// 
			this.btn_SetupNode_WriteNodeSerial.Location = new System.Drawing.Point(126, 124);
			this.btn_SetupNode_WriteNodeSerial.Name = "btn_SetupNode_WriteNodeSerial";
			this.btn_SetupNode_WriteNodeSerial.Size = new System.Drawing.Size(100, 23);
			this.btn_SetupNode_WriteNodeSerial.TabIndex = 2;
			this.btn_SetupNode_WriteNodeSerial.Text = "Schreiben";
			this.btn_SetupNode_WriteNodeSerial.UseVisualStyleBackColor = true;
			this.btn_SetupNode_WriteNodeSerial.Visible = false;
			this.btn_SetupNode_WriteNodeSerial.Click += new System.EventHandler(this.btn_SetupTab_WriteNodeComm_Click);
			// 
			// tb_SetupNode_SerialNumber
			// 
			this.tb_SetupNode_SerialNumber.Location = new System.Drawing.Point(126, 98);
			this.tb_SetupNode_SerialNumber.MaxLength = 11;
			this.tb_SetupNode_SerialNumber.Name = "tb_SetupNode_SerialNumber";
			this.tb_SetupNode_SerialNumber.Size = new System.Drawing.Size(100, 20);
			this.tb_SetupNode_SerialNumber.TabIndex = 1;
			// 
			// lbl_SetupNode_SerialNumber
			// 
			this.lbl_SetupNode_SerialNumber.AutoSize = true;
			this.lbl_SetupNode_SerialNumber.Location = new System.Drawing.Point(18, 101);
			this.lbl_SetupNode_SerialNumber.Name = "lbl_SetupNode_SerialNumber";
			this.lbl_SetupNode_SerialNumber.Size = new System.Drawing.Size(70, 13);
			this.lbl_SetupNode_SerialNumber.TabIndex = 11;
			this.lbl_SetupNode_SerialNumber.Text = "SerialNumber";
			// 
			// lbl_SetupNode_RevisionNumber
			// 
			this.lbl_SetupNode_RevisionNumber.AutoSize = true;
			this.lbl_SetupNode_RevisionNumber.Location = new System.Drawing.Point(18, 75);
			this.lbl_SetupNode_RevisionNumber.Name = "lbl_SetupNode_RevisionNumber";
			this.lbl_SetupNode_RevisionNumber.Size = new System.Drawing.Size(85, 13);
			this.lbl_SetupNode_RevisionNumber.TabIndex = 9;
			this.lbl_SetupNode_RevisionNumber.Text = "RevisionNumber";
			// 
			// tb_SetupNode_RevisionNumber
			// 
			this.tb_SetupNode_RevisionNumber.Location = new System.Drawing.Point(126, 72);
			this.tb_SetupNode_RevisionNumber.MaxLength = 27;
			this.tb_SetupNode_RevisionNumber.Name = "tb_SetupNode_RevisionNumber";
			this.tb_SetupNode_RevisionNumber.ReadOnly = true;
			this.tb_SetupNode_RevisionNumber.Size = new System.Drawing.Size(100, 20);
			this.tb_SetupNode_RevisionNumber.TabIndex = 112;
			// 
			// tb_SetupNode_ProductCode
			// 
			this.tb_SetupNode_ProductCode.Location = new System.Drawing.Point(126, 46);
			this.tb_SetupNode_ProductCode.MaxLength = 27;
			this.tb_SetupNode_ProductCode.Name = "tb_SetupNode_ProductCode";
			this.tb_SetupNode_ProductCode.Size = new System.Drawing.Size(100, 20);
			this.tb_SetupNode_ProductCode.TabIndex = 111;
			// 
			// tb_SetupNode_VendorId
			// 
			this.tb_SetupNode_VendorId.Location = new System.Drawing.Point(126, 20);
			this.tb_SetupNode_VendorId.MaxLength = 27;
			this.tb_SetupNode_VendorId.Name = "tb_SetupNode_VendorId";
			this.tb_SetupNode_VendorId.ReadOnly = true;
			this.tb_SetupNode_VendorId.Size = new System.Drawing.Size(100, 20);
			this.tb_SetupNode_VendorId.TabIndex = 110;
			// 
			// lbl_SetupNode_ProductCode
			// 
			this.lbl_SetupNode_ProductCode.AutoSize = true;
			this.lbl_SetupNode_ProductCode.Location = new System.Drawing.Point(18, 49);
			this.lbl_SetupNode_ProductCode.Name = "lbl_SetupNode_ProductCode";
			this.lbl_SetupNode_ProductCode.Size = new System.Drawing.Size(69, 13);
			this.lbl_SetupNode_ProductCode.TabIndex = 5;
			this.lbl_SetupNode_ProductCode.Text = "ProductCode";
			// 
			// lbl_SetupNode_VendorId
			// 
			this.lbl_SetupNode_VendorId.AutoSize = true;
			this.lbl_SetupNode_VendorId.Location = new System.Drawing.Point(18, 23);
			this.lbl_SetupNode_VendorId.Name = "lbl_SetupNode_VendorId";
			this.lbl_SetupNode_VendorId.Size = new System.Drawing.Size(52, 13);
			this.lbl_SetupNode_VendorId.TabIndex = 4;
			this.lbl_SetupNode_VendorId.Text = "VendorID";
			// 
			// lbl_SetupNode_ManufDevName
			// 
			this.lbl_SetupNode_ManufDevName.AutoSize = true;
			this.lbl_SetupNode_ManufDevName.Location = new System.Drawing.Point(18, 244);
			this.lbl_SetupNode_ManufDevName.Name = "lbl_SetupNode_ManufDevName";
			this.lbl_SetupNode_ManufDevName.Size = new System.Drawing.Size(99, 13);
			this.lbl_SetupNode_ManufDevName.TabIndex = 0;
			this.lbl_SetupNode_ManufDevName.Text = "ManufDeviceName";
			// 
			// tb_SetupNode_UserDevName
			// 
			this.tb_SetupNode_UserDevName.Location = new System.Drawing.Point(126, 267);
			this.tb_SetupNode_UserDevName.MaxLength = 27;
			this.tb_SetupNode_UserDevName.Name = "tb_SetupNode_UserDevName";
			this.tb_SetupNode_UserDevName.Size = new System.Drawing.Size(165, 20);
			this.tb_SetupNode_UserDevName.TabIndex = 2;
			// 
			// tb_SetupNode_ManufDevName
			// 
			this.tb_SetupNode_ManufDevName.Location = new System.Drawing.Point(126, 241);
			this.tb_SetupNode_ManufDevName.MaxLength = 27;
			this.tb_SetupNode_ManufDevName.Name = "tb_SetupNode_ManufDevName";
			this.tb_SetupNode_ManufDevName.ReadOnly = true;
			this.tb_SetupNode_ManufDevName.Size = new System.Drawing.Size(165, 20);
			this.tb_SetupNode_ManufDevName.TabIndex = 115;
			// 
			// lbl_SetupNode_UserDevName
			// 
			this.lbl_SetupNode_UserDevName.AutoSize = true;
			this.lbl_SetupNode_UserDevName.Location = new System.Drawing.Point(18, 270);
			this.lbl_SetupNode_UserDevName.Name = "lbl_SetupNode_UserDevName";
			this.lbl_SetupNode_UserDevName.Size = new System.Drawing.Size(91, 13);
			this.lbl_SetupNode_UserDevName.TabIndex = 2;
			this.lbl_SetupNode_UserDevName.Text = "UserDeviceName";
			// 
			// tp_SetupTabAI
			// 
			this.tp_SetupTabAI.Controls.Add(this.lbl_SetupAI_ChLoadCalib);
			this.tp_SetupTabAI.Controls.Add(this.btn_SetupAI_Get);
			this.tp_SetupTabAI.Controls.Add(this.btn_SetupAI_TheoScal_);
			this.tp_SetupTabAI.Controls.Add(this.gb_SetupAI_1);
			this.tp_SetupTabAI.Controls.Add(this.gb_SetupAI_3);
			this.tp_SetupTabAI.Controls.Add(this.gb_SetupAI_2);
			this.tp_SetupTabAI.Controls.Add(this.btn_SetupAI_ManuScal);
			this.tp_SetupTabAI.Controls.Add(this.lbl_SetupAI_ChnStatus);
			this.tp_SetupTabAI.Controls.Add(this.nupdn_SetupAI_NodeChn);
			this.tp_SetupTabAI.Controls.Add(this.btn_SetupAI_Write);
			this.tp_SetupTabAI.Controls.Add(this.lbl_SetupAI_NodeChn);
			this.tp_SetupTabAI.Controls.Add(this.btn_SetupAI_Read);
			this.tp_SetupTabAI.Location = new System.Drawing.Point(4, 22);
			this.tp_SetupTabAI.Name = "tp_SetupTabAI";
			this.tp_SetupTabAI.Padding = new System.Windows.Forms.Padding(3);
			this.tp_SetupTabAI.Size = new System.Drawing.Size(946, 541);
			this.tp_SetupTabAI.TabIndex = 1;
			this.tp_SetupTabAI.Text = "AnalogInput";
			this.tp_SetupTabAI.UseVisualStyleBackColor = true;
			// 
			// lbl_SetupAI_ChLoadCalib
			// 
			this.lbl_SetupAI_ChLoadCalib.AutoSize = true;
			this.lbl_SetupAI_ChLoadCalib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_SetupAI_ChLoadCalib.Location = new System.Drawing.Point(227, 381);
			this.lbl_SetupAI_ChLoadCalib.Name = "lbl_SetupAI_ChLoadCalib";
			this.lbl_SetupAI_ChLoadCalib.Size = new System.Drawing.Size(171, 13);
			this.lbl_SetupAI_ChLoadCalib.TabIndex = 25;
			this.lbl_SetupAI_ChLoadCalib.Text = "Channel mit Lastkalibrierung!";
			this.lbl_SetupAI_ChLoadCalib.Visible = false;
			// 
			// btn_SetupAI_Get
			// 
			this.btn_SetupAI_Get.Location = new System.Drawing.Point(814, 510);
			this.btn_SetupAI_Get.Name = "btn_SetupAI_Get";
			this.btn_SetupAI_Get.Size = new System.Drawing.Size(121, 23);
			this.btn_SetupAI_Get.TabIndex = 24;
			this.btn_SetupAI_Get.Text = "Übernehmen";
			this.btn_SetupAI_Get.UseVisualStyleBackColor = true;
			this.btn_SetupAI_Get.Visible = false;
			// 
			// btn_SetupAI_TheoScal_
			// 
			this.btn_SetupAI_TheoScal_.Enabled = false;
			this.btn_SetupAI_TheoScal_.Location = new System.Drawing.Point(212, 418);
			this.btn_SetupAI_TheoScal_.Name = "btn_SetupAI_TheoScal_";
			this.btn_SetupAI_TheoScal_.Size = new System.Drawing.Size(121, 23);
			this.btn_SetupAI_TheoScal_.TabIndex = 23;
			this.btn_SetupAI_TheoScal_.Text = "Theoret. Skalierung";
			this.btn_SetupAI_TheoScal_.UseVisualStyleBackColor = true;
			this.btn_SetupAI_TheoScal_.Visible = false;
			this.btn_SetupAI_TheoScal_.Click += new System.EventHandler(this.btn_SetupAI_TheoScal__Click);
			// 
			// gb_SetupAI_1
			// 
			this.gb_SetupAI_1.Controls.Add(this.pnl_SetupAI_1);
			this.gb_SetupAI_1.Controls.Add(this.cbx_SetupAI_ChnActivated);
			this.gb_SetupAI_1.Controls.Add(this.tb_SetupAI_SignalNamePV);
			this.gb_SetupAI_1.Controls.Add(this.lbl_SetupAI_SignalNamePV);
			this.gb_SetupAI_1.Location = new System.Drawing.Point(16, 50);
			this.gb_SetupAI_1.Name = "gb_SetupAI_1";
			this.gb_SetupAI_1.Size = new System.Drawing.Size(190, 328);
			this.gb_SetupAI_1.TabIndex = 19;
			this.gb_SetupAI_1.TabStop = false;
			this.gb_SetupAI_1.Text = "AI - Kanaleinstellungen";
			// 
			// pnl_SetupAI_1
			// 
			this.pnl_SetupAI_1.Controls.Add(this.lbl_SetupAI_KennWPV);
			this.pnl_SetupAI_1.Controls.Add(this.lbl_SetupAI_SensorType);
			this.pnl_SetupAI_1.Controls.Add(this.tb_SetupAI_PhysicalUnitPV_USER);
			this.pnl_SetupAI_1.Controls.Add(this.tb_SetupAI_KennWPV_ME);
			this.pnl_SetupAI_1.Controls.Add(this.tb_SetupAI_KennWPV);
			this.pnl_SetupAI_1.Controls.Add(this.btn_SetupAI_KennWPV_Set);
		}
	}
}
