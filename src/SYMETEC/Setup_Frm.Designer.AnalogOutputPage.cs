/*
 * Sets the layout, choice lists and event handlers of the analog-output setup controls, then
 * starts the digital-input tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        #region "Designer - AnalogOutput / DigitalInput"
        /// <summary>
        /// Only assigns properties to existing fields, so every control must be created before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            cb_SetupAO_AO4_AI8.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI8_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI8
            cb_SetupAO_AO3_AI8.FormattingEnabled = true;
            cb_SetupAO_AO3_AI8.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI8.Location = new Point(4, 96);
            cb_SetupAO_AO3_AI8.Name = "cb_SetupAO_AO3_AI8";
            cb_SetupAO_AO3_AI8.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI8.TabIndex = 2;
            cb_SetupAO_AO3_AI8.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI8_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI8
            cb_SetupAO_AO2_AI8.FormattingEnabled = true;
            cb_SetupAO_AO2_AI8.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI8.Location = new Point(4, 69);
            cb_SetupAO_AO2_AI8.Name = "cb_SetupAO_AO2_AI8";
            cb_SetupAO_AO2_AI8.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI8.TabIndex = 1;
            cb_SetupAO_AO2_AI8.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI8_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI8
            cb_SetupAO_AO1_AI8.FormattingEnabled = true;
            cb_SetupAO_AO1_AI8.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI8.Location = new Point(4, 42);
            cb_SetupAO_AO1_AI8.Name = "cb_SetupAO_AO1_AI8";
            cb_SetupAO_AO1_AI8.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI8.TabIndex = 0;
            cb_SetupAO_AO1_AI8.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI8_SelectedIndexChanged);
            // lbl_SetupAO_AI8_lbl
            lbl_SetupAO_AI8_lbl.AutoSize = true;
            lbl_SetupAO_AI8_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI8_lbl.Name = "lbl_SetupAO_AI8_lbl";
            lbl_SetupAO_AI8_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI8_lbl.TabIndex = 1;
            lbl_SetupAO_AI8_lbl.Text = "Ch8";
            // pnl_SetupAO_AI7
            pnl_SetupAO_AI7.Controls.Add(lbl_SetupAO_AI7_ME_lbl);
            pnl_SetupAO_AI7.Controls.Add(cb_SetupAO_AO4_AI7);
            pnl_SetupAO_AI7.Controls.Add(cb_SetupAO_AO3_AI7);
            pnl_SetupAO_AI7.Controls.Add(cb_SetupAO_AO2_AI7);
            pnl_SetupAO_AI7.Controls.Add(cb_SetupAO_AO1_AI7);
            pnl_SetupAO_AI7.Controls.Add(lbl_SetupAO_AI7_lbl);
            pnl_SetupAO_AI7.Location = new Point(351, 33);
            pnl_SetupAO_AI7.Name = "pnl_SetupAO_AI7";
            pnl_SetupAO_AI7.Size = new Size(45, 150);
            pnl_SetupAO_AI7.TabIndex = 260;
            // lbl_SetupAO_AI7_ME_lbl
            lbl_SetupAO_AI7_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI7_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI7_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI7_ME_lbl.Name = "lbl_SetupAO_AI7_ME_lbl";
            lbl_SetupAO_AI7_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI7_ME_lbl.TabIndex = 265;
            lbl_SetupAO_AI7_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI7
            cb_SetupAO_AO4_AI7.FormattingEnabled = true;
            cb_SetupAO_AO4_AI7.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI7.Location = new Point(4, 123);
            cb_SetupAO_AO4_AI7.Name = "cb_SetupAO_AO4_AI7";
            cb_SetupAO_AO4_AI7.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI7.TabIndex = 3;
            cb_SetupAO_AO4_AI7.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI7_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI7
            cb_SetupAO_AO3_AI7.FormattingEnabled = true;
            cb_SetupAO_AO3_AI7.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI7.Location = new Point(4, 96);
            cb_SetupAO_AO3_AI7.Name = "cb_SetupAO_AO3_AI7";
            cb_SetupAO_AO3_AI7.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI7.TabIndex = 2;
            cb_SetupAO_AO3_AI7.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI7_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI7
            cb_SetupAO_AO2_AI7.FormattingEnabled = true;
            cb_SetupAO_AO2_AI7.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI7.Location = new Point(4, 69);
            cb_SetupAO_AO2_AI7.Name = "cb_SetupAO_AO2_AI7";
            cb_SetupAO_AO2_AI7.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI7.TabIndex = 1;
            cb_SetupAO_AO2_AI7.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI7_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI7
            cb_SetupAO_AO1_AI7.FormattingEnabled = true;
            cb_SetupAO_AO1_AI7.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI7.Location = new Point(4, 42);
            cb_SetupAO_AO1_AI7.Name = "cb_SetupAO_AO1_AI7";
            cb_SetupAO_AO1_AI7.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI7.TabIndex = 0;
            cb_SetupAO_AO1_AI7.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI7_SelectedIndexChanged);
            // lbl_SetupAO_AI7_lbl
            lbl_SetupAO_AI7_lbl.AutoSize = true;
            lbl_SetupAO_AI7_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI7_lbl.Name = "lbl_SetupAO_AI7_lbl";
            lbl_SetupAO_AI7_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI7_lbl.TabIndex = 1;
            lbl_SetupAO_AI7_lbl.Text = "Ch7";
            // pnl_SetupAO_AI6
            pnl_SetupAO_AI6.Controls.Add(lbl_SetupAO_AI6_ME_lbl);
            pnl_SetupAO_AI6.Controls.Add(cb_SetupAO_AO4_AI6);
            pnl_SetupAO_AI6.Controls.Add(cb_SetupAO_AO3_AI6);
            pnl_SetupAO_AI6.Controls.Add(cb_SetupAO_AO2_AI6);
            pnl_SetupAO_AI6.Controls.Add(cb_SetupAO_AO1_AI6);
            pnl_SetupAO_AI6.Controls.Add(lbl_SetupAO_AI6_lbl);
            pnl_SetupAO_AI6.Location = new Point(304, 33);
            pnl_SetupAO_AI6.Name = "pnl_SetupAO_AI6";
            pnl_SetupAO_AI6.Size = new Size(45, 150);
            pnl_SetupAO_AI6.TabIndex = 259;
            // lbl_SetupAO_AI6_ME_lbl
            lbl_SetupAO_AI6_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI6_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI6_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI6_ME_lbl.Name = "lbl_SetupAO_AI6_ME_lbl";
            lbl_SetupAO_AI6_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI6_ME_lbl.TabIndex = 265;
            lbl_SetupAO_AI6_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI6
            cb_SetupAO_AO4_AI6.FormattingEnabled = true;
            cb_SetupAO_AO4_AI6.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI6.Location = new Point(3, 123);
            cb_SetupAO_AO4_AI6.Name = "cb_SetupAO_AO4_AI6";
            cb_SetupAO_AO4_AI6.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI6.TabIndex = 3;
            cb_SetupAO_AO4_AI6.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI6_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI6
            cb_SetupAO_AO3_AI6.FormattingEnabled = true;
            cb_SetupAO_AO3_AI6.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI6.Location = new Point(3, 96);
            cb_SetupAO_AO3_AI6.Name = "cb_SetupAO_AO3_AI6";
            cb_SetupAO_AO3_AI6.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI6.TabIndex = 2;
            cb_SetupAO_AO3_AI6.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI6_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI6
            cb_SetupAO_AO2_AI6.FormattingEnabled = true;
            cb_SetupAO_AO2_AI6.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI6.Location = new Point(3, 69);
            cb_SetupAO_AO2_AI6.Name = "cb_SetupAO_AO2_AI6";
            cb_SetupAO_AO2_AI6.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI6.TabIndex = 1;
            cb_SetupAO_AO2_AI6.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI6_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI6
            cb_SetupAO_AO1_AI6.FormattingEnabled = true;
            cb_SetupAO_AO1_AI6.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI6.Location = new Point(3, 42);
            cb_SetupAO_AO1_AI6.Name = "cb_SetupAO_AO1_AI6";
            cb_SetupAO_AO1_AI6.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI6.TabIndex = 0;
            cb_SetupAO_AO1_AI6.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI6_SelectedIndexChanged);
            // lbl_SetupAO_AI6_lbl
            lbl_SetupAO_AI6_lbl.AutoSize = true;
            lbl_SetupAO_AI6_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI6_lbl.Name = "lbl_SetupAO_AI6_lbl";
            lbl_SetupAO_AI6_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI6_lbl.TabIndex = 1;
            lbl_SetupAO_AI6_lbl.Text = "Ch6";
            // pnl_SetupAO_AI5
            pnl_SetupAO_AI5.Controls.Add(lbl_SetupAO_AI5_ME_lbl);
            pnl_SetupAO_AI5.Controls.Add(cb_SetupAO_AO4_AI5);
            pnl_SetupAO_AI5.Controls.Add(cb_SetupAO_AO3_AI5);
            pnl_SetupAO_AI5.Controls.Add(cb_SetupAO_AO2_AI5);
            pnl_SetupAO_AI5.Controls.Add(cb_SetupAO_AO1_AI5);
            pnl_SetupAO_AI5.Controls.Add(lbl_SetupAO_AI5_lbl);
            pnl_SetupAO_AI5.Location = new Point(257, 33);
            pnl_SetupAO_AI5.Name = "pnl_SetupAO_AI5";
            pnl_SetupAO_AI5.Size = new Size(45, 150);
            pnl_SetupAO_AI5.TabIndex = 258;
            // lbl_SetupAO_AI5_ME_lbl
            lbl_SetupAO_AI5_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI5_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI5_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI5_ME_lbl.Name = "lbl_SetupAO_AI5_ME_lbl";
            lbl_SetupAO_AI5_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI5_ME_lbl.TabIndex = 265;
            lbl_SetupAO_AI5_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI5
            cb_SetupAO_AO4_AI5.FormattingEnabled = true;
            cb_SetupAO_AO4_AI5.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI5.Location = new Point(3, 123);
            cb_SetupAO_AO4_AI5.Name = "cb_SetupAO_AO4_AI5";
            cb_SetupAO_AO4_AI5.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI5.TabIndex = 3;
            cb_SetupAO_AO4_AI5.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI5_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI5
            cb_SetupAO_AO3_AI5.FormattingEnabled = true;
            cb_SetupAO_AO3_AI5.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI5.Location = new Point(3, 96);
            cb_SetupAO_AO3_AI5.Name = "cb_SetupAO_AO3_AI5";
            cb_SetupAO_AO3_AI5.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI5.TabIndex = 2;
            cb_SetupAO_AO3_AI5.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI5_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI5
            cb_SetupAO_AO2_AI5.FormattingEnabled = true;
            cb_SetupAO_AO2_AI5.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI5.Location = new Point(3, 69);
            cb_SetupAO_AO2_AI5.Name = "cb_SetupAO_AO2_AI5";
            cb_SetupAO_AO2_AI5.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI5.TabIndex = 1;
            cb_SetupAO_AO2_AI5.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI5_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI5
            cb_SetupAO_AO1_AI5.FormattingEnabled = true;
            cb_SetupAO_AO1_AI5.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI5.Location = new Point(3, 42);
            cb_SetupAO_AO1_AI5.Name = "cb_SetupAO_AO1_AI5";
            cb_SetupAO_AO1_AI5.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI5.TabIndex = 0;
            cb_SetupAO_AO1_AI5.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI5_SelectedIndexChanged);
            // lbl_SetupAO_AI5_lbl
            lbl_SetupAO_AI5_lbl.AutoSize = true;
            lbl_SetupAO_AI5_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI5_lbl.Name = "lbl_SetupAO_AI5_lbl";
            lbl_SetupAO_AI5_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI5_lbl.TabIndex = 1;
            lbl_SetupAO_AI5_lbl.Text = "Ch5";
            // pnl_SetupAO_AI4
            pnl_SetupAO_AI4.Controls.Add(lbl_SetupAO_AI4_ME_lbl);
            pnl_SetupAO_AI4.Controls.Add(cb_SetupAO_AO4_AI4);
            pnl_SetupAO_AI4.Controls.Add(cb_SetupAO_AO3_AI4);
            pnl_SetupAO_AI4.Controls.Add(cb_SetupAO_AO2_AI4);
            pnl_SetupAO_AI4.Controls.Add(cb_SetupAO_AO1_AI4);
            pnl_SetupAO_AI4.Controls.Add(lbl_SetupAO_AI4_lbl);
            pnl_SetupAO_AI4.Location = new Point(201, 33);
            pnl_SetupAO_AI4.Name = "pnl_SetupAO_AI4";
            pnl_SetupAO_AI4.Size = new Size(45, 150);
            pnl_SetupAO_AI4.TabIndex = 257;
            // lbl_SetupAO_AI4_ME_lbl
            lbl_SetupAO_AI4_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI4_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI4_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI4_ME_lbl.Name = "lbl_SetupAO_AI4_ME_lbl";
            lbl_SetupAO_AI4_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI4_ME_lbl.TabIndex = 264;
            lbl_SetupAO_AI4_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI4
            cb_SetupAO_AO4_AI4.FormattingEnabled = true;
            cb_SetupAO_AO4_AI4.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI4.Location = new Point(4, 123);
            cb_SetupAO_AO4_AI4.Name = "cb_SetupAO_AO4_AI4";
            cb_SetupAO_AO4_AI4.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI4.TabIndex = 3;
            cb_SetupAO_AO4_AI4.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI4_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI4
            cb_SetupAO_AO3_AI4.FormattingEnabled = true;
            cb_SetupAO_AO3_AI4.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI4.Location = new Point(4, 96);
            cb_SetupAO_AO3_AI4.Name = "cb_SetupAO_AO3_AI4";
            cb_SetupAO_AO3_AI4.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI4.TabIndex = 2;
            cb_SetupAO_AO3_AI4.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI4_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI4
            cb_SetupAO_AO2_AI4.FormattingEnabled = true;
            cb_SetupAO_AO2_AI4.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI4.Location = new Point(4, 69);
            cb_SetupAO_AO2_AI4.Name = "cb_SetupAO_AO2_AI4";
            cb_SetupAO_AO2_AI4.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI4.TabIndex = 1;
            cb_SetupAO_AO2_AI4.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI4_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI4
            cb_SetupAO_AO1_AI4.FormattingEnabled = true;
            cb_SetupAO_AO1_AI4.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI4.Location = new Point(4, 42);
            cb_SetupAO_AO1_AI4.Name = "cb_SetupAO_AO1_AI4";
            cb_SetupAO_AO1_AI4.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI4.TabIndex = 0;
            cb_SetupAO_AO1_AI4.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI4_SelectedIndexChanged);
            // lbl_SetupAO_AI4_lbl
            lbl_SetupAO_AI4_lbl.AutoSize = true;
            lbl_SetupAO_AI4_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI4_lbl.Name = "lbl_SetupAO_AI4_lbl";
            lbl_SetupAO_AI4_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI4_lbl.TabIndex = 1;
            lbl_SetupAO_AI4_lbl.Text = "Ch4";
            // pnl_SetupAO_AI3
            pnl_SetupAO_AI3.Controls.Add(lbl_SetupAO_AI3_ME_lbl);
            pnl_SetupAO_AI3.Controls.Add(cb_SetupAO_AO4_AI3);
            pnl_SetupAO_AI3.Controls.Add(cb_SetupAO_AO3_AI3);
            pnl_SetupAO_AI3.Controls.Add(cb_SetupAO_AO2_AI3);
            pnl_SetupAO_AI3.Controls.Add(cb_SetupAO_AO1_AI3);
            pnl_SetupAO_AI3.Controls.Add(lbl_SetupAO_AI3_lbl);
            pnl_SetupAO_AI3.Location = new Point(154, 33);
            pnl_SetupAO_AI3.Name = "pnl_SetupAO_AI3";
            pnl_SetupAO_AI3.Size = new Size(45, 150);
            pnl_SetupAO_AI3.TabIndex = 256;
            // lbl_SetupAO_AI3_ME_lbl
            lbl_SetupAO_AI3_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI3_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI3_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI3_ME_lbl.Name = "lbl_SetupAO_AI3_ME_lbl";
            lbl_SetupAO_AI3_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI3_ME_lbl.TabIndex = 264;
            lbl_SetupAO_AI3_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI3
            cb_SetupAO_AO4_AI3.FormattingEnabled = true;
            cb_SetupAO_AO4_AI3.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI3.Location = new Point(3, 123);
            cb_SetupAO_AO4_AI3.Name = "cb_SetupAO_AO4_AI3";
            cb_SetupAO_AO4_AI3.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI3.TabIndex = 3;
            cb_SetupAO_AO4_AI3.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI3_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI3
            cb_SetupAO_AO3_AI3.FormattingEnabled = true;
            cb_SetupAO_AO3_AI3.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI3.Location = new Point(3, 96);
            cb_SetupAO_AO3_AI3.Name = "cb_SetupAO_AO3_AI3";
            cb_SetupAO_AO3_AI3.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI3.TabIndex = 2;
            cb_SetupAO_AO3_AI3.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI3_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI3
            cb_SetupAO_AO2_AI3.FormattingEnabled = true;
            cb_SetupAO_AO2_AI3.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI3.Location = new Point(3, 69);
            cb_SetupAO_AO2_AI3.Name = "cb_SetupAO_AO2_AI3";
            cb_SetupAO_AO2_AI3.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI3.TabIndex = 1;
            cb_SetupAO_AO2_AI3.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI3_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI3
            cb_SetupAO_AO1_AI3.BackColor = Color.White;
            cb_SetupAO_AO1_AI3.FormattingEnabled = true;
            cb_SetupAO_AO1_AI3.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI3.Location = new Point(3, 42);
            cb_SetupAO_AO1_AI3.Name = "cb_SetupAO_AO1_AI3";
            cb_SetupAO_AO1_AI3.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI3.TabIndex = 0;
            cb_SetupAO_AO1_AI3.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI3_SelectedIndexChanged);
            // lbl_SetupAO_AI3_lbl
            lbl_SetupAO_AI3_lbl.AutoSize = true;
            lbl_SetupAO_AI3_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI3_lbl.Name = "lbl_SetupAO_AI3_lbl";
            lbl_SetupAO_AI3_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI3_lbl.TabIndex = 1;
            lbl_SetupAO_AI3_lbl.Text = "Ch3";
            // pnl_SetupAO_AI2
            pnl_SetupAO_AI2.Controls.Add(lbl_SetupAO_AI2_ME_lbl);
            pnl_SetupAO_AI2.Controls.Add(cb_SetupAO_AO4_AI2);
            pnl_SetupAO_AI2.Controls.Add(cb_SetupAO_AO3_AI2);
            pnl_SetupAO_AI2.Controls.Add(cb_SetupAO_AO2_AI2);
            pnl_SetupAO_AI2.Controls.Add(cb_SetupAO_AO1_AI2);
            pnl_SetupAO_AI2.Controls.Add(lbl_SetupAO_AI2_lbl);
            pnl_SetupAO_AI2.Location = new Point(107, 33);
            pnl_SetupAO_AI2.Name = "pnl_SetupAO_AI2";
            pnl_SetupAO_AI2.Size = new Size(45, 150);
            pnl_SetupAO_AI2.TabIndex = 255;
            // lbl_SetupAO_AI2_ME_lbl
            lbl_SetupAO_AI2_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI2_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI2_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI2_ME_lbl.Name = "lbl_SetupAO_AI2_ME_lbl";
            lbl_SetupAO_AI2_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI2_ME_lbl.TabIndex = 264;
            lbl_SetupAO_AI2_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI2
            cb_SetupAO_AO4_AI2.FormattingEnabled = true;
            cb_SetupAO_AO4_AI2.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI2.Location = new Point(4, 123);
            cb_SetupAO_AO4_AI2.Name = "cb_SetupAO_AO4_AI2";
            cb_SetupAO_AO4_AI2.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI2.TabIndex = 3;
            cb_SetupAO_AO4_AI2.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI2_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI2
            cb_SetupAO_AO3_AI2.FormattingEnabled = true;
            cb_SetupAO_AO3_AI2.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI2.Location = new Point(4, 96);
            cb_SetupAO_AO3_AI2.Name = "cb_SetupAO_AO3_AI2";
            cb_SetupAO_AO3_AI2.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI2.TabIndex = 2;
            cb_SetupAO_AO3_AI2.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI2_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI2
            cb_SetupAO_AO2_AI2.FormattingEnabled = true;
            cb_SetupAO_AO2_AI2.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI2.Location = new Point(4, 69);
            cb_SetupAO_AO2_AI2.Name = "cb_SetupAO_AO2_AI2";
            cb_SetupAO_AO2_AI2.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI2.TabIndex = 1;
            cb_SetupAO_AO2_AI2.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI2_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI2
            cb_SetupAO_AO1_AI2.FormattingEnabled = true;
            cb_SetupAO_AO1_AI2.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI2.Location = new Point(4, 42);
            cb_SetupAO_AO1_AI2.Name = "cb_SetupAO_AO1_AI2";
            cb_SetupAO_AO1_AI2.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI2.TabIndex = 0;
            cb_SetupAO_AO1_AI2.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI2_SelectedIndexChanged);
            // lbl_SetupAO_AI2_lbl
            lbl_SetupAO_AI2_lbl.AutoSize = true;
            lbl_SetupAO_AI2_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI2_lbl.Name = "lbl_SetupAO_AI2_lbl";
            lbl_SetupAO_AI2_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI2_lbl.TabIndex = 1;
            lbl_SetupAO_AI2_lbl.Text = "Ch2";
            // lbl_SetupAO_AI_lbl
            lbl_SetupAO_AI_lbl.AutoSize = true;
            lbl_SetupAO_AI_lbl.Location = new Point(67, 17);
            lbl_SetupAO_AI_lbl.Name = "lbl_SetupAO_AI_lbl";
            lbl_SetupAO_AI_lbl.Size = new Size(64, 13);
            lbl_SetupAO_AI_lbl.TabIndex = 254;
            lbl_SetupAO_AI_lbl.Text = "AnalogInput";
            // pnl_SetupAO_AI1
            pnl_SetupAO_AI1.Controls.Add(lbl_SetupAO_AI1_ME_lbl);
            pnl_SetupAO_AI1.Controls.Add(cb_SetupAO_AO4_AI1);
            pnl_SetupAO_AI1.Controls.Add(cb_SetupAO_AO3_AI1);
            pnl_SetupAO_AI1.Controls.Add(cb_SetupAO_AO2_AI1);
            pnl_SetupAO_AI1.Controls.Add(cb_SetupAO_AO1_AI1);
            pnl_SetupAO_AI1.Controls.Add(lbl_SetupAO_AI1_lbl);
            pnl_SetupAO_AI1.Location = new Point(60, 33);
            pnl_SetupAO_AI1.Name = "pnl_SetupAO_AI1";
            pnl_SetupAO_AI1.Size = new Size(45, 150);
            pnl_SetupAO_AI1.TabIndex = 1;
            // lbl_SetupAO_AI1_ME_lbl
            lbl_SetupAO_AI1_ME_lbl.AutoSize = true;
            lbl_SetupAO_AI1_ME_lbl.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AI1_ME_lbl.Location = new Point(8, 22);
            lbl_SetupAO_AI1_ME_lbl.Name = "lbl_SetupAO_AI1_ME_lbl";
            lbl_SetupAO_AI1_ME_lbl.Size = new Size(8, 12);
            lbl_SetupAO_AI1_ME_lbl.TabIndex = 263;
            lbl_SetupAO_AI1_ME_lbl.Text = ".";
            // cb_SetupAO_AO4_AI1
            cb_SetupAO_AO4_AI1.FormattingEnabled = true;
            cb_SetupAO_AO4_AI1.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO4_AI1.Location = new Point(5, 123);
            cb_SetupAO_AO4_AI1.Name = "cb_SetupAO_AO4_AI1";
            cb_SetupAO_AO4_AI1.Size = new Size(37, 21);
            cb_SetupAO_AO4_AI1.TabIndex = 3;
            cb_SetupAO_AO4_AI1.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO4_AI1_SelectedIndexChanged);
            // cb_SetupAO_AO3_AI1
            cb_SetupAO_AO3_AI1.FormattingEnabled = true;
            cb_SetupAO_AO3_AI1.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO3_AI1.Location = new Point(5, 96);
            cb_SetupAO_AO3_AI1.Name = "cb_SetupAO_AO3_AI1";
            cb_SetupAO_AO3_AI1.Size = new Size(37, 21);
            cb_SetupAO_AO3_AI1.TabIndex = 2;
            cb_SetupAO_AO3_AI1.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO3_AI1_SelectedIndexChanged);
            // cb_SetupAO_AO2_AI1
            cb_SetupAO_AO2_AI1.FormattingEnabled = true;
            cb_SetupAO_AO2_AI1.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO2_AI1.Location = new Point(5, 69);
            cb_SetupAO_AO2_AI1.Name = "cb_SetupAO_AO2_AI1";
            cb_SetupAO_AO2_AI1.Size = new Size(37, 21);
            cb_SetupAO_AO2_AI1.TabIndex = 1;
            cb_SetupAO_AO2_AI1.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO2_AI1_SelectedIndexChanged);
            // cb_SetupAO_AO1_AI1
            cb_SetupAO_AO1_AI1.FormattingEnabled = true;
            cb_SetupAO_AO1_AI1.Items.AddRange(new object[] { "o", "-", "+" });
            cb_SetupAO_AO1_AI1.Location = new Point(5, 42);
            cb_SetupAO_AO1_AI1.Name = "cb_SetupAO_AO1_AI1";
            cb_SetupAO_AO1_AI1.Size = new Size(37, 21);
            cb_SetupAO_AO1_AI1.TabIndex = 0;
            cb_SetupAO_AO1_AI1.SelectedIndexChanged += new EventHandler(cb_SetupAO_AO1_AI1_SelectedIndexChanged);
            // lbl_SetupAO_AI1_lbl
            lbl_SetupAO_AI1_lbl.AutoSize = true;
            lbl_SetupAO_AI1_lbl.Location = new Point(7, 5);
            lbl_SetupAO_AI1_lbl.Name = "lbl_SetupAO_AI1_lbl";
            lbl_SetupAO_AI1_lbl.Size = new Size(26, 13);
            lbl_SetupAO_AI1_lbl.TabIndex = 1;
            lbl_SetupAO_AI1_lbl.Text = "Ch1";
            // lbl_SetupAO_AO4_lbl
            lbl_SetupAO_AO4_lbl.AutoSize = true;
            lbl_SetupAO_AO4_lbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AO4_lbl.Location = new Point(11, 159);
            lbl_SetupAO_AO4_lbl.Name = "lbl_SetupAO_AO4_lbl";
            lbl_SetupAO_AO4_lbl.Size = new Size(34, 13);
            lbl_SetupAO_AO4_lbl.TabIndex = 14;
            lbl_SetupAO_AO4_lbl.Text = "Out4";
            // lbl_SetupAO_AO3_lbl
            lbl_SetupAO_AO3_lbl.AutoSize = true;
            lbl_SetupAO_AO3_lbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AO3_lbl.Location = new Point(11, 132);
            lbl_SetupAO_AO3_lbl.Name = "lbl_SetupAO_AO3_lbl";
            lbl_SetupAO_AO3_lbl.Size = new Size(34, 13);
            lbl_SetupAO_AO3_lbl.TabIndex = 13;
            lbl_SetupAO_AO3_lbl.Text = "Out3";
            // lbl_SetupAO_AO2_lbl
            lbl_SetupAO_AO2_lbl.AutoSize = true;
            lbl_SetupAO_AO2_lbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AO2_lbl.Location = new Point(11, 105);
            lbl_SetupAO_AO2_lbl.Name = "lbl_SetupAO_AO2_lbl";
            lbl_SetupAO_AO2_lbl.Size = new Size(34, 13);
            lbl_SetupAO_AO2_lbl.TabIndex = 12;
            lbl_SetupAO_AO2_lbl.Text = "Out2";
            // lbl_SetupAO_AO1_lbl
            lbl_SetupAO_AO1_lbl.AutoSize = true;
            lbl_SetupAO_AO1_lbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AO1_lbl.Location = new Point(11, 78);
            lbl_SetupAO_AO1_lbl.Name = "lbl_SetupAO_AO1_lbl";
            lbl_SetupAO_AO1_lbl.Size = new Size(34, 13);
            lbl_SetupAO_AO1_lbl.TabIndex = 11;
            lbl_SetupAO_AO1_lbl.Text = "Out1";
            // gb_SetupAO_2
            gb_SetupAO_2.Controls.Add(tb_SetupAO_AIChn);
            gb_SetupAO_2.Controls.Add(pnl_SetupAO_ScalingPV);
            gb_SetupAO_2.Controls.Add(lbl_SetupAO_AIChn);
            gb_SetupAO_2.Controls.Add(cb_SetupAO_OutputType);
            gb_SetupAO_2.Controls.Add(tb_SetupAO_LinkOutputPV);
            gb_SetupAO_2.Controls.Add(lbl_SetupAO_OutputType);
            gb_SetupAO_2.Controls.Add(lbl_SetupAO_LinkOutputPV);
            gb_SetupAO_2.Location = new Point(212, 50);
            gb_SetupAO_2.Name = "gb_SetupAO_2";
            gb_SetupAO_2.Size = new Size(265, 254);
            gb_SetupAO_2.TabIndex = 19;
            gb_SetupAO_2.TabStop = false;
            gb_SetupAO_2.Text = "AO - Skalierung";
            // tb_SetupAO_AIChn
            tb_SetupAO_AIChn.Enabled = false;
            tb_SetupAO_AIChn.Location = new Point(121, 18);
            tb_SetupAO_AIChn.Name = "tb_SetupAO_AIChn";
            tb_SetupAO_AIChn.Size = new Size(81, 20);
            tb_SetupAO_AIChn.TabIndex = 27;
            // pnl_SetupAO_ScalingPV
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_AdjustScalValues);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling2FV_ME);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling1FV_ME);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_ChangeScalValues);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling2PV_ME);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling1PV_ME);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_SetScalValues);
            pnl_SetupAO_ScalingPV.Controls.Add(tb_SetupAO_Scaling2FV);
            pnl_SetupAO_ScalingPV.Controls.Add(tb_SetupAO_Scaling2PV);
            pnl_SetupAO_ScalingPV.Controls.Add(tb_SetupAO_Scaling1FV);
            pnl_SetupAO_ScalingPV.Controls.Add(tb_SetupAO_Scaling1PV);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling2FV);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling2PV);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling1FV);
            pnl_SetupAO_ScalingPV.Controls.Add(lbl_SetupAO_Scaling1PV);
            pnl_SetupAO_ScalingPV.Location = new Point(8, 120);
            pnl_SetupAO_ScalingPV.Name = "pnl_SetupAO_ScalingPV";
            pnl_SetupAO_ScalingPV.Size = new Size(248, 134);
            pnl_SetupAO_ScalingPV.TabIndex = 115;
            // lbl_SetupAO_AdjustScalValues
            lbl_SetupAO_AdjustScalValues.AutoSize = true;
            lbl_SetupAO_AdjustScalValues.ForeColor = Color.Red;
            lbl_SetupAO_AdjustScalValues.Location = new Point(11, 114);
            lbl_SetupAO_AdjustScalValues.Name = "lbl_SetupAO_AdjustScalValues";
            lbl_SetupAO_AdjustScalValues.Size = new Size(193, 13);
            lbl_SetupAO_AdjustScalValues.TabIndex = 115;
            lbl_SetupAO_AdjustScalValues.Text = "Wenn nötig, bitte Skalierung anpassen!";
            lbl_SetupAO_AdjustScalValues.Visible = false;
            lbl_SetupAO_AdjustScalValues.VisibleChanged += new EventHandler(lbl_SetupAO_AdjustScalValues_VisibleChanged);
            // lbl_SetupAO_Scaling2FV_ME
            lbl_SetupAO_Scaling2FV_ME.AutoSize = true;
            lbl_SetupAO_Scaling2FV_ME.Location = new Point(200, 92);
            lbl_SetupAO_Scaling2FV_ME.Name = "lbl_SetupAO_Scaling2FV_ME";
            lbl_SetupAO_Scaling2FV_ME.Size = new Size(16, 13);
            lbl_SetupAO_Scaling2FV_ME.TabIndex = 25;
            lbl_SetupAO_Scaling2FV_ME.Text = "[.]";
            // lbl_SetupAO_Scaling1FV_ME
            lbl_SetupAO_Scaling1FV_ME.AutoSize = true;
            lbl_SetupAO_Scaling1FV_ME.Location = new Point(200, 35);
            lbl_SetupAO_Scaling1FV_ME.Name = "lbl_SetupAO_Scaling1FV_ME";
            lbl_SetupAO_Scaling1FV_ME.Size = new Size(16, 13);
            lbl_SetupAO_Scaling1FV_ME.TabIndex = 24;
            lbl_SetupAO_Scaling1FV_ME.Text = "[.]";
            // lbl_SetupAO_ChangeScalValues
            lbl_SetupAO_ChangeScalValues.AutoSize = true;
            lbl_SetupAO_ChangeScalValues.ForeColor = Color.Red;
            lbl_SetupAO_ChangeScalValues.Location = new Point(110, 114);
            lbl_SetupAO_ChangeScalValues.Name = "lbl_SetupAO_ChangeScalValues";
            lbl_SetupAO_ChangeScalValues.Size = new Size(93, 13);
            lbl_SetupAO_ChangeScalValues.TabIndex = 26;
            lbl_SetupAO_ChangeScalValues.Text = "Bitte Wert ändern!";
            lbl_SetupAO_ChangeScalValues.Visible = false;
            // lbl_SetupAO_Scaling2PV_ME
            lbl_SetupAO_Scaling2PV_ME.AutoSize = true;
            lbl_SetupAO_Scaling2PV_ME.Location = new Point(200, 66);
            lbl_SetupAO_Scaling2PV_ME.Name = "lbl_SetupAO_Scaling2PV_ME";
            lbl_SetupAO_Scaling2PV_ME.Size = new Size(16, 13);
            lbl_SetupAO_Scaling2PV_ME.TabIndex = 23;
            lbl_SetupAO_Scaling2PV_ME.Text = "[.]";
            // lbl_SetupAO_Scaling1PV_ME
            lbl_SetupAO_Scaling1PV_ME.AutoSize = true;
            lbl_SetupAO_Scaling1PV_ME.Location = new Point(200, 9);
            lbl_SetupAO_Scaling1PV_ME.Name = "lbl_SetupAO_Scaling1PV_ME";
            lbl_SetupAO_Scaling1PV_ME.Size = new Size(16, 13);
            lbl_SetupAO_Scaling1PV_ME.TabIndex = 22;
            lbl_SetupAO_Scaling1PV_ME.Text = "[.]";
            // lbl_SetupAO_SetScalValues
            lbl_SetupAO_SetScalValues.AutoSize = true;
            lbl_SetupAO_SetScalValues.ForeColor = Color.Red;
            lbl_SetupAO_SetScalValues.Location = new Point(110, 114);
            lbl_SetupAO_SetScalValues.Name = "lbl_SetupAO_SetScalValues";
            lbl_SetupAO_SetScalValues.Size = new Size(104, 13);
            lbl_SetupAO_SetScalValues.TabIndex = 114;
            lbl_SetupAO_SetScalValues.Text = "Bitte Wert eingeben!";
            lbl_SetupAO_SetScalValues.Visible = false;
            // tb_SetupAO_Scaling2FV
            tb_SetupAO_Scaling2FV.Enabled = false;
            tb_SetupAO_Scaling2FV.Location = new Point(113, 89);
            tb_SetupAO_Scaling2FV.Name = "tb_SetupAO_Scaling2FV";
            tb_SetupAO_Scaling2FV.Size = new Size(81, 20);
            tb_SetupAO_Scaling2FV.TabIndex = 7;
            tb_SetupAO_Scaling2FV.TextChanged += new EventHandler(tb_SetupAO_Scaling2FV_TextChanged);
            // tb_SetupAO_Scaling2PV
            tb_SetupAO_Scaling2PV.Enabled = false;
            tb_SetupAO_Scaling2PV.Location = new Point(113, 63);
            tb_SetupAO_Scaling2PV.Name = "tb_SetupAO_Scaling2PV";
            tb_SetupAO_Scaling2PV.Size = new Size(81, 20);
            tb_SetupAO_Scaling2PV.TabIndex = 6;
            tb_SetupAO_Scaling2PV.TextChanged += new EventHandler(tb_SetupAO_Scaling2PV_TextChanged);
            // tb_SetupAO_Scaling1FV
            tb_SetupAO_Scaling1FV.Enabled = false;
            tb_SetupAO_Scaling1FV.Location = new Point(113, 32);
            tb_SetupAO_Scaling1FV.Name = "tb_SetupAO_Scaling1FV";
            tb_SetupAO_Scaling1FV.Size = new Size(81, 20);
            tb_SetupAO_Scaling1FV.TabIndex = 5;
            tb_SetupAO_Scaling1FV.TextChanged += new EventHandler(tb_SetupAO_Scaling1FV_TextChanged);
            // tb_SetupAO_Scaling1PV
            tb_SetupAO_Scaling1PV.Enabled = false;
            tb_SetupAO_Scaling1PV.Location = new Point(113, 6);
            tb_SetupAO_Scaling1PV.Name = "tb_SetupAO_Scaling1PV";
            tb_SetupAO_Scaling1PV.Size = new Size(81, 20);
            tb_SetupAO_Scaling1PV.TabIndex = 4;
            tb_SetupAO_Scaling1PV.TextChanged += new EventHandler(tb_SetupAO_Scaling1PV_TextChanged);
            // lbl_SetupAO_Scaling2FV
            lbl_SetupAO_Scaling2FV.AutoSize = true;
            lbl_SetupAO_Scaling2FV.Location = new Point(10, 92);
            lbl_SetupAO_Scaling2FV.Name = "lbl_SetupAO_Scaling2FV";
            lbl_SetupAO_Scaling2FV.Size = new Size(61, 13);
            lbl_SetupAO_Scaling2FV.TabIndex = 5;
            lbl_SetupAO_Scaling2FV.Text = "Scaling2FV";
            // lbl_SetupAO_Scaling2PV
            lbl_SetupAO_Scaling2PV.AutoSize = true;
            lbl_SetupAO_Scaling2PV.Location = new Point(10, 66);
            lbl_SetupAO_Scaling2PV.Name = "lbl_SetupAO_Scaling2PV";
            lbl_SetupAO_Scaling2PV.Size = new Size(62, 13);
            lbl_SetupAO_Scaling2PV.TabIndex = 4;
            lbl_SetupAO_Scaling2PV.Text = "Scaling2PV";
            // lbl_SetupAO_Scaling1FV
            lbl_SetupAO_Scaling1FV.AutoSize = true;
            lbl_SetupAO_Scaling1FV.Location = new Point(10, 35);
            lbl_SetupAO_Scaling1FV.Name = "lbl_SetupAO_Scaling1FV";
            lbl_SetupAO_Scaling1FV.Size = new Size(61, 13);
            lbl_SetupAO_Scaling1FV.TabIndex = 3;
            lbl_SetupAO_Scaling1FV.Text = "Scaling1FV";
            // lbl_SetupAO_Scaling1PV
            lbl_SetupAO_Scaling1PV.AutoSize = true;
            lbl_SetupAO_Scaling1PV.Location = new Point(11, 9);
            lbl_SetupAO_Scaling1PV.Name = "lbl_SetupAO_Scaling1PV";
            lbl_SetupAO_Scaling1PV.Size = new Size(62, 13);
            lbl_SetupAO_Scaling1PV.TabIndex = 1;
            lbl_SetupAO_Scaling1PV.Text = "Scaling1PV";
            // lbl_SetupAO_AIChn
            lbl_SetupAO_AIChn.AutoSize = true;
            lbl_SetupAO_AIChn.Location = new Point(18, 21);
            lbl_SetupAO_AIChn.Name = "lbl_SetupAO_AIChn";
            lbl_SetupAO_AIChn.Size = new Size(47, 13);
            lbl_SetupAO_AIChn.TabIndex = 112;
            lbl_SetupAO_AIChn.Text = "AI-Kanal";
            // cb_SetupAO_OutputType
            cb_SetupAO_OutputType.Enabled = false;
            cb_SetupAO_OutputType.FormattingEnabled = true;
            cb_SetupAO_OutputType.Items.AddRange(new object[] { "---", "4..20mA", "+/-10V", "Frequency", "Time in us", "Position in mm", "mm/s", "kN/s", "manuf. specific" });
            cb_SetupAO_OutputType.Location = new Point(121, 86);
            cb_SetupAO_OutputType.Name = "cb_SetupAO_OutputType";
            cb_SetupAO_OutputType.Size = new Size(95, 21);
            cb_SetupAO_OutputType.TabIndex = 111;
            cb_SetupAO_OutputType.SelectedIndexChanged += new EventHandler(cb_SetupAO_OutputType_SelectedIndexChanged);
            // tb_SetupAO_LinkOutputPV
            tb_SetupAO_LinkOutputPV.Enabled = false;
            tb_SetupAO_LinkOutputPV.Location = new Point(121, 45);
            tb_SetupAO_LinkOutputPV.Name = "tb_SetupAO_LinkOutputPV";
            tb_SetupAO_LinkOutputPV.Size = new Size(81, 20);
            tb_SetupAO_LinkOutputPV.TabIndex = 110;
            tb_SetupAO_LinkOutputPV.TextChanged += new EventHandler(tb_SetupAO_LinkOutputPV_TextChanged);
            // lbl_SetupAO_OutputType
            lbl_SetupAO_OutputType.AutoSize = true;
            lbl_SetupAO_OutputType.Location = new Point(18, 89);
            lbl_SetupAO_OutputType.Name = "lbl_SetupAO_OutputType";
            lbl_SetupAO_OutputType.Size = new Size(63, 13);
            lbl_SetupAO_OutputType.TabIndex = 2;
            lbl_SetupAO_OutputType.Text = "OutputType";
            // lbl_SetupAO_LinkOutputPV
            lbl_SetupAO_LinkOutputPV.AutoSize = true;
            lbl_SetupAO_LinkOutputPV.Location = new Point(18, 48);
            lbl_SetupAO_LinkOutputPV.Name = "lbl_SetupAO_LinkOutputPV";
            lbl_SetupAO_LinkOutputPV.Size = new Size(73, 13);
            lbl_SetupAO_LinkOutputPV.TabIndex = 0;
            lbl_SetupAO_LinkOutputPV.Text = "LinkOutputPV";
            // btn_SetupAO_Write
            btn_SetupAO_Write.Location = new Point(152, 510);
            btn_SetupAO_Write.Name = "btn_SetupAO_Write";
            btn_SetupAO_Write.Size = new Size(130, 23);
            btn_SetupAO_Write.TabIndex = 8;
            btn_SetupAO_Write.Text = "AO Schreiben";
            btn_SetupAO_Write.UseVisualStyleBackColor = true;
            btn_SetupAO_Write.Click += new EventHandler(btn_SetupAO_Write_Click);
            // gb_SetupAO_1
            gb_SetupAO_1.Controls.Add(pnl_SetupAO_OM);
            gb_SetupAO_1.Controls.Add(cbx_SetupAO_ChnActivated);
            gb_SetupAO_1.Controls.Add(tb_SetupAO_ConnID);
            gb_SetupAO_1.Controls.Add(lbl_SetupAO_ConnID);
            gb_SetupAO_1.Location = new Point(16, 50);
            gb_SetupAO_1.Name = "gb_SetupAO_1";
            gb_SetupAO_1.Size = new Size(190, 254);
            gb_SetupAO_1.TabIndex = 22;
            gb_SetupAO_1.TabStop = false;
            gb_SetupAO_1.Text = "AO - Kanaldaten";
            // pnl_SetupAO_OM
            pnl_SetupAO_OM.Controls.Add(btn_SetupAO_OperatingModeSet);
            pnl_SetupAO_OM.Controls.Add(lbl_SetupAO_OperatingMode);
            pnl_SetupAO_OM.Controls.Add(tb_SetupAO_OperatingMode);
            pnl_SetupAO_OM.Location = new Point(15, 89);
            pnl_SetupAO_OM.Name = "pnl_SetupAO_OM";
            pnl_SetupAO_OM.Size = new Size(174, 43);
            pnl_SetupAO_OM.TabIndex = 20;
            pnl_SetupAO_OM.Visible = false;
            // btn_SetupAO_OperatingModeSet
            btn_SetupAO_OperatingModeSet.Location = new Point(148, 12);
            btn_SetupAO_OperatingModeSet.Name = "btn_SetupAO_OperatingModeSet";
            btn_SetupAO_OperatingModeSet.Size = new Size(17, 23);
            btn_SetupAO_OperatingModeSet.TabIndex = 19;
            btn_SetupAO_OperatingModeSet.Text = "S";
            btn_SetupAO_OperatingModeSet.UseVisualStyleBackColor = true;
            btn_SetupAO_OperatingModeSet.Click += new EventHandler(btn_SetupAO_OperatingModeSet_Click);
            // lbl_SetupAO_OperatingMode
            lbl_SetupAO_OperatingMode.AutoSize = true;
            lbl_SetupAO_OperatingMode.Location = new Point(2, 17);
            lbl_SetupAO_OperatingMode.Name = "lbl_SetupAO_OperatingMode";
            lbl_SetupAO_OperatingMode.Size = new Size(80, 13);
            lbl_SetupAO_OperatingMode.TabIndex = 6;
            lbl_SetupAO_OperatingMode.Text = "OperatingMode";
            // tb_SetupAO_OperatingMode
            tb_SetupAO_OperatingMode.Enabled = false;
            tb_SetupAO_OperatingMode.Location = new Point(88, 14);
            tb_SetupAO_OperatingMode.Name = "tb_SetupAO_OperatingMode";
            tb_SetupAO_OperatingMode.Size = new Size(54, 20);
            tb_SetupAO_OperatingMode.TabIndex = 18;
            // cbx_SetupAO_ChnActivated
            cbx_SetupAO_ChnActivated.AutoSize = true;
            cbx_SetupAO_ChnActivated.Location = new Point(15, 21);
            cbx_SetupAO_ChnActivated.Name = "cbx_SetupAO_ChnActivated";
            cbx_SetupAO_ChnActivated.Size = new Size(71, 17);
            cbx_SetupAO_ChnActivated.TabIndex = 3;
            cbx_SetupAO_ChnActivated.Text = "Activated";
            cbx_SetupAO_ChnActivated.UseVisualStyleBackColor = true;
            cbx_SetupAO_ChnActivated.Visible = false;
            cbx_SetupAO_ChnActivated.CheckedChanged += new EventHandler(cb_SetupAO_ChnActivated_CheckedChanged);
            // tb_SetupAO_ConnID
            tb_SetupAO_ConnID.Enabled = false;
            tb_SetupAO_ConnID.Location = new Point(15, 60);
            tb_SetupAO_ConnID.MaxLength = 27;
            tb_SetupAO_ConnID.Name = "tb_SetupAO_ConnID";
            tb_SetupAO_ConnID.Size = new Size(137, 20);
            tb_SetupAO_ConnID.TabIndex = 2;
            // lbl_SetupAO_ConnID
            lbl_SetupAO_ConnID.AutoSize = true;
            lbl_SetupAO_ConnID.Location = new Point(12, 44);
            lbl_SetupAO_ConnID.Name = "lbl_SetupAO_ConnID";
            lbl_SetupAO_ConnID.Size = new Size(58, 13);
            lbl_SetupAO_ConnID.TabIndex = 8;
            lbl_SetupAO_ConnID.Text = "AOConnID";
            // lbl_SetupAO_ChnStatus
            lbl_SetupAO_ChnStatus.AutoSize = true;
            lbl_SetupAO_ChnStatus.ForeColor = Color.Red;
            lbl_SetupAO_ChnStatus.Location = new Point(133, 21);
            lbl_SetupAO_ChnStatus.Name = "lbl_SetupAO_ChnStatus";
            lbl_SetupAO_ChnStatus.Size = new Size(10, 13);
            lbl_SetupAO_ChnStatus.TabIndex = 23;
            lbl_SetupAO_ChnStatus.Text = ".";
            lbl_SetupAO_ChnStatus.Visible = false;
            // nupdn_SetupAO_AOChn
            nupdn_SetupAO_AOChn.Location = new Point(69, 19);
            nupdn_SetupAO_AOChn.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nupdn_SetupAO_AOChn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nupdn_SetupAO_AOChn.Name = "nupdn_SetupAO_AOChn";
            nupdn_SetupAO_AOChn.Size = new Size(58, 20);
            nupdn_SetupAO_AOChn.TabIndex = 1;
            nupdn_SetupAO_AOChn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nupdn_SetupAO_AOChn.ValueChanged += new EventHandler(nupdn_SetupAO_AOChn_ValueChanged);
            // btn_SetupAO_Read
            btn_SetupAO_Read.Location = new Point(16, 510);
            btn_SetupAO_Read.Name = "btn_SetupAO_Read";
            btn_SetupAO_Read.Size = new Size(130, 23);
            btn_SetupAO_Read.TabIndex = 9;
            btn_SetupAO_Read.Text = "AO Lesen";
            btn_SetupAO_Read.UseVisualStyleBackColor = true;
            btn_SetupAO_Read.Click += new EventHandler(btn_SetupAO_Read_Click);
            // lbl_SetupAO_AOChn
            lbl_SetupAO_AOChn.AutoSize = true;
            lbl_SetupAO_AOChn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lbl_SetupAO_AOChn.Location = new Point(13, 21);
            lbl_SetupAO_AOChn.Name = "lbl_SetupAO_AOChn";
            lbl_SetupAO_AOChn.Size = new Size(45, 13);
            lbl_SetupAO_AOChn.TabIndex = 17;
            lbl_SetupAO_AOChn.Text = "Output";
            // tp_SetupTabDI
            tp_SetupTabDI.Controls.Add(btn_SetupDI_Get);
            tp_SetupTabDI.Controls.Add(btn_SetupDI_Write);
            tp_SetupTabDI.Controls.Add(btn_SetupDI_Read);
            tp_SetupTabDI.Controls.Add(gb_SetupDI_2);
            tp_SetupTabDI.Controls.Add(gb_SetupDI_1);
            tp_SetupTabDI.Location = new Point(4, 22);
            tp_SetupTabDI.Name = "tp_SetupTabDI";
            tp_SetupTabDI.Padding = new Padding(3);
            tp_SetupTabDI.Size = new Size(946, 541);
            tp_SetupTabDI.TabIndex = 3;
            tp_SetupTabDI.Text = "DigitalInput";
            tp_SetupTabDI.UseVisualStyleBackColor = true;
            // btn_SetupDI_Get
            btn_SetupDI_Get.Location = new Point(814, 510);
            btn_SetupDI_Get.Name = "btn_SetupDI_Get";
            btn_SetupDI_Get.Size = new Size(121, 23);
            btn_SetupDI_Get.TabIndex = 261;
            btn_SetupDI_Get.Text = "Übernehmen";
            btn_SetupDI_Get.UseVisualStyleBackColor = true;
            btn_SetupDI_Get.Visible = false;
            // btn_SetupDI_Write
            btn_SetupDI_Write.Location = new Point(152, 510);
        }
        #endregion
    }
}
