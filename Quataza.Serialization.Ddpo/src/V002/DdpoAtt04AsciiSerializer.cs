/*
 * Writes the Att04 attachment as fixed-width ASCII rows under the 004 prefix. A single header row
 * with the period start and end dates comes first. Table A and then Table B follow in the same
 * layout: for each country, one row per income item and then a country total row, and after all
 * countries a table total row. Item rows are numbered per country from 1; total rows put 999 in
 * place of the item number, and the table total also puts 999 in place of the country code.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V002;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo;
using static Quataza.Classes.Common.V002.DoubleTaxTableData;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>
    /// Has no fields. The formatting helpers and Date come from AsciSerializer.
    /// </summary>
    class DdpoAtt04AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddpo.V002.Root ddpoRoot = (Quataza.Classes.Ddpo.V002.Root)root;
            Att04 att04 = ddpoRoot.Envelope.Body.DOD_DDPO.Att04;
            string idZavezanca = ddpoRoot.GetEdpTaxPayer().Item;
            
            //Glava 
            string keyStart = idZavezanca + FixedLengthInt(ddpoRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            string row = "";
            row = keyStart;
            row = row + "004"; //5
            row = row + "001"; //8
            row = row + "000"; //11
            row = row + "000"; //14
            row = row + "000";
            row = row + "000";
            row = row + "000";
            row = row + "000"; //23-25 
            row = row + FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5);//28-32
            // The header carries both period dates, followed by two blanks and 185 spaces that
            // fill out the rest of the row.
            row = row + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            row = row + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            row = row + "  ";
            row = row + FixedLengthString(" ", 185);
            writer.WriteLine(row);

            //TABELA A
            #region Tabela A
            foreach (var row_drzave in att04.TableA.CountryList)
            {
                // zapDavcnoMesto restarts at 0 for each country, so each country's first income
                // row gets 1.
                int zapDavcnoMesto = 0;
                foreach (var row_vrsta in row_drzave.IncomeList)
                {
                    zapDavcnoMesto++;
                    row = "";
                    row = keyStart;
                    row = row + "004"; //5
                    row = row + "002"; //8
                    // The two leading spaces pad the single table letter to the three positions of
                    // this field.
                    row = row + "  A"; //11-13
                    // int.Parse throws FormatException for a non-numeric CountryCode and
                    // ArgumentNullException for a null one. A code such as "040" becomes 40 before
                    // FixedLengthInt formats it.
                    row = row + FixedLengthInt(int.Parse(row_drzave.CountryCode), 3); // 14-16
                    row = row + FixedLengthInt(zapDavcnoMesto, 3); //17-19
                    row = row + "000"; //20-22
                    row = row + "000"; //23-25 
                    row = row + "000";
                    // IncomeType gets 100 positions here. The two amounts after it use the same
                    // DecToDecNOverpunch arguments as the total rows, so the columns line up.
                    row = row + FixedLengthString(row_vrsta.IncomeType, 100);
                    row = row + CobolHelper.DecToDecNOverpunch(row_vrsta.ExcludedIncome, 14, 2);
                    row = row + CobolHelper.DecToDecNOverpunch(row_vrsta.ExcludedExpenses, 14, 2);
                    row = row + new String('0', 32 * 2); //32 mest po 2 dolza = 64
                    row = row + FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                // The country total row is written even when IncomeList is empty, so every country
                // in CountryList produces at least this one row.
                row = "";
                row = keyStart;
                row = row + "004"; //5
                row = row + "002"; //8
                row = row + "  A"; //11-13
                row = row + FixedLengthInt(int.Parse(row_drzave.CountryCode), 3); // 14-16
                // 999 in the item-number field marks this row as the country's total, after items
                // numbered from 1.
                row = row + "999"; //17-19
                row = row + "000"; //20-22
                row = row + "000"; //23-25 
                row = row + "000";
                // 100 - 7 subtracts the length of "Skupaj:", so the label plus its padding is
                // sized to the 100 positions IncomeType gets in item rows.
                row = row + "Skupaj:" + FixedLengthString(" ", 100 - 7);
                row = row + CobolHelper.DecToDecNOverpunch(row_drzave.ExcludedIncomeSum, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(row_drzave.ExcludedExpensesSum, 14, 2);
                row = row + new String('0', 32 * 2); //32 mest po 2 dolza = 64
                row = row + FixedLengthString(" ", 12);
                writer.WriteLine(row);
            }
            
            // The table total row is written even when CountryList is empty. 999 in both the
            // country and item fields sets it apart from the per-country totals.
            row = "";
            row = keyStart;
            row = row + "004"; //5
            row = row + "002"; //8
            row = row + "  A"; //11-13
            row = row + "999"; // 14-16
            row = row + "999"; //17-19
            row = row + "000"; //20-22
            row = row + "000"; //23-25 
            row = row + "000";
            // "Skupaj tabela A:" is 16 characters long, hence 100 - 16.
            row = row + "Skupaj tabela A:" + FixedLengthString(" ", 100 - 16);
            row = row + CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedIncomeSum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att04.TableA.ExcludedExpensesSum, 14, 2);
            row = row + new String('0', 32 * 2); //32 mest po 2 dolza = 64
            row = row + FixedLengthString(" ", 12);
            writer.WriteLine(row);
            #endregion

            //TABELA B
            #region Tabela B
            foreach (var row_drzave in att04.TableB.CountryList)
            {
                // Table B repeats the Table A layout with the letter B and its own totals, so any
                // change to one table's row format has to be made in the other as well.
                int zapDavcnoMesto = 0;
                foreach (var row_vrsta in row_drzave.IncomeList)
                {
                    zapDavcnoMesto++;
                    row = "";
                    row = keyStart;
                    row = row + "004"; //5
                    row = row + "002"; //8
                    row = row + "  B"; //11-13
                    row = row + FixedLengthInt(int.Parse(row_drzave.CountryCode), 3); // 14-16
                    row = row + FixedLengthInt(zapDavcnoMesto, 3); //17-19
                    row = row + "000"; //20-22
                    row = row + "000"; //23-25 
                    row = row + "000";
                    row = row + FixedLengthString(row_vrsta.IncomeType, 100);
                    row = row + CobolHelper.DecToDecNOverpunch(row_vrsta.ExcludedIncome, 14, 2);
                    row = row + CobolHelper.DecToDecNOverpunch(row_vrsta.ExcludedExpenses, 14, 2);
                    row = row + new String('0', 32 * 2); //32 mest po 2 dolza = 64
                    row = row + FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                row = "";
                row = keyStart;
                row = row + "004"; //5
                row = row + "002"; //8
                row = row + "  B"; //11-13
                row = row + FixedLengthInt(int.Parse(row_drzave.CountryCode), 3); // 14-16
                row = row + "999"; //17-19
                row = row + "000"; //20-22
                row = row + "000"; //23-25 
                row = row + "000";
                row = row + "Skupaj:" + FixedLengthString(" ", 100 - 7);
                row = row + CobolHelper.DecToDecNOverpunch(row_drzave.ExcludedIncomeSum, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(row_drzave.ExcludedExpensesSum, 14, 2);
                row = row + new String('0', 32 * 2); //32 mest po 2 dolza = 64
                row = row + FixedLengthString(" ", 12);
                writer.WriteLine(row);
            }
            
            row = "";
            row = keyStart;
            row = row + "004"; //5
            row = row + "002"; //8
            row = row + "  B"; //11-13
            row = row + "999"; // 14-16
            row = row + "999"; //17-19
            row = row + "000"; //20-22
            row = row + "000"; //23-25 
            row = row + "000";
            // Same 16-character label length as in Table A, so the padding is again 100 - 16.
            row = row + "Skupaj tabela B:" + FixedLengthString(" ", 100 - 16);
            row = row + CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedIncomeSum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att04.TableB.ExcludedExpensesSum, 14, 2);
            row = row + new String('0', 32 * 2); //32 mest po 2 dolza = 64
            row = row + FixedLengthString(" ", 12);
            writer.WriteLine(row);
            #endregion
        }

    }
}
