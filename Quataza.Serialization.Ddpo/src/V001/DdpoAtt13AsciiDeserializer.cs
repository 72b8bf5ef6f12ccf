/*
 * Buffers attachment 13 lines into two dictionaries by part, keyed by a three-character serial,
 * and on Merge builds one RowData per pair into Att13.Table. Serial 999 marks the total line. It
 * is never buffered, and its part 002 line writes the E20–E50 sums straight into Att13 during
 * DeserializeLine, so a later total line overwrites an earlier one. Merge must follow all lines,
 * and the dictionaries serve a single stream.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att13;

namespace Quataza.Serialization.Ddpo.V001
{
    public class DdpoAtt13AsciiDeserializer : Quataza.Common.AsciDeserializer
    {
        private Dictionary<String, String> _firstPart = new Dictionary<string, string>();
        private Dictionary<String, String> _secondPart = new Dictionary<string, string>();

        private Boolean bNewRowData;

        public DdpoAtt13AsciiDeserializer()
        {
        }

        public void DeserializeLine(String line, Root root)
        {
            String sSerNo;
            String sIndex;

            // The serial at offsets 14–16 also serves as the row type that Merge passes to
            // GetType.
            sSerNo = line.Substring(14, 3);
            sIndex = line.Substring(17, 3);
            // Only data lines with a serial other than 999 are buffered. Header lines with other
            // serials, and every line with serial 999 whatever its record type, fall through
            // without effect, and anything else throws.
            if (line.Substring(11, 3) == "002" &  line.Substring(14,3) != "999")
            {
                if (sIndex == "001")
                {
                    _firstPart.Add(sSerNo, line);
                }
                else if (sIndex == "002")
                {
                    _secondPart.Add(sSerNo, line);
                }
                else
                {
                    throw new System.ApplicationException("Neustrezna vrstica!");
                }
            }
            else if ((line.Substring(11, 3) == "001" & line.Substring(14, 3) != "999") | 
                line.Substring(14, 3) == "999")
            {
                //do nothing
            }
            else
            {
                throw new System.ApplicationException("Neustrezna vrstica!");
            }

            // This check runs after the classification above, so a total line is skipped for
            // buffering and still read here: four 15-character amounts at offsets 38, 53, 68 and
            // 83.
            if (line.Substring(14, 3) == "999" & line.Substring(17, 3) == "002") // Zadnja vrstica  je vsota - vsakič samo spremeni
            {
                root.Envelope.Body.DOD_DDPO.Att13.E20Sum = Amount(line.Substring(38, 15));
                root.Envelope.Body.DOD_DDPO.Att13.E30Sum = Amount(line.Substring(53, 15));
                root.Envelope.Body.DOD_DDPO.Att13.E40Sum = Amount(line.Substring(68, 15));
                root.Envelope.Body.DOD_DDPO.Att13.E50Sum = Amount(line.Substring(83, 15));
            }
        }

        public void Merge(Root root)
        {
            // Each first-part key must have a second part, or KeyNotFoundException is thrown.
            foreach(String s in _firstPart.Keys)
            {
                String firstRow = _firstPart[s];
                String secondRow = _secondPart[s];

                RowData rowData = new RowData();
                // The type comes from the key characters at offsets 14–16 and the description from
                // 100 characters at offset 23. The second row then gives five 15-character amounts
                // from offset 23 to 97.
                rowData.Type = GetType(firstRow.Substring(14, 3));
                rowData.TypeDescription = String(firstRow.Substring(23, 100));
                rowData.E10 = Amount(secondRow.Substring(23, 15));
                rowData.E20 = Amount(secondRow.Substring(38, 15));
                rowData.E30 = Amount(secondRow.Substring(53, 15));
                rowData.E40 = Amount(secondRow.Substring(68, 15));
                rowData.E50 = Amount(secondRow.Substring(83, 15));

                root.Envelope.Body.DOD_DDPO.Att13.Table.Add(rowData);
            }
        }

        private TypeEnum GetType(String type)
        {
            // Leading zeros are stripped before parsing, so "012" becomes 12 and maps to
            // CustomType. "000" leaves nothing to parse, and it, like any non-digit value, makes
            // Int32.Parse throw FormatException.
            if (Int32.Parse(type.TrimStart(new Char[] {'0'} )) > 7)
                return TypeEnum.CustomType;

            // The switch compares the original three characters, so "003" maps to StandardType3,
            // and only "001" to "007" reach a standard type.
            switch (type)
            {
                case "001":
                    return TypeEnum.StandardType1;
                case "002":
                    return TypeEnum.StandardType2;
                case "003":
                    return TypeEnum.StandardType3;
                case "004":
                    return TypeEnum.StandardType4;
                case "005":
                    return TypeEnum.StandardType5;
                case "006":
                    return TypeEnum.StandardType6;
                case "007":
                    return TypeEnum.StandardType7;
                default:
                    throw new System.Exception("Neustrezen 'Att13.TypeEnum' zapis!");
            }

        }
    }
}
