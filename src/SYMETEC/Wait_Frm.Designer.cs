namespace SYMETEC
{
    partial class Wait_Frm
    {
        private System.ComponentModel.BackgroundWorker bgw_Wait;
        private System.Windows.Forms.Label lbl_WaitLabel_1;
        private System.Windows.Forms.Label lbl_WaitLabel_2;
        private System.Windows.Forms.ProgressBar pbar_Wait;
        private System.Windows.Forms.Label lbl_WaitLabel_3;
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
            this.bgw_Wait = new System.ComponentModel.BackgroundWorker();
            this.lbl_WaitLabel_1 = new System.Windows.Forms.Label();
            this.lbl_WaitLabel_2 = new System.Windows.Forms.Label();
            this.pbar_Wait = new System.Windows.Forms.ProgressBar();
            this.lbl_WaitLabel_3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bgw_Wait
            // 
            this.bgw_Wait.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_Wait_DoWork);
            // 
            // lbl_WaitLabel_1
            // 
            this.lbl_WaitLabel_1.AutoSize = true;
            this.lbl_WaitLabel_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WaitLabel_1.Location = new System.Drawing.Point(9, 12);
            this.lbl_WaitLabel_1.Name = "lbl_WaitLabel_1";
            this.lbl_WaitLabel_1.Size = new System.Drawing.Size(11, 13);
            this.lbl_WaitLabel_1.TabIndex = 0;
            this.lbl_WaitLabel_1.Text = ".";
            // 
            // lbl_WaitLabel_2
            // 
            this.lbl_WaitLabel_2.AutoSize = true;
            this.lbl_WaitLabel_2.Location = new System.Drawing.Point(256, 30);
            this.lbl_WaitLabel_2.Name = "lbl_WaitLabel_2";
            this.lbl_WaitLabel_2.Size = new System.Drawing.Size(10, 13);
            this.lbl_WaitLabel_2.TabIndex = 1;
            this.lbl_WaitLabel_2.Text = ".";
            this.lbl_WaitLabel_2.Visible = false;
            // 
            // pbar_Wait
            // 
            this.pbar_Wait.Location = new System.Drawing.Point(12, 46);
            this.pbar_Wait.Name = "pbar_Wait";
            this.pbar_Wait.Size = new System.Drawing.Size(265, 23);
            this.pbar_Wait.Step = 5;
            this.pbar_Wait.TabIndex = 2;
            // 
            // lbl_WaitLabel_3
            // 
            this.lbl_WaitLabel_3.AutoSize = true;
            this.lbl_WaitLabel_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WaitLabel_3.Location = new System.Drawing.Point(9, 82);
            this.lbl_WaitLabel_3.Name = "lbl_WaitLabel_3";
            this.lbl_WaitLabel_3.Size = new System.Drawing.Size(11, 13);
            this.lbl_WaitLabel_3.TabIndex = 3;
            this.lbl_WaitLabel_3.Text = ".";
            // 
            // Wait_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 111);
            this.Controls.Add(this.lbl_WaitLabel_3);
            this.Controls.Add(this.pbar_Wait);
            this.Controls.Add(this.lbl_WaitLabel_2);
            this.Controls.Add(this.lbl_WaitLabel_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wait_Frm";
            this.ShowIcon = false;
            this.Text = "Bitte warten...";
            this.Load += new System.EventHandler(this.Wait_Frm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
