using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Reads a Java .properties file (such as the agent's LogsBundle.properties) into a key/value
    /// map, following the rules of java.util.Properties: ISO-8859-1 text, "#" and "!" comments,
    /// "=", ":" or white space between key and value, a trailing backslash continues the line,
    /// and \t \n \r \f \uXXXX escapes.
    /// </summary>
    public class JavaPropertyFile
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        /// <summary>
        /// Reads the whole file at once; a missing file throws.
        /// </summary>
        public JavaPropertyFile(string path)
        {
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding(28591));
            StringBuilder logicalLine = new StringBuilder();
            bool continued = false;

            foreach (string naturalLine in lines)
            {
                // A continuation line loses its leading white space.
                string line = continued ? naturalLine.TrimStart(' ', '\t', '\f') : naturalLine;
                if (!continued)
                {
                    string trimmed = line.TrimStart(' ', '\t', '\f');
                    if (trimmed.Length == 0 || trimmed[0] == '#' || trimmed[0] == '!')
                    {
                        continue;
                    }
                    line = trimmed;
                }

                // An odd number of trailing backslashes joins the next line to this one.
                int backslashes = 0;
                for (int i = line.Length - 1; i >= 0 && line[i] == '\\'; i--)
                {
                    backslashes++;
                }
                continued = backslashes % 2 == 1;
                logicalLine.Append(continued ? line.Substring(0, line.Length - 1) : line);

                if (!continued)
                {
                    AddLine(logicalLine.ToString());
                    logicalLine.Length = 0;
                }
            }
            if (logicalLine.Length > 0)
            {
                AddLine(logicalLine.ToString());
            }
        }

        /// <summary>
        /// Returns the value of the key, or null when the file has no such key.
        /// </summary>
        public string GetValueByName(string key)
        {
            string value;
            if (key != null && _values.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
        }

        private void AddLine(string line)
        {
            // The key ends at the first unescaped '=', ':' or white space.
            int keyEnd = 0;
            while (keyEnd < line.Length)
            {
                char c = line[keyEnd];
                if (c == '\\')
                {
                    keyEnd += 2;
                    continue;
                }
                if (c == '=' || c == ':' || c == ' ' || c == '\t' || c == '\f')
                {
                    break;
                }
                keyEnd++;
            }
            if (keyEnd > line.Length)
            {
                keyEnd = line.Length;
            }

            // Skips white space, at most one '=' or ':', and the white space after it.
            int valueStart = keyEnd;
            while (valueStart < line.Length && (line[valueStart] == ' ' || line[valueStart] == '\t' || line[valueStart] == '\f'))
            {
                valueStart++;
            }
            if (valueStart < line.Length && (line[valueStart] == '=' || line[valueStart] == ':'))
            {
                valueStart++;
                while (valueStart < line.Length && (line[valueStart] == ' ' || line[valueStart] == '\t' || line[valueStart] == '\f'))
                {
                    valueStart++;
                }
            }

            string key = Unescape(line.Substring(0, keyEnd));
            string value = Unescape(line.Substring(valueStart));
            // A key given twice keeps its last value.
            _values[key] = value;
        }

        private static string Unescape(string text)
        {
            if (text.IndexOf('\\') < 0)
            {
                return text;
            }

            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c != '\\' || i + 1 >= text.Length)
                {
                    result.Append(c);
                    continue;
                }

                char escaped = text[++i];
                switch (escaped)
                {
                    case 't':
                        result.Append('\t');
                        break;
                    case 'n':
                        result.Append('\n');
                        break;
                    case 'r':
                        result.Append('\r');
                        break;
                    case 'f':
                        result.Append('\f');
                        break;
                    case 'u':
                        int code;
                        if (i + 4 < text.Length && int.TryParse(text.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                        {
                            result.Append((char)code);
                            i += 4;
                        }
                        else
                        {
                            result.Append('u');
                        }
                        break;
                    default:
                        // Any other escaped character stands for itself, e.g. "\=" or "\\".
                        result.Append(escaped);
                        break;
                }
            }
            return result.ToString();
        }
    }
}
