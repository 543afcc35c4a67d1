// Stand-in for PEAK's PCAN-Basic: no adapter exists here; frames go to the simulated node in
// stubs/Node. Only the members that src/ASTAS2_DLL/Astas2DllCanClass.cs calls, written from those
// calls. One channel is present, PCAN_USBBUS1; the others report "not available".
// TPCANMsg, TPCANTimestamp, TPCANMessageType, TPCANMode, TPCANDevice and TPCANType are in src/Peak.

using System.Text;
using AstasSim;

namespace Peak.Can.Basic
{
    /// <summary>Result of every call; 0 is success, the rest are this stand-in's own codes.</summary>
    public enum TPCANStatus : uint
    {
        PCAN_ERROR_OK = 0x00000,
        PCAN_ERROR_QRCVEMPTY = 0x00020,   // nothing to read
        PCAN_ERROR_ILLHW = 0x01400,       // no such channel / hardware
        PCAN_ERROR_ILLPARAMTYPE = 0x04000,
        PCAN_ERROR_INITIALIZE = 0x40000,  // channel not initialized
    }

    /// <summary>The seven bit rates the program uses; the value is the rate in kbit/s.</summary>
    public enum TPCANBaudrate : ushort
    {
        PCAN_BAUD_1M = 1000,
        PCAN_BAUD_500K = 500,
        PCAN_BAUD_250K = 250,
        PCAN_BAUD_125K = 125,
        PCAN_BAUD_50K = 50,
        PCAN_BAUD_20K = 20,
        PCAN_BAUD_10K = 10,
    }

    public enum TPCANParameter : byte
    {
        PCAN_CHANNEL_CONDITION = 1,   // PCAN_CHANNEL_AVAILABLE bit set when the channel is there
        PCAN_CHANNEL_FEATURES = 2,    // 0: no special features
    }

    public static class PCANBasic
    {
        public const ushort PCAN_NONEBUS = 0x00;
        public const ushort PCAN_USBBUS1 = 0x51;
        public const ushort PCAN_USBBUS2 = 0x52;
        public const ushort PCAN_USBBUS3 = 0x53;
        public const ushort PCAN_USBBUS4 = 0x54;
        public const ushort PCAN_USBBUS5 = 0x55;
        public const ushort PCAN_USBBUS6 = 0x56;
        public const ushort PCAN_USBBUS7 = 0x57;
        public const ushort PCAN_USBBUS8 = 0x58;
        public const ushort PCAN_USBBUS9 = 0x59;
        public const ushort PCAN_USBBUS10 = 0x5A;
        public const ushort PCAN_USBBUS11 = 0x5B;
        public const ushort PCAN_USBBUS12 = 0x5C;
        public const ushort PCAN_USBBUS13 = 0x5D;
        public const ushort PCAN_USBBUS14 = 0x5E;
        public const ushort PCAN_USBBUS15 = 0x5F;
        public const ushort PCAN_USBBUS16 = 0x60;

        public const uint PCAN_CHANNEL_UNAVAILABLE = 0x00;
        public const uint PCAN_CHANNEL_AVAILABLE = 0x01;

        // the one simulated channel
        private static readonly SimCanPort port = new SimCanPort();

        private static bool Present(ushort channel) => channel == PCAN_USBBUS1;

        private static int BaudCode(TPCANBaudrate b)
        {
            switch (b)
            {
                case TPCANBaudrate.PCAN_BAUD_1M: return 0;
                case TPCANBaudrate.PCAN_BAUD_500K: return 2;
                case TPCANBaudrate.PCAN_BAUD_250K: return 3;
                case TPCANBaudrate.PCAN_BAUD_50K: return 6;
                case TPCANBaudrate.PCAN_BAUD_20K: return 7;
                case TPCANBaudrate.PCAN_BAUD_10K: return 8;
                default: return 4;   // 125K
            }
        }

        /// <summary>Opens the channel at the bit rate; opening an open channel opens it anew.</summary>
        public static TPCANStatus Initialize(ushort channel, TPCANBaudrate baudrate)
        {
            if (!Present(channel)) return TPCANStatus.PCAN_ERROR_ILLHW;
            port.Open(BaudCode(baudrate));
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Uninitialize(ushort channel)
        {
            if (!Present(channel)) return TPCANStatus.PCAN_ERROR_ILLHW;
            if (!port.IsOpen) return TPCANStatus.PCAN_ERROR_INITIALIZE;
            port.Close();
            return TPCANStatus.PCAN_ERROR_OK;
        }

        /// <summary>Empties the receive queue.</summary>
        public static TPCANStatus Reset(ushort channel)
        {
            if (!Present(channel)) return TPCANStatus.PCAN_ERROR_ILLHW;
            if (!port.IsOpen) return TPCANStatus.PCAN_ERROR_INITIALIZE;
            port.Clear();
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Read(ushort channel, out TPCANMsg msg, out TPCANTimestamp ts)
        {
            msg = new TPCANMsg { DATA = new byte[8] };
            ts = new TPCANTimestamp();
            if (!Present(channel)) return TPCANStatus.PCAN_ERROR_ILLHW;
            if (!port.IsOpen) return TPCANStatus.PCAN_ERROR_INITIALIZE;
            SimCanFrame f;
            if (!port.TryReceive(out f))
            {
                // the DLL's reader polls in a tight loop: give the processor back
                System.Threading.Thread.Sleep(1);
                return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            }
            msg.ID = f.Id;
            msg.LEN = f.Len;
            msg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            msg.DATA = f.Data;
            ts.millis = f.TimeMs;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Write(ushort channel, ref TPCANMsg msg)
        {
            if (!Present(channel)) return TPCANStatus.PCAN_ERROR_ILLHW;
            if (!port.IsOpen) return TPCANStatus.PCAN_ERROR_INITIALIZE;
            port.Send(msg.ID, msg.LEN, msg.DATA);
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus GetValue(ushort channel, TPCANParameter parameter, out uint value, uint bufferLength)
        {
            value = 0;
            switch (parameter)
            {
                case TPCANParameter.PCAN_CHANNEL_CONDITION:
                    value = Present(channel) ? PCAN_CHANNEL_AVAILABLE : PCAN_CHANNEL_UNAVAILABLE;
                    return TPCANStatus.PCAN_ERROR_OK;
                case TPCANParameter.PCAN_CHANNEL_FEATURES:
                    return Present(channel) ? TPCANStatus.PCAN_ERROR_OK : TPCANStatus.PCAN_ERROR_ILLHW;
                default:
                    return TPCANStatus.PCAN_ERROR_ILLPARAMTYPE;
            }
        }

        /// <summary>Appends the text of a status (language is ignored: English).</summary>
        public static TPCANStatus GetErrorText(TPCANStatus error, ushort language, StringBuilder buffer)
        {
            string s;
            switch (error)
            {
                case TPCANStatus.PCAN_ERROR_OK: s = "No error"; break;
                case TPCANStatus.PCAN_ERROR_QRCVEMPTY: s = "Receive queue is empty"; break;
                case TPCANStatus.PCAN_ERROR_ILLHW: s = "Channel not present"; break;
                case TPCANStatus.PCAN_ERROR_ILLPARAMTYPE: s = "Invalid parameter"; break;
                case TPCANStatus.PCAN_ERROR_INITIALIZE: s = "Channel not initialized"; break;
                default: s = "Error 0x" + ((uint)error).ToString("X"); break;
            }
            buffer.Append(s);
            return TPCANStatus.PCAN_ERROR_OK;
        }
    }
}
