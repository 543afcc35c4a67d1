/*
 * Moves analog-input, setpoint and relay data between the selected CANopen node and the form's
 * labels. Each method takes the node from _cCan.u8CanOpenNodeID, and the data lives in
 * _cNode.m_NodeData for that node. The Read methods fill that store through _cNode. The matching
 * Show methods only format what is already stored, so each one should follow its Read. Labels are
 * found by a composed name, and a name with no matching control is skipped.
 */
using System.Linq;
using System.Windows.Forms;
using SYMETEC;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class DebugRelais_Frm : Form
    {
        /// <summary>
        /// Fetches both values and status bytes, since AIShow displays both.
        /// </summary>
        private void AIRead()
        {
            byte tmpNodeID = _cCan.u8CanOpenNodeID;

            _cNode.NodeReadAIValData(tmpNodeID);
            _cNode.NodeReadAIStatusData(tmpNodeID);

        }

        private void AIShow()
        {
            int i;
            string tmpCtrlName = string.Empty;
            dynamic tmpCtrl;

            byte tmpNodeID;
            byte tmpCnt;

            tmpNodeID = _cCan.u8CanOpenNodeID;

            // The node's AI count sets the loop bounds, and the AI arrays are indexed from 1. For
            // example, a count of 4 updates labels AI1 to AI4 from slots 1 to 4.
            tmpCnt = _cNode.m_NodeData[tmpNodeID].u8AICnt;

            //read or show AI
            for (i = 1; i < tmpCnt + 1; i++)
            {
                //AI-PV
                tmpCtrlName = string.Format("lbl_DebugRelais_AI{0:D}_Val", i);
                // Passing true searches nested containers too. The result is dynamic, so the Text
                // assignment is resolved at run time.
                tmpCtrl = Controls.Find(tmpCtrlName, true).FirstOrDefault();

                if (tmpCtrl != null)
                {
                    //can't conver date format actvity so use if/else
                    if ((_cNode.m_NodeData[tmpNodeID].AISensorType[i] != 0) && (_cNode.m_NodeData[tmpNodeID].AISensorType[i] != 0xEEEE))
                    {
                        // Sensor type 0 or 0xEEEE shows "-". Otherwise the value gets three
                        // decimals, for example 2.5 becomes "2.500".
                        tmpCtrl.Text = string.Format("{0:#0.000}", _cNode.m_NodeData[tmpNodeID].AIFloatPV[i]);
                    }
                    else
                    {
                        tmpCtrl.Text = "-";
                    }
                }

            }

            //read or show AI status
            for (i = 1; i < tmpCnt + 1; i++)
            {
                //ai status
                tmpCtrlName = string.Format("lbl_DebugRelais_AI{0:D}_Status", i);
                tmpCtrl = Controls.Find(tmpCtrlName, true).FirstOrDefault();

                if (tmpCtrl != null)
                {
                    //can't conver date format actvity so use if/else
                    if ((_cNode.m_NodeData[tmpNodeID].AISensorType[i] != 0) && (_cNode.m_NodeData[tmpNodeID].AISensorType[i] != 0xEEEE))
                    {
                        // The status is written as two uppercase hex digits, for example 10
                        // becomes "0A".
                        tmpCtrl.Text = string.Format("{0:X2}", _cNode.m_NodeData[tmpNodeID].AIStatusPV[i]);
                    }
                    else
                    {
                        tmpCtrl.Text = "-";
                    }
                }

            }

        }


        /// <summary>
        /// Reads sub-indices 1 to 12 of object 0x47 and decodes each as a t_SPData into
        /// m_SPData[0..11]. A nonzero return leaves that slot's previous contents in place. The
        /// 52-byte buffer is reused for every read.
        /// </summary>
        private void ReadDOSP()
        {
            byte i;
            int s32IdxRet;
            byte tmpNodeID, tmpIdxST, tmpIdxEND;
            byte[] tmpData = new byte[52];
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

            tmpNodeID = _cCan.u8CanOpenNodeID;

            tmpIdxST = 1;
            tmpIdxEND = 12;

            for (i = tmpIdxST; i < tmpIdxEND + 1; i++)
            {
                s32IdxRet = _cNode.NodeReadStruct(tmpNodeID, 0x47, i, 0, ref tmpData);

                if (s32IdxRet == 0)
                {
                    _cNode.m_NodeData[tmpNodeID].m_SPData[i - 1] = (Astas2DllStructClass.t_SPData)cMisc.ByteArrayToStruct(tmpData, 0, typeof(Astas2DllStructClass.t_SPData));
                }

            }

        }

        /// <summary>
        /// Fills DOSPInputVal for the current node, which DOSPInputValShow then displays.
        /// </summary>
        private void DOSPInputValRead()
        {
            byte tmpNodeID = _cCan.u8CanOpenNodeID;

            _cNode.NodeReadDOSPInputValData(tmpNodeID);
        }

        private void DOSPInputValShow()
        {
            int i;

            dynamic tmpCtrl;
            string tmpCtrlName = string.Empty;
            byte tmpNIdx = _cCan.u8CanOpenNodeID;

            //read or show DOSP InputVal
            for (i = 1; i < 13; i++)
            {
                // There are twelve fixed labels, numbered 1 to 12, that map to
                // DOSPInputVal[0..11]. This array is zero-based, unlike the AI arrays.
                tmpCtrlName = string.Format("lbl_DebugRelais_DOSP{0:D}_InputVal", i);
                tmpCtrl = Controls.Find(tmpCtrlName, true).FirstOrDefault();

                if (tmpCtrl != null)
                {
                    tmpCtrl.Text = string.Format("{0:#0.000}", _cNode.m_NodeData[tmpNIdx].DOSPInputVal[i - 1]);
                }

            }

        }


        /// <summary>
        /// Uses the same decoding as ReadDOSP, but for sub-indices 13 to 16, which land in
        /// m_SPData[12..15] just after the DOSP range.
        /// </summary>
        private void ReadAOSP()
        {
            byte i;
            int s32IdxRet;
            byte tmpNodeID, tmpIdxST, tmpIdxEND;
            byte[] tmpData = new byte[52];
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

            tmpNodeID = _cCan.u8CanOpenNodeID;

            tmpIdxST = 13;
            tmpIdxEND = 16;

            for (i = tmpIdxST; i < tmpIdxEND + 1; i++)
            {
                s32IdxRet = _cNode.NodeReadStruct(tmpNodeID, 0x47, i, 0, ref tmpData);

                if (s32IdxRet == 0)
                {
                    _cNode.m_NodeData[tmpNodeID].m_SPData[i - 1] = (Astas2DllStructClass.t_SPData)cMisc.ByteArrayToStruct(tmpData, 0, typeof(Astas2DllStructClass.t_SPData));
                }

            }

        }

        private void AOSPInputValRead()
        {
            byte tmpNodeID = _cCan.u8CanOpenNodeID;

            _cNode.NodeReadAOSPInputValData(tmpNodeID);

            // Output values are fetched only when ShowStatusAOFV is set, because only then does
            // AOSPInputValShow display them.
            if(_cGloVar.ShowStatusAOFV) _cNode.NodeReadAOOutputValData(tmpNodeID);
        }

        private void AOSPInputValShow()
        {
            int i,tmpPNo;

            dynamic tmpCtrl;
            string tmpCtrlName = string.Empty;

            byte tmpNIdx = _cCan.u8CanOpenNodeID;

            // Channels whose AOOutputType is 0 keep whatever text their label already has.
            tmpPNo = _cNode.m_NodeData[tmpNIdx].u8AOCnt;

            for (i = 1; i < tmpPNo + 1; i++)
            {
                //Intensity
                if (_cNode.m_NodeData[tmpNIdx].AOOutputType[i] != 0)
                {
                    tmpCtrlName = string.Format("lbl_DebugRelais_AOSP{0:D}_InputVal", i);
                    tmpCtrl = Controls.Find(tmpCtrlName, true).FirstOrDefault();

                    //show
                    if (tmpCtrl != null)
                    {
                        // The flag chooses what to show. When it is clear, the label shows the
                        // setpoint input from zero-based AOSPInputVal with three decimals. When it
                        // is set, the label shows the output from one-based AOOutputVal with two
                        // decimals. If the flag changes between read and show, the displayed
                        // outputs may be from an earlier read.
                        if (!_cGloVar.ShowStatusAOFV)
                        {
                            tmpCtrl.Text = string.Format("{0:#0.000}", _cNode.m_NodeData[tmpNIdx].AOSPInputVal[i-1]);
                        }
                        else if(_cGloVar.ShowStatusAOFV)
                        {
                            tmpCtrl.Text = string.Format("{0:#0.00}", _cNode.m_NodeData[tmpNIdx].AOOutputVal[i]);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Passes the sub-index and value straight through to the selected node.
        /// </summary>
        private void RelaisDO8Write(byte sub,byte val)
        {
            byte tmpNodeID = _cCan.u8CanOpenNodeID;
            _cNode.NodeWriteDO8Data(tmpNodeID, sub, val);
        }

        /// <summary>
        /// Asks _cNode to read the DO8 data for the current node.
        /// </summary>
        private void RelaisDO8Read()
        {
            byte tmpNodeID = _cCan.u8CanOpenNodeID;
            _cNode.NodeReadDO8Data(tmpNodeID);
        }

    }

}
