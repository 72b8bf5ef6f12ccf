/*
 * Splits the declared ReliefSum of the AttPomur1 attachment across its table rows in proportion to
 * each row's salary, and sets each row's SeventyPerSalary to 70 % of its salary rounded with
 * EURRoundUp. The table is walked twice: first to total the salaries, then to set the row values
 * while summing salaries and 70 % amounts into SalarySum and SeventyPerSalarySum. The last row's
 * relief is written after the loop, so it absorbs the rounding left over by the other rows. With
 * an empty table both sums become zero and no row is touched.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class AttPomur1Calculator : Calculator
	{
        protected override void CalculateInternal()
        {
            Root root = (Root) this.Root;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            AttPomur1 attPomur1 = root.Envelope.Body.DOD_DDPO.AttPomur1;

            decimal? full = 0, fullWantedRelief = 0, validatedRelief = 0;
            decimal reliefSum = 0, lastWantedRelief = 0;
       
            if (attPomur1.Table.Count > 0)
            {
                decimal salaryTotal = 0;
                foreach (AttPomur1.RowData salaryRow in attPomur1.Table)
                {
                    salaryTotal = salaryTotal + NullToZero(salaryRow.Salary);
                }

                foreach (AttPomur1.RowData row in attPomur1.Table)
                {
                    // reliefSum first holds the 70 % amount, e.g. a salary of 1000 gives 700, and
                    // is then reused for the row's share of the relief.
                    reliefSum = NullToZero(row.Salary) * 0.7M;
                    reliefSum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(reliefSum);

                    row.SeventyPerSalary = reliefSum;

                    full = full + NullToZero(row.Salary);
                    fullWantedRelief = fullWantedRelief + NullToZero(row.SeventyPerSalary);

                    // The share uses the salary total of the current rows; SalarySum is
                    // overwritten with the new total at the end.
                    if (salaryTotal > 0)
                    {
                        reliefSum = NullToZero(row.Salary) / salaryTotal * NullToZero(attPomur1.ReliefSum);
                        reliefSum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(reliefSum);

                        // The last row is found by reference; its share is held in
                        // lastWantedRelief and written once after the loop.
                        if (row == attPomur1.Table[attPomur1.Table.Count - 1])
                        {
                            lastWantedRelief = reliefSum;

                            validatedRelief = validatedRelief + NullToZero(lastWantedRelief);
                            
                        }
                        else
                        {
                            row.Relief = reliefSum;

                            validatedRelief = validatedRelief + NullToZero(row.Relief);
                            
                        }
                    }
                    else
                    {
                        // With a total salary of zero no share can be computed, so every relief is
                        // 0 and validatedRelief stays 0.
                        if (row == attPomur1.Table[attPomur1.Table.Count - 1])
                        {
                            lastWantedRelief = 0;
                        }
                        else
                        {
                            row.Relief = 0;
                        }
                    }
                }

                // The last row gets ReliefSum minus the other rows' reliefs; e.g. if the rounded
                // shares sum to 100.02 for a ReliefSum of 100, it gets its own share minus 0.02.
                if (validatedRelief != NullToZero(attPomur1.ReliefSum))
                {
                    attPomur1.Table[attPomur1.Table.Count - 1].Relief = lastWantedRelief + attPomur1.ReliefSum - validatedRelief;
                }
                else
                {
                    attPomur1.Table[attPomur1.Table.Count - 1].Relief = lastWantedRelief;
                }
            }

            attPomur1.SeventyPerSalarySum = fullWantedRelief;

            attPomur1.SalarySum = full;
        }
    }
}
