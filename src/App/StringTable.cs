using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace App
{
    internal static class StringTable
    {
        private static readonly Dictionary<int, string> strings = Load("StringTable.txt");

        public static string Get(int offset)
        {
            string text;
            if (!strings.TryGetValue(offset, out text))
            {
                throw new KeyNotFoundException("StringTable has no string at offset " + offset);
            }
            return text;
        }

        public static string GetString(int offset)
        {
            return Get(offset);
        }

        internal static Dictionary<int, string> Load(string resourceName)
        {
            Dictionary<int, string> table = new Dictionary<int, string>();
            using (Stream stream = typeof(StringTable).Assembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (tab < 0) continue;
                    table[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                }
            }
            return table;
        }

        private static string Unescape(string text)
        {
            if (text.IndexOf('\\') < 0) return text;
            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    c = text[++i];
                    if (c == 'r') c = '\r';
                    else if (c == 'n') c = '\n';
                    else if (c == 't') c = '\t';
                }
                result.Append(c);
            }
            return result.ToString();
        }
    }
}
