/*
 * Builds part of the digital-input setup page, where each input row has a function box, a channel
 * box and an invert checkbox.
 */
using Usb.Net;
using Hid.Net;
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using UcanDotNET;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
	{
        /// <summary>
        /// The controls must already be constructed, because this only sets their properties, nests
        /// them and wires their handlers; it leaves the extension input group hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btn_SetupDI_Write.Name = "btn_SetupDI_Write";
            this.btn_SetupDI_Write.Size = new System.Drawing.Size(130, 23);
            this.btn_SetupDI_Write.TabIndex = 10;
            this.btn_SetupDI_Write.Text = "Input Schreiben";
            this.btn_SetupDI_Write.UseVisualStyleBackColor = true;
            this.btn_SetupDI_Write.Click += new System.EventHandler(this.btn_SetupDI_Write_Click);
            this.btn_SetupDI_Read.Location = new System.Drawing.Point(16, 510);
            this.btn_SetupDI_Read.Name = "btn_SetupDI_Read";
            this.btn_SetupDI_Read.Size = new System.Drawing.Size(130, 23);
            this.btn_SetupDI_Read.TabIndex = 11;
            this.btn_SetupDI_Read.Text = "Input Lesen";
            this.btn_SetupDI_Read.UseVisualStyleBackColor = true;
            this.btn_SetupDI_Read.Click += new System.EventHandler(this.btn_SetupDI_Read_Click);
            this.gb_SetupDI_2.Controls.Add(this.pnl_SetupDI_2_2_pnl);
            this.gb_SetupDI_2.Controls.Add(this.pnl_SetupDI_2_1_pnl);
            this.gb_SetupDI_2.Location = new System.Drawing.Point(356, 26);
            this.gb_SetupDI_2.Name = "gb_SetupDI_2";
            this.gb_SetupDI_2.Size = new System.Drawing.Size(332, 350);
            this.gb_SetupDI_2.TabIndex = 1;
            this.gb_SetupDI_2.TabStop = false;
            this.gb_SetupDI_2.Text = "DI - Erweiterungs-DI";
            this.gb_SetupDI_2.Visible = false;
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.pnl_SetupDI_DI24);
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.pnl_SetupDI_DI23);
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.pnl_SetupDI_DI22);
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.pnl_SetupDI_DI21);
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.lbl_SetupDI_3_Inv_lbl);
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.lbl_SetupDI_3_AI_lbl);
            this.pnl_SetupDI_2_2_pnl.Controls.Add(this.lbl_SetupDI_3_Fkt_lbl);
            this.pnl_SetupDI_2_2_pnl.Location = new System.Drawing.Point(3, 185);
            this.pnl_SetupDI_2_2_pnl.Name = "pnl_SetupDI_2_2_pnl";
            this.pnl_SetupDI_2_2_pnl.Size = new System.Drawing.Size(322, 155);
            this.pnl_SetupDI_2_2_pnl.TabIndex = 19;
            this.pnl_SetupDI_DI24.Controls.Add(this.cbx_SetupDI_DI24_Inv);
            this.pnl_SetupDI_DI24.Controls.Add(this.cb_SetupDI_DI24_AI);
            this.pnl_SetupDI_DI24.Controls.Add(this.cb_SetupDI_DI24_Fkt);
            this.pnl_SetupDI_DI24.Controls.Add(this.lbl_SetupDI_DI24_lbl);
            this.pnl_SetupDI_DI24.Location = new System.Drawing.Point(13, 113);
            this.pnl_SetupDI_DI24.Name = "pnl_SetupDI_DI24";
            this.pnl_SetupDI_DI24.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI24.TabIndex = 17;
            this.cbx_SetupDI_DI24_Inv.AutoSize = true;
            this.cbx_SetupDI_DI24_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI24_Inv.Name = "cbx_SetupDI_DI24_Inv";
            this.cbx_SetupDI_DI24_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI24_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI24_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI24_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI24_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI24_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI24_AI.Name = "cb_SetupDI_DI24_AI";
            this.cb_SetupDI_DI24_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI24_AI.TabIndex = 3;
            this.cb_SetupDI_DI24_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI24_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI24_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI24_Fkt.Name = "cb_SetupDI_DI24_Fkt";
            this.cb_SetupDI_DI24_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI24_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI24_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI24_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI24_lbl.AutoSize = true;
            this.lbl_SetupDI_DI24_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI24_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI24_lbl.Name = "lbl_SetupDI_DI24_lbl";
            this.lbl_SetupDI_DI24_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI24_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI24_lbl.Text = "Input24";
            this.pnl_SetupDI_DI23.Controls.Add(this.cbx_SetupDI_DI23_Inv);
            this.pnl_SetupDI_DI23.Controls.Add(this.cb_SetupDI_DI23_AI);
            this.pnl_SetupDI_DI23.Controls.Add(this.cb_SetupDI_DI23_Fkt);
            this.pnl_SetupDI_DI23.Controls.Add(this.lbl_SetupDI_DI23_lbl);
            this.pnl_SetupDI_DI23.Location = new System.Drawing.Point(13, 83);
            this.pnl_SetupDI_DI23.Name = "pnl_SetupDI_DI23";
            this.pnl_SetupDI_DI23.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI23.TabIndex = 16;
            this.cbx_SetupDI_DI23_Inv.AutoSize = true;
            this.cbx_SetupDI_DI23_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI23_Inv.Name = "cbx_SetupDI_DI23_Inv";
            this.cbx_SetupDI_DI23_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI23_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI23_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI23_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI23_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI23_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI23_AI.Name = "cb_SetupDI_DI23_AI";
            this.cb_SetupDI_DI23_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI23_AI.TabIndex = 3;
            this.cb_SetupDI_DI23_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI23_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI23_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI23_Fkt.Name = "cb_SetupDI_DI23_Fkt";
            this.cb_SetupDI_DI23_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI23_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI23_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI23_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI23_lbl.AutoSize = true;
            this.lbl_SetupDI_DI23_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI23_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI23_lbl.Name = "lbl_SetupDI_DI23_lbl";
            this.lbl_SetupDI_DI23_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI23_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI23_lbl.Text = "Input23";
            this.pnl_SetupDI_DI22.Controls.Add(this.cbx_SetupDI_DI22_Inv);
            this.pnl_SetupDI_DI22.Controls.Add(this.cb_SetupDI_DI22_AI);
            this.pnl_SetupDI_DI22.Controls.Add(this.cb_SetupDI_DI22_Fkt);
            this.pnl_SetupDI_DI22.Controls.Add(this.lbl_SetupDI_DI22_lbl);
            this.pnl_SetupDI_DI22.Location = new System.Drawing.Point(13, 53);
            this.pnl_SetupDI_DI22.Name = "pnl_SetupDI_DI22";
            this.pnl_SetupDI_DI22.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI22.TabIndex = 15;
            this.cbx_SetupDI_DI22_Inv.AutoSize = true;
            this.cbx_SetupDI_DI22_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI22_Inv.Name = "cbx_SetupDI_DI22_Inv";
            this.cbx_SetupDI_DI22_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI22_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI22_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI22_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI22_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI22_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI22_AI.Name = "cb_SetupDI_DI22_AI";
            this.cb_SetupDI_DI22_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI22_AI.TabIndex = 3;
            this.cb_SetupDI_DI22_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI22_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI22_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI22_Fkt.Name = "cb_SetupDI_DI22_Fkt";
            this.cb_SetupDI_DI22_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI22_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI22_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI22_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI22_lbl.AutoSize = true;
            this.lbl_SetupDI_DI22_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI22_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI22_lbl.Name = "lbl_SetupDI_DI22_lbl";
            this.lbl_SetupDI_DI22_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI22_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI22_lbl.Text = "Input22";
            this.pnl_SetupDI_DI21.Controls.Add(this.cbx_SetupDI_DI21_Inv);
            this.pnl_SetupDI_DI21.Controls.Add(this.cb_SetupDI_DI21_AI);
            this.pnl_SetupDI_DI21.Controls.Add(this.cb_SetupDI_DI21_Fkt);
            this.pnl_SetupDI_DI21.Controls.Add(this.lbl_SetupDI_DI21_lbl);
            this.pnl_SetupDI_DI21.Location = new System.Drawing.Point(13, 23);
            this.pnl_SetupDI_DI21.Name = "pnl_SetupDI_DI21";
            this.pnl_SetupDI_DI21.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI21.TabIndex = 14;
            this.cbx_SetupDI_DI21_Inv.AutoSize = true;
            this.cbx_SetupDI_DI21_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI21_Inv.Name = "cbx_SetupDI_DI21_Inv";
            this.cbx_SetupDI_DI21_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI21_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI21_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI21_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI21_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI21_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI21_AI.Name = "cb_SetupDI_DI21_AI";
            this.cb_SetupDI_DI21_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI21_AI.TabIndex = 3;
            this.cb_SetupDI_DI21_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI21_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LSR"});
            this.cb_SetupDI_DI21_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI21_Fkt.Name = "cb_SetupDI_DI21_Fkt";
            this.cb_SetupDI_DI21_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI21_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI21_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI21_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI21_lbl.AutoSize = true;
            this.lbl_SetupDI_DI21_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI21_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI21_lbl.Name = "lbl_SetupDI_DI21_lbl";
            this.lbl_SetupDI_DI21_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI21_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI21_lbl.Text = "Input21";
            this.lbl_SetupDI_3_Inv_lbl.AutoSize = true;
            this.lbl_SetupDI_3_Inv_lbl.Location = new System.Drawing.Point(274, 2);
            this.lbl_SetupDI_3_Inv_lbl.Name = "lbl_SetupDI_3_Inv_lbl";
            this.lbl_SetupDI_3_Inv_lbl.Size = new System.Drawing.Size(25, 13);
            this.lbl_SetupDI_3_Inv_lbl.TabIndex = 13;
            this.lbl_SetupDI_3_Inv_lbl.Text = "Inv.";
            this.lbl_SetupDI_3_AI_lbl.AutoSize = true;
            this.lbl_SetupDI_3_AI_lbl.Location = new System.Drawing.Point(182, 2);
            this.lbl_SetupDI_3_AI_lbl.Name = "lbl_SetupDI_3_AI_lbl";
            this.lbl_SetupDI_3_AI_lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl_SetupDI_3_AI_lbl.TabIndex = 12;
            this.lbl_SetupDI_3_AI_lbl.Text = "Channel";
            this.lbl_SetupDI_3_Fkt_lbl.AutoSize = true;
            this.lbl_SetupDI_3_Fkt_lbl.Location = new System.Drawing.Point(70, 2);
            this.lbl_SetupDI_3_Fkt_lbl.Name = "lbl_SetupDI_3_Fkt_lbl";
            this.lbl_SetupDI_3_Fkt_lbl.Size = new System.Drawing.Size(48, 13);
            this.lbl_SetupDI_3_Fkt_lbl.TabIndex = 11;
            this.lbl_SetupDI_3_Fkt_lbl.Text = "Funktion";
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.pnl_SetupDI_DI14);
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.pnl_SetupDI_DI13);
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.pnl_SetupDI_DI12);
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.pnl_SetupDI_DI11);
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.lbl_SetupDI_2_Inv_lbl);
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.lbl_SetupDI_2_AI_lbl);
            this.pnl_SetupDI_2_1_pnl.Controls.Add(this.lbl_SetupDI_2_Fkt_lbl);
            this.pnl_SetupDI_2_1_pnl.Location = new System.Drawing.Point(3, 24);
            this.pnl_SetupDI_2_1_pnl.Name = "pnl_SetupDI_2_1_pnl";
            this.pnl_SetupDI_2_1_pnl.Size = new System.Drawing.Size(322, 155);
            this.pnl_SetupDI_2_1_pnl.TabIndex = 18;
            this.pnl_SetupDI_DI14.Controls.Add(this.cbx_SetupDI_DI14_Inv);
            this.pnl_SetupDI_DI14.Controls.Add(this.cb_SetupDI_DI14_AI);
            this.pnl_SetupDI_DI14.Controls.Add(this.cb_SetupDI_DI14_Fkt);
            this.pnl_SetupDI_DI14.Controls.Add(this.lbl_SetupDI_DI14_lbl);
            this.pnl_SetupDI_DI14.Location = new System.Drawing.Point(13, 121);
            this.pnl_SetupDI_DI14.Name = "pnl_SetupDI_DI14";
            this.pnl_SetupDI_DI14.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI14.TabIndex = 17;
            this.cbx_SetupDI_DI14_Inv.AutoSize = true;
            this.cbx_SetupDI_DI14_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI14_Inv.Name = "cbx_SetupDI_DI14_Inv";
            this.cbx_SetupDI_DI14_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI14_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI14_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI14_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI14_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI14_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI14_AI.Name = "cb_SetupDI_DI14_AI";
            this.cb_SetupDI_DI14_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI14_AI.TabIndex = 3;
            this.cb_SetupDI_DI14_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI14_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI14_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI14_Fkt.Name = "cb_SetupDI_DI14_Fkt";
            this.cb_SetupDI_DI14_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI14_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI14_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI14_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI14_lbl.AutoSize = true;
            this.lbl_SetupDI_DI14_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI14_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI14_lbl.Name = "lbl_SetupDI_DI14_lbl";
            this.lbl_SetupDI_DI14_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI14_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI14_lbl.Text = "Input14";
            this.pnl_SetupDI_DI13.Controls.Add(this.cbx_SetupDI_DI13_Inv);
            this.pnl_SetupDI_DI13.Controls.Add(this.cb_SetupDI_DI13_AI);
            this.pnl_SetupDI_DI13.Controls.Add(this.cb_SetupDI_DI13_Fkt);
            this.pnl_SetupDI_DI13.Controls.Add(this.lbl_SetupDI_DI13_lbl);
            this.pnl_SetupDI_DI13.Location = new System.Drawing.Point(13, 91);
            this.pnl_SetupDI_DI13.Name = "pnl_SetupDI_DI13";
            this.pnl_SetupDI_DI13.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI13.TabIndex = 16;
            this.cbx_SetupDI_DI13_Inv.AutoSize = true;
            this.cbx_SetupDI_DI13_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI13_Inv.Name = "cbx_SetupDI_DI13_Inv";
            this.cbx_SetupDI_DI13_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI13_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI13_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI13_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI13_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI13_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI13_AI.Name = "cb_SetupDI_DI13_AI";
            this.cb_SetupDI_DI13_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI13_AI.TabIndex = 3;
            this.cb_SetupDI_DI13_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI13_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI13_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI13_Fkt.Name = "cb_SetupDI_DI13_Fkt";
            this.cb_SetupDI_DI13_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI13_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI13_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI13_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI13_lbl.AutoSize = true;
            this.lbl_SetupDI_DI13_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI13_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI13_lbl.Name = "lbl_SetupDI_DI13_lbl";
            this.lbl_SetupDI_DI13_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI13_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI13_lbl.Text = "Input13";
            this.pnl_SetupDI_DI12.Controls.Add(this.cbx_SetupDI_DI12_Inv);
            this.pnl_SetupDI_DI12.Controls.Add(this.cb_SetupDI_DI12_AI);
            this.pnl_SetupDI_DI12.Controls.Add(this.cb_SetupDI_DI12_Fkt);
            this.pnl_SetupDI_DI12.Controls.Add(this.lbl_SetupDI_DI12_lbl);
            this.pnl_SetupDI_DI12.Location = new System.Drawing.Point(13, 61);
            this.pnl_SetupDI_DI12.Name = "pnl_SetupDI_DI12";
            this.pnl_SetupDI_DI12.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI12.TabIndex = 15;
            this.cbx_SetupDI_DI12_Inv.AutoSize = true;
            this.cbx_SetupDI_DI12_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI12_Inv.Name = "cbx_SetupDI_DI12_Inv";
            this.cbx_SetupDI_DI12_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI12_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI12_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI12_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI12_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI12_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI12_AI.Name = "cb_SetupDI_DI12_AI";
            this.cb_SetupDI_DI12_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI12_AI.TabIndex = 3;
            this.cb_SetupDI_DI12_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI12_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI12_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI12_Fkt.Name = "cb_SetupDI_DI12_Fkt";
            this.cb_SetupDI_DI12_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI12_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI12_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI12_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI12_lbl.AutoSize = true;
            this.lbl_SetupDI_DI12_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI12_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI12_lbl.Name = "lbl_SetupDI_DI12_lbl";
            this.lbl_SetupDI_DI12_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI12_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI12_lbl.Text = "Input12";
            this.pnl_SetupDI_DI11.Controls.Add(this.cbx_SetupDI_DI11_Inv);
            this.pnl_SetupDI_DI11.Controls.Add(this.cb_SetupDI_DI11_AI);
            this.pnl_SetupDI_DI11.Controls.Add(this.cb_SetupDI_DI11_Fkt);
            this.pnl_SetupDI_DI11.Controls.Add(this.lbl_SetupDI_DI11_lbl);
            this.pnl_SetupDI_DI11.Location = new System.Drawing.Point(13, 31);
            this.pnl_SetupDI_DI11.Name = "pnl_SetupDI_DI11";
            this.pnl_SetupDI_DI11.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI11.TabIndex = 14;
            this.cbx_SetupDI_DI11_Inv.AutoSize = true;
            this.cbx_SetupDI_DI11_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI11_Inv.Name = "cbx_SetupDI_DI11_Inv";
            this.cbx_SetupDI_DI11_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI11_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI11_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI11_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI11_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI11_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI11_AI.Name = "cb_SetupDI_DI11_AI";
            this.cb_SetupDI_DI11_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI11_AI.TabIndex = 3;
            this.cb_SetupDI_DI11_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI11_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LSR"});
            this.cb_SetupDI_DI11_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI11_Fkt.Name = "cb_SetupDI_DI11_Fkt";
            this.cb_SetupDI_DI11_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI11_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI11_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI11_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI11_lbl.AutoSize = true;
            this.lbl_SetupDI_DI11_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI11_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI11_lbl.Name = "lbl_SetupDI_DI11_lbl";
            this.lbl_SetupDI_DI11_lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl_SetupDI_DI11_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI11_lbl.Text = "Input11";
            this.lbl_SetupDI_2_Inv_lbl.AutoSize = true;
            this.lbl_SetupDI_2_Inv_lbl.Location = new System.Drawing.Point(274, 10);
            this.lbl_SetupDI_2_Inv_lbl.Name = "lbl_SetupDI_2_Inv_lbl";
            this.lbl_SetupDI_2_Inv_lbl.Size = new System.Drawing.Size(25, 13);
            this.lbl_SetupDI_2_Inv_lbl.TabIndex = 13;
            this.lbl_SetupDI_2_Inv_lbl.Text = "Inv.";
            this.lbl_SetupDI_2_AI_lbl.AutoSize = true;
            this.lbl_SetupDI_2_AI_lbl.Location = new System.Drawing.Point(182, 10);
            this.lbl_SetupDI_2_AI_lbl.Name = "lbl_SetupDI_2_AI_lbl";
            this.lbl_SetupDI_2_AI_lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl_SetupDI_2_AI_lbl.TabIndex = 12;
            this.lbl_SetupDI_2_AI_lbl.Text = "Channel";
            this.lbl_SetupDI_2_Fkt_lbl.AutoSize = true;
            this.lbl_SetupDI_2_Fkt_lbl.Location = new System.Drawing.Point(70, 10);
            this.lbl_SetupDI_2_Fkt_lbl.Name = "lbl_SetupDI_2_Fkt_lbl";
            this.lbl_SetupDI_2_Fkt_lbl.Size = new System.Drawing.Size(48, 13);
            this.lbl_SetupDI_2_Fkt_lbl.TabIndex = 11;
            this.lbl_SetupDI_2_Fkt_lbl.Text = "Funktion";
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI8);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI7);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI6);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI5);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI4);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI3);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI2);
            this.gb_SetupDI_1.Controls.Add(this.pnl_SetupDI_DI1);
            this.gb_SetupDI_1.Controls.Add(this.lbl_SetupDI_1_Inv_lbl);
            this.gb_SetupDI_1.Controls.Add(this.lbl_SetupDI_1_AI_lbl);
            this.gb_SetupDI_1.Controls.Add(this.lbl_SetupDI_1_Fkt_lbl);
            this.gb_SetupDI_1.Location = new System.Drawing.Point(18, 26);
            this.gb_SetupDI_1.Name = "gb_SetupDI_1";
            this.gb_SetupDI_1.Size = new System.Drawing.Size(332, 350);
            this.gb_SetupDI_1.TabIndex = 0;
            this.gb_SetupDI_1.TabStop = false;
            this.gb_SetupDI_1.Text = "DI - Grund-DI";
            this.pnl_SetupDI_DI8.Controls.Add(this.cbx_SetupDI_DI8_Inv);
            this.pnl_SetupDI_DI8.Controls.Add(this.cb_SetupDI_DI8_AI);
            this.pnl_SetupDI_DI8.Controls.Add(this.cb_SetupDI_DI8_Fkt);
            this.pnl_SetupDI_DI8.Controls.Add(this.lbl_SetupDI_DI8_lbl);
            this.pnl_SetupDI_DI8.Location = new System.Drawing.Point(16, 298);
            this.pnl_SetupDI_DI8.Name = "pnl_SetupDI_DI8";
            this.pnl_SetupDI_DI8.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI8.TabIndex = 14;
            this.cbx_SetupDI_DI8_Inv.AutoSize = true;
            this.cbx_SetupDI_DI8_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI8_Inv.Name = "cbx_SetupDI_DI8_Inv";
            this.cbx_SetupDI_DI8_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI8_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI8_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI8_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI8_AI.Items.AddRange(new object[] {
            "Ch 5",
            "Ch 6",
            "Ch 7",
            "Ch 8",
            "Ch 5-8"});
            this.cb_SetupDI_DI8_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI8_AI.Name = "cb_SetupDI_DI8_AI";
            this.cb_SetupDI_DI8_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI8_AI.TabIndex = 3;
            this.cb_SetupDI_DI8_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI8_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI8_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI8_Fkt.Name = "cb_SetupDI_DI8_Fkt";
            this.cb_SetupDI_DI8_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI8_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI8_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI8_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI8_lbl.AutoSize = true;
            this.lbl_SetupDI_DI8_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI8_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI8_lbl.Name = "lbl_SetupDI_DI8_lbl";
            this.lbl_SetupDI_DI8_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI8_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI8_lbl.Text = "Input8";
            this.pnl_SetupDI_DI7.Controls.Add(this.cbx_SetupDI_DI7_Inv);
            this.pnl_SetupDI_DI7.Controls.Add(this.cb_SetupDI_DI7_AI);
            this.pnl_SetupDI_DI7.Controls.Add(this.cb_SetupDI_DI7_Fkt);
            this.pnl_SetupDI_DI7.Controls.Add(this.lbl_SetupDI_DI7_lbl);
            this.pnl_SetupDI_DI7.Location = new System.Drawing.Point(16, 268);
            this.pnl_SetupDI_DI7.Name = "pnl_SetupDI_DI7";
            this.pnl_SetupDI_DI7.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI7.TabIndex = 13;
            this.cbx_SetupDI_DI7_Inv.AutoSize = true;
            this.cbx_SetupDI_DI7_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI7_Inv.Name = "cbx_SetupDI_DI7_Inv";
            this.cbx_SetupDI_DI7_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI7_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI7_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI7_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI7_AI.Items.AddRange(new object[] {
            "Ch 5",
            "Ch 6",
            "Ch 7",
            "Ch 8",
            "Ch 5-8"});
            this.cb_SetupDI_DI7_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI7_AI.Name = "cb_SetupDI_DI7_AI";
            this.cb_SetupDI_DI7_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI7_AI.TabIndex = 3;
            this.cb_SetupDI_DI7_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI7_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI7_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI7_Fkt.Name = "cb_SetupDI_DI7_Fkt";
            this.cb_SetupDI_DI7_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI7_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI7_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI7_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI7_lbl.AutoSize = true;
            this.lbl_SetupDI_DI7_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI7_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI7_lbl.Name = "lbl_SetupDI_DI7_lbl";
            this.lbl_SetupDI_DI7_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI7_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI7_lbl.Text = "Input7";
            this.pnl_SetupDI_DI6.Controls.Add(this.cbx_SetupDI_DI6_Inv);
            this.pnl_SetupDI_DI6.Controls.Add(this.cb_SetupDI_DI6_AI);
            this.pnl_SetupDI_DI6.Controls.Add(this.cb_SetupDI_DI6_Fkt);
            this.pnl_SetupDI_DI6.Controls.Add(this.lbl_SetupDI_DI6_lbl);
            this.pnl_SetupDI_DI6.Location = new System.Drawing.Point(16, 238);
            this.pnl_SetupDI_DI6.Name = "pnl_SetupDI_DI6";
            this.pnl_SetupDI_DI6.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI6.TabIndex = 12;
            this.cbx_SetupDI_DI6_Inv.AutoSize = true;
            this.cbx_SetupDI_DI6_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI6_Inv.Name = "cbx_SetupDI_DI6_Inv";
            this.cbx_SetupDI_DI6_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI6_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI6_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI6_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI6_AI.Items.AddRange(new object[] {
            "Ch 5",
            "Ch 6",
            "Ch 7",
            "Ch 8",
            "Ch 5-8"});
            this.cb_SetupDI_DI6_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI6_AI.Name = "cb_SetupDI_DI6_AI";
            this.cb_SetupDI_DI6_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI6_AI.TabIndex = 3;
            this.cb_SetupDI_DI6_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI6_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI6_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI6_Fkt.Name = "cb_SetupDI_DI6_Fkt";
            this.cb_SetupDI_DI6_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI6_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI6_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI6_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI6_lbl.AutoSize = true;
            this.lbl_SetupDI_DI6_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI6_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI6_lbl.Name = "lbl_SetupDI_DI6_lbl";
            this.lbl_SetupDI_DI6_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI6_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI6_lbl.Text = "Input6";
            this.pnl_SetupDI_DI5.Controls.Add(this.cbx_SetupDI_DI5_Inv);
            this.pnl_SetupDI_DI5.Controls.Add(this.cb_SetupDI_DI5_AI);
            this.pnl_SetupDI_DI5.Controls.Add(this.cb_SetupDI_DI5_Fkt);
            this.pnl_SetupDI_DI5.Controls.Add(this.lbl_SetupDI_DI5_lbl);
            this.pnl_SetupDI_DI5.Location = new System.Drawing.Point(16, 208);
            this.pnl_SetupDI_DI5.Name = "pnl_SetupDI_DI5";
            this.pnl_SetupDI_DI5.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI5.TabIndex = 11;
            this.cbx_SetupDI_DI5_Inv.AutoSize = true;
            this.cbx_SetupDI_DI5_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI5_Inv.Name = "cbx_SetupDI_DI5_Inv";
            this.cbx_SetupDI_DI5_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI5_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI5_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI5_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI5_AI.Items.AddRange(new object[] {
            "Ch 5",
            "Ch 6",
            "Ch 7",
            "Ch 8",
            "Ch 5-8"});
            this.cb_SetupDI_DI5_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI5_AI.Name = "cb_SetupDI_DI5_AI";
            this.cb_SetupDI_DI5_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI5_AI.TabIndex = 3;
            this.cb_SetupDI_DI5_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI5_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI5_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI5_Fkt.Name = "cb_SetupDI_DI5_Fkt";
            this.cb_SetupDI_DI5_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI5_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI5_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI5_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI5_lbl.AutoSize = true;
            this.lbl_SetupDI_DI5_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI5_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI5_lbl.Name = "lbl_SetupDI_DI5_lbl";
            this.lbl_SetupDI_DI5_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI5_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI5_lbl.Text = "Input5";
            this.pnl_SetupDI_DI4.Controls.Add(this.cbx_SetupDI_DI4_Inv);
            this.pnl_SetupDI_DI4.Controls.Add(this.cb_SetupDI_DI4_AI);
            this.pnl_SetupDI_DI4.Controls.Add(this.cb_SetupDI_DI4_Fkt);
            this.pnl_SetupDI_DI4.Controls.Add(this.lbl_SetupDI_DI4_lbl);
            this.pnl_SetupDI_DI4.Location = new System.Drawing.Point(16, 145);
            this.pnl_SetupDI_DI4.Name = "pnl_SetupDI_DI4";
            this.pnl_SetupDI_DI4.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI4.TabIndex = 10;
            this.cbx_SetupDI_DI4_Inv.AutoSize = true;
            this.cbx_SetupDI_DI4_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI4_Inv.Name = "cbx_SetupDI_DI4_Inv";
            this.cbx_SetupDI_DI4_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI4_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI4_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI4_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI4_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI4_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI4_AI.Name = "cb_SetupDI_DI4_AI";
            this.cb_SetupDI_DI4_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI4_AI.TabIndex = 3;
            this.cb_SetupDI_DI4_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI4_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI4_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI4_Fkt.Name = "cb_SetupDI_DI4_Fkt";
            this.cb_SetupDI_DI4_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI4_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI4_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI4_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI4_lbl.AutoSize = true;
            this.lbl_SetupDI_DI4_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI4_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI4_lbl.Name = "lbl_SetupDI_DI4_lbl";
            this.lbl_SetupDI_DI4_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI4_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI4_lbl.Text = "Input4";
            this.pnl_SetupDI_DI3.Controls.Add(this.cbx_SetupDI_DI3_Inv);
            this.pnl_SetupDI_DI3.Controls.Add(this.cb_SetupDI_DI3_AI);
            this.pnl_SetupDI_DI3.Controls.Add(this.cb_SetupDI_DI3_Fkt);
            this.pnl_SetupDI_DI3.Controls.Add(this.lbl_SetupDI_DI3_lbl);
            this.pnl_SetupDI_DI3.Location = new System.Drawing.Point(16, 115);
            this.pnl_SetupDI_DI3.Name = "pnl_SetupDI_DI3";
            this.pnl_SetupDI_DI3.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI3.TabIndex = 9;
            this.cbx_SetupDI_DI3_Inv.AutoSize = true;
            this.cbx_SetupDI_DI3_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI3_Inv.Name = "cbx_SetupDI_DI3_Inv";
            this.cbx_SetupDI_DI3_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI3_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI3_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI3_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI3_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI3_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI3_AI.Name = "cb_SetupDI_DI3_AI";
            this.cb_SetupDI_DI3_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI3_AI.TabIndex = 3;
            this.cb_SetupDI_DI3_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI3_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI3_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI3_Fkt.Name = "cb_SetupDI_DI3_Fkt";
            this.cb_SetupDI_DI3_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI3_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI3_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI3_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI3_lbl.AutoSize = true;
            this.lbl_SetupDI_DI3_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI3_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI3_lbl.Name = "lbl_SetupDI_DI3_lbl";
            this.lbl_SetupDI_DI3_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI3_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI3_lbl.Text = "Input3";
            this.pnl_SetupDI_DI2.Controls.Add(this.cbx_SetupDI_DI2_Inv);
            this.pnl_SetupDI_DI2.Controls.Add(this.cb_SetupDI_DI2_AI);
            this.pnl_SetupDI_DI2.Controls.Add(this.cb_SetupDI_DI2_Fkt);
            this.pnl_SetupDI_DI2.Controls.Add(this.lbl_SetupDI_DI2_lbl);
            this.pnl_SetupDI_DI2.Location = new System.Drawing.Point(16, 85);
            this.pnl_SetupDI_DI2.Name = "pnl_SetupDI_DI2";
            this.pnl_SetupDI_DI2.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI2.TabIndex = 8;
            this.cbx_SetupDI_DI2_Inv.AutoSize = true;
            this.cbx_SetupDI_DI2_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI2_Inv.Name = "cbx_SetupDI_DI2_Inv";
            this.cbx_SetupDI_DI2_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI2_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI2_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI2_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI2_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI2_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI2_AI.Name = "cb_SetupDI_DI2_AI";
            this.cb_SetupDI_DI2_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI2_AI.TabIndex = 3;
            this.cb_SetupDI_DI2_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI2_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LKZ"});
            this.cb_SetupDI_DI2_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI2_Fkt.Name = "cb_SetupDI_DI2_Fkt";
            this.cb_SetupDI_DI2_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI2_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI2_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI2_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI2_lbl.AutoSize = true;
            this.lbl_SetupDI_DI2_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI2_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI2_lbl.Name = "lbl_SetupDI_DI2_lbl";
            this.lbl_SetupDI_DI2_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI2_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI2_lbl.Text = "Input2";
            this.pnl_SetupDI_DI1.Controls.Add(this.cbx_SetupDI_DI1_Inv);
            this.pnl_SetupDI_DI1.Controls.Add(this.cb_SetupDI_DI1_AI);
            this.pnl_SetupDI_DI1.Controls.Add(this.cb_SetupDI_DI1_Fkt);
            this.pnl_SetupDI_DI1.Controls.Add(this.lbl_SetupDI_DI1_lbl);
            this.pnl_SetupDI_DI1.Location = new System.Drawing.Point(16, 55);
            this.pnl_SetupDI_DI1.Name = "pnl_SetupDI_DI1";
            this.pnl_SetupDI_DI1.Size = new System.Drawing.Size(301, 28);
            this.pnl_SetupDI_DI1.TabIndex = 7;
            this.cbx_SetupDI_DI1_Inv.AutoSize = true;
            this.cbx_SetupDI_DI1_Inv.Location = new System.Drawing.Point(264, 6);
            this.cbx_SetupDI_DI1_Inv.Name = "cbx_SetupDI_DI1_Inv";
            this.cbx_SetupDI_DI1_Inv.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupDI_DI1_Inv.TabIndex = 6;
            this.cbx_SetupDI_DI1_Inv.UseVisualStyleBackColor = true;
            this.cb_SetupDI_DI1_AI.FormattingEnabled = true;
            this.cb_SetupDI_DI1_AI.Items.AddRange(new object[] {
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 1-4"});
            this.cb_SetupDI_DI1_AI.Location = new System.Drawing.Point(172, 3);
            this.cb_SetupDI_DI1_AI.Name = "cb_SetupDI_DI1_AI";
            this.cb_SetupDI_DI1_AI.Size = new System.Drawing.Size(69, 21);
            this.cb_SetupDI_DI1_AI.TabIndex = 3;
            this.cb_SetupDI_DI1_Fkt.FormattingEnabled = true;
            this.cb_SetupDI_DI1_Fkt.Items.AddRange(new object[] {
            "Tara",
            "Clear Min/Max",
            "LSR"});
            this.cb_SetupDI_DI1_Fkt.Location = new System.Drawing.Point(56, 3);
            this.cb_SetupDI_DI1_Fkt.Name = "cb_SetupDI_DI1_Fkt";
            this.cb_SetupDI_DI1_Fkt.Size = new System.Drawing.Size(100, 21);
            this.cb_SetupDI_DI1_Fkt.TabIndex = 1;
            this.cb_SetupDI_DI1_Fkt.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDI_DI1_Fkt_SelectedIndexChanged);
            this.lbl_SetupDI_DI1_lbl.AutoSize = true;
            this.lbl_SetupDI_DI1_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDI_DI1_lbl.Location = new System.Drawing.Point(3, 6);
            this.lbl_SetupDI_DI1_lbl.Name = "lbl_SetupDI_DI1_lbl";
            this.lbl_SetupDI_DI1_lbl.Size = new System.Drawing.Size(43, 13);
            this.lbl_SetupDI_DI1_lbl.TabIndex = 0;
            this.lbl_SetupDI_DI1_lbl.Text = "Input1";
            this.lbl_SetupDI_1_Inv_lbl.AutoSize = true;
            this.lbl_SetupDI_1_Inv_lbl.Location = new System.Drawing.Point(277, 34);
            this.lbl_SetupDI_1_Inv_lbl.Name = "lbl_SetupDI_1_Inv_lbl";
            this.lbl_SetupDI_1_Inv_lbl.Size = new System.Drawing.Size(25, 13);
            this.lbl_SetupDI_1_Inv_lbl.TabIndex = 5;
            this.lbl_SetupDI_1_Inv_lbl.Text = "Inv.";
            this.lbl_SetupDI_1_AI_lbl.AutoSize = true;
            this.lbl_SetupDI_1_AI_lbl.Location = new System.Drawing.Point(185, 34);
            this.lbl_SetupDI_1_AI_lbl.Name = "lbl_SetupDI_1_AI_lbl";
            this.lbl_SetupDI_1_AI_lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl_SetupDI_1_AI_lbl.TabIndex = 4;
            this.lbl_SetupDI_1_AI_lbl.Text = "Channel";
            this.lbl_SetupDI_1_Fkt_lbl.AutoSize = true;
            this.lbl_SetupDI_1_Fkt_lbl.Location = new System.Drawing.Point(73, 34);
            this.lbl_SetupDI_1_Fkt_lbl.Name = "lbl_SetupDI_1_Fkt_lbl";
            this.lbl_SetupDI_1_Fkt_lbl.Size = new System.Drawing.Size(48, 13);
            this.lbl_SetupDI_1_Fkt_lbl.TabIndex = 2;
            this.lbl_SetupDI_1_Fkt_lbl.Text = "Funktion";
            this.tp_SetupTabDO.Controls.Add(this.btn_SetupDO_Get);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_Delay_ME_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_Hyst_ME_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_Value1_ME_lbl);
            this.tp_SetupTabDO.Controls.Add(this.btn_SetupDO_ShowDebug);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_LSRCheck);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_AIMeCheck);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP12_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP11_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP10_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP9_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_AI_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP_lbl);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel12);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel11);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel10);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel9);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel8);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel7);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel6);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel5);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel4);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel3);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel2);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_Rel1);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_Rel_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP8_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP7_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP6_lbl);
            this.tp_SetupTabDO.Controls.Add(this.lbl_SetupDO_SP5_lbl);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_AI8);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_AI7);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_AI6);
            this.tp_SetupTabDO.Controls.Add(this.pnl_SetupDO_AI5);
        }
    }
}
