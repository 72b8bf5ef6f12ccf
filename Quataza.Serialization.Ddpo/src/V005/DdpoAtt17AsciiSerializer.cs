/*
 * Writes attachment 17 of a V005 DDPO root as fixed-width ASCII. It writes one header line, then
 * one line per row of Att17.Table, each line starting with the shared prefix u. Row lines carry
 * the person's name and tax number, a fixed "000" in the country field, relation flags A to C, the
 * NoAdjustment value and the two amounts E10 and E20. Rows are numbered from 1 in three columns,
 * and there is no total line.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt17AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V005.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att17;
            var edp = typedRoot.GetEdpTaxPayer().Item;
            var u = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";
            s = u;
            s += "017";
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
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att17.Table)
            {
                row++;
                s = u;
                s += "017";
                s += "002";
                s += FixedLengthInt(row, 3);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(ro.RelatedPersonName, 100);
                s += FixedLengthString(ro.TaxNo, 20);
                // No country code is read here; the three-column country field is always "000".
                s += ("000");
                // Three relation flags A to C, each its letter or a space, then four blanks to
                // match the flag width used in Att15.
                s += (ro.RelationA ? "A" : " ");
                s += (ro.RelationB ? "B" : " ");
                s += (ro.RelationC ? "C" : " ");
                s += (" ");
                s += (" ");
                s += (" ");
                s += (" ");
                // NoAdjustment, written by the base class's Bool1, takes the position of the
                // single space that follows the flags in Att15.
                s += Bool1(ro.NoAdjustment);
                s += FixedLengthString(" ", 13);
                // E10 and E20 fill the first two amount columns; the last two are zero.
                s += CobolHelper.DecToDecNOverpunch(ro.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(s);
            }
        }
    }
}
