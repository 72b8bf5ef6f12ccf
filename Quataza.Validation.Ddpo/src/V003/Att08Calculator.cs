/*
 * Fills the derived columns of the four Att08 tables and their totals. For each table it computes
 * a per-row value from Salary, then adds the salaries and derived values into sum fields on the
 * attachment, treating empty values as zero. Att08Validator compares body totals with these sums,
 * so the sums reflect current row data only after this calculation has run.
 */
using System;

namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Validations.Common;
    using Quataza.Classes.Ddpo.V003;
    
    public class Att08Calculator : Calculator
    {
        #region Calculations
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Att08 att = root.Envelope.Body.DOD_DDPO.Att08;
            Att08.TableAData TableA = att.TableA;
            Att08.TableBData TableB = att.TableB;
            Att08.TableCData TableC = att.TableC;
            Att08.TableDData TableD = att.TableD;
            // The accumulators are nullable but start at 0 and only ever add NullToZero results,
            // so they never become null. They are reset before each table is summed.
            decimal? sum = 0;
            decimal? sum30 = 0;
            foreach (Att08.RowAData rowA in TableA)
            {
                // For example, a Salary of 1000 gives a ThirtyPerSalary of 300; an empty Salary
                // gives 0.
                rowA.ThirtyPerSalary = NullToZero(rowA.Salary) * (decimal)0.3;
                sum = sum + NullToZero(rowA.Salary);
                sum30 = sum30 + NullToZero(rowA.ThirtyPerSalary);
            }
            att.TableASalarySum = sum;
            att.TableAThirtyPerSalarySum = sum30;

            sum = 0;
            sum30 = 0;
            foreach (Att08.RowBData rowB in TableB)
            {
                rowB.ThirtyPerSalary = NullToZero(rowB.Salary) * (decimal)0.3;
                sum = sum + NullToZero(rowB.Salary);
                sum30 = sum30 + NullToZero(rowB.ThirtyPerSalary);
            }
            att.TableBSalarySum = sum;
            att.TableBThirtyPerSalarySum = sum30;

            sum = 0;
            decimal? sum5 = 0;
            decimal? sum10 = 0;
            foreach (Att08.RowCData rowC in TableC)
            {
                // Type D takes 50% of the salary, and every other type takes 70%, including an
                // unset one. The unused column is set to 0 so that only one column counts toward
                // the totals; for example, Salary 1000 with type E gives 0 and 700.
                if (rowC.ReliefType == Att08.RowCData.ReliefTypeEnum.D)
                {
                    rowC.FifthyPerSalary = NullToZero(rowC.Salary) * (decimal)0.5;
                    rowC.SeventyPerSalary = 0;
                }
                else
                {
                    rowC.FifthyPerSalary = 0;
                    rowC.SeventyPerSalary = NullToZero(rowC.Salary) * (decimal)0.7;
                }
                sum = sum + NullToZero(rowC.Salary);
                sum5 = sum5 + NullToZero(rowC.FifthyPerSalary);
                sum10 = sum10 + NullToZero(rowC.SeventyPerSalary);
            }
            att.TableCSalarySum = sum;
            att.TableCFifthyPerSalarySum = sum5;
            att.TableCSeventyPerSalarySum = sum10;

            sum = 0;
            foreach (Att08.RowDData rowD in TableD)
            {
                // For example, Salary 800 and MaxRelief 500 give 500; an empty MaxRelief counts as
                // 0 and so gives 0.
                rowD.MinimumOf5And6 = Math.Min(NullToZero(rowD.Salary), NullToZero(rowD.MaxRelief));
                sum = sum + NullToZero(rowD.MinimumOf5And6);
            }
            att.TableDMinimumOf5And6Sum = sum;
        }
        #endregion
    }
}
