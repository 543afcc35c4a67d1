/*
 * Lays out part of the DigitalOutput setup tab, where each relay panel gets one checkbox for each
 * switch point from SP1 to SP12.
 */
namespace SYMETEC
{
    public partial class Setup_Frm
    {
        private void InitializeComponentPart6()
        {
            // 
            // tp_SetupTabDO
            // 
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_AI4);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_AI3);
            tp_SetupTabDO.Controls.Add(btn_SetupDO_Write);
            tp_SetupTabDO.Controls.Add(btn_SetupDO_Read);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_Delay_lbl);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_Delay);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_Hyst_lbl);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_Hyst);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_Value1_lbl);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_Level);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_SP4_lbl);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_SP3_lbl);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_SP2_lbl);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_SP1_lbl);
            tp_SetupTabDO.Controls.Add(lbl_SetupDO_Type_lbl);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_Type);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_AI2);
            tp_SetupTabDO.Controls.Add(pnl_SetupDO_AI1);
            tp_SetupTabDO.Location = new System.Drawing.Point(4, 22);
            tp_SetupTabDO.Name = "tp_SetupTabDO";
            tp_SetupTabDO.Size = new System.Drawing.Size(946, 541);
            tp_SetupTabDO.TabIndex = 4;
            tp_SetupTabDO.Text = "DigitalOutput";
            tp_SetupTabDO.UseVisualStyleBackColor = true;
            // 
            // btn_SetupDO_Get
            // 
            btn_SetupDO_Get.Location = new System.Drawing.Point(814, 510);
            btn_SetupDO_Get.Name = "btn_SetupDO_Get";
            btn_SetupDO_Get.Size = new System.Drawing.Size(121, 23);
            btn_SetupDO_Get.TabIndex = 269;
            btn_SetupDO_Get.Text = "Übernehmen";
            btn_SetupDO_Get.UseVisualStyleBackColor = true;
            btn_SetupDO_Get.Visible = false;
            // 
            // lbl_SetupDO_Delay_ME_lbl
            // 
            lbl_SetupDO_Delay_ME_lbl.AutoSize = true;
            lbl_SetupDO_Delay_ME_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_Delay_ME_lbl.Location = new System.Drawing.Point(587, 88);
            lbl_SetupDO_Delay_ME_lbl.Name = "lbl_SetupDO_Delay_ME_lbl";
            lbl_SetupDO_Delay_ME_lbl.Size = new System.Drawing.Size(18, 12);
            lbl_SetupDO_Delay_ME_lbl.TabIndex = 268;
            lbl_SetupDO_Delay_ME_lbl.Text = "ms";
            // 
            // lbl_SetupDO_Hyst_ME_lbl
            // 
            lbl_SetupDO_Hyst_ME_lbl.AutoSize = true;
            lbl_SetupDO_Hyst_ME_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_Hyst_ME_lbl.Location = new System.Drawing.Point(533, 88);
            lbl_SetupDO_Hyst_ME_lbl.Name = "lbl_SetupDO_Hyst_ME_lbl";
            lbl_SetupDO_Hyst_ME_lbl.Size = new System.Drawing.Size(8, 12);
            lbl_SetupDO_Hyst_ME_lbl.TabIndex = 267;
            lbl_SetupDO_Hyst_ME_lbl.Text = ".";
            // 
            // lbl_SetupDO_Value1_ME_lbl
            // 
            lbl_SetupDO_Value1_ME_lbl.AutoSize = true;
            lbl_SetupDO_Value1_ME_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_Value1_ME_lbl.Location = new System.Drawing.Point(471, 88);
            lbl_SetupDO_Value1_ME_lbl.Name = "lbl_SetupDO_Value1_ME_lbl";
            lbl_SetupDO_Value1_ME_lbl.Size = new System.Drawing.Size(8, 12);
            lbl_SetupDO_Value1_ME_lbl.TabIndex = 266;
            lbl_SetupDO_Value1_ME_lbl.Text = ".";
            // 
            // btn_SetupDO_ShowDebug
            // 
            btn_SetupDO_ShowDebug.Location = new System.Drawing.Point(738, 510);
            btn_SetupDO_ShowDebug.Name = "btn_SetupDO_ShowDebug";
            btn_SetupDO_ShowDebug.Size = new System.Drawing.Size(75, 23);
            btn_SetupDO_ShowDebug.TabIndex = 260;
            btn_SetupDO_ShowDebug.Text = "DO Show";
            btn_SetupDO_ShowDebug.UseVisualStyleBackColor = true;
            btn_SetupDO_ShowDebug.Click += new System.EventHandler(button1_Click);
            // 
            // lbl_SetupDO_LSRCheck
            // 
            lbl_SetupDO_LSRCheck.AutoSize = true;
            lbl_SetupDO_LSRCheck.ForeColor = System.Drawing.Color.Blue;
            lbl_SetupDO_LSRCheck.Location = new System.Drawing.Point(634, 17);
            lbl_SetupDO_LSRCheck.Name = "lbl_SetupDO_LSRCheck";
            lbl_SetupDO_LSRCheck.Size = new System.Drawing.Size(280, 13);
            lbl_SetupDO_LSRCheck.TabIndex = 259;
            lbl_SetupDO_LSRCheck.Text = "Deaktivierte Relais werden für Lastkollektivzähler genutzt.";
            lbl_SetupDO_LSRCheck.Visible = false;
            // 
            // lbl_SetupDO_AIMeCheck
            // 
            lbl_SetupDO_AIMeCheck.AutoSize = true;
            lbl_SetupDO_AIMeCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_AIMeCheck.ForeColor = System.Drawing.Color.Red;
            lbl_SetupDO_AIMeCheck.Location = new System.Drawing.Point(288, 515);
            lbl_SetupDO_AIMeCheck.Name = "lbl_SetupDO_AIMeCheck";
            lbl_SetupDO_AIMeCheck.Size = new System.Drawing.Size(449, 13);
            lbl_SetupDO_AIMeCheck.TabIndex = 258;
            lbl_SetupDO_AIMeCheck.Text = "Channel-Konfiguration (Maßeinheiten) stimmen nicht überein! Bitte korrigieren.";
            lbl_SetupDO_AIMeCheck.Visible = false;
            // 
            // lbl_SetupDO_SP12_lbl
            // 
            lbl_SetupDO_SP12_lbl.AutoSize = true;
            lbl_SetupDO_SP12_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_SP12_lbl.Location = new System.Drawing.Point(8, 431);
            lbl_SetupDO_SP12_lbl.Name = "lbl_SetupDO_SP12_lbl";
            lbl_SetupDO_SP12_lbl.Size = new System.Drawing.Size(37, 13);
            lbl_SetupDO_SP12_lbl.TabIndex = 257;
            lbl_SetupDO_SP12_lbl.Text = "SP12";
            // 
            // lbl_SetupDO_SP11_lbl
            // 
            lbl_SetupDO_SP11_lbl.AutoSize = true;
            lbl_SetupDO_SP11_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_SP11_lbl.Location = new System.Drawing.Point(9, 404);
            lbl_SetupDO_SP11_lbl.Name = "lbl_SetupDO_SP11_lbl";
            lbl_SetupDO_SP11_lbl.Size = new System.Drawing.Size(37, 13);
            lbl_SetupDO_SP11_lbl.TabIndex = 256;
            lbl_SetupDO_SP11_lbl.Text = "SP11";
            // 
            // lbl_SetupDO_SP10_lbl
            // 
            lbl_SetupDO_SP10_lbl.AutoSize = true;
            lbl_SetupDO_SP10_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_SP10_lbl.Location = new System.Drawing.Point(8, 377);
            lbl_SetupDO_SP10_lbl.Name = "lbl_SetupDO_SP10_lbl";
            lbl_SetupDO_SP10_lbl.Size = new System.Drawing.Size(37, 13);
            lbl_SetupDO_SP10_lbl.TabIndex = 255;
            lbl_SetupDO_SP10_lbl.Text = "SP10";
            // 
            // lbl_SetupDO_SP9_lbl
            // 
            lbl_SetupDO_SP9_lbl.AutoSize = true;
            lbl_SetupDO_SP9_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_SP9_lbl.Location = new System.Drawing.Point(8, 351);
            lbl_SetupDO_SP9_lbl.Name = "lbl_SetupDO_SP9_lbl";
            lbl_SetupDO_SP9_lbl.Size = new System.Drawing.Size(30, 13);
            lbl_SetupDO_SP9_lbl.TabIndex = 254;
            lbl_SetupDO_SP9_lbl.Text = "SP9";
            // 
            // lbl_SetupDO_AI_lbl
            // 
            lbl_SetupDO_AI_lbl.AutoSize = true;
            lbl_SetupDO_AI_lbl.Location = new System.Drawing.Point(48, 48);
            lbl_SetupDO_AI_lbl.Name = "lbl_SetupDO_AI_lbl";
            lbl_SetupDO_AI_lbl.Size = new System.Drawing.Size(64, 13);
            lbl_SetupDO_AI_lbl.TabIndex = 253;
            lbl_SetupDO_AI_lbl.Text = "AnalogInput";
            // 
            // lbl_SetupDO_SP_lbl
            // 
            lbl_SetupDO_SP_lbl.AutoSize = true;
            lbl_SetupDO_SP_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_SetupDO_SP_lbl.Location = new System.Drawing.Point(7, 17);
            lbl_SetupDO_SP_lbl.Name = "lbl_SetupDO_SP_lbl";
            lbl_SetupDO_SP_lbl.Size = new System.Drawing.Size(82, 13);
            lbl_SetupDO_SP_lbl.TabIndex = 252;
            lbl_SetupDO_SP_lbl.Text = "Schaltpunkte";
            // 
            // pnl_SetupDO_Rel12
            // 
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP12_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP8_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP11_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP1_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP10_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP7_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP9_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(lbl_SetupDO_Rel12_lbl);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP6_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP2_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP5_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP3_Rel12);
            pnl_SetupDO_Rel12.Controls.Add(cb_SetupDO_SP4_Rel12);
            pnl_SetupDO_Rel12.Location = new System.Drawing.Point(920, 61);
            pnl_SetupDO_Rel12.Name = "pnl_SetupDO_Rel12";
            pnl_SetupDO_Rel12.Size = new System.Drawing.Size(23, 402);
            pnl_SetupDO_Rel12.TabIndex = 250;
            // 
            // cb_SetupDO_SP12_Rel12
            // 
            cb_SetupDO_SP12_Rel12.AutoSize = true;
            cb_SetupDO_SP12_Rel12.Location = new System.Drawing.Point(5, 370);
            cb_SetupDO_SP12_Rel12.Name = "cb_SetupDO_SP12_Rel12";
            cb_SetupDO_SP12_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel12.TabIndex = 258;
            cb_SetupDO_SP12_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel12
            // 
            cb_SetupDO_SP8_Rel12.AutoSize = true;
            cb_SetupDO_SP8_Rel12.Location = new System.Drawing.Point(5, 250);
            cb_SetupDO_SP8_Rel12.Name = "cb_SetupDO_SP8_Rel12";
            cb_SetupDO_SP8_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel12.TabIndex = 250;
            cb_SetupDO_SP8_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel12
            // 
            cb_SetupDO_SP11_Rel12.AutoSize = true;
            cb_SetupDO_SP11_Rel12.Location = new System.Drawing.Point(5, 343);
            cb_SetupDO_SP11_Rel12.Name = "cb_SetupDO_SP11_Rel12";
            cb_SetupDO_SP11_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel12.TabIndex = 259;
            cb_SetupDO_SP11_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel12
            // 
            cb_SetupDO_SP1_Rel12.AutoSize = true;
            cb_SetupDO_SP1_Rel12.Location = new System.Drawing.Point(5, 49);
            cb_SetupDO_SP1_Rel12.Name = "cb_SetupDO_SP1_Rel12";
            cb_SetupDO_SP1_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel12.TabIndex = 0;
            cb_SetupDO_SP1_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel12
            // 
            cb_SetupDO_SP10_Rel12.AutoSize = true;
            cb_SetupDO_SP10_Rel12.Location = new System.Drawing.Point(5, 317);
            cb_SetupDO_SP10_Rel12.Name = "cb_SetupDO_SP10_Rel12";
            cb_SetupDO_SP10_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel12.TabIndex = 260;
            cb_SetupDO_SP10_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP7_Rel12
            // 
            cb_SetupDO_SP7_Rel12.AutoSize = true;
            cb_SetupDO_SP7_Rel12.Location = new System.Drawing.Point(5, 223);
            cb_SetupDO_SP7_Rel12.Name = "cb_SetupDO_SP7_Rel12";
            cb_SetupDO_SP7_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP7_Rel12.TabIndex = 251;
            cb_SetupDO_SP7_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP9_Rel12
            // 
            cb_SetupDO_SP9_Rel12.AutoSize = true;
            cb_SetupDO_SP9_Rel12.Location = new System.Drawing.Point(5, 290);
            cb_SetupDO_SP9_Rel12.Name = "cb_SetupDO_SP9_Rel12";
            cb_SetupDO_SP9_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP9_Rel12.TabIndex = 261;
            cb_SetupDO_SP9_Rel12.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupDO_Rel12_lbl
            // 
            lbl_SetupDO_Rel12_lbl.AutoSize = true;
            lbl_SetupDO_Rel12_lbl.Location = new System.Drawing.Point(2, 9);
            lbl_SetupDO_Rel12_lbl.Name = "lbl_SetupDO_Rel12_lbl";
            lbl_SetupDO_Rel12_lbl.Size = new System.Drawing.Size(10, 13);
            lbl_SetupDO_Rel12_lbl.TabIndex = 229;
            lbl_SetupDO_Rel12_lbl.Text = ".";
            // 
            // cb_SetupDO_SP6_Rel12
            // 
            cb_SetupDO_SP6_Rel12.AutoSize = true;
            cb_SetupDO_SP6_Rel12.Location = new System.Drawing.Point(5, 197);
            cb_SetupDO_SP6_Rel12.Name = "cb_SetupDO_SP6_Rel12";
            cb_SetupDO_SP6_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP6_Rel12.TabIndex = 252;
            cb_SetupDO_SP6_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP2_Rel12
            // 
            cb_SetupDO_SP2_Rel12.AutoSize = true;
            cb_SetupDO_SP2_Rel12.Location = new System.Drawing.Point(5, 76);
            cb_SetupDO_SP2_Rel12.Name = "cb_SetupDO_SP2_Rel12";
            cb_SetupDO_SP2_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP2_Rel12.TabIndex = 256;
            cb_SetupDO_SP2_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP5_Rel12
            // 
            cb_SetupDO_SP5_Rel12.AutoSize = true;
            cb_SetupDO_SP5_Rel12.Location = new System.Drawing.Point(5, 170);
            cb_SetupDO_SP5_Rel12.Name = "cb_SetupDO_SP5_Rel12";
            cb_SetupDO_SP5_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP5_Rel12.TabIndex = 253;
            cb_SetupDO_SP5_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP3_Rel12
            // 
            cb_SetupDO_SP3_Rel12.AutoSize = true;
            cb_SetupDO_SP3_Rel12.Location = new System.Drawing.Point(5, 103);
            cb_SetupDO_SP3_Rel12.Name = "cb_SetupDO_SP3_Rel12";
            cb_SetupDO_SP3_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP3_Rel12.TabIndex = 255;
            cb_SetupDO_SP3_Rel12.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP4_Rel12
            // 
            cb_SetupDO_SP4_Rel12.AutoSize = true;
            cb_SetupDO_SP4_Rel12.Location = new System.Drawing.Point(5, 130);
            cb_SetupDO_SP4_Rel12.Name = "cb_SetupDO_SP4_Rel12";
            cb_SetupDO_SP4_Rel12.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP4_Rel12.TabIndex = 254;
            cb_SetupDO_SP4_Rel12.UseVisualStyleBackColor = true;
            // 
            // pnl_SetupDO_Rel11
            // 
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP12_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP8_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP11_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP1_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP10_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP7_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP9_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(lbl_SetupDO_Rel11_lbl);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP6_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP2_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP5_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP3_Rel11);
            pnl_SetupDO_Rel11.Controls.Add(cb_SetupDO_SP4_Rel11);
            pnl_SetupDO_Rel11.Location = new System.Drawing.Point(894, 61);
            pnl_SetupDO_Rel11.Name = "pnl_SetupDO_Rel11";
            pnl_SetupDO_Rel11.Size = new System.Drawing.Size(25, 402);
            pnl_SetupDO_Rel11.TabIndex = 249;
            // 
            // cb_SetupDO_SP12_Rel11
            // 
            cb_SetupDO_SP12_Rel11.AutoSize = true;
            cb_SetupDO_SP12_Rel11.Location = new System.Drawing.Point(7, 370);
            cb_SetupDO_SP12_Rel11.Name = "cb_SetupDO_SP12_Rel11";
            cb_SetupDO_SP12_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel11.TabIndex = 258;
            cb_SetupDO_SP12_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel11
            // 
            cb_SetupDO_SP8_Rel11.AutoSize = true;
            cb_SetupDO_SP8_Rel11.Location = new System.Drawing.Point(7, 250);
            cb_SetupDO_SP8_Rel11.Name = "cb_SetupDO_SP8_Rel11";
            cb_SetupDO_SP8_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel11.TabIndex = 250;
            cb_SetupDO_SP8_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel11
            // 
            cb_SetupDO_SP11_Rel11.AutoSize = true;
            cb_SetupDO_SP11_Rel11.Location = new System.Drawing.Point(7, 343);
            cb_SetupDO_SP11_Rel11.Name = "cb_SetupDO_SP11_Rel11";
            cb_SetupDO_SP11_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel11.TabIndex = 259;
            cb_SetupDO_SP11_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel11
            // 
            cb_SetupDO_SP1_Rel11.AutoSize = true;
            cb_SetupDO_SP1_Rel11.Location = new System.Drawing.Point(7, 49);
            cb_SetupDO_SP1_Rel11.Name = "cb_SetupDO_SP1_Rel11";
            cb_SetupDO_SP1_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel11.TabIndex = 0;
            cb_SetupDO_SP1_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel11
            // 
            cb_SetupDO_SP10_Rel11.AutoSize = true;
            cb_SetupDO_SP10_Rel11.Location = new System.Drawing.Point(7, 317);
            cb_SetupDO_SP10_Rel11.Name = "cb_SetupDO_SP10_Rel11";
            cb_SetupDO_SP10_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel11.TabIndex = 260;
            cb_SetupDO_SP10_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP7_Rel11
            // 
            cb_SetupDO_SP7_Rel11.AutoSize = true;
            cb_SetupDO_SP7_Rel11.Location = new System.Drawing.Point(7, 223);
            cb_SetupDO_SP7_Rel11.Name = "cb_SetupDO_SP7_Rel11";
            cb_SetupDO_SP7_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP7_Rel11.TabIndex = 251;
            cb_SetupDO_SP7_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP9_Rel11
            // 
            cb_SetupDO_SP9_Rel11.AutoSize = true;
            cb_SetupDO_SP9_Rel11.Location = new System.Drawing.Point(7, 290);
            cb_SetupDO_SP9_Rel11.Name = "cb_SetupDO_SP9_Rel11";
            cb_SetupDO_SP9_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP9_Rel11.TabIndex = 261;
            cb_SetupDO_SP9_Rel11.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupDO_Rel11_lbl
            // 
            lbl_SetupDO_Rel11_lbl.AutoSize = true;
            lbl_SetupDO_Rel11_lbl.Location = new System.Drawing.Point(3, 9);
            lbl_SetupDO_Rel11_lbl.Name = "lbl_SetupDO_Rel11_lbl";
            lbl_SetupDO_Rel11_lbl.Size = new System.Drawing.Size(10, 13);
            lbl_SetupDO_Rel11_lbl.TabIndex = 229;
            lbl_SetupDO_Rel11_lbl.Text = ".";
            // 
            // cb_SetupDO_SP6_Rel11
            // 
            cb_SetupDO_SP6_Rel11.AutoSize = true;
            cb_SetupDO_SP6_Rel11.Location = new System.Drawing.Point(7, 197);
            cb_SetupDO_SP6_Rel11.Name = "cb_SetupDO_SP6_Rel11";
            cb_SetupDO_SP6_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP6_Rel11.TabIndex = 252;
            cb_SetupDO_SP6_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP2_Rel11
            // 
            cb_SetupDO_SP2_Rel11.AutoSize = true;
            cb_SetupDO_SP2_Rel11.Location = new System.Drawing.Point(7, 76);
            cb_SetupDO_SP2_Rel11.Name = "cb_SetupDO_SP2_Rel11";
            cb_SetupDO_SP2_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP2_Rel11.TabIndex = 256;
            cb_SetupDO_SP2_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP5_Rel11
            // 
            cb_SetupDO_SP5_Rel11.AutoSize = true;
            cb_SetupDO_SP5_Rel11.Location = new System.Drawing.Point(7, 170);
            cb_SetupDO_SP5_Rel11.Name = "cb_SetupDO_SP5_Rel11";
            cb_SetupDO_SP5_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP5_Rel11.TabIndex = 253;
            cb_SetupDO_SP5_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP3_Rel11
            // 
            cb_SetupDO_SP3_Rel11.AutoSize = true;
            cb_SetupDO_SP3_Rel11.Location = new System.Drawing.Point(7, 103);
            cb_SetupDO_SP3_Rel11.Name = "cb_SetupDO_SP3_Rel11";
            cb_SetupDO_SP3_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP3_Rel11.TabIndex = 255;
            cb_SetupDO_SP3_Rel11.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP4_Rel11
            // 
            cb_SetupDO_SP4_Rel11.AutoSize = true;
            cb_SetupDO_SP4_Rel11.Location = new System.Drawing.Point(7, 130);
            cb_SetupDO_SP4_Rel11.Name = "cb_SetupDO_SP4_Rel11";
            cb_SetupDO_SP4_Rel11.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP4_Rel11.TabIndex = 254;
            cb_SetupDO_SP4_Rel11.UseVisualStyleBackColor = true;
            // 
            // pnl_SetupDO_Rel10
            // 
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP12_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP8_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP11_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP1_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP10_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP7_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP9_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(lbl_SetupDO_Rel10_lbl);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP6_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP2_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP5_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP3_Rel10);
            pnl_SetupDO_Rel10.Controls.Add(cb_SetupDO_SP4_Rel10);
            pnl_SetupDO_Rel10.Location = new System.Drawing.Point(868, 61);
            pnl_SetupDO_Rel10.Name = "pnl_SetupDO_Rel10";
            pnl_SetupDO_Rel10.Size = new System.Drawing.Size(25, 402);
            pnl_SetupDO_Rel10.TabIndex = 248;
            // 
            // cb_SetupDO_SP12_Rel10
            // 
            cb_SetupDO_SP12_Rel10.AutoSize = true;
            cb_SetupDO_SP12_Rel10.Location = new System.Drawing.Point(5, 370);
            cb_SetupDO_SP12_Rel10.Name = "cb_SetupDO_SP12_Rel10";
            cb_SetupDO_SP12_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel10.TabIndex = 258;
            cb_SetupDO_SP12_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel10
            // 
            cb_SetupDO_SP8_Rel10.AutoSize = true;
            cb_SetupDO_SP8_Rel10.Location = new System.Drawing.Point(5, 250);
            cb_SetupDO_SP8_Rel10.Name = "cb_SetupDO_SP8_Rel10";
            cb_SetupDO_SP8_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel10.TabIndex = 250;
            cb_SetupDO_SP8_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel10
            // 
            cb_SetupDO_SP11_Rel10.AutoSize = true;
            cb_SetupDO_SP11_Rel10.Location = new System.Drawing.Point(5, 343);
            cb_SetupDO_SP11_Rel10.Name = "cb_SetupDO_SP11_Rel10";
            cb_SetupDO_SP11_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel10.TabIndex = 259;
            cb_SetupDO_SP11_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel10
            // 
            cb_SetupDO_SP1_Rel10.AutoSize = true;
            cb_SetupDO_SP1_Rel10.Location = new System.Drawing.Point(5, 49);
            cb_SetupDO_SP1_Rel10.Name = "cb_SetupDO_SP1_Rel10";
            cb_SetupDO_SP1_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel10.TabIndex = 0;
            cb_SetupDO_SP1_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel10
            // 
            cb_SetupDO_SP10_Rel10.AutoSize = true;
            cb_SetupDO_SP10_Rel10.Location = new System.Drawing.Point(5, 317);
            cb_SetupDO_SP10_Rel10.Name = "cb_SetupDO_SP10_Rel10";
            cb_SetupDO_SP10_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel10.TabIndex = 260;
            cb_SetupDO_SP10_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP7_Rel10
            // 
            cb_SetupDO_SP7_Rel10.AutoSize = true;
            cb_SetupDO_SP7_Rel10.Location = new System.Drawing.Point(5, 223);
            cb_SetupDO_SP7_Rel10.Name = "cb_SetupDO_SP7_Rel10";
            cb_SetupDO_SP7_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP7_Rel10.TabIndex = 251;
            cb_SetupDO_SP7_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP9_Rel10
            // 
            cb_SetupDO_SP9_Rel10.AutoSize = true;
            cb_SetupDO_SP9_Rel10.Location = new System.Drawing.Point(5, 290);
            cb_SetupDO_SP9_Rel10.Name = "cb_SetupDO_SP9_Rel10";
            cb_SetupDO_SP9_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP9_Rel10.TabIndex = 261;
            cb_SetupDO_SP9_Rel10.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupDO_Rel10_lbl
            // 
            lbl_SetupDO_Rel10_lbl.AutoSize = true;
            lbl_SetupDO_Rel10_lbl.Location = new System.Drawing.Point(3, 9);
            lbl_SetupDO_Rel10_lbl.Name = "lbl_SetupDO_Rel10_lbl";
            lbl_SetupDO_Rel10_lbl.Size = new System.Drawing.Size(10, 13);
            lbl_SetupDO_Rel10_lbl.TabIndex = 229;
            lbl_SetupDO_Rel10_lbl.Text = ".";
            // 
            // cb_SetupDO_SP6_Rel10
            // 
            cb_SetupDO_SP6_Rel10.AutoSize = true;
            cb_SetupDO_SP6_Rel10.Location = new System.Drawing.Point(5, 197);
            cb_SetupDO_SP6_Rel10.Name = "cb_SetupDO_SP6_Rel10";
            cb_SetupDO_SP6_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP6_Rel10.TabIndex = 252;
            cb_SetupDO_SP6_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP2_Rel10
            // 
            cb_SetupDO_SP2_Rel10.AutoSize = true;
            cb_SetupDO_SP2_Rel10.Location = new System.Drawing.Point(5, 76);
            cb_SetupDO_SP2_Rel10.Name = "cb_SetupDO_SP2_Rel10";
            cb_SetupDO_SP2_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP2_Rel10.TabIndex = 256;
            cb_SetupDO_SP2_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP5_Rel10
            // 
            cb_SetupDO_SP5_Rel10.AutoSize = true;
            cb_SetupDO_SP5_Rel10.Location = new System.Drawing.Point(5, 170);
            cb_SetupDO_SP5_Rel10.Name = "cb_SetupDO_SP5_Rel10";
            cb_SetupDO_SP5_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP5_Rel10.TabIndex = 253;
            cb_SetupDO_SP5_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP3_Rel10
            // 
            cb_SetupDO_SP3_Rel10.AutoSize = true;
            cb_SetupDO_SP3_Rel10.Location = new System.Drawing.Point(5, 103);
            cb_SetupDO_SP3_Rel10.Name = "cb_SetupDO_SP3_Rel10";
            cb_SetupDO_SP3_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP3_Rel10.TabIndex = 255;
            cb_SetupDO_SP3_Rel10.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP4_Rel10
            // 
            cb_SetupDO_SP4_Rel10.AutoSize = true;
            cb_SetupDO_SP4_Rel10.Location = new System.Drawing.Point(5, 130);
            cb_SetupDO_SP4_Rel10.Name = "cb_SetupDO_SP4_Rel10";
            cb_SetupDO_SP4_Rel10.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP4_Rel10.TabIndex = 254;
            cb_SetupDO_SP4_Rel10.UseVisualStyleBackColor = true;
            // 
            // pnl_SetupDO_Rel9
            // 
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP12_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP8_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP11_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP1_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP10_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP7_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP9_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(lbl_SetupDO_Rel9_lbl);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP6_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP2_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP5_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP3_Rel9);
            pnl_SetupDO_Rel9.Controls.Add(cb_SetupDO_SP4_Rel9);
            pnl_SetupDO_Rel9.Location = new System.Drawing.Point(842, 61);
            pnl_SetupDO_Rel9.Name = "pnl_SetupDO_Rel9";
            pnl_SetupDO_Rel9.Size = new System.Drawing.Size(25, 402);
            pnl_SetupDO_Rel9.TabIndex = 247;
            // 
            // cb_SetupDO_SP12_Rel9
            // 
            cb_SetupDO_SP12_Rel9.AutoSize = true;
            cb_SetupDO_SP12_Rel9.Location = new System.Drawing.Point(5, 370);
            cb_SetupDO_SP12_Rel9.Name = "cb_SetupDO_SP12_Rel9";
            cb_SetupDO_SP12_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel9.TabIndex = 258;
            cb_SetupDO_SP12_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel9
            // 
            cb_SetupDO_SP8_Rel9.AutoSize = true;
            cb_SetupDO_SP8_Rel9.Location = new System.Drawing.Point(5, 250);
            cb_SetupDO_SP8_Rel9.Name = "cb_SetupDO_SP8_Rel9";
            cb_SetupDO_SP8_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel9.TabIndex = 250;
            cb_SetupDO_SP8_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel9
            // 
            cb_SetupDO_SP11_Rel9.AutoSize = true;
            cb_SetupDO_SP11_Rel9.Location = new System.Drawing.Point(5, 343);
            cb_SetupDO_SP11_Rel9.Name = "cb_SetupDO_SP11_Rel9";
            cb_SetupDO_SP11_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel9.TabIndex = 259;
            cb_SetupDO_SP11_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel9
            // 
            cb_SetupDO_SP1_Rel9.AutoSize = true;
            cb_SetupDO_SP1_Rel9.Location = new System.Drawing.Point(5, 49);
            cb_SetupDO_SP1_Rel9.Name = "cb_SetupDO_SP1_Rel9";
            cb_SetupDO_SP1_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel9.TabIndex = 0;
            cb_SetupDO_SP1_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel9
            // 
            cb_SetupDO_SP10_Rel9.AutoSize = true;
            cb_SetupDO_SP10_Rel9.Location = new System.Drawing.Point(5, 317);
            cb_SetupDO_SP10_Rel9.Name = "cb_SetupDO_SP10_Rel9";
            cb_SetupDO_SP10_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel9.TabIndex = 260;
            cb_SetupDO_SP10_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP7_Rel9
            // 
            cb_SetupDO_SP7_Rel9.AutoSize = true;
            cb_SetupDO_SP7_Rel9.Location = new System.Drawing.Point(5, 223);
            cb_SetupDO_SP7_Rel9.Name = "cb_SetupDO_SP7_Rel9";
            cb_SetupDO_SP7_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP7_Rel9.TabIndex = 251;
            cb_SetupDO_SP7_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP9_Rel9
            // 
            cb_SetupDO_SP9_Rel9.AutoSize = true;
            cb_SetupDO_SP9_Rel9.Location = new System.Drawing.Point(5, 290);
            cb_SetupDO_SP9_Rel9.Name = "cb_SetupDO_SP9_Rel9";
            cb_SetupDO_SP9_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP9_Rel9.TabIndex = 261;
            cb_SetupDO_SP9_Rel9.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupDO_Rel9_lbl
            // 
            lbl_SetupDO_Rel9_lbl.AutoSize = true;
            lbl_SetupDO_Rel9_lbl.Location = new System.Drawing.Point(2, 9);
            lbl_SetupDO_Rel9_lbl.Name = "lbl_SetupDO_Rel9_lbl";
            lbl_SetupDO_Rel9_lbl.Size = new System.Drawing.Size(10, 13);
            lbl_SetupDO_Rel9_lbl.TabIndex = 229;
            lbl_SetupDO_Rel9_lbl.Text = ".";
            // 
            // cb_SetupDO_SP6_Rel9
            // 
            cb_SetupDO_SP6_Rel9.AutoSize = true;
            cb_SetupDO_SP6_Rel9.Location = new System.Drawing.Point(5, 197);
            cb_SetupDO_SP6_Rel9.Name = "cb_SetupDO_SP6_Rel9";
            cb_SetupDO_SP6_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP6_Rel9.TabIndex = 252;
            cb_SetupDO_SP6_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP2_Rel9
            // 
            cb_SetupDO_SP2_Rel9.AutoSize = true;
            cb_SetupDO_SP2_Rel9.Location = new System.Drawing.Point(5, 76);
            cb_SetupDO_SP2_Rel9.Name = "cb_SetupDO_SP2_Rel9";
            cb_SetupDO_SP2_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP2_Rel9.TabIndex = 256;
            cb_SetupDO_SP2_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP5_Rel9
            // 
            cb_SetupDO_SP5_Rel9.AutoSize = true;
            cb_SetupDO_SP5_Rel9.Location = new System.Drawing.Point(5, 170);
            cb_SetupDO_SP5_Rel9.Name = "cb_SetupDO_SP5_Rel9";
            cb_SetupDO_SP5_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP5_Rel9.TabIndex = 253;
            cb_SetupDO_SP5_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP3_Rel9
            // 
            cb_SetupDO_SP3_Rel9.AutoSize = true;
            cb_SetupDO_SP3_Rel9.Location = new System.Drawing.Point(5, 103);
            cb_SetupDO_SP3_Rel9.Name = "cb_SetupDO_SP3_Rel9";
            cb_SetupDO_SP3_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP3_Rel9.TabIndex = 255;
            cb_SetupDO_SP3_Rel9.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP4_Rel9
            // 
            cb_SetupDO_SP4_Rel9.AutoSize = true;
            cb_SetupDO_SP4_Rel9.Location = new System.Drawing.Point(5, 130);
            cb_SetupDO_SP4_Rel9.Name = "cb_SetupDO_SP4_Rel9";
            cb_SetupDO_SP4_Rel9.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP4_Rel9.TabIndex = 254;
            cb_SetupDO_SP4_Rel9.UseVisualStyleBackColor = true;
            // 
            // pnl_SetupDO_Rel8
            // 
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP12_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP8_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP11_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP1_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP10_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP7_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP9_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(lbl_SetupDO_Rel8_lbl);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP6_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP2_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP5_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP3_Rel8);
            pnl_SetupDO_Rel8.Controls.Add(cb_SetupDO_SP4_Rel8);
            pnl_SetupDO_Rel8.Location = new System.Drawing.Point(816, 61);
            pnl_SetupDO_Rel8.Name = "pnl_SetupDO_Rel8";
            pnl_SetupDO_Rel8.Size = new System.Drawing.Size(25, 402);
            pnl_SetupDO_Rel8.TabIndex = 246;
            // 
            // cb_SetupDO_SP12_Rel8
            // 
            cb_SetupDO_SP12_Rel8.AutoSize = true;
            cb_SetupDO_SP12_Rel8.Location = new System.Drawing.Point(5, 370);
            cb_SetupDO_SP12_Rel8.Name = "cb_SetupDO_SP12_Rel8";
            cb_SetupDO_SP12_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel8.TabIndex = 258;
            cb_SetupDO_SP12_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel8
            // 
            cb_SetupDO_SP8_Rel8.AutoSize = true;
            cb_SetupDO_SP8_Rel8.Location = new System.Drawing.Point(5, 250);
            cb_SetupDO_SP8_Rel8.Name = "cb_SetupDO_SP8_Rel8";
            cb_SetupDO_SP8_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel8.TabIndex = 250;
            cb_SetupDO_SP8_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel8
            // 
            cb_SetupDO_SP11_Rel8.AutoSize = true;
            cb_SetupDO_SP11_Rel8.Location = new System.Drawing.Point(5, 343);
            cb_SetupDO_SP11_Rel8.Name = "cb_SetupDO_SP11_Rel8";
            cb_SetupDO_SP11_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel8.TabIndex = 259;
            cb_SetupDO_SP11_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel8
            // 
            cb_SetupDO_SP1_Rel8.AutoSize = true;
            cb_SetupDO_SP1_Rel8.Location = new System.Drawing.Point(5, 49);
            cb_SetupDO_SP1_Rel8.Name = "cb_SetupDO_SP1_Rel8";
            cb_SetupDO_SP1_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel8.TabIndex = 0;
            cb_SetupDO_SP1_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel8
            // 
            cb_SetupDO_SP10_Rel8.AutoSize = true;
            cb_SetupDO_SP10_Rel8.Location = new System.Drawing.Point(5, 317);
            cb_SetupDO_SP10_Rel8.Name = "cb_SetupDO_SP10_Rel8";
            cb_SetupDO_SP10_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel8.TabIndex = 260;
            cb_SetupDO_SP10_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP7_Rel8
            // 
            cb_SetupDO_SP7_Rel8.AutoSize = true;
            cb_SetupDO_SP7_Rel8.Location = new System.Drawing.Point(5, 223);
            cb_SetupDO_SP7_Rel8.Name = "cb_SetupDO_SP7_Rel8";
            cb_SetupDO_SP7_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP7_Rel8.TabIndex = 251;
            cb_SetupDO_SP7_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP9_Rel8
            // 
            cb_SetupDO_SP9_Rel8.AutoSize = true;
            cb_SetupDO_SP9_Rel8.Location = new System.Drawing.Point(5, 290);
            cb_SetupDO_SP9_Rel8.Name = "cb_SetupDO_SP9_Rel8";
            cb_SetupDO_SP9_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP9_Rel8.TabIndex = 261;
            cb_SetupDO_SP9_Rel8.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupDO_Rel8_lbl
            // 
            lbl_SetupDO_Rel8_lbl.AutoSize = true;
            lbl_SetupDO_Rel8_lbl.Location = new System.Drawing.Point(2, 9);
            lbl_SetupDO_Rel8_lbl.Name = "lbl_SetupDO_Rel8_lbl";
            lbl_SetupDO_Rel8_lbl.Size = new System.Drawing.Size(10, 13);
            lbl_SetupDO_Rel8_lbl.TabIndex = 229;
            lbl_SetupDO_Rel8_lbl.Text = ".";
            // 
            // cb_SetupDO_SP6_Rel8
            // 
            cb_SetupDO_SP6_Rel8.AutoSize = true;
            cb_SetupDO_SP6_Rel8.Location = new System.Drawing.Point(5, 197);
            cb_SetupDO_SP6_Rel8.Name = "cb_SetupDO_SP6_Rel8";
            cb_SetupDO_SP6_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP6_Rel8.TabIndex = 252;
            cb_SetupDO_SP6_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP2_Rel8
            // 
            cb_SetupDO_SP2_Rel8.AutoSize = true;
            cb_SetupDO_SP2_Rel8.Location = new System.Drawing.Point(5, 76);
            cb_SetupDO_SP2_Rel8.Name = "cb_SetupDO_SP2_Rel8";
            cb_SetupDO_SP2_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP2_Rel8.TabIndex = 256;
            cb_SetupDO_SP2_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP5_Rel8
            // 
            cb_SetupDO_SP5_Rel8.AutoSize = true;
            cb_SetupDO_SP5_Rel8.Location = new System.Drawing.Point(5, 170);
            cb_SetupDO_SP5_Rel8.Name = "cb_SetupDO_SP5_Rel8";
            cb_SetupDO_SP5_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP5_Rel8.TabIndex = 253;
            cb_SetupDO_SP5_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP3_Rel8
            // 
            cb_SetupDO_SP3_Rel8.AutoSize = true;
            cb_SetupDO_SP3_Rel8.Location = new System.Drawing.Point(5, 103);
            cb_SetupDO_SP3_Rel8.Name = "cb_SetupDO_SP3_Rel8";
            cb_SetupDO_SP3_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP3_Rel8.TabIndex = 255;
            cb_SetupDO_SP3_Rel8.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP4_Rel8
            // 
            cb_SetupDO_SP4_Rel8.AutoSize = true;
            cb_SetupDO_SP4_Rel8.Location = new System.Drawing.Point(5, 130);
            cb_SetupDO_SP4_Rel8.Name = "cb_SetupDO_SP4_Rel8";
            cb_SetupDO_SP4_Rel8.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP4_Rel8.TabIndex = 254;
            cb_SetupDO_SP4_Rel8.UseVisualStyleBackColor = true;
            // 
            // pnl_SetupDO_Rel7
            // 
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP12_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP8_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP11_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP1_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP10_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP7_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP9_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(lbl_SetupDO_Rel7_lbl);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP6_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP2_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP5_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP3_Rel7);
            pnl_SetupDO_Rel7.Controls.Add(cb_SetupDO_SP4_Rel7);
            pnl_SetupDO_Rel7.Location = new System.Drawing.Point(789, 61);
            pnl_SetupDO_Rel7.Name = "pnl_SetupDO_Rel7";
            pnl_SetupDO_Rel7.Size = new System.Drawing.Size(25, 402);
            pnl_SetupDO_Rel7.TabIndex = 245;
            // 
            // cb_SetupDO_SP12_Rel7
            // 
            cb_SetupDO_SP12_Rel7.AutoSize = true;
            cb_SetupDO_SP12_Rel7.Location = new System.Drawing.Point(5, 370);
            cb_SetupDO_SP12_Rel7.Name = "cb_SetupDO_SP12_Rel7";
            cb_SetupDO_SP12_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel7.TabIndex = 258;
            cb_SetupDO_SP12_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel7
            // 
            cb_SetupDO_SP8_Rel7.AutoSize = true;
            cb_SetupDO_SP8_Rel7.Location = new System.Drawing.Point(5, 250);
            cb_SetupDO_SP8_Rel7.Name = "cb_SetupDO_SP8_Rel7";
            cb_SetupDO_SP8_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel7.TabIndex = 250;
            cb_SetupDO_SP8_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel7
            // 
            cb_SetupDO_SP11_Rel7.AutoSize = true;
            cb_SetupDO_SP11_Rel7.Location = new System.Drawing.Point(5, 343);
            cb_SetupDO_SP11_Rel7.Name = "cb_SetupDO_SP11_Rel7";
            cb_SetupDO_SP11_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel7.TabIndex = 259;
            cb_SetupDO_SP11_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel7
            // 
            cb_SetupDO_SP1_Rel7.AutoSize = true;
            cb_SetupDO_SP1_Rel7.Location = new System.Drawing.Point(5, 49);
            cb_SetupDO_SP1_Rel7.Name = "cb_SetupDO_SP1_Rel7";
            cb_SetupDO_SP1_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel7.TabIndex = 0;
            cb_SetupDO_SP1_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel7
            // 
            cb_SetupDO_SP10_Rel7.AutoSize = true;
            cb_SetupDO_SP10_Rel7.Location = new System.Drawing.Point(5, 317);
            cb_SetupDO_SP10_Rel7.Name = "cb_SetupDO_SP10_Rel7";
            cb_SetupDO_SP10_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel7.TabIndex = 260;
            cb_SetupDO_SP10_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP7_Rel7
            // 
            cb_SetupDO_SP7_Rel7.AutoSize = true;
            cb_SetupDO_SP7_Rel7.Location = new System.Drawing.Point(5, 223);
            cb_SetupDO_SP7_Rel7.Name = "cb_SetupDO_SP7_Rel7";
            cb_SetupDO_SP7_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP7_Rel7.TabIndex = 251;
            cb_SetupDO_SP7_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP9_Rel7
            // 
            cb_SetupDO_SP9_Rel7.AutoSize = true;
            cb_SetupDO_SP9_Rel7.Location = new System.Drawing.Point(5, 290);
            cb_SetupDO_SP9_Rel7.Name = "cb_SetupDO_SP9_Rel7";
            cb_SetupDO_SP9_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP9_Rel7.TabIndex = 261;
            cb_SetupDO_SP9_Rel7.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupDO_Rel7_lbl
            // 
            lbl_SetupDO_Rel7_lbl.AutoSize = true;
            lbl_SetupDO_Rel7_lbl.Location = new System.Drawing.Point(2, 9);
            lbl_SetupDO_Rel7_lbl.Name = "lbl_SetupDO_Rel7_lbl";
            lbl_SetupDO_Rel7_lbl.Size = new System.Drawing.Size(10, 13);
            lbl_SetupDO_Rel7_lbl.TabIndex = 229;
            lbl_SetupDO_Rel7_lbl.Text = ".";
            // 
            // cb_SetupDO_SP6_Rel7
            // 
            cb_SetupDO_SP6_Rel7.AutoSize = true;
            cb_SetupDO_SP6_Rel7.Location = new System.Drawing.Point(5, 197);
            cb_SetupDO_SP6_Rel7.Name = "cb_SetupDO_SP6_Rel7";
            cb_SetupDO_SP6_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP6_Rel7.TabIndex = 252;
            cb_SetupDO_SP6_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP2_Rel7
            // 
            cb_SetupDO_SP2_Rel7.AutoSize = true;
            cb_SetupDO_SP2_Rel7.Location = new System.Drawing.Point(5, 76);
            cb_SetupDO_SP2_Rel7.Name = "cb_SetupDO_SP2_Rel7";
            cb_SetupDO_SP2_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP2_Rel7.TabIndex = 256;
            cb_SetupDO_SP2_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP5_Rel7
            // 
            cb_SetupDO_SP5_Rel7.AutoSize = true;
            cb_SetupDO_SP5_Rel7.Location = new System.Drawing.Point(5, 170);
            cb_SetupDO_SP5_Rel7.Name = "cb_SetupDO_SP5_Rel7";
            cb_SetupDO_SP5_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP5_Rel7.TabIndex = 253;
            cb_SetupDO_SP5_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP3_Rel7
            // 
            cb_SetupDO_SP3_Rel7.AutoSize = true;
            cb_SetupDO_SP3_Rel7.Location = new System.Drawing.Point(5, 103);
            cb_SetupDO_SP3_Rel7.Name = "cb_SetupDO_SP3_Rel7";
            cb_SetupDO_SP3_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP3_Rel7.TabIndex = 255;
            cb_SetupDO_SP3_Rel7.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP4_Rel7
            // 
            cb_SetupDO_SP4_Rel7.AutoSize = true;
            cb_SetupDO_SP4_Rel7.Location = new System.Drawing.Point(5, 130);
            cb_SetupDO_SP4_Rel7.Name = "cb_SetupDO_SP4_Rel7";
            cb_SetupDO_SP4_Rel7.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP4_Rel7.TabIndex = 254;
            cb_SetupDO_SP4_Rel7.UseVisualStyleBackColor = true;
            // 
            // pnl_SetupDO_Rel6
            // 
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP12_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP8_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP11_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP1_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP10_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP7_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP9_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(lbl_SetupDO_Rel6_lbl);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP6_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP2_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP5_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP3_Rel6);
            pnl_SetupDO_Rel6.Controls.Add(cb_SetupDO_SP4_Rel6);
            pnl_SetupDO_Rel6.Location = new System.Drawing.Point(764, 61);
            pnl_SetupDO_Rel6.Name = "pnl_SetupDO_Rel6";
            pnl_SetupDO_Rel6.Size = new System.Drawing.Size(22, 402);
            pnl_SetupDO_Rel6.TabIndex = 244;
            // 
            // cb_SetupDO_SP12_Rel6
            // 
            cb_SetupDO_SP12_Rel6.AutoSize = true;
            cb_SetupDO_SP12_Rel6.Location = new System.Drawing.Point(5, 370);
            cb_SetupDO_SP12_Rel6.Name = "cb_SetupDO_SP12_Rel6";
            cb_SetupDO_SP12_Rel6.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP12_Rel6.TabIndex = 258;
            cb_SetupDO_SP12_Rel6.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP8_Rel6
            // 
            cb_SetupDO_SP8_Rel6.AutoSize = true;
            cb_SetupDO_SP8_Rel6.Location = new System.Drawing.Point(5, 250);
            cb_SetupDO_SP8_Rel6.Name = "cb_SetupDO_SP8_Rel6";
            cb_SetupDO_SP8_Rel6.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP8_Rel6.TabIndex = 250;
            cb_SetupDO_SP8_Rel6.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP11_Rel6
            // 
            cb_SetupDO_SP11_Rel6.AutoSize = true;
            cb_SetupDO_SP11_Rel6.Location = new System.Drawing.Point(5, 343);
            cb_SetupDO_SP11_Rel6.Name = "cb_SetupDO_SP11_Rel6";
            cb_SetupDO_SP11_Rel6.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP11_Rel6.TabIndex = 259;
            cb_SetupDO_SP11_Rel6.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP1_Rel6
            // 
            cb_SetupDO_SP1_Rel6.AutoSize = true;
            cb_SetupDO_SP1_Rel6.Location = new System.Drawing.Point(5, 49);
            cb_SetupDO_SP1_Rel6.Name = "cb_SetupDO_SP1_Rel6";
            cb_SetupDO_SP1_Rel6.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP1_Rel6.TabIndex = 0;
            cb_SetupDO_SP1_Rel6.UseVisualStyleBackColor = true;
            // 
            // cb_SetupDO_SP10_Rel6
            // 
            cb_SetupDO_SP10_Rel6.AutoSize = true;
            cb_SetupDO_SP10_Rel6.Location = new System.Drawing.Point(5, 317);
            cb_SetupDO_SP10_Rel6.Name = "cb_SetupDO_SP10_Rel6";
            cb_SetupDO_SP10_Rel6.Size = new System.Drawing.Size(15, 14);
            cb_SetupDO_SP10_Rel6.TabIndex = 260;
            cb_SetupDO_SP10_Rel6.UseVisualStyleBackColor = true;
        }
    }
}
