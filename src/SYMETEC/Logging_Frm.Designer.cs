namespace SYMETEC
{
    partial class Logging_Frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_Logging;
        private System.Windows.Forms.Button btn_Logging_Close;
        private System.Windows.Forms.RichTextBox rtb_Logging_Text;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Logging = new System.Windows.Forms.GroupBox();
            this.rtb_Logging_Text = new System.Windows.Forms.RichTextBox();
            this.btn_Logging_Close = new System.Windows.Forms.Button();
            this.gb_Logging.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Logging
            // 
            this.gb_Logging.Controls.Add(this.rtb_Logging_Text);
            this.gb_Logging.Location = new System.Drawing.Point(12, 13);
            this.gb_Logging.Name = "gb_Logging";
            this.gb_Logging.Size = new System.Drawing.Size(730, 393);
            this.gb_Logging.TabIndex = 0;
            this.gb_Logging.TabStop = false;
            this.gb_Logging.Text = "Logging";
            // 
            // rtb_Logging_Text
            // 
            this.rtb_Logging_Text.Location = new System.Drawing.Point(6, 19);
            this.rtb_Logging_Text.Name = "rtb_Logging_Text";
            this.rtb_Logging_Text.Size = new System.Drawing.Size(718, 368);
            this.rtb_Logging_Text.TabIndex = 0;
            this.rtb_Logging_Text.Text = "";
            // 
            // btn_Logging_Close
            // 
            this.btn_Logging_Close.Location = new System.Drawing.Point(651, 412);
            this.btn_Logging_Close.Name = "btn_Logging_Close";
            this.btn_Logging_Close.Size = new System.Drawing.Size(91, 23);
            this.btn_Logging_Close.TabIndex = 1;
            this.btn_Logging_Close.Text = "Beenden";
            this.btn_Logging_Close.UseVisualStyleBackColor = true;
            this.btn_Logging_Close.Click += new System.EventHandler(this.button1_Click);
            // 
            // Logging_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 449);
            this.Controls.Add(this.btn_Logging_Close);
            this.Controls.Add(this.gb_Logging);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Logging_Frm";
            this.Text = "Logging";
            this.gb_Logging.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
