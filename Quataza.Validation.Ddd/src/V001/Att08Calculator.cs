/*
 * Fills in the salary-based relief amounts for each row of the three tables and writes the column
 * totals back onto the attachment. Tables A and B take a flat 30% of salary. Table C takes 50% or
 * 70% depending on the row's relief type. The validator for the same attachment later compares
 * these totals with the return's lines, so the totals must be set before they are read.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddd.V001
{
    internal class Att08Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // All three tables and the att08, att08B and att08C variables point at the same
            // attachment object, so every total lands on one instance.
            var root = (Quataza.Classes.Ddd.V001.Root)Root;

            var tableA = root.Envelope.Body.DDD_DDD.Att08.TableA;
            var tableB = root.Envelope.Body.DDD_DDD.Att08.TableB;
            var tableC = root.Envelope.Body.DDD_DDD.Att08.TableC;
            var att08 = root.Envelope.Body.DDD_DDD.Att08;
            var att08B = root.Envelope.Body.DDD_DDD.Att08;
            var att08C = root.Envelope.Body.DDD_DDD.Att08;

            decimal? sumA = 0;
            decimal? sumThirtyA = 0;
            foreach (var item in tableA)
            {
                // A null Salary gives a null product through lifted decimal arithmetic, and
                // NullToZero below then counts that row as zero; e.g. Salary 1000 gives 300.
                item.ThirtyPerSalary = item.Salary * 0.3M;

                sumA += NullToZero(item.Salary);
                sumThirtyA += NullToZero(item.ThirtyPerSalary);
            }
            att08.TableASalarySum = sumA;
            att08.TableAThirtyPerSalarySum = sumThirtyA;


            decimal? sumB = 0;
            decimal? sumThirtyB = 0;
            foreach (var item in tableB)
            {
                item.ThirtyPerSalary = item.Salary * 0.3M;

                sumB += NullToZero(item.Salary);
                sumThirtyB += NullToZero(item.ThirtyPerSalary);
            }
            att08B.TableBSalarySum = sumB;
            att08B.TableBThirtyPerSalarySum = sumThirtyB;


            decimal? sumC = 0;
            decimal? sumFiftyC = 0;
            decimal? sumSeventyC = 0;
            foreach (var item in tableC)
            {
                // Only FiftyPerCent takes the 50% rate; every other type, including Other, falls
                // to the 70% branch, and the unused column is zeroed so the totals never double
                // count.
                if (item.ReliefType == Att08.RowCData.ReliefTypeEnum.C)
                {
                    item.FifthyPerSalary = item.Salary * 0.5M;
                    item.SeventyPerSalary = 0;
                }
                else
                {
                    item.FifthyPerSalary = 0;
                    item.SeventyPerSalary = item.Salary * 0.7M;
                }

                sumC += NullToZero(item.Salary);
                sumFiftyC += NullToZero(item.FifthyPerSalary);
                sumSeventyC += NullToZero(item.SeventyPerSalary);
            }
            att08C.TableCSalarySum = sumC;
            att08C.TableCFifthyPerSalarySum = sumFiftyC;
            att08C.TableCSeventyPerSalarySum = sumSeventyC;
        }
    }
}
