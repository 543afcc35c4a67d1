namespace SYMETEC
{
    partial class Setup_TheoScal_Frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_TheoScal_Chn = new System.Windows.Forms.Label();
            this.lbl_TheoScal_NominalFV = new System.Windows.Forms.Label();
            this.tb_TheoScal_NominalFV = new System.Windows.Forms.TextBox();
            this.lbl_TheoScal_NominalFV_ME = new System.Windows.Forms.Label();
            this.lbl_TheoScal_NominalPV = new System.Windows.Forms.Label();
            this.tb_TheoScal_NominalPV = new System.Windows.Forms.TextBox();
            this.lbl_TheoScal_NominalPV_ME = new System.Windows.Forms.Label();
            this.lbl_TheoScal_SpanStartPV = new System.Windows.Forms.Label();
            this.tb_TheoScal_SpanStartPV = new System.Windows.Forms.TextBox();
            this.lbl_TheoScal_SpanStartPV_ME = new System.Windows.Forms.Label();
            this.lbl_TheoScal_SpanEndPV = new System.Windows.Forms.Label();
            this.tb_TheoScal_SpanEndPV = new System.Windows.Forms.TextBox();
            this.lbl_TheoScal_SpanEndPV_ME = new System.Windows.Forms.Label();
            this.lbl_TheoScal_LowerLimitPV = new System.Windows.Forms.Label();
            this.tb_TheoScal_LowerLimitPV = new System.Windows.Forms.TextBox();
            this.lbl_TheoScal_LowerLimitPV_ME = new System.Windows.Forms.Label();
            this.lbl_TheoScal_UpperLimitPV = new System.Windows.Forms.Label();
            this.tb_TheoScal_UpperLimitPV = new System.Windows.Forms.TextBox();
            this.lbl_TheoScal_UpperLimitPV_ME = new System.Windows.Forms.Label();
            this.btn_TheoScal_OK = new System.Windows.Forms.Button();
            this.btn_TheoScal_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_TheoScal_Chn
            // 
            this.lbl_TheoScal_Chn.AutoSize = true;
            this.lbl_TheoScal_Chn.Location = new System.Drawing.Point(12, 12);
            this.lbl_TheoScal_Chn.Name = "lbl_TheoScal_Chn";
            this.lbl_TheoScal_Chn.Size = new System.Drawing.Size(40, 13);
            this.lbl_TheoScal_Chn.TabIndex = 0;
            this.lbl_TheoScal_Chn.Text = "Kanal";
            // 
            // lbl_TheoScal_NominalFV
            // 
            this.lbl_TheoScal_NominalFV.AutoSize = true;
            this.lbl_TheoScal_NominalFV.Location = new System.Drawing.Point(12, 42);
            this.lbl_TheoScal_NominalFV.Name = "lbl_TheoScal_NominalFV";
            this.lbl_TheoScal_NominalFV.Size = new System.Drawing.Size(90, 13);
            this.lbl_TheoScal_NominalFV.TabIndex = 1;
            this.lbl_TheoScal_NominalFV.Text = "Nennkennwert";
            // 
            // tb_TheoScal_NominalFV
            // 
            this.tb_TheoScal_NominalFV.Location = new System.Drawing.Point(150, 39);
            this.tb_TheoScal_NominalFV.Name = "tb_TheoScal_NominalFV";
            this.tb_TheoScal_NominalFV.Size = new System.Drawing.Size(90, 20);
            this.tb_TheoScal_NominalFV.TabIndex = 2;
            this.tb_TheoScal_NominalFV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_TheoScal_NominalFV_ME
            // 
            this.lbl_TheoScal_NominalFV_ME.AutoSize = true;
            this.lbl_TheoScal_NominalFV_ME.Location = new System.Drawing.Point(246, 42);
            this.lbl_TheoScal_NominalFV_ME.Name = "lbl_TheoScal_NominalFV_ME";
            this.lbl_TheoScal_NominalFV_ME.Size = new System.Drawing.Size(40, 13);
            this.lbl_TheoScal_NominalFV_ME.TabIndex = 3;
            this.lbl_TheoScal_NominalFV_ME.Text = "[mV/V]";
            // 
            // lbl_TheoScal_NominalPV
            // 
            this.lbl_TheoScal_NominalPV.AutoSize = true;
            this.lbl_TheoScal_NominalPV.Location = new System.Drawing.Point(12, 68);
            this.lbl_TheoScal_NominalPV.Name = "lbl_TheoScal_NominalPV";
            this.lbl_TheoScal_NominalPV.Size = new System.Drawing.Size(90, 13);
            this.lbl_TheoScal_NominalPV.TabIndex = 4;
            this.lbl_TheoScal_NominalPV.Text = "Nennwert";
            // 
            // tb_TheoScal_NominalPV
            // 
            this.tb_TheoScal_NominalPV.Location = new System.Drawing.Point(150, 65);
            this.tb_TheoScal_NominalPV.Name = "tb_TheoScal_NominalPV";
            this.tb_TheoScal_NominalPV.Size = new System.Drawing.Size(90, 20);
            this.tb_TheoScal_NominalPV.TabIndex = 5;
            this.tb_TheoScal_NominalPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_TheoScal_NominalPV_ME
            // 
            this.lbl_TheoScal_NominalPV_ME.AutoSize = true;
            this.lbl_TheoScal_NominalPV_ME.Location = new System.Drawing.Point(246, 68);
            this.lbl_TheoScal_NominalPV_ME.Name = "lbl_TheoScal_NominalPV_ME";
            this.lbl_TheoScal_NominalPV_ME.Size = new System.Drawing.Size(40, 13);
            this.lbl_TheoScal_NominalPV_ME.TabIndex = 6;
            this.lbl_TheoScal_NominalPV_ME.Text = "[.]";
            // 
            // lbl_TheoScal_SpanStartPV
            // 
            this.lbl_TheoScal_SpanStartPV.AutoSize = true;
            this.lbl_TheoScal_SpanStartPV.Location = new System.Drawing.Point(12, 100);
            this.lbl_TheoScal_SpanStartPV.Name = "lbl_TheoScal_SpanStartPV";
            this.lbl_TheoScal_SpanStartPV.Size = new System.Drawing.Size(120, 13);
            this.lbl_TheoScal_SpanStartPV.TabIndex = 7;
            this.lbl_TheoScal_SpanStartPV.Text = "Messbereich Anfang";
            // 
            // tb_TheoScal_SpanStartPV
            // 
            this.tb_TheoScal_SpanStartPV.Location = new System.Drawing.Point(150, 97);
            this.tb_TheoScal_SpanStartPV.Name = "tb_TheoScal_SpanStartPV";
            this.tb_TheoScal_SpanStartPV.Size = new System.Drawing.Size(90, 20);
            this.tb_TheoScal_SpanStartPV.TabIndex = 8;
            this.tb_TheoScal_SpanStartPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_TheoScal_SpanStartPV_ME
            // 
            this.lbl_TheoScal_SpanStartPV_ME.AutoSize = true;
            this.lbl_TheoScal_SpanStartPV_ME.Location = new System.Drawing.Point(246, 100);
            this.lbl_TheoScal_SpanStartPV_ME.Name = "lbl_TheoScal_SpanStartPV_ME";
            this.lbl_TheoScal_SpanStartPV_ME.Size = new System.Drawing.Size(20, 13);
            this.lbl_TheoScal_SpanStartPV_ME.TabIndex = 9;
            this.lbl_TheoScal_SpanStartPV_ME.Text = "[%]";
            // 
            // lbl_TheoScal_SpanEndPV
            // 
            this.lbl_TheoScal_SpanEndPV.AutoSize = true;
            this.lbl_TheoScal_SpanEndPV.Location = new System.Drawing.Point(12, 126);
            this.lbl_TheoScal_SpanEndPV.Name = "lbl_TheoScal_SpanEndPV";
            this.lbl_TheoScal_SpanEndPV.Size = new System.Drawing.Size(120, 13);
            this.lbl_TheoScal_SpanEndPV.TabIndex = 10;
            this.lbl_TheoScal_SpanEndPV.Text = "Messbereich Ende";
            // 
            // tb_TheoScal_SpanEndPV
            // 
            this.tb_TheoScal_SpanEndPV.Location = new System.Drawing.Point(150, 123);
            this.tb_TheoScal_SpanEndPV.Name = "tb_TheoScal_SpanEndPV";
            this.tb_TheoScal_SpanEndPV.Size = new System.Drawing.Size(90, 20);
            this.tb_TheoScal_SpanEndPV.TabIndex = 11;
            this.tb_TheoScal_SpanEndPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_TheoScal_SpanEndPV_ME
            // 
            this.lbl_TheoScal_SpanEndPV_ME.AutoSize = true;
            this.lbl_TheoScal_SpanEndPV_ME.Location = new System.Drawing.Point(246, 126);
            this.lbl_TheoScal_SpanEndPV_ME.Name = "lbl_TheoScal_SpanEndPV_ME";
            this.lbl_TheoScal_SpanEndPV_ME.Size = new System.Drawing.Size(20, 13);
            this.lbl_TheoScal_SpanEndPV_ME.TabIndex = 12;
            this.lbl_TheoScal_SpanEndPV_ME.Text = "[%]";
            // 
            // lbl_TheoScal_LowerLimitPV
            // 
            this.lbl_TheoScal_LowerLimitPV.AutoSize = true;
            this.lbl_TheoScal_LowerLimitPV.Location = new System.Drawing.Point(12, 152);
            this.lbl_TheoScal_LowerLimitPV.Name = "lbl_TheoScal_LowerLimitPV";
            this.lbl_TheoScal_LowerLimitPV.Size = new System.Drawing.Size(120, 13);
            this.lbl_TheoScal_LowerLimitPV.TabIndex = 13;
            this.lbl_TheoScal_LowerLimitPV.Text = "Grenzwert unten";
            // 
            // tb_TheoScal_LowerLimitPV
            // 
            this.tb_TheoScal_LowerLimitPV.Location = new System.Drawing.Point(150, 149);
            this.tb_TheoScal_LowerLimitPV.Name = "tb_TheoScal_LowerLimitPV";
            this.tb_TheoScal_LowerLimitPV.Size = new System.Drawing.Size(90, 20);
            this.tb_TheoScal_LowerLimitPV.TabIndex = 14;
            this.tb_TheoScal_LowerLimitPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_TheoScal_LowerLimitPV_ME
            // 
            this.lbl_TheoScal_LowerLimitPV_ME.AutoSize = true;
            this.lbl_TheoScal_LowerLimitPV_ME.Location = new System.Drawing.Point(246, 152);
            this.lbl_TheoScal_LowerLimitPV_ME.Name = "lbl_TheoScal_LowerLimitPV_ME";
            this.lbl_TheoScal_LowerLimitPV_ME.Size = new System.Drawing.Size(20, 13);
            this.lbl_TheoScal_LowerLimitPV_ME.TabIndex = 15;
            this.lbl_TheoScal_LowerLimitPV_ME.Text = "[%]";
            // 
            // lbl_TheoScal_UpperLimitPV
            // 
            this.lbl_TheoScal_UpperLimitPV.AutoSize = true;
            this.lbl_TheoScal_UpperLimitPV.Location = new System.Drawing.Point(12, 178);
            this.lbl_TheoScal_UpperLimitPV.Name = "lbl_TheoScal_UpperLimitPV";
            this.lbl_TheoScal_UpperLimitPV.Size = new System.Drawing.Size(120, 13);
            this.lbl_TheoScal_UpperLimitPV.TabIndex = 16;
            this.lbl_TheoScal_UpperLimitPV.Text = "Grenzwert oben";
            // 
            // tb_TheoScal_UpperLimitPV
            // 
            this.tb_TheoScal_UpperLimitPV.Location = new System.Drawing.Point(150, 175);
            this.tb_TheoScal_UpperLimitPV.Name = "tb_TheoScal_UpperLimitPV";
            this.tb_TheoScal_UpperLimitPV.Size = new System.Drawing.Size(90, 20);
            this.tb_TheoScal_UpperLimitPV.TabIndex = 17;
            this.tb_TheoScal_UpperLimitPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_TheoScal_UpperLimitPV_ME
            // 
            this.lbl_TheoScal_UpperLimitPV_ME.AutoSize = true;
            this.lbl_TheoScal_UpperLimitPV_ME.Location = new System.Drawing.Point(246, 178);
            this.lbl_TheoScal_UpperLimitPV_ME.Name = "lbl_TheoScal_UpperLimitPV_ME";
            this.lbl_TheoScal_UpperLimitPV_ME.Size = new System.Drawing.Size(20, 13);
            this.lbl_TheoScal_UpperLimitPV_ME.TabIndex = 18;
            this.lbl_TheoScal_UpperLimitPV_ME.Text = "[%]";
            // 
            // btn_TheoScal_OK
            // 
            this.btn_TheoScal_OK.Location = new System.Drawing.Point(120, 215);
            this.btn_TheoScal_OK.Name = "btn_TheoScal_OK";
            this.btn_TheoScal_OK.Size = new System.Drawing.Size(80, 23);
            this.btn_TheoScal_OK.TabIndex = 19;
            this.btn_TheoScal_OK.Text = "OK";
            this.btn_TheoScal_OK.UseVisualStyleBackColor = true;
            this.btn_TheoScal_OK.Click += new System.EventHandler(this.btn_TheoScal_OK_Click);
            // 
            // btn_TheoScal_Cancel
            // 
            this.btn_TheoScal_Cancel.Location = new System.Drawing.Point(206, 215);
            this.btn_TheoScal_Cancel.Name = "btn_TheoScal_Cancel";
            this.btn_TheoScal_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_TheoScal_Cancel.TabIndex = 20;
            this.btn_TheoScal_Cancel.Text = "Abbrechen";
            this.btn_TheoScal_Cancel.UseVisualStyleBackColor = true;
            this.btn_TheoScal_Cancel.Click += new System.EventHandler(this.btn_TheoScal_Cancel_Click);
            // 
            // Setup_TheoScal_Frm
            // 
            this.AcceptButton = this.btn_TheoScal_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_TheoScal_Cancel;
            this.ClientSize = new System.Drawing.Size(298, 250);
            this.Controls.Add(this.lbl_TheoScal_Chn);
            this.Controls.Add(this.lbl_TheoScal_NominalFV);
            this.Controls.Add(this.tb_TheoScal_NominalFV);
            this.Controls.Add(this.lbl_TheoScal_NominalFV_ME);
            this.Controls.Add(this.lbl_TheoScal_NominalPV);
            this.Controls.Add(this.tb_TheoScal_NominalPV);
            this.Controls.Add(this.lbl_TheoScal_NominalPV_ME);
            this.Controls.Add(this.lbl_TheoScal_SpanStartPV);
            this.Controls.Add(this.tb_TheoScal_SpanStartPV);
            this.Controls.Add(this.lbl_TheoScal_SpanStartPV_ME);
            this.Controls.Add(this.lbl_TheoScal_SpanEndPV);
            this.Controls.Add(this.tb_TheoScal_SpanEndPV);
            this.Controls.Add(this.lbl_TheoScal_SpanEndPV_ME);
            this.Controls.Add(this.lbl_TheoScal_LowerLimitPV);
            this.Controls.Add(this.tb_TheoScal_LowerLimitPV);
            this.Controls.Add(this.lbl_TheoScal_LowerLimitPV_ME);
            this.Controls.Add(this.lbl_TheoScal_UpperLimitPV);
            this.Controls.Add(this.tb_TheoScal_UpperLimitPV);
            this.Controls.Add(this.lbl_TheoScal_UpperLimitPV_ME);
            this.Controls.Add(this.btn_TheoScal_OK);
            this.Controls.Add(this.btn_TheoScal_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setup_TheoScal_Frm";
            this.Text = "Theoretische Skalierung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_TheoScal_Chn;
        private System.Windows.Forms.Label lbl_TheoScal_NominalFV;
        private System.Windows.Forms.TextBox tb_TheoScal_NominalFV;
        private System.Windows.Forms.Label lbl_TheoScal_NominalFV_ME;
        private System.Windows.Forms.Label lbl_TheoScal_NominalPV;
        private System.Windows.Forms.TextBox tb_TheoScal_NominalPV;
        private System.Windows.Forms.Label lbl_TheoScal_NominalPV_ME;
        private System.Windows.Forms.Label lbl_TheoScal_SpanStartPV;
        private System.Windows.Forms.TextBox tb_TheoScal_SpanStartPV;
        private System.Windows.Forms.Label lbl_TheoScal_SpanStartPV_ME;
        private System.Windows.Forms.Label lbl_TheoScal_SpanEndPV;
        private System.Windows.Forms.TextBox tb_TheoScal_SpanEndPV;
        private System.Windows.Forms.Label lbl_TheoScal_SpanEndPV_ME;
        private System.Windows.Forms.Label lbl_TheoScal_LowerLimitPV;
        private System.Windows.Forms.TextBox tb_TheoScal_LowerLimitPV;
        private System.Windows.Forms.Label lbl_TheoScal_LowerLimitPV_ME;
        private System.Windows.Forms.Label lbl_TheoScal_UpperLimitPV;
        private System.Windows.Forms.TextBox tb_TheoScal_UpperLimitPV;
        private System.Windows.Forms.Label lbl_TheoScal_UpperLimitPV_ME;
        private System.Windows.Forms.Button btn_TheoScal_OK;
        private System.Windows.Forms.Button btn_TheoScal_Cancel;
    }
}
