/*
 * Runs the main window of a tool that connects to a measuring node over CAN, serial or USB through
 * the ASTAS2_DLL classes. It polls one selected node and channel and shows the value, tare,
 * min/max, status bits, a scrolling chart and optional logging. The constructor builds the shared
 * DLL and application objects once and hands the same instances to every child form, so node data
 * in _cNode.m_NodeData and the selection in _cCan.u8CanOpenNodeID and u8CanOpenNodeChn are shared
 * state. AstasConnectDisconnect is the central switch: on connect it reads device data, fills the
 * labels and starts timerDeviceRead, whose tick calls AstasNodeRead for values, diagnostics, chart
 * points and log lines. Child forms request reconnects by raising flags in _cNode, which reach
 * this form through the delegate handlers, and flags in _cGloVar gate each stage of the read path.
 */
#region usingStatements

using ASTAS2_DLL;
using Peak.Can.Basic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace SYMETEC
{
    /// <summary>
    /// Timer ticks and event handlers in this form all run on the UI thread, so a blocking read or
    /// Thread.Sleep here freezes the window until it returns.
    /// </summary>
    public class SYMETEC_Frm : Form
    {
        #region Global variables

        // PCAN data structures:
        public TPCANMsg _CANMsg;
        public TPCANTimestamp _CANTs;

        // Misc:
        private float fMeasVal;
        /// <summary>
        /// Elapsed chart time in seconds for the next point. AstasDiagramRunShow recomputes it from
        /// u32DiagramCnt and the read cycle, and a value of 0 marks the first point after
        /// AstasDiagramInit.
        /// </summary>
        private float fMeasSec;
        /// <summary>
        /// Number of points plotted since the last AstasDiagramInit; it is multiplied by the read
        /// cycle to derive fMeasSec.
        /// </summary>
        private uint u32DiagramCnt;

        // Error.Reading:
        public uint u32ReadErrCnt = 0;
        /// <summary>
        /// Counts calls to AstasShowStatusError. When it reaches ASTAS_MAX_READ_ERR_CNT the form
        /// disconnects, except in the XKS270 variant. A successful read resets only u32ReadErrCnt,
        /// not this counter.
        /// </summary>
        public uint u32AstasReadErrCnt = 0;

        // Other:
        private bool bMustCheckOldRevision = false;
        /// <summary>
        /// Set in the constructor and whenever the node ID control changes. AstasConnectDisconnect
        /// clears it after the revision check in a production build with supervisor rights, so the
        /// old-firmware hint shows once per node selection.
        /// </summary>
        private bool bTimerGetValues = false;
        /// <summary>
        /// Blink phase for the logging LED. timerLogging_Tick shows the LED on 1, hides it on 0 and
        /// flips the value with XOR.
        /// </summary>
        private int toggle = 0;
        /// <summary>
        /// When true, AstasNodeRead also fetches and prints the FV/PV analog input diagnostics each
        /// cycle. It is set on connect for production or supervisor builds, in Activated for other
        /// builds, and by a logo click; disconnect clears it.
        /// </summary>
        public bool bAIDebug;
        /// <summary>
        /// When true, AstasNodeRead also reads the analog output PV/FV values. Only
        /// picBox_SymeTec_Click sets it in this file.
        /// </summary>
        public bool bAODebug;

        // Reading process timing debug values:
        DateTime dt_rd_begin;
        /// <summary>
        /// Start and end of the last TimerDeviceRead_Fkt run. The time spent reading is subtracted
        /// from the next timer interval.
        /// </summary>
        DateTime dt_rd_end;
        /// <summary>
        /// Milliseconds left of the read cycle after the last read. This becomes the next
        /// timerDeviceRead interval, clamped to at least 1.
        /// </summary>
        int dt_rd_diff;
        /// <summary>
        /// Previous start time of AstasNodeRead; together with dt_rd_debug_now it gives the real
        /// period between reads.
        /// </summary>
        DateTime dt_rd_debug_old;
        /// <summary>
        /// Start time of the current AstasNodeRead. It is also passed to LoggingWrite as the
        /// timestamp of each log line.
        /// </summary>
        DateTime dt_rd_debug_now;
        /// <summary>
        /// Measured milliseconds between the last two AstasNodeRead calls, kept for timing
        /// diagnostics.
        /// </summary>
        int dt_rd_debug_diff;

        // Read values Node Channel:
        const byte MAX_CNT_CHN = 6; // NodeChannels for X-Device (AI1/2, DO1, AO1, DI1, CNT1)
        byte idxChn;

        // Diagram Y scaling:
        const double DIAGRAM_Y_SCAL_MIN = 0.2;
        /// <summary>
        /// Relative margins added below the minimum and above the maximum when AstasDiagramSetPoint
        /// scales the Y axis. With 0.2, a minimum of -5 becomes -6 and a maximum of 10 becomes 12.
        /// </summary>
        const double DIAGRAM_Y_SCAL_MAX = 0.2;

        // Read error limit:
        public const uint ASTAS_MAX_READ_ERR_CNT = 10;

        #endregion

        #region Global objects

        // init generic dll classes
        public Astas2DllGloVarClass _cGloVarDll;
        /// <summary>
        /// DLL objects created in the constructor. The communication, thread and node classes
        /// receive references to the transport objects, so every consumer shares one connection
        /// state.
        /// </summary>
        public Astas2DllVersInfoClass _cVersInfoDll;
        public Astas2DllCanClass _cCan;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllSerialClass _cSerial;
        public Astas2DllUsbHidClass _cUsbHid;
        public Astas2DllNodeClass _cNode;
        public Astas2DllMiscClass _cMiscDll;
        public Astas2DllThreadClass _cThread;

        // init application classes
        public AstasGloVarClass _cGloVar;
        /// <summary>
        /// Application objects. _cInit receives the version info and transport objects and prepares
        /// them in AstasInitBegin, before the GUI is set up.
        /// </summary>
        public AstasVersInfoClass _cVersInfo;
        public AstasInitClass _cInit;
        public AstasLoggingClass _cLogging;
        public AstasDataClass _cData;
        public AstasErrorClass _cError;

        #endregion

        #region Controls

        /// <summary>
        /// Container created in InitializeComponent that owns the three WinForms timers; Dispose
        /// releases it.
        /// </summary>
        private IContainer components = null;
        private StatusStrip statusStripAstas;
        private MenuStrip menuStripAstas;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem geraetToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Panel panelDiagram;
        private Button btn_AstasDiagramStartStop;
        private Button btn_AstasConnectDisconnect;
        private Button btn_AstasQuit;
        private Label lbl_Value;
        private ToolStripMenuItem extrasToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLbl_Connect;
        private ToolStripStatusLabel toolStripStatusLbl_Status;
        private ToolStripStatusLabel toolStripStatusLabelSep1;
        private Label lbl_ManufDevName;
        private Label lbl_NodeStatus_lbl;
        private ToolStripMenuItem adcKalibrierungToolStripMenuItem;
        private ToolStripMenuItem lastKalibrierungToolStripMenuItem;
        private Label lbl_AstasConnectNodeID;
        /// <summary>
        /// Read-cycle timer. TimerDeviceRead_Fkt stops it at every tick and restarts it with the
        /// rest of the cycle, so a slow read does not leave ticks queued back to back.
        /// </summary>
        private System.Windows.Forms.Timer timerDeviceRead;
        private NumericUpDown nupdn_AstasConnectNodeID;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem resetNodeToolStripMenuItem;
        private ToolStripMenuItem spracheToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripMenuItem englischToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem optionenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private Label lbl_NodeStatusUnderload;
        private Label lbl_NodeStatusOverload;
        private Label lbl_NodeStatusADCError;
        private NumericUpDown nupdn_AstasConnectNodeChn;
        private Label lbl_AstasConnectNodeChn;
        private Label lbl_NodeStatusTara;
        private Label lbl_UserDevName;
        private Label lbl_VendorId;
        private Label lbl_ProductCode;
        private Label lbl_RevisionNumber;
        private Label lbl_SerialNumber;
        private Label lbl_AstasWait;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem dacKalibrierungToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem setupToolStripMenuItem;
        private ToolStripMenuItem uebersichtToolStripMenuItem;
        private Chart chrt_AstasDiagram;
        private PictureBox picBox_SymeTec;
        private Label lbl_MinVal_lbl;
        private Label lbl_MaxVal_lbl;
        private Label lbl_AODebugPVFV;
        private Label lbl_AIFV_mVV;
        private ToolStripMenuItem testToolStripMenuItem;
        private Panel pnl_Astas_CANLed_Mode;
        private Panel pnl_CAN_LED_RT;
        private Panel pnl_CAN_LED_GN;
        private Panel pnl_AST_LED_RT;
        private Panel pnl_AST_LED_GN;
        /// <summary>
        /// Refreshes the LED and mode indicators from the serial or USB object.
        /// Astas2ShowCanLed(true) sets its interval to a third of the read cycle and starts it.
        /// </summary>
        private System.Windows.Forms.Timer timerCANLEDMode;
        private Label lbl_CANopenMode;
        private Label lbl_DeviceMode;
        private ToolStripMenuItem cANCANopenToolStripMenuItem;
        private ToolStripMenuItem seriellToolStripMenuItem;
        private ToolStripMenuItem uSBToolStripMenuItem;
        private Label lbl_AstasNodeChnStatus;
        private Label lbl_SignalNamePV_pnl;
        private Panel pnl_SignalName;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem defaultRestoreToolStripMenuItem;
        private Label lbl_TaraVal_lbl;
        private Label lbl_NettoVal_lbl;
        private Label lbl_NettoVal;
        private Label lbl_TaraVal;
        private Label lbl_MinVal;
        private Label lbl_MaxVal;
        private Label lbl_NodeStatus;
        private Label lbl_AIDebugFVPV;
        private Button btn_AstasTara;
        private Button btn_AstasNull;
        private ToolStripStatusLabel toolStripStatusLabelSep2;
        private ToolStripStatusLabel toolStripStatusLbl_Error;
        private CheckBox cb_AstasLogging;
        private Button btn_AstasLogging;
        private Panel pnl_AstasLogging_GN;
        private Panel pnl_AstasLogging;
        /// <summary>
        /// Blinks the logging LED while logging runs; InitializeComponent sets its interval to 1000
        /// ms.
        /// </summary>
        private System.Windows.Forms.Timer timerLogging;
        private ToolStripStatusLabel toolStripStatusLabelSep3;
        private ToolStripStatusLabel toolStripStatusLbl_AstasVer;
        private Panel pnl_AstasValSatus;
        private PictureBox picBox_AST;
        private Panel pnl_AstasTaraNull;
        private ToolStripMenuItem xKS270ToolStripMenuItem;
        private ToolStripMenuItem relaisToolStripMenuItem;
        private Label lbl_DO1CntDebug;
        private Label lbl_AICntDebug;
        private Label lbl_DORelCntDebug;
        private Label lbl_AIRelCntDebug;
        private Label lbl_AOCntDebug;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem fwupdateStripMenuItem;
        private Label lbl_DI1CntDebug;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripStatusLabel toolStripStatusLabelSep4;
        private ToolStripStatusLabel toolStripStatusLbl_SV;
        private ToolStripStatusLabel toolStripStatusLabelSep5;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem deviceDemoToolStripMenuItem;

        #endregion

        #region Constructor
        /// <summary>
        /// Konstruktor 
        /// </summary>
        public SYMETEC_Frm()
        {
            // Must run first, because the following lines set control values and texts and
            // ChangeLanguage writes to controls created here.
            InitializeComponent();

            #region init global objects
            // Application globals and version info come first because _cInit, _cLogging, _cError
            // and _cData take them as constructor arguments.
            _cGloVar = new AstasGloVarClass();
            _cVersInfo = new AstasVersInfoClass();

            // DLL globals, version info, the misc helper and the three transport objects take no
            // arguments, so they are built before anything that wraps them.
            _cGloVarDll = new ASTAS2_DLL.Astas2DllGloVarClass();
            _cVersInfoDll = new ASTAS2_DLL.Astas2DllVersInfoClass();
            _cMiscDll = new ASTAS2_DLL.Astas2DllMiscClass();
            _cCan = new ASTAS2_DLL.Astas2DllCanClass();
            _cSerial = new ASTAS2_DLL.Astas2DllSerialClass();
            _cUsbHid = new ASTAS2_DLL.Astas2DllUsbHidClass();

            // Dependency order: _cCommu wraps the CAN, serial and USB objects, _cThread and _cNode
            // take those plus _cCommu, and the application classes take the results. Moving a line
            // above its arguments would pass a null field.
            _cCommu = new ASTAS2_DLL.Astas2DllCommuClass(_cCan, _cSerial, _cUsbHid);
            _cThread = new ASTAS2_DLL.Astas2DllThreadClass(_cCan, _cSerial, _cUsbHid, _cCommu);
            _cNode = new ASTAS2_DLL.Astas2DllNodeClass(_cGloVarDll, _cCan, _cSerial, _cUsbHid, _cCommu);
            _cInit = new AstasInitClass(_cGloVar, _cVersInfo, _cCan, _cSerial, _cCommu);
            _cLogging = new AstasLoggingClass(_cGloVar, _cNode);
            _cError = new AstasErrorClass(_cGloVar);
            _cData= new AstasDataClass(_cGloVar);
            #endregion

            // init application:
            _cInit.AstasInitBegin();

            // init GUI language:
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_cGloVar.Language);
            // The line before sets the UI culture from _cGloVar.Language, and ChangeLanguage then
            // fills every control text through Language.GetText in that culture.
            ChangeLanguage();

            // init external change events:
            _cNode._cCCRE.ChnChanged += new ChnChangeRunExtClass.ChnChangeRunExt_Delegate(newChnRun);
            // Child forms signal channel changes, node ID changes and device resets through these
            // _cNode objects. Each handler acts only when its argument is true and clears the
            // matching run flag afterwards.
            _cNode._cICRE.IdChanged += new IdChangeRunExtClass.IdChangeRunExt_Delegate(newIdRun);
            _cNode._cADRE.DeviceReset += new AstasDeviceResetExtClass.AstasDeviceResetExt_Delegate(DeviceResetExt);

            // init GUI:
            btn_AstasConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");
            // The node ID control accepts 1..127 and the channel control 1..12 (see
            // InitializeComponent). A stored 0 is replaced first, because assigning a value below
            // Minimum to NumericUpDown.Value throws ArgumentOutOfRangeException.
            if (_cCan.u8CanOpenNodeID == 0) _cCan.u8CanOpenNodeID = 127;
            // If the value differs from the control's current value, ValueChanged runs
            // nupdn_AstasConnectNodeID_ValueChanged, which only sets bMustCheckOldRevision.
            nupdn_AstasConnectNodeID.Value = _cCan.u8CanOpenNodeID;
            if (_cCan.u8CanOpenNodeChn == 0) _cCan.u8CanOpenNodeChn = 1;
            // If the value differs from the designer's 1, ValueChanged runs
            // nUD_AstasConnectNodeChn_ValueChanged. That handler stores the channel and calls
            // AstasChangeChnRunExt, which does nothing here because no port is connected yet.
            nupdn_AstasConnectNodeChn.Value = _cCan.u8CanOpenNodeChn;

            // Makes the first connect run the firmware revision hint check.
            bMustCheckOldRevision = true;
            fMeasVal = 0;
            fMeasSec = 0;

            // Debug values ON/OFF:
            bAIDebug = false;
            bAODebug = false;

            // Reading process timing debug values:
            dt_rd_begin = DateTime.Now;
            dt_rd_end = DateTime.Now;
            dt_rd_diff = 0;
            dt_rd_debug_old = DateTime.Now;
            dt_rd_debug_now = DateTime.Now;
            dt_rd_debug_diff = 0;

            // Read values Node Channel:
            toggle = 0;
            idxChn = 1;

        } // Public SYMETEC
        #endregion

        #region Control-Events

        private void buttonAstasQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, whose handler calls AstasQuit to stop logging and
            // disconnect.
            Close();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new About window on every click. Unlike the calibration and setup items,
            // there is no OpenForms lookup here.
            About_Frm about = new About_Frm(_cGloVar, _cVersInfo, _cVersInfoDll);
            about.Show();
        }

        private void buttonDiagramStartStop_Click(object sender, EventArgs e)
        {
            AstasDiagramStartStop();
        } // private void buttonDiagramStartStop_Click

        private void buttonConnectDisconnect_Click(object sender, EventArgs e)
        {
            // The button toggles the connection. While connected, mode 10 disconnects after
            // sending a CANopen mode command; otherwise mode 1 connects and reads the device data
            // again.
            if (_cCommu.bCommuPortConnect)
                AstasConnectDisconnect(10);
            else
                AstasConnectDisconnect(1);
        } // private void buttonConnectDisconnect_Click

        private void tb_AstasConnectNodeID_TextChanged(object sender, EventArgs e)
        {
            // Puts back the stored node ID when the entered value is outside 1..127.
            // Convert.ToByte would throw above 255, which the control's Maximum of 127 keeps out.
            byte u8actNode = Convert.ToByte(nupdn_AstasConnectNodeID.Value);

            if (u8actNode <= 0 || u8actNode > 127)
                nupdn_AstasConnectNodeID.Value = _cCan.u8CanOpenNodeID;
        }

        /// <summary>
        /// ASTAS2_VERSION 1 selects the production look. In other builds, the XKS270 variant hides
        /// this window and shows XKS270_Frm modally, so the rest of Load runs only after that
        /// dialog closes.
        /// </summary>
        private void SYMETEC_Frm_Load(object sender, EventArgs e)
        {
            string AstasVersionValue;

            // Production Mode:
            if (_cVersInfo.ASTAS2_VERSION == 1)
            {
                BackColor = Color.PaleGoldenrod;
                Text = "ASTAS2 - Produktionsversion";
            }
            else
            {
                Text = "ASTAS2";
                if (_cVersInfo.VERSION_XKS270)
                {
                    Hide();
                    XKS270_Frm xks270_frm = new XKS270_Frm(_cGloVar, _cCommu, _cNode, this);
                    xks270_frm.ShowDialog();
                }
            }

            AstasDiagramInit();
            lbl_AstasWait.Visible = false;
            // Builds the status bar version as "V" followed by AstasHV, AstasUV, AstasRV and
            // AstasBN, joined with dots.
            AstasVersionValue = "V";
            AstasVersionValue += _cVersInfo.AstasHV + "." + _cVersInfo.AstasUV + "." + _cVersInfo.AstasRV;
            AstasVersionValue += "." + _cVersInfo.AstasBN;
            toolStripStatusLbl_AstasVer.Text = AstasVersionValue;
        }

        private void lastKalibrierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Load calibration needs a live connection; without one the user gets a hint and
            // nothing opens.
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
                return;
            }

            // Application.OpenForms is indexed by form Name, so at most one Calib_Frm is open at a
            // time. A second click while it is open does nothing and does not bring the open form
            // to the front.
            Form ExtraForm = System.Windows.Forms.Application.OpenForms["Calib_Frm"];
            if (ExtraForm == null)
            {
                Calib_Frm lastkalibrierung = new Calib_Frm(_cGloVar, _cVersInfo, _cCan, _cNode);
                lastkalibrierung.Show();
            }
        }

        private void resetNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AstasResetNode();
        } // private void resetNodeToolStripMenuItem_Click

        private void optionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are changed with the port closed: mode 0 disconnects without sending the
            // CANopen mode command.
            if (_cCommu.bCommuPortConnect)
                AstasConnectDisconnect(0);

            Form ExtraForm = System.Windows.Forms.Application.OpenForms["Settings_Frm"];
            if (ExtraForm == null)
            {
                Settings_Frm settings = new Settings_Frm(_cGloVar, _cVersInfo, _cInit, _cCan, _cSerial, _cCommu, _cNode);
                // Settings_Frm reports connection changes through ConnectChanged, which
                // newConnectState turns into a status bar refresh.
                settings._cCCSE.ConnectChanged += new ChangeConnectStateExtClass.ChangeConnectStateExt_Delegate(newConnectState);
                settings.ShowSettingsAll();
                settings.Show();
            }
        } // private void optionenToolStripMenuItem_Click

        private void nUD_AstasConnectNodeChn_ValueChanged(object sender, EventArgs e)
        {
            // The new channel is stored first because AstasChangeChnRunExt reconnects in mode 2.
            // The read and display code indexes the m_NodeData arrays by _cCan.u8CanOpenNodeChn.
            _cCan.u8CanOpenNodeChn = Convert.ToByte(nupdn_AstasConnectNodeChn.Value);
            AstasChangeChnRunExt();
        } // private void nUD_AstasConnectNodeChn_ValueChanged

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
                // The hint is always shown when disconnected. Setup still opens for supervisors or
                // when bOpenSetupWithoutConnectedDevice is set.
                if (!_cGloVar.Supervisor && !_cGloVar.bOpenSetupWithoutConnectedDevice)
                    return;
            }
            Form ExtraForm = System.Windows.Forms.Application.OpenForms["Setup_Frm"];
            if (ExtraForm == null)
            {
                // The wait label is shown and Refresh forces a repaint before the Setup_Frm
                // constructor runs on the UI thread; otherwise the window would not repaint until
                // the constructor returns.
                lbl_AstasWait.Visible = true;
                Refresh();
                Setup_Frm setup = new Setup_Frm(_cGloVar, _cVersInfo, _cCan, _cCommu, _cNode, this);
                setup.Show();
                lbl_AstasWait.Visible = false;
                Refresh();
            }
        }
        private void adcKalibrierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ADC calibration follows the same connection guard and single-instance lookup by form
            // Name as load calibration.
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
            }
            else
            {
                Form ExtraForm = System.Windows.Forms.Application.OpenForms["CalibADC_Frm"];
                if (ExtraForm == null)
                {
                    CalibADC_Frm calibadc = new CalibADC_Frm(_cGloVar, _cVersInfo, _cCan, _cNode);
                    calibadc.Show();
                }
            }
        }
        /// <summary>
        /// Runs whenever the window regains focus, so menu visibility follows the current
        /// supervisor flag and build type each time.
        /// </summary>
        private void SYMETEC_Frm_Activated(object sender, EventArgs e)
        {
            if (_cGloVar.Supervisor)
                toolStripStatusLbl_SV.Text = "sv";
            else
                toolStripStatusLbl_SV.Text = ".";

            // Production build: the calibration items and the FV label are always shown, while the
            // debug menu, tare/zero buttons and logging panel depend on the supervisor flag.
            if (_cVersInfo.ASTAS2_VERSION == 1)
            {
                adcKalibrierungToolStripMenuItem.Visible = true;
                adcKalibrierungToolStripMenuItem.Enabled = true;
                toolStripSeparator1.Visible = true;
                dacKalibrierungToolStripMenuItem.Visible = true;
                dacKalibrierungToolStripMenuItem.Enabled = true;
                lbl_AIFV_mVV.Visible = true;
                if (_cGloVar.Supervisor)
                {
                    debugToolStripMenuItem.Visible = true;
                    toolStripSeparator3.Visible = true;
                    pnl_AstasTaraNull.Visible = true;
                    pnl_AstasLogging.Visible = true;
                }
                else
                {
                    debugToolStripMenuItem.Visible = false;
                    toolStripSeparator3.Visible = false;
                    toolStripSeparator6.Visible = false;
                    defaultRestoreToolStripMenuItem.Visible = false;
                    pnl_AstasTaraNull.Visible = false;
                    pnl_AstasLogging.Visible = false;
                }
            }
            else
            {
                // Other builds: every calibration and debug item follows the supervisor flag, and
                // bAIDebug is set to match. A debug setting made by a logo click is therefore
                // overwritten the next time the window is activated.
                if (_cGloVar.Supervisor)
                {
                    adcKalibrierungToolStripMenuItem.Visible = true;
                    adcKalibrierungToolStripMenuItem.Enabled = true;
                    dacKalibrierungToolStripMenuItem.Visible = true;
                    dacKalibrierungToolStripMenuItem.Enabled = true;
                    toolStripSeparator1.Visible = true;
                    toolStripSeparator3.Visible = true;
                    debugToolStripMenuItem.Visible = true;
                    pnl_AstasTaraNull.Visible = true;
                    pnl_AstasLogging.Visible = true;
                    lbl_AIFV_mVV.Visible = true;
                    bAIDebug = true;
                }
                else
                {
                    adcKalibrierungToolStripMenuItem.Visible = false;
                    adcKalibrierungToolStripMenuItem.Enabled = false;
                    dacKalibrierungToolStripMenuItem.Visible = false;
                    dacKalibrierungToolStripMenuItem.Enabled = false;
                    toolStripSeparator1.Visible = false;
                    toolStripSeparator3.Visible = false;
                    debugToolStripMenuItem.Visible = false;
                    toolStripSeparator6.Visible = false;
                    defaultRestoreToolStripMenuItem.Visible = false;
                    pnl_AstasTaraNull.Visible = false;
                    pnl_AstasLogging.Visible = false;
                    lbl_AIFV_mVV.Visible = false;
                    bAIDebug = false;
                }
            }
            // Looks up the device code of the selected node ID. For these two codes the DAC item
            // and its separator are hidden, whatever the branches above set.
            uint tmpDeviceCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            switch (tmpDeviceCode)
            {
                case 0xBD344001:
                case 0x3D100600:
                    dacKalibrierungToolStripMenuItem.Visible = false;
                    toolStripSeparator1.Visible = false;
                    break;
            }
            // Non-supervisors get the LED panel hidden. Astas2ShowCanLed(false) only hides it and
            // leaves timerCANLEDMode as it was.
            if (_cGloVar.Supervisor)
            {
                fwupdateStripMenuItem.Enabled = true;
            }
            else
            {
                Astas2ShowCanLed(false);
            }
            // Changes the connect controls only while disconnected; see AstasEnableDisableIDChn.
            AstasEnableDisableIDChn();
            // On CAN, the ID control is brought back in line with the stored ID, which child forms
            // that hold _cCan can change.
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN)
                nupdn_AstasConnectNodeID.Value = _cCan.u8CanOpenNodeID;

            // channel selection only while no calibration form is open:
            try
            {
                // Changing the channel reconnects through AstasChangeChnRunExt, so the selector is
                // locked while a load or ADC calibration form is open.
                Form frmCalibLastColl = System.Windows.Forms.Application.OpenForms["Calib_Frm"];
                Form frmCalibADCColl = System.Windows.Forms.Application.OpenForms["CalibADC_Frm"];
                if (frmCalibLastColl == null && frmCalibADCColl == null)
                    nupdn_AstasConnectNodeChn.Enabled = true;
                else
                    nupdn_AstasConnectNodeChn.Enabled = false;
            }

            catch (Exception)
            {
                throw;
            }

            // The demo item and its separator are shown when ShowSetupDeviceDemoButton is set;
            // this handler does not hide them again.
            if (_cGloVar.ShowSetupDeviceDemoButton)
            {
                toolStripSeparator9.Visible = true;
                deviceDemoToolStripMenuItem.Visible = true;
            }
        } // private void SYMETEC_Frm_Activated

        private void dacKalibrierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DAC calibration needs a connection and allows one instance, found by form Name.
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
                return;
            }
            Form ExtraForm = System.Windows.Forms.Application.OpenForms["CalibDAC_Frm"];

            if (ExtraForm == null)
            {
                CalibDAC_Frm lastkalibrierung = new CalibDAC_Frm(_cGloVar, _cVersInfo, _cCan, _cNode);
                lastkalibrierung.Show();
            }
        } //private void dacKalibrierungToolStripMenuItem_Click

        private void lbl_MinVal_Click(object sender, EventArgs e)
        {
            // The third argument selects which extreme to clear: 0 for the minimum, 1 for the
            // maximum. InitializeComponent wires these handlers to the "Min:" and "Max:" caption
            // labels.
            _cNode.NodeClearMinMaxVal(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, 0);
        }

        private void lbl_MaxVal_Click(object sender, EventArgs e)
        {
            _cNode.NodeClearMinMaxVal(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn, 1);
        }

        private void timerDeviceRead_Tick(object sender, EventArgs e)
        {
            // The tick work is in TimerDeviceRead_Fkt, which reschedules the timer itself.
            TimerDeviceRead_Fkt();
        }

        private void timerCANLED_Tick(object sender, EventArgs e)
        {
            TimerCanLed_Fkt();
        }

        private void cANCANopenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DebugCAN_Frm debug = new DebugCAN_Frm(_cGloVar, _cCan, _cCommu, _cNode);
            debug.Show();
        }

        private void seriellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DebugSerial_Frm debug = new DebugSerial_Frm(_cGloVar, _cSerial, _cCommu, _cNode);
            debug.Show();
        }

        private void uSBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DebugUSB_Frm debug = new DebugUSB_Frm(_cGloVar, _cUsbHid, _cCommu, _cNode);
            debug.Show();
        }
        private void defaultRestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AstasDefaultRestore();
        }

        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the thread UI culture and the stored language before ChangeLanguage, which
            // reads _cGloVar.Language for the check marks. Both check states are set here because
            // CheckOnClick would only toggle the clicked item.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
            _cGloVar.Language = "de";
            deutschToolStripMenuItem.Checked = true;
            englischToolStripMenuItem.Checked = false;
            ChangeLanguage();
        }

        private void englischToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the German item, for English.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            _cGloVar.Language = "en";
            deutschToolStripMenuItem.Checked = false;
            englischToolStripMenuItem.Checked = true;
            ChangeLanguage();
        }

        private void nupdn_AstasConnectNodeID_ValueChanged(object sender, EventArgs e)
        {
            // A different node may run different firmware, so the next connect shows the
            // old-firmware hint again if it applies.
            bMustCheckOldRevision = true;
        }
        private void btn_AstasTara_Click(object sender, EventArgs e)
        {
            // Thread.Sleep blocks the UI thread for 250 ms after the tare command, which delays
            // the next timer tick and any repaint.
            _cNode.NodeAutoTara(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
            System.Threading.Thread.Sleep(250);
        }

        private void btn_AstasNull_Click(object sender, EventArgs e)
        {
            // Same 250 ms pause on the UI thread after the zero command.
            _cNode.NodeAutoNull(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
            System.Threading.Thread.Sleep(250);
        }

        private void cb_AstasLogging_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the start button and, if logging is running, stops it with the
            // same steps as AstasLoggingStop.
            if (!cb_AstasLogging.Checked)
            {
                btn_AstasLogging.Enabled = false;
                if (_cGloVar.bAstasLogging)
                {
                    timerLogging.Stop();
                    btn_AstasLogging.Text = "Start";
                    pnl_AstasLogging_GN.Visible = false;
                    _cLogging.LoggingStop();
                    _cGloVar.bAstasLogging = false;
                }
            }
            else if (cb_AstasLogging.Checked)
                btn_AstasLogging.Enabled = true;
        }

        private void btn_AstasLogging_Click(object sender, EventArgs e)
        {
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
                return;
            }

            // Toggles logging on the flag state; a connection is required for both start and stop.
            if (!_cGloVar.bAstasLogging)
                AstasLoggingStart();
            else if (_cGloVar.bAstasLogging)
                AstasLoggingStop();
        }

        private void timerLogging_Tick(object sender, EventArgs e)
        {
            // Alternates visibility on each tick, so with the 1000 ms interval the green LED is on
            // for one second and off for the next.
            if (toggle == 0)
                pnl_AstasLogging_GN.Visible = false;
            else if (toggle == 1)
                pnl_AstasLogging_GN.Visible = true;
            toggle ^= 1;
        }

        private void uebersichtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AstasOpenDeviceForm(0);
        }

        private void picBox_SymeTec_Click(object sender, EventArgs e)
        {
            // A logo click switches on the analog input and output diagnostics and shows the debug
            // labels. lbl_AODebugPVFV stays hidden, although AstasNodeRead still updates its text.
            bAIDebug = true;
            lbl_AIDebugFVPV.Visible = true;
            lbl_AIFV_mVV.Visible = true;
            bAODebug = true;
            lbl_AODebugPVFV.Visible = false;
            btn_AstasTara.Visible = true;
            btn_AstasNull.Visible = true;
            lbl_AICntDebug.Visible = true;
            lbl_AOCntDebug.Visible = true;
            lbl_DO1CntDebug.Visible = true;
            lbl_AIRelCntDebug.Visible = true;
            lbl_DORelCntDebug.Visible = true;
            lbl_DI1CntDebug.Visible = true;
        }

        private void xKS270ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shows the XKS270 window non-modally, unlike Load, which opens it as a dialog.
            XKS270_Frm xks270_frm = new XKS270_Frm(_cGloVar, _cCommu, _cNode, this);
            xks270_frm.Show();
        }

        private void relaisToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DebugRelais_Frm relais = new DebugRelais_Frm(_cGloVar, _cCan, _cCommu, _cNode);
            relais.Show();
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // InitializeComponent wires relaisToolStripMenuItem to this handler. Each click opens
            // a new DebugRelais_Frm.
            DebugRelais_Frm relais = new DebugRelais_Frm(_cGloVar, _cCan, _cCommu, _cNode);
            relais.Show();
        }

        private void SYMETEC_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AstasQuit();
        } // private void SYMETEC_Frm_FormClosing

        /// <summary>
        /// Shutdown order: logging stops before the port closes, the disconnect uses mode 10 to
        /// send the CANopen mode command first, and AstasInitQuit runs last.
        /// </summary>
        public void AstasQuit()
        {
            if (_cGloVar.bAstasLogging)
                AstasLoggingStop();
            if (_cCommu.bCommuPortConnect)
                AstasConnectDisconnect(10);
            _cInit.AstasInitQuit();
        } // public void AstasQuit

        private void fwupdateStripMenuItem_Click(object sender, EventArgs e)
        {
            // Firmware update window, one instance at a time. Besides the node objects it receives
            // _cThread and this form.
            Form ExtraForm = System.Windows.Forms.Application.OpenForms["FWUpdate_Frm"];
            if (ExtraForm == null)
            {
                lbl_AstasWait.Visible = true;
                Refresh();
                FWUpdate_Frm fwupdate = new FWUpdate_Frm(_cGloVar, _cVersInfo, _cCan, _cNode, _cCommu, _cThread, this);
                fwupdate.Show();
                lbl_AstasWait.Visible = false;
                Refresh();
            }
        }

        private void deviceDemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DeviceDemo_Frm takes a Setup_Frm that is constructed here but not shown. Only the
            // demo window opens, at most one at a time.
            Setup_Frm SetUpForm = new Setup_Frm(_cGloVar, _cVersInfo, _cCan, _cCommu, _cNode, this);
            Form ExtraForm = System.Windows.Forms.Application.OpenForms["Setup_Frm"];
            if (ExtraForm == null)
            {
                SetUpForm = new Setup_Frm(_cGloVar, _cVersInfo, _cCan, _cCommu, _cNode, this);
            }

            // Device Demo öffnen
            Form ExtraForm2 = System.Windows.Forms.Application.OpenForms["DeviceDemo_Frm"];
            if (ExtraForm2 == null)
            {
                DeviceDemo_Frm DeviceDemoForm = new DeviceDemo_Frm(_cGloVar, _cCan, _cCommu, _cNode, SetUpForm);
                DeviceDemoForm.Show();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Resets the selected node and, on USB, reconnects. The diagram is paused during the reset
        /// and restarted afterwards unless the XKS270 variant forces it off.
        /// </summary>
        public void AstasResetNode()
        {
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
                return;
            }
            lbl_AstasWait.Visible = true;
            Refresh();
            if (_cGloVar.bAstasDiagramRun)
            {
                _cGloVar.bAstasDiagramRun = false;
                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStart.Text", "Diagramm Start");
            }
            lbl_AstasWait.Visible = true;
            Refresh();
            _cNode.NodeReset(_cCan.u8CanOpenNodeID, 129);
            // On USB the first AstasConnectDisconnect(1) takes the disconnect branch, because the
            // port is still open. The second call connects again in mode 1 after 250 ms and
            // rereads the device data.
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
            {
                AstasConnectDisconnect(1);
                Thread.Sleep(250);
                AstasConnectDisconnect(1);
            }
            // After a USB reconnect to an active channel, the connect path has already set
            // bAstasDiagramRun, so this block is skipped. Otherwise it re-inits the chart, sets
            // titles and restarts it.
            if (!_cGloVar.bAstasDiagramRun)
            {
                AstasDiagramInit();
                AstasDiagramSetText(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUserDeviceName + " - " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISignalNamePV[_cCan.u8CanOpenNodeChn],
                    Language.GetText("Value.Text", "Messwert") + " [" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]",
                    chrt_AstasDiagram.ChartAreas[0].Axes[0].Title);
                chrt_AstasDiagram.Series[0].Points.Clear();
                _cGloVar.bAstasDiagramRun = true;
                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStop.Text", "Diagramm Stopp");
            }
            if (_cVersInfo.VERSION_XKS270)
                _cGloVar.bAstasDiagramRun = false;
            lbl_AstasWait.Visible = false;
            Refresh();
        } // AstasResetNode()

        /// <summary>
        /// Sends the CANopen mode with 0 as the node argument, as the mode-1 connect path does;
        /// u8NodeID is not passed on.
        /// </summary>
        private void AstasCanOpenMode(byte u8NodeID, byte u8CanOpenMode)
        {
            _cNode.NodeCanOpenMode(0, u8CanOpenMode);
        }

        /// <summary>
        /// Returns 2 when the node reports a nonzero revision below the minimum for its device
        /// code, and 0 otherwise.
        /// </summary>
        private int AstasCheckRevision(uint u32Rev)
        {
            int err = 0;
            uint u32CheckRev = 0;

            // minimal erforderliche Firmwarerevision je nach Device ermitteln
            uint tmpDeviceCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
            // Unknown device codes leave u32CheckRev at 0, so no revision is below it and the
            // check passes.
            switch (tmpDeviceCode)
            {
                case 0xBD310001:
                case 0xBD344001:
                    u32CheckRev = 1912120000;
                    break;

                case 0xD1000000:
                    u32CheckRev = 2604020000;
                    break;

                case 0x3D100600:
                    u32CheckRev = 3000000000;
                    break;
            }
            // Example: a device 0xD1000000 reporting revision 2604010000 is below 2604020000, so
            // measured values are read field by field (bMVSUseStruct false) and 2 is returned. A
            // revision of 0 passes.
            if (u32Rev != 0 && u32Rev < u32CheckRev)
            {
                // Messwerte nicht als Struktur lesen
                _cNode.m_NodeData[_cCan.u8CanOpenNodeID].bMVSUseStruct = false;
                err = 2;
            }
            else
            {
                // Passing the check turns struct reads on only for device 0xD1000000 over USB. In
                // all other cases bMVSUseStruct keeps its value.
                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB && tmpDeviceCode == 0xD1000000)
                    _cNode.m_NodeData[_cCan.u8CanOpenNodeID].bMVSUseStruct = true;
            }

            return err;
        } // AstasCheckRevision()

        /// <summary>
        /// Restores factory defaults after a confirmation and saves them. Reads pause meanwhile
        /// because bNodeReadTimerRun is cleared; TimerDeviceRead_Fkt checks that flag on every tick
        /// while the timer keeps scheduling.
        /// </summary>
        private void AstasDefaultRestore()
        {
            if (!_cCommu.bCommuPortConnect)
            {
                MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnected.Text", ""), Language.GetText("MB_Hint.Text", ""));
                return;
            }

            lbl_AstasWait.Visible = true;

            int err;
            DialogResult drErr;
            // Sicherheitsabfrage
            drErr = MessageBox.Show(Language.GetText("Astas_MB.SetDefault.Text", ""), Language.GetText("MB_Question.Text", ""), MessageBoxButtons.OKCancel);
            if (drErr == DialogResult.OK)
            {
                _cGloVar.bNodeReadTimerRun = false;
                // The save, NodeSaveParam with argument 1, runs only when the restore returns 0.
                err = _cNode.NodeDefaultRestore(_cCan.u8CanOpenNodeID);
                if (err == 0)
                {
                    err = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 1);
                    if (err != 0)
                    {
                        while (MessageBox.Show(Language.GetText("Astas_MB.SetDefaultError.Text", ""), Language.GetText("MB_Error.Text", "")) != DialogResult.OK) { };
                    }
                    else
                    {
                        while (MessageBox.Show(Language.GetText("Astas_MB.SetDefaultOk.Text", ""), Language.GetText("MB_Hint.Text", "")) != DialogResult.OK) { };
                    }
                }
            }
            else
            {
                while (MessageBox.Show(Language.GetText("Astas_MB.SetDefaultError.Text", ""), Language.GetText("MB_Error.Text", "")) != DialogResult.OK) { };
            }

            // bNodeReadTimerRun is set back to true on every path, including cancel.
            _cGloVar.bNodeReadTimerRun = true;
            lbl_AstasWait.Visible = false;
            Refresh();
        } // AstasDefaultRestore()

        /// <summary>
        /// Fills the status bar after a connect. For CAN the baud rate index maps 0→1000, 2→500,
        /// 3→250, 4→125, 6→50, 7→20 and 8→10 kbit/s, so index 3 shows "250 kbit/s"; any other index
        /// leaves the rate empty.
        /// </summary>
        private void AstasShowConnectStatus()
        {
            String strStatus = string.Empty;
            String strBaudrate = string.Empty;

            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN)
            {
                Astas2ShowCanLed(false);
                switch (_cCan.u32CanBaudrate)
                {
                    case 0:
                        strBaudrate = "1000";
                        break;
                    case 2:
                        strBaudrate = "500";
                        break;
                    case 3:
                        strBaudrate = "250";
                        break;
                    case 4:
                        strBaudrate = "125";
                        break;
                    case 6:
                        strBaudrate = "50";
                        break;
                    case 7:
                        strBaudrate = "20";
                        break;
                    case 8:
                        strBaudrate = "10";
                        break;
                }
                // Each of the two CAN hardware kinds gets its own text; only the first includes
                // the interface number from u32PeakCanInterface.
                if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_PEAK_CAN)
                {
                    strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": PeakCAN (" + _cCan.u32PeakCanInterface.ToString("D") + "/" + strBaudrate + " kbit/s)";
                    toolStripStatusLbl_Connect.Text = strStatus;
                }
                if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_SYSTEC_CAN)
                {
                    strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": SystecCAN (" + strBaudrate + " kbit/s)";
                    toolStripStatusLbl_Connect.Text = strStatus;
                }
            }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_SERIAL)
            {
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": " + _cSerial.strSerialPort;
                toolStripStatusLbl_Connect.Text = strStatus;
                // On serial and USB only supervisors see the LED panel, and Astas2ShowCanLed(true)
                // starts its refresh timer.
                if (_cGloVar.Supervisor)
                    Astas2ShowCanLed(true);
            }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
            {
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connect.Text", "Verbunden") + ": USB";
                toolStripStatusLbl_Connect.Text = strStatus;
                if (_cGloVar.Supervisor)
                    Astas2ShowCanLed(true);
            }
            toolStripStatusLbl_Connect.ForeColor = Color.Green;
            toolStripStatusLbl_Status.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": -";
            // The error field is cleared only when the node holds no error code, so the last error
            // stays visible across reconnects.
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32ErrCode == 0)
                toolStripStatusLbl_Error.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": -";
        }

        /// <summary>
        /// Same status layout as AstasShowConnectStatus but with the connecting text in black. It
        /// is used while disconnected, on language changes and on external connect notifications.
        /// </summary>
        private void AstasShowDisconnectStatus()
        {
            String strStatus = string.Empty;
            String strBaudrate = string.Empty;

            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN)
            {
                Astas2ShowCanLed(false);
                switch (_cCan.u32CanBaudrate)
                {
                    case 0:
                        strBaudrate = "1000";
                        break;
                    case 2:
                        strBaudrate = "500";
                        break;
                    case 3:
                        strBaudrate = "250";
                        break;
                    case 4:
                        strBaudrate = "125";
                        break;
                    case 6:
                        strBaudrate = "50";
                        break;
                    case 7:
                        strBaudrate = "20";
                        break;
                    case 8:
                        strBaudrate = "10";
                        break;
                }
                if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_PEAK_CAN)
                {
                    strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connecting.Text", "Verbinden") + ": PeakCAN (" + _cCan.u32PeakCanInterface.ToString("D") + "/" + strBaudrate + " kbit/s)";
                    toolStripStatusLbl_Connect.Text = strStatus;
                }
                if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_SYSTEC_CAN)
                {
                    strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connecting.Text", "Verbinden") + ": SystecCAN (" + strBaudrate + " kbit/s)";
                    toolStripStatusLbl_Connect.Text = strStatus;
                }
            }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_SERIAL)
            {
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connecting.Text", "Verbinden") + ": " + _cSerial.strSerialPort;
                toolStripStatusLbl_Connect.Text = strStatus;
                if (_cGloVar.Supervisor)
                    Astas2ShowCanLed(true);
            }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
            {
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Connecting.Text", "Verbinden") + ": USB";
                toolStripStatusLbl_Connect.Text = strStatus;
                if (_cGloVar.Supervisor)
                    Astas2ShowCanLed(true);
            }
            toolStripStatusLbl_Connect.ForeColor = Color.Black;
            toolStripStatusLbl_Status.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": -";
            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32ErrCode == 0)
                toolStripStatusLbl_Error.Text = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": -";
        }

        /// <summary>
        /// Returns every value and device label to its placeholder, re-enables the connect button
        /// and shows the disconnected status. It runs on disconnect and on each failed connect
        /// path.
        /// </summary>
        private void AstasNodeInfoStringsReset()
        {
            btn_AstasConnectDisconnect.Enabled = true;
            AstasEnableDisableIDChn();

            AstasShowDisconnectStatus();

            btn_AstasConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");

            lbl_Value.Text = ".";
            lbl_AIFV_mVV.Text = ".";
            lbl_Value.ForeColor = Color.Black;
            lbl_NettoVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_NettoVal.Text", "Netto:");
            lbl_TaraVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_TaraVal.Text", "Tara:");
            lbl_MinVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_MinVal.Text", "Min:");
            lbl_MaxVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_MaxVal.Text", "Max:");
            lbl_NodeStatus_lbl.Text = Language.GetText("SymeTec_Frm.lbl_lbl_NodeStatus.Text", "Status:");
            lbl_NettoVal.Text = ".";
            lbl_TaraVal.Text = ".";
            lbl_MinVal.Text = ".";
            lbl_MaxVal.Text = ".";
            lbl_NodeStatus.Text = ".";
            lbl_ManufDevName.Text = "ManufDeviceName: .";
            lbl_UserDevName.Text = "UserDeviceName: .";
            lbl_SignalNamePV_pnl.Text = "SignalName: .";
            lbl_VendorId.Text = "VendorID: .";
            lbl_ProductCode.Text = "ProductCode: .";
            lbl_RevisionNumber.Text = "RevisionNumber: .";
            lbl_SerialNumber.Text = "SerialNumber: .";
            lbl_NodeStatusTara.Visible = false;
            lbl_NodeStatusOverload.Visible = false;
            lbl_NodeStatusUnderload.Visible = false;
            lbl_NodeStatusADCError.Visible = false;
            lbl_AstasWait.Visible = false;
        }

        /// <summary>
        /// Reads one cycle of measured values for the node and channel chosen in the connect
        /// controls and updates the value labels. When the port is closed it stops timerDeviceRead
        /// and resets the labels instead.
        /// </summary>
        private void AstasNodeReadMeasVal()
        {
            int err = 0;
            byte u8Node;
            byte u8Chn;
            bool bErrIgnore;

            // immer die letzte angewählte Node vom Connect-Fenster ansprechen
            u8Node = _cCan.u8CanOpenNodeID;
            u8Chn = _cCan.u8CanOpenNodeChn;

            bErrIgnore = false;

            if (_cCommu.bCommuPortConnect)
            {
                // Keeps the previous and current read time per channel in m_NodeData.
                _cNode.m_NodeData[u8Node].dtMeasOld[u8Chn] = _cNode.m_NodeData[u8Node].dtMeasNow[u8Chn];
                _cNode.m_NodeData[u8Node].dtMeasNow[u8Chn] = DateTime.Now;

                // Two paths: one struct read when the firmware supports it (see
                // AstasCheckRevision), or three separate reads chained so each runs only if the
                // one before returned 0.
                if (_cNode.m_NodeData[u8Node].bMVSUseStruct)
                {
                    // strukturoptimiert:
                    err = AstasNodeReadMeasVal_Struct(u8Node, u8Chn);
                }
                else
                {
                    err = 0;
                    err = _cNode.NodeReadMeasVal(u8Node, u8Chn);
                    if (err == 0)
                        err = _cNode.NodeReadStatus(u8Node, u8Chn);
                    if (err == 0)
                        err = _cNode.NodeReadMinMaxVal(u8Node, u8Chn);
                }

                // Any nonzero code is stored in u32ErrCode, where AstasShowStatusError reads it,
                // and the cycle is counted as failed.
                if (err != 0)
                {
                    bErrIgnore = true;
                    _cNode.m_NodeData[u8Node].u32ErrCode = (uint)err;
                }

                if (err == 0)
                {
                    // The labels change only after a fully successful read, so a failed cycle
                    // leaves the previous values on screen until the error display replaces
                    // lbl_Value.
                    lbl_Value.ForeColor = Color.Black;
                    lbl_Value.Text = _cNode.m_NodeData[u8Node].strMeasValBrutto[u8Chn] + " " + _cNode.m_NodeData[u8Node].strMeasMe[u8Chn];
                    lbl_NettoVal.Text = _cNode.m_NodeData[u8Node].strMeasValNetto[u8Chn] + " " + _cNode.m_NodeData[u8Node].strMeasMe[u8Chn];
                    lbl_TaraVal.Text = _cNode.m_NodeData[u8Node].strMeasValTara[u8Chn] + " " + _cNode.m_NodeData[u8Node].strMeasMe[u8Chn];
                    uint tmpDeviceCode = _cNode.m_NodeData[u8Node].u32DeviceCode;
                    // For device 0x3D100600 the tare marker is left as it is. For other devices it
                    // shows whenever a nonzero tare value is stored.
                    if (tmpDeviceCode != 0x3D100600)
                    {
                        if (_cNode.m_NodeData[u8Node].AITareZeroPV[u8Chn] != 0)
                            lbl_NodeStatusTara.Visible = true;
                        else
                            lbl_NodeStatusTara.Visible = false;
                    }
                }

                if (err == 0)
                {
                    // The status is shown as hex and decimal, e.g. 10 → "0x0A / 10". Bit 8 (sync)
                    // takes priority over bit 1 (channel) for the error label, bit 2 shows
                    // overload and bit 4 underload, so 0x0A shows the sync error and overload
                    // together.
                    lbl_NodeStatus.Text = string.Format("0x{0:X2} / {0:D}", _cNode.m_NodeData[u8Node].AIStatusPV[u8Chn]);
                    if ((_cNode.m_NodeData[u8Node].AIStatusPV[u8Chn] & 8) == 8)
                    {
                        lbl_NodeStatusADCError.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCSyncError.Text", "ADC-Sync-Fehler");
                        lbl_NodeStatusADCError.Visible = true;
                    }
                    else if ((_cNode.m_NodeData[u8Node].AIStatusPV[u8Chn] & 1) == 1)
                    {
                        lbl_NodeStatusADCError.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
                        lbl_NodeStatusADCError.Visible = true;
                    }
                    else
                        lbl_NodeStatusADCError.Visible = false;
                    if ((_cNode.m_NodeData[u8Node].AIStatusPV[u8Chn] & 2) == 2)
                        lbl_NodeStatusOverload.Visible = true;
                    else
                        lbl_NodeStatusOverload.Visible = false;
                    if ((_cNode.m_NodeData[u8Node].AIStatusPV[u8Chn] & 4) == 4)
                        lbl_NodeStatusUnderload.Visible = true;
                    else
                        lbl_NodeStatusUnderload.Visible = false;
                }

                // ErrorReg comes from AstasNodeReadErrorReg, which AstasNodeRead calls after this
                // method, so the value tested here is from the previous cycle. This check sets the
                // final text and visibility of the error label.
                if (_cNode.m_NodeData[u8Node].ErrorReg != 0)
                {
                    lbl_NodeStatusADCError.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusDeviceError.Text", "Geräte-Fehler");
                    lbl_NodeStatusADCError.Visible = true;
                }
                else
                    lbl_NodeStatusADCError.Visible = false;

                if (err == 0)
                {
                    lbl_MinVal.Text = _cNode.m_NodeData[u8Node].strMinVal[u8Chn] + " " + _cNode.m_NodeData[u8Node].strMeasMe[u8Chn];
                    lbl_MaxVal.Text = _cNode.m_NodeData[u8Node].strMaxVal[u8Chn] + " " + _cNode.m_NodeData[u8Node].strMeasMe[u8Chn];
                }

                // Rohwerte für Kalibrierung/Logging:
                if (_cGloVar.bAstasCalibMode || _cGloVar.bAstasLogging)
                {
                    // Raw ADC and DAC values are read only for calibration or logging. Their codes
                    // overwrite err, so only bErrIgnore carries a failure forward.
                    err = _cNode.NodeReadADCRawVal(u8Node, u8Chn);
                    if (err != 0)
                        bErrIgnore = true;
                    err = _cNode.NodeReadDACRawVal(u8Node, u8Chn);
                    if (err != 0)
                        bErrIgnore = true;
                }

                // An error shows only after two failed cycles in a row: the first sets
                // u32ReadErrCnt to 1, the second to 2 and calls AstasShowStatusError, which then
                // runs on every later failure. One good cycle resets the count.
                if (bErrIgnore)
                {
                    u32ReadErrCnt++;

                    if (u32ReadErrCnt >= 2)
                    {
                        AstasShowStatusError(u8Node);
                    }
                }
                else
                {
                    u32ReadErrCnt = 0;
                }
            } // if (_cCommu.bCommuPortConnect)
            else
            {
                // Stops polling and clears the display when the port is found closed.
                timerDeviceRead.Stop();
                AstasNodeInfoStringsReset();
            }
        } // AstasNodeReadMeasVal()
        
        /// <summary>
        /// Reads the whole measurement block in one request into a 52-byte buffer, converts it to
        /// t_MeasVal and copies each field into m_NodeData. The display strings use the node's
        /// decimal digit count. On a nonzero return code m_NodeData is left unchanged.
        /// </summary>
        private int AstasNodeReadMeasVal_Struct(byte u8NodeID, byte u8NodeChn)
        {
            int err = 0;
            byte[] byaReception = new byte[52];
            Astas2DllMiscClass misc = new Astas2DllMiscClass();
            Astas2DllStructClass.t_MeasVal TmpMeasVal = new Astas2DllStructClass.t_MeasVal();
            string strDecString = string.Empty;

            err = _cNode.NodeReadStruct(u8NodeID, 64, u8NodeChn, 0, ref byaReception);
            if (err == 0)
            {
                // GetDecString returns the format string for the digit count, which float.ToString
                // then applies to each value.
                TmpMeasVal = (Astas2DllStructClass.t_MeasVal)misc.ByteArrayToStruct(byaReception, 0, typeof(Astas2DllStructClass.t_MeasVal));
                _cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn] = TmpMeasVal.u8Digits;
                _cNode.m_NodeData[u8NodeID].AIFloatPV[u8NodeChn] = TmpMeasVal.fPV;
                strDecString = misc.GetDecString(u8NodeID, u8NodeChn, _cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]);
                _cNode.m_NodeData[u8NodeID].strMeasValBrutto[u8NodeChn] = _cNode.m_NodeData[u8NodeID].AIFloatPV[u8NodeChn].ToString(strDecString);
                _cNode.m_NodeData[u8NodeID].AITareZeroPV[u8NodeChn] = TmpMeasVal.fTarePV;
                strDecString = misc.GetDecString(u8NodeID, u8NodeChn, _cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]);
                _cNode.m_NodeData[u8NodeID].strMeasValTara[u8NodeChn] = _cNode.m_NodeData[u8NodeID].AITareZeroPV[u8NodeChn].ToString(strDecString);
                // The net value is taken from fNetPV, whether or not a tare is active.
                _cNode.m_NodeData[u8NodeID].AINettowertPV[u8NodeChn] = TmpMeasVal.fNetPV;
                strDecString = misc.GetDecString(u8NodeID, u8NodeChn, _cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]);
                _cNode.m_NodeData[u8NodeID].strMeasValNetto[u8NodeChn] = _cNode.m_NodeData[u8NodeID].AINettowertPV[u8NodeChn].ToString(strDecString);
                // Status, min/max, operating mode, FV and raw ADC value come from the same block,
                // so on this path AstasNodeReadMeasVal needs no separate status or min/max reads.
                _cNode.m_NodeData[u8NodeID].AIStatusPV[u8NodeChn] = TmpMeasVal.u8Status;
                _cNode.m_NodeData[u8NodeID].AIMinimumPV[u8NodeChn] = TmpMeasVal.fMinPV;
                strDecString = misc.GetDecString(u8NodeID, u8NodeChn, _cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]);
                _cNode.m_NodeData[u8NodeID].strMinVal[u8NodeChn] = _cNode.m_NodeData[u8NodeID].AIMinimumPV[u8NodeChn].ToString(strDecString);
                _cNode.m_NodeData[u8NodeID].AIMaximumPV[u8NodeChn] = TmpMeasVal.fMaxPV;
                strDecString = misc.GetDecString(u8NodeID, u8NodeChn, _cNode.m_NodeData[u8NodeID].AIDecimalDigitsPV[u8NodeChn]);
                _cNode.m_NodeData[u8NodeID].strMaxVal[u8NodeChn] = _cNode.m_NodeData[u8NodeID].AIMaximumPV[u8NodeChn].ToString(strDecString);
                _cNode.m_NodeData[u8NodeID].AIOperatingMode[u8NodeChn] = TmpMeasVal.u8OpMode;
                _cNode.m_NodeData[u8NodeID].AIFloatFV[u8NodeChn] = TmpMeasVal.fFV;
                _cNode.m_NodeData[u8NodeID].AST_AI32ADCVal[u8NodeChn] = TmpMeasVal.u32ADC;
            }
            return err;
        }

        /// <summary>
        /// Reads the error register of the selected node. A failure stores the code in u32ErrCode;
        /// success leaves the previous code in place.
        /// </summary>
        private void AstasNodeReadErrorReg()
        {
            int err = 0;
            byte u8Node;

            u8Node = _cCan.u8CanOpenNodeID;
            err = _cNode.NodeReadErrorReg(u8Node);
            if (err != 0)
            {
                _cNode.m_NodeData[u8Node].u32ErrCode = (uint)err;
            }
        }

        /// <summary>
        /// One polling cycle, in order: timing, measured values, error register, optional
        /// diagnostics, chart point, then log line. The chart and the log rely on the values read
        /// earlier in the same call.
        /// </summary>
        private void AstasNodeRead()
        {
            dt_rd_debug_old = dt_rd_debug_now;
            dt_rd_debug_now = DateTime.Now;
            // Period between consecutive calls, e.g. 102 ms for a 100 ms cycle whose previous read
            // ran 2 ms late.
            TimeSpan dt_rd_diff_debug = dt_rd_debug_now - dt_rd_debug_old;
            dt_rd_debug_diff = (int)dt_rd_diff_debug.TotalMilliseconds;
            AstasNodeReadMeasVal();
            AstasNodeReadErrorReg();

            // Diagnostic values:
            if (bAIDebug)
            {
                // The diagnostics are read separately and printed with seven decimals. For device
                // 0x3D100600 a physical unit of 0 gets a " g" suffix; otherwise the unit string
                // stored for the channel is used.
                _cNode.NodeReadAIFVPV(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
                lbl_AIDebugFVPV.Text = "AI-Debug: FV=" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.0000000") +
                                       " / PV=" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatPV[_cCan.u8CanOpenNodeChn].ToString("0.0000000");
                if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0x3D100600)
                {
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIPhysicalUnitFV[_cCan.u8CanOpenNodeChn] == 0)
                        lbl_AIFV_mVV.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.0000000") + " g";
                    else
                        lbl_AIFV_mVV.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.0000000") + " " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUnitFV[_cCan.u8CanOpenNodeChn];
                }
                else
                    lbl_AIFV_mVV.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.0000000") + " " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUnitFV[_cCan.u8CanOpenNodeChn];
            }
            else if (_cVersInfo.ASTAS2_VERSION == 0 && !_cGloVar.Supervisor)
            {
                // Non-production builds without supervisor rights show no FV value.
                lbl_AIDebugFVPV.Text = "";
                lbl_AIFV_mVV.Text = "";
            }
            else
            {
                // All remaining cases show the FV value with six decimals but no debug line.
                lbl_AIDebugFVPV.Text = "";
                if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0x3D100600)
                {
                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIPhysicalUnitFV[_cCan.u8CanOpenNodeChn] == 0)
                        lbl_AIFV_mVV.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.000000") + " g";
                    else
                        lbl_AIFV_mVV.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.000000") + " " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUnitFV[_cCan.u8CanOpenNodeChn];
                }
                else
                    lbl_AIFV_mVV.Text = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatFV[_cCan.u8CanOpenNodeChn].ToString("0.000000") + " " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUnitFV[_cCan.u8CanOpenNodeChn];
            }

            // Output diagnostics are read only while bAODebug is set; otherwise the label is
            // cleared.
            if (bAODebug)
            {
                _cNode.NodeReadAOPVFV(_cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
                lbl_AODebugPVFV.Text = "AO-Debug: PV=" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AOOutputPV[_cCan.u8CanOpenNodeChn].ToString("0.000000") +
                                       " / FV=" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AOOutputFV[_cCan.u8CanOpenNodeChn].ToString("0.000000");
            }
            else
            {
                lbl_AODebugPVFV.Text = "";
            }

            // A chart point is added only while the diagram runs. AstasDiagramRunShow uses the
            // AIFloatPV and min/max values just read.
            if (_cGloVar.bAstasDiagramRun)
            {
                AstasDiagramRunShow();
            }

            // Log entries carry the start time of this read cycle.
            if (_cGloVar.bAstasLogging)
                _cLogging.LoggingWrite(dt_rd_debug_now, _cCan.u8CanOpenNodeID, _cCan.u8CanOpenNodeChn);
        } // AstasNodeRead()

        /// <summary>
        /// Shows a read error for the node. On the call that brings u32AstasReadErrCnt to
        /// ASTAS_MAX_READ_ERR_CNT (10) it disconnects instead, unless the XKS270 variant is active.
        /// </summary>
        private void AstasShowStatusError(byte u8NodeID)
        {
            u32AstasReadErrCnt++;
            if (u32AstasReadErrCnt == ASTAS_MAX_READ_ERR_CNT)
            {
                if (!_cVersInfo.VERSION_XKS270)
                {
                    AstasConnectDisconnect(0);
                    return;
                }
            }
            // The value turns red with the error text, and the error, overload and underload
            // labels are hidden.
            lbl_Value.ForeColor = Color.Red;
            lbl_Value.Text = Language.GetText("SymeTec_Frm.lbl_ValueError.Text", "Lesefehler") + "!";
            lbl_NodeStatusADCError.Visible = false;
            lbl_NodeStatusOverload.Visible = false;
            lbl_NodeStatusUnderload.Visible = false;
            string strStatus;
            // CAN shows the CANopen and CAN status strings and the SDO error code. "X4" pads to at
            // least four hex digits, so 0x1A prints as "0x001A" and longer codes print in full.
            // Other transports show u32ErrCode in decimal.
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN)
            {
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": CANopen: " + _cCan.m_CANOpenNodeData[u8NodeID].strCANOpenErrString + " / CAN: " + _cCan.m_CANOpenNodeData[u8NodeID].strCANStatusString;
                toolStripStatusLbl_Status.Text = strStatus;
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": 0x" + _cCan.m_CANOpenNodeData[u8NodeID].u32SDOErrCode.ToString("X4");
                toolStripStatusLbl_Error.Text = strStatus;
            }
            else
            {
                strStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": " + _cNode.m_NodeData[u8NodeID].u32ErrCode.ToString("D");
                toolStripStatusLbl_Error.Text = strStatus;
            }
            // Refresh repaints at once, because this can run inside a long connect sequence on the
            // UI thread.
            Refresh();
        } // AstasShowStatusError()


        /// <summary>
        /// Connects when the port is closed and disconnects when it is open; u8Mode only adds extra
        /// steps. Mode 1 rereads device data on connect, mode 10 sends a CANopen mode command
        /// before disconnect, and other values such as 0 and 2 add neither.
        /// </summary>
        public void AstasConnectDisconnect(byte u8Mode)
        {
            int err = 0;
            byte u8acNode;
            string strTmpStatus = string.Empty;

            if (!_cCommu.bCommuPortConnect)
            {
                // The controls are locked and the wait label painted before the port is
                // initialised, because the init and connect calls block the UI thread.
                AstasNodeInfoStringsReset();
                btn_AstasConnectDisconnect.Enabled = false;
                nupdn_AstasConnectNodeID.Enabled = false;
                lbl_AstasWait.Visible = true;
                Refresh();
                err = _cCommu.CommuPortInit();
                // A CAN init result of -1 or 0 shows the missing-library message for the
                // configured hardware, and a USB result of 0 shows the no-device message.
                // Execution continues to the connect attempt in either case.
                if ((_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN) &&
                    (err == -1 || err == 0))
                {
                    if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_PEAK_CAN)
                        MessageBox.Show(Language.GetText("SymeTec_Frm_NoPeakLibFound.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_SYSTEC_CAN)
                        MessageBox.Show(Language.GetText("SymeTec_Frm_NoSystecLibFound.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB &&
                   (err == 0))
                {
                    MessageBox.Show(Language.GetText("SymeTec_Frm_NoUSBDeviceFound.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The node ID comes from the control, so a caller that wants another node must set
                // the control before calling.
                u8acNode = Convert.ToByte(nupdn_AstasConnectNodeID.Value);
                if (u8acNode != _cCan.u8CanOpenNodeID)
                {
                    _cCan.u8CanOpenNodeID = u8acNode;
                }
                // IDs outside 1..127 skip the connect and report the bad ID in the status bar.
                if (_cCan.u8CanOpenNodeID > 0 && _cCan.u8CanOpenNodeID <= 127)
                {
                    err = _cCommu.CommuPortConnect();
                    if (err == 0)
                    {
                        btn_AstasConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasDisconnect.Text", "Trennen");
                        AstasShowConnectStatus();
                        // _cThread.ReadTimerStart is called as soon as the port opens;
                        // ReadTimerStop in the disconnect branch matches it.
                        _cThread.ReadTimerStart();
                        _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32ErrCode = 0;
                        strTmpStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Error.Text", "Fehler") + ": -";
                        toolStripStatusLbl_Error.Text = strTmpStatus;

                        // A nonzero result shows the error, but bConnect in m_NodeData decides
                        // whether the connection is kept. If bConnect is false, the port is closed
                        // again and the user is told.
                        err = _cNode.NodeConnectCheck(_cCan.u8CanOpenNodeID, 1);
                        if (err != 0)
                            AstasShowStatusError(_cCan.u8CanOpenNodeID);
                        if (!_cNode.m_NodeData[_cCan.u8CanOpenNodeID].bConnect)
                        {
                            _cCommu.CommuPortDisconnect();
                            AstasNodeInfoStringsReset();
                            MessageBox.Show(Language.GetText("Astas_MB.NodeNotConnectedOrConnectionProblem.Text", ""), Language.GetText("MB_Error.Text", ""));
                            nupdn_AstasConnectNodeID.Enabled = true;
                        }
                        else
                        {
                            // Builds a status such as "Status: Node 5 (100 ms)" from the node ID
                            // and read cycle. In mode 1 the text is rewritten below with the ID
                            // the device reports.
                            strTmpStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": " + Language.GetText("Node.Text", "Node") + " " + _cCan.u8CanOpenNodeID.ToString("D") + " (" + _cGloVar.u16AstasNodeReadCycle.ToString("D") + " ms)";
                            toolStripStatusLbl_Status.Text = strTmpStatus;
                            AstasDiagramInit();

                            // Modus 1: Gerätedaten neu einlesen
                            if (u8Mode == 1)
                            {
                                // Mode 1 sends CANopen mode 128 with node argument 0, reads the
                                // device data and DO link data, and builds the DIDO structures, 2
                                // before 1. The labels and menu states below read the m_NodeData
                                // fields of the selected node.
                                _cNode.NodeCanOpenMode(0, 128);
                                _cNode.NodeReadDevData(_cCan.u8CanOpenNodeID);
                                _cNode.NodeReadDOLinkData(_cCan.u8CanOpenNodeID);
                                _cNode.SetDIDOStruct(2);
                                _cNode.SetDIDOStruct(1);
                                // ShowDORel, ShowAOSP and ShowLSR are set only over USB, ShowAIRel
                                // stays false either way, and ShowTheoScal is set only for device
                                // 0x3D100600.
                                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
                                {
                                    _cGloVar.ShowDORel = true;
                                    _cGloVar.ShowAIRel = false;
                                    _cGloVar.ShowAOSP = true;
                                    _cGloVar.ShowLSR = true;
                                }
                                else
                                {
                                    _cGloVar.ShowDORel = false;
                                    _cGloVar.ShowAIRel = false;
                                    _cGloVar.ShowAOSP = false;
                                    _cGloVar.ShowLSR = false;
                                }
                                if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode == 0x3D100600)
                                    _cGloVar.ShowTheoScal = true;
                                else
                                    _cGloVar.ShowTheoScal = false;
                                strTmpStatus = Language.GetText("SymeTec_Frm.toolStripStatusLbl_Status.Text", "Status") + ": " + Language.GetText("Node.Text", "Node") + " " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8NodeIDNode.ToString() + " (" + _cGloVar.u16AstasNodeReadCycle.ToString("D") + " ms)";
                                toolStripStatusLbl_Status.Text = strTmpStatus;
                            }

                            // When enabled, the check runs on every connect, so bMVSUseStruct is
                            // updated each time. The hint appears only in production builds for
                            // supervisors, and only once per node selection.
                            if (_cGloVar.bAstasCheckFWRevision)
                            {
                                err = AstasCheckRevision(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].RevisionNumber);
                                if (_cVersInfo.ASTAS2_VERSION == 1 && _cGloVar.Supervisor)
                                {
                                    if (bMustCheckOldRevision)
                                    {
                                        if (err == 2)
                                        {
                                            MessageBox.Show(Language.GetText("Astas_MB.NodeWithOldFirmware.Text", ""), Language.GetText("MB_Hint.Text", ""));
                                        }
                                    }
                                    bMustCheckOldRevision = false;
                                }
                            }
                            lbl_ManufDevName.Text = "ManufDeviceName: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strManufDeviceName;
                            lbl_UserDevName.Text = "UserDeviceName: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUserDeviceName;
                            lbl_SignalNamePV_pnl.Text = "SignalName: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISignalNamePV[_cCan.u8CanOpenNodeChn];
                            lbl_VendorId.Text = "VendorID: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].VendorId.ToString("D");
                            // Product code in eight hex digits, e.g. 0x1234 shows as "00001234".
                            lbl_ProductCode.Text = "ProductCode: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].ProductCode.ToString("X8");
                            lbl_RevisionNumber.Text = "RevisionNumber: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].RevisionNumber.ToString("D");
                            lbl_SerialNumber.Text = "SerialNumber: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].SerialNumber.ToString("D");
                            // DAC calibration is enabled only when the node reports at least one
                            // analog output.
                            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt == 0)
                                dacKalibrierungToolStripMenuItem.Enabled = false;
                            else
                                dacKalibrierungToolStripMenuItem.Enabled = true;

                            uint tmpDeviceCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
                            // The relay item changes only for nodes with digital outputs: it is
                            // disabled for these three device codes and enabled for others. For
                            // nodes without outputs it keeps its previous state.
                            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8DO1Cnt > 0)
                            {
                                if (tmpDeviceCode == 0xBD310001 ||
                                    tmpDeviceCode == 0xBD344001 ||
                                    tmpDeviceCode == 0x3D100600)
                                {
                                    relaisToolStripMenuItem.Enabled = false;
                                }
                                else
                                    relaisToolStripMenuItem.Enabled = true;
                            }

                            // Node reset is offered over CAN and USB but not over serial.
                            switch (_cCommu.u32CommuPort)
                            {
                                case Astas2DllCommuClass.COMMUNICATIONPORT_CAN:
                                    resetNodeToolStripMenuItem.Enabled = true;
                                    break;
                                case Astas2DllCommuClass.COMMUNICATIONPORT_SERIAL:
                                    resetNodeToolStripMenuItem.Enabled = false;
                                    break;
                                case Astas2DllCommuClass.COMMUNICATIONPORT_USB:
                                    resetNodeToolStripMenuItem.Enabled = true;
                                    break;
                            }

                            tmpDeviceCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;
                            // Sets DAC calibration visibility by device code. For 0xD1000000 it is
                            // shown only in production or supervisor use, and unknown codes leave
                            // it unchanged.
                            switch (tmpDeviceCode)
                            {
                                case 0xBD310001:
                                    dacKalibrierungToolStripMenuItem.Visible = true;
                                    toolStripSeparator1.Visible = true;
                                    break;

                                case 0xBD344001:
                                case 0x3D100600:
                                    dacKalibrierungToolStripMenuItem.Visible = false;
                                    toolStripSeparator1.Visible = false;
                                    break;

                                case 0xD1000000:
                                    if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                                    {
                                        dacKalibrierungToolStripMenuItem.Visible = true;
                                        toolStripSeparator1.Visible = true;
                                    }
                                    break;
                            }
                            // While connected, firmware update is available and the device demo is
                            // not; the disconnect branch reverses both.
                            fwupdateStripMenuItem.Enabled = true;
                            deviceDemoToolStripMenuItem.Enabled = false;
                            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AICnt != 0)
                            {
                                // Example: with 2 analog inputs and channel 4 selected, the
                                // selector falls back to 1. Setting Value raises ValueChanged,
                                // whose handler stores the channel and reconnects in mode 2,
                                // before this call continues, if _cCommu.bCommuPortConnect already
                                // reads true.
                                if (nupdn_AstasConnectNodeChn.Value > _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AICnt)
                                {
                                    nupdn_AstasConnectNodeChn.Value = 1;
                                }
                            }
                            // With operating mode 0 only the channel status label is shown. Sensor
                            // type 0xEEEE with physical unit 0x00EEEE00 reads as not present,
                            // 0xEEEE alone as a channel error, any other nonzero type as
                            // deactivated, and type 0 keeps the old text. This branch starts
                            // neither the diagram nor the read timer.
                            if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIOperatingMode[_cCan.u8CanOpenNodeChn] == 0)
                            {
                                lbl_AstasNodeChnStatus.Visible = true;
                                if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISensorType[_cCan.u8CanOpenNodeChn] == 0xEEEE)
                                {
                                    if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIPhysicalUnitPV[_cCan.u8CanOpenNodeChn] == 0x00EEEE00)
                                    {
                                        lbl_AstasNodeChnStatus.Text = Language.GetText("ChannelNotPresent.Text", "Kanal nicht vorhanden!");
                                    }
                                    else
                                    {
                                        lbl_AstasNodeChnStatus.Text = Language.GetText("ChannelError.Text", "Kanalfehler!");
                                    }
                                }
                                else if (_cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISensorType[_cCan.u8CanOpenNodeChn] != 0)
                                {
                                    lbl_AstasNodeChnStatus.Text = Language.GetText("ChannelDeactivated.Text", "Kanal deaktiviert!");
                                }
                                lbl_AstasWait.Visible = false;
                                btn_AstasConnectDisconnect.Enabled = true;
                                Refresh();
                            }
                            else
                            {
                                // Active channel: the debug counters are filled and the diagram
                                // starts (off for XKS270). One read runs at once, so values appear
                                // without waiting a full cycle, and polling then begins at the
                                // configured interval.
                                lbl_AstasNodeChnStatus.Visible = false;
                                Refresh();
                                // Debugstring
                                lbl_AICntDebug.Text = "AICnt: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AICnt.ToString("D");
                                lbl_AOCntDebug.Text = "AOCnt: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8AOCnt.ToString("D");
                                lbl_DO1CntDebug.Text = "DO1Cnt: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8DO1Cnt.ToString("D");
                                lbl_AIRelCntDebug.Text = "AIRelCnt: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].m_DIDOData.CntRelAI.ToString("D");
                                lbl_DORelCntDebug.Text = "DORelCnt: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].m_DIDOData.CntRelDO.ToString("D");
                                lbl_DI1CntDebug.Text = "DI1Cnt: " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u8DI1Cnt.ToString("D");
                                //
                                _cGloVar.bAstasDiagramRun = true;
                                if (_cVersInfo.VERSION_XKS270)
                                    _cGloVar.bAstasDiagramRun = false;
                                btn_AstasDiagramStartStop.Enabled = true;
                                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStop.Text", "Diagramm Stopp");
                                AstasDiagramSetText(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUserDeviceName + " - " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISignalNamePV[_cCan.u8CanOpenNodeChn],
                                    Language.GetText("Value.Text", "Messwert") + " [" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]",
                                    chrt_AstasDiagram.ChartAreas[0].Axes[0].Title);
                                lbl_AstasWait.Visible = false;
                                Refresh();
                                btn_AstasConnectDisconnect.Enabled = true;
                                if (_cVersInfo.ASTAS2_VERSION == 1 || _cGloVar.Supervisor)
                                    bAIDebug = true;
                                _cNode._cAOCRE.AOSPChangeRunExt = true;             // ChangeRunExt wird aufgerufen und aktiviert, muss danach deaktiviert werden
                                AstasNodeRead();
                                // bNodeReadTimerRun must be true, or every tick skips
                                // AstasNodeRead. The first interval is the full cycle;
                                // TimerDeviceRead_Fkt shortens later ones.
                                _cGloVar.bNodeReadTimerRun = true;
                                timerDeviceRead.Interval = _cGloVar.u16AstasNodeReadCycle;
                                timerDeviceRead.Start();
                            }
                        }
                    }
                    else
                    {
                        // The port did not open: the labels are reset and one message names the
                        // cause for the active transport. For CAN the ID control is unlocked
                        // again.
                        AstasNodeInfoStringsReset();
                        strTmpStatus = "";
                        if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN)
                        {
                            if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_PEAK_CAN)
                            {
                                strTmpStatus = Language.GetText("Astas_MB.ErrorPeakCan.Text", "") + " (Adapter: " + _cCan.u32PeakCanInterface.ToString("D") + ") - " +
                                    Language.GetText("Astas_MB.ErrorCanUsed.Text", "");
                                nupdn_AstasConnectNodeID.Enabled = true;
                            }
                            if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_DEVICE_SYSTEC_CAN)
                            {
                                strTmpStatus = Language.GetText("Astas_MB.ErrorSystecCan.Text", "") + " - " +
                                    Language.GetText("Astas_MB.ErrorCanUsed.Text", "");
                                nupdn_AstasConnectNodeID.Enabled = true;
                            }
                        }
                        if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_SERIAL)
                        {
                            Astas2ShowCanLed(false);                        // nur Supervisor
                            strTmpStatus = Language.GetText("Astas_MB.ErrorSerial.Text", "");
                        }
                        if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
                        {
                            Astas2ShowCanLed(false);                        // nur Supervisor
                            strTmpStatus = Language.GetText("Astas_MB.ErrorUsb.Text", "");
                        }
                        MessageBox.Show(strTmpStatus, Language.GetText("MB_Error.Text", ""));
                    }
                }
                else
                {
                    // Invalid node ID: no connect is attempted and only the status bar reports it.
                    AstasNodeInfoStringsReset();
                    strTmpStatus = "Status: " + Language.GetText("Astas_MB.ErrorNodeId.Text", "") + " (NodeID: " + _cCan.u8CanOpenNodeID.ToString("D") + ")";
                    toolStripStatusLbl_Status.Text = strTmpStatus;
                } // else
            } // if (!_cCommu.bCommuPortConnect)
            else
            {
                if (_cCommu.bCommuPortConnect)
                {
                    // Polling stops first (DLL read timer, read flag, timerDeviceRead) so that no
                    // tick starts a read while the port closes. The pending channel and ID change
                    // flags are cleared too.
                    _cThread.ReadTimerStop();
                    bAIDebug = false;
                    _cGloVar.bNodeReadTimerRun = false;
                    timerDeviceRead.Stop();
                    _cNode._cCCRE.ChnChangeRunExt = false;
                    _cNode._cICRE.IdChangeRunExt = false;

                    timerCANLEDMode.Stop();
                    pnl_Astas_CANLed_Mode.Visible = false;

                    lbl_AstasNodeChnStatus.Visible = false;
                    fwupdateStripMenuItem.Enabled = false;
                    deviceDemoToolStripMenuItem.Enabled = true;
                    // Mode 10 sends CANopen mode 1 to the node while the port is still open.
                    if (u8Mode == 10)
                    {
                        AstasCanOpenMode(_cCan.u8CanOpenNodeID, 1);
                    }
                    _cNode._cAOCRE.AOSPChangeRunExt = true;           // ChangeRunExt wird aufgerufen und aktiviert, muss danach deaktiviert werden
                    // Marks the node as disconnected before the port closes, then resets the
                    // labels and stops the diagram.
                    _cNode.m_NodeData[_cCan.u8CanOpenNodeID].bConnect = false;
                    _cCommu.CommuPortDisconnect();
                    AstasNodeInfoStringsReset();
                    _cGloVar.bAstasDiagramRun = false;
                    btn_AstasDiagramStartStop.Enabled = false;
                    nupdn_AstasConnectNodeID.Enabled = true;
                    btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStart.Text", "Diagramm Start");
                }
            } // else
        } // AstasConnectDisconnect

        /// <summary>
        /// true shows the LED panel with all LEDs off and starts timerCANLEDMode at a third of the
        /// read cycle, e.g. 300 ms → 100 ms by integer division. false only hides the panel.
        /// </summary>
        private void Astas2ShowCanLed(bool bMode)
        {
            pnl_Astas_CANLed_Mode.Visible = bMode;
            if (bMode)
            {
                pnl_CAN_LED_GN.Visible = false;
                pnl_CAN_LED_RT.Visible = false;
                pnl_AST_LED_GN.Visible = false;
                pnl_AST_LED_RT.Visible = false;
                lbl_DeviceMode.Text = "";
                lbl_CANopenMode.Text = "";
                timerCANLEDMode.Interval = _cGloVar.u16AstasNodeReadCycle / 3;
                timerCANLEDMode.Start();
            }
        }

        /// <summary>
        /// Adjusts the connect controls to the selected transport, only while disconnected. The
        /// node ID selector appears only for CAN, the overview item is hidden for serial, and
        /// firmware update with its separator is shown only for USB.
        /// </summary>
        private void AstasEnableDisableIDChn()
        {
            if (!_cCommu.bCommuPortConnect)
            {
                switch (_cCommu.u32CommuPort)
                {
                    case Astas2DllCommuClass.COMMUNICATIONPORT_CAN:
                        lbl_AstasConnectNodeID.Visible = true;
                        nupdn_AstasConnectNodeID.Visible = true;
                        uebersichtToolStripMenuItem.Visible = true;
                        resetNodeToolStripMenuItem.Enabled = true;

                        toolStripSeparator7.Visible = false;
                        fwupdateStripMenuItem.Visible = false;

                        break;
                    case Astas2DllCommuClass.COMMUNICATIONPORT_SERIAL:
                        lbl_AstasConnectNodeID.Visible = false;
                        nupdn_AstasConnectNodeID.Visible = false;
                        uebersichtToolStripMenuItem.Visible = false;
                        resetNodeToolStripMenuItem.Enabled = false;
                        toolStripSeparator7.Visible = false;
                        fwupdateStripMenuItem.Visible = false;
                        break;
                    case Astas2DllCommuClass.COMMUNICATIONPORT_USB:
                        lbl_AstasConnectNodeID.Visible = false;
                        nupdn_AstasConnectNodeID.Visible = false;
                        uebersichtToolStripMenuItem.Visible = true;
                        resetNodeToolStripMenuItem.Enabled = true;
                        toolStripSeparator7.Visible = true;
                        fwupdateStripMenuItem.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the device overview, one at a time. mode is passed to Device_Frm unchanged; the
        /// menu passes 0.
        /// </summary>
        private void AstasOpenDeviceForm(int mode)
        {
            Form ExtraForm = System.Windows.Forms.Application.OpenForms["Device_Frm"];
            if (ExtraForm == null)
            {
                lbl_AstasWait.Visible = true;
                Refresh();
                Device_Frm device = new Device_Frm(_cGloVar, _cVersInfo, _cCan, _cUsbHid, _cNode, _cCommu, _cThread, this, mode);
                device.Show();
                lbl_AstasWait.Visible = false;
                Refresh();
            }
        }

        /// <summary>
        /// Applies a channel change with a full reconnect: disconnect in mode 0, sync the selector,
        /// then connect in mode 2 without rereading device data. Setting the selector while
        /// disconnected fires its handler, which does nothing without a connection.
        /// </summary>
        private void AstasChangeChnRunExt()
        {
            if (_cCommu.bCommuPortConnect)
            {
                // update _cCan.u8CanOpenNodeChn auf aktuellen Wert vom Statusfenster 
                AstasConnectDisconnect(0);
                nupdn_AstasConnectNodeChn.Value = _cCan.u8CanOpenNodeChn;
                AstasConnectDisconnect(2); // Modus 2: ohne erneutes Einlesen der Gerätedaten verbinden
            }
        } // AstasChangeChnRunExt()

        /// <summary>
        /// Applies a node ID change from a child form on CAN or USB by reconnecting in mode 1. The
        /// ID control must be set before the connect call because AstasConnectDisconnect reads the
        /// ID from it; setting it also re-arms the revision hint.
        /// </summary>
        private void AstasChangeIdRunExt()
        {
            if (_cCommu.bCommuPortConnect)
            {
                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_CAN || _cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
                {
                    AstasConnectDisconnect(0);
                    nupdn_AstasConnectNodeID.Enabled = true;
                    nupdn_AstasConnectNodeID.Value = _cCan.u8CanOpenNodeID;
                    nupdn_AstasConnectNodeChn.Value = _cCan.u8CanOpenNodeChn;     // Kanal vom Gerätefenster
                    AstasConnectDisconnect(1);
                }
            }
        } // AstasChangeIdRunExt()

        /// <summary>
        /// Updates the status bar only when the port is now closed.
        /// </summary>
        private void AstasChangeConnectExt()
        {
            if (!_cCommu.bCommuPortConnect)
            {
                AstasShowDisconnectStatus();
            }
        }

        #region Timer-Functions

        /// <summary>
        /// One tick: the timer is stopped, AstasNodeRead runs if bNodeReadTimerRun is set, and the
        /// timer restarts with the rest of the cycle. Example: a 100 ms cycle and a 30 ms read give
        /// 70 ms; a 120 ms read gives -20, clamped to 1 ms.
        /// </summary>
        private void TimerDeviceRead_Fkt()
        {
            // bTimerGetValues is true only while this tick's work runs.
            bTimerGetValues = true;
            timerDeviceRead.Stop();
            
            // Zykluszeit messen
            dt_rd_begin = DateTime.Now;
            TimeSpan dt_rd_diff_temp;
            int tmpDiff;

            if (_cGloVar.bNodeReadTimerRun)
                AstasNodeRead();
            dt_rd_end = DateTime.Now;
            dt_rd_diff_temp = dt_rd_end - dt_rd_begin;
            tmpDiff = (int)dt_rd_diff_temp.TotalMilliseconds;
            dt_rd_diff = _cGloVar.u16AstasNodeReadCycle - tmpDiff;
            if (dt_rd_diff > 0)
                timerDeviceRead.Interval = dt_rd_diff;
            else
                timerDeviceRead.Interval = 1;
            
            timerDeviceRead.Start();
            bTimerGetValues = false;
        }

        /// <summary>
        /// Copies the LED states and modes reported by the serial or USB object into the panel.
        /// CANopen modes 0..3 show as Stop, Pre-Op, Op and "???". Other mode values, and LED values
        /// other than 0 or 1, leave the display unchanged; on CAN nothing is updated.
        /// </summary>
        private void TimerCanLed_Fkt()
        {
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_SERIAL)
            {
                lbl_DeviceMode.Text = "AST " + _cSerial.u8DeviceMode.ToString("D");
                switch (_cSerial.u8CANopenMode)
                {
                    case 0:
                        lbl_CANopenMode.Text = "Stop";
                        break;
                    case 1:
                        lbl_CANopenMode.Text = "Pre-Op";
                        break;
                    case 2:
                        lbl_CANopenMode.Text = "Op";
                        break;
                    case 3:
                        lbl_CANopenMode.Text = "???";
                        break;
                }
                if (_cSerial.u8CANLedGn == 0)
                    pnl_CAN_LED_GN.Visible = false;
                else if (_cSerial.u8CANLedGn == 1)
                    pnl_CAN_LED_GN.Visible = true;
                if (_cSerial.u8CANLedRt == 0)
                    pnl_CAN_LED_RT.Visible = false;
                else if (_cSerial.u8CANLedRt == 1)
                    pnl_CAN_LED_RT.Visible = true;
                if (_cSerial.u8ASTLedGn == 0)
                    pnl_AST_LED_GN.Visible = false;
                else if (_cSerial.u8ASTLedGn == 1)
                    pnl_AST_LED_GN.Visible = true;
                if (_cSerial.u8ASTLedRt == 0)
                    pnl_AST_LED_RT.Visible = false;
                else if (_cSerial.u8ASTLedRt == 1)
                    pnl_AST_LED_RT.Visible = true;
            }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMUNICATIONPORT_USB)
            {
                lbl_DeviceMode.Text = "AST " + _cUsbHid.u8DeviceMode.ToString("D");
                switch (_cUsbHid.u8CANopenMode)
                {
                    case 0:
                        lbl_CANopenMode.Text = "Stop";
                        break;
                    case 1:
                        lbl_CANopenMode.Text = "Pre-Op";
                        break;
                    case 2:
                        lbl_CANopenMode.Text = "Op";
                        break;
                    case 3:
                        lbl_CANopenMode.Text = "???";
                        break;
                }
                if (_cUsbHid.u8CANLedGn == 0)
                    pnl_CAN_LED_GN.Visible = false;
                else if (_cUsbHid.u8CANLedGn == 1)
                    pnl_CAN_LED_GN.Visible = true;
                if (_cUsbHid.u8CANLedRt == 0)
                    pnl_CAN_LED_RT.Visible = false;
                else if (_cUsbHid.u8CANLedRt == 1)
                    pnl_CAN_LED_RT.Visible = true;
                if (_cUsbHid.u8ASTLedGn == 0)
                    pnl_AST_LED_GN.Visible = false;
                else if (_cUsbHid.u8ASTLedGn == 1)
                    pnl_AST_LED_GN.Visible = true;
                if (_cUsbHid.u8ASTLedRt == 0)
                    pnl_AST_LED_RT.Visible = false;
                else if (_cUsbHid.u8ASTLedRt == 1)
                    pnl_AST_LED_RT.Visible = true;
            }
        }

        #endregion Timer-Functions

        #region Diagram-Functions

        /// <summary>
        /// Resets the chart to one placeholder point at (0,0), with X from 0 (up to the window time
        /// when u8AstasDiagramWindow is 1) and Y from -1 to 1. It also clears the time counters and
        /// sets generic titles.
        /// </summary>
        private void AstasDiagramInit()
        {
            chrt_AstasDiagram.Series[0].Points.Clear();
            chrt_AstasDiagram.Series[0].Points.AddXY(0, 0);
            chrt_AstasDiagram.ChartAreas[0].AxisX.Minimum = 0;
            if (_cGloVar.u8AstasDiagramWindow == 1)
                chrt_AstasDiagram.ChartAreas[0].AxisX.Maximum = _cGloVar.u16AstasDiagramWindowTime;

            fMeasSec = 0;
            u32DiagramCnt = 0;

            chrt_AstasDiagram.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";

            chrt_AstasDiagram.ChartAreas[0].AxisY.Minimum = -1.0;
            chrt_AstasDiagram.ChartAreas[0].AxisY.Maximum = 1.0;

            chrt_AstasDiagram.Series[0].BorderWidth = 2;
            AstasDiagramSetText(Language.GetText("Node.Text", "Node") + " - " + Language.GetText("Channel.Text", "Kanal"),
                Language.GetText("Value.Text", "Messwert") + "[.]",
                Language.GetText("Time.Text", "Zeit") + "[s]");
        }

        /// <summary>
        /// In the chart area Axes[0] is X and Axes[1] is Y. Callers that change only the title and
        /// Y label pass the current X title back in.
        /// </summary>
        private void AstasDiagramSetText(String DiagramTitle, String AxesYTitle, String AxesXTitle)
        {
            chrt_AstasDiagram.Titles[0].Text = DiagramTitle;
            chrt_AstasDiagram.ChartAreas[0].Axes[0].Title = AxesXTitle;
            chrt_AstasDiagram.ChartAreas[0].Axes[1].Title = AxesYTitle;
        }

        /// <summary>
        /// Adds the current PV reading as the next point and advances the time base. On the first
        /// point of a run the (0,0) placeholder is removed; the empty catch covers runs where the
        /// series was already cleared and RemoveAt(0) throws.
        /// </summary>
        private void AstasDiagramRunShow()
        {
            fMeasVal = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIFloatPV[_cCan.u8CanOpenNodeChn];
            float fMinVal = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIMinimumPV[_cCan.u8CanOpenNodeChn];
            float fMaxVal = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIMaximumPV[_cCan.u8CanOpenNodeChn];
            byte u8DecDig = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AIDecimalDigitsPV[_cCan.u8CanOpenNodeChn];

            if (fMeasSec == 0)
            {
                try
                {
                    chrt_AstasDiagram.Series[0].Points.RemoveAt(0);
                }
                catch (Exception)
                {

                }
            }

            AstasDiagramSetPoint(fMeasSec, fMeasVal, fMinVal, fMaxVal, u8DecDig);

            u32DiagramCnt += 1;
            // The time is derived from the count, not measured: with a 100 ms cycle the 25th point
            // lands at 2.5 s, rounded to two decimals, whatever the actual read jitter.
            fMeasSec = (float)Math.Round((float)(_cGloVar.u16AstasNodeReadCycle * u32DiagramCnt) / 1000,2);
        }

        /// <summary>
        /// Adds one point and rescales. In window mode 1 the X range slides once the time reaches
        /// the window length, e.g. a 10 s window at 12.3 s shows 2.3..12.3.
        /// </summary>
        private void AstasDiagramSetPoint(float fMeasSec, float fMeasVal, float fMinVal, float fMaxVal, byte u8DecDig)
        {
            double dMinVal = -1.0;
            double dMaxVal = 1.0;

            chrt_AstasDiagram.Series[0].Points.AddXY(
                AstasDiagramAxisRound(fMeasSec, 2),
                AstasDiagramAxisRound(fMeasVal, u8DecDig));

            if (_cGloVar.u8AstasDiagramWindow == 1 && fMeasSec >= _cGloVar.u16AstasDiagramWindowTime)
            {
                chrt_AstasDiagram.ChartAreas[0].AxisX.Minimum = AstasDiagramAxisRound(fMeasSec, 1) - _cGloVar.u16AstasDiagramWindowTime;
                chrt_AstasDiagram.ChartAreas[0].AxisX.Maximum = AstasDiagramAxisRound(fMeasSec, 1);
            }
            else
                chrt_AstasDiagram.ChartAreas[0].AxisX.Minimum = 0;

            try
            {
                // The Y range is min and max widened by 20% of their magnitude and rounded to one
                // decimal: min 4.0 and max 10.0 give 3.2 and 12.0. Min 0 and max 0.04 both round
                // to 0.0 and fall back to ±0.2.
                dMinVal = AstasDiagramAxisRound((float)(fMinVal - (Math.Abs(fMinVal) * DIAGRAM_Y_SCAL_MIN)), 1);
                dMaxVal = AstasDiagramAxisRound((float)(fMaxVal + (Math.Abs(fMaxVal) * DIAGRAM_Y_SCAL_MAX)), 1);

                // Mindestvorgabe von 0.2
                if (dMinVal == 0.0 && dMaxVal == 0.0)
                {
                    dMinVal = -0.2;
                    dMaxVal = 0.2;
                }

                chrt_AstasDiagram.ChartAreas[0].AxisY.Minimum = dMinVal;
                chrt_AstasDiagram.ChartAreas[0].AxisY.Maximum = dMaxVal;

                chrt_AstasDiagram.ChartAreas[0].RecalculateAxesScale();
            }
            catch (Exception)
            {
                // If setting the range or rescaling throws, the axis falls back to -1..1.
                chrt_AstasDiagram.ChartAreas[0].AxisY.Minimum = -1.0;
                chrt_AstasDiagram.ChartAreas[0].AxisY.Maximum = 1.0;
                chrt_AstasDiagram.ChartAreas[0].RecalculateAxesScale();
            }
        }

        /// <summary>
        /// Math.Round receives the float widened to double and rounds midpoints to the even
        /// neighbour (2.25 → 2.2). The widening can also shift a value slightly before rounding.
        /// </summary>
        private double AstasDiagramAxisRound(float fVal, int iDec)
        {
            double dVal;

            dVal = Math.Round(fVal, iDec);

            return dVal;
        }

        /// <summary>
        /// Toggles the chart. Stopping only clears the flag. Starting re-inits, sets titles from
        /// the device and signal names, then clears the placeholder, so the first RemoveAt in
        /// AstasDiagramRunShow finds an empty series.
        /// </summary>
        private void AstasDiagramStartStop()
        {
            if (_cGloVar.bAstasDiagramRun)
            {
                _cGloVar.bAstasDiagramRun = false;
                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStart.Text", "Diagramm Start");
            }
            else if (!_cGloVar.bAstasDiagramRun)
            {
                AstasDiagramInit();
                AstasDiagramSetText(_cNode.m_NodeData[_cCan.u8CanOpenNodeID].strUserDeviceName + " - " + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].AISignalNamePV[_cCan.u8CanOpenNodeChn],
                    Language.GetText("Value.Text", "Messwert") + " [" + _cNode.m_NodeData[_cCan.u8CanOpenNodeID].strMeasMe[_cCan.u8CanOpenNodeChn] + "]",
                    chrt_AstasDiagram.ChartAreas[0].Axes[0].Title);
                chrt_AstasDiagram.Series[0].Points.Clear();
                _cGloVar.bAstasDiagramRun = true;
                if (_cVersInfo.VERSION_XKS270)
                    _cGloVar.bAstasDiagramRun = false;
                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStop.Text", "Diagramm Stopp");
            }
        }

        #endregion Diagram-Functions

        #region Logging

        /// <summary>
        /// LoggingStart runs before bAstasLogging is set. AstasNodeRead writes log lines only while
        /// the flag is true, so no line is written before the log has started.
        /// </summary>
        private void AstasLoggingStart()
        {
            _cLogging.LoggingStart();
            btn_AstasLogging.Text = "Stop";
            pnl_AstasLogging_GN.Visible = true;
            timerLogging.Start();
            _cGloVar.bAstasLogging = true;
        }

        /// <summary>
        /// Stops the blink and resets the button before LoggingStop. AstasQuit and the logging
        /// button also call it; unchecking the logging box repeats the same steps inline.
        /// </summary>
        private void AstasLoggingStop()
        {
            timerLogging.Stop();
            btn_AstasLogging.Text = "Start";
            pnl_AstasLogging_GN.Visible = false;
            _cLogging.LoggingStop();
            _cGloVar.bAstasLogging = false;
        }
        #endregion

        #endregion // Methods

        #region Delegates

        /// <summary>
        /// On true, runs the channel reconnect and then clears ChnChangeRunExt.
        /// </summary>
        private void newChnRun(bool value)
        {
            if (value)
            {
                AstasChangeChnRunExt();
                _cNode._cCCRE.ChnChangeRunExt = false;
            }
        }

        /// <summary>
        /// On true, runs the node ID reconnect and then clears IdChangeRunExt.
        /// </summary>
        private void newIdRun(bool value)
        {
            if (value)
            {
                AstasChangeIdRunExt();
                _cNode._cICRE.IdChangeRunExt = false;
            }
        }

        /// <summary>
        /// Raised by Settings_Frm; only true triggers the status refresh.
        /// </summary>
        private void newConnectState(bool value)
        {
            if (value)
            {
                AstasChangeConnectExt();
            }
        }

        /// <summary>
        /// A device reset requested from elsewhere runs AstasResetNode, which shows a hint and
        /// returns when disconnected, then clears the request flag.
        /// </summary>
        private void DeviceResetExt(bool value)
        {
            if (value)
            {
                AstasResetNode();
                _cNode._cADRE.AstasDeviceResetExt = false;
            }
        }

        #endregion // Delegates

        #region GUI_Language

        /// <summary>
        /// Re-applies all visible texts in the current UI culture. Button texts follow the diagram
        /// and connection state, the language items take their check marks from _cGloVar.Language,
        /// and the status bar is rebuilt. The chart titles return to the generic node/channel text
        /// even while a diagram runs.
        /// </summary>
        private void ChangeLanguage()
        {
            // Diagramm:
            if (_cGloVar.bAstasDiagramRun)
                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStop.Text", "Diagramm Stopp");
            else if (!_cGloVar.bAstasDiagramRun)
                btn_AstasDiagramStartStop.Text = Language.GetText("SymeTec_Frm.btn_AstasDiagramStart.Text", "Diagramm Start");
            // Connect:
            if (_cCommu.bCommuPortConnect)
                btn_AstasConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasDisconnect.Text", "Trennen");
            else if (!_cCommu.bCommuPortConnect)
                btn_AstasConnectDisconnect.Text = Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden");
            // Beenden:
            btn_AstasQuit.Text = Language.GetText("SymeTec_Frm.btn_AstasQuit.Text", "Beenden");
            // Menü - Datei:
            dateiToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.dateiToolStripMenuItem.Text", "Datei");
            beendenToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.beendenToolStripMenuItem.Text", "Beenden");
            // Menü - Gerät:
            geraetToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.geraetToolStripMenuItem.Text", "Gerät");
            uebersichtToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.uebersichtToolStripMenuItem.Text", "Übersicht");
            relaisToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.relaisToolStripMenuItem.Text", "Status");
            setupToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.setupToolStripMenuItem.Text", "Setup");
            adcKalibrierungToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.adcKalibrierungToolStripMenuItem.Text", "ADC-Kalibrierung");
            lastKalibrierungToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.lastKalibrierungToolStripMenuItem.Text", "Lastkalibrierung");
            dacKalibrierungToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.dacKalibrierungToolStripMenuItem.Text", "DAC-Kalibrierung");
            resetNodeToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.resetNodeToolStripMenuItem.Text", "Reset");
            defaultRestoreToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.defaultRestoreToolStripMenuItem.Text", "Default Restore");
            // Menü - Extras:
            extrasToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.extrasToolStripMenuItem.Text", "Extras");
            spracheToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.spracheToolStripMenuItem.Text", "Sprache");
            deutschToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.deutschToolStripMenuItem.Text", "Deutsch");
            englischToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.englischToolStripMenuItem.Text", "Englisch");
            optionenToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.optionenToolStripMenuItem.Text", "Optionen");
            debugToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.debugToolStripMenuItem.Text", "Debug");
            cANCANopenToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.cANCANopenToolStripMenuItem.Text", "CAN/CANopen");
            seriellToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.seriellToolStripMenuItem.Text", "Seriell");
            uSBToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.uSBToolStripMenuItem.Text", "USB");
            testToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.testToolStripMenuItem.Text", "Test");
            xKS270ToolStripMenuItem.Text = Language.GetText("XKS270", "XKS270");
            // Menü - Hilfe:
            hilfeToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.hilfeToolStripMenuItem.Text", "Hilfe");
            aboutToolStripMenuItem.Text = Language.GetText("SymeTec_Frm.aboutToolStripMenuItem.Text", "Über");
            // Menü - Sprache:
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
            // Read values Node Channel:
            lbl_NodeStatusUnderload.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusUnderload.Text", "Unterlast");
            lbl_NodeStatusOverload.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusOverload.Text", "Überlast");
            lbl_NodeStatusADCError.Text = Language.GetText("SymeTec_Frm.lbl_NodeStatusADCError.Text", "Channel-Fehler");
            lbl_AstasWait.Text = Language.GetText("PleaseWait.Text", "Bitte warten...");
            lbl_AstasConnectNodeID.Text = Language.GetText("NodeID.Text", "NodeID");
            lbl_AstasConnectNodeChn.Text = Language.GetText("Channel.Text", "Kanal");
            lbl_NettoVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_NettoVal.Text", "Netto:");
            lbl_TaraVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_TaraVal.Text", "Tara:");
            lbl_MinVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_MinVal.Text", "Min:");
            lbl_MaxVal_lbl.Text = Language.GetText("SymeTec_Frm.lbl_MaxVal.Text", "Max:");
            lbl_NodeStatus_lbl.Text = Language.GetText("SymeTec_Frm.lbl_lbl_NodeStatus.Text", "Status:");
            // Statusstring:
            if (_cCommu.bCommuPortConnect)
            {
                // Rebuilding the connect status also re-runs Astas2ShowCanLed for the active
                // transport.
                AstasShowConnectStatus();
            }
            else if (!_cCommu.bCommuPortConnect)
            {
                AstasShowDisconnectStatus();
            }
            // Diagrammtext:
            AstasDiagramSetText(Language.GetText("Node.Text", "Node") + " - " + Language.GetText("Channel.Text", "Kanal"),
                Language.GetText("Value.Text", "Messwert") + "[.]",
                Language.GetText("Time.Text", "Zeit") + "[s]");

        }
        #endregion // GUI_Language

        #region Form layout

        /// <summary>
        /// Disposes the designer container, which holds the three timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the controls, the status and menu strips and the chart, and
        /// wires all event handlers. It fixes ranges used elsewhere: node ID 1..127, channel 1..12,
        /// LED timer 50 ms until Astas2ShowCanLed sets it, and logging blink 1000 ms;
        /// timerDeviceRead gets its interval at connect. relaisToolStripMenuItem is wired to
        /// toolStripMenuItem_Click, and the Min:/Max: caption labels clear the extremes on click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            Title title1 = new Title();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SYMETEC_Frm));

            this.statusStripAstas = new StatusStrip();
            this.toolStripStatusLbl_Connect = new ToolStripStatusLabel();
            this.toolStripStatusLabelSep1 = new ToolStripStatusLabel();
            this.toolStripStatusLbl_Status = new ToolStripStatusLabel();
            this.toolStripStatusLabelSep2 = new ToolStripStatusLabel();
            this.toolStripStatusLbl_Error = new ToolStripStatusLabel();
            this.toolStripStatusLabelSep3 = new ToolStripStatusLabel();
            this.toolStripStatusLbl_AstasVer = new ToolStripStatusLabel();
            this.toolStripStatusLabelSep4 = new ToolStripStatusLabel();
            this.toolStripStatusLbl_SV = new ToolStripStatusLabel();
            this.toolStripStatusLabelSep5 = new ToolStripStatusLabel();
            this.menuStripAstas = new MenuStrip();
            this.dateiToolStripMenuItem = new ToolStripMenuItem();
            this.beendenToolStripMenuItem = new ToolStripMenuItem();
            this.geraetToolStripMenuItem = new ToolStripMenuItem();
            this.uebersichtToolStripMenuItem = new ToolStripMenuItem();
            this.setupToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.relaisToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.adcKalibrierungToolStripMenuItem = new ToolStripMenuItem();
            this.lastKalibrierungToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.dacKalibrierungToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.resetNodeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.defaultRestoreToolStripMenuItem = new ToolStripMenuItem();
            this.extrasToolStripMenuItem = new ToolStripMenuItem();
            this.spracheToolStripMenuItem = new ToolStripMenuItem();
            this.deutschToolStripMenuItem = new ToolStripMenuItem();
            this.englischToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.optionenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.fwupdateStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.debugToolStripMenuItem = new ToolStripMenuItem();
            this.cANCANopenToolStripMenuItem = new ToolStripMenuItem();
            this.uSBToolStripMenuItem = new ToolStripMenuItem();
            this.seriellToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.deviceDemoToolStripMenuItem = new ToolStripMenuItem();
            this.testToolStripMenuItem = new ToolStripMenuItem();
            this.xKS270ToolStripMenuItem = new ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.panelDiagram = new Panel();
            this.chrt_AstasDiagram = new Chart();
            this.btn_AstasDiagramStartStop = new Button();
            this.btn_AstasConnectDisconnect = new Button();
            this.btn_AstasQuit = new Button();
            this.lbl_Value = new Label();
            this.lbl_ManufDevName = new Label();
            this.lbl_NodeStatus_lbl = new Label();
            this.lbl_AstasConnectNodeID = new Label();
            this.timerDeviceRead = new System.Windows.Forms.Timer(this.components);
            this.nupdn_AstasConnectNodeID = new NumericUpDown();
            this.lbl_NodeStatusUnderload = new Label();
            this.lbl_NodeStatusOverload = new Label();
            this.lbl_NodeStatusADCError = new Label();
            this.nupdn_AstasConnectNodeChn = new NumericUpDown();
            this.lbl_AstasConnectNodeChn = new Label();
            this.lbl_NodeStatusTara = new Label();
            this.lbl_UserDevName = new Label();
            this.lbl_VendorId = new Label();
            this.lbl_ProductCode = new Label();
            this.lbl_RevisionNumber = new Label();
            this.lbl_SerialNumber = new Label();
            this.lbl_AstasWait = new Label();
            this.picBox_SymeTec = new PictureBox();
            this.lbl_MinVal_lbl = new Label();
            this.lbl_MaxVal_lbl = new Label();
            this.lbl_AODebugPVFV = new Label();
            this.lbl_AIFV_mVV = new Label();
            this.pnl_Astas_CANLed_Mode = new Panel();
            this.lbl_CANopenMode = new Label();
            this.lbl_DeviceMode = new Label();
            this.pnl_AST_LED_RT = new Panel();
            this.pnl_AST_LED_GN = new Panel();
            this.pnl_CAN_LED_RT = new Panel();
            this.pnl_CAN_LED_GN = new Panel();
            this.timerCANLEDMode = new System.Windows.Forms.Timer(this.components);
            this.lbl_AstasNodeChnStatus = new Label();
            this.lbl_SignalNamePV_pnl = new Label();
            this.pnl_SignalName = new Panel();
            this.lbl_TaraVal_lbl = new Label();
            this.lbl_NettoVal_lbl = new Label();
            this.lbl_NettoVal = new Label();
            this.lbl_TaraVal = new Label();
            this.lbl_MinVal = new Label();
            this.lbl_MaxVal = new Label();
            this.lbl_NodeStatus = new Label();
            this.lbl_AIDebugFVPV = new Label();
            this.btn_AstasTara = new Button();
            this.btn_AstasNull = new Button();
            this.cb_AstasLogging = new CheckBox();
            this.btn_AstasLogging = new Button();
            this.pnl_AstasLogging_GN = new Panel();
            this.pnl_AstasLogging = new Panel();
            this.timerLogging = new System.Windows.Forms.Timer(this.components);
            this.pnl_AstasValSatus = new Panel();
            this.lbl_DI1CntDebug = new Label();
            this.lbl_AOCntDebug = new Label();
            this.lbl_DORelCntDebug = new Label();
            this.lbl_AIRelCntDebug = new Label();
            this.lbl_DO1CntDebug = new Label();
            this.lbl_AICntDebug = new Label();
            this.picBox_AST = new PictureBox();
            this.pnl_AstasTaraNull = new Panel();

            this.statusStripAstas.SuspendLayout();
            this.menuStripAstas.SuspendLayout();
            this.panelDiagram.SuspendLayout();
            ((ISupportInitialize)this.chrt_AstasDiagram).BeginInit();
            ((ISupportInitialize)this.nupdn_AstasConnectNodeID).BeginInit();
            ((ISupportInitialize)this.nupdn_AstasConnectNodeChn).BeginInit();
            ((ISupportInitialize)this.picBox_SymeTec).BeginInit();
            this.pnl_Astas_CANLed_Mode.SuspendLayout();
            this.pnl_SignalName.SuspendLayout();
            this.pnl_AstasLogging.SuspendLayout();
            this.pnl_AstasValSatus.SuspendLayout();
            ((ISupportInitialize)this.picBox_AST).BeginInit();
            this.pnl_AstasTaraNull.SuspendLayout();
            this.SuspendLayout();

            // statusStripAstas
            this.statusStripAstas.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLbl_Connect,
                this.toolStripStatusLabelSep1,
                this.toolStripStatusLbl_Status,
                this.toolStripStatusLabelSep2,
                this.toolStripStatusLbl_Error,
                this.toolStripStatusLabelSep3,
                this.toolStripStatusLbl_AstasVer,
                this.toolStripStatusLabelSep4,
                this.toolStripStatusLbl_SV,
                this.toolStripStatusLabelSep5});
            this.statusStripAstas.Location = new Point(0, 538);
            this.statusStripAstas.Name = "statusStripAstas";
            this.statusStripAstas.Size = new Size(782, 22);
            this.statusStripAstas.SizingGrip = false;
            this.statusStripAstas.TabIndex = 0;
            this.statusStripAstas.Text = "statusStripAstas";

            this.toolStripStatusLbl_Connect.Name = "toolStripStatusLbl_Connect";
            this.toolStripStatusLbl_Connect.Size = new Size(76, 17);
            this.toolStripStatusLbl_Connect.Text = "Verbunden: -";

            this.toolStripStatusLabelSep1.Name = "toolStripStatusLabelSep1";
            this.toolStripStatusLabelSep1.Size = new Size(10, 17);
            this.toolStripStatusLabelSep1.Text = "|";

            this.toolStripStatusLbl_Status.Name = "toolStripStatusLbl_Status";
            this.toolStripStatusLbl_Status.Size = new Size(50, 17);
            this.toolStripStatusLbl_Status.Text = "Status: -";

            this.toolStripStatusLabelSep2.Name = "toolStripStatusLabelSep2";
            this.toolStripStatusLabelSep2.Size = new Size(10, 17);
            this.toolStripStatusLabelSep2.Text = "|";

            this.toolStripStatusLbl_Error.Name = "toolStripStatusLbl_Error";
            this.toolStripStatusLbl_Error.Size = new Size(88, 17);
            this.toolStripStatusLbl_Error.Text = "Letzter Fehler: -";

            this.toolStripStatusLabelSep3.Name = "toolStripStatusLabelSep3";
            this.toolStripStatusLabelSep3.Size = new Size(10, 17);
            this.toolStripStatusLabelSep3.Text = "|";

            this.toolStripStatusLbl_AstasVer.Name = "toolStripStatusLbl_AstasVer";
            this.toolStripStatusLbl_AstasVer.Size = new Size(10, 17);
            this.toolStripStatusLbl_AstasVer.Text = ".";

            this.toolStripStatusLabelSep4.Name = "toolStripStatusLabelSep4";
            this.toolStripStatusLabelSep4.Size = new Size(10, 17);
            this.toolStripStatusLabelSep4.Text = "|";

            this.toolStripStatusLbl_SV.Name = "toolStripStatusLbl_SV";
            this.toolStripStatusLbl_SV.Size = new Size(10, 17);
            this.toolStripStatusLbl_SV.Text = ".";

            this.toolStripStatusLabelSep5.Name = "toolStripStatusLabelSep5";
            this.toolStripStatusLabelSep5.Size = new Size(10, 17);
            this.toolStripStatusLabelSep5.Text = "|";

            // menuStripAstas
            this.menuStripAstas.Items.AddRange(new ToolStripItem[] {
                this.dateiToolStripMenuItem,
                this.geraetToolStripMenuItem,
                this.extrasToolStripMenuItem,
                this.testToolStripMenuItem,
                this.hilfeToolStripMenuItem});
            this.menuStripAstas.Location = new Point(0, 0);
            this.menuStripAstas.Name = "menuStripAstas";
            this.menuStripAstas.Size = new Size(782, 24);
            this.menuStripAstas.TabIndex = 1;
            this.menuStripAstas.Text = "menuStrip1";

            this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.ShortcutKeyDisplayString = "D";
            this.dateiToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F12;
            this.dateiToolStripMenuItem.Size = new Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";

            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new Size(120, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);

            this.geraetToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.uebersichtToolStripMenuItem,
                this.setupToolStripMenuItem,
                this.toolStripSeparator8,
                this.relaisToolStripMenuItem,
                this.toolStripSeparator5,
                this.adcKalibrierungToolStripMenuItem,
                this.lastKalibrierungToolStripMenuItem,
                this.toolStripSeparator4,
                this.dacKalibrierungToolStripMenuItem,
                this.toolStripSeparator1,
                this.resetNodeToolStripMenuItem,
                this.toolStripSeparator6,
                this.defaultRestoreToolStripMenuItem});
            this.geraetToolStripMenuItem.Name = "geraetToolStripMenuItem";
            this.geraetToolStripMenuItem.ShortcutKeyDisplayString = "G";
            this.geraetToolStripMenuItem.Size = new Size(47, 20);
            this.geraetToolStripMenuItem.Text = "Gerät";

            this.uebersichtToolStripMenuItem.Name = "uebersichtToolStripMenuItem";
            this.uebersichtToolStripMenuItem.Size = new Size(191, 22);
            this.uebersichtToolStripMenuItem.Text = "Übersicht";
            this.uebersichtToolStripMenuItem.Click += new EventHandler(this.uebersichtToolStripMenuItem_Click);

            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new Size(191, 22);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Click += new EventHandler(this.setupToolStripMenuItem_Click);

            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(188, 6);

            this.relaisToolStripMenuItem.Name = "relaisToolStripMenuItem";
            this.relaisToolStripMenuItem.Size = new Size(191, 22);
            this.relaisToolStripMenuItem.Text = "Status";
            this.relaisToolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem_Click);

            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(188, 6);

            this.adcKalibrierungToolStripMenuItem.Name = "adcKalibrierungToolStripMenuItem";
            this.adcKalibrierungToolStripMenuItem.Size = new Size(191, 22);
            this.adcKalibrierungToolStripMenuItem.Text = "ADC-Kalibrierung (FV)";
            this.adcKalibrierungToolStripMenuItem.Visible = false;
            this.adcKalibrierungToolStripMenuItem.Click += new EventHandler(this.adcKalibrierungToolStripMenuItem_Click);

            this.lastKalibrierungToolStripMenuItem.Name = "lastKalibrierungToolStripMenuItem";
            this.lastKalibrierungToolStripMenuItem.Size = new Size(191, 22);
            this.lastKalibrierungToolStripMenuItem.Text = "Lastkalibrierung (PV)";
            this.lastKalibrierungToolStripMenuItem.Click += new EventHandler(this.lastKalibrierungToolStripMenuItem_Click);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(188, 6);

            this.dacKalibrierungToolStripMenuItem.Name = "dacKalibrierungToolStripMenuItem";
            this.dacKalibrierungToolStripMenuItem.Size = new Size(191, 22);
            this.dacKalibrierungToolStripMenuItem.Text = "DAC-Kalibrierung (FV)";
            this.dacKalibrierungToolStripMenuItem.Visible = false;
            this.dacKalibrierungToolStripMenuItem.Click += new EventHandler(this.dacKalibrierungToolStripMenuItem_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(188, 6);
            this.toolStripSeparator1.Visible = false;

            this.resetNodeToolStripMenuItem.Name = "resetNodeToolStripMenuItem";
            this.resetNodeToolStripMenuItem.Size = new Size(191, 22);
            this.resetNodeToolStripMenuItem.Text = "Reset";
            this.resetNodeToolStripMenuItem.Click += new EventHandler(this.resetNodeToolStripMenuItem_Click);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(188, 6);
            this.toolStripSeparator6.Visible = false;

            this.defaultRestoreToolStripMenuItem.Name = "defaultRestoreToolStripMenuItem";
            this.defaultRestoreToolStripMenuItem.Size = new Size(191, 22);
            this.defaultRestoreToolStripMenuItem.Text = "Default Restore";
            this.defaultRestoreToolStripMenuItem.Visible = false;
            this.defaultRestoreToolStripMenuItem.Click += new EventHandler(this.defaultRestoreToolStripMenuItem_Click);

            this.extrasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.spracheToolStripMenuItem,
                this.toolStripSeparator2,
                this.optionenToolStripMenuItem,
                this.toolStripSeparator7,
                this.fwupdateStripMenuItem,
                this.toolStripSeparator3,
                this.debugToolStripMenuItem,
                this.toolStripSeparator9,
                this.deviceDemoToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.ShortcutKeyDisplayString = "E";
            this.extrasToolStripMenuItem.Size = new Size(49, 20);
            this.extrasToolStripMenuItem.Text = "Extras";

            this.spracheToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.deutschToolStripMenuItem,
                this.englischToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new Size(166, 22);
            this.spracheToolStripMenuItem.Text = "Sprache";

            this.deutschToolStripMenuItem.CheckOnClick = true;
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new Size(118, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new EventHandler(this.deutschToolStripMenuItem_Click);

            this.englischToolStripMenuItem.CheckOnClick = true;
            this.englischToolStripMenuItem.Name = "englischToolStripMenuItem";
            this.englischToolStripMenuItem.Size = new Size(118, 22);
            this.englischToolStripMenuItem.Text = "Englisch";
            this.englischToolStripMenuItem.Click += new EventHandler(this.englischToolStripMenuItem_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(163, 6);

            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new Size(166, 22);
            this.optionenToolStripMenuItem.Text = "Optionen";
            this.optionenToolStripMenuItem.Click += new EventHandler(this.optionenToolStripMenuItem_Click);

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(163, 6);

            this.fwupdateStripMenuItem.Enabled = false;
            this.fwupdateStripMenuItem.Name = "fwupdateStripMenuItem";
            this.fwupdateStripMenuItem.Size = new Size(166, 22);
            this.fwupdateStripMenuItem.Text = "Firmware-Update";
            this.fwupdateStripMenuItem.Click += new EventHandler(this.fwupdateStripMenuItem_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(163, 6);

            this.debugToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.cANCANopenToolStripMenuItem,
                this.uSBToolStripMenuItem,
                this.seriellToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new Size(166, 22);
            this.debugToolStripMenuItem.Text = "Debug";

            this.cANCANopenToolStripMenuItem.Name = "cANCANopenToolStripMenuItem";
            this.cANCANopenToolStripMenuItem.Size = new Size(156, 22);
            this.cANCANopenToolStripMenuItem.Text = "CAN/CANopen";
            this.cANCANopenToolStripMenuItem.Click += new EventHandler(this.cANCANopenToolStripMenuItem_Click);

            this.uSBToolStripMenuItem.Name = "uSBToolStripMenuItem";
            this.uSBToolStripMenuItem.Size = new Size(156, 22);
            this.uSBToolStripMenuItem.Text = "USB";
            this.uSBToolStripMenuItem.Click += new EventHandler(this.uSBToolStripMenuItem_Click);

            this.seriellToolStripMenuItem.Name = "seriellToolStripMenuItem";
            this.seriellToolStripMenuItem.Size = new Size(156, 22);
            this.seriellToolStripMenuItem.Text = "Seriell";
            this.seriellToolStripMenuItem.Click += new EventHandler(this.seriellToolStripMenuItem_Click);

            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(163, 6);
            this.toolStripSeparator9.Visible = false;

            this.deviceDemoToolStripMenuItem.Name = "deviceDemoToolStripMenuItem";
            this.deviceDemoToolStripMenuItem.Size = new Size(166, 22);
            this.deviceDemoToolStripMenuItem.Text = "Geräte-Demo";
            this.deviceDemoToolStripMenuItem.Visible = false;
            this.deviceDemoToolStripMenuItem.Click += new EventHandler(this.deviceDemoToolStripMenuItem_Click);

            this.testToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.xKS270ToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.ShortcutKeyDisplayString = "T";
            this.testToolStripMenuItem.Size = new Size(41, 20);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Visible = false;

            this.xKS270ToolStripMenuItem.Name = "xKS270ToolStripMenuItem";
            this.xKS270ToolStripMenuItem.Size = new Size(112, 22);
            this.xKS270ToolStripMenuItem.Text = "XKS270";
            this.xKS270ToolStripMenuItem.Click += new EventHandler(this.xKS270ToolStripMenuItem1_Click);

            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.aboutToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.ShortcutKeyDisplayString = "H";
            this.hilfeToolStripMenuItem.Size = new Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";

            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);

            // panelDiagram
            this.panelDiagram.BorderStyle = BorderStyle.FixedSingle;
            this.panelDiagram.Controls.Add(this.chrt_AstasDiagram);
            this.panelDiagram.Location = new Point(12, 148);
            this.panelDiagram.Name = "panelDiagram";
            this.panelDiagram.Size = new Size(758, 250);
            this.panelDiagram.TabIndex = 2;

            // chrt_AstasDiagram
            chartArea1.Name = "ChartArea1";
            this.chrt_AstasDiagram.ChartAreas.Add(chartArea1);
            this.chrt_AstasDiagram.Location = new Point(3, 3);
            this.chrt_AstasDiagram.Name = "chrt_AstasDiagram";
            this.chrt_AstasDiagram.Palette = ChartColorPalette.None;
            this.chrt_AstasDiagram.PaletteCustomColors = new Color[] { Color.Red };
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.IsVisibleInLegend = false;
            series1.Name = "Series1";
            this.chrt_AstasDiagram.Series.Add(series1);
            this.chrt_AstasDiagram.Size = new Size(750, 242);
            this.chrt_AstasDiagram.TabIndex = 0;
            this.chrt_AstasDiagram.Text = "chart1";
            title1.Name = "Title1";
            title1.Text = "Messwerte - Node";
            this.chrt_AstasDiagram.Titles.Add(title1);

            // btn_AstasDiagramStartStop
            this.btn_AstasDiagramStartStop.Enabled = false;
            this.btn_AstasDiagramStartStop.Location = new Point(12, 415);
            this.btn_AstasDiagramStartStop.Name = "btn_AstasDiagramStartStop";
            this.btn_AstasDiagramStartStop.Size = new Size(131, 23);
            this.btn_AstasDiagramStartStop.TabIndex = 3;
            this.btn_AstasDiagramStartStop.Text = "Diagramm Start/Stopp";
            this.btn_AstasDiagramStartStop.UseVisualStyleBackColor = true;
            this.btn_AstasDiagramStartStop.Click += new EventHandler(this.buttonDiagramStartStop_Click);

            // btn_AstasConnectDisconnect
            this.btn_AstasConnectDisconnect.Location = new Point(12, 489);
            this.btn_AstasConnectDisconnect.Name = "btn_AstasConnectDisconnect";
            this.btn_AstasConnectDisconnect.Size = new Size(130, 23);
            this.btn_AstasConnectDisconnect.TabIndex = 3;
            this.btn_AstasConnectDisconnect.Text = "Verbinden/Trennen";
            this.btn_AstasConnectDisconnect.UseVisualStyleBackColor = true;
            this.btn_AstasConnectDisconnect.Click += new EventHandler(this.buttonConnectDisconnect_Click);

            // btn_AstasQuit
            this.btn_AstasQuit.Location = new Point(640, 489);
            this.btn_AstasQuit.Name = "btn_AstasQuit";
            this.btn_AstasQuit.Size = new Size(130, 23);
            this.btn_AstasQuit.TabIndex = 4;
            this.btn_AstasQuit.Text = "Beenden";
            this.btn_AstasQuit.UseVisualStyleBackColor = true;
            this.btn_AstasQuit.Click += new EventHandler(this.buttonAstasQuit_Click);

            // lbl_Value
            this.lbl_Value.AutoSize = true;
            this.lbl_Value.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_Value.Location = new Point(10, 17);
            this.lbl_Value.Name = "lbl_Value";
            this.lbl_Value.Size = new Size(29, 42);
            this.lbl_Value.TabIndex = 6;
            this.lbl_Value.Text = ".";

            // lbl_ManufDevName
            this.lbl_ManufDevName.AutoSize = true;
            this.lbl_ManufDevName.Location = new Point(171, 420);
            this.lbl_ManufDevName.Name = "lbl_ManufDevName";
            this.lbl_ManufDevName.Size = new Size(108, 13);
            this.lbl_ManufDevName.TabIndex = 7;
            this.lbl_ManufDevName.Text = "ManufDeviceName: .";

            // lbl_NodeStatus_lbl
            this.lbl_NodeStatus_lbl.AutoSize = true;
            this.lbl_NodeStatus_lbl.Location = new Point(425, 17);
            this.lbl_NodeStatus_lbl.Name = "lbl_NodeStatus_lbl";
            this.lbl_NodeStatus_lbl.Size = new Size(40, 13);
            this.lbl_NodeStatus_lbl.TabIndex = 8;
            this.lbl_NodeStatus_lbl.Text = "Status:";

            // lbl_AstasConnectNodeID
            this.lbl_AstasConnectNodeID.AutoSize = true;
            this.lbl_AstasConnectNodeID.Location = new Point(13, 447);
            this.lbl_AstasConnectNodeID.Name = "lbl_AstasConnectNodeID";
            this.lbl_AstasConnectNodeID.Size = new Size(47, 13);
            this.lbl_AstasConnectNodeID.TabIndex = 10;
            this.lbl_AstasConnectNodeID.Text = "NodeID:";

            // timerDeviceRead
            this.timerDeviceRead.Tick += new EventHandler(this.timerDeviceRead_Tick);

            // nupdn_AstasConnectNodeID
            this.nupdn_AstasConnectNodeID.Location = new Point(12, 463);
            this.nupdn_AstasConnectNodeID.Maximum = 127;
            this.nupdn_AstasConnectNodeID.Minimum = 1;
            this.nupdn_AstasConnectNodeID.Name = "nupdn_AstasConnectNodeID";
            this.nupdn_AstasConnectNodeID.Size = new Size(58, 20);
            this.nupdn_AstasConnectNodeID.TabIndex = 1;
            this.nupdn_AstasConnectNodeID.Value = 1;
            this.nupdn_AstasConnectNodeID.ValueChanged += new EventHandler(this.nupdn_AstasConnectNodeID_ValueChanged);

            // lbl_NodeStatusUnderload
            this.lbl_NodeStatusUnderload.AutoSize = true;
            this.lbl_NodeStatusUnderload.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_NodeStatusUnderload.ForeColor = Color.Red;
            this.lbl_NodeStatusUnderload.Location = new Point(93, 93);
            this.lbl_NodeStatusUnderload.Name = "lbl_NodeStatusUnderload";
            this.lbl_NodeStatusUnderload.Size = new Size(83, 20);
            this.lbl_NodeStatusUnderload.TabIndex = 12;
            this.lbl_NodeStatusUnderload.Text = "Unterlast";
            this.lbl_NodeStatusUnderload.Visible = false;

            // lbl_NodeStatusOverload
            this.lbl_NodeStatusOverload.AutoSize = true;
            this.lbl_NodeStatusOverload.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_NodeStatusOverload.ForeColor = Color.Red;
            this.lbl_NodeStatusOverload.Location = new Point(190, 93);
            this.lbl_NodeStatusOverload.Name = "lbl_NodeStatusOverload";
            this.lbl_NodeStatusOverload.Size = new Size(77, 20);
            this.lbl_NodeStatusOverload.TabIndex = 13;
            this.lbl_NodeStatusOverload.Text = "Überlast";
            this.lbl_NodeStatusOverload.Visible = false;

            // lbl_NodeStatusADCError
            this.lbl_NodeStatusADCError.AutoSize = true;
            this.lbl_NodeStatusADCError.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_NodeStatusADCError.ForeColor = Color.Red;
            this.lbl_NodeStatusADCError.Location = new Point(303, 93);
            this.lbl_NodeStatusADCError.Name = "lbl_NodeStatusADCError";
            this.lbl_NodeStatusADCError.Size = new Size(132, 20);
            this.lbl_NodeStatusADCError.TabIndex = 14;
            this.lbl_NodeStatusADCError.Text = "Channel-Fehler";
            this.lbl_NodeStatusADCError.Visible = false;

            // nupdn_AstasConnectNodeChn
            this.nupdn_AstasConnectNodeChn.Location = new Point(84, 463);
            this.nupdn_AstasConnectNodeChn.Maximum = 12;
            this.nupdn_AstasConnectNodeChn.Minimum = 1;
            this.nupdn_AstasConnectNodeChn.Name = "nupdn_AstasConnectNodeChn";
            this.nupdn_AstasConnectNodeChn.Size = new Size(58, 20);
            this.nupdn_AstasConnectNodeChn.TabIndex = 2;
            this.nupdn_AstasConnectNodeChn.Value = 1;
            this.nupdn_AstasConnectNodeChn.ValueChanged += new EventHandler(this.nUD_AstasConnectNodeChn_ValueChanged);

            // lbl_AstasConnectNodeChn
            this.lbl_AstasConnectNodeChn.AutoSize = true;
            this.lbl_AstasConnectNodeChn.Location = new Point(82, 447);
            this.lbl_AstasConnectNodeChn.Name = "lbl_AstasConnectNodeChn";
            this.lbl_AstasConnectNodeChn.Size = new Size(55, 13);
            this.lbl_AstasConnectNodeChn.TabIndex = 16;
            this.lbl_AstasConnectNodeChn.Text = "NodeChn:";

            // lbl_NodeStatusTara
            this.lbl_NodeStatusTara.AutoSize = true;
            this.lbl_NodeStatusTara.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_NodeStatusTara.ForeColor = Color.Black;
            this.lbl_NodeStatusTara.Location = new Point(13, 93);
            this.lbl_NodeStatusTara.Name = "lbl_NodeStatusTara";
            this.lbl_NodeStatusTara.Size = new Size(49, 20);
            this.lbl_NodeStatusTara.TabIndex = 17;
            this.lbl_NodeStatusTara.Text = "> T <";
            this.lbl_NodeStatusTara.Visible = false;

            // lbl_UserDevName
            this.lbl_UserDevName.AutoSize = true;
            this.lbl_UserDevName.Location = new Point(171, 436);
            this.lbl_UserDevName.Name = "lbl_UserDevName";
            this.lbl_UserDevName.Size = new Size(100, 13);
            this.lbl_UserDevName.TabIndex = 20;
            this.lbl_UserDevName.Text = "UserDeviceName: .";

            // lbl_VendorId
            this.lbl_VendorId.AutoSize = true;
            this.lbl_VendorId.Location = new Point(438, 466);
            this.lbl_VendorId.Name = "lbl_VendorId";
            this.lbl_VendorId.Size = new Size(61, 13);
            this.lbl_VendorId.TabIndex = 21;
            this.lbl_VendorId.Text = "VendorID: .";
            this.lbl_VendorId.Visible = false;

            // lbl_ProductCode
            this.lbl_ProductCode.AutoSize = true;
            this.lbl_ProductCode.Location = new Point(438, 420);
            this.lbl_ProductCode.Name = "lbl_ProductCode";
            this.lbl_ProductCode.Size = new Size(78, 13);
            this.lbl_ProductCode.TabIndex = 22;
            this.lbl_ProductCode.Text = "ProductCode: .";

            // lbl_RevisionNumber
            this.lbl_RevisionNumber.AutoSize = true;
            this.lbl_RevisionNumber.Location = new Point(438, 436);
            this.lbl_RevisionNumber.Name = "lbl_RevisionNumber";
            this.lbl_RevisionNumber.Size = new Size(94, 13);
            this.lbl_RevisionNumber.TabIndex = 23;
            this.lbl_RevisionNumber.Text = "RevisionNumber: .";

            // lbl_SerialNumber
            this.lbl_SerialNumber.AutoSize = true;
            this.lbl_SerialNumber.Location = new Point(438, 452);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new Size(79, 13);
            this.lbl_SerialNumber.TabIndex = 24;
            this.lbl_SerialNumber.Text = "SerialNumber: .";

            // lbl_AstasWait
            this.lbl_AstasWait.AutoSize = true;
            this.lbl_AstasWait.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_AstasWait.ForeColor = Color.Blue;
            this.lbl_AstasWait.Location = new Point(9, 515);
            this.lbl_AstasWait.Name = "lbl_AstasWait";
            this.lbl_AstasWait.Size = new Size(87, 13);
            this.lbl_AstasWait.TabIndex = 25;
            this.lbl_AstasWait.Text = "Bitte warten...";
            this.lbl_AstasWait.Visible = false;

            // picBox_SymeTec
            this.picBox_SymeTec.Image = (Image)resources.GetObject("picBox_SymeTec.Image");
            this.picBox_SymeTec.InitialImage = null;
            this.picBox_SymeTec.Location = new Point(599, 40);
            this.picBox_SymeTec.Name = "picBox_SymeTec";
            this.picBox_SymeTec.Size = new Size(171, 29);
            this.picBox_SymeTec.TabIndex = 26;
            this.picBox_SymeTec.TabStop = false;
            this.picBox_SymeTec.Click += new EventHandler(this.picBox_SymeTec_Click);

            // lbl_MinVal_lbl
            this.lbl_MinVal_lbl.AutoSize = true;
            this.lbl_MinVal_lbl.Location = new Point(304, 43);
            this.lbl_MinVal_lbl.Name = "lbl_MinVal_lbl";
            this.lbl_MinVal_lbl.Size = new Size(27, 13);
            this.lbl_MinVal_lbl.TabIndex = 27;
            this.lbl_MinVal_lbl.Text = "Min:";
            this.lbl_MinVal_lbl.Click += new EventHandler(this.lbl_MinVal_Click);

            // lbl_MaxVal_lbl
            this.lbl_MaxVal_lbl.AutoSize = true;
            this.lbl_MaxVal_lbl.Location = new Point(304, 56);
            this.lbl_MaxVal_lbl.Name = "lbl_MaxVal_lbl";
            this.lbl_MaxVal_lbl.Size = new Size(30, 13);
            this.lbl_MaxVal_lbl.TabIndex = 28;
            this.lbl_MaxVal_lbl.Text = "Max:";
            this.lbl_MaxVal_lbl.Click += new EventHandler(this.lbl_MaxVal_Click);

            // lbl_AODebugPVFV
            this.lbl_AODebugPVFV.AutoSize = true;
            this.lbl_AODebugPVFV.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_AODebugPVFV.Location = new Point(426, 99);
            this.lbl_AODebugPVFV.Name = "lbl_AODebugPVFV";
            this.lbl_AODebugPVFV.Size = new Size(103, 12);
            this.lbl_AODebugPVFV.TabIndex = 29;
            this.lbl_AODebugPVFV.Text = "AO-Debug: PV=. / FV=.";
            this.lbl_AODebugPVFV.Visible = false;

            // lbl_AIFV_mVV
            this.lbl_AIFV_mVV.AutoSize = true;
            this.lbl_AIFV_mVV.Location = new Point(14, 62);
            this.lbl_AIFV_mVV.Name = "lbl_AIFV_mVV";
            this.lbl_AIFV_mVV.Size = new Size(10, 13);
            this.lbl_AIFV_mVV.TabIndex = 30;
            this.lbl_AIFV_mVV.Text = ".";

            // pnl_Astas_CANLed_Mode
            this.pnl_Astas_CANLed_Mode.Controls.Add(this.lbl_CANopenMode);
            this.pnl_Astas_CANLed_Mode.Controls.Add(this.lbl_DeviceMode);
            this.pnl_Astas_CANLed_Mode.Controls.Add(this.pnl_AST_LED_RT);
            this.pnl_Astas_CANLed_Mode.Controls.Add(this.pnl_AST_LED_GN);
            this.pnl_Astas_CANLed_Mode.Controls.Add(this.pnl_CAN_LED_RT);
            this.pnl_Astas_CANLed_Mode.Controls.Add(this.pnl_CAN_LED_GN);
            this.pnl_Astas_CANLed_Mode.Location = new Point(432, 494);
            this.pnl_Astas_CANLed_Mode.Name = "pnl_Astas_CANLed_Mode";
            this.pnl_Astas_CANLed_Mode.Size = new Size(134, 41);
            this.pnl_Astas_CANLed_Mode.TabIndex = 32;
            this.pnl_Astas_CANLed_Mode.Visible = false;

            this.lbl_CANopenMode.AutoSize = true;
            this.lbl_CANopenMode.Location = new Point(6, 21);
            this.lbl_CANopenMode.Name = "lbl_CANopenMode";
            this.lbl_CANopenMode.Size = new Size(10, 13);
            this.lbl_CANopenMode.TabIndex = 5;
            this.lbl_CANopenMode.Text = ".";

            this.lbl_DeviceMode.AutoSize = true;
            this.lbl_DeviceMode.Location = new Point(67, 21);
            this.lbl_DeviceMode.Name = "lbl_DeviceMode";
            this.lbl_DeviceMode.Size = new Size(10, 13);
            this.lbl_DeviceMode.TabIndex = 4;
            this.lbl_DeviceMode.Text = ".";

            this.pnl_AST_LED_RT.BackColor = Color.Red;
            this.pnl_AST_LED_RT.Location = new Point(91, 3);
            this.pnl_AST_LED_RT.Name = "pnl_AST_LED_RT";
            this.pnl_AST_LED_RT.Size = new Size(15, 15);
            this.pnl_AST_LED_RT.TabIndex = 3;

            this.pnl_AST_LED_GN.BackColor = Color.Green;
            this.pnl_AST_LED_GN.ForeColor = Color.Black;
            this.pnl_AST_LED_GN.Location = new Point(70, 3);
            this.pnl_AST_LED_GN.Name = "pnl_AST_LED_GN";
            this.pnl_AST_LED_GN.Size = new Size(15, 15);
            this.pnl_AST_LED_GN.TabIndex = 2;

            this.pnl_CAN_LED_RT.BackColor = Color.Red;
            this.pnl_CAN_LED_RT.Location = new Point(30, 3);
            this.pnl_CAN_LED_RT.Name = "pnl_CAN_LED_RT";
            this.pnl_CAN_LED_RT.Size = new Size(15, 15);
            this.pnl_CAN_LED_RT.TabIndex = 1;

            this.pnl_CAN_LED_GN.BackColor = Color.Green;
            this.pnl_CAN_LED_GN.ForeColor = Color.Black;
            this.pnl_CAN_LED_GN.Location = new Point(9, 3);
            this.pnl_CAN_LED_GN.Name = "pnl_CAN_LED_GN";
            this.pnl_CAN_LED_GN.Size = new Size(15, 15);
            this.pnl_CAN_LED_GN.TabIndex = 0;

            // timerCANLEDMode
            this.timerCANLEDMode.Interval = 50;
            this.timerCANLEDMode.Tick += new EventHandler(this.timerCANLED_Tick);

            // lbl_AstasNodeChnStatus
            this.lbl_AstasNodeChnStatus.AutoSize = true;
            this.lbl_AstasNodeChnStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_AstasNodeChnStatus.ForeColor = Color.Red;
            this.lbl_AstasNodeChnStatus.Location = new Point(172, 494);
            this.lbl_AstasNodeChnStatus.Name = "lbl_AstasNodeChnStatus";
            this.lbl_AstasNodeChnStatus.Size = new Size(11, 13);
            this.lbl_AstasNodeChnStatus.TabIndex = 33;
            this.lbl_AstasNodeChnStatus.Text = ".";
            this.lbl_AstasNodeChnStatus.Visible = false;

            // lbl_SignalNamePV_pnl
            this.lbl_SignalNamePV_pnl.AutoSize = true;
            this.lbl_SignalNamePV_pnl.Location = new Point(3, 6);
            this.lbl_SignalNamePV_pnl.Name = "lbl_SignalNamePV_pnl";
            this.lbl_SignalNamePV_pnl.Size = new Size(73, 13);
            this.lbl_SignalNamePV_pnl.TabIndex = 35;
            this.lbl_SignalNamePV_pnl.Text = "SignalName: .";

            // pnl_SignalName
            this.pnl_SignalName.BorderStyle = BorderStyle.FixedSingle;
            this.pnl_SignalName.Controls.Add(this.lbl_SignalNamePV_pnl);
            this.pnl_SignalName.Location = new Point(168, 458);
            this.pnl_SignalName.Name = "pnl_SignalName";
            this.pnl_SignalName.Size = new Size(248, 29);
            this.pnl_SignalName.TabIndex = 36;

            // lbl_TaraVal_lbl
            this.lbl_TaraVal_lbl.AutoSize = true;
            this.lbl_TaraVal_lbl.Location = new Point(304, 30);
            this.lbl_TaraVal_lbl.Name = "lbl_TaraVal_lbl";
            this.lbl_TaraVal_lbl.Size = new Size(32, 13);
            this.lbl_TaraVal_lbl.TabIndex = 38;
            this.lbl_TaraVal_lbl.Text = "Tara:";

            // lbl_NettoVal_lbl
            this.lbl_NettoVal_lbl.AutoSize = true;
            this.lbl_NettoVal_lbl.Location = new Point(304, 17);
            this.lbl_NettoVal_lbl.Name = "lbl_NettoVal_lbl";
            this.lbl_NettoVal_lbl.Size = new Size(36, 13);
            this.lbl_NettoVal_lbl.TabIndex = 37;
            this.lbl_NettoVal_lbl.Text = "Netto:";

            // lbl_NettoVal
            this.lbl_NettoVal.AutoSize = true;
            this.lbl_NettoVal.Location = new Point(346, 17);
            this.lbl_NettoVal.Name = "lbl_NettoVal";
            this.lbl_NettoVal.Size = new Size(10, 13);
            this.lbl_NettoVal.TabIndex = 39;
            this.lbl_NettoVal.Text = ".";

            // lbl_TaraVal
            this.lbl_TaraVal.AutoSize = true;
            this.lbl_TaraVal.Location = new Point(346, 30);
            this.lbl_TaraVal.Name = "lbl_TaraVal";
            this.lbl_TaraVal.Size = new Size(10, 13);
            this.lbl_TaraVal.TabIndex = 40;
            this.lbl_TaraVal.Text = ".";

            // lbl_MinVal
            this.lbl_MinVal.AutoSize = true;
            this.lbl_MinVal.Location = new Point(346, 43);
            this.lbl_MinVal.Name = "lbl_MinVal";
            this.lbl_MinVal.Size = new Size(10, 13);
            this.lbl_MinVal.TabIndex = 41;
            this.lbl_MinVal.Text = ".";

            // lbl_MaxVal
            this.lbl_MaxVal.AutoSize = true;
            this.lbl_MaxVal.Location = new Point(346, 56);
            this.lbl_MaxVal.Name = "lbl_MaxVal";
            this.lbl_MaxVal.Size = new Size(10, 13);
            this.lbl_MaxVal.TabIndex = 42;
            this.lbl_MaxVal.Text = ".";

            // lbl_NodeStatus
            this.lbl_NodeStatus.AutoSize = true;
            this.lbl_NodeStatus.Location = new Point(471, 17);
            this.lbl_NodeStatus.Name = "lbl_NodeStatus";
            this.lbl_NodeStatus.Size = new Size(10, 13);
            this.lbl_NodeStatus.TabIndex = 43;
            this.lbl_NodeStatus.Text = ".";

            // lbl_AIDebugFVPV
            this.lbl_AIDebugFVPV.AutoSize = true;
            this.lbl_AIDebugFVPV.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_AIDebugFVPV.Location = new Point(426, 87);
            this.lbl_AIDebugFVPV.Name = "lbl_AIDebugFVPV";
            this.lbl_AIDebugFVPV.Size = new Size(99, 12);
            this.lbl_AIDebugFVPV.TabIndex = 44;
            this.lbl_AIDebugFVPV.Text = "AI-Debug: FV=. / PV=.";
            this.lbl_AIDebugFVPV.Visible = false;

            // btn_AstasTara
            this.btn_AstasTara.Location = new Point(41, 7);
            this.btn_AstasTara.Name = "btn_AstasTara";
            this.btn_AstasTara.Size = new Size(61, 23);
            this.btn_AstasTara.TabIndex = 45;
            this.btn_AstasTara.Text = "> T <";
            this.btn_AstasTara.UseVisualStyleBackColor = true;
            this.btn_AstasTara.Click += new EventHandler(this.btn_AstasTara_Click);

            // btn_AstasNull
            this.btn_AstasNull.Location = new Point(111, 7);
            this.btn_AstasNull.Name = "btn_AstasNull";
            this.btn_AstasNull.Size = new Size(61, 23);
            this.btn_AstasNull.TabIndex = 46;
            this.btn_AstasNull.Text = "> 0 <";
            this.btn_AstasNull.UseVisualStyleBackColor = true;
            this.btn_AstasNull.Click += new EventHandler(this.btn_AstasNull_Click);

            // cb_AstasLogging
            this.cb_AstasLogging.AutoSize = true;
            this.cb_AstasLogging.Location = new Point(41, 5);
            this.cb_AstasLogging.Name = "cb_AstasLogging";
            this.cb_AstasLogging.Size = new Size(64, 17);
            this.cb_AstasLogging.TabIndex = 47;
            this.cb_AstasLogging.Text = "Logging";
            this.cb_AstasLogging.UseVisualStyleBackColor = true;
            this.cb_AstasLogging.CheckedChanged += new EventHandler(this.cb_AstasLogging_CheckedChanged);

            // btn_AstasLogging
            this.btn_AstasLogging.Enabled = false;
            this.btn_AstasLogging.Location = new Point(111, 1);
            this.btn_AstasLogging.Name = "btn_AstasLogging";
            this.btn_AstasLogging.Size = new Size(60, 23);
            this.btn_AstasLogging.TabIndex = 48;
            this.btn_AstasLogging.Text = "Start";
            this.btn_AstasLogging.UseVisualStyleBackColor = true;
            this.btn_AstasLogging.Click += new EventHandler(this.btn_AstasLogging_Click);

            // pnl_AstasLogging_GN
            this.pnl_AstasLogging_GN.BackColor = Color.Green;
            this.pnl_AstasLogging_GN.ForeColor = Color.Black;
            this.pnl_AstasLogging_GN.Location = new Point(20, 5);
            this.pnl_AstasLogging_GN.Name = "pnl_AstasLogging_GN";
            this.pnl_AstasLogging_GN.Size = new Size(15, 15);
            this.pnl_AstasLogging_GN.TabIndex = 49;
            this.pnl_AstasLogging_GN.Visible = false;

            // pnl_AstasLogging
            this.pnl_AstasLogging.Controls.Add(this.pnl_AstasLogging_GN);
            this.pnl_AstasLogging.Controls.Add(this.btn_AstasLogging);
            this.pnl_AstasLogging.Controls.Add(this.cb_AstasLogging);
            this.pnl_AstasLogging.Location = new Point(599, 442);
            this.pnl_AstasLogging.Name = "pnl_AstasLogging";
            this.pnl_AstasLogging.Size = new Size(182, 27);
            this.pnl_AstasLogging.TabIndex = 50;
            this.pnl_AstasLogging.Visible = false;

            // timerLogging
            this.timerLogging.Interval = 1000;
            this.timerLogging.Tick += new EventHandler(this.timerLogging_Tick);

            // pnl_AstasValSatus
            this.pnl_AstasValSatus.Controls.Add(this.lbl_DI1CntDebug);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_AOCntDebug);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_DORelCntDebug);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_AIRelCntDebug);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_DO1CntDebug);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_AICntDebug);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_AIDebugFVPV);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NodeStatus);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_MaxVal);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_MinVal);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_TaraVal);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NettoVal);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_TaraVal_lbl);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NettoVal_lbl);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_AIFV_mVV);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_AODebugPVFV);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_MaxVal_lbl);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_MinVal_lbl);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NodeStatusTara);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NodeStatusADCError);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NodeStatusOverload);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NodeStatusUnderload);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_NodeStatus_lbl);
            this.pnl_AstasValSatus.Controls.Add(this.lbl_Value);
            this.pnl_AstasValSatus.Location = new Point(13, 23);
            this.pnl_AstasValSatus.Name = "pnl_AstasValSatus";
            this.pnl_AstasValSatus.Size = new Size(621, 118);
            this.pnl_AstasValSatus.TabIndex = 51;

            // lbl_DI1CntDebug
            this.lbl_DI1CntDebug.AutoSize = true;
            this.lbl_DI1CntDebug.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_DI1CntDebug.Location = new Point(426, 69);
            this.lbl_DI1CntDebug.Name = "lbl_DI1CntDebug";
            this.lbl_DI1CntDebug.Size = new Size(43, 12);
            this.lbl_DI1CntDebug.TabIndex = 50;
            this.lbl_DI1CntDebug.Text = "DI1Cnt: .";
            this.lbl_DI1CntDebug.Visible = false;

            // lbl_AOCntDebug
            this.lbl_AOCntDebug.AutoSize = true;
            this.lbl_AOCntDebug.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_AOCntDebug.Location = new Point(425, 59);
            this.lbl_AOCntDebug.Name = "lbl_AOCntDebug";
            this.lbl_AOCntDebug.Size = new Size(42, 12);
            this.lbl_AOCntDebug.TabIndex = 49;
            this.lbl_AOCntDebug.Text = "AOCnt: .";
            this.lbl_AOCntDebug.Visible = false;

            // lbl_DORelCntDebug
            this.lbl_DORelCntDebug.AutoSize = true;
            this.lbl_DORelCntDebug.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_DORelCntDebug.Location = new Point(499, 69);
            this.lbl_DORelCntDebug.Name = "lbl_DORelCntDebug";
            this.lbl_DORelCntDebug.Size = new Size(56, 12);
            this.lbl_DORelCntDebug.TabIndex = 48;
            this.lbl_DORelCntDebug.Text = "DORelCnt: .";
            this.lbl_DORelCntDebug.Visible = false;

            // lbl_AIRelCntDebug
            this.lbl_AIRelCntDebug.AutoSize = true;
            this.lbl_AIRelCntDebug.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_AIRelCntDebug.Location = new Point(499, 59);
            this.lbl_AIRelCntDebug.Name = "lbl_AIRelCntDebug";
            this.lbl_AIRelCntDebug.Size = new Size(52, 12);
            this.lbl_AIRelCntDebug.TabIndex = 47;
            this.lbl_AIRelCntDebug.Text = "AIRelCnt: .";
            this.lbl_AIRelCntDebug.Visible = false;

            // lbl_DO1CntDebug
            this.lbl_DO1CntDebug.AutoSize = true;
            this.lbl_DO1CntDebug.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_DO1CntDebug.Location = new Point(499, 49);
            this.lbl_DO1CntDebug.Name = "lbl_DO1CntDebug";
            this.lbl_DO1CntDebug.Size = new Size(47, 12);
            this.lbl_DO1CntDebug.TabIndex = 46;
            this.lbl_DO1CntDebug.Text = "DO1Cnt: .";
            this.lbl_DO1CntDebug.Visible = false;

            // lbl_AICntDebug
            this.lbl_AICntDebug.AutoSize = true;
            this.lbl_AICntDebug.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_AICntDebug.Location = new Point(426, 49);
            this.lbl_AICntDebug.Name = "lbl_AICntDebug";
            this.lbl_AICntDebug.Size = new Size(38, 12);
            this.lbl_AICntDebug.TabIndex = 45;
            this.lbl_AICntDebug.Text = "AICnt: .";
            this.lbl_AICntDebug.Visible = false;

            // picBox_AST
            this.picBox_AST.Image = (Image)resources.GetObject("picBox_AST.Image");
            this.picBox_AST.Location = new Point(540, 81);
            this.picBox_AST.Name = "picBox_AST";
            this.picBox_AST.Size = new Size(230, 55);
            this.picBox_AST.TabIndex = 52;
            this.picBox_AST.TabStop = false;
            this.picBox_AST.Visible = false;

            // pnl_AstasTaraNull
            this.pnl_AstasTaraNull.Controls.Add(this.btn_AstasNull);
            this.pnl_AstasTaraNull.Controls.Add(this.btn_AstasTara);
            this.pnl_AstasTaraNull.Location = new Point(599, 408);
            this.pnl_AstasTaraNull.Name = "pnl_AstasTaraNull";
            this.pnl_AstasTaraNull.Size = new Size(181, 30);
            this.pnl_AstasTaraNull.TabIndex = 54;
            this.pnl_AstasTaraNull.Visible = false;

            // SYMETEC_Frm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(782, 560);
            this.Controls.Add(this.picBox_SymeTec);
            this.Controls.Add(this.pnl_AstasTaraNull);
            this.Controls.Add(this.picBox_AST);
            this.Controls.Add(this.pnl_AstasValSatus);
            this.Controls.Add(this.pnl_AstasLogging);
            this.Controls.Add(this.pnl_SignalName);
            this.Controls.Add(this.lbl_AstasNodeChnStatus);
            this.Controls.Add(this.pnl_Astas_CANLed_Mode);
            this.Controls.Add(this.lbl_AstasWait);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.lbl_VendorId);
            this.Controls.Add(this.lbl_ProductCode);
            this.Controls.Add(this.lbl_RevisionNumber);
            this.Controls.Add(this.lbl_UserDevName);
            this.Controls.Add(this.lbl_AstasConnectNodeChn);
            this.Controls.Add(this.nupdn_AstasConnectNodeChn);
            this.Controls.Add(this.nupdn_AstasConnectNodeID);
            this.Controls.Add(this.lbl_AstasConnectNodeID);
            this.Controls.Add(this.lbl_ManufDevName);
            this.Controls.Add(this.btn_AstasQuit);
            this.Controls.Add(this.btn_AstasConnectDisconnect);
            this.Controls.Add(this.btn_AstasDiagramStartStop);
            this.Controls.Add(this.panelDiagram);
            this.Controls.Add(this.statusStripAstas);
            this.Controls.Add(this.menuStripAstas);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStripAstas;
            this.MaximizeBox = false;
            this.Name = "SYMETEC_Frm";
            this.Text = "ASTAS2";
            this.Activated += new EventHandler(this.SYMETEC_Frm_Activated);
            this.FormClosing += new FormClosingEventHandler(this.SYMETEC_Frm_FormClosing);
            this.Load += new EventHandler(this.SYMETEC_Frm_Load);

            this.statusStripAstas.ResumeLayout(false);
            this.statusStripAstas.PerformLayout();
            this.menuStripAstas.ResumeLayout(false);
            this.menuStripAstas.PerformLayout();
            this.panelDiagram.ResumeLayout(false);
            ((ISupportInitialize)this.chrt_AstasDiagram).EndInit();
            ((ISupportInitialize)this.nupdn_AstasConnectNodeID).EndInit();
            ((ISupportInitialize)this.nupdn_AstasConnectNodeChn).EndInit();
            ((ISupportInitialize)this.picBox_SymeTec).EndInit();
            this.pnl_Astas_CANLed_Mode.ResumeLayout(false);
            this.pnl_Astas_CANLed_Mode.PerformLayout();
            this.pnl_SignalName.ResumeLayout(false);
            this.pnl_SignalName.PerformLayout();
            this.pnl_AstasLogging.ResumeLayout(false);
            this.pnl_AstasLogging.PerformLayout();
            this.pnl_AstasValSatus.ResumeLayout(false);
            this.pnl_AstasValSatus.PerformLayout();
            ((ISupportInitialize)this.picBox_AST).EndInit();
            this.pnl_AstasTaraNull.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Form layout

    }
}
