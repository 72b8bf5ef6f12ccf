/*
 * Computes the per-employee figures of the AttZSRR1 table and its totals. Each row's
 * SeventyPerSalary is 70% of Salary passed through CurrencyHelper.EURRoundUp. The form's ReliefSum
 * is shared out as each row's Relief in proportion to Salary, and the last row absorbs what
 * rounding leaves over. SalarySum and SeventyPerSalarySum are summed from the rows and written
 * only after the loop.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V010
{
    public class AttZSRR1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            var header = r.Envelope.Body.DDD_DDD;
            var zsrr1 = r.Envelope.Body.DDD_DDD.AttZSRR1;
            decimal? pomSalarySum = 0;
            decimal? pomSeventyPerSalarySum = 0;
            decimal pomRelief = 0;
            decimal? pomReliefSum = 0;
            decimal pomZadnjaRelief = 0;

            if (zsrr1.Table.Count > 0)
            {
                decimal pomTotalSalary = 0;
                foreach (var salaryRow in zsrr1.Table)
                {
                    pomTotalSalary = pomTotalSalary + this.NullToZero(salaryRow.Salary);
                }

                foreach (var row in zsrr1.Table)
                {
                    pomRelief = this.NullToZero(row.Salary) * 0.70M;
                    pomRelief = CurrencyHelper.EURRoundUp(pomRelief);
                    row.SeventyPerSalary = pomRelief;

                    pomSalarySum = pomSalarySum + this.NullToZero(row.Salary);
                    pomSeventyPerSalarySum = pomSeventyPerSalarySum + this.NullToZero(row.SeventyPerSalary);

                    // Each share uses the salary total of the current rows, summed before the loop.
                    // If that total is not positive, every row except the last gets 0.
                    if (pomTotalSalary > 0)
                    {
                        pomRelief = (this.NullToZero(row.Salary) / pomTotalSalary) * this.NullToZero(zsrr1.ReliefSum);
                        pomRelief = CurrencyHelper.EURRoundUp(pomRelief);
                        // The last row's share is held back instead of written, so that it can be
                        // corrected after the loop.
                        if (row == zsrr1.Table[zsrr1.Table.Count - 1])
                        {
                            pomZadnjaRelief = pomRelief;
                            pomReliefSum = pomReliefSum + this.NullToZero(pomZadnjaRelief);
                        }
                        else
                        {
                            row.Relief = pomRelief;
                            pomReliefSum = pomReliefSum + this.NullToZero(row.Relief);
                        }
                    }
                    else
                    {
                        if (row == zsrr1.Table[zsrr1.Table.Count - 1])
                        {
                            pomZadnjaRelief = 0;
                        }
                        else
                        {
                            row.Relief = 0;
                        }
                    }
                } //end foreach

                // The last row gets ReliefSum minus the reliefs of the other rows, and both
                // branches give that value. Example: with ReliefSum 100, if the first two rows are
                // rounded to 33.34 each, the last row gets 100 − 66.68 = 33.32. When the salary
                // total is not positive, the last row receives the whole ReliefSum.
                if (pomReliefSum != this.NullToZero(zsrr1.ReliefSum))
                {
                    zsrr1.Table[zsrr1.Table.Count - 1].Relief = pomZadnjaRelief + this.NullToZero(zsrr1.ReliefSum) - pomReliefSum;
                }
                else
                {
                    zsrr1.Table[zsrr1.Table.Count - 1].Relief = pomZadnjaRelief;
                }
            }

            zsrr1.SeventyPerSalarySum = pomSeventyPerSalarySum;
            zsrr1.SalarySum = pomSalarySum;
        }
    }
}
