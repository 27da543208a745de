using System;
using System.Collections.Generic;

namespace TaldeTo
{
    /// <summary>
    /// Readers of the gateway's XML replies: they take an element's inner text by its tag name,
    /// ignoring case, without parsing the whole document.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// The inner text of the first &lt;tag&gt; element, or "" when there is none. A value with
        /// no element inside has its entities turned back into characters.
        /// </summary>
        public static string XMLExtract(string xml, string tag)
        {
            if (string.IsNullOrEmpty(xml) || string.IsNullOrEmpty(tag))
                return "";
            string open = "<" + tag + ">";
            int start = xml.IndexOf(open, StringComparison.OrdinalIgnoreCase);
            if (start < 0)
                return "";
            start += open.Length;
            int end = xml.IndexOf("</" + tag + ">", start, StringComparison.OrdinalIgnoreCase);
            return end < 0 ? "" : Text(xml.Substring(start, end - start));
        }

        /// <summary>
        /// The element's value as an integer, 0 when absent or not a number.
        /// </summary>
        public static int XMLExtractI(string xml, string tag)
        {
            return safe_str_to_int(XMLExtract(xml, tag), 0);
        }

        /// <summary>
        /// Adds each top-level element of xml to values by its tag name, except those whose upper
        /// cased name is in knownKeys; a later element of one name replaces an earlier one.
        /// </summary>
        public static void XMLExtractAll(string xml, Dictionary<string, string> values, List<string> knownKeys)
        {
            xml = xml ?? "";
            int pos = 0;
            while (true)
            {
                int open = xml.IndexOf('<', pos);
                int close = open < 0 ? -1 : xml.IndexOf('>', open);
                if (close < 0)
                    return;
                string name = xml.Substring(open + 1, close - open - 1);
                string value = "";
                pos = close + 1;
                if (name.EndsWith("/"))
                {
                    name = name.TrimEnd('/').Trim();
                }
                else
                {
                    // A closing tag or a declaration has no matching end and is passed over.
                    int end = xml.IndexOf("</" + name + ">", pos, StringComparison.OrdinalIgnoreCase);
                    if (end < 0)
                        continue;
                    value = xml.Substring(pos, end - pos);
                    pos = end + name.Length + 3;
                }
                if (!knownKeys.Contains(name.ToUpper()))
                    values[name] = Text(value);
            }
        }

        private static string Text(string value)
        {
            if (value.Contains('<'))
                return value;
            return value.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
