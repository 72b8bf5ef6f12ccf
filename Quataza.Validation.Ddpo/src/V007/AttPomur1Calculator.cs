/*
 * Fills the AttPomur1 table from its rows' salaries. Each row gets 70% of its salary after
 * EURRoundUp, and ReliefSum is split across the rows in proportion to salary. The last row takes
 * whatever remains, so the row reliefs add up to ReliefSum. SeventyPerSalarySum and SalarySum are
 * written at the end, and an empty table sets both to zero and leaves ReliefSum unsplit.
 */
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class AttPomur1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            var ddpo = root.Envelope.Body.DOD_DDPO;
            var attPomur1 = root.Envelope.Body.DOD_DDPO.AttPomur1;
            var sumSalary = (decimal?)0;
            var sumSeventyPerSalary = (decimal?)0;
            var sumRelif = (decimal?)0;
            var forCalc = 0m;
            var lastRelif = 0m;

            if (attPomur1.Table.Count > 0)
            {
                // The salary total is summed in a first pass because every row's share needs it
                // before any relief is assigned.
                var salaryTotal = 0m;
                foreach (var salaryRow in attPomur1.Table)
                {
                    salaryTotal = salaryTotal + this.NullToZero(salaryRow.Salary);
                }

                foreach (var row in attPomur1.Table)
                {
                    forCalc = this.NullToZero(row.Salary) * 0.7m;
                    forCalc = CurrencyHelper.EURRoundUp(forCalc);
                    row.SeventyPerSalary = forCalc;

                    sumSalary = sumSalary + this.NullToZero(row.Salary);
                    sumSeventyPerSalary = sumSeventyPerSalary + this.NullToZero(row.SeventyPerSalary);

                    if (salaryTotal > 0)
                    {
                        // Each row's share of the relief is proportional to its salary against the
                        // current salary total, rounded up. For example, 3,000 of 10,000
                        // with a relief of 1,000 gives 300.
                        forCalc = this.NullToZero(row.Salary) / salaryTotal * this.NullToZero(attPomur1.ReliefSum);
                        forCalc = CurrencyHelper.EURRoundUp(forCalc);

                        // The last row's rounded share is held in lastRelif instead of being
                        // written, because its final relief is settled after the loop.
                        if (row == attPomur1.Table[attPomur1.Table.Count - 1])
                        {
                            lastRelif = forCalc;
                            sumRelif = sumRelif + this.NullToZero(lastRelif);
                        }
                        else
                        {
                            row.Relief = forCalc;

                            sumRelif = sumRelif + this.NullToZero(row.Relief);
                        }
                    }
                    else
                    {
                        // With a zero salary total, every row except the last gets 0 relief.
                        if (row == attPomur1.Table[attPomur1.Table.Count - 1])
                        {
                            lastRelif = 0;
                        }
                        else
                        {
                            row.Relief = 0;
                        }
                    }
                }

                // Because sumRelif includes lastRelif, both branches leave the last row with
                // ReliefSum minus the reliefs of the other rows. For example, a ReliefSum of 100
                // with 33.34 already given to another row leaves 66.66. If every salary is zero,
                // the whole ReliefSum goes to the last row.
                if (this.NullToZero(sumRelif) != this.NullToZero(attPomur1.ReliefSum))
                {
                    attPomur1.Table[attPomur1.Table.Count - 1].Relief = this.NullToZero(lastRelif) + this.NullToZero(attPomur1.ReliefSum) - this.NullToZero(sumRelif);
                }
                else
                {
                    attPomur1.Table[attPomur1.Table.Count - 1].Relief = lastRelif;
                }
            }
            attPomur1.SeventyPerSalarySum = sumSeventyPerSalary;
            // SalarySum is overwritten only after the shares are computed. The shares use the
            // salary total of the current rows.
            attPomur1.SalarySum = sumSalary;
          
        }
    }
}
