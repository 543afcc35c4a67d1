/*
 * Moves the connection and display settings between the settings file and the objects that own
 * them: the global state, CAN, serial and communication objects. AstasInitBegin first sets the
 * PEAK interface default, then parses the file into a name-to-value map and copies each value that
 * parses and passes its check into its owner. AstasInitQuit writes the current values back under
 * the same names that AstasInitBegin reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ASTAS2_DLL;

namespace SYMETEC
{
    /// <summary>
    /// Loads the settings at start (AstasInitBegin) and saves them at quit (AstasInitQuit), as
    /// plain "name=value" lines in ASTAS2.ini under the user's application data folder. A value
    /// that is missing or out of range keeps the default.
    /// </summary>
    public class AstasInitClass
    {
        private AstasGloVarClass _cGloVar;
        private AstasVersInfoClass _cVersInfo;
        private Astas2DllCanClass _cCan;
        private Astas2DllSerialClass _cSerial;
        private Astas2DllCommuClass _cCommu;

        public string strSettingsFile { get; set; }

        public AstasInitClass(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllSerialClass Serial, Astas2DllCommuClass Commu)
        {
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cSerial = Serial;
            _cCommu = Commu;

            // The path is fixed per instance; the folder may not exist yet, and AstasInitQuit
            // creates it before writing.
            strSettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ASTAS2", "ASTAS2.ini");
        }

        public void AstasInitBegin()
        {
            // Stays empty when the file is missing, so every check below fails and each value
            // keeps what it had.
            Dictionary<string, string> s = new Dictionary<string, string>();
            uint u;

            // ohne Einstellungen: erster PCAN-USB-Kanal
            _cCan.u32PeakCanInterface = Astas2DllCanClass.CAN_HW_DEFAULT_PCAN;

            if (File.Exists(strSettingsFile))
            {
                foreach (string line in File.ReadAllLines(strSettingsFile))
                {
                    int i = line.IndexOf('=');
                    // Splits at the first '=', so "PrintPdfPath=C:\a=b" keeps "C:\a=b" as the
                    // value. A line with no '=' or starting with '=' is skipped, and a repeated
                    // name keeps its last value.
                    if (i > 0) s[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }

            // Only the exact lower-case codes are taken, so "DE" leaves the language unchanged.
            if (s.ContainsKey("Language") && (s["Language"] == "de" || s["Language"] == "en")) _cGloVar.Language = s["Language"];
            if (Get(s, "NodeID", out u) && u >= 1 && u <= Astas2DllCanClass.MAX_CANOPEN_NODE_ID) _cCan.u8CanOpenNodeID = (byte)u;
            if (Get(s, "NodeChn", out u) && u >= 1 && u <= 255) _cCan.u8CanOpenNodeChn = (byte)u;
            if (Get(s, "CommuPort", out u) && u >= Astas2DllCommuClass.COMMU_PORT_CAN && u <= Astas2DllCommuClass.COMMU_MAX_PORTS) _cCommu.u32CommuPort = u;
            if (Get(s, "CanHwDevice", out u) && (u == Astas2DllCanClass.CAN_HW_PEAK || u == Astas2DllCanClass.CAN_HW_SYSTEC)) _cCan.u32CanHwDevice = u;
            // This name has no range check, so any value that parses as an unsigned integer
            // replaces the default set above.
            if (Get(s, "PeakCanInterface", out u)) _cCan.u32PeakCanInterface = u;
            // Only an upper bound is needed because a uint cannot be negative.
            if (Get(s, "CanBaudrate", out u) && u <= Astas2DllCanClass.CAN_BAUD_10000) _cCan.u32CanBaudrate = u;
            if (s.ContainsKey("SerialPort") && s["SerialPort"].Length > 0) _cSerial.strSerialPort = s["SerialPort"];
            // The upper bound keeps the cast from wrapping: 65536 fails here instead of becoming
            // 0.
            if (Get(s, "ReadCycle", out u) && u >= Astas2DllNodeClass.NODE_MIN_READ_TIME && u <= UInt16.MaxValue) _cGloVar.u16AstasNodeReadCycle = (UInt16)u;
            // Accepts only 0 or 1.
            if (Get(s, "DiagramWindow", out u) && u <= 1) _cGloVar.u8AstasDiagramWindow = (byte)u;
            if (Get(s, "DiagramWindowTime", out u) && u >= 1 && u <= UInt16.MaxValue) _cGloVar.u16AstasDiagramWindowTime = (UInt16)u;
            // Taken as written, empty included, so a saved empty path reads back empty.
            if (s.ContainsKey("PrintPdfPath")) _cGloVar.strPrintPdfPath = s["PrintPdfPath"];
        }

        public void AstasInitQuit()
        {
            // Integers are written without separators, which Get parses back with the invariant
            // culture.
            string[] lines =
            {
                "Language=" + _cGloVar.Language,
                "NodeID=" + _cCan.u8CanOpenNodeID,
                "NodeChn=" + _cCan.u8CanOpenNodeChn,
                "CommuPort=" + _cCommu.u32CommuPort,
                "CanHwDevice=" + _cCan.u32CanHwDevice,
                "PeakCanInterface=" + _cCan.u32PeakCanInterface,
                "CanBaudrate=" + _cCan.u32CanBaudrate,
                "SerialPort=" + _cSerial.strSerialPort,
                "ReadCycle=" + _cGloVar.u16AstasNodeReadCycle,
                "DiagramWindow=" + _cGloVar.u8AstasDiagramWindow,
                "DiagramWindowTime=" + _cGloVar.u16AstasDiagramWindowTime,
                "PrintPdfPath=" + _cGloVar.strPrintPdfPath
            };

            // Without this, WriteAllLines throws on the first save when the folder is missing;
            // CreateDirectory does nothing if the folder exists.
            Directory.CreateDirectory(Path.GetDirectoryName(strSettingsFile));
            // Replaces the whole file, so any name not in this list is dropped.
            File.WriteAllLines(strSettingsFile, lines);
        }

        private static bool Get(Dictionary<string, string> s, string name, out uint u)
        {
            // The out parameter must be set even when the key is missing and TryParse is never
            // reached.
            u = 0;
            return s.ContainsKey(name) && uint.TryParse(s[name], NumberStyles.Integer, CultureInfo.InvariantCulture, out u);
        }
    }
}
