/*
 * Fills the computed columns and totals of the ZSRR1 salary table in place. It first totals all
 * salaries so that each row's relief share of ReliefSum can be taken from that total. It then
 * walks the rows once to look up names in back-end mode and compute the 70 percent column and the
 * relief shares. Finally it gives the last row whatever relief is left, so the column adds up
 * exactly to ReliefSum. Any exception is rethrown wrapped in a new Exception, with the original as
 * its inner exception.
 */
using System;
using Quataza.Classes;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using static Quataza.Classes.Ddpo.V009.AttZSRR1;
using static Quataza.Common.ExternalDataControler;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009;

public class AttZSRR1Calculator : Calculator
{
    protected override void CalculateInternal()
    {
        try
        {
            var root = (Root)Root;
            var att = root.Envelope.Body.DOD_DDPO.AttZSRR1!;

            decimal? sum70 = 0;
            decimal? sumSalary = 0;
            decimal? sumPersonalDeduction = 0;
            decimal tmpSum = 0;
            decimal lastPersonalDeduction = 0;
            string? nameSurname;
            string? emso;

            // With an empty table this block is skipped and both totals below are set to 0.
            if (att.Table.Count > 0)
            {
                decimal totalSalary = 0;
                foreach (RowData salaryRow in att.Table)
                {
                    totalSalary += NullToZero(salaryRow.Salary);
                }
                att.SalarySum = totalSalary;

                foreach (RowData row in att.Table)
                {
                    nameSurname = null;
                    emso = null;

                    // The name and EMSO lookup runs only in back-end mode, and only for an
                    // 8-character tax number that passes NumberValidator.ValidateDS. A lookup that
                    // returns null leaves the row's existing value unchanged.
                    if (ValidationMode == ValidationMode.BackEnd && row.TaxNo != null && NumberValidator.ValidateDS(row.TaxNo) && row.TaxNo.Length == 8)
                    {
                        nameSurname = RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (nameSurname != null)
                        {
                            // Names are capped at 23 characters: a name of 23 or fewer is kept,
                            // and a 30-character name keeps its first 23.
                            if (nameSurname.Length < 24)
                            {
                                row.NameSurname = nameSurname;
                            } else
                            {
                                row.NameSurname = nameSurname.Substring(0, 23);
                            }
                        }

                        emso = RdzfoDataManager.EmsoFromDs(row.TaxNo);
                        if (emso != null)
                        {
                            row.Emso = emso;
                        }
                    }

                    // The 70 percent value is rounded with EURRoundUp before it is stored, so
                    // sum70 adds rounded values; a salary of 1000 gives 700.
                    tmpSum = NullToZero(row.Salary) * 0.7M;
                    tmpSum = CurrencyHelper.EURRoundUp(tmpSum);
                    row.SeventyPerSalary = tmpSum;

                    sumSalary += NullToZero(row.Salary);
                    sum70 += NullToZero(row.SeventyPerSalary);

                    // The relief share uses the current SalarySum, because SalarySum is set to
                    // the row total before the loop.
                    if (NullToZero(att.SalarySum) > 0)
                    {
                        tmpSum = NullToZero(row.Salary) / NullToZero(att.SalarySum) * NullToZero(att.ReliefSum);
                        tmpSum = CurrencyHelper.EURRoundUp(tmpSum);

                        // The last row's share is held in lastPersonalDeduction instead of being
                        // stored, so it can be adjusted after the loop.
                        if (row == att.Table[att.Table.Count - 1]) {
                            lastPersonalDeduction = tmpSum;
                            sumPersonalDeduction += NullToZero(lastPersonalDeduction);
                        } else
                        {
                            row.Relief = tmpSum;
                            sumPersonalDeduction += NullToZero(row.Relief);
                        }
                    } else if (row == att.Table[att.Table.Count - 1])
                    {
                        lastPersonalDeduction = 0;
                    } else
                    {
                        row.Relief = 0;
                    }
                }

                // sumPersonalDeduction already includes the last row's own share, so the last row
                // ends up with ReliefSum minus the other rows' reliefs. For example, with
                // ReliefSum 100 and earlier rows rounded to 33.34 each, the last row gets 33.32,
                // whatever its own rounded share was.
                if (sumPersonalDeduction != NullToZero(att.ReliefSum))
                {
                    att.Table[att.Table.Count - 1].Relief = lastPersonalDeduction + att.ReliefSum - sumPersonalDeduction;
                } else
                {
                    att.Table[att.Table.Count - 1].Relief = lastPersonalDeduction;
                }
            }

            att.SeventyPerSalarySum = sum70;
            // sumSalary repeats the total computed before the loop, so SalarySum keeps that value;
            // for an empty table both sums become 0.
            att.SalarySum = sumSalary;
        }
        catch (Exception ex)
        {
            throw new Exception("Napaka pri ZRSS 1", ex);
        }
    }
}
