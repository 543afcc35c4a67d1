using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// Firmware update (Extras → Firmware-Update) and the factory report (Setup → Protokoll),
    /// opened as the menu and the button open them, their dialogs answered as a user would.
    /// </summary>
    public class FWUpdateReportTests : WindowTest
    {
        [Fact]
        public void FirmwareFileShowsRevisionAndTheProgrammersResult()
        {
            // the programmer's path is built with '\\' (<current directory>\CubePrg\bin\Er_Wr_Pg_St.bat)
            Assert.True(Environment.GetEnvironmentVariable("MONO_IOMAP") == "all", "run the tests with MONO_IOMAP=all");
            string cwd = Directory.GetCurrentDirectory();
            string hex = Path.Combine(Repo(), "tests", "data", "fw_sim-amp2_v2.4.0.hex");
            Directory.SetCurrentDirectory(Path.Combine(Repo(), "stubs"));     // where the README starts it
            try
            {
                Form fw = Open("fwupdateStripMenuItem_Click", "FWUpdate_Frm", ASTAS2_DLL.Astas2DllCommuClass.COMMU_PORT_USB);     // offered over USB
                using (Answer(hex))
                    Click(fw, "btn_FWUpdate_File_Load_Click");
                Assert.Equal("V2.3.1 / Rev. 2301150000", Field<Label>(fw, "lbl_FWUpdate_NodeOld").Text);
                Assert.Equal("V2.4.0 / Rev. 2403070941", Field<Label>(fw, "lbl_FWUpdate_NodeNew").Text);
                using (Answer())
                    Click(fw, "btn_FWUpdate_File_Download_Click");
                Assert.True(Field<Label>(fw, "lbl_FWUpdate_OK").Visible);

                // a file that is no HEX, a checksum error, a record cut short: refused at load
                string[] lines = File.ReadAllLines(hex);
                foreach (string record in new[] { "no Intel-HEX", ":0400000508000401EB", ":04000005080004" })
                {
                    string bad = Path.Combine(dir, record.Length + ".hex");
                    lines[6] = record;
                    File.WriteAllLines(bad, lines);
                    using (Answer(bad))
                        Click(fw, "btn_FWUpdate_File_Load_Click");
                    Assert.Equal("", Field<Label>(fw, "lbl_FWUpdate_File").Text);
                    Assert.False(Field<Button>(fw, "btn_FWUpdate_File_Download").Enabled);
                }

                // the programmer fails (the file is gone), and so does the update
                string gone = Path.Combine(dir, "gone.hex");
                File.Copy(hex, gone);
                using (Answer(gone))
                    Click(fw, "btn_FWUpdate_File_Load_Click");
                File.Delete(gone);
                using (Answer())
                    Click(fw, "btn_FWUpdate_File_Download_Click");
                Assert.False(Field<Label>(fw, "lbl_FWUpdate_OK").Visible);
                Assert.True(Field<Label>(fw, "lbl_FWUpdate_Error").Visible);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void FactoryReportPrintsTheNodesSettingsToFile()
        {
            // Mono prints through CUPS: a queue must exist (README: cupsd, lpadmin)
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer installed: start cupsd and add a queue");
            Form setup = Open("setupToolStripMenuItem_Click", "Setup_Frm");
            Click(setup, "btn_Setup_Protocol_Click");
            Form report = Application.OpenForms.OfType<AstasReportForm>().Single();
            frm._cGloVar.strPrintPdfPath = dir;         // the folder the save dialog starts in
            using (Answer())
                Click(report, "printPDFButton_Click");

            // Mono writes PostScript: the strings of each text operator, one line a DrawString
            StringBuilder text = new StringBuilder();
            foreach (Match m in Regex.Matches(File.ReadAllText(Directory.GetFiles(dir, "*.pdf")[0]), @"\((?:\\.|[^\\)])*\)|\bT[Jj]\b"))
                text.Append(m.Value[0] == '(' ? m.Value.Substring(1, m.Value.Length - 2) : "\n");
            string[] lines = text.ToString().Split('\n');
            foreach (string value in new[] { "Test stand 1", "BD344001", "2.3.1", "2301150000", "10001", "127", "125",
                                             "Force 1", "50.000", "110.000", "-110.000", "2.0" })
                Assert.Contains(value, lines);
        }
    }
}
