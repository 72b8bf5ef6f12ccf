/*
 * Fills each employee row with 70% of its salary and a share of ReliefSum, then writes back the
 * salary and 70% totals. Each share uses the total of the row salaries, summed before the loop;
 * SalarySum is overwritten only after the loop.
 */
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    public class AttPomur1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Classes.Ddd.V006.Root)Root;
            var pgData = root.Envelope.Body.DDD_DDD;
            var data = root.Envelope.Body.DDD_DDD.AttPomur1;
                            
            decimal? salarySum = 0;
            decimal? seventyPerSalarySum = 0;
            decimal? reliefSum = 0;

            decimal sum = 0;

            if (data.Table.Count > 0)
            {
                decimal salaryTotal = 0;
                foreach (var row in data.Table)
                {
                    salaryTotal += NullToZero(row.Salary);
                }

                foreach (var row in data.Table)
                {
                    // For example, a salary of 1000.01 gives 700.007 before EURRoundUp.
                    sum = NullToZero(row.Salary) * 0.7M;
                    sum = CurrencyHelper.EURRoundUp(sum);

                    row.SeventyPerSalary = sum;
                    salarySum += NullToZero(row.Salary);
                    seventyPerSalarySum += NullToZero(row.SeventyPerSalary);

                    if (salaryTotal > 0)
                    {
                        // For example, a salary of 1000 with a salary total of 4000 and a ReliefSum
                        // of 1000 gives 250 before rounding. A zero salary total gives every
                        // row zero instead of dividing by zero.
                        sum = NullToZero(row.Salary) /
                              salaryTotal * NullToZero(data.ReliefSum);
                        sum = CurrencyHelper.EURRoundUp(sum);
                        
                        row.Relief = sum;
                    }
                    else
                    {
                        row.Relief = 0;
                    }

                    reliefSum += NullToZero(row.Relief);
                }

                // Any rounding difference is added to the last row. If three rows each round to
                // 333.33 against 1000, the last row gets 0.01 more.
                if (reliefSum != NullToZero(data.ReliefSum))
                {
                    data.Table[data.Table.Count - 1].Relief
                        = data.Table[data.Table.Count - 1].Relief + data.ReliefSum - reliefSum;
                }
            }

            data.SeventyPerSalarySum = seventyPerSalarySum;
            data.SalarySum = salarySum;
        }
    }
    
}
