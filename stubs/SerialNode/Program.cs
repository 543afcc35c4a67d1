// Stand-in for the device on the serial line: socat makes a pseudo-terminal pair, the simulated
// node of stubs/Node serves one end, the program (Options: serial port) opens the other.
//
//   mono SerialNode.exe [/tmp/ttyASTAS]
//
// The argument is the program's end (default /tmp/ttyASTAS; Mono's SerialPort opens any device
// path), the node serves <argument>.node. Each 68-byte telegram (STX, Adr, 64-byte frame, Csum,
// ETX) is answered as on the line: first its echo, then the reply, in one write, so that
// Astas2DllSerialClass.SerialReadMessage finds both when it looks. Once both ends are there the
// program's end is printed on a line of its own; Enter, end of input or Ctrl+C stop it.

using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace AstasSim
{
    internal static class SerialNodeProgram
    {
        private const int SERIAL_FRAME_CNT = 68;
        private const byte STX = 0x02;

        private static Process socat;

        private static int Main(string[] args)
        {
            string strPort = args.Length > 0 ? args[0] : "/tmp/ttyASTAS";
            string strNodePort = strPort + ".node";

            // Knoten zuerst laden: ein Fehler in node.od zeigt sich vor dem Start
            SimNode node = SimNode.Instance;

            File.Delete(strNodePort);
            File.Delete(strPort);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + strNodePort + " pty,raw,echo=0,link=" + strPort) { UseShellExecute = false });
            Console.CancelKeyPress += (s, e) => Stop(strNodePort, strPort);

            // socat legt beide Links an, sobald die Paare offen sind
            for (int i = 0; i < 100 && !(File.Exists(strNodePort) && File.Exists(strPort)); i++) Thread.Sleep(50);
            if (!File.Exists(strNodePort) || !File.Exists(strPort))
            {
                Console.Error.WriteLine("socat made no pseudo-terminals " + strNodePort + ", " + strPort);
                Stop(strNodePort, strPort);
                return 1;
            }

            SerialPort serialPort = new SerialPort(strNodePort, 115200, Parity.None, 8, StopBits.One);
            serialPort.Handshake = Handshake.None;
            try
            {
                serialPort.Open();
            }
            catch (Exception)
            {
                Stop(strNodePort, strPort);
                throw;
            }

            Thread trd = new Thread(() => Serve(serialPort, node));
            trd.IsBackground = true;
            trd.Start();

            Console.WriteLine(strPort);
            Console.ReadLine();
            Stop(strNodePort, strPort);
            return 0;
        }

        /* socat beenden; nach Kill raeumt es seine Links nicht selbst weg */
        private static void Stop(string strNodePort, string strPort)
        {
            try
            {
                if (!socat.HasExited) socat.Kill();
                File.Delete(strNodePort);
                File.Delete(strPort);
            }
            catch (Exception)
            {
            }
        }

        /* Telegramme lesen, Echo und Antwort senden */
        private static void Serve(SerialPort serialPort, SimNode node)
        {
            byte[] au8Rx = new byte[SERIAL_FRAME_CNT];
            byte[] au8Tx = new byte[2 * SERIAL_FRAME_CNT];
            int iCnt = 0;

            while (true)
            {
                try
                {
                    iCnt += serialPort.Read(au8Rx, iCnt, SERIAL_FRAME_CNT - iCnt);
                }
                catch (Exception)
                {
                    return;
                }

                // Bytes vor dem STX verwerfen
                int iStx = Array.IndexOf(au8Rx, STX, 0, iCnt);
                if (iStx < 0) iStx = iCnt;
                Array.Copy(au8Rx, iStx, au8Rx, 0, iCnt - iStx);
                iCnt -= iStx;
                if (iCnt < SERIAL_FRAME_CNT) continue;

                byte[] au8Reply = node.HandleSerialFrame(au8Rx);
                if (au8Reply == null)
                {
                    // kein gueltiges Telegramm: ab dem naechsten STX neu suchen
                    Array.Copy(au8Rx, 1, au8Rx, 0, --iCnt);
                    continue;
                }

                Array.Copy(au8Rx, 0, au8Tx, 0, SERIAL_FRAME_CNT);
                Array.Copy(au8Reply, 0, au8Tx, SERIAL_FRAME_CNT, SERIAL_FRAME_CNT);
                serialPort.Write(au8Tx, 0, au8Tx.Length);
                iCnt = 0;
            }
        }
    }
}
