/*
 * Parses fixed-width text lines of an Att04 attachment into the Root object model, one line per
 * DeserializeLine call. Columns 11–13 select the record kind: "001" sets the reporting period, and
 * "002" adds income details or country subtotals to table A or B, chosen by columns 14–16. Any
 * line whose columns 17–22 read "999999" instead sets table-wide totals. Country rows build up
 * across calls: GetCountryRow finds the table's existing row for a country code or creates one,
 * and reports through the newRow field whether the caller must append it. Lines for one table
 * therefore accumulate in root as they arrive.
 */
using System;
using Quataza.Classes.Common.V001;
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt04AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Set by GetCountryRow: true when the returned row was newly created and is not yet in the
        /// table's CountryList. Callers reset it before each lookup and append only when it is
        /// true, so each country code appears once per table.
        /// </summary>
        private bool newRow;

        public void DeserializeLine(string line, Root root)
        {
            // The non-short-circuit & always evaluates both Substring calls, so every line must be
            // at least 23 characters long or Substring throws. A "001" line needs 44 characters to
            // hold both dates.
            if (line.Substring(11, 3) == "001" & line.Substring(17, 6) != "999999")
            {
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
            }
            else if (line.Substring(11, 3) == "002" & line.Substring(17, 6) != "999999")
            {
                // The table letter is right-aligned in columns 14–16, so only "  A" and "  B"
                // match. Any other value is silently ignored.
                if (line.Substring(14, 3) == "  A")
                {
                    // A "999" in columns 20–22 marks a summary line. With blank columns 17–19 it
                    // holds the table's grand totals; otherwise it holds the subtotals for the
                    // country coded there.
                    if (line.Substring(20, 3) == "999")
                    {
                        if (line.Substring(17, 3) == "   ")
                        {
                            // decimal.Parse uses the current culture and throws on a blank or
                            // malformed field. The amounts occupy columns 123–137 and 138–152, so
                            // these lines need at least 153 characters.
                            root.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedIncomeSum = decimal.Parse(line.Substring(123, 15));
                            root.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedExpensesSum = decimal.Parse(line.Substring(138, 15));
                        }
                        else
                        {
                            newRow = false;

                            var countryRow = GetCountryRow(line, root, "A");
                            countryRow.CountryCode = String(line.Substring(17, 3));
                            countryRow.ExcludedExpensesSum = decimal.Parse(line.Substring(138, 15));
                            countryRow.ExcludedIncomeSum = decimal.Parse(line.Substring(123, 15));

                            if (newRow)
                            {
                                root.Envelope.Body.DOD_DDPO.Att04.TableA.CountryList.Add(countryRow);
                            }
                        }
                    }
                    else
                    {
                        // A detail line appends one income entry, with its type in columns 23–122,
                        // to its country's IncomeList. The first detail line for a code also
                        // creates the country row.
                        newRow = false;

                        var countryRow = GetCountryRow(line, root, "A");
                        var incomeRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();

                        countryRow.CountryCode = String(line.Substring(17, 3));
                        incomeRow.IncomeType = String(line.Substring(23, 100));
                        incomeRow.ExcludedIncome = decimal.Parse(line.Substring(123, 15));
                        incomeRow.ExcludedExpenses = decimal.Parse(line.Substring(138, 15));

                        countryRow.IncomeList.Add(incomeRow);

                        // The income entry is added before the row is appended, which is fine
                        // because the row object is shared by reference.
                        if (newRow)
                        {
                            root.Envelope.Body.DOD_DDPO.Att04.TableA.CountryList.Add(countryRow);
                        }
                    }
                }
                else if (line.Substring(14, 3) == "  B")
                {
                    if (line.Substring(20, 3) == "999")
                    {
                        if (String(line.Substring(17, 3)) == "   ")
                        {
                            root.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedIncomeSum = decimal.Parse(line.Substring(123, 15));
                            root.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedExpensesSum = decimal.Parse(line.Substring(138, 15));
                        }
                        else
                        {
                            newRow = false;

                            var countryRow = GetCountryRow(line, root, "B");
                            countryRow.CountryCode = String(line.Substring(17, 3));
                            countryRow.ExcludedExpensesSum = decimal.Parse(line.Substring(138, 15));
                            countryRow.ExcludedIncomeSum = decimal.Parse(line.Substring(123, 15));

                            if (newRow)
                            {
                                root.Envelope.Body.DOD_DDPO.Att04.TableB.CountryList.Add(countryRow);
                            }
                        }
                    }
                    else
                    {
                        newRow = false;

                        var countryRow = GetCountryRow(line, root, "B");
                        var incomeRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();

                        countryRow.CountryCode = String(line.Substring(17, 3));
                        incomeRow.IncomeType = String(line.Substring(23, 100));
                        incomeRow.ExcludedIncome = decimal.Parse(line.Substring(123, 15));
                        incomeRow.ExcludedExpenses = decimal.Parse(line.Substring(138, 15));

                        countryRow.IncomeList.Add(incomeRow);

                        if (newRow)
                        {
                            root.Envelope.Body.DOD_DDPO.Att04.TableB.CountryList.Add(countryRow);
                        }
                    }
                }
            }
            else if (line.Substring(17, 6) == "999999")
            {
                // Totals here go through Amount rather than decimal.Parse, so their field format
                // may differ from the detail lines.
                if (line.Substring(14, 3) == "  A")
                {
                    root.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedIncomeSum = Amount(line.Substring(123, 15));
                    root.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedExpensesSum = Amount(line.Substring(138, 15));
                }
                else if (line.Substring(14, 3) == "  B")
                {
                    root.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedIncomeSum = Amount(line.Substring(123, 15));
                    root.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedExpensesSum = Amount(line.Substring(138, 15));
                }
            }
        }

        /// <summary>
        /// Starts with newRow true and a fresh row, then clears the flag if a match is found. The
        /// lookup key applies String to the same columns that are stored as CountryCode, so stored
        /// codes and keys compare in the same form.
        /// </summary>
        private DoubleTaxTableData.CountryRowData GetCountryRow(string line, Root root, string table)
        {
            newRow = true;

            var countryRow = new DoubleTaxTableData.CountryRowData();
            DoubleTaxTableData.CountryTableData CountryList;
            if (table == "A")
            {
                CountryList = root.Envelope.Body.DOD_DDPO.Att04.TableA.CountryList;
            }
            else
            {
                CountryList = root.Envelope.Body.DOD_DDPO.Att04.TableB.CountryList;
            }

            // This is a linear search that returns the first row whose code matches, so each line
            // costs time in proportion to the number of countries already in the table.
            foreach(var i in CountryList)
            {
                if (i.CountryCode == String(line.Substring(17, 3)))
                {
                    countryRow = i;
                    newRow = false;
                    break;
                }
            }
            return countryRow;
        }
    }
}
