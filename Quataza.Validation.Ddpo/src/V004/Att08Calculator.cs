/*
 * Fills in the derived amounts of the Att08 attachment's two tables and stores their column totals
 * on the attachment. Each Table A row puts a share of its salary into one of two columns according
 * to its relief type, and each Table B row keeps the smaller of Salary and MaxRelief. Missing
 * inputs count as zero. Att08Validator later compares these totals with E880 and E860.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;
using System;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V004
{
    public class Att08Calculator : Calculator
    {
        #region Overrides

        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;

            Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08 att8 = root.Envelope.Body.DOD_DDPO.Att08;
            // Refers to the same Att08 as att8, so the Table B total is written to the same
            // attachment.
            Att08 att8TableB = root.Envelope.Body.DOD_DDPO.Att08;

            // TABELA A

            decimal? salarySum = new decimal?(0m);
            decimal? fifthyPerSalarySum = new decimal?(0m);
            decimal? seventyPerSalarySum = new decimal?(0m);

            foreach (Att08.RowAData row in tableA)
            {
                if (row.ReliefType == Att08.RowAData.ReliefTypeEnum.D)
                {
                    // Example: Salary 1000 with type D gives 500 here and 0 in the seventy column.
                    // Any other type gives 0 and 700.
                    row.FifthyPerSalary = new decimal?(this.NullToZero(row.Salary) * 0.5m);
                    row.SeventyPerSalary = new decimal?(0m);
                }
                else
                {
                    row.FifthyPerSalary = new decimal?(0m);
                    row.SeventyPerSalary = new decimal?(this.NullToZero(row.Salary) * 0.7m);
                }

                salarySum = salarySum + this.NullToZero(row.Salary);
                fifthyPerSalarySum = fifthyPerSalarySum + this.NullToZero(row.FifthyPerSalary);
                seventyPerSalarySum = seventyPerSalarySum + this.NullToZero(row.SeventyPerSalary);
            }

            att8.TableASalarySum = salarySum;
            att8.TableAFifthyPerSalarySum = fifthyPerSalarySum;
            att8.TableASeventyPerSalarySum = seventyPerSalarySum;

            // TABELA B

            decimal? minimumSum = new decimal?(0m);
            foreach (Att08.RowBData rowB in tableB)
            {
                // Example: Salary 800 and MaxRelief 600 give 600. An empty MaxRelief counts as 0,
                // so a positive salary yields 0.
                rowB.MinimumOf5And6 = new decimal?(Math.Min(this.NullToZero(rowB.Salary), this.NullToZero(rowB.MaxRelief)));
                minimumSum = minimumSum + this.NullToZero(rowB.MinimumOf5And6);
            }

            att8TableB.TableBMinimumOf5And6Sum = minimumSum;
        }

        #endregion
    }
}
