/*
 * Writes attachment 14 of a V005 DDPO root as fixed-width ASCII. It writes a header line with the
 * form's CobolVersion and the period dates, then one line per row of Att14.Table. Each row line
 * carries the supplier name, tax number, country code and a single amount. Every line begins with
 * the prefix u, built from the EDP taxpayer item, the zone number and the period end. No total
 * line follows the rows.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Quataza.Classes.Ddpo.V005.Root)root;
            var t = typedRoot.Envelope.Body.DOD_DDPO.Att14;
            var edp = typedRoot.GetEdpTaxPayer().Item;
            var u = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";
            s = u;
            s += "014";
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
            foreach (var ro in typedRoot.Envelope.Body.DOD_DDPO.Att14.Table)
            {
                row++;
                s = u;
                s += "014";
                s += "002";
                // row counts from 1 and fills three columns, followed by five "000" groups.
                s += FixedLengthInt(row, 3);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(ro.SupplierName, 100);
                s += FixedLengthString(ro.TaxNo, 20);
                // CountryCode is a string parsed to int, so a null value throws
                // ArgumentNullException and non-numeric text throws FormatException. Either one
                // stops the write partway through the output.
                s += FixedLengthInt(int.Parse(ro.CountryCode), 3);
                // The 7 + 1 + 13 blank columns have the same total width as the relation flags,
                // the extra column and the filler in the Att15 lines.
                s += FixedLengthString(" ", 7);
                s += " ";
                s += FixedLengthString(" ", 13);
                // Only E10 carries a value; the other three amount columns are always zero.
                s += CobolHelper.DecToDecNOverpunch(ro.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(s);
            }
        }
    }
}
