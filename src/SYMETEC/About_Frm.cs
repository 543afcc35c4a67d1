/*
 * Fills the About dialog from the version objects passed to the constructor, translates the title
 * and button text, and lets F11 on the close button switch the supervisor flag on the passed-in
 * global object. The constructor fixes the order: InitializeComponent creates the controls, and
 * only then do ChangeLanguage and SetAstas2Info write to them.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SYMETEC
{
    public partial class About_Frm : Form
    {
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public ASTAS2_DLL.Astas2DllVersInfoClass _cVersInfoDll;

        /// <summary>
        /// The two setup calls must follow InitializeComponent, because before it the controls are
        /// still null.
        /// </summary>
        public About_Frm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, ASTAS2_DLL.Astas2DllVersInfoClass VersInfoDll)
        {
            InitializeComponent();

            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cVersInfoDll = VersInfoDll;

            ChangeLanguage();
            SetAstas2Info();
        }

        private void SetAstas2Info()
        {
          lbl_AstasVersion.Text = "V" + _cVersInfo.AstasHV.ToString() + "." + _cVersInfo.AstasUV.ToString() + "." +
                                  _cVersInfo.AstasRV.ToString() + "." + _cVersInfo.AstasBN.ToString() + _cVersInfo.AstasZI;
          lbl_AstasDate.Text = _cVersInfo.AstasDT;
          if (_cVersInfo.ASTAS2_VERSION == 1 ){
            lbl_AboutProdVersion.Visible = true;
          }
          else{
            lbl_AboutProdVersion.Visible = false;
          }
          if (_cGloVar.Supervisor == false) lbl_Supervisor.Visible = false;
          else if(_cGloVar.Supervisor == true)lbl_Supervisor.Visible = true;

          label_Astas2DllVersion.Text = "(DLL V" + _cVersInfoDll.Astas2DllHV.ToString() + "." + _cVersInfoDll.Astas2DllUV.ToString() + "." +
                                        _cVersInfoDll.Astas2DllRV.ToString() + "." + _cVersInfoDll.Astas2DllBN.ToString() + ")";

          // A single space is written first, so the extra-text label is blanked unless the XKS270
          // branch replaces it.
          lbl_SymeTec_Zusatz.Text = " ";
          if (_cVersInfo.VERSION_XKS270) {
             lbl_SymeTec.Text = "XKS270";
             lbl_SymeTec_Zusatz.Text = ".0";
             picBox_SymeTec.Visible = false;
          }

          if (_cGloVar.ShowSetupDeviceDemoButton)
            lbl_AboutDemoModeVersion.Visible = true;
          else
            lbl_AboutDemoModeVersion.Visible = false;

        }

        private void ChangeLanguage()
        {
          this.Text = Language.GetText("About_Frm.Text", "Über");
          btn_AboutFrmQuit.Text = Language.GetText("About_Frm.btn_AboutFrmQuit.Text", "Beenden");
        }

        void buttonAboutFrmQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// F11 flips Supervisor on the global object and the label's visibility with it, while
        /// other keys do nothing. The handler is wired to the button, so it fires only while the
        /// button has focus.
        /// </summary>
        private void btn_AboutFrmQuit_KeyDown(object sender, KeyEventArgs e)
        {
          if ((e.KeyCode == Keys.F11) && (_cGloVar.Supervisor == false)){
            _cGloVar.Supervisor = true;
            lbl_Supervisor.Visible = true;
          }
          else if ((e.KeyCode == Keys.F11) && (_cGloVar.Supervisor == true)){
            _cGloVar.Supervisor = false;
            lbl_Supervisor.Visible = false;
          }
        }

        private void linkLbl_AstLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
          linkLbl_AstLink.LinkVisited = true;
          Process.Start("https://www.contoso-devices.example");
        }
    }
}
