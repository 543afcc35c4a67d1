using System;

namespace SYMETEC
{
    /// <summary>
    /// Global state of the program. AstasInitClass loads the settings part of it at start and
    /// saves it at quit; the run flags start cleared.
    /// </summary>
    public class AstasGloVarClass
    {
        // Einstellungen
        public string Language { get; set; }                   // Oberflaechensprache "de" / "en"
        public UInt16 u16AstasNodeReadCycle { get; set; }      // Lesezyklus [ms], >= NODE_MIN_READ_TIME
        public byte u8AstasDiagramWindow { get; set; }         // 1: mitlaufendes Zeitfenster
        public UInt16 u16AstasDiagramWindowTime { get; set; }  // Zeitfenster [s]
        public string strPrintPdfPath { get; set; }            // letzter PDF-Ordner des Protokolls

        // Anzeige-Optionen
        public bool ShowSetupDeviceDemoButton { get; set; }
        public bool ShowDORel { get; set; }
        public bool ShowAIRel { get; set; }
        public bool ShowAOSP { get; set; }
        public bool ShowLSR { get; set; }
        public bool ShowTheoScal { get; set; }
        public bool ShowStatusAOFV { get; set; }
        public bool ShowSetupDI { get; set; }
        public bool ShowInputOffset { get; set; }
        public bool bOpenSetupWithoutConnectedDevice { get; set; }
        public bool bAstasCheckFWRevision { get; set; }

        // Laufzeit
        public bool Supervisor { get; set; }
        public bool bNodeReadTimerRun { get; set; }
        public bool bAstasDiagramRun { get; set; }
        public bool bAstasLogging { get; set; }
        public bool bAstasCalibMode { get; set; }
        public bool bDeviceDemoMode { get; set; }

        public AstasGloVarClass()
        {
            Language = "de";
            u16AstasNodeReadCycle = 250;
            u8AstasDiagramWindow = 1;
            u16AstasDiagramWindowTime = 60;
            strPrintPdfPath = "";

            ShowSetupDeviceDemoButton = true;
            ShowDORel = true;
            ShowAIRel = true;
            ShowAOSP = true;
            ShowLSR = true;
            ShowTheoScal = true;
            ShowStatusAOFV = true;
            ShowSetupDI = true;
            ShowInputOffset = true;
            bOpenSetupWithoutConnectedDevice = false;
            bAstasCheckFWRevision = true;
        }
    }
}
