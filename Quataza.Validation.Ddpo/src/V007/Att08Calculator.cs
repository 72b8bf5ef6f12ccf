/*
 * Fills the derived relief columns in Att08 tables A, B and C, and stores each table's column
 * totals on Att08. Every pass overwrites both the row values and the totals. Att08Validator then
 * compares these totals against fields E880, E860 and E932 of the main form.
 */
using System;
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att08Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08.TableCData tableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08 emt = root.Envelope.Body.DOD_DDPO.Att08;

            // The sums start at 0 rather than null, so an empty table stores totals of 0.
            decimal? tableASalarySum = 0;
            decimal? tableAFifthyPerSalarySum = 0;
            decimal? tableASeventyPerSalarySum = 0;

            // Each row fills exactly one of the two relief columns and zeroes the other. A D row
            // with salary 1000 gets 500 and 0; an E or F row gets 0 and 700.
            foreach (Att08.RowAData rowAData in tableA)
            {
                // Only relief type D takes the 50% branch. Every other value, including ones
                // Att08Validator later rejects, takes the 70% branch.
                if (rowAData.ReliefType == Att08.RowAData.ReliefTypeEnum.D)
                {
                    rowAData.FifthyPerSalary = NullToZero(rowAData.Salary) * 0.5M;
                    rowAData.SeventyPerSalary = 0;
                }
                else
                {
                    rowAData.FifthyPerSalary = 0;
                    rowAData.SeventyPerSalary = NullToZero(rowAData.Salary) * 0.7M;
                }
                // The salary total includes every row, whatever its relief type.
                tableASalarySum += NullToZero(rowAData.Salary);
                tableAFifthyPerSalarySum += NullToZero(rowAData.FifthyPerSalary); ;
                tableASeventyPerSalarySum += NullToZero(rowAData.SeventyPerSalary); 
            }
            emt.TableASalarySum = tableASalarySum;
            emt.TableAFifthyPerSalarySum = tableAFifthyPerSalarySum;
            emt.TableASeventyPerSalarySum = tableASeventyPerSalarySum;



            decimal? tableMinimumOf5And6Sum = 0;
            foreach (Att08.RowBData rowBData in tableB)
            {
                // Each row keeps the smaller of salary and maximum relief; for example, salary
                // 1200 with MaxRelief 800 gives 800.
                rowBData.MinimumOf5And6 = Math.Min(NullToZero(rowBData.Salary), NullToZero(rowBData.MaxRelief));
                tableMinimumOf5And6Sum += NullToZero(rowBData.MinimumOf5And6);
            }
            emt.TableBMinimumOf5And6Sum = tableMinimumOf5And6Sum;


            decimal? tableCSalarySum = 0;
            decimal? tableCFortyFivePerSalarySum = 0;
            foreach (Att08.RowCData rowBData in tableC)
            {
                // Every table C row gets 45% of its salary; for example, 2000 gives 900.
                rowBData.FortyFivePerSalary = NullToZero(rowBData.Salary) * 0.45M;
                tableCSalarySum += NullToZero(rowBData.Salary);
                tableCFortyFivePerSalarySum += NullToZero(rowBData.FortyFivePerSalary);
            }
            emt.TableCSalarySum = tableCSalarySum;
            emt.TableCFortyFivePerSalarySum = tableCFortyFivePerSalarySum;
        }
    }
}
