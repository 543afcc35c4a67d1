using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using ASTAS2_DLL;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// Connects over serial as the main window does: the stand-in SerialNode.exe (stubs/SerialNode)
    /// makes a pseudo-terminal pair with socat and serves the simulated node on one end,
    /// Astas2DllSerialClass opens the other.
    /// </summary>
    public class SerialTests
    {
        /// <summary>
        /// The three port classes are shared: commu, thread and node are all built on these same
        /// instances, so the port set on serial is the one they use.
        /// </summary>
        private readonly Astas2DllCanClass can = new Astas2DllCanClass();
        private readonly Astas2DllSerialClass serial = new Astas2DllSerialClass();
        private readonly Astas2DllUsbHidClass usb = new Astas2DllUsbHidClass();
        private readonly Astas2DllCommuClass commu;
        private readonly Astas2DllThreadClass thread;
        private readonly Astas2DllNodeClass node;

        public SerialTests()
        {
            commu = new Astas2DllCommuClass(can, serial, usb);
            thread = new Astas2DllThreadClass(can, serial, usb, commu);
            node = new Astas2DllNodeClass(new Astas2DllGloVarClass(), can, serial, usb, commu);
        }

        [Fact]
        public async Task ConnectRead()
        {
            // The process id in the path keeps separate test runs from using the same port name.
            string port = Path.Combine(Path.GetTempPath(), "ttyASTAS" + Process.GetCurrentProcess().Id);
            string exe = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "SerialNode.exe");
            Process sim = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + port + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            try
            {
                // the stand-in prints the program's end once it serves the other
                Task<string> ready = sim.StandardOutput.ReadLineAsync();
                // Waits at most 10 seconds for the first line, which must be the port path passed
                // in.
                Assert.True(await Task.WhenAny(ready, Task.Delay(10000)) == ready, "SerialNode.exe did not start");
                Assert.Equal(port, await ready);

                commu.u32CommuPort = Astas2DllCommuClass.COMMU_PORT_SERIAL;
                serial.strSerialPort = port;
                // The node ID is the CAN class's default, used even over serial.
                byte id = can.u8CanOpenNodeID;

                // 0 means connected; the read timer starts only after the connect and stops before
                // the disconnect.
                Assert.Equal(0, commu.CommuPortConnect());
                thread.ReadTimerStart();
                try
                {
                    Assert.Equal(0, node.NodeConnectCheck(id, 1));
                    node.NodeReadDevData(id);
                    Assert.Equal("SIM-AMP2", node.m_NodeData[id].strManufDeviceName.TrimEnd('\0'));

                    Assert.Equal(0, node.NodeReadMeasVal(id, 1));
                    // The gross value of channel 1 is kept as text, 12.345.
                    Assert.Equal("12.345", node.m_NodeData[id].strMeasValBrutto[1]);
                }
                finally
                {
                    thread.ReadTimerStop();
                    commu.CommuPortDisconnect();
                }
            }
            finally
            {
                // end of input stops the stand-in and its socat
                sim.StandardInput.Close();
                if (!sim.WaitForExit(5000)) sim.Kill();
            }
        }
    }
}
