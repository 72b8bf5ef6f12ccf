/*
 * Writes attachment 04 as fixed-layout text records: one 001 header with the period start and end,
 * then 002 records for table A followed by table B. For each country, every table lists one record
 * per income row and then a country subtotal, and after all countries it adds a table total.
 * Income records and both kinds of total share one layout: a text slot of 100 positions followed
 * by the excluded income and excluded expenses amounts. Every record begins with the same key of
 * taxpayer, economic zone and period end.
 */
using static Quataza.Classes.Common.V006.DoubleTaxTableData;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAtt04AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root x = (Root)root;
            Classes.Ddpo.V006.Att04 att04 = x.Envelope.Body.DOD_DDPO.Att04;

            // Shared key prefix, computed once and placed at the start of every record.
            var keyStart = x.GetEdpTaxPayer().Item + FixedLengthInt(x.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(x.Envelope.Body.DOD_DDPO.PeriodEnd);
            var s = "";

            s = keyStart;
            s += "004";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(x).CobolVersion, 5); // obrazec kot v titlu obrazca (16.12.2020)
            s += Date(x.Envelope.Body.DOD_DDPO.PeriodStart);
            s += Date(x.Envelope.Body.DOD_DDPO.PeriodEnd);
            // The header uses two blanks in the slot where the attachment 05 header writes its
            // DA/NE flag, and blank filler follows.
            s += "  ";
            s += FixedLengthString(" ", 185);
            writer.WriteLine(s);

            // zap is reset for each country, so income rows are numbered from 1 again within every
            // country. For example, the first income row of the second country is 1, not a
            // continuation of the first country's count.
            int zap = 0;
            foreach (CountryRowData countryRow in att04.TableA.CountryList)
            {
                zap = 0;
                foreach (IncomeRowData incomeRow in countryRow.IncomeList)
                {
                    zap++;

                    s = keyStart;
                    s += "004";
                    s += "002";
                    // The table letter is written with two leading blanks, which makes it three
                    // characters, like the numeric fields around it.
                    s += "  A";
                    // int.Parse requires CountryCode to be an integer string. Anything else throws
                    // FormatException, and the lines already written stay written. Leading zeros
                    // are lost in the parse, so "040" becomes 40 before it is formatted with
                    // length 3.
                    s += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                    s += FixedLengthInt(zap, 3);
                    s += "000";
                    s += "000";
                    s += "000";
                    s += FixedLengthString(incomeRow.IncomeType, 100);
                    s += CobolHelper.DecToDecNOverpunch(incomeRow.ExcludedIncome, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(incomeRow.ExcludedExpenses, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }

                // The country subtotal uses 999 in the sequence slot, which sets it apart from the
                // income rows numbered from 1. It is written even when the country has no income
                // rows.
                s = keyStart;
                s += "004";
                s += "002";
                s += "  A";
                s += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                s += "999";
                s += "000";
                s += "000";
                s += "000";
                // "Skupaj:" is 7 characters plus 93 blanks, which makes 100, the same length
                // passed for IncomeType, so the amounts line up with those of the income records.
                s += "Skupaj:";
                s += FixedLengthString(" ", 93);
                s += CobolHelper.DecToDecNOverpunch(countryRow.ExcludedIncomeSum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(countryRow.ExcludedExpensesSum, 14, 2);
                s += new string('0', 64);
                s += FixedLengthString(" ", 12);
                writer.WriteLine(s);
            }

            // The table total uses 999 in both the country slot and the sequence slot. It is
            // written even when CountryList is empty.
            s = keyStart;
            s += "004";
            s += "002";
            s += "  A";
            s += "999";
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            // This label is 16 characters plus 84 blanks, which again makes 100.
            s += "Skupaj tabela A:";
            s += FixedLengthString(" ", 84);
            s += CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedIncomeSum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedExpensesSum, 14, 2);
            s += new string('0', 64);
            s += FixedLengthString(" ", 12);
            writer.WriteLine(s);


            // Table B repeats the table A layout with B in the letter slot. zap is reset per
            // country here as well.
            foreach (CountryRowData countryRow in att04.TableB.CountryList)
            {
                zap = 0;
                foreach (IncomeRowData incomeRow in countryRow.IncomeList)
                {
                    zap++;

                    s = keyStart;
                    s += "004";
                    s += "002";
                    s += "  B";
                    s += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                    s += FixedLengthInt(zap, 3);
                    s += "000";
                    s += "000";
                    s += "000";
                    s += FixedLengthString(incomeRow.IncomeType, 100);
                    s += CobolHelper.DecToDecNOverpunch(incomeRow.ExcludedIncome, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(incomeRow.ExcludedExpenses, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);                    
                    writer.WriteLine(s);
                }

                s = keyStart;
                s += "004";
                s += "002";
                s += "  B";
                s += FixedLengthInt(int.Parse(countryRow.CountryCode), 3);
                s += "999";
                s += "000";
                s += "000";
                s += "000";
                s += "Skupaj:";
                s += FixedLengthString(" ", 93);
                s += CobolHelper.DecToDecNOverpunch(countryRow.ExcludedIncomeSum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(countryRow.ExcludedExpensesSum, 14, 2);
                s += new string('0', 64);
                s += FixedLengthString(" ", 12);
                writer.WriteLine(s);
            }

            s = keyStart;
            s += "004";
            s += "002";
            s += "  B";
            s += "999";
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            s += "Skupaj tabela B:";
            s += FixedLengthString(" ", 84);
            s += CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedIncomeSum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedExpensesSum, 14, 2);
            s += new string('0', 64);
            s += FixedLengthString(" ", 12);
            writer.WriteLine(s);
        }
    }
}
