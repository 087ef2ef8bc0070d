/*
 * Loads key=value lines from a file into one static dictionary shared by all callers. Translate
 * looks keys up there and gives back the key itself when nothing is loaded or the key is missing.
 */
using System.Collections.Generic;
using System.IO;

namespace PursuitLib {
    /// <summary>
    /// Holds the app's translations, loaded from a file of key=value lines.
    /// </summary>
    public static class I18n {
        private static Dictionary<string, string> texts;

        public static bool IsLoaded => texts != null;

        public static void Load(string file) {
            Dictionary<string, string> loaded = new Dictionary<string, string>();
            foreach (string line in File.ReadLines(file)) {
                string[] pair = line.Split('=', 2);
                // Splits at the first '=' only, so "a = b=c" maps "a" to "b=c". Lines without '='
                // are skipped, and a repeated key keeps its last value.
                if (pair.Length == 2) loaded[pair[0].Trim()] = pair[1].Trim();
            }
            // Set only after the whole file has been read, so a failed read leaves the earlier
            // translations in place.
            texts = loaded;
        }

        public static string Translate(string key) => texts != null && texts.TryGetValue(key, out string text) ? text : key;
    }
}
