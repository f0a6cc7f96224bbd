// A small stand-in for the NPinyin library, written from its two callers
// (ListText/src/ListText.cs and AlmeRio.ShopForm/src/Cn2Py.cs), which use only
// Pinyin.GetPinyin(string) and Pinyin.GetInitials(string). It is not the NPinyin library's code.
// The readings come from the kMandarin field of Debian's unicode-data package
// (/usr/share/unicode/Unihan_Readings.txt.bz2, read through libbz2, which every Debian system
// has). Where a character has more than one kMandarin reading, the first one is used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace NPinyin
{
    public static class Pinyin
    {
        /// <summary>Where the Unihan readings are looked for, plain text first.</summary>
        private static readonly string[] ReadingsFiles =
        {
            "/usr/share/unicode/Unihan_Readings.txt",
            "/usr/share/unicode/Unihan_Readings.txt.bz2",
        };

        private static readonly Lazy<Dictionary<int, string>> table =
            new Lazy<Dictionary<int, string>>(LoadTable);

        /// <summary>
        /// Full pinyin, lower case, without tone marks (ü is written v). Each syllable stands
        /// apart from its neighbours by one space, so "张三" gives "zhang san" and "A张" gives
        /// "A zhang". Characters without a reading are kept as they are.
        /// </summary>
        public static string GetPinyin(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            StringBuilder sb = new StringBuilder();
            bool lastWasSyllable = false;
            for (int i = 0; i < text.Length; i += char.IsSurrogatePair(text, i) ? 2 : 1)
            {
                string reading = Reading(text, i);
                if (reading != null)
                {
                    if (sb.Length > 0 && sb[sb.Length - 1] != ' ')
                        sb.Append(' ');
                    sb.Append(reading);
                    lastWasSyllable = true;
                }
                else
                {
                    string ch = char.IsSurrogatePair(text, i) ? text.Substring(i, 2) : text.Substring(i, 1);
                    if (lastWasSyllable && ch != " ")
                        sb.Append(' ');
                    sb.Append(ch);
                    lastWasSyllable = false;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The first letter of each character's pinyin, upper case ("张三" gives "ZS"). Characters
        /// without a reading are kept, upper-cased, so typed initials such as "zs" also give "ZS".
        /// </summary>
        public static string GetInitials(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i += char.IsSurrogatePair(text, i) ? 2 : 1)
            {
                string reading = Reading(text, i);
                if (reading != null)
                    sb.Append(reading[0]);
                else
                    sb.Append(char.IsSurrogatePair(text, i) ? text.Substring(i, 2) : text.Substring(i, 1));
            }
            return sb.ToString().ToUpperInvariant();
        }

        private static string Reading(string text, int index)
        {
            if (char.IsHighSurrogate(text[index]) && !char.IsSurrogatePair(text, index))
                return null;
            string reading;
            return table.Value.TryGetValue(char.ConvertToUtf32(text, index), out reading) ? reading : null;
        }

        private static Dictionary<int, string> LoadTable()
        {
            Dictionary<int, string> readings = new Dictionary<int, string>();
            string lines = null;
            foreach (string file in ReadingsFiles)
            {
                if (!File.Exists(file))
                    continue;
                lines = file.EndsWith(".bz2") ? ReadBzip2(file) : File.ReadAllText(file, Encoding.UTF8);
                break;
            }
            if (lines == null)
                throw new FileNotFoundException("No Unihan readings file found (install Debian's unicode-data package).",
                    ReadingsFiles[ReadingsFiles.Length - 1]);

            // Lines look like "U+5F20<TAB>kMandarin<TAB>zhāng" (sometimes several readings).
            using (StringReader reader = new StringReader(lines))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!line.StartsWith("U+"))
                        continue;
                    string[] parts = line.Split('\t');
                    if (parts.Length < 3 || parts[1] != "kMandarin")
                        continue;
                    int codePoint = int.Parse(parts[0].Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    string first = parts[2].Split(' ')[0];
                    string plain = Plain(first);
                    if (plain.Length > 0)
                        readings[codePoint] = plain;
                }
            }
            return readings;
        }

        /// <summary>Drops the tone marks: "lǜ" gives "lv", "zhāng" gives "zhang".</summary>
        private static string Plain(string syllable)
        {
            string decomposed = syllable.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char ch in decomposed)
            {
                if (ch == '\u0308' && sb.Length > 0 && sb[sb.Length - 1] == 'u')
                    sb[sb.Length - 1] = 'v';
                else if (CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                    sb.Append(char.ToLowerInvariant(ch));
            }
            return sb.ToString();
        }

        [DllImport("libbz2.so.1.0")]
        private static extern IntPtr BZ2_bzopen(string path, string mode);

        [DllImport("libbz2.so.1.0")]
        private static extern int BZ2_bzread(IntPtr file, byte[] buffer, int length);

        [DllImport("libbz2.so.1.0")]
        private static extern void BZ2_bzclose(IntPtr file);

        private static string ReadBzip2(string path)
        {
            IntPtr file = BZ2_bzopen(path, "rb");
            if (file == IntPtr.Zero)
                throw new IOException("Cannot open " + path);
            try
            {
                MemoryStream result = new MemoryStream();
                byte[] buffer = new byte[1 << 16];
                int n;
                while ((n = BZ2_bzread(file, buffer, buffer.Length)) > 0)
                    result.Write(buffer, 0, n);
                if (n < 0)
                    throw new IOException("Cannot decompress " + path);
                return Encoding.UTF8.GetString(result.GetBuffer(), 0, (int)result.Length);
            }
            finally
            {
                BZ2_bzclose(file);
            }
        }
    }
}
