using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        #region KONSTANTEN

        // Einheiten = die ME_*-Konstanten der DLL (ME_MN ist mN, ME_MN_ ist MN)
        private const uint ME_N = Astas2DllNodeClass.ME_N;
        private const uint ME_KN = Astas2DllNodeClass.ME_kN;
        private const uint ME_MN = Astas2DllNodeClass.ME_mN;
        private const uint ME_MN_ = Astas2DllNodeClass.ME_MN;
        private const uint ME_G = Astas2DllNodeClass.ME_g;
        private const uint ME_T = Astas2DllNodeClass.ME_t;
        private const uint ME_MVV = Astas2DllNodeClass.ME_mVV;
        private const uint ME_GC = Astas2DllNodeClass.ME_grdC;
        private const uint ME_M_S2 = Astas2DllNodeClass.ME_m_s2;
        private const uint ME_DEG_S = Astas2DllNodeClass.ME_deg_s;
        private const uint ME_MA = Astas2DllNodeClass.ME_mA;
        private const uint ME_ERROR = Astas2DllNodeClass.ME_Error;
        private const uint ME_MM = Astas2DllNodeClass.ME_mm;
        private const uint ME_MM_S = Astas2DllNodeClass.ME_mm_s;
        private const uint ME_KN_S = Astas2DllNodeClass.ME_kN_s;

        // u32SPTerms: 2 Bit je AI
        private const uint IN2_MSK = 0x0000000C;
        private const uint IN3_MSK = 0x00000030;
        private const uint IN4_MSK = 0x000000C0;
        private const uint IN5_MSK = 0x00000300;
        private const uint IN6_MSK = 0x00000C00;
        private const uint IN7_MSK = 0x00003000;
        private const uint IN8_MSK = 0x0000C000;

        // Link-Objekt: Index << 16 | Subindex << 8 | Bit
        private const uint REL_IDX_MSK = 0xFFFF0000;
        private const uint REL_SUBIDX_MSK = 0x0000FF00;
        private const uint REL_BIT_MSK = 0x000000FF;

        // AST_DIConfig: 4 Bit je AI
        private const uint SN_AI_1_IDX = 0x0000000F;
        private const uint SN_AI_2_IDX = 0x000000F0;
        private const uint SN_AI_3_IDX = 0x00000F00;
        private const uint SN_AI_4_IDX = 0x0000F000;
        private const uint SN_AI_5_IDX = 0x000F0000;
        private const uint SN_AI_6_IDX = 0x00F00000;
        private const uint SN_AI_7_IDX = 0x0F000000;
        private const uint SN_AI_8_IDX = 0xF0000000;

        // u32SPActions: Relais K1-K8, K11-K14, K21-K24 (die Bits, die ShowLSR_ anzeigt)
        private static uint[] SP_REL_MSK = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80,
                                             0x100, 0x200, 0x400, 0x800,
                                             0x10000, 0x20000, 0x40000, 0x80000 };

        private const uint IDX_STATUS = 0x6150;
        private const uint COB_ID_WR = 0x80000000;                  // PDO ungültig

        private const int ERROR_CNT_DO = 13;

        // Abtastraten-Codes: Periode in µs (1e6 / f), wie die Werte 10000, 5000 und 41858 in
        // Show-/GetADCSamplerate; nicht im Code, daher aus den Frequenzen der Listen gerechnet
        private const uint ADC_3DS_5_HZ = 200000;
        private const uint ADC_3DS_10_HZ = 100000;
        private const uint ADC_3DS_21_HZ = 47619;
        private const uint ADC_3DS_44_HZ = 22727;
        private const uint ADC_3DS_94_HZ = 10638;
        private const uint ADC_3DS_184_HZ = 5435;
        private const uint ADC_3DS_260_HZ = 3846;

        private const uint ADC_CS5532_CONT_6_25_HZ = 160000;
        private const uint ADC_CS5532_CONT_12_5_HZ = 80000;
        private const uint ADC_CS5532_CONT_25_HZ = 40000;
        private const uint ADC_CS5532_CONT_50_HZ = 20000;
        private const uint ADC_CS5532_CONT_400_HZ = 2500;
        private const uint ADC_CS5532_CONT_800_HZ = 1250;
        private const uint ADC_CS5532_CONT_1600_HZ = 625;
        private const uint ADC_CS5532_CONT_3200_HZ = 312;

        private const uint ADC_CS5532_SINGLE_1_6_HZ = 625000;
        private const uint ADC_CS5532_SINGLE_3_1_HZ = 322581;
        private const uint ADC_CS5532_SINGLE_6_2_HZ = 161290;
        private const uint ADC_CS5532_SINGLE_12_2_HZ = 81967;
        private const uint ADC_CS5532_SINGLE_45_8_HZ = 21834;
        private const uint ADC_CS5532_SINGLE_84_3_HZ = 11862;
        private const uint ADC_CS5532_SINGLE_145_8_HZ = 6859;
        private const uint ADC_CS5532_SINGLE_229_5_HZ = 4357;
        private const uint ADC_CS5532_SINGLE_539_6_HZ = 1853;

        // Größe des INI-Lesepuffers (TPDO-Datei); nicht im Code
        private const int capacity = 255;

        private enum MNET_INTF { MNET_MC308_CAN = 3 }

        private enum e_ERR { CAN_NO_ERROR = 0 }

        private static class CO_SDO
        {
            public const byte OD_WRITE_4Byte = 0x23;
        }

        private static class BAST
        {
            public const ushort BAST_TYPE_NONE = 0;
            // nicht im Code: ein Wert, den kein Sensortyp der DLL belegt
            public const ushort BAST_TYPE_DIGITTEST = 0xFFFF;
        }

        // Struktur 79 = LSR (wie 71 Sollwerte, 64 Messwerte)
        private enum e_OD { OD_LSR_SETUP = 79 }

        // Nicht im Code: NodeWriteStruct nimmt den Wert als Länge (u32Len), die gesendeten Bytes von
        // t_LSRData bis einschließlich Relais-Modus (1 + 4 * 4 + 1)
        private enum e_Object_Offsets { OD_LSR_PARAM_RELAIS_MODE = 18 }

        // Nicht im Code: geht als u16WrBits (freigegebene Felder, wie 65535 bei den Sollwerten);
        // Bit 0..5 = s8Typ, fIni, fLim, fSum, Next32, Relais-Modus; fSum (Bit 3) nur beim Löschen
        private enum LSR_SAVE_LENGTH { LSR_SAVE_LENGTH_0DO = 0x37, LSR_SAVE_LENGTH_2DO = 0x3F }

        // LSR-Typ, Reihenfolge der Combobox cb_SetupLSR_AIx_LimitProz; nicht im Code
        private enum e_Module_Typ
        {
            Prozent_2_10 = 0,
            Prozent_4_12 = 1,
            Prozent_5_11 = 2,
            Prozent_10_10 = 3,
            Prozent_50_10 = 4,
            Prozent_626 = 5,
            Prozent_32 = 6,
            Prozent_320 = 7
        }

        #endregion

        #region FELDER

        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCommuClass _cCommu;
        public SYMETEC_Frm _AstasFrm;

        // Lese-/Schreibpfade ohne eigenes Warte-Fenster schreiben in dieses
        private Wait_Frm waitForm = new Wait_Frm();

        // Kanalwechsel AI/AO
        private int AIValueOld, AIValueNew;
        private bool bAIValueChange_1, bAIValueChange_2;
        private int AOValueOld, AOValueNew;
        private bool bAOValueChange_1, bAOValueChange_2;

        private int CbSelectedIndexOld;
        private ComboBox cb_sel_err;

        // Werte für Setup_ManuScal_Frm / Setup_TheoScal_Frm
        public byte tempNodeChn;
        public float tempAIUpperLimitPV_Proz;
        public float tempAILowerLimitPV_Proz;
        public float tempAISpanEndPV_Proz;
        public float tempAISpanStartPV_Proz;

        #endregion

        private void cb_SetupDO_SP1_Type_Enter(object sender, EventArgs e)
        {
            CbSelectedIndexOld = cb_SetupDO_SP1_Type.SelectedIndex;
        }

        #region INI-DATEI

        /// <summary>
        /// Liest key in [section] einer INI-Datei wie kernel32 GetPrivateProfileString: Namen ohne
        /// Groß-/Kleinschreibung, Zeilen mit ';' sind Kommentar, fehlt der Schlüssel, gilt def.
        /// Kopiert höchstens size - 1 Zeichen und gibt ihre Anzahl zurück.
        /// </summary>
        private static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string strVal = def ?? "";
            string strSection = null;

            if (File.Exists(filePath))
            {
                foreach (string strLine in File.ReadAllLines(filePath))
                {
                    string s = strLine.Trim();
                    if (s.Length == 0 || s.StartsWith(";"))
                        continue;
                    if (s.StartsWith("[") && s.EndsWith("]"))
                    {
                        strSection = s.Substring(1, s.Length - 2).Trim();
                        continue;
                    }
                    int i = s.IndexOf('=');
                    if (i > 0 && string.Equals(strSection, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(s.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        strVal = s.Substring(i + 1).Trim();
                        break;
                    }
                }
            }

            if (strVal.Length > size - 1)
                strVal = strVal.Substring(0, Math.Max(size - 1, 0));
            retVal.Clear();
            retVal.Append(strVal);
            return strVal.Length;
        }

        #endregion

        #region SETUP-DATEI

        private void Setup_ReadFile_Click_()
        {
            openFileDialog_SetupFile.Filter = "(*.*)|*.*";
            openFileDialog_SetupFile.FilterIndex = 1;
            openFileDialog_SetupFile.FileName = "";
            openFileDialog_SetupFile.RestoreDirectory = true;

            if (openFileDialog_SetupFile.ShowDialog() == DialogResult.OK)
            {
                ReadSetupFile(openFileDialog_SetupFile.FileName);

                // wie beim Kanalwechsel: die Anzeige löst keine Änderungen aus
                bReadSetup = true;
                ShowSetupAll();
                bReadSetup = false;
            }
        }

        private void Setup_WriteFile_Click_()
        {
            saveFileDialog_SetupFile.Filter = "(*.*)|*.*";
            saveFileDialog_SetupFile.FilterIndex = 1;
            saveFileDialog_SetupFile.RestoreDirectory = true;

            if (saveFileDialog_SetupFile.ShowDialog() == DialogResult.OK)
            {
                // Eingaben der Seiten übernehmen, ohne zum Gerät zu schreiben
                GetSetupAll();
                WriteSetupFile(saveFileDialog_SetupFile.FileName);
            }
        }

        /// <summary>
        /// Lädt das Setup (m_NodeData) des aktuellen Knotens aus einer Datei; der
        /// Verbindungszustand des Knotens bleibt.
        /// </summary>
        public void ReadSetupFile(string strFilePath)
        {
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            byte u8NodeID = _cCan.u8CanOpenNodeID;
            byte[] u8Data = File.ReadAllBytes(strFilePath);
            bool bConnect = _cNode.m_NodeData[u8NodeID].bConnect;

            _cNode.m_NodeData[u8NodeID] = (Astas2DllNodeClass._NodeData)cMisc.ByteArrayToObject(ref u8Data);
            _cNode.m_NodeData[u8NodeID].bConnect = bConnect;
        }

        /// <summary>
        /// Speichert das Setup (m_NodeData) des aktuellen Knotens in eine Datei.
        /// </summary>
        public void WriteSetupFile(string strFilePath)
        {
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            File.WriteAllBytes(strFilePath, cMisc.ObjectToByteArray(_cNode.m_NodeData[_cCan.u8CanOpenNodeID]));
        }

        /// <summary>
        /// Nach einem Skalierungsfenster: liest die Werte vom Gerät zurück wie der Button
        /// (Setup_Read_Click_Outside); ohne Gerät (Demo) zeigt es sie nur, ohne sie als
        /// Benutzeränderung zu zählen.
        /// </summary>
        public void ShowScaling()
        {
            if (!_cGloVar.bDeviceDemoMode)
                Setup_Read_Click_Outside(254);
            else
            {
                bReadSetup = true;
                _ShowSetupAll();
                bReadSetup = false;
            }
        }

        #endregion
    }
}
