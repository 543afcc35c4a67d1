using System;
using System.Windows.Forms;
using ASTAS2_DLL;

namespace SYMETEC
{
    /// <summary>
    /// Device demo: picks a device type and shows its Setup without hardware. The node data of
    /// the current node ID is filled for the chosen device code, GloVar.bDeviceDemoMode is set
    /// while this window is open, and the Setup form handed in is shown with that data.
    /// </summary>
    public partial class DeviceDemo_Frm : Form
    {
        public AstasGloVarClass _cGloVar;
        public Astas2DllCanClass _cCan;
        public Astas2DllCommuClass _cCommu;
        public Astas2DllNodeClass _cNode;
        public Setup_Frm _Setup_Frm;

        // Gerätecodes der Demo (wie in AstasReportForm.SetPrintFileName) und ihre I/O-Anzahl.
        // Die Anzahl liest das Programm sonst aus dem Gerät (0x2F90); sie steht nicht im Code:
        // je Gerätetyp die kleinste Anzahl, mit der Setup jede Seite des Typs zeigt (AO-Seite,
        // DI-, DO- und LSR-Seite bei MVS/EKM; 6 AI beim 3D-Sensor für ACCEL/GYRO X, Y, Z).
        private readonly uint[] au32DevCode = { Astas2DllNodeClass.DEV_BD310, Astas2DllNodeClass.DEV_BD344, Astas2DllNodeClass.DEV_3D_SENSOR, Astas2DllNodeClass.DEV_MVS, Astas2DllNodeClass.DEV_EKM };
        private readonly byte[] au8AICnt = { 1, 1, 6, 8, 1 };
        private readonly byte[] au8AOCnt = { 1, 0, 0, 4, 0 };
        private readonly byte[] au8DI1Cnt = { 0, 0, 0, 8, 8 };
        private readonly byte[] au8DO1Cnt = { 0, 0, 0, 8, 0 };

        private bool bSetupClosed = false;

        public DeviceDemo_Frm(AstasGloVarClass GloVar, Astas2DllCanClass Can, Astas2DllCommuClass Commu, Astas2DllNodeClass Node, Setup_Frm SetupFrm)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cCan = Can;
            _cCommu = Commu;
            _cNode = Node;
            _Setup_Frm = SetupFrm;

            // Wird das Setup geschlossen, endet auch die Demo.
            _Setup_Frm.FormClosed += new FormClosedEventHandler(Setup_Frm_FormClosed);

            for (int i = 0; i < au32DevCode.Length; i++)
            {
                string strItem = "0x" + au32DevCode[i].ToString("X8") + "   AI " + au8AICnt[i].ToString("D");
                if (au8AOCnt[i] > 0) strItem += ", AO " + au8AOCnt[i].ToString("D");
                if (au8DI1Cnt[i] > 0) strItem += ", DI " + au8DI1Cnt[i].ToString("D");
                if (au8DO1Cnt[i] > 0) strItem += ", DO " + au8DO1Cnt[i].ToString("D");
                cb_DeviceDemo_DevType.Items.Add(strItem);
            }
            cb_DeviceDemo_DevType.SelectedIndex = 0;

            ChangeLanguage();
        }

        private void btn_DeviceDemo_Setup_Click(object sender, EventArgs e)
        {
            _cGloVar.bDeviceDemoMode = true;
            DeviceDemoSetNodeData(cb_DeviceDemo_DevType.SelectedIndex);

            // Setup baut seine Seiten für den Gerätecode neu auf und zeigt die Knotendaten.
            _Setup_Frm.Show();
            _Setup_Frm._Setup_Frm_Load();
            _Setup_Frm._ShowSetupAll();
            _Setup_Frm.BringToFront();
        }

        /// <summary>
        /// Fills the node data of the current node ID as a connected device of this type would:
        /// the device code is derived from the product code by the node class, the I/O counts
        /// come from the table above, and the channels are switched on.
        /// </summary>
        private void DeviceDemoSetNodeData(int idx)
        {
            byte u8NodeID = _cCan.u8CanOpenNodeID;
            byte i;

            // SetIntProdCode arbeitet auf _cCan.u8CanOpenNodeID
            _cNode.m_NodeData[u8NodeID].ProductCode = au32DevCode[idx];
            _cNode.SetIntProdCode();

            _cNode.m_NodeData[u8NodeID].u8AICnt = au8AICnt[idx];
            _cNode.m_NodeData[u8NodeID].u8AOCnt = au8AOCnt[idx];
            _cNode.m_NodeData[u8NodeID].u8DI1Cnt = au8DI1Cnt[idx];
            _cNode.m_NodeData[u8NodeID].u8DO1Cnt = au8DO1Cnt[idx];
            _cNode.m_NodeData[u8NodeID].u8DI8Cnt = (byte)((au8DI1Cnt[idx] + 7) / 8);
            _cNode.m_NodeData[u8NodeID].u8DO8Cnt = (byte)((au8DO1Cnt[idx] + 7) / 8);

            for (i = 1; i < au8AICnt[idx] + 1; i++)
                _cNode.m_NodeData[u8NodeID].AIOperatingMode[i] = 1;
            for (i = 1; i < au8AOCnt[idx] + 1; i++)
            {
                _cNode.m_NodeData[u8NodeID].AOOperatingMode[i] = 1;
                _cNode.m_NodeData[u8NodeID].AOOutputType[i] = Astas2DllNodeClass.AO_OT_420MA;
            }

            _cNode.NodeSetUnitFV(u8NodeID);
            _cNode.NodeSetUnitPV(u8NodeID);
            _cNode.SetDIDOStruct(Astas2DllNodeClass.DI_DATA);
            _cNode.SetDIDOStruct(Astas2DllNodeClass.DO_DATA);
        }

        private void btn_DeviceDemo_Quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Setup_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            bSetupClosed = true;
            Close();
        }

        /// <summary>
        /// The Setup form is closed while the demo flag is still set, so its FormClosing does not
        /// set the mode of a node that is not there; the flag is cleared afterwards.
        /// </summary>
        private void DeviceDemo_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Setup_Frm.FormClosed -= new FormClosedEventHandler(Setup_Frm_FormClosed);
            if (!bSetupClosed)
                _Setup_Frm.Close();
            _cGloVar.bDeviceDemoMode = false;
        }

        private void ChangeLanguage()
        {
            this.Text = Language.GetText("DeviceDemo_Frm.Text", "Geräte-Demo");
            lbl_DeviceDemo_DevType.Text = Language.GetText("DeviceDemo_Frm.lbl_DeviceDemo_DevType.Text", "Gerätetyp");
            btn_DeviceDemo_Setup.Text = Language.GetText("DeviceDemo_Frm.btn_DeviceDemo_Setup.Text", "Setup");
            btn_DeviceDemo_Quit.Text = Language.GetText("DeviceDemo_Frm.btn_DeviceDemo_Quit.Text", "Beenden");
        }
    }
}
