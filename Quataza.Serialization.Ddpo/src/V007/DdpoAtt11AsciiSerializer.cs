/*
 * Writes attachment 11 as fixed-width lines: a header, one line for each entry of the Table in
 * table order, and a closing total. All lines share the taxpayer, zone and period-end prefix and
 * carry "011" as the attachment code. The header is record kind "001" and every other line is
 * "002". Each row line holds the row's own start and end dates and three amounts, while the total
 * takes its sum from the attachment instead of adding up the rows.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Writes attachment 11: a header, one record per table row numbered from 001, then a total
    /// record under row "999".
    /// </summary>
    class DdpoAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            Att11 body = form.Envelope.Body.DOD_DDPO.Att11;
            string edp = form.GetEdpTaxPayer().Item;

            string key = form.GetEdpTaxPayer().Item + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                        Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line;

            line = key;
            line += "011";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            //--------------------------------------
            int zapOznaka = 0;
            // The counter is incremented before each row is written, so the first row is 001. An
            // empty table writes only the header and the total.
            foreach (Att11.RowData row in form.Envelope.Body.DOD_DDPO.Att11.Table)
            {
                zapOznaka++;
                line = key;
                line += "011";
                line += "002";
                // The running row number takes three digits, so the layout has room for 999 rows,
                // and 999 itself is taken by the total.
                line += FixedLengthInt(zapOznaka, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // The row's own period dates fill the slots that the total line fills with two
                // blocks of eight zeros.
                line += Date(row.PeriodStart);
                line += Date(row.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                // 144 zeros fill the unused amount columns after the three that are written.
                line += new string('0', 144);

                writer.WriteLine(line);
            }
            //--------------------------------------
            line = key;
            line += "011";
            line += "002";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // The total carries only E30; the first two amount columns are signed zeros and the
            // dates are zeroed.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // E30Sum is taken as stored on the attachment and placed in the third column, under
            // the rows' E30.
            line += CobolHelper.DecToDecNOverpunch(body.E30Sum, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);
        }


    }
}
