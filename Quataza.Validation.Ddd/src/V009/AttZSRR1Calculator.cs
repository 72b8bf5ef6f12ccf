/*
 * Fills the derived columns of the employment-relief table. Each row gets 70% of its salary, and
 * the claimed relief total is split across rows in proportion to salary. The last row takes up any
 * rounding remainder, so the column adds up exactly to the total. The salary and 70% totals are
 * written back only after the loop.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
  public class AttZSRR1Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      AttZSRR1 Att = ((Root)base.Root).Envelope.Body.DDD_DDD.AttZSRR1;

      decimal? SalarySum = 0;
      decimal? SeventyPerSalarySum = 0;
      decimal? ReliefSum = 0;
      decimal Relief = 0;
      decimal Salary = 0;
      decimal SeventyPerSalary = 0;

      if (Att.Table.Count > 0)
      {
        decimal totalSalary = 0;
        foreach (AttZSRR1.RowData r in Att.Table)
          totalSalary += NullToZero(r.Salary);

        foreach (AttZSRR1.RowData r in Att.Table)
        {
          //iz seznama v 7. stolpcu se 70% vsot v 8. stolpcu
          SeventyPerSalary = NullToZero(r.Salary) * (decimal)0.70;
          // For example, a salary of 1234.56 gives 864.192, which is then rounded by
          // CurrencyHelper.EURRoundUp before it is stored on the row and added to the 70% total.
          SeventyPerSalary = CurrencyHelper.EURRoundUp(SeventyPerSalary);
          r.SeventyPerSalary = SeventyPerSalary;

          SalarySum = SalarySum + NullToZero(r.Salary);
          SeventyPerSalarySum = SeventyPerSalarySum + NullToZero(r.SeventyPerSalary);

          if (totalSalary > 0)
          {
            Relief = NullToZero(r.Salary) / totalSalary * NullToZero(Att.ReliefSum);
            Relief = CurrencyHelper.EURRoundUp(Relief);
            // The last row is found by reference comparison. Its share is kept in the local Salary
            // instead of on the row, so the remainder correction below can adjust it.
            if (r == Att.Table[Att.Table.Count - 1])
            {
              Salary = Relief;
              ReliefSum = ReliefSum + NullToZero(Salary);
            }
            else
            {
              r.Relief = Relief;
              ReliefSum = ReliefSum + NullToZero(r.Relief);
            }
          }
          else
          {
            if (r == Att.Table[Att.Table.Count - 1])
            {
              Salary = 0;
            }
            else
            {
              r.Relief = 0;
            }
          }
        }

        //če vsota v 9. stolpcu ni enaka 11 v vrstici seznama, se v lestvici v 9. stolpcu doda oz. odšteje ta razlika
        if (ReliefSum != NullToZero(Att.ReliefSum))
        {
          Att.Table[Att.Table.Count - 1].Relief =
            NullToZero(Salary) + Att.ReliefSum - ReliefSum;
        }
        else
        {
          Att.Table[Att.Table.Count - 1].Relief = Salary;
        }
      }

      // When the table is empty, both totals become 0, because they started at 0 and the loop
      // never ran.
      Att.SeventyPerSalarySum = SeventyPerSalarySum;
      Att.SalarySum = SalarySum;
    }
  }
}
