// Stand-in written for this project: the CSV reader of Kent.Boogaart.KBCsv, which no package
// registry serves here. Only the members this program calls: open a file, read one record at a time
// as strings, close. Parses RFC 4180 CSV: quoted values, doubled quotes inside quotes, commas and
// line breaks inside quoted values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Kent.Boogaart.KBCsv
{
    public class CsvReader
    {
        private TextReader _reader;

        public CsvReader(string path)
        {
            _reader = new StreamReader(path, Encoding.UTF8, true);
        }

        /// <summary>Reads the next record; null at the end of the data.</summary>
        public string[] ReadDataRecordAsStrings()
        {
            if (_reader == null)
                throw new ObjectDisposedException(GetType().Name);
            int c = _reader.Read();
            if (c == -1)
                return null;
            var values = new List<string>();
            var value = new StringBuilder();
            bool quoted = false;
            while (true)
            {
                if (quoted)
                {
                    if (c == -1)
                        break;
                    if (c == '"')
                    {
                        if (_reader.Peek() == '"')
                        {
                            value.Append('"');
                            _reader.Read();
                        }
                        else
                        {
                            quoted = false;
                        }
                    }
                    else
                    {
                        value.Append((char)c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    values.Add(value.ToString());
                    value.Length = 0;
                }
                else if (c == '\r' || c == '\n' || c == -1)
                {
                    if (c == '\r' && _reader.Peek() == '\n')
                        _reader.Read();
                    break;
                }
                else
                {
                    value.Append((char)c);
                }
                c = _reader.Read();
            }
            values.Add(value.ToString());
            return values.ToArray();
        }

        public void Close()
        {
            if (_reader != null)
            {
                _reader.Dispose();
                _reader = null;
            }
        }
    }
}
