/*
 * Fills the employee table of the relief attachment. In back-end mode, name and EMSO are looked up
 * from tax numbers that are valid and 8 characters long. Each row gets 70% of its salary, rounded
 * up. ReliefSum is split across the rows in proportion to salary, and the last row takes whatever
 * remains, so the row reliefs add up to ReliefSum. The salary and 70% totals are written even for
 * an empty table. Any exception is rethrown wrapped, with the original as its inner exception.
 */
using static Quataza.Common.ExternalDataControler;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V008
{
    public class AttZSRR1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            try
            {
                var Root = (Quataza.Classes.Ddpo.V008.Root)this.Root;
                var Ddpo = Root.Envelope.Body.DOD_DDPO;
                var AttZZRR1 = Root.Envelope.Body.DOD_DDPO.AttZSRR1;

                // These start at 0 rather than null, so an empty table writes totals of 0.
                decimal? salarySum = 0, seventyPerSalarySum = 0, reliefSum = 0;
                decimal tempRsal = 0, tempRel = 0, lastRelief = 0;
                string EMSO = null, name = null;

                if (AttZZRR1.Table.Count > 0)
                {
                    // The total salary is needed before the row loop, because each row's share
                    // divides by it.
                    decimal totalSalary = 0;
                    foreach (var SalaryRow in AttZZRR1.Table)
                    {
                        totalSalary = totalSalary + NullToZero(SalaryRow.Salary);
                    }

                    foreach (var Row in AttZZRR1.Table)
                    {
                        // Rows that fail any of these conditions keep the name and EMSO the user
                        // entered.
                        if (this.ValidationMode == Classes.Common.ValidationMode.BackEnd && Row.TaxNo != null && NumberValidator.ValidateDS(Row.TaxNo) && Row.TaxNo.Length == 8)
                        {
                            name = RdzfoDataManager.NameFromDs(Row.TaxNo);
                            if (name != null)
                            {
                                // A name of 24 characters or more is cut to its first 23.
                                if (name.Length < 24)
                                {
                                    Row.NameSurname = name;
                                }
                                else
                                {
                                    Row.NameSurname = name.Substring(0, 23);
                                }
                            }
                            EMSO = RdzfoDataManager.EmsoFromDs(Row.TaxNo);

                            // A null lookup result leaves the existing EMSO in place.
                            if (EMSO != null)
                            {
                                Row.Emso = EMSO;
                            }
                        }

                        tempRsal = NullToZero(Row.Salary) * 0.7M;
                        tempRsal = CurrencyHelper.EURRoundUp(tempRsal);

                        Row.SeventyPerSalary = tempRsal;

                        salarySum = salarySum + NullToZero(Row.Salary);
                        seventyPerSalarySum = seventyPerSalarySum + NullToZero(Row.SeventyPerSalary);

                        if (totalSalary > 0)
                        {
                            // Share is salary divided by total, times ReliefSum, rounded up:
                            // salaries 600 and 400 with ReliefSum 100 give 60 and 40.
                            tempRel = NullToZero(Row.Salary) / totalSalary * NullToZero(AttZZRR1.ReliefSum);
                            tempRel = CurrencyHelper.EURRoundUp(tempRel);
                            // The last row's share is only held here; it is set after the loop.
                            if (Row == AttZZRR1.Table[AttZZRR1.Table.Count - 1])
                            {
                                lastRelief = tempRel;
                                reliefSum = reliefSum + NullToZero(lastRelief);
                            }
                            else
                            {
                                Row.Relief = tempRel;
                                reliefSum = reliefSum + NullToZero(Row.Relief);
                            }
                        }
                        else
                        {
                            // With zero total salary every share is 0, so the last row later
                            // receives all of ReliefSum.
                            if (Row == AttZZRR1.Table[AttZZRR1.Table.Count - 1])
                            {
                                lastRelief = 0;
                            }
                            else
                            {
                                Row.Relief = 0;
                            }
                        }
                    }

                    // The last row gets ReliefSum minus the other rows: three shares rounded to
                    // 33.34 of 100 sum to 100.02, so the last becomes 33.32.
                    if (reliefSum != NullToZero(AttZZRR1.ReliefSum))
                    {
                        AttZZRR1.Table[AttZZRR1.Table.Count - 1].Relief = lastRelief + AttZZRR1.ReliefSum - reliefSum;
                    }
                    else
                    {
                        AttZZRR1.Table[AttZZRR1.Table.Count - 1].Relief = lastRelief;
                    }
                }
                AttZZRR1.SeventyPerSalarySum = seventyPerSalarySum;
                AttZZRR1.SalarySum = salarySum;
            }
            catch (Exception exc)
            {
                throw new Exception("Napaka pri ZRSS 1", exc);
            }
        }
    }
}
