// Stand-in for the maker's common library ZenravikWebClientCom, which no registry serves:
// only the members that BelroRa calls, written from its callers.
using System;
using System.Collections.Generic;
using System.IO;

namespace ZenravikWebClientCom.Localize
{
    /// <summary>
    /// Localized captions, read from the file propLiteral.txt in the program's folder: one
    /// "key=caption" a line.
    /// </summary>
    public class PropLocalize
    {
        /// <summary>
        /// Name of the caption file in the program's folder.
        /// </summary>
        public const string LITERAL_FILE_NAME = "propLiteral.txt";

        private static PropLocalize _literal = null;
        private readonly Dictionary<string, string> _captions = new Dictionary<string, string>();

        private PropLocalize(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    _captions[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
        }

        /// <summary>
        /// The captions, read from the file when first used.
        /// </summary>
        public static PropLocalize propLiteral
        {
            get
            {
                if (_literal == null)
                {
                    _literal = new PropLocalize(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LITERAL_FILE_NAME));
                }
                return _literal;
            }
        }

        /// <summary>
        /// The caption for a key, or null when the file has none.
        /// </summary>
        public string getString(string key)
        {
            string caption;
            return _captions.TryGetValue(key, out caption) ? caption : null;
        }
    }
}
