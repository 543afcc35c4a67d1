using System;
using System.Windows.Forms;

namespace SYMETEC
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung: öffnet das Hauptfenster.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SYMETEC_Frm());
        }
    }
}
