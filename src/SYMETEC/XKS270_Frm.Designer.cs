namespace SYMETEC
{
    partial class XKS270_Frm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XKS270_Frm));
            this.menuStripXKS270 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripXKS270 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLbl_Connect = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSep1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLbl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSep2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLbl_Error = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSep3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLbl_AstasVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelDiagram = new System.Windows.Forms.Panel();
            this.grb_ValChn_6 = new System.Windows.Forms.GroupBox();
            this.lbl_StatusTaraChn_6 = new System.Windows.Forms.Label();
            this.lbl_StatusErrorChn_6 = new System.Windows.Forms.Label();
            this.lbl_StatusOverChn_6 = new System.Windows.Forms.Label();
            this.lbl_StatusUnderChn_6 = new System.Windows.Forms.Label();
            this.lbl_ValChn_6 = new System.Windows.Forms.Label();
            this.grb_ValChn_4 = new System.Windows.Forms.GroupBox();
            this.lbl_StatusTaraChn_4 = new System.Windows.Forms.Label();
            this.lbl_StatusErrorChn_4 = new System.Windows.Forms.Label();
            this.lbl_StatusOverChn_4 = new System.Windows.Forms.Label();
            this.lbl_StatusUnderChn_4 = new System.Windows.Forms.Label();
            this.lbl_ValChn_4 = new System.Windows.Forms.Label();
            this.grb_ValChn_5 = new System.Windows.Forms.GroupBox();
            this.lbl_StatusTaraChn_5 = new System.Windows.Forms.Label();
            this.lbl_StatusErrorChn_5 = new System.Windows.Forms.Label();
            this.lbl_StatusOverChn_5 = new System.Windows.Forms.Label();
            this.lbl_StatusUnderChn_5 = new System.Windows.Forms.Label();
            this.lbl_ValChn_5 = new System.Windows.Forms.Label();
            this.grb_ValChn_3 = new System.Windows.Forms.GroupBox();
            this.lbl_StatusTaraChn_3 = new System.Windows.Forms.Label();
            this.lbl_StatusErrorChn_3 = new System.Windows.Forms.Label();
            this.lbl_StatusOverChn_3 = new System.Windows.Forms.Label();
            this.lbl_StatusUnderChn_3 = new System.Windows.Forms.Label();
            this.lbl_ValChn_3 = new System.Windows.Forms.Label();
            this.grb_ValChn_2 = new System.Windows.Forms.GroupBox();
            this.lbl_StatusTaraChn_2 = new System.Windows.Forms.Label();
            this.lbl_StatusErrorChn_2 = new System.Windows.Forms.Label();
            this.lbl_StatusOverChn_2 = new System.Windows.Forms.Label();
            this.lbl_StatusUnderChn_2 = new System.Windows.Forms.Label();
            this.lbl_ValChn_2 = new System.Windows.Forms.Label();
            this.grb_ValChn_1 = new System.Windows.Forms.GroupBox();
            this.lbl_StatusTaraChn_1 = new System.Windows.Forms.Label();
            this.lbl_StatusErrorChn_1 = new System.Windows.Forms.Label();
            this.lbl_StatusOverChn_1 = new System.Windows.Forms.Label();
            this.lbl_StatusUnderChn_1 = new System.Windows.Forms.Label();
            this.lbl_ValChn_1 = new System.Windows.Forms.Label();
            this.picBox_AST = new System.Windows.Forms.PictureBox();
            this.lbl_SerialNumber = new System.Windows.Forms.Label();
            this.lbl_VendorId = new System.Windows.Forms.Label();
            this.lbl_ProductCode = new System.Windows.Forms.Label();
            this.lbl_RevisionNumber = new System.Windows.Forms.Label();
            this.lbl_UserDevName = new System.Windows.Forms.Label();
            this.lbl_ManufDevName = new System.Windows.Forms.Label();
            this.btn_Quit = new System.Windows.Forms.Button();
            this.btn_ConnectDisconnect = new System.Windows.Forms.Button();
            this.timerMeasShow = new System.Windows.Forms.Timer(this.components);
            this.lbl_XKS270Error = new System.Windows.Forms.Label();
            this.menuStripXKS270.SuspendLayout();
            this.statusStripXKS270.SuspendLayout();
            this.panelDiagram.SuspendLayout();
            this.grb_ValChn_6.SuspendLayout();
            this.grb_ValChn_4.SuspendLayout();
            this.grb_ValChn_5.SuspendLayout();
            this.grb_ValChn_3.SuspendLayout();
            this.grb_ValChn_2.SuspendLayout();
            this.grb_ValChn_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_AST)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripXKS270
            // 
            this.menuStripXKS270.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.extrasToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStripXKS270.Location = new System.Drawing.Point(0, 0);
            this.menuStripXKS270.Name = "menuStripXKS270";
            this.menuStripXKS270.Size = new System.Drawing.Size(781, 24);
            this.menuStripXKS270.TabIndex = 0;
            this.menuStripXKS270.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spracheToolStripMenuItem,
            this.optionenToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englischToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.spracheToolStripMenuItem.Text = "Sprache";
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.deutschToolStripMenuItem_Click);
            // 
            // englischToolStripMenuItem
            // 
            this.englischToolStripMenuItem.Name = "englischToolStripMenuItem";
            this.englischToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.englischToolStripMenuItem.Text = "Englisch";
            this.englischToolStripMenuItem.Click += new System.EventHandler(this.englischToolStripMenuItem_Click);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.optionenToolStripMenuItem.Text = "Optionen";
            this.optionenToolStripMenuItem.Click += new System.EventHandler(this.optionenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStripXKS270
            // 
            this.statusStripXKS270.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLbl_Connect,
            this.toolStripStatusLabelSep1,
            this.toolStripStatusLbl_Status,
            this.toolStripStatusLabelSep2,
            this.toolStripStatusLbl_Error,
            this.toolStripStatusLabelSep3,
            this.toolStripStatusLbl_AstasVer});
            this.statusStripXKS270.Location = new System.Drawing.Point(0, 464);
            this.statusStripXKS270.Name = "statusStripXKS270";
            this.statusStripXKS270.Size = new System.Drawing.Size(781, 22);
            this.statusStripXKS270.TabIndex = 1;
            this.statusStripXKS270.Text = "statusStrip1";
            // 
            // toolStripStatusLbl_Connect
            // 
            this.toolStripStatusLbl_Connect.Name = "toolStripStatusLbl_Connect";
            this.toolStripStatusLbl_Connect.Size = new System.Drawing.Size(76, 17);
            this.toolStripStatusLbl_Connect.Text = "Verbunden: -";
            // 
            // toolStripStatusLabelSep1
            // 
            this.toolStripStatusLabelSep1.Name = "toolStripStatusLabelSep1";
            this.toolStripStatusLabelSep1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabelSep1.Text = "|";
            // 
            // toolStripStatusLbl_Status
            // 
            this.toolStripStatusLbl_Status.Name = "toolStripStatusLbl_Status";
            this.toolStripStatusLbl_Status.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusLbl_Status.Text = "Status: -";
            // 
            // toolStripStatusLabelSep2
            // 
            this.toolStripStatusLabelSep2.Name = "toolStripStatusLabelSep2";
            this.toolStripStatusLabelSep2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabelSep2.Text = "|";
            // 
            // toolStripStatusLbl_Error
            // 
            this.toolStripStatusLbl_Error.Name = "toolStripStatusLbl_Error";
            this.toolStripStatusLbl_Error.Size = new System.Drawing.Size(88, 17);
            this.toolStripStatusLbl_Error.Text = "Letzter Fehler: -";
            // 
            // toolStripStatusLabelSep3
            // 
            this.toolStripStatusLabelSep3.Name = "toolStripStatusLabelSep3";
            this.toolStripStatusLabelSep3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabelSep3.Text = "|";
            // 
            // toolStripStatusLbl_AstasVer
            // 
            this.toolStripStatusLbl_AstasVer.Name = "toolStripStatusLbl_AstasVer";
            this.toolStripStatusLbl_AstasVer.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLbl_AstasVer.Text = ".";
            // 
            // panelDiagram
            // 
            this.panelDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDiagram.Controls.Add(this.grb_ValChn_6);
            this.panelDiagram.Controls.Add(this.grb_ValChn_4);
            this.panelDiagram.Controls.Add(this.grb_ValChn_5);
            this.panelDiagram.Controls.Add(this.grb_ValChn_3);
            this.panelDiagram.Controls.Add(this.grb_ValChn_2);
            this.panelDiagram.Controls.Add(this.grb_ValChn_1);
            this.panelDiagram.Location = new System.Drawing.Point(12, 98);
            this.panelDiagram.Name = "panelDiagram";
            this.panelDiagram.Size = new System.Drawing.Size(758, 250);
            this.panelDiagram.TabIndex = 3;
            // 
            // grb_ValChn_6
            // 
            this.grb_ValChn_6.Controls.Add(this.lbl_StatusTaraChn_6);
            this.grb_ValChn_6.Controls.Add(this.lbl_StatusErrorChn_6);
            this.grb_ValChn_6.Controls.Add(this.lbl_StatusOverChn_6);
            this.grb_ValChn_6.Controls.Add(this.lbl_StatusUnderChn_6);
            this.grb_ValChn_6.Controls.Add(this.lbl_ValChn_6);
            this.grb_ValChn_6.Location = new System.Drawing.Point(514, 129);
            this.grb_ValChn_6.Name = "grb_ValChn_6";
            this.grb_ValChn_6.Size = new System.Drawing.Size(239, 101);
            this.grb_ValChn_6.TabIndex = 57;
            this.grb_ValChn_6.TabStop = false;
            this.grb_ValChn_6.Text = "Channel 6";
            // 
            // lbl_StatusTaraChn_6
            // 
            this.lbl_StatusTaraChn_6.AutoSize = true;
            this.lbl_StatusTaraChn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusTaraChn_6.ForeColor = System.Drawing.Color.Black;
            this.lbl_StatusTaraChn_6.Location = new System.Drawing.Point(6, 78);
            this.lbl_StatusTaraChn_6.Name = "lbl_StatusTaraChn_6";
            this.lbl_StatusTaraChn_6.Size = new System.Drawing.Size(37, 13);
            this.lbl_StatusTaraChn_6.TabIndex = 26;
            this.lbl_StatusTaraChn_6.Text = "> T <";
            this.lbl_StatusTaraChn_6.Visible = false;
            // 
            // lbl_StatusErrorChn_6
            // 
            this.lbl_StatusErrorChn_6.AutoSize = true;
            this.lbl_StatusErrorChn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusErrorChn_6.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusErrorChn_6.Location = new System.Drawing.Point(161, 78);
            this.lbl_StatusErrorChn_6.Name = "lbl_StatusErrorChn_6";
            this.lbl_StatusErrorChn_6.Size = new System.Drawing.Size(63, 13);
            this.lbl_StatusErrorChn_6.TabIndex = 25;
            this.lbl_StatusErrorChn_6.Text = "ADC-Error";
            this.lbl_StatusErrorChn_6.Visible = false;
            // 
            // lbl_StatusOverChn_6
            // 
            this.lbl_StatusOverChn_6.AutoSize = true;
            this.lbl_StatusOverChn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusOverChn_6.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusOverChn_6.Location = new System.Drawing.Point(106, 78);
            this.lbl_StatusOverChn_6.Name = "lbl_StatusOverChn_6";
            this.lbl_StatusOverChn_6.Size = new System.Drawing.Size(54, 13);
            this.lbl_StatusOverChn_6.TabIndex = 24;
            this.lbl_StatusOverChn_6.Text = "Überlast";
            this.lbl_StatusOverChn_6.Visible = false;
            // 
            // lbl_StatusUnderChn_6
            // 
            this.lbl_StatusUnderChn_6.AutoSize = true;
            this.lbl_StatusUnderChn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusUnderChn_6.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusUnderChn_6.Location = new System.Drawing.Point(49, 78);
            this.lbl_StatusUnderChn_6.Name = "lbl_StatusUnderChn_6";
            this.lbl_StatusUnderChn_6.Size = new System.Drawing.Size(58, 13);
            this.lbl_StatusUnderChn_6.TabIndex = 23;
            this.lbl_StatusUnderChn_6.Text = "Unterlast";
            this.lbl_StatusUnderChn_6.Visible = false;
            // 
            // lbl_ValChn_6
            // 
            this.lbl_ValChn_6.AutoSize = true;
            this.lbl_ValChn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ValChn_6.Location = new System.Drawing.Point(10, 25);
            this.lbl_ValChn_6.Name = "lbl_ValChn_6";
            this.lbl_ValChn_6.Size = new System.Drawing.Size(23, 31);
            this.lbl_ValChn_6.TabIndex = 0;
            this.lbl_ValChn_6.Text = ".";
            // 
            // grb_ValChn_4
            // 
            this.grb_ValChn_4.Controls.Add(this.lbl_StatusTaraChn_4);
            this.grb_ValChn_4.Controls.Add(this.lbl_StatusErrorChn_4);
            this.grb_ValChn_4.Controls.Add(this.lbl_StatusOverChn_4);
            this.grb_ValChn_4.Controls.Add(this.lbl_StatusUnderChn_4);
            this.grb_ValChn_4.Controls.Add(this.lbl_ValChn_4);
            this.grb_ValChn_4.Location = new System.Drawing.Point(3, 129);
            this.grb_ValChn_4.Name = "grb_ValChn_4";
            this.grb_ValChn_4.Size = new System.Drawing.Size(239, 101);
            this.grb_ValChn_4.TabIndex = 55;
            this.grb_ValChn_4.TabStop = false;
            this.grb_ValChn_4.Text = "Channel 4";
            // 
            // lbl_StatusTaraChn_4
            // 
            this.lbl_StatusTaraChn_4.AutoSize = true;
            this.lbl_StatusTaraChn_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusTaraChn_4.ForeColor = System.Drawing.Color.Black;
            this.lbl_StatusTaraChn_4.Location = new System.Drawing.Point(6, 78);
            this.lbl_StatusTaraChn_4.Name = "lbl_StatusTaraChn_4";
            this.lbl_StatusTaraChn_4.Size = new System.Drawing.Size(37, 13);
            this.lbl_StatusTaraChn_4.TabIndex = 22;
            this.lbl_StatusTaraChn_4.Text = "> T <";
            this.lbl_StatusTaraChn_4.Visible = false;
            // 
            // lbl_StatusErrorChn_4
            // 
            this.lbl_StatusErrorChn_4.AutoSize = true;
            this.lbl_StatusErrorChn_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusErrorChn_4.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusErrorChn_4.Location = new System.Drawing.Point(161, 78);
            this.lbl_StatusErrorChn_4.Name = "lbl_StatusErrorChn_4";
            this.lbl_StatusErrorChn_4.Size = new System.Drawing.Size(63, 13);
            this.lbl_StatusErrorChn_4.TabIndex = 21;
            this.lbl_StatusErrorChn_4.Text = "ADC-Error";
            this.lbl_StatusErrorChn_4.Visible = false;
            // 
            // lbl_StatusOverChn_4
            // 
            this.lbl_StatusOverChn_4.AutoSize = true;
            this.lbl_StatusOverChn_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusOverChn_4.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusOverChn_4.Location = new System.Drawing.Point(106, 78);
            this.lbl_StatusOverChn_4.Name = "lbl_StatusOverChn_4";
            this.lbl_StatusOverChn_4.Size = new System.Drawing.Size(54, 13);
            this.lbl_StatusOverChn_4.TabIndex = 20;
            this.lbl_StatusOverChn_4.Text = "Überlast";
            this.lbl_StatusOverChn_4.Visible = false;
            // 
            // lbl_StatusUnderChn_4
            // 
            this.lbl_StatusUnderChn_4.AutoSize = true;
            this.lbl_StatusUnderChn_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusUnderChn_4.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusUnderChn_4.Location = new System.Drawing.Point(49, 78);
            this.lbl_StatusUnderChn_4.Name = "lbl_StatusUnderChn_4";
            this.lbl_StatusUnderChn_4.Size = new System.Drawing.Size(58, 13);
            this.lbl_StatusUnderChn_4.TabIndex = 19;
            this.lbl_StatusUnderChn_4.Text = "Unterlast";
            this.lbl_StatusUnderChn_4.Visible = false;
            // 
            // lbl_ValChn_4
            // 
            this.lbl_ValChn_4.AutoSize = true;
            this.lbl_ValChn_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ValChn_4.Location = new System.Drawing.Point(10, 25);
            this.lbl_ValChn_4.Name = "lbl_ValChn_4";
            this.lbl_ValChn_4.Size = new System.Drawing.Size(23, 31);
            this.lbl_ValChn_4.TabIndex = 0;
            this.lbl_ValChn_4.Text = ".";
            // 
            // grb_ValChn_5
            // 
            this.grb_ValChn_5.Controls.Add(this.lbl_StatusTaraChn_5);
            this.grb_ValChn_5.Controls.Add(this.lbl_StatusErrorChn_5);
            this.grb_ValChn_5.Controls.Add(this.lbl_StatusOverChn_5);
            this.grb_ValChn_5.Controls.Add(this.lbl_StatusUnderChn_5);
            this.grb_ValChn_5.Controls.Add(this.lbl_ValChn_5);
            this.grb_ValChn_5.Location = new System.Drawing.Point(258, 129);
            this.grb_ValChn_5.Name = "grb_ValChn_5";
            this.grb_ValChn_5.Size = new System.Drawing.Size(238, 101);
            this.grb_ValChn_5.TabIndex = 56;
            this.grb_ValChn_5.TabStop = false;
            this.grb_ValChn_5.Text = "Channel 5";
            // 
            // lbl_StatusTaraChn_5
            // 
            this.lbl_StatusTaraChn_5.AutoSize = true;
            this.lbl_StatusTaraChn_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusTaraChn_5.ForeColor = System.Drawing.Color.Black;
            this.lbl_StatusTaraChn_5.Location = new System.Drawing.Point(6, 78);
            this.lbl_StatusTaraChn_5.Name = "lbl_StatusTaraChn_5";
            this.lbl_StatusTaraChn_5.Size = new System.Drawing.Size(37, 13);
            this.lbl_StatusTaraChn_5.TabIndex = 26;
            this.lbl_StatusTaraChn_5.Text = "> T <";
            this.lbl_StatusTaraChn_5.Visible = false;
            // 
            // lbl_StatusErrorChn_5
            // 
            this.lbl_StatusErrorChn_5.AutoSize = true;
            this.lbl_StatusErrorChn_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusErrorChn_5.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusErrorChn_5.Location = new System.Drawing.Point(161, 78);
            this.lbl_StatusErrorChn_5.Name = "lbl_StatusErrorChn_5";
            this.lbl_StatusErrorChn_5.Size = new System.Drawing.Size(63, 13);
            this.lbl_StatusErrorChn_5.TabIndex = 25;
            this.lbl_StatusErrorChn_5.Text = "ADC-Error";
            this.lbl_StatusErrorChn_5.Visible = false;
            // 
            // lbl_StatusOverChn_5
            // 
            this.lbl_StatusOverChn_5.AutoSize = true;
            this.lbl_StatusOverChn_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusOverChn_5.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusOverChn_5.Location = new System.Drawing.Point(106, 78);
            this.lbl_StatusOverChn_5.Name = "lbl_StatusOverChn_5";
            this.lbl_StatusOverChn_5.Size = new System.Drawing.Size(54, 13);
            this.lbl_StatusOverChn_5.TabIndex = 24;
            this.lbl_StatusOverChn_5.Text = "Überlast";
            this.lbl_StatusOverChn_5.Visible = false;
            // 
            // lbl_StatusUnderChn_5
            // 
            this.lbl_StatusUnderChn_5.AutoSize = true;
            this.lbl_StatusUnderChn_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusUnderChn_5.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusUnderChn_5.Location = new System.Drawing.Point(49, 78);
            this.lbl_StatusUnderChn_5.Name = "lbl_StatusUnderChn_5";
            this.lbl_StatusUnderChn_5.Size = new System.Drawing.Size(58, 13);
            this.lbl_StatusUnderChn_5.TabIndex = 23;
            this.lbl_StatusUnderChn_5.Text = "Unterlast";
            this.lbl_StatusUnderChn_5.Visible = false;
            // 
            // lbl_ValChn_5
            // 
            this.lbl_ValChn_5.AutoSize = true;
            this.lbl_ValChn_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ValChn_5.Location = new System.Drawing.Point(10, 25);
            this.lbl_ValChn_5.Name = "lbl_ValChn_5";
            this.lbl_ValChn_5.Size = new System.Drawing.Size(23, 31);
            this.lbl_ValChn_5.TabIndex = 0;
            this.lbl_ValChn_5.Text = ".";
            // 
            // grb_ValChn_3
            // 
            this.grb_ValChn_3.Controls.Add(this.lbl_StatusTaraChn_3);
            this.grb_ValChn_3.Controls.Add(this.lbl_StatusErrorChn_3);
            this.grb_ValChn_3.Controls.Add(this.lbl_StatusOverChn_3);
            this.grb_ValChn_3.Controls.Add(this.lbl_StatusUnderChn_3);
            this.grb_ValChn_3.Controls.Add(this.lbl_ValChn_3);
            this.grb_ValChn_3.Location = new System.Drawing.Point(514, 22);
            this.grb_ValChn_3.Name = "grb_ValChn_3";
            this.grb_ValChn_3.Size = new System.Drawing.Size(239, 101);
            this.grb_ValChn_3.TabIndex = 54;
            this.grb_ValChn_3.TabStop = false;
            this.grb_ValChn_3.Text = "Channel 3";
            // 
            // lbl_StatusTaraChn_3
            // 
            this.lbl_StatusTaraChn_3.AutoSize = true;
            this.lbl_StatusTaraChn_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusTaraChn_3.ForeColor = System.Drawing.Color.Black;
            this.lbl_StatusTaraChn_3.Location = new System.Drawing.Point(6, 78);
            this.lbl_StatusTaraChn_3.Name = "lbl_StatusTaraChn_3";
            this.lbl_StatusTaraChn_3.Size = new System.Drawing.Size(37, 13);
            this.lbl_StatusTaraChn_3.TabIndex = 26;
            this.lbl_StatusTaraChn_3.Text = "> T <";
            this.lbl_StatusTaraChn_3.Visible = false;
            // 
            // lbl_StatusErrorChn_3
            // 
            this.lbl_StatusErrorChn_3.AutoSize = true;
            this.lbl_StatusErrorChn_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusErrorChn_3.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusErrorChn_3.Location = new System.Drawing.Point(161, 78);
            this.lbl_StatusErrorChn_3.Name = "lbl_StatusErrorChn_3";
            this.lbl_StatusErrorChn_3.Size = new System.Drawing.Size(63, 13);
            this.lbl_StatusErrorChn_3.TabIndex = 25;
            this.lbl_StatusErrorChn_3.Text = "ADC-Error";
            this.lbl_StatusErrorChn_3.Visible = false;
            // 
            // lbl_StatusOverChn_3
            // 
            this.lbl_StatusOverChn_3.AutoSize = true;
            this.lbl_StatusOverChn_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusOverChn_3.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusOverChn_3.Location = new System.Drawing.Point(106, 78);
            this.lbl_StatusOverChn_3.Name = "lbl_StatusOverChn_3";
            this.lbl_StatusOverChn_3.Size = new System.Drawing.Size(54, 13);
            this.lbl_StatusOverChn_3.TabIndex = 24;
            this.lbl_StatusOverChn_3.Text = "Überlast";
            this.lbl_StatusOverChn_3.Visible = false;
            // 
            // lbl_StatusUnderChn_3
            // 
            this.lbl_StatusUnderChn_3.AutoSize = true;
            this.lbl_StatusUnderChn_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusUnderChn_3.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusUnderChn_3.Location = new System.Drawing.Point(49, 78);
            this.lbl_StatusUnderChn_3.Name = "lbl_StatusUnderChn_3";
            this.lbl_StatusUnderChn_3.Size = new System.Drawing.Size(58, 13);
            this.lbl_StatusUnderChn_3.TabIndex = 23;
            this.lbl_StatusUnderChn_3.Text = "Unterlast";
            this.lbl_StatusUnderChn_3.Visible = false;
            // 
            // lbl_ValChn_3
            // 
            this.lbl_ValChn_3.AutoSize = true;
            this.lbl_ValChn_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ValChn_3.Location = new System.Drawing.Point(10, 25);
            this.lbl_ValChn_3.Name = "lbl_ValChn_3";
            this.lbl_ValChn_3.Size = new System.Drawing.Size(23, 31);
            this.lbl_ValChn_3.TabIndex = 0;
            this.lbl_ValChn_3.Text = ".";
            // 
            // grb_ValChn_2
            // 
            this.grb_ValChn_2.Controls.Add(this.lbl_StatusTaraChn_2);
            this.grb_ValChn_2.Controls.Add(this.lbl_StatusErrorChn_2);
            this.grb_ValChn_2.Controls.Add(this.lbl_StatusOverChn_2);
            this.grb_ValChn_2.Controls.Add(this.lbl_StatusUnderChn_2);
            this.grb_ValChn_2.Controls.Add(this.lbl_ValChn_2);
            this.grb_ValChn_2.Location = new System.Drawing.Point(258, 22);
            this.grb_ValChn_2.Name = "grb_ValChn_2";
            this.grb_ValChn_2.Size = new System.Drawing.Size(239, 101);
            this.grb_ValChn_2.TabIndex = 53;
            this.grb_ValChn_2.TabStop = false;
            this.grb_ValChn_2.Text = "Channel 2";
            // 
            // lbl_StatusTaraChn_2
            // 
            this.lbl_StatusTaraChn_2.AutoSize = true;
            this.lbl_StatusTaraChn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusTaraChn_2.ForeColor = System.Drawing.Color.Black;
            this.lbl_StatusTaraChn_2.Location = new System.Drawing.Point(6, 78);
            this.lbl_StatusTaraChn_2.Name = "lbl_StatusTaraChn_2";
            this.lbl_StatusTaraChn_2.Size = new System.Drawing.Size(37, 13);
            this.lbl_StatusTaraChn_2.TabIndex = 22;
            this.lbl_StatusTaraChn_2.Text = "> T <";
            this.lbl_StatusTaraChn_2.Visible = false;
            // 
            // lbl_StatusErrorChn_2
            // 
            this.lbl_StatusErrorChn_2.AutoSize = true;
            this.lbl_StatusErrorChn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusErrorChn_2.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusErrorChn_2.Location = new System.Drawing.Point(161, 78);
            this.lbl_StatusErrorChn_2.Name = "lbl_StatusErrorChn_2";
            this.lbl_StatusErrorChn_2.Size = new System.Drawing.Size(63, 13);
            this.lbl_StatusErrorChn_2.TabIndex = 21;
            this.lbl_StatusErrorChn_2.Text = "ADC-Error";
            this.lbl_StatusErrorChn_2.Visible = false;
            // 
            // lbl_StatusOverChn_2
            // 
            this.lbl_StatusOverChn_2.AutoSize = true;
            this.lbl_StatusOverChn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusOverChn_2.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusOverChn_2.Location = new System.Drawing.Point(106, 78);
            this.lbl_StatusOverChn_2.Name = "lbl_StatusOverChn_2";
            this.lbl_StatusOverChn_2.Size = new System.Drawing.Size(54, 13);
            this.lbl_StatusOverChn_2.TabIndex = 20;
            this.lbl_StatusOverChn_2.Text = "Überlast";
            this.lbl_StatusOverChn_2.Visible = false;
            // 
            // lbl_StatusUnderChn_2
            // 
            this.lbl_StatusUnderChn_2.AutoSize = true;
            this.lbl_StatusUnderChn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusUnderChn_2.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusUnderChn_2.Location = new System.Drawing.Point(49, 78);
            this.lbl_StatusUnderChn_2.Name = "lbl_StatusUnderChn_2";
            this.lbl_StatusUnderChn_2.Size = new System.Drawing.Size(58, 13);
            this.lbl_StatusUnderChn_2.TabIndex = 19;
            this.lbl_StatusUnderChn_2.Text = "Unterlast";
            this.lbl_StatusUnderChn_2.Visible = false;
            // 
            // lbl_ValChn_2
            // 
            this.lbl_ValChn_2.AutoSize = true;
            this.lbl_ValChn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ValChn_2.Location = new System.Drawing.Point(10, 25);
            this.lbl_ValChn_2.Name = "lbl_ValChn_2";
            this.lbl_ValChn_2.Size = new System.Drawing.Size(23, 31);
            this.lbl_ValChn_2.TabIndex = 0;
            this.lbl_ValChn_2.Text = ".";
            // 
            // grb_ValChn_1
            // 
            this.grb_ValChn_1.Controls.Add(this.lbl_StatusTaraChn_1);
            this.grb_ValChn_1.Controls.Add(this.lbl_StatusErrorChn_1);
            this.grb_ValChn_1.Controls.Add(this.lbl_StatusOverChn_1);
            this.grb_ValChn_1.Controls.Add(this.lbl_StatusUnderChn_1);
            this.grb_ValChn_1.Controls.Add(this.lbl_ValChn_1);
            this.grb_ValChn_1.Location = new System.Drawing.Point(3, 22);
            this.grb_ValChn_1.Name = "grb_ValChn_1";
            this.grb_ValChn_1.Size = new System.Drawing.Size(239, 101);
            this.grb_ValChn_1.TabIndex = 52;
            this.grb_ValChn_1.TabStop = false;
            this.grb_ValChn_1.Text = "Channel 1";
            // 
            // lbl_StatusTaraChn_1
            // 
            this.lbl_StatusTaraChn_1.AutoSize = true;
            this.lbl_StatusTaraChn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusTaraChn_1.ForeColor = System.Drawing.Color.Black;
            this.lbl_StatusTaraChn_1.Location = new System.Drawing.Point(6, 78);
            this.lbl_StatusTaraChn_1.Name = "lbl_StatusTaraChn_1";
            this.lbl_StatusTaraChn_1.Size = new System.Drawing.Size(37, 13);
            this.lbl_StatusTaraChn_1.TabIndex = 18;
            this.lbl_StatusTaraChn_1.Text = "> T <";
            this.lbl_StatusTaraChn_1.Visible = false;
            // 
            // lbl_StatusErrorChn_1
            // 
            this.lbl_StatusErrorChn_1.AutoSize = true;
            this.lbl_StatusErrorChn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusErrorChn_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusErrorChn_1.Location = new System.Drawing.Point(161, 78);
            this.lbl_StatusErrorChn_1.Name = "lbl_StatusErrorChn_1";
            this.lbl_StatusErrorChn_1.Size = new System.Drawing.Size(63, 13);
            this.lbl_StatusErrorChn_1.TabIndex = 15;
            this.lbl_StatusErrorChn_1.Text = "ADC-Error";
            this.lbl_StatusErrorChn_1.Visible = false;
            // 
            // lbl_StatusOverChn_1
            // 
            this.lbl_StatusOverChn_1.AutoSize = true;
            this.lbl_StatusOverChn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusOverChn_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusOverChn_1.Location = new System.Drawing.Point(106, 78);
            this.lbl_StatusOverChn_1.Name = "lbl_StatusOverChn_1";
            this.lbl_StatusOverChn_1.Size = new System.Drawing.Size(54, 13);
            this.lbl_StatusOverChn_1.TabIndex = 14;
            this.lbl_StatusOverChn_1.Text = "Überlast";
            this.lbl_StatusOverChn_1.Visible = false;
            // 
            // lbl_StatusUnderChn_1
            // 
            this.lbl_StatusUnderChn_1.AutoSize = true;
            this.lbl_StatusUnderChn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StatusUnderChn_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusUnderChn_1.Location = new System.Drawing.Point(49, 78);
            this.lbl_StatusUnderChn_1.Name = "lbl_StatusUnderChn_1";
            this.lbl_StatusUnderChn_1.Size = new System.Drawing.Size(58, 13);
            this.lbl_StatusUnderChn_1.TabIndex = 13;
            this.lbl_StatusUnderChn_1.Text = "Unterlast";
            this.lbl_StatusUnderChn_1.Visible = false;
            // 
            // lbl_ValChn_1
            // 
            this.lbl_ValChn_1.AutoSize = true;
            this.lbl_ValChn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ValChn_1.Location = new System.Drawing.Point(10, 25);
            this.lbl_ValChn_1.Name = "lbl_ValChn_1";
            this.lbl_ValChn_1.Size = new System.Drawing.Size(23, 31);
            this.lbl_ValChn_1.TabIndex = 0;
            this.lbl_ValChn_1.Text = ".";
            // 
            // picBox_AST
            // 
            this.picBox_AST.Image = ((System.Drawing.Image)(resources.GetObject("picBox_AST.Image")));
            this.picBox_AST.Location = new System.Drawing.Point(540, 35);
            this.picBox_AST.Name = "picBox_AST";
            this.picBox_AST.Size = new System.Drawing.Size(230, 55);
            this.picBox_AST.TabIndex = 53;
            this.picBox_AST.TabStop = false;
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.AutoSize = true;
            this.lbl_SerialNumber.Location = new System.Drawing.Point(438, 410);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(79, 13);
            this.lbl_SerialNumber.TabIndex = 61;
            this.lbl_SerialNumber.Text = "SerialNumber: .";
            // 
            // lbl_VendorId
            // 
            this.lbl_VendorId.AutoSize = true;
            this.lbl_VendorId.Location = new System.Drawing.Point(438, 362);
            this.lbl_VendorId.Name = "lbl_VendorId";
            this.lbl_VendorId.Size = new System.Drawing.Size(61, 13);
            this.lbl_VendorId.TabIndex = 58;
            this.lbl_VendorId.Text = "VendorID: .";
            // 
            // lbl_ProductCode
            // 
            this.lbl_ProductCode.AutoSize = true;
            this.lbl_ProductCode.Location = new System.Drawing.Point(438, 378);
            this.lbl_ProductCode.Name = "lbl_ProductCode";
            this.lbl_ProductCode.Size = new System.Drawing.Size(78, 13);
            this.lbl_ProductCode.TabIndex = 59;
            this.lbl_ProductCode.Text = "ProductCode: .";
            // 
            // lbl_RevisionNumber
            // 
            this.lbl_RevisionNumber.AutoSize = true;
            this.lbl_RevisionNumber.Location = new System.Drawing.Point(438, 394);
            this.lbl_RevisionNumber.Name = "lbl_RevisionNumber";
            this.lbl_RevisionNumber.Size = new System.Drawing.Size(94, 13);
            this.lbl_RevisionNumber.TabIndex = 60;
            this.lbl_RevisionNumber.Text = "RevisionNumber: .";
            // 
            // lbl_UserDevName
            // 
            this.lbl_UserDevName.AutoSize = true;
            this.lbl_UserDevName.Location = new System.Drawing.Point(171, 378);
            this.lbl_UserDevName.Name = "lbl_UserDevName";
            this.lbl_UserDevName.Size = new System.Drawing.Size(100, 13);
            this.lbl_UserDevName.TabIndex = 57;
            this.lbl_UserDevName.Text = "UserDeviceName: .";
            // 
            // lbl_ManufDevName
            // 
            this.lbl_ManufDevName.AutoSize = true;
            this.lbl_ManufDevName.Location = new System.Drawing.Point(171, 362);
            this.lbl_ManufDevName.Name = "lbl_ManufDevName";
            this.lbl_ManufDevName.Size = new System.Drawing.Size(108, 13);
            this.lbl_ManufDevName.TabIndex = 56;
            this.lbl_ManufDevName.Text = "ManufDeviceName: .";
            // 
            // btn_Quit
            // 
            this.btn_Quit.Location = new System.Drawing.Point(640, 426);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(130, 23);
            this.btn_Quit.TabIndex = 55;
            this.btn_Quit.Text = "Beenden";
            this.btn_Quit.UseVisualStyleBackColor = true;
            this.btn_Quit.Click += new System.EventHandler(this.btn_Quit_Click);
            // 
            // btn_ConnectDisconnect
            // 
            this.btn_ConnectDisconnect.Location = new System.Drawing.Point(12, 426);
            this.btn_ConnectDisconnect.Name = "btn_ConnectDisconnect";
            this.btn_ConnectDisconnect.Size = new System.Drawing.Size(130, 23);
            this.btn_ConnectDisconnect.TabIndex = 54;
            this.btn_ConnectDisconnect.Text = "Verbinden/Trennen";
            this.btn_ConnectDisconnect.UseVisualStyleBackColor = true;
            this.btn_ConnectDisconnect.Click += new System.EventHandler(this.btn_ConnectDisconnect_Click);
            // 
            // timerMeasShow
            // 
            this.timerMeasShow.Tick += new System.EventHandler(this.timerMeasShow_Tick);
            // 
            // lbl_XKS270Error
            // 
            this.lbl_XKS270Error.AutoSize = true;
            this.lbl_XKS270Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_XKS270Error.ForeColor = System.Drawing.Color.Red;
            this.lbl_XKS270Error.Location = new System.Drawing.Point(171, 431);
            this.lbl_XKS270Error.Name = "lbl_XKS270Error";
            this.lbl_XKS270Error.Size = new System.Drawing.Size(42, 13);
            this.lbl_XKS270Error.TabIndex = 62;
            this.lbl_XKS270Error.Text = "Fehler";
            this.lbl_XKS270Error.Visible = false;
            // 
            // XKS270_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 486);
            this.Controls.Add(this.lbl_XKS270Error);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.lbl_VendorId);
            this.Controls.Add(this.lbl_ProductCode);
            this.Controls.Add(this.lbl_RevisionNumber);
            this.Controls.Add(this.lbl_UserDevName);
            this.Controls.Add(this.lbl_ManufDevName);
            this.Controls.Add(this.btn_Quit);
            this.Controls.Add(this.btn_ConnectDisconnect);
            this.Controls.Add(this.picBox_AST);
            this.Controls.Add(this.panelDiagram);
            this.Controls.Add(this.statusStripXKS270);
            this.Controls.Add(this.menuStripXKS270);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripXKS270;
            this.MaximizeBox = false;
            this.Name = "XKS270_Frm";
            this.Text = "XKS270";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XKS270_Frm_FormClosing);
            this.menuStripXKS270.ResumeLayout(false);
            this.menuStripXKS270.PerformLayout();
            this.statusStripXKS270.ResumeLayout(false);
            this.statusStripXKS270.PerformLayout();
            this.panelDiagram.ResumeLayout(false);
            this.grb_ValChn_6.ResumeLayout(false);
            this.grb_ValChn_6.PerformLayout();
            this.grb_ValChn_4.ResumeLayout(false);
            this.grb_ValChn_4.PerformLayout();
            this.grb_ValChn_5.ResumeLayout(false);
            this.grb_ValChn_5.PerformLayout();
            this.grb_ValChn_3.ResumeLayout(false);
            this.grb_ValChn_3.PerformLayout();
            this.grb_ValChn_2.ResumeLayout(false);
            this.grb_ValChn_2.PerformLayout();
            this.grb_ValChn_1.ResumeLayout(false);
            this.grb_ValChn_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_AST)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripXKS270;
        private System.Windows.Forms.StatusStrip statusStripXKS270;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englischToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLbl_Connect;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSep1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLbl_Status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSep2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLbl_Error;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSep3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLbl_AstasVer;
        private System.Windows.Forms.Panel panelDiagram;
        private System.Windows.Forms.GroupBox grb_ValChn_6;
        private System.Windows.Forms.Label lbl_StatusTaraChn_6;
        private System.Windows.Forms.Label lbl_StatusErrorChn_6;
        private System.Windows.Forms.Label lbl_StatusOverChn_6;
        private System.Windows.Forms.Label lbl_StatusUnderChn_6;
        private System.Windows.Forms.Label lbl_ValChn_6;
        private System.Windows.Forms.GroupBox grb_ValChn_4;
        private System.Windows.Forms.Label lbl_StatusTaraChn_4;
        private System.Windows.Forms.Label lbl_StatusErrorChn_4;
        private System.Windows.Forms.Label lbl_StatusOverChn_4;
        private System.Windows.Forms.Label lbl_StatusUnderChn_4;
        private System.Windows.Forms.Label lbl_ValChn_4;
        private System.Windows.Forms.GroupBox grb_ValChn_5;
        private System.Windows.Forms.Label lbl_StatusTaraChn_5;
        private System.Windows.Forms.Label lbl_StatusErrorChn_5;
        private System.Windows.Forms.Label lbl_StatusOverChn_5;
        private System.Windows.Forms.Label lbl_StatusUnderChn_5;
        private System.Windows.Forms.Label lbl_ValChn_5;
        private System.Windows.Forms.GroupBox grb_ValChn_3;
        private System.Windows.Forms.Label lbl_StatusTaraChn_3;
        private System.Windows.Forms.Label lbl_StatusErrorChn_3;
        private System.Windows.Forms.Label lbl_StatusOverChn_3;
        private System.Windows.Forms.Label lbl_StatusUnderChn_3;
        private System.Windows.Forms.Label lbl_ValChn_3;
        private System.Windows.Forms.GroupBox grb_ValChn_2;
        private System.Windows.Forms.Label lbl_StatusTaraChn_2;
        private System.Windows.Forms.Label lbl_StatusErrorChn_2;
        private System.Windows.Forms.Label lbl_StatusOverChn_2;
        private System.Windows.Forms.Label lbl_StatusUnderChn_2;
        private System.Windows.Forms.Label lbl_ValChn_2;
        private System.Windows.Forms.GroupBox grb_ValChn_1;
        private System.Windows.Forms.Label lbl_StatusTaraChn_1;
        private System.Windows.Forms.Label lbl_StatusErrorChn_1;
        private System.Windows.Forms.Label lbl_StatusOverChn_1;
        private System.Windows.Forms.Label lbl_StatusUnderChn_1;
        private System.Windows.Forms.Label lbl_ValChn_1;
        private System.Windows.Forms.PictureBox picBox_AST;
        private System.Windows.Forms.Label lbl_SerialNumber;
        private System.Windows.Forms.Label lbl_VendorId;
        private System.Windows.Forms.Label lbl_ProductCode;
        private System.Windows.Forms.Label lbl_RevisionNumber;
        private System.Windows.Forms.Label lbl_UserDevName;
        private System.Windows.Forms.Label lbl_ManufDevName;
        private System.Windows.Forms.Button btn_Quit;
        private System.Windows.Forms.Button btn_ConnectDisconnect;
        private System.Windows.Forms.Timer timerMeasShow;
        private System.Windows.Forms.Label lbl_XKS270Error;
    }
}
