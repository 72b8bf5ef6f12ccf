/*
 * Writes the per-country attachment (code 010) as fixed-width text lines. It writes a header
 * record, then for each country in CountryList a pair of records per deduction row, then that
 * country's subtotal pair, and finally one grand total pair. Every record begins with the same
 * taxpayer and year key. Row numbers count from 1 within each country in list order. The value 999
 * marks a total: it sits in the row position for a country's totals and in both the country and
 * row positions for the grand total.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    internal class DddAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            DDD_DDD data = form.Envelope.Body.DDD_DDD;
            Att11 p = data.Att11;

            taxPayerType edpTaxPayer = form.GetEdpTaxPayer();

            // Same key layout as the other attachments: Item, the year of PeriodEnd fitted to four
            // characters, and "01"; PeriodEnd must have a value.
            var strKey = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strLine = "";
            #region 040
            // Header record 001 with six zero fields, the version string, the dates of the whole
            // return and blank filler.
            strLine = strKey;
            strLine += "010";
            strLine += "001";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";

            strLine += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);


            strLine += Date(data.PeriodStart);
            strLine += Date(data.PeriodEnd);
            strLine += "  ";
            strLine += AsciSerializer.FixedLengthString(" ", 185);

            writer.WriteLine(strLine);
            #endregion

            #region 040_010_002
            // Iterates the same Att11 object that p refers to.
            foreach (var countryRow in form.Envelope.Body.DDD_DDD.Att11.CountryList)
            {
                // The counter restarts for each country, so the first deduction of every country
                // is row 001.
                int counter = 0;
                foreach (var row in countryRow.DeducationList)
                {
                    counter++;
                    strLine = strKey;
                    strLine += "010";
                    strLine += "002";
                    // CountryCode must be a string of digits, because int.Parse throws on other
                    // text and on null. One bad code therefore ends the attachment after the lines
                    // already written. The parsed number is written three wide by FixedLengthInt.
                    strLine += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                    strLine += FixedLengthInt(counter, 3);
                    strLine += "001";
                    strLine += "000";
                    strLine += "000";
                    strLine += "000";
                    // Sub-record 001 of a deduction row carries only the income type text, fitted
                    // to 208 characters.
                    strLine += FixedLengthString(row.IncomeType, 208);
                    writer.WriteLine(strLine);

                    // Sub-record 002 of the same row: zero date positions, the ten amounts E10 to
                    // E100 in order, then two zero amounts.
                    strLine = strKey;
                    strLine += "010";
                    strLine += "002";
                    strLine += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                    strLine += FixedLengthInt(counter, 3);
                    strLine += "002";
                    strLine += "000";
                    strLine += "000";
                    strLine += "000";
                    strLine += "00000000";
                    strLine += "00000000";
                    strLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E60, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(row.E100, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    writer.WriteLine(strLine);
                }

                // Country subtotal pair, written even for a country with no deduction rows; 999
                // takes the place of the row number, and sub-record 001 is blank after the zero
                // fields.
                strLine = strKey;
                strLine += "010";
                strLine += "002";
                strLine += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                strLine += "999";
                strLine += "001";
                strLine += "000";
                strLine += "000";
                strLine += "000";
                strLine += FixedLengthString(" ", 208);

                writer.WriteLine(strLine);



                // Only E10, E70, E80 and E90 are subtotalled per country, each in the same
                // position as in the row records; every other amount position is zero.
                strLine = strKey;
                strLine += "010";
                strLine += "002";
                strLine += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                strLine += "999";
                strLine += "002";
                strLine += "000";
                strLine += "000";
                strLine += "000";
                strLine += "00000000";
                strLine += "00000000";
                strLine += CobolHelper.DecToDecNOverpunch(countryRow.E10Sum, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(countryRow.E70Sum, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(countryRow.E80Sum, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(countryRow.E90Sum, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2); writer.WriteLine(strLine);
            }

            // Grand total pair, with 999 in both the country and the row position. It is written
            // once after all countries, and also when CountryList has no entries.
            strLine = strKey;
            strLine += "010";
            strLine += "002";
            strLine += "999";
            strLine += "999";
            strLine += "001";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += FixedLengthString(" ", 208);
            writer.WriteLine(strLine);

            // Only the attachment-level E90Sum and E100Sum are filled here, in the ninth and tenth
            // amount positions; all other amounts are zero.
            strLine = strKey;
            strLine += "010";
            strLine += "002";
            strLine += "999";
            strLine += "999";
            strLine += "002";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E90Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E100Sum, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(strLine);
            #endregion
        }
    }
}
