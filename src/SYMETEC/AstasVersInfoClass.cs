using System;

namespace SYMETEC
{
    /// <summary>
    /// Values of ASTAS2_VERSION.
    /// </summary>
    public enum ASTAS2_VERSION_VALUES
    {
        NORMAL = 0,         // Kundenversion
        PRODUCTION = 1      // Produktionsversion
    }

    /// <summary>
    /// Version of the program, fixed here like Astas2DllVersInfoClass; getters only. The production
    /// and the XKS270 version are chosen when building (AstasVersion in ASTAS2.csproj).
    /// </summary>
    public class AstasVersInfoClass
    {
        public int AstasHV { get; }     // Hauptversions-Nummer
        public int AstasUV { get; }     // Unter-Versions-Nummer
        public int AstasRV { get; }     // Revisions-Nummer
        public int AstasBN { get; }     // Build-Nummer
        public string AstasZI { get; }  // Zusatz-Info
        public string AstasDT { get; }  // Datum

        public int ASTAS2_VERSION { get; }      // 0: normal, 1: Produktionsversion
        public bool VERSION_XKS270 { get; }     // Start mit der XKS270-Ansicht

        public AstasVersInfoClass()
        {
            AstasHV = 2;
            AstasUV = 0;
            AstasRV = 0;
            AstasBN = 1;
            AstasZI = "";
            AstasDT = "14.12.2026";

#if PRODUCTION
            ASTAS2_VERSION = (int)ASTAS2_VERSION_VALUES.PRODUCTION;
#else
            ASTAS2_VERSION = (int)ASTAS2_VERSION_VALUES.NORMAL;
#endif
#if XKS270
            VERSION_XKS270 = true;
#else
            VERSION_XKS270 = false;
#endif
        }
    }
}
