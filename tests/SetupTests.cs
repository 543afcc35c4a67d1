/*
 * Drives the Setup window and the device demo against the simulated node. WindowTest opens them
 * from the main window's menu handlers, and the tests reach private handlers and fields by
 * reflection. Most tests change a box, run a write handler, clear the program's own copy in
 * m_NodeData, then run a read handler. A value that still shows after that must have come back
 * from the node or from a file. Other tests prepare the node first, with SimNode writes or a
 * trimmed object dictionary, and check the result with NodeRead.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ASTAS2_DLL;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// Setup (Gerät→Setup) and the device demo (Extras→Geräte-Demo) through Setup_Frm's own
    /// methods, opened from the main window as the program opens them.
    /// </summary>
    public class SetupTests : WindowTest
    {
        /// <summary>
        /// Goes through Field, so a misspelt control name throws when the test runs instead of
        /// failing to compile.
        /// </summary>
        private static Control Ctl(object o, string name) => Field<Control>(o, name);
        /// <summary>
        /// Read on every use from the CAN object, so it follows the node ID of the current
        /// connection; every m_NodeData lookup below is indexed by it.
        /// </summary>
        private byte Id => frm._cCan.u8CanOpenNodeID;

        /// <summary>
        /// Open connects on the given port before running the menu handler, so the window opens on
        /// a live simulated connection.
        /// </summary>
        private Setup_Frm OpenSetup(byte port) => (Setup_Frm)Open("setupToolStripMenuItem_Click", "Setup_Frm", port);

        [Fact]
        public void ReadChangeWriteReadBack()
        {
            // Supervisor mode is turned on before Setup opens; the filter type chosen below is
            // marked as a supervisor's one.
            Supervisor();
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            // These starting values come from the read Setup does when it opens, against the
            // freshly powered-on simulated node.
            Assert.Equal("Test stand 1", Ctl(setup, "tb_SetupNode_UserDevName").Text);
            Assert.Equal(3, Field<NumericUpDown>(setup, "nupdn_SetupAI_DecimalDigitsPV").Value);
            Assert.Equal("8", Ctl(setup, "tb_SetupAI_FilterConstant").Text);

            Ctl(setup, "tb_SetupNode_UserDevName").Text = "Bench 12";
            // The name is written with the node page's own button, apart from the AI page's write
            // further down.
            Click(setup, "btn_SetupTab_WriteNodeAppl_Click");
            Field<NumericUpDown>(setup, "nupdn_SetupAI_DecimalDigitsPV").Value = 2;
            Ctl(setup, "tb_SetupAI_FilterConstant").Text = "16";
            Field<ComboBox>(setup, "cb_SetupAI_FilterType").SelectedIndex = 4;     // 253, a supervisor's hardware filter
            Click(setup, "btn_SetupAI_Write_Click");

            // what the program holds is forgotten, so the values shown come from the node
            frm._cNode.m_NodeData[Id].strUserDeviceName = "";
            // With the program's copies zeroed, the assertions below can only pass if the read
            // handler fetches every value again from the node.
            frm._cNode.m_NodeData[Id].AIDecimalDigitsPV[1] = 0;
            frm._cNode.m_NodeData[Id].AIFilterConstant[1] = 0;
            frm._cNode.m_NodeData[Id].AIFilterType[1] = 0;
            Click(setup, "btn_Setup_Read_Click");
            Assert.Equal("Bench 12", Ctl(setup, "tb_SetupNode_UserDevName").Text);
            Assert.Equal(2, Field<NumericUpDown>(setup, "nupdn_SetupAI_DecimalDigitsPV").Value);
            Assert.Equal("16", Ctl(setup, "tb_SetupAI_FilterConstant").Text);
            // Index 4 coming back means the stored filter code was mapped back to the same list
            // position.
            Assert.Equal(4, Field<ComboBox>(setup, "cb_SetupAI_FilterType").SelectedIndex);
        }

        [Fact]
        public void SetupToFileAndBack()
        {
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            string file = Path.Combine(dir, "setup.bin");
            // as Setup_WriteFile_Click_ after its dialog
            Call(setup, "GetSetupAll");
            setup.WriteSetupFile(file);

            // These program values are overwritten on purpose; the file read must restore "Test
            // stand 1" and 8.
            frm._cNode.m_NodeData[Id].strUserDeviceName = "other";
            frm._cNode.m_NodeData[Id].AIFilterConstant[1] = 99;
            setup.ReadSetupFile(file);
            setup._ShowSetupAll();
            Assert.Equal("Test stand 1", Ctl(setup, "tb_SetupNode_UserDevName").Text);
            Assert.Equal("8", Ctl(setup, "tb_SetupAI_FilterConstant").Text);
            // Loading a file leaves the node marked as connected.
            Assert.True(frm._cNode.m_NodeData[Id].bConnect);
        }

        [Fact]
        public void TpdoFromIniFile()
        {
            // Built directly, without a connection or the menu, because ReadTPDOFile only uses the
            // shared objects handed to the constructor.
            Setup_Frm setup = new Setup_Frm(frm._cGloVar, frm._cVersInfo, frm._cCan, frm._cCommu, frm._cNode, frm);
            string ini = Path.Combine(dir, "tpdo1.ini");
            File.WriteAllLines(ini, new[] {
                "; TPDO 1: AI 1 und AI 2", "[TPDO_Comm]", "cob_id=1FF", "transm_type=254", "inhibit_time=0",
                "event_timer=100", "sync_start_val=0", "mapping_cnt=2",
                "[TPDO_Mapping_1]", "obj_idx=6130", "sub_idx=1", "len=32",
                "[TPDO_Mapping_2]", "obj_idx=6130", "sub_idx=2", "len=32" });

            // 0 is success; the byte 0 selects the first TPDO, whose data lands in m_TPDOData[0].
            Assert.Equal(0, Call(setup, "ReadTPDOFile", ini, (byte)0));
            Astas2DllStructClass.t_TPDOData t = frm._cNode.m_NodeData[Id].m_TPDOData[0];
            Assert.Equal(0x1FFu, t.u32COBId);
            Assert.Equal(254, t.u8TransmType);
            Assert.Equal(100, t.u16EventTimer);
            Assert.Equal(2, t.u8MappingCnt);
            // Each mapping packs index, subindex and bit length: 0x6130, 1, 32 gives 0x6130_01_20
            // = 0x61300120. The unused slots of the eight stay zero.
            Assert.Equal(new uint[] { 0x61300120, 0x61300220, 0, 0, 0, 0, 0, 0 }, t.u32Mapping);

            // more than 8 bytes mapped
            File.AppendAllLines(ini, new[] { "[TPDO_Mapping_3]", "obj_idx=6130", "sub_idx=1", "len=32" });
            // Two 32-bit entries already fill a PDO's 8 bytes; a third would make 12, and the
            // reader returns 1.
            Assert.Equal(1, Call(setup, "ReadTPDOFile", ini, (byte)0));
        }

        /// <summary>Opens the demo from the menu and shows Setup for the device code of the list.</summary>
        private Setup_Frm DemoSetup(Form demo, uint u32DevCode)
        {
            ComboBox cb = Field<ComboBox>(demo, "cb_DeviceDemo_DevType");
            // List entries start with the code as "0x" and eight upper-case hex digits, e.g.
            // 0x1234 gives "0x00001234". With no match, FindIndex gives -1 and nothing is
            // selected.
            cb.SelectedIndex = cb.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("0x" + u32DevCode.ToString("X8")));
            Click(demo, "btn_DeviceDemo_Setup_Click");
            // The Setup the demo opened is taken from the demo's own field.
            return Field<Setup_Frm>(demo, "_Setup_Frm");
        }

        /// <summary>
        /// The names come in tab order, so the comparisons check both which pages remain and their
        /// order.
        /// </summary>
        private static string[] Pages(Setup_Frm setup) => Field<TabControl>(setup, "tc_Setup").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();

        [Fact]
        public void DeviceDemoShowsThePagesOfTheTypeAndClosingEndsIt()
        {
            Click(frm, "deviceDemoToolStripMenuItem_Click");
            Form demo = Application.OpenForms["DeviceDemo_Frm"];

            Setup_Frm setup = DemoSetup(demo, Astas2DllNodeClass.DEV_BD344);
            Assert.True(frm._cGloVar.bDeviceDemoMode);
            Assert.Equal(Astas2DllNodeClass.DEV_BD344, frm._cNode.m_NodeData[Id].u32DeviceCode);
            Assert.Equal(new[] { "tp_SetupTabAI" }, Pages(setup));

            // The Setup returned by the first call is checked again, so the demo changes the pages
            // of that same window for the new type.
            DemoSetup(demo, Astas2DllNodeClass.DEV_MVS);
            Assert.Equal(8, frm._cNode.m_NodeData[Id].u8AICnt);
            Assert.Equal(new[] { "tp_SetupTabAI", "tp_SetupTabDI", "tp_SetupTabDO", "tp_SetupTabLSR" }, Pages(setup));

            // Closing the demo must end demo mode and dispose the Setup it opened.
            demo.Close();
            Assert.False(frm._cGloVar.bDeviceDemoMode);
            Assert.True(setup.IsDisposed);
            Assert.Null(Application.OpenForms["DeviceDemo_Frm"]);
        }

        // Mono left the AI page hidden when the node tab before it was taken out while selected.
        [Fact]
        public void DeviceDemoDrawsTheAIPage()
        {
            Click(frm, "deviceDemoToolStripMenuItem_Click");
            Setup_Frm setup = DemoSetup(Application.OpenForms["DeviceDemo_Frm"], Astas2DllNodeClass.DEV_BD344);
            // Compared as references, so the AI page must be the selected tab itself, not just one
            // of equal name.
            Assert.Same(Field<object>(setup, "tp_SetupTabAI"), Field<TabControl>(setup, "tc_Setup").SelectedTab);
            Assert.True(Ctl(setup, "tp_SetupTabAI").Visible);
        }

        // Over USB GetSetupAll/GetWriteSetupAll read the AO page, which this device has not.
        [Fact]
        public void UsbSetupOfDeviceWithoutAOPageGoesToFileAndDevice()
        {
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_USB);
            string file = Path.Combine(dir, "setup.bin");
            Call(setup, "GetSetupAll");
            setup.WriteSetupFile(file);
            Assert.True(File.Exists(file));

            Ctl(setup, "tb_SetupAI_FilterConstant").Text = "32";
            // After this device write, the program copy is zeroed so that the AI read must bring
            // 32 back from the node.
            Call(setup, "GetWriteSetupAll");
            frm._cNode.m_NodeData[Id].AIFilterConstant[1] = 0;
            Click(setup, "btn_Setup_AI_Read_Click");
            Assert.Equal("32", Ctl(setup, "tb_SetupAI_FilterConstant").Text);
        }

        // After the read when Setup opens, the user's edit of a scaling point counted as none.
        [Fact]
        public void EditAfterSetupReadCountsAsChange()
        {
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            Ctl(setup, "tb_SetupAI_KennWPV_End").Text = "60";
            // bKennWChange is the flag that an edit of a scaling point sets.
            Assert.True(Field<bool>(setup, "bKennWChange"));
        }

        // A scaling box that holds no number crashed the write and the channel change.
        [Fact]
        public void ScalingTextThatIsNoNumberIsRefused()
        {
            Supervisor();
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            Ctl(setup, "tb_SetupAI_KennWFV_End").Text = "abc";
            // Answer's timer clicks the default button of each modal dialog the refusals show; the
            // using block stops it afterwards.
            using (Answer())
            {
                Click(setup, "btn_SetupAI_Write_Click");
                Click(setup, "btn_Setup_Write_Click");
                Field<NumericUpDown>(setup, "nupdn_SetupAI_NodeChn").Value = 2;
                Ctl(setup, "tb_SetupAI_KennWPV").Text = "abc";
                Click(setup, "btn_SetupAI_KennWPV_Set_Click");
            }
            // Expecting 2 at 0x6122 sub 1 checks that the node took none of the text that is no
            // number.
            Assert.Equal(2f, BitConverter.ToSingle(NodeRead(0x6122, 1), 0));
        }

        // A unit picked for sensor type 0x28 was not taken.
        [Fact]
        public void UnitOfSensorType28IsWritten()
        {
            // Sensor type 0x28 goes into the node before Setup opens, so the read on opening sees
            // it.
            AstasSim.SimNode.Instance.Write(0x6110, 1, BitConverter.GetBytes((ushort)0x28));
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            Field<ComboBox>(setup, "cb_SetupAI_PhysicalUnitPV").SelectedIndex = 0;     // N
            Click(setup, "btn_SetupAI_Write_Click");
            Assert.Equal(Astas2DllNodeClass.ME_N, BitConverter.ToUInt32(NodeRead(0x6131, 1), 0));
        }

        // An entry that the device lacks showed and kept the entry read before it.
        [Fact]
        public void TpdoEntryTheDeviceLacksIsReadAsZero()
        {
            string od = Path.Combine(dir, "tpdo.od");
            File.WriteAllLines(od, File.ReadAllLines(Path.Combine(Repo(), "stubs", "Node", "node.od"))
                .Where(l => !l.StartsWith("1800 03") && !(l.StartsWith("1A00 0") && l[6] >= '3')));
            UseNode(od);
            Supervisor();
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            Click(setup, "btn_SetupTPDO_TPDO_ReadSettingsDev_Click");
            Astas2DllStructClass.t_TPDOData t = frm._cNode.m_NodeData[Id].m_TPDOData[0];
            Assert.Equal(0, t.u16InhibitTime);
            // Only mappings 1 and 2 survive in the trimmed dictionary; the rest read as zero, not
            // as values left from before.
            Assert.Equal(new uint[] { 0x61300120, 0x61300220, 0, 0, 0, 0, 0, 0 }, t.u32Mapping);
        }

        [Fact]
        public void TheoreticalScalingIsWrittenToTheNodeAndReadBackIntoSetup()
        {
            Setup_Frm setup = OpenSetup(Astas2DllCommuClass.COMMU_PORT_CAN);
            Click(setup, "btn_SetupAI_TheoScal__Click");   // the AI page's button
            Form theo = Application.OpenForms["Setup_TheoScal_Frm"];
            Assert.Equal("110", Ctl(theo, "tb_TheoScal_UpperLimitPV").Text);     // 55 kg of 50 kg
            Ctl(theo, "tb_TheoScal_NominalPV").Text = "100";

            // the question before the write is answered with OK
            using (Answer())
                Click(theo, "btn_TheoScal_OK_Click");

            // The nominal value goes to 0x6123 and the upper limit to 0x6135, and Setup then shows
            // both with three decimals.
            Assert.Equal(100f, BitConverter.ToSingle(NodeRead(0x6123, 1), 0));
            Assert.Equal(110f, BitConverter.ToSingle(NodeRead(0x6135, 1), 0));
            Assert.Equal("100.000", Ctl(setup, "tb_SetupAI_KennWPV_End").Text);
            Assert.Equal("110.000", Ctl(setup, "tb_SetupAI_UpperLimitPV").Text);
        }
    }
}
