/*
 * Turns the attachment 10 part of a filed form into fixed-width text lines, all written in one
 * pass to the same writer. Every line begins with a shared key, followed by the attachment code
 * "010" and a record kind: "001" for the single header and "002" for body lines. Body lines then
 * carry a three-position country code, a three-position row number and a sub-line code that
 * separates a text record from an amounts record. Country totals and the grand total are read from
 * sums already held on the model; nothing is added up here.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Writes attachment 10: a header, then for each country a record pair per deduction, a country
    /// total pair, and a closing grand total pair under country "999".
    /// </summary>
    class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts the root to the V007 Root, so any other IRoot implementation throws
        /// InvalidCastException before anything is written. Each country's deductions and its total
        /// are emitted in the same loop pass, so the lines for one country stay together, and the
        /// header always comes first.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            Att10 body = form.Envelope.Body.DOD_DDPO.Att10;
            string edp = form.GetEdpTaxPayer().Item;

            // Built once and reused as the start of every line: the taxpayer item, the economic
            // zone number forced into one position, and the period end date, so that all lines of
            // this filing share one prefix.
            string key = form.GetEdpTaxPayer().Item + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                        Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line;

            line = key;
            // The attachment code is repeated on every line and followed by record kind "001" for
            // the header. The six "000" groups fill the same slots that body lines use for
            // country, row, sub-line and the three zero groups.
            line += "010";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The version text comes from the form description looked up for this form, not from
            // the attachment data, and is padded or cut to five positions.
            line += FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            // Two blanks and then 185 more fill out the header after the two period dates.
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            //--------------------------------------
            foreach (var country in form.Envelope.Body.DOD_DDPO.Att10.CountryList)
            {
                // The deduction counter restarts per country, so the first deduction of every
                // country is row 001.
                int zapOznaka = 0;
                foreach (var deduction in country.DeducationList)
                {
                    zapOznaka++;

                    #region Row 1
                    line = key;
                    line += "010";

                    line += "002";
                    // The country code must parse as an integer; a non-numeric code throws
                    // FormatException and stops the whole attachment.
                    line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    // Row number within the country. For example, the third deduction of country
                    // code "40" writes country 40 and row 3, three positions each. Row 999 is kept
                    // for the country total.
                    line += FixedLengthInt(zapOznaka, 3);

                    // Sub-line "001" is the text record of the pair. The amounts record below
                    // repeats the same country and row under sub-line "002".
                    line += "001";
                    line += "000";
                    line += "000";
                    line += "000";
                    // The income type text is padded or cut to 208 positions, the full width of
                    // the record body.
                    line += FixedLengthString(deduction.IncomeType, 208);
                    writer.WriteLine(line);
                    #endregion Row 1

                    #region Row 2
                    line = key;
                    line += "010";

                    line += "002";
                    line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    line += FixedLengthInt(zapOznaka, 3);

                    line += "002";
                    line += "000";
                    line += "000";
                    line += "000";
                    // Two eight-digit zero blocks fill the date slots ahead of the twelve amount
                    // columns.
                    line += "00000000";
                    line += "00000000";
                    // The ten deduction amounts, E10 to E100, fill the first ten columns in order,
                    // each as 14 digits with two decimals.
                    line += CobolHelper.DecToDecNOverpunch(deduction.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E50, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E60, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E70, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E80, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E90, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deduction.E100, 14, 2);
                    // The last two amount columns are not filled by deductions and are written as
                    // signed zeros.
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                    writer.WriteLine(line);
                    #endregion Row  2
                }
                // Total by countries
                #region Row 3
                line = key;
                // Written once per country after its deductions, even when the country has no
                // deductions, so an empty country still gets a total pair under row "999".
                line += "010";

                line += "002";
                line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                // Row code "999" marks the country total, so it sorts after that country's
                // deductions.
                line += "999";

                line += "001";
                line += "000";
                line += "000";
                line += "000";
                // The text record of the country total holds no text, only 208 blanks.
                line += FixedLengthString(" ", 208);
                writer.WriteLine(line);
                #endregion Row 3

                #region Row 4
                // The amounts record of the country total uses the same layout as a deduction's
                // amounts record, so each sum lines up under its own column.
                line = key;
                line += "010";

                line += "002";
                line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += "999";

                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                // Only E10, E70, E80 and E90 are totalled per country; the other columns stay
                // zero.
                line += CobolHelper.DecToDecNOverpunch(country.E10Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                // These sums are read from the country object as given. They are not recomputed
                // from the deductions written above.
                line += CobolHelper.DecToDecNOverpunch(country.E70Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E80Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E90Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(line);
                #endregion Row 4
                //--------------------------------------
            }
            //--------------------------------------
            #region Row 1-5
            line = key;
            // The grand total pair is written after the country loop, so it always comes last, and
            // it is written even when CountryList is empty.
            line += "010";

            line += "002";
            // Country "999" with row "999" marks the grand total across all countries.
            line += "999";
            line += "999";

            // Like the country totals, the text record of the grand total is all blanks.
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(" ", 208);
            writer.WriteLine(line);
            #endregion Row 1-5

            #region Row 2-5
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
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // The grand total only carries E90 and E100; every other column is zero.
            line += CobolHelper.DecToDecNOverpunch(body.E90Sum, 14, 2);
            // E90Sum and E100Sum go into the ninth and tenth amount columns, the same columns a
            // deduction uses for E90 and E100.
            line += CobolHelper.DecToDecNOverpunch(body.E100Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            writer.WriteLine(line);
            #endregion Row 2-5

        }

    }
}
