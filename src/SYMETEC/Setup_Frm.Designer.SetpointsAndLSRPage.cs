/*
 * Lays out the setpoint grid and LKZ/LSR tab controls, wiring their change handlers.
 */
namespace SYMETEC
{
    public partial class Setup_Frm
    {
        /// <summary>
        /// Every control field used here must already be constructed, or property assignments
        /// throw.
        /// </summary>
        private void InitializeComponentPart9()
        {
this.tb_SetupDO_SP2_Hyst.TextChanged += new System.EventHandler(this.tb_SetupDO_SP2_Hyst_TextChanged);
            this.tb_SetupDO_SP5_Hyst.Location = new System.Drawing.Point(3, 124);
            this.tb_SetupDO_SP5_Hyst.Name = "tb_SetupDO_SP5_Hyst";
            this.tb_SetupDO_SP5_Hyst.Size = new System.Drawing.Size(40, 20);
            this.tb_SetupDO_SP5_Hyst.TabIndex = 227;
            this.tb_SetupDO_SP5_Hyst.Text = "10";
            this.tb_SetupDO_SP5_Hyst.TextChanged += new System.EventHandler(this.tb_SetupDO_SP5_Hyst_TextChanged);
            this.tb_SetupDO_SP1_Hyst.Location = new System.Drawing.Point(3, 4);
            this.tb_SetupDO_SP1_Hyst.Name = "tb_SetupDO_SP1_Hyst";
            this.tb_SetupDO_SP1_Hyst.Size = new System.Drawing.Size(40, 20);
            this.tb_SetupDO_SP1_Hyst.TabIndex = 0;
            this.tb_SetupDO_SP1_Hyst.Text = "10";
            this.tb_SetupDO_SP1_Hyst.TextChanged += new System.EventHandler(this.tb_SetupDO_SP1_Hyst_TextChanged);
            // 
            // lbl_SetupDO_Value1_lbl
            // 
            this.lbl_SetupDO_Value1_lbl.AutoSize = true;
            this.lbl_SetupDO_Value1_lbl.Location = new System.Drawing.Point(470, 70);
            this.lbl_SetupDO_Value1_lbl.Name = "lbl_SetupDO_Value1_lbl";
            this.lbl_SetupDO_Value1_lbl.Size = new System.Drawing.Size(30, 13);
            this.lbl_SetupDO_Value1_lbl.TabIndex = 14;
            this.lbl_SetupDO_Value1_lbl.Text = "Wert";
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP12_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP8_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP11_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP4_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP10_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP7_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP9_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP3_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP6_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP2_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP5_Level);
            this.pnl_SetupDO_Level.Controls.Add(this.tb_SetupDO_SP1_Level);
            this.pnl_SetupDO_Level.Location = new System.Drawing.Point(470, 104);
            this.pnl_SetupDO_Level.Name = "pnl_SetupDO_Level";
            this.pnl_SetupDO_Level.Size = new System.Drawing.Size(56, 359);
            this.pnl_SetupDO_Level.TabIndex = 13;
            // 
            // tb_SetupDO_SP12_Level
            // 
            this.tb_SetupDO_SP12_Level.Location = new System.Drawing.Point(3, 324);
            this.tb_SetupDO_SP12_Level.Name = "tb_SetupDO_SP12_Level";
            this.tb_SetupDO_SP12_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP12_Level.TabIndex = 261;
            // 
            // tb_SetupDO_SP8_Level
            // 
            this.tb_SetupDO_SP8_Level.Location = new System.Drawing.Point(3, 204);
            this.tb_SetupDO_SP8_Level.Name = "tb_SetupDO_SP8_Level";
            this.tb_SetupDO_SP8_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP8_Level.TabIndex = 230;
            // 
            // tb_SetupDO_SP11_Level
            // 
            this.tb_SetupDO_SP11_Level.Location = new System.Drawing.Point(3, 297);
            this.tb_SetupDO_SP11_Level.Name = "tb_SetupDO_SP11_Level";
            this.tb_SetupDO_SP11_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP11_Level.TabIndex = 260;
            // 
            // tb_SetupDO_SP4_Level
            // 
            this.tb_SetupDO_SP4_Level.Location = new System.Drawing.Point(3, 84);
            this.tb_SetupDO_SP4_Level.Name = "tb_SetupDO_SP4_Level";
            this.tb_SetupDO_SP4_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP4_Level.TabIndex = 3;
            // 
            // tb_SetupDO_SP10_Level
            // 
            this.tb_SetupDO_SP10_Level.Location = new System.Drawing.Point(3, 270);
            this.tb_SetupDO_SP10_Level.Name = "tb_SetupDO_SP10_Level";
            this.tb_SetupDO_SP10_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP10_Level.TabIndex = 259;
            // 
            // tb_SetupDO_SP7_Level
            // 
            this.tb_SetupDO_SP7_Level.Location = new System.Drawing.Point(3, 177);
            this.tb_SetupDO_SP7_Level.Name = "tb_SetupDO_SP7_Level";
            this.tb_SetupDO_SP7_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP7_Level.TabIndex = 229;
            // 
            // tb_SetupDO_SP9_Level
            // 
            this.tb_SetupDO_SP9_Level.Location = new System.Drawing.Point(3, 244);
            this.tb_SetupDO_SP9_Level.Name = "tb_SetupDO_SP9_Level";
            this.tb_SetupDO_SP9_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP9_Level.TabIndex = 258;
            this.tb_SetupDO_SP9_Level.Text = "100000";
            // 
            // tb_SetupDO_SP3_Level
            // 
            this.tb_SetupDO_SP3_Level.Location = new System.Drawing.Point(3, 57);
            this.tb_SetupDO_SP3_Level.Name = "tb_SetupDO_SP3_Level";
            this.tb_SetupDO_SP3_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP3_Level.TabIndex = 2;
            // 
            // tb_SetupDO_SP6_Level
            // 
            this.tb_SetupDO_SP6_Level.Location = new System.Drawing.Point(3, 150);
            this.tb_SetupDO_SP6_Level.Name = "tb_SetupDO_SP6_Level";
            this.tb_SetupDO_SP6_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP6_Level.TabIndex = 228;
            // 
            // tb_SetupDO_SP2_Level
            // 
            this.tb_SetupDO_SP2_Level.Location = new System.Drawing.Point(3, 30);
            this.tb_SetupDO_SP2_Level.Name = "tb_SetupDO_SP2_Level";
            this.tb_SetupDO_SP2_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP2_Level.TabIndex = 1;
            // 
            // tb_SetupDO_SP5_Level
            // 
            this.tb_SetupDO_SP5_Level.Location = new System.Drawing.Point(3, 124);
            this.tb_SetupDO_SP5_Level.Name = "tb_SetupDO_SP5_Level";
            this.tb_SetupDO_SP5_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP5_Level.TabIndex = 227;
            this.tb_SetupDO_SP5_Level.Text = "100000";
            // 
            // tb_SetupDO_SP1_Level
            // 
            this.tb_SetupDO_SP1_Level.Location = new System.Drawing.Point(3, 4);
            this.tb_SetupDO_SP1_Level.Name = "tb_SetupDO_SP1_Level";
            this.tb_SetupDO_SP1_Level.Size = new System.Drawing.Size(48, 20);
            this.tb_SetupDO_SP1_Level.TabIndex = 0;
            this.tb_SetupDO_SP1_Level.Text = "100000";
            // 
            // lbl_SetupDO_SP4_lbl
            // 
            this.lbl_SetupDO_SP4_lbl.AutoSize = true;
            this.lbl_SetupDO_SP4_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDO_SP4_lbl.Location = new System.Drawing.Point(7, 191);
            this.lbl_SetupDO_SP4_lbl.Name = "lbl_SetupDO_SP4_lbl";
            this.lbl_SetupDO_SP4_lbl.Size = new System.Drawing.Size(30, 13);
            this.lbl_SetupDO_SP4_lbl.TabIndex = 10;
            this.lbl_SetupDO_SP4_lbl.Text = "SP4";
            // 
            // lbl_SetupDO_SP3_lbl
            // 
            this.lbl_SetupDO_SP3_lbl.AutoSize = true;
            this.lbl_SetupDO_SP3_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDO_SP3_lbl.Location = new System.Drawing.Point(7, 164);
            this.lbl_SetupDO_SP3_lbl.Name = "lbl_SetupDO_SP3_lbl";
            this.lbl_SetupDO_SP3_lbl.Size = new System.Drawing.Size(30, 13);
            this.lbl_SetupDO_SP3_lbl.TabIndex = 9;
            this.lbl_SetupDO_SP3_lbl.Text = "SP3";
            // 
            // lbl_SetupDO_SP2_lbl
            // 
            this.lbl_SetupDO_SP2_lbl.AutoSize = true;
            this.lbl_SetupDO_SP2_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDO_SP2_lbl.Location = new System.Drawing.Point(7, 137);
            this.lbl_SetupDO_SP2_lbl.Name = "lbl_SetupDO_SP2_lbl";
            this.lbl_SetupDO_SP2_lbl.Size = new System.Drawing.Size(30, 13);
            this.lbl_SetupDO_SP2_lbl.TabIndex = 8;
            this.lbl_SetupDO_SP2_lbl.Text = "SP2";
            // 
            // lbl_SetupDO_SP1_lbl
            // 
            this.lbl_SetupDO_SP1_lbl.AutoSize = true;
            this.lbl_SetupDO_SP1_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDO_SP1_lbl.Location = new System.Drawing.Point(8, 111);
            this.lbl_SetupDO_SP1_lbl.Name = "lbl_SetupDO_SP1_lbl";
            this.lbl_SetupDO_SP1_lbl.Size = new System.Drawing.Size(30, 13);
            this.lbl_SetupDO_SP1_lbl.TabIndex = 7;
            this.lbl_SetupDO_SP1_lbl.Text = "SP1";
            // 
            // lbl_SetupDO_Type_lbl
            // 
            this.lbl_SetupDO_Type_lbl.AutoSize = true;
            this.lbl_SetupDO_Type_lbl.Location = new System.Drawing.Point(408, 70);
            this.lbl_SetupDO_Type_lbl.Name = "lbl_SetupDO_Type_lbl";
            this.lbl_SetupDO_Type_lbl.Size = new System.Drawing.Size(25, 13);
            this.lbl_SetupDO_Type_lbl.TabIndex = 6;
            this.lbl_SetupDO_Type_lbl.Text = "Typ";
            // 
            // pnl_SetupDO_Type
            // 
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP12_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP8_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP11_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP4_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP10_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP7_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP9_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP3_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP6_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP2_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP5_Type);
            this.pnl_SetupDO_Type.Controls.Add(this.cb_SetupDO_SP1_Type);
            this.pnl_SetupDO_Type.Location = new System.Drawing.Point(408, 104);
            this.pnl_SetupDO_Type.Name = "pnl_SetupDO_Type";
            this.pnl_SetupDO_Type.Size = new System.Drawing.Size(56, 359);
            this.pnl_SetupDO_Type.TabIndex = 5;
            // 
            // cb_SetupDO_SP12_Type
            // 
            this.cb_SetupDO_SP12_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP12_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP12_Type.Items.AddRange(new object[] {
            "-",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP12_Type.Location = new System.Drawing.Point(3, 324);
            this.cb_SetupDO_SP12_Type.Name = "cb_SetupDO_SP12_Type";
            this.cb_SetupDO_SP12_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP12_Type.TabIndex = 261;
            this.cb_SetupDO_SP12_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP12_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP8_Type
            // 
            this.cb_SetupDO_SP8_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP8_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP8_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP8_Type.Location = new System.Drawing.Point(3, 204);
            this.cb_SetupDO_SP8_Type.Name = "cb_SetupDO_SP8_Type";
            this.cb_SetupDO_SP8_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP8_Type.TabIndex = 230;
            this.cb_SetupDO_SP8_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP8_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP11_Type
            // 
            this.cb_SetupDO_SP11_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP11_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP11_Type.Items.AddRange(new object[] {
            "-",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP11_Type.Location = new System.Drawing.Point(3, 297);
            this.cb_SetupDO_SP11_Type.Name = "cb_SetupDO_SP11_Type";
            this.cb_SetupDO_SP11_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP11_Type.TabIndex = 260;
            this.cb_SetupDO_SP11_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP11_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP4_Type
            // 
            this.cb_SetupDO_SP4_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP4_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP4_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP4_Type.Location = new System.Drawing.Point(3, 84);
            this.cb_SetupDO_SP4_Type.Name = "cb_SetupDO_SP4_Type";
            this.cb_SetupDO_SP4_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP4_Type.TabIndex = 3;
            this.cb_SetupDO_SP4_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP4_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP10_Type
            // 
            this.cb_SetupDO_SP10_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP10_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP10_Type.Items.AddRange(new object[] {
            "-",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP10_Type.Location = new System.Drawing.Point(3, 270);
            this.cb_SetupDO_SP10_Type.Name = "cb_SetupDO_SP10_Type";
            this.cb_SetupDO_SP10_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP10_Type.TabIndex = 259;
            this.cb_SetupDO_SP10_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP10_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP7_Type
            // 
            this.cb_SetupDO_SP7_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP7_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP7_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP7_Type.Location = new System.Drawing.Point(3, 177);
            this.cb_SetupDO_SP7_Type.Name = "cb_SetupDO_SP7_Type";
            this.cb_SetupDO_SP7_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP7_Type.TabIndex = 229;
            this.cb_SetupDO_SP7_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP7_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP9_Type
            // 
            this.cb_SetupDO_SP9_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP9_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP9_Type.Items.AddRange(new object[] {
            "-",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP9_Type.Location = new System.Drawing.Point(3, 244);
            this.cb_SetupDO_SP9_Type.Name = "cb_SetupDO_SP9_Type";
            this.cb_SetupDO_SP9_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP9_Type.TabIndex = 258;
            this.cb_SetupDO_SP9_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP9_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP3_Type
            // 
            this.cb_SetupDO_SP3_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP3_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP3_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP3_Type.Location = new System.Drawing.Point(3, 57);
            this.cb_SetupDO_SP3_Type.Name = "cb_SetupDO_SP3_Type";
            this.cb_SetupDO_SP3_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP3_Type.TabIndex = 2;
            this.cb_SetupDO_SP3_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP3_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP6_Type
            // 
            this.cb_SetupDO_SP6_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP6_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP6_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP6_Type.Location = new System.Drawing.Point(3, 150);
            this.cb_SetupDO_SP6_Type.Name = "cb_SetupDO_SP6_Type";
            this.cb_SetupDO_SP6_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP6_Type.TabIndex = 228;
            this.cb_SetupDO_SP6_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP6_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP2_Type
            // 
            this.cb_SetupDO_SP2_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP2_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP2_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP2_Type.Location = new System.Drawing.Point(3, 30);
            this.cb_SetupDO_SP2_Type.Name = "cb_SetupDO_SP2_Type";
            this.cb_SetupDO_SP2_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP2_Type.TabIndex = 1;
            this.cb_SetupDO_SP2_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP2_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP5_Type
            // 
            this.cb_SetupDO_SP5_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP5_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP5_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl"});
            this.cb_SetupDO_SP5_Type.Location = new System.Drawing.Point(3, 124);
            this.cb_SetupDO_SP5_Type.Name = "cb_SetupDO_SP5_Type";
            this.cb_SetupDO_SP5_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP5_Type.TabIndex = 227;
            this.cb_SetupDO_SP5_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP5_Type_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP1_Type
            // 
            this.cb_SetupDO_SP1_Type.DropDownWidth = 80;
            this.cb_SetupDO_SP1_Type.FormattingEnabled = true;
            this.cb_SetupDO_SP1_Type.Items.AddRange(new object[] {
            "o",
            "Ovl",
            "Unl",
            "Ch-Error",
            "Dev-Error"});
            this.cb_SetupDO_SP1_Type.Location = new System.Drawing.Point(3, 4);
            this.cb_SetupDO_SP1_Type.Name = "cb_SetupDO_SP1_Type";
            this.cb_SetupDO_SP1_Type.Size = new System.Drawing.Size(48, 21);
            this.cb_SetupDO_SP1_Type.TabIndex = 0;
            this.cb_SetupDO_SP1_Type.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP1_Type_SelectedIndexChanged);
            this.cb_SetupDO_SP1_Type.Enter += new System.EventHandler(this.cb_SetupDO_SP1_Type_Enter);
            // 
            // pnl_SetupDO_AI2
            // 
            this.pnl_SetupDO_AI2.Controls.Add(this.lbl_SetupDO_AI2_ME_lbl);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP12_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP8_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP11_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP4_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP10_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP7_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP9_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP3_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP6_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP2_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP5_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.cb_SetupDO_SP1_AI2);
            this.pnl_SetupDO_AI2.Controls.Add(this.lbl_SetupDO_AI2_lbl);
            this.pnl_SetupDO_AI2.Location = new System.Drawing.Point(87, 61);
            this.pnl_SetupDO_AI2.Name = "pnl_SetupDO_AI2";
            this.pnl_SetupDO_AI2.Size = new System.Drawing.Size(45, 402);
            this.pnl_SetupDO_AI2.TabIndex = 3;
            // 
            // lbl_SetupDO_AI2_ME_lbl
            // 
            this.lbl_SetupDO_AI2_ME_lbl.AutoSize = true;
            this.lbl_SetupDO_AI2_ME_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDO_AI2_ME_lbl.Location = new System.Drawing.Point(7, 27);
            this.lbl_SetupDO_AI2_ME_lbl.Name = "lbl_SetupDO_AI2_ME_lbl";
            this.lbl_SetupDO_AI2_ME_lbl.Size = new System.Drawing.Size(8, 12);
            this.lbl_SetupDO_AI2_ME_lbl.TabIndex = 263;
            this.lbl_SetupDO_AI2_ME_lbl.Text = ".";
            // 
            // cb_SetupDO_SP12_AI2
            // 
            this.cb_SetupDO_SP12_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP12_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP12_AI2.Location = new System.Drawing.Point(3, 368);
            this.cb_SetupDO_SP12_AI2.Name = "cb_SetupDO_SP12_AI2";
            this.cb_SetupDO_SP12_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP12_AI2.TabIndex = 261;
            this.cb_SetupDO_SP12_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP12_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP8_AI2
            // 
            this.cb_SetupDO_SP8_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP8_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP8_AI2.Location = new System.Drawing.Point(3, 247);
            this.cb_SetupDO_SP8_AI2.Name = "cb_SetupDO_SP8_AI2";
            this.cb_SetupDO_SP8_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP8_AI2.TabIndex = 230;
            this.cb_SetupDO_SP8_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP8_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP11_AI2
            // 
            this.cb_SetupDO_SP11_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP11_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP11_AI2.Location = new System.Drawing.Point(3, 341);
            this.cb_SetupDO_SP11_AI2.Name = "cb_SetupDO_SP11_AI2";
            this.cb_SetupDO_SP11_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP11_AI2.TabIndex = 260;
            this.cb_SetupDO_SP11_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP11_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP4_AI2
            // 
            this.cb_SetupDO_SP4_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP4_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP4_AI2.Location = new System.Drawing.Point(3, 128);
            this.cb_SetupDO_SP4_AI2.Name = "cb_SetupDO_SP4_AI2";
            this.cb_SetupDO_SP4_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP4_AI2.TabIndex = 3;
            this.cb_SetupDO_SP4_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP4_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP10_AI2
            // 
            this.cb_SetupDO_SP10_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP10_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP10_AI2.Location = new System.Drawing.Point(3, 314);
            this.cb_SetupDO_SP10_AI2.Name = "cb_SetupDO_SP10_AI2";
            this.cb_SetupDO_SP10_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP10_AI2.TabIndex = 259;
            this.cb_SetupDO_SP10_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP10_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP7_AI2
            // 
            this.cb_SetupDO_SP7_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP7_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP7_AI2.Location = new System.Drawing.Point(3, 220);
            this.cb_SetupDO_SP7_AI2.Name = "cb_SetupDO_SP7_AI2";
            this.cb_SetupDO_SP7_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP7_AI2.TabIndex = 229;
            this.cb_SetupDO_SP7_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP7_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP9_AI2
            // 
            this.cb_SetupDO_SP9_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP9_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP9_AI2.Location = new System.Drawing.Point(3, 288);
            this.cb_SetupDO_SP9_AI2.Name = "cb_SetupDO_SP9_AI2";
            this.cb_SetupDO_SP9_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP9_AI2.TabIndex = 258;
            this.cb_SetupDO_SP9_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP9_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP3_AI2
            // 
            this.cb_SetupDO_SP3_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP3_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP3_AI2.Location = new System.Drawing.Point(3, 101);
            this.cb_SetupDO_SP3_AI2.Name = "cb_SetupDO_SP3_AI2";
            this.cb_SetupDO_SP3_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP3_AI2.TabIndex = 2;
            this.cb_SetupDO_SP3_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP3_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP6_AI2
            // 
            this.cb_SetupDO_SP6_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP6_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP6_AI2.Location = new System.Drawing.Point(3, 193);
            this.cb_SetupDO_SP6_AI2.Name = "cb_SetupDO_SP6_AI2";
            this.cb_SetupDO_SP6_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP6_AI2.TabIndex = 228;
            this.cb_SetupDO_SP6_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP6_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP2_AI2
            // 
            this.cb_SetupDO_SP2_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP2_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP2_AI2.Location = new System.Drawing.Point(3, 74);
            this.cb_SetupDO_SP2_AI2.Name = "cb_SetupDO_SP2_AI2";
            this.cb_SetupDO_SP2_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP2_AI2.TabIndex = 1;
            this.cb_SetupDO_SP2_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP2_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP5_AI2
            // 
            this.cb_SetupDO_SP5_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP5_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP5_AI2.Location = new System.Drawing.Point(3, 167);
            this.cb_SetupDO_SP5_AI2.Name = "cb_SetupDO_SP5_AI2";
            this.cb_SetupDO_SP5_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP5_AI2.TabIndex = 227;
            this.cb_SetupDO_SP5_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP5_AI2_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP1_AI2
            // 
            this.cb_SetupDO_SP1_AI2.FormattingEnabled = true;
            this.cb_SetupDO_SP1_AI2.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP1_AI2.Location = new System.Drawing.Point(3, 47);
            this.cb_SetupDO_SP1_AI2.Name = "cb_SetupDO_SP1_AI2";
            this.cb_SetupDO_SP1_AI2.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP1_AI2.TabIndex = 0;
            this.cb_SetupDO_SP1_AI2.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP1_AI2_SelectedIndexChanged);
            // 
            // lbl_SetupDO_AI2_lbl
            // 
            this.lbl_SetupDO_AI2_lbl.AutoSize = true;
            this.lbl_SetupDO_AI2_lbl.Location = new System.Drawing.Point(7, 9);
            this.lbl_SetupDO_AI2_lbl.Name = "lbl_SetupDO_AI2_lbl";
            this.lbl_SetupDO_AI2_lbl.Size = new System.Drawing.Size(26, 13);
            this.lbl_SetupDO_AI2_lbl.TabIndex = 4;
            this.lbl_SetupDO_AI2_lbl.Text = "Ch2";
            // 
            // pnl_SetupDO_AI1
            // 
            this.pnl_SetupDO_AI1.Controls.Add(this.lbl_SetupDO_AI1_ME_lbl);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP12_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP8_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP11_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP4_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP10_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP7_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP9_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP3_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP6_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP2_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP5_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.cb_SetupDO_SP1_AI1);
            this.pnl_SetupDO_AI1.Controls.Add(this.lbl_SetupDO_AI1_lbl);
            this.pnl_SetupDO_AI1.Location = new System.Drawing.Point(43, 61);
            this.pnl_SetupDO_AI1.Name = "pnl_SetupDO_AI1";
            this.pnl_SetupDO_AI1.Size = new System.Drawing.Size(45, 402);
            this.pnl_SetupDO_AI1.TabIndex = 0;
            // 
            // lbl_SetupDO_AI1_ME_lbl
            // 
            this.lbl_SetupDO_AI1_ME_lbl.AutoSize = true;
            this.lbl_SetupDO_AI1_ME_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupDO_AI1_ME_lbl.Location = new System.Drawing.Point(5, 27);
            this.lbl_SetupDO_AI1_ME_lbl.Name = "lbl_SetupDO_AI1_ME_lbl";
            this.lbl_SetupDO_AI1_ME_lbl.Size = new System.Drawing.Size(8, 12);
            this.lbl_SetupDO_AI1_ME_lbl.TabIndex = 262;
            this.lbl_SetupDO_AI1_ME_lbl.Text = ".";
            // 
            // cb_SetupDO_SP12_AI1
            // 
            this.cb_SetupDO_SP12_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP12_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP12_AI1.Location = new System.Drawing.Point(3, 368);
            this.cb_SetupDO_SP12_AI1.Name = "cb_SetupDO_SP12_AI1";
            this.cb_SetupDO_SP12_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP12_AI1.TabIndex = 261;
            this.cb_SetupDO_SP12_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP12_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP8_AI1
            // 
            this.cb_SetupDO_SP8_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP8_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP8_AI1.Location = new System.Drawing.Point(3, 247);
            this.cb_SetupDO_SP8_AI1.Name = "cb_SetupDO_SP8_AI1";
            this.cb_SetupDO_SP8_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP8_AI1.TabIndex = 230;
            this.cb_SetupDO_SP8_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP8_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP11_AI1
            // 
            this.cb_SetupDO_SP11_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP11_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP11_AI1.Location = new System.Drawing.Point(3, 341);
            this.cb_SetupDO_SP11_AI1.Name = "cb_SetupDO_SP11_AI1";
            this.cb_SetupDO_SP11_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP11_AI1.TabIndex = 260;
            this.cb_SetupDO_SP11_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP11_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP4_AI1
            // 
            this.cb_SetupDO_SP4_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP4_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP4_AI1.Location = new System.Drawing.Point(3, 128);
            this.cb_SetupDO_SP4_AI1.Name = "cb_SetupDO_SP4_AI1";
            this.cb_SetupDO_SP4_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP4_AI1.TabIndex = 3;
            this.cb_SetupDO_SP4_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP4_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP10_AI1
            // 
            this.cb_SetupDO_SP10_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP10_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP10_AI1.Location = new System.Drawing.Point(3, 314);
            this.cb_SetupDO_SP10_AI1.Name = "cb_SetupDO_SP10_AI1";
            this.cb_SetupDO_SP10_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP10_AI1.TabIndex = 259;
            this.cb_SetupDO_SP10_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP10_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP7_AI1
            // 
            this.cb_SetupDO_SP7_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP7_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP7_AI1.Location = new System.Drawing.Point(3, 220);
            this.cb_SetupDO_SP7_AI1.Name = "cb_SetupDO_SP7_AI1";
            this.cb_SetupDO_SP7_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP7_AI1.TabIndex = 229;
            this.cb_SetupDO_SP7_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP7_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP9_AI1
            // 
            this.cb_SetupDO_SP9_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP9_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP9_AI1.Location = new System.Drawing.Point(3, 288);
            this.cb_SetupDO_SP9_AI1.Name = "cb_SetupDO_SP9_AI1";
            this.cb_SetupDO_SP9_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP9_AI1.TabIndex = 258;
            this.cb_SetupDO_SP9_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP9_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP3_AI1
            // 
            this.cb_SetupDO_SP3_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP3_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP3_AI1.Location = new System.Drawing.Point(3, 101);
            this.cb_SetupDO_SP3_AI1.Name = "cb_SetupDO_SP3_AI1";
            this.cb_SetupDO_SP3_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP3_AI1.TabIndex = 2;
            this.cb_SetupDO_SP3_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP3_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP6_AI1
            // 
            this.cb_SetupDO_SP6_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP6_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP6_AI1.Location = new System.Drawing.Point(3, 193);
            this.cb_SetupDO_SP6_AI1.Name = "cb_SetupDO_SP6_AI1";
            this.cb_SetupDO_SP6_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP6_AI1.TabIndex = 228;
            this.cb_SetupDO_SP6_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP6_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP2_AI1
            // 
            this.cb_SetupDO_SP2_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP2_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP2_AI1.Location = new System.Drawing.Point(3, 74);
            this.cb_SetupDO_SP2_AI1.Name = "cb_SetupDO_SP2_AI1";
            this.cb_SetupDO_SP2_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP2_AI1.TabIndex = 1;
            this.cb_SetupDO_SP2_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP2_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP5_AI1
            // 
            this.cb_SetupDO_SP5_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP5_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP5_AI1.Location = new System.Drawing.Point(3, 167);
            this.cb_SetupDO_SP5_AI1.Name = "cb_SetupDO_SP5_AI1";
            this.cb_SetupDO_SP5_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP5_AI1.TabIndex = 227;
            this.cb_SetupDO_SP5_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP5_AI1_SelectedIndexChanged);
            // 
            // cb_SetupDO_SP1_AI1
            // 
            this.cb_SetupDO_SP1_AI1.FormattingEnabled = true;
            this.cb_SetupDO_SP1_AI1.Items.AddRange(new object[] {
            "o",
            "-",
            "+"});
            this.cb_SetupDO_SP1_AI1.Location = new System.Drawing.Point(3, 47);
            this.cb_SetupDO_SP1_AI1.Name = "cb_SetupDO_SP1_AI1";
            this.cb_SetupDO_SP1_AI1.Size = new System.Drawing.Size(37, 21);
            this.cb_SetupDO_SP1_AI1.TabIndex = 0;
            this.cb_SetupDO_SP1_AI1.SelectedIndexChanged += new System.EventHandler(this.cb_SetupDO_SP1_AI1_SelectedIndexChanged);
            // 
            // lbl_SetupDO_AI1_lbl
            // 
            this.lbl_SetupDO_AI1_lbl.AutoSize = true;
            this.lbl_SetupDO_AI1_lbl.Location = new System.Drawing.Point(5, 9);
            this.lbl_SetupDO_AI1_lbl.Name = "lbl_SetupDO_AI1_lbl";
            this.lbl_SetupDO_AI1_lbl.Size = new System.Drawing.Size(26, 13);
            this.lbl_SetupDO_AI1_lbl.TabIndex = 1;
            this.lbl_SetupDO_AI1_lbl.Text = "Ch1";
            // 
            // tp_SetupTabLSR
            // 
            this.tp_SetupTabLSR.Controls.Add(this.btn_SetupLSR_Get);
            this.tp_SetupTabLSR.Controls.Add(this.btn_SetupLSR_Write);
            this.tp_SetupTabLSR.Controls.Add(this.btn_SetupLSR_Read);
            this.tp_SetupTabLSR.Controls.Add(this.gb_SetupLSR_Runtime);
            this.tp_SetupTabLSR.Controls.Add(this.gb_SetupLSR_Config);
            this.tp_SetupTabLSR.Location = new System.Drawing.Point(4, 22);
            this.tp_SetupTabLSR.Name = "tp_SetupTabLSR";
            this.tp_SetupTabLSR.Size = new System.Drawing.Size(946, 541);
            this.tp_SetupTabLSR.TabIndex = 7;
            this.tp_SetupTabLSR.Text = "LKZ/LSR";
            this.tp_SetupTabLSR.UseVisualStyleBackColor = true;
            // 
            // btn_SetupLSR_Get
            // 
            this.btn_SetupLSR_Get.Location = new System.Drawing.Point(814, 510);
            this.btn_SetupLSR_Get.Name = "btn_SetupLSR_Get";
            this.btn_SetupLSR_Get.Size = new System.Drawing.Size(121, 23);
            this.btn_SetupLSR_Get.TabIndex = 270;
            this.btn_SetupLSR_Get.Text = "Übernehmen";
            this.btn_SetupLSR_Get.UseVisualStyleBackColor = true;
            this.btn_SetupLSR_Get.Visible = false;
            // 
            // btn_SetupLSR_Write
            // 
            this.btn_SetupLSR_Write.Location = new System.Drawing.Point(152, 510);
            this.btn_SetupLSR_Write.Name = "btn_SetupLSR_Write";
            this.btn_SetupLSR_Write.Size = new System.Drawing.Size(130, 23);
            this.btn_SetupLSR_Write.TabIndex = 211;
            this.btn_SetupLSR_Write.Text = "LKZ Schreiben";
            this.btn_SetupLSR_Write.UseVisualStyleBackColor = true;
            this.btn_SetupLSR_Write.Click += new System.EventHandler(this.btn_SetupLSR_Write_Click);
            // 
            // btn_SetupLSR_Read
            // 
            this.btn_SetupLSR_Read.Location = new System.Drawing.Point(16, 510);
            this.btn_SetupLSR_Read.Name = "btn_SetupLSR_Read";
            this.btn_SetupLSR_Read.Size = new System.Drawing.Size(130, 23);
            this.btn_SetupLSR_Read.TabIndex = 212;
            this.btn_SetupLSR_Read.Text = "LKZ Lesen";
            this.btn_SetupLSR_Read.UseVisualStyleBackColor = true;
            this.btn_SetupLSR_Read.Click += new System.EventHandler(this.btn_SetupLSR_Read_Click);
            // 
            // gb_SetupLSR_Runtime
            // 
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Erase_fSum_lbl2);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_Cycl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Erase_fSum_lbl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Runtime_Cycl_lbl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.tb_SetupLSR_Runtime_Cycl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.cbx_SetupLSR_Runtime_Cycl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI8);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI7);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI6);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI5);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI4);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI3);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI2);
            this.gb_SetupLSR_Runtime.Controls.Add(this.pnl_SetupLSR_Runtime_AI1);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Runtime_RunV_lbl2);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Runtime_RunV_lbl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Runtime_RunS_lbl2);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Runtime_RunS_lbl);
            this.gb_SetupLSR_Runtime.Controls.Add(this.lbl_SetupLSR_Runtime_Mode_lbl);
            this.gb_SetupLSR_Runtime.Location = new System.Drawing.Point(474, 26);
            this.gb_SetupLSR_Runtime.Name = "gb_SetupLSR_Runtime";
            this.gb_SetupLSR_Runtime.Size = new System.Drawing.Size(461, 437);
            this.gb_SetupLSR_Runtime.TabIndex = 11;
            this.gb_SetupLSR_Runtime.TabStop = false;
            this.gb_SetupLSR_Runtime.Text = "LKZ - Laufzeit";
            // 
            // lbl_SetupLSR_Erase_fSum_lbl2
            // 
            this.lbl_SetupLSR_Erase_fSum_lbl2.AutoSize = true;
            this.lbl_SetupLSR_Erase_fSum_lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_SetupLSR_Erase_fSum_lbl2.Location = new System.Drawing.Point(392, 50);
            this.lbl_SetupLSR_Erase_fSum_lbl2.Name = "lbl_SetupLSR_Erase_fSum_lbl2";
            this.lbl_SetupLSR_Erase_fSum_lbl2.Size = new System.Drawing.Size(70, 13);
            this.lbl_SetupLSR_Erase_fSum_lbl2.TabIndex = 215;
            this.lbl_SetupLSR_Erase_fSum_lbl2.Text = "Laufzeitwerte";
            // 
            // pnl_SetupLSR_Runtime_Cycl
            // 
            this.pnl_SetupLSR_Runtime_Cycl.BackColor = System.Drawing.Color.Blue;
            this.pnl_SetupLSR_Runtime_Cycl.Location = new System.Drawing.Point(166, 403);
            this.pnl_SetupLSR_Runtime_Cycl.Name = "pnl_SetupLSR_Runtime_Cycl";
            this.pnl_SetupLSR_Runtime_Cycl.Size = new System.Drawing.Size(16, 17);
            this.pnl_SetupLSR_Runtime_Cycl.TabIndex = 30;
            this.pnl_SetupLSR_Runtime_Cycl.Visible = false;
            // 
            // lbl_SetupLSR_Erase_fSum_lbl
            // 
            this.lbl_SetupLSR_Erase_fSum_lbl.AutoSize = true;
            this.lbl_SetupLSR_Erase_fSum_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_SetupLSR_Erase_fSum_lbl.Location = new System.Drawing.Point(392, 32);
            this.lbl_SetupLSR_Erase_fSum_lbl.Name = "lbl_SetupLSR_Erase_fSum_lbl";
            this.lbl_SetupLSR_Erase_fSum_lbl.Size = new System.Drawing.Size(48, 13);
            this.lbl_SetupLSR_Erase_fSum_lbl.TabIndex = 214;
            this.lbl_SetupLSR_Erase_fSum_lbl.Text = "Löschen";
            // 
            // lbl_SetupLSR_Runtime_Cycl_lbl
            // 
            this.lbl_SetupLSR_Runtime_Cycl_lbl.AutoSize = true;
            this.lbl_SetupLSR_Runtime_Cycl_lbl.Location = new System.Drawing.Point(132, 405);
            this.lbl_SetupLSR_Runtime_Cycl_lbl.Name = "lbl_SetupLSR_Runtime_Cycl_lbl";
            this.lbl_SetupLSR_Runtime_Cycl_lbl.Size = new System.Drawing.Size(12, 13);
            this.lbl_SetupLSR_Runtime_Cycl_lbl.TabIndex = 29;
            this.lbl_SetupLSR_Runtime_Cycl_lbl.Text = "s";
            // 
            // tb_SetupLSR_Runtime_Cycl
            // 
            this.tb_SetupLSR_Runtime_Cycl.Location = new System.Drawing.Point(92, 402);
            this.tb_SetupLSR_Runtime_Cycl.Name = "tb_SetupLSR_Runtime_Cycl";
            this.tb_SetupLSR_Runtime_Cycl.Size = new System.Drawing.Size(34, 20);
            this.tb_SetupLSR_Runtime_Cycl.TabIndex = 28;
            this.tb_SetupLSR_Runtime_Cycl.Text = "10";
            this.tb_SetupLSR_Runtime_Cycl.TextChanged += new System.EventHandler(this.tb_SetupLSR_Runtime_Cycl_TextChanged);
            // 
            // cbx_SetupLSR_Runtime_Cycl
            // 
            this.cbx_SetupLSR_Runtime_Cycl.AutoSize = true;
            this.cbx_SetupLSR_Runtime_Cycl.Location = new System.Drawing.Point(9, 404);
            this.cbx_SetupLSR_Runtime_Cycl.Name = "cbx_SetupLSR_Runtime_Cycl";
            this.cbx_SetupLSR_Runtime_Cycl.Size = new System.Drawing.Size(77, 17);
            this.cbx_SetupLSR_Runtime_Cycl.TabIndex = 27;
            this.cbx_SetupLSR_Runtime_Cycl.Text = "Zykl. lesen";
            this.cbx_SetupLSR_Runtime_Cycl.UseVisualStyleBackColor = true;
            this.cbx_SetupLSR_Runtime_Cycl.CheckedChanged += new System.EventHandler(this.cbx_SetupLSR_Runtime_Cycl_CheckedChanged);
            // 
            // pnl_SetupLSR_Runtime_AI8
            // 
            this.pnl_SetupLSR_Runtime_AI8.Controls.Add(this.cbx_SetupLSR_AI8_Erase_fSum);
            this.pnl_SetupLSR_Runtime_AI8.Controls.Add(this.lbl_SetupLSR_AI8_Runtime_CntEE_Val);
            this.pnl_SetupLSR_Runtime_AI8.Controls.Add(this.lbl_SetupLSR_AI8_Runtime_RunV_Val);
            this.pnl_SetupLSR_Runtime_AI8.Controls.Add(this.lbl_SetupLSR_AI8_Runtime_RunS_Val);
            this.pnl_SetupLSR_Runtime_AI8.Controls.Add(this.lbl_SetupLSR_AI8_Runtime_Mode);
            this.pnl_SetupLSR_Runtime_AI8.Controls.Add(this.lbl_SetupLSR_Runtime_AI8_lbl);
            this.pnl_SetupLSR_Runtime_AI8.Location = new System.Drawing.Point(9, 348);
            this.pnl_SetupLSR_Runtime_AI8.Name = "pnl_SetupLSR_Runtime_AI8";
            this.pnl_SetupLSR_Runtime_AI8.Size = new System.Drawing.Size(446, 30);
            this.pnl_SetupLSR_Runtime_AI8.TabIndex = 26;
            // 
            // cbx_SetupLSR_AI8_Erase_fSum
            // 
            this.cbx_SetupLSR_AI8_Erase_fSum.AutoSize = true;
            this.cbx_SetupLSR_AI8_Erase_fSum.Location = new System.Drawing.Point(386, 8);
            this.cbx_SetupLSR_AI8_Erase_fSum.Name = "cbx_SetupLSR_AI8_Erase_fSum";
            this.cbx_SetupLSR_AI8_Erase_fSum.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupLSR_AI8_Erase_fSum.TabIndex = 217;
            this.cbx_SetupLSR_AI8_Erase_fSum.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupLSR_AI8_Runtime_CntEE_Val
            // 
            this.lbl_SetupLSR_AI8_Runtime_CntEE_Val.AutoSize = true;
            this.lbl_SetupLSR_AI8_Runtime_CntEE_Val.Location = new System.Drawing.Point(321, 8);
            this.lbl_SetupLSR_AI8_Runtime_CntEE_Val.Name = "lbl_SetupLSR_AI8_Runtime_CntEE_Val";
            this.lbl_SetupLSR_AI8_Runtime_CntEE_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI8_Runtime_CntEE_Val.TabIndex = 31;
            this.lbl_SetupLSR_AI8_Runtime_CntEE_Val.Text = ".";
            // 
            // lbl_SetupLSR_AI8_Runtime_RunV_Val
            // 
            this.lbl_SetupLSR_AI8_Runtime_RunV_Val.AutoSize = true;
            this.lbl_SetupLSR_AI8_Runtime_RunV_Val.Location = new System.Drawing.Point(230, 8);
            this.lbl_SetupLSR_AI8_Runtime_RunV_Val.Name = "lbl_SetupLSR_AI8_Runtime_RunV_Val";
            this.lbl_SetupLSR_AI8_Runtime_RunV_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI8_Runtime_RunV_Val.TabIndex = 17;
            this.lbl_SetupLSR_AI8_Runtime_RunV_Val.Text = ".";
            // 
            // lbl_SetupLSR_AI8_Runtime_RunS_Val
            // 
            this.lbl_SetupLSR_AI8_Runtime_RunS_Val.AutoSize = true;
            this.lbl_SetupLSR_AI8_Runtime_RunS_Val.Location = new System.Drawing.Point(150, 8);
            this.lbl_SetupLSR_AI8_Runtime_RunS_Val.Name = "lbl_SetupLSR_AI8_Runtime_RunS_Val";
            this.lbl_SetupLSR_AI8_Runtime_RunS_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI8_Runtime_RunS_Val.TabIndex = 10;
            this.lbl_SetupLSR_AI8_Runtime_RunS_Val.Text = ".";
            // 
            // lbl_SetupLSR_AI8_Runtime_Mode
            // 
            this.lbl_SetupLSR_AI8_Runtime_Mode.AutoSize = true;
            this.lbl_SetupLSR_AI8_Runtime_Mode.Location = new System.Drawing.Point(91, 8);
            this.lbl_SetupLSR_AI8_Runtime_Mode.Name = "lbl_SetupLSR_AI8_Runtime_Mode";
            this.lbl_SetupLSR_AI8_Runtime_Mode.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI8_Runtime_Mode.TabIndex = 8;
            this.lbl_SetupLSR_AI8_Runtime_Mode.Text = ".";
            // 
            // lbl_SetupLSR_Runtime_AI8_lbl
            // 
            this.lbl_SetupLSR_Runtime_AI8_lbl.AutoSize = true;
            this.lbl_SetupLSR_Runtime_AI8_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_Runtime_AI8_lbl.Location = new System.Drawing.Point(3, 8);
            this.lbl_SetupLSR_Runtime_AI8_lbl.Name = "lbl_SetupLSR_Runtime_AI8_lbl";
            this.lbl_SetupLSR_Runtime_AI8_lbl.Size = new System.Drawing.Size(64, 13);
            this.lbl_SetupLSR_Runtime_AI8_lbl.TabIndex = 6;
            this.lbl_SetupLSR_Runtime_AI8_lbl.Text = "Channel 8";
            // 
            // pnl_SetupLSR_Runtime_AI7
            // 
            this.pnl_SetupLSR_Runtime_AI7.Controls.Add(this.lbl_SetupLSR_AI7_Runtime_CntEE_Val);
            this.pnl_SetupLSR_Runtime_AI7.Controls.Add(this.lbl_SetupLSR_AI7_Runtime_RunV_Val);
            this.pnl_SetupLSR_Runtime_AI7.Controls.Add(this.cbx_SetupLSR_AI7_Erase_fSum);
            this.pnl_SetupLSR_Runtime_AI7.Controls.Add(this.lbl_SetupLSR_AI7_Runtime_RunS_Val);
            this.pnl_SetupLSR_Runtime_AI7.Controls.Add(this.lbl_SetupLSR_AI7_Runtime_Mode);
            this.pnl_SetupLSR_Runtime_AI7.Controls.Add(this.lbl_SetupLSR_Runtime_AI7_lbl);
            this.pnl_SetupLSR_Runtime_AI7.Location = new System.Drawing.Point(9, 312);
            this.pnl_SetupLSR_Runtime_AI7.Name = "pnl_SetupLSR_Runtime_AI7";
            this.pnl_SetupLSR_Runtime_AI7.Size = new System.Drawing.Size(446, 30);
            this.pnl_SetupLSR_Runtime_AI7.TabIndex = 25;
            // 
            // lbl_SetupLSR_AI7_Runtime_CntEE_Val
            // 
            this.lbl_SetupLSR_AI7_Runtime_CntEE_Val.AutoSize = true;
            this.lbl_SetupLSR_AI7_Runtime_CntEE_Val.Location = new System.Drawing.Point(321, 8);
            this.lbl_SetupLSR_AI7_Runtime_CntEE_Val.Name = "lbl_SetupLSR_AI7_Runtime_CntEE_Val";
            this.lbl_SetupLSR_AI7_Runtime_CntEE_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI7_Runtime_CntEE_Val.TabIndex = 31;
            this.lbl_SetupLSR_AI7_Runtime_CntEE_Val.Text = ".";
            // 
            // lbl_SetupLSR_AI7_Runtime_RunV_Val
            // 
            this.lbl_SetupLSR_AI7_Runtime_RunV_Val.AutoSize = true;
            this.lbl_SetupLSR_AI7_Runtime_RunV_Val.Location = new System.Drawing.Point(230, 8);
            this.lbl_SetupLSR_AI7_Runtime_RunV_Val.Name = "lbl_SetupLSR_AI7_Runtime_RunV_Val";
            this.lbl_SetupLSR_AI7_Runtime_RunV_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI7_Runtime_RunV_Val.TabIndex = 17;
            this.lbl_SetupLSR_AI7_Runtime_RunV_Val.Text = ".";
            // 
            // cbx_SetupLSR_AI7_Erase_fSum
            // 
            this.cbx_SetupLSR_AI7_Erase_fSum.AutoSize = true;
            this.cbx_SetupLSR_AI7_Erase_fSum.Location = new System.Drawing.Point(386, 8);
            this.cbx_SetupLSR_AI7_Erase_fSum.Name = "cbx_SetupLSR_AI7_Erase_fSum";
            this.cbx_SetupLSR_AI7_Erase_fSum.Size = new System.Drawing.Size(15, 14);
            this.cbx_SetupLSR_AI7_Erase_fSum.TabIndex = 217;
            this.cbx_SetupLSR_AI7_Erase_fSum.UseVisualStyleBackColor = true;
            // 
            // lbl_SetupLSR_AI7_Runtime_RunS_Val
            // 
            this.lbl_SetupLSR_AI7_Runtime_RunS_Val.AutoSize = true;
            this.lbl_SetupLSR_AI7_Runtime_RunS_Val.Location = new System.Drawing.Point(150, 8);
            this.lbl_SetupLSR_AI7_Runtime_RunS_Val.Name = "lbl_SetupLSR_AI7_Runtime_RunS_Val";
            this.lbl_SetupLSR_AI7_Runtime_RunS_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI7_Runtime_RunS_Val.TabIndex = 10;
            this.lbl_SetupLSR_AI7_Runtime_RunS_Val.Text = ".";
            // 
            // lbl_SetupLSR_AI7_Runtime_Mode
            // 
            this.lbl_SetupLSR_AI7_Runtime_Mode.AutoSize = true;
            this.lbl_SetupLSR_AI7_Runtime_Mode.Location = new System.Drawing.Point(91, 8);
            this.lbl_SetupLSR_AI7_Runtime_Mode.Name = "lbl_SetupLSR_AI7_Runtime_Mode";
            this.lbl_SetupLSR_AI7_Runtime_Mode.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI7_Runtime_Mode.TabIndex = 8;
            this.lbl_SetupLSR_AI7_Runtime_Mode.Text = ".";
            // 
            // lbl_SetupLSR_Runtime_AI7_lbl
            // 
            this.lbl_SetupLSR_Runtime_AI7_lbl.AutoSize = true;
            this.lbl_SetupLSR_Runtime_AI7_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SetupLSR_Runtime_AI7_lbl.Location = new System.Drawing.Point(3, 8);
            this.lbl_SetupLSR_Runtime_AI7_lbl.Name = "lbl_SetupLSR_Runtime_AI7_lbl";
            this.lbl_SetupLSR_Runtime_AI7_lbl.Size = new System.Drawing.Size(64, 13);
            this.lbl_SetupLSR_Runtime_AI7_lbl.TabIndex = 6;
            this.lbl_SetupLSR_Runtime_AI7_lbl.Text = "Channel 7";
            // 
            // pnl_SetupLSR_Runtime_AI6
            // 
            this.pnl_SetupLSR_Runtime_AI6.Controls.Add(this.lbl_SetupLSR_AI6_Runtime_CntEE_Val);
            this.pnl_SetupLSR_Runtime_AI6.Controls.Add(this.lbl_SetupLSR_AI6_Runtime_RunV_Val);
            this.pnl_SetupLSR_Runtime_AI6.Controls.Add(this.lbl_SetupLSR_AI6_Runtime_RunS_Val);
            this.pnl_SetupLSR_Runtime_AI6.Controls.Add(this.lbl_SetupLSR_AI6_Runtime_Mode);
            this.pnl_SetupLSR_Runtime_AI6.Controls.Add(this.cbx_SetupLSR_AI6_Erase_fSum);
            this.pnl_SetupLSR_Runtime_AI6.Controls.Add(this.lbl_SetupLSR_Runtime_AI6_lbl);
            this.pnl_SetupLSR_Runtime_AI6.Location = new System.Drawing.Point(9, 276);
            this.pnl_SetupLSR_Runtime_AI6.Name = "pnl_SetupLSR_Runtime_AI6";
            this.pnl_SetupLSR_Runtime_AI6.Size = new System.Drawing.Size(446, 30);
            this.pnl_SetupLSR_Runtime_AI6.TabIndex = 24;
            // 
            // lbl_SetupLSR_AI6_Runtime_CntEE_Val
            // 
            this.lbl_SetupLSR_AI6_Runtime_CntEE_Val.AutoSize = true;
            this.lbl_SetupLSR_AI6_Runtime_CntEE_Val.Location = new System.Drawing.Point(321, 8);
            this.lbl_SetupLSR_AI6_Runtime_CntEE_Val.Name = "lbl_SetupLSR_AI6_Runtime_CntEE_Val";
            this.lbl_SetupLSR_AI6_Runtime_CntEE_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_SetupLSR_AI6_Runtime_CntEE_Val.TabIndex = 31;
        }
    }
}
