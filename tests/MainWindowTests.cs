/*
 * Drives the main window, SYMETEC_Frm, through its own private handlers, called by reflection from
 * WindowTest, against the simulated node. Each test connects where it needs the node, changes the
 * node's values with NodeWrite, then calls AstasNodeReadMeasVal or AstasNodeRead so the window
 * takes them up, and only then reads labels, fields, the settings file, the log file or the
 * diagram. The 12.345 kg seen after each connect is what the simulated node reports after
 * WindowTest's constructor powers it on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ASTAS2_DLL;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>The main window's jobs through SYMETEC_Frm's own methods.</summary>
    public class MainWindowTests : WindowTest
    {
        /// <summary>
        /// Each case connects on one port and CAN adapter and expects the status bar to name that
        /// adapter; in the USB case the PEAK adapter is still passed, yet the text must name USB.
        /// </summary>
        [Theory]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK, "PeakCAN")]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_SYSTEC, "SystecCAN")]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_USB, Astas2DllCanClass.CAN_HW_PEAK, "USB")]
        public void ConnectShowsIdentityAndLiveValue(byte port, int hw, string adapter)
        {
            Connect(port, hw);
            Assert.Contains(adapter, Shown("toolStripStatusLbl_Connect"));
            Assert.StartsWith("ManufDeviceName: SIM-AMP2", Shown("lbl_ManufDevName"));
            // The connect already reads once, so 12.345 kg is shown before any call to
            // AstasNodeReadMeasVal.
            Assert.Equal("12.345 kg", Shown("lbl_Value"));

            // Writing 20.5 to 0x6130 sub 1 changes the value the node reports; the byte written to
            // 0x6150 sub 1 is what the status label shows in hex and decimal.
            NodeWrite(0x6130, 20.5f);
            AstasSim.SimNode.Instance.Write(0x6150, 1, new byte[] { 2 });
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("20.500 kg", Shown("lbl_Value"));
            // The maximum follows because 20.5 is above the earlier 12.345.
            Assert.Equal("20.500 kg", Shown("lbl_MaxVal"));
            Assert.Equal("0x02 / 2", Shown("lbl_NodeStatus"));

            // Disconnecting with 0 leaves a single dot in the value label.
            frm.AstasConnectDisconnect(0);
            Assert.False(frm._cCommu.bCommuPortConnect);
            Assert.Equal(".", Shown("lbl_Value"));
        }

        /// <summary>The second case reads the values as one struct, as for device 0xD1000000 over USB.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TaraAndZeroReachTheNodeAndNetFollows(bool structRead)
        {
            if (structRead)
            {
                string od = Path.Combine(dir, "struct.od");
                // The node's data file is copied into the temp folder with its device number and
                // revision replaced, and the simulated node is powered on with the copy.
                File.WriteAllText(od, File.ReadAllText(Path.Combine(Repo(), "stubs", "Node", "node.od")).Replace("0xBD344001", "0xD1000000").Replace("2301150000", "2604020000"));
                UseNode(od);
            }
            Supervisor();
            Connect(structRead ? Astas2DllCommuClass.COMMU_PORT_USB : Astas2DllCommuClass.COMMU_PORT_CAN);
            // Over USB with that device the window must choose the struct read; the other case,
            // CAN with node.od, must not.
            Assert.Equal(structRead, frm._cNode.m_NodeData[frm._cCan.u8CanOpenNodeID].bMVSUseStruct);
            Click(frm, "btn_AstasTara_Click");
            Call(frm, "AstasNodeReadMeasVal");
            // Tara takes the gross 12.345 as tare, so net is 12.345 - 12.345 = 0.000.
            Assert.Equal("12.345 kg", Shown("lbl_TaraVal"));
            Assert.Equal("0.000 kg", Shown("lbl_NettoVal"));

            NodeWrite(0x6130, 20.5f);
            Call(frm, "AstasNodeReadMeasVal");
            // The tare stays at 12.345 while the gross follows the node: 20.5 - 12.345 = 8.155.
            Assert.Equal("8.155 kg", Shown("lbl_NettoVal"));

            // Zero brings the gross to 0.000 while the tare stays, so net is 0 - 12.345 = -12.345.
            Click(frm, "btn_AstasNull_Click");
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("0.000 kg", Shown("lbl_Value"));
            Assert.Equal("-12.345 kg", Shown("lbl_NettoVal"));
        }

        [Fact]
        public void MinAndMaxClearEachOnTheNode()
        {
            Connect();
            NodeWrite(0x6130, 20.5f);
            NodeWrite(0x6130, 15f);

            // Clearing the minimum resets it to the current value, 15, and leaves the maximum at
            // 20.5.
            Click(frm, "lbl_MinVal_Click");
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("15.000 kg", Shown("lbl_MinVal"));
            Assert.Equal("20.500 kg", Shown("lbl_MaxVal"));

            // Clearing the maximum resets it to the current 15 as well.
            Click(frm, "lbl_MaxVal_Click");
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("15.000 kg", Shown("lbl_MaxVal"));
        }

        [Fact]
        public void SettingsSavedAtQuitComeBackAtTheNextStart()
        {
            // The settings file lies in the temp folder because WindowTest points XDG_CONFIG_HOME
            // there; AstasQuit writes it and the next SYMETEC_Frm reads it back while it is
            // constructed.
            Assert.StartsWith(dir, frm._cInit.strSettingsFile);
            frm._cCommu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_USB;
            frm._cCan.u32CanHwDevice = Astas2DllCanClass.CAN_HW_SYSTEC;
            frm._cCan.u8CanOpenNodeID = 5;
            frm._cCan.u8CanOpenNodeChn = 2;
            frm._cGloVar.u16AstasNodeReadCycle = 500;
            frm.AstasQuit();

            using (SYMETEC_Frm next = new SYMETEC_Frm())
            {
                Assert.Equal(Astas2DllCommuClass.COMMU_PORT_USB, next._cCommu.u32CommuPort);
                Assert.Equal((uint)Astas2DllCanClass.CAN_HW_SYSTEC, next._cCan.u32CanHwDevice);
                // Node ID and channel come back into the connect controls, not just into the CAN
                // class.
                Assert.Equal(5, (Field<NumericUpDown>(next, "nupdn_AstasConnectNodeID")).Value);
                Assert.Equal(2, (Field<NumericUpDown>(next, "nupdn_AstasConnectNodeChn")).Value);
                Assert.Equal(500, next._cGloVar.u16AstasNodeReadCycle);
            }
        }

        [Fact]
        public void LoggingWritesTheNodeValuesAndShowsTheFile()
        {
            Supervisor();
            Connect();
            // The first click starts logging and the second stops it; each AstasNodeRead in
            // between adds one line.
            Click(frm, "btn_AstasLogging_Click");
            Call(frm, "AstasNodeRead");
            Click(frm, "btn_AstasTara_Click");
            Call(frm, "AstasNodeRead");
            Click(frm, "btn_AstasLogging_Click");

            string[] lines = File.ReadAllLines(frm._cLogging.strLogFile);
            Assert.StartsWith(dir, frm._cLogging.strLogFile);
            // Three lines: one for each of the two reads plus one more.
            Assert.Equal(3, lines.Length);
            // The two reads differ only in the second and third value, which swap once tara is
            // set: 12.345;0.000 before, 0.000;12.345 after.
            Assert.EndsWith(";127;1;12.345;12.345;0.000;12.345;12.345;kg;0", lines[1]);
            Assert.EndsWith(";127;1;12.345;0.000;12.345;12.345;12.345;kg;0", lines[2]);
            // Logging leaves its own window open, showing the file's text.
            Form log = Application.OpenForms["Logging_Frm"];
            Assert.NotNull(log);
            Assert.Contains(lines[2], Field<RichTextBox>(log, "rtb_Logging_Text").Text);
        }

        [Fact]
        public void DevicePickedInTheOverviewIsConnectedOnItsFirstChannel()
        {
            frm._cCommu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_USB;
            (Field<NumericUpDown>(frm, "nupdn_AstasConnectNodeChn")).Value = 2;
            // USB with channel 2 preset; the device form opened here lists the simulated node once
            // a search has run.
            Call(frm, "AstasOpenDeviceForm", 0);
            Form dev = Application.OpenForms["Device_Frm"];
            Call(dev, "btn_DeviceSearch_Start_Click_");
            ListBox lb = Field<ListBox>(dev, "lb_Device");
            Assert.Equal("SIM-AMP2   Test stand 1", lb.Items[0]);

            lb.SelectedIndex = 0;
            Call(dev, "DeviceSearch_Connect");
            Assert.True(frm._cCommu.bCommuPortConnect);
            // Connecting from the list sets the channel back to 1 although 2 was set before.
            Assert.Equal(1, (Field<NumericUpDown>(frm, "nupdn_AstasConnectNodeChn")).Value);
            // The signal name may end in '\0' characters, so they are trimmed before comparing.
            Assert.Equal("SignalName: Force 1", Shown("lbl_SignalNamePV_pnl").TrimEnd('\0'));
            Assert.Equal("12.345 kg", Shown("lbl_Value"));
        }

        [Fact]
        public void OptionsOkSetsPortBaudrateAndCycleSavesThemAndTheStatusBarShowsThem()
        {
            Connect(Astas2DllCommuClass.COMMU_PORT_USB, Astas2DllCanClass.CAN_HW_PEAK);
            // Opening the options disconnects the window, as the next assert checks.
            Click(frm, "optionenToolStripMenuItem_Click");
            Form set = Application.OpenForms["Settings_Frm"];
            Assert.False(frm._cCommu.bCommuPortConnect);
            Field<RadioButton>(set, "rb_SettingsCAN").Checked = true;
            Field<ComboBox>(set, "cb_SettingsCanBaudrate").SelectedIndex = 1;     // 500 kbit/s
            Field<NumericUpDown>(set, "nupdn_SettingsReadCycle").Value = 250;
            // OK closes the form, applies port, baud rate and read cycle, writes them to the
            // settings file and updates the status bar, whose text is compared as a whole.
            Click(set, "btn_SettingsOK_Click");

            Assert.Null(Application.OpenForms["Settings_Frm"]);
            Assert.Equal(Astas2DllCommuClass.COMMU_PORT_CAN, frm._cCommu.u32CommuPort);
            Assert.Equal((uint)Astas2DllCanClass.CAN_BAUD_500000, frm._cCan.u32CanBaudrate);
            Assert.Equal(250, frm._cGloVar.u16AstasNodeReadCycle);
            Assert.Equal("Verbinden: PeakCAN (81/500 kbit/s)", Shown("toolStripStatusLbl_Connect"));
            string[] ini = File.ReadAllLines(frm._cInit.strSettingsFile);
            Assert.Contains("CommuPort=" + Astas2DllCommuClass.COMMU_PORT_CAN, ini);
            Assert.Contains("CanBaudrate=" + Astas2DllCanClass.CAN_BAUD_500000, ini);
            Assert.Contains("ReadCycle=250", ini);
        }

        [Fact]
        public void DiagramPlotsTheReadValuesWhileStarted()
        {
            Connect();
            Click(frm, "buttonDiagramStartStop_Click");   // runs since connect: stop
            Click(frm, "buttonDiagramStartStop_Click");   // start anew
            Call(frm, "AstasNodeRead");
            NodeWrite(0x6130, 20.5f);
            Call(frm, "AstasNodeRead");
            Click(frm, "buttonDiagramStartStop_Click");   // stop
            Call(frm, "AstasNodeRead");

            Series s = Field<Chart>(frm, "chrt_AstasDiagram").Series[0];
            // Only the two reads while the diagram runs add points, 12.345 then 20.5; the read
            // after the stop adds none.
            Assert.Equal(new[] { 12.345, 20.5 }, s.Points.Select(p => p.YValues[0]));
            // X is elapsed seconds, so the second point lies one read cycle, u16AstasNodeReadCycle
            // / 1000, after the first at 0.
            Assert.Equal(new[] { 0, frm._cGloVar.u16AstasNodeReadCycle / 1000.0 }, s.Points.Select(p => p.XValue));
        }

        [Theory]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN)]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_USB)]
        public void ResetNodeReturnsItToItsSavedValuesAndTheWindowReadsOn(byte port)
        {
            Connect(port, Astas2DllCanClass.CAN_HW_PEAK);
            NodeWrite(0x6130, 20.5f);       // not saved: gone after the reset
            // Over either port the reset keeps the connection, and the next read gets the node's
            // value from before the write again.
            Click(frm, "resetNodeToolStripMenuItem_Click");

            Assert.True(frm._cCommu.bCommuPortConnect);
            Call(frm, "AstasNodeRead");
            Assert.Equal("12.345 kg", Shown("lbl_Value"));
        }

        [Fact]
        public void Xks270ShowsTheSixChannelsAndStaysConnected()
        {
            UseNode("node6.od");
            Click(frm, "xKS270ToolStripMenuItem1_Click");
            Form xks = Application.OpenForms["XKS270_Frm"];
            // Connecting through the XKS270 form sets up the main window's connection, which must
            // still be up after the ticks.
            Click(xks, "btn_ConnectDisconnect_Click");
            NodeWrite(0x6130, 20.5f);

            // each tick shows one channel of six and sets it for the main window's next read
            for (int i = 0; i < 12; i++)
            {
                // Twelve ticks take each of the six channels twice.
                Click(xks, "timerMeasShow_Tick");
                Call(frm, "AstasNodeRead");
            }
            Assert.True(frm._cCommu.bCommuPortConnect);
            // Channel 1 shows the 20.5 written above; the other five come from the node powered on
            // with node6.od, all in newtons with two decimals.
            Assert.Equal(new[] { "20.50 N", "-56.70 N", "250.00 N", "0.50 N", "499.00 N", "-12.25 N" },
                         Enumerable.Range(1, 6).Select(n => Field<Label>(xks, "lbl_ValChn_" + n).Text));
        }

        [Fact]
        public void AboutShowsTheVersionsOfProgramAndDll()
        {
            Click(frm, "aboutToolStripMenuItem_Click");
            Form about = Application.OpenForms["About_Frm"];
            AstasVersInfoClass v = frm._cVersInfo;
            Astas2DllVersInfoClass d = frm._cVersInfoDll;
            // Both expected texts are built from the version fields the window holds, so the test
            // passes for any version number.
            Assert.Equal(string.Format("V{0}.{1}.{2}.{3}", v.AstasHV, v.AstasUV, v.AstasRV, v.AstasBN), Field<Label>(about, "lbl_AstasVersion").Text);
            Assert.Equal(string.Format("(DLL V{0}.{1}.{2}.{3})", d.Astas2DllHV, d.Astas2DllUV, d.Astas2DllRV, d.Astas2DllBN), Field<Label>(about, "label_Astas2DllVersion").Text);
        }
    }
}
