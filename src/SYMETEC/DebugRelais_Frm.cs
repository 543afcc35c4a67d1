/*
 * A Windows Forms debug window built around four shared objects handed in by its creator, mostly
 * for polling and showing values and toggling relays. On load, as on the Start button, it runs the
 * start routine; after that, each timer tick runs six read-then-show pairs in a fixed order.
 * Clicking a relay panel calls RelaisToggle with a group and a position: group 1 takes K1–K8 as
 * 1–8, group 2 takes K11–K14 as 1–4, and group 3 takes K21–K24 as 1–4. The constructor subscribes
 * newAORun to the node's AOSPChanged event, and Dispose removes that subscription again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    public partial class DebugRelais_Frm : Form
    {
        /// <summary>
        /// These instances are passed in by the caller and shared with the rest of the program.
        /// Dispose below only detaches this form's handler from them and does not dispose them.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public Astas2DllCanClass _cCan;
        public Astas2DllCommuClass _cCommu;
        /// <summary>
        /// Must hold a non-null _cAOCRE when the form is built and when it is disposed, because
        /// both the subscription and the unsubscription go through it.
        /// </summary>
        public Astas2DllNodeClass _cNode;

        private Button btn_DebugRelaisQuit;
        /// <summary>
        /// Drives the polling loop; being a Windows Forms timer, its Tick runs on the UI thread, so
        /// the reads block the window while they run and two ticks never overlap.
        /// </summary>
        private Timer timerDebugRelaisRead;
        private Button btn_DebugRelaisReadStart;
        private Button btn_DebugRelaisReadStop;
        private GroupBox gb_DebugRelaisAI;
        private Panel pnl_DebugRelais_RelK8;
        private Label lbl_DebugRelais_RelK8;
        private Panel pnl_DebugRelais_RelK7;
        private Label lbl_DebugRelais_RelK7;
        private Panel pnl_DebugRelais_RelK6;
        private Label lbl_DebugRelais_RelK6;
        private Panel pnl_DebugRelais_RelK5;
        private Label lbl_DebugRelais_RelK5;
        private Panel pnl_DebugRelais_RelK4;
        private Label lbl_DebugRelais_RelK4;
        private Panel pnl_DebugRelais_RelK3;
        private Label lbl_DebugRelais_RelK3;
        private Panel pnl_DebugRelais_RelK2;
        private Label lbl_DebugRelais_RelK2;
        private Panel pnl_DebugRelais_RelK1;
        private Label lbl_DebugRelais_RelK1;
        /// <summary>
        /// Visible only while the shared globals report a supervisor, toggled on each activation.
        /// </summary>
        private Panel pnl_DebugRelaisReadStatus;
        private Label lbl_DebugRelaisAIVal;
        private GroupBox gb_DebugRelaisDO1;
        private Label lbl_DebugRelaisDO1Val;
        private Panel pnl_DebugRelais_RelK14;
        private Label lbl_DebugRelais_RelK14;
        private Panel pnl_DebugRelais_RelK13;
        private Label lbl_DebugRelais_RelK13;
        private Panel pnl_DebugRelais_RelK12;
        private Label lbl_DebugRelais_RelK12;
        private Panel pnl_DebugRelais_RelK11;
        private Label lbl_DebugRelais_RelK11;
        private GroupBox gb_DebugRelaisDO2;
        private Label lbl_DebugRelaisDO2Val;
        private Panel pnl_DebugRelais_RelK24;
        private Label lbl_DebugRelais_RelK24;
        private Panel pnl_DebugRelais_RelK23;
        private Label lbl_DebugRelais_RelK23;
        private Panel pnl_DebugRelais_RelK22;
        private Label lbl_DebugRelais_RelK22;
        private Panel pnl_DebugRelais_RelK21;
        private Label lbl_DebugRelais_RelK21;
        private TextBox tb_DebugRelaisReadTime;
        private Label lbl_DebugRelaisReadTime_lbl;
        private GroupBox gb_DebugRelaisDOSPTermVal;
        private Label lbl_DebugRelais_DOSP1_InputVal;
        private Label lbl_DebugRelais_DOSP1_lbl;
        private Label lbl_DebugRelais_DOSP4_InputVal;
        private Label lbl_DebugRelais_DOSP4_lbl;
        private Label lbl_DebugRelais_DOSP3_InputVal;
        private Label lbl_DebugRelais_DOSP3_lbl;
        private Label lbl_DebugRelais_DOSP2_InputVal;
        private Label label2lbl_DebugRelais_DOSP2_lbl;
        private Label lbl_DebugRelais_DOSP11_InputVal;
        private Label lbl_DebugRelais_DOSP12_lbl;
        private Label lbl_DebugRelais_DOSP12_InputVal;
        private Label lbl_DebugRelais_DOSP11_lbl;
        private Label lbl_DebugRelais_DOSP10_InputVal;
        private Label lbl_DebugRelais_DOSP10_lbl;
        private Label lbl_DebugRelais_DOSP9_InputVal;
        private Label lbl_DebugRelais_DOSP9_lbl;
        private Label lbl_DebugRelais_DOSP7_InputVal;
        private Label lbl_DebugRelais_DOSP8_lbl;
        private Label lbl_DebugRelais_DOSP8_InputVal;
        private Label lbl_DebugRelais_DOSP7_lbl;
        private Label lbl_DebugRelais_DOSP6_InputVal;
        private Label lbl_DebugRelais_DOSP6_lbl;
        private Label lbl_DebugRelais_DOSP5_InputVal;
        private Label lbl_DebugRelais_DOSP5_lbl;
        private GroupBox gb_DebugRelaisAIVal;
        private Label lbl_DebugRelais_AI4_Val;
        private Label lbl_DebugRelais_AI4_Val_lbl;
        private Label lbl_DebugRelais_AI3_Val;
        private Label lbl_DebugRelais_AI3_Val_lbl;
        private Label lbl_DebugRelais_AI2_Val;
        private Label lbl_DebugRelais_AI2_Val_lbl;
        private Label lbl_DebugRelais_AI1_Val;
        private Label lbl_DebugRelais_AI1_Val_lbl;
        private Label lbl_DebugRelais_AI8_Val;
        private Label lbl_DebugRelais_AI8_Val_lbl;
        private Label lbl_DebugRelais_AI7_Val;
        private Label lbl_DebugRelais_AI7_Val_lbl;
        private Label lbl_DebugRelais_AI6_Val;
        private Label lbl_DebugRelais_AI6_Val_lbl;
        private Label lbl_DebugRelais_AI5_Val;
        private Label lbl_DebugRelais_AI5_Val_lbl;
        private Label lbl_DebugRelaisReadTimer_lbl;
        private GroupBox gb_DebugRelaisAOSPTermVal;
        private Label lbl_DebugRelais_AOSP4_InputVal;
        private Label lbl_DebugRelais_AOSP3_InputVal;
        private Label lbl_DebugRelais_AOSP2_InputVal;
        private Label lbl_DebugRelais_AOSP4_lbl;
        private Label lbl_DebugRelais_AOSP3_lbl;
        private Label lbl_DebugRelais_AOSP2_lbl;
        private Label lbl_DebugRelais_AOSP1_InputVal;
        private Label lbl_DebugRelais_AOSP1_lbl;
        private GroupBox gb_DebugDIDO2;
        private Label lbl_DebugDIDO2Val;
        private Panel pnl_DebugRelais_IN24;
        private Label lbl_DebugRelais_IN24;
        private Panel pnl_DebugRelais_IN23;
        private Label lbl_DebugRelais_IN23;
        private Panel pnl_DebugRelais_IN22;
        private Label lbl_DebugRelais_IN22;
        private Panel pnl_DebugRelais_IN21;
        private Label lbl_DebugRelais_IN21;
        private GroupBox gb_DebugDIDO1;
        private Label lbl_DebugDIDO1Val;
        private Panel pnl_DebugRelais_IN14;
        private Label lbl_DebugRelais_IN14;
        private Panel pnl_DebugRelais_IN13;
        private Label lbl_DebugRelais_IN13;
        private Panel pnl_DebugRelais_IN12;
        private Label lbl_DebugRelais_IN12;
        private Panel pnl_DebugRelais_IN11;
        private Label lbl_DebugRelais_IN11;
        private GroupBox gb_DebugDIAI;
        private Label lbl_DebugDIAIVal;
        private Panel pnl_DebugRelais_IN8;
        private Label lbl_DebugRelais_IN8;
        private Panel pnl_DebugRelais_IN7;
        private Label lbl_DebugRelais_IN7;
        private Panel pnl_DebugRelais_IN6;
        private Label lbl_DebugRelais_IN6;
        private Panel pnl_DebugRelais_IN5;
        private Label lbl_DebugRelais_IN5;
        private Panel pnl_DebugRelais_IN4;
        private Label lbl_DebugRelais_IN4;
        private Panel pnl_DebugRelais_IN3;
        private Label lbl_DebugRelais_IN3;
        private Panel pnl_DebugRelais_IN2;
        private Label lbl_DebugRelais_IN2;
        private Panel pnl_DebugRelais_IN1;
        private Label lbl_DebugRelais_IN1;
        private GroupBox gb_DebugRelaisAIStatus;
        private Label lbl_DebugRelais_AI1_Status;
        private Label lbl_DebugRelais_AI1_Status_lbl;
        private Label lbl_DebugRelais_AI8_Status;
        private Label lbl_DebugRelais_AI8_Status_lbl;
        private Label lbl_DebugRelais_AI7_Status;
        private Label lbl_DebugRelais_AI7_Status_lbl;
        private Label lbl_DebugRelais_AI6_Status;
        private Label lbl_DebugRelais_AI6_Status_lbl;
        private Label lbl_DebugRelais_AI5_Status;
        private Label lbl_DebugRelais_AI5_Status_lbl;
        private Label lbl_DebugRelais_AI4_Status;
        private Label lbl_DebugRelais_AI4_Status_lbl;
        private Label lbl_DebugRelais_AI3_Status;
        private Label lbl_DebugRelais_AI3_Status_lbl;
        private Label lbl_DebugRelais_AI2_Status;
        private Label lbl_DebugRelais_AI2_Status_lbl;

        private int CntRelAI;
        private int CntRel;
        private int CntRelDO;

        private const int SP_MAX_SL_REL = 2;
        private const int DI_MAX_SL_DI = 2;

        /// <summary>
        /// Designer container; Dispose disposes it only when it has been created.
        /// </summary>
        private IContainer components = null;

        public DebugRelais_Frm(AstasGloVarClass GloVar, Astas2DllCanClass Can, Astas2DllCommuClass Commu, Astas2DllNodeClass Node)
        {
            // Builds the controls before anything else so later steps in the constructor find them
            // in place.
            InitializeComponent();

            // The references are stored before ChangeLanguage and the subscription run, so both
            // can already use them.
            _cGloVar = GloVar;
            _cCommu = Commu;
            _cCan = Can;
            _cNode = Node;

            ChangeLanguage();

            // A null Node, or a Node whose _cAOCRE is null, throws here. From this line on, the
            // node's event holds a reference to this form until Dispose removes the handler.
            _cNode._cAOCRE.AOSPChanged += new AOSPChangeRunExtClass.AOSPChangeRunExt_Delegate(newAORun);

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops the polling timer before the window goes away.
            this.Close();
        }

        private void timerRelaisRead_Tick(object sender, EventArgs e)
        {
            // Each group is read and then shown at once, so a Show call always follows the Read
            // for its own group in the same tick. The order of groups is analog inputs, DOSP
            // inputs, AOSP inputs, relays, then digital inputs.
            AIRead();
            AIShow();

            DOSPInputValRead();
            DOSPInputValShow();

            AOSPInputValRead();
            AOSPInputValShow();

            //Relais
            RelaisDO8Read();
            RelaisDO8Show();

            //DIDI8
            DIDI8Read();
            DIDI8Show();
        }

        private void btn_DebugRelaisReadStart_Click(object sender, EventArgs e)
        {
            // Uses the same routine as DebugRelais_Frm_Load, so opening the form and pressing
            // Start begin polling the same way.
            btn_DebugRelaisReadStart_Click_();
        }
        private void btn_DebugRelaisReadStop_Click(object sender, EventArgs e)
        {
            // Stops further ticks. A tick that is already running finishes first, because stopping
            // happens on the same UI thread.
            timerDebugRelaisRead.Stop();

            // Swaps the button states so that only Start can be pressed while polling is off; the
            // routine behind Start is relied on to swap them back.
            btn_DebugRelaisReadStart.Enabled = true;
            btn_DebugRelaisReadStop.Enabled = false;
        }

        private void DebugRelais_Frm_Load(object sender, EventArgs e)
        {
            // Opening the window starts polling at once, with no click needed.
            btn_DebugRelaisReadStart_Click_();
        }

        private void DebugRelais_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends polling as soon as closing begins, so no tick fires against a window that is
            // being torn down.
            timerDebugRelaisRead.Stop();
        }

        private void DebugRelais_Frm_Activated(object sender, EventArgs e)
        {
            // Runs again on every activation, not only once in the constructor, so the texts are
            // refreshed each time the window comes back to the front.
            ChangeLanguage();

            // Re-checked on each activation, so a change to Supervisor takes effect the next time
            // the window is focused, not while it stays focused.
            if (_cGloVar.Supervisor == true)
                pnl_DebugRelaisReadStatus.Visible = true;
            else
                pnl_DebugRelaisReadStatus.Visible = false;
        }

        private void lbl_DebugRelais_RelK1_Click(object sender, EventArgs e)
        {

        }
        private void pnl_DebugRelais_RelK1_MouseClick(object sender, MouseEventArgs e)
        {
            // The first argument picks the relay group and the second the position inside it; K1
            // maps to (1, 1).
            RelaisToggle(1, 1);
        }

        private void pnl_DebugRelais_RelK2_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(1, 2);
        }

        private void pnl_DebugRelais_RelK3_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(1, 3);
        }

        private void pnl_DebugRelais_RelK4_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(1, 4);
        }

        private void pnl_DebugRelais_RelK5_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(1, 5);
        }

        private void pnl_DebugRelais_RelK6_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(1, 6);
        }

        private void pnl_DebugRelais_RelK7_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(1, 7);
        }

        private void pnl_DebugRelais_RelK8_MouseClick(object sender, MouseEventArgs e)
        {
            // K8 is the last of group 1, giving (1, 8).
            RelaisToggle(1, 8);
        }
        private void pnl_DebugRelais_RelK11_MouseClick(object sender, MouseEventArgs e)
        {
            // The K1x panels use group 2 and restart positions at 1, so K11 maps to (2, 1).
            RelaisToggle(2, 1);
        }

        private void pnl_DebugRelais_RelK12_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(2, 2);
        }

        private void pnl_DebugRelais_RelK13_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(2, 3);
        }

        private void pnl_DebugRelais_RelK14_MouseClick(object sender, MouseEventArgs e)
        {
            // K14 is the last of group 2, giving (2, 4).
            RelaisToggle(2, 4);
        }

        private void pnl_DebugRelais_RelK21_MouseClick(object sender, MouseEventArgs e)
        {
            // The K2x panels use group 3 in the same way, so K21 maps to (3, 1) and K24 to (3, 4).
            RelaisToggle(3, 1);
        }

        private void pnl_DebugRelais_RelK22_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(3, 2);
        }

        private void pnl_DebugRelais_RelK23_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(3, 3);
        }

        private void pnl_DebugRelais_RelK24_MouseClick(object sender, MouseEventArgs e)
        {
            RelaisToggle(3, 4);
        }

        protected override void Dispose(bool disposing)
        {
            // Runs only on explicit disposal, not from a finalizer, because managed objects may
            // already be gone in the finalizer case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // A new delegate for the same method on the same instance is equal to the one
                // added in the constructor, so this removes that handler. Without it, the shared
                // node would keep this form alive and keep calling newAORun after the window is
                // gone.
                _cNode._cAOCRE.AOSPChanged -= new AOSPChangeRunExtClass.AOSPChangeRunExt_Delegate(newAORun);
            }
            // The base Form release runs last, after the handler has been detached.
            base.Dispose(disposing);
        }
    }
}
