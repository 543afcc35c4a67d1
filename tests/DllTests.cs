using System;
using ASTAS2_DLL;
using Peak.Can.Basic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ASTAS2.Tests
{
    /// <summary>
    /// Drives the library as the main window joins it: Can, Serial and UsbHid into Commu,
    /// Thread and Node, against the simulated node behind each adapter's stand-in.
    /// </summary>
    public class DllTests
    {
        private readonly Astas2DllCanClass can = new Astas2DllCanClass();
        private readonly Astas2DllSerialClass serial = new Astas2DllSerialClass();
        private readonly Astas2DllUsbHidClass usb = new Astas2DllUsbHidClass();
        private readonly Astas2DllCommuClass commu;
        private readonly Astas2DllThreadClass thread;
        private readonly Astas2DllNodeClass node;

        public DllTests()
        {
            AstasSim.SimNode.Instance.PowerOn();
            commu = new Astas2DllCommuClass(can, serial, usb);
            thread = new Astas2DllThreadClass(can, serial, usb, commu);
            node = new Astas2DllNodeClass(new Astas2DllGloVarClass(), can, serial, usb, commu);
        }

        [Theory]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_PEAK)]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_CAN, Astas2DllCanClass.CAN_HW_SYSTEC)]
        [InlineData(Astas2DllCommuClass.COMMU_PORT_USB, Astas2DllCanClass.CAN_HW_PEAK)]
        public void ConnectReadWriteReadBack(byte port, int hw)
        {
            commu.u32CommuPort = port;
            can.u32CanHwDevice = (uint)hw;
            can.u32PeakCanInterface = PCANBasic.PCAN_USBBUS1;
            byte id = can.u8CanOpenNodeID;

            Assert.Equal(1, commu.CommuPortInit());
            Assert.Equal(0, commu.CommuPortConnect());
            thread.ReadTimerStart();
            try
            {
                Assert.Equal(0, node.NodeConnectCheck(id, 1));
                node.NodeReadDevData(id);
                Assert.Equal("SIM-AMP2", node.m_NodeData[id].strManufDeviceName.TrimEnd('\0'));

                Assert.Equal(0, node.NodeReadMeasVal(id, 1));
                Assert.Equal("12.345", node.m_NodeData[id].strMeasValBrutto[1]);

                byte[] data = BitConverter.GetBytes((ushort)0x1234);
                Assert.Equal(0, node.NodeWriteSDO(id, 0x61A1, 1, 0x2B, ref data));
                byte[] back = new byte[4];
                Assert.Equal(0, node.NodeReadSDO(id, 0x61A1, 1, 0x4B, ref back));
                Assert.Equal(0x1234, BitConverter.ToUInt16(back, 0));

                string name = "Bench 7";
                Assert.Equal(0, node.NodeWriteString(id, 0x2008, 0, 7, (uint)name.Length, ref name));
                string read = "";
                Assert.Equal(0, node.NodeReadString(id, 0x2008, 0, 7, 0, ref read));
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
