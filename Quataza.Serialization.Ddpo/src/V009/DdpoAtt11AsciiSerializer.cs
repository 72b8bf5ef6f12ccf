/*
 * Writes the V009 form-11 attachment as fixed-width lines: a header record "001", one "002" record
 * per table row, and a closing "999" total record. Each record begins with the shared taxpayer,
 * zone and period-end key and form code "011". Rows are written in table order.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    internal class DdpoAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root model = (Root)root;
            Classes.Ddpo.V009.Att11 att = model.Envelope.Body.DOD_DDPO.Att11;
            string edp = model.GetEdpTaxPayer().Item;

            var key = model.GetEdpTaxPayer().Item +
                      AsciSerializer.FixedLengthInt(model.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                      AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = key;
            line += "011";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(
                FormsLoader.GetFormDescription(model).CobolVersion, 5);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // idx runs across the whole table, so the nth row is written with index n.
            int idx = 0;
            foreach (var row in model.Envelope.Body.DOD_DDPO.Att11.Table)
            {
                idx++;
                line = key;
                line += "011";
                line += "002";
                line += AsciSerializer.FixedLengthInt(idx, 3);
                // Five "000" groups follow the row index, so the prefix matches the header's six
                // zero groups.
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // Each row record carries its own period dates and the amounts E10, E20 and E30,
                // then 144 zero characters of fill.
                line += AsciSerializer.Date(row.PeriodStart);
                line += AsciSerializer.Date(row.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                line += "".PadRight(144, '0');
                writer.WriteLine(line);
            }

            line = key;
            line += "011";
            line += "002";
            // The total record uses "999" as the row index and eight-character zero fields in the
            // two date positions.
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // Only the third amount carries att.E30Sum; the first two are zero.
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += "".PadRight(144, '0');
            writer.WriteLine(line);
        }
    }
}
