/*
 * Declares the node's data blocks in two kinds. The first kind is packed sequential structs, whose
 * byte layout is fixed by field order and size. The second kind is structs that hold arrays, which
 * code fills and uses as per-node tables.
 */
using System;
using System.Runtime.InteropServices;

namespace ASTAS2_DLL
{
    /// <summary>
    /// Data blocks that the node exchanges as one struct (STRU_RD/STRU_WR) and the per-node tables
    /// built from them. The marshalled ones are blittable and fit the 52-byte receive buffer.
    /// </summary>
    public class Astas2DllStructClass
    {
        // Struktur 71: Schaltpunkt
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct t_SPData
        {
            /// <summary>
            /// Packed size is 23 bytes: the 2-byte index, then the type byte at offset 2, then five
            /// 4-byte fields from offset 3. Reordering or retyping any field moves every later
            /// offset.
            /// </summary>
            public UInt16 u16SPObjIdx;
            public byte u8SPTypes;
            public float fSPLevel;
            public float fSPHysteresis;
            public UInt32 u32SPDelays;
            public UInt32 u32SPTerms;
            public UInt32 u32SPActions;
        }

        // Struktur 79: LSR je AI
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct t_LSRData
        {
            /// <summary>
            /// Packed size is 18 bytes, with fIni at offset 1 and u8RelMode at offset 17.
            /// </summary>
            public byte s8Typ;
            public float fIni;
            public float fLim;
            public float fSum;
            public UInt32 Next32;
            public byte u8RelMode;
        }

        // Struktur 64: Messwerte eines Kanals
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct t_MeasVal
        {
            /// <summary>
            /// Packed size is 31 bytes: six floats from offset 1, u32ADC at offset 25, then the two
            /// status bytes at 29 and 30.
            /// </summary>
            public byte u8Digits;
            public float fPV;
            public float fTarePV;
            public float fNetPV;
            public float fMinPV;
            public float fMaxPV;
            public float fFV;
            public int u32ADC;
            public byte u8Status;
            public byte u8OpMode;
        }

        /// <summary>
        /// The array field makes this struct non-blittable, and u32Mapping is null in a default
        /// instance until an array is assigned.
        /// </summary>
        [Serializable]
        public struct t_TPDOData
        {
            public UInt32 u32COBId;
            public byte u8TransmType;
            public UInt16 u16InhibitTime;
            public UInt16 u16EventTimer;
            public byte u8SyncStartVal;
            public byte u8MappingCnt;
            public UInt32[] u32Mapping;
        }

        [Serializable]
        public struct t_LSRConfig
        {
            public byte[] DIConfig;
            public UInt32[] DOConfig;
        }

        /// <summary>
        /// Every array here is null in a default instance and must be assigned before it is
        /// indexed.
        /// </summary>
        [Serializable]
        public struct t_LSRRuntime
        {
            public float[] fIni;
            public float[] fLim;
            public float[] fSum_;
            public float[] fSum;
            public float[] fV;
            public UInt32[] u32Next32;
            public byte[] u8Mode;
            public byte[] u8CntEE;
        }
    }
}
