/*
 * Fills the derived columns of the three Att08 tables and stores their column totals on Att08. In
 * TableA, a row with ReliefType D gets half its Salary in FifthyPerSalary, and any other row gets
 * 70 percent in SeventyPerSalary, with the other column zeroed. TableB rows get the smaller of
 * Salary and MaxRelief, and TableC rows get 45 percent of Salary. Att08Validator compares these
 * totals with the return, so they match the rows only after this method has run.
 */
using System;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
  public class Att08Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
        Root root = (Root)Root;
        Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
        Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
        Att08.TableCData tableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;
        Att08 att08 = root.Envelope.Body.DOD_DDPO.Att08;

        // Totals start at zero, so an empty table stores 0 rather than null.
        decimal? TableASalarySum = 0;
        decimal? TableAFifthyPerSalarySum = 0;
        decimal? TableASeventyPerSalarySum = 0;
        foreach(Att08.RowAData row in tableA)
        {
            // Salary 1000 with ReliefType D gives 500 and 0; with any other type it gives 0 and
            // 700.
            if(row.ReliefType == Att08.RowAData.ReliefTypeEnum.D)
            {
                row.FifthyPerSalary = NullToZero(row.Salary) * 0.5M;
                row.SeventyPerSalary = 0;
            }
            else
            {
                row.FifthyPerSalary = 0;
                row.SeventyPerSalary = NullToZero(row.Salary) * 0.7M;
            }

            TableASalarySum += NullToZero(row.Salary);
            TableAFifthyPerSalarySum += NullToZero(row.FifthyPerSalary);
            TableASeventyPerSalarySum += NullToZero(row.SeventyPerSalary);
        }

        att08.TableASalarySum = TableASalarySum;
        att08.TableAFifthyPerSalarySum = TableAFifthyPerSalarySum;
        att08.TableASeventyPerSalarySum = TableASeventyPerSalarySum;



        decimal? TableBMinimumOf5And6Sum = 0;

        foreach(Att08.RowBData row in tableB)
        {
            // Salary 800 with MaxRelief 600 stores 600.
            row.MinimumOf5And6 = Math.Min(NullToZero(row.Salary), NullToZero(row.MaxRelief));

            TableBMinimumOf5And6Sum += NullToZero(row.MinimumOf5And6);

        }

        att08.TableBMinimumOf5And6Sum = TableBMinimumOf5And6Sum;

        decimal? TableCSalarySum = 0;
        decimal? TableCFortyFivePerSalarySum = 0;

        foreach(Att08.RowCData row in tableC)
        {
            row.FortyFivePerSalary = NullToZero(row.Salary) * 0.45M;

            TableCSalarySum += NullToZero(row.Salary);
            TableCFortyFivePerSalarySum += NullToZero(row.FortyFivePerSalary);

        }

        att08.TableCSalarySum = TableCSalarySum;
        att08.TableCFortyFivePerSalarySum = TableCFortyFivePerSalarySum;

    }
  }
}
