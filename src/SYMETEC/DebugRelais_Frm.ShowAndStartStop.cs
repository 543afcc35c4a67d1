/*
 * Shows the live relay outputs and digital inputs of the currently selected CANopen node on this
 * debug form, and starts or stops the periodic reading of them. Every display method takes its
 * node id from _cCan.u8CanOpenNodeID and reads that node's entry in _cNode.m_NodeData. Each method
 * turns bytes into hex labels and colours one panel per bit, yellow when the bit is set and green
 * when it is clear. Panels are found by building their names at runtime. timerDebugRelaisRead is
 * the shared state: the start and stop handlers and newAORun use it to switch reading on and off.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SYMETEC
{
    public partial class DebugRelais_Frm : Form
    {
        #region Schaltpunkte einlesen

        /// <summary>
        /// Takes the relay counts from the node's m_DIDOData and the output bytes from
        /// DOWrite8OutputLines, and stores the counts in the form fields CntRelAI, CntRel and
        /// CntRelDO. Output byte 1 drives the base relays and bytes 2 and 3 drive the two
        /// extensions.
        /// </summary>
        void RelaisDO8Show()
        {
            // readvalues
            int i, j, readPin;
            // Entries 0 and 1 are the relay counts of extension 1 and extension 2, used as loop
            // limits in the DO part.
            int[] readValuesDO = new int[4];

            uint readRelaisDOSLMsg = 0;

            dynamic readValue;
            byte nodeid = _cCan.u8CanOpenNodeID;

            string readControlName = string.Empty;

            /* anzuzeigende Messwerte aus den Node-Array holen */
            CntRelAI = _cNode.m_NodeData[nodeid].m_DIDOData.CntRelAI;
            for (i = 0; i < 4; i++)
                readValuesDO[i] = _cNode.m_NodeData[nodeid].m_DIDOData.CntRelDO_SL[i];
            CntRel = _cNode.m_NodeData[nodeid].m_DIDOData.CntRel;
            // The extension relay count is the total minus the base relays, e.g. CntRel 12 and
            // CntRelAI 8 give CntRelDO 4.
            CntRelDO = CntRel - CntRelAI;

            readRelaisDOSLMsg = _cNode.m_NodeData[nodeid].u8DO8Cnt;

            // Switches the status panel between beige and blue on each call, so each refresh is
            // visible. A panel in any other colour stays unchanged.
            if (pnl_DebugRelaisReadStatus.BackColor == Color.Beige)
                pnl_DebugRelaisReadStatus.BackColor = Color.Blue;
            else if (pnl_DebugRelaisReadStatus.BackColor == Color.Blue)
                pnl_DebugRelaisReadStatus.BackColor = Color.Beige;

            #region AI

            lbl_DebugRelaisAIVal.Text = string.Format("{0:X2}", _cNode.m_NodeData[nodeid].DOWrite8OutputLines[1]);

            for (i = 0; i < CntRelAI; i++)
            {
                // Bit mask of relay i, e.g. i = 3 gives 8.
                readPin = (int)Math.Pow(2, i);
                readControlName = string.Format("pnl_DebugRelais_RelK{0:D}", (i + 1));
                // Searches child controls recursively for the panel. Because readValue is dynamic,
                // BackColor is resolved at runtime, and relays without a panel are skipped.
                readValue = Controls.Find(readControlName, true).FirstOrDefault();
                if (readValue != null)
                {
                    if ((_cNode.m_NodeData[nodeid].DOWrite8OutputLines[1] & readPin) == readPin)
                        readValue.BackColor = Color.Yellow;
                    else
                        readValue.BackColor = Color.Green;
                }
            }
            #endregion

            #region DO
            if (CntRelDO > 0)
            {
                // Only counts of 4 or 12 update the hex labels: 4 fills extension 1 only, and 12
                // fills both. The bit loop below still runs for any positive count.
                if (CntRelDO == 4 || CntRelDO == 12)
                    lbl_DebugRelaisDO1Val.Text = string.Format("{0:X2}", _cNode.m_NodeData[nodeid].DOWrite8OutputLines[2]);
                if (CntRelDO == 12)
                    lbl_DebugRelaisDO2Val.Text = string.Format("{0:X2}", _cNode.m_NodeData[nodeid].DOWrite8OutputLines[3]);

                for (j = 1; j < 3; j++)
                    for (i = 0; i < readValuesDO[j - 1]; i++)
                    {
                        readPin = (int)Math.Pow(2, i);
                        // Names carry the extension number followed by the relay number, e.g. j =
                        // 2 and i = 0 give pnl_DebugRelais_RelK21, which is tested against output
                        // byte 3.
                        readControlName = string.Format("pnl_DebugRelais_RelK{0:D}{1:D}", j, (i + 1));
                        readValue = Controls.Find(readControlName, true).FirstOrDefault();
                        if (readValue != null)
                        {
                            if ((_cNode.m_NodeData[nodeid].DOWrite8OutputLines[j + 1] & readPin) == readPin)
                                readValue.BackColor = Color.Yellow;
                            else
                                readValue.BackColor = Color.Green;
                        }
                    }
            }
            #endregion
        }

        void DIDI8Read()
        {
            byte nodeid = _cCan.u8CanOpenNodeID;

            // Asks the node layer to read the digital input bytes of the current node. DIDI8Show
            // only displays whatever that read left in DIRead8InputLines.
            _cNode.NodeReadDI8Data(nodeid);
        }

        /// <summary>
        /// Displays input byte 1 for the base inputs and bytes 2 and 3 for the two input
        /// extensions. It searches for panels on the form returned by FindForm.
        /// </summary>
        void DIDI8Show()
        {
            int i, j, readPin;
            string readControlName = string.Empty;

            byte nodeid = _cCan.u8CanOpenNodeID;

            byte read_ai = _cNode.m_NodeData[nodeid].u8AICnt;
            int read_CntDIAI = _cNode.m_NodeData[nodeid].m_DIDOData.CntDIAI;
            int read_CntDIDO = _cNode.m_NodeData[nodeid].m_DIDOData.CntDIDO;

            Form de = FindForm();

            lbl_DebugDIAIVal.Text = string.Format("{0:X2}", _cNode.m_NodeData[nodeid].DIRead8InputLines[1]);

            // The node's u8AICnt selects one of two layouts for the base input panels.
            if (read_ai <= 8)
            {
                // Together with the extra i++ at the end of the body, i takes only odd values. For
                // example, CntDIAI 4 visits IN1, IN3, IN5 and IN7 and tests bits 0, 2, 4 and 6.
                for (i = 1; i < read_CntDIAI * 2 + 1; i++)
                {
                    j = i - 1;
                    readPin = (int)Math.Pow(2, j);

                    readControlName = string.Format("pnl_DebugRelais_IN{0:D}", i);
                    if (de.Controls.Find(readControlName, true).FirstOrDefault() is Panel pnl)
                    {
                        if ((_cNode.m_NodeData[nodeid].DIRead8InputLines[1] & readPin) == readPin)
                            pnl.BackColor = Color.Yellow;
                        else
                            pnl.BackColor = Color.Green;
                    }
                    i++;
                }
            }
            else if (read_ai > 8)
            {
                // With more than eight AI, each base input from IN1 to IN{CntDIAI} tests its own
                // bit 0 to CntDIAI-1.
                for (i = 1; i < read_CntDIAI + 1; i++)
                {
                    j = i - 1;
                    readPin = (int)Math.Pow(2, j);

                    readControlName = string.Format("pnl_DebugRelais_IN{0:D}", i);
                    if (de.Controls.Find(readControlName, true).FirstOrDefault() is Panel pnl)
                    {
                        if ((_cNode.m_NodeData[nodeid].DIRead8InputLines[1] & readPin) == readPin)
                            pnl.BackColor = Color.Yellow;
                        else
                            pnl.BackColor = Color.Green;
                    }
                }
            }

            // Extension 1 is shown for exactly 4 inputs or for 12 and more, using panels IN11 to
            // IN14.
            if (read_CntDIDO == 4 || read_CntDIDO >= 12)
            {
                lbl_DebugDIDO1Val.Text = string.Format("{0:X2}", _cNode.m_NodeData[nodeid].DIRead8InputLines[2]);

                for (i = 1; i < 5; i++)
                {
                    j = i - 1;
                    readPin = (int)Math.Pow(2, j);

                    readControlName = string.Format("pnl_DebugRelais_IN1{0:D}", i);
                    if (de.Controls.Find(readControlName, true).FirstOrDefault() is Panel pnl)
                    {
                        // Only the low four bits of the byte are shown, so bits 4 to 7 never
                        // colour a panel.
                        int dio = _cNode.m_NodeData[nodeid].DIRead8InputLines[2] & 0x0F;
                        if ((dio & readPin) == readPin)
                            pnl.BackColor = Color.Yellow;
                        else
                            pnl.BackColor = Color.Green;
                    }
                }
            }
            if (read_CntDIDO >= 12)
            {
                // Extension 2 is shown only for 12 and more inputs, using panels IN21 to IN24 from
                // input byte 3.
                lbl_DebugDIDO2Val.Text = string.Format("{0:X2}", _cNode.m_NodeData[nodeid].DIRead8InputLines[3]);

                for (i = 1; i < 5; i++)
                {
                    j = i - 1;
                    readPin = (int)Math.Pow(2, j);

                    readControlName = string.Format("pnl_DebugRelais_IN2{0:D}", i);
                    if (de.Controls.Find(readControlName, true).FirstOrDefault() is Panel pnl)
                    {
                        int dio = _cNode.m_NodeData[nodeid].DIRead8InputLines[3] & 0x0F;
                        if ((dio & readPin) == readPin)
                            pnl.BackColor = Color.Yellow;
                        else
                            pnl.BackColor = Color.Green;
                    }
                }
            }

        }

        #endregion

        void RelaisToggle(byte sub, byte rel)
        {

        }

        /// <summary>
        /// Does nothing unless the node is connected.
        /// </summary>
        private void btn_DebugRelaisReadStart_Click_()
        {

            byte nodeid = _cCan.u8CanOpenNodeID;

            if (!_cNode.m_NodeData[nodeid].bConnect)
                return;

            // The init call runs before the interval is checked. A non-numeric or non-positive
            // interval therefore returns after the init, with the buttons unchanged and the timer
            // stopped.
            RelaisAIDIAODOInit();

            //Lade die eingegebenen Zeiten zum Einlesen der Daten aus der GUI
            if (!int.TryParse(tb_DebugRelaisReadTime.Text, out int readInterval) || readInterval <= 0)
                return;
            btn_DebugRelaisReadStart.Enabled = false;
            btn_DebugRelaisReadStop.Enabled = true;
            // The interval comes straight from the text box value.
            timerDebugRelaisRead.Interval = readInterval;
            //Starte die Timer
            timerDebugRelaisRead.Start();
        }

        /// <summary>
        /// Restores the buttons to the idle state and stops periodic reading. Calling it while the
        /// timer is already stopped is harmless.
        /// </summary>
        private void btn_DebugRelaisReadStop_Click_()
        {
            btn_DebugRelaisReadStart.Enabled = true;
            btn_DebugRelaisReadStop.Enabled = false;

            timerDebugRelaisRead.Stop();
        }

        /// <summary>
        /// Acts as an external start/stop request. When value is true and the node is connected, it
        /// toggles reading by calling the start handler if the timer is stopped, or the stop
        /// handler if it is running. A false value changes nothing.
        /// </summary>
        private void newAORun(bool value)
        {
            byte nodeid = _cCan.u8CanOpenNodeID;

            if (value)
            {
                if (_cNode.m_NodeData[nodeid].bConnect)
                {
                    if (!timerDebugRelaisRead.Enabled)
                        btn_DebugRelaisReadStart_Click_();
                    else if (timerDebugRelaisRead.Enabled)
                        btn_DebugRelaisReadStop_Click_();
                }
                // Clears the request flag whenever value is true, even if the node was not
                // connected, so each request is handled once.
                _cNode._cAOCRE.AOSPChangeRunExt = false;
            }
        }

        /// <summary>
        /// Each control text is looked up by a key made of the form and control name, with German
        /// text passed alongside it. The form title, buttons, group boxes and timer label are
        /// relabelled.
        /// </summary>
        private void ChangeLanguage()
        {
            this.Text = Language.GetText("DebugRelais_Frm.Text", "Status");

            btn_DebugRelaisQuit.Text = Language.GetText("DebugRelais_Frm.btn_DebugRelaisQuit.Text", "Beenden");
            btn_DebugRelaisReadStart.Text = Language.GetText("DebugRelais_Frm.btn_DebugRelaisReadStart.Text", "Start");
            btn_DebugRelaisReadStop.Text = Language.GetText("DebugRelais_Frm.btn_DebugRelaisReadStop.Text", "Stopp");

            gb_DebugRelaisAIVal.Text = Language.GetText("DebugRelais_Frm.gb_DebugRelaisAIVal.Text", "Messwerte");
            gb_DebugRelaisAI.Text = Language.GetText("DebugRelais_Frm.gb_DebugRelaisAI.Text", "Grundrelais");
            gb_DebugRelaisDO1.Text = Language.GetText("DebugRelais_Frm.gb_DebugRelaisDO1.Text", "Relaiserweiterung 1");
            gb_DebugRelaisDO2.Text = Language.GetText("DebugRelais_Frm.gb_DebugRelaisDO2.Text", "Relaiserweiterung 2");
            gb_DebugRelaisDOSPTermVal.Text = Language.GetText("DebugRelais_Frm.gb_DebugRelaisDOSPTermVal.Text", "Schaltpunkte");
            gb_DebugRelaisAOSPTermVal.Text = Language.GetText("DebugRelais_Frm.gb_DebugRelaisAOSPTermVal.Text", "Ausgänge");

            gb_DebugDIAI.Text = Language.GetText("DebugRelais_Frm.gb_DebugDIAI.Text", "Grundinputs");
            gb_DebugDIDO1.Text = Language.GetText("DebugRelais_Frm.gb_DebugDIDO1.Text", "Inputerweiterung 1");
            gb_DebugDIDO2.Text = Language.GetText("DebugRelais_Frm.gb_DebugDIDO2.Text", "Inputerweiterung 2");

            lbl_DebugRelaisReadTimer_lbl.Text = Language.GetText("DebugRelais_Frm.lbl_DebugRelaisReadTimer_lbl.Text", "Lesetimer");
        }
    }
}
