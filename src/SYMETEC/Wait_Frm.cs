using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SYMETEC
{
    public partial class Wait_Frm : Form
    {
        /// <summary>
        /// These are static, so all instances share them, and each new form resets them.
        /// </summary>
        private static String lbl_Wait_1_Text { get; set; }
        private static String lbl_Wait_2_Text { get; set; }
        private static String lbl_Wait_3_Text { get; set; }
        /// <summary>
        /// Expected range is 0 to 100. The bar keeps its default maximum of 100, so setting it
        /// higher throws.
        /// </summary>
        private byte bar_Val { get; set; }

        public Wait_Frm()
        {
            InitializeComponent();
            bar_Val = 0; // Balken
            lbl_Wait_1_Text = "."; // Meldung 1
            lbl_Wait_2_Text = "."; // Meldung 2
            lbl_Wait_3_Text = "."; // Meldung 3

            // Change the form language to the foreign language that is set 
            ChangeLanguage();

            var worker = new BackgroundWorker() { WorkerReportsProgress = true };
            worker.DoWork += this.Bgw_DoWork;
            worker.ProgressChanged += this.Bgw_ProgressChanged;
            worker.RunWorkerCompleted += this.Bgw_RunWorkerCompleted;

            // The worker starts at once. The form closes only after a caller sets the value to 100
            // or more.
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Update the progressbar and the labels while waiting
        /// </summary>
        /// <param name="val"></param>
        public void SetWaitBarVals(byte val, String txt1,String txt3)
        {
            bar_Val = val; // Balken
            lbl_Wait_1_Text = txt1; // Meldung 1
            // For example, val 42 shows "42 %".
            lbl_Wait_2_Text = val.ToString() + " %"; // Meldung 2
            lbl_Wait_3_Text = txt3; ; // Meldung 3

            // Update values
            pbar_Wait.Value = val;
            lbl_WaitLabel_1.Text = lbl_Wait_1_Text;
            lbl_WaitLabel_2.Text = lbl_Wait_2_Text;
            lbl_WaitLabel_3.Text = lbl_Wait_3_Text;
            // Repaints at once, so new values appear even while the calling thread is busy.
            this.Refresh();
        }


        private void Wait_Frm_Load(object sender, EventArgs e)
        {
            // Disable the close button
            ControlBox = false;
        }

        private void bgw_Wait_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Endlosschleife bis der Arbeiter 100% erreicht hat
            do
            {
                // Polls every 100 ms, so reaching 100 is noticed within about that delay.
                System.Threading.Thread.Sleep(100);
            }
            while (bar_Val < 100);
        }

        // erneuter Aufruf wenn sich der Fortschritt im BGW ändert (Balken)
        private void Bgw_ProgressChanged(object sender, 
                                        ProgressChangedEventArgs e)
        {
            pbar_Wait.Value = e.ProgressPercentage;
        }

        // Aufruf wenn die Arbeit abgeschlossen ist
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Holds the full bar visible for half a second before closing.
            System.Threading.Thread.Sleep(500);
            Close();
        }

        /// <summary>
        /// ChangeLanguage - change the form language to a foreign language that is set
        /// </summary>
        private void ChangeLanguage()
        {
            Text = Language.GetText("PleaseWait.Text", "Bitte warten...");
        }
    }
}
