using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ASTAS2_DLL;
using Peak.Can.Basic;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// Firmware update (FWUpdate_Frm) and the factory report (AstasReportForm) with the node's data
    /// read over PCAN from the simulated node, as the main window and Setup's read (Setup_Frm.cs) read it.
    /// </summary>
    public class FWUpdateReportTests
    {
        private readonly Astas2DllCanClass can = new Astas2DllCanClass();
        private readonly Astas2DllSerialClass serial = new Astas2DllSerialClass();
        private readonly Astas2DllUsbHidClass usb = new Astas2DllUsbHidClass();
        private readonly Astas2DllCommuClass commu;
        private readonly Astas2DllThreadClass thread;
        private readonly Astas2DllNodeClass node;
        private readonly byte id;

        public FWUpdateReportTests()
        {
            AstasSim.SimNode.Instance.PowerOn();
            commu = new Astas2DllCommuClass(can, serial, usb);
            thread = new Astas2DllThreadClass(can, serial, usb, commu);
            node = new Astas2DllNodeClass(new Astas2DllGloVarClass(), can, serial, usb, commu);
            id = can.u8CanOpenNodeID;

            commu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_CAN;
            can.u32CanHwDevice = Astas2DllCanClass.CAN_HW_PEAK;
            can.u32PeakCanInterface = PCANBasic.PCAN_USBBUS1;
            commu.CommuPortInit();
            Assert.Equal(0, commu.CommuPortConnect());
            thread.ReadTimerStart();
            try
            {
                Assert.Equal(0, node.NodeConnectCheck(id, 1));
                node.NodeReadDevData(id);
                node.NodeReadASTNominalData(id);
                node.NodeReadAIScalData(id);
                node.NodeReadAIChnData_1(id);
                node.NodeReadAIChnData_2(id);
            }
            finally
            {
                thread.ReadTimerStop();
                commu.CommuPortDisconnect();
            }
        }

        private static string Repo([CallerFilePath] string src = "") => Path.GetDirectoryName(Path.GetDirectoryName(src));

        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        private static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        [Fact]
        public void FirmwareFileShowsRevisionAndRunsProgrammer()
        {
            // the programmer's path is built with '\\' (<current directory>\CubePrg\bin\Er_Wr_Pg_St.bat)
            Assert.True(Environment.GetEnvironmentVariable("MONO_IOMAP") == "all", "run the tests with MONO_IOMAP=all");
            string hex = Path.Combine(Repo(), "tests", "data", "fw_sim-amp2_v2.4.0.hex");
            string cwd = Directory.GetCurrentDirectory();
            FWUpdate_Frm frm = new FWUpdate_Frm(new AstasGloVarClass(), new AstasVersInfoClass(), can, node, commu, thread, null);
            frm.Show();
            try
            {
                // what LoadFWFile sets after its file dialog, started in stubs/
                Directory.SetCurrentDirectory(Path.Combine(Repo(), "stubs"));
                frm.GetType().GetField("fwBatchPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, Directory.GetCurrentDirectory() + "\\CubePrg");
                frm.GetType().GetField("hexFilePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, hex);
                frm.GetType().GetField("srHexFile", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, new StreamReader(hex));
                Assert.Equal(0, Call(frm, "FWUpdate_HexFileParse", Field(frm, "bin_buf")));
                Call(frm, "ShowFWVersion");
                Assert.Equal("V2.3.1 / Rev. 2301150000", ((Label)Field(frm, "lbl_FWUpdate_NodeOld")).Text);
                Assert.Equal("V2.4.0 / Rev. 2403070941", ((Label)Field(frm, "lbl_FWUpdate_NodeNew")).Text);

                Call(frm, "DownloadFWFile");
                Assert.False(((Label)Field(frm, "lbl_FWUpdate_Error")).Visible);
                Assert.True(((Label)Field(frm, "lbl_FWUpdate_OK")).Visible);
            }
            finally
            {
                ((StreamReader)Field(frm, "srHexFile")).Dispose();
                frm.Close();
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void FactoryReportPrintsNodeSettingsToFile()
        {
            // Mono prints through CUPS: a queue must exist (README: cupsd, lpadmin)
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer installed: start cupsd and add a queue");
            string file = Path.Combine(Path.GetTempPath(), "ASTAS2_Report_" + Guid.NewGuid().ToString("N") + ".pdf");
            AstasReportForm frm = new AstasReportForm(new AstasGloVarClass(), new AstasVersInfoClass(), can, node, id, 1);
            try
            {
                // as printPDFButton_Click prints to the printer picked in the dialog
                PrintDocument doc = (PrintDocument)Field(frm, "docToPrint");
                doc.PrinterSettings.PrinterName = PrinterSettings.InstalledPrinters[0];
                doc.PrinterSettings.PrintFileName = file;
                doc.PrinterSettings.PrintToFile = true;
                doc.Print();

                // Mono writes PostScript: the strings of each text operator, one line a DrawString
                StringBuilder text = new StringBuilder();
                foreach (Match m in Regex.Matches(File.ReadAllText(file), @"\((?:\\.|[^\\)])*\)|\bT[Jj]\b"))
                    text.Append(m.Value[0] == '(' ? m.Value.Substring(1, m.Value.Length - 2) : "\n");
                string[] lines = text.ToString().Split('\n');
                foreach (string value in new[] { "Test stand 1", "BD344001", "2.3.1", "2301150000", "10001", "127", "125",
                                                 "Force 1", "50.000", "110.000", "-110.000", "2.0" })
                    Assert.Contains(value, lines);
            }
            finally
            {
                frm.Dispose();
                File.Delete(file);
            }
        }
    }
}
