/*
 * Reads, caches and writes the CANopen TPDO settings of node _cCan.u8CanOpenNodeID over SDO. It
 * uses the objects at 0x1800 + tpdoNr for communication and 0x1A00 + tpdoNr for mapping.
 * ReadTPDOConfigComm and ReadTPDOConfigMapping fetch the device values, show them on labels and
 * store them in _cNode.m_NodeData[node].m_TPDOData[tpdoNr]. WriteTPDOConfig sends that same cached
 * record back in a fixed order, and SaveTPDOConfig asks the device to store its PDO configuration.
 * The cache is the state shared between reading and writing, so whatever it holds when
 * WriteTPDOConfig runs is what reaches the device. ShowTPDOFile only appends text lines to a rich
 * text box.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SYMETEC
{
    public partial class Setup_Frm : Form
    {
        #region Methoden klasse

        // =====================================================
        // Toolbox
        private int WriteTPDOConfig(byte tpdoNr)
        {
            // Writes the cached TPDO record for tpdoNr back to the device. It returns 0 on
            // success, or else the first nonzero NodeWriteSDO result, and stops at that step.
            // tpdoNr both selects the cache slot and offsets the object indices: tpdoNr 2 gives
            // 0x1802 and 0x1A02. The last argument of each SDO call follows the value size: 0x23
            // goes with 32-bit values, 0x2b with 16-bit values and 0x2f with single bytes.
            int e = 0;
            byte[] data = new byte[4];
            byte[] DtRx = new byte[4];
            int iTmp;
            uint u32Tmp = 0;

            // Node ID used to index m_NodeData, while the SDO calls read _cCan.u8CanOpenNodeID
            // directly, so both must name the same node for the cache and the device to match.
            byte u8NodeId = _cCan.u8CanOpenNodeID;
            ushort u16TPDOComm = 0x1800;
            ushort u16TPDOMapp = 0x1a00;


            u16TPDOComm = (ushort)(u16TPDOComm + tpdoNr);
            u16TPDOMapp = (ushort)(u16TPDOMapp + tpdoNr);

            // wähle TPDO
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 1, 0x43, ref DtRx);
            // The result of this read is not checked, because e is overwritten by the next write;
            // the COB-ID taken here only serves to build the disabling write below.
            u32Tmp = BitConverter.ToUInt32(DtRx, 0);

            //lösche TPDO
            data = BitConverter.GetBytes(u32Tmp | COB_ID_WR); // CanOpenReceivePDOAddr
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 1, 0x23, ref data);
            if (e != 0)
            {
                return (e);
            }



            // TPDO neu beschreiben
            data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32COBId | COB_ID_WR);
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 1, 0x23, ref data);
            if (e != 0)
            {
                return (e);
            }


            // Transmission type (sub 2) here, and sync start value (sub 6) further down, are
            // single bytes sent with 0x2f.
            data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u8TransmType);
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 2, 0x2f, ref data);
            if (e != 0)
            {
                return (e);
            }

            // Inhibit time (sub 3) and event timer (sub 5) are 16-bit values sent with 0x2b.
            // Sub-index 4 is skipped, just as it is when reading.
            data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u16InhibitTime);
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 3, 0x2b, ref data);
            if (e != 0)
            {
                return (e);
            }


            data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u16EventTimer);
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 5, 0x2b, ref data);
            if (e != 0)
            {
                return (e);
            }


            data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u8SyncStartVal);
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 6, 0x2f, ref data);
            if (e != 0)
            {
                return (e);
            }

            //Mapping deaktivieren
            data[0] = 0;
            // The mapping count (sub 0) is set to 0 before the entries change and stays 0 until
            // all eight are written; in CANopen, mapping entries can only be changed while the
            // count is 0.
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 0, 0x2f, ref data);
            if (e != 0)
            {
                return (e);
            }

            // All eight mapping sub-indices are written even if fewer are used. A failed write is
            // ignored when the cached entry is 0, so a device with four slots can reject sub 5 to
            // 8 without aborting, as long as those cached entries were read back as 0. A failed
            // write of a nonzero entry returns its error.
            for (iTmp = 0; iTmp < 8; iTmp++)
            {
                data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[iTmp]);
                e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, (byte)(iTmp + 1), 0x23, ref data);
                if (e != 0)
                {
                    if (_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[iTmp] != 0)
                    {
                        return (e);
                    }
                }
            }



            // Restores the cached mapping count, which activates the entries just written; any
            // nonzero e left by an ignored failure in the loop is overwritten here.
            data[0] = _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u8MappingCnt;
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 0, 0x2f, ref data);
            if (e != 0)
            {
                return (e);
            }

            // Last step: writes the cached COB-ID without COB_ID_WR, which turns the TPDO back on
            // with its new settings. If any earlier step failed, the method has already returned,
            // so the device is left with COB_ID_WR set.
            data = BitConverter.GetBytes(_cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32COBId);
            e = _cNode.NodeWriteSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 1, 0x23, ref data);
            if (e != 0)
            {
                return (e);
            }



            // Every nonzero result returned earlier, so e here is 0 from the final write.
            return (e);

        }

        // =====================================================
        // Bordmittel um geänderte Konfiguration abzuspeichern.
        // Triggert Stop Messsung
        private int SaveTPDOConfig()
        {
            // Returns the result of NodeSaveParam. The 2000 ms sleep runs even when that call
            // failed, and it blocks the calling thread for the whole time.
            int e = 0;

            e = _cNode.NodeSaveParam(_cCan.u8CanOpenNodeID, 0x2); // Konfiguration aller PDOs

            System.Threading.Thread.Sleep(2000); // warte bis Gerät wieder zur Verfügung Steht
            return (e);

        }


        // =====================================================
        // ergänze Eintrag TPDO File (RichText Box)
        private void ShowTPDOFile(String entry, String val)
        {
            // Appends one line, "entry=val", or just "entry" when val is empty; for example
            // ("COBId", "0x181") adds "COBId=0x181\n". A null val is not equal to string.Empty, so
            // it yields "entry=" with nothing after it.
            String s = String.Empty;

            // abfangen falls nichts eingetragen ist
            if (val == string.Empty)
            {
                s = entry + "\n";
            }
            else
            {
                s = entry + "=" + val + "\n";
            }

            // anfügen
            rtb_SetupTPDO_ReadTPDOConfig.AppendText(s);
        }

        // =====================================================
        // Communikations-Parameter Element auslesen
        private void ReadTPDOConfigComm(byte tpdoNr)
        {
            // Reads the communication object of one TPDO, shows each entry on its label and stores
            // it in m_TPDOData so WriteTPDOConfig can write it back later. A failed read shows and
            // caches 0, not what DtRx still holds from the previous read.
            int e = 0;
            // DtRx is reused for every read, so each value is decoded and cached right after its
            // own read, before the next read replaces it.
            byte[] DtRx = new byte[4];
            ushort u16TPDOComm = 0x1800;
            String s = String.Empty;

            byte u8NodeId = _cCan.u8CanOpenNodeID;

            u16TPDOComm = (ushort)(u16TPDOComm + tpdoNr);

            //Label löschen
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.Text = "";
            // All labels are blanked first, so no value from a previously read TPDO stays on
            // screen while the new reads run.
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.Text = "";
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.Text = "";
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.Text = "";
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.Text = "";
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.Text = "";



            // Anzahl Einträge
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 0, 0x4f, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            // The entry count of sub-index 0 is only shown and is not cached.
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_NrEntrys.Text = (BitConverter.ToUInt32(DtRx, 0).ToString());


            // COB-ID
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 1, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            // Shown as hex with at least three digits and as decimal: 385 gives "0x181 / 385" and
            // 128 gives "0x080 / 128".
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X3") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_COBId.Text = s;

            // The full 32-bit value is cached, flag bits included, and WriteTPDOConfig writes it
            // back unchanged as its last step.
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32COBId = BitConverter.ToUInt32(DtRx, 0);



            // TransmType
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 2, 0x4f, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X2") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_TransmType.Text = s;

            // ToChar takes the first two bytes, and the cast keeps the low 8 bits of that 16-bit
            // value, so only one byte is cached, while the label above shows all four bytes.
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u8TransmType = (byte)BitConverter.ToChar(DtRx, 0);

            // Inhibit Time
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 3, 0x4b, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_InhibTime.Text = (BitConverter.ToUInt32(DtRx, 0).ToString());
            // Shown as 32-bit but cached as 16-bit from the first two bytes, which is the size
            // WriteTPDOConfig sends with 0x2b.
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u16InhibitTime = BitConverter.ToUInt16(DtRx, 0);

            // Event Time
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 5, 0x4b, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_EventTimer.Text = (BitConverter.ToUInt32(DtRx, 0).ToString());
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u16EventTimer = BitConverter.ToUInt16(DtRx, 0);


            // Sync Start value
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOComm, 6, 0x4f, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Comm_SyncStartVal.Text = (BitConverter.ToUInt32(DtRx, 0).ToString());

            // Same one-byte decoding as the transmission type. Sub-index 4 is neither read nor
            // cached, matching WriteTPDOConfig.
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u8SyncStartVal = (byte)BitConverter.ToChar(DtRx, 0);

        }

        // =====================================================
        // Mapping-Parameter Element auslesen
        private void ReadTPDOConfigMapping(byte tpdoNr)
        {
            // Reads the mapping object of one TPDO, shows each of the eight entries and caches
            // them together with the mapping count. A failed read shows and caches 0, so a slot
            // that the device lacks is kept empty and not filled with the slot before.
            int e = 0;
            // Index holds the mapping count from sub-index 0 and decides which slot labels are
            // enabled.
            uint Index = 0;
            byte[] DtRx = new byte[4];
            ushort u16TPDOMapp = 0x1a00;
            String s = String.Empty;

            byte u8NodeId = _cCan.u8CanOpenNodeID;

            u16TPDOMapp = (ushort)(u16TPDOMapp + tpdoNr);

            // Mapping
            // Mapping Anzahl 
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 0, 0x4f, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_NrEntrys.Text = (BitConverter.ToUInt32(DtRx, 0).ToString());
            // Index is taken from all four bytes, while u8MappingCnt below keeps only the low
            // byte, which is the value later written back.
            Index = BitConverter.ToUInt32(DtRx, 0);

            // Map 1
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u8MappingCnt = (byte)BitConverter.ToChar(DtRx, 0);

            // Each of the eight sub-indices is read whatever the count is. The label of slot n is
            // greyed out when the count is below n: a count of 3 leaves slots 1 to 3 enabled and 4
            // to 8 disabled but still filled.
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 1, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            // Mapping entries are shown as eight hex digits plus decimal. In the CANopen layout,
            // 0x60000108 (1610613000) names object 0x6000, sub-index 1, with a length of 8 bits.
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Text = s;

            if (Index < 1) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_1.Enabled = true;
            // Slot values go to u32Mapping[0] to [7], which WriteTPDOConfig sends to sub-indices 1
            // to 8 in that order.
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[0] = BitConverter.ToUInt32(DtRx, 0);

            // Map 2
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 2, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Text = s;
            if (Index < 2) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_2.Enabled = true;
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[1] = BitConverter.ToUInt32(DtRx, 0);


            // Map 3
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 3, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Text = s;
            if (Index < 3) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_3.Enabled = true;
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[2] = BitConverter.ToUInt32(DtRx, 0);


            // Map 4
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 4, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Text = s;
            if (Index < 4) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_4.Enabled = true;
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[3] = BitConverter.ToUInt32(DtRx, 0);


            // Map 5
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 5, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Text = s;
            if (Index < 5) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_5.Enabled = true;
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[4] = BitConverter.ToUInt32(DtRx, 0);


            // Map 6
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 6, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Text = s;
            if (Index < 6) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_6.Enabled = true;
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[5] = BitConverter.ToUInt32(DtRx, 0);

            // Map 7
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 7, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Text = s;
            if (Index < 7) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_7.Enabled = true;
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[6] = BitConverter.ToUInt32(DtRx, 0);

            // Map 8
            e = _cNode.NodeReadSDO(_cCan.u8CanOpenNodeID, u16TPDOMapp, 8, 0x43, ref DtRx);
            if (e != 0) Array.Clear(DtRx, 0, DtRx.Length);
            s = "0x" + BitConverter.ToUInt32(DtRx, 0).ToString("X8") + " / " + BitConverter.ToUInt32(DtRx, 0).ToString("D");
            this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Text = s;
            if (Index < 8) this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Enabled = false;
            else this.lbl_SetupTPDO_TPDO_ReadSettingsDev_Mapp_8.Enabled = true;
            // Slot 8 is the last. The count cached above is what WriteTPDOConfig writes to
            // sub-index 0 once all eight entries are in place.
            _cNode.m_NodeData[u8NodeId].m_TPDOData[tpdoNr].u32Mapping[7] = BitConverter.ToUInt32(DtRx, 0);

        }
        // Ende Methoden klasse
        #endregion
    }
}
