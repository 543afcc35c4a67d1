/*
 * Edits the interface, CAN and serial settings and the display values in the shared DLL objects
 * passed to the constructor. The owner calls ShowSettingsAll to fill the controls from those
 * objects. The radio buttons, the adapter combo box and the diagram checkbox then only re-run
 * SettingsEnableInterface. On OK the values go back into the same objects, but the connection
 * values are skipped while bCommuPortConnect is true. The index lists lu32PeakCanInterface and
 * au32CanBaudrate turn combo box positions into DLL values, so their order must match the item
 * order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    /// <summary>
    /// Options: interface, CAN adapter with PCAN channel and baud rate, serial port, read cycle
    /// and diagram window. OK stores them, saves them through AstasInitClass and raises _cCCSE
    /// so the main window redraws its status; Cancel closes without change.
    /// </summary>
    public partial class Settings_Frm : Form
    {
        /// <summary>
        /// The form reads and writes these objects directly. OK changes their fields in place,
        /// while Cancel leaves them as ShowSettingsAll left them.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public AstasInitClass _cInit;
        public Astas2DllCanClass _cCan;
        public Astas2DllSerialClass _cSerial;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllNodeClass _cNode;

        /// <summary>
        /// Only btn_SettingsOK_Click sets ChangeConnectStateExt to true; closing with Cancel leaves
        /// it unchanged.
        /// </summary>
        public ChangeConnectStateExtClass _cCCSE = new ChangeConnectStateExtClass();

        // Baudrate-Liste in der Reihenfolge von cb_SettingsCanBaudrate
        private readonly uint[] au32CanBaudrate = {
            Astas2DllCanClass.CAN_BAUD_1000000, Astas2DllCanClass.CAN_BAUD_500000, Astas2DllCanClass.CAN_BAUD_250000,
            Astas2DllCanClass.CAN_BAUD_125000, Astas2DllCanClass.CAN_BAUD_50000, Astas2DllCanClass.CAN_BAUD_20000,
            Astas2DllCanClass.CAN_BAUD_10000 };

        // PCAN-Kanäle in der Reihenfolge von cb_SettingsPeakCanInterface
        private List<uint> lu32PeakCanInterface = new List<uint>();

        public Settings_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, AstasInitClass Init, Astas2DllCanClass Can, Astas2DllSerialClass Serial, Astas2DllCommuClass Commu, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cInit = Init;
            _cCan = Can;
            _cSerial = Serial;
            _cCommu = Commu;
            _cNode = Node;

            // Minimum is set before ShowSettingsAll assigns Value. NumericUpDown throws when a
            // stored read cycle lies outside Minimum..Maximum, so a value below NODE_MIN_READ_TIME
            // fails there.
            nupdn_SettingsReadCycle.Minimum = Astas2DllNodeClass.NODE_MIN_READ_TIME;
            ChangeLanguage();
        }

        /// <summary>
        /// Fills every control from the current settings. The PCAN channels and serial ports are
        /// searched anew; a saved channel or port that is not found now stays in the list.
        /// </summary>
        public void ShowSettingsAll()
        {
            int i;

            // Schnittstelle
            rb_SettingsCAN.Checked = (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_CAN);
            rb_SettingsSerial.Checked = (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_SERIAL);
            rb_SettingsUSB.Checked = (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_USB);

            // CAN-Adapter
            if (_cCan.u32CanHwDevice == Astas2DllCanClass.CAN_HW_SYSTEC)
                cb_SettingsCanHwDevice.SelectedIndex = 1;
            else
                cb_SettingsCanHwDevice.SelectedIndex = 0;

            // PCAN-Kanäle: CanHwDeviceSearch sucht beim eingestellten Adapter, deshalb für die
            // Suche kurz PEAK einstellen.
            cb_SettingsPeakCanInterface.Items.Clear();
            lu32PeakCanInterface.Clear();
            // The search runs only without a connection. While connected, the list holds at most
            // the saved channel, which is added below.
            if (!_cCommu.bCommuPortConnect)
            {
                uint u32CanHwDevice = _cCan.u32CanHwDevice;
                _cCan.u32CanHwDevice = Astas2DllCanClass.CAN_HW_PEAK;
                // Entries with u32Dev 0 are skipped, and the label counts from 1. For example,
                // slot i = 2 with u32Dev 0x51 is listed as "USB 3 (0x51)" and stored at the same
                // list position.
                if (_cCan.CanHwDeviceSearch() > 0)
                {
                    for (i = 0; i < _cCan.m_CANDevices.Length; i++)
                    {
                        if (_cCan.m_CANDevices[i].u32Dev != 0)
                        {
                            lu32PeakCanInterface.Add(_cCan.m_CANDevices[i].u32Dev);
                            cb_SettingsPeakCanInterface.Items.Add("USB " + (i + 1).ToString("D") + " (0x" + _cCan.m_CANDevices[i].u32Dev.ToString("X2") + ")");
                        }
                    }
                }
                // The adapter is restored right after the search, so opening the dialog and
                // pressing Cancel does not change u32CanHwDevice.
                _cCan.u32CanHwDevice = u32CanHwDevice;
            }
            // A saved channel that was not found now is added with a plain "0x.." label so it
            // stays selected. A saved value of 0 is not added, so IndexOf returns -1 and no
            // channel is selected.
            if (!lu32PeakCanInterface.Contains(_cCan.u32PeakCanInterface) && _cCan.u32PeakCanInterface != 0)
            {
                lu32PeakCanInterface.Add(_cCan.u32PeakCanInterface);
                cb_SettingsPeakCanInterface.Items.Add("0x" + _cCan.u32PeakCanInterface.ToString("X2"));
            }
            // When SelectedIndex is -1, OK keeps the stored u32PeakCanInterface, because
            // btn_SettingsOK_Click only reads the list for an index of 0 or more.
            cb_SettingsPeakCanInterface.SelectedIndex = lu32PeakCanInterface.IndexOf(_cCan.u32PeakCanInterface);

            // Baudrate; ein Wert außerhalb der Liste bleibt ohne Auswahl und unverändert
            cb_SettingsCanBaudrate.SelectedIndex = Array.IndexOf(au32CanBaudrate, _cCan.u32CanBaudrate);

            // Serielle Schnittstelle; der Port kann auch eingetippt werden
            _cSerial.SerialPortsSearch();
            cb_SettingsSerialPort.Items.Clear();
            cb_SettingsSerialPort.Items.AddRange(_cSerial.ports);
            // Text is set after the items are filled, so a saved port that is missing from the
            // search result is still shown and kept.
            cb_SettingsSerialPort.Text = _cSerial.strSerialPort;

            // Lesezyklus und Diagramm
            nupdn_SettingsReadCycle.Value = _cGloVar.u16AstasNodeReadCycle;
            // Any stored value other than 1 shows the box unchecked. OK always writes back 0 or 1.
            cbx_SettingsDiagramWindow.Checked = (_cGloVar.u8AstasDiagramWindow == 1);
            nupdn_SettingsDiagramWindowTime.Value = _cGloVar.u16AstasDiagramWindowTime;

            // Solange verbunden ist, gelten Schnittstelle, Adapter und Baudrate für die laufende
            // Verbindung: sie sind dann nicht änderbar (das Hauptfenster trennt vor dem Öffnen).
            gb_SettingsInterface.Enabled = !_cCommu.bCommuPortConnect;
            // Called after all the Checked and SelectedIndex values are set, so the enable states
            // match the final selection even if the change events fired in between.
            SettingsEnableInterface();
        }

        private void SettingsEnableInterface()
        {
            // Without a connection, the CAN and serial groups follow the chosen radio button. The
            // channel combo box depends only on the adapter: index 0 (PEAK) enables it, and any
            // other index disables it.
            bool bFree = !_cCommu.bCommuPortConnect;

            gb_SettingsCAN.Enabled = bFree && rb_SettingsCAN.Checked;
            gb_SettingsSerial.Enabled = bFree && rb_SettingsSerial.Checked;
            cb_SettingsPeakCanInterface.Enabled = (cb_SettingsCanHwDevice.SelectedIndex == 0);
            nupdn_SettingsDiagramWindowTime.Enabled = cbx_SettingsDiagramWindow.Checked;
        }

        private void rb_SettingsInterface_CheckedChanged(object sender, EventArgs e)
        {
            SettingsEnableInterface();
        }

        private void cb_SettingsCanHwDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            SettingsEnableInterface();
        }

        private void cbx_SettingsDiagramWindow_CheckedChanged(object sender, EventArgs e)
        {
            SettingsEnableInterface();
        }

        private void btn_SettingsOK_Click(object sender, EventArgs e)
        {
            // Schnittstelle, Adapter und Baudrate nur ohne Verbindung übernehmen
            if (!_cCommu.bCommuPortConnect)
            {
                // If no radio button is checked, u32CommuPort keeps its old value.
                if (rb_SettingsCAN.Checked) _cCommu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_CAN;
                if (rb_SettingsSerial.Checked) _cCommu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_SERIAL;
                if (rb_SettingsUSB.Checked) _cCommu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_USB;

                // Any index other than 1 selects PEAK, and that includes -1 (no selection).
                if (cb_SettingsCanHwDevice.SelectedIndex == 1)
                    _cCan.u32CanHwDevice = Astas2DllCanClass.CAN_HW_SYSTEC;
                else
                    _cCan.u32CanHwDevice = Astas2DllCanClass.CAN_HW_PEAK;
                // An index of -1 keeps the old channel and baud rate, so an unmatched value from
                // ShowSettingsAll survives OK.
                if (cb_SettingsPeakCanInterface.SelectedIndex >= 0)
                    _cCan.u32PeakCanInterface = lu32PeakCanInterface[cb_SettingsPeakCanInterface.SelectedIndex];
                if (cb_SettingsCanBaudrate.SelectedIndex >= 0)
                    _cCan.u32CanBaudrate = au32CanBaudrate[cb_SettingsCanBaudrate.SelectedIndex];

                // An empty or blank entry keeps the previous port. A typed name is stored trimmed
                // even if it was not in the search list.
                if (cb_SettingsSerialPort.Text.Trim().Length > 0)
                    _cSerial.strSerialPort = cb_SettingsSerialPort.Text.Trim();
            }

            // Unlike the block above, these values are stored even while connected. The decimal
            // values from the NumericUpDown controls are cast to UInt16.
            _cGloVar.u16AstasNodeReadCycle = (UInt16)nupdn_SettingsReadCycle.Value;
            _cGloVar.u8AstasDiagramWindow = (byte)(cbx_SettingsDiagramWindow.Checked ? 1 : 0);
            _cGloVar.u16AstasDiagramWindowTime = (UInt16)nupdn_SettingsDiagramWindowTime.Value;

            // Called only after every field has been written, so the stored state includes all of
            // this dialog's values.
            _cInit.AstasInitQuit();

            // Hauptfenster zeigt den neuen Status
            _cCCSE.ChangeConnectStateExt = true;
            Close();
        }

        private void btn_SettingsCancel_Click(object sender, EventArgs e)
        {
            // Writes nothing back. The serial port list that ShowSettingsAll refreshed through
            // SerialPortsSearch stays refreshed.
            Close();
        }

        private void ChangeLanguage()
        {
            // Each text comes from Language.GetText by key, with the German text passed as the
            // second argument.
            this.Text = Language.GetText("Settings_Frm.Text", "Optionen");
            gb_SettingsInterface.Text = Language.GetText("Settings_Frm.gb_SettingsInterface.Text", "Schnittstelle");
            rb_SettingsSerial.Text = Language.GetText("Settings_Frm.rb_SettingsSerial.Text", "Seriell");
            lbl_SettingsCanHwDevice.Text = Language.GetText("Settings_Frm.lbl_SettingsCanHwDevice.Text", "Adapter");
            // The channel label uses the shared key "Channel.Text" instead of a form-specific key.
            lbl_SettingsPeakCanInterface.Text = Language.GetText("Channel.Text", "Kanal");
            lbl_SettingsCanBaudrate.Text = Language.GetText("Settings_Frm.lbl_SettingsCanBaudrate.Text", "Baudrate");
            // The serial group reuses the key of rb_SettingsSerial, so both always show the same
            // text.
            gb_SettingsSerial.Text = Language.GetText("Settings_Frm.rb_SettingsSerial.Text", "Seriell");
            lbl_SettingsSerialPort.Text = Language.GetText("Settings_Frm.lbl_SettingsSerialPort.Text", "Port");
            gb_SettingsReadCycle.Text = Language.GetText("Settings_Frm.gb_SettingsReadCycle.Text", "Messwerte lesen");
            lbl_SettingsReadCycle.Text = Language.GetText("Settings_Frm.lbl_SettingsReadCycle.Text", "Lesezyklus");
            gb_SettingsDiagram.Text = Language.GetText("Settings_Frm.gb_SettingsDiagram.Text", "Diagramm");
            cbx_SettingsDiagramWindow.Text = Language.GetText("Settings_Frm.cbx_SettingsDiagramWindow.Text", "Mitlaufendes Zeitfenster");
            lbl_SettingsDiagramWindowTime.Text = Language.GetText("Settings_Frm.lbl_SettingsDiagramWindowTime.Text", "Zeitfenster");
            btn_SettingsOK.Text = Language.GetText("Settings_Frm.btn_SettingsOK.Text", "OK");
            btn_SettingsCancel.Text = Language.GetText("Settings_Frm.btn_SettingsCancel.Text", "Abbrechen");
        }
    }
}
