/*
 * Splits the claimed relief across employee rows in proportion to each salary, and fills in 70% of
 * each salary and the salary totals. The last row takes whatever rounding leaves over, so the row
 * reliefs add up to ReliefSum. Each share is computed from the salary total of the current rows,
 * and SalarySum is set to that total at the end.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    public class AttZSRR1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            var ddd = root.Envelope.Body.DDD_DDD;
            var priloga = root.Envelope.Body.DDD_DDD.AttZSRR1;
            decimal? sumBruttoPlacVsehZaposlenih = 0;
            decimal? sum70OdBrutoPlac = 0;
            decimal? reliefSum = 0;
            decimal container = 0;
            decimal reliefContainer = 0;
            if (priloga.Table.Count > 0)
            {
                decimal totalSalary = 0;
                foreach (var row in priloga.Table)
                    totalSalary += NullToZero(row.Salary);

                foreach (var row in priloga.Table)
                {
                    // Each row's 70% share is rounded with EURRoundUp before it is stored and
                    // added to the total.
                    container = NullToZero(row.Salary) * 0.70m;
                    container = CurrencyHelper.EURRoundUp(container);

                    row.SeventyPerSalary = container;

                    sumBruttoPlacVsehZaposlenih += NullToZero(row.Salary);
                    sum70OdBrutoPlac += NullToZero(row.SeventyPerSalary);

                    if (totalSalary > 0)
                    {
                        // A row's share is its salary divided by the salary total, times ReliefSum.
                        // Salaries of 1000 and 3000 with a relief of 400 give 100 and 300.
                        container = NullToZero(row.Salary) / totalSalary * NullToZero(priloga.ReliefSum);
                        container = CurrencyHelper.EURRoundUp(container);

                        // The last row's share is held in reliefContainer rather than written to
                        // the row, so it can absorb the rounding difference after the loop. It is
                        // still counted in reliefSum.
                        if (row == priloga.Table[priloga.Table.Count - 1])
                        {
                            reliefContainer = container;
                            reliefSum += NullToZero(reliefContainer);
                        }
                        else
                        {
                            row.Relief = container;
                            reliefSum += NullToZero(row.Relief);
                        }
                    }
                    else
                    {
                        if (row == priloga.Table[priloga.Table.Count - 1])
                            reliefContainer = 0;
                        else
                            row.Relief = 0;
                    }
                }

                // The last row is shifted by ReliefSum minus reliefSum. If the rounded shares
                // total 400.01 against a ReliefSum of 400.00, the last row gets 0.01 less.
                if (reliefSum != NullToZero(priloga.ReliefSum))
                    priloga.Table[priloga.Table.Count - 1].Relief = (reliefContainer + priloga.ReliefSum) - reliefSum;
                else
                    priloga.Table[priloga.Table.Count - 1].Relief = reliefContainer;
            }
            // Both totals are set even when the table is empty, which resets them to zero.
            priloga.SeventyPerSalarySum = sum70OdBrutoPlac;
            priloga.SalarySum = sumBruttoPlacVsehZaposlenih;
        }
    }
}
