using System;
using System.Windows.Forms;
using ASTAS2_DLL;




namespace SYMETEC
{
    public partial class DebugUSB_Frm : Form
    {
        public AstasGloVarClass _cGloVar;
        public Astas2DllUsbHidClass _cUsbHid;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllNodeClass _cNode;

        public DebugUSB_Frm(AstasGloVarClass GloVar, Astas2DllUsbHidClass UsbHid, Astas2DllCommuClass Commu, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cCommu = Commu;
            _cUsbHid = UsbHid;
            _cNode = Node;
 


        }



        private void btn_DebugUSB_Quit_Click(object sender, EventArgs e)
        {
            // The timer stops before Close so no tick refreshes the tables while the form is
            // closing.
            timerDebugUSBMsg.Stop();

            this.Close();
        }

        /// <summary>
        /// Runs on the UI thread every 5 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DebugUSB_Frm_ShowUSBMsg();

        }

 

        /// <summary>
        /// Only the displayed rows go; the frame data itself is untouched.
        /// </summary>
        private void btn_DebugUSBRxTxClear_Click(object sender, EventArgs e)
        {

            
            lv_DebugUSBMsgRx.Items.Clear();
            lv_DebugUSBMsgTx.Items.Clear();
        }

        private void DebugUSB_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {

                    
        }

        private void DebugUSB_Frm_Load(object sender, EventArgs e)
        {
            // The tables refresh only while port value 3 is the active link; with any other value
            // the timer never starts and both tables stay empty.
            if (_cCommu.u32CommuPort == 3u)  timerDebugUSBMsg.Start();

        }
    }
}
