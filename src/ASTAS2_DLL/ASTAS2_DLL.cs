/*
 * Supplies fixed version data for the library and a set of shared constants.
 * Astas2DllVersInfoClass sets its read-only values once in the constructor, and
 * Astas2DllGloVarClass holds error codes, placeholder node values and reset switches as constants,
 * plus one instance flag.
 */
using Microsoft.Win32;

using System;
using System.Windows.Forms;

namespace ASTAS2_DLL
{
    public class Astas2DllVersInfoClass
    {
        public int Astas2DllHV { get; }     // Hauptversions-Nummer
        public int Astas2DllUV { get; }     // Unter-Versions-Nummer
        public int Astas2DllRV { get; }     // Revisions-Nummer
        public int Astas2DllBN { get; }     // Build-Nummer
        public string Astas2DllZI { get; }  // Zusatz-Info
        public string Astas2DllDT { get; }  // Datum

        /// <summary>
        /// Every instance reports the same values, version 0.14.1 build 55, because the properties
        /// have no setters.
        /// </summary>
        public Astas2DllVersInfoClass()
        {
            Astas2DllHV = 0;
            Astas2DllUV = 14;
            Astas2DllRV = 1;
            Astas2DllBN = 55;
            Astas2DllZI = "";
            Astas2DllDT = "27.03.2026";
        }
    }

    public class Astas2DllGloVarClass
    {
        public const byte DUMMY = 0;
        public const int NO_ERR = 0;
        public const int ERR = 1;
        /// <summary>
        /// Alias of NO_ERR, so both equal 0, while ERR is 1.
        /// </summary>
        public const int NO_ERROR = NO_ERR;
        public const byte DUMMY_NODE_ID = 0xFE;
        public const byte DUMMY_NODE_CHN = 0xFF;

        public const Boolean NODE_RESET_PREOP = true;
        public const Boolean NODE_RESET_PREOP_NET = true;

        public bool XKS268 = false;

        public Astas2DllGloVarClass()
        {
        }


    }

} // ASTAS2_DLL
