/*
 * Each test drives one window the way a user would, then checks the results on the simulated node.
 * The main window's menu handler opens the window, the test sets its fields, and it calls the
 * click, tick or activate handlers by name. The effect is read back from the node's object
 * dictionary with NodeRead. Most tests end by checking values that must survive a save or a node
 * reset done through the main window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ASTAS2_DLL;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    /// <summary>
    /// Calibration, bus monitors and language through the windows' own methods, the windows
    /// opened by the main window's menu handlers with the arguments it passes.
    /// </summary>
    public class CalibDebugTests : WindowTest
    {
        // CAN monitor: an SDO request from the CANopen panel, as its Send button sends it
        private void SendSdo(Form dbg, string type, string idx, string b1 = "00", string b2 = "00")
        {
            // The caller picks the SDO command by naming its radio button; the subindex is fixed
            // at 1, and both data bytes default to "00", which a read request can leave as they
            // are.
            Field<RadioButton>(dbg, type).Checked = true;
            Field<TextBox>(dbg, "tb_DebugCanOpenMsgTxIdx").Text = idx;
            Field<TextBox>(dbg, "tb_DebugCanOpenMsgTxSubIdx").Text = "1";
            Field<TextBox>(dbg, "tb_DebugCanOpenMsgTxByte1").Text = b1;
            Field<TextBox>(dbg, "tb_DebugCanOpenMsgTxByte2").Text = b2;
            Click(dbg, "btn_DebugCanOpenMsgSend_Click");
        }

        [Fact]
        public void AdcCalibrationInAstModeIsWrittenReadBackAndSaved()
        {
            Supervisor();
            Form adc = Open("adcKalibrierungToolStripMenuItem_Click", "CalibADC_Frm");
            // The window sets this flag when it opens; closing it with save and quit clears it
            // again, as checked further down.
            Assert.True(frm._cGloVar.bAstasCalibMode);

            // the node goes normal -> set AST -> AST ('S', 'H')
            Click(adc, "btn_CalibADCStart_Click");
            Assert.Equal("OK", Field<Label>(adc, "lbl_CalibADCStart").Text);
            // This checks the value 2 that the node holds in 0x2F10 sub 0x0C once the start's
            // switch is done.
            Assert.Equal(2, NodeRead(0x2F10, 0x0C)[0]);

            Click(adc, "btn_CalibADCNull_Click");
            Assert.Equal("gespeichert", Field<Label>(adc, "lbl_CalibADCNullSaveStatus").Text);
            // The number text is built with the current culture's ToString, as are the expected
            // label texts below, so the checks hold whatever the decimal separator is.
            Field<TextBox>(adc, "tb_CalibADCEndVal").Text = 2.5f.ToString();
            Click(adc, "btn_CalibADCEnd_Click");
            Assert.Equal("gespeichert", Field<Label>(adc, "lbl_CalibADCEndSaveStatus").Text);

            Click(adc, "btn_CalibADCRead_Click");
            // After reading back, FV1 holds the zero point (0) and FV2 holds the end value entered
            // above (2.5).
            Assert.Equal(0f.ToString(), Field<Label>(adc, "lbl_ASTCalibADC_FV1_Val").Text);
            Assert.Equal(2.5f.ToString(), Field<Label>(adc, "lbl_ASTCalibADC_FV2_Val").Text);

            // save, node reset through the main window, then the node keeps the value
            Click(adc, "btn_CalibADCSaveQuit_Click");
            Assert.Null(Application.OpenForms["CalibADC_Frm"]);
            Assert.False(frm._cGloVar.bAstasCalibMode);
            // The node returns the saved value as four little-endian bytes, which decode back to
            // the 2.5 written during calibration.
            Assert.Equal(2.5f, BitConverter.ToSingle(NodeRead(0x2F23, 1), 0));
        }

        [Fact]
        public void DacCalibrationIsWrittenSavedAndKeptAfterANodeReset()
        {
            // The simulated node is switched to the node_ao.od dictionary before connecting, so
            // the DAC menu item below is offered at all.
            UseNode("node_ao.od");
            Connect();
            ToolStripMenuItem item = Field<ToolStripMenuItem>(frm, "dacKalibrierungToolStripMenuItem");
            Assert.True(item.Available && item.Enabled);     // offered for a device with an output
            Click(frm, "dacKalibrierungToolStripMenuItem_Click");
            Form dac = Application.OpenForms["CalibDAC_Frm"];
            Click(dac, "btn_CalibDACStart_Click");
            Assert.Equal("OK", Field<Label>(dac, "lbl_CalibDACStart").Text);

            // test output 10 % (mode 110), the value measured there; then 80 % (mode 180)
            Click(dac, "btn_CalibDACNullOut_Click");
            // Pressing the zero output button puts output mode 110 into 0x6312 sub 1; the end
            // output button puts in 180.
            Assert.Equal(110, NodeRead(0x6312, 1)[0]);
            Field<TextBox>(dac, "tb_CalibDACNullVal").Text = 3.98f.ToString();
            Click(dac, "btn_CalibDACNull_Click");
            Click(dac, "btn_CalibDACEndOut_Click");
            Assert.Equal(180, NodeRead(0x6312, 1)[0]);
            Field<TextBox>(dac, "tb_CalibDACEndVal").Text = 20.05f.ToString();
            Click(dac, "btn_CalibDACEnd_Click");
            Assert.Equal("OK", Field<Label>(dac, "lbl_CalibDACEndSaveStatus").Text);

            // "Speichern?" answered Yes: saved; then the main window resets the node
            using (Answer())
                Click(dac, "btn_CalibDACSaveQuit_Click");
            Assert.Null(Application.OpenForms["CalibDAC_Frm"]);
            Click(frm, "resetNodeToolStripMenuItem_Click");
            // Both measured values are still there after the reset, read back as little-endian
            // floats.
            Assert.Equal(3.98f, BitConverter.ToSingle(NodeRead(0x2F2C, 1), 0));
            Assert.Equal(20.05f, BitConverter.ToSingle(NodeRead(0x2F2D, 1), 0));
            // After the reset the output mode is 1 again, so the test modes 110 and 180 are not
            // kept, unlike the calibration values.
            Assert.Equal(1, NodeRead(0x6312, 1)[0]);
        }

        [Fact]
        public void CanMonitorSdoWriteReachesTheNodeAndTheReplyIsListed()
        {
            Supervisor();
            Form dbg = Open("cANCANopenToolStripMenuItem_Click", "DebugCAN_Frm");
            Click(dbg, "DebugCAN_Frm_Activated");
            // The monitor fills in node ID 127, which sets the reply ID checked below: 0x580 + 127
            // = 0x5FF = 1535.
            Assert.Equal("127", Field<TextBox>(dbg, "tb_DebugCanOpenMsgTxNodeID").Text);

            SendSdo(dbg, "rb_DebugCanOpenMsgTxWr2", "61A1", "34", "12");
            // The Wr2 request carries the two text bytes 34 and 12 in order, so the node stores
            // 0x1234 little-endian.
            Assert.Equal(new byte[] { 0x34, 0x12 }, NodeRead(0x61A1, 1));

            // the reply is listed if the monitor looks before the reader's next poll
            ListView lv = Field<ListView>(dbg, "lv_DebugCanMsgRx");
            // This sends up to 20 read requests, each followed by a refresh of the list, and stops
            // at the first row the monitor catches.
            for (int i = 0; i < 20 && lv.Items.Count == 0; i++)
            {
                SendSdo(dbg, "rb_DebugCanOpenMsgTxRd", "61A1");
                Call(dbg, "DebugCAN_Frm_ShowCANMsg");
            }
            Assert.Equal("5FFh / 1535", lv.Items[0].Text);
            // The reply bytes run as follows: the command 4B, the index 0x61A1 low byte first (A1
            // 61), subindex 01, then the 34 12 written above.
            Assert.StartsWith("4B A1 61 01 34 12", lv.Items[0].SubItems[4].Text);
        }

        [Fact]
        public void CanMonitorShowsTheAbortOfAnSdoRequest()
        {
            Supervisor();
            Form dbg = Open("cANCANopenToolStripMenuItem_Click", "DebugCAN_Frm");
            Click(dbg, "DebugCAN_Frm_Activated");
            // Index 0x5555 is read, and the node answers with an abort; the label shows the abort
            // code carried in that reply.
            SendSdo(dbg, "rb_DebugCanOpenMsgTxRd", "5555");
            Assert.Equal("ErrCode: 0x06020000", Field<Label>(dbg, "lbl_DebugCanOpenMsgErrCode").Text);
        }

        [Fact]
        public void CanMonitorHeartbeatStartSetsOneSecond()
        {
            Supervisor();
            Form dbg = Open("cANCANopenToolStripMenuItem_Click", "DebugCAN_Frm");
            Field<RadioButton>(dbg, "rb_DebugCanOpenNodeHBStart").Checked = true;
            Click(dbg, "btn_DebugCanOpenNodeModeSend_Click");
            // The start radio button leaves 1000 at 0x1017 sub 0, read as a little-endian ushort,
            // which is the one second in the test name.
            Assert.Equal(1000, BitConverter.ToUInt16(NodeRead(0x1017, 0), 0));
        }

        [Fact]
        public void UsbMonitorListsTheFrameSentAndItsReply()
        {
            Supervisor();
            Form dbg = Open("uSBToolStripMenuItem_Click", "DebugUSB_Frm", Astas2DllCommuClass.COMMU_PORT_USB);
            Call(frm, "AstasNodeReadMeasVal");
            Call(dbg, "DebugUSB_Frm_ShowUSBMsg");

            // Single() also asserts that reading the measured values sent exactly one frame and
            // got exactly one reply.
            ListViewItem tx = Field<ListView>(dbg, "lv_DebugUSBMsgTx").Items.Cast<ListViewItem>().Single();
            ListViewItem rx = Field<ListView>(dbg, "lv_DebugUSBMsgRx").Items.Cast<ListViewItem>().Single();
            // the reply's index and subindex are those of the request
            Assert.Equal(tx.SubItems[2].Text.Substring(3, 8), rx.SubItems[2].Text.Substring(3, 8));
        }

        [Fact]
        public void LanguageMenuSwitchesTheMainWindow()
        {
            ToolStripMenuItem geraet = Field<ToolStripMenuItem>(frm, "geraetToolStripMenuItem");
            Click(frm, "englischToolStripMenuItem_Click");
            Assert.Equal("Device", geraet.Text);
            Assert.Equal("Connect", Field<Button>(frm, "btn_AstasConnectDisconnect").Text);
            Assert.Equal("Neu", Language.GetText("No.Such.Key", "Neu"));    // a text it lacks: the default

            Click(frm, "deutschToolStripMenuItem_Click");
            Assert.Equal("Gerät", geraet.Text);
            Assert.Equal("Verbinden", Field<Button>(frm, "btn_AstasConnectDisconnect").Text);
        }

        [Fact]
        public void LoadCalibrationIsWrittenAndSavedOnTheNode()
        {
            Form cal = Open("lastKalibrierungToolStripMenuItem_Click", "Calib_Frm");
            // Before anything is changed, the field shows 50 for AI 1.
            Assert.Equal("50", Field<TextBox>(cal, "tb_CalibEndVal").Text);      // nominal value of AI 1
            Field<TextBox>(cal, "tb_CalibEndVal").Text = "40";
            Click(cal, "btn_CalibEndSave_Click");
            Assert.Equal("gespeichert", Field<Label>(cal, "lbl_CalibEndSaveStatus").Text);

            // save, mark AI 1 as load-calibrated, node reset through the main window (its reset
            // starts the diagram, stopped here, anew), then the node keeps both
            Click(frm, "buttonDiagramStartStop_Click");
            Click(cal, "btn_CalibSave_Click");
            Assert.Null(Application.OpenForms["Calib_Frm"]);
            // The diagram was stopped just before, so running again shows that the main window's
            // reset ran.
            Assert.True(frm._cGloVar.bAstasDiagramRun);
            Assert.Equal(40f, BitConverter.ToSingle(NodeRead(0x6123, 1), 0));
            // The load-calibrated mark is read as a little-endian uint, and 1 marks AI 1.
            Assert.Equal(1u, BitConverter.ToUInt32(NodeRead(0x2FB1, 2), 0));
        }

        [Fact]
        public void StatusWindowShowsTheAIValuesOfTheNode()
        {
            Form rel = Open("toolStripMenuItem_Click", "DebugRelais_Frm");
            NodeWrite(0x6130, 20.5f);
            // This writes one raw byte, 2, to 0x6150 sub 2; the window shows it as the two hex
            // digits "02". AI 2's value 1.500 is not set here.
            AstasSim.SimNode.Instance.Write(0x6150, 2, new byte[] { 2 });
            Click(rel, "timerRelaisRead_Tick");
            Assert.Equal("20.500", Field<Label>(rel, "lbl_DebugRelais_AI1_Val").Text);
            Assert.Equal("1.500", Field<Label>(rel, "lbl_DebugRelais_AI2_Val").Text);
            Assert.Equal("02", Field<Label>(rel, "lbl_DebugRelais_AI2_Status").Text);
        }
    }
}
