/*
 * Writes attachment 15 of a V005 DDPO root as fixed-width ASCII. It writes one header line, then
 * one line per row of Att15.Table. Each row line holds the related person's name and tax number,
 * the parsed country code, seven relation flag columns and two amounts. Every line starts with the
 * prefix u, built from the EDP taxpayer item, the zone number and the period end. Row numbers
 * start at 1 and fill three columns. No total line is written.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt15AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V005.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att15;
            var edp = typedRoot.GetEdpTaxPayer().Item;
            var u = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";
            s = u;
            s += "015";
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
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att15.Table)
            {
                row++;
                s = u;
                s += "015";
                s += "002";
                s += FixedLengthInt(row, 3);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(ro.RelatedPersonName, 100);
                s += FixedLengthString(ro.TaxNo, 20);
                // int.Parse throws on a null or non-numeric CountryCode, which ends serialization
                // with only some of the lines written.
                s += FixedLengthInt(int.Parse(ro.CountryCode), 3);
                // Each of the seven relation flags owns one column: its letter when true, a space
                // when false. For example, with only A and C set the columns read "A C    ".
                s += (ro.RelationA ? "A" : " ");
                s += (ro.RelationB ? "B" : " ");
                s += (ro.RelationC ? "C" : " ");
                s += (ro.RelationD ? "D" : " ");
                s += (ro.RelationE ? "E" : " ");
                s += (ro.RelationF ? "F" : " ");
                s += (ro.RelationG ? "G" : " ");
                // A single space and 13 spaces of filler follow the flags before the amounts.
                s += " ";
                s += FixedLengthString(" ", 13);
                // E10 and E20 fill the first two amount columns; the last two are always zero.
                s += CobolHelper.DecToDecNOverpunch(ro.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(s);
            }
        }
    }
}
