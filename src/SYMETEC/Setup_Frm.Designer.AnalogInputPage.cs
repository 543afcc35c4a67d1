/*
 * Lays out the analog input setup controls, wires their event handlers, and begins the analog
 * output tab.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// Sets both the channel selector's minimum and maximum to 1, so it starts fixed at channel
        /// 1.
        /// </summary>
        private void InitializeComponentPart3()
        {
            pnl_SetupAI_1.Controls.Add(this.cb_SetupAI_PhysicalUnitPV);
            pnl_SetupAI_1.Controls.Add(this.nupdn_SetupAI_DecimalDigitsPV);
            pnl_SetupAI_1.Controls.Add(this.lbl_SetupAI_DecimalDigitsPV);
            pnl_SetupAI_1.Controls.Add(this.lbl_SetupAI_PhysicalUnitPV);
            pnl_SetupAI_1.Location = new System.Drawing.Point(3, 85);
            pnl_SetupAI_1.Name = "pnl_SetupAI_1";
            pnl_SetupAI_1.Size = new System.Drawing.Size(178, 228);
            pnl_SetupAI_1.TabIndex = 109;
            // 
            // lbl_SetupAI_KennWPV
            // 
            this.lbl_SetupAI_KennWPV.AutoSize = true;
            this.lbl_SetupAI_KennWPV.Location = new System.Drawing.Point(12, 13);
            this.lbl_SetupAI_KennWPV.Name = "lbl_SetupAI_KennWPV";
            this.lbl_SetupAI_KennWPV.Size = new System.Drawing.Size(77, 13);
            this.lbl_SetupAI_KennWPV.TabIndex = 36;
            this.lbl_SetupAI_KennWPV.Text = "Nennkennwert";
            // 
            // lbl_SetupAI_SensorType
            // 
            this.lbl_SetupAI_SensorType.AutoSize = true;
            this.lbl_SetupAI_SensorType.Location = new System.Drawing.Point(12, 207);
            this.lbl_SetupAI_SensorType.Name = "lbl_SetupAI_SensorType";
            this.lbl_SetupAI_SensorType.Size = new System.Drawing.Size(73, 13);
            this.lbl_SetupAI_SensorType.TabIndex = 23;
            this.lbl_SetupAI_SensorType.Text = "SensorType: .";
            this.lbl_SetupAI_SensorType.Visible = false;
            // 
            // tb_SetupAI_PhysicalUnitPV_USER
            // 
            this.tb_SetupAI_PhysicalUnitPV_USER.Location = new System.Drawing.Point(15, 162);
            this.tb_SetupAI_PhysicalUnitPV_USER.Name = "tb_SetupAI_PhysicalUnitPV_USER";
            this.tb_SetupAI_PhysicalUnitPV_USER.Size = new System.Drawing.Size(93, 20);
            this.tb_SetupAI_PhysicalUnitPV_USER.TabIndex = 108;
            this.tb_SetupAI_PhysicalUnitPV_USER.Visible = false;
            // 
            // tb_SetupAI_KennWPV_ME
            // 
            this.tb_SetupAI_KennWPV_ME.AutoSize = true;
            this.tb_SetupAI_KennWPV_ME.Location = new System.Drawing.Point(114, 32);
            this.tb_SetupAI_KennWPV_ME.Name = "tb_SetupAI_KennWPV_ME";
            this.tb_SetupAI_KennWPV_ME.Size = new System.Drawing.Size(16, 13);
            this.tb_SetupAI_KennWPV_ME.TabIndex = 35;
            this.tb_SetupAI_KennWPV_ME.Text = "[.]";
            // 
            // tb_SetupAI_KennWPV
            // 
            this.tb_SetupAI_KennWPV.Location = new System.Drawing.Point(16, 29);
            this.tb_SetupAI_KennWPV.Name = "tb_SetupAI_KennWPV";
            this.tb_SetupAI_KennWPV.Size = new System.Drawing.Size(92, 20);
            this.tb_SetupAI_KennWPV.TabIndex = 34;
            this.tb_SetupAI_KennWPV.TextChanged += new System.EventHandler(this.tb_SetupAI_KennWPV_TextChanged);
            // 
            // btn_SetupAI_KennWPV_Set
            // 
            this.btn_SetupAI_KennWPV_Set.Enabled = false;
            this.btn_SetupAI_KennWPV_Set.Location = new System.Drawing.Point(138, 27);
            this.btn_SetupAI_KennWPV_Set.Name = "btn_SetupAI_KennWPV_Set";
            this.btn_SetupAI_KennWPV_Set.Size = new System.Drawing.Size(33, 23);
            this.btn_SetupAI_KennWPV_Set.TabIndex = 23;
            this.btn_SetupAI_KennWPV_Set.Text = "Set";
            this.btn_SetupAI_KennWPV_Set.UseVisualStyleBackColor = true;
            this.btn_SetupAI_KennWPV_Set.Click += new System.EventHandler(this.btn_SetupAI_KennWPV_Set_Click);
            // 
            // cb_SetupAI_PhysicalUnitPV
            // 
            this.cb_SetupAI_PhysicalUnitPV.FormattingEnabled = true;
            this.cb_SetupAI_PhysicalUnitPV.Location = new System.Drawing.Point(15, 135);
            this.cb_SetupAI_PhysicalUnitPV.Name = "cb_SetupAI_PhysicalUnitPV";
            this.cb_SetupAI_PhysicalUnitPV.Size = new System.Drawing.Size(93, 21);
            this.cb_SetupAI_PhysicalUnitPV.TabIndex = 7;
            this.cb_SetupAI_PhysicalUnitPV.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_PhysicalUnitPV_SelectedIndexChanged);
            // 
            // nupdn_SetupAI_DecimalDigitsPV
            // 
            this.nupdn_SetupAI_DecimalDigitsPV.Location = new System.Drawing.Point(15, 83);
            this.nupdn_SetupAI_DecimalDigitsPV.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nupdn_SetupAI_DecimalDigitsPV.Name = "nupdn_SetupAI_DecimalDigitsPV";
            this.nupdn_SetupAI_DecimalDigitsPV.Size = new System.Drawing.Size(93, 20);
            this.nupdn_SetupAI_DecimalDigitsPV.TabIndex = 8;
            // 
            // lbl_SetupAI_DecimalDigitsPV
            // 
            this.lbl_SetupAI_DecimalDigitsPV.AutoSize = true;
            this.lbl_SetupAI_DecimalDigitsPV.Location = new System.Drawing.Point(12, 67);
            this.lbl_SetupAI_DecimalDigitsPV.Name = "lbl_SetupAI_DecimalDigitsPV";
            this.lbl_SetupAI_DecimalDigitsPV.Size = new System.Drawing.Size(85, 13);
            this.lbl_SetupAI_DecimalDigitsPV.TabIndex = 7;
            this.lbl_SetupAI_DecimalDigitsPV.Text = "DecimalDigitsPV";
            // 
            // lbl_SetupAI_PhysicalUnitPV
            // 
            this.lbl_SetupAI_PhysicalUnitPV.AutoSize = true;
            this.lbl_SetupAI_PhysicalUnitPV.Location = new System.Drawing.Point(12, 119);
            this.lbl_SetupAI_PhysicalUnitPV.Name = "lbl_SetupAI_PhysicalUnitPV";
            this.lbl_SetupAI_PhysicalUnitPV.Size = new System.Drawing.Size(79, 13);
            this.lbl_SetupAI_PhysicalUnitPV.TabIndex = 6;
            this.lbl_SetupAI_PhysicalUnitPV.Text = "PhysicalUnitPV";
            // 
            // cbx_SetupAI_ChnActivated
            // 
            this.cbx_SetupAI_ChnActivated.AutoSize = true;
            this.cbx_SetupAI_ChnActivated.Location = new System.Drawing.Point(18, 21);
            this.cbx_SetupAI_ChnActivated.Name = "cbx_SetupAI_ChnActivated";
            this.cbx_SetupAI_ChnActivated.Size = new System.Drawing.Size(71, 17);
            this.cbx_SetupAI_ChnActivated.TabIndex = 3;
            this.cbx_SetupAI_ChnActivated.Text = "Activated";
            this.cbx_SetupAI_ChnActivated.UseVisualStyleBackColor = true;
            this.cbx_SetupAI_ChnActivated.CheckedChanged += new System.EventHandler(this.cb_SetupAI_ChnActivated_CheckedChanged);
            // 
            // tb_SetupAI_SignalNamePV
            // 
            this.tb_SetupAI_SignalNamePV.Location = new System.Drawing.Point(19, 59);
            this.tb_SetupAI_SignalNamePV.MaxLength = 27;
            this.tb_SetupAI_SignalNamePV.Name = "tb_SetupAI_SignalNamePV";
            this.tb_SetupAI_SignalNamePV.Size = new System.Drawing.Size(137, 20);
            this.tb_SetupAI_SignalNamePV.TabIndex = 2;
            // 
            // lbl_SetupAI_SignalNamePV
            // 
            this.lbl_SetupAI_SignalNamePV.AutoSize = true;
            this.lbl_SetupAI_SignalNamePV.Location = new System.Drawing.Point(16, 43);
            this.lbl_SetupAI_SignalNamePV.Name = "lbl_SetupAI_SignalNamePV";
            this.lbl_SetupAI_SignalNamePV.Size = new System.Drawing.Size(78, 13);
            this.lbl_SetupAI_SignalNamePV.TabIndex = 8;
            this.lbl_SetupAI_SignalNamePV.Text = "SignalNamePV";
            // 
            // gb_SetupAI_3
            // 
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_ErrorPV);
            this.gb_SetupAI_3.Controls.Add(this.pnl_SetupAI_Rel);
            this.gb_SetupAI_3.Controls.Add(this.pnl_SetupAI_ADCConfig);
            this.gb_SetupAI_3.Controls.Add(this.pnl_SetupAI_ADCSampleRate);
            this.gb_SetupAI_3.Controls.Add(this.tb_SetupAI_FilterConstant);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_FilterConstant);
            this.gb_SetupAI_3.Controls.Add(this.cb_SetupAI_FilterType);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_FilterType);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_SpanEndPV_ME);
            this.gb_SetupAI_3.Controls.Add(this.tb_SetupAI_SpanEndPV);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_SpanStartPV_ME);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_SpanEndPV);
            this.gb_SetupAI_3.Controls.Add(this.tb_SetupAI_SpanStartPV);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_SpanStartPV);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_UpperLimitPV_ME);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_LowerLimitPV_ME);
            this.gb_SetupAI_3.Controls.Add(this.tb_SetupAI_UpperLimitPV);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_UpperLimitPV);
            this.gb_SetupAI_3.Controls.Add(this.tb_SetupAI_LowerLimitPV);
            this.gb_SetupAI_3.Controls.Add(this.lbl_SetupAI_LowerLimitPV);
            this.gb_SetupAI_3.Location = new System.Drawing.Point(509, 50);
            this.gb_SetupAI_3.Name = "gb_SetupAI_3";
            this.gb_SetupAI_3.Size = new System.Drawing.Size(431, 328);
            this.gb_SetupAI_3.TabIndex = 1;
            this.gb_SetupAI_3.TabStop = false;
            this.gb_SetupAI_3.Text = "AI - ADC-Wandelrate/Grenzwerte/Filter/Relais";
            // 
            // lbl_SetupAI_ErrorPV
            // 
            this.lbl_SetupAI_ErrorPV.AutoSize = true;
            this.lbl_SetupAI_ErrorPV.Location = new System.Drawing.Point(20, 203);
            this.lbl_SetupAI_ErrorPV.Name = "lbl_SetupAI_ErrorPV";
            this.lbl_SetupAI_ErrorPV.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupAI_ErrorPV.TabIndex = 49;
            this.lbl_SetupAI_ErrorPV.Text = "ErrorPV";
            // 
            // pnl_SetupAI_Rel
            // 
            this.pnl_SetupAI_Rel.Controls.Add(this.cb_SetupAI_ErrorPV_Rel);
            this.pnl_SetupAI_Rel.Controls.Add(this.cb_SetupAI_LowerLimitPV_Rel);
            this.pnl_SetupAI_Rel.Controls.Add(this.cb_SetupAI_UpperLimitPV_Rel);
            this.pnl_SetupAI_Rel.Controls.Add(this.cb_SetupAI_SpanStartPV_Rel);
            this.pnl_SetupAI_Rel.Controls.Add(this.cb_SetupAI_SpanEndPV_Rel);
            this.pnl_SetupAI_Rel.Location = new System.Drawing.Point(291, 80);
            this.pnl_SetupAI_Rel.Name = "pnl_SetupAI_Rel";
            this.pnl_SetupAI_Rel.Size = new System.Drawing.Size(106, 155);
            this.pnl_SetupAI_Rel.TabIndex = 48;
            // 
            // cb_SetupAI_ErrorPV_Rel
            // 
            this.cb_SetupAI_ErrorPV_Rel.FormattingEnabled = true;
            this.cb_SetupAI_ErrorPV_Rel.Location = new System.Drawing.Point(11, 120);
            this.cb_SetupAI_ErrorPV_Rel.Name = "cb_SetupAI_ErrorPV_Rel";
            this.cb_SetupAI_ErrorPV_Rel.Size = new System.Drawing.Size(78, 21);
            this.cb_SetupAI_ErrorPV_Rel.TabIndex = 47;
            this.cb_SetupAI_ErrorPV_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_ErrorPV_Rel_SelectedIndexChanged);
            // 
            // cb_SetupAI_LowerLimitPV_Rel
            // 
            this.cb_SetupAI_LowerLimitPV_Rel.FormattingEnabled = true;
            this.cb_SetupAI_LowerLimitPV_Rel.Location = new System.Drawing.Point(11, 90);
            this.cb_SetupAI_LowerLimitPV_Rel.Name = "cb_SetupAI_LowerLimitPV_Rel";
            this.cb_SetupAI_LowerLimitPV_Rel.Size = new System.Drawing.Size(78, 21);
            this.cb_SetupAI_LowerLimitPV_Rel.TabIndex = 46;
            this.cb_SetupAI_LowerLimitPV_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_LowerLimitPV_Rel_SelectedIndexChanged);
            // 
            // cb_SetupAI_UpperLimitPV_Rel
            // 
            this.cb_SetupAI_UpperLimitPV_Rel.FormattingEnabled = true;
            this.cb_SetupAI_UpperLimitPV_Rel.Location = new System.Drawing.Point(11, 64);
            this.cb_SetupAI_UpperLimitPV_Rel.Name = "cb_SetupAI_UpperLimitPV_Rel";
            this.cb_SetupAI_UpperLimitPV_Rel.Size = new System.Drawing.Size(78, 21);
            this.cb_SetupAI_UpperLimitPV_Rel.TabIndex = 45;
            this.cb_SetupAI_UpperLimitPV_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_UpperLimitPV_Rel_SelectedIndexChanged);
            // 
            // cb_SetupAI_SpanStartPV_Rel
            // 
            this.cb_SetupAI_SpanStartPV_Rel.FormattingEnabled = true;
            this.cb_SetupAI_SpanStartPV_Rel.Location = new System.Drawing.Point(11, 33);
            this.cb_SetupAI_SpanStartPV_Rel.Name = "cb_SetupAI_SpanStartPV_Rel";
            this.cb_SetupAI_SpanStartPV_Rel.Size = new System.Drawing.Size(78, 21);
            this.cb_SetupAI_SpanStartPV_Rel.TabIndex = 44;
            this.cb_SetupAI_SpanStartPV_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_SpanStartPV_Rel_SelectedIndexChanged);
            // 
            // cb_SetupAI_SpanEndPV_Rel
            // 
            this.cb_SetupAI_SpanEndPV_Rel.FormattingEnabled = true;
            this.cb_SetupAI_SpanEndPV_Rel.Location = new System.Drawing.Point(11, 7);
            this.cb_SetupAI_SpanEndPV_Rel.Name = "cb_SetupAI_SpanEndPV_Rel";
            this.cb_SetupAI_SpanEndPV_Rel.Size = new System.Drawing.Size(78, 21);
            this.cb_SetupAI_SpanEndPV_Rel.TabIndex = 43;
            this.cb_SetupAI_SpanEndPV_Rel.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_SpanEndPV_Rel_SelectedIndexChanged);
            // 
            // pnl_SetupAI_ADCConfig
            // 
            this.pnl_SetupAI_ADCConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_SetupAI_ADCConfig.Controls.Add(this.lbl_SetupAI_ADCConfig_Gain);
            this.pnl_SetupAI_ADCConfig.Controls.Add(this.cb_SetupAI_ADCConfig_Gain);
            this.pnl_SetupAI_ADCConfig.Controls.Add(this.lbl_SetupAI_ADCConfig);
            this.pnl_SetupAI_ADCConfig.Location = new System.Drawing.Point(291, 16);
            this.pnl_SetupAI_ADCConfig.Name = "pnl_SetupAI_ADCConfig";
            this.pnl_SetupAI_ADCConfig.Size = new System.Drawing.Size(106, 53);
            this.pnl_SetupAI_ADCConfig.TabIndex = 47;
            this.pnl_SetupAI_ADCConfig.Visible = false;
            // 
            // lbl_SetupAI_ADCConfig_Gain
            // 
            this.lbl_SetupAI_ADCConfig_Gain.AutoSize = true;
            this.lbl_SetupAI_ADCConfig_Gain.Location = new System.Drawing.Point(9, 27);
            this.lbl_SetupAI_ADCConfig_Gain.Name = "lbl_SetupAI_ADCConfig_Gain";
            this.lbl_SetupAI_ADCConfig_Gain.Size = new System.Drawing.Size(29, 13);
            this.lbl_SetupAI_ADCConfig_Gain.TabIndex = 2;
            this.lbl_SetupAI_ADCConfig_Gain.Text = "Gain";
            // 
            // cb_SetupAI_ADCConfig_Gain
            // 
            this.cb_SetupAI_ADCConfig_Gain.FormattingEnabled = true;
            this.cb_SetupAI_ADCConfig_Gain.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64"});
            this.cb_SetupAI_ADCConfig_Gain.Location = new System.Drawing.Point(44, 24);
            this.cb_SetupAI_ADCConfig_Gain.Name = "cb_SetupAI_ADCConfig_Gain";
            this.cb_SetupAI_ADCConfig_Gain.Size = new System.Drawing.Size(44, 21);
            this.cb_SetupAI_ADCConfig_Gain.TabIndex = 1;
            this.cb_SetupAI_ADCConfig_Gain.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_ADCConfig_Gain_SelectedIndexChanged);
            // 
            // lbl_SetupAI_ADCConfig
            // 
            this.lbl_SetupAI_ADCConfig.AutoSize = true;
            this.lbl_SetupAI_ADCConfig.Location = new System.Drawing.Point(8, 5);
            this.lbl_SetupAI_ADCConfig.Name = "lbl_SetupAI_ADCConfig";
            this.lbl_SetupAI_ADCConfig.Size = new System.Drawing.Size(59, 13);
            this.lbl_SetupAI_ADCConfig.TabIndex = 0;
            this.lbl_SetupAI_ADCConfig.Text = "ADCConfig";
            // 
            // pnl_SetupAI_ADCSampleRate
            // 
            this.pnl_SetupAI_ADCSampleRate.Controls.Add(this.cb_SetupAI_ADCSampleRate);
            this.pnl_SetupAI_ADCSampleRate.Controls.Add(this.lbl_SetupAI_ADCSampleRate_lbl);
            this.pnl_SetupAI_ADCSampleRate.Controls.Add(this.lbl_SetupAI_ADCSampleRate_ME2);
            this.pnl_SetupAI_ADCSampleRate.Controls.Add(this.lbl_SetupAI_ADCSampleRate_ME);
            this.pnl_SetupAI_ADCSampleRate.Controls.Add(this.tb_SetupAI_ADCSampleRate);
            this.pnl_SetupAI_ADCSampleRate.Controls.Add(this.lbl_SetupAI_ADCSampleRate);
            this.pnl_SetupAI_ADCSampleRate.Location = new System.Drawing.Point(10, 16);
            this.pnl_SetupAI_ADCSampleRate.Name = "pnl_SetupAI_ADCSampleRate";
            this.pnl_SetupAI_ADCSampleRate.Size = new System.Drawing.Size(275, 53);
            this.pnl_SetupAI_ADCSampleRate.TabIndex = 42;
            // 
            // cb_SetupAI_ADCSampleRate
            // 
            this.cb_SetupAI_ADCSampleRate.FormattingEnabled = true;
            this.cb_SetupAI_ADCSampleRate.Location = new System.Drawing.Point(129, 2);
            this.cb_SetupAI_ADCSampleRate.Name = "cb_SetupAI_ADCSampleRate";
            this.cb_SetupAI_ADCSampleRate.Size = new System.Drawing.Size(81, 21);
            this.cb_SetupAI_ADCSampleRate.TabIndex = 9;
            this.cb_SetupAI_ADCSampleRate.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_ADCSampleRate_SelectedIndexChanged);
            // 
            // lbl_SetupAI_ADCSampleRate_lbl
            // 
            this.lbl_SetupAI_ADCSampleRate_lbl.AutoSize = true;
            this.lbl_SetupAI_ADCSampleRate_lbl.Location = new System.Drawing.Point(126, 7);
            this.lbl_SetupAI_ADCSampleRate_lbl.Name = "lbl_SetupAI_ADCSampleRate_lbl";
            this.lbl_SetupAI_ADCSampleRate_lbl.Size = new System.Drawing.Size(31, 13);
            this.lbl_SetupAI_ADCSampleRate_lbl.TabIndex = 23;
            this.lbl_SetupAI_ADCSampleRate_lbl.Text = "3125";
            this.lbl_SetupAI_ADCSampleRate_lbl.Visible = false;
            // 
            // lbl_SetupAI_ADCSampleRate_ME2
            // 
            this.lbl_SetupAI_ADCSampleRate_ME2.AutoSize = true;
            this.lbl_SetupAI_ADCSampleRate_ME2.Location = new System.Drawing.Point(216, 5);
            this.lbl_SetupAI_ADCSampleRate_ME2.Name = "lbl_SetupAI_ADCSampleRate_ME2";
            this.lbl_SetupAI_ADCSampleRate_ME2.Size = new System.Drawing.Size(29, 13);
            this.lbl_SetupAI_ADCSampleRate_ME2.TabIndex = 31;
            this.lbl_SetupAI_ADCSampleRate_ME2.Text = "[1/s]";
            // 
            // lbl_SetupAI_ADCSampleRate_ME
            // 
            this.lbl_SetupAI_ADCSampleRate_ME.AutoSize = true;
            this.lbl_SetupAI_ADCSampleRate_ME.Location = new System.Drawing.Point(216, 28);
            this.lbl_SetupAI_ADCSampleRate_ME.Name = "lbl_SetupAI_ADCSampleRate_ME";
            this.lbl_SetupAI_ADCSampleRate_ME.Size = new System.Drawing.Size(24, 13);
            this.lbl_SetupAI_ADCSampleRate_ME.TabIndex = 29;
            this.lbl_SetupAI_ADCSampleRate_ME.Text = "[µs]";
            // 
            // tb_SetupAI_ADCSampleRate
            // 
            this.tb_SetupAI_ADCSampleRate.Enabled = false;
            this.tb_SetupAI_ADCSampleRate.Location = new System.Drawing.Point(129, 25);
            this.tb_SetupAI_ADCSampleRate.Name = "tb_SetupAI_ADCSampleRate";
            this.tb_SetupAI_ADCSampleRate.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_ADCSampleRate.TabIndex = 107;
            // 
            // lbl_SetupAI_ADCSampleRate
            // 
            this.lbl_SetupAI_ADCSampleRate.AutoSize = true;
            this.lbl_SetupAI_ADCSampleRate.Location = new System.Drawing.Point(10, 5);
            this.lbl_SetupAI_ADCSampleRate.Name = "lbl_SetupAI_ADCSampleRate";
            this.lbl_SetupAI_ADCSampleRate.Size = new System.Drawing.Size(87, 13);
            this.lbl_SetupAI_ADCSampleRate.TabIndex = 10;
            this.lbl_SetupAI_ADCSampleRate.Text = "ADCSampleRate";
            // 
            // tb_SetupAI_FilterConstant
            // 
            this.tb_SetupAI_FilterConstant.Location = new System.Drawing.Point(139, 261);
            this.tb_SetupAI_FilterConstant.MaxLength = 5;
            this.tb_SetupAI_FilterConstant.Name = "tb_SetupAI_FilterConstant";
            this.tb_SetupAI_FilterConstant.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_FilterConstant.TabIndex = 15;
            this.tb_SetupAI_FilterConstant.TextChanged += new System.EventHandler(this.tb_SetupAI_FilterConstant_TextChanged);
            // 
            // lbl_SetupAI_FilterConstant
            // 
            this.lbl_SetupAI_FilterConstant.AutoSize = true;
            this.lbl_SetupAI_FilterConstant.Location = new System.Drawing.Point(20, 264);
            this.lbl_SetupAI_FilterConstant.Name = "lbl_SetupAI_FilterConstant";
            this.lbl_SetupAI_FilterConstant.Size = new System.Drawing.Size(71, 13);
            this.lbl_SetupAI_FilterConstant.TabIndex = 32;
            this.lbl_SetupAI_FilterConstant.Text = "FilterConstant";
            // 
            // cb_SetupAI_FilterType
            // 
            this.cb_SetupAI_FilterType.FormattingEnabled = true;
            this.cb_SetupAI_FilterType.Location = new System.Drawing.Point(139, 234);
            this.cb_SetupAI_FilterType.Name = "cb_SetupAI_FilterType";
            this.cb_SetupAI_FilterType.Size = new System.Drawing.Size(146, 21);
            this.cb_SetupAI_FilterType.TabIndex = 14;
            this.cb_SetupAI_FilterType.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAI_FilterType_SelectedIndexChanged);
            // 
            // lbl_SetupAI_FilterType
            // 
            this.lbl_SetupAI_FilterType.AutoSize = true;
            this.lbl_SetupAI_FilterType.Location = new System.Drawing.Point(20, 239);
            this.lbl_SetupAI_FilterType.Name = "lbl_SetupAI_FilterType";
            this.lbl_SetupAI_FilterType.Size = new System.Drawing.Size(53, 13);
            this.lbl_SetupAI_FilterType.TabIndex = 30;
            this.lbl_SetupAI_FilterType.Text = "FilterType";
            // 
            // lbl_SetupAI_SpanEndPV_ME
            // 
            this.lbl_SetupAI_SpanEndPV_ME.AutoSize = true;
            this.lbl_SetupAI_SpanEndPV_ME.Location = new System.Drawing.Point(226, 89);
            this.lbl_SetupAI_SpanEndPV_ME.Name = "lbl_SetupAI_SpanEndPV_ME";
            this.lbl_SetupAI_SpanEndPV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_SpanEndPV_ME.TabIndex = 28;
            this.lbl_SetupAI_SpanEndPV_ME.Text = "[.]";
            // 
            // tb_SetupAI_SpanEndPV
            // 
            this.tb_SetupAI_SpanEndPV.Location = new System.Drawing.Point(139, 87);
            this.tb_SetupAI_SpanEndPV.Name = "tb_SetupAI_SpanEndPV";
            this.tb_SetupAI_SpanEndPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_SpanEndPV.TabIndex = 10;
            this.tb_SetupAI_SpanEndPV.Leave += new System.EventHandler(this.tb_SetupAI_SpanEndPV_Leave);
            // 
            // lbl_SetupAI_SpanStartPV_ME
            // 
            this.lbl_SetupAI_SpanStartPV_ME.AutoSize = true;
            this.lbl_SetupAI_SpanStartPV_ME.Location = new System.Drawing.Point(226, 118);
            this.lbl_SetupAI_SpanStartPV_ME.Name = "lbl_SetupAI_SpanStartPV_ME";
            this.lbl_SetupAI_SpanStartPV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_SpanStartPV_ME.TabIndex = 27;
            this.lbl_SetupAI_SpanStartPV_ME.Text = "[.]";
            // 
            // lbl_SetupAI_SpanEndPV
            // 
            this.lbl_SetupAI_SpanEndPV.AutoSize = true;
            this.lbl_SetupAI_SpanEndPV.Location = new System.Drawing.Point(20, 90);
            this.lbl_SetupAI_SpanEndPV.Name = "lbl_SetupAI_SpanEndPV";
            this.lbl_SetupAI_SpanEndPV.Size = new System.Drawing.Size(65, 13);
            this.lbl_SetupAI_SpanEndPV.TabIndex = 25;
            this.lbl_SetupAI_SpanEndPV.Text = "SpanEndPV";
            // 
            // tb_SetupAI_SpanStartPV
            // 
            this.tb_SetupAI_SpanStartPV.Location = new System.Drawing.Point(139, 113);
            this.tb_SetupAI_SpanStartPV.Name = "tb_SetupAI_SpanStartPV";
            this.tb_SetupAI_SpanStartPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_SpanStartPV.TabIndex = 11;
            this.tb_SetupAI_SpanStartPV.Leave += new System.EventHandler(this.tb_SetupAI_SpanStartPV_Leave);
            // 
            // lbl_SetupAI_SpanStartPV
            // 
            this.lbl_SetupAI_SpanStartPV.AutoSize = true;
            this.lbl_SetupAI_SpanStartPV.Location = new System.Drawing.Point(20, 116);
            this.lbl_SetupAI_SpanStartPV.Name = "lbl_SetupAI_SpanStartPV";
            this.lbl_SetupAI_SpanStartPV.Size = new System.Drawing.Size(68, 13);
            this.lbl_SetupAI_SpanStartPV.TabIndex = 23;
            this.lbl_SetupAI_SpanStartPV.Text = "SpanStartPV";
            // 
            // lbl_SetupAI_UpperLimitPV_ME
            // 
            this.lbl_SetupAI_UpperLimitPV_ME.AutoSize = true;
            this.lbl_SetupAI_UpperLimitPV_ME.Location = new System.Drawing.Point(226, 149);
            this.lbl_SetupAI_UpperLimitPV_ME.Name = "lbl_SetupAI_UpperLimitPV_ME";
            this.lbl_SetupAI_UpperLimitPV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_UpperLimitPV_ME.TabIndex = 22;
            this.lbl_SetupAI_UpperLimitPV_ME.Text = "[.]";
            // 
            // lbl_SetupAI_LowerLimitPV_ME
            // 
            this.lbl_SetupAI_LowerLimitPV_ME.AutoSize = true;
            this.lbl_SetupAI_LowerLimitPV_ME.Location = new System.Drawing.Point(226, 175);
            this.lbl_SetupAI_LowerLimitPV_ME.Name = "lbl_SetupAI_LowerLimitPV_ME";
            this.lbl_SetupAI_LowerLimitPV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_LowerLimitPV_ME.TabIndex = 21;
            this.lbl_SetupAI_LowerLimitPV_ME.Text = "[.]";
            // 
            // tb_SetupAI_UpperLimitPV
            // 
            this.tb_SetupAI_UpperLimitPV.Location = new System.Drawing.Point(139, 144);
            this.tb_SetupAI_UpperLimitPV.Name = "tb_SetupAI_UpperLimitPV";
            this.tb_SetupAI_UpperLimitPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_UpperLimitPV.TabIndex = 12;
            this.tb_SetupAI_UpperLimitPV.Leave += new System.EventHandler(this.tb_SetupAI_UpperLimitPV_Leave);
            // 
            // lbl_SetupAI_UpperLimitPV
            // 
            this.lbl_SetupAI_UpperLimitPV.AutoSize = true;
            this.lbl_SetupAI_UpperLimitPV.Location = new System.Drawing.Point(20, 147);
            this.lbl_SetupAI_UpperLimitPV.Name = "lbl_SetupAI_UpperLimitPV";
            this.lbl_SetupAI_UpperLimitPV.Size = new System.Drawing.Size(71, 13);
            this.lbl_SetupAI_UpperLimitPV.TabIndex = 14;
            this.lbl_SetupAI_UpperLimitPV.Text = "UpperLimitPV";
            // 
            // tb_SetupAI_LowerLimitPV
            // 
            this.tb_SetupAI_LowerLimitPV.Location = new System.Drawing.Point(139, 170);
            this.tb_SetupAI_LowerLimitPV.Name = "tb_SetupAI_LowerLimitPV";
            this.tb_SetupAI_LowerLimitPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_LowerLimitPV.TabIndex = 13;
            this.tb_SetupAI_LowerLimitPV.Leave += new System.EventHandler(this.tb_SetupAI_LowerLimitPV_Leave);
            // 
            // lbl_SetupAI_LowerLimitPV
            // 
            this.lbl_SetupAI_LowerLimitPV.AutoSize = true;
            this.lbl_SetupAI_LowerLimitPV.Location = new System.Drawing.Point(20, 173);
            this.lbl_SetupAI_LowerLimitPV.Name = "lbl_SetupAI_LowerLimitPV";
            this.lbl_SetupAI_LowerLimitPV.Size = new System.Drawing.Size(71, 13);
            this.lbl_SetupAI_LowerLimitPV.TabIndex = 12;
            this.lbl_SetupAI_LowerLimitPV.Text = "LowerLimitPV";
            // 
            // gb_SetupAI_2
            // 
            this.gb_SetupAI_2.Controls.Add(this.pnl_SetupAI_AutoNullPV);
            this.gb_SetupAI_2.Controls.Add(this.lbl_SetupAI_InputOffsetPV_ME);
            this.gb_SetupAI_2.Controls.Add(this.gb_SetupAI_KennW);
            this.gb_SetupAI_2.Controls.Add(this.lbl_SetupAI_ScalingFactorPV);
            this.gb_SetupAI_2.Controls.Add(this.lbl_SetupAI_ScalingOffsetPV);
            this.gb_SetupAI_2.Controls.Add(this.btn_SetupAI_InputOffsetPV_Set);
            this.gb_SetupAI_2.Controls.Add(this.tb_SetupAI_ScalingFactorPV);
            this.gb_SetupAI_2.Controls.Add(this.tb_SetupAI_ScalingOffsetPV);
            this.gb_SetupAI_2.Controls.Add(this.tb_SetupAI_InputOffsetPV);
            this.gb_SetupAI_2.Controls.Add(this.btn_SetupAI_ScalingOffsetPV_Set);
            this.gb_SetupAI_2.Controls.Add(this.lbl_SetupAI_InputOffsetPV);
            this.gb_SetupAI_2.Location = new System.Drawing.Point(212, 50);
            this.gb_SetupAI_2.Name = "gb_SetupAI_2";
            this.gb_SetupAI_2.Size = new System.Drawing.Size(291, 328);
            this.gb_SetupAI_2.TabIndex = 0;
            this.gb_SetupAI_2.TabStop = false;
            this.gb_SetupAI_2.Text = "AI - Skalierung";
            // 
            // pnl_SetupAI_AutoNullPV
            // 
            this.pnl_SetupAI_AutoNullPV.Controls.Add(this.lbl_SetupAI_StartNullPV_ME);
            this.pnl_SetupAI_AutoNullPV.Controls.Add(this.cb_SetupAI_StartNullPV);
            this.pnl_SetupAI_AutoNullPV.Controls.Add(this.lbl_SetupAI_StartNullPV);
            this.pnl_SetupAI_AutoNullPV.Location = new System.Drawing.Point(3, 284);
            this.pnl_SetupAI_AutoNullPV.Name = "pnl_SetupAI_AutoNullPV";
            this.pnl_SetupAI_AutoNullPV.Size = new System.Drawing.Size(279, 38);
            this.pnl_SetupAI_AutoNullPV.TabIndex = 109;
            this.pnl_SetupAI_AutoNullPV.Visible = false;
            // 
            // lbl_SetupAI_StartNullPV_ME
            // 
            this.lbl_SetupAI_StartNullPV_ME.AutoSize = true;
            this.lbl_SetupAI_StartNullPV_ME.Location = new System.Drawing.Point(218, 11);
            this.lbl_SetupAI_StartNullPV_ME.Name = "lbl_SetupAI_StartNullPV_ME";
            this.lbl_SetupAI_StartNullPV_ME.Size = new System.Drawing.Size(21, 13);
            this.lbl_SetupAI_StartNullPV_ME.TabIndex = 108;
            this.lbl_SetupAI_StartNullPV_ME.Text = "[%]";
            // 
            // cb_SetupAI_StartNullPV
            // 
            this.cb_SetupAI_StartNullPV.FormattingEnabled = true;
            this.cb_SetupAI_StartNullPV.Items.AddRange(new object[] {
            "0",
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "3.5",
            "4.0",
            "4.5",
            "5.0",
            "5.5",
            "6.0",
            "6.5",
            "7.0",
            "7.5"});
            this.cb_SetupAI_StartNullPV.Location = new System.Drawing.Point(131, 8);
            this.cb_SetupAI_StartNullPV.Name = "cb_SetupAI_StartNullPV";
            this.cb_SetupAI_StartNullPV.Size = new System.Drawing.Size(81, 21);
            this.cb_SetupAI_StartNullPV.TabIndex = 1;
            // 
            // lbl_SetupAI_StartNullPV
            // 
            this.lbl_SetupAI_StartNullPV.AutoSize = true;
            this.lbl_SetupAI_StartNullPV.Location = new System.Drawing.Point(12, 11);
            this.lbl_SetupAI_StartNullPV.Name = "lbl_SetupAI_StartNullPV";
            this.lbl_SetupAI_StartNullPV.Size = new System.Drawing.Size(66, 13);
            this.lbl_SetupAI_StartNullPV.TabIndex = 0;
            this.lbl_SetupAI_StartNullPV.Text = "Einschaltnull";
            // 
            // lbl_SetupAI_InputOffsetPV_ME
            // 
            this.lbl_SetupAI_InputOffsetPV_ME.AutoSize = true;
            this.lbl_SetupAI_InputOffsetPV_ME.Location = new System.Drawing.Point(221, 253);
            this.lbl_SetupAI_InputOffsetPV_ME.Name = "lbl_SetupAI_InputOffsetPV_ME";
            this.lbl_SetupAI_InputOffsetPV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_InputOffsetPV_ME.TabIndex = 107;
            this.lbl_SetupAI_InputOffsetPV_ME.Text = "[.]";
            this.lbl_SetupAI_InputOffsetPV_ME.Visible = false;
            // 
            // gb_SetupAI_KennW
            // 
            this.gb_SetupAI_KennW.Controls.Add(this.lbl_SetupAI_KennWPV_End_ME);
            this.gb_SetupAI_KennW.Controls.Add(this.lbl_SetupAI_KennWFV_End_ME);
            this.gb_SetupAI_KennW.Controls.Add(this.tb_SetupAI_KennWPV_End);
            this.gb_SetupAI_KennW.Controls.Add(this.tb_SetupAI_KennWFV_End);
            this.gb_SetupAI_KennW.Controls.Add(this.lbl_SetupAI_KennW_End);
            this.gb_SetupAI_KennW.Controls.Add(this.lbl_SetupAI_KennWPV_Null_ME);
            this.gb_SetupAI_KennW.Controls.Add(this.lbl_SetupAI_KennWFV_Null_ME);
            this.gb_SetupAI_KennW.Controls.Add(this.tb_SetupAI_KennWPV_Null);
            this.gb_SetupAI_KennW.Controls.Add(this.tb_SetupAI_KennWFV_Null);
            this.gb_SetupAI_KennW.Controls.Add(this.lbl_SetupAI_KennW_Null);
            this.gb_SetupAI_KennW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_SetupAI_KennW.Location = new System.Drawing.Point(18, 21);
            this.gb_SetupAI_KennW.Name = "gb_SetupAI_KennW";
            this.gb_SetupAI_KennW.Size = new System.Drawing.Size(197, 160);
            this.gb_SetupAI_KennW.TabIndex = 24;
            this.gb_SetupAI_KennW.TabStop = false;
            this.gb_SetupAI_KennW.Text = "Skalierungspunkte";
            // 
            // lbl_SetupAI_KennWPV_End_ME
            // 
            this.lbl_SetupAI_KennWPV_End_ME.AutoSize = true;
            this.lbl_SetupAI_KennWPV_End_ME.Location = new System.Drawing.Point(101, 131);
            this.lbl_SetupAI_KennWPV_End_ME.Name = "lbl_SetupAI_KennWPV_End_ME";
            this.lbl_SetupAI_KennWPV_End_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_KennWPV_End_ME.TabIndex = 32;
            this.lbl_SetupAI_KennWPV_End_ME.Text = "[.]";
            // 
            // lbl_SetupAI_KennWFV_End_ME
            // 
            this.lbl_SetupAI_KennWFV_End_ME.AutoSize = true;
            this.lbl_SetupAI_KennWFV_End_ME.Location = new System.Drawing.Point(101, 108);
            this.lbl_SetupAI_KennWFV_End_ME.Name = "lbl_SetupAI_KennWFV_End_ME";
            this.lbl_SetupAI_KennWFV_End_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_KennWFV_End_ME.TabIndex = 30;
            this.lbl_SetupAI_KennWFV_End_ME.Text = "[.]";
            // 
            // tb_SetupAI_KennWPV_End
            // 
            this.tb_SetupAI_KennWPV_End.Location = new System.Drawing.Point(14, 128);
            this.tb_SetupAI_KennWPV_End.Name = "tb_SetupAI_KennWPV_End";
            this.tb_SetupAI_KennWPV_End.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_KennWPV_End.TabIndex = 33;
            this.tb_SetupAI_KennWPV_End.TextChanged += new System.EventHandler(this.tb_SetupAI_KennWPV_End_TextChanged);
            // 
            // tb_SetupAI_KennWFV_End
            // 
            this.tb_SetupAI_KennWFV_End.Location = new System.Drawing.Point(14, 105);
            this.tb_SetupAI_KennWFV_End.Name = "tb_SetupAI_KennWFV_End";
            this.tb_SetupAI_KennWFV_End.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_KennWFV_End.TabIndex = 31;
            this.tb_SetupAI_KennWFV_End.TextChanged += new System.EventHandler(this.tb_SetupAI_KennWFV_End_TextChanged);
            // 
            // lbl_SetupAI_KennW_End
            // 
            this.lbl_SetupAI_KennW_End.AutoSize = true;
            this.lbl_SetupAI_KennW_End.Location = new System.Drawing.Point(11, 89);
            this.lbl_SetupAI_KennW_End.Name = "lbl_SetupAI_KennW_End";
            this.lbl_SetupAI_KennW_End.Size = new System.Drawing.Size(85, 13);
            this.lbl_SetupAI_KennW_End.TabIndex = 29;
            this.lbl_SetupAI_KennW_End.Text = "Skalierung - End";
            // 
            // lbl_SetupAI_KennWPV_Null_ME
            // 
            this.lbl_SetupAI_KennWPV_Null_ME.AutoSize = true;
            this.lbl_SetupAI_KennWPV_Null_ME.Location = new System.Drawing.Point(101, 64);
            this.lbl_SetupAI_KennWPV_Null_ME.Name = "lbl_SetupAI_KennWPV_Null_ME";
            this.lbl_SetupAI_KennWPV_Null_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_KennWPV_Null_ME.TabIndex = 27;
            this.lbl_SetupAI_KennWPV_Null_ME.Text = "[.]";
            // 
            // lbl_SetupAI_KennWFV_Null_ME
            // 
            this.lbl_SetupAI_KennWFV_Null_ME.AutoSize = true;
            this.lbl_SetupAI_KennWFV_Null_ME.Location = new System.Drawing.Point(101, 41);
            this.lbl_SetupAI_KennWFV_Null_ME.Name = "lbl_SetupAI_KennWFV_Null_ME";
            this.lbl_SetupAI_KennWFV_Null_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_KennWFV_Null_ME.TabIndex = 25;
            this.lbl_SetupAI_KennWFV_Null_ME.Text = "[.]";
            // 
            // tb_SetupAI_KennWPV_Null
            // 
            this.tb_SetupAI_KennWPV_Null.Location = new System.Drawing.Point(14, 61);
            this.tb_SetupAI_KennWPV_Null.Name = "tb_SetupAI_KennWPV_Null";
            this.tb_SetupAI_KennWPV_Null.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_KennWPV_Null.TabIndex = 28;
            this.tb_SetupAI_KennWPV_Null.TextChanged += new System.EventHandler(this.tb_SetupAI_KennWPV_Null_TextChanged);
            // 
            // tb_SetupAI_KennWFV_Null
            // 
            this.tb_SetupAI_KennWFV_Null.Location = new System.Drawing.Point(14, 38);
            this.tb_SetupAI_KennWFV_Null.Name = "tb_SetupAI_KennWFV_Null";
            this.tb_SetupAI_KennWFV_Null.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_KennWFV_Null.TabIndex = 26;
            this.tb_SetupAI_KennWFV_Null.TextChanged += new System.EventHandler(this.tb_SetupAI_KennWFV_Null_TextChanged);
            // 
            // lbl_SetupAI_KennW_Null
            // 
            this.lbl_SetupAI_KennW_Null.AutoSize = true;
            this.lbl_SetupAI_KennW_Null.Location = new System.Drawing.Point(11, 22);
            this.lbl_SetupAI_KennW_Null.Name = "lbl_SetupAI_KennW_Null";
            this.lbl_SetupAI_KennW_Null.Size = new System.Drawing.Size(84, 13);
            this.lbl_SetupAI_KennW_Null.TabIndex = 24;
            this.lbl_SetupAI_KennW_Null.Text = "Skalierung - Null";
            // 
            // lbl_SetupAI_ScalingFactorPV
            // 
            this.lbl_SetupAI_ScalingFactorPV.AutoSize = true;
            this.lbl_SetupAI_ScalingFactorPV.Enabled = false;
            this.lbl_SetupAI_ScalingFactorPV.Location = new System.Drawing.Point(15, 197);
            this.lbl_SetupAI_ScalingFactorPV.Name = "lbl_SetupAI_ScalingFactorPV";
            this.lbl_SetupAI_ScalingFactorPV.Size = new System.Drawing.Size(86, 13);
            this.lbl_SetupAI_ScalingFactorPV.TabIndex = 4;
            this.lbl_SetupAI_ScalingFactorPV.Text = "ScalingFactorPV";
            // 
            // lbl_SetupAI_ScalingOffsetPV
            // 
            this.lbl_SetupAI_ScalingOffsetPV.AutoSize = true;
            this.lbl_SetupAI_ScalingOffsetPV.Enabled = false;
            this.lbl_SetupAI_ScalingOffsetPV.Location = new System.Drawing.Point(15, 223);
            this.lbl_SetupAI_ScalingOffsetPV.Name = "lbl_SetupAI_ScalingOffsetPV";
            this.lbl_SetupAI_ScalingOffsetPV.Size = new System.Drawing.Size(84, 13);
            this.lbl_SetupAI_ScalingOffsetPV.TabIndex = 5;
            this.lbl_SetupAI_ScalingOffsetPV.Text = "ScalingOffsetPV";
            // 
            // btn_SetupAI_InputOffsetPV_Set
            // 
            this.btn_SetupAI_InputOffsetPV_Set.Location = new System.Drawing.Point(249, 248);
            this.btn_SetupAI_InputOffsetPV_Set.Name = "btn_SetupAI_InputOffsetPV_Set";
            this.btn_SetupAI_InputOffsetPV_Set.Size = new System.Drawing.Size(33, 23);
            this.btn_SetupAI_InputOffsetPV_Set.TabIndex = 6;
            this.btn_SetupAI_InputOffsetPV_Set.Text = "Set";
            this.btn_SetupAI_InputOffsetPV_Set.UseVisualStyleBackColor = true;
            this.btn_SetupAI_InputOffsetPV_Set.Visible = false;
            this.btn_SetupAI_InputOffsetPV_Set.Click += new System.EventHandler(this.btn_SetupAI_InputOffsetPV_Set_Click);
            // 
            // tb_SetupAI_ScalingFactorPV
            // 
            this.tb_SetupAI_ScalingFactorPV.Enabled = false;
            this.tb_SetupAI_ScalingFactorPV.Location = new System.Drawing.Point(134, 194);
            this.tb_SetupAI_ScalingFactorPV.Name = "tb_SetupAI_ScalingFactorPV";
            this.tb_SetupAI_ScalingFactorPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_ScalingFactorPV.TabIndex = 104;
            // 
            // tb_SetupAI_ScalingOffsetPV
            // 
            this.tb_SetupAI_ScalingOffsetPV.Enabled = false;
            this.tb_SetupAI_ScalingOffsetPV.Location = new System.Drawing.Point(134, 220);
            this.tb_SetupAI_ScalingOffsetPV.Name = "tb_SetupAI_ScalingOffsetPV";
            this.tb_SetupAI_ScalingOffsetPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_ScalingOffsetPV.TabIndex = 105;
            // 
            // tb_SetupAI_InputOffsetPV
            // 
            this.tb_SetupAI_InputOffsetPV.Location = new System.Drawing.Point(134, 250);
            this.tb_SetupAI_InputOffsetPV.Name = "tb_SetupAI_InputOffsetPV";
            this.tb_SetupAI_InputOffsetPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_InputOffsetPV.TabIndex = 5;
            this.tb_SetupAI_InputOffsetPV.Visible = false;
            // 
            // btn_SetupAI_ScalingOffsetPV_Set
            // 
            this.btn_SetupAI_ScalingOffsetPV_Set.Enabled = false;
            this.btn_SetupAI_ScalingOffsetPV_Set.Location = new System.Drawing.Point(249, 218);
            this.btn_SetupAI_ScalingOffsetPV_Set.Name = "btn_SetupAI_ScalingOffsetPV_Set";
            this.btn_SetupAI_ScalingOffsetPV_Set.Size = new System.Drawing.Size(33, 23);
            this.btn_SetupAI_ScalingOffsetPV_Set.TabIndex = 106;
            this.btn_SetupAI_ScalingOffsetPV_Set.Text = "Set";
            this.btn_SetupAI_ScalingOffsetPV_Set.UseVisualStyleBackColor = true;
            this.btn_SetupAI_ScalingOffsetPV_Set.Visible = false;
            this.btn_SetupAI_ScalingOffsetPV_Set.Click += new System.EventHandler(this.btn_SetupAI_OffsetPV_Set_Click);
            // 
            // lbl_SetupAI_InputOffsetPV
            // 
            this.lbl_SetupAI_InputOffsetPV.AutoSize = true;
            this.lbl_SetupAI_InputOffsetPV.Location = new System.Drawing.Point(15, 253);
            this.lbl_SetupAI_InputOffsetPV.Name = "lbl_SetupAI_InputOffsetPV";
            this.lbl_SetupAI_InputOffsetPV.Size = new System.Drawing.Size(73, 13);
            this.lbl_SetupAI_InputOffsetPV.TabIndex = 24;
            this.lbl_SetupAI_InputOffsetPV.Text = "InputOffsetPV";
            this.lbl_SetupAI_InputOffsetPV.Visible = false;
            // 
            // btn_SetupAI_ManuScal
            // 
            this.btn_SetupAI_ManuScal.Enabled = false;
            this.btn_SetupAI_ManuScal.Location = new System.Drawing.Point(382, 418);
            this.btn_SetupAI_ManuScal.Name = "btn_SetupAI_ManuScal";
            this.btn_SetupAI_ManuScal.Size = new System.Drawing.Size(121, 23);
            this.btn_SetupAI_ManuScal.TabIndex = 20;
            this.btn_SetupAI_ManuScal.Text = "Manuelle Skalierung";
            this.btn_SetupAI_ManuScal.UseVisualStyleBackColor = true;
            this.btn_SetupAI_ManuScal.Visible = false;
            this.btn_SetupAI_ManuScal.Click += new System.EventHandler(this.btn_SetupAI_ManuScal_Click);
            // 
            // lbl_SetupAI_ChnStatus
            // 
            this.lbl_SetupAI_ChnStatus.AutoSize = true;
            this.lbl_SetupAI_ChnStatus.ForeColor = System.Drawing.Color.Red;
            this.lbl_SetupAI_ChnStatus.Location = new System.Drawing.Point(141, 21);
            this.lbl_SetupAI_ChnStatus.Name = "lbl_SetupAI_ChnStatus";
            this.lbl_SetupAI_ChnStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupAI_ChnStatus.TabIndex = 22;
            this.lbl_SetupAI_ChnStatus.Text = ".";
            this.lbl_SetupAI_ChnStatus.Visible = false;
            // 
            // nupdn_SetupAI_NodeChn
            // 
            this.nupdn_SetupAI_NodeChn.Location = new System.Drawing.Point(77, 19);
            this.nupdn_SetupAI_NodeChn.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_SetupAI_NodeChn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_SetupAI_NodeChn.Name = "nupdn_SetupAI_NodeChn";
            this.nupdn_SetupAI_NodeChn.Size = new System.Drawing.Size(58, 20);
            this.nupdn_SetupAI_NodeChn.TabIndex = 1;
            this.nupdn_SetupAI_NodeChn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupdn_SetupAI_NodeChn.ValueChanged += new System.EventHandler(this.nupdn_SetupAI_NodeChn_ValueChanged);
            // 
            // btn_SetupAI_Write
            // 
            this.btn_SetupAI_Write.Location = new System.Drawing.Point(152, 510);
            this.btn_SetupAI_Write.Name = "btn_SetupAI_Write";
            this.btn_SetupAI_Write.Size = new System.Drawing.Size(130, 23);
            this.btn_SetupAI_Write.TabIndex = 16;
            this.btn_SetupAI_Write.Text = "AI Schreiben";
            this.btn_SetupAI_Write.UseVisualStyleBackColor = true;
            this.btn_SetupAI_Write.Click += new System.EventHandler(this.btn_SetupAI_Write_Click);
            // 
            // lbl_SetupAI_NodeChn
            // 
            this.lbl_SetupAI_NodeChn.AutoSize = true;
            this.lbl_SetupAI_NodeChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupAI_NodeChn.Location = new System.Drawing.Point(13, 21);
            this.lbl_SetupAI_NodeChn.Name = "lbl_SetupAI_NodeChn";
            this.lbl_SetupAI_NodeChn.Size = new System.Drawing.Size(53, 13);
            this.lbl_SetupAI_NodeChn.TabIndex = 3;
            this.lbl_SetupAI_NodeChn.Text = "Channel";
            // 
            // btn_SetupAI_Read
            // 
            this.btn_SetupAI_Read.Location = new System.Drawing.Point(16, 510);
            this.btn_SetupAI_Read.Name = "btn_SetupAI_Read";
            this.btn_SetupAI_Read.Size = new System.Drawing.Size(130, 23);
            this.btn_SetupAI_Read.TabIndex = 18;
            this.btn_SetupAI_Read.Text = "AI Lesen";
            this.btn_SetupAI_Read.UseVisualStyleBackColor = true;
            this.btn_SetupAI_Read.Click += new System.EventHandler(this.btn_Setup_AI_Read_Click);
            // 
    // tp_SetupTabAO
    // 
            this.tp_SetupTabAO.Controls.Add(this.btn_SetupAO_Get);
            this.tp_SetupTabAO.Controls.Add(this.lbl_SetupAO_AIMeCheck);
            this.tp_SetupTabAO.Controls.Add(this.groupBox1);
            this.tp_SetupTabAO.Controls.Add(this.gb_SetupAO_3);
            this.tp_SetupTabAO.Controls.Add(this.gb_SetupAO_2);
            this.tp_SetupTabAO.Controls.Add(this.btn_SetupAO_Write);
            this.tp_SetupTabAO.Controls.Add(this.gb_SetupAO_1);
            this.tp_SetupTabAO.Controls.Add(this.lbl_SetupAO_ChnStatus);
            this.tp_SetupTabAO.Controls.Add(this.nupdn_SetupAO_AOChn);
            this.tp_SetupTabAO.Controls.Add(this.btn_SetupAO_Read);
            this.tp_SetupTabAO.Controls.Add(this.lbl_SetupAO_AOChn);
            this.tp_SetupTabAO.Location = new System.Drawing.Point(4, 22);
            this.tp_SetupTabAO.Name = "tp_SetupTabAO";
            this.tp_SetupTabAO.Size = new System.Drawing.Size(946, 541);
            this.tp_SetupTabAO.TabIndex = 2;
            this.tp_SetupTabAO.Text = "AnalogOutput";
            this.tp_SetupTabAO.UseVisualStyleBackColor = true;
            //
            // btn_SetupAO_Get
            //
            this.btn_SetupAO_Get.Location = new System.Drawing.Point(814, 510);
            this.btn_SetupAO_Get.Name = "btn_SetupAO_Get";
            this.btn_SetupAO_Get.Size = new System.Drawing.Size(121, 23);
            this.btn_SetupAO_Get.TabIndex = 260;
            this.btn_SetupAO_Get.Text = "Übernehmen";
            this.btn_SetupAO_Get.UseVisualStyleBackColor = true;
            this.btn_SetupAO_Get.Visible = false;
            // 
            // lbl_SetupAO_AIMeCheck
            // 
            this.lbl_SetupAO_AIMeCheck.AutoSize = true;
            this.lbl_SetupAO_AIMeCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupAO_AIMeCheck.ForeColor = System.Drawing.Color.Red;
            this.lbl_SetupAO_AIMeCheck.Location = new System.Drawing.Point(288, 515);
            this.lbl_SetupAO_AIMeCheck.Name = "lbl_SetupAO_AIMeCheck";
            this.lbl_SetupAO_AIMeCheck.Size = new System.Drawing.Size(449, 13);
            this.lbl_SetupAO_AIMeCheck.TabIndex = 259;
            this.lbl_SetupAO_AIMeCheck.Text = "Channel-Konfiguration (Maßeinheiten) stimmen nicht überein! Bitte korrigieren.";
            this.lbl_SetupAO_AIMeCheck.Visible = false;
            this.lbl_SetupAO_AIMeCheck.VisibleChanged += new System.EventHandler(this.lbl_SetupAO_AIMeCheck_VisibleChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_SetupAO_AO4_AO);
            this.groupBox1.Controls.Add(this.cb_SetupAO_AIChn);
            this.groupBox1.Controls.Add(this.cb_SetupAO_AO3_AO);
            this.groupBox1.Controls.Add(this.lbl_SetupAO_AO_lbl);
            this.groupBox1.Controls.Add(this.cb_SetupAO_AO2_AO);
            this.groupBox1.Controls.Add(this.cb_SetupAO_AO1_AO);
            this.groupBox1.Location = new System.Drawing.Point(751, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 254);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // cb_SetupAO_AO4_AO
            // 
            this.cb_SetupAO_AO4_AO.FormattingEnabled = true;
            this.cb_SetupAO_AO4_AO.Location = new System.Drawing.Point(78, 216);
            this.cb_SetupAO_AO4_AO.Name = "cb_SetupAO_AO4_AO";
            this.cb_SetupAO_AO4_AO.Size = new System.Drawing.Size(58, 21);
            this.cb_SetupAO_AO4_AO.TabIndex = 266;
            this.cb_SetupAO_AO4_AO.DropDown += new System.EventHandler(this.cb_SetupAO_AO4_AO_DropDown);
            this.cb_SetupAO_AO4_AO.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAO_AO4_AO_SelectedIndexChanged);
            this.cb_SetupAO_AO4_AO.SelectionChangeCommitted += new System.EventHandler(this.cb_SetupAO_AO4_AO_SelectionChangeCommitted);
            // 
            // cb_SetupAO_AIChn
            // 
            this.cb_SetupAO_AIChn.FormattingEnabled = true;
            this.cb_SetupAO_AIChn.Location = new System.Drawing.Point(66, 19);
            this.cb_SetupAO_AIChn.Name = "cb_SetupAO_AIChn";
            this.cb_SetupAO_AIChn.Size = new System.Drawing.Size(81, 21);
            this.cb_SetupAO_AIChn.TabIndex = 113;
            this.cb_SetupAO_AIChn.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAO_AIChn_SelectedIndexChanged);
            // 
            // cb_SetupAO_AO3_AO
            // 
            this.cb_SetupAO_AO3_AO.FormattingEnabled = true;
            this.cb_SetupAO_AO3_AO.Location = new System.Drawing.Point(78, 189);
            this.cb_SetupAO_AO3_AO.Name = "cb_SetupAO_AO3_AO";
            this.cb_SetupAO_AO3_AO.Size = new System.Drawing.Size(58, 21);
            this.cb_SetupAO_AO3_AO.TabIndex = 265;
            this.cb_SetupAO_AO3_AO.DropDown += new System.EventHandler(this.cb_SetupAO_AO3_AO_DropDown);
            this.cb_SetupAO_AO3_AO.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAO_AO3_AO_SelectedIndexChanged);
            this.cb_SetupAO_AO3_AO.SelectionChangeCommitted += new System.EventHandler(this.cb_SetupAO_AO3_AO_SelectionChangeCommitted);
            // 
            // lbl_SetupAO_AO_lbl
            // 
            this.lbl_SetupAO_AO_lbl.AutoSize = true;
            this.lbl_SetupAO_AO_lbl.Location = new System.Drawing.Point(75, 93);
            this.lbl_SetupAO_AO_lbl.Name = "lbl_SetupAO_AO_lbl";
            this.lbl_SetupAO_AO_lbl.Size = new System.Drawing.Size(72, 13);
            this.lbl_SetupAO_AO_lbl.TabIndex = 262;
            this.lbl_SetupAO_AO_lbl.Text = "AnalogOutput";
            // 
            // cb_SetupAO_AO2_AO
            // 
            this.cb_SetupAO_AO2_AO.FormattingEnabled = true;
            this.cb_SetupAO_AO2_AO.Location = new System.Drawing.Point(78, 162);
            this.cb_SetupAO_AO2_AO.Name = "cb_SetupAO_AO2_AO";
            this.cb_SetupAO_AO2_AO.Size = new System.Drawing.Size(58, 21);
            this.cb_SetupAO_AO2_AO.TabIndex = 264;
            this.cb_SetupAO_AO2_AO.DropDown += new System.EventHandler(this.cb_SetupAO_AO2_AO_DropDown);
            this.cb_SetupAO_AO2_AO.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAO_AO2_AO_SelectedIndexChanged);
            this.cb_SetupAO_AO2_AO.SelectionChangeCommitted += new System.EventHandler(this.cb_SetupAO_AO2_AO_SelectionChangeCommitted);
            // 
            // cb_SetupAO_AO1_AO
            // 
            this.cb_SetupAO_AO1_AO.FormattingEnabled = true;
            this.cb_SetupAO_AO1_AO.Location = new System.Drawing.Point(78, 135);
            this.cb_SetupAO_AO1_AO.Name = "cb_SetupAO_AO1_AO";
            this.cb_SetupAO_AO1_AO.Size = new System.Drawing.Size(58, 21);
            this.cb_SetupAO_AO1_AO.TabIndex = 263;
            this.cb_SetupAO_AO1_AO.DropDown += new System.EventHandler(this.cb_SetupAO_AO1_AO_DropDown);
            this.cb_SetupAO_AO1_AO.SelectedIndexChanged += new System.EventHandler(this.cb_SetupAO_AO1_AO_SelectedIndexChanged);
            this.cb_SetupAO_AO1_AO.SelectionChangeCommitted += new System.EventHandler(this.cb_SetupAO_AO1_AO_SelectionChangeCommitted);
            // 
            // gb_SetupAO_3
            // 
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI8);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI7);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI6);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI5);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI4);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI3);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI2);
            this.gb_SetupAO_3.Controls.Add(this.lbl_SetupAO_AI_lbl);
            this.gb_SetupAO_3.Controls.Add(this.pnl_SetupAO_AI1);
            this.gb_SetupAO_3.Controls.Add(this.lbl_SetupAO_AO4_lbl);
            this.gb_SetupAO_3.Controls.Add(this.lbl_SetupAO_AO3_lbl);
            this.gb_SetupAO_3.Controls.Add(this.lbl_SetupAO_AO2_lbl);
            this.gb_SetupAO_3.Controls.Add(this.lbl_SetupAO_AO1_lbl);
            this.gb_SetupAO_3.Location = new System.Drawing.Point(16, 310);
            this.gb_SetupAO_3.Name = "gb_SetupAO_3";
            this.gb_SetupAO_3.Size = new System.Drawing.Size(461, 194);
            this.gb_SetupAO_3.TabIndex = 25;
            this.gb_SetupAO_3.TabStop = false;
            this.gb_SetupAO_3.Text = "AO - Ausgabekanal";
            this.gb_SetupAO_3.Visible = false;
            //
            // pnl_SetupAO_AI8
            // 
            this.pnl_SetupAO_AI8.Controls.Add(this.lbl_SetupAO_AI8_ME_lbl);
            this.pnl_SetupAO_AI8.Controls.Add(this.cb_SetupAO_AO4_AI8);
            this.pnl_SetupAO_AI8.Controls.Add(this.cb_SetupAO_AO3_AI8);
            this.pnl_SetupAO_AI8.Controls.Add(this.cb_SetupAO_AO2_AI8);
            this.pnl_SetupAO_AI8.Controls.Add(this.cb_SetupAO_AO1_AI8);
            this.pnl_SetupAO_AI8.Controls.Add(this.lbl_SetupAO_AI8_lbl);
            this.pnl_SetupAO_AI8.Location = new System.Drawing.Point(398, 33);
            this.pnl_SetupAO_AI8.Name = "pnl_SetupAO_AI8";
            this.pnl_SetupAO_AI8.Size = new System.Drawing.Size(45, 150);
            this.pnl_SetupAO_AI8.TabIndex = 261;
            // 
            // lbl_SetupAO_AI8_ME_lbl
            // 
            this.lbl_SetupAO_AI8_ME_lbl.AutoSize = true;
            this.lbl_SetupAO_AI8_ME_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupAO_AI8_ME_lbl.Location = new System.Drawing.Point(8, 22);
            this.lbl_SetupAO_AI8_ME_lbl.Name = "lbl_SetupAO_AI8_ME_lbl";
            this.lbl_SetupAO_AI8_ME_lbl.Size = new System.Drawing.Size(8, 12);
            this.lbl_SetupAO_AI8_ME_lbl.TabIndex = 265;
            this.lbl_SetupAO_AI8_ME_lbl.Text = ".";
            // 
            // cb_SetupAO_AO4_AI8
            // 
            this.cb_SetupAO_AO4_AI8.FormattingEnabled = true;
            this.cb_SetupAO_AO4_AI8.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupAO_AO4_AI8.Location = new System.Drawing.Point(4, 123);
            this.cb_SetupAO_AO4_AI8.Name = "cb_SetupAO_AO4_AI8";
            this.cb_SetupAO_AO4_AI8.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupAO_AO4_AI8.TabIndex = 3;
        }
    }
}
