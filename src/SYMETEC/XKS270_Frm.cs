/*
 * Shows live readings of one node's six channels in a fixed window, relying on the host form for
 * connecting, disconnecting and quitting. The connect button opens the port through the host,
 * stores the node ID and polling interval, and starts a timer. Each tick shows one channel,
 * cycling 1 to 6: it tells the host which channel is current, then copies that channel's value and
 * status bits from the node data into controls found by name. If the host keeps reporting read
 * errors, the form disconnects itself and shows its error label. Menu handlers switch the UI
 * language, open settings or About, or quit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ASTAS2_DLL;
using System.Threading;
using System.Globalization;


namespace SYMETEC
{
    public partial class XKS270_Frm : Form
    {
        #region Variablen

        /// <summary>
        /// Shared objects passed in by the constructor: _cNode holds the per-node data the display
        /// reads, _cCommu reports whether the port is connected, and _AstasFrm is the host form
        /// that owns connect, disconnect, quit and the CAN settings.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllNodeClass _cNode;
        public SYMETEC_Frm _AstasFrm;

        /// <summary>
        /// Copied from the host's CAN node ID on each connect click, then used by XKS270ShowValues
        /// to index m_NodeData.
        /// </summary>
        private byte NodeID;
        /// <summary>
        /// Channel the next timer tick shows, kept in 1..6 so it matches the numeric suffix of the
        /// channel group boxes and labels.
        /// </summary>
        private byte idxChn;
        /// <summary>
        /// Polling interval in milliseconds, taken from the global read cycle on connect and used
        /// as the timer interval.
        /// </summary>
        private UInt16 ShowCycle;
        /// <summary>
        /// Counts ticks on which the host's read error count was at least 2. It resets only when
        /// the host count drops to 0. At 5 the form disconnects itself.
        /// </summary>
        private UInt32 u32XKS270ReadErrCnt;

        #endregion

        #region public methods

        /// <summary>
        /// InitializeComponent must run first because ChangeLanguage writes to the controls it
        /// creates. idxChn starts at 1 so the first tick shows channel 1.
        /// </summary>
        public XKS270_Frm(AstasGloVarClass GloVar, Astas2DllCommuClass Commu, Astas2DllNodeClass Node, SYMETEC_Frm AstasFrm)
        {
            InitializeComponent();

            this._cGloVar = GloVar;
            this._cCommu = Commu;
            this._cNode = Node;
            this._AstasFrm = AstasFrm;
            this.idxChn = 1;                // Kanäle 1..6, wie idxChn im Hauptfenster

            this.ChangeLanguage();
        }

        #endregion

        #region private Methoden
        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the UI culture of the calling (UI) thread and the stored language, then
            // ChangeLanguage rereads every text and sets the check marks.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
            this._cGloVar.Language = "de";
            this.deutschToolStripMenuItem.Checked = true;
            this.englischToolStripMenuItem.Checked = false;
            this.ChangeLanguage();
        }

        private void englischToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            this._cGloVar.Language = "en";
            this.deutschToolStripMenuItem.Checked = false;
            this.englischToolStripMenuItem.Checked = true;
            this.ChangeLanguage();
        }

        /// <summary>
        /// Disconnects before opening settings, so the port is closed while settings change. The
        /// connect button then reads Connect again.
        /// </summary>
        private void optionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_AstasFrm._cCommu.bCommuPortConnect)
                _AstasFrm.AstasConnectDisconnect(0);      // Event Disconnect
            this.XKS270NodeInfoStringsReset();
            this.btn_ConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");

            // Looks up an open form by its Name, so at most one settings window opens from here.
            // If one is already open, nothing else happens.
            System.Windows.Forms.Form aForm = Application.OpenForms["Settings_Frm"];
            if (aForm == null)
            {
                // The settings form gets the host's version, init, CAN and serial objects plus
                // this form's comm and node objects.
                Settings_Frm Settings = new Settings_Frm(this._cGloVar, this._AstasFrm._cVersInfo, this._AstasFrm._cInit, this._AstasFrm._cCan, this._AstasFrm._cSerial, this._cCommu, this._cNode);
                Settings.ShowSettingsAll();
                Settings.Show();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About_Frm AboutFrm = new About_Frm(this._cGloVar, this._AstasFrm._cVersInfo, this._AstasFrm._cVersInfoDll);
            AboutFrm.Show();
        }

        /// <summary>
        /// Closes the interface through the host, then closes the host form and this form, in that
        /// order.
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _AstasFrm.AstasQuit();  // Event Quit
            _AstasFrm.Close();      // schließt auch Astas V2
            Close();                // schließt XKS270
        }

        void btn_Quit_Click(object sender, EventArgs e)
        {
            _AstasFrm.AstasQuit();  // schließt die Schnittstelle
            _AstasFrm.Close();      // schließt auch Astas V2
            Close();                // schließt XKS270
        }

        /// <summary>
        /// Always asks the host for a connect (event 1), then decides what to show from the
        /// resulting port state, not from the button text. NodeID and ShowCycle are refreshed on
        /// every click, so settings changed since the last connect take effect.
        /// </summary>
        private void btn_ConnectDisconnect_Click(object sender, EventArgs e)
        {
            this._AstasFrm.AstasConnectDisconnect(1);   // Event Connect
            this.NodeID = _AstasFrm._cCan.u8CanOpenNodeID;
            this.ShowCycle = _cGloVar.u16AstasNodeReadCycle;

            this.lbl_XKS270Error.Visible = false;

            // When connected, fills the device info and starts polling. Timer.Interval rejects
            // values below 1, so the configured read cycle must be non-zero.
            if (_cCommu.bCommuPortConnect)
            {
                // alle Labels, Statuswerte anzeigen, Pollen aktiv
                this.XKS270NodeInfoStringsShow();
                this.btn_ConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasDisconnect.Text", "Trennen");
                timerMeasShow.Interval = this.ShowCycle;
                timerMeasShow.Start();
                
            }
            else if (_cCommu.bCommuPortConnect == false)
            {
                // When the connect attempt left the port closed, clears the info labels and stops
                // polling.
                this.XKS270NodeInfoStringsReset();
                this.btn_ConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");
                timerMeasShow.Stop();
            }
        }

        private void timerMeasShow_Tick(object sender, EventArgs e)
        {
            // Passes the current channel to the host's CAN object before displaying it.
            this._AstasFrm._cCan.u8CanOpenNodeChn = this.idxChn;
            this.XKS270ShowValues();      // Anzeige der Messwerte

            // Post-increment check: when idxChn is 6 before the increment, it wraps to 1, so the
            // order is 1..6, 1..6, starting with channel 1 set in the constructor.
            if (this.idxChn++ == 6)
                idxChn = 1;
        }

        /// <summary>
        /// Closing the window by any path also closes the interface through the host.
        /// </summary>
        private void XKS270_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _AstasFrm.AstasQuit();  // schließt die Schnittstelle
        }        

        #endregion

        #region Messen, Anzeigen
        /// <summary>
        /// Updates one channel, idxChn, per call. The value label and three status labels are
        /// looked up by name, with the channel number appended. Example: channel 3 looks up
        /// "lbl_ValChn_3" and "lbl_StatusOverChn_3". A label that is not found is skipped.
        /// </summary>
        private void XKS270ShowValues()
        {
            string str = string.Empty;
            var u8Idx = idxChn;

            str = string.Format("lbl_ValChn_{0:D}", u8Idx);
            // Controls.Find with true searches nested children. The searched labels sit inside
            // group boxes inside panelDiagram, so a top-level-only search would find nothing.
            var lbl_ValChn = (from ctrlValChn in this.Controls.Find(str, true) select ctrlValChn).FirstOrDefault();


            if (lbl_ValChn != null)
            {
                // Operating mode 0 shows "-". Otherwise the label shows the gross value and unit
                // joined by a space, so "1.23" and "N" give "1.23 N".
                if (_cNode.m_NodeData[this.NodeID].AIOperatingMode[u8Idx] == 0)
                    lbl_ValChn.Text = "-";
                else
                    lbl_ValChn.Text = _cNode.m_NodeData[this.NodeID].strMeasValBrutto[u8Idx] + " " + _cNode.m_NodeData[this.NodeID].strMeasMe[u8Idx];
            }

            // OverLoad
            str = string.Format("lbl_StatusOverChn_{0:D}", u8Idx);
            var lbl_Over = (from ctrlStatusOver in this.Controls.Find(str, true) select ctrlStatusOver).FirstOrDefault();

            if (lbl_Over != null)
            {
                // Each status label is shown only while its bit in AIStatusPV is set: 0x02 over,
                // 0x04 under, 0x01 ADC error. For example, status 0x03 shows overload and ADC
                // error but not underload.
                if ((_cNode.m_NodeData[this.NodeID].AIStatusPV[u8Idx] & 0x02) == 0x02)   // Überlast
                    lbl_Over.Visible = true;
                else
                    lbl_Over.Visible = false;
            }

            // Underload
            str = string.Format("lbl_StatusUnderChn_{0:D}", u8Idx);
            var lbl_Under = (from ctrlStatusUnder in this.Controls.Find(str, true) select ctrlStatusUnder).FirstOrDefault();

            if (lbl_Under != null)
            {
                if ((_cNode.m_NodeData[this.NodeID].AIStatusPV[u8Idx] & 0x04) == 0x04)   // Unterlast
                    lbl_Under.Visible = true;
                else
                    lbl_Under.Visible = false;
            }

            // ADC-Error
            str = string.Format("lbl_StatusErrorChn_{0:D}", u8Idx);
            var lbl_Error = (from ctrlStatusError in this.Controls.Find(str, true) select ctrlStatusError).FirstOrDefault();

            if (lbl_Error != null)
            {
                if ((_cNode.m_NodeData[this.NodeID].AIStatusPV[u8Idx] & 0x01) == 0x01)   // ADC-Error
                    lbl_Error.Visible = true;
                else
                    lbl_Error.Visible = false;
            }
            

            // A host error count of 1 neither increments nor resets the local counter. Only 0
            // resets it.
            if (_AstasFrm.u32ReadErrCnt >= 2)
            {
                this.XKS270ShowReadError(this.NodeID);
                this.u32XKS270ReadErrCnt++;
            }
            else if (_AstasFrm.u32ReadErrCnt == 0)
            {
                this.u32XKS270ReadErrCnt = 0;
            }

            // The check uses equality, so the disconnect runs on the tick where the counter
            // reaches exactly 5. Example: host error count stays at 2 or more for five ticks in a
            // row, giving 1, 2, 3, 4, 5.
            if (this.u32XKS270ReadErrCnt == 5)
            {
                this._AstasFrm.AstasConnectDisconnect(0);
                
                // Labels resetten
                this.XKS270NodeInfoStringsReset();
                this.lbl_XKS270Error.Visible = true;
            }
        }

        /// <summary>
        /// Fills the status strip and device-info labels from the host's CAN node ID and global
        /// read cycle. The connection type is the fixed text "USB". ProductCode is written as 8 hex
        /// digits, so 26 appears as 0000001A. The other numbers are decimal.
        /// </summary>
        private void XKS270NodeInfoStringsShow()
        {
            string str = string.Empty;

            // Verbindungsstatus
            str = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": USB";
            this.toolStripStatusLbl_Connect.Text = str;

            //Statusmeldung (Node-ID und Polling Zeit)
            str = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": " + Language.GetText("Node.Text", "Node") + " " + this._AstasFrm._cCan.u8CanOpenNodeID.ToString() + " (" + this._cGloVar.u16AstasNodeReadCycle.ToString() + " ms)";
            this.toolStripStatusLbl_Status.Text = str;

            //StatusStrip lbl und Version
            str = "V" + _AstasFrm._cVersInfo.AstasHV.ToString() + "." + _AstasFrm._cVersInfo.AstasUV.ToString() + "." + _AstasFrm._cVersInfo.AstasRV.ToString() + "." + _AstasFrm._cVersInfo.AstasBN.ToString();
            // Version is built as V plus four dot-separated parts from the host's version info.
            toolStripStatusLbl_AstasVer.Text = str;

            // ManufDeviceName
            lbl_ManufDevName.Text = "ManufDeviceName: " + _cNode.m_NodeData[_AstasFrm._cCan.u8CanOpenNodeID].strManufDeviceName;

            // UserDeviceName
            lbl_UserDevName.Text = "UserDeviceName: " + _cNode.m_NodeData[_AstasFrm._cCan.u8CanOpenNodeID].strUserDeviceName;

            // VendorID
            lbl_VendorId.Text = "VendorID: " + _cNode.m_NodeData[_AstasFrm._cCan.u8CanOpenNodeID].VendorId.ToString("D");

            // ProductCode
            lbl_ProductCode.Text = "ProductCode: " + _cNode.m_NodeData[_AstasFrm._cCan.u8CanOpenNodeID].ProductCode.ToString("X8");

            // RevisionNumber
            lbl_RevisionNumber.Text = "RevisionNumber: " + _cNode.m_NodeData[_AstasFrm._cCan.u8CanOpenNodeID].RevisionNumber.ToString("D");

            // SerialNumber
            lbl_SerialNumber.Text = "SerialNumber: " + _cNode.m_NodeData[_AstasFrm._cCan.u8CanOpenNodeID].SerialNumber.ToString("D");
        }

        /// <summary>
        /// Restores the disconnected look: enables the connect button, labels it Connect, and puts
        /// placeholders in the status strip and device-info labels. The channel value labels are
        /// not cleared.
        /// </summary>
        private void XKS270NodeInfoStringsReset()
        {
            btn_ConnectDisconnect.Enabled = true;
            btn_ConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");
            toolStripStatusLbl_Connect.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": -";
            toolStripStatusLbl_Status.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": -";
            toolStripStatusLbl_Error.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": -";
            lbl_ManufDevName.Text = "ManufDeviceName: .";
            lbl_UserDevName.Text = "UserDeviceName: .";
            lbl_VendorId.Text = "VendorID: .";
            lbl_ProductCode.Text = "ProductCode: .";
            lbl_RevisionNumber.Text = "RevisionNumber: .";
            lbl_SerialNumber.Text = "SerialNumber: .";
        }

        /// <summary>
        /// Writes the given node's last error code, in decimal, into the error field of the status
        /// strip.
        /// </summary>
        public void XKS270ShowReadError(byte u8NodeID)
        {
            string str = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": " + _cNode.m_NodeData[u8NodeID].u32ErrCode.ToString("D");
            toolStripStatusLbl_Error.Text = str;
        }
        #endregion

        #region
        /// <summary>
        /// Rereads every visible text from Language.GetText, with a German fallback text for each
        /// key. The connect button label follows the current port state. All six channels get the
        /// same status texts, and each group box gets the channel word plus its number.
        /// </summary>
        private void ChangeLanguage()
        {
            if (_cCommu.bCommuPortConnect)
                btn_ConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasDisconnect.Text", "Trennen");
            else if (_cCommu.bCommuPortConnect == false)
                btn_ConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");

            btn_Quit.Text = Language.GetText("SymeTec_Frm.btn_AstasQuit.Text", "Beenden");
            dateiToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.dateiToolStripMenuItem.Text", "Datei");
            beendenToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.beendenToolStripMenuItem.Text", "Beenden");
            extrasToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.extrasToolStripMenuItem.Text", "Extras");
            spracheToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.spracheToolStripMenuItem.Text", "Sprache");
            deutschToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.deutschToolStripMenuItem.Text", "Deutsch");
            englischToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.englischToolStripMenuItem.Text", "Englisch");
            optionenToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.optionenToolStripMenuItem.Text", "Optionen");
            hilfeToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.hilfeToolStripMenuItem.Text", "Hilfe");
            aboutToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.aboutToolStripMenuItem.Text", "Über");

            // The check marks follow only the values "de" and "en". Any other value leaves both
            // marks as they were.
            if (_cGloVar.Language == "de")
            {
                deutschToolStripMenuItem.Checked = true;
                englischToolStripMenuItem.Checked = false;
            }
            else if (_cGloVar.Language == "en")
            {
                deutschToolStripMenuItem.Checked = false;
                englischToolStripMenuItem.Checked = true;
            }

            this.lbl_StatusUnderChn_1.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");
            this.lbl_StatusUnderChn_2.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");
            this.lbl_StatusUnderChn_3.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");
            this.lbl_StatusUnderChn_4.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");
            this.lbl_StatusUnderChn_5.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");
            this.lbl_StatusUnderChn_6.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");

            this.lbl_StatusOverChn_1.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");
            this.lbl_StatusOverChn_2.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");
            this.lbl_StatusOverChn_3.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");
            this.lbl_StatusOverChn_4.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");
            this.lbl_StatusOverChn_5.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");
            this.lbl_StatusOverChn_6.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");

            this.lbl_StatusErrorChn_1.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
            this.lbl_StatusErrorChn_2.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
            this.lbl_StatusErrorChn_3.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
            this.lbl_StatusErrorChn_4.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
            this.lbl_StatusErrorChn_5.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
            this.lbl_StatusErrorChn_6.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");

            this.lbl_XKS270Error.Text = Language.GetText("SymeTec_Frm.Error.Text", "Fehler");

            this.grb_ValChn_1.Text = Language.GetText("Channel.Text", "Kanal") + " 1";
            this.grb_ValChn_2.Text = Language.GetText("Channel.Text", "Kanal") + " 2";
            this.grb_ValChn_3.Text = Language.GetText("Channel.Text", "Kanal") + " 3";
            this.grb_ValChn_4.Text = Language.GetText("Channel.Text", "Kanal") + " 4";
            this.grb_ValChn_5.Text = Language.GetText("Channel.Text", "Kanal") + " 5";
            this.grb_ValChn_6.Text = Language.GetText("Channel.Text", "Kanal") + " 6";


            // While connected the status strip keeps its current texts. Only in the disconnected
            // state is it reset to placeholders in the new language.
            if (_cCommu.bCommuPortConnect)
            {

            }// ChangeLanguage wegen UART_Dll bei Sprachwechsel nicht möglich
            else if (_cCommu.bCommuPortConnect == false)
            {
                toolStripStatusLbl_Connect.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": -";
                toolStripStatusLbl_Status.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": -";
                toolStripStatusLbl_Error.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": -";
            }

        }

        #endregion
    }
}
