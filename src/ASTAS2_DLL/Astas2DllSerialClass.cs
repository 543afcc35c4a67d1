/*
 * Builds, sends and receives fixed 68-byte telegrams over one serial port that every instance
 * shares through a static SerialPort. A caller fills a _SerialDataFrame, with SerialSetData
 * copying a CANopen message into it, then calls SerialSendMessage. That method checksums, marshals
 * and writes the frame, then busy-waits in SerialWaitRd until bSDORx turns true or a timer runs
 * out. bSDORx is set by SerialReadMessage, which a separate polling thread reaches through
 * SerialGetMessageFromDevice while bSDOTx is true. An accepted reply lands in
 * m_SerialDataFrame[SERIAL_RX], and its status byte is split into the mode and LED properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.IO.Ports;

namespace ASTAS2_DLL
{
    ///////////////////////////////////////////////////////////////////////////////
    public class Astas2DllSerialClass
    {
        /// <summary>
        /// Four header bytes at frame offsets 2 to 5; u8Status is the byte that SerialReadMessage
        /// splits into mode and LED fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct _SerialHead
        {
            public Byte u8Len;
            public Byte u8Cmd;
            public Byte u8SubCmd;
            public Byte u8Status;
        };

        /// <summary>
        /// Eight bytes at offsets 6 to 13; with Pack = 1 the UInt16 index sits unaligned at offsets
        /// 7 and 8, and byte 6 (u8LenCs) is what SerialReadMessage matches on the first received
        /// frame.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct _SerialCan
        {
            public Byte u8LenCs;
            public UInt16 u16Idx;
            public Byte u8SubIdx;
            public fixed Byte aSdoData[SERIAL_CAN_DATA_CNT];
        };

        /// <summary>
        /// Packed wire image of a telegram: 1+1+4+8+44+4+4 bytes put u8Csum at offset 66 and u8Etx
        /// at 67, 68 bytes in total, equal to SERIAL_FRAME_CNT. Field order and sizes must stay as
        /// they are, because Marshal.StructureToPtr and both checksum routines work on these raw
        /// offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct _SerialDataFrame
        {
            public Byte u8Stx;
            public Byte u8Adr;
            public _SerialHead sHead;
            public _SerialCan sCan;
            public fixed Byte aData[SERIAL_DATA_CNT];
            public fixed Byte aRsv[SERIAL_RSV_CNT];

            public fixed Byte aExtd[SERIAL_EXTD_CNT];
            public Byte u8Csum;
            public Byte u8Etx;
        };


        private const bool _DEBUGVIEW = true;

        /// <summary>
        /// Two frames indexed by SERIAL_RX (0) and SERIAL_TX (1); the RX slot holds the last reply
        /// that passed the checksum.
        /// </summary>
        public _SerialDataFrame[] m_SerialDataFrame;

        public bool bSerialTx;
        public bool bSerialRx;
        /// <summary>
        /// True only while SerialGetMessageFromDevice is reading; the polling thread skips its call
        /// while it is set, so two reads are not started on top of each other.
        /// </summary>
        public bool bSerialRxEmpty;
        public bool bSDOTx;
        /// <summary>
        /// Set by SerialReadMessage when a reply is accepted; SerialWaitRd spins until it becomes
        /// true.
        /// </summary>
        public bool bSDORx;
        public bool bSDORxTemp;
        public bool bSDOTxRxErr;

        public UInt32 u32SerialTxCnt;
        public UInt32 u32SerialRxCnt;

        public string[] ports;
        /// <summary>
        /// Static, so all instances drive the same port; SerialPortOpen replaces the object on
        /// every call.
        /// </summary>
        private static SerialPort _serialPort;


        ///////////////////////////////////////////////////////////////////////////////
        public bool bSerialNodeSaveParam;

        public const int SERIAL_TYPE_RS232 = 0;
        public const int SERIAL_TYPE_RS485 = 1;
        public const int SERIAL_DEFAULT_TYPE = SERIAL_TYPE_RS232;

        public const string SERIAL_DEFAULT_PORT = "COM1";
        public const int SERIAL_DEFAULT_BAUDRATE = 115200;

        public const byte SERIAL_RX = 0;
        public const byte SERIAL_TX = 1;
        public const byte SERIAL_BUF_CNT = 2;

        /// <summary>
        /// SERIAL_TELEGRAM_CNT is what SerialSetData writes into the length byte: the 68-byte frame
        /// minus STX, address, checksum and ETX.
        /// </summary>
        public const byte SERIAL_FRAME_CNT = 68;
        public const byte SERIAL_TELEGRAM_CNT = 64;
        public const byte SERIAL_DATA_CNT = 44;
        public const byte SERIAL_CAN_DATA_CNT = 4;
        public const byte SERIAL_RSV_CNT = 4;
        public const byte SERIAL_EXTD_CNT = 4;

        public const byte STX = 0x02;
        public const byte ETX = 0x03;
        public const byte DEF_ADR = 0x00;
        /// <summary>
        /// 65 is the count of bytes 1 to 65 summed by both checksum routines.
        /// </summary>
        public const byte CNT_CSUM_BYTES = 65;

        public uint u32SerialType { get; set; }
        public string strSerialPort { get; set; }
        public uint u32SerialBaudrate { get; set; }

        public const int SERIAL_NO_ERR = 0;
        /// <summary>
        /// 30 is the general reply failure; the specific codes 31 to 34 are offsets from it.
        /// </summary>
        public const int SERIAL_ERR = 30;
        public const int SERIAL_PORT_OPEN_ERR = SERIAL_ERR + 1;
        public const int SERIAL_READ_ERR = SERIAL_ERR + 2;
        public const int SERIAL_WRITE_ERR = SERIAL_ERR + 3;
        public const int SERIAL_WRITE_TO_ERR = SERIAL_ERR + 4;

        /// <summary>
        /// Reply timeouts in milliseconds for SerialWaitRd; 8000 replaces 1500 while
        /// bSerialNodeSaveParam is set.
        /// </summary>
        public const ushort SERIAL_WAIT = 1500;
        public const ushort SERIAL_WAIT_STRING_SAVE = 500;
        public const ushort SERIAL_WAIT_SAVE_PARAM = 8000;

        public byte u8DeviceMode { get; set; }
        public byte u8CANopenMode { get; set; }
        public byte u8CANLedRt { get; set; }
        public byte u8CANLedGn { get; set; }
        public byte u8ASTLedRt { get; set; }
        public byte u8ASTLedGn { get; set; }

        /// <summary>
        /// Bit layout of u8Status: bits 0-1 device mode, bits 2-3 CANopen mode, bits 4 to 7 one LED
        /// flag each.
        /// </summary>
        public const byte DEVICE_MODE_MSK = 0x03;
        public const byte CANOPEN_MODE_MSK = 0x0c;
        public const byte LED_OFF = 0x00;
        public const byte LED_ON = 0x01;
        public const byte CAN_LED_RT_MSK = 0x80;
        public const byte CAN_LED_GN_MSK = 0x40;
        public const byte AST_LED_RT_MSK = 0x20;
        public const byte AST_LED_GN_MSK = 0x10;

        public bool bSerialPortConnect = false;

        /// <summary>
        /// Takes a snapshot of port names and sets defaults; the port itself is opened only by
        /// SerialPortOpen.
        /// </summary>
        public Astas2DllSerialClass()
        {
            ports = SerialPort.GetPortNames();

            u32SerialType = SERIAL_DEFAULT_TYPE;
            strSerialPort = SERIAL_DEFAULT_PORT;
            u32SerialBaudrate = SERIAL_DEFAULT_BAUDRATE;
            bSerialNodeSaveParam = false;
            m_SerialDataFrame = new _SerialDataFrame[SERIAL_BUF_CNT];
        }

        public void SerialDataFrameInit(ref _SerialDataFrame sdf)
        {
        }

        /* Telegramm aus der CANopen-Nachricht fuellen */
        public unsafe void SerialSetData(ref _SerialDataFrame serialData, ref Astas2DllCanClass._CANOpenMsgData canOpenMsg, byte u8SubCmd)
        {
            // Fills framing, length, subcommand and the CAN block; u8Cmd and aData keep what they
            // held, and u8Csum is written later by SerialSendMessage. Only the first four entries
            // of canOpenMsg.u8Data are copied.
            serialData.u8Stx = STX;
            serialData.u8Adr = DEF_ADR;
            serialData.u8Etx = ETX;
            serialData.sHead.u8Len = SERIAL_TELEGRAM_CNT;
            serialData.sHead.u8SubCmd = u8SubCmd;
            serialData.sCan.u8LenCs = canOpenMsg.u8LenCS;
            serialData.sCan.u16Idx = canOpenMsg.u16Idx;
            serialData.sCan.u8SubIdx = canOpenMsg.u8SubIdx;
            for (int i = 0; i < SERIAL_CAN_DATA_CNT; i++) serialData.sCan.aSdoData[i] = canOpenMsg.u8Data[i];
        }

        public void SerialPortsSearch()
        {
            ports = SerialPort.GetPortNames();
        }
        ///////////////////////////////////////////////////////////////////////////////
        public int SerialPortOpen(string strPort, uint u32Baudrate)
        {
            int iState = 0;

            // A new SerialPort is built on every call and set to 8 data bits, no parity, one stop
            // bit and no handshake.
            _serialPort = new SerialPort(strPort);
            _serialPort.BaudRate = (int)u32Baudrate;
            _serialPort.DataBits = 8;
            _serialPort.Parity = Parity.None;
            _serialPort.StopBits = StopBits.One;
            _serialPort.Handshake = Handshake.None;
            // Any failure while opening or clearing buffers is caught and turned into
            // SERIAL_PORT_OPEN_ERR (31); on success 0 is returned and both counters restart at 0.
            try
            {
                if (!_serialPort.IsOpen)
                {
                    _serialPort.Open();
                }

                try
                {
                    _serialPort.DiscardInBuffer();
                    _serialPort.DiscardOutBuffer();
                }
                catch (Exception)
                {
                    throw;
                }

                u32SerialTxCnt = 0;
                u32SerialRxCnt = 0;
            }
            catch (Exception)
            {
                iState = SERIAL_PORT_OPEN_ERR;
            }
            return (iState);
        }
        ///////////////////////////////////////////////////////////////////////////////
        public void SerialPortClose()
        {
            // Buffer-clearing errors are ignored so Close still runs; a prior SerialPortOpen is
            // needed, since that is where the shared port object is created.
            try
            {
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
            }
            catch (Exception)
            {
            }
            _serialPort.Close();
        }

        ///////////////////////////////////////////////////////////////////////////////
        unsafe private void SerialSetSendArray(ref byte[] u8Array_, ref _SerialDataFrame serialData)
        {
            byte[] arr = new byte[68];


            arr = u8Array_;
            // Copies the 68-byte packed image of serialData into the caller's array, which must
            // hold at least SERIAL_FRAME_CNT bytes; pinning keeps the array in place during the
            // copy.
            fixed (byte* bytes = arr)
            {
                IntPtr myIntPtr = new IntPtr(bytes);
                Marshal.StructureToPtr(serialData, myIntPtr, false);
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        public int SerialGetMessageFromDevice()
        {
            int iState = SERIAL_NO_ERR;
            try
            {
                // Reads only when bytes are waiting; otherwise SERIAL_NO_ERR is returned and
                // bSDORx is left alone. bSerialRxEmpty is held true during the read and cleared
                // afterward, after an exception too.
                if (_serialPort.BytesToRead > 0)
                {
                    bSerialRxEmpty = true;
                    iState = SerialReadMessage();
                }
            }
            catch (Exception)
            {
            }
            bSerialRxEmpty = false;

            return (iState);
        }
        ///////////////////////////////////////////////////////////////////////////////
        public int SerialReadMessage()
        {
            int iState = SERIAL_NO_ERR;
            int count;
            byte u8CsumCalc;
            byte u8Err = 0;
            byte[] u8ReadData = new byte[SERIAL_FRAME_CNT];

            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();

            try
            {
                // Frames are taken in pairs. The first must carry the same byte 6 (u8LenCs) as the
                // frame in the SERIAL_TX slot, and a second frame must already be waiting. Only
                // that second frame is checksummed and decoded. A mismatch, a short read or a
                // missing second frame sets u8Err and ends the loop.
                while (_serialPort.BytesToRead != 0)
                {

                    count = SerialReadFrame(u8ReadData);
                    if (count != SERIAL_FRAME_CNT)
                    {
                        u8Err = 1;
                        break;
                    }

                    if (m_SerialDataFrame[SERIAL_TX].sCan.u8LenCs == u8ReadData[6])
                    {
                        if (_serialPort.BytesToRead != 0)
                        {
                            try
                            {
                                count = SerialReadFrame(u8ReadData);
                                if (count != SERIAL_FRAME_CNT)
                                {
                                    u8Err = 1;
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }

                            u8CsumCalc = SerialCalcCsumA(ref u8ReadData);
                            // Byte 66 is u8Csum in the packed layout; on a match the whole 68-byte
                            // frame replaces the SERIAL_RX slot.
                            if (u8CsumCalc == u8ReadData[66])
                            {
                                m_SerialDataFrame[SERIAL_RX] = (_SerialDataFrame)cMisc.ByteArrayToStruct(u8ReadData, 0, typeof(_SerialDataFrame));
                            }
                            else
                            {
                                u8Err = 1;
                                break;
                            }
                        }
                        else
                        {
                            u8Err = 1;
                            break;
                        }
                    }
                    else
                    {
                        u8Err = 1;
                        break;
                    }
                }
            }

            catch (Exception)
            {
            }

            // An exception leaves u8Err at its value so far. Without an error, bSDORx releases
            // SerialWaitRd in the sending thread and the status byte is split. Example: u8Status
            // 0xA6 gives device mode 2, CANopen mode 1, CAN red 1, CAN green 0, AST red 1 and AST
            // green 0.
            if (u8Err == 0)
            {
                bSDORx = true;
                bSerialRx = true;
                u32SerialRxCnt++;

                u8DeviceMode = (byte)(m_SerialDataFrame[SERIAL_RX].sHead.u8Status & DEVICE_MODE_MSK);
                u8CANopenMode = (byte)((m_SerialDataFrame[SERIAL_RX].sHead.u8Status & CANOPEN_MODE_MSK) >> 2);
                u8CANLedRt = (byte)((m_SerialDataFrame[SERIAL_RX].sHead.u8Status & CAN_LED_RT_MSK) >> 7);
                u8CANLedGn = (byte)((m_SerialDataFrame[SERIAL_RX].sHead.u8Status & CAN_LED_GN_MSK) >> 6);
                u8ASTLedRt = (byte)((m_SerialDataFrame[SERIAL_RX].sHead.u8Status & AST_LED_RT_MSK) >> 5);
                u8ASTLedGn = (byte)((m_SerialDataFrame[SERIAL_RX].sHead.u8Status & AST_LED_GN_MSK) >> 4);
            }
            else if (u8Err == 1)
            {
                iState = SERIAL_ERR;
            }
            return (iState);
        }

        /// <summary>
        /// Repeats Read until exactly 68 bytes are in the buffer, since one Read may return fewer.
        /// Leaving the loop early is possible only through an exception, so any value it returns is
        /// 68.
        /// </summary>
        private int SerialReadFrame(byte[] u8Buf)
        {
            int iCnt = 0;
            while (iCnt < SERIAL_FRAME_CNT)
            {
                iCnt += _serialPort.Read(u8Buf, iCnt, SERIAL_FRAME_CNT - iCnt);
            }
            return (iCnt);
        }
        public int SerialSendMessage(ref _SerialDataFrame serialData)
        {
            int iState = 0;
            int iState1 = 0;
            byte u8CsumCalc;
            _SerialDataFrame m_SerialDataFrame;
            byte[] u8SendData = new byte[SERIAL_FRAME_CNT];

            // The sum covers bytes 1 to 65 and leaves out byte 66, so computing it before u8Csum
            // is stored gives the same result.
            u8CsumCalc = SerialCalcCsumSD(ref serialData);
            serialData.u8Csum = u8CsumCalc;

            m_SerialDataFrame = new _SerialDataFrame();
            m_SerialDataFrame = serialData;
            SerialSetSendArray(ref u8SendData, ref serialData);

            // Clearing both buffers before the write keeps bytes received earlier from being read
            // as this frame's reply.
            try
            {
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
            }
            catch (Exception)
            {
            }
            try
            {
                _serialPort.Write(u8SendData, 0, SERIAL_FRAME_CNT);
            }
            catch (Exception)
            {
            }

            System.Threading.Thread.Sleep(50);

            // bSDOTx is raised and bSDORx cleared before waiting: the polling thread reads only
            // while bSDOTx is true, and clearing bSDORx keeps an earlier reply from ending
            // SerialWaitRd at once.
            bSDOTx = true;
            bSDORx = false;
            bSDOTxRxErr = false;
            bSerialRxEmpty = false;
            bSerialTx = true;
            u32SerialTxCnt++;
            iState1 = SerialWaitRd();

            // The return value stays 0; a missing reply is visible only through bSDOTxRxErr.
            if (iState1 == SERIAL_ERR)
                bSDOTxRxErr = true;

            // Dropping bSDOTx stops the polling thread from reading until the next send.
            bSDOTx = false;
            bSDORx = false;
            return (iState);
        }


        /// <summary>
        /// Starts a timer of 1500 ms, or 8000 ms while bSerialNodeSaveParam is set, and spins
        /// without sleeping until bSDORx turns true or the timer reports WAIT_TIMER_STOP. The timer
        /// is stopped here only when the reply came first. The result is SERIAL_ERR (30) while
        /// bSDORx is false, otherwise SERIAL_NO_ERR.
        /// </summary>
        private int SerialWaitRd()
        {
            int iErr = SERIAL_NO_ERR;
            UInt32 u32State = 0;
            UInt16 u16Time = SERIAL_WAIT;
            Astas2DllTimerClass cTimer = new Astas2DllTimerClass();


            if (bSerialNodeSaveParam)
            {
                u16Time = SERIAL_WAIT_SAVE_PARAM;
            }

            cTimer.WaitStart(u16Time);

            while (!bSDORx)
            {
                if (cTimer.WaitStatus() == Astas2DllTimerClass.WAIT_TIMER_STOP)
                {
                    u32State = 1;
                    break;
                }
            }

            if (u32State == 0) cTimer.WaitStop();

            if ((bSDORx == false)) iErr = SERIAL_ERR;
            else if ((bSDORx == true)) iErr = SERIAL_NO_ERR;

            return (iErr);
        }




        /// <summary>
        /// Sums bytes 1 to 65 (STX, checksum and ETX left out) into 32 bits and keeps the low byte
        /// of the bitwise complement. Example: a sum of 0x1234 gives ~0x1234 = 0xFFFFEDCB, so the
        /// checksum is 0xCB.
        /// </summary>
        private byte SerialCalcCsumA(ref byte[] u8Array)
        {
            int i;
            byte u8Val = 0;
            uint u32Sum = 0;

            byte u8Csum = 0;

            for (i = 1; i < 66; i++)
            {
                u8Val = u8Array[i];
                u32Sum += u8Val;
            }
            u8Csum = (Byte)(~(u32Sum));


            return (u8Csum);
        }

        /// <summary>
        /// Same sum as SerialCalcCsumA, taken over the packed image of the struct, so sent and
        /// received frames are summed over identical offsets.
        /// </summary>
        unsafe private byte SerialCalcCsumSD(ref _SerialDataFrame serialData)
        {
            int i;
            byte u8Val = 0;
            uint u32Sum = 0;
            _SerialDataFrame m_SerialDataFrame;
            byte[] u8SendData;
            byte u8Csum = 0;

            u8SendData = new byte[SERIAL_FRAME_CNT];

            m_SerialDataFrame = new _SerialDataFrame();
            m_SerialDataFrame = serialData;
            fixed (byte* bytes = u8SendData)
            {
                IntPtr myIntPtr = new IntPtr(bytes);
                Marshal.StructureToPtr(m_SerialDataFrame, myIntPtr, false);
            }

            for (i = 1; i < 66; i++)
            {
                u8Val = u8SendData[i];
                u32Sum += u8Val;
            }
            u8Csum = (Byte)(~(u32Sum));

            return (u8Csum);
        }


    }
}
