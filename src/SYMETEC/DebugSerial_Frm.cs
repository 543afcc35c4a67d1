using System;
using System.Windows.Forms;
using ASTAS2_DLL;




namespace SYMETEC
{
    public partial class DebugSerial_Frm : Form
    {
        public AstasGloVarClass _cGloVar;
        public Astas2DllSerialClass _cSerial;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllNodeClass _cNode;

        public DebugSerial_Frm(AstasGloVarClass GloVar, Astas2DllSerialClass Serial, Astas2DllCommuClass Commu, Astas2DllNodeClass Node)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cCommu = Commu;
            _cSerial = Serial;
            _cNode = Node;
 


        }



        private void btn_DebugSerial_Quit_Click(object sender, EventArgs e)
        {
            // The timer stops before Close so no tick refreshes the tables while the form is
            // closing.
            timerDebugSerialMsg.Stop();

            this.Close();
        }

        /// <summary>
        /// Runs on the UI thread at the designer's default interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DebugSerial_Frm_ShowSerialMsg();

        }

 

        /// <summary>
        /// Only the displayed rows go; the frame data itself is untouched.
        /// </summary>
        private void btn_DebugSerialRxTxClear_Click(object sender, EventArgs e)
        {

            
            lv_DebugSerialMsgRx.Items.Clear();
            lv_DebugSerialMsgTx.Items.Clear();
        }

        private void DebugSerial_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {

                    
        }

        private void DebugSerial_Frm_Load(object sender, EventArgs e)
        {
            // The tables refresh only while port value 2 is the active link; with any other value
            // the timer never starts and both tables stay empty.
            if (_cCommu.u32CommuPort == 2u)  timerDebugSerialMsg.Start();

        }
    }
}
