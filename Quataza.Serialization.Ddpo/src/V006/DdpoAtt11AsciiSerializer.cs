/*
 * Writes the Att11 section as fixed-width ASCII records: a header record, one record per table row
 * with its period dates and three amounts, and a closing totals record numbered 999. All records
 * share the taxpayer, zone and period-end prefix and are written in table order.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    internal class DdpoAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = ((Root)root);
            Att11 att = r.Envelope.Body.DOD_DDPO.Att11;

            string head = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            string key = "";
            key = head;
            key += "011";
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            key += "  ";
            key += FixedLengthString(" ", 185);
            writer.WriteLine(key);

            // Rows are numbered from 1 in a three-digit slot. The totals record uses 999 in that
            // slot and is written after the loop even when Table has no rows.
            int rowNo = 0;
            foreach (Att11.RowData row in r.Envelope.Body.DOD_DDPO.Att11.Table)
            {
                rowNo++;
                key = head;
                key += "011";
                key += "002";
                key += FixedLengthInt(rowNo, 3);
                key += "000";
                key += "000";
                key += "000";
                key += "000";
                key += "000";
                // Each row's own period dates take the positions that the totals record fills with
                // sixteen zeros.
                key += Date(row.PeriodStart);
                key += Date(row.PeriodEnd);
                key += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                // Three amounts plus 144 zeros fill the data area, the same pattern as the Att09
                // table A rows.
                key += ("".PadLeft(144, '0'));
                writer.WriteLine(key);
            }
            key = head;
            key += "011";
            key += "002";
            key += "999";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "00000000";
            key += "00000000";
            // Only E30 is totalled, using the stored E30Sum; the E10 and E20 columns of the totals
            // record are encoded zeros.
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            key += ("".PadLeft(144, '0'));
            writer.WriteLine(key);
        }
    }
}
