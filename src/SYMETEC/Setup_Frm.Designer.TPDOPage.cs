using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Threading;
// CAN ... 
using UcanDotNET;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        // ----------------------------------+
        // Initialize                        |
        // ----------------------------------+
        private void InitializeComponentPart11()
        {
            this.lbl_SetupLSR_AI2_DI.Location = new System.Drawing.Point(387, 8);
            this.lbl_SetupLSR_AI2_DI.Name = "lbl_SetupLSR_AI2_DI";
            this.lbl_SetupLSR_AI2_DI.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI2_DI.TabIndex = 18;
            this.lbl_SetupLSR_AI2_DI.Text = ".";
            // 
            // cb_SetupLSR_AI2_LimitProz
            // 
            this.cb_SetupLSR_AI2_LimitProz.FormattingEnabled = true;
            this.cb_SetupLSR_AI2_LimitProz.Items.AddRange(new object[] {
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "110",
            "120"});
            this.cb_SetupLSR_AI2_LimitProz.Location = new System.Drawing.Point(229, 5);
            this.cb_SetupLSR_AI2_LimitProz.Name = "cb_SetupLSR_AI2_LimitProz";
            this.cb_SetupLSR_AI2_LimitProz.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupLSR_AI2_LimitProz.TabIndex = 15;
            // 
            // tb_SetupLSR_AI2_StartVal
            // 
            this.tb_SetupLSR_AI2_StartVal.Location = new System.Drawing.Point(157, 5);
            this.tb_SetupLSR_AI2_StartVal.MaxLength = 6;
            this.tb_SetupLSR_AI2_StartVal.Name = "tb_SetupLSR_AI2_StartVal";
            this.tb_SetupLSR_AI2_StartVal.Size = new System.Drawing.Size(66, 20);
            this.tb_SetupLSR_AI2_StartVal.TabIndex = 12;
            // 
            // tb_SetupLSR_AI2_Val
            // 
            this.tb_SetupLSR_AI2_Val.Location = new System.Drawing.Point(85, 5);
            this.tb_SetupLSR_AI2_Val.MaxLength = 6;
            this.tb_SetupLSR_AI2_Val.Name = "tb_SetupLSR_AI2_Val";
            this.tb_SetupLSR_AI2_Val.Size = new System.Drawing.Size(66, 20);
            this.tb_SetupLSR_AI2_Val.TabIndex = 10;
            // 
            // lbl_SetupLSR_AI2_lbl
            // 
            this.lbl_SetupLSR_AI2_lbl.AutoSize = true;
            this.lbl_SetupLSR_AI2_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_AI2_lbl.Location = new System.Drawing.Point(12, 8);
            this.lbl_SetupLSR_AI2_lbl.Name = "lbl_SetupLSR_AI2_lbl";
            this.lbl_SetupLSR_AI2_lbl.Size = new System.Drawing.Size(64, 13);
            this.lbl_SetupLSR_AI2_lbl.TabIndex = 5;
            this.lbl_SetupLSR_AI2_lbl.Text = "Channel 2";
            // 
            // cb_SetupLSR_AI2_Rel
            // 
            this.cb_SetupLSR_AI2_Rel.FormattingEnabled = true;
            this.cb_SetupLSR_AI2_Rel.Location = new System.Drawing.Point(304, 5);
            this.cb_SetupLSR_AI2_Rel.Name = "cb_SetupLSR_AI2_Rel";
            this.cb_SetupLSR_AI2_Rel.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupLSR_AI2_Rel.TabIndex = 8;
            this.cb_SetupLSR_AI2_Rel.Visible = false;
            this.cb_SetupLSR_AI2_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupLSR_AI2_Rel_SelectedIndexChanged);
            // 
            // pnl_SetupLSR_AI1
            // 
            this.pnl_SetupLSR_AI1.Controls.Add(this.lbl_SetupLSR_AI1_Rel);
            this.pnl_SetupLSR_AI1.Controls.Add(this.lbl_SetupLSR_AI1_DI);
            this.pnl_SetupLSR_AI1.Controls.Add(this.cb_SetupLSR_AI1_LimitProz);
            this.pnl_SetupLSR_AI1.Controls.Add(this.tb_SetupLSR_AI1_StartVal);
            this.pnl_SetupLSR_AI1.Controls.Add(this.tb_SetupLSR_AI1_Val);
            this.pnl_SetupLSR_AI1.Controls.Add(this.lbl_SetupLSR_AI1_lbl);
            this.pnl_SetupLSR_AI1.Controls.Add(this.cb_SetupLSR_AI1_Rel);
            this.pnl_SetupLSR_AI1.Location = new System.Drawing.Point(3, 74);
            this.pnl_SetupLSR_AI1.Name = "pnl_SetupLSR_AI1";
            this.pnl_SetupLSR_AI1.Size = new System.Drawing.Size(439, 30);
            this.pnl_SetupLSR_AI1.TabIndex = 20;
            // 
            // lbl_SetupLSR_AI1_Rel
            // 
            this.lbl_SetupLSR_AI1_Rel.AutoSize = true;
            this.lbl_SetupLSR_AI1_Rel.Location = new System.Drawing.Point(304, 8);
            this.lbl_SetupLSR_AI1_Rel.Name = "lbl_SetupLSR_AI1_Rel";
            this.lbl_SetupLSR_AI1_Rel.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI1_Rel.TabIndex = 19;
            this.lbl_SetupLSR_AI1_Rel.Text = ".";
            // 
            // lbl_SetupLSR_AI1_DI
            // 
            this.lbl_SetupLSR_AI1_DI.AutoSize = true;
            this.lbl_SetupLSR_AI1_DI.Location = new System.Drawing.Point(387, 8);
            this.lbl_SetupLSR_AI1_DI.Name = "lbl_SetupLSR_AI1_DI";
            this.lbl_SetupLSR_AI1_DI.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI1_DI.TabIndex = 18;
            this.lbl_SetupLSR_AI1_DI.Text = ".";
            // 
            // cb_SetupLSR_AI1_LimitProz
            // 
            this.cb_SetupLSR_AI1_LimitProz.FormattingEnabled = true;
            this.cb_SetupLSR_AI1_LimitProz.Items.AddRange(new object[] {
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "110",
            "120"});
            this.cb_SetupLSR_AI1_LimitProz.Location = new System.Drawing.Point(229, 5);
            this.cb_SetupLSR_AI1_LimitProz.Name = "cb_SetupLSR_AI1_LimitProz";
            this.cb_SetupLSR_AI1_LimitProz.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupLSR_AI1_LimitProz.TabIndex = 15;
            // 
            // tb_SetupLSR_AI1_StartVal
            // 
            this.tb_SetupLSR_AI1_StartVal.Location = new System.Drawing.Point(157, 5);
            this.tb_SetupLSR_AI1_StartVal.MaxLength = 6;
            this.tb_SetupLSR_AI1_StartVal.Name = "tb_SetupLSR_AI1_StartVal";
            this.tb_SetupLSR_AI1_StartVal.Size = new System.Drawing.Size(66, 20);
            this.tb_SetupLSR_AI1_StartVal.TabIndex = 12;
            // 
            // tb_SetupLSR_AI1_Val
            // 
            this.tb_SetupLSR_AI1_Val.Location = new System.Drawing.Point(85, 5);
            this.tb_SetupLSR_AI1_Val.MaxLength = 6;
            this.tb_SetupLSR_AI1_Val.Name = "tb_SetupLSR_AI1_Val";
            this.tb_SetupLSR_AI1_Val.Size = new System.Drawing.Size(66, 20);
            this.tb_SetupLSR_AI1_Val.TabIndex = 10;
            // 
            // lbl_SetupLSR_AI1_lbl
            // 
            this.lbl_SetupLSR_AI1_lbl.AutoSize = true;
            this.lbl_SetupLSR_AI1_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_AI1_lbl.Location = new System.Drawing.Point(12, 8);
            this.lbl_SetupLSR_AI1_lbl.Name = "lbl_SetupLSR_AI1_lbl";
            this.lbl_SetupLSR_AI1_lbl.Size = new System.Drawing.Size(64, 13);
            this.lbl_SetupLSR_AI1_lbl.TabIndex = 5;
            this.lbl_SetupLSR_AI1_lbl.Text = "Channel 1";
            // 
            // cb_SetupLSR_AI1_Rel
            // 
            this.cb_SetupLSR_AI1_Rel.FormattingEnabled = true;
            this.cb_SetupLSR_AI1_Rel.Location = new System.Drawing.Point(304, 5);
            this.cb_SetupLSR_AI1_Rel.Name = "cb_SetupLSR_AI1_Rel";
            this.cb_SetupLSR_AI1_Rel.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupLSR_AI1_Rel.TabIndex = 8;
            this.cb_SetupLSR_AI1_Rel.Visible = false;
            this.cb_SetupLSR_AI1_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupLSR_AI1_Rel_SelectedIndexChanged);
            // 
            // lbl_SetupLSR_DI_lbl
            // 
            this.lbl_SetupLSR_DI_lbl.AutoSize = true;
            this.lbl_SetupLSR_DI_lbl.Location = new System.Drawing.Point(390, 32);
            this.lbl_SetupLSR_DI_lbl.Name = "lbl_SetupLSR_DI_lbl";
            this.lbl_SetupLSR_DI_lbl.Size = new System.Drawing.Size(31, 13);
            this.lbl_SetupLSR_DI_lbl.TabIndex = 19;
            this.lbl_SetupLSR_DI_lbl.Text = "Input";
            // 
            // lbl_SetupLSR_LimitProz_lbl2
            // 
            this.lbl_SetupLSR_LimitProz_lbl2.AutoSize = true;
            this.lbl_SetupLSR_LimitProz_lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_LimitProz_lbl2.Location = new System.Drawing.Point(230, 50);
            this.lbl_SetupLSR_LimitProz_lbl2.Name = "lbl_SetupLSR_LimitProz_lbl2";
            this.lbl_SetupLSR_LimitProz_lbl2.Size = new System.Drawing.Size(19, 12);
            this.lbl_SetupLSR_LimitProz_lbl2.TabIndex = 17;
            this.lbl_SetupLSR_LimitProz_lbl2.Text = "[%]";
            // 
            // lbl_SetupLSR_LimitProz_lbl
            // 
            this.lbl_SetupLSR_LimitProz_lbl.AutoSize = true;
            this.lbl_SetupLSR_LimitProz_lbl.Location = new System.Drawing.Point(229, 32);
            this.lbl_SetupLSR_LimitProz_lbl.Name = "lbl_SetupLSR_LimitProz_lbl";
            this.lbl_SetupLSR_LimitProz_lbl.Size = new System.Drawing.Size(64, 13);
            this.lbl_SetupLSR_LimitProz_lbl.TabIndex = 16;
            this.lbl_SetupLSR_LimitProz_lbl.Text = "Schwellwert";
            // 
            // lbl_SetupLSR_StartVal_lbl2
            // 
            this.lbl_SetupLSR_StartVal_lbl2.AutoSize = true;
            this.lbl_SetupLSR_StartVal_lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_StartVal_lbl2.Location = new System.Drawing.Point(161, 50);
            this.lbl_SetupLSR_StartVal_lbl2.Name = "lbl_SetupLSR_StartVal_lbl2";
            this.lbl_SetupLSR_StartVal_lbl2.Size = new System.Drawing.Size(49, 12);
            this.lbl_SetupLSR_StartVal_lbl2.TabIndex = 14;
            this.lbl_SetupLSR_StartVal_lbl2.Text = "S(start) [h]";
            // 
            // lbl_SetupLSR_Val_lbl2
            // 
            this.lbl_SetupLSR_Val_lbl2.AutoSize = true;
            this.lbl_SetupLSR_Val_lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_Val_lbl2.Location = new System.Drawing.Point(85, 50);
            this.lbl_SetupLSR_Val_lbl2.Name = "lbl_SetupLSR_Val_lbl2";
            this.lbl_SetupLSR_Val_lbl2.Size = new System.Drawing.Size(25, 12);
            this.lbl_SetupLSR_Val_lbl2.TabIndex = 13;
            this.lbl_SetupLSR_Val_lbl2.Text = "D [h]";
            // 
            // lbl_SetupLSR_StartVal_lbl
            // 
            this.lbl_SetupLSR_StartVal_lbl.AutoSize = true;
            this.lbl_SetupLSR_StartVal_lbl.Location = new System.Drawing.Point(160, 32);
            this.lbl_SetupLSR_StartVal_lbl.Name = "lbl_SetupLSR_StartVal_lbl";
            this.lbl_SetupLSR_StartVal_lbl.Size = new System.Drawing.Size(49, 13);
            this.lbl_SetupLSR_StartVal_lbl.TabIndex = 11;
            this.lbl_SetupLSR_StartVal_lbl.Text = "Startwert";
            // 
            // lbl_SetupLSR_Val_lbl
            // 
            this.lbl_SetupLSR_Val_lbl.AutoSize = true;
            this.lbl_SetupLSR_Val_lbl.Location = new System.Drawing.Point(85, 32);
            this.lbl_SetupLSR_Val_lbl.Name = "lbl_SetupLSR_Val_lbl";
            this.lbl_SetupLSR_Val_lbl.Size = new System.Drawing.Size(69, 13);
            this.lbl_SetupLSR_Val_lbl.TabIndex = 7;
            this.lbl_SetupLSR_Val_lbl.Text = "Lebensdauer";
            // 
            // lbl_SetupLSR_Rel_lbl
            // 
            this.lbl_SetupLSR_Rel_lbl.AutoSize = true;
            this.lbl_SetupLSR_Rel_lbl.Location = new System.Drawing.Point(304, 32);
            this.lbl_SetupLSR_Rel_lbl.Name = "lbl_SetupLSR_Rel_lbl";
            this.lbl_SetupLSR_Rel_lbl.Size = new System.Drawing.Size(36, 13);
            this.lbl_SetupLSR_Rel_lbl.TabIndex = 9;
            this.lbl_SetupLSR_Rel_lbl.Text = "Relais";
            // 
            // tp_SetupTabTPDO
            // 
            tp_SetupTabTPDO.Controls.Add(gb_SetupTPDO_TPDO_Dev);
            tp_SetupTabTPDO.Controls.Add(gb_SetupTPDO_TPDO_File);
            tp_SetupTabTPDO.Location = new Point(4, 22);
            tp_SetupTabTPDO.Name = "tp_SetupTabTPDO";
            tp_SetupTabTPDO.Size = new Size(946, 541);
            tp_SetupTabTPDO.TabIndex = 5;
            tp_SetupTabTPDO.Text = "TPDO";
            tp_SetupTabTPDO.UseVisualStyleBackColor = true;
            // 
            // gb_SetupTPDO_TPDO_Dev
            // 
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(nupdn_SetupTPDO_ReadDev_NrTPDO);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(lbl_SetupTPDO_ReadDev_NrTPDO);
            gb_SetupTPDO_TPDO_Dev.Controls.Add(btn_SetupTPDO_TPDO_ReadSettingsDev);
            gb_SetupTPDO_TPDO_Dev.Location = new Point(484, 15);
            gb_SetupTPDO_TPDO_Dev.Name = "gb_SetupTPDO_TPDO_Dev";
            gb_SetupTPDO_TPDO_Dev.Size = new Size(280, 355);
            gb_SetupTPDO_TPDO_Dev.TabIndex = 2;
            gb_SetupTPDO_TPDO_Dev.TabStop = false;
            gb_SetupTPDO_TPDO_Dev.Text = "TPDO-Konfiguration - Gerät";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.Location = new Point(116, 213);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.TabIndex = 54;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl.Location = new Point(12, 213);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl.Size = new Size(56, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl.TabIndex = 53;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys_lbl.Text = "Nr. Entrys:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Location = new Point(116, 317);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.TabIndex = 52;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl.Location = new Point(12, 317);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl.TabIndex = 51;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8_lbl.Text = "Mapping 8:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Location = new Point(116, 304);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.TabIndex = 50;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl.Location = new Point(12, 304);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl.TabIndex = 49;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7_lbl.Text = "Mapping 7:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Location = new Point(116, 291);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.TabIndex = 48;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl.Location = new Point(12, 291);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl.TabIndex = 47;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6_lbl.Text = "Mapping 6:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Location = new Point(116, 278);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.TabIndex = 46;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl.Location = new Point(12, 278);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl.TabIndex = 45;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5_lbl.Text = "Mapping 5:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Location = new Point(116, 265);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.TabIndex = 44;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl.Location = new Point(12, 265);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl.TabIndex = 43;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4_lbl.Text = "Mapping 4:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Location = new Point(116, 252);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.TabIndex = 42;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl.Location = new Point(12, 252);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl.TabIndex = 41;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3_lbl.Text = "Mapping 3:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Location = new Point(116, 239);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.TabIndex = 40;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl.Location = new Point(12, 239);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl.TabIndex = 39;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2_lbl.Text = "Mapping 2:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.Location = new Point(12, 194);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.Size = new Size(53, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.TabIndex = 38;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_lbl.Text = "Mappings";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Location = new Point(116, 226);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.TabIndex = 37;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl.Location = new Point(12, 226);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl.Size = new Size(60, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl.TabIndex = 36;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1_lbl.Text = "Mapping 1:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.Location = new Point(12, 86);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.Size = new Size(79, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.TabIndex = 35;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_lbl.Text = "Communication";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.Location = new Point(116, 174);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.TabIndex = 34;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl.Location = new Point(12, 173);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl.Size = new Size(77, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl.TabIndex = 33;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal_lbl.Text = "Sync Start Val:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.Location = new Point(116, 161);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.TabIndex = 32;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl.Location = new Point(12, 160);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl.Size = new Size(67, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl.TabIndex = 31;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer_lbl.Text = "Event Timer:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.Location = new Point(116, 148);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.TabIndex = 30;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl.Location = new Point(12, 147);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl.Size = new Size(64, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl.TabIndex = 29;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime_lbl.Text = "Inhibit Time:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.Location = new Point(116, 134);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.TabIndex = 28;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl.Location = new Point(12, 134);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl.Size = new Size(98, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl.TabIndex = 27;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType_lbl.Text = "Transmission Type:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.Location = new Point(116, 121);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.TabIndex = 26;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl.Location = new Point(12, 121);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl.Size = new Size(46, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl.TabIndex = 25;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId_lbl.Text = "COB-ID:";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.Location = new Point(116, 108);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.Size = new Size(10, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.TabIndex = 24;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.Text = ".";
            // 
            // lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl
            // 
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl.AutoSize = true;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl.Location = new Point(12, 108);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl.Name = "lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl";
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl.Size = new Size(53, 13);
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl.TabIndex = 23;
            lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys_lbl.Text = "Nr. Entrys";
            // 
            // nupdn_SetupTPDO_ReadDev_NrTPDO
            // 
            nupdn_SetupTPDO_ReadDev_NrTPDO.Location = new Point(87, 22);
            nupdn_SetupTPDO_ReadDev_NrTPDO.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            nupdn_SetupTPDO_ReadDev_NrTPDO.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nupdn_SetupTPDO_ReadDev_NrTPDO.Name = "nupdn_SetupTPDO_ReadDev_NrTPDO";
            nupdn_SetupTPDO_ReadDev_NrTPDO.Size = new Size(58, 20);
            nupdn_SetupTPDO_ReadDev_NrTPDO.TabIndex = 5;
            nupdn_SetupTPDO_ReadDev_NrTPDO.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_SetupTPDO_ReadDev_NrTPDO
            // 
            lbl_SetupTPDO_ReadDev_NrTPDO.AutoSize = true;
            lbl_SetupTPDO_ReadDev_NrTPDO.Location = new Point(12, 24);
            lbl_SetupTPDO_ReadDev_NrTPDO.Name = "lbl_SetupTPDO_ReadDev_NrTPDO";
            lbl_SetupTPDO_ReadDev_NrTPDO.Size = new Size(54, 13);
            lbl_SetupTPDO_ReadDev_NrTPDO.TabIndex = 21;
            lbl_SetupTPDO_ReadDev_NrTPDO.Text = "Nr. TPDO";
            // 
            // btn_SetupTPDO_TPDO_ReadSettingsDev
            // 
            btn_SetupTPDO_TPDO_ReadSettingsDev.Location = new Point(15, 55);
            btn_SetupTPDO_TPDO_ReadSettingsDev.Name = "btn_SetupTPDO_TPDO_ReadSettingsDev";
            btn_SetupTPDO_TPDO_ReadSettingsDev.Size = new Size(130, 23);
            btn_SetupTPDO_TPDO_ReadSettingsDev.TabIndex = 6;
            btn_SetupTPDO_TPDO_ReadSettingsDev.Text = "TPDO Lesen";
            btn_SetupTPDO_TPDO_ReadSettingsDev.UseVisualStyleBackColor = true;
            btn_SetupTPDO_TPDO_ReadSettingsDev.Click += new EventHandler(this.btn_SetupTPDO_TPDO_ReadSettingsDev_Click);
            // 
            // gb_SetupTPDO_TPDO_File
            // 
            gb_SetupTPDO_TPDO_File.Controls.Add(pnl_SetupTPDO_WriteSaveTPDOConfig_Test);
            gb_SetupTPDO_TPDO_File.Controls.Add(lbl_SetupTPDO_SaveTPDOConfig_Status);
            gb_SetupTPDO_TPDO_File.Controls.Add(btn_SetupTPDO_SaveTPDOConfig);
            gb_SetupTPDO_TPDO_File.Controls.Add(btn_SetupTPDO_WriteTPDOConfigFile);
            gb_SetupTPDO_TPDO_File.Controls.Add(rtb_SetupTPDO_ReadTPDOConfig);
            gb_SetupTPDO_TPDO_File.Controls.Add(lbl_SetupTPDO_DevConfig);
            gb_SetupTPDO_TPDO_File.Controls.Add(nupdn_SetupTPDO_NrTPDO);
            gb_SetupTPDO_TPDO_File.Controls.Add(lbl_SetupTPDO_ReadFile_NrTPDO);
            gb_SetupTPDO_TPDO_File.Controls.Add(lbl_SetupTPDO_ReadTPDOConfig_Status);
            gb_SetupTPDO_TPDO_File.Controls.Add(btn_SetupTPDO_ReadTPDOConfigFile);
            gb_SetupTPDO_TPDO_File.Location = new Point(15, 15);
            gb_SetupTPDO_TPDO_File.Name = "gb_SetupTPDO_TPDO_File";
            gb_SetupTPDO_TPDO_File.Size = new Size(463, 355);
            gb_SetupTPDO_TPDO_File.TabIndex = 0;
            gb_SetupTPDO_TPDO_File.TabStop = false;
            gb_SetupTPDO_TPDO_File.Text = "TPDO-Konfiguration - Datei";
            // 
            // pnl_SetupTPDO_WriteSaveTPDOConfig_Test
            // 
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Controls.Add(lbl_SetupTPDO_SaveTPDOConfig_Status_Test);
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Controls.Add(btn_SetupTPDO_SaveTPDOConfig_Test);
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Controls.Add(lbl_SetupTPDO_WriteTPDOConfig_Status_Test);
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Controls.Add(btn_SetupTPDO_WriteTPDOConfig_Test);
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Location = new Point(5, 207);
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Name = "pnl_SetupTPDO_WriteSaveTPDOConfig_Test";
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Size = new Size(206, 96);
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.TabIndex = 27;
            pnl_SetupTPDO_WriteSaveTPDOConfig_Test.Visible = false;
            // 
            // lbl_SetupTPDO_SaveTPDOConfig_Status_Test
            // 
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.AutoSize = true;
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Location = new Point(141, 53);
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Name = "lbl_SetupTPDO_SaveTPDOConfig_Status_Test";
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Size = new Size(10, 13);
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.TabIndex = 22;
            lbl_SetupTPDO_SaveTPDOConfig_Status_Test.Text = ".";
            // 
            // btn_SetupTPDO_SaveTPDOConfig_Test
            // 
            btn_SetupTPDO_SaveTPDOConfig_Test.Enabled = false;
            btn_SetupTPDO_SaveTPDOConfig_Test.Location = new Point(5, 48);
            btn_SetupTPDO_SaveTPDOConfig_Test.Name = "btn_SetupTPDO_SaveTPDOConfig_Test";
            btn_SetupTPDO_SaveTPDOConfig_Test.Size = new Size(130, 23);
            btn_SetupTPDO_SaveTPDOConfig_Test.TabIndex = 4;
            btn_SetupTPDO_SaveTPDOConfig_Test.Text = "Speichern";
            btn_SetupTPDO_SaveTPDOConfig_Test.UseVisualStyleBackColor = true;
            btn_SetupTPDO_SaveTPDOConfig_Test.Click += new EventHandler(this.btn_SetupTPDO_SaveTPDOConfig_Test_Click);
            // 
            // lbl_SetupTPDO_WriteTPDOConfig_Status_Test
            // 
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.AutoSize = true;
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Location = new Point(141, 24);
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Name = "lbl_SetupTPDO_WriteTPDOConfig_Status_Test";
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Size = new Size(10, 13);
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.TabIndex = 3;
            lbl_SetupTPDO_WriteTPDOConfig_Status_Test.Text = ".";
            // 
            // btn_SetupTPDO_WriteTPDOConfig_Test
            // 
            btn_SetupTPDO_WriteTPDOConfig_Test.Enabled = false;
            btn_SetupTPDO_WriteTPDOConfig_Test.Location = new Point(5, 19);
            btn_SetupTPDO_WriteTPDOConfig_Test.Name = "btn_SetupTPDO_WriteTPDOConfig_Test";
            btn_SetupTPDO_WriteTPDOConfig_Test.Size = new Size(130, 23);
            btn_SetupTPDO_WriteTPDOConfig_Test.TabIndex = 3;
            btn_SetupTPDO_WriteTPDOConfig_Test.Text = "Schreiben";
            btn_SetupTPDO_WriteTPDOConfig_Test.UseVisualStyleBackColor = true;
            btn_SetupTPDO_WriteTPDOConfig_Test.Click += new EventHandler(this.btn_SetupTPDO_WriteTPDO1Config_Test_Click);
            // 
            // lbl_SetupTPDO_SaveTPDOConfig_Status
            // 
            lbl_SetupTPDO_SaveTPDOConfig_Status.AutoSize = true;
            lbl_SetupTPDO_SaveTPDOConfig_Status.Location = new Point(146, 129);
            lbl_SetupTPDO_SaveTPDOConfig_Status.Name = "lbl_SetupTPDO_SaveTPDOConfig_Status";
            lbl_SetupTPDO_SaveTPDOConfig_Status.Size = new Size(10, 13);
            lbl_SetupTPDO_SaveTPDOConfig_Status.TabIndex = 25;
            lbl_SetupTPDO_SaveTPDOConfig_Status.Text = ".";
            // 
            // btn_SetupTPDO_SaveTPDOConfig
            // 
            btn_SetupTPDO_SaveTPDOConfig.Enabled = false;
            btn_SetupTPDO_SaveTPDOConfig.Location = new Point(10, 124);
            btn_SetupTPDO_SaveTPDOConfig.Name = "btn_SetupTPDO_SaveTPDOConfig";
            btn_SetupTPDO_SaveTPDOConfig.Size = new Size(130, 23);
            btn_SetupTPDO_SaveTPDOConfig.TabIndex = 26;
            btn_SetupTPDO_SaveTPDOConfig.Text = "Speichern";
            btn_SetupTPDO_SaveTPDOConfig.UseVisualStyleBackColor = true;
            btn_SetupTPDO_SaveTPDOConfig.Click += new EventHandler(this.btn_SetupTPDO_SaveTPDOConfig_Click);
            // 
            // btn_SetupTPDO_WriteTPDOConfigFile
            // 
            btn_SetupTPDO_WriteTPDOConfigFile.Location = new Point(220, 323);
            btn_SetupTPDO_WriteTPDOConfigFile.Name = "btn_SetupTPDO_WriteTPDOConfigFile";
            btn_SetupTPDO_WriteTPDOConfigFile.Size = new Size(121, 23);
            btn_SetupTPDO_WriteTPDOConfigFile.TabIndex = 3;
            btn_SetupTPDO_WriteTPDOConfigFile.Text = "Datei Speichern";
            btn_SetupTPDO_WriteTPDOConfigFile.UseVisualStyleBackColor = true;
            btn_SetupTPDO_WriteTPDOConfigFile.Click += new EventHandler(this.btn_SetupTPDO_WriteTPDOConfigFile_Click);
            // 
            // rtb_SetupTPDO_ReadTPDOConfig
            // 
            rtb_SetupTPDO_ReadTPDOConfig.AcceptsTab = true;
            rtb_SetupTPDO_ReadTPDOConfig.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rtb_SetupTPDO_ReadTPDOConfig.Location = new Point(220, 17);
            rtb_SetupTPDO_ReadTPDOConfig.Name = "rtb_SetupTPDO_ReadTPDOConfig";
            rtb_SetupTPDO_ReadTPDOConfig.Size = new Size(232, 300);
            rtb_SetupTPDO_ReadTPDOConfig.TabIndex = 24;
            rtb_SetupTPDO_ReadTPDOConfig.Text = "";
            rtb_SetupTPDO_ReadTPDOConfig.TextChanged += new EventHandler(this.rtb_SetupTPDO_ReadTPDOConfig_TextChanged);
            // 
            // lbl_SetupTPDO_DevConfig
            // 
            lbl_SetupTPDO_DevConfig.AutoSize = true;
            lbl_SetupTPDO_DevConfig.Location = new Point(7, 103);
            lbl_SetupTPDO_DevConfig.Name = "lbl_SetupTPDO_DevConfig";
            lbl_SetupTPDO_DevConfig.Size = new Size(109, 13);
            lbl_SetupTPDO_DevConfig.TabIndex = 23;
            lbl_SetupTPDO_DevConfig.Text = "Konfiguration in Gerät";
            // 
            // nupdn_SetupTPDO_NrTPDO
            // 
            nupdn_SetupTPDO_NrTPDO.Location = new Point(82, 22);
            nupdn_SetupTPDO_NrTPDO.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            nupdn_SetupTPDO_NrTPDO.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nupdn_SetupTPDO_NrTPDO.Name = "nupdn_SetupTPDO_NrTPDO";
            nupdn_SetupTPDO_NrTPDO.Size = new Size(58, 20);
            nupdn_SetupTPDO_NrTPDO.TabIndex = 1;
            nupdn_SetupTPDO_NrTPDO.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_SetupTPDO_ReadFile_NrTPDO
            // 
            lbl_SetupTPDO_ReadFile_NrTPDO.AutoSize = true;
            lbl_SetupTPDO_ReadFile_NrTPDO.Location = new Point(7, 24);
            lbl_SetupTPDO_ReadFile_NrTPDO.Name = "lbl_SetupTPDO_ReadFile_NrTPDO";
            lbl_SetupTPDO_ReadFile_NrTPDO.Size = new Size(54, 13);
            lbl_SetupTPDO_ReadFile_NrTPDO.TabIndex = 19;
            lbl_SetupTPDO_ReadFile_NrTPDO.Text = "Nr. TPDO";
            // 
            // lbl_SetupTPDO_ReadTPDOConfig_Status
            // 
            lbl_SetupTPDO_ReadTPDOConfig_Status.AutoSize = true;
            lbl_SetupTPDO_ReadTPDOConfig_Status.Location = new Point(146, 60);
            lbl_SetupTPDO_ReadTPDOConfig_Status.Name = "lbl_SetupTPDO_ReadTPDOConfig_Status";
            lbl_SetupTPDO_ReadTPDOConfig_Status.Size = new Size(10, 13);
            lbl_SetupTPDO_ReadTPDOConfig_Status.TabIndex = 2;
            lbl_SetupTPDO_ReadTPDOConfig_Status.Text = ".";
            // 
            // btn_SetupTPDO_ReadTPDOConfigFile
            // 
            btn_SetupTPDO_ReadTPDOConfigFile.Location = new Point(10, 55);
            btn_SetupTPDO_ReadTPDOConfigFile.Name = "btn_SetupTPDO_ReadTPDOConfigFile";
            btn_SetupTPDO_ReadTPDOConfigFile.Size = new Size(130, 23);
            btn_SetupTPDO_ReadTPDOConfigFile.TabIndex = 2;
            btn_SetupTPDO_ReadTPDOConfigFile.Text = "Datei Lesen";
            btn_SetupTPDO_ReadTPDOConfigFile.UseVisualStyleBackColor = true;
            btn_SetupTPDO_ReadTPDOConfigFile.Click += new EventHandler(this.btn_SetupTPDO_ReadTPDO1Config_Click);
            // 
            // tp_Test
            // 
            tp_Test.Controls.Add(tb_SetupAI_Scaling1PV);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling1PV_ME);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling2PV_ME);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling1PV);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling2FV_ME);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling1FV_ME);
            tp_Test.Controls.Add(tb_SetupAI_Scaling2PV);
            tp_Test.Controls.Add(tb_SetupAI_Scaling2FV);
            tp_Test.Controls.Add(tb_SetupAI_Scaling1FV);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling2PV);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling2FV);
            tp_Test.Controls.Add(lbl_SetupAI_Scaling1FV);
            tp_Test.Controls.Add(lbl_SetupAI_SpanEndPV_);
            tp_Test.Controls.Add(lbl_SetupAI_SpanStartPV_);
            tp_Test.Controls.Add(lbl_SetupAI_UpperLimitPV_);
            tp_Test.Controls.Add(lbl_SetupAI_LowerLimitPV_);
            tp_Test.Controls.Add(lbl_SetupAI_SpanEndPV_Proz);
            tp_Test.Controls.Add(lbl_SetupAI_SpanStartPV_Proz);
            tp_Test.Controls.Add(lbl_SetupAI_UpperLimitPV_Proz);
            tp_Test.Controls.Add(lbl_SetupAI_LowerLimitPV_Proz);
            tp_Test.Controls.Add(pnl_SetupAI_TheoScal);
            tp_Test.Location = new Point(4, 22);
            tp_Test.Name = "tp_Test";
            tp_Test.Size = new Size(946, 541);
            tp_Test.TabIndex = 6;
            tp_Test.Text = "Test";
            tp_Test.UseVisualStyleBackColor = true;
            // 
            // tb_SetupAI_Scaling1PV
            // 
            tb_SetupAI_Scaling1PV.Enabled = false;
            tb_SetupAI_Scaling1PV.Location = new Point(498, 64);
            tb_SetupAI_Scaling1PV.Name = "tb_SetupAI_Scaling1PV";
            tb_SetupAI_Scaling1PV.Size = new Size(81, 20);
            tb_SetupAI_Scaling1PV.TabIndex = 113;
            // 
            // lbl_SetupAI_Scaling1PV_ME
            // 
            lbl_SetupAI_Scaling1PV_ME.AutoSize = true;
            lbl_SetupAI_Scaling1PV_ME.Location = new Point(585, 67);
            lbl_SetupAI_Scaling1PV_ME.Name = "lbl_SetupAI_Scaling1PV_ME";
            lbl_SetupAI_Scaling1PV_ME.Size = new Size(16, 13);
            lbl_SetupAI_Scaling1PV_ME.TabIndex = 110;
            lbl_SetupAI_Scaling1PV_ME.Text = "[.]";
            // 
            // lbl_SetupAI_Scaling2PV_ME
            // 
            lbl_SetupAI_Scaling2PV_ME.AutoSize = true;
            lbl_SetupAI_Scaling2PV_ME.Location = new Point(585, 124);
            lbl_SetupAI_Scaling2PV_ME.Name = "lbl_SetupAI_Scaling2PV_ME";
            lbl_SetupAI_Scaling2PV_ME.Size = new Size(16, 13);
            lbl_SetupAI_Scaling2PV_ME.TabIndex = 111;
            lbl_SetupAI_Scaling2PV_ME.Text = "[.]";
            // 
            // lbl_SetupAI_Scaling1PV
            // 
            lbl_SetupAI_Scaling1PV.AutoSize = true;
            lbl_SetupAI_Scaling1PV.Location = new Point(379, 67);
            lbl_SetupAI_Scaling1PV.Name = "lbl_SetupAI_Scaling1PV";
            lbl_SetupAI_Scaling1PV.Size = new Size(62, 13);
            lbl_SetupAI_Scaling1PV.TabIndex = 106;
            lbl_SetupAI_Scaling1PV.Text = "Scaling1PV";
            lbl_SetupAI_Scaling1PV.Visible = false;
            // 
            // lbl_SetupAI_Scaling2FV_ME
            // 
            lbl_SetupAI_Scaling2FV_ME.AutoSize = true;
            lbl_SetupAI_Scaling2FV_ME.Location = new Point(585, 98);
            lbl_SetupAI_Scaling2FV_ME.Name = "lbl_SetupAI_Scaling2FV_ME";
            lbl_SetupAI_Scaling2FV_ME.Size = new Size(16, 13);
            lbl_SetupAI_Scaling2FV_ME.TabIndex = 109;
            lbl_SetupAI_Scaling2FV_ME.Text = "[.]";
            // 
            // lbl_SetupAI_Scaling1FV_ME
            // 
            lbl_SetupAI_Scaling1FV_ME.AutoSize = true;
            lbl_SetupAI_Scaling1FV_ME.Location = new Point(585, 41);
            lbl_SetupAI_Scaling1FV_ME.Name = "lbl_SetupAI_Scaling1FV_ME";
            lbl_SetupAI_Scaling1FV_ME.Size = new Size(16, 13);
            lbl_SetupAI_Scaling1FV_ME.TabIndex = 108;
            lbl_SetupAI_Scaling1FV_ME.Text = "[.]";
            // 
            // tb_SetupAI_Scaling2PV
            // 
            tb_SetupAI_Scaling2PV.Enabled = false;
            tb_SetupAI_Scaling2PV.Location = new Point(498, 121);
            tb_SetupAI_Scaling2PV.Name = "tb_SetupAI_Scaling2PV";
            tb_SetupAI_Scaling2PV.Size = new Size(81, 20);
            tb_SetupAI_Scaling2PV.TabIndex = 115;
            // 
            // tb_SetupAI_Scaling2FV
            // 
            tb_SetupAI_Scaling2FV.Enabled = false;
            tb_SetupAI_Scaling2FV.Location = new Point(498, 95);
            tb_SetupAI_Scaling2FV.Name = "tb_SetupAI_Scaling2FV";
            tb_SetupAI_Scaling2FV.Size = new Size(81, 20);
            tb_SetupAI_Scaling2FV.TabIndex = 114;
            // 
            // tb_SetupAI_Scaling1FV
            // 
            tb_SetupAI_Scaling1FV.Enabled = false;
            tb_SetupAI_Scaling1FV.Location = new Point(498, 38);
            tb_SetupAI_Scaling1FV.Name = "tb_SetupAI_Scaling1FV";
            tb_SetupAI_Scaling1FV.Size = new Size(81, 20);
            tb_SetupAI_Scaling1FV.TabIndex = 112;
        }
    }
}
