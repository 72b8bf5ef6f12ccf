/*
 * Fills the derived columns and totals of the three Att08 tables in place, with missing amounts
 * counted as zero. In table A each row gets half of its salary when the relief type is D, and 70%
 * of it for any other type, with the other column set to 0. In table B each row gets the smaller
 * of salary and maximum relief, and in table C each row gets 45% of its salary. The column totals
 * are written onto Att08 itself, where Att08Validator compares them with E880, E860 and E932 of
 * the main form.
 */
using System;
using System.Linq;

using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class Att08Calculator:Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;

            Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08.TableCData tableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08 att = root.Envelope.Body.DOD_DDPO.Att08;

            {
                // The totals start at 0 rather than null, so an empty table writes a total of 0.
                decimal? salarySum = 0;
                decimal? fifthyPerSalarySum = 0;
                decimal? seventyPerSalarySum = 0;

                foreach (Att08.RowAData rowA in tableA)
                {
                    // Example: a salary of 1000 with type D gives 500 and 0, and with type E gives
                    // 0 and 700; a null salary gives 0 in both columns.
                    if (rowA.ReliefType == Att08.RowAData.ReliefTypeEnum.D)
                    {
                        rowA.FifthyPerSalary = NullToZero(rowA.Salary) * 0.5m;
                        rowA.SeventyPerSalary = 0;
                    }
                    else
                    {
                        rowA.FifthyPerSalary = 0;
                        rowA.SeventyPerSalary = NullToZero(rowA.Salary) * 0.7m;
                    }

                    salarySum += NullToZero(rowA.Salary);
                    fifthyPerSalarySum += NullToZero(rowA.FifthyPerSalary);
                    seventyPerSalarySum += NullToZero(rowA.SeventyPerSalary);
                }

                att.TableASalarySum = salarySum;
                att.TableAFifthyPerSalarySum = fifthyPerSalarySum;
                att.TableASeventyPerSalarySum = seventyPerSalarySum;
            }
            {
                decimal? minimumOf5And6Sum = 0;

                foreach (Att08.RowBData rowB in tableB)
                {
                    // Example: a salary of 800 and a MaxRelief of 600 give 600, while a null
                    // MaxRelief counts as 0 and gives 0.
                    rowB.MinimumOf5And6 = Math.Min(NullToZero(rowB.Salary), NullToZero(rowB.MaxRelief));
                    minimumOf5And6Sum += NullToZero(rowB.MinimumOf5And6);
                }

                att.TableBMinimumOf5And6Sum = minimumOf5And6Sum;
            }

            {
                decimal? salarySum = 0;
                decimal? fortyFivePerSalarySum = 0;

                foreach (Att08.RowCData rowC in tableC)
                {
                    // Example: a salary of 2000 gives 900, and a null salary gives 0.
                    rowC.FortyFivePerSalary = NullToZero(rowC.Salary) * 0.45m;

                    salarySum += NullToZero(rowC.Salary);
                    fortyFivePerSalarySum += NullToZero(rowC.FortyFivePerSalary);
                }

                att.TableCSalarySum = salarySum;
                att.TableCFortyFivePerSalarySum = fortyFivePerSalarySum;
            }
        }
    }
}
