/*
 * Buffers attachment 12 data lines for tables A and B, keyed by a three-character serial, and on
 * Merge turns each pair of part 001 and part 002 lines into one RowData appended to TableA or
 * TableB. The table letter is space-padded at offsets 14–16, the serial is at 17–19 and the part
 * is at 20–22. Header lines, marked 001 at offsets 11–13, are skipped and any other record type
 * throws. Merge must follow all DeserializeLine calls, and because the dictionaries are never
 * cleared one instance serves one stream.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    public class DdpoAtt12AsciiDeserializer : Quataza.Common.AsciDeserializer
    {
        /// <summary>
        /// One dictionary per table and part. A serial may appear once in each, and a duplicate
        /// makes Add throw ArgumentException.
        /// </summary>
        private Dictionary<String, String> _firstPartA = new Dictionary<string, string>();
        private Dictionary<String, String> _secondPartA = new Dictionary<string, string>();
        private Dictionary<String, String> _firstPartB = new Dictionary<string, string>();
        private Dictionary<String, String> _secondPartB = new Dictionary<string, string>();

        private Boolean bNewRowData;

        public DdpoAtt12AsciiDeserializer()
        {
        }

        public void DeserializeLine(String line, Quataza.Classes.Ddpo.V001.Root root)
        {
            String sSerNo;
            String sIndex;
            String sType;

            // For example, "  A005002" at offsets 14–22 is the second part of row 005 in table A.
            sSerNo = line.Substring(17, 3);
            sIndex = line.Substring(20, 3);
            sType = line.Substring(14, 3);

            // A data line whose table or part matches none of the four combinations throws, so a
            // table letter without its two leading spaces is rejected.
            if (line.Substring(11, 3) == "002")
            {
                //Prva tabela
                if (sIndex == "001" & sType == "  A")
                {
                    _firstPartA.Add(sSerNo, line);
                }
                else if (sIndex == "002" & sType == "  A")
                {
                    _secondPartA.Add(sSerNo, line);
                }
                //Druga tabela
                else if (sIndex == "001" & sType == "  B")
                {
                    _firstPartB.Add(sSerNo, line);
                }
                else if (sIndex == "002" & sType == "  B")
                {
                    _secondPartB.Add(sSerNo, line);
                }
                else
                {
                    throw new System.ApplicationException("Neustrezna vrstica!");
                }
            }
            else if (line.Substring(11, 3) == "001")
            {
                //do nothing
            }
            else
            {
                throw new System.ApplicationException("Neustrezna vrstica!");
            }

        }


        public void Merge(Quataza.Classes.Ddpo.V001.Root root)
        {
            // Table A is built first, then table B, each in the dictionary's key order. A first
            // part without a matching second part throws KeyNotFoundException.
            foreach (String s in _firstPartA.Keys) 
            {
                String firstRow = _firstPartA[s];
                String secondRow = _secondPartA[s];

                Quataza.Classes.Ddpo.V001.Att12.RowData rowData = new Quataza.Classes.Ddpo.V001.Att12.RowData();
                // E20 is 123 characters from offset 23 of the first row. The second row holds E10
                // and E30 (12 characters at 23 and 35), E40 (one letter at 47), E50 (an
                // 8-character date at 48) and four 15-character amounts from 56 to 115.
                rowData.E20 = String(firstRow.Substring(23, 123));
                rowData.E10 = String(secondRow.Substring(23, 12));
                rowData.E30 = String(secondRow.Substring(35, 12));
                rowData.E40 = STE(secondRow.Substring(47, 1));
                rowData.E50 = Date(secondRow.Substring(48, 8));
                rowData.E60 = Amount(secondRow.Substring(56, 15));
                rowData.E70 = Amount(secondRow.Substring(71, 15));
                rowData.E80 = Amount(secondRow.Substring(86, 15));
                rowData.E90 = Amount(secondRow.Substring(101, 15));

                root.Envelope.Body.DOD_DDPO.Att12.TableA.Add(rowData);
            }

            // This loop repeats table A's field layout, so any offset change has to be made in
            // both loops.
            foreach (String s in _firstPartB.Keys)
            {
                String firstRow = _firstPartB[s];
                String secondRow = _secondPartB[s];

                Quataza.Classes.Ddpo.V001.Att12.RowData rowData = new Quataza.Classes.Ddpo.V001.Att12.RowData();
                rowData.E20 = String(firstRow.Substring(23, 123));
                rowData.E10 = String(secondRow.Substring(23, 12));
                rowData.E30 = String(secondRow.Substring(35, 12));
                rowData.E40 = STE(secondRow.Substring(47, 1));
                rowData.E50 = Date(secondRow.Substring(48, 8));
                rowData.E60 = Amount(secondRow.Substring(56, 15));
                rowData.E70 = Amount(secondRow.Substring(71, 15));
                rowData.E80 = Amount(secondRow.Substring(86, 15));
                rowData.E90 = Amount(secondRow.Substring(101, 15));

                root.Envelope.Body.DOD_DDPO.Att12.TableB.Add(rowData);
            }

        }

        /// <summary>
        /// Maps a single upper-case letter from A to F to SaleTypeEnum. Any other value throws,
        /// including a space or a lower-case letter.
        /// </summary>
        public static Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum STE(String ste)
        {
            switch (ste)
            {
                case "A":
                    return Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.A;
                case "B":
                    return Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.B;
                case "C":
                    return Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.C;
                case "D":
                    return Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.D;
                case "E":
                    return Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.E;
                case "F":
                    return Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.F;
                default:
                    throw new System.Exception("Neustrezen OrginEnum zapis!");
            }
        }
    }
}
