/*
 * Loads an Intel HEX firmware image into an in-memory buffer, reads a version string and a build
 * date and time from a fixed area of that image, and offers to flash the image to the selected CAN
 * node through an external batch file. The Load button runs LoadFWFile, which picks the file and
 * parses it into bin_buf. It then runs ShowFWVersion, which derives revNew, shows both revisions
 * and only then enables Download. DownloadFWFile compares revOld with revNew, may reset and
 * disconnect the node, switches the working directory to the batch folder and waits in
 * StartFWDownload until the batch ends. hexFilePath, fwBatchPath, the two revisions, bin_buf and
 * fw_error carry state from one step to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ASTAS2_DLL;


namespace SYMETEC
{
	public class FWUpdate_Frm : Form
	{
        /// <summary>
        /// Read in the Activated handler, where its Supervisor flag decides whether the old-variant
        /// checkbox is shown.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        /// <summary>
        /// Supplies u8CanOpenNodeID, the node whose stored firmware data is shown and which is
        /// reset before flashing.
        /// </summary>
        public Astas2DllCanClass _cCan;
        /// <summary>
        /// m_NodeData is indexed by the node id to read the current software string and revision.
        /// NodeReset is sent before a download while the port is connected.
        /// </summary>
        public Astas2DllNodeClass _cNode;
        /// <summary>
        /// bCommuPortConnect decides whether the node is reset and the connection closed before the
        /// batch file runs.
        /// </summary>
        public Astas2DllCommuClass _cCommu;
        public Astas2DllThreadClass _cThread;
        /// <summary>
        /// AstasConnectDisconnect(0) is called on it to close the connection before flashing.
        /// </summary>
        public SYMETEC_Frm _AstasFrm;   //Relation to the Frm

        /// <summary>
        /// Opened on the chosen hex file in LoadFWFile and read line by line by
        /// FWUpdate_HexFileParse.
        /// </summary>
        private StreamReader srHexFile;
        /// <summary>
        /// Full path of the parsed hex file. Empty means no valid file, which skips the version
        /// display and makes Download show an error box.
        /// </summary>
        string hexFilePath = String.Empty;
        /// <summary>
        /// Folder that holds the bin subfolder with the batch file. The working directory is set
        /// back to it after a download.
        /// </summary>
        string fwBatchPath = String.Empty;
        /// <summary>
        /// Set only when the node reports a non-empty software string; otherwise it keeps its
        /// former value, which starts at 0.
        /// </summary>
        uint revOld;
        /// <summary>
        /// Built from the hex image's date and time by FWUpdate_GetRevNumber and compared with
        /// revOld before flashing.
        /// </summary>
        uint revNew;

        /// <summary>
        /// Remembers the wait label's visibility between timer ticks.
        /// </summary>
        private bool blink;

        /// <summary>
        /// Image indexed by address minus 0x08000000, so offset 1024 holds the info block that
        /// ShowFWVersion reads.
        /// </summary>
        private byte[] bin_buf;      // input buffer
        /// <summary>
        /// After a parse this equals fw_stopp_adr, the offset just past the last data record.
        /// fw_start_adr stays 0.
        /// </summary>
        uint fw_binaer_len;         // Start-Stop-address in binary buffer
        uint fw_start_adr;
        uint fw_stopp_adr;

        const uint PGM_BYTE_CNT = 56;       // Max. # of Bytes per Record 
        /// <summary>
        /// Last valid index of the 131072-byte bin_buf.
        /// </summary>
        const uint MAX_ADR = 131071;        // 128k
        const uint PAGE_LEN = 1024;         // Block Size for Flash Erase
        const uint USB_PACKET_CNT = 19;     // number of USB packets

        /// <summary>
        /// Set to 1 when the batch process cannot be started. It is reset to 0 at the end of each
        /// file load that is not cancelled.
        /// </summary>
        int fw_error = 0;                   // error var if something went wrong

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_FWUpdate_Quit;
        private System.Windows.Forms.Button btn_FWUpdate_File_Load;
        private System.Windows.Forms.Label lbl_FWUpdate_File_lbl;
        private System.Windows.Forms.Label lbl_FWUpdate_File;
        private System.Windows.Forms.Button btn_FWUpdate_File_Download;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FWFile;
        private System.Windows.Forms.Label lbl_FWUpdate_NodeOld_lbl;
        private System.Windows.Forms.Label lbl_FWUpdate_NodeNew_lbl;
        private System.Windows.Forms.Label lbl_FWUpdate_NodeOld;
        private System.Windows.Forms.Label lbl_FWUpdate_NodeNew;
        private System.Windows.Forms.Label lbl_FWUpdate_Wait;
        private System.Windows.Forms.Label lbl_FWUpdate_OK;
        private System.Windows.Forms.Timer timer_FWUpdate_Wait_Blink;
        private System.Windows.Forms.Label lbl_FWUpdate_Error;
        private System.Windows.Forms.CheckBox cbx_FWUpdate_File_Load_OldNewVariant;

		#region Constructors
		
		/// <summary>
		/// Designer controls are built first, so ChangeLanguage can overwrite their fixed German
		/// texts with keyed ones.
		/// </summary>
		public FWUpdate_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllNodeClass Node, Astas2DllCommuClass Commu, Astas2DllThreadClass Thread, SYMETEC_Frm AstasFrm)
		{
			InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
			_cCan = Can;
			_cNode = Node;
			_cCommu = Commu;
            _cThread = Thread;
			_AstasFrm = AstasFrm;
            blink = false;

            // 131072 bytes, one past MAX_ADR. A data record that reaches beyond this throws in the
            // parser, and the file is rejected.
            bin_buf = new byte[131072];
            // Language setting
            ChangeLanguage();
        }

		#endregion Constructors

		#region Event Handlers

		private void btn_FWUpdate_Quit_Click(object sender, EventArgs e)
		{

            this.Close();

		}

        /// <summary>
        /// Fires every 1000 ms while a download runs and flips the wait label, so the label blinks
        /// with a two-second period.
        /// </summary>
        private void timer_FWUpdate_Wait_Blink_Tick(object sender, EventArgs e)
		{
			if (!blink)
			{
				lbl_FWUpdate_Wait.Visible = true;
				blink = true;
			}
			else if (blink)
			{
				lbl_FWUpdate_Wait.Visible = false;
				blink = false;
			}

		}

        private void btn_FWUpdate_File_Load_Click(object sender, EventArgs e)
        {
            // LoadFWFile leaves hexFilePath empty on cancel or parse failure. In that case no
            // version is read and Download stays disabled.
            LoadFWFile();               // Load FW-File
            if (hexFilePath != string.Empty)
                ShowFWVersion();        // Get the FW version...
        }

        /// <summary>
        /// Download is enabled only after ShowFWVersion succeeded, but DownloadFWFile still checks
        /// hexFilePath itself.
        /// </summary>
        private void btn_FWUpdate_File_Download_Click(object sender, EventArgs e)
        {
            DownloadFWFile();          // start the download for fw 
        }
		
		#endregion Event Handlers

        /// <summary>
        /// Download starts disabled, and the wait, OK and error labels and the old-variant checkbox
        /// start hidden. ChangeLanguage later replaces the texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_FWUpdate_Quit = new System.Windows.Forms.Button();
            this.btn_FWUpdate_File_Load = new System.Windows.Forms.Button();
            this.lbl_FWUpdate_File_lbl = new System.Windows.Forms.Label();
            this.lbl_FWUpdate_File = new System.Windows.Forms.Label();
            this.btn_FWUpdate_File_Download = new System.Windows.Forms.Button();
            this.openFileDialog_FWFile = new System.Windows.Forms.OpenFileDialog();
            this.lbl_FWUpdate_NodeOld_lbl = new System.Windows.Forms.Label();
            this.lbl_FWUpdate_NodeNew_lbl = new System.Windows.Forms.Label();
            this.lbl_FWUpdate_NodeOld = new System.Windows.Forms.Label();
            this.lbl_FWUpdate_NodeNew = new System.Windows.Forms.Label();
            this.lbl_FWUpdate_Wait = new System.Windows.Forms.Label();
            this.lbl_FWUpdate_OK = new System.Windows.Forms.Label();
            this.timer_FWUpdate_Wait_Blink = new System.Windows.Forms.Timer(this.components);
            this.lbl_FWUpdate_Error = new System.Windows.Forms.Label();
            this.cbx_FWUpdate_File_Load_OldNewVariant = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_FWUpdate_Quit
            // 
            this.btn_FWUpdate_Quit.Location = new System.Drawing.Point(473, 204);
            this.btn_FWUpdate_Quit.Name = "btn_FWUpdate_Quit";
            this.btn_FWUpdate_Quit.Size = new System.Drawing.Size(88, 23);
            this.btn_FWUpdate_Quit.TabIndex = 0;
            this.btn_FWUpdate_Quit.Text = "Beenden";
            this.btn_FWUpdate_Quit.UseVisualStyleBackColor = true;
            this.btn_FWUpdate_Quit.Click += new System.EventHandler(this.btn_FWUpdate_Quit_Click);
            // 
            // btn_FWUpdate_File_Load
            // 
            this.btn_FWUpdate_File_Load.Location = new System.Drawing.Point(12, 36);
            this.btn_FWUpdate_File_Load.Name = "btn_FWUpdate_File_Load";
            this.btn_FWUpdate_File_Load.Size = new System.Drawing.Size(95, 23);
            this.btn_FWUpdate_File_Load.TabIndex = 1;
            this.btn_FWUpdate_File_Load.Text = "Laden";
            this.btn_FWUpdate_File_Load.UseVisualStyleBackColor = true;
            this.btn_FWUpdate_File_Load.Click += new System.EventHandler(this.btn_FWUpdate_File_Load_Click);
            // 
            // lbl_FWUpdate_File_lbl
            // 
            this.lbl_FWUpdate_File_lbl.AutoSize = true;
            this.lbl_FWUpdate_File_lbl.Location = new System.Drawing.Point(12, 20);
            this.lbl_FWUpdate_File_lbl.Name = "lbl_FWUpdate_File_lbl";
            this.lbl_FWUpdate_File_lbl.Size = new System.Drawing.Size(77, 13);
            this.lbl_FWUpdate_File_lbl.TabIndex = 2;
            this.lbl_FWUpdate_File_lbl.Text = "Firmware-Datei";
            // 
            // lbl_FWUpdate_File
            // 
            this.lbl_FWUpdate_File.AutoSize = true;
            this.lbl_FWUpdate_File.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FWUpdate_File.Location = new System.Drawing.Point(12, 62);
            this.lbl_FWUpdate_File.Name = "lbl_FWUpdate_File";
            this.lbl_FWUpdate_File.Size = new System.Drawing.Size(8, 12);
            this.lbl_FWUpdate_File.TabIndex = 3;
            this.lbl_FWUpdate_File.Text = ".";
            // 
            // btn_FWUpdate_File_Download
            // 
            this.btn_FWUpdate_File_Download.Enabled = false;
            this.btn_FWUpdate_File_Download.Location = new System.Drawing.Point(12, 164);
            this.btn_FWUpdate_File_Download.Name = "btn_FWUpdate_File_Download";
            this.btn_FWUpdate_File_Download.Size = new System.Drawing.Size(95, 23);
            this.btn_FWUpdate_File_Download.TabIndex = 4;
            this.btn_FWUpdate_File_Download.Text = "Download";
            this.btn_FWUpdate_File_Download.UseVisualStyleBackColor = true;
            this.btn_FWUpdate_File_Download.Click += new System.EventHandler(this.btn_FWUpdate_File_Download_Click);
            // 
            // openFileDialog_FWFile
            // 
            this.openFileDialog_FWFile.FileName = "openFileDialog1";
            // 
            // lbl_FWUpdate_NodeOld_lbl
            // 
            this.lbl_FWUpdate_NodeOld_lbl.AutoSize = true;
            this.lbl_FWUpdate_NodeOld_lbl.Location = new System.Drawing.Point(12, 100);
            this.lbl_FWUpdate_NodeOld_lbl.Name = "lbl_FWUpdate_NodeOld_lbl";
            this.lbl_FWUpdate_NodeOld_lbl.Size = new System.Drawing.Size(133, 13);
            this.lbl_FWUpdate_NodeOld_lbl.TabIndex = 5;
            this.lbl_FWUpdate_NodeOld_lbl.Text = "Aktuelle Firmware in Node:";
            // 
            // lbl_FWUpdate_NodeNew_lbl
            // 
            this.lbl_FWUpdate_NodeNew_lbl.AutoSize = true;
            this.lbl_FWUpdate_NodeNew_lbl.Location = new System.Drawing.Point(12, 124);
            this.lbl_FWUpdate_NodeNew_lbl.Name = "lbl_FWUpdate_NodeNew_lbl";
            this.lbl_FWUpdate_NodeNew_lbl.Size = new System.Drawing.Size(125, 13);
            this.lbl_FWUpdate_NodeNew_lbl.TabIndex = 6;
            this.lbl_FWUpdate_NodeNew_lbl.Text = "Neue Firmware für Node:";
            // 
            // lbl_FWUpdate_NodeOld
            // 
            this.lbl_FWUpdate_NodeOld.AutoSize = true;
            this.lbl_FWUpdate_NodeOld.Location = new System.Drawing.Point(151, 100);
            this.lbl_FWUpdate_NodeOld.Name = "lbl_FWUpdate_NodeOld";
            this.lbl_FWUpdate_NodeOld.Size = new System.Drawing.Size(10, 13);
            this.lbl_FWUpdate_NodeOld.TabIndex = 7;
            this.lbl_FWUpdate_NodeOld.Text = ".";
            // 
            // lbl_FWUpdate_NodeNew
            // 
            this.lbl_FWUpdate_NodeNew.AutoSize = true;
            this.lbl_FWUpdate_NodeNew.Location = new System.Drawing.Point(151, 124);
            this.lbl_FWUpdate_NodeNew.Name = "lbl_FWUpdate_NodeNew";
            this.lbl_FWUpdate_NodeNew.Size = new System.Drawing.Size(10, 13);
            this.lbl_FWUpdate_NodeNew.TabIndex = 8;
            this.lbl_FWUpdate_NodeNew.Text = ".";
            // 
            // lbl_FWUpdate_Wait
            // 
            this.lbl_FWUpdate_Wait.AutoSize = true;
            this.lbl_FWUpdate_Wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FWUpdate_Wait.ForeColor = System.Drawing.Color.Red;
            this.lbl_FWUpdate_Wait.Location = new System.Drawing.Point(122, 167);
            this.lbl_FWUpdate_Wait.Name = "lbl_FWUpdate_Wait";
            this.lbl_FWUpdate_Wait.Size = new System.Drawing.Size(92, 16);
            this.lbl_FWUpdate_Wait.TabIndex = 9;
            this.lbl_FWUpdate_Wait.Text = "Bitte warten!";
            this.lbl_FWUpdate_Wait.Visible = false;
            // 
            // lbl_FWUpdate_OK
            // 
            this.lbl_FWUpdate_OK.AutoSize = true;
            this.lbl_FWUpdate_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FWUpdate_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbl_FWUpdate_OK.Location = new System.Drawing.Point(75, 207);
            this.lbl_FWUpdate_OK.Name = "lbl_FWUpdate_OK";
            this.lbl_FWUpdate_OK.Size = new System.Drawing.Size(32, 16);
            this.lbl_FWUpdate_OK.TabIndex = 10;
            this.lbl_FWUpdate_OK.Text = "OK!";
            this.lbl_FWUpdate_OK.Visible = false;
            // 
            // timer_FWUpdate_Wait_Blink
            // 
            this.timer_FWUpdate_Wait_Blink.Interval = 1000;
            this.timer_FWUpdate_Wait_Blink.Tick += new System.EventHandler(this.timer_FWUpdate_Wait_Blink_Tick);
            // 
            // lbl_FWUpdate_Error
            // 
            this.lbl_FWUpdate_Error.AutoSize = true;
            this.lbl_FWUpdate_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FWUpdate_Error.ForeColor = System.Drawing.Color.Red;
            this.lbl_FWUpdate_Error.Location = new System.Drawing.Point(9, 209);
            this.lbl_FWUpdate_Error.Name = "lbl_FWUpdate_Error";
            this.lbl_FWUpdate_Error.Size = new System.Drawing.Size(59, 13);
            this.lbl_FWUpdate_Error.TabIndex = 11;
            this.lbl_FWUpdate_Error.Text = "FEHLER!";
            this.lbl_FWUpdate_Error.Visible = false;
            // 
            // cbx_FWUpdate_File_Load_OldNewVariant
            // 
            this.cbx_FWUpdate_File_Load_OldNewVariant.AutoSize = true;
            this.cbx_FWUpdate_File_Load_OldNewVariant.Location = new System.Drawing.Point(113, 40);
            this.cbx_FWUpdate_File_Load_OldNewVariant.Name = "cbx_FWUpdate_File_Load_OldNewVariant";
            this.cbx_FWUpdate_File_Load_OldNewVariant.Size = new System.Drawing.Size(105, 17);
            this.cbx_FWUpdate_File_Load_OldNewVariant.TabIndex = 12;
            this.cbx_FWUpdate_File_Load_OldNewVariant.Text = "alte FW-Variante";
            this.cbx_FWUpdate_File_Load_OldNewVariant.UseVisualStyleBackColor = true;
            this.cbx_FWUpdate_File_Load_OldNewVariant.Visible = false;
            // 
            // FWUpdate_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 239);
            this.Controls.Add(this.cbx_FWUpdate_File_Load_OldNewVariant);
            this.Controls.Add(this.lbl_FWUpdate_Error);
            this.Controls.Add(this.lbl_FWUpdate_OK);
            this.Controls.Add(this.lbl_FWUpdate_Wait);
            this.Controls.Add(this.lbl_FWUpdate_NodeNew);
            this.Controls.Add(this.lbl_FWUpdate_NodeOld);
            this.Controls.Add(this.lbl_FWUpdate_NodeNew_lbl);
            this.Controls.Add(this.lbl_FWUpdate_NodeOld_lbl);
            this.Controls.Add(this.btn_FWUpdate_File_Download);
            this.Controls.Add(this.lbl_FWUpdate_File);
            this.Controls.Add(this.lbl_FWUpdate_File_lbl);
            this.Controls.Add(this.btn_FWUpdate_File_Load);
            this.Controls.Add(this.btn_FWUpdate_Quit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWUpdate_Frm";
            this.Text = "Firmware-Update";
            this.Activated += new System.EventHandler(this.FWUpdate_Frm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clears the previous selection and status labels, asks for a .hex file starting in the
        /// CubePrg folder when it exists, and parses the chosen file into bin_buf.
        /// </summary>
        private void LoadFWFile()
        {
            String strPath = String.Empty;
            String strFile = String.Empty;
            fwBatchPath = string.Empty;         // clear old path...
            hexFilePath = string.Empty;         // clear old path...

            byte bNodeId = _cCan.u8CanOpenNodeID;
 
            lbl_FWUpdate_File.Text = string.Empty;
            lbl_FWUpdate_Wait.Visible = false;
            // Stays disabled until ShowFWVersion has read a revision from the new file.
            btn_FWUpdate_File_Download.Enabled = false;
            lbl_FWUpdate_OK.Visible = false;
            lbl_FWUpdate_Error.Visible = false;

            strPath = System.IO.Directory.GetCurrentDirectory();

            // After a download the working directory is left at fwBatchPath. A later load
            // therefore already sees a path containing CubePrg and must not append it a second
            // time.
            if (strPath.Contains(Path.DirectorySeparatorChar + "CubePrg"))
                fwBatchPath = strPath;
            else
                fwBatchPath = strPath + "\\CubePrg";

            // Without a CubePrg folder the dialog opens in the working directory, while
            // fwBatchPath keeps the appended path. A later download then fails to find its bin
            // folder and reports this.
            if (!System.IO.Directory.Exists(fwBatchPath))
                openFileDialog_FWFile.InitialDirectory = strPath;
            else
                openFileDialog_FWFile.InitialDirectory = fwBatchPath;

            openFileDialog_FWFile.Filter = "(*.hex)|*.hex";
            openFileDialog_FWFile.FilterIndex = 1;
            // strFile is empty here, so the suggested name is just ".hex".
            openFileDialog_FWFile.FileName = strFile + ".hex";
            // Puts the working directory back after the dialog, so browsing does not move the
            // directory that the CubePrg check and the download use.
            openFileDialog_FWFile.RestoreDirectory = true;

            DialogResult dlgResult = openFileDialog_FWFile.ShowDialog();
            // An OK with an empty name falls through and leaves hexFilePath empty.
            if (dlgResult == DialogResult.OK && openFileDialog_FWFile.FileName.Length > 0)
            {
                hexFilePath = openFileDialog_FWFile.FileName;
                srHexFile = new System.IO.StreamReader(hexFilePath);
                // A parse failure clears hexFilePath, so the file is neither shown nor offered for
                // download.
                if (FWUpdate_HexFileParse(ref bin_buf) != 0)
                    hexFilePath = string.Empty;

            }
            else if (dlgResult == DialogResult.Cancel)
            {
                // Returns before the label is refilled and before fw_error is reset. The status
                // labels stay cleared from above.
                return;
            }

            // Shows the path on success, or nothing after a failed parse.
            lbl_FWUpdate_File.Text = hexFilePath;
            fw_error = 0;
        }

        /// <summary>
        /// Runs the flash sequence. It checks that a file is loaded and asks before flashing an
        /// older or equal revision. It then resets and disconnects a connected node, runs
        /// Er_Wr_Pg_St.bat from fwBatchPath\bin with the hex path, and shows OK or error.
        /// </summary>
        private void DownloadFWFile()
        {
            int s_erg = 0;
            DialogResult result = DialogResult.None;

            if (hexFilePath == string.Empty)                // still no valid path...
            {
                MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.NoFWFileLoad.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Example: revOld 2103070945 and revNew 2102281200 count as a downgrade, so the
                // user is asked first. A No at any of these questions returns with nothing
                // changed.
                if (revOld > revNew)            // Old FW > Selected FW?
                {
                    result = MessageBox.Show(Language.GetText("FWUpdate_Frm.MB_CheckRevOldNew1.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No) return;       // stop...
                }

                if (revOld == revNew)           // Old FW = Selected FW?
                {
                    result = MessageBox.Show(Language.GetText("FWUpdate_Frm.MB_CheckRevOldNew2.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No) return;       // stop...
                }

                // A connected node is reset and the connection closed before flashing, with 500 ms
                // pauses before and after the disconnect.
                if (_cCommu.bCommuPortConnect)  // if still comm Port is open, it will be closed and the device will be switched into fw download modus
                {
                    result = MessageBox.Show(Language.GetText("FWUpdate_Frm.MB_DeviceDownladModeReset.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No) return;      // stop...

                    // The button state saved before the batch run is read after this line. After
                    // such a download the button therefore stays disabled until a file is loaded
                    // again.
                    btn_FWUpdate_File_Download.Enabled = false;

                    _cNode.NodeReset(_cCan.u8CanOpenNodeID, 0x81);
                    System.Threading.Thread.Sleep(500);
                    _AstasFrm.AstasConnectDisconnect(0);
                    System.Threading.Thread.Sleep(500);
                }

                // Built from fwBatchPath, and the batch runs with the working directory set to its
                // own folder.
                String batDir = fwBatchPath + "\\bin";          // Active path + CubePrg - Download path...
                String batPath = batDir + "\\Er_Wr_Pg_St.bat"; ;    // Batch file must be loacted in batDir

                try
                {
                    // Only a missing directory is caught here. The message tells the user, and
                    // nothing has been started yet.
                    System.IO.Directory.SetCurrentDirectory(batDir);        // set current directory to \CubePrg\bin
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.NoPathFound.Text", ""), Language.GetText("MB_Error.Text", ""));
                    return;
                }


                // No second download can be started while the batch file runs.
                bool bDownloadEnabled = btn_FWUpdate_File_Download.Enabled;
                btn_FWUpdate_File_Download.Enabled = false;
                lbl_FWUpdate_Wait.Visible = true;
                timer_FWUpdate_Wait_Blink.Start();      // Blink!
                // Blocks in a DoEvents loop until the batch exits, so the timer keeps ticking and
                // the window keeps repainting meanwhile.
                s_erg = StartFWDownload(batPath, hexFilePath);
                btn_FWUpdate_File_Download.Enabled = bDownloadEnabled;

                timer_FWUpdate_Wait_Blink.Stop();      //  Stop Blink!
                lbl_FWUpdate_Wait.Visible = false;
                // fw_error is set when the process fails to start; s_erg is the batch exit code.
                if (fw_error == 1 || s_erg != 0) lbl_FWUpdate_Error.Visible = true;
                else lbl_FWUpdate_OK.Visible = true;

                // Leaves the working directory at fwBatchPath, not where it was before, for both
                // outcomes.
                System.IO.Directory.SetCurrentDirectory(fwBatchPath);   // back to default
            }


        }

        /// <summary>
        /// Starts the batch file with the hex path in double quotes, so a path with spaces stays
        /// one argument. It returns the exit code, or 1 with fw_error set when the process cannot
        /// start.
        /// </summary>
        private int StartFWDownload(string fwBatchFile, string hexFilePath)
        {
            int erg = 0;

            Process proc = new Process();
            proc.StartInfo.FileName = fwBatchFile;
            proc.StartInfo.Arguments = "\"" + hexFilePath + "\"";

            proc.EnableRaisingEvents = true;
            try
            {
                proc.Start();
            }
            catch(Exception batEx)
            {
                MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.Error.Text", ""), Language.GetText("MB_Error.Text", ""));
                fw_error = 1;
                return 1;
            }
            // The UI thread is kept busy with DoEvents until the batch file ends, so the blink
            // timer keeps ticking. The Download button is disabled during this time.
            while (!proc.HasExited)
            {
                Application.DoEvents();
            }
            // Zero means success to the caller; any other exit code shows the error label.
            erg = proc.ExitCode;
            return erg;
        }

        /// <summary>
        /// Fills the old and new firmware labels. The old side comes from the node's stored
        /// software string and revision. The new side comes from the version string and revision in
        /// the 64-byte info block at offset 1024 of bin_buf. Download is enabled once the new
        /// revision is known.
        /// </summary>
        private void ShowFWVersion()
        {
            String strNodeOld = String.Empty;
            String strNodeNew = String.Empty;

            byte[] tampon = new byte[64];
            byte[] version = new byte[16];
            byte[] date = new byte[16];
            byte[] time = new byte[8];
            Astas2DllMiscClass MiscDll = new Astas2DllMiscClass();

            byte u8Node = _cCan.u8CanOpenNodeID;

            // An exception while reading the node data, such as an id outside m_NodeData, shows
            // "-" for the current firmware and leaves revOld unchanged.
            try
            {
                if (_cNode.m_NodeData[u8Node].strManufSW == string.Empty)
                    strNodeOld = "-";
                else
                {
                    strNodeOld = "V" + _cNode.m_NodeData[u8Node].strManufSW.Trim('\0') + " / Rev. " + _cNode.m_NodeData[u8Node].RevisionNumber.ToString();
                    revOld = _cNode.m_NodeData[u8Node].RevisionNumber;
                }
            }
            catch (Exception idex1)
            {
                strNodeOld = "-";
            }

            // The checkbox picks the info-block layout. Both layouts take five version bytes from
            // offset 3 and eight time bytes. The old variant reads 16 date bytes at 16 and time at
            // 32; the new one reads 12 date bytes at 36 and time at 48.
            if (cbx_FWUpdate_File_Load_OldNewVariant.Checked == true)         // old firmware variant detected...
            {
                // Copy Info Bytes
                Buffer.BlockCopy(bin_buf, 1024, tampon, 0, 64);
                // Get Version String
                Buffer.BlockCopy(tampon, 3, version, 0, 5);
                // Get date string
                Buffer.BlockCopy(tampon, 16, date, 0, 16);
                String temp1 = MiscDll.GetString(date, 16);            // get strings from byte arrays
                // Get time string
                Buffer.BlockCopy(tampon, 32, time, 0, 8);
                String temp = MiscDll.GetString(time, 8);
            }
            else                                                    // new firmware variant detected...
            {
                // Copy Info Bytes
                Buffer.BlockCopy(bin_buf, 1024, tampon, 0, 64);
                // Get Version String
                Buffer.BlockCopy(tampon, 3, version, 0, 5);
                // Get date string
                Buffer.BlockCopy(tampon, 36, date, 0, 12);
                String temp1 = MiscDll.GetString(date, 12);            // get strings from byte arrays
                // Get time string
                Buffer.BlockCopy(tampon, 48, time, 0, 8);
                String temp = MiscDll.GetString(time, 8);
            }


             // If the date or time bytes cannot be turned into a number, Download stays disabled
             // and the labels keep their former text.
             try
             {
                 revNew = FWUpdate_GetRevNumber(date, time);
             }
             catch (Exception rentionex)
             {
                 MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.VersionError.Text", ""), Language.GetText("MB_Error.Text", ""));
                 return;
             }

            // version holds the five copied bytes followed by zeros, which Trim('\0') strips after
            // all 16 are converted.
            strNodeNew = "V" + MiscDll.GetString(version, 16).Trim('\0') + " / Rev. " + revNew.ToString();

            lbl_FWUpdate_NodeOld.Text = strNodeOld;
            lbl_FWUpdate_NodeNew.Text = strNodeNew;

            btn_FWUpdate_File_Download.Enabled = true;
        }

        /*
         * Get Revision Number
         * Date: dd.mm.yy hh.mm.ss
         * Rev. Nr.: ddmmhhmm
         * 
         */
        private uint FWUpdate_GetRevNumber(byte[] date, byte[] time)
        {
            // Builds a decimal revision from fixed byte positions. The year digits come from
            // date[9..10], the month from the first three date bytes via MonthToMonth, the day
            // from date[4..5], the hour from time[0..1] and the minute from time[3..4]. Seconds
            // are ignored.
            uint res = 0;
            Astas2DllMiscClass MiscDLL = new Astas2DllMiscClass();
            String strMon = String.Empty;
            String strDate = String.Empty;
            String strTime = String.Empty;
            uint uDay;
            uint uTime;

            // Date/Time String ---------------------------------------------
            String dateStr = MiscDLL.GetString(date, 16).Trim('\0');
            String timeStr = MiscDLL.GetString(time, 8);
            String dd_Mon = MiscDLL.GetString(date, 3);

            // Get Mon...
            strMon = MiscDLL.MonthToMonth(dd_Mon);

            // Get Date..
            if (date[4] == 0x20)
                date[4] = 0x30;
            // A leading space in the day is first replaced by '0' in the caller's array. Date
            // bytes "Mar  7 2021" then give "21", the MonthToMonth result and "07"; if that result
            // is "03", strDate is "210307".
            strDate = (date[9] - 0x30).ToString() + (date[10] - 0x30).ToString() + strMon + 
                                                   (date[4] - 0x30).ToString() + (date[5] - 0x30).ToString();
            uDay = MiscDLL.StringToDec(strDate);

            // Get Time...
            if (time[0] == 0x20)
                time[0] = 0x30;
            if (time[3] == 0x20)
                time[3] = 0x30;
            // Time bytes "09:45:12" give "0945", and strRev becomes "2103070945". With year,
            // month, day, hour and minute in that order, a later build yields a larger number,
            // which the revision comparison in DownloadFWFile uses.
            strTime = (time[0] - 0x30).ToString() + (time[1] - 0x30).ToString() +
                                                    (time[3] - 0x30).ToString() + (time[4] - 0x30).ToString();
            uTime = MiscDLL.StringToDec(strTime);

            // Get Revision number
            String strRev = strDate + strTime;
            res = MiscDLL.StringToDec(strRev);
            return res;
        }

        /// <summary>
        /// Parses Intel HEX lines from srHexFile into buf and checks each record's checksum. It
        /// returns 0 on success, or 1 after showing a message for a line not starting with ':', a
        /// checksum mismatch or any exception.
        /// </summary>
        private int FWUpdate_HexFileParse(ref byte[] buf)
        {
            int err = 0;

            string szLine = string.Empty;
            byte HEX_LEN;
            byte HEX_TYPE;
            UInt16 HEX_ADR;
            byte HEX_CSM = 0;
            uint csum;
            bool csok;
            int i, k;
            byte x;
            uint ADRH_SEG, ADRH, ADR;
            uint line_cnt;
            Astas2DllMiscClass MiscDLL = new Astas2DllMiscClass();
            // Extended linear addresses are reduced by this base, so address 0x08000000 lands at
            // buf[0].
            uint ADR_OFFSET = 0x08000000;

            line_cnt = 0;
            ADR = 0;
            ADRH = 0;
            fw_binaer_len = 0;
            fw_start_adr = 0;
            fw_stopp_adr = 0;

            
            try
            {
                while (true)
                {
                    // Reaching the end of the stream without an end-of-file record also ends
                    // parsing with success.
                    if (srHexFile.EndOfStream == true)
                    {
                        break;
                    }

                    szLine = srHexFile.ReadLine();

                    if (szLine[0] != ':')
                    {
                        MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.HexFileError.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return 1;
                    }

                    // Records are read by fixed character offsets: length at 1, address at 3, type
                    // at 7, data from 9. A line shorter than the record it claims throws, and the
                    // catch below reports the file as faulty and returns 1.
                    HEX_LEN = System.Convert.ToByte((szLine.Substring(1, 2)), 16);
                    HEX_ADR = Convert.ToUInt16((szLine.Substring(3, 4)), 16);
                    line_cnt++;

                    HEX_TYPE = System.Convert.ToByte((szLine.Substring(7, 2)), 16);
                    if (HEX_TYPE != 0)
                    {
                        if (HEX_TYPE == 0x04)
                        {
                            // Example: segment "0801" gives ADRH 0x08010000 minus 0x08000000 =
                            // 0x10000. A following data record at address 0x0400 is then stored
                            // from buf[0x10400].
                            ADRH_SEG = Convert.ToUInt16((szLine.Substring(9, 4)), 16);
                            ADRH = ADRH_SEG << 16;
                            // A segment of 0x2000 or more, meaning addresses from 0x20000000 up,
                            // stops parsing with success before this line's checksum is checked.
                            if (ADRH_SEG >= 0x00002000)
                            {
                                break;
                            }
                            ADRH = ADRH - ADR_OFFSET;
                            HEX_CSM = Convert.ToByte((szLine.Substring(13, 2)), 16);
                        }
                        if (HEX_TYPE == 0x05)
                        {
                            // For a type 05 record the checksum follows its four data bytes, at
                            // character 17.
                            HEX_CSM = Convert.ToByte((szLine.Substring(17, 2)), 16);
                        }
                        if (HEX_TYPE == 0x01)
                        {
                            // The end-of-file record stops parsing before its checksum is checked.
                            break;
                        }
                    }
                    else
                    {
                        if (HEX_TYPE == 0x00)
                        {
                            ADR = ADRH + HEX_ADR;

                            i = 0;
                            k = (int)ADR;
                            // i advances two characters per byte (once in the header, once in the
                            // body) while k advances one buffer index. For a 16-byte record i ends
                            // at 32, so the checksum is read from character 41.
                            for (; i < HEX_LEN * 2; i++, k++)
                            {
                                x = (byte)Convert.ToByte((szLine.Substring((i + 9), 2)), 16);
                                buf[k] = x;
                                i++;
                            }

                            HEX_CSM = Convert.ToByte((szLine.Substring((i + 9), 2)), 16);
                            fw_binaer_len += (uint)HEX_LEN;
                            fw_stopp_adr = ADR + HEX_LEN;
                            // fw_binaer_len ends as the end offset of the latest data record, not
                            // a sum of lengths. Example: 16 bytes at ADR 0x10400 make it 0x10410.
                            fw_binaer_len = fw_stopp_adr;
                        }
                    }

                    csum = 0;
                    k = 0;
                    // Sums the length byte, two address bytes, the type byte and HEX_LEN data
                    // bytes, then takes the two's complement. Example ":0100000001FE" sums to 2,
                    // and the low byte of -2 is 0xFE, which matches.
                    for (; k < HEX_LEN + 4; k++) csum += (uint)MiscDLL.StringToHex(szLine.Substring((1 + k * 2), 2));
                    csum = ((~csum) + 1);

                    if ((csum & 0xFF) == HEX_CSM) csok = true;
                    else
                    {
                        csok = false;
                        MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.CsumError.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return 1;
                    }
                }
            }
            catch(Exception hexcvEx)
            {
                // Catches too-short or empty lines, non-hex characters and data beyond the
                // 131072-byte buffer.
                MessageBox.Show(Language.GetText("FWUpdate_Frm_MB.HexFileError.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// Change the language of the Frame
        /// </summary>
        private void ChangeLanguage()
        {

            // Assign the text for controls

            this.Text = Language.GetText("FWUpdate_Frm.Text", "Firmware-Update");
            btn_FWUpdate_Quit.Text = Language.GetText("FWUpdate_Frm.btn_FWUpdate_Quit.Text", "Beenden");
            btn_FWUpdate_File_Load.Text = Language.GetText("FWUpdate_Frm.btn_FWUpdate_File_Load.Text", "Laden");
            btn_FWUpdate_File_Download.Text = Language.GetText("FWUpdate_Frm.FWUpdate_File_Download.Text", "Download");
            lbl_FWUpdate_File_lbl.Text = Language.GetText("FWUpdate_Frm.lbl_FWUpdate_File_lbl.Text", "Firmware-Datei");
            lbl_FWUpdate_NodeOld_lbl.Text = Language.GetText("FWUpdate_Frm.lbl_FWUpdate_NodeOld_lbl.Text", "Aktuelle Firmware in Node: ");
            lbl_FWUpdate_NodeNew_lbl.Text = Language.GetText("FWUpdate_Frm.lbl_FWUpdate_NodeNew_lbl.Text", "Neue Firmware für Node: ");
            lbl_FWUpdate_Error.Text = Language.GetText("FWUpdate_Frm.this.lbl_FWUpdate_Error.Text", "FEHLER!");
            this.cbx_FWUpdate_File_Load_OldNewVariant.Text = Language.GetText("FWUpdate_Frm.cb_FWUpdate_File_Load_OldNewVariant.Text", "alte FW-Variante bis V4.7.0");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the blink timer, so disposing it also stops and releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs each time the window becomes active, so the checkbox follows the current Supervisor
        /// flag. A hidden checkbox keeps its Checked state and still selects the layout in
        /// ShowFWVersion.
        /// </summary>
        private void FWUpdate_Frm_Activated(object sender, EventArgs e)
        {
            if(_cGloVar.Supervisor == true)
                cbx_FWUpdate_File_Load_OldNewVariant.Visible = true;
            else
                cbx_FWUpdate_File_Load_OldNewVariant.Visible = false;
        }
    }
}
