/*
 * Fills in the derived values of the AttZSRR1 salary table. For each row it sets seventy percent
 * of the salary and a share of the claimed relief in proportion to salary, then stores the salary
 * and seventy-percent totals on the attachment. In back-end validation mode it also overwrites
 * each row's name and Emso from the external register when the tax number is valid. The last row
 * takes whatever relief is left after the other shares are rounded, so that the shares add up to
 * ReliefSum. Any failure is rethrown wrapped, with the original as the inner exception.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;


namespace Quataza.Validation.Ddpo.V006{
    public class AttZSRR1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            try
            {
                // The cast assumes the calculator was given the V006 Root; any other root type
                // throws and is wrapped below.
                Root currentRoot = (Root)(this.Root);
                var body = currentRoot.Envelope.Body.DOD_DDPO;
                AttZSRR1 zsrr1 = currentRoot.Envelope.Body.DOD_DDPO.AttZSRR1;
                decimal? salarySum = new decimal? ( 0 );
                decimal? seventyPerSalarySum = new decimal?(0); 
                decimal? reliefSum = new decimal?(0);
                decimal seventyPerSalaryRowSum = 0;
                decimal percentageReleif = 0;  
                string rdgsNameSurname = null;
                string rdgsEmso = null;
            
            
            
                // An empty table skips all row work, which also keeps the last-row indexing below
                // from running; the totals are then stored as zero.
                if (zsrr1.Table.Count > 0)
                {
                    // The salary total is gathered in a separate first pass because every relief
                    // share needs the full total before any row is handled.
                    decimal totalSalary = 0;
                    foreach (AttZSRR1.RowData salaryRow in zsrr1.Table)
                    {
                        totalSalary = totalSalary + NullToZero(salaryRow.Salary);
                    }

                    foreach (AttZSRR1.RowData row in zsrr1.Table)
                    {
                        // These are reset for each row so that a lookup result from an earlier row
                        // is never written into this one.
                        rdgsNameSurname = null;
                        rdgsEmso = null;
                        if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
                        {
                            // Lookups happen only for a non-null tax number that is eight
                            // characters long and passes ValidateDS; the row fields change only
                            // when a lookup returns a value.
                            if (row.TaxNo != null && (NumberValidator.ValidateDS(row.TaxNo) && row.TaxNo.Length == 8))
                            {
                                rdgsNameSurname = Quataza.Common.ExternalDataControler.RdzfoDataManager.NameFromDs(row.TaxNo);
                                if (rdgsNameSurname != null)
                                {
                                    // Names of 24 characters or more are cut to their first 23, so
                                    // a stored name is at most 23 characters long.
                                    if (rdgsNameSurname.Length < 24)
                                    {
                                        row.NameSurname = rdgsNameSurname;
                                    }
                                    else
                                    {
                                        row.NameSurname = rdgsNameSurname.Substring(0, 23);
                                    }
                                }
                                rdgsEmso = Quataza.Common.ExternalDataControler.RdzfoDataManager.EmsoFromDs(row.TaxNo);
                                if (rdgsEmso != null)
                                {
                                    row.Emso = rdgsEmso;
                                }
                            }

                        }
                        // For example, a salary of 1000 gives 700 before rounding.
                        seventyPerSalaryRowSum = NullToZero(row.Salary) * Convert.ToDecimal(0.70);
                        seventyPerSalaryRowSum = CurrencyHelper.EURRoundUp(seventyPerSalaryRowSum);
                        row.SeventyPerSalary = seventyPerSalaryRowSum;

                        salarySum = salarySum + NullToZero(row.Salary);
                        seventyPerSalarySum = seventyPerSalarySum + NullToZero(row.SeventyPerSalary);
                        // The claimed ReliefSum is shared out in proportion to salary, using the
                        // salary total of the current rows, e.g. salary 1000 of 4000 with relief
                        // 800 gives 200.
                        if (totalSalary > 0)
                        {
                            percentageReleif = (NullToZero(row.Salary) / totalSalary * NullToZero(zsrr1.ReliefSum));
                            percentageReleif = CurrencyHelper.EURRoundUp(percentageReleif);
                            // The last row's share is not written here; it stays in
                            // percentageReleif after the loop ends and is corrected below.
                            if (row == zsrr1.Table[zsrr1.Table.Count - 1])
                            {
                                reliefSum = reliefSum + NullToZero(percentageReleif);
                            }
                            else
                            {
                                row.Relief = percentageReleif;
                                reliefSum = reliefSum + NullToZero(row.Relief);
                            }
                        }
                        else
                        {
                            // With no positive salary total, every row gets zero relief.
                            if (row == zsrr1.Table[zsrr1.Table.Count - 1])
                            {
                                percentageReleif = 0;
                            }
                            else
                            {
                                row.Relief = 0;
                            }
                        }
                    }

                    // reliefSum includes the last row's rounded share, so the difference goes to
                    // the last row: if rounding made the shares total 800.02 against a ReliefSum
                    // of 800, the last row gets its share minus 0.02.
                    if (reliefSum != NullToZero(zsrr1.ReliefSum))
                    {
                        zsrr1.Table[zsrr1.Table.Count - 1].Relief = percentageReleif + zsrr1.ReliefSum - reliefSum;                  
                    }
                    else
                    {
                        zsrr1.Table[zsrr1.Table.Count - 1].Relief = percentageReleif;                  
                    }
                }
                // These are set even when the table is empty.
                zsrr1.SeventyPerSalarySum = seventyPerSalarySum;
                zsrr1.SalarySum = salarySum;      
            }
            catch (Exception main)
            {
                throw new Exception("Napaka pri ZRSS 1", main);
            }

        }
    }
}
