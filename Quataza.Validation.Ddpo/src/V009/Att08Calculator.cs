/*
 * Fills the derived columns and column totals for the three tables of Att08, writing them back
 * onto the rows and the attachment. Table A rows get 50 % or 70 % of Salary depending on
 * ReliefType, table B rows get the smaller of Salary and MaxRelief, and table C rows get 45 % of
 * Salary. Each loop also accumulates the totals that Att08Validator later compares against the
 * main form, with null inputs counted as zero throughout.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;
using System;

namespace Quataza.Validation.Ddpo.V009
{
    public class Att08Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;

            Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08.TableCData tableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08 att = root.Envelope.Body.DOD_DDPO.Att08;

            // Totals start at zero rather than null, so an empty table yields 0.
            decimal? tableASalarySum = 0;
            decimal? tableAFifthyPerSalarySum = 0;
            decimal? tableASeventyPerSalarySum = 0;

            foreach (Att08.RowAData row in tableA)
            {
                // Only type D gets the 50 % column, and every other type gets 70 %; for example,
                // Salary 1000 with D gives 500 and 0, while with E it gives 0 and 700.
                if (row.ReliefType == Att08.RowAData.ReliefTypeEnum.D) // 0.5 salary
                {
                    row.FifthyPerSalary = this.NullToZero(row.Salary) * (decimal)0.5;
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = this.NullToZero(row.Salary) * (decimal)0.7;
                }

                // sum of columns

                tableASalarySum += this.NullToZero(row.Salary);
                // The just-computed row values are added, so the column totals always agree with
                // the row columns written above.
                tableAFifthyPerSalarySum += this.NullToZero(row.FifthyPerSalary);
                tableASeventyPerSalarySum += this.NullToZero(row.SeventyPerSalary);
            }

            att.TableASalarySum = tableASalarySum;
            att.TableAFifthyPerSalarySum = tableAFifthyPerSalarySum;
            att.TableASeventyPerSalarySum = tableASeventyPerSalarySum;

            // table b

            decimal? tableBMinimumOf5And6Sum = 0;

            foreach (Att08.RowBData row in tableB)
            {
                // Nulls count as zero, so Salary 800 with MaxRelief 600 gives 600, and a missing
                // MaxRelief gives 0.
                row.MinimumOf5And6 = Math.Min(this.NullToZero(row.Salary), this.NullToZero(row.MaxRelief));

                tableBMinimumOf5And6Sum += this.NullToZero(row.MinimumOf5And6);
            }

            att.TableBMinimumOf5And6Sum = tableBMinimumOf5And6Sum;

            // table c

            decimal? tableCSalarySum = 0;
            decimal? tableCFortyFivePerSalarySum = 0;

            foreach (Att08.RowCData row in tableC)
            {
                // For example, Salary 2000 gives 900.
                row.FortyFivePerSalary = this.NullToZero(row.Salary) * (decimal)0.45;

                tableCSalarySum += this.NullToZero(row.Salary);
                tableCFortyFivePerSalarySum += this.NullToZero(row.FortyFivePerSalary);
            }

            att.TableCSalarySum = tableCSalarySum;
            att.TableCFortyFivePerSalarySum = tableCFortyFivePerSalarySum;
        }
    }
}
