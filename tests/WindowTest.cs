using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using ASTAS2_DLL;
using SYMETEC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ASTAS2.Tests
{
    /// <summary>
    /// The main window built as Program builds it, against the simulated node; the other windows
    /// are opened by its menu handlers. Settings and files go to a temp folder (Mono's
    /// ApplicationData follows XDG_CONFIG_HOME).
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "astas2-" + Guid.NewGuid().ToString("N"));
        private readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly CultureInfo oldUICulture = Thread.CurrentThread.CurrentUICulture;
        protected readonly SYMETEC_Frm frm;

        protected WindowTest()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            AstasSim.SimNode.Instance.PowerOn();
            frm = new SYMETEC_Frm();
        }

        public void Dispose()
        {
            if (frm._cCommu.bCommuPortConnect) frm.AstasConnectDisconnect(0);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            frm.Dispose();
            Thread.CurrentThread.CurrentUICulture = oldUICulture;
            Directory.Delete(dir, true);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            UseNode(null);
        }

        protected static string Repo([CallerFilePath] string src = "") => Path.GetDirectoryName(Path.GetDirectoryName(src));
        protected static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, ALL).Invoke(o, args);
        protected static void Click(object o, string name) => Call(o, name, null, EventArgs.Empty);
        protected static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, ALL).GetValue(o);
        protected string Shown(string name) => (string)Field<object>(frm, name).GetType().GetProperty("Text").GetValue(Field<object>(frm, name));
        protected static byte[] NodeRead(ushort idx, byte sub) => AstasSim.SimNode.Instance.Read(idx, sub);
        protected static void NodeWrite(ushort idx, float f, byte sub = 1) => AstasSim.SimNode.Instance.Write(idx, sub, BitConverter.GetBytes(f));

        /// <summary>The simulated node powered on with another data file of stubs/Node (null: node.od).</summary>
        protected static void UseNode(string file)
        {
            Environment.SetEnvironmentVariable("ASTAS_NODE_OD", file == null ? null : Path.Combine(Repo(), "stubs", "Node", file));
            AstasSim.SimNode.Instance.PowerOn();
        }

        /// <summary>Connects as the Verbinden button does.</summary>
        protected void Connect(byte port = Astas2DllCommuClass.COMMU_PORT_CAN, int hw = Astas2DllCanClass.CAN_HW_PEAK)
        {
            frm._cCommu.u32CommuPort = port;
            frm._cCan.u32CanHwDevice = (uint)hw;
            frm.AstasConnectDisconnect(1);
            Assert.True(frm._cCommu.bCommuPortConnect);
        }

        /// <summary>Connects and opens a window from the main window's menu.</summary>
        protected Form Open(string handler, string form, byte port = Astas2DllCommuClass.COMMU_PORT_CAN)
        {
            Connect(port);
            Click(frm, handler);
            return Application.OpenForms[form];
        }

        /// <summary>Supervisor mode as the program turns it on: Hilfe → Info, F11 on its button.</summary>
        protected void Supervisor()
        {
            Click(frm, "aboutToolStripMenuItem_Click");
            Form about = Application.OpenForms["About_Frm"];
            Call(about, "btn_AboutFrmQuit_KeyDown", null, new KeyEventArgs(Keys.F11));
            about.Close();
            Click(frm, "SYMETEC_Frm_Activated");
            Assert.True(frm._cGloVar.Supervisor);
        }

        /// <summary>
        /// Answers the dialogs that the next call shows with their default button; a file dialog
        /// gets the file name given first. Dispose the timer after the call.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(All).Prepend(c);

        protected static System.Windows.Forms.Timer Answer(string file = null)
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.AcceptButton != null);
                if (dlg == null) return;
                ComboBox name = All(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null && file != null) name.Text = file;
                dlg.AcceptButton.PerformClick();
            };
            t.Start();
            return t;
        }
    }
}
