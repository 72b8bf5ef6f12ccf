/*
 * Writes attachment 19 as text lines: a header line, one line per table row, and a totals line.
 * Every line starts with the prefix of taxpayer item, economic zone number and period end date,
 * followed by the attachment code taken from the attachment's CobolId. A row carries two text
 * fields, two dates and three amounts. The totals line keeps the same slot sequence, with blanks
 * and zeros where text and dates appear on data rows, and sums in the amount slots.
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
    internal class DdpoAtt19AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V007.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att19;

            var edp = typedRoot.GetEdpTaxPayer().Item;

            string x = ""
                + typedRoot.GetEdpTaxPayer().Item
                + AsciSerializer.FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + AsciSerializer.Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string s = "";
            s = x;
            // The attachment code comes from CobolId instead of a literal, and every line below
            // begins with the same value.
            s += t.CobolId;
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
            foreach (var row in typedRoot.Envelope.Body.DOD_DDPO.Att19.Table)
            {
                // Row numbers start at 1 and follow table order.
                rowNo++;

                s = x;
                s += t.CobolId;
                s += "002";
                s += AsciSerializer.FixedLengthInt(rowNo, 3);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                // E20 is fitted to 100 characters and E30 to 8, and the dates E50 and E60 follow.
                s += AsciSerializer.FixedLengthString(row.E20, 100);
                s += AsciSerializer.FixedLengthString(row.E30, 8);
                s += AsciSerializer.Date(row.E50);
                s += AsciSerializer.Date(row.E60);
                // The amounts go in the order E40, E70, E80, then two zero slots and 12 spaces of
                // filler.
                s += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += AsciSerializer.FixedLengthString(" ", 12);

                writer.WriteLine(s);
            }

            s = x;
            s += t.CobolId;
            s += "002";
            // 999 in the row-number slot marks the totals line that follows the data rows.
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // Blank text and zero dates take the places of E20, E30, E50 and E60, so the total
            // amounts fall in the same slots as row amounts.
            s+=AsciSerializer.FixedLengthString(" ",100);
            s+=AsciSerializer.FixedLengthString(" ",8);
            s += "00000000";
            s += "00000000";
            // SumE40, SumE70 and SumE80 are read from the attachment and match the three row
            // amounts slot for slot. The two trailing slots stay zero as on the data lines.
            s += CobolHelper.DecToDecNOverpunch(t.SumE40, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(t.SumE70, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(t.SumE80, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += AsciSerializer.FixedLengthString(" ", 12);

            writer.WriteLine(s);
        }
    }
}
