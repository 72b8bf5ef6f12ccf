/*
 * Fills in the employee table of the employment relief attachment. Each row's 70 percent salary
 * amount is rounded and stored, and the claimed relief total is split across rows in proportion to
 * salary. The last row takes whatever rounding leaves over, and the salary and 70 percent totals
 * are written back only after the loop.
 */
using Quataza.Classes.Ddd;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
    public class AttPomur1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddd.V009.Root)this.Root;
            var lists = root.Envelope.Body.DDD_DDD;
            System.Diagnostics.Debug.Assert(lists != null);

            var data = root.Envelope.Body.DDD_DDD.AttPomur1;

            decimal? sum1 = 0;
            decimal? sum2 = 0;
            decimal? reliefSum = 0;
            decimal part1 = 0;
            decimal part2 = 0;
            if (data.Table.Count > 0)
            {
                decimal salaryTotal = 0;
                foreach (var salaryRow in data.Table)
                {
                    salaryTotal += base.NullToZero(salaryRow.Salary);
                }

                foreach (var row in data.Table)
                {
                    // The rounded value is stored on the row first, and sum2 then adds the stored
                    // value, so the 70 percent total is a sum of rounded amounts.
                    part1 = base.NullToZero(row.Salary) * 0.70m;
                    part1 = CurrencyHelper.EURRoundUp(part1);
                    row.SeventyPerSalary = part1;
                    sum1 += base.NullToZero(row.Salary);
                    sum2 += base.NullToZero(row.SeventyPerSalary);

                    if (salaryTotal > 0)
                    {
                        // Each row's share is computed with the salary total of the current rows,
                        // summed before the loop; SalarySum itself is stored only at the end.
                        part1 = (base.NullToZero(row.Salary) / salaryTotal) * base.NullToZero(data.ReliefSum);
                        part1 = CurrencyHelper.EURRoundUp(part1);
                        // The last row's share is added to reliefSum and kept in part2 but not
                        // stored, so the correction after the loop can still adjust it.
                        if (row == data.Table[data.Table.Count - 1]) // zadnjo vrstico smo obravnavali kot ostanek, kar lahko povzroči prekoračitev pravega zneska zaradi zaokroževanja
                        {
                            part2 = part1;
                            reliefSum += base.NullToZero(part2);
                        }
                        else
                        {
                            row.Relief = part1;
                            reliefSum += base.NullToZero(row.Relief);
                        }
                    }
                    else // reseno je treba tudi zadnjo vrstico izracuna, ker ne dobi avtomatske poravnave !!!
                    {
                        if (row == data.Table[data.Table.Count - 1])
                        {
                            part2 = 0;
                        }
                        else
                        {
                            row.Relief = 0;
                        }
                    }
                }

                // The last row absorbs the rounding gap. If shares round to 33.34 and 66.67
                // against a relief of 100, reliefSum is 100.01 and the last row gets 66.67 + 100 -
                // 100.01 = 66.66. With the salary total at zero, part2 and reliefSum stay zero, so the
                // last row receives the whole ReliefSum.
                if (reliefSum == base.NullToZero(data.ReliefSum)) 
                {
                    data.Table[data.Table.Count - 1].Relief = part2;
                }
                else 
                {
                    data.Table[data.Table.Count - 1].Relief = part2 + data.ReliefSum - reliefSum;
                }
            }
            
            data.SeventyPerSalarySum = sum2;
            data.SalarySum = sum1;
        }
    }
}
