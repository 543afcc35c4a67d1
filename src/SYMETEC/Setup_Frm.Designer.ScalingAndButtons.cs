using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using UcanDotNET;
using System.Diagnostics.Eventing.Reader;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.lbl_SetupAI_Scaling2PV.AutoSize = true;
            this.lbl_SetupAI_Scaling2PV.Location = new System.Drawing.Point(379, 124);
            this.lbl_SetupAI_Scaling2PV.Name = "lbl_SetupAI_Scaling2PV";
            this.lbl_SetupAI_Scaling2PV.Size = new System.Drawing.Size(62, 13);
            this.lbl_SetupAI_Scaling2PV.TabIndex = 107;
            this.lbl_SetupAI_Scaling2PV.Text = "Scaling2PV";
            this.lbl_SetupAI_Scaling2PV.Visible = false;
            // 
            // lbl_SetupAI_Scaling2FV
            // 
            this.lbl_SetupAI_Scaling2FV.AutoSize = true;
            this.lbl_SetupAI_Scaling2FV.Location = new System.Drawing.Point(379, 98);
            this.lbl_SetupAI_Scaling2FV.Name = "lbl_SetupAI_Scaling2FV";
            this.lbl_SetupAI_Scaling2FV.Size = new System.Drawing.Size(61, 13);
            this.lbl_SetupAI_Scaling2FV.TabIndex = 105;
            this.lbl_SetupAI_Scaling2FV.Text = "Scaling2FV";
            // 
            // lbl_SetupAI_Scaling1FV
            // 
            this.lbl_SetupAI_Scaling1FV.AutoSize = true;
            this.lbl_SetupAI_Scaling1FV.Location = new System.Drawing.Point(379, 41);
            this.lbl_SetupAI_Scaling1FV.Name = "lbl_SetupAI_Scaling1FV";
            this.lbl_SetupAI_Scaling1FV.Size = new System.Drawing.Size(61, 13);
            this.lbl_SetupAI_Scaling1FV.TabIndex = 104;
            this.lbl_SetupAI_Scaling1FV.Text = "Scaling1FV";
            // 
            // lbl_SetupAI_SpanEndPV_
            // 
            this.lbl_SetupAI_SpanEndPV_.AutoSize = true;
            this.lbl_SetupAI_SpanEndPV_.Location = new System.Drawing.Point(277, 41);
            this.lbl_SetupAI_SpanEndPV_.Name = "lbl_SetupAI_SpanEndPV_";
            this.lbl_SetupAI_SpanEndPV_.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupAI_SpanEndPV_.TabIndex = 49;
            this.lbl_SetupAI_SpanEndPV_.Text = ".";
            // 
            // lbl_SetupAI_SpanStartPV_
            // 
            this.lbl_SetupAI_SpanStartPV_.AutoSize = true;
            this.lbl_SetupAI_SpanStartPV_.Location = new System.Drawing.Point(277, 69);
            this.lbl_SetupAI_SpanStartPV_.Name = "lbl_SetupAI_SpanStartPV_";
            this.lbl_SetupAI_SpanStartPV_.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupAI_SpanStartPV_.TabIndex = 48;
            this.lbl_SetupAI_SpanStartPV_.Text = ".";
            // 
            // lbl_SetupAI_UpperLimitPV_
            // 
            this.lbl_SetupAI_UpperLimitPV_.AutoSize = true;
            this.lbl_SetupAI_UpperLimitPV_.Location = new System.Drawing.Point(277, 100);
            this.lbl_SetupAI_UpperLimitPV_.Name = "lbl_SetupAI_UpperLimitPV_";
            this.lbl_SetupAI_UpperLimitPV_.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupAI_UpperLimitPV_.TabIndex = 47;
            this.lbl_SetupAI_UpperLimitPV_.Text = ".";
            // 
            // lbl_SetupAI_LowerLimitPV_
            // 
            this.lbl_SetupAI_LowerLimitPV_.AutoSize = true;
            this.lbl_SetupAI_LowerLimitPV_.Location = new System.Drawing.Point(277, 126);
            this.lbl_SetupAI_LowerLimitPV_.Name = "lbl_SetupAI_LowerLimitPV_";
            this.lbl_SetupAI_LowerLimitPV_.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupAI_LowerLimitPV_.TabIndex = 46;
            this.lbl_SetupAI_LowerLimitPV_.Text = ".";
            // 
            // lbl_SetupAI_SpanEndPV_Proz
            // 
            this.lbl_SetupAI_SpanEndPV_Proz.AutoSize = true;
            this.lbl_SetupAI_SpanEndPV_Proz.Location = new System.Drawing.Point(251, 41);
            this.lbl_SetupAI_SpanEndPV_Proz.Name = "lbl_SetupAI_SpanEndPV_Proz";
            this.lbl_SetupAI_SpanEndPV_Proz.Size = new System.Drawing.Size(15, 13);
            this.lbl_SetupAI_SpanEndPV_Proz.TabIndex = 45;
            this.lbl_SetupAI_SpanEndPV_Proz.Text = "%";
            // 
            // lbl_SetupAI_SpanStartPV_Proz
            // 
            this.lbl_SetupAI_SpanStartPV_Proz.AutoSize = true;
            this.lbl_SetupAI_SpanStartPV_Proz.Location = new System.Drawing.Point(251, 69);
            this.lbl_SetupAI_SpanStartPV_Proz.Name = "lbl_SetupAI_SpanStartPV_Proz";
            this.lbl_SetupAI_SpanStartPV_Proz.Size = new System.Drawing.Size(15, 13);
            this.lbl_SetupAI_SpanStartPV_Proz.TabIndex = 44;
            this.lbl_SetupAI_SpanStartPV_Proz.Text = "%";
            // 
            // lbl_SetupAI_UpperLimitPV_Proz
            // 
            this.lbl_SetupAI_UpperLimitPV_Proz.AutoSize = true;
            this.lbl_SetupAI_UpperLimitPV_Proz.Location = new System.Drawing.Point(251, 100);
            this.lbl_SetupAI_UpperLimitPV_Proz.Name = "lbl_SetupAI_UpperLimitPV_Proz";
            this.lbl_SetupAI_UpperLimitPV_Proz.Size = new System.Drawing.Size(15, 13);
            this.lbl_SetupAI_UpperLimitPV_Proz.TabIndex = 43;
            this.lbl_SetupAI_UpperLimitPV_Proz.Text = "%";
            // 
            // lbl_SetupAI_LowerLimitPV_Proz
            // 
            this.lbl_SetupAI_LowerLimitPV_Proz.AutoSize = true;
            this.lbl_SetupAI_LowerLimitPV_Proz.Location = new System.Drawing.Point(251, 126);
            this.lbl_SetupAI_LowerLimitPV_Proz.Name = "lbl_SetupAI_LowerLimitPV_Proz";
            this.lbl_SetupAI_LowerLimitPV_Proz.Size = new System.Drawing.Size(15, 13);
            this.lbl_SetupAI_LowerLimitPV_Proz.TabIndex = 42;
            this.lbl_SetupAI_LowerLimitPV_Proz.Text = "%";
            // 
            // pnl_SetupAI_TheoScal
            // 
            this.pnl_SetupAI_TheoScal.Controls.Add(this.btn_SetupAI_TheoScal);
            this.pnl_SetupAI_TheoScal.Controls.Add(this.lbl_SetupAI_NominalPV_ME);
            this.pnl_SetupAI_TheoScal.Controls.Add(this.lbl_SetupAI_NominalFV_ME);
            this.pnl_SetupAI_TheoScal.Controls.Add(this.tb_SetupAI_NominalPV);
            this.pnl_SetupAI_TheoScal.Controls.Add(this.tb_SetupAI_NominalFV);
            this.pnl_SetupAI_TheoScal.Controls.Add(this.lbl_SetupAI_NominalPV);
            this.pnl_SetupAI_TheoScal.Controls.Add(this.lbl_SetupAI_NominalFV);
            this.pnl_SetupAI_TheoScal.Location = new System.Drawing.Point(27, 29);
            this.pnl_SetupAI_TheoScal.Name = "pnl_SetupAI_TheoScal";
            this.pnl_SetupAI_TheoScal.Size = new System.Drawing.Size(157, 139);
            this.pnl_SetupAI_TheoScal.TabIndex = 30;
            // 
            // btn_SetupAI_TheoScal
            // 
            this.btn_SetupAI_TheoScal.Enabled = false;
            this.btn_SetupAI_TheoScal.Location = new System.Drawing.Point(9, 100);
            this.btn_SetupAI_TheoScal.Name = "btn_SetupAI_TheoScal";
            this.btn_SetupAI_TheoScal.Size = new System.Drawing.Size(137, 23);
            this.btn_SetupAI_TheoScal.TabIndex = 4;
            this.btn_SetupAI_TheoScal.Text = "Theoretische Skalierung";
            this.btn_SetupAI_TheoScal.UseVisualStyleBackColor = true;
            this.btn_SetupAI_TheoScal.Click += new System.EventHandler(this.btn_SetupAI_TheoScal_Click_1);
            // 
            // lbl_SetupAI_NominalPV_ME
            // 
            this.lbl_SetupAI_NominalPV_ME.AutoSize = true;
            this.lbl_SetupAI_NominalPV_ME.Location = new System.Drawing.Point(96, 72);
            this.lbl_SetupAI_NominalPV_ME.Name = "lbl_SetupAI_NominalPV_ME";
            this.lbl_SetupAI_NominalPV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_NominalPV_ME.TabIndex = 22;
            this.lbl_SetupAI_NominalPV_ME.Text = "[.]";
            // 
            // lbl_SetupAI_NominalFV_ME
            // 
            this.lbl_SetupAI_NominalFV_ME.AutoSize = true;
            this.lbl_SetupAI_NominalFV_ME.Location = new System.Drawing.Point(96, 31);
            this.lbl_SetupAI_NominalFV_ME.Name = "lbl_SetupAI_NominalFV_ME";
            this.lbl_SetupAI_NominalFV_ME.Size = new System.Drawing.Size(16, 13);
            this.lbl_SetupAI_NominalFV_ME.TabIndex = 19;
            this.lbl_SetupAI_NominalFV_ME.Text = "[.]";
            // 
            // tb_SetupAI_NominalPV
            // 
            this.tb_SetupAI_NominalPV.Enabled = false;
            this.tb_SetupAI_NominalPV.Location = new System.Drawing.Point(9, 69);
            this.tb_SetupAI_NominalPV.Name = "tb_SetupAI_NominalPV";
            this.tb_SetupAI_NominalPV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_NominalPV.TabIndex = 22;
            // 
            // tb_SetupAI_NominalFV
            // 
            this.tb_SetupAI_NominalFV.Enabled = false;
            this.tb_SetupAI_NominalFV.Location = new System.Drawing.Point(9, 28);
            this.tb_SetupAI_NominalFV.Name = "tb_SetupAI_NominalFV";
            this.tb_SetupAI_NominalFV.Size = new System.Drawing.Size(81, 20);
            this.tb_SetupAI_NominalFV.TabIndex = 21;
            // 
            // lbl_SetupAI_NominalPV
            // 
            this.lbl_SetupAI_NominalPV.AutoSize = true;
            this.lbl_SetupAI_NominalPV.Location = new System.Drawing.Point(6, 53);
            this.lbl_SetupAI_NominalPV.Name = "lbl_SetupAI_NominalPV";
            this.lbl_SetupAI_NominalPV.Size = new System.Drawing.Size(86, 13);
            this.lbl_SetupAI_NominalPV.TabIndex = 10;
            this.lbl_SetupAI_NominalPV.Text = "NominalValuePV";
            // 
            // lbl_SetupAI_NominalFV
            // 
            this.lbl_SetupAI_NominalFV.AutoSize = true;
            this.lbl_SetupAI_NominalFV.Location = new System.Drawing.Point(6, 12);
            this.lbl_SetupAI_NominalFV.Name = "lbl_SetupAI_NominalFV";
            this.lbl_SetupAI_NominalFV.Size = new System.Drawing.Size(85, 13);
            this.lbl_SetupAI_NominalFV.TabIndex = 9;
            this.lbl_SetupAI_NominalFV.Text = "NominalValueFV";
            // 
            // btn_SetupQuit
            // 
            this.btn_SetupQuit.Location = new System.Drawing.Point(830, 658);
            this.btn_SetupQuit.Name = "btn_SetupQuit";
            this.btn_SetupQuit.Size = new System.Drawing.Size(136, 23);
            this.btn_SetupQuit.TabIndex = 19;
            this.btn_SetupQuit.Text = "Beenden";
            this.btn_SetupQuit.UseVisualStyleBackColor = true;
            this.btn_SetupQuit.Click += new System.EventHandler(this.btn_SetupQuit_Click);
            // 
            // btn_Setup_Read
            // 
            this.btn_Setup_Read.Location = new System.Drawing.Point(13, 604);
            this.btn_Setup_Read.Name = "btn_Setup_Read";
            this.btn_Setup_Read.Size = new System.Drawing.Size(136, 23);
            this.btn_Setup_Read.TabIndex = 10;
            this.btn_Setup_Read.Text = "Setup von Gerät lesen";
            this.btn_Setup_Read.UseVisualStyleBackColor = true;
            this.btn_Setup_Read.Visible = false;
            this.btn_Setup_Read.Click += new System.EventHandler(this.btn_Setup_Read_Click);
            // 
            // btn_Setup_Write
            // 
            this.btn_Setup_Write.Location = new System.Drawing.Point(155, 604);
            this.btn_Setup_Write.Name = "btn_Setup_Write";
            this.btn_Setup_Write.Size = new System.Drawing.Size(136, 23);
            this.btn_Setup_Write.TabIndex = 200;
            this.btn_Setup_Write.Text = "Setup in Gerät schreiben";
            this.btn_Setup_Write.UseVisualStyleBackColor = true;
            this.btn_Setup_Write.Visible = false;
            this.btn_Setup_Write.Click += new System.EventHandler(this.btn_Setup_Write_Click);
            // 
            // lbl_Setup_Wait
            // 
            this.lbl_Setup_Wait.AutoSize = true;
            this.lbl_Setup_Wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Setup_Wait.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Setup_Wait.Location = new System.Drawing.Point(297, 607);
            this.lbl_Setup_Wait.Name = "lbl_Setup_Wait";
            this.lbl_Setup_Wait.Size = new System.Drawing.Size(100, 16);
            this.lbl_Setup_Wait.TabIndex = 8;
            this.lbl_Setup_Wait.Text = "Bitte warten...";
            this.lbl_Setup_Wait.Visible = false;
            this.lbl_Setup_Wait.VisibleChanged += new System.EventHandler(this.lbl_Setup_Wait_VisibleChanged);
            // 
            // btn_Setup_ResetNode
            // 
            this.btn_Setup_ResetNode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Setup_ResetNode.ForeColor = System.Drawing.Color.Red;
            this.btn_Setup_ResetNode.Location = new System.Drawing.Point(13, 644);
            this.btn_Setup_ResetNode.Name = "btn_Setup_ResetNode";
            this.btn_Setup_ResetNode.Size = new System.Drawing.Size(136, 37);
            this.btn_Setup_ResetNode.TabIndex = 20;
            this.btn_Setup_ResetNode.Text = "Reset Node";
            this.btn_Setup_ResetNode.UseVisualStyleBackColor = true;
            this.btn_Setup_ResetNode.Visible = false;
            this.btn_Setup_ResetNode.Click += new System.EventHandler(this.btn_Setup_Reset_Click);
            // 
            // btn_Setup_Protocol
            // 
            this.btn_Setup_Protocol.Location = new System.Drawing.Point(466, 604);
            this.btn_Setup_Protocol.Name = "btn_Setup_Protocol";
            this.btn_Setup_Protocol.Size = new System.Drawing.Size(121, 23);
            this.btn_Setup_Protocol.TabIndex = 11;
            this.btn_Setup_Protocol.Text = "Protokoll";
            this.btn_Setup_Protocol.UseVisualStyleBackColor = true;
            this.btn_Setup_Protocol.Visible = false;
            this.btn_Setup_Protocol.Click += new System.EventHandler(this.btn_Setup_Protocol_Click);
            // 
            // openFileDialog_TPDOConfig
            // 
            this.openFileDialog_TPDOConfig.FileName = "openFileDialog1";
            // 
            // openFileDialog_SetupFile
            // 
            this.openFileDialog_SetupFile.FileName = "openFileDialog1";
            // 
            // btn_Setup_ReadFile
            // 
            this.btn_Setup_ReadFile.Location = new System.Drawing.Point(688, 604);
            this.btn_Setup_ReadFile.Name = "btn_Setup_ReadFile";
            this.btn_Setup_ReadFile.Size = new System.Drawing.Size(136, 23);
            this.btn_Setup_ReadFile.TabIndex = 201;
            this.btn_Setup_ReadFile.Text = "Setup aus Datei lesen";
            this.btn_Setup_ReadFile.UseVisualStyleBackColor = true;
            this.btn_Setup_ReadFile.Click += new System.EventHandler(this.btn_Setup_ReadFile_Click);
            // 
            // btn_Setup_WriteFile
            // 
            this.btn_Setup_WriteFile.Location = new System.Drawing.Point(830, 604);
            this.btn_Setup_WriteFile.Name = "btn_Setup_WriteFile";
            this.btn_Setup_WriteFile.Size = new System.Drawing.Size(136, 23);
            this.btn_Setup_WriteFile.TabIndex = 202;
            this.btn_Setup_WriteFile.Text = "Setup in Datei schreiben";
            this.btn_Setup_WriteFile.UseVisualStyleBackColor = true;
            this.btn_Setup_WriteFile.Click += new System.EventHandler(this.btn_Setup_WriteFile_Click);
            // 
            // timer_ReadLSRVal_Cycl
            // 
            this.timer_ReadLSRVal_Cycl.Interval = 1000;
            this.timer_ReadLSRVal_Cycl.Tick += new System.EventHandler(this.timer_ReadLSRVal_Cycl_Tick);
            // 
            // btn_Setup_DeviceDemo
            // 
            this.btn_Setup_DeviceDemo.Location = new System.Drawing.Point(466, 651);
            this.btn_Setup_DeviceDemo.Name = "btn_Setup_DeviceDemo";
            this.btn_Setup_DeviceDemo.Size = new System.Drawing.Size(121, 23);
            this.btn_Setup_DeviceDemo.TabIndex = 203;
            this.btn_Setup_DeviceDemo.Text = "Geräteauswahl";
            this.btn_Setup_DeviceDemo.UseVisualStyleBackColor = true;
            this.btn_Setup_DeviceDemo.Visible = false;
            this.btn_Setup_DeviceDemo.Click += new System.EventHandler(this.btn_Setup_DeviceDemo_Click);
            // 
            // Setup_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 693);
            this.Controls.Add(this.btn_Setup_DeviceDemo);
            this.Controls.Add(this.btn_Setup_WriteFile);
            this.Controls.Add(this.btn_Setup_ReadFile);
            this.Controls.Add(this.btn_Setup_Protocol);
            this.Controls.Add(this.btn_Setup_ResetNode);
            this.Controls.Add(this.lbl_Setup_Wait);
            this.Controls.Add(this.btn_Setup_Write);
            this.Controls.Add(this.btn_Setup_Read);
            this.Controls.Add(this.btn_SetupQuit);
            this.Controls.Add(this.tc_Setup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setup_Frm";
            this.Text = "Setup";
            this.Activated += new System.EventHandler(this.Setup_Frm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setup_Frm_FormClosing);
            this.Load += new System.EventHandler(this.Setup_Frm_Load);
            this.tc_Setup.ResumeLayout(false);

            //------------------ TabNode
            this.tp_SetupTabNode.ResumeLayout(false);
            this.gb_SetupNode_ClearEE.ResumeLayout(false);
            this.gb_SetupNode_NodeBaud.ResumeLayout(false);
            this.gb_SetupNode_NodeBaud.PerformLayout();
            this.gb_SetupNode_NodeHB.ResumeLayout(false);
            this.gb_SetupNode_NodeHB.PerformLayout();
            this.pnl_SetupNode_SetASTMode.ResumeLayout(false);
            this.pnl_SetupNode_SetASTMode.PerformLayout();
            this.gb_SetupNode_Default.ResumeLayout(false);
            this.gb_SetupNode_Default.PerformLayout();
            this.gb_SetupNode_NodeID.ResumeLayout(false);
            this.gb_SetupNode_NodeID.PerformLayout();
            this.gb_SetupNode_Ident.ResumeLayout(false);
            this.gb_SetupNode_Ident.PerformLayout();

            //------------------ TabAI
            this.tp_SetupTabAI.ResumeLayout(false);
            this.tp_SetupTabAI.PerformLayout();
            this.gb_SetupAI_1.ResumeLayout(false);
            this.gb_SetupAI_1.PerformLayout();
            this.pnl_SetupAI_1.ResumeLayout(false);
            this.pnl_SetupAI_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupAI_DecimalDigitsPV)).EndInit();
            this.gb_SetupAI_3.ResumeLayout(false);
            this.gb_SetupAI_3.PerformLayout();
            this.pnl_SetupAI_Rel.ResumeLayout(false);
            this.pnl_SetupAI_ADCConfig.ResumeLayout(false);
            this.pnl_SetupAI_ADCConfig.PerformLayout();
            this.pnl_SetupAI_ADCSampleRate.ResumeLayout(false);
            this.pnl_SetupAI_ADCSampleRate.PerformLayout();
            this.gb_SetupAI_2.ResumeLayout(false);
            this.gb_SetupAI_2.PerformLayout();
            this.pnl_SetupAI_AutoNullPV.ResumeLayout(false);
            this.pnl_SetupAI_AutoNullPV.PerformLayout();
            this.gb_SetupAI_KennW.ResumeLayout(false);
            this.gb_SetupAI_KennW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupAI_NodeChn)).EndInit();

            //------------------ TabAO
            this.tp_SetupTabAO.ResumeLayout(false);
            this.tp_SetupTabAO.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_SetupAO_3.ResumeLayout(false);
            this.gb_SetupAO_3.PerformLayout();
            this.pnl_SetupAO_AI8.ResumeLayout(false);
            this.pnl_SetupAO_AI8.PerformLayout();
            this.pnl_SetupAO_AI7.ResumeLayout(false);
            this.pnl_SetupAO_AI7.PerformLayout();
            this.pnl_SetupAO_AI6.ResumeLayout(false);
            this.pnl_SetupAO_AI6.PerformLayout();
            this.pnl_SetupAO_AI5.ResumeLayout(false);
            this.pnl_SetupAO_AI5.PerformLayout();
            this.pnl_SetupAO_AI4.ResumeLayout(false);
            this.pnl_SetupAO_AI4.PerformLayout();
            this.pnl_SetupAO_AI3.ResumeLayout(false);
            this.pnl_SetupAO_AI3.PerformLayout();
            this.pnl_SetupAO_AI2.ResumeLayout(false);
            this.pnl_SetupAO_AI2.PerformLayout();
            this.pnl_SetupAO_AI1.ResumeLayout(false);
            this.pnl_SetupAO_AI1.PerformLayout();
            this.gb_SetupAO_2.ResumeLayout(false);
            this.gb_SetupAO_2.PerformLayout();
            this.pnl_SetupAO_ScalingPV.ResumeLayout(false);
            this.pnl_SetupAO_ScalingPV.PerformLayout();
            this.gb_SetupAO_1.ResumeLayout(false);
            this.gb_SetupAO_1.PerformLayout();
            this.pnl_SetupAO_OM.ResumeLayout(false);
            this.pnl_SetupAO_OM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupAO_AOChn)).EndInit();

            //------------------ TabDI
            this.tp_SetupTabDI.ResumeLayout(false);
            this.gb_SetupDI_2.ResumeLayout(false);
            this.pnl_SetupDI_2_2_pnl.ResumeLayout(false);
            this.pnl_SetupDI_2_2_pnl.PerformLayout();
            this.pnl_SetupDI_DI24.ResumeLayout(false);
            this.pnl_SetupDI_DI24.PerformLayout();
            this.pnl_SetupDI_DI23.ResumeLayout(false);
            this.pnl_SetupDI_DI23.PerformLayout();
            this.pnl_SetupDI_DI22.ResumeLayout(false);
            this.pnl_SetupDI_DI22.PerformLayout();
            this.pnl_SetupDI_DI21.ResumeLayout(false);
            this.pnl_SetupDI_DI21.PerformLayout();
            this.pnl_SetupDI_2_1_pnl.ResumeLayout(false);
            this.pnl_SetupDI_2_1_pnl.PerformLayout();
            this.pnl_SetupDI_DI14.ResumeLayout(false);
            this.pnl_SetupDI_DI14.PerformLayout();
            this.pnl_SetupDI_DI13.ResumeLayout(false);
            this.pnl_SetupDI_DI13.PerformLayout();
            this.pnl_SetupDI_DI12.ResumeLayout(false);
            this.pnl_SetupDI_DI12.PerformLayout();
            this.pnl_SetupDI_DI11.ResumeLayout(false);
            this.pnl_SetupDI_DI11.PerformLayout();
            this.gb_SetupDI_1.ResumeLayout(false);
            this.gb_SetupDI_1.PerformLayout();
            this.pnl_SetupDI_DI8.ResumeLayout(false);
            this.pnl_SetupDI_DI8.PerformLayout();
            this.pnl_SetupDI_DI7.ResumeLayout(false);
            this.pnl_SetupDI_DI7.PerformLayout();
            this.pnl_SetupDI_DI6.ResumeLayout(false);
            this.pnl_SetupDI_DI6.PerformLayout();
            this.pnl_SetupDI_DI5.ResumeLayout(false);
            this.pnl_SetupDI_DI5.PerformLayout();
            this.pnl_SetupDI_DI4.ResumeLayout(false);
            this.pnl_SetupDI_DI4.PerformLayout();
            this.pnl_SetupDI_DI3.ResumeLayout(false);
            this.pnl_SetupDI_DI3.PerformLayout();
            this.pnl_SetupDI_DI2.ResumeLayout(false);
            this.pnl_SetupDI_DI2.PerformLayout();
            this.pnl_SetupDI_DI1.ResumeLayout(false);
            this.pnl_SetupDI_DI1.PerformLayout();

            //------------------ TabDO
            this.tp_SetupTabDO.ResumeLayout(false);
            this.tp_SetupTabDO.PerformLayout();
            this.pnl_SetupDO_Rel12.ResumeLayout(false);
            this.pnl_SetupDO_Rel12.PerformLayout();
            this.pnl_SetupDO_Rel11.ResumeLayout(false);
            this.pnl_SetupDO_Rel11.PerformLayout();
            this.pnl_SetupDO_Rel10.ResumeLayout(false);
            this.pnl_SetupDO_Rel10.PerformLayout();
            this.pnl_SetupDO_Rel9.ResumeLayout(false);
            this.pnl_SetupDO_Rel9.PerformLayout();
            this.pnl_SetupDO_Rel8.ResumeLayout(false);
            this.pnl_SetupDO_Rel8.PerformLayout();
            this.pnl_SetupDO_Rel7.ResumeLayout(false);
            this.pnl_SetupDO_Rel7.PerformLayout();
            this.pnl_SetupDO_Rel6.ResumeLayout(false);
            this.pnl_SetupDO_Rel6.PerformLayout();
            this.pnl_SetupDO_Rel5.ResumeLayout(false);
            this.pnl_SetupDO_Rel5.PerformLayout();
            this.pnl_SetupDO_Rel4.ResumeLayout(false);
            this.pnl_SetupDO_Rel4.PerformLayout();
            this.pnl_SetupDO_Rel3.ResumeLayout(false);
            this.pnl_SetupDO_Rel3.PerformLayout();
            this.pnl_SetupDO_Rel2.ResumeLayout(false);
            this.pnl_SetupDO_Rel2.PerformLayout();
            this.pnl_SetupDO_Rel1.ResumeLayout(false);
            this.pnl_SetupDO_Rel1.PerformLayout();
            this.pnl_SetupDO_AI8.ResumeLayout(false);
            this.pnl_SetupDO_AI8.PerformLayout();
            this.pnl_SetupDO_AI7.ResumeLayout(false);
            this.pnl_SetupDO_AI7.PerformLayout();
            this.pnl_SetupDO_AI6.ResumeLayout(false);
            this.pnl_SetupDO_AI6.PerformLayout();
            this.pnl_SetupDO_AI5.ResumeLayout(false);
            this.pnl_SetupDO_AI5.PerformLayout();
            this.pnl_SetupDO_AI4.ResumeLayout(false);
            this.pnl_SetupDO_AI4.PerformLayout();
            this.pnl_SetupDO_AI3.ResumeLayout(false);
            this.pnl_SetupDO_AI3.PerformLayout();
            this.pnl_SetupDO_Delay.ResumeLayout(false);
            this.pnl_SetupDO_Delay.PerformLayout();
            this.pnl_SetupDO_Hyst.ResumeLayout(false);
            this.pnl_SetupDO_Hyst.PerformLayout();
            this.pnl_SetupDO_Level.ResumeLayout(false);
            this.pnl_SetupDO_Level.PerformLayout();
            this.pnl_SetupDO_Type.ResumeLayout(false);
            this.pnl_SetupDO_AI2.ResumeLayout(false);
            this.pnl_SetupDO_AI2.PerformLayout();
            this.pnl_SetupDO_AI1.ResumeLayout(false);
            this.pnl_SetupDO_AI1.PerformLayout();

            //------------------ TabLSR
            this.tp_SetupTabLSR.ResumeLayout(false);
            this.gb_SetupLSR_Runtime.ResumeLayout(false);
            this.gb_SetupLSR_Runtime.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI8.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI8.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI7.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI7.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI6.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI6.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI5.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI5.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI4.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI4.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI3.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI3.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI2.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI2.PerformLayout();
            this.pnl_SetupLSR_Runtime_AI1.ResumeLayout(false);
            this.pnl_SetupLSR_Runtime_AI1.PerformLayout();
            this.gb_SetupLSR_Config.ResumeLayout(false);
            this.gb_SetupLSR_Config.PerformLayout();
            this.pnl_SetupLSR_AI8.ResumeLayout(false);
            this.pnl_SetupLSR_AI8.PerformLayout();
            this.pnl_SetupLSR_AI7.ResumeLayout(false);
            this.pnl_SetupLSR_AI7.PerformLayout();
            this.pnl_SetupLSR_AI6.ResumeLayout(false);
            this.pnl_SetupLSR_AI6.PerformLayout();
            this.pnl_SetupLSR_AI5.ResumeLayout(false);
            this.pnl_SetupLSR_AI5.PerformLayout();
            this.pnl_SetupLSR_AI4.ResumeLayout(false);
            this.pnl_SetupLSR_AI4.PerformLayout();
            this.pnl_SetupLSR_AI3.ResumeLayout(false);
            this.pnl_SetupLSR_AI3.PerformLayout();
            this.pnl_SetupLSR_AI2.ResumeLayout(false);
            this.pnl_SetupLSR_AI2.PerformLayout();
            this.pnl_SetupLSR_AI1.ResumeLayout(false);
            this.pnl_SetupLSR_AI1.PerformLayout();

            //------------------ TabTPDO
            this.tp_SetupTabTPDO.ResumeLayout(false);
            this.gb_SetupTPDO_TPDO_Dev.ResumeLayout(false);
            this.gb_SetupTPDO_TPDO_Dev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupTPDO_ReadDev_NrTPDO)).EndInit();
            this.gb_SetupTPDO_TPDO_File.ResumeLayout(false);
            this.gb_SetupTPDO_TPDO_File.PerformLayout();
            this.pnl_SetupTPDO_WriteSaveTPDOConfig_Test.ResumeLayout(false);
            this.pnl_SetupTPDO_WriteSaveTPDOConfig_Test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_SetupTPDO_NrTPDO)).EndInit();
            this.tp_Test.ResumeLayout(false);
            this.tp_Test.PerformLayout();

            this.pnl_SetupAI_TheoScal.ResumeLayout(false);
            this.pnl_SetupAI_TheoScal.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
