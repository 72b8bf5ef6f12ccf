/*
 * Writes attachment 18 of a V005 DDPO root as fixed-width ASCII. It writes a header line, then one
 * line per row of Att18.Table, then a 999 total line. Each row line holds four dates and seven
 * amounts; the total line keeps the same column layout but zeroes every field except the last
 * amount. Every line starts with the prefix u, built from the EDP taxpayer item, the zone number
 * and the period end. Rows are numbered from 1 in three columns.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt18AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V005.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att18;
            var edp = typedRoot.GetEdpTaxPayer().Item;
            var u = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";
            s = u;
            s += "018";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            s += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            s += "  ";
            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);
            var row = 0;
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att18.Table)
            {
                row++;
                s = u;
                s += "018";
                s += "002";
                s += FixedLengthInt(row, 3);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                // Four dates open the row: the row's own PeriodStart and PeriodEnd, then E70 and
                // E80.
                s += Date(ro.PeriodStart);
                s += Date(ro.PeriodEnd);
                s += Date(ro.E70);
                s += Date(ro.E80);
                // Seven amounts follow in the order E10 to E60 and then E90. E40 is converted to
                // decimal? before formatting.
                s += CobolHelper.DecToDecNOverpunch(ro.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch((decimal?)ro.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E90, 14, 2);
                // 57 spaces pad the line after the amounts.
                s += FixedLengthString(" ", 57);
                writer.WriteLine(s);
            }
            // The 999 total line is written after the loop unconditionally, so it appears even for
            // an empty table.
            s = u;
            s += "018";
            s += "002";
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // Four zero dates and six zero amounts hold the places of the detail columns. Only the
            // last amount carries a value, SumE90, which is read from the attachment rather than
            // summed here.
            s += "00000000";
            s += "00000000";
            s += "00000000";
            s += "00000000";
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(t.SumE90, 14, 2);
            s += FixedLengthString(" ", 57);
            writer.WriteLine(s);
        }
    }
}
