/*
 * Fills the computed columns and totals of the three Att08 tables. Table A rows get half the
 * salary in FifthyPerSalary when ReliefType is D, or 70% in SeventyPerSalary otherwise, and the
 * other column is set to 0. Table B rows take the smaller of salary and maximum relief, and Table
 * C rows take 45% of salary. Each total starts at 0 and adds every row with null read as 0, so an
 * empty table yields 0 rather than null.
 */
using System;
using System.Linq;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common.Registers;


namespace Quataza.Validation.Ddpo.V006
{
    public class Att08Calculator : Calculator
    {
        protected override void CalculateInternal()
        {

            Root root = (Root)Root;
            Att08.TableAData TableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08.TableBData TableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08.TableCData TableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08 Att08 = root.Envelope.Body.DOD_DDPO.Att08;

            decimal? TableAFifthyPerSalarySum;
            decimal? TableASalarySum;
            decimal? TableASeventyPerSalarySum;
            decimal? TableBMinimumOf5And6Sum;
            decimal? TableCFortyFivePerSalarySum;
            decimal? TableCSalarySum;



            //NOTE Tabela A sums.
            TableASalarySum = 0;
            TableAFifthyPerSalarySum = 0;
            TableASeventyPerSalarySum = 0;
            foreach (Att08.RowAData row in TableA)
            {
                if (row.ReliefType == Att08.RowAData.ReliefTypeEnum.D)
                {
                    // Example: a Salary of 1000 gives 500 here for type D, or 700 in
                    // SeventyPerSalary for any other type; a null Salary gives 0.
                    row.FifthyPerSalary = NullToZero(row.Salary) * 0.5m;
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = NullToZero(row.Salary) * 0.7m;
                }

                TableASalarySum = TableASalarySum + NullToZero(row.Salary);
                TableAFifthyPerSalarySum = TableAFifthyPerSalarySum + NullToZero(row.FifthyPerSalary);
                TableASeventyPerSalarySum = TableASeventyPerSalarySum + NullToZero(row.SeventyPerSalary);
            }
            // The totals overwrite whatever Att08 held, so running the calculation again
            // recomputes them from the current rows.
            Att08.TableASalarySum = TableASalarySum;
            Att08.TableAFifthyPerSalarySum = TableAFifthyPerSalarySum;
            Att08.TableASeventyPerSalarySum = TableASeventyPerSalarySum;



            //NOTE Tabela B sums.
            TableBMinimumOf5And6Sum = 0;
            foreach (Att08.RowBData row in TableB)
            {
                // A Salary of 800 with a MaxRelief of 600 gives 600; a null on either side counts
                // as 0, so the result is 0 when the other value is not negative.
                row.MinimumOf5And6 = Math.Min(NullToZero(row.Salary), NullToZero(row.MaxRelief));

                TableBMinimumOf5And6Sum = TableBMinimumOf5And6Sum + NullToZero(row.MinimumOf5And6);
            }
            Att08.TableBMinimumOf5And6Sum = TableBMinimumOf5And6Sum;



            //NOTE Tabela C sums.
            TableCSalarySum = 0;
            TableCFortyFivePerSalarySum = 0;
            foreach (Att08.RowCData row in TableC)
            {
                // A Salary of 1000 gives 450; the product is stored without rounding.
                row.FortyFivePerSalary = NullToZero(row.Salary) * 0.45m;

                TableCSalarySum = TableCSalarySum + NullToZero(row.Salary);
                TableCFortyFivePerSalarySum = TableCFortyFivePerSalarySum + NullToZero(row.FortyFivePerSalary);
            }
            Att08.TableCSalarySum = TableCSalarySum;
            Att08.TableCFortyFivePerSalarySum = TableCFortyFivePerSalarySum;
        }
    }
}
