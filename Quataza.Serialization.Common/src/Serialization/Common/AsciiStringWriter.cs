/*
 * Collects fixed-width records into a caller-supplied StringBuilder. Each line is padded with
 * spaces or cut to the configured length and appended with no separator, so record n starts at n
 * times the line length. DocumentErrorsDeserializer relies on that. Count reports the lines
 * written since construction or since the last InitializeCounter.
 */
using System.Text;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Common
{
    public class AsciiStringWriter : IAsciiStringWriter
    {
        private StringBuilder _sbAscii;
        private int _lineLength;
        private int _lineCount;

        public AsciiStringWriter(StringBuilder sb, int lineLength)
        {
            _sbAscii = sb;
            _lineLength = lineLength;
        }

        #region IAsciiStringWriter Members

        public int Count
        {
            get
            {
                return _lineCount;
            }
        }

        public void InitializeCounter()
        {
            _lineCount = 0;
        }

        public void WriteLine(string value)
        {
            int len = _lineLength;
            string tmp;

            // With a line length of 8, a 10-character value keeps its first 8 characters, and a
            // shorter value is padded on the right.
            if (value.Length < len)
                tmp = value.PadRight(len, ' ');
            else
                tmp = value.Substring(0, len);

            _sbAscii.Append(tmp);

            _lineCount++;
        }

        #endregion
    }
}
