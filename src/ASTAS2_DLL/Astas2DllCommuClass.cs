/*
 * Sends CANopen-style SDO reads and writes for one node over the link u32CommuPort selects (CAN,
 * serial or USB HID), returning 0 on success and otherwise a code whose tens digit names the link:
 * 2x CAN, 3x serial, 4x USB. CAN requests go through CanOpenSendMessage, with the reply read from
 * the node's entry in _cCan.m_CANOpenNodeData; serial and USB requests are built in frame slot 1
 * and the reply read from slot 0. Each exchange first waits on that link's bSDOTx/bSDORx flags and
 * clears them afterwards. CommuNodeReadSDO, CommuNodeWriteString and the struct methods share
 * CommuNodeTransfer, which leaves struct reply bytes in m_u8StructRx.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace ASTAS2_DLL {
    public class Astas2DllCommuClass {
        private const bool _DEBUGVIEW = false;

        /// <summary>
        /// The three link objects come from the constructor and are used as given; each method
        /// touches only the one that matches u32CommuPort.
        /// </summary>
        private Astas2DllCanClass _cCan;
        private Astas2DllSerialClass _cSerial;
        private Astas2DllUsbHidClass _cUsbHid;
        public Astas2DllThreadClass _cThread;

        // 通讯方式
        public uint u32CommuPort{get; set;}

        // 通讯端口连接
        public bool bCommuPortConnect{get;set;}

        // 长时间存储参数
        public bool bCommuSaveParamLongTime;

        // 定义通讯方式
        public const byte COMMU_PORT_NONE	    = 0;
        /// <summary>
        /// Values for u32CommuPort. The dispatching methods test them in separate if blocks, so
        /// with COMMU_PORT_NONE or an unlisted value nothing is sent; CommuNodeWriteSDO, for
        /// instance, then returns COMMU_NO_ERR.
        /// </summary>
        public const byte COMMU_PORT_CAN 	    = 1;
        public const byte COMMU_PORT_SERIAL	    = 2;
        public const byte COMMU_PORT_USB	    = 3;
        public const byte COMMU_PORT_DEFAULT	= COMMU_PORT_CAN;
        /// <summary>
        /// USB HID shares code 3 with COMMU_PORT_USB, so both names select the same branches.
        /// </summary>
        public const byte COMMU_PORT_USB_HID    = COMMU_PORT_USB;

        // Namen des Programms fuer dieselben Ports
        public const byte COMMUNICATIONPORT_CAN     = COMMU_PORT_CAN;
        public const byte COMMUNICATIONPORT_SERIAL  = COMMU_PORT_SERIAL;
        public const byte COMMUNICATIONPORT_USB     = COMMU_PORT_USB;

        /// <summary>
        /// The same codes typed as uint like u32CommuPort, so a cast member can be stored there
        /// directly.
        /// </summary>
        public enum COMMU_PORT : uint
        {
            COMMU_PORT_NONE = Astas2DllCommuClass.COMMU_PORT_NONE,
            COMMU_PORT_CAN = Astas2DllCommuClass.COMMU_PORT_CAN,
            COMMU_PORT_SERIAL = Astas2DllCommuClass.COMMU_PORT_SERIAL,
            COMMU_PORT_USB_HID = Astas2DllCommuClass.COMMU_PORT_USB
        }

        // 通讯
        public const int COMMU_NO_ERR           = 0;
        /// <summary>
        /// Returned by the wait helpers on timeout and by CommuPortConnect when the USB connect
        /// throws; the SDO methods turn a wait timeout into 24, 34 or 44 instead.
        /// </summary>
        public const int COMMU_ERR              = 1;

        public const byte COMMU_MAX_PORTS       = 3;

        /// <summary>
        /// Passed to the timer in each wait helper as the limit for a pending transfer to clear.
        /// </summary>
        public const UInt16 COMMU_WAIT_TX_EMPTY = 250;

        // CMD ID
        public const byte CMD_ASTOV             = 0xB4;

        // 子命令
        public const byte SUB_CMD_ASTOV_OBJ1_RD = 0x0A;
        /// <summary>
        /// Sub-commands placed in serial and USB frames by SerialSetData and UsbHidSetData: OBJ1_WR
        /// for CommuNodeWriteSDO, OBJ1_RD for CommuNodeReadSDO, STRING_RD and STRING_WR for the
        /// string methods, STRU_RD and STRU_WR for the struct methods.
        /// </summary>
        public const byte SUB_CMD_ASTOV_OBJ1_WR = 0x0B;
        public const byte SUB_CMD_ASTOV_STRING_RD = 0x0C;
        public const byte SUB_CMD_ASTOV_STRING_WR = 0x0D;
        public const byte SUB_CMD_ASTOV_OBJ_RD  = 0x28;
        public const byte SUB_CMD_ASTOV_STRU_RD	= 0x32;
        public const byte SUB_CMD_ASTOV_STRU_WR	= 0x33;


        /// <summary>
        /// Command byte put in u8LenCS for both struct requests, in place of an SDO command.
        /// </summary>
        public const byte ODL_TYPE_STRUC = 0xA0;

        /// <summary>
        /// All sixteen bits set, the widest mask that fits the u16WrBits argument of
        /// CommuNodeWriteStruct.
        /// </summary>
        public const ushort WR_STRUC_EN = 0xFFFF;

        /// <summary>
        /// Only stores the link objects; no port is opened. The port starts as CAN and disconnected
        /// until CommuPortConnect succeeds.
        /// </summary>
        public Astas2DllCommuClass (Astas2DllCanClass Can, Astas2DllSerialClass Serial, Astas2DllUsbHidClass UsbHid)
        {
            _cCan               = Can;
            _cSerial            = Serial;
            _cUsbHid            = UsbHid;
            u32CommuPort        = COMMU_PORT_DEFAULT; // 默认CAN
            bCommuPortConnect   = false;
            bCommuSaveParamLongTime = false;
        }

        /* CANOpen 写SDO */
        public int CommuNodeWriteSDO(byte u8NodeID, ushort u16Idx, byte u8SubIdx, byte u8Len, ref byte[] u8Data)
        {
            // Writes an expedited SDO of up to four bytes. u8Len is the CANopen download command
            // byte, not a count: 0x2F copies u8Data[0], 0x2B bytes 0-1, 0x23 bytes 0-3, and any
            // other value sends four zero bytes under that command. u8Data must hold at least that
            // many bytes. Success needs a reply with command 0x60 that echoes the same index and
            // sub-index.
            int i32Status   = COMMU_NO_ERR;
            int i32Have     = 0;

            Astas2DllCanClass._CANOpenMsgData sMsgWr;

            ushort u16Idx_Tmp;
            byte u8SubIdx_Tmp;

            sMsgWr = new Astas2DllCanClass._CANOpenMsgData();
            // Always four data bytes, zero unless filled below.
            sMsgWr.u8Data = new byte[4];

            sMsgWr.u16Idx       = u16Idx;
            sMsgWr.u8SubIdx     = u8SubIdx;
            sMsgWr.u8LenCS      = u8Len;


            if (u8Len == 0x2F)
            {
                sMsgWr.u8Data[0] = u8Data[0];
            }

            if (u8Len == 0x2B)
            {
                sMsgWr.u8Data[0] = u8Data[0];
                sMsgWr.u8Data[1] = u8Data[1];
            }

            if (u8Len == 0x23)
            {
                sMsgWr.u8Data[0] = u8Data[0];
                sMsgWr.u8Data[1] = u8Data[1];
                sMsgWr.u8Data[2] = u8Data[2];
                sMsgWr.u8Data[3] = u8Data[3];
            }

            // CAN: 24 on wait timeout, 22 when the send fails or _cCan flags a transfer error, 23
            // when the reply is not a matching 0x60.
            if (u32CommuPort == COMMU_PORT_CAN)
            {
                i32Have = CommuCanWaitTx();

                if (i32Have == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 24;
                }
                else
                {
                    i32Status = _cCan.CanOpenSendMessage(ref sMsgWr, u8NodeID, 1);

                    if(i32Status == COMMU_NO_ERR && _cCan.bSDOTxRxErr == false)
                    {
                        // The reply is read from the node's slot in _cCan's shared table once
                        // CanOpenSendMessage returns.
                        u16Idx_Tmp      = _cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u16Idx;
                        u8SubIdx_Tmp    = _cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8SubIdx;

                        // 写成功后上一笔CMD相应的Idx和SubIdx同下一笔的CMD相同
                        if (_cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8LenCS == 0x60 
                            && u16Idx_Tmp == sMsgWr.u16Idx 
                            && u8SubIdx_Tmp == sMsgWr.u8SubIdx)
                        {
                            i32Status = COMMU_NO_ERR;
                        }
                        else
                        {
                            i32Status = 23;
                        }
                    }
                    else
                    {
                        i32Status = 22;
                    }
                }

                // Cleared whatever the outcome, so the next wait helper call sees no pending
                // transfer.
                _cCan.bSDOTx    = false;
                _cCan.bSDORx    = false;
            }

            if (u32CommuPort == COMMU_PORT_SERIAL)
            {
                Astas2DllSerialClass._SerialDataFrame	_SerialDataFrameWr;

                // Serial: slot 1 of m_SerialDataFrame is the outgoing frame and slot 0 the latest
                // reply. Codes are 34 on timeout, 32 on send failure or transfer error, 33 on a
                // non-matching reply.
                _SerialDataFrameWr = _cSerial.m_SerialDataFrame[1];
                _SerialDataFrameWr.sHead.u8Cmd  = CMD_ASTOV;
                
                i32Have = CommuSerialWaitTx();

                if (i32Have == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 34;
                }
                else
                {

                    _cSerial.SerialSetData(ref _SerialDataFrameWr, ref sMsgWr, SUB_CMD_ASTOV_OBJ1_WR);

                    // Stored back in slot 1 so the table holds the frame actually sent.
                    _cSerial.m_SerialDataFrame[1] = _SerialDataFrameWr;

                    i32Status = _cSerial.SerialSendMessage(ref _SerialDataFrameWr);

                    if(i32Status == COMMU_NO_ERR && _cSerial.bSDOTxRxErr == false)
                    {
                        u16Idx_Tmp      = _cSerial.m_SerialDataFrame[0].sCan.u16Idx;
                        u8SubIdx_Tmp    = _cSerial.m_SerialDataFrame[0].sCan.u8SubIdx;
                        
                        if (_cSerial.m_SerialDataFrame[0].sCan.u8LenCs == 0x60 
                            && u16Idx_Tmp == sMsgWr.u16Idx
                            && u8SubIdx_Tmp == sMsgWr.u8SubIdx)
                        {
                            i32Status = COMMU_NO_ERR;
                        }
                        else
                        {
                            i32Status = 33;
                        }
                    }
                    else
                    {
                        i32Status = 32;
                    }
                }

                _cSerial.bSDOTx    = false;
                _cSerial.bSDORx    = false;
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                Astas2DllUsbHidClass._UsbHidDataFrame	_UsbHidDataFrameWr;

                // USB HID repeats the serial steps on m_UsbHidDataFrame with codes 44, 42 and 43.
                _UsbHidDataFrameWr = _cUsbHid.m_UsbHidDataFrame[1];
                _UsbHidDataFrameWr.sHead.u8Cmd  = CMD_ASTOV;
                
                i32Have = CommuUsbHidWaitTx();

                if (i32Have == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 44;
                }
                else
                {

                    _cUsbHid.UsbHidSetData(ref _UsbHidDataFrameWr, ref sMsgWr, SUB_CMD_ASTOV_OBJ1_WR);

                    _cUsbHid.m_UsbHidDataFrame[1] = _UsbHidDataFrameWr;

                    i32Status = _cUsbHid.UsbHidSendMessage(ref _UsbHidDataFrameWr);

                    if(i32Status == COMMU_NO_ERR && _cUsbHid.bSDOTxRxErr == false)
                    {
                        u16Idx_Tmp      = _cUsbHid.m_UsbHidDataFrame[0].sCan.u16Idx;
                        u8SubIdx_Tmp    = _cUsbHid.m_UsbHidDataFrame[0].sCan.u8SubIdx;
                        
                        if (_cUsbHid.m_UsbHidDataFrame[0].sCan.u8LenCs == 0x60 
                            && u16Idx_Tmp == sMsgWr.u16Idx
                            && u8SubIdx_Tmp == sMsgWr.u8SubIdx)
                        {
                            i32Status = COMMU_NO_ERR;
                        }
                        else
                        {
                            i32Status = 43;
                        }
                    }
                    else
                    {
                        i32Status = 42;
                    }

                }

                _cUsbHid.bSDOTx    = false;
                _cUsbHid.bSDORx    = false;
            }

            return i32Status ;
        }

        /* CANOpen 读SDO String */
        public unsafe int CommuNodeReadString(byte u8NodeID, ushort u16Idx, byte u8SubIdx, byte u8BlkLen, uint u32Len, ref string strRd)
        {
            // Reads a string object, starting with an SDO upload request (command 0x40). On CAN a
            // 0x41 reply's four data bytes give the byte count, and segments are then requested
            // until it is used up. On serial and USB one STRING_RD exchange returns the text in
            // the reply's data area, of which GetString decodes the first 28 bytes.
            int i32Status   = COMMU_NO_ERR;

            int i32Have     = 0;
            string strRead = "";
            uint u32ReadLen = 0;

            Astas2DllCanClass._CANOpenMsgData sRdCmd;
            Astas2DllCanClass._CANMsgData sMsgWr;

            ushort u16Idx_Tmp;
            byte u8SubIdx_Tmp;

            int i32Cnt = 0;
            byte CMD = 0;

            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

            sRdCmd = new Astas2DllCanClass._CANOpenMsgData();
            sRdCmd.u8Data = new byte[4];

            // Cleared first, so a failure before any data yields an empty string; on CAN, segments
            // read before a later failure stay appended.
            strRd = "";



            sRdCmd.u16Idx       = u16Idx;
            sRdCmd.u8SubIdx     = u8SubIdx;
            sRdCmd.u8LenCS      = 0x40;


            /* 发起读SDO数据长度读SDO（要读的字符长度） */
            if (u32CommuPort == COMMU_PORT_CAN)
            {
                i32Have = CommuCanWaitTx();

                if (i32Have == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 24;
                }
                else
                {
                    // The reply must be 0x41, the upload response that announces a byte count,
                    // echoing index and sub-index.
                    i32Status = _cCan.CanOpenSendMessage(ref sRdCmd, u8NodeID, 1);

                    if (i32Status == COMMU_NO_ERR)
                    {
                        u16Idx_Tmp      = _cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u16Idx;
                        u8SubIdx_Tmp    = _cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8SubIdx;

                        // 读成功后上一笔CMD相应的Idx和SubIdx同下一笔的CMD相同
                        if (_cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8LenCS == 0x41 && u16Idx_Tmp == sRdCmd.u16Idx && u8SubIdx_Tmp == sRdCmd.u8SubIdx)
                        {
                            // BitConverter reads the four data bytes in the machine's byte order.
                            u32ReadLen = BitConverter.ToUInt32(_cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8Data, 0);
                        }
                        else
                        {
                            i32Status = 22;
                        }
                    }
                    else
                    {
                        i32Status = 22;
                    }

                }

                // Built even after a failure; with u32ReadLen still 0 the loop below never sends
                // it, so 22 or 24 is returned.
                sMsgWr = new Astas2DllCanClass._CANMsgData();
                sMsgWr.CANMsg.DATA = new byte[8];

                // Segment requests go to the node's SDO write ID and replies are read from the
                // frame stored under its SDO read ID; bytes 1-7 of the request stay zero.
                sMsgWr.CANMsg.ID  = _cCan.m_CANOpenNodeData[u8NodeID].u32IdSDOWr;
                sMsgWr.CANMsg.LEN = (byte)8;

                // Alternates request 0x60 and 0x70 (toggle bit 4 clear, then set) and expects a
                // reply byte with the same toggle and bit 0 set only on the last segment. Example
                // with u8BlkLen 7 and length 10: send 0x60 expecting 0x00, append 7 bytes, 3 left;
                // send 0x70 expecting 0x11, append 7 bytes, 0 left, loop ends.
                while (u32ReadLen != 0)
                {
                    if (i32Cnt == 0)
                    {
                        sMsgWr.CANMsg.DATA[0] = 0x60;

                        if (u32ReadLen > u8BlkLen)
                            CMD = 0x00;
                        else
                            CMD = 0x01;
                    }

                    else if (i32Cnt == 1)
                    {
                        sMsgWr.CANMsg.DATA[0] = 0x70;

                        if (u32ReadLen > u8BlkLen)
                            CMD = 0x10;
                        else
                            CMD = 0x11;
                    }

                    i32Status = _cCan.CanSendMessage(ref sMsgWr.CANMsg, 0);
                    // The reply is not awaited: after a 20 ms pause the latest frame stored under
                    // the node's SDO read ID is checked.
                    Thread.Sleep(20);

                    if (i32Status == COMMU_NO_ERR)
                    {
                        if (_cCan.m_CANMsgData[_cCan.m_CANOpenNodeData[u8NodeID].u32IdSDORd].CANMsg.DATA[0] == CMD)
                        {
                            // Always decodes the seven bytes after the command byte as UTF-8,
                            // whatever is left of the length.
                            strRead = System.Text.Encoding.UTF8.GetString(_cCan.m_CANMsgData[_cCan.m_CANOpenNodeData[u8NodeID].u32IdSDORd].CANMsg.DATA, 1, 7);
                            strRd += strRead;
                            i32Status = COMMU_NO_ERR;
                        }
                        else
                        {
                            // A reply byte that does not match sets 22 and ends the loop, as does
                            // a failed send.
                            i32Status = 22;
                            break;
                        }
                    }
                    else
                    {
                        i32Status = 22;
                        break;
                    }

                    // Example: length 10 with u8BlkLen 7 leaves 3; a remainder at or below
                    // u8BlkLen ends the loop.
                    if (u32ReadLen > u8BlkLen)
                        u32ReadLen -= u8BlkLen;
                    else
                        u32ReadLen = 0;

                    // Flips between 0 and 1 to choose the next request byte and expected reply.
                    i32Cnt = i32Cnt ^ 1;
                }

                _cCan.bSDOTx = false;
                _cCan.bSDORx = false;
            }

            if (u32CommuPort == COMMU_PORT_SERIAL)
            {
                Astas2DllSerialClass._SerialDataFrame	_SerialDataFrameWr;

                // Serial: one STRING_RD exchange; the reply must be 0x41 echoing index and
                // sub-index, else 33; a send failure gives 32, a timeout 34.
                _SerialDataFrameWr = _cSerial.m_SerialDataFrame[1];
                _SerialDataFrameWr.sHead.u8Cmd = CMD_ASTOV;

                i32Have = CommuSerialWaitTx();

                if (i32Have == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 34;
                }
                else
                {

                    _cSerial.SerialSetData(ref _SerialDataFrameWr, ref sRdCmd, SUB_CMD_ASTOV_STRING_RD);

                    _cSerial.m_SerialDataFrame[1] = _SerialDataFrameWr;

                    i32Status = _cSerial.SerialSendMessage(ref _SerialDataFrameWr);

                    if (i32Status == COMMU_NO_ERR && _cSerial.bSDOTxRxErr == false)
                    {
                        u16Idx_Tmp      = _cSerial.m_SerialDataFrame[0].sCan.u16Idx;
                        u8SubIdx_Tmp    = _cSerial.m_SerialDataFrame[0].sCan.u8SubIdx;

                        if (_cSerial.m_SerialDataFrame[0].sCan.u8LenCs == 0x41 
                            && u16Idx_Tmp == sRdCmd.u16Idx
                            && u8SubIdx_Tmp == sRdCmd.u8SubIdx)
                        {
                            Astas2DllSerialClass._SerialDataFrame _SerialDataFrameRd;
                            _SerialDataFrameRd = new Astas2DllSerialClass._SerialDataFrame();

                            // The frame's aData fixed buffer is read through its address into 44
                            // bytes; GetString then decodes only the first 28 as UTF-8, zero bytes
                            // included.
                            byte[] buffer = new byte[44];
                            _SerialDataFrameRd = _cSerial.m_SerialDataFrame[0];
                            
                            IntPtr Addr = new IntPtr(_SerialDataFrameRd.aData);

                            Marshal.Copy(Addr, buffer, 0, 44);
                            strRd = cMisc.GetString(buffer);
                            i32Status = COMMU_NO_ERR;

                        }
                        else
                        {
                            i32Status = 33;
                        }
                    }
                    else
                    {
                        i32Status = 32;
                    }
                }

                _cSerial.bSDOTx = false;
                _cSerial.bSDORx = false;
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                Astas2DllUsbHidClass._UsbHidDataFrame	_UsbHidDataFrameWr;

                // USB HID mirrors the serial read with codes 44, 42 and 43.
                _UsbHidDataFrameWr = _cUsbHid.m_UsbHidDataFrame[1];
                _UsbHidDataFrameWr.sHead.u8Cmd = CMD_ASTOV;

                i32Have = CommuUsbHidWaitTx();

                if (i32Have == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 44;
                }
                else
                {

                    _cUsbHid.UsbHidSetData(ref _UsbHidDataFrameWr, ref sRdCmd, SUB_CMD_ASTOV_STRING_RD);

                    _cUsbHid.m_UsbHidDataFrame[1] = _UsbHidDataFrameWr;

                    i32Status = _cUsbHid.UsbHidSendMessage(ref _UsbHidDataFrameWr);

                    if (i32Status == COMMU_NO_ERR && _cUsbHid.bSDOTxRxErr == false)
                    {
                        u16Idx_Tmp      = _cUsbHid.m_UsbHidDataFrame[0].sCan.u16Idx;
                        u8SubIdx_Tmp    = _cUsbHid.m_UsbHidDataFrame[0].sCan.u8SubIdx;

                        if (_cUsbHid.m_UsbHidDataFrame[0].sCan.u8LenCs == 0x41 
                            && u16Idx_Tmp == sRdCmd.u16Idx
                            && u8SubIdx_Tmp == sRdCmd.u8SubIdx)
                        {
                            Astas2DllUsbHidClass._UsbHidDataFrame _UsbHidDataFrameRd;
                            _UsbHidDataFrameRd = new Astas2DllUsbHidClass._UsbHidDataFrame();

                            byte[] buffer = new byte[44];
                            _UsbHidDataFrameRd = _cUsbHid.m_UsbHidDataFrame[0];
                            
                            IntPtr Addr = new IntPtr(_UsbHidDataFrameRd.aData);

                            Marshal.Copy(Addr, buffer, 0, 44);
                            strRd = cMisc.GetString(buffer);
                            i32Status = COMMU_NO_ERR;

                        }
                        else
                        {
                            i32Status = 43;
                        }
                    }
                    else
                    {
                        i32Status = 42;
                    }
                }

                _cUsbHid.bSDOTx = false;
                _cUsbHid.bSDORx = false;
            }
            return i32Status;
        }

        /* CANOpen 读SDO: 4 Datenbytes der Antwort nach u8Data[0..3] */
        public int CommuNodeReadSDO(byte u8NodeID, ushort u16Idx, byte u8SubIdx, byte u8Len, ref byte[] u8Data)
        {
            // Reads up to four bytes through CommuNodeTransfer with OBJ1_RD. Masking the reply
            // command with 0xF0 ignores its low size bits, so any expedited size passes when index
            // and sub-index also match; then up to four bytes go to u8Data, fewer if it is
            // shorter. A non-matching reply gives 23, 33 or 43.
            int i32Status   = COMMU_NO_ERR;
            Astas2DllCanClass._CANOpenMsgData sRdCmd;
            Astas2DllCanClass._CANOpenMsgData sRd = new Astas2DllCanClass._CANOpenMsgData();

            sRdCmd = new Astas2DllCanClass._CANOpenMsgData();
            sRdCmd.u8Data = new byte[4];
            sRdCmd.u16Idx       = u16Idx;
            sRdCmd.u8SubIdx     = u8SubIdx;
            // The request carries CANOPEN_READ_UNKOWN as its command and four zero data bytes.
            sRdCmd.u8LenCS      = Astas2DllCanClass.CANOPEN_READ_UNKOWN;

            // On a successful exchange sRd holds the reply's command, index, sub-index and four
            // data bytes.
            i32Status = CommuNodeTransfer(u8NodeID, ref sRdCmd, SUB_CMD_ASTOV_OBJ1_RD, null, ref sRd);

            // Antwort 0x4F/0x4B/0x47/0x43 (bzw. 0x40) mit gleichem Idx und SubIdx
            if (i32Status == COMMU_NO_ERR)
            {
                if ((sRd.u8LenCS & 0xF0) == Astas2DllCanClass.CANOPEN_READ_UNKOWN && sRd.u16Idx == u16Idx && sRd.u8SubIdx == u8SubIdx)
                {
                    for (int i = 0; i < 4 && i < u8Data.Length; i++) u8Data[i] = sRd.u8Data[i];
                }
                else
                {
                    i32Status = CommuPortErr(3);
                }
            }
            return i32Status;
        }

        /* CANOpen 写SDO String: CAN segmentiert, seriell/USB STRING_WR */
        public int CommuNodeWriteString(byte u8NodeID, ushort u16Idx, byte u8SubIdx, byte u8BlkLen, uint u32Len, ref string strWr)
        {
            // Writes a string of exactly u32Len bytes: strWr (null counts as empty) is UTF-8
            // encoded, then cut or zero-padded to u32Len. The request carries u32Len as its four
            // data bytes with command CANOPEN_WRITE_STRING and needs a CANOPEN_WRITE_ACK reply
            // echoing index and sub-index. Serial and USB send the text in the request frame; CAN
            // then sends it in segments.
            int i32Status   = COMMU_NO_ERR;
            Astas2DllCanClass._CANOpenMsgData sWrCmd;
            Astas2DllCanClass._CANOpenMsgData sRd = new Astas2DllCanClass._CANOpenMsgData();
            byte[] au8Str = new byte[u32Len];

            byte[] au8Tmp = System.Text.Encoding.UTF8.GetBytes(strWr ?? "");
            // Example: u32Len 5 and "AB" give 41 42 00 00 00; "ABCDEFG" keeps only its first five
            // bytes.
            Array.Copy(au8Tmp, au8Str, Math.Min(au8Tmp.Length, au8Str.Length));

            sWrCmd = new Astas2DllCanClass._CANOpenMsgData();
            sWrCmd.u8Data       = BitConverter.GetBytes(u32Len);
            sWrCmd.u16Idx       = u16Idx;
            sWrCmd.u8SubIdx     = u8SubIdx;
            sWrCmd.u8LenCS      = Astas2DllCanClass.CANOPEN_WRITE_STRING;

            // seriell/USB: der ganze String im Datenteil (max. 44 Bytes)
            byte[] au8Frame = new byte[Astas2DllSerialClass.SERIAL_DATA_CNT];
            // Serial and USB get at most SERIAL_DATA_CNT bytes of the text; CommuNodeTransfer
            // ignores au8Frame on CAN.
            Array.Copy(au8Str, au8Frame, Math.Min(au8Str.Length, au8Frame.Length));

            // On CAN a successful STRING_WR transfer leaves bSDOTx and bSDORx set; they are
            // cleared only after the segments below.
            i32Status = CommuNodeTransfer(u8NodeID, ref sWrCmd, SUB_CMD_ASTOV_STRING_WR, au8Frame, ref sRd);

            if (i32Status == COMMU_NO_ERR && !(sRd.u8LenCS == Astas2DllCanClass.CANOPEN_WRITE_ACK && sRd.u16Idx == u16Idx && sRd.u8SubIdx == u8SubIdx))
            {
                i32Status = CommuPortErr(3);
            }

            /* Segmente zu je 7 Bytes (u8BlkLen) auf der SDO-Schreib-ID */
            if (i32Status == COMMU_NO_ERR && u32CommuPort == COMMU_PORT_CAN)
            {
                Astas2DllCanClass._CANMsgData sMsgWr = new Astas2DllCanClass._CANMsgData();
                sMsgWr.CANMsg.DATA = new byte[8];
                sMsgWr.CANMsg.ID  = _cCan.m_CANOpenNodeData[u8NodeID].u32IdSDOWr;
                sMsgWr.CANMsg.LEN = (byte)8;

                int i32Toggle = 0;
                uint u32Pos = 0;

                // A u32Len of 0 sends no segments.
                while (u32Pos < u32Len)
                {
                    // Each segment carries up to u8BlkLen bytes. Byte 0 combines the toggle
                    // constant, the count of unused data bytes shifted into bits 3-1, and bit 0 on
                    // the last segment. Example with u8BlkLen 7 and u32Len 10: the first segment
                    // has 7 bytes and byte 0 = CANOPEN_STRING_M00; the second has 3 bytes and byte
                    // 0 = CANOPEN_STRING_M10 | 0x08 | 1.
                    uint u32Cnt = Math.Min(u8BlkLen, u32Len - u32Pos);
                    bool bLast = (u32Pos + u32Cnt) >= u32Len;

                    // Toggle-Bit, Anzahl der freien Bytes, letztes Segment
                    sMsgWr.CANMsg.DATA[0] = (byte)((i32Toggle == 0 ? Astas2DllCanClass.CANOPEN_STRING_M00 : Astas2DllCanClass.CANOPEN_STRING_M10)
                                            | ((7 - u32Cnt) << 1) | (bLast ? 1u : 0u));
                    // Data bytes beyond u32Cnt are sent as zero.
                    for (int i = 0; i < 7; i++) sMsgWr.CANMsg.DATA[i + 1] = (i < u32Cnt) ? au8Str[u32Pos + i] : (byte)0;

                    i32Status = _cCan.CanSendMessage(ref sMsgWr.CANMsg, 0);
                    // The acknowledgement is not awaited: after CANOPEN_STRING_PAUSE the latest
                    // frame under the node's SDO read ID must start with S20 when the toggle is 0
                    // and S30 when it is 1; otherwise, or on a send failure, the result is 22 and
                    // no further segments go out.
                    Thread.Sleep(Astas2DllCanClass.CANOPEN_STRING_PAUSE);

                    byte u8Ack = _cCan.m_CANMsgData[_cCan.m_CANOpenNodeData[u8NodeID].u32IdSDORd].CANMsg.DATA[0];
                    if (i32Status != COMMU_NO_ERR || u8Ack != (i32Toggle == 0 ? Astas2DllCanClass.CANOPEN_STRING_S20 : Astas2DllCanClass.CANOPEN_STRING_S30))
                    {
                        i32Status = 22;
                        break;
                    }

                    u32Pos += u32Cnt;
                    i32Toggle ^= 1;
                }

                // Cleared after the segments whatever their outcome, ending the exchange begun in
                // CommuNodeTransfer.
                _cCan.bSDOTx = false;
                _cCan.bSDORx = false;
            }
            return i32Status;
        }

        /* Struktur lesen (STRU_RD): 52 Bytes aus aData, aRsv und aExtd */
        public unsafe int CommuNodeReadStruct(byte u8NodeID, ushort u16Idx, byte u8SubIdx, uint u32Len, ref byte[] u8Data)
        {
            // Reads a structure: the request has command ODL_TYPE_STRUC and u32Len as its data
            // under STRU_RD. On CAN this fails with 22. Otherwise CommuNodeTransfer stores the
            // reply's 52 data bytes in m_u8StructRx; if the reply is not SDO_ABORT and echoes
            // index and sub-index, up to u8Data.Length of them are copied out, else 33 or 43.
            Astas2DllCanClass._CANOpenMsgData sCmd = new Astas2DllCanClass._CANOpenMsgData();
            Astas2DllCanClass._CANOpenMsgData sRd = new Astas2DllCanClass._CANOpenMsgData();
            sCmd.u8Data = BitConverter.GetBytes(u32Len);
            sCmd.u16Idx = u16Idx;
            sCmd.u8SubIdx = u8SubIdx;
            sCmd.u8LenCS = ODL_TYPE_STRUC;

            int i32Status = CommuNodeTransfer(u8NodeID, ref sCmd, SUB_CMD_ASTOV_STRU_RD, null, ref sRd);

            if (i32Status == COMMU_NO_ERR)
            {
                if (sRd.u8LenCS != SDO_ABORT && sRd.u16Idx == u16Idx && sRd.u8SubIdx == u8SubIdx)
                    Array.Copy(m_u8StructRx, u8Data, Math.Min(m_u8StructRx.Length, u8Data.Length));
                else
                    i32Status = CommuPortErr(3);
            }
            return i32Status;
        }

        /* Struktur schreiben (STRU_WR), u16WrBits: freigegebene Felder */
        public int CommuNodeWriteStruct(byte u8NodeID, ushort u16Idx, byte u8SubIdx, uint u32Len, ref byte[] u8Data, ushort u16WrBits)
        {
            // Writes a structure under STRU_WR: u16WrBits, zero-extended to four bytes, is the
            // request data and the payload is a 52-byte block. A CANOPEN_WRITE_ACK echoing index
            // and sub-index is required, else 33 or 43; on CAN the transfer fails with 22.
            Astas2DllCanClass._CANOpenMsgData sCmd = new Astas2DllCanClass._CANOpenMsgData();
            Astas2DllCanClass._CANOpenMsgData sRd = new Astas2DllCanClass._CANOpenMsgData();
            byte[] au8Struct = new byte[STRUC_DATA_CNT];

            sCmd.u8Data = BitConverter.GetBytes((uint)u16WrBits);
            sCmd.u16Idx = u16Idx;
            sCmd.u8SubIdx = u8SubIdx;
            sCmd.u8LenCS = ODL_TYPE_STRUC;
            // Copies the smallest of u32Len, u8Data.Length and 52, leaving the rest zero; u32Len
            // 60 with 60 bytes copies 52, u32Len 10 copies 10.
            Array.Copy(u8Data, au8Struct, Math.Min(Math.Min(u32Len, (uint)u8Data.Length), STRUC_DATA_CNT));

            int i32Status = CommuNodeTransfer(u8NodeID, ref sCmd, SUB_CMD_ASTOV_STRU_WR, au8Struct, ref sRd);

            if (i32Status == COMMU_NO_ERR && !(sRd.u8LenCS == Astas2DllCanClass.CANOPEN_WRITE_ACK && sRd.u16Idx == u16Idx && sRd.u8SubIdx == u8SubIdx))
            {
                i32Status = CommuPortErr(3);
            }
            return i32Status;
        }

        /* Strukturdaten: aData + aRsv + aExtd */
        public const int STRUC_DATA_CNT = 52;
        /// <summary>
        /// Replaced by each STRU_RD transfer with a new 52-byte array: the reply's data, or zeros
        /// when no serial or USB reply was read.
        /// </summary>
        private byte[] m_u8StructRx = new byte[STRUC_DATA_CNT];

        /// <summary>
        /// The CANopen abort command byte; it is the only reply command that rejects a struct read.
        /// </summary>
        private const byte SDO_ABORT = 0x80;

        /* Fehlercode nach Port: 2x CAN, 3x seriell, 4x USB */
        private int CommuPortErr(int i32Err)
        {
            // Example: CommuPortErr(3) is 33 on serial, 43 on USB, and 23 on CAN or any other port
            // value.
            if (u32CommuPort == COMMU_PORT_SERIAL) return 30 + i32Err;
            if (u32CommuPort == COMMU_PORT_USB) return 40 + i32Err;
            return 20 + i32Err;
        }

        /// <summary>
        /// Sends one request on the active port and hands back the reply's command byte, index,
        /// sub-index and SDO data. On serial and USB au8Frame fills aData+aRsv+aExtd, and the
        /// reply's 52 bytes land in m_u8StructRx. Structs have no CAN transfer: 22.
        /// </summary>
        private unsafe int CommuNodeTransfer(byte u8NodeID, ref Astas2DllCanClass._CANOpenMsgData sMsgWr, byte u8SubCmd, byte[] au8Frame, ref Astas2DllCanClass._CANOpenMsgData sRd)
        {
            int i32Status = COMMU_NO_ERR;
            // Stays all zero unless a serial or USB reply is read, so a failed STRU_RD still
            // replaces m_u8StructRx with zeros.
            byte[] au8Rx = new byte[STRUC_DATA_CNT];

            // A fresh four-byte array so callers can read sRd.u8Data even when nothing arrives; a
            // CAN reply replaces the whole of sRd.
            sRd.u8Data = new byte[4];

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                // Structs have no CAN path and are refused before any wait or send.
                if (u8SubCmd == SUB_CMD_ASTOV_STRU_RD || u8SubCmd == SUB_CMD_ASTOV_STRU_WR)
                {
                    i32Status = 22;
                }
                else if (CommuCanWaitTx() == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 24;
                }
                else
                {
                    i32Status = _cCan.CanOpenSendMessage(ref sMsgWr, u8NodeID, 1);

                    if (i32Status == COMMU_NO_ERR && _cCan.bSDOTxRxErr == false)
                    {
                        // sRd becomes the node's stored CAN reply, data array included.
                        sRd = _cCan.m_CANOpenNodeData[u8NodeID].CANOpenMsg;
                    }
                    else
                    {
                        i32Status = 22;
                    }
                }

                // Beim segmentierten String folgen noch die Segmente
                if (u8SubCmd != SUB_CMD_ASTOV_STRING_WR || i32Status != COMMU_NO_ERR)
                {
                    // The flags stay set only after a successful STRING_WR, because
                    // CommuNodeWriteString still sends segments and clears them itself.
                    _cCan.bSDOTx    = false;
                    _cCan.bSDORx    = false;
                }
            }

            if (u32CommuPort == COMMU_PORT_SERIAL)
            {
                Astas2DllSerialClass._SerialDataFrame	_SerialDataFrameWr;

                _SerialDataFrameWr = _cSerial.m_SerialDataFrame[1];
                _SerialDataFrameWr.sHead.u8Cmd  = CMD_ASTOV;

                if (CommuSerialWaitTx() == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 34;
                }
                else
                {
                    // SetData runs first so that au8Frame, when given, overwrites the data area it
                    // filled.
                    _cSerial.SerialSetData(ref _SerialDataFrameWr, ref sMsgWr, u8SubCmd);
                    if (au8Frame != null) Marshal.Copy(au8Frame, 0, new IntPtr(_SerialDataFrameWr.aData), au8Frame.Length);

                    _cSerial.m_SerialDataFrame[1] = _SerialDataFrameWr;

                    i32Status = _cSerial.SerialSendMessage(ref _SerialDataFrameWr);

                    if (i32Status == COMMU_NO_ERR && _cSerial.bSDOTxRxErr == false)
                    {
                        // The reply header fields and four SDO bytes go to sRd; the 52 bytes
                        // starting at aData go to au8Rx.
                        Astas2DllSerialClass._SerialDataFrame _SerialDataFrameRd = _cSerial.m_SerialDataFrame[0];
                        sRd.u8LenCS     = _SerialDataFrameRd.sCan.u8LenCs;
                        sRd.u16Idx      = _SerialDataFrameRd.sCan.u16Idx;
                        sRd.u8SubIdx    = _SerialDataFrameRd.sCan.u8SubIdx;
                        Marshal.Copy(new IntPtr(_SerialDataFrameRd.sCan.aSdoData), sRd.u8Data, 0, 4);
                        Marshal.Copy(new IntPtr(_SerialDataFrameRd.aData), au8Rx, 0, STRUC_DATA_CNT);
                    }
                    else
                    {
                        i32Status = 32;
                    }
                }

                _cSerial.bSDOTx    = false;
                _cSerial.bSDORx    = false;
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                Astas2DllUsbHidClass._UsbHidDataFrame	_UsbHidDataFrameWr;

                // USB HID repeats the serial steps with codes 44 and 42.
                _UsbHidDataFrameWr = _cUsbHid.m_UsbHidDataFrame[1];
                _UsbHidDataFrameWr.sHead.u8Cmd  = CMD_ASTOV;

                if (CommuUsbHidWaitTx() == COMMU_ERR)     // 通讯超时
                {
                    i32Status = 44;
                }
                else
                {
                    _cUsbHid.UsbHidSetData(ref _UsbHidDataFrameWr, ref sMsgWr, u8SubCmd);
                    if (au8Frame != null) Marshal.Copy(au8Frame, 0, new IntPtr(_UsbHidDataFrameWr.aData), au8Frame.Length);

                    _cUsbHid.m_UsbHidDataFrame[1] = _UsbHidDataFrameWr;

                    i32Status = _cUsbHid.UsbHidSendMessage(ref _UsbHidDataFrameWr);

                    if (i32Status == COMMU_NO_ERR && _cUsbHid.bSDOTxRxErr == false)
                    {
                        Astas2DllUsbHidClass._UsbHidDataFrame _UsbHidDataFrameRd = _cUsbHid.m_UsbHidDataFrame[0];
                        sRd.u8LenCS     = _UsbHidDataFrameRd.sCan.u8LenCs;
                        sRd.u16Idx      = _UsbHidDataFrameRd.sCan.u16Idx;
                        sRd.u8SubIdx    = _UsbHidDataFrameRd.sCan.u8SubIdx;
                        Marshal.Copy(new IntPtr(_UsbHidDataFrameRd.sCan.aSdoData), sRd.u8Data, 0, 4);
                        Marshal.Copy(new IntPtr(_UsbHidDataFrameRd.aData), au8Rx, 0, STRUC_DATA_CNT);
                    }
                    else
                    {
                        i32Status = 42;
                    }
                }

                _cUsbHid.bSDOTx    = false;
                _cUsbHid.bSDORx    = false;
            }

            // Only a STRU_RD transfer updates the struct buffer.
            if (u8SubCmd == SUB_CMD_ASTOV_STRU_RD) m_u8StructRx = au8Rx;

            return i32Status;
        }

        /* SDO传输等待 - CAN */
        private int CommuCanWaitTx()
        {
            // Returns COMMU_NO_ERR at once unless a transfer is marked sent (bSDOTx) and not yet
            // answered (bSDORx). Otherwise it polls both flags without sleeping until one changes,
            // or until the timer started with COMMU_WAIT_TX_EMPTY reports 0, which gives
            // COMMU_ERR.
            int error           = COMMU_NO_ERR;
            Astas2DllTimerClass cTimer = new Astas2DllTimerClass();

            if (_cCan.bSDOTx && _cCan.bSDORx == false)
            {
                cTimer.WaitStart(COMMU_WAIT_TX_EMPTY);

                while (_cCan.bSDOTx && _cCan.bSDORx == false)
                {
                    if (cTimer.WaitStatus() == 0)
                    {
                        error = COMMU_ERR;
                        break;
                    }
                }

                if (error == COMMU_NO_ERR)
                {
                    cTimer.WaitStop();
                }
            }

            return error;
        }

        /* SDO传输等待 - UART */
        private int CommuSerialWaitTx()
        {
            // Same wait as CommuCanWaitTx, on the serial link's flags.
            int error           = COMMU_NO_ERR;
            Astas2DllTimerClass cTimer = new Astas2DllTimerClass();

            if (_cSerial.bSDOTx == true && _cSerial.bSDORx == false)
            {
                cTimer.WaitStart(COMMU_WAIT_TX_EMPTY);

                while (_cSerial.bSDOTx == true && _cSerial.bSDORx == false)
                {
                    if (cTimer.WaitStatus() == 0)
                    {
                        error = COMMU_ERR;
                        break;
                    }
                }

                if (error == COMMU_NO_ERR)
                {
                    cTimer.WaitStop();
                }
            }

            return error;
        }

        /* SDO传输等待 - USB */
        private int CommuUsbHidWaitTx()
        {
            // Same wait as CommuCanWaitTx, on the USB HID link's flags.
            int error = COMMU_NO_ERR;
            Astas2DllTimerClass cTimer = new Astas2DllTimerClass();

            if (_cUsbHid.bSDOTx == true && _cUsbHid.bSDORx == false)
            {
                cTimer.WaitStart(COMMU_WAIT_TX_EMPTY);

                while (_cUsbHid.bSDOTx == true && _cUsbHid.bSDORx == false)
                {
                    if (cTimer.WaitStatus() == 0)
                    {
                        error = COMMU_ERR;
                        break;
                    }
                }

                if (error == COMMU_NO_ERR)
                {
                    cTimer.WaitStop();
                }
            }

            return error;
        }

        /* CANOpen节点复位, 0:reset communication, 1:reset application */
        public int CommuCanOpenNodeReset(byte u8NodeID, byte u8Mode)
        {
            // CAN passes the reset to _cCan with u8Mode. USB instead writes the four ASCII bytes
            // 'U','R','e','s' to object 0x2F10 sub-index 0xD2 with command 0x23, ignoring u8Mode
            // and returning COMMU_NO_ERR whatever that write returns. Serial does nothing.
            int error = COMMU_NO_ERR;

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                error = _cCan.CanOpenNodeReset(u8NodeID, u8Mode);
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                byte[] u8Data = new byte[4];
                u8Data[0] = (byte)'U';
                u8Data[1] = (byte)'R';
                u8Data[2] = (byte)'e';
                u8Data[3] = (byte)'s';

                CommuNodeWriteSDO(u8NodeID, 0x2F10, 0xD2, 0x23, ref u8Data);
            }

            return error;
        }

        /* CANOpen模式更改, CAN_MODE_OP, CAN_MODE_PRE_OP, CAN_MODE_IDLE */
        public int CommuCanOpenNodeMode(byte u8NodeID, byte u8Mode)
        {
            // Only CAN changes the node mode; other ports return COMMU_NO_ERR without sending.
            int error = COMMU_NO_ERR;

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                error = _cCan.CanOpenNodeMode(u8NodeID, u8Mode);
            }

            return error;
        }

        /* CANOpen节点同步 */
        public int CommuCanOpenNodeSync()
        {
            // Only CAN sends a sync; other ports return COMMU_NO_ERR.
            int error = COMMU_NO_ERR;

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                error = _cCan.CanOpenNodeSync();
            }

            return error;
        }

        /* 通讯端口初始化 */
        public int CommuPortInit()
        {
            // Only CAN and USB have an init step; serial returns COMMU_NO_ERR here and is opened
            // in CommuPortConnect.
            int error = COMMU_NO_ERR;

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                error = _cCan.CanHwDeviceInit();
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                error = _cUsbHid.UsbHidInit();
            }
            return error;
        }

        /* 端口连接 */
        public int CommuPortConnect()
        {
            int error = COMMU_NO_ERR;

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                error = _cCan.CanHwDeviceConnect();
            }

            if (u32CommuPort == COMMU_PORT_SERIAL)
            {
                // Opens the port with the name and baud rate already stored in _cSerial.
                error = _cSerial.SerialPortOpen(_cSerial.strSerialPort, _cSerial.u32SerialBaudrate);
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                try
                {
                    // The async connect is blocked on synchronously. Any exception is reported
                    // as COMMU_ERR.
                    Task.Run(async () =>
                    {
                        await _cUsbHid.UsbHidDeviceConnect(_cUsbHid.UsbHidDeviceIdx);
                    }).Wait();
                }
                catch
                {
                    error = COMMU_ERR;
                }
            }

            if (error == COMMU_NO_ERR)
            {
                // A USB connect can finish without error while no device is present, so the
                // connected state also depends on the device count.
                if (u32CommuPort == COMMU_PORT_USB && _cUsbHid.u32CntUsbHidDevices == 0) // USB只能插有设备才能成功
                    bCommuPortConnect = false;
                else
                    bCommuPortConnect = true;
            }

            return error;
        }

        /* 通讯端口断开 */
        public int CommuPortDisconnect()
        {
            int error = COMMU_NO_ERR;

            if (u32CommuPort == COMMU_PORT_CAN)
            {
                _cCan.CanHwDeviceDisconnect();
            }
            
            if (u32CommuPort == COMMU_PORT_SERIAL)
            {
                _cSerial.SerialPortClose();
            }

            if (u32CommuPort == COMMU_PORT_USB)
            {
                // Blocks until the asynchronous USB disconnect finishes.
                Task.Run(async () =>
                {
                    await _cUsbHid.UsbHidDeviceDisconnect(_cUsbHid.UsbHidDeviceIdx);
                }).Wait();
            }

            // Cleared for every port value, and the result is always COMMU_NO_ERR because the
            // close calls' outcomes are not read.
            bCommuPortConnect = false;
            return error;
        }
    }
}
