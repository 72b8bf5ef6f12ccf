/*
 * Fills the derived percentage columns and totals of the three Att08 tables from each row's
 * Salary, overwriting any values already there. Tables A and B get 30% of Salary per row. In table
 * C, rows of relief type D get 50% and every other row gets 70%. All three totals are written to
 * the one Att08 object that att08, att08A and att08B reach through the same path. Att08Validator
 * compares ddpo.E860, E870 and E880 against these totals, so they must be calculated before that
 * check.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Validation.Ddpo.V001
{
    public class Att08Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // PRILOGA 8 DDPO
            // tukaj samo izracunas sestevke tabel in to vpises v sestevke
            var root = (Root)Root;

            Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08.TableCData tableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;

            Att08 att08 = root.Envelope.Body.DOD_DDPO.Att08;
            Att08 att08A = root.Envelope.Body.DOD_DDPO.Att08;
            Att08 att08B = root.Envelope.Body.DOD_DDPO.Att08;

            // The totals start at 0, not null, so an empty table yields a total of 0.
            decimal? tableASalarySum = 0;
            decimal? tableAThirtyPerSalarySum = 0;

            foreach (Att08.RowAData row in tableA)
            {
                // For example, a Salary of 1000 gives 300, and a null Salary gives 0.
                row.ThirtyPerSalary = NullToZero(row.Salary) * 0.3m;
                tableASalarySum = tableASalarySum + NullToZero(row.Salary);
                tableAThirtyPerSalarySum = tableAThirtyPerSalarySum + NullToZero(row.ThirtyPerSalary);
            }
            att08A.TableASalarySum = tableASalarySum;
            att08A.TableAThirtyPerSalarySum = tableAThirtyPerSalarySum;

            decimal? tableBSalarySum = 0;
            decimal? tableBThirtyPerSalarySum = 0;

            foreach (Att08.RowBData row in tableB)
            {
                // Table B follows the same rule as table A: 30% per row, summed into its own
                // totals.
                row.ThirtyPerSalary = NullToZero(row.Salary) * 0.3m;
                tableBSalarySum = tableBSalarySum + NullToZero(row.Salary);
                tableBThirtyPerSalarySum = tableBThirtyPerSalarySum + NullToZero(row.ThirtyPerSalary);
            }
            att08B.TableBSalarySum = tableBSalarySum;
            att08B.TableBThirtyPerSalarySum = tableBThirtyPerSalarySum;


            decimal? tableCSalarySum = 0;
            decimal? tableCFifthyPerSalarySum = 0;
            decimal? tableCSeventyPerSalarySum = 0;

            foreach (Att08.RowCData row in tableC)
            {

                // Every type except D, including E, F or an unset value, falls into the 70%
                // branch. For example, Salary 1000 gives 500/0 for D and 0/700 otherwise.
                if (row.ReliefType == Att08.RowCData.ReliefTypeEnum.D)
                {
                    row.FifthyPerSalary = NullToZero(row.Salary) * 0.5m;
                    // The unused column is set to 0 rather than left as it was, so a stale value
                    // cannot reach the totals.
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = NullToZero(row.Salary) * 0.7m;
                }

                // The salary total includes rows of both branches, while each percentage total
                // collects only its own branch.
                tableCSalarySum = tableCSalarySum + NullToZero(row.Salary);
                tableCFifthyPerSalarySum = tableCFifthyPerSalarySum + NullToZero(row.FifthyPerSalary);
                tableCSeventyPerSalarySum = tableCSeventyPerSalarySum + NullToZero(row.SeventyPerSalary);


            }
            att08.TableCSalarySum = tableCSalarySum;
            att08.TableCFifthyPerSalarySum = tableCFifthyPerSalarySum;
            att08.TableCSeventyPerSalarySum = tableCSeventyPerSalarySum;
        }
    }
}
