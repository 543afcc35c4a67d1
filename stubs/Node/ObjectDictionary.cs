// Stand-in part: the object dictionary of the simulated node (stubs/Node/SimNode.cs). No device
// exists here; its entries come from the plain text data file node.od.
//
// Data file format, one entry a line, '#' starts a comment:
//     index sub type value
//   index  hexadecimal object index, e.g. 1008 or 0x1008
//   sub    hexadecimal sub-index, e.g. 00 or 0C
//   type   u8, u16, u32, i8, i16, i32, float or string
//   value  decimal or 0x-hexadecimal for the integer types, a decimal number for float
//          (invariant culture), the rest of the line (trimmed) for string
// Example: 1008 00 string SIM-AMP2 / 6130 01 float 12.345 / 1018 01 u32 0x00001234

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace AstasSim
{
    public enum OdType { U8, U16, U32, I8, I16, I32, Float, String }

    /// <summary>One entry: its type and its value as little-endian bytes (strings: UTF-8).</summary>
    public class OdEntry
    {
        public OdType Type;
        public byte[] Data;

        public OdEntry(OdType type, byte[] data) { Type = type; Data = data; }

        public int Size => Data.Length;

        public OdEntry Clone() => new OdEntry(Type, (byte[])Data.Clone());

        public static int SizeOf(OdType t)
        {
            switch (t)
            {
                case OdType.U8: case OdType.I8: return 1;
                case OdType.U16: case OdType.I16: return 2;
                case OdType.String: return 0;
                default: return 4;
            }
        }
    }

    public class ObjectDictionary
    {
        private readonly Dictionary<uint, OdEntry> entries = new Dictionary<uint, OdEntry>();

        public static uint Key(ushort idx, byte sub) => ((uint)idx << 8) | sub;

        public OdEntry Get(ushort idx, byte sub)
        {
            OdEntry e;
            return entries.TryGetValue(Key(idx, sub), out e) ? e : null;
        }

        public void Set(ushort idx, byte sub, OdEntry e) => entries[Key(idx, sub)] = e;

        public bool Has(ushort idx, byte sub) => entries.ContainsKey(Key(idx, sub));

        public ObjectDictionary Clone()
        {
            var od = new ObjectDictionary();
            foreach (var kv in entries) od.entries[kv.Key] = kv.Value.Clone();
            return od;
        }

        // ---- typed helpers -------------------------------------------------------------

        public float GetFloat(ushort idx, byte sub, float def = 0f)
        {
            var e = Get(idx, sub);
            if (e == null || e.Size < 4) return def;
            return e.Type == OdType.Float ? BitConverter.ToSingle(e.Data, 0) : BitConverter.ToInt32(e.Data, 0);
        }

        public void SetFloat(ushort idx, byte sub, float v) => Set(idx, sub, new OdEntry(OdType.Float, BitConverter.GetBytes(v)));

        public long GetInt(ushort idx, byte sub, long def = 0)
        {
            var e = Get(idx, sub);
            if (e == null || e.Type == OdType.String || e.Type == OdType.Float) return def;
            byte[] b = new byte[8];
            Array.Copy(e.Data, b, e.Size);
            long v = BitConverter.ToInt64(b, 0);
            // sign-extend the signed types
            if (e.Type == OdType.I8) v = (sbyte)v;
            if (e.Type == OdType.I16) v = (short)v;
            if (e.Type == OdType.I32) v = (int)v;
            return v;
        }

        // ---- data file -----------------------------------------------------------------

        public static ObjectDictionary Load(string path)
        {
            var od = new ObjectDictionary();
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNo++;
                string line = raw;
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                line = line.Trim();
                if (line.Length == 0) continue;

                string[] f = line.Split(new[] { ' ', '\t' }, 4, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 3)
                    throw new FormatException(path + ":" + lineNo + ": expected 'index sub type value'");
                try
                {
                    ushort idx = (ushort)ParseHex(f[0]);
                    byte sub = (byte)ParseHex(f[1]);
                    string val = f.Length > 3 ? f[3].Trim() : "";
                    od.Set(idx, sub, Parse(f[2], val));
                }
                catch (Exception ex)
                {
                    throw new FormatException(path + ":" + lineNo + ": " + ex.Message);
                }
            }
            return od;
        }

        private static uint ParseHex(string s)
        {
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) s = s.Substring(2);
            return uint.Parse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        private static long ParseInt(string s)
        {
            bool neg = s.StartsWith("-");
            if (neg) s = s.Substring(1);
            long v = s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? (long)ulong.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : long.Parse(s, CultureInfo.InvariantCulture);
            return neg ? -v : v;
        }

        public static OdEntry Parse(string type, string val)
        {
            switch (type.ToLowerInvariant())
            {
                case "u8": return new OdEntry(OdType.U8, new[] { (byte)ParseInt(val) });
                case "i8": return new OdEntry(OdType.I8, new[] { (byte)(sbyte)ParseInt(val) });
                case "u16": return new OdEntry(OdType.U16, BitConverter.GetBytes((ushort)ParseInt(val)));
                case "i16": return new OdEntry(OdType.I16, BitConverter.GetBytes((short)ParseInt(val)));
                case "u32": return new OdEntry(OdType.U32, BitConverter.GetBytes((uint)ParseInt(val)));
                case "i32": return new OdEntry(OdType.I32, BitConverter.GetBytes((int)ParseInt(val)));
                case "float": return new OdEntry(OdType.Float, BitConverter.GetBytes(float.Parse(val, NumberStyles.Float, CultureInfo.InvariantCulture)));
                case "string": return new OdEntry(OdType.String, Encoding.UTF8.GetBytes(val));
                default: throw new FormatException("unknown type '" + type + "'");
            }
        }
    }
}
