/*
 * Fills the Att09 amounts of a Root from fixed-width text lines, with one line for each
 * DeserializeLine call. The three characters at offset 14 pick the target. Codes 001 to 011 set
 * E10 to E110 from the 15 characters at offset 23, and S01 and S02 also set a check sum. Code 000
 * changes nothing, and any other code throws. Reading the same code twice overwrites the earlier
 * value.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    public class DdpoAtt09AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine(String line, Root root)
        {
            // Substring throws ArgumentOutOfRangeException when the line is shorter than 17
            // characters; amount lines need at least 38 characters and sum lines at least 53.
            String tarifa = line.Substring(14, 3);

            switch (tarifa)
            {
                // Root.Envelope.Body.DOD_DDPO.Att09 must already exist, because every case writes
                // straight into it and a null there throws NullReferenceException.
                case "001": root.Envelope.Body.DOD_DDPO.Att09.E10 = Amount(line.Substring(23, 15)); break;
                case "002": root.Envelope.Body.DOD_DDPO.Att09.E20 = Amount(line.Substring(23, 15)); break;
                case "003": root.Envelope.Body.DOD_DDPO.Att09.E30 = Amount(line.Substring(23, 15)); break;
                case "004": root.Envelope.Body.DOD_DDPO.Att09.E40 = Amount(line.Substring(23, 15)); break;
                case "005": root.Envelope.Body.DOD_DDPO.Att09.E50 = Amount(line.Substring(23, 15)); break;
                case "006": root.Envelope.Body.DOD_DDPO.Att09.E60 = Amount(line.Substring(23, 15)); break;
                case "007": root.Envelope.Body.DOD_DDPO.Att09.E70 = Amount(line.Substring(23, 15)); break;
                case "008": root.Envelope.Body.DOD_DDPO.Att09.E80 = Amount(line.Substring(23, 15)); break;
                case "009": root.Envelope.Body.DOD_DDPO.Att09.E90 = Amount(line.Substring(23, 15)); break;
                case "010": root.Envelope.Body.DOD_DDPO.Att09.E100 = Amount(line.Substring(23, 15)); break;
                case "011": root.Envelope.Body.DOD_DDPO.Att09.E110 = Amount(line.Substring(23, 15)); break;
                // Sum records carry two amounts, the sum at offset 23 and the check sum read from
                // offset 38.
                case "S01":
                    root.Envelope.Body.DOD_DDPO.Att09.Sum1 = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att09.CheckSum1 = Amount(line.Substring(38, 15));
                    break;
                case "S02":
                    root.Envelope.Body.DOD_DDPO.Att09.Sum2 = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att09.CheckSum2 = Amount(line.Substring(38, 15));
                    break;
                case "000": break;
                default: throw new Exception("Neustrezna vrstica!");
            }
        }

    }
}
