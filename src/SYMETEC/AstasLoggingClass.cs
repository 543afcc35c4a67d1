/*
 * Keeps one writer open between LoggingStart and LoggingStop; null means not logging. LoggingStart
 * opens a new timestamped file with a header, and each LoggingWrite adds one row for one node
 * channel from the node's text and value tables. LoggingStop closes the file and hands its path to
 * the viewer form.
 */
using System;
using System.Globalization;
using System.IO;
using ASTAS2_DLL;

namespace SYMETEC
{
    /// <summary>
    /// Writes one text line a read cycle while logging runs: time, node, channel and the node's
    /// values (gross, net, tare, min, max, unit, status). LoggingStop shows the file in
    /// Logging_Frm.
    /// </summary>
    public class AstasLoggingClass
    {
        private AstasGloVarClass _cGloVar;
        private Astas2DllNodeClass _cNode;
        private StreamWriter _swLog;

        public string strLogPath { get; set; }  // Ordner der Log-Dateien
        public string strLogFile { get; private set; }

        public AstasLoggingClass(AstasGloVarClass GloVar, Astas2DllNodeClass Node)
        {
            _cGloVar = GloVar;
            _cNode = Node;
            strLogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ASTAS2", "Logging");
            strLogFile = string.Empty;
        }

        public void LoggingStart()
        {
            // Closes a file still open from an earlier start, so no writer is left behind.
            LoggingClose();
            Directory.CreateDirectory(strLogPath);
            // The name has one-second resolution: two starts within the same second get the same
            // name, and the next line then overwrites the earlier file.
            strLogFile = Path.Combine(strLogPath, "ASTAS2_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".log");
            _swLog = new StreamWriter(strLogFile, false);
            _swLog.WriteLine("Time;Node;Chn;Brutto;Netto;Tara;Min;Max;Unit;Status");
        }

        public void LoggingWrite(DateTime dtNow, byte u8NodeID, byte u8NodeChn)
        {
            // Calls before a start or after a stop write nothing.
            if (_swLog == null) return;

            Astas2DllNodeClass._NodeData d = _cNode.m_NodeData[u8NodeID];
            // Columns follow the header order, and u8NodeChn indexes every per-channel array
            // directly.
            _swLog.WriteLine(string.Join(";", dtNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                u8NodeID, u8NodeChn, d.strMeasValBrutto[u8NodeChn], d.strMeasValNetto[u8NodeChn], d.strMeasValTara[u8NodeChn],
                d.AIMinimumPV[u8NodeChn], d.AIMaximumPV[u8NodeChn], d.strMeasMe[u8NodeChn], d.AIStatusPV[u8NodeChn]));
        }

        public void LoggingStop()
        {
            // Stopping without a running log opens no viewer.
            if (_swLog == null) return;

            LoggingClose();
            // Closing first flushes the written lines to the file whose path the form receives.
            new Logging_Frm(strLogFile).Show();
        }

        private void LoggingClose()
        {
            if (_swLog != null) _swLog.Close();
            _swLog = null;
        }
    }
}
