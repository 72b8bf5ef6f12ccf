/*
 * Reads Att05 lines into the excluded-foreign-income table, grouping income rows under one country
 * row per code in columns 17–19. GetCountryRow searches CountryList for the code and reports
 * through the newRow field whether it had to create a fresh row. DeserializeLine fills that row
 * and adds it to CountryList only when newRow is true, so scattered lines for one country merge
 * into a single entry. A 999 item at 20–22 carries that country's totals, while 999999 at 17–22 or
 * a blank country carries the grand totals.
 */
namespace Quataza.Serialization.Ddd.V001
{
    using System;
    using Quataza.Common;
    using Quataza.Classes.Ddd;
    using Quataza.Classes.Ddd.V001;
    using Quataza.Classes.Common.V001;
    

    internal class DddAtt05AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Set by GetCountryRow and read by the caller right after it returns. Because it is
        /// instance state, concurrent calls on one instance would overwrite each other's flag.
        /// </summary>
        private bool newRow;

        public void DeserializeLine(string line, Quataza.Classes.Ddd.V001.Root root)
        {
            if (line.Substring(11, 3) == "001")
            {
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(28, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(36, 8));
            }
            else if (line.Substring(11, 3) == "002" & line.Substring(17, 6) != "999999")
            {
                // For example, code CZE with item 999 sets CZE's sums from 123–137 and 138–152,
                // first creating the CZE row if no income line for it has appeared yet.
                if (line.Substring(20, 3) == "999")
                {
                    if (AsciDeserializer.String(line.Substring(17, 3)) == "   ")
                    {
                        root.Envelope.Body.DDD_DDD.Att05.Table.ExcludedIncomeSum = decimal.Parse(line.Substring(
                                    123, 15));
                        root.Envelope.Body.DDD_DDD.Att05.Table.ExcludedExpensesSum = decimal.Parse(line.Substring(
                                    138, 15));
                    }
                    else
                    {
                        newRow = false;
                        DoubleTaxTableData.CountryRowData countryRow = this.GetCountryRow(line, root);
                        countryRow.CountryCode = AsciDeserializer.String(line.Substring(17, 3));
                        countryRow.ExcludedExpensesSum = decimal.Parse(line.Substring(138, 15));
                        countryRow.ExcludedIncomeSum = decimal.Parse(line.Substring(123, 15));
                        if (newRow)
                        {
                            root.Envelope.Body.DDD_DDD.Att05.Table.CountryList.Add(countryRow);
                        }
                    }
                }
                else
                {
                    newRow = false;
                    DoubleTaxTableData.CountryRowData countryRow = this.GetCountryRow(line, root);
                    DoubleTaxTableData.IncomeRowData row = new DoubleTaxTableData.IncomeRowData();
                    countryRow.CountryCode = AsciDeserializer.String(line.Substring(17, 3));
                    // The income type spans 100 characters (23–122), which is why the amounts
                    // begin at 123.
                    row.IncomeType = AsciDeserializer.String(line.Substring(23, 100));
                    row.ExcludedIncome = decimal.Parse(line.Substring(123, 15));
                    row.ExcludedExpenses = decimal.Parse(line.Substring(138, 15));
                    countryRow.IncomeList.Add(row);
                    // For example, the first income line for a code creates the row and adds it. A
                    // second line for that code finds the row, appends its income and skips the
                    // Add.
                    if (newRow)
                    {
                        root.Envelope.Body.DDD_DDD.Att05.Table.CountryList.Add(countryRow);
                    }
                }
            }
            else if (line.Substring(17, 6) == "999999")
            {
                // This point is reached when the type is not 001 and either it is not 002 or
                // columns 17–22 hold 999999. Only the 999999 case sets the grand totals, whatever
                // the type; other lines are ignored.
                root.Envelope.Body.DDD_DDD.Att05.Table.ExcludedIncomeSum = decimal.Parse(line.Substring(
                            123, 15));
                root.Envelope.Body.DDD_DDD.Att05.Table.ExcludedExpensesSum = decimal.Parse(line.Substring(
                            138, 15));
            }
        }

        /// <summary>
        /// Compares each stored CountryCode with columns 17–19 in the same AsciDeserializer.String
        /// form the callers store. On no match, it returns a new empty row that is not yet in
        /// CountryList.
        /// </summary>
        private DoubleTaxTableData.CountryRowData GetCountryRow(string line, Quataza.Classes.Ddd.V001.Root root)
        {
            newRow = true;
            DoubleTaxTableData.CountryRowData countryRow = new DoubleTaxTableData.CountryRowData();
            foreach (DoubleTaxTableData.CountryRowData tempCountryRow in root.Envelope.Body.DDD_DDD.Att05.Table.CountryList)
            {
                if (tempCountryRow.CountryCode == AsciDeserializer.String(line.Substring(17, 3)))
                {
                    countryRow = tempCountryRow;
                    newRow = false;
                    break;
                }
            }

            return countryRow;
        }
    }
}
