using System;
using ASTAS2_DLL;
using Peak.Can.Basic;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// Drives the library as the main window joins it: Can, Serial and UsbHid into Commu,
    /// Thread and Node, against the simulated node behind the PCAN stand-in.
    /// </summary>
    public class DllTests
    {
        private readonly Astas2DllCanClass can = new Astas2DllCanClass();
        private readonly Astas2DllSerialClass serial = new Astas2DllSerialClass();
        private readonly Astas2DllUsbHidClass usb = new Astas2DllUsbHidClass();
        private readonly Astas2DllCommuClass commu;
        private readonly Astas2DllThreadClass thread;
        private readonly Astas2DllNodeClass node;

        /// <summary>
        /// xUnit builds a new instance for every test, so the node is powered on afresh and the
        /// objects are new each time.
        /// </summary>
        public DllTests()
        {
            AstasSim.SimNode.Instance.PowerOn();
            // The order matters: commu takes the three port objects, and thread and node take
            // commu as well.
            commu = new Astas2DllCommuClass(can, serial, usb);
            thread = new Astas2DllThreadClass(can, serial, usb, commu);
            node = new Astas2DllNodeClass(new Astas2DllGloVarClass(), can, serial, usb, commu);
        }

        [Fact]
        public void WriteAndReadBack()
        {
            commu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_CAN;
            can.u32CanHwDevice = Astas2DllCanClass.CAN_HW_PEAK;
            can.u32PeakCanInterface = PCANBasic.PCAN_USBBUS1;
            byte id = can.u8CanOpenNodeID;

            // Init reports success as 1 and connect as 0, as asserted.
            Assert.Equal(1, commu.CommuPortInit());
            Assert.Equal(0, commu.CommuPortConnect());
            // The reader timer runs during the transfers below, and the finally block stops it and
            // disconnects even when an assertion fails.
            thread.ReadTimerStart();
            try
            {
                byte[] data = BitConverter.GetBytes((ushort)0x1234);
                Assert.Equal(0, node.NodeWriteSDO(id, 0x61A1, 1, 0x2B, ref data));
                byte[] back = new byte[4];
                // back has room for four bytes; only the first two carry the value, which decodes
                // to 0x1234.
                Assert.Equal(0, node.NodeReadSDO(id, 0x61A1, 1, 0x4B, ref back));
                Assert.Equal(0x1234, BitConverter.ToUInt16(back, 0));

                string name = "Bench 7";
                Assert.Equal(0, node.NodeWriteString(id, 0x2008, 0, 7, (uint)name.Length, ref name));
                string read = "";
                Assert.Equal(0, node.NodeReadString(id, 0x2008, 0, 7, 0, ref read));
                // Trailing NUL characters are trimmed, so only the text itself is compared.
                Assert.Equal(name, read.TrimEnd('\0'));
            }
            finally
            {
                thread.ReadTimerStop();
                commu.CommuPortDisconnect();
            }
        }
    }
}
