using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace SYMETEC
{
    /// <summary>
    /// Texts of the windows in German and English, chosen by the UI culture of the calling
    /// thread (menu Sprache sets Thread.CurrentThread.CurrentUICulture to "de" or "en").
    /// The texts come once from the embedded resource "Language.txt", one line per key:
    /// key TAB de TAB en (UTF-8); "\n" in a text stands for a line break.
    /// An empty column means "no text": the caller's default is used instead. The German
    /// column is mostly empty, because the defaults in the code are German already.
    /// </summary>
    public static class Language
    {
        private const int COL_DE = 1;
        private const int COL_EN = 2;

        // key -> { key, de, en }; loaded on first use
        private static readonly Dictionary<string, string[]> texts = Load();

        /// <summary>
        /// Text of the key for the current UI culture; "en*" uses the English column, every
        /// other culture the German one. If the key or the text is missing, defaultText.
        /// </summary>
        public static string GetText(string key, string defaultText)
        {
            string[] row;
            if (key == null || !texts.TryGetValue(key, out row))
                return defaultText;

            int col = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "en" ? COL_EN : COL_DE;
            if (col < row.Length && row[col].Length > 0)
                return row[col];
            return defaultText;
        }

        /// <summary>
        /// Like GetText(key, default), but falls back to the key itself: these calls
        /// (message boxes, wait window) have no German default, and the key still tells
        /// the user and the support what happened, an empty box would not.
        /// </summary>
        public static string GetText(string key)
        {
            return GetText(key, key);
        }

        private static Dictionary<string, string[]> Load()
        {
            Dictionary<string, string[]> dict = new Dictionary<string, string[]>(StringComparer.Ordinal);
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Language.txt"))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] cols = line.Split('\t');
                    if (cols.Length < 2 || cols[0].Length == 0)
                        continue;   // empty line
                    for (int i = 1; i < cols.Length; i++)
                        cols[i] = cols[i].Replace("\\n", "\n");
                    dict[cols[0]] = cols;
                }
            }
            return dict;
        }
    }
}
