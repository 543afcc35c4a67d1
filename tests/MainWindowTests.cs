using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ASTAS2_DLL;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// The main window's jobs through SYMETEC_Frm's own methods, the window built as Program builds
    /// it, against the simulated node. Settings and log files go to a temp folder (Mono's
    /// ApplicationData follows XDG_CONFIG_HOME).
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "astas2-mw-" + Guid.NewGuid().ToString("N"));
        private readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly SYMETEC_Frm frm;

        public MainWindowTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            AstasSim.SimNode.Instance.PowerOn();
            frm = new SYMETEC_Frm();
        }

        public void Dispose()
        {
            if (frm._cCommu.bCommuPortConnect) frm.AstasConnectDisconnect(0);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            frm.Dispose();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
        }

        private static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, ALL).Invoke(o, args);
        private static object Field(object o, string name) => o.GetType().GetField(name, ALL).GetValue(o);
        private string Shown(string name) => (string)Field(frm, name).GetType().GetProperty("Text").GetValue(Field(frm, name));
        private static void NodeWrite(ushort idx, float f) => AstasSim.SimNode.Instance.Write(idx, 1, BitConverter.GetBytes(f));

        private void Connect(byte port, int hw)
        {
            frm._cCommu.u32CommuPort = port;
            frm._cCan.u32CanHwDevice = (uint)hw;
            frm.AstasConnectDisconnect(1);
            Assert.True(frm._cCommu.bCommuPortConnect);
        }

        [Theory]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK, "PeakCAN")]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_SYSTEC, "SystecCAN")]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_USB, Astas2DllCanClass.CAN_HW_PEAK, "USB")]
        public void ConnectShowsIdentityAndLiveValue(byte port, int hw, string adapter)
        {
            Connect(port, hw);
            Assert.Contains(adapter, Shown("toolStripStatusLbl_Connect"));
            Assert.StartsWith("ManufDeviceName: SIM-AMP2", Shown("lbl_ManufDevName"));
            Assert.Equal("12.345 kg", Shown("lbl_Value"));

            NodeWrite(0x6130, 20.5f);
            AstasSim.SimNode.Instance.Write(0x6150, 1, new byte[] { 2 });
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("20.500 kg", Shown("lbl_Value"));
            Assert.Equal("20.500 kg", Shown("lbl_MaxVal"));
            Assert.Equal("0x02 / 2", Shown("lbl_NodeStatus"));

            frm.AstasConnectDisconnect(0);
            Assert.False(frm._cCommu.bCommuPortConnect);
            Assert.Equal(".", Shown("lbl_Value"));
        }

        [Fact]
        public void TaraAndZeroReachTheNodeAndNetFollows()
        {
            Connect(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK);
            Call(frm, "btn_AstasTara_Click", null, EventArgs.Empty);
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("12.345 kg", Shown("lbl_TaraVal"));
            Assert.Equal("0.000 kg", Shown("lbl_NettoVal"));

            NodeWrite(0x6130, 20.5f);
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("8.155 kg", Shown("lbl_NettoVal"));

            Call(frm, "btn_AstasNull_Click", null, EventArgs.Empty);
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("0.000 kg", Shown("lbl_Value"));
            Assert.Equal("-12.345 kg", Shown("lbl_NettoVal"));
        }

        [Fact]
        public void MinAndMaxClearEachOnTheNode()
        {
            Connect(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK);
            NodeWrite(0x6130, 20.5f);
            NodeWrite(0x6130, 15f);

            Call(frm, "lbl_MinVal_Click", null, EventArgs.Empty);
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("15.000 kg", Shown("lbl_MinVal"));
            Assert.Equal("20.500 kg", Shown("lbl_MaxVal"));

            Call(frm, "lbl_MaxVal_Click", null, EventArgs.Empty);
            Call(frm, "AstasNodeReadMeasVal");
            Assert.Equal("15.000 kg", Shown("lbl_MaxVal"));
        }

        [Fact]
        public void SettingsSavedAtQuitComeBackAtTheNextStart()
        {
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
                Assert.Equal(5, ((NumericUpDown)Field(next, "nupdn_AstasConnectNodeID")).Value);
                Assert.Equal(2, ((NumericUpDown)Field(next, "nupdn_AstasConnectNodeChn")).Value);
                Assert.Equal(500, next._cGloVar.u16AstasNodeReadCycle);
            }
        }

        [Fact]
        public void LoggingWritesTheNodeValuesAndShowsTheFile()
        {
            Connect(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK);
            Call(frm, "AstasLoggingStart");
            Call(frm, "AstasNodeRead");
            Call(frm, "btn_AstasTara_Click", null, EventArgs.Empty);
            Call(frm, "AstasNodeRead");
            Call(frm, "AstasLoggingStop");

            string[] lines = File.ReadAllLines(frm._cLogging.strLogFile);
            Assert.StartsWith(dir, frm._cLogging.strLogFile);
            Assert.Equal(3, lines.Length);
            Assert.EndsWith(";127;1;12.345;12.345;0.000;12.345;12.345;kg;0", lines[1]);
            Assert.EndsWith(";127;1;12.345;0.000;12.345;12.345;12.345;kg;0", lines[2]);
            Form log = Application.OpenForms["Logging_Frm"];
            Assert.NotNull(log);
            Assert.Contains(lines[2], ((RichTextBox)Field(log, "rtb_Logging_Text")).Text);
        }

        [Fact]
        public void DevicePickedInTheOverviewIsConnectedOnItsFirstChannel()
        {
            frm._cCommu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_USB;
            ((NumericUpDown)Field(frm, "nupdn_AstasConnectNodeChn")).Value = 2;
            Call(frm, "AstasOpenDeviceForm", 0);
            Form dev = Application.OpenForms["Device_Frm"];
            Call(dev, "btn_DeviceSearch_Start_Click_");
            ListBox lb = (ListBox)Field(dev, "lb_Device");
            Assert.Equal("SIM-AMP2   Test stand 1", lb.Items[0]);

            lb.SelectedIndex = 0;
            Call(dev, "DeviceSearch_Connect");
            Assert.True(frm._cCommu.bCommuPortConnect);
            Assert.Equal(1, ((NumericUpDown)Field(frm, "nupdn_AstasConnectNodeChn")).Value);
            Assert.Equal("SignalName: Force 1", Shown("lbl_SignalNamePV_pnl").TrimEnd('\0'));
            Assert.Equal("12.345 kg", Shown("lbl_Value"));
        }

        [Fact]
        public void OptionsOkSetsPortBaudrateAndCycleSavesThemAndTheStatusBarShowsThem()
        {
            Connect(Astas2DllCommuClass.COMMU_PORT_USB, Astas2DllCanClass.CAN_HW_PEAK);
            Call(frm, "optionenToolStripMenuItem_Click", null, EventArgs.Empty);
            Form set = Application.OpenForms["Settings_Frm"];
            Assert.False(frm._cCommu.bCommuPortConnect);
            ((RadioButton)Field(set, "rb_SettingsCAN")).Checked = true;
            ((ComboBox)Field(set, "cb_SettingsCanBaudrate")).SelectedIndex = 1;     // 500 kbit/s
            ((NumericUpDown)Field(set, "nupdn_SettingsReadCycle")).Value = 250;
            Call(set, "btn_SettingsOK_Click", null, EventArgs.Empty);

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
            Connect(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK);
            Call(frm, "buttonDiagramStartStop_Click", null, EventArgs.Empty);   // runs since connect: stop
            Call(frm, "buttonDiagramStartStop_Click", null, EventArgs.Empty);   // start anew
            Call(frm, "AstasNodeRead");
            NodeWrite(0x6130, 20.5f);
            Call(frm, "AstasNodeRead");
            Call(frm, "buttonDiagramStartStop_Click", null, EventArgs.Empty);   // stop
            Call(frm, "AstasNodeRead");

            Series s = ((Chart)Field(frm, "chrt_AstasDiagram")).Series[0];
            Assert.Equal(new[] { 12.345, 20.5 }, s.Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 0, frm._cGloVar.u16AstasNodeReadCycle / 1000.0 }, s.Points.Select(p => p.XValue));
        }

        [Theory]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN)]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_USB)]
        public void ResetNodeReturnsItToItsSavedValuesAndTheWindowReadsOn(byte port)
        {
            Connect(port, Astas2DllCanClass.CAN_HW_PEAK);
            NodeWrite(0x6130, 20.5f);       // not saved: gone after the reset
            Call(frm, "resetNodeToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.True(frm._cCommu.bCommuPortConnect);
            Call(frm, "AstasNodeRead");
            Assert.Equal("12.345 kg", Shown("lbl_Value"));
        }

        [Fact]
        public void Xks270ShowsTheValuesOfTheNodesChannels()
        {
            Call(frm, "xKS270ToolStripMenuItem1_Click", null, EventArgs.Empty);
            Form xks = Application.OpenForms["XKS270_Frm"];
            Call(xks, "btn_ConnectDisconnect_Click", null, EventArgs.Empty);
            Assert.True(frm._cCommu.bCommuPortConnect);
            NodeWrite(0x6130, 20.5f);

            // each tick shows one channel of six and sets it for the main window's next read
            for (int i = 0; i < 8; i++)
            {
                Call(xks, "timerMeasShow_Tick", null, EventArgs.Empty);
                Call(frm, "AstasNodeRead");
            }
            Assert.Equal("20.500 kg", ((Label)Field(xks, "lbl_ValChn_1")).Text);
            Assert.Equal("1.50 kN", ((Label)Field(xks, "lbl_ValChn_2")).Text);
        }

        [Fact]
        public void AboutShowsTheVersionsOfProgramAndDll()
        {
            Call(frm, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);
            Form about = Application.OpenForms["About_Frm"];
            AstasVersInfoClass v = frm._cVersInfo;
            Astas2DllVersInfoClass d = frm._cVersInfoDll;
            Assert.Equal(string.Format("V{0}.{1}.{2}.{3}", v.AstasHV, v.AstasUV, v.AstasRV, v.AstasBN), ((Label)Field(about, "lbl_AstasVersion")).Text);
            Assert.Equal(string.Format("(DLL V{0}.{1}.{2}.{3})", d.Astas2DllHV, d.Astas2DllUV, d.Astas2DllRV, d.Astas2DllBN), ((Label)Field(about, "label_Astas2DllVersion")).Text);
        }
    }
}
