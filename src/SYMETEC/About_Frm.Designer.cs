namespace SYMETEC
{
    partial class About_Frm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About_Frm));
          this.lbl_SymeTec = new System.Windows.Forms.Label();
          this.btn_AboutFrmQuit = new System.Windows.Forms.Button();
          this.lbl_AstasVersion = new System.Windows.Forms.Label();
          this.lbl_AstasDate = new System.Windows.Forms.Label();
          this.lbl_Copyright = new System.Windows.Forms.Label();
          this.linkLbl_AstLink = new System.Windows.Forms.LinkLabel();
          this.picBox_SymeTec = new System.Windows.Forms.PictureBox();
          this.picBox_AST = new System.Windows.Forms.PictureBox();
          this.lbl_Supervisor = new System.Windows.Forms.Label();
          this.lbl_AboutProdVersion = new System.Windows.Forms.Label();
          this.label_Astas2DllVersion = new System.Windows.Forms.Label();
          this.lbl_SymeTec_Zusatz = new System.Windows.Forms.Label();
          this.lbl_AboutDemoModeVersion = new System.Windows.Forms.Label();
          ((System.ComponentModel.ISupportInitialize)(this.picBox_SymeTec)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.picBox_AST)).BeginInit();
          this.SuspendLayout();
          // 
          // lbl_SymeTec
          // 
          this.lbl_SymeTec.AutoSize = true;
          this.lbl_SymeTec.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_SymeTec.Location = new System.Drawing.Point(24, 88);
          this.lbl_SymeTec.Name = "lbl_SymeTec";
          this.lbl_SymeTec.Size = new System.Drawing.Size(99, 25);
          this.lbl_SymeTec.TabIndex = 0;
          this.lbl_SymeTec.Text = "SYTANEX";
          // 
          // btn_AboutFrmQuit
          // 
          this.btn_AboutFrmQuit.Location = new System.Drawing.Point(431, 229);
          this.btn_AboutFrmQuit.Name = "btn_AboutFrmQuit";
          this.btn_AboutFrmQuit.Size = new System.Drawing.Size(111, 23);
          this.btn_AboutFrmQuit.TabIndex = 1;
          this.btn_AboutFrmQuit.Text = "Beenden";
          this.btn_AboutFrmQuit.UseVisualStyleBackColor = true;
          this.btn_AboutFrmQuit.Click += new System.EventHandler(this.buttonAboutFrmQuit_Click);
          this.btn_AboutFrmQuit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_AboutFrmQuit_KeyDown);
          // 
          // lbl_AstasVersion
          // 
          this.lbl_AstasVersion.AutoSize = true;
          this.lbl_AstasVersion.Location = new System.Drawing.Point(26, 124);
          this.lbl_AstasVersion.Name = "lbl_AstasVersion";
          this.lbl_AstasVersion.Size = new System.Drawing.Size(72, 13);
          this.lbl_AstasVersion.TabIndex = 2;
          this.lbl_AstasVersion.Text = "Vx.x.x.x - xxxx";
          // 
          // lbl_AstasDate
          // 
          this.lbl_AstasDate.AutoSize = true;
          this.lbl_AstasDate.Location = new System.Drawing.Point(26, 149);
          this.lbl_AstasDate.Name = "lbl_AstasDate";
          this.lbl_AstasDate.Size = new System.Drawing.Size(55, 13);
          this.lbl_AstasDate.TabIndex = 3;
          this.lbl_AstasDate.Text = "xx.xx.20xx";
          // 
          // lbl_Copyright
          // 
          this.lbl_Copyright.AutoSize = true;
          this.lbl_Copyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_Copyright.Location = new System.Drawing.Point(26, 190);
          this.lbl_Copyright.Name = "lbl_Copyright";
          this.lbl_Copyright.Size = new System.Drawing.Size(400, 16);
          this.lbl_Copyright.TabIndex = 4;
          this.lbl_Copyright.Text = "(c) 2018-2026  Contoso Devices GmbH";
          // 
          // linkLbl_AstLink
          // 
          this.linkLbl_AstLink.AutoSize = true;
          this.linkLbl_AstLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.linkLbl_AstLink.Location = new System.Drawing.Point(428, 190);
          this.linkLbl_AstLink.Name = "linkLbl_AstLink";
          this.linkLbl_AstLink.Size = new System.Drawing.Size(114, 16);
          this.linkLbl_AstLink.TabIndex = 5;
          this.linkLbl_AstLink.TabStop = true;
          this.linkLbl_AstLink.Text = "https://www.contoso-devices.example";
          this.linkLbl_AstLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLbl_AstLink_LinkClicked);
          // 
          // picBox_SymeTec
          // 
          this.picBox_SymeTec.Image = ((System.Drawing.Image)(resources.GetObject("picBox_SymeTec.Image")));
          this.picBox_SymeTec.Location = new System.Drawing.Point(29, 22);
          this.picBox_SymeTec.Name = "picBox_SymeTec";
          this.picBox_SymeTec.Size = new System.Drawing.Size(206, 32);
          this.picBox_SymeTec.TabIndex = 6;
          this.picBox_SymeTec.TabStop = false;
          // 
          // picBox_AST
          // 
          this.picBox_AST.Image = ((System.Drawing.Image)(resources.GetObject("picBox_AST.Image")));
          this.picBox_AST.Location = new System.Drawing.Point(311, 22);
          this.picBox_AST.Name = "picBox_AST";
          this.picBox_AST.Size = new System.Drawing.Size(231, 55);
          this.picBox_AST.TabIndex = 7;
          this.picBox_AST.TabStop = false;
          // 
          // lbl_Supervisor
          // 
          this.lbl_Supervisor.AutoSize = true;
          this.lbl_Supervisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_Supervisor.ForeColor = System.Drawing.SystemColors.ActiveCaption;
          this.lbl_Supervisor.Location = new System.Drawing.Point(26, 234);
          this.lbl_Supervisor.Name = "lbl_Supervisor";
          this.lbl_Supervisor.Size = new System.Drawing.Size(102, 13);
          this.lbl_Supervisor.TabIndex = 8;
          this.lbl_Supervisor.Text = "Supervisor-Mode";
          this.lbl_Supervisor.Visible = false;
          // 
          // lbl_AboutProdVersion
          // 
          this.lbl_AboutProdVersion.AutoSize = true;
          this.lbl_AboutProdVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_AboutProdVersion.ForeColor = System.Drawing.Color.Red;
          this.lbl_AboutProdVersion.Location = new System.Drawing.Point(428, 95);
          this.lbl_AboutProdVersion.Name = "lbl_AboutProdVersion";
          this.lbl_AboutProdVersion.Size = new System.Drawing.Size(103, 16);
          this.lbl_AboutProdVersion.TabIndex = 9;
          this.lbl_AboutProdVersion.Text = "Prod.-Version";
          this.lbl_AboutProdVersion.Visible = false;
          // 
          // label_Astas2DllVersion
          // 
          this.label_Astas2DllVersion.AutoSize = true;
          this.label_Astas2DllVersion.Location = new System.Drawing.Point(129, 124);
          this.label_Astas2DllVersion.Name = "label_Astas2DllVersion";
          this.label_Astas2DllVersion.Size = new System.Drawing.Size(116, 13);
          this.label_Astas2DllVersion.TabIndex = 10;
          this.label_Astas2DllVersion.Text = "(SYTANEX-DLL Vx.x.x.x)";
          // 
          // lbl_SymeTec_Zusatz
          // 
          this.lbl_SymeTec_Zusatz.AutoSize = true;
          this.lbl_SymeTec_Zusatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_SymeTec_Zusatz.Location = new System.Drawing.Point(119, 95);
          this.lbl_SymeTec_Zusatz.Name = "lbl_SymeTec_Zusatz";
          this.lbl_SymeTec_Zusatz.Size = new System.Drawing.Size(77, 16);
          this.lbl_SymeTec_Zusatz.TabIndex = 11;
          this.lbl_SymeTec_Zusatz.Text = "Zusatztext";
          // 
          // lbl_AboutDemoModeVersion
          // 
          this.lbl_AboutDemoModeVersion.AutoSize = true;
          this.lbl_AboutDemoModeVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_AboutDemoModeVersion.ForeColor = System.Drawing.Color.ForestGreen;
          this.lbl_AboutDemoModeVersion.Location = new System.Drawing.Point(428, 124);
          this.lbl_AboutDemoModeVersion.Name = "lbl_AboutDemoModeVersion";
          this.lbl_AboutDemoModeVersion.Size = new System.Drawing.Size(116, 13);
          this.lbl_AboutDemoModeVersion.TabIndex = 12;
          this.lbl_AboutDemoModeVersion.Text = "DemoMode-Version";
          this.lbl_AboutDemoModeVersion.Visible = false;
          // 
          // About_Frm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(573, 269);
          this.Controls.Add(this.lbl_AboutDemoModeVersion);
          this.Controls.Add(this.lbl_SymeTec_Zusatz);
          this.Controls.Add(this.label_Astas2DllVersion);
          this.Controls.Add(this.lbl_AboutProdVersion);
          this.Controls.Add(this.lbl_Supervisor);
          this.Controls.Add(this.picBox_AST);
          this.Controls.Add(this.picBox_SymeTec);
          this.Controls.Add(this.linkLbl_AstLink);
          this.Controls.Add(this.lbl_Copyright);
          this.Controls.Add(this.lbl_AstasDate);
          this.Controls.Add(this.lbl_AstasVersion);
          this.Controls.Add(this.btn_AboutFrmQuit);
          this.Controls.Add(this.lbl_SymeTec);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "About_Frm";
          this.Text = "Über";
          ((System.ComponentModel.ISupportInitialize)(this.picBox_SymeTec)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.picBox_AST)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion

    private System.Windows.Forms.Label lbl_SymeTec;
    private System.Windows.Forms.Button btn_AboutFrmQuit;
    private System.Windows.Forms.Label lbl_AstasVersion;
    private System.Windows.Forms.Label lbl_AstasDate;
    private System.Windows.Forms.Label lbl_Copyright;
    private System.Windows.Forms.LinkLabel linkLbl_AstLink;
    private System.Windows.Forms.PictureBox picBox_SymeTec;
    private System.Windows.Forms.PictureBox picBox_AST;
    private System.Windows.Forms.Label lbl_Supervisor;
    private System.Windows.Forms.Label lbl_AboutProdVersion;
    private System.Windows.Forms.Label label_Astas2DllVersion;
    private System.Windows.Forms.Label lbl_SymeTec_Zusatz;
    private System.Windows.Forms.Label lbl_AboutDemoModeVersion;
  }
}
