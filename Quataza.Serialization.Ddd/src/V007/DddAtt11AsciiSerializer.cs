/*
 * Writes one annex as fixed-width text lines under annex code "010": a header record, then for
 * each country a pair of records per income type followed by a pair of country total records, and
 * finally one pair of records for international institutions and representations. Every line
 * starts with the same form key, built from the taxpayer identifier, the four-character year of
 * the period end and "01", then a record type and three-digit sub-keys. Income types are numbered
 * per country. The country and final totals are read as stored on the model, not summed here.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt11AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes all records in a fixed order. The cast on the next line throws
        /// InvalidCastException for any IRoot that is not this version's Root.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD dddDdd = r.Envelope.Body.DDD_DDD;
            Att11 att11 = dddDdd.Att11;
            var edpTaxPayer = r.GetEdpTaxPayer().Item;

            // This key prefixes every record of the annex. PeriodEnd must have a value, since
            // reading .Value on an empty nullable throws InvalidOperationException.
            string formId = r.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";

            // The header record has type "001" and zero sub-keys, followed by the five-character
            // version code and the period dates, then blank padding.
            line = formId;
            line += "010";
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
            
            // Записи на вид 2
            /* - за всяка държава, от която има доход:
             
               В: Записи на вид 2 за Таблица Б - за всеки доход:
             
               Г: Запис на вид 2 за Таблица Б, за доходи на вишестранни международни
               институции, дипломатически и консулски представителства.
               
               Д: Запис на вид 2 за общи суми Таблица Б, за доходи на вишестранни международни
               институции, дипломатически и консулски представителства.
             */
            int incomeTypeCounter;

            // Records are emitted country by country in list order, so all rows of one country,
            // including its two total rows, stay together.
            foreach (var country in r.Envelope.Body.DDD_DDD.Att11.CountryList)
            {
                // The counter restarts for each country, so the second income type of any country
                // is written with counter 2.
                incomeTypeCounter = 0;
                foreach (var deducationList in country.DeducationList)
                {
                    incomeTypeCounter += 1;

                    // Sub-record "001" of the pair holds only the income type text, padded to 208
                    // characters. int.Parse throws if CountryCode is not a plain integer, and the
                    // exception ends the whole serialization.
                    line = formId;
                    line += "010";
                    line += "002";
                    line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    line += FixedLengthInt(incomeTypeCounter, 3);
                    line += "001";
                    line += "000";
                    line += "000";
                    line += "000";
                    line += FixedLengthString(deducationList.IncomeType, 208);
                    writer.WriteLine(line);

                        // Sub-record "002" repeats the same country and counter keys so the two
                        // lines pair up. Its dates are zeros, and E10 to E100 fill the first ten
                        // of the twelve overpunch amount slots.
                        line = formId;
                        line += "010";
                        line += "002";
                        line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                        line += FixedLengthInt(incomeTypeCounter, 3);
                        line += "002";
                        line += "000";
                        line += "000";
                        line += "000";
                    // DEDUCATIONDATEB
                    // DEDUCATIONDATEE
                    line += "00000000";
                    line += "00000000";
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E10, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E20, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E30, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E40, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E50, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E60, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E70, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E80, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E90, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(deducationList.E100, 14, 2);
                        // The last two amount slots of an income row are always zero.
                        line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                        line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                        writer.WriteLine(line);
                }

                // The country total pair puts "999" in place of the counter. For example, a
                // country with two income types yields six lines with counters 1, 1, 2, 2, 999,
                // 999.
                line = formId;
                line += "010";
                line += "002";
                line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += "999";
                line += "001";

                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(" ", 208);
                writer.WriteLine(line);

                // DDD-ATT11-GG-TABLEB-SUM
                line = formId;
                // Only slots 1, 7, 8 and 9 carry the country's stored E10Sum, E70Sum, E80Sum and
                // E90Sum; the other eight amounts are zero.
                line += "010";
                line += "002";
                line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += "999";
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                // DEDUCATIONDATEB
                // DEDUCATIONDATEE
                line += "00000000";
                line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(country.E10Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E70Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E80Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E90Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(line); 
            }

            // Г - 010002999999001 DDD-ATT11-INTERNATIONAL
            line = formId;
            // Written once after the loop, even when CountryList is empty, with "999" in both the
            // country and counter slots.
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(" ", 208);

            writer.WriteLine(line);

            // Д - 010002999999002 DDD-ATT11-INTERNATIONAL-TABLEB
            line = formId;
            // The annex totals E90Sum and E100Sum go in slots 9 and 10, and every other amount is
            // zero.
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            // DEDUCATIONDATEB
            // DEDUCATIONDATEE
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
            line += CobolHelper.DecToDecNOverpunch(att11.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att11.E100Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            writer.WriteLine(line);
            }
    }
}
