// Stand-in for the measuring amplifier itself: no device exists here, so this one simulated
// CANopen node answers everything the stand-ins in stubs/Peak, stubs/UcanDotNET and
// stubs/DeviceNet hand to it (and, through HandleSerialFrame, a serial stand-in program).
//
// The device: a two-channel load-cell amplifier, product code 0xBD344001 (the program's DEV_BD344),
// node ID 127 and 125 kbit/s by default. Its object dictionary is loaded from the data file node.od
// (format: see ObjectDictionary.cs), found beside the program, or at the path in the environment
// variable ASTAS_NODE_OD. The node ID is entry 2010.01, the bit rate code entry 2010.02 (the
// program's NODE_BAUD_* codes); both take effect at a reset, as on the device.
//
// CAN: SDO server on 0x600+id (replies on 0x580+id): expedited upload and download, segmented
// upload of strings (always; padded with NULs to whole 7-byte segments) and segmented download,
// abort 0x80. NMT on ID 0 (start, stop, pre-operational, reset node, reset communication with a
// boot-up frame 0x700+id), heartbeat 0x700+id every 1017.00 ms if that is not 0, SYNC ignored.
// Frames sent at another bit rate than the node's are not seen by it.
// USB/serial: the 64-byte frame of Astas2DllUsbHidClass._UsbHidDataFrame, see HandleFrame.
//
// Behaviour beyond storing values (per AI channel n):
//   6130.n gross value (written values are kept), 6138.n tare, 6140.n net = gross - tare,
//   2148.n / 2149.n minimum / maximum of the gross value (any write resets it to the gross value),
//   6139.n write ("tara"): tare = gross;  6125.n write ("zero"): gross = 0.
//   1010.x "save": the current values become the ones a reset node returns to; 1011.01 or
//   2F11.01 "load": the values of node.od are restored. 2F10.D2 "URes" (USB) resets the node.
//   2F10.0C device mode: 'S' then 'H' switch normal -> set AST -> AST, 0 back to normal; a reset
//   starts in normal mode.
//   Writes to unknown entries create them; 1000, 1008, 1009, 100A and 1018 are read-only.
// Everything lives in memory for the life of the process.

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace AstasSim
{
    public sealed class SimNode
    {
        public const string DataFileName = "node.od";
        public const string DataFileEnv = "ASTAS_NODE_OD";

        // SDO abort codes
        public const uint ABORT_TOGGLE = 0x05030000;
        public const uint ABORT_COMMAND = 0x05040001;
        public const uint ABORT_READ_ONLY = 0x06010002;
        public const uint ABORT_NO_OBJECT = 0x06020000;
        public const uint ABORT_TYPE = 0x06070010;
        public const uint ABORT_STORE = 0x08000020;

        // NMT states as sent in heartbeat frames
        public const byte NMT_BOOTUP = 0x00;
        public const byte NMT_STOPPED = 0x04;
        public const byte NMT_OPERATIONAL = 0x05;
        public const byte NMT_PREOPERATIONAL = 0x7F;

        // USB / serial frame (Astas2DllUsbHidClass._UsbHidDataFrame, Pack = 1)
        public const int FRAME_LEN = 64;
        public const int OFS_LEN = 0, OFS_CMD = 1, OFS_SUBCMD = 2, OFS_STATUS = 3;
        public const int OFS_LENCS = 4, OFS_IDX = 5, OFS_SUB = 7, OFS_SDO = 8;
        public const int OFS_DATA = 12, DATA_LEN = 44, STRUCT_LEN = 52;  // aData + aRsv + aExtd
        public const byte CMD_ASTOV = 0xB4;
        public const byte SUB_OBJ1_RD = 0x0A, SUB_OBJ1_WR = 0x0B;
        public const byte SUB_STRING_RD = 0x0C, SUB_STRING_WR = 0x0D;
        public const byte SUB_STRU_RD = 0x32, SUB_STRU_WR = 0x33;
        public const ushort STRUCT_MEASVAL = 64;

        private static readonly object instanceLock = new object();
        private static SimNode instance;

        /// <summary>The one simulated node of this process, loaded on first use.</summary>
        public static SimNode Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null) instance = new SimNode(FindDataFile());
                    return instance;
                }
            }
        }

        private readonly object sync = new object();
        private ObjectDictionary defaults;   // as in the data file
        private ObjectDictionary saved;      // what a reset returns to ("save")
        private ObjectDictionary od;         // live values
        private readonly Dictionary<uint, byte[]> structs = new Dictionary<uint, byte[]>();

        private byte nodeId;
        private int baudCode;
        private byte nmtState;

        // SDO transfers in progress (CAN)
        private class Transfer { public ushort Idx; public byte Sub; public List<byte> Data = new List<byte>(); public int Pos; public int Toggle; public uint Size; }
        private Transfer upload, download;

        public SimNode(string path)
        {
            defaults = ObjectDictionary.Load(path);
            saved = defaults.Clone();
            od = defaults.Clone();
            ApplyComm();
            nmtState = NMT_OPERATIONAL;
        }

        public static string FindDataFile()
        {
            string env = Environment.GetEnvironmentVariable(DataFileEnv);
            if (!string.IsNullOrEmpty(env)) return env;
            string p = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataFileName);
            if (File.Exists(p)) return p;
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? ".", DataFileName);
        }

        // ---- dictionary access for callers and tests -----------------------------------------

        /// <summary>Reads an entry as the node would answer it; null if there is none.</summary>
        public byte[] Read(ushort idx, byte sub)
        {
            lock (sync)
            {
                uint abort;
                var e = ReadEntry(idx, sub, out abort);
                return e == null ? null : (byte[])e.Data.Clone();
            }
        }

        /// <summary>Writes an entry as an SDO download would; returns the abort code or 0.</summary>
        public uint Write(ushort idx, byte sub, byte[] data)
        {
            lock (sync) return WriteEntry(idx, sub, data, false);
        }

        /// <summary>The node after a power cycle: the values of the data file that FindDataFile names
        /// now, node ID and bit rate.</summary>
        public void PowerOn()
        {
            lock (sync)
            {
                defaults = ObjectDictionary.Load(FindDataFile());
                saved = defaults.Clone();
                od = defaults.Clone();
                structs.Clear();
                upload = download = null;
                ApplyComm();
                nmtState = NMT_OPERATIONAL;
            }
        }

        private void ApplyComm()
        {
            long id = od.GetInt(0x2010, 0x01, 127);
            nodeId = (byte)(id >= 1 && id <= 127 ? id : 127);
            long baud = od.GetInt(0x2010, 0x02, 4);
            baudCode = (int)(baud >= 0 && baud <= 8 ? baud : 4);
        }

        /// <summary>Reset node (application) or reset communication; the node then boots.</summary>
        private void Reset(bool application)
        {
            if (application)
            {
                od = saved.Clone();
                od.Set(0x2F10, 0x0C, new OdEntry(OdType.U8, new byte[1]));   // boots in normal mode
            }
            else
            {
                // only the communication entries return to their saved values
                foreach (byte s in new byte[] { 1, 2 })
                {
                    var e = saved.Get(0x2010, s);
                    if (e != null) od.Set(0x2010, s, e.Clone());
                }
            }
            upload = download = null;
            ApplyComm();
            nmtState = NMT_OPERATIONAL;   // boots and starts by itself
        }

        // ---- live values ---------------------------------------------------------------------

        private bool IsChannel(byte n) => n != 0 && od.Has(0x6130, n);

        private float Gross(byte n) => od.GetFloat(0x6130, n);

        private void GrossChanged(byte n)
        {
            float g = Gross(n);
            od.SetFloat(0x2148, n, od.Has(0x2148, n) ? Math.Min(od.GetFloat(0x2148, n), g) : g);
            od.SetFloat(0x2149, n, od.Has(0x2149, n) ? Math.Max(od.GetFloat(0x2149, n), g) : g);
        }

        private OdEntry ReadEntry(ushort idx, byte sub, out uint abort)
        {
            abort = 0;
            if (idx == 0x6140 && IsChannel(sub))
                return new OdEntry(OdType.Float, BitConverter.GetBytes(Gross(sub) - od.GetFloat(0x6138, sub)));
            var e = od.Get(idx, sub);
            if (e == null) abort = ABORT_NO_OBJECT;
            return e;
        }

        private static bool IsKeyword(byte[] data, string word)
        {
            return data != null && data.Length >= 4 && Encoding.ASCII.GetString(data, 0, 4) == word;
        }

        private uint WriteEntry(ushort idx, byte sub, byte[] data, bool isString)
        {
            switch (idx)
            {
                case 0x1000: case 0x1008: case 0x1009: case 0x100A: case 0x1018:
                    return ABORT_READ_ONLY;
                case 0x1010:
                    if (!IsKeyword(data, "save")) return ABORT_STORE;
                    saved = od.Clone();
                    return 0;
                case 0x1011:
                case 0x2F11:
                    if (!IsKeyword(data, "load")) return ABORT_STORE;
                    od = defaults.Clone();
                    return 0;
                case 0x6139:                                    // "tara"
                    if (!IsChannel(sub)) return ABORT_NO_OBJECT;
                    od.SetFloat(0x6138, sub, Gross(sub));
                    return 0;
                case 0x6125:                                    // "zero"
                    if (!IsChannel(sub)) return ABORT_NO_OBJECT;
                    od.SetFloat(0x6130, sub, 0f);
                    GrossChanged(sub);
                    return 0;
                case 0x2148:                                    // clear minimum
                case 0x2149:                                    // clear maximum
                    if (!IsChannel(sub)) return ABORT_NO_OBJECT;
                    od.SetFloat(idx, sub, Gross(sub));
                    return 0;
                case 0x2F10:
                    if (sub == 0xD2 && IsKeyword(data, "URes")) { Reset(true); return 0; }
                    if (sub == 0x0C && data.Length == 1 && (data[0] == 'S' || data[0] == 'H'))
                    {
                        // 'S': normal -> set AST (1), 'H': set AST -> AST (2); else unchanged
                        long m = od.GetInt(0x2F10, 0x0C, 0);
                        if (data[0] == 'S' && m == 0) m = 1;
                        else if (data[0] == 'H' && m == 1) m = 2;
                        od.Set(0x2F10, 0x0C, new OdEntry(OdType.U8, new[] { (byte)m }));
                        return 0;
                    }
                    break;
            }

            var e = od.Get(idx, sub);
            if (e == null)
            {
                OdType t = isString ? OdType.String : data.Length == 1 ? OdType.U8 : data.Length == 2 ? OdType.U16 : OdType.U32;
                e = new OdEntry(t, new byte[isString ? 0 : OdEntry.SizeOf(t)]);
                od.Set(idx, sub, e);
            }
            if (e.Type == OdType.String)
            {
                int len = data.Length;
                while (len > 0 && data[len - 1] == 0) len--;
                e.Data = new byte[len];
                Array.Copy(data, e.Data, len);
            }
            else
            {
                byte[] v = new byte[OdEntry.SizeOf(e.Type)];
                Array.Copy(data, v, Math.Min(v.Length, data.Length));
                e.Data = v;
            }
            if (idx == 0x6130 && IsChannel(sub)) GrossChanged(sub);
            return 0;
        }

        // ---- CAN -------------------------------------------------------------------------

        /// <summary>A frame from an adapter's port; replies go back to that port.</summary>
        internal void CanReceive(SimCanPort port, uint id, byte len, byte[] d)
        {
            lock (sync)
            {
                if (port.BaudCode != baudCode) return;          // other bit rate: not seen

                if (id == 0 && len >= 2)                        // NMT
                {
                    if (d[1] != 0 && d[1] != nodeId) return;
                    switch (d[0])
                    {
                        case 0x01: nmtState = NMT_OPERATIONAL; break;
                        case 0x02: nmtState = NMT_STOPPED; break;
                        case 0x80: nmtState = NMT_PREOPERATIONAL; break;
                        case 0x81:
                        case 0x82:
                            Reset(d[0] == 0x81);
                            if (port.BaudCode == baudCode)
                                port.Deliver(0x700u + nodeId, 1, new byte[8]);   // boot-up
                            port.LastHeartbeatTicks = SimCanPort.Ticks;
                            break;
                    }
                    return;
                }

                if (id == 0x600u + nodeId && len == 8 && nmtState != NMT_STOPPED)
                {
                    byte[] reply = Sdo(d);
                    if (reply != null) port.Deliver(0x580u + nodeId, 8, reply);
                }
                // SYNC (0x80) and everything else: nothing to do
            }
        }

        /// <summary>Called when an adapter looks for frames: sends a due heartbeat.</summary>
        internal void CanPoll(SimCanPort port)
        {
            lock (sync)
            {
                long ms = od.GetInt(0x1017, 0x00, 0);
                if (ms <= 0 || port.BaudCode != baudCode) return;
                long now = SimCanPort.Ticks;
                if ((now - port.LastHeartbeatTicks) * 1000 / System.Diagnostics.Stopwatch.Frequency < ms) return;
                port.LastHeartbeatTicks = now;
                byte[] d = new byte[8];
                d[0] = nmtState;
                port.Deliver(0x700u + nodeId, 1, d);
            }
        }

        private static byte[] SdoAbort(ushort idx, byte sub, uint code)
        {
            byte[] r = new byte[8];
            r[0] = 0x80;
            r[1] = (byte)idx; r[2] = (byte)(idx >> 8); r[3] = sub;
            BitConverter.GetBytes(code).CopyTo(r, 4);
            return r;
        }

        private static byte[] SdoReply(byte cs, ushort idx, byte sub)
        {
            byte[] r = new byte[8];
            r[0] = cs;
            r[1] = (byte)idx; r[2] = (byte)(idx >> 8); r[3] = sub;
            return r;
        }

        /// <summary>One SDO request (8 bytes) in, the reply (8 bytes) out, or null for none.</summary>
        private byte[] Sdo(byte[] d)
        {
            byte cs = d[0];
            ushort idx = (ushort)(d[1] | (d[2] << 8));
            byte sub = d[3];
            uint abort;

            switch (cs >> 5)
            {
                case 2:     // initiate upload
                {
                    upload = download = null;
                    var e = ReadEntry(idx, sub, out abort);
                    if (e == null) return SdoAbort(idx, sub, abort);
                    if (e.Type == OdType.String)
                    {
                        // always segmented, whole segments: the reader expects 0x01/0x11 last
                        var t = new Transfer { Idx = idx, Sub = sub };
                        t.Data.AddRange(e.Data);
                        do t.Data.Add(0); while (t.Data.Count % 7 != 0);
                        upload = t;
                        byte[] r = SdoReply(0x41, idx, sub);
                        BitConverter.GetBytes((uint)t.Data.Count).CopyTo(r, 4);
                        return r;
                    }
                    byte[] x = SdoReply((byte)(0x43 | ((4 - e.Size) << 2)), idx, sub);
                    Array.Copy(e.Data, 0, x, 4, e.Size);
                    return x;
                }
                case 3:     // upload segment
                {
                    var t = upload;
                    if (t == null) return SdoAbort(idx, sub, ABORT_COMMAND);
                    int toggle = (cs >> 4) & 1;
                    if (toggle != t.Toggle) { upload = null; return SdoAbort(t.Idx, t.Sub, ABORT_TOGGLE); }
                    int n = Math.Min(7, t.Data.Count - t.Pos);
                    bool last = t.Pos + n >= t.Data.Count;
                    byte[] r = new byte[8];
                    r[0] = (byte)((toggle << 4) | ((7 - n) << 1) | (last ? 1 : 0));
                    for (int i = 0; i < n; i++) r[1 + i] = t.Data[t.Pos + i];
                    t.Pos += n;
                    t.Toggle ^= 1;
                    if (last) upload = null;
                    return r;
                }
                case 1:     // initiate download
                {
                    upload = download = null;
                    bool expedited = (cs & 0x02) != 0, sized = (cs & 0x01) != 0;
                    if (expedited)
                    {
                        int size = sized ? 4 - ((cs >> 2) & 3) : 4;
                        byte[] v = new byte[size];
                        Array.Copy(d, 4, v, 0, size);
                        abort = WriteEntry(idx, sub, v, false);
                        return abort != 0 ? SdoAbort(idx, sub, abort) : SdoReply(0x60, idx, sub);
                    }
                    var e = od.Get(idx, sub);
                    if (e != null && e.Type != OdType.String) return SdoAbort(idx, sub, ABORT_TYPE);
                    if (idx == 0x1008 || idx == 0x1009 || idx == 0x100A) return SdoAbort(idx, sub, ABORT_READ_ONLY);
                    download = new Transfer { Idx = idx, Sub = sub, Size = sized ? BitConverter.ToUInt32(d, 4) : 0 };
                    return SdoReply(0x60, idx, sub);
                }
                case 0:     // download segment
                {
                    var t = download;
                    if (t == null) return SdoAbort(idx, sub, ABORT_COMMAND);
                    int toggle = (cs >> 4) & 1;
                    if (toggle != t.Toggle) { download = null; return SdoAbort(t.Idx, t.Sub, ABORT_TOGGLE); }
                    int n = 7 - ((cs >> 1) & 7);
                    for (int i = 0; i < n; i++) t.Data.Add(d[1 + i]);
                    t.Toggle ^= 1;
                    if ((cs & 1) != 0)
                    {
                        download = null;
                        byte[] v = t.Data.ToArray();
                        if (t.Size > 0 && v.Length > t.Size) Array.Resize(ref v, (int)t.Size);
                        abort = WriteEntry(t.Idx, t.Sub, v, true);
                        if (abort != 0) return SdoAbort(t.Idx, t.Sub, abort);
                    }
                    byte[] r = new byte[8];
                    r[0] = (byte)(0x20 | (toggle << 4));
                    return r;
                }
                case 4:     // abort from the client
                    upload = download = null;
                    return null;
                default:
                    return SdoAbort(idx, sub, ABORT_COMMAND);
            }
        }

        // ---- USB / serial frame ----------------------------------------------------------

        /// <summary>
        /// One 64-byte request frame in, the 64-byte reply out (layout of
        /// Astas2DllUsbHidClass._UsbHidDataFrame: head Len, Cmd 0xB4, SubCmd, Status; can LenCs,
        /// Idx, SubIdx, SdoData[4]; Data[44], Rsv[4], Extd[4]). The reply repeats Cmd, SubCmd, Idx
        /// and SubIdx; LenCs is 0x4F/0x4B/0x43 (OBJ1_RD), 0x41 (STRING_RD, STRU_RD), 0x60 (writes)
        /// or 0x80 with the abort code in SdoData. Structs: Idx is the struct id, SubIdx the channel
        /// or set-point; their 52 bytes are Data+Rsv+Extd.
        /// </summary>
        public byte[] HandleFrame(byte[] req)
        {
            byte[] r = new byte[FRAME_LEN];
            if (req == null || req.Length < FRAME_LEN) return r;
            lock (sync)
            {
                ushort idx = (ushort)(req[OFS_IDX] | (req[OFS_IDX + 1] << 8));
                byte sub = req[OFS_SUB];
                r[OFS_LEN] = FRAME_LEN;
                r[OFS_CMD] = req[OFS_CMD];
                r[OFS_SUBCMD] = req[OFS_SUBCMD];
                r[OFS_IDX] = req[OFS_IDX];
                r[OFS_IDX + 1] = req[OFS_IDX + 1];
                r[OFS_SUB] = sub;

                uint abort = 0;
                if (req[OFS_CMD] != CMD_ASTOV) abort = ABORT_COMMAND;
                else switch (req[OFS_SUBCMD])
                {
                    case SUB_OBJ1_RD:
                    {
                        var e = ReadEntry(idx, sub, out abort);
                        if (e == null) break;
                        if (e.Type == OdType.String)
                        {
                            r[OFS_LENCS] = 0x41;
                            BitConverter.GetBytes((uint)e.Size).CopyTo(r, OFS_SDO);
                        }
                        else
                        {
                            r[OFS_LENCS] = (byte)(0x43 | ((4 - e.Size) << 2));
                            Array.Copy(e.Data, 0, r, OFS_SDO, e.Size);
                        }
                        break;
                    }
                    case SUB_OBJ1_WR:
                    {
                        byte cs = req[OFS_LENCS];
                        int size = (cs & 0xF3) == 0x23 ? 4 - ((cs >> 2) & 3) : 4;
                        byte[] v = new byte[size];
                        Array.Copy(req, OFS_SDO, v, 0, size);
                        abort = WriteEntry(idx, sub, v, false);
                        if (abort == 0) r[OFS_LENCS] = 0x60;
                        break;
                    }
                    case SUB_STRING_RD:
                    {
                        var e = ReadEntry(idx, sub, out abort);
                        if (e == null) break;
                        if (e.Type != OdType.String) { abort = ABORT_TYPE; break; }
                        int n = Math.Min(e.Size, DATA_LEN);
                        Array.Copy(e.Data, 0, r, OFS_DATA, n);
                        r[OFS_LENCS] = 0x41;
                        BitConverter.GetBytes((uint)n).CopyTo(r, OFS_SDO);
                        break;
                    }
                    case SUB_STRING_WR:
                    {
                        var e = od.Get(idx, sub);
                        if (e != null && e.Type != OdType.String) { abort = ABORT_TYPE; break; }
                        uint len = BitConverter.ToUInt32(req, OFS_SDO);
                        int n = (int)Math.Min(len == 0 ? DATA_LEN : len, DATA_LEN);
                        int end = Array.IndexOf(req, (byte)0, OFS_DATA, n);
                        byte[] v = new byte[(end < 0 ? OFS_DATA + n : end) - OFS_DATA];
                        Array.Copy(req, OFS_DATA, v, 0, v.Length);
                        abort = WriteEntry(idx, sub, v, true);
                        if (abort == 0) r[OFS_LENCS] = 0x60;
                        break;
                    }
                    case SUB_STRU_RD:
                    {
                        byte[] s = ReadStruct(idx, sub, out abort);
                        if (s == null) break;
                        Array.Copy(s, 0, r, OFS_DATA, STRUCT_LEN);
                        r[OFS_LENCS] = 0x41;
                        BitConverter.GetBytes((uint)STRUCT_LEN).CopyTo(r, OFS_SDO);
                        break;
                    }
                    case SUB_STRU_WR:
                    {
                        if (idx == STRUCT_MEASVAL) { abort = ABORT_READ_ONLY; break; }
                        byte[] s = new byte[STRUCT_LEN];
                        Array.Copy(req, OFS_DATA, s, 0, STRUCT_LEN);
                        structs[ObjectDictionary.Key(idx, sub)] = s;
                        r[OFS_LENCS] = 0x60;
                        break;
                    }
                    default:
                        abort = ABORT_COMMAND;
                        break;
                }

                if (abort != 0)
                {
                    r[OFS_LENCS] = 0x80;
                    BitConverter.GetBytes(abort).CopyTo(r, OFS_SDO);
                }
                r[OFS_STATUS] = StatusByte();
            }
            return r;
        }

        /// <summary>
        /// A 68-byte serial telegram (STX, Adr, the 64-byte frame, Csum = ~(sum of bytes 1..65),
        /// ETX) in, the reply telegram out; null if the telegram is not valid.
        /// </summary>
        public byte[] HandleSerialFrame(byte[] tel)
        {
            if (tel == null || tel.Length < 68 || tel[0] != 0x02 || tel[67] != 0x03 || SerialCsum(tel) != tel[66]) return null;
            byte[] req = new byte[FRAME_LEN];
            Array.Copy(tel, 2, req, 0, FRAME_LEN);
            byte[] rep = HandleFrame(req);
            byte[] o = new byte[68];
            o[0] = 0x02;
            o[1] = tel[1];
            Array.Copy(rep, 0, o, 2, FRAME_LEN);
            o[66] = SerialCsum(o);
            o[67] = 0x03;
            return o;
        }

        public static byte SerialCsum(byte[] tel)
        {
            uint sum = 0;
            for (int i = 1; i < 66; i++) sum += tel[i];
            return (byte)~sum;
        }

        /// <summary>Status bits: 0-1 device mode (2F10.0C), 2-3 CANopen mode, 4 AST green, 6 CAN green.</summary>
        private byte StatusByte()
        {
            int mode = (int)od.GetInt(0x2F10, 0x0C, 0) & 0x03;
            int co = nmtState == NMT_OPERATIONAL ? 2 : nmtState == NMT_PREOPERATIONAL ? 1 : 0;
            int s = mode | (co << 2) | 0x10;
            if (co != 0) s |= 0x40;
            return (byte)s;
        }

        /// <summary>
        /// Struct 64: measured values of channel sub (Astas2DllStructClass.t_MeasVal, Pack = 1:
        /// u8Digits, fPV, fTarePV, fNetPV, fMinPV, fMaxPV, fFV, i32 ADC, u8Status, u8OpMode) from the
        /// same entries that the SDO reads return. Other ids: what was last written, else zeros.
        /// </summary>
        private byte[] ReadStruct(ushort id, byte sub, out uint abort)
        {
            abort = 0;
            byte[] s = new byte[STRUCT_LEN];
            if (id == STRUCT_MEASVAL)
            {
                if (!IsChannel(sub)) { abort = ABORT_NO_OBJECT; return null; }
                float gross = Gross(sub), tare = od.GetFloat(0x6138, sub);
                int p = 0;
                s[p++] = (byte)od.GetInt(0x6132, sub);
                foreach (float f in new[] { gross, tare, gross - tare, od.GetFloat(0x2148, sub, gross), od.GetFloat(0x2149, sub, gross), od.GetFloat(0x6100, sub) })
                {
                    BitConverter.GetBytes(f).CopyTo(s, p);
                    p += 4;
                }
                BitConverter.GetBytes((int)od.GetInt(0x2FE0, sub)).CopyTo(s, p); p += 4;
                s[p++] = (byte)od.GetInt(0x6150, sub);
                s[p++] = (byte)od.GetInt(0x6112, sub);
                return s;
            }
            byte[] st;
            if (structs.TryGetValue(ObjectDictionary.Key(id, sub), out st)) Array.Copy(st, s, STRUCT_LEN);
            return s;
        }
    }
}
