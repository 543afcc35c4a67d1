/*
 * Shows a live log of USB HID frames. A WinForms timer, started on load only when the
 * communication port value is 3, compares the DLL's Tx and Rx counters with the last values shown.
 * On a change, the matching frame slot is turned into bytes and added as one hex row to the Tx or
 * Rx list. Those two shown counters are the only state kept from tick to tick.
 */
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



        // zuletzt angezeigte Zaehlerstaende
        private uint u32ShownTxCnt = 0;
        /// <summary>
        /// These are compared by inequality, so any change, even a wrap, adds a row. Frames
        /// arriving faster than the ticks are not all listed: only the latest slot contents appear,
        /// and the count skips.
        /// </summary>
        private uint u32ShownRxCnt = 0;

        /// <summary>
        /// Adds the frame last sent (slot 1) and last received (slot 0) to the Tx and Rx lists
        /// whenever the DLL's counters have moved, one column per frame part.
        /// </summary>
        private void DebugUSB_Frm_ShowUSBMsg()
        {
            if (_cUsbHid.u32UsbHidTxCnt != u32ShownTxCnt)
            {
                u32ShownTxCnt = _cUsbHid.u32UsbHidTxCnt;
                DebugFrameAdd(lv_DebugUSBMsgTx, u32ShownTxCnt, _cUsbHid.m_UsbHidDataFrame[1]);
            }
            if (_cUsbHid.u32UsbHidRxCnt != u32ShownRxCnt)
            {
                u32ShownRxCnt = _cUsbHid.u32UsbHidRxCnt;
                DebugFrameAdd(lv_DebugUSBMsgRx, u32ShownRxCnt, _cUsbHid.m_UsbHidDataFrame[0]);
            }
        }

        private void DebugFrameAdd(ListView lv, uint u32Cnt, object frame)
        {
            byte[] data = new Astas2DllMiscClass().StructureToByteArray(frame);
            ListViewItem item = new ListViewItem(u32Cnt.ToString());
            int pos = 0;

            // Slices the first 64 bytes into the five columns after Count. Head is bytes 0 to 3,
            // Can is 4 to 11, and Data is 12 to 55. A shorter frame makes BitConverter.ToString
            // throw.
            foreach (int len in new int[] { 4, 8, 44, 4, 4 })
            {
                item.SubItems.Add(BitConverter.ToString(data, pos, len).Replace("-", " "));
                pos += len;
            }
            lv.Items.Add(item);
            // Scrolls to the new row unless the stop-scrolling box is checked.
            if (!cbx_DebugUSBMsgScroll.Checked) item.EnsureVisible();
        }

        private void btn_DebugUSB_Quit_Click(object sender, EventArgs e)
        {
            timerDebugUSBMsg.Stop();

            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            DebugUSB_Frm_ShowUSBMsg();

        }

 

        private void btn_DebugUSBRxTxClear_Click(object sender, EventArgs e)
        {

            
            // The shown counters are not reset, so numbering continues after a clear.
            lv_DebugUSBMsgRx.Items.Clear();
            lv_DebugUSBMsgTx.Items.Clear();
        }

        private void DebugUSB_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {

                    
        }

        private void DebugUSB_Frm_Load(object sender, EventArgs e)
        {
            // Polls every 5 ms, the Interval set in the designer.
            if (_cCommu.u32CommuPort == 3u)  timerDebugUSBMsg.Start();

        }
    }
}
