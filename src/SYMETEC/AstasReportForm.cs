/*
 * Builds a one-page factory-settings report for one CAN node channel and shows it in a print
 * preview, with buttons that send it to a printer or to a PDF file. The constructor stores the
 * shared global, version, CAN and node objects plus the node ID and channel. document_PrintPage
 * then reads that node's data entry and draws the rows whenever the preview or a print job renders
 * the page. Both print buttons reuse the one PrintDocument and its PrinterSettings, so each one
 * resets the controller and file flags it relies on. Helper methods turn numeric unit, filter and
 * device codes into text and build the default PDF file name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using ASTAS2_DLL;
using UcanDotNET;

namespace SYMETEC
{
    using U8 = System.Byte;
    using U16 = System.UInt16;
    using U32 = System.UInt32;
    using U64 = System.UInt64;
    using S8 = System.SByte;
    using S16 = System.Int16;
    using S32 = System.Int32;
    using S64 = System.Int64;
    using F64 = System.Double;
    public class AstasReportForm : Form
    {
        /// <summary>
        /// Shared objects handed in by the caller. _cGloVar also keeps the folder of the last PDF
        /// export in strPrintPdfPath, and _cNode.m_NodeData supplies the device values drawn on the
        /// page.
        /// </summary>
        public AstasGloVarClass _cGloVar;
        public AstasVersInfoClass _cVersInfo;
        public Astas2DllCanClass _cCan;
        public Astas2DllNodeClass _cNode;

        private System.ComponentModel.Container components;

        /// <summary>
        /// Used only to pick a fallback printer when printing to the fixed PDF printer fails; the
        /// Drucken button creates its own dialog each time.
        /// </summary>
        private PrintDialog printDialog = new PrintDialog();
        /// <summary>
        /// Kept as a field so that the folder of its FileName can be read after printing and stored
        /// as the next export folder.
        /// </summary>
        private SaveFileDialog saveDialog = new SaveFileDialog();
        private Button printButton;
        private Button printPDFButton;
        private Button closeButton;
        /// <summary>
        /// The single document shared by the preview and both print buttons; its PrinterSettings
        /// carry over from one print to the next.
        /// </summary>
        private PrintDocument docToPrint;
        internal PrintPreviewControl printPreviewControl;

        private Font printFont = null;

        /// <summary>
        /// Index into _cNode.m_NodeData for the reported node; NodeChn indexes that node's
        /// per-channel arrays such as AINominalPV[NodeChn].
        /// </summary>
        private byte NodeID;
        private byte NodeChn;

        /// <summary>
        /// Column x positions in page units: labels at X_1, values at X_2, and the timestamp at
        /// X_DT.
        /// </summary>
        private const int X_1 = 60;
        private const int X_2 = 360;
        private const int X_DT = 560;

        /// <summary>
        /// Y_BEGIN_1 is the first row. Y_BEGIN_2 is the fixed top of the test and signature block,
        /// which is drawn there no matter how far the upper sections reached. Y_DIFF1 steps one
        /// row, and Y_DIFF2 leaves a blank gap after a section.
        /// </summary>
        private const int Y_BEGIN_1 = 20;
        private const int Y_BEGIN_2 = 980;
        private const int Y_DIFF1 = 20;
        private const int Y_DIFF2 = 40;
        private const int Y_DIFF3 = 80;

        /// <summary>
        /// CAN_BAUD is printed for baud index 3.
        /// </summary>
        private const string CAN_BAUD = "250";
        private const string BDA301_MESSRATE = "320";


        private const int Protokoll_AO = 0;
        private const int Protokoll_TPDO = 1;

        /// <summary>
        /// InitializeComponent runs first, so the preview and its PrintPage hook exist before the
        /// fields are set. The page is drawn only when the preview renders, and by then NodeID and
        /// NodeChn are assigned.
        /// </summary>
        public AstasReportForm(AstasGloVarClass GloVar, AstasVersInfoClass VersInfo, Astas2DllCanClass Can, Astas2DllNodeClass Node
                                , byte NodeID_Setup, byte NodeChn_Setup)
        {
            InitializeComponent();
            _cGloVar = GloVar;
            _cVersInfo = VersInfo;
            _cCan = Can;
            _cNode = Node;

            NodeID = NodeID_Setup;
            NodeChn = NodeChn_Setup;
        }

        /// <summary>
        /// Creates the three buttons stacked at x=765 (y 20, 60 and 100) and then the docked
        /// preview. Width and Height are assigned after ClientSize and set the outer window size to
        /// 900 x 900, so the client area ends up smaller than the ClientSize value.
        /// </summary>
        private void InitializeComponent()
        {
            //  Instanziierung des Formulars ReportForm
            components = new System.ComponentModel.Container();
            printButton = new Button();
            printPDFButton = new Button();
            closeButton = new Button();

            this.ClientSize = new System.Drawing.Size(900, 900);
            this.Location = new System.Drawing.Point(20,20);
            this.Width = 900;
            this.Height = 900;
            this.Text = "Protokoll";

            //  Druck-Button
            this.printButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printButton.Location = new System.Drawing.Point(765, 20);
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printButton.TabIndex = 0;
            this.printButton.Text = "Drucken";
            this.printButton.Size = new System.Drawing.Size(100, 25);
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            this.Controls.Add(this.printButton);

            //  PDF-Button
            this.printPDFButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printPDFButton.Location = new System.Drawing.Point(765, 60);
            this.printPDFButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printPDFButton.TabIndex = 0;
            this.printPDFButton.Text = "Drucken PDF";
            this.printPDFButton.Size = new System.Drawing.Size(100, 25);
            this.printPDFButton.Click += new System.EventHandler(this.printPDFButton_Click);
            this.Controls.Add(this.printPDFButton);

            //  Beenden-Button
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton.Location = new System.Drawing.Point(765, 100);
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Beenden";
            this.closeButton.Size = new System.Drawing.Size(100, 25);
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.Controls.Add(this.closeButton);

            InitializePrintPreviewControl();

            this.SuspendLayout();
        }


        #region Printing
        /// <summary>
        /// Prints the page to a printer the user picks. PrintToFile is cleared because the PDF
        /// export sets it on the same shared PrinterSettings; without the reset, a normal print
        /// after an export would go to a file. An empty printer name or a cancelled dialog prints
        /// nothing.
        /// </summary>
        private void printButton_Click(object sender, System.EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            docToPrint.PrintController = new StandardPrintController();    // Mono's preview leaves its own controller on the document
            if ((pd.ShowDialog() == DialogResult.OK) && (pd.PrinterSettings.PrinterName.Length > 0))
            {
                docToPrint.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
                docToPrint.PrinterSettings.PrintToFile = false;
                docToPrint.Print();
            }
        }

        /// <summary>
        /// Exports the page as PDF. It proposes a generated name in the last export folder, or in
        /// the Setup folder under the user's application data path on first use, then prints to the
        /// fixed PDF printer with PrintToFile set and remembers the chosen folder for the next
        /// export.
        /// </summary>
        private void printPDFButton_Click(object sender, System.EventArgs e)
        {
            string strFileName = string.Empty;
            string strProgDir = string.Empty;
            string strSaveDir = string.Empty;
            string strInitDir = string.Empty;
            strFileName = SetPrintFileName();
            strProgDir = Application.UserAppDataPath;
            strInitDir = strProgDir + "\\Setup";
            if (_cGloVar.strPrintPdfPath.Length == 0)
                strSaveDir = strInitDir;
            else
                strSaveDir = _cGloVar.strPrintPdfPath;

            saveDialog.Filter = "(*.pdf)|*.pdf";
            saveDialog.FileName = strFileName;
            saveDialog.InitialDirectory = strSaveDir;
            // If the dialog is cancelled, strFileName keeps the generated bare name, and the
            // export below still runs with it.
            if ((saveDialog.ShowDialog() == DialogResult.OK) && (saveDialog.FileName.Length > 0))
            {
                strFileName = saveDialog.FileName;
            }
            docToPrint.PrintController = new StandardPrintController();    // Mono's preview leaves its own controller on the document
            // Naming a printer that is not installed makes Print throw. The catch then lets the
            // user choose any printer, and output still goes to strFileName.
            try
            {
                docToPrint.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                docToPrint.PrinterSettings.PrintFileName = strFileName;
                docToPrint.PrinterSettings.PrintToFile = true;
                docToPrint.Print();
            }
            catch (Exception)
            {
                // Cancelling this dialog ends the export without output.
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    docToPrint.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    docToPrint.PrinterSettings.PrintFileName = strFileName;
                    docToPrint.PrinterSettings.PrintToFile = true;
                    docToPrint.Print();
                }
            }
            char chDelimiter = System.IO.Path.DirectorySeparatorChar;   // Split string with '\\' ('/' under Mono)
            // The folder is taken from the dialog's FileName, which matches strFileName after an
            // OK. For example, C:\Reports\x.pdf has its last separator at index 10, which gives
            // C:\Reports.
            string strFilename = saveDialog.FileName;
            int u32Index = strFilename.LastIndexOf(chDelimiter);
            // A separator at index 0 or none at all gives no folder, and the previous path is
            // kept.
            if (u32Index > 0)
            {
                string strPath = strFilename.Substring(0, u32Index);
                _cGloVar.strPrintPdfPath = strPath;
            }
        }

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Location and Size are superseded by Dock = Fill, which stretches the preview over the
        /// form. Hooking document_PrintPage here is what makes both the preview and Print() draw
        /// the report.
        /// </summary>
        private void InitializePrintPreviewControl()
        {
            //  visualisation of the protocol
            printPreviewControl = new PrintPreviewControl();

            docToPrint = new PrintDocument();

            printPreviewControl.Location = new System.Drawing.Point(88, Y_DIFF3);
            printPreviewControl.Name = "printPreviewControl";
            printPreviewControl.Dock = DockStyle.Fill;
            printPreviewControl.Size = new System.Drawing.Size(600, 461);
            printPreviewControl.Document = docToPrint;
            printPreviewControl.Zoom = 0.75;
            printPreviewControl.UseAntiAlias = true;
            this.Controls.Add(printPreviewControl);

            docToPrint.PrintPage += new PrintPageEventHandler(document_PrintPage);
        }

        /// <summary>
        /// Fills the margin area with strLine repeated once per text line, then asks for another
        /// page only if strLine is non-empty. With strLine set to "", every row is blank and
        /// HasMorePages ends false.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float fLinesPerPage = 0;
            float fYPos = 0;
            int i = 0;
            float fLeftMargin = ev.MarginBounds.Left;
            float fTopMargin = ev.MarginBounds.Top;

            string strLine = "";


            Pen pen = new Pen(Color.Black, 3);

            ev.Graphics.DrawRectangle(pen, 100, 200, 50, 200);

            // Line count is margin height divided by font height. For example, 900 / 15 gives 60
            // rows, drawn for i = 0 to 59 at TopMargin + i * 15.
            fLinesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            while (i < fLinesPerPage)
            {
                fYPos = fTopMargin + (i * printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(strLine, printFont, Brushes.Black, fLeftMargin, fYPos, new StringFormat());
                i++;
            }
            if (!string.IsNullOrEmpty(strLine))
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }
        /// <summary>
        /// Draws the whole report on one page in a fixed order: timestamp, title, device data,
        /// measuring range, characteristic, an optional TPDO section, and the test block at a fixed
        /// height. Each row draws a label at X_1 and its value at X_2 on the same yPos before
        /// moving down. HasMorePages is never set, so output stops after this page. The method runs
        /// again on every preview render and every Print, so the timestamp shows the moment of
        /// drawing.
        /// </summary>
        private void document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            string strLine;
            string strMeUnitFS = "";
            string strMeUnitAO = "";
            string strMeUnitTO = "";
            string strFilter = "";
            string strValueFormat = "";
            string strFormat = "";

            uint u32DevCode;

            Pen pen = new Pen(Color.Black, 1);
            Astas2DllMiscClass cMisc = new Astas2DllMiscClass();
            Font fontPara = new Font("Arial", 10, FontStyle.Regular);
            Font fontGroup = new Font("Arial", 10, FontStyle.Bold);
            Font fontPara_U = new Font("Arial", 10, FontStyle.Underline);
            Font fontGroup_U = new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline);
            Font fontPara2 = new Font("Arial", 12, FontStyle.Regular);
            Font fontGroup2 = new Font("Arial", 12, FontStyle.Bold);

            // Page frame: the x position reuses Y_DIFF2 (40), so the box is 720 x 1115 starting at
            // (40, 10).
            ev.Graphics.DrawRectangle(pen, Y_DIFF2, 10, 720, 1115);

            int yPos;

            yPos = Y_BEGIN_1;
            // Datum Uhrzeit
            DateTime dt = new DateTime();
            dt = DateTime.Now;
            int iD = dt.Day;
            int iM = dt.Month;
            int iY = dt.Year;
            int iH = dt.Hour;
            int iMin = dt.Minute;
            int iS = dt.Second;
            // D2 only sets a minimum of two digits, so day and month are zero-padded (5 becomes
            // 05) while the year prints all four digits. The result is day.month.year, three
            // spaces, then hours:minutes:seconds.
            string strDT = String.Format("{0:D2}", iD) + "." + String.Format("{0:D2}", iM) + "." + String.Format("{0:D2}", iY) + "   " +
                           String.Format("{0:D2}", iH) + ":" + String.Format("{0:D2}", iMin) + ":" + String.Format("{0:D2}", iS);
            ev.Graphics.DrawString(strDT, fontPara2, Brushes.Black, X_DT, yPos);

            // Unit and filter strings start empty and stay empty when a code is not in the
            // helper's table. FS is the unit of the FV values and AO the unit of the PV values; TO
            // reuses AO for the PV scaling and offset rows.
            GetMeStr(ref strMeUnitFS, _cNode.m_NodeData[NodeID].AIPhysicalUnitFV[NodeChn]);
            GetMeStr(ref strMeUnitAO, _cNode.m_NodeData[NodeID].AIPhysicalUnitPV[NodeChn]);
            strMeUnitTO = strMeUnitAO;
            GetFilterStr(ref strFilter, _cNode.m_NodeData[NodeID].AIFilterType[NodeChn]);
            // #0.0##### always shows at least one integer digit and one decimal digit and rounds
            // to at most six decimals: 2 prints as 2.0, and 0.1234567 prints as 0.123457. PV
            // values instead use strFormat, which the helper builds from the channel's
            // decimal-digit count.
            strValueFormat = "#0.0#####";
            strFormat = cMisc.GetFormatString(_cNode.m_NodeData[NodeID].AIDecimalDigitsPV[NodeChn]);

            // The device code comes from the node at _cCan.u8CanOpenNodeID, not from NodeID. This
            // code alone selects the title, the sample-rate source and whether the TPDO section is
            // printed.
            u32DevCode = _cNode.m_NodeData[_cCan.u8CanOpenNodeID].u32DeviceCode;


            strLine = "Werkseinstellungen / Werksjustage"; //fontGroup2
            ev.Graphics.DrawString(strLine, fontGroup2, Brushes.Black, X_1, yPos); yPos += Y_DIFF2;
            // A code that is not listed leaves strLine holding the heading text above, which is
            // then drawn again as the subtitle.
            switch (u32DevCode)
            {
                case 0xBD310001:
                    strLine = "BDA31x / Kraftsensor mit CANopen CiA 404";
                    break;
                case 0xBD344001:
                    strLine = "BD344";
                    break;
                case 0x3D100600:
                    strLine = "3D-SENSOR";
                    break;
                case 0xD1000000:
                    strLine = "MVS";
                    break;
                default:
                    break;
            }
            // Drawn at a fixed y of 60, which equals yPos here (20 + 40); yPos then moves to 100
            // for the Gerät section.
            ev.Graphics.DrawString(strLine, fontGroup2, Brushes.Black, X_1, 60); yPos += Y_DIFF2;

            // Gerät
            strLine = "Gerät";
            ev.Graphics.DrawString(strLine, fontGroup_U, Brushes.Black, X_1, yPos); yPos += Y_DIFF1;
            strLine = "Gerätebezeichnung";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].strUserDeviceName;
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Hardware";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            // ProductCode is printed as eight uppercase hex digits, so 255 becomes 000000FF.
            strLine = String.Format("{0:X8}", _cNode.m_NodeData[NodeID].ProductCode);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Firmware";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].strManufSW;
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Revision";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].RevisionNumber.ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Seriennummer";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].SerialNumber.ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "CAN-Knoten ID";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = NodeID.ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Übertragungsrate [kbit/s]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            // Maps the node's baud-rate index to kbit/s. Index 1, index 5 and any other unlisted
            // value leave strLine holding the label text, which then appears in the value column.
            switch (_cNode.m_NodeData[NodeID].u8NodeBaud)
            {
                case 0:
                    strLine = "1000";
                    break;
                case 2:
                    strLine = "500";
                    break;
                case 3:
                    strLine = CAN_BAUD;
                    break;
                case 4:
                    strLine = "125";
                    break;
                case 6:
                    strLine = "50";
                    break;
                case 7:
                    strLine = "25";
                    break;
                case 8:
                    strLine = "10";
                    break;
                default:
                    break;
            }
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Heartbeat Intervall [ms]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].ProducerHBTime.ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF2;


            // Messbereich
            strLine = "Messbereich";
            ev.Graphics.DrawString(strLine, fontGroup_U, Brushes.Black, X_1, yPos); yPos += Y_DIFF1;

            strLine = "Messkanal Nummer";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = NodeChn.ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Messkanal Name";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AISignalNamePV[NodeChn];
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            // Endwert = Nominal
            strLine = "Endwert - Nominal";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AINominalPV[NodeChn].ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Decimal Digits
            strLine = "Nachkommastellen";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIDecimalDigitsPV[NodeChn].ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Me Unit
            strLine = "Maßeinheit";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = strMeUnitAO;
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Messrate [µs]
            strLine = "Messrate [µs]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            // For device code 0xBD310001, the constant BDA301_MESSRATE is printed instead of the
            // channel's AIADCSampleRate.
            if (u32DevCode == 0xBD310001)
                strLine = BDA301_MESSRATE;
            else
                strLine = _cNode.m_NodeData[NodeID].AIADCSampleRate[NodeChn].ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Filtertyp
            strLine = "Filtertyp";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = strFilter;
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Filterkonstante
            strLine = "Filterkonstante";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIFilterConstant[NodeChn].ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Überlast
            strLine = "Überlast [%]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            float fOverLoad;
            // Overload, underload and both limits are printed as a percentage of the channel's
            // nominal value. For example, a span end of 1500 with a nominal of 1000 gives 150,
            // formatted with strFormat.
            fOverLoad = _cNode.m_NodeData[NodeID].AISpanEndPV[NodeChn] * 100 / _cNode.m_NodeData[NodeID].AINominalPV[NodeChn];
            strLine = fOverLoad.ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Unterlast
            strLine = "Unterlast [%]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            float fUnderLoad;
            fUnderLoad = _cNode.m_NodeData[NodeID].AISpanStartPV[NodeChn] * 100 / _cNode.m_NodeData[NodeID].AINominalPV[NodeChn];
            strLine = fUnderLoad.ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Grenzüberlast
            strLine = "Grenzüberlast [%]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            float fUpperLimit;
            fUpperLimit = _cNode.m_NodeData[NodeID].AIUpperLimitPV[NodeChn] * 100 / _cNode.m_NodeData[NodeID].AINominalPV[NodeChn];
            strLine = fUpperLimit.ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
            // Grenzunterlast
            strLine = "Grenzunterlast [%]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            float fLowerLimit;
            fLowerLimit = _cNode.m_NodeData[NodeID].AILowerLimitPV[NodeChn] * 100 / _cNode.m_NodeData[NodeID].AINominalPV[NodeChn];
            strLine = fLowerLimit.ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF2;

            // Kennlinie
            strLine = "Kennlinie";
            ev.Graphics.DrawString(strLine, fontGroup_U, Brushes.Black, X_1, yPos); yPos += Y_DIFF1;

            strLine = "Messkanal Nummer";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = NodeChn.ToString();
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            // Each of the two scaling points pairs an FV value (unit strMeUnitFS, format
            // strValueFormat) with the PV value it maps to (unit strMeUnitTO, format strFormat).
            strLine = "Skalierung 1 [" + strMeUnitFS + "]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIInputScalingFV1[NodeChn].ToString(strValueFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Skalierung 1 [" + strMeUnitTO + "]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIInputScalingPV1[NodeChn].ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Skalierung 2 [" + strMeUnitFS + "]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIInputScalingFV2[NodeChn].ToString(strValueFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Skalierung 2 [" + strMeUnitTO + "]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIInputScalingPV2[NodeChn].ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

            strLine = "Input Offset [" + strMeUnitTO + "]";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = _cNode.m_NodeData[NodeID].AIInputOffsetPV[NodeChn].ToString(strFormat);
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF2;

            bool bUseTPDO;
            int iTPDO = 0;

            // Only device code 0xBD310001 gets the TPDO sections, and only TPDO entry 0 (iTPDO) is
            // printed.
            if (u32DevCode == 0xBD310001) // BDA301
                bUseTPDO = true;
            else
                bUseTPDO = false;

            if (bUseTPDO)
            {
                strLine = "TPDO-Kommunikation";
                ev.Graphics.DrawString(strLine, fontGroup_U, Brushes.Black, X_1, yPos); yPos += Y_DIFF1;


                strLine = "COBID";
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
                strLine = "0x" + _cNode.m_NodeData[NodeID].m_TPDOData[iTPDO].u32COBId.ToString("X");
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

                strLine = "Transmission Type";
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
                strLine = _cNode.m_NodeData[NodeID].m_TPDOData[iTPDO].u8TransmType.ToString();
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

                strLine = "Event Timer [ms]";
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
                strLine = _cNode.m_NodeData[NodeID].m_TPDOData[iTPDO].u16EventTimer.ToString();
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF2;

                strLine = "TPDO-Mappings";
                ev.Graphics.DrawString(strLine, fontGroup_U, Brushes.Black, X_1, yPos); yPos += Y_DIFF1;
                strLine = "Mapping Einträge";
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
                strLine = _cNode.m_NodeData[NodeID].m_TPDOData[iTPDO].u8MappingCnt.ToString();
                ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;

                // Prints u8MappingCnt entries numbered from 1 while reading u32Mapping from index
                // 0. A count of 2 prints Mapping 1 = u32Mapping[0] and Mapping 2 = u32Mapping[1],
                // and a count of 0 prints none. Each row moves yPos down by 20, toward the fixed
                // block at 980.
                for (int i = 1; i < (_cNode.m_NodeData[NodeID].m_TPDOData[iTPDO].u8MappingCnt + 1); i++)
                {
                    strLine = "Mapping " + i.ToString();
                    ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
                    strLine = "0x" + _cNode.m_NodeData[NodeID].m_TPDOData[iTPDO].u32Mapping[i - 1].ToString("X");
                    ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF1;
                }
            }
            // Prüfung
            yPos = Y_BEGIN_2;

            strLine = "Prüfung";
            ev.Graphics.DrawString(strLine, fontGroup_U, Brushes.Black, X_1, yPos); yPos += Y_DIFF1;
            strLine = "Prüfsoftware";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            // The version is assembled from AstasHV, AstasUV and AstasRV as ASTAS2 Vx.y.z.
            strLine = "ASTAS2 V" + _cVersInfo.AstasHV + "." + _cVersInfo.AstasUV + "." + _cVersInfo.AstasRV;
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF2;

            strLine = "Prüfer";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            // The inspector and signature rows have empty values, leaving the space after their
            // labels blank.
            strLine = ""; // dummy
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos); yPos += Y_DIFF2;

            strLine = "Unterschrift";
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_1, yPos);
            strLine = ""; // dummy
            ev.Graphics.DrawString(strLine, fontPara, Brushes.Black, X_2, yPos);
        }

        private void ShowPrintReport()
        {
        }

        #endregion

        /// <summary>
        /// Translates a 32-bit physical-unit code into display text by exact match against the
        /// listed values. Any unlisted code leaves strMe as passed in, which is an empty string at
        /// both call sites. Code 0x00EEEE00 maps explicitly to empty text.
        /// </summary>
        private void GetMeStr(ref string strMe, U32 u32Me)
        {
            switch (u32Me)
            {
                case 0x00000000:
                    strMe = "None";
                    break;
                case 0x00210000:
                    strMe = "N";
                    break;
                case 0x03210000:
                    strMe = "kN";
                    break;
                case 0x00020000:
                    strMe = "kg";
                    break;
                case 0xFD262600:
                    strMe = "mV/V";
                    break;
                case 0x002D0000:
                    strMe = "°C";
                    break;
                case 0x00550000:
                    strMe = "m/s^2";
                    break;
                case 0x00410300:
                    strMe = "degree/s";
                    break;
                case 0x00EEEE00:
                    strMe = "";
                    break;
                case 0xFD010000:
                    strMe = "mm";
                    break;
                case 0xFD040000:
                    strMe = "mA";
                    break;
                case 0xFD010300:
                    strMe = "mm/s";
                    break;
                case 0x03210300:
                    strMe = "kN/s";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Works like GetMeStr for filter types: unlisted values leave strFilter unchanged, and it
        /// is empty at the call site.
        /// </summary>
        private void GetFilterStr(ref string strFilter, byte u8FilterType)
        {
            switch (u8FilterType)
            {
                case 0x00:
                    strFilter = "No Filter";
                    break;
                case 0x01:
                    strFilter = "Moving average (CiA404)";
                    break;
                case 0x02:
                    strFilter = "Repeating average (CiA404)";
                    break;
                case 0x66:
                    strFilter = "Average over N values";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the default PDF name as
        /// type_devicename_SN&lt;serial&gt;_NodeID&lt;id&gt;_&lt;yyyyMMdd&gt;_&lt;HHmmss&gt;.pdf
        /// from the node at _cCan.u8CanOpenNodeID. Unlisted device codes give the prefix Unknown.
        /// </summary>
        private string SetPrintFileName()
        {
            string strFileName = string.Empty;
            string strDUT = string.Empty;
            char[] delimiterChars = { ' ', '\u0000' };

            byte CanOpenNodeID;

            uint u32DevCode;

            CanOpenNodeID = _cCan.u8CanOpenNodeID;
            u32DevCode = _cNode.m_NodeData[CanOpenNodeID].u32DeviceCode;

            switch (u32DevCode)
            {
                case 0xBD310001:
                    strDUT = "BD310";
                    break;
                case 0xBD344001:
                    strDUT = "BD344";
                    break;
                case 0x3D100600:
                    strDUT = "3D_SENS";
                    break;
                case 0xD1000000:
                    strDUT = "MVS";
                    break;
                case 0xE5050000:
                    strDUT = "EKM";
                    break;
                default:
                    strDUT = "Unknown";
                    break;
            }

            string strDevName;
            string strSN;
            string strNodeID;
            string strDate;
            string strTime;
            // Trailing spaces and NUL characters are trimmed, and '/' is replaced by '-' so the
            // device name cannot add a folder level to the path.
            strDevName = _cNode.m_NodeData[CanOpenNodeID].strManufDeviceName.TrimEnd(delimiterChars);
            strDevName = strDevName.Replace('/', '-');
            // D8 pads the serial to eight digits (1234 becomes 00001234), while the node ID is
            // printed without padding. For example, this gives
            // BD310_ABC-1_SN00001234_NodeID5_<date>_<time>.pdf.
            strSN = _cNode.m_NodeData[CanOpenNodeID].SerialNumber.ToString("D8");
            strNodeID = CanOpenNodeID.ToString("D");
            // Every date and time part is zero-padded to a fixed width, so the stamps sort
            // chronologically as text.
            strDate = DateTime.Now.Year.ToString("D4") + DateTime.Now.Month.ToString("D2") + DateTime.Now.Day.ToString("D2");
            strTime = DateTime.Now.Hour.ToString("D2") + DateTime.Now.Minute.ToString("D2") + DateTime.Now.Second.ToString("D2");
            strFileName = strDUT + "_" + strDevName + "_SN" + strSN + "_NodeID" + strNodeID +
                            "_" + strDate + "_" + strTime + ".pdf";
            return strFileName;
        }
    }
}
