/*
 * Writes attachment 12 of a V005 DDPO root as fixed-width ASCII lines. It writes one header line,
 * then two lines for every row of TableA, then two for every row of TableB. Every line starts with
 * the prefix u, built from the EDP taxpayer item, the economic zone number and the period end
 * date, followed by the attachment code "012". Row lines carry the table letter and a running row
 * number. In each pair, the line with sub-code 001 holds only E20, and the line with sub-code 002
 * holds the other fields and the amounts. There is no total line.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException for any other IRoot implementation, so only a
            // V005 DDPO root can be serialized here.
            var typedRoot = (Quataza.Classes.Ddpo.V005.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att12;
            var edp = typedRoot.GetEdpTaxPayer().Item;
            // u is the prefix reused at the start of every line below, so the taxpayer item, zone
            // and period end are fetched once. The zone number is passed to FixedLengthInt with
            // width 1.
            var u = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";
            s = u;
            // Header layout: record code 001, six "000" groups, the form's CobolVersion fitted to
            // 5 columns, the period start and end dates, two spaces and 185 spaces of filler.
            s += "012";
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
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att12.TableA)
            {
                // row is incremented before use, so the first row is numbered 1.
                // FixedLengthInt(row, 3) then gives it three columns, for example 1 becomes the
                // row field of the first pair.
                row++;
                s = u;
                s += "012";
                s += "002";
                s += "  A";
                s += FixedLengthInt(row, 3);
                s += "001";
                s += "000";
                s += "000";
                s += "000";
                // The first line of the pair holds only the E20 text, fitted to 208 columns.
                s += FixedLengthString(ro.E20, 208);
                writer.WriteLine(s);
                s = u;
                s += "012";
                s += "002";
                s += "  A";
                s += FixedLengthInt(row, 3);
                s += "002";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(ro.E10, 12);
                s += FixedLengthString(ro.E30, 12);
                s += Enum((Enum)ro.E40, 1);
                s += Date(ro.E50);
                // Only E60 is scaled by 100 before formatting; E70 to E90 are passed as they are.
                // For example, 12.5 becomes 1250. A null E60 stays null.
                decimal? e60_gr = (ro.E60.HasValue ? ro.E60.Value * 100 : new decimal?());
                s += CobolHelper.DecToDecNOverpunch(e60_gr, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E80, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E90, 14, 2);
                // 112 zero characters and 15 spaces fill the rest of the amounts line.
                s += new string('0', 112);
                s += FixedLengthString(" ", 15);
                writer.WriteLine(s);
            }
            // The counter is reset so TableB rows are numbered from 1 again, independently of how
            // many TableA rows were written.
            row = 0;
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att12.TableB)
            {
                row++;
                s = u;
                s += "012";
                s += "002";
                // Same two-line layout as TableA; only the "  B" marker differs.
                s += "  B";
                s += FixedLengthInt(row, 3);
                s += "001";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(ro.E20, 208);
                writer.WriteLine(s);
                s = u;
                s += "012";
                s += "002";
                s += "  B";
                s += FixedLengthInt(row, 3);
                s += "002";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(ro.E10, 12);
                s += FixedLengthString(ro.E30, 12);
                s += Enum((Enum)ro.E40, 1);
                s += Date(ro.E50);
                decimal? e60_gr = (ro.E60.HasValue ? ro.E60.Value * 100 : new decimal?());
                s += CobolHelper.DecToDecNOverpunch(e60_gr, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E80, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(ro.E90, 14, 2);
                s += new string('0', 112);
                s += FixedLengthString(" ", 15);
                writer.WriteLine(s);
            }
        }
    }
}
