/*
 * Puts the user-interface texts of the setup form into the current language: the window title, the
 * seven tab pages, and the buttons, group boxes, labels and check boxes on each tab. Each caption
 * comes from Language.GetText, called with a lookup key and a literal German or English text. The
 * drop-down lists for the analog-input filter type and the twelve digital-output switch-point
 * types are cleared and refilled from arrays. Which array is used depends on _cGloVar.Language,
 * and for the filter list also on _cGloVar.Supervisor. ChangeLanguage calls SetDOSPType_CBText
 * itself, so one call relabels the whole form, and calling it again replaces the lists instead of
 * adding to them.
 */
using Device.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Usb.Net;
using Hid.Net;
using System.IO.Ports;
using static System.Windows.Forms.AxHost;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        #region ####### Variablen von Sprache ändern #######
        // ------------------------------------------------------------
        // Neue Labeln per Sprache beschriften
        private void ChangeLanguage()
        {
            // Text des Formulars.
            Text = Language.GetText("Setup_Frm.Text", "Setup");
            // Texte der Tab-Pages
            tc_Setup.TabPages[0].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_Node.Text", "Node");
            // Tab pages are addressed by position, not by name, so index 0 must stay the Node page
            // and index 6 the TPDO page. Reordering the pages in the designer would put these
            // captions on the wrong tabs, and a tab control with fewer than seven pages throws on
            // the first missing index.
            tc_Setup.TabPages[1].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_AI.Text", "AnalogInput");
            tc_Setup.TabPages[2].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_AO.Text", "AnalogOutput");
            tc_Setup.TabPages[3].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_DI.Text", "DigitalInput");
            tc_Setup.TabPages[4].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_DO.Text", "DigitalOutput");
            tc_Setup.TabPages[5].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_LSR.Text", "LKZ/LSR");
            tc_Setup.TabPages[6].Text       = Language.GetText("Setup_Frm.tc_Setup.TabPages_TPDO.Text", "TPDO");

            // Buttons
            btn_Setup_Read.Text                 = Language.GetText("Setup_Frm.btn_Setup_Read.Text", "Setup von Gerät lesen");
            // The four read and write buttons share the form-wide button row with Reset, Protocol
            // and Quit, so they keep their captions whichever tab is active.
            btn_Setup_Write.Text                = Language.GetText("Setup_Frm.btn_Setup_Write.Text", "Setup in Gerät schreiben");
            btn_Setup_ReadFile.Text             = Language.GetText("Setup_Frm.btn_Setup_ReadFile.Text", "Setup aus Datei lesen");
            btn_Setup_WriteFile.Text            = Language.GetText("Setup_Frm.btn_Setup_WriteFile.Text", "Setup in Datei schreiben");
            // The lookup key for the reset button contains "ADCResetNode" while the control is
            // btn_Setup_ResetNode; the key is used exactly as written, and renaming either one
            // alone changes which entry is looked up.
            btn_Setup_ResetNode.Text            = Language.GetText("Setup_Frm.btn_Setup_ADCResetNode.Text", "Reset Node");
            btn_Setup_Protocol.Text             = Language.GetText("Setup_Frm.btn_Setup_Protocol", "Protokoll");
            btn_SetupQuit.Text                  = Language.GetText("Setup_Frm.btn_SetupQuit.Text", "Beenden");
            // The wait label uses the key "PleaseWait.Text" with no form prefix, so its text is
            // the same entry that any other caller using that key gets.
            lbl_Setup_Wait.Text                 = Language.GetText("PleaseWait.Text", "Bitte warten...");

            // Tab: Node.
            gb_SetupNode_Ident.Text             = Language.GetText("Setup_Frm.gb_SetupNode_Ident.Text", "Node - Identifikation");
            // The five Node group boxes get their captions from distinct keys, each beginning with
            // "Node - " in its literal text.
            gb_SetupNode_NodeID.Text            = Language.GetText("Setup_Frm.gb_SetupNode_NodeID.Text", "Node - NodeID");
            gb_SetupNode_NodeHB.Text            = Language.GetText("Setup_Frm.gb_SetupNode_NodeHB.Text", "Node - Heartbeat");
            gb_SetupNode_NodeBaud.Text          = Language.GetText("Setup_Frm.gb_SetupNode_NodeBaud.Text", "Node - Baudrate");
            gb_SetupNode_Default.Text           = Language.GetText("Setup_Frm.gb_SetupNode_Default.Text", "Node - Default");

            // All five Write buttons on the Node tab share the single key "Write.Text", so
            // changing that entry relabels every one of them at once.
            btn_SetupNode_WriteNodeSerial.Text  = Language.GetText("Write.Text", "Schreiben");
            btn_SetupNode_WriteNodeName.Text    = Language.GetText("Write.Text", "Schreiben");
            btn_SetupNode_NodeID.Text           = Language.GetText("Write.Text", "Schreiben");
            btn_SetupNode_NodeHB.Text           = Language.GetText("Write.Text", "Schreiben");
            btn_SetupNode_NodeBaud.Text         = Language.GetText("Write.Text", "Schreiben");
            // The restore button uses the key "Setup_Frm.btn_DefaultRestore.Text", which does not
            // follow the control's own name.
            btn_SetupNode_RestoreDefault.Text   = Language.GetText("Setup_Frm.btn_DefaultRestore.Text", "Wiederherstellen");

            // Identification labels for the node's identity fields follow the pattern
            // "Setup_Frm.<control name>.Text" for their keys.
            lbl_SetupNode_VendorId.Text         = Language.GetText("Setup_Frm.lbl_SetupNode_VendorId.Text", "VendorID");
            lbl_SetupNode_ProductCode.Text      = Language.GetText("Setup_Frm.lbl_SetupNode_ProductCode.Text", "ProductCode");
            lbl_SetupNode_RevisionNumber.Text   = Language.GetText("Setup_Frm.lbl_SetupNode_RevisionNumber.Text", "RevisionNumber");
            lbl_SetupNode_SerialNumber.Text     = Language.GetText("Setup_Frm.lbl_SetupNode_SerialNumber.Text", "SerialNumber");
            lbl_SetupNode_ManufHW.Text          = Language.GetText("Setup_Frm.lbl_SetupNode_ManufHW.Text", "ManufHW");
            lbl_SetupNode_ManufSW.Text          = Language.GetText("Setup_Frm.lbl_SetupNode_ManufSW.Text", "ManufSW");
            lbl_SetupNode_ManufDevName.Text     = Language.GetText("Setup_Frm.lbl_SetupNode_ManufDevName.Text", "ManufDeviceName");
            lbl_SetupNode_UserDevName.Text      = Language.GetText("Setup_Frm.lbl_SetupNode_UserDevName.Text", "UserDeviceName");
            lbl_SetupNode_NodeID.Text           = Language.GetText("Setup_Frm.lbl_SetupNode_NodeID.Text", "NodeID");
            lbl_SetupNode_NodeHB.Text           = Language.GetText("Setup_Frm.lbl_SetupNode_NodeHB.Text", "HB Interval");
            lbl_SetupNode_NodeBaud.Text         = Language.GetText("Setup_Frm.lbl_SetupNode_NodeBaud.Text", "Baudrate");
            lbl_SetupNode_RestoreDefault.Text   = Language.GetText("Setup_Frm.lbl_SetupNode_RestoreDefault.Text", "Default");
            
            // Tab: AnalogInput.
            gb_SetupAI_1.Text                   = Language.GetText("Setup_Frm.gb_SetupAI_1.Text", "Kanaleinstellungen");
            // The three AI group boxes split the channel page into channel settings, scaling, and
            // sample rate, limits, relay and filter, with a fourth box for the scaling points.
            gb_SetupAI_2.Text                   = Language.GetText("Setup_Frm.gb_SetupAI_2.Text", "Skalierung");
            gb_SetupAI_3.Text                   = Language.GetText("Setup_Frm.gb_SetupAI_3.Text", "ADC-Wandelrate/Grenzwerte/Relais/Filter");
            gb_SetupAI_KennW.Text               = Language.GetText("Setup_Frm.gb_SetupAI_KennW.Text", "Skalierungspunkte");

            btn_SetupAI_Read.Text               = Language.GetText("Setup_Frm.btn_SetupAI_Read.Text", "Channel Lesen");
            btn_SetupAI_Write.Text              = Language.GetText("Setup_Frm.btn_SetupAI_Write.Text", "Channel Schreiben");
            btn_SetupAI_TheoScal.Text           = Language.GetText("Setup_Frm.btn_SetupAI_TheoScal.Text", "Theoretische Skalierung");
            btn_SetupAI_ManuScal.Text           = Language.GetText("Setup_Frm.btn_SetupAI_ManuScal.Text", "Manuelle Skalierung");
            // Three Set buttons share the key "Setup_Frm.btn_Set.Text"; the third call passes the
            // literal "Schreiben" rather than "Set", but the key they look up is the same.
            btn_SetupAI_ScalingOffsetPV_Set.Text= Language.GetText("Setup_Frm.btn_Set.Text", "Set");
            btn_SetupAI_InputOffsetPV_Set.Text  = Language.GetText("Setup_Frm.btn_Set.Text", "Set");
            btn_SetupAI_KennWPV_Set.Text        = Language.GetText("Setup_Frm.btn_Set.Text", "Schreiben");

            // This check box key has no "Setup_Frm." prefix and uses the prefix "cb_" although the
            // control is named cbx_.
            cbx_SetupAI_ChnActivated.Text       = Language.GetText("cb_SetupAI_ChnActivated.Text", "Aktiviert");
            lbl_SetupAI_NodeChn.Text            = Language.GetText("Setup_Frm.lbl_SetupAI_NodeChn.Text", "Channel");
            lbl_SetupAI_SignalNamePV.Text       = Language.GetText("Setup_Frm.lbl_SetupAI_SignalNamePV.Text", "SignalNamePV");
            lbl_SetupAI_SensorType.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_SensorType.Text", "Sensortyp");
            lbl_SetupAI_NominalFV.Text          = Language.GetText("Setup_Frm.lbl_SetupAI_NominalFV.Text", "NominalValueFV");
            lbl_SetupAI_NominalPV.Text          = Language.GetText("Setup_Frm.lbl_SetupAI_NominalPV.Text", "NominalValuePV");
            // The scaling-point label reuses the NominalPV key, so it shows the same text as
            // lbl_SetupAI_NominalPV above.
            lbl_SetupAI_KennWPV.Text            = Language.GetText("Setup_Frm.lbl_SetupAI_NominalPV.Text", "NominalValuePV");
            lbl_SetupAI_Scaling1FV.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_Scaling1FV.Text", "Scaling1FV");
            lbl_SetupAI_Scaling1PV.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_Scaling1PV.Text", "Scaling1PV");
            lbl_SetupAI_Scaling2FV.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_Scaling2FV.Text", "Scaling2FV");
            lbl_SetupAI_Scaling2PV.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_Scaling2PV.Text", "Scaling2PV");
            lbl_SetupAI_ScalingFactorPV.Text    = Language.GetText("Setup_Frm.lbl_SetupAI_ScalingFactorPV.Text", "ScalingFactorPV");
            lbl_SetupAI_ScalingOffsetPV.Text    = Language.GetText("Setup_Frm.lbl_SetupAI_ScalingOffsetPV.Text", "ScalingOffsetPV");
            lbl_SetupAI_InputOffsetPV.Text      = Language.GetText("Setup_Frm.lbl_SetupAI_InputOffsetPV.Text", "InputOffsetPV");
            lbl_SetupAI_PhysicalUnitPV.Text     = Language.GetText("Setup_Frm.lbl_SetupAI_PhysicalUnitPV.Text", "PhysicalUnitPV");
            lbl_SetupAI_DecimalDigitsPV.Text    = Language.GetText("Setup_Frm.lbl_SetupAI_DecimalDigitsPV.Text", "DecimalDigitsPV");
            lbl_SetupAI_ADCSampleRate.Text      = Language.GetText("Setup_Frm.lbl_SetupAI_ADCSampleRate.Text", "ADCSampleRate");
            lbl_SetupAI_SpanEndPV.Text          = Language.GetText("Setup_Frm.lbl_SetupAI_SpanEndPV.Text", "SpanEndPV");
            lbl_SetupAI_SpanStartPV.Text        = Language.GetText("Setup_Frm.lbl_SetupAI_SpanStartPV.Text", "SpanStartPV");
            lbl_SetupAI_UpperLimitPV.Text       = Language.GetText("Setup_Frm.lbl_SetupAI_UpperLimitPV.Text", "UpperLimitPV");
            lbl_SetupAI_LowerLimitPV.Text       = Language.GetText("Setup_Frm.lbl_SetupAI_LowerLimitPV.Text", "LowerLimitPV");
            lbl_SetupAI_ErrorPV.Text            = Language.GetText("Setup_Frm.lbl_SetupAI_ErrorPV.Text", "ErrorPV");
            lbl_SetupAI_FilterType.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_FilterType.Text", "FilterType");
            lbl_SetupAI_FilterConstant.Text     = Language.GetText("Setup_Frm.lbl_SetupAI_FilterConstant.Text", "FilterConstant");
            lbl_SetupAI_ADCConfig.Text          = Language.GetText("Setup_Frm.lbl_SetupAI_ADCConfig.Text", "ADCConfig");
            lbl_SetupAI_ADCConfig_Gain.Text     = Language.GetText("Setup_Frm.lbl_SetupAI_ADCConfig_Gain.Text", "Gain");
            lbl_SetupAI_KennW_Null.Text         = Language.GetText("Setup_Frm.lbl_SetupAI_KennW_Null.Text", "Nullwert");
            lbl_SetupAI_KennW_End.Text          = Language.GetText("Setup_Frm.lbl_SetupAI_KennW_End.Text", "Endwert");
            lbl_SetupAI_StartNullPV.Text        = Language.GetText("Setup_Frm.lbl_SetupAI_StartNullPV.Text", "Einschaltnull");
            // The load-calibration notice uses a key without the form prefix, like the activation
            // check box.
            lbl_SetupAI_ChLoadCalib.Text        = Language.GetText("lbl_SetupAI_ChLoadCalib.Text", "Channel mit Lastkalibrierung!");

            // Filter AI
            cb_SetupAI_FilterType.Items.Clear ();
            // In supervisor mode the filter list always gets filter_array_en_sv, whatever language
            // is set; the language test below is not reached.
            if (_cGloVar.Supervisor) {
                // Clearing the items first keeps repeated calls from adding the entries twice; the
                // clear also drops the currently selected filter, so a selection shown before the
                // call is gone afterwards.
                cb_SetupAI_FilterType.Items.AddRange (filter_array_en_sv);
            } else {
                // For a non-supervisor only "de" and "en" are recognised; any other language value
                // leaves the filter list empty after the clear above.
                if (_cGloVar.Language == "de") {
                    cb_SetupAI_FilterType.Items.AddRange (filter_array_de);
                } else if (_cGloVar.Language == "en") {
                    cb_SetupAI_FilterType.Items.AddRange (filter_array_en);
                }
            }



            // Tab: AnalogOutput.
            gb_SetupAO_1.Text                   = Language.GetText("Setup_Frm.gb_SetupAO_1.Text", "Kanaleinstellungen");
            // The AO tab has three group boxes: channel settings, scaling, and output channel.
            gb_SetupAO_2.Text                   = Language.GetText("Setup_Frm.gb_SetupAO_2.Text", "Skalierung");
            gb_SetupAO_3.Text                   = Language.GetText("Setup_Frm.gb_SetupAO_3.Text", "Ausgabekanal");

            btn_SetupAO_Read.Text               = Language.GetText("Setup_Frm.btn_SetupAO_Read.Text", "Output Lesen");
            btn_SetupAO_Write.Text              = Language.GetText("Setup_Frm.btn_SetupAO_Write.Text", "Output Schreiben");

            // The operating-mode set button gets the one-letter literal "S", which keeps a narrow
            // button readable.
            btn_SetupAO_OperatingModeSet.Text   = Language.GetText("Setup_Frm.btn_SetupAO_OperatingModeSet.Text", "S");

            cbx_SetupAO_ChnActivated.Text       = Language.GetText("Setup_Frm.cb_SetupAO_ChnActivated.Text", "Activated");
            lbl_SetupAO_AOChn.Text              = Language.GetText("Setup_Frm.lbl_SetupAO_AOChn.Text", "Output");
            // The connection-ID label looks up the AI SignalNamePV key, so it shows the same text
            // as lbl_SetupAI_SignalNamePV, even though its literal is "AOConnID".
            lbl_SetupAO_ConnID.Text             = Language.GetText("Setup_Frm.lbl_SetupAI_SignalNamePV.Text", "AOConnID");
            lbl_SetupAO_OperatingMode.Text      = Language.GetText("Setup_Frm.lbl_SetupAO_OperatingMode.Text", "OperatingMode");
            lbl_SetupAO_AIChn.Text              = Language.GetText("Setup_Frm.lbl_SetupAO_AIChn.Text", "Channel");
            lbl_SetupAO_LinkOutputPV.Text       = Language.GetText("Setup_Frm.lbl_SetupAO_LinkOutputPV.Text", "LinkOutputPV");
            lbl_SetupAO_OutputType.Text         = Language.GetText("Setup_Frm.lbl_SetupAO_OutputType.Text", "OutputType");
            lbl_SetupAO_Scaling1PV.Text         = Language.GetText("Setup_Frm.lbl_SetupAO_Scaling1PV.Text", "Scaling1PV");
            lbl_SetupAO_Scaling1FV.Text         = Language.GetText("Setup_Frm.lbl_SetupAO_Scaling1FV.Text", "Scaling1FV");
            lbl_SetupAO_Scaling2PV.Text         = Language.GetText("Setup_Frm.lbl_SetupAO_Scaling2PV.Text", "Scaling2PV");
            lbl_SetupAO_Scaling2FV.Text         = Language.GetText("Setup_Frm.lbl_SetupAO_Scaling2FV.Text", "Scaling2FV");
            // These three hint labels ask the user to change, enter or adjust the scaling values.
            lbl_SetupAO_ChangeScalValues.Text   = Language.GetText("Setup_Frm.lbl_SetupAO_ChangeScalValues.Text", "Bitte Wert ändern!");
            lbl_SetupAO_SetScalValues.Text      = Language.GetText("Setup_Frm.lbl_SetupAO_SetScalValues.Text", "Bitte Wert eingeben!");
            lbl_SetupAO_AdjustScalValues.Text   = Language.GetText("Setup_Frm.lbl_SetupAO_AdjustScalValues.Text", "Wenn nötig, bitte Skalierung anpassen!");
            lbl_SetupAO_AI_lbl.Text              = Language.GetText("Setup_Frm.lbl_SetupAO_AI_lbl.Text", "Channel");
            lbl_SetupAO_AO_lbl.Text              = Language.GetText("Setup_Frm.lbl_SetupAO_AO_lbl.Text", "Output");

            // All four output labels look up one shared key and then append their own digit. For
            // example, if the lookup returns "Ausgang", the labels read "Ausgang1" through
            // "Ausgang4".
            lbl_SetupAO_AO1_lbl.Text            = Language.GetText("Setup_Frm.lbl_SetupADO_AOx_lbl.Text", "Out1")+"1";
            lbl_SetupAO_AO2_lbl.Text            = Language.GetText("Setup_Frm.lbl_SetupADO_AOx_lbl.Text", "Out2") + "2";
            lbl_SetupAO_AO3_lbl.Text            = Language.GetText("Setup_Frm.lbl_SetupADO_AOx_lbl.Text", "Out3") + "3";
            lbl_SetupAO_AO4_lbl.Text            = Language.GetText("Setup_Frm.lbl_SetupADO_AOx_lbl.Text", "Out4") + "4";
            // This label looks up the DO key "lbl_SetupDO_AIMeCheck.Text", so it always matches
            // lbl_SetupDO_AIMeCheck on the DO tab.
            lbl_SetupAO_AIMeCheck.Text          = Language.GetText("lbl_SetupDO_AIMeCheck.Text", ".");

            // Tab: DigitInput.
            gb_SetupDI_1.Text                   = Language.GetText("Setup_Frm.gb_SetupDI_1.Text", "DI - Grund-DI");
            gb_SetupDI_2.Text                   = Language.GetText("Setup_Frm.gb_SetupDI_2.Text", "DI - Erweiterungs-DI");
            lbl_SetupDI_1_Fkt_lbl.Text          = Language.GetText("Setup_Frm.lbl_SetupDI_1_Fkt_lbl.Text", "Funktion");
            // Rows two and three of the DI tab reuse the row-one keys for their Function and
            // Channel headings, so all three rows carry identical headings.
            lbl_SetupDI_2_Fkt_lbl.Text          = Language.GetText("Setup_Frm.lbl_SetupDI_1_Fkt_lbl.Text", "Funktion");
            lbl_SetupDI_3_Fkt_lbl.Text          = Language.GetText("Setup_Frm.lbl_SetupDI_1_Fkt_lbl.Text", "Funktion");
            lbl_SetupDI_1_AI_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupDI_1_AI_lbl.Text", "Channel");
            lbl_SetupDI_2_AI_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupDI_1_AI_lbl.Text", "Channel");
            lbl_SetupDI_3_AI_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupDI_1_AI_lbl.Text", "Channel");

            // The DI tab has only a read and a write button; its input rows are labelled through
            // the shared headings above.
            btn_SetupDI_Read.Text               = Language.GetText("Setup_Frm.btn_SetupDI_Read.Text", "Input Lesen");
            btn_SetupDI_Write.Text              = Language.GetText("Setup_Frm.btn_SetupDI_Write.Text", "Input Schreiben");

            // Tab:DigtalOutput.
            lbl_SetupDO_SP_lbl.Text             = Language.GetText("Setup_Frm.lbl_SetupDO_SP_lbl.Text", "Schaltpunkte/Relais");
            // The DO column headings (analog input, type, value, hysteresis, delay, relay) label
            // the twelve switch-point rows.
            lbl_SetupDO_AI_lbl.Text             = Language.GetText("Setup_Frm.lbl_SetupDO_AI_lbl.Text", "Analog Input");
            lbl_SetupDO_Type_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupDO_Type_lbl.Text", "Typ");
            lbl_SetupDO_Value1_lbl.Text         = Language.GetText("Setup_Frm.lbl_SetupDO_Value1_lbl.Text", "Wert");
            lbl_SetupDO_Hyst_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupDO_Hyst_lbl.Text", "Hyst.");
            lbl_SetupDO_Delay_lbl.Text          = Language.GetText("Setup_Frm.lbl_SetupDO_Delay_lbl.Text", "Verzög.");
            lbl_SetupDO_Rel_lbl.Text            = Language.GetText("Setup_Frm.lbl_SetupDO_Rel_lbl.Text", "Relais");
            // Both check labels use keys without the form prefix, and the AIMeCheck key is shared
            // with the AO tab.
            lbl_SetupDO_AIMeCheck.Text          = Language.GetText("lbl_SetupDO_AIMeCheck.Text", ".");
            lbl_SetupDO_LSRCheck.Text           = Language.GetText("lbl_SetupDO_LSRCheck.Text", ".");

            btn_SetupDO_Read.Text                = Language.GetText("Setup_Frm.btn_SetupDO_Read.Text", "DO Lesen");
            btn_SetupDO_Write.Text               = Language.GetText("Setup_Frm.btn_SetupDO_Write.Text", "DO Schreiben");
            // The switch-point type combo boxes are refilled here because they are not named
            // individually above; see SetDOSPType_CBText.
            SetDOSPType_CBText();

            // Tab: LSR
            gb_SetupLSR_Config.Text             = Language.GetText("Setup_Frm.gb_SetupLSR_Config.Text", "LKZ - Konfiguration");
            gb_SetupLSR_Runtime.Text            = Language.GetText("Setup_Frm.gb_SetupLSR_Runtime.Text", "LKZ - Laufzeit");
            // The LSR configuration box labels lifetime, start value, threshold, relay and input.
            lbl_SetupLSR_Val_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupLSR_Val_lbl.Text", "Lebensdauer");
            lbl_SetupLSR_StartVal_lbl.Text      = Language.GetText("Setup_Frm.lbl_SetupLSR_StartVal_lbl.Text", "Startwert");
            lbl_SetupLSR_LimitProz_lbl.Text     = Language.GetText("Setup_Frm.lbl_SetupLSR_LimitProz_lbl.Text", "Schwellwert");
            lbl_SetupLSR_Rel_lbl.Text           = Language.GetText("Setup_Frm.lbl_SetupLSR_Rel_lbl.Text", "Relais");
            lbl_SetupLSR_DI_lbl.Text            = Language.GetText("Setup_Frm.lbl_SetupLSR_DI_lbl.Text", "Input");

            // These two labels make up a two-line caption for the runtime-erase control.
            lbl_SetupLSR_Erase_fSum_lbl.Text    = Language.GetText("Setup_Frm.lbl_SetupLSR_Erase_fSum_lbl.Text", "Löschen");
            lbl_SetupLSR_Erase_fSum_lbl2.Text   = Language.GetText("Setup_Frm.lbl_SetupLSR_Erase_fSum_lbl2.Text", "Laufzeitwerte");

            lbl_SetupLSR_Runtime_Mode_lbl.Text  = Language.GetText("Setup_Frm.lbl_SetupLSR_Runtime_Mode_lbl.Text", "Modus");
            // The runtime group shows a mode and two runtime values, labelled "Runtime - S" and
            // "Runtime - V".
            lbl_SetupLSR_Runtime_RunS_lbl.Text  = Language.GetText("Setup_Frm.lbl_SetupLSR_Runtime_RunS_lbl.Text", "Runtime - S");
            lbl_SetupLSR_Runtime_RunV_lbl.Text  = Language.GetText("Setup_Frm.lbl_SetupLSR_Runtime_RunV_lbl.Text", "Runtime - V");
            // The cyclic-read check box caption is set through Text like the other controls; only
            // its text changes here, not its checked state.
            cbx_SetupLSR_Runtime_Cycl.Text      = Language.GetText("Setup_Frm.cbx_SetupLSR_Runtime_Cycl.Text", "Zykl. lesen");

            btn_SetupLSR_Read.Text              = Language.GetText("Setup_Frm.btn_SetupLSR_Read.Text", "LKZ Lesen");
            btn_SetupLSR_Write.Text             = Language.GetText("Setup_Frm.btn_SetupLSR_Write.Text", "LKZ Schreiben");

            // Tab: TPDO.
            gb_SetupTPDO_TPDO_File.Text         = Language.GetText("Setup_Frm.gb_SetupTPDO_TPDO_File.Text", "TPDO-Konfiguration - Datei");
            // The device group box is named TPDO_Dev but looks up a key ending in "TPDO_Device".
            gb_SetupTPDO_TPDO_Dev.Text          = Language.GetText("Setup_Frm.gb_SetupTPDO_TPDO_Device.Text", "TPDO-Konfiguration - Gerät");

            btn_SetupTPDO_ReadTPDOConfigFile.Text = Language.GetText("Setup_Frm.btn_SetupTPDO_ReadTPDOConfigFile.Text", "Datei Lesen");
            // The two _Test buttons look up keys without the "_Test" suffix, so they share their
            // entries with any control that uses those keys.
            btn_SetupTPDO_WriteTPDOConfig_Test.Text = Language.GetText("Setup_Frm.btn_SetupTPDO_WriteTPDOConfig.Text", "Schreiben");
            btn_SetupTPDO_SaveTPDOConfig_Test.Text = Language.GetText("Setup_Frm.btn_SetupTPDO_SaveTPDOConfig.Text", "Speichern");
            btn_SetupTPDO_WriteTPDOConfigFile.Text  = Language.GetText("Setup_Frm.btn_SetupTPDO_WriteTPDOConfigFile.Text", "Datei Speichern");

            btn_SetupTPDO_TPDO_ReadSettingsDev.Text = Language.GetText("Setup_Frm.btn_SetupTPDO_TPDO_ReadSettingsDev.Text", "TPDO Lesen");

            // The file and device TPDO-number labels share one key and therefore always show the
            // same text.
            lbl_SetupTPDO_ReadFile_NrTPDO.Text  = Language.GetText("Setup_Frm.lbl_SetupTPDO_NrTPDO.Text", "Nr. TPDO");
            lbl_SetupTPDO_ReadDev_NrTPDO.Text   = Language.GetText("Setup_Frm.lbl_SetupTPDO_NrTPDO.Text", "Nr. TPDO");
            // The device-configuration label uses the key "DeviceConfig", which differs from its
            // control name lbl_SetupTPDO_DevConfig.
            lbl_SetupTPDO_DevConfig.Text        = Language.GetText("Setup_Frm.lbl_SetupTPDO_DeviceConfig.Text", "Konfiguration in Gerät");
        }    // Ende "ChangeLanguage ()".
        // ------------------------------------------------------------

        // ------------------------------------------------------------
        // Texte der DOSP-Typ-Combobox ändern.
        private void SetDOSPType_CBText()
        {
            // Fills the type drop-downs of the twelve DO switch points, which are found by their
            // names, with the type names for the current language.
            int i;
            string tmp = String.Empty;
            // FindForm on a form returns the form itself, so the search below covers every control
            // nested anywhere in this form.
            Form frm = FindForm();

            // The loop covers cb_SetupDO_SP1_Type up to cb_SetupDO_SP12_Type.
            for (i = 1; i < 13; i++)
            {
                // The "D" format writes the number in plain decimal without padding: i = 7 gives
                // "cb_SetupDO_SP7_Type" and i = 12 gives "cb_SetupDO_SP12_Type".
                tmp = string.Format("cb_SetupDO_SP{0:D}_Type", i);
                // Controls.Find with true searches all nested containers, such as panels and tab
                // pages; FirstOrDefault yields null when no control has that name. The cast throws
                // if a control with that name is not a ComboBox.
                ComboBox combobox = (ComboBox)frm.Controls.Find(tmp, true).FirstOrDefault();

                // A switch point whose combo box does not exist is skipped silently, so the loop
                // also works on layouts with fewer than twelve rows.
                if (combobox != null)
                {
                    // Clearing first stops a second language change from adding the type names
                    // again; any chosen type is no longer selected afterwards.
                    combobox.Items.Clear();
                    // Unlike the filter list, there is no supervisor variant here; only the
                    // language decides which array is used.
                    if (_cGloVar.Language == "de")
                    {
                        combobox.Items.AddRange(do_sp_type_de);
                    }
                    else if (_cGloVar.Language == "en")
                    {
                        // A language other than "de" or "en" leaves each found combo box empty
                        // after the clear.
                        combobox.Items.AddRange(do_sp_type_en);
                    }
                } // Ende "if (combobox != null)".
            } // Ende "for (i = 1; i < 13; i++)".
        }
        #endregion
    }
}
