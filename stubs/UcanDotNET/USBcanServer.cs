// Stand-in for Systec's UcanDotNET (USBcanServer): no adapter exists here; frames go to the
// simulated node in stubs/Node. Only the members that src/ASTAS2_DLL/Astas2DllCanClass.cs calls,
// written from those calls: return code 0 is success, 0x80 "no message", the rest errors.
// The object is made once and used again after Dispose/Shutdown: InitCan opens it anew.

using System;
using AstasSim;

namespace UcanDotNET
{
    public class USBcanServer : IDisposable
    {
        public const byte USBCAN_SUCCESSFUL = 0x00;
        public const byte USBCAN_ERR_ILLHW = 0x03;      // no such device / channel
        public const byte USBCAN_ERR_NOT_INIT = 0x0A;   // CAN channel not initialized
        public const byte USBCAN_WARN_NODATA = 0x80;

        /// <summary>Bus timing register values (BTR0 high byte, BTR1 low byte) the program uses.</summary>
        public enum eUcanBaudrate : short
        {
            USBCAN_BAUD_10kBit = 0x672F,
            USBCAN_BAUD_20kBit = 0x532F,
            USBCAN_BAUD_50kBit = 0x472F,
            USBCAN_BAUD_125kBit = 0x031C,
            USBCAN_BAUD_250kBit = 0x011C,
            USBCAN_BAUD_500kBit = 0x001C,
            USBCAN_BAUD_1MBit = 0x0014,
        }

        public struct tCanMsgStruct
        {
            public int m_dwID;       // identifier
            public byte m_bFF;       // frame format (0: standard frame)
            public byte m_bDLC;      // data length
            public byte[] m_bData;   // 8 data bytes
            public int m_dwTime;     // receive time stamp in ms
        }

        public struct tUcanHardwareInfoEx
        {
            public int m_dwSize;
            public byte m_bDeviceNr;
            public int m_dwSerialNr;
            public int m_dwFwVersionEx;
            public int m_dwProductCode;
        }

        public struct tUcanChannelInfo
        {
            public int m_dwSize;
            public byte m_bMode;
            public short m_wBTR;
            public short m_wCanStatus;
        }

        private const int FW_VERSION = 0x00050100;       // 5.1.0
        private const int USER_DLL_VERSION = 0x00060000; // 6.0.0
        private const byte DEVICE_NR = 0;
        private const int SERIAL_NR = 10001;

        private readonly SimCanPort port = new SimCanPort();
        private bool hardware;
        private short btr;

        public static int GetUserDllVersion() => USER_DLL_VERSION;

        /// <summary>Opens the adapter; 0xFF means "the first one found". One adapter is present.</summary>
        public byte InitHardware(byte deviceNr)
        {
            if (deviceNr != 0xFF && deviceNr != DEVICE_NR) return USBCAN_ERR_ILLHW;
            hardware = true;
            return USBCAN_SUCCESSFUL;
        }

        public byte GetHardwareInfo(ref tUcanHardwareInfoEx hw, ref tUcanChannelInfo ch0, ref tUcanChannelInfo ch1)
        {
            hw.m_bDeviceNr = DEVICE_NR;
            hw.m_dwSerialNr = SERIAL_NR;
            hw.m_dwFwVersionEx = FW_VERSION;
            ch0.m_bMode = 0;
            ch0.m_wBTR = btr;
            ch0.m_wCanStatus = 0;
            ch1 = new tUcanChannelInfo();
            return hardware ? USBCAN_SUCCESSFUL : USBCAN_ERR_NOT_INIT;
        }

        public int GetFwVersion() => FW_VERSION;

        /// <summary>Opens CAN channel 0 with the bus timing btrValue; the other values are not used.</summary>
        public byte InitCan(byte channel, short btrValue, int baudrateEx, int amr, int acr, byte mode, byte ocr)
        {
            if (channel != 0) return USBCAN_ERR_ILLHW;
            hardware = true;
            btr = btrValue;
            port.Open(BaudCode(btrValue));
            return USBCAN_SUCCESSFUL;
        }

        private static int BaudCode(short btrValue)
        {
            switch ((eUcanBaudrate)btrValue)
            {
                case eUcanBaudrate.USBCAN_BAUD_1MBit: return 0;
                case eUcanBaudrate.USBCAN_BAUD_500kBit: return 2;
                case eUcanBaudrate.USBCAN_BAUD_250kBit: return 3;
                case eUcanBaudrate.USBCAN_BAUD_50kBit: return 6;
                case eUcanBaudrate.USBCAN_BAUD_20kBit: return 7;
                case eUcanBaudrate.USBCAN_BAUD_10kBit: return 8;
                default: return 4;   // 125 kBit/s
            }
        }

        /// <summary>Empties the receive queue.</summary>
        public byte ResetCan(byte channel, int flags)
        {
            if (!port.IsOpen) return USBCAN_ERR_NOT_INIT;
            port.Clear();
            return USBCAN_SUCCESSFUL;
        }

        /// <summary>Reads one message into msgs[0]; count becomes 1, or 0 with USBCAN_WARN_NODATA.</summary>
        public byte ReadCanMsg(ref byte channel, ref tCanMsgStruct[] msgs, ref int count)
        {
            count = 0;
            if (!port.IsOpen) return USBCAN_ERR_NOT_INIT;
            SimCanFrame f;
            if (!port.TryReceive(out f)) return USBCAN_WARN_NODATA;
            if (msgs == null || msgs.Length == 0) msgs = new tCanMsgStruct[1];
            if (msgs[0].m_bData == null || msgs[0].m_bData.Length < 8) msgs[0].m_bData = new byte[8];
            msgs[0].m_dwID = (int)f.Id;
            msgs[0].m_bFF = 0;
            msgs[0].m_bDLC = f.Len;
            Array.Copy(f.Data, msgs[0].m_bData, 8);
            msgs[0].m_dwTime = (int)f.TimeMs;
            channel = 0;
            count = 1;
            return USBCAN_SUCCESSFUL;
        }

        /// <summary>Sends the first count messages (all of them if count is 0); count becomes the number sent.</summary>
        public byte WriteCanMsg(byte channel, ref tCanMsgStruct[] msgs, ref int count)
        {
            if (channel != 0) return USBCAN_ERR_ILLHW;
            if (!port.IsOpen) return USBCAN_ERR_NOT_INIT;
            int n = msgs == null ? 0 : (count <= 0 || count > msgs.Length ? msgs.Length : count);
            for (int i = 0; i < n; i++)
                port.Send((uint)msgs[i].m_dwID, msgs[i].m_bDLC, msgs[i].m_bData);
            count = n;
            return USBCAN_SUCCESSFUL;
        }

        /// <summary>Closes the CAN channel and, with resetHardware, the adapter.</summary>
        public byte Shutdown(byte channel, bool resetHardware)
        {
            port.Close();
            if (resetHardware) hardware = false;
            return USBCAN_SUCCESSFUL;
        }

        /// <summary>Frees the adapter; the object can be opened again with InitHardware/InitCan.</summary>
        public void Dispose()
        {
            port.Close();
            hardware = false;
        }

        public static string GetCanStatusMessage(short status)
        {
            switch (status)
            {
                case USBCAN_SUCCESSFUL: return "Successful";
                case USBCAN_ERR_ILLHW: return "Device or channel not present";
                case USBCAN_ERR_NOT_INIT: return "CAN channel not initialized";
                case USBCAN_WARN_NODATA: return "No CAN message received";
                default: return "Status 0x" + status.ToString("X2");
            }
        }
    }
}
