/*
 * Writes attachment 18 as text lines: a header line, one line per table row, then a totals line,
 * and every line begins with the prefix of taxpayer item, economic zone number and period end
 * date. Each row carries four dates and seven amounts. The totals line zeroes everything except
 * the last amount, which it takes from the attachment's SumE90. Serialize reads that sum from the
 * attachment instead of adding up the rows.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    internal class DdpoAtt18AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V007.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att18;

            var edp = typedRoot.GetEdpTaxPayer().Item;

            string x = ""
                + typedRoot.GetEdpTaxPayer().Item
                + AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string s = "";
            s = x;
                // The header layout is the one shared by attachments 13 to 19, with the code 018.
                s += "018";
                s += "001";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
                s += AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
                s += AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
                s += "  ";
                s += AsciSerializer.FixedLengthString(" ", 185);

            writer.WriteLine(s);

            int rowNo = 0;
            foreach (var row in typedRoot.Envelope.Body.DOD_DDPO.Att18.Table)
            {
                // The counter is incremented before use, so data rows are numbered from 1.
                rowNo++;

                s = x;
                    s += "018";
                    s += "002";
                    s += AsciSerializer.FixedLengthInt(rowNo, 3);
                    s += "000";
                    s += "000";
                    s += "000";
                    s += "000";
                    s += "000";
                    // The four dates go in order: row period start, row period end, E70, E80.
                    s += AsciSerializer.Date(row.PeriodStart);
                    s += AsciSerializer.Date(row.PeriodEnd);
                    s += AsciSerializer.Date(row.E70);
                    s += AsciSerializer.Date(row.E80);
                    // The amounts go in the order E10 to E60 and then E90, so E90 takes the
                    // seventh slot.
                    s += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(row.E60, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                    // The 57-space pad closes the data line, and the totals line ends with the
                    // same padding.
                    s += AsciSerializer.FixedLengthString(" ", 57);

                writer.WriteLine(s);
            }

            s = x;
                s += "018";
                s += "002";
                // 999 in the row-number slot marks the totals line. Unlike attachment 13, its
                // sub-kind field stays 000.
                s += "999";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                // Zeros fill the four date slots of the totals line.
                s+= "00000000";
                s+= "00000000";
                s+= "00000000";
                s+= "00000000";
                // Six zero amounts hold the slots of E10 to E60, so SumE90 lands in the same
                // seventh slot as E90 on the data lines.
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(t.SumE90, 14, 2);
                s += AsciSerializer.FixedLengthString(" ", 57);

            writer.WriteLine(s);
        }
    }
}
