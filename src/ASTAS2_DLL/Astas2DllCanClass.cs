/*
 * Wraps two CAN adapter libraries, PCANBasic and USBcanServer, behind one set of calls and adds
 * CANopen handling on top of them. u32CanHwDevice picks the back end inside every call;
 * CanHwDeviceSearch finds adapters, CanHwDeviceConnect opens the channel and builds the node
 * table, and CanHwDeviceDisconnect drains the queue and releases the channel. Each frame read by
 * CanReadMessage is stored by its CAN ID in m_CANMsgData and then passed to CanOpenCheckMessage,
 * which files TPDO payloads in m_TPDO and decodes SDO replies into m_CANOpenNodeData. Sends and
 * waits are tied together only through shared flags: CanSendMessage and CanOpenSendMessage clear a
 * flag and then busy-wait on it, and only the read path sets it. Replies are therefore seen only
 * when something keeps calling CanReadMessage while a wait is running.
 */
using Astas2DLLTimer;
using Peak.Can.Basic;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using UcanDotNET;

using static Astas2DLLTimer.TimerBaseClass;

namespace ASTAS2_DLL
{
    public class Astas2DllCanClass
    {
        
        /// <summary>
        /// When true, the constructor creates no USBcanServer and the Systec branch of
        /// CanHwDeviceSearch returns CAN_DLL_INIT_ERR, so only the Peak back end can be used.
        /// </summary>
        bool USE_WITH_ANZEIGER_DLL = false;
        
        const bool _DEBUGVIEW = false;
        const bool _SystecDEBUG = false;
       
        
        /// <summary>
        /// The sixteen PCAN USB channel handles that CanHwDeviceSearch probes in order; index i
        /// here lines up with m_CANDevices[i].
        /// </summary>
        private ushort[] m_HandlesArray;
        /// <summary>
        /// Filled by CanHwDeviceSearch: an available channel gets its handle in u32Dev, and every
        /// other slot gets 0, so results from an earlier search do not linger.
        /// </summary>
        public _CANDevices[] m_CANDevices;
        public USBcanServer myUSBcanServer;
        /// <summary>
        /// Used as the status code for the error-text lookup when an SDO send fails on the Systec
        /// back end; the constructor sets it to 0.
        /// </summary>
        public short i16SystecStatus;
        
        /// <summary>
        /// One record per 11-bit CAN ID, holding the last frame seen with that ID. u32TsDiff is the
        /// gap in microseconds between the last two received timestamps, u64Cnt counts frames in
        /// both directions, and u8RxTx holds CANRx or CANTx for the most recent one.
        /// </summary>
        public struct _CANMsgData
        {
            public TPCANMsg CANMsg;
            public TPCANTimestamp CANTs;
            public TPCANTimestamp CANTsOld;
            public TPCANStatus CANStatusPeak;
            public uint u32TsDiff;
            public ulong u64Cnt;
            public byte u8RxTx;
            public byte u8NodeID;
            public String strCANStatusString;
        }

        /// <summary>
        /// One expedited SDO frame split into its fields: command byte, 16-bit index, sub-index and
        /// data bytes. u8Data must hold at least four bytes, because both the encoder in
        /// CanOpenSendMessage and the decoder in CanOpenCheckMessage index 0 to 3.
        /// </summary>
        public struct _CANOpenMsgData
        {
            public byte u8LenCS;
            public ushort u16Idx;
            public byte u8SubIdx;
            public byte[] u8Data;
        }
        /// <summary>
        /// Per-node COB-IDs, filled by CanOpenNodeTableInit, plus the fields of that node's last
        /// SDO reply. u32SDOErrCode changes only when an abort reply arrives.
        /// </summary>
        public struct _CANOpenNodeData
        {
            public _CANOpenMsgData CANOpenMsg;
            public uint u32IdEMCY;
            public uint u32IdSDOWr;
            public uint u32IdSDORd;
            public uint u32IdNMTErr;
            public uint u32SDOErrCode;
            public String strCANStatusString;
            public String strCANOpenErrString;
        }

        /// <summary>
        /// Indexed by node ID. Each array has four slots, and slot k holds TPDO k+1: a frame on
        /// 0x180 + node goes to slot 0, one on 0x280 + node to slot 1. Each slot keeps the last
        /// DLC, a frame count and eight data bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct t_TPDO
        {
            public ulong[] TPDO_Admin;
            public uint[] TPDO_Cnt;
            public byte[] TPDO_DLC;
            public byte[][] TPDO_Data;

        }

        /// <summary>
        /// Every hardware call branches on this value being CAN_HW_PEAK or CAN_HW_SYSTEC; with any
        /// other value those calls skip the hardware and return their initial result.
        /// </summary>
        public uint u32CanHwDevice { get; set; }
        /// <summary>
        /// The channel handle used by every PCANBasic call. The constructor sets PCAN_NONEBUS, so a
        /// real handle, such as one from m_CANDevices, must be set before CanHwDeviceConnect.
        /// </summary>
        public uint u32PeakCanInterface { get; set; }
        /// <summary>
        /// Holds one of the CAN_BAUD_ selector indices, not a bit rate; CanHwDeviceConnect turns it
        /// into the library-specific code through CanHwDeviceGetBaud.
        /// </summary>
        public uint u32CanBaudrate { get; set; }
        public bool bCanDeviceInit { get; set; }
        
        public TPCANBaudrate CanBaudratePcan { get; set; }
        public USBcanServer.eUcanBaudrate CanBaudrateSystec { get; set; }

        /// <summary>
        /// Set true only at the end of a successful CanHwDeviceConnect, and cleared at the start of
        /// CanHwDeviceDisconnect.
        /// </summary>
        public bool bCanPortConnect = false;
        /// <summary>
        /// bCanTx and bCanRx form a handshake: CanSendMessage sets bCanTx and clears bCanRx,
        /// CanReadMessage sets bCanRx when a frame arrives, and CanWaitRd polls bCanRx.
        /// </summary>
        public bool bCanTx;
        public bool bCanRx;
        public bool bCanTxRxErr;
        /// <summary>
        /// Marks an SDO exchange started by CanOpenSendMessage, and CanOpenCheckMessage ignores SDO
        /// replies while it is false. Only connect and disconnect clear it again.
        /// </summary>
        public bool bSDOTx;
        public bool bSDORx;
        /// <summary>
        /// Cleared before each SDO request and set by CanOpenCheckMessage once a matching reply is
        /// fully decoded; CanOpenWaitSDORd polls it.
        /// </summary>
        public bool bSDORxTemp;
        /// <summary>
        /// Set by an SDO abort reply or an SDO wait timeout, and cleared by a normal SDO reply.
        /// </summary>
        public bool bSDOTxRxErr;
        public uint u32CANTxCnt;
        public uint u32CANRxCnt;
        /// <summary>
        /// Together with bCanNodeSaveParam, selects the SDO reply timeout in CanOpenWaitSDORd.
        /// </summary>
        public bool bCanSearchMode = false;
        public bool bCanNodeSaveParam;
        /// <summary>
        /// True after a successful read and false after any failed read, including an empty queue,
        /// so CanGetLastMessageId reports empty after every unsuccessful poll.
        /// </summary>
        public bool bCanDeviceMsgRcv { get; set; }
        public uint u32CanDeviceMsgRcvLastId { get; set; }
        public byte u8CanOpenNodeID { get; set; }
        public byte u8CanOpenNodeChn { get; set; }
        
        /// <summary>
        /// Indexed directly by CAN ID, so every ID used as an index here must be below MAX_CAN_ID.
        /// </summary>
        public _CANMsgData[] m_CANMsgData;
        public _CANOpenNodeData[] m_CANOpenNodeData;
        public t_TPDO[] m_TPDO;

        public const int CAN_HW_PEAK = 0;
        public const int CAN_HW_SYSTEC = 1;
        public const int CAN_HW_NONE = 255;
        public const int CAN_HW_DEVICE_PEAK_CAN = CAN_HW_PEAK;
        public const int CAN_HW_DEVICE_SYSTEC_CAN = CAN_HW_SYSTEC;

        public enum CAN_HW_DEVICE : uint
        {
            CAN_HWDEVICE_PCAN = CAN_HW_PEAK,
            CAN_HWDEVICE_TINYCAN = CAN_HW_SYSTEC
        }

        /// <summary>
        /// Selector indices shared by both back ends. The values 1 and 5 have no constant and fall
        /// through to the 125 kBit/s default in CanHwDeviceGetBaud.
        /// </summary>
        public const int CAN_BAUD_1000000 = 0;      //  1 MBit/s
        public const int CAN_BAUD_500000 = 2;      //  500 kBit/s
        public const int CAN_BAUD_250000 = 3;      //  250 kBit/s
        public const int CAN_BAUD_125000 = 4;      //  125 kBit/s
        public const int CAN_BAUD_50000 = 6;      //   50 kBit/s
        public const int CAN_BAUD_20000 = 7;      //   20 kBit/s
        public const int CAN_BAUD_10000 = 8;      //   10 kBit/s
        public const int CAN_BAUD_DEFAULT = 4;

        public enum CAN_BAUDRATE : uint
        {
            CAN_BAUD_1000kHz = CAN_BAUD_1000000,
            CAN_BAUD_500kHz = CAN_BAUD_500000,
            CAN_BAUD_250kHz = CAN_BAUD_250000,
            CAN_BAUD_125kHz = CAN_BAUD_125000,
            CAN_BAUD_50kHz = CAN_BAUD_50000,
            CAN_BAUD_25kHz = CAN_BAUD_20000,
            CAN_BAUD_10kHz = CAN_BAUD_10000
        }

        // bus timing register values for the Systec adapter
        private const ushort SYSTEC_BTR_10K = 0x672F;
        private const ushort SYSTEC_BTR_20K = 0x532F;
        private const ushort SYSTEC_BTR_50K = 0x472F;
        private const ushort SYSTEC_BTR_125K = 0x031C;
        private const ushort SYSTEC_BTR_250K = 0x011C;
        private const ushort SYSTEC_BTR_500K = 0x001C;
        private const ushort SYSTEC_BTR_1M = 0x0014;

        /// <summary>
        /// Compared with USBcanServer results; SYSTEC_STATUS_NONE serves only as an initial value
        /// before a read.
        /// </summary>
        private const int SYSTEC_SUCCESSFUL = 0x00;
        private const int SYSTEC_WARN_NODATA = 0x80;
        private const int SYSTEC_STATUS_NONE = 0xFF;

        /// <summary>
        /// Values for the mode argument of CanSendMessage.
        /// </summary>
        private const int CAN_SEND_WAIT = 0;
        private const int CAN_SEND_NO_WAIT = 1;

        /// <summary>
        /// Matches the sixteen entries of m_HandlesArray and m_CANDevices.
        /// </summary>
        public const uint MAX_CAN_DEVICES = 16;
        public const int CAN_HW_DEFAULT_PCAN = (int)PCANBasic.PCAN_USBBUS1;
        public const TPCANBaudrate CAN_BAUD_DEFAULT_PCAN = TPCANBaudrate.PCAN_BAUD_125K;
        public const USBcanServer.eUcanBaudrate CAN_BAUD_DEFAULT_SYSTEC = (USBcanServer.eUcanBaudrate)SYSTEC_BTR_125K;

        /// <summary>
        /// Covers the 11-bit standard ID space 0 to 0x7FF. CANRx and CANTx are the two values
        /// stored in u8RxTx.
        /// </summary>
        public const uint MAX_CAN_ID = 2048;
        public const byte CANRx = 0;
        public const byte CANTx = 1;
        public const int CAN_MSG_EMPTY = 0;
        public const int CAN_MSG_OK = 1;
        public const int CAN_MSG_FULL = 2;
        public const int CAN_DLL_INIT_ERR = -1;
        
        /// <summary>
        /// Return codes derived from the bases, e.g. CAN_INIT_ERR = 11 and CAN_WRITE_ERR = 13, and
        /// on the CANopen side CANOPEN_READ_ERR = 22 and CANOPEN_WRITE_ERR = 23.
        /// </summary>
        public const int CAN_NO_ERR = 0;
        public const int CAN_ERR = 10;
        public const int CAN_INIT_ERR = (CAN_ERR + 1);
        public const int CAN_READ_ERR = (CAN_ERR + 2);
        public const int CAN_WRITE_ERR = (CAN_ERR + 3);
        /// <summary>
        /// The timeout handed to the timer by CanWaitRd.
        /// </summary>
        public const ushort CAN_WAIT = 25;
        
        /// <summary>
        /// Node IDs run from 1 to 127. The node tables have 128 entries so that a node ID indexes
        /// them directly; entry 0 is not filled.
        /// </summary>
        public const uint MAX_CANOPEN_NODE_ID = 127;
        public const int CANOPEN_NO_ERR = 0;
        public const int CANOPEN_ERR = 20;
        public const int CANOPEN_READ_ERR = CANOPEN_ERR + 2;
        public const int CANOPEN_WRITE_ERR = CANOPEN_ERR + 3;
        public const int CANOPEN_WRITE_TO_ERR = CANOPEN_ERR + 4;
        public const int CANOPEN_STRINGLEN_ERR = CANOPEN_ERR + 5;

        public const int SYNC_NO_ERR = 0;
        public const int SYNC_ERR = 1;

        public const byte CANOPEN_DEFAULT_NODEID = 127;
        public const byte CANOPEN_DEFAULT_NODECHN = 1;
        public const byte MAX_CANOPEN_SUBIDX = 13;
        public const byte MAX_CANOPEN_SUBIDX_DO1 = 37;
        public const byte MAX_CANOPEN_SUBIDX_DO8 = 6;
        public const byte MAX_CANOPEN_SUBIDX_DOSP = 12;
        public const byte MAX_CANOPEN_SUBIDX_AOSP = 4;
        public const byte MAX_CANOPEN_SUBIDX_DI8 = 6;
        public const byte MAX_CANOPEN_SUBIDX_AO = 4;

        /// <summary>
        /// CANopen COB-ID bases, to which a node ID is added. For node 5 these give EMCY 0x85, SDO
        /// request 0x605, SDO reply 0x585, NMT error control 0x705 and TPDO1 0x185. The bare base
        /// 0x80 is the SYNC ID sent by CanOpenNodeSync.
        /// </summary>
        public const uint EMCY_ID_BASE = 128;
        public const uint SDO_WR_ID_BASE = 0x600;
        public const uint SDO_RD_ID_BASE = 0x580;
        public const uint NMT_ERR_ID_BASE = 0x700;
        public const uint TPDO1_ID_BASE = 0x180;
        public const uint TPDO2_ID_BASE = 0x280;
        public const uint TPDO3_ID_BASE = 0x380;
        public const uint TPDO4_ID_BASE = 0x480;

        /// <summary>
        /// Values for the u8Type argument of CanOpenSendMessage; only CANOPEN_TYPE_SDO builds a
        /// frame there.
        /// </summary>
        public const byte CANOPEN_TYPE_NONE = 0;
        public const byte CANOPEN_TYPE_SDO = 1;
        public const byte CANOPEN_TYPE_SYNC = 2;
        public const byte CANOPEN_TYPE_EMCY = 3;
        public const byte CANOPEN_TYPE_NMT = 4;

        /// <summary>
        /// CANopen SDO command bytes. 0x40 is an upload request; the 0x4F/0x4B/0x47/0x43 replies
        /// and the 0x2F/0x2B/0x27/0x23 requests carry 1, 2, 3 or 4 valid data bytes in bytes 4 to
        /// 7. 0x60 confirms a download. CanOpenCheckMessage also treats 0x80 as an abort.
        /// </summary>
        public const byte CANOPEN_READ_UNKOWN = 0x40;
        public const byte CANOPEN_READ_STRING = 0x41;
        public const byte CANOPEN_READ_1BYTE = 0x4F;
        public const byte CANOPEN_READ_2BYTE = 0x4B;
        public const byte CANOPEN_READ_3BYTE = 0x47;
        public const byte CANOPEN_READ_4BYTE = 0x43;
        public const byte CANOPEN_WRITE_ACK = 0x60;
        public const byte CANOPEN_WRITE_STRING = 0x21;
        public const byte CANOPEN_WRITE_1BYTE = 0x2F;
        public const byte CANOPEN_WRITE_2BYTE = 0x2B;
        public const byte CANOPEN_WRITE_3BYTE = 0x27;
        public const byte CANOPEN_WRITE_4BYTE = 0x23;

        public const byte CANOPEN_STRING_M60 = 0x60;
        public const byte CANOPEN_STRING_M70 = 0x70;
        public const byte CANOPEN_STRING_S00 = 0x00;
        public const byte CANOPEN_STRING_S10 = 0x10;
        public const byte CANOPEN_STRING_S01 = 0x01;
        public const byte CANOPEN_STRING_S11 = 0x11;
        public const byte CANOPEN_STRING_M00 = 0x00;
        public const byte CANOPEN_STRING_M10 = 0x10;
        public const byte CANOPEN_STRING_M01 = 0x01;
        public const byte CANOPEN_STRING_M11 = 0x11;
        public const byte CANOPEN_STRING_S20 = 0x20;
        public const byte CANOPEN_STRING_S30 = 0x30;
        
        public const int CANOPEN_STRING_PAUSE = 20;
        public const byte CANOPEN_MAX_STRLEN = 27;
        public const byte CANOPEN_STRING_BLK_LEN = 7;

        /// <summary>
        /// SDO reply timeouts chosen by CanOpenWaitSDORd: short in search mode, long by default,
        /// and the longest while parameters are being saved.
        /// </summary>
        public const ushort CANOPEN_WAIT_SHORT = 50;
        public const ushort CANOPEN_WAIT_LONG = 1000;
        public const ushort CANOPEN_WAIT_SAVE_PARAM = 8000;
        
        public Astas2DllCanClass()
        {
           
            // With the flag off, a USBcanServer exists from the start, so the Systec paths can
            // call it without any further setup.
            if (USE_WITH_ANZEIGER_DLL)
            {
                myUSBcanServer = null;
            }
            else
            {
                myUSBcanServer = new USBcanServer();
            }
            
            i16SystecStatus = 0;
            
            bSDOTx = false;
            bSDORx = false;
            bSDOTxRxErr = false;
            bCanPortConnect = false;
            bCanNodeSaveParam = false;
            m_CANDevices = new _CANDevices[16];
            m_HandlesArray = new ushort[]
            {
                PCANBasic.PCAN_USBBUS1,
                PCANBasic.PCAN_USBBUS2,
                PCANBasic.PCAN_USBBUS3,
                PCANBasic.PCAN_USBBUS4,
                PCANBasic.PCAN_USBBUS5,
                PCANBasic.PCAN_USBBUS6,
                PCANBasic.PCAN_USBBUS7,
                PCANBasic.PCAN_USBBUS8,
                PCANBasic.PCAN_USBBUS9,
                PCANBasic.PCAN_USBBUS10,
                PCANBasic.PCAN_USBBUS11,
                PCANBasic.PCAN_USBBUS12,
                PCANBasic.PCAN_USBBUS13,
                PCANBasic.PCAN_USBBUS14,
                PCANBasic.PCAN_USBBUS15,
                PCANBasic.PCAN_USBBUS16
            };

            // m_CANMsgData has one entry per standard ID, and the node tables have one per node
            // ID. TPDO buffers are allocated only for nodes 1 to 127, so m_TPDO[0] keeps null
            // arrays; CanOpenCheckMessage never derives node 0 from a TPDO ID, because each range
            // starts at base + 1.
            m_CANMsgData = new _CANMsgData[MAX_CAN_ID];
            m_CANOpenNodeData = new _CANOpenNodeData[MAX_CANOPEN_NODE_ID + 1];
            m_TPDO = new t_TPDO[MAX_CANOPEN_NODE_ID + 1];
            for (int i = 1; i <= MAX_CANOPEN_NODE_ID; i++)
            {
                m_TPDO[i].TPDO_Admin = new ulong[4];
                m_TPDO[i].TPDO_Cnt = new uint[4];
                m_TPDO[i].TPDO_DLC = new byte[4];
                m_TPDO[i].TPDO_Data = new byte[4][];
                for (int k = 0; k < 4; k++)
                {
                    m_TPDO[i].TPDO_Admin[k] = 0;
                    m_TPDO[i].TPDO_Cnt[k] = 0;
                    m_TPDO[i].TPDO_DLC[k] = 0;
                    m_TPDO[i].TPDO_Data[k] = new byte[8];
                }
            }

            // Defaults: Peak back end, no channel chosen yet, the 125 kBit/s index in both library
            // forms, node 127 and channel 1.
            u32CanHwDevice = CAN_HW_PEAK;
            u32PeakCanInterface = PCANBasic.PCAN_NONEBUS;
            u32CanBaudrate = CAN_BAUD_DEFAULT;
            CanBaudratePcan = CAN_BAUD_DEFAULT_PCAN;
            CanBaudrateSystec = CAN_BAUD_DEFAULT_SYSTEC;
            bCanDeviceInit = false;
            bCanDeviceMsgRcv = false;
            u32CanDeviceMsgRcvLastId = 0;
            u8CanOpenNodeID = CANOPEN_DEFAULT_NODEID;
            u8CanOpenNodeChn = CANOPEN_DEFAULT_NODECHN;
            
        }
        /// <summary>
        /// Only delegates to CanHwDeviceSearch, so it returns a device count or CAN_DLL_INIT_ERR.
        /// </summary>
        public int CanHwDeviceInit()
        {
            int result = 0;

            result = CanHwDeviceSearch();

            return result;
        }
        
        /// <summary>
        /// Returns the number of adapters found (0 to 16 for Peak, 0 or 1 for Systec),
        /// CAN_DLL_INIT_ERR when the library DLL cannot be loaded, or 0 for any other hardware
        /// type.
        /// </summary>
        public int CanHwDeviceSearch()
        {
            TPCANStatus Result;
            UInt32 IValue;
            int cnt_dev = 0;

            int dwStatus = 0;
            byte ubStatus;
            

            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                try
                {

                    // Searches all Handles
                    //
                    for (int i = 0; i < m_HandlesArray.Length; i++)
                    {
                        // Is the USB device connected?
                        //
                        Result = PCANBasic.GetValue(m_HandlesArray[i], TPCANParameter.PCAN_CHANNEL_CONDITION, out IValue, sizeof(UInt32));
                        // A channel counts only if the query itself succeeds and the available bit
                        // is set in the returned condition.
                        if ((Result == TPCANStatus.PCAN_ERROR_OK) && ((IValue & PCANBasic.PCAN_CHANNEL_AVAILABLE) == PCANBasic.PCAN_CHANNEL_AVAILABLE))
                        {
                            // Prepares the PCANChannelInformation
                            //
                            Result = PCANBasic.GetValue(m_HandlesArray[i], TPCANParameter.PCAN_CHANNEL_FEATURES, out IValue, sizeof(UInt32));
                            m_CANDevices[i].u32Dev = m_HandlesArray[i];
                            m_CANDevices[i].u32Fd = 0;
                            cnt_dev++;
                        }
                        // Is the USB device NOT connected?
                        //
                        else
                        {
                            m_CANDevices[i].u32Dev = 0;
                            m_CANDevices[i].u32Fd = 0;
                        }
                    }
                }
                catch (System.DllNotFoundException)
                {
                    return CAN_DLL_INIT_ERR;
                }

            } // PCAN

            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                if (USE_WITH_ANZEIGER_DLL)
                {
                    return CAN_DLL_INIT_ERR;
                }

                try
                {
                    var hardwareInfo = new USBcanServer.tUcanHardwareInfoEx();
                    var canInfo1 = new USBcanServer.tUcanChannelInfo();
                    var canInfo2 = new USBcanServer.tUcanChannelInfo();
                    int userDllVersion = 0;
                    
                    userDllVersion = USBcanServer.GetUserDllVersion();
                    // CAN_HW_NONE is passed as the device argument. Any successful hardware init
                    // counts as exactly one device.
                    ubStatus = myUSBcanServer.InitHardware((byte)CAN_HW_NONE);
                    if (ubStatus == SYSTEC_SUCCESSFUL)
                    {
                       
                        dwStatus = (int)myUSBcanServer.GetHardwareInfo(ref hardwareInfo, ref canInfo1, ref canInfo2);
                        {
                            //... und HW-Informationen anzeigen
                            int canFWversion = (int)myUSBcanServer.GetFwVersion();
                            cnt_dev = 1;
                        }
                    }

                }
                catch (System.DllNotFoundException)
                {
                    return CAN_DLL_INIT_ERR;
                }
            } // Systec

            return cnt_dev;
        }
        /// <summary>
        /// Fails with CAN_INIT_ERR before changing any state. On success it resets the controller,
        /// rebuilds the node table and zeroes the SDO flags and counters; the node table must exist
        /// before SDO replies can be matched in CanOpenCheckMessage.
        /// </summary>
        public int CanHwDeviceConnect()
        {
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            byte ubStatus = 0;


            if (u32CanHwDevice == CAN_HW_PEAK)
            {

                // Example: u32CanBaudrate = 3 (CAN_BAUD_250000) yields PCAN_BAUD_250K, and the
                // channel opens at that rate.
                CanBaudratePcan = (TPCANBaudrate)CanHwDeviceGetBaud((int)(u32CanBaudrate));

                // Connects a selected PCAN-Basic channel
                //
                Result = PCANBasic.Initialize((ushort)u32PeakCanInterface, CanBaudratePcan);
                if (Result != TPCANStatus.PCAN_ERROR_OK)
                {
                    return CAN_INIT_ERR;
                }

            }

            if(u32CanHwDevice == CAN_HW_SYSTEC)
            {
                // The same index goes through CanHwDeviceGetBaud to pick a SYSTEC_BTR_ value,
                // which is stored as the Systec baud setting.
                CanBaudrateSystec = (USBcanServer.eUcanBaudrate)(short)(CanHwDeviceGetBaud((int)(u32CanBaudrate)));
                ubStatus = myUSBcanServer.InitCan((byte)0, (short)CanBaudrateSystec, 0, -1, 0, 0, 0x1A);
                if(ubStatus != 0)
                {
                    return CAN_INIT_ERR;
                }
            } 

            CanHwDeviceReset();
            CanOpenNodeTableInit();
            bCanPortConnect = true;
            bSDOTx = false;
            bSDORx = false;
            bSDOTxRxErr = false;
            u32CANTxCnt = 0;
            u32CANRxCnt = 0;

            return CAN_NO_ERR; 
        }
        /// <summary>
        /// Steps run in order: reset the controller, mark the port disconnected, pause one second,
        /// drain pending frames, then release the channel.
        /// </summary>
        public void CanHwDeviceDisconnect()
        {
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            int dwStatus = 0;
            byte ubStatus;

            CanHwDeviceReset();
            bCanPortConnect = false;

            Thread.Sleep(1000);  

            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                // Releases a current connected PCAN-Basic channel
                //
                do
                {
                    // Repeats until the read reports an empty receive queue. Each drained frame
                    // still updates the tables, as in any other CanReadMessage call.
                    Result = (TPCANStatus)CanReadMessage();
                } while (Result != TPCANStatus.PCAN_ERROR_QRCVEMPTY);

                Result = PCANBasic.Uninitialize((ushort)u32PeakCanInterface);
            }

            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                // clear receive buffer if not empty !!
                //
                do
                {
                    // The loop ends on the first successful read, or on any result other than
                    // SYSTEC_WARN_NODATA.
                    dwStatus = (byte)CanReadMessage();
                    if (dwStatus == CAN_NO_ERR)
                    {
                        break;
                    }
                } while (dwStatus == SYSTEC_WARN_NODATA);

                // finally free the USB port
                //
                myUSBcanServer.Dispose();
                ubStatus = myUSBcanServer.Shutdown(0, true);
            }
            
            bSDOTx = false;
            bSDORx = false;
            bSDOTxRxErr = false;
        }

        /// <summary>
        /// Maps a CAN_BAUD_ index to the code for the current back end. Example: index 6 gives
        /// PCAN_BAUD_50K on Peak and SYSTEC_BTR_50K on Systec. Unknown indices give 125 kBit/s, and
        /// with no matching back end the result is 0.
        /// </summary>
        public ushort CanHwDeviceGetBaud(int baud_in)
        {
            ushort baud_out = 0;
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                switch (baud_in)
                {
                    case CAN_BAUD_10000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_10K; 
                        break;
                    case CAN_BAUD_20000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_20K; 
                        break;
                    case CAN_BAUD_50000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_50K; 
                        break;
                    case CAN_BAUD_125000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_125K; 
                        break;
                    case CAN_BAUD_250000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_250K; 
                        break;
                    case CAN_BAUD_500000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_500K; 
                        break;
                    case CAN_BAUD_1000000: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_1M; 
                        break;
                    default: 
                        baud_out = (ushort)TPCANBaudrate.PCAN_BAUD_125K; 
                        break;
                }
            }

            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                switch (baud_in)
                {
                    case CAN_BAUD_10000: 
                        baud_out = SYSTEC_BTR_10K; 
                        break;
                    case CAN_BAUD_20000: 
                        baud_out = SYSTEC_BTR_20K; 
                        break;
                    case CAN_BAUD_50000: 
                        baud_out = SYSTEC_BTR_50K; 
                        break;
                    case CAN_BAUD_125000: 
                        baud_out = SYSTEC_BTR_125K; 
                        break;
                    case CAN_BAUD_250000: 
                        baud_out = SYSTEC_BTR_250K; 
                        break;
                    case CAN_BAUD_500000: 
                        baud_out = SYSTEC_BTR_500K; 
                        break;
                    case CAN_BAUD_1000000: 
                        baud_out = SYSTEC_BTR_1M; 
                        break;
                    default: 
                        baud_out = SYSTEC_BTR_125K; 
                        break;
                }
            }
            return baud_out;
        }

        /// <summary>
        /// On Peak, looks up the stored read status of that ID and writes its text into the
        /// caller's builder. On Systec, the number is handed to GetCanStatusMessage, and the
        /// caller's builder reference is replaced with a new one.
        /// </summary>
        private void CanHwGetErrorText(UInt32 u32Id, ref System.Text.StringBuilder strError)
        {
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                PCANBasic.GetErrorText(m_CANMsgData[u32Id].CANStatusPeak, 0, strError);
            }
           
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                
                String eMsg = USBcanServer.GetCanStatusMessage((short)u32Id);
                
                    System.Text.StringBuilder strB1 = new System.Text.StringBuilder();
                    strB1.Append(eMsg);
                    strError = strB1;
                
            }
        }
        private void CanHwGetErrorText(short canStatus, ref System.Text.StringBuilder strError)
        {
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {

                String eMsg = USBcanServer.GetCanStatusMessage(canStatus);

                System.Text.StringBuilder strB1 = new System.Text.StringBuilder();
                strB1.Append(eMsg);
                strError = strB1;

            }
        }
        /// <summary>
        /// Returns the raw library status, not one of the CAN_ codes.
        /// </summary>
        public int CanHwDeviceReset()
        {
            int result = 0;
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                result = (int)PCANBasic.Reset((ushort)u32PeakCanInterface);
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                result = myUSBcanServer.ResetCan(0, 0);
            }
            return result;
        }

        /// <summary>
        /// Reads at most one frame per call and never waits. Returns CAN_NO_ERR on success; on
        /// failure Peak returns the raw TPCANStatus, so callers can test for PCAN_ERROR_QRCVEMPTY,
        /// while Systec returns CAN_ERR.
        /// </summary>
        public int CanReadMessage()
        {

            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            int dwStatus = SYSTEC_STATUS_NONE;
            
            int return_value = CAN_NO_ERR;
            TPCANMsg CANMsg = new TPCANMsg();
            CANMsg.DATA = new byte[8];
            TPCANTimestamp CANTs = new TPCANTimestamp();
            uint u32Id;
            StringBuilder strError;
            bool bSDOErrFrame = false;

            USBcanServer.tCanMsgStruct[] message_out = 
                new USBcanServer.tCanMsgStruct[1];
            message_out[0].m_bData = new byte[8];
            int message_cnt = 0;
            byte ubStatus = 0;
            /*
             * We execute the "Read" function of the PCANBasic                
             */
            
            strError = new StringBuilder(256);
            
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                Result = PCANBasic.Read((ushort)u32PeakCanInterface, out CANMsg, out CANTs);
                if (Result != TPCANStatus.PCAN_ERROR_OK)
                {
                    return_value = CAN_ERR;
                }
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                dwStatus = myUSBcanServer.ReadCanMsg(ref ubStatus, ref message_out, ref message_cnt);
                if (dwStatus == SYSTEC_SUCCESSFUL)
                {
                    // Messages read successfully!
                    //
                    CanConvertCanMsgSystecToPeak(ref message_out[0], ref CANMsg);
                    CanConvertCanTsSystecToPeak(CANTs, (uint)message_out[0].m_dwTime);
                }
                else                                                                                                                                    
                {
                    return_value = CAN_ERR;
                }
            }

            if (return_value == CAN_NO_ERR)
            {
                // write message to memory
                // 
                u32Id = CANMsg.ID;
                // Frames with an ID of 2048 or above are neither stored nor decoded, but below
                // they still count as received.
                if (u32Id < MAX_CAN_ID)
                {
                    m_CANMsgData[u32Id].CANMsg = CANMsg;

                    m_CANMsgData[u32Id].CANTs = CANTs;

                    if (u32CanHwDevice == CAN_HW_PEAK) m_CANMsgData[u32Id].CANStatusPeak = Result;
                    if (u32CanHwDevice == CAN_HW_PEAK)
                    {
                        PCANBasic.GetErrorText(m_CANMsgData[u32Id].CANStatusPeak, 0, strError);
                        m_CANMsgData[u32Id].strCANStatusString = strError.ToString();
                    }

                    // Microseconds: micros=250, millis=3 gives 3250; with an earlier 1250 the diff
                    // is 2000. The uint cast reduces both values modulo 2^32, so the overflow term
                    // (a multiple of 2^32) drops out and the unsigned subtraction wraps. The first
                    // frame of an ID subtracts a zero CANTsOld.
                    uint tsNow = (uint)(CANTs.micros + 1000 * CANTs.millis + 0x100000000UL * 1000 * CANTs.millis_overflow);
                    uint tsOld = (uint)(m_CANMsgData[u32Id].CANTsOld.micros + 1000 * m_CANMsgData[u32Id].CANTsOld.millis + 0x100000000UL * 1000 * m_CANMsgData[u32Id].CANTsOld.millis_overflow);
                    m_CANMsgData[u32Id].u32TsDiff = tsNow - tsOld;
                    m_CANMsgData[u32Id].CANTsOld = CANTs;

                    m_CANMsgData[u32Id].u64Cnt++;
                    m_CANMsgData[u32Id].u8RxTx = CANRx;

                    // Must run before the next line, because it sets bSDOTxRxErr when an abort
                    // reply arrives, and the error-frame test reads that flag.
                    CanOpenCheckMessage(u32Id);
                    // True only for an abort (first byte 0x80) on an SDO reply ID 0x581 to 0x5FF
                    // while an SDO exchange is marked, so such a frame never releases CanWaitRd.
                    bSDOErrFrame = bSDOTxRxErr && bSDOTx && (u32Id > SDO_RD_ID_BASE) && (u32Id < SDO_WR_ID_BASE) && (CANMsg.DATA[0] == 0x80);
                }

                if (bSDOErrFrame)
                {
                    bCanRx = false;
                }
                else
                {
                    // bCanRx is set when no SDO exchange is marked, or when a plain send is
                    // waiting; during an SDO exchange with no plain send in progress it stays
                    // unchanged.
                    if (!((bSDOTx) && (!bCanTx))) bCanRx = true;
                    bCanDeviceMsgRcv = true;
                    u32CanDeviceMsgRcvLastId = CANMsg.ID;
                }
            }
            else
            {
                bCanDeviceMsgRcv = false;
                if (u32CanHwDevice == CAN_HW_PEAK) return_value = (int)Result;
            }
            return return_value;
        }
        /// <summary>
        /// Sends one frame. With CAN_SEND_WAIT it then waits for any received frame and returns
        /// CAN_ERR on timeout; with CAN_SEND_NO_WAIT it returns right away. _CANMsg.ID must be
        /// below MAX_CAN_ID, because the counters are indexed by it. Returns CAN_WRITE_ERR when the
        /// write fails.
        /// </summary>
        public int CanSendMessage(ref TPCANMsg _CANMsg, int mode)
        {
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            byte ubStatus = 0;
            int return_value = 0;
            int ret = CAN_NO_ERR;
            uint id;
            StringBuilder canTxCmdTxt;
            StringBuilder canTxCmdErrText;
            USBcanServer.tCanMsgStruct[] message_out =
                new USBcanServer.tCanMsgStruct[1];
            message_out[0].m_bData = new byte[8];
            int message_cnt = 0;

            canTxCmdTxt = new StringBuilder(256);
            canTxCmdErrText = new StringBuilder(256);
            id = _CANMsg.ID;
            // Every frame is forced to a standard 11-bit frame, whatever the caller set.
            _CANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                Result = PCANBasic.Write((ushort)u32PeakCanInterface, ref _CANMsg);
                if (Result != TPCANStatus.PCAN_ERROR_OK)
                {
                    CanHwGetErrorText(0, ref canTxCmdErrText);
                    m_CANMsgData[id].strCANStatusString = canTxCmdErrText.ToString();
                    return_value = CAN_WRITE_ERR;
                }
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                CanConvertCanMsgPeakToSystec(ref _CANMsg, ref message_out[0]);
                ubStatus = myUSBcanServer.WriteCanMsg(0, ref message_out, ref message_cnt);
                if (ubStatus != SYSTEC_SUCCESSFUL)
                {
                    CanHwGetErrorText((short)(ubStatus), ref canTxCmdErrText);
                    m_CANMsgData[id].strCANStatusString = canTxCmdErrText.ToString();
                    return_value = CAN_WRITE_ERR;
                }
            }

            // These flags and counters update even after a failed write. bCanRx is cleared here,
            // so only a frame read after this point can end the wait.
            bCanTx = true;
            bCanRx = false;
            bCanTxRxErr = false;
            u32CANTxCnt++;

            m_CANMsgData[id].u64Cnt++;
            m_CANMsgData[id].u8RxTx = CANTx;

            if (mode == CAN_SEND_WAIT)
            {
                // wait with timeout on response
                ret = CanWaitRd(); 
                if (ret == CAN_ERR)
                {
                    bCanTxRxErr = true;
                    return_value = CAN_ERR;
                }
            }
           
            // Both flags are cleared on every exit, so a later frame read outside a send is not
            // mistaken for a reply.
            bCanTx = false;
            bCanRx = false;
            

            return return_value;
        }
        /// <summary>
        /// Busy-waits on bCanRx until it is set or the timer expires, burning CPU for the whole
        /// wait.
        /// </summary>
        private int CanWaitRd()
        {
            int ret = CAN_NO_ERR;
            UInt32 u32ErrWait = 0;
            Astas2DllTimerClass canWait = new Astas2DllTimerClass();
           
            canWait.WaitStart(CAN_WAIT);

            // Only CanReadMessage sets bCanRx, so the loop ends early only when another caller
            // reads the bus while it spins.
            while (!bCanRx)
            {
                if (canWait.WaitStatus() == 0)
                {
                    u32ErrWait = 1;
                    break;
                }
            }

            if (u32ErrWait == 0) canWait.WaitStop();
            
            {
                // CAN_NO_ERR results only when bCanRx was set before the timer expired; a flag
                // that turns true after expiry still yields CAN_ERR.
                if (bCanRx == false) ret = CAN_ERR;
                else if (bCanRx == true)
                {
                    if (u32ErrWait == 0) ret = CAN_NO_ERR;
                    else if (u32ErrWait == 1) ret = CAN_ERR;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns CAN_MSG_OK and the ID of the last successfully read frame; u32Id is left
        /// untouched when the result is CAN_MSG_EMPTY.
        /// </summary>
        public int CanGetLastMessageId(ref UInt32 u32Id)
        {
            int ret = CAN_NO_ERR;
            if (bCanDeviceMsgRcv) 
            {
                u32Id = u32CanDeviceMsgRcvLastId;
                ret = CAN_MSG_OK;
            }
            else
            {
                ret = CAN_MSG_EMPTY;
            }
            return ret;
        }
        /// <summary>
        /// On Peak, spins while the queue is empty and stops on a frame or on any other error,
        /// always returning CAN_NO_ERR. On Systec, it returns the read result cast to a byte.
        /// </summary>
        public int CanGetMessageFromDevice(ref UInt32 u32Id)
        {
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;

            int dwStatus = SYSTEC_STATUS_NONE;
            int return_value = CAN_NO_ERR;

            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                do
                {
                    Result = (TPCANStatus)CanReadMessage();
                    if (Result == TPCANStatus.PCAN_ERROR_OK)
                    {
                        u32Id = u32CanDeviceMsgRcvLastId;
                    }
                } while (Result == TPCANStatus.PCAN_ERROR_QRCVEMPTY);
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                do
                {
                    dwStatus = (byte)CanReadMessage();
                    if (dwStatus == CAN_NO_ERR)
                    {
                        u32Id = u32CanDeviceMsgRcvLastId;
                        break;
                    }
                } while (dwStatus == SYSTEC_WARN_NODATA);
                return_value = dwStatus;
            }
                return return_value;
        }

        /// <summary>
        /// Both DATA arrays must hold eight bytes. The frame type is copied numerically between
        /// TPCANMessageType and m_bFF.
        /// </summary>
        public void CanConvertCanMsgPeakToSystec(ref TPCANMsg _CANMsg, ref USBcanServer.tCanMsgStruct _CANMsgSystec)
        {
            _CANMsgSystec.m_dwID = (int)_CANMsg.ID;
            _CANMsgSystec.m_bFF = (byte)_CANMsg.MSGTYPE;
            _CANMsgSystec.m_bDLC = _CANMsg.LEN;
            for (int i = 0; i < 8; i++) _CANMsgSystec.m_bData[i] = _CANMsg.DATA[i];
        }
        public void CanConvertCanMsgSystecToPeak(ref USBcanServer.tCanMsgStruct _CANMsgSystec, ref TPCANMsg _CANMsg)
        {
            _CANMsg.ID = (uint)_CANMsgSystec.m_dwID;
            _CANMsg.MSGTYPE = (TPCANMessageType)_CANMsgSystec.m_bFF;
            _CANMsg.LEN = _CANMsgSystec.m_bDLC;
            for (int i = 0; i < 8; i++) _CANMsg.DATA[i] = _CANMsgSystec.m_bData[i];
        }

        public void CanConvertCanTsSystecToPeak(TPCANTimestamp PeakTs, uint msTs)
        {
            PeakTs.millis = msTs;
        }

        /// <summary>
        /// Gives each node 1 to 127 its IDs and a fresh 4-byte SDO data buffer. Example: node 5
        /// gets 0x85, 0x605, 0x585 and 0x705. It runs on every connect, so it wipes the last
        /// decoded SDO reply of every node.
        /// </summary>
        public void CanOpenNodeTableInit()
        {
            for (byte i = 1; (i < EMCY_ID_BASE); i++)
            {
                m_CANOpenNodeData[i].CANOpenMsg = new _CANOpenMsgData();
                m_CANOpenNodeData[i].CANOpenMsg.u8Data = new byte[4];
                m_CANOpenNodeData[i].u32IdEMCY = EMCY_ID_BASE + i;
                m_CANOpenNodeData[i].u32IdSDOWr = SDO_WR_ID_BASE + i;
                m_CANOpenNodeData[i].u32IdSDORd = SDO_RD_ID_BASE + i;
                m_CANOpenNodeData[i].u32IdNMTErr = NMT_ERR_ID_BASE + i;
            }

        }

       
        /// <summary>
        /// Builds and sends one expedited SDO request for a node, then waits for the reply. Returns
        /// the send status, not the wait result.
        /// </summary>
        public int CanOpenSendMessage(ref _CANOpenMsgData _CANOpenMsg, byte u8NodeID, byte u8Type)
        {
            TPCANMsg _CANMsg;
            int ret = 0;
            UInt32 u32Id = 0;
            int dwStatus = 0;
            StringBuilder canTxCmdText = new StringBuilder(256);

            _CANMsg = new TPCANMsg();
            _CANMsg.DATA = new byte[8];

            // Copying the struct copies only the reference to u8Data, so the table entry shares
            // the caller's array. The reply bytes decoded later in CanOpenCheckMessage therefore
            // land in the caller's array.
            m_CANOpenNodeData[u8NodeID].CANOpenMsg = _CANOpenMsg;

            switch (u8Type)
            {
                case CANOPEN_TYPE_SDO:
                    u32Id = m_CANOpenNodeData[u8NodeID].u32IdSDOWr;
                    
                    _CANMsg.ID = u32Id;
                    _CANMsg.LEN = 8;
                    _CANMsg.DATA[0] = _CANOpenMsg.u8LenCS;
                    // The index goes out little-endian: index 0x1018 gives DATA[1]=0x18 and
                    // DATA[2]=0x10.
                    _CANMsg.DATA[1] = (byte)(_CANOpenMsg.u16Idx & 0xff);
                    _CANMsg.DATA[2] = (byte)((_CANOpenMsg.u16Idx & 0xff00) / 0x100);
                    _CANMsg.DATA[3] = _CANOpenMsg.u8SubIdx;
                    _CANMsg.DATA[4] = _CANOpenMsg.u8Data[0];
                    _CANMsg.DATA[5] = _CANOpenMsg.u8Data[1];
                    _CANMsg.DATA[6] = _CANOpenMsg.u8Data[2];
                    _CANMsg.DATA[7] = _CANOpenMsg.u8Data[3];
                    break;


                // For any other type the frame stays at ID 0 with length 0 and is still sent.
                default:
                    break;
            }

            // Set before the send, so a reply that the reader decodes at once still counts.
            bSDOTx = true;
            // Cleared so that CanOpenWaitSDORd reacts only to a reply decoded after this request.
            bSDORx = false;
            bSDORxTemp = false;
            // Sent without waiting, because the SDO reply is awaited through bSDORxTemp below
            // rather than through bCanRx.
            dwStatus = CanSendMessage(ref _CANMsg, CAN_SEND_NO_WAIT);
            if (dwStatus != 0)
            {
                // The text is stored under u32Id, which is 0 for types other than SDO.
                if (u32CanHwDevice == CAN_HW_PEAK) CanHwGetErrorText(u32Id, ref canTxCmdText);
                if (u32CanHwDevice == CAN_HW_SYSTEC) CanHwGetErrorText(i16SystecStatus, ref canTxCmdText);
                m_CANMsgData[u32Id].strCANStatusString = canTxCmdText.ToString();
            }
            else
            {
                // This adds to the increment already made inside CanSendMessage, so each
                // successful SDO send raises the counter by two.
                u32CANTxCnt++;
                if (u8Type == (byte)CANOPEN_TYPE_SDO) 
                {
                    // A timeout is recorded only in bSDOTxRxErr, and the return value stays the
                    // send status.
                    ret = CanOpenWaitSDORd(u8NodeID); 
                    if (ret == CANOPEN_ERR)
                    {
                        bSDOTxRxErr = true;
                    }
                }
            }
            return dwStatus;
        }
        /// <summary>
        /// Picks the timeout: CANOPEN_WAIT_LONG by default, SHORT in search mode, and SAVE_PARAM
        /// when bCanNodeSaveParam is set, which wins if both flags are set. It then busy-waits on
        /// bSDORxTemp.
        /// </summary>
        private int CanOpenWaitSDORd(byte u8NodeID)
        {
            int ret = 0;
            UInt32 u32ErrWait = 0;
            ushort u16TimeOut = CANOPEN_WAIT_LONG;
            Astas2DllTimerClass canWait = new Astas2DllTimerClass();

            if (bCanSearchMode)
            {
                u16TimeOut = CANOPEN_WAIT_SHORT;
            }
            if(bCanNodeSaveParam)
            {
                u16TimeOut = CANOPEN_WAIT_SAVE_PARAM;
            }
            
            canWait.WaitStart(u16TimeOut);
            while (!bSDORxTemp)
            {
                if (canWait.WaitStatus() == 0)
                {
                    u32ErrWait = 1;
                    break;
                }
            }
            if (u32ErrWait == 0) canWait.WaitStop();
            // A reply decoded between timer expiry and this check still counts as success.
            if (bSDORxTemp == false) ret = CANOPEN_ERR;
            else if (bSDORxTemp == true)
            {
                ret = CANOPEN_NO_ERR;
            }
            return ret;
        }
        /// <summary>
        /// Routes a stored frame by ID range: EMCY and NMT error IDs only record the node, TPDO IDs
        /// fill m_TPDO, and SDO replies update m_CANOpenNodeData. IDs outside these ranges are left
        /// alone.
        /// </summary>
        private void CanOpenCheckMessage(uint u32CANId)
        {
            byte u8NodeID = 0;
            // ID 0 (NMT commands) and 0x80 (SYNC) carry no node ID.
            if (u32CANId == 0) return;
            if (u32CANId == EMCY_ID_BASE) return;

            // EMCY range 0x81 to 0xFF; node = ID - 0x80, e.g. 0x85 gives node 5.
            if ((u32CANId >= (EMCY_ID_BASE + 1)) && (u32CANId < (EMCY_ID_BASE + 128)))
            {
                u8NodeID = (byte)(u32CANId - EMCY_ID_BASE);
                m_CANMsgData[u32CANId].u8NodeID = u8NodeID;
            }
            else if ((u32CANId >= (NMT_ERR_ID_BASE + 1)) && (u32CANId < (NMT_ERR_ID_BASE + 128)))
            {
                u8NodeID = (byte)(u32CANId - NMT_ERR_ID_BASE);
                m_CANMsgData[u32CANId].u8NodeID = u8NodeID;
            }
            else if ((u32CANId >= (TPDO1_ID_BASE + 1)) && (u32CANId < (TPDO1_ID_BASE + 128)))
            {
                {
                    // Example: ID 0x185 gives node 5, so its DLC, count and eight data bytes go to
                    // slot 0.
                    u8NodeID = (byte)(u32CANId - TPDO1_ID_BASE);
                    m_TPDO[u8NodeID].TPDO_DLC[0] = m_CANMsgData[u32CANId].CANMsg.LEN;
                    m_TPDO[u8NodeID].TPDO_Cnt[0]++;
                    for (int i = 0; i < 8; i++) m_TPDO[u8NodeID].TPDO_Data[0][i] = m_CANMsgData[u32CANId].CANMsg.DATA[i];
                }
            }
            else if ((u32CANId >= (TPDO2_ID_BASE + 1)) && (u32CANId < (TPDO2_ID_BASE + 128)))
            {
                {
                    // Example: ID 0x285 gives node 5, slot 1.
                    u8NodeID = (byte)(u32CANId - TPDO2_ID_BASE);
                    m_TPDO[u8NodeID].TPDO_DLC[1] = m_CANMsgData[u32CANId].CANMsg.LEN;
                    m_TPDO[u8NodeID].TPDO_Cnt[1]++;
                    for (int i = 0; i < 8; i++) m_TPDO[u8NodeID].TPDO_Data[1][i] = m_CANMsgData[u32CANId].CANMsg.DATA[i];
                }
            }
            else if ((u32CANId >= (TPDO3_ID_BASE + 1)) && (u32CANId < (TPDO3_ID_BASE + 128)))
            {
                {
                    u8NodeID = (byte)(u32CANId - TPDO3_ID_BASE);
                    m_TPDO[u8NodeID].TPDO_DLC[2] = m_CANMsgData[u32CANId].CANMsg.LEN;
                    m_TPDO[u8NodeID].TPDO_Cnt[2]++;
                    for (int i = 0; i < 8; i++) m_TPDO[u8NodeID].TPDO_Data[2][i] = m_CANMsgData[u32CANId].CANMsg.DATA[i];
                }
            }
            else if ((u32CANId >= (TPDO4_ID_BASE + 1)) && (u32CANId < (TPDO4_ID_BASE + 128)))
            {
                {
                    u8NodeID = (byte)(u32CANId - TPDO4_ID_BASE);
                    m_TPDO[u8NodeID].TPDO_DLC[3] = m_CANMsgData[u32CANId].CANMsg.LEN;
                    m_TPDO[u8NodeID].TPDO_Cnt[3]++;
                    for (int i = 0; i < 8; i++) m_TPDO[u8NodeID].TPDO_Data[3][i] = m_CANMsgData[u32CANId].CANMsg.DATA[i];
                }
            }

            else if ((u32CANId >= (SDO_RD_ID_BASE + 1)) && (u32CANId < (SDO_WR_ID_BASE)))
            {
                // Replies are ignored unless an SDO exchange has been started.
                if (!bSDOTx) return;
                u8NodeID = (byte)(u32CANId - SDO_RD_ID_BASE);
                m_CANMsgData[u32CANId].u8NodeID = u8NodeID;

                // Requires the entry built by CanOpenNodeTableInit; before any connect u32IdSDORd
                // is 0, so the reply is dropped and the waiter times out.
                if (!(m_CANOpenNodeData[u8NodeID].u32IdSDORd == u32CANId)) return;

                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8LenCS = m_CANMsgData[u32CANId].CANMsg.DATA[0];
                // On an abort, index and sub-index are taken from bytes 1 to 3, and the abort code
                // from bytes 4 to 7 via BitConverter in host byte order.
                if (m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8LenCS == 0x80)
                {
                    bSDOTxRxErr = true;

                    m_CANOpenNodeData[u8NodeID].strCANOpenErrString = "SDO-Transfer 0x80 - ERROR!";

                    m_CANOpenNodeData[u8NodeID].CANOpenMsg.u16Idx =
                        (ushort)(m_CANMsgData[u32CANId].CANMsg.DATA[2] * 0x100 + m_CANMsgData[u32CANId].CANMsg.DATA[1]);
                    m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8SubIdx = m_CANMsgData[u32CANId].CANMsg.DATA[3];

                    m_CANOpenNodeData[u8NodeID].u32SDOErrCode =
                            (uint)BitConverter.ToUInt32(m_CANMsgData[u32CANId].CANMsg.DATA, 4);
                }
                else
                {
                    bSDOTxRxErr = false;
                    m_CANOpenNodeData[u8NodeID].strCANOpenErrString = "-";
                }

                // Copied for every reply, including an abort, so index, sub-index and the four
                // data bytes always reflect the latest frame.
                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u16Idx = 
                    (ushort)(m_CANMsgData[u32CANId].CANMsg.DATA[2] * 0x100 + m_CANMsgData[u32CANId].CANMsg.DATA[1]);
                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8SubIdx = m_CANMsgData[u32CANId].CANMsg.DATA[3];
                
                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8Data[0] = m_CANMsgData[u32CANId].CANMsg.DATA[4];
                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8Data[1] = m_CANMsgData[u32CANId].CANMsg.DATA[5];
                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8Data[2] = m_CANMsgData[u32CANId].CANMsg.DATA[6];
                m_CANOpenNodeData[u8NodeID].CANOpenMsg.u8Data[3] = m_CANMsgData[u32CANId].CANMsg.DATA[7];

                m_CANOpenNodeData[u8NodeID].strCANStatusString = m_CANMsgData[u32CANId].strCANStatusString;
                
                // Set last, after all fields are written, so the waiting sender never sees a
                // half-decoded reply.
                bSDORxTemp = true;
                u32CANRxCnt++;
            }
        }
        /// <summary>
        /// Sends a CANopen NMT command frame: ID 0, two bytes holding the command and the node (in
        /// CANopen, node 0 addresses all nodes). It bypasses CanSendMessage, so no flags, counters
        /// or MSGTYPE are set, and it returns the raw library status.
        /// </summary>
        public int CanOpenNodeReset(byte u8NodeID, byte u8Mode)
        {
            TPCANMsg _CANMsg;
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            int ret = 0;
            int return_value = 0;
            
            USBcanServer.tCanMsgStruct[] message_out =
                new USBcanServer.tCanMsgStruct[1];
            message_out[0].m_bData = new byte[8];
            int message_cnt = 0;
            
            _CANMsg = new TPCANMsg();
            _CANMsg.DATA = new byte[8];
            _CANMsg.ID = 0x0;
            _CANMsg.LEN = 2;
            
            _CANMsg.DATA[0] = u8Mode;
            _CANMsg.DATA[1] = u8NodeID;
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                Result = PCANBasic.Write((ushort)u32PeakCanInterface, ref _CANMsg);
                return_value = (int)Result;
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                CanConvertCanMsgPeakToSystec(ref _CANMsg, ref message_out[0]);
                ushort ResultU16 = myUSBcanServer.WriteCanMsg(0, ref message_out, ref message_cnt);
                ret = ResultU16;
                return_value = ret;
            }

            return return_value;
        }
        /// <summary>
        /// Builds the same frame as CanOpenNodeReset; the effect depends only on the command byte
        /// passed in u8Mode.
        /// </summary>
        public int CanOpenNodeMode(byte u8NodeID, byte u8Mode)
        {
            TPCANMsg _CANMsg;
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            int ret = 0;
            int return_value = 0;

            USBcanServer.tCanMsgStruct[] message_out =
                new USBcanServer.tCanMsgStruct[1];
            message_out[0].m_bData = new byte[8];
            int message_cnt = 0;

            _CANMsg = new TPCANMsg();
            _CANMsg.DATA = new byte[8];
            _CANMsg.ID = 0x0;
            _CANMsg.LEN = 2;

            _CANMsg.DATA[0] = u8Mode;
            _CANMsg.DATA[1] = u8NodeID;
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                Result = PCANBasic.Write((ushort)u32PeakCanInterface, ref _CANMsg);
                return_value = (int)Result;
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                CanConvertCanMsgPeakToSystec(ref _CANMsg, ref message_out[0]);
                ushort ResultU16 = myUSBcanServer.WriteCanMsg(0, ref message_out, ref message_cnt);
                ret = ResultU16;
                return_value = ret;
            }

            return return_value;
        }
        /// <summary>
        /// Sends a SYNC frame: ID 0x80 with no data. Like the NMT calls, it bypasses CanSendMessage
        /// and returns the raw library status.
        /// </summary>
        public int CanOpenNodeSync()
        {
            TPCANMsg _CANMsg;
            TPCANStatus Result = TPCANStatus.PCAN_ERROR_OK;
            int ret = 0;
            int return_value = 0;
            USBcanServer.tCanMsgStruct[] message_out =
                new USBcanServer.tCanMsgStruct[1];
            message_out[0].m_bData = new byte[8];
            int message_cnt = 0;

            _CANMsg = new TPCANMsg();
            _CANMsg.DATA = new byte[8];
            _CANMsg.ID = EMCY_ID_BASE;
            _CANMsg.LEN = 0;
            if (u32CanHwDevice == CAN_HW_PEAK)
            {
                Result = PCANBasic.Write((ushort)u32PeakCanInterface, ref _CANMsg);
                return_value = (int)Result;
            }
            if (u32CanHwDevice == CAN_HW_SYSTEC)
            {
                CanConvertCanMsgPeakToSystec(ref _CANMsg, ref message_out[0]);
                ushort ResultU16 = myUSBcanServer.WriteCanMsg(0, ref message_out, ref message_cnt);
                ret = ResultU16;
                return_value = ret;
            }

            return return_value;
        }
    }
}
