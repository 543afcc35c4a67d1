namespace SYMETEC
{
    partial class Setup_ManuScal_Frm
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
            this.lbl_ManuScal_Chn = new System.Windows.Forms.Label();
            this.lbl_ManuScal_FV = new System.Windows.Forms.Label();
            this.lbl_ManuScal_PV = new System.Windows.Forms.Label();
            this.lbl_ManuScal_Point1 = new System.Windows.Forms.Label();
            this.tb_ManuScal_FV1 = new System.Windows.Forms.TextBox();
            this.btn_ManuScal_ReadFV1 = new System.Windows.Forms.Button();
            this.tb_ManuScal_PV1 = new System.Windows.Forms.TextBox();
            this.lbl_ManuScal_Point2 = new System.Windows.Forms.Label();
            this.tb_ManuScal_FV2 = new System.Windows.Forms.TextBox();
            this.btn_ManuScal_ReadFV2 = new System.Windows.Forms.Button();
            this.tb_ManuScal_PV2 = new System.Windows.Forms.TextBox();
            this.btn_ManuScal_OK = new System.Windows.Forms.Button();
            this.btn_ManuScal_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ManuScal_Chn
            // 
            this.lbl_ManuScal_Chn.AutoSize = true;
            this.lbl_ManuScal_Chn.Location = new System.Drawing.Point(12, 12);
            this.lbl_ManuScal_Chn.Name = "lbl_ManuScal_Chn";
            this.lbl_ManuScal_Chn.Size = new System.Drawing.Size(40, 13);
            this.lbl_ManuScal_Chn.TabIndex = 0;
            this.lbl_ManuScal_Chn.Text = "Kanal";
            // 
            // lbl_ManuScal_FV
            // 
            this.lbl_ManuScal_FV.AutoSize = true;
            this.lbl_ManuScal_FV.Location = new System.Drawing.Point(90, 40);
            this.lbl_ManuScal_FV.Name = "lbl_ManuScal_FV";
            this.lbl_ManuScal_FV.Size = new System.Drawing.Size(60, 13);
            this.lbl_ManuScal_FV.TabIndex = 1;
            this.lbl_ManuScal_FV.Text = "FV";
            // 
            // lbl_ManuScal_PV
            // 
            this.lbl_ManuScal_PV.AutoSize = true;
            this.lbl_ManuScal_PV.Location = new System.Drawing.Point(262, 40);
            this.lbl_ManuScal_PV.Name = "lbl_ManuScal_PV";
            this.lbl_ManuScal_PV.Size = new System.Drawing.Size(60, 13);
            this.lbl_ManuScal_PV.TabIndex = 2;
            this.lbl_ManuScal_PV.Text = "PV";
            // 
            // lbl_ManuScal_Point1
            // 
            this.lbl_ManuScal_Point1.AutoSize = true;
            this.lbl_ManuScal_Point1.Location = new System.Drawing.Point(12, 62);
            this.lbl_ManuScal_Point1.Name = "lbl_ManuScal_Point1";
            this.lbl_ManuScal_Point1.Size = new System.Drawing.Size(50, 13);
            this.lbl_ManuScal_Point1.TabIndex = 3;
            this.lbl_ManuScal_Point1.Text = "Punkt 1";
            // 
            // tb_ManuScal_FV1
            // 
            this.tb_ManuScal_FV1.Location = new System.Drawing.Point(90, 59);
            this.tb_ManuScal_FV1.Name = "tb_ManuScal_FV1";
            this.tb_ManuScal_FV1.Size = new System.Drawing.Size(90, 20);
            this.tb_ManuScal_FV1.TabIndex = 4;
            this.tb_ManuScal_FV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_ManuScal_ReadFV1
            // 
            this.btn_ManuScal_ReadFV1.Location = new System.Drawing.Point(186, 58);
            this.btn_ManuScal_ReadFV1.Name = "btn_ManuScal_ReadFV1";
            this.btn_ManuScal_ReadFV1.Size = new System.Drawing.Size(70, 23);
            this.btn_ManuScal_ReadFV1.TabIndex = 5;
            this.btn_ManuScal_ReadFV1.Text = "Messwert";
            this.btn_ManuScal_ReadFV1.UseVisualStyleBackColor = true;
            this.btn_ManuScal_ReadFV1.Click += new System.EventHandler(this.btn_ManuScal_ReadFV1_Click);
            // 
            // tb_ManuScal_PV1
            // 
            this.tb_ManuScal_PV1.Location = new System.Drawing.Point(262, 59);
            this.tb_ManuScal_PV1.Name = "tb_ManuScal_PV1";
            this.tb_ManuScal_PV1.Size = new System.Drawing.Size(90, 20);
            this.tb_ManuScal_PV1.TabIndex = 6;
            this.tb_ManuScal_PV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_ManuScal_Point2
            // 
            this.lbl_ManuScal_Point2.AutoSize = true;
            this.lbl_ManuScal_Point2.Location = new System.Drawing.Point(12, 92);
            this.lbl_ManuScal_Point2.Name = "lbl_ManuScal_Point2";
            this.lbl_ManuScal_Point2.Size = new System.Drawing.Size(50, 13);
            this.lbl_ManuScal_Point2.TabIndex = 7;
            this.lbl_ManuScal_Point2.Text = "Punkt 2";
            // 
            // tb_ManuScal_FV2
            // 
            this.tb_ManuScal_FV2.Location = new System.Drawing.Point(90, 89);
            this.tb_ManuScal_FV2.Name = "tb_ManuScal_FV2";
            this.tb_ManuScal_FV2.Size = new System.Drawing.Size(90, 20);
            this.tb_ManuScal_FV2.TabIndex = 8;
            this.tb_ManuScal_FV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_ManuScal_ReadFV2
            // 
            this.btn_ManuScal_ReadFV2.Location = new System.Drawing.Point(186, 88);
            this.btn_ManuScal_ReadFV2.Name = "btn_ManuScal_ReadFV2";
            this.btn_ManuScal_ReadFV2.Size = new System.Drawing.Size(70, 23);
            this.btn_ManuScal_ReadFV2.TabIndex = 9;
            this.btn_ManuScal_ReadFV2.Text = "Messwert";
            this.btn_ManuScal_ReadFV2.UseVisualStyleBackColor = true;
            this.btn_ManuScal_ReadFV2.Click += new System.EventHandler(this.btn_ManuScal_ReadFV2_Click);
            // 
            // tb_ManuScal_PV2
            // 
            this.tb_ManuScal_PV2.Location = new System.Drawing.Point(262, 89);
            this.tb_ManuScal_PV2.Name = "tb_ManuScal_PV2";
            this.tb_ManuScal_PV2.Size = new System.Drawing.Size(90, 20);
            this.tb_ManuScal_PV2.TabIndex = 10;
            this.tb_ManuScal_PV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_ManuScal_OK
            // 
            this.btn_ManuScal_OK.Location = new System.Drawing.Point(186, 130);
            this.btn_ManuScal_OK.Name = "btn_ManuScal_OK";
            this.btn_ManuScal_OK.Size = new System.Drawing.Size(80, 23);
            this.btn_ManuScal_OK.TabIndex = 11;
            this.btn_ManuScal_OK.Text = "OK";
            this.btn_ManuScal_OK.UseVisualStyleBackColor = true;
            this.btn_ManuScal_OK.Click += new System.EventHandler(this.btn_ManuScal_OK_Click);
            // 
            // btn_ManuScal_Cancel
            // 
            this.btn_ManuScal_Cancel.Location = new System.Drawing.Point(272, 130);
            this.btn_ManuScal_Cancel.Name = "btn_ManuScal_Cancel";
            this.btn_ManuScal_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_ManuScal_Cancel.TabIndex = 12;
            this.btn_ManuScal_Cancel.Text = "Abbrechen";
            this.btn_ManuScal_Cancel.UseVisualStyleBackColor = true;
            this.btn_ManuScal_Cancel.Click += new System.EventHandler(this.btn_ManuScal_Cancel_Click);
            // 
            // Setup_ManuScal_Frm
            // 
            this.AcceptButton = this.btn_ManuScal_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_ManuScal_Cancel;
            this.ClientSize = new System.Drawing.Size(366, 165);
            this.Controls.Add(this.lbl_ManuScal_Chn);
            this.Controls.Add(this.lbl_ManuScal_FV);
            this.Controls.Add(this.lbl_ManuScal_PV);
            this.Controls.Add(this.lbl_ManuScal_Point1);
            this.Controls.Add(this.tb_ManuScal_FV1);
            this.Controls.Add(this.btn_ManuScal_ReadFV1);
            this.Controls.Add(this.tb_ManuScal_PV1);
            this.Controls.Add(this.lbl_ManuScal_Point2);
            this.Controls.Add(this.tb_ManuScal_FV2);
            this.Controls.Add(this.btn_ManuScal_ReadFV2);
            this.Controls.Add(this.tb_ManuScal_PV2);
            this.Controls.Add(this.btn_ManuScal_OK);
            this.Controls.Add(this.btn_ManuScal_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setup_ManuScal_Frm";
            this.Text = "Manuelle Skalierung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_ManuScal_Chn;
        private System.Windows.Forms.Label lbl_ManuScal_FV;
        private System.Windows.Forms.Label lbl_ManuScal_PV;
        private System.Windows.Forms.Label lbl_ManuScal_Point1;
        private System.Windows.Forms.TextBox tb_ManuScal_FV1;
        private System.Windows.Forms.Button btn_ManuScal_ReadFV1;
        private System.Windows.Forms.TextBox tb_ManuScal_PV1;
        private System.Windows.Forms.Label lbl_ManuScal_Point2;
        private System.Windows.Forms.TextBox tb_ManuScal_FV2;
        private System.Windows.Forms.Button btn_ManuScal_ReadFV2;
        private System.Windows.Forms.TextBox tb_ManuScal_PV2;
        private System.Windows.Forms.Button btn_ManuScal_OK;
        private System.Windows.Forms.Button btn_ManuScal_Cancel;
    }
}
