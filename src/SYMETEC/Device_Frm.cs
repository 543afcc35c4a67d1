/*
 * Lets the user scan the current communication port for devices and pick one, working on the
 * shared CAN, USB-HID, node, port and thread objects passed to the constructor. A search tears
 * down any open connection, reinitialises and reconnects the port, then either polls CAN node IDs
 * 1 to 127 at one or several baud rates or reads two name strings from each USB-HID device, adding
 * one list row per node or device. After each row the loops pump the message queue, so a Cancel
 * click can clear bDeviceSearchRun, which they check before going on. Picking a row by button,
 * Enter or double-click writes the node ID or device index into the shared objects and then sets
 * IdChangeRunExt.
 */
using System;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class Device_Frm : Form
    {
        /// <summary>
        /// Shared objects come from the caller and are not created here, so every change this form
        /// makes to port, baud rate, node ID or device index is seen by the rest of the program.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public ASTAS2_DLL.Astas2DllCanClass _cCan;
        public ASTAS2_DLL.Astas2DllUsbHidClass _cUsbHid;
        public ASTAS2_DLL.Astas2DllNodeClass _cNode;
        public ASTAS2_DLL.Astas2DllCommuClass _cCommu;
        public ASTAS2_DLL.Astas2DllThreadClass _cThread;
        public SYMETEC_Frm _AstasFrm;

        /// <summary>
        /// Node range scanned on CAN; NODEID_END matches the progress bar Maximum of 127, so
        /// pgBar_Device.Value = n stays in range.
        /// </summary>
        private const byte NODEID_START = 1;
        private const byte NODEID_END = 127;
        /// <summary>
        /// Rows this long or shorter are rejected on connect; "NodeID 127 -&gt; -" plus CR LF is 17
        /// characters, so rows for nodes with no reply can never be picked.
        /// </summary>
        private const int CUR_ITEM_MIN_LEN = 19;

        private int time;
        /// <summary>
        /// Cleared by the Cancel button and polled by both search loops after each row; the Enter
        /// and double-click handlers also check it, since they can fire while the loops run
        /// DoEvents.
        /// </summary>
        private bool bDeviceSearchRun;
        private bool bSearchDevice;

        public Device_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, ASTAS2_DLL.Astas2DllCanClass Can, ASTAS2_DLL.Astas2DllUsbHidClass UsbHid, ASTAS2_DLL.Astas2DllNodeClass Node, ASTAS2_DLL.Astas2DllCommuClass Commu, ASTAS2_DLL.Astas2DllThreadClass Thread, SYMETEC_Frm AstasFrm, int mode)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cUsbHid = UsbHid;
            _cNode = Node;
            _cCommu = Commu;
            _cThread = Thread;
            _AstasFrm = AstasFrm;
            time = 0;
            bSearchDevice = false;
            btn_DeviceSearch_Start.Focus();
            // Double-click is wired here, not in InitializeComponent.
            lb_Device.DoubleClick += new EventHandler(lb_Device_DoubleClick);
            ChangeLanguage();
            // With mode 1 the whole search runs inside the constructor, before the form is shown.
            if (mode == 1)
            {
                btn_DeviceSearch_Start_Click_();
            }
        }

        private void btn_DeviceQuit_Click(object sender, EventArgs e)
        {
            if (!_cCommu.bCommuPortConnect) _cCommu.CommuPortDisconnect();
            // Resets the selected USB-HID device index to the first entry before closing.
            _cUsbHid.UsbHidDeviceIdx = 0;
            Close();
        }

        private void btn_DeviceSearch_Start_Click(object sender, EventArgs e)
        {
            btn_DeviceSearch_Start_Click_();
        }

        private void btn_DeviceSearch_Start_Click_()
        {
            int r = 0;
            btn_DeviceSearch_Start.Enabled = false;
            btn_Device_Quit.Enabled = false;
            btn_Device_Connect.Enabled = false;
            btn_DeviceSearch_Cancel.Visible = true;
            pgBar_Device.Value = 0;
            lb_Device.Items.Clear();
            Refresh();

            // Held false for the whole search and set true again at the end, whatever the search
            // result.
            _cGloVar.bNodeReadTimerRun = false;

            // An open connection is closed first so the port can be reinitialised; on CAN the read
            // timer is also stopped after the NodeCanOpenMode call.
            if (_cCommu.bCommuPortConnect)
            {
                if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_CAN)
                {
                    _cNode.NodeCanOpenMode(0, 1);
                    _cThread.ReadTimerStop();
                    _cCommu.CommuPortDisconnect();
                }
                if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_USB_HID)
                {
                    _cThread.ReadTimerStop();
                    _cCommu.CommuPortDisconnect();
                }
            }

            if (!_cCommu.bCommuPortConnect)
            {
                // A -1 on CAN gives a missing-library message for PCAN or TinyCAN hardware, and 0
                // on USB-HID gives a no-devices message; in both cases the search below still
                // runs.
                r = _cCommu.CommuPortInit();
                if((_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_CAN) && (r == -1))
                {
                    if(_cCan.u32CanHwDevice == (uint)Astas2DllCanClass.CAN_HW_DEVICE.CAN_HWDEVICE_PCAN) MessageBox.Show(Language.GetText("SymeTec_Frm_NoPeakLibFound.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (_cCan.u32CanHwDevice == (uint)Astas2DllCanClass.CAN_HW_DEVICE.CAN_HWDEVICE_TINYCAN) MessageBox.Show(Language.GetText("SymeTec_Frm_NoSystecLibFound.Text", ""), Language.GetText("MB_Error.Text", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if ((_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_USB_HID) && (r == 0))
                {
                    MessageBox.Show("No USB-HID devices found!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_CAN) DeviceSearch_CAN();
                if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_USB_HID) DeviceSearch_USB();
            }

            // Restores buttons and flags whether the search ended normally, was cancelled or
            // failed to connect.
            _cCan.bCanSearchMode = false;
            bDeviceSearchRun = false;
            btn_DeviceSearch_Cancel.Visible = false;
            btn_Device_Connect.Enabled = true;
            btn_DeviceSearch_Start.Enabled = true;
            btn_Device_Quit.Enabled = true;

            _cGloVar.bNodeReadTimerRun = true;
        }

        private void btn_DeviceSearch_Cancel_Click(object sender, EventArgs e)
        {
            // Only clears the flag; the running loop notices it when it next checks, after the
            // current node or device is done.
            if (bDeviceSearchRun)
            {
                bDeviceSearchRun = false;
            }
        }

        private void btn_Device_Connect_Click(object sender, EventArgs e)
        {
            DeviceSearch_Connect();
        }

        private void lb_Device_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!bDeviceSearchRun) DeviceSearch_Connect();
            }
        }

        private void lb_Device_DoubleClick(object sender, EventArgs e)
        {
            if (!bDeviceSearchRun) DeviceSearch_Connect();
        }

        private void cb_DeviceSearchAllBaudrates_CheckedChanged(object sender, EventArgs e)
        {
            // Label visibility follows the checkbox, but Device_Frm_Activated sets it again each
            // time the form is activated.
            if (cbx_DeviceSearchAllBaudrates.Checked) lbl_DeviceSearchBaudRate.Visible = true;
            else lbl_DeviceSearchBaudRate.Visible = false;
        }

        private void Device_Frm_Activated(object sender, EventArgs e)
        {
            // CAN shows the baud-rate controls, USB-HID hides them; other port types leave them as
            // they are.
            if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_CAN)
            {
                cbx_DeviceSearchAllBaudrates.Visible = true;
                lbl_DeviceSearchBaudRate.Visible = true;
            }
            if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_USB_HID)
            {
                cbx_DeviceSearchAllBaudrates.Visible = false;
                lbl_DeviceSearchBaudRate.Visible = false;
            }
        }

        /// <summary>
        /// Polls each node ID in turn and adds one row per ID, so row index + 1 equals the node ID,
        /// which DeviceSearch_Connect relies on. Returns 1 on cancel, otherwise the result of the
        /// last node call.
        /// </summary>
        private int _DeviceSearch_CAN()
        {
            int r = 0;
            byte n = 0;
            string line = string.Empty;
            string data = string.Empty;
            char[] chars = new char[1];

            lb_Device.Items.Clear();

            for (n = NODEID_START; n < (NODEID_END + 1); n++)
            {
                pgBar_Device.Value = (int)n;

                // Only a node that answers the connect check (0) is asked for its name string; a
                // failed read still gives a "device found" row.
                r = _cNode.NodeConnectCheck(n, 0);
                if (r == 0)
                {
                    line = string.Empty;
                    data = string.Empty;
                    r = _cNode.NodeReadString(n, 0x1008, 0, 7, 0, ref data);
                    if (r == 0)
                    {
                        // chars holds one default char, '\0', so the reply is cut at the first NUL
                        // and only the text before it is shown.
                        string[] strings = data.Split(chars);
                        line = "NodeID " + n.ToString("D") + " -> " + strings[0] + System.Environment.NewLine;
                    }
                    else line = "NodeID " + n.ToString("D") + " -> " + Language.GetText("Device_Frm.FoundDevice.Text", "Gerät gefunden") + "\r\n";
                }
                else
                {
                    // Row for a node with no reply; its short length keeps it from being selected
                    // for connect.
                    line = "NodeID " + n.ToString("D") + " -> -" + "\r\n";
                }

                lb_Device.Items.Add(line);
                lb_Device.SelectedIndex = lb_Device.Items.Count - 1;
                Refresh();
                // Lets the Cancel click be handled between nodes; without it the flag checked
                // below could never change during the loop.
                System.Windows.Forms.Application.DoEvents();

                if (!bDeviceSearchRun)
                {
                    lb_Device.Items.Add("### " + Language.GetText("Device_Frm.CancelSearch.Text", "Abbruch") + "!");
                    lb_Device.SelectedIndex = lb_Device.Items.Count - 1;
                    Refresh();
                    r = 1;
                    break;
                }
            }

            // Clears the selection so a connect right after the search needs an explicit choice.
            lb_Device.SelectedIndex = -1;

            return r;
        }

        /// <summary>
        /// Reads both name strings from each USB-HID device and adds one row per device in index
        /// order, so the row index equals UsbHidDeviceIdx. Returns -1 with no devices, 1 on cancel,
        /// else the last read result.
        /// </summary>
        private int _DeviceSearch_USB()
        {
            int r = 0;
            byte n = 0;
            byte i = 0;
            bool b = false;
            String reply = String.Empty;
            String line = String.Empty;
            String[] s;
            String data = String.Empty;

            if (_cUsbHid.u32CntUsbHidDevices == 0) return -1;

            /* seach usb-hid devices */
            for (n = 0; n < _cUsbHid.u32CntUsbHidDevices; n++)
            {
                // Selecting the index makes the following node reads go to this device.
                _cUsbHid.UsbHidDeviceIdx = n;

                /* read ManufDeviceName */
                b = false;
                reply = "";
                // Up to three tries with a 250 ms pause after each failure, so a silent device
                // costs about 750 ms per name before "---Error--" is stored.
                for (i = 0; i < 3; i++)
                {
                    r = _cNode.NodeReadString(254, 0x1008, 0, 7, 0, ref reply);
                    if (r == 0)
                    {
                        data = String.Empty;
                        line = string.Empty;
                        line = reply.ToString();
                        // The text before the first NUL is kept and spaces are trimmed from both
                        // ends.
                        s = line.Split(new char[] { '\0' });        /* cut testresult */
                        data = s[0].Trim(' ');                      /* cut blanks */
                        _cUsbHid.m_UsbHidDeviceInfo[n].ManufDeviceName = data;
                        b = true;
                    }
                    else System.Threading.Thread.Sleep(250);
                    if (b)
                    {
                        break;
                    }
                }
                if (!b)
                    _cUsbHid.m_UsbHidDeviceInfo[n].ManufDeviceName = "---Error--";

                /* read UserDeviceName */
                b = false;
                reply = "";
                for (i = 0; i < 3; i++)
                {
                    // Same retry scheme as above, reading object 0x2008 instead of 0x1008.
                    r = _cNode.NodeReadString(254, 0x2008, 0, 7, 0, ref reply);
                    if (r == 0)
                    {
                        data = String.Empty;
                        line = string.Empty;
                        line = reply.ToString();
                        s = line.Split(new char[] { '\0' });        /* cut testresult */
                        data = s[0].Trim(' ');                      /* cut blanks */
                        _cUsbHid.m_UsbHidDeviceInfo[n].UserDeviceName = data;
                        b = true;
                    }
                    else System.Threading.Thread.Sleep(250);
                    if (b)
                    {
                        break;
                    }
                }
                if (!b)
                    _cUsbHid.m_UsbHidDeviceInfo[n].UserDeviceName = "---Error--";

                /* read VID_PID */
                line = string.Empty;
                line = _cUsbHid.listUsbHidDevices[n].DeviceId;
                // Splitting on '#' and '&' keeps the second and third parts; for "a#vid_1&pid_2#x"
                // that gives "vid_1&pid_2". An ID with fewer than three parts would throw here.
                s = line.Split(new char[] { '#', '&' });
                _cUsbHid.m_UsbHidDeviceInfo[n].vid_pid = s[1] + "&" + s[2];

                /* create item */
                data = _cUsbHid.m_UsbHidDeviceInfo[n].ManufDeviceName + "   " + _cUsbHid.m_UsbHidDeviceInfo[n].UserDeviceName;
                lb_Device.Items.Add(data);
                lb_Device.SelectedIndex = lb_Device.Items.Count - 1;
                Refresh();
                System.Windows.Forms.Application.DoEvents();

                /* test on user-break */
                if (!bDeviceSearchRun)
                {
                    lb_Device.Items.Add("### " + Language.GetText("Device_Frm.CancelSearch.Text", "Abbruch") + "!");
                    lb_Device.SelectedIndex = lb_Device.Items.Count - 1;
                    Refresh();
                    r = 1;
                    break;
                }
            }

            lb_Device.SelectedIndex = -1;

            return r;
        }

        private void DeviceSearch_Connect()
        {
            int r = 0;
            string line = string.Empty;
            int res = 0;

            try
            {
                // A null SelectedItem (nothing selected) throws here and ends in the catch branch.
                line = lb_Device.SelectedItem.ToString();           /*fetch selected item*/
                res = line.Length;
            }
            catch (Exception)
            {
                // The message is shown again until the dialog returns OK.
                while (MessageBox.Show(Language.GetText("Device_Frm_MB_Error_Device.Text", "Fehler bei Auswahl des Gerätes! Bitte wiederholen."), "HINWEIS") != System.Windows.Forms.DialogResult.OK) { }
                return;
            }

            if (res <= CUR_ITEM_MIN_LEN)
            {
                while (MessageBox.Show(Language.GetText("Device_Frm_MB_Error_Device.Text", "Fehler bei Auswahl des Gerätes! Bitte wiederholen."), "HINWEIS") != System.Windows.Forms.DialogResult.OK) { }
            }

            else
            {
                /* test for CAN */
                if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_CAN)
                {
                    // CAN rows start at node 1 at index 0, so index 4 becomes node 5.
                    r = lb_Device.SelectedIndex + 1;
                    _cCan.u8CanOpenNodeID = (byte)r;
                    _cCan.u8CanOpenNodeChn = 1;
                    // Set only after node ID and channel are stored.
                    _cNode._cICRE.IdChangeRunExt = true; ;
                }
                /* test for USB-HID */
                if (_cCommu.u32CommuPort == (uint)Astas2DllCommuClass.COMMU_PORT.COMMU_PORT_USB_HID)
                {
                    // USB rows were added in device order, so the row index is the device index.
                    _cUsbHid.UsbHidDeviceIdx = lb_Device.SelectedIndex;
                    _cCan.u8CanOpenNodeChn = 1;
                    _cNode._cICRE.IdChangeRunExt = true; ;
                }
            }
        }

        private void DeviceSearch_CAN()
        {
            int r = 0;
            int idx = 0;
            uint u32CanBaudrate = 0;
            string s1 = String.Empty;
            string s2 = String.Empty;

            // On a failed connect only a message is shown; bDeviceSearchRun stays false and the
            // caller restores the form.
            r = _cCommu.CommuPortConnect();
            if (r != 0)
            {
                MessageBox.Show("Unable to connect to Commu-Device!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                bDeviceSearchRun = true;
                _cCan.bCanSearchMode = true;
                // Waits one second before starting the read timer for the node polling.
                _cNode.NodeCanOpenMode(0, NODEID_END + 1);

                System.Threading.Thread.Sleep(1000);
                _cThread.ReadTimerStart();

                // Locked so the one-or-all choice cannot change while a search is running.
                cbx_DeviceSearchAllBaudrates.Enabled = false;       // disable change of baudrate-behavior during search

                if (!cbx_DeviceSearchAllBaudrates.Checked)
                {
                    // test for selected baudrate on hardware
                    u32CanBaudrate = _cCan.u32CanBaudrate;
                    // A baud rate outside these seven leaves s1 empty and the label shows only "
                    // kbit/s".
                    switch (u32CanBaudrate)
                    {
                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_1000kHz: s1 = "1000"; break;
                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_500kHz: s1 = "500"; break;
                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_250kHz: s1 = "250"; break;
                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_125kHz: s1 = "125"; break;
                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_50kHz: s1 = "50"; break;
                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_25kHz: s1 = "25"; break;

                        case (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_10kHz: s1 = "10"; break;
                    }
                    lbl_DeviceSearchBaudRate.Text = s1 + " kbit/s";

                    r = _DeviceSearch_CAN();
                }
                else
                {
                    // Asks about each of the seven rates in turn: Yes scans it, No skips it,
                    // Cancel stops asking. The list is cleared for each scanned rate, so only the
                    // last scan's rows stay.
                    for (idx = 0; idx < 7; idx++)
                    {
                        // test all baudrates on hardware
                        switch (idx)
                        {
                            case 0: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_1000kHz; s1 = "1000"; break;
                            case 1: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_500kHz; s1 = "500"; break;
                            case 2: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_250kHz; s1 = "250"; break;
                            case 3: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_125kHz; s1 = "125"; break;
                            case 4: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_50kHz; s1 = "50"; break;
                            case 5: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_25kHz; s1 = "25"; break;

                            case 6: u32CanBaudrate = (uint)Astas2DllCanClass.CAN_BAUDRATE.CAN_BAUD_10kHz; s1 = "10"; break;
                        }
                        s2 = Language.GetText("Device_Frm.Baudrate.Text", "Baudrate") + " " + s1 + " kbit/s " + Language.GetText("Device_Frm.Search.Text", "durchsuchen") + "?";

                        DialogResult btn = MessageBox.Show(s2, "FRAGE", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (btn == DialogResult.Cancel)
                        {
                            break;
                        }
                        if (btn == DialogResult.Yes)
                        {
                            lbl_DeviceSearchBaudRate.Text = s1 + " kbit/s";

                            // The hardware is reconnected so the new rate takes effect; the last
                            // rate scanned stays set in _cCan after the loop.
                            _cCan.CanHwDeviceDisconnect();
                            _cCan.u32CanBaudrate = u32CanBaudrate;
                            _cCan.CanHwDeviceConnect();

                            r = _DeviceSearch_CAN();
                            // Re-arms the flag, so a Cancel during one rate ends only that rate's
                            // scan and the next rate is still offered.
                            if (!bDeviceSearchRun) bDeviceSearchRun = true;
                        }
                    }
                }
                cbx_DeviceSearchAllBaudrates.Enabled = true;        // enable change of baudrate-behavior after search
            }
        }

        private void DeviceSearch_USB()
        {
            int r = 0;
            int idx = 0;

            r = _cCommu.CommuPortConnect();
            if (r != 0)
            {
                MessageBox.Show("Unable to connect to Commu-Device!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                bDeviceSearchRun = true;
                // Unlike the CAN path there is no mode change and no one-second wait before
                // starting the read timer.
                _cThread.ReadTimerStart();

                r = _DeviceSearch_USB();
            }
        }

        private void ChangeLanguage()
        {
            // The second argument is the German text used when no translation is found.
            this.Text = Language.GetText("Device_Frm.Text", "Gerät");

            btn_DeviceSearch_Start.Text = Language.GetText("Device_Frm.btn_DeviceSearch_Start.Text", "Suchen");
            btn_DeviceSearch_Cancel.Text = Language.GetText("Device_Frm.btn_DeviceSearch_Cancel.Text", "Abbrechen");
            btn_Device_Quit.Text = Language.GetText("Device_Frm.btn_Device_Quit.Text", "Beenden");
            btn_Device_Connect.Text = Language.GetText("Device_Frm.btn_Device_Connect.Text", "Verbinden");
            lbl_DeviceSearch.Text = Language.GetText("Device_Frm.lbl_DeviceSearch.Text", "Gerätesuche");
            cbx_DeviceSearchAllBaudrates.Text = Language.GetText("Device_Frm.cb_DeviceSearchAllBaudrates.Text", "alle Baudraten");
        }
    }
}
