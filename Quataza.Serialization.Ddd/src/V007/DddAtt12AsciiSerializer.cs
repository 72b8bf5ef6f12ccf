/*
 * Writes the periodic income annex as fixed-width lines under annex code "011": a header record,
 * one data record per table row and a closing totals record. Each line begins with the form key
 * built from the taxpayer identifier, the year of the period end and "01".
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD dddDdd = r.Envelope.Body.DDD_DDD;
            Att12 att12 = dddDdd.Att12;
            var edpTaxPayer = r.GetEdpTaxPayer().Item;

            string formId = r.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";

            // The header has the same layout as the other annexes: zero sub-keys, the
            // five-character version code and the period dates, then blank padding.
            line = formId;
            line += "011";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(dddDdd.PeriodStart);
            line += Date(dddDdd.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            // Rows are numbered from 1 in table order, so the third row carries number 3. Each row
            // writes its own period dates and its amounts E10, E20 and E30, and zero characters
            // fill the rest of the width.
            int rowdataCounter = 0;
            foreach (var att12Table in dddDdd.Att12.Table)
            {
                rowdataCounter += 1;

                line = formId;
                line += "011";
                line += "002";
                line += FixedLengthInt(rowdataCounter, 3);
                    line += "000";
                    line += "000";
                line += "000";
                    line += "000";
                line += "000";
                // B DEDUCATIONDATEB
                // E DEDUCATIONDATEE
                line += Date(att12Table.PeriodStart);
                line += Date(att12Table.PeriodEnd);

                    line += CobolHelper.DecToDecNOverpunch(att12Table.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(att12Table.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(att12Table.E30, 14, 2);
                line += new string('0', 144);

                writer.WriteLine(line);
            }

            // The totals record uses "999" as the row number and is written even when the table is
            // empty. It has zero dates, zeros in the first two amount slots and the stored E30Sum
            // in the third.
            line = formId;
            line += "011";
            line += "002";
            line += "999";
            line += "000";
            line += "000";
                line += "000";
            line += "000";
            line += "000";
            // B DEDUCATIONDATEB
            // E DEDUCATIONDATEE
            line += "00000000";
            line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att12.E30Sum, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            
            }
    }
}
