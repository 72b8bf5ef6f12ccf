using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;

            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "012";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            int rowNumber = 1;

            // An empty table writes no lines.
            foreach (Att12.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att12.TableA)
            {
                line = taxPayer;
                line += "012";
                line += "002";
                line += "  A";
                // Row numbers count rows, not lines, so both lines of a row share the same number;
                // the first row is 1.
                line += FixedLengthInt(rowNumber, 3);
                line += "001";
                line += FixedLengthString(rd.E20, 100);
                writer.WriteLine(line);

                line = taxPayer;
                line += "012";
                line += "002";
                line += "  A";
                line += FixedLengthInt(rowNumber, 3);
                line += "002";
                // E10 and E30 each get a 12-character text field, and E40 gets a one-character
                // field through Enum.
                line += FixedLengthString(rd.E10, 12);
                line += FixedLengthString(rd.E30, 12);
                line += Enum(rd.E40, 1);
                line += Date(rd.E50);
                line += Amount(rd.E60);
                line += Amount(rd.E70);
                line += Amount(rd.E80);
                line += Amount(rd.E90);

                rowNumber++;
                writer.WriteLine(line);
            }

            // Numbering restarts for TableB, and the '  A' and '  B' tags keep the rows of the two
            // tables apart; three A rows and two B rows give A 1 to 3 and then B 1 to 2.
            rowNumber = 1;

            foreach (Att12.RowData rd in typedRoot.Envelope.Body.DOD_DDPO.Att12.TableB)
            {
                line = taxPayer;
                line += "012";
                line += "002";
                line += "  B";
                line += FixedLengthInt(rowNumber, 3);
                line += "001";
                line += FixedLengthString(rd.E20, 100);
                writer.WriteLine(line);

                line = taxPayer;
                line += "012";
                line += "002";
                line += "  B";
                line += FixedLengthInt(rowNumber, 3);
                line += "002";
                line += FixedLengthString(rd.E10, 12);
                line += FixedLengthString(rd.E30, 12);
                line += Enum(rd.E40, 1);
                line += Date(rd.E50);
                line += Amount(rd.E60);
                line += Amount(rd.E70);
                line += Amount(rd.E80);
                line += Amount(rd.E90);

                rowNumber++;
                writer.WriteLine(line);
            }
        }
    }
}
