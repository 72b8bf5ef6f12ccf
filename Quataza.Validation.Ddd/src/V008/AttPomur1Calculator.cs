/*
 * Fills the calculated columns of the Pomurje employment relief table. Each row's 70% value is 70%
 * of its salary, rounded with EURRoundUp. The declared ReliefSum is split among rows in proportion
 * to each row's share of the salary total. The last row takes whatever amount makes the row reliefs add
 * up exactly to ReliefSum. After the loop, the attachment's salary and 70% totals are replaced
 * with the newly summed values.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class AttPomur1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            DDD_DDD dddData = root.Envelope.Body.DDD_DDD;
            var data = root.Envelope.Body.DDD_DDD.AttPomur1;

            decimal? salarySumSum = 0;
            decimal? seventyPerSalarySumSum = 0;
            decimal? reliefSumSum = 0;
            decimal recalulatingValue = 0;
            // Despite its name, this holds the last row's proportional relief share, not a 70%
            // value.
            decimal seventyPerSalaryForLastAttRow = 0;


            if (data.Table.Count > 0)
            {
                decimal salaryTotal = 0;
                foreach (var attRow in data.Table)
                    salaryTotal += NullToZero(attRow.Salary);

                foreach (var attRow in data.Table)
                {
                    //- vseh podatkov pod 8. zaporedno številko ni treba izpolnjevati, ker so se sami izpolnijo, zato je tistim vnosnim poljem
                    //pod 8. zaporedno številko onemogočen vnos;
                    recalulatingValue = NullToZero(attRow.Salary) * 0.7M;
                    // For example, a salary of 1000 gives 700 before rounding.
                    recalulatingValue = CurrencyHelper.EURRoundUp(recalulatingValue);
                    attRow.SeventyPerSalary = recalulatingValue; //70% plače
                    salarySumSum += NullToZero(attRow.Salary);
                    seventyPerSalarySumSum += NullToZero(attRow.SeventyPerSalary);

                    // TableA - formula for calculating (row.relief):
                    //uveljavljano znesek olajšave za nizko produktivnost = (znesek plače iz stolpca 5 te priloge vsakega zaposlenega 
                    //v obdobju / celotni znesek plače zaposlenih vseh zaposlenih v obdobju iz stolpca 5 te priloge) * 
                    //vpisani podatek celotnega znesek olajšave za nizko produktivnost v 8. točki obračuna.
                    if (salaryTotal > 0)
                    {
                        // This uses the salary total of the current rows, summed before this
                        // loop; SalarySum is written only at the end. For example, salaries 1000
                        // and 3000 with a total of 4000 and ReliefSum 100 give 25 for the first
                        // row and 75 for the last.
                        recalulatingValue = (NullToZero(attRow.Salary) / salaryTotal) * NullToZero(data.ReliefSum);
                        recalulatingValue = CurrencyHelper.EURRoundUp(recalulatingValue);

                        // Identifies the last row by reference. Its share is held back so the last
                        // row can absorb the rounding difference after the loop.
                        if (attRow == data.Table[data.Table.Count - 1]) // if last row
                        {
                            seventyPerSalaryForLastAttRow = recalulatingValue;
                            reliefSumSum += NullToZero(seventyPerSalaryForLastAttRow);
                        }
                        else
                        {
                            attRow.Relief = recalulatingValue;
                            reliefSumSum += NullToZero(attRow.Relief);
                        }
                    }
                    else
                    {
                        // With no positive salary total there is nothing to share proportionally, so
                        // the other rows get 0 and reliefSumSum stays 0.
                        if (attRow == data.Table[data.Table.Count - 1]) // if last row
                        {
                            seventyPerSalaryForLastAttRow = 0;
                        }
                        else
                        {
                            attRow.Relief = 0;
                        }
                    }


                }
                if (reliefSumSum != NullToZero(data.ReliefSum))//raundanje: bottom row is subtracted by difference to fit with the control sum;
                {
                    // The last row gets its own share plus the gap between ReliefSum and the
                    // summed shares. If the salary total was not positive, this means the whole
                    // ReliefSum goes to the last row.
                    data.Table[data.Table.Count - 1].Relief = seventyPerSalaryForLastAttRow + NullToZero(data.ReliefSum) - NullToZero(reliefSumSum);
                }
                else
                {
                    data.Table[data.Table.Count - 1].Relief = seventyPerSalaryForLastAttRow;
                }
            }
            // These totals are written even for an empty table, which resets both to 0.
            data.SeventyPerSalarySum = seventyPerSalarySumSum;
            data.SalarySum = salarySumSum;
        }
    }
}
