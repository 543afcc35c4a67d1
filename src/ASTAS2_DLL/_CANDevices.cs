/*
 * Pairs two 32-bit values per CAN device, u32Dev and u32Fd.
 */
using System;
using System.Windows.Forms;

namespace ASTAS2_DLL
{
    public struct _CANDevices                               // CAN-Device-Data
    {
        public UInt32 u32Dev;
        public UInt32 u32Fd;
    }

}
