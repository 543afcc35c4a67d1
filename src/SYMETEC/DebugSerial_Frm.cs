/*
 * Shows a live log of serial frames. A WinForms timer, started on load only when the communication
 * port value is 2, polls the DLL's Tx and Rx counters; whenever one has changed, the matching
 * frame slot is turned into bytes and added to its list as one hex row. The shown counters are the
 * only state kept between ticks, and clearing the lists leaves them as they are, so new rows
 * appear only after the next counter change.
 */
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



        // zuletzt angezeigte Zaehlerstaende
        private uint u32ShownTxCnt = 0;
        /// <summary>
        /// These are compared by inequality, so any change, even a wrap past uint.MaxValue, adds a
        /// row. Several frames between two ticks show as one row for the latest frame, and the
        /// count jumps.
        /// </summary>
        private uint u32ShownRxCnt = 0;

        /// <summary>
        /// Adds the frame last sent (slot 1) and last received (slot 0) to the Tx and Rx lists
        /// whenever the DLL's counters have moved, one column per frame part.
        /// </summary>
        private void DebugSerial_Frm_ShowSerialMsg()
        {
            if (_cSerial.u32SerialTxCnt != u32ShownTxCnt)
            {
                u32ShownTxCnt = _cSerial.u32SerialTxCnt;
                DebugFrameAdd(lv_DebugSerialMsgTx, u32ShownTxCnt, _cSerial.m_SerialDataFrame[1]);
            }
            if (_cSerial.u32SerialRxCnt != u32ShownRxCnt)
            {
                u32ShownRxCnt = _cSerial.u32SerialRxCnt;
                DebugFrameAdd(lv_DebugSerialMsgRx, u32ShownRxCnt, _cSerial.m_SerialDataFrame[0]);
            }
        }

        private void DebugFrameAdd(ListView lv, uint u32Cnt, object frame)
        {
            byte[] data = new Astas2DllMiscClass().StructureToByteArray(frame);
            ListViewItem item = new ListViewItem(u32Cnt.ToString());
            int pos = 0;

            // Slices 68 bytes in order into the nine columns after Count, so Stx is byte 0 and
            // Data covers offsets 14 to 57. A frame shorter than 68 bytes makes
            // BitConverter.ToString throw.
            foreach (int len in new int[] { 1, 1, 4, 8, 44, 4, 4, 1, 1 })
            {
                item.SubItems.Add(BitConverter.ToString(data, pos, len).Replace("-", " "));
                pos += len;
            }
            lv.Items.Add(item);
            // Scrolls to the new row unless the stop-scrolling box is checked.
            if (!cbx_DebugSerialMsgScroll.Checked) item.EnsureVisible();
        }

        private void btn_DebugSerial_Quit_Click(object sender, EventArgs e)
        {
            timerDebugSerialMsg.Stop();

            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            DebugSerial_Frm_ShowSerialMsg();

        }

 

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
            // With no Interval set, the timer ticks at the default 100 ms. For any other port
            // value the lists stay empty.
            if (_cCommu.u32CommuPort == 2u)  timerDebugSerialMsg.Start();

        }
    }
}
