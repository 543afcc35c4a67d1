using System;
using System.IO;
using System.Windows.Forms;

namespace SYMETEC
{
    /// <summary>
    /// A form for displaying and managing a log file.
    /// </summary>
    public partial class Logging_Frm : Form
    {
        /// <summary>
        /// File path of the log.
        /// </summary>
        private string strLogFile = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="Logging_Frm"/> class.
        /// </summary>
        /// <param name="strLogFilePath">The file path of the log to be displayed.</param>
        public Logging_Frm(string strLogFilePath)
        {
            InitializeComponent();
            strLogFile = strLogFilePath;
            // Must run after InitializeComponent, which creates rtb_Logging_Text; calling it
            // earlier would hit a null control.
            LoggingShowFile();
        }

        /// <summary>
        /// Handles the click event of the close button, closing the form when clicked.
        /// </summary>
        /// <param name="sender">The source of the event, typically the close button.</param>
        /// <param name="e">An EventArgs object containing event data.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the log file and writes its content into a RichTextBox called rtb_Logging_Text on the Windows Forms.
        /// </summary>
        private void LoggingShowFile()
        {
            // Clears any existing text so only the file's content is shown.
            rtb_Logging_Text.Clear();

            // Reads the whole file into memory in one call; a missing or locked file throws here,
            // inside the constructor, so the form is never created. The path is used as given,
            // with no existence check.
            string allLines = File.ReadAllText(strLogFile);
            rtb_Logging_Text.AppendText(allLines);
        }

        /// <summary>
        /// Placeholder for a method to change the language of the form's components.
        /// </summary>
        private void ChangeLanguage()
        {
        }
    }
}
