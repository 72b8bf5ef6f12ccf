/*
 * Writes the V009 form-10 attachment as fixed-width text lines through the writer, one WriteLine
 * per record. Every record starts with the same key, then form code "010" and a record kind: "001"
 * for the single header and "002" for detail. Detail records walk the country list and each
 * country's deduction list. Each deduction gets a text sub-line "001" and an amount sub-line
 * "002", each country gets a "999" subtotal pair, and a "999"/"999" grand-total pair comes last.
 * Output order follows list order, and every record has the same eight three-character groups
 * after the key.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    internal class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast needs the V009 Root, so any other IRoot implementation makes it throw
            // InvalidCastException.
            Root model = (Root)root;
            // Only the grand-total record at the end reads this.
            Classes.Ddpo.V009.Att10 att10 = model.Envelope.Body.DOD_DDPO.Att10;
            string edp = model.GetEdpTaxPayer().Item;

            // The key joins the taxpayer item, the economic zone number at width 1 and the period
            // end date, so every record of the attachment begins with the same identity prefix.
            var key = model.GetEdpTaxPayer().Item +
                      AsciSerializer.FixedLengthInt(model.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                      AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = key;
            line += "010";
            line += "001";
            // These six "000" groups sit where detail records put country, deduction index,
            // sub-line and their three padding groups, so the header prefix is as long as the
            // detail prefix.
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The header payload is the form's version string at width 5, the period start and end
            // dates, then two spaces and 185 spaces of fill.
            line += AsciSerializer.FixedLengthString(
                FormsLoader.GetFormDescription(model).CobolVersion, 5);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            foreach (var row1 in model.Envelope.Body.DOD_DDPO.Att10.CountryList)
            {
                // The index is reset for each country, so every country's deductions are numbered
                // from 1. A country with three deductions writes pairs with indices 1, 2 and 3.
                int idx1 = 0;
                foreach (var row2 in row1.DeducationList)
                {
                    idx1++;
                    line = key;
                    line += "010";
                    line += "002";
                    // int.Parse turns the country code text into a number before it is written at
                    // width 3. A null or non-numeric code makes it throw, which stops the output
                    // partway through.
                    line += AsciSerializer.FixedLengthInt(int.Parse(row1.CountryCode), 3);
                    line += AsciSerializer.FixedLengthInt(idx1, 3);
                    // Sub-line "001" carries the deduction's income type as a 208-wide text field.
                    line += "001";
                    line += "000";
                    line += "000";
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row2.IncomeType, 208);
                    writer.WriteLine(line);

                    line = key;
                    line += "010";
                    line += "002";
                    line += AsciSerializer.FixedLengthInt(int.Parse(row1.CountryCode), 3);
                    line += AsciSerializer.FixedLengthInt(idx1, 3);
                    // Sub-line "002" repeats the same country and index fields and carries the
                    // deduction's amounts.
                    line += "002";
                    line += "000";
                    line += "000";
                    line += "000";
                    // Two eight-character zero fields come before the twelve amount fields.
                    line += "00000000";
                    line += "00000000";
                    // The twelve amounts are encoded by CobolHelper with length 14 and 2 decimals:
                    // E10 through E100 in order, then two more.
                    line += CobolHelper.DecToDecNOverpunch(row2.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E50, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E60, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E70, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E80, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E90, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row2.E100, 14, 2);
                    // The last two amount positions are zero for every deduction.
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                    writer.WriteLine(line);
                }

                // After a country's deductions, "999" in the deduction-index slot marks its
                // subtotal pair. This pair is written even when the country has no deductions.
                line = key;
                line += "010";
                line += "002";
                line += AsciSerializer.FixedLengthInt(int.Parse(row1.CountryCode), 3);
                line += "999";
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                // The subtotal's text sub-line is all spaces.
                line += AsciSerializer.FixedLengthString(" ", 208);
                writer.WriteLine(line);

                line = key;
                line += "010";
                line += "002";
                line += AsciSerializer.FixedLengthInt(int.Parse(row1.CountryCode), 3);
                line += "999";
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                // Only amount positions 1, 7, 8 and 9 are filled, from the country's E10Sum,
                // E70Sum, E80Sum and E90Sum. The other eight positions are zero.
                line += CobolHelper.DecToDecNOverpunch(row1.E10Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row1.E70Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row1.E80Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row1.E90Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }

            // "999" in both the country and deduction slots marks the attachment-wide totals. They
            // are written once after all countries, and also when the country list is empty.
            line = key;
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(" ", 208);
            writer.WriteLine(line);

            line = key;
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // Of the twelve amount positions, only 9 and 10 are filled, from att10.E90Sum and
            // att10.E100Sum.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.E100Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);
        }
    }
}
