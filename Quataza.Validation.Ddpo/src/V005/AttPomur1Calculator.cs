/*
 * Computes, for each AttPomur1 row, 70 percent of its salary and its share of ReliefSum in
 * proportion to salary, then writes the salary and 70 percent totals. The last row's share is held
 * back in Pprev and assigned after the loop, so the rounding remainder lands there and the shares
 * add up to ReliefSum.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class AttPomur1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var r = (Quataza.Classes.Ddpo.V005.Root)Root;

            DOD_DDPO p = r.Envelope.Body.DOD_DDPO;

            AttPomur1 s = r.Envelope.Body.DOD_DDPO.AttPomur1;

            decimal? ss1 = 0;
            decimal? ss2 = 0;
            decimal? ss3 = 0;
            decimal Punder = 0;
            decimal Pprev = 0;

            // With an empty table nothing is distributed, and both totals below are set to 0.
            if (s.Table.Count > 0)
            {
                decimal salaryTotal = 0;
                foreach (AttPomur1.RowData row in s.Table)
                    salaryTotal += NullToZero(row.Salary);
                s.SalarySum = salaryTotal;

                foreach (AttPomur1.RowData rd in s.Table)
                {
                    // 70 percent of salary
                    Punder = NullToZero(rd.Salary) * (decimal)0.7;
                    Punder = CurrencyHelper.EURRoundUp(Punder);
                    rd.SeventyPerSalary = Punder;

                    ss1 = ss1 + NullToZero(rd.Salary);
                    ss2 = ss2 + NullToZero(rd.SeventyPerSalary);

                    // relief share by salary
                    if (NullToZero(s.SalarySum) > 0)
                    {
                        // The share uses SalarySum recomputed from this run's salaries before the
                        // loop.
                        Punder = NullToZero(rd.Salary) / NullToZero(s.SalarySum) * NullToZero(s.ReliefSum);
                        Punder = CurrencyHelper.EURRoundUp(Punder);
                        // Each row is compared with the last entry using ==, so the final row's
                        // share goes to Pprev instead of Relief.
                        if (rd == s.Table[s.Table.Count - 1])
                        {
                            Pprev = Punder;
                            ss3 = ss3 + NullToZero(Pprev);
                        }
                        else
                        {
                            rd.Relief = Punder;
                            ss3 = ss3 + NullToZero(rd.Relief);
                        }

                    }
                    else
                    {
                        // With a zero salary total no share is computed, so ss3 stays 0 and the
                        // step after the loop gives the whole ReliefSum to the last row.
                        if (rd == s.Table[s.Table.Count - 1])
                        {
                            Pprev = 0;
                        }
                        else
                        {
                            rd.Relief = (decimal)0;
                        }

                    }
                }

                // rounding - last record in table
                if (ss3 != NullToZero(s.ReliefSum))
                {
                    // Pprev + ReliefSum - ss3 equals ReliefSum minus the other rows' shares;
                    // example: if three rounded shares are 33.34 each against a ReliefSum of 100,
                    // ss3 is 100.02 and the last row gets 33.32.
                    s.Table[s.Table.Count - 1].Relief = Pprev + s.ReliefSum - ss3;
                }
                else
                {
                    s.Table[s.Table.Count - 1].Relief = Pprev;
                }
            }




            s.SeventyPerSalarySum = ss2;
            s.SalarySum = ss1;
        }
    }
}
