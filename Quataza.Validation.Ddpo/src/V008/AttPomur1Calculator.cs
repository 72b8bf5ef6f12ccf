/*
 * Fills the computed fields of the AttPomur1 table. Each row gets 70% of its salary, rounded with
 * EURRoundUp, and a rounded share of the attachment's ReliefSum proportional to its salary. The
 * last row takes whatever difference remains, so the row reliefs add up to ReliefSum. Salary and
 * 70% totals are written back to the attachment, and ReliefSum itself is read and not changed.
 */
using System;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V008
{
  public class AttPomur1Calculator: Quataza.Validations.Common.Calculator
  {
    protected override void CalculateInternal()
    {
      Classes.Ddpo.V008.Root Root = (Classes.Ddpo.V008.Root)this.Root;
      
      //Inicializacije
      Classes.Ddpo.V008.DOD_DDPO dod_ddpo = Root.Envelope.Body.DOD_DDPO;
      Classes.Ddpo.V008.AttPomur1 Att = Root.Envelope.Body.DOD_DDPO.AttPomur1;

      decimal? SalarySum = new decimal?(0);
      decimal? SeventyPerSalarySum = new decimal?(0);
      decimal? ReliefSum = new decimal?(0);

      decimal VSV = 0;
      decimal Zles = 0;

      //Izračuni
      if (Att.Table.Count > 0)
      {
        // With an empty table this block is skipped and both totals are written as 0.
        decimal SalaryTotal = 0;
        foreach (Classes.Ddpo.V008.AttPomur1.RowData row in Att.Table)
        {
          SalaryTotal = SalaryTotal + NullToZero(row.Salary);
        }

        foreach (Classes.Ddpo.V008.AttPomur1.RowData row in Att.Table)
        {
          VSV = NullToZero(row.Salary) * Convert.ToDecimal(0.70);
          VSV = CurrencyHelper.EURRoundUp(VSV);
          row.SeventyPerSalary = VSV;          
          SalarySum = SalarySum + NullToZero(row.Salary);
          SeventyPerSalarySum = SeventyPerSalarySum + NullToZero(row.SeventyPerSalary);

          VSV = 0;
          // Uses the salary total of the current rows, summed before the shares are computed.
          if (SalaryTotal > 0)
          {
            // Example: salaries 600 and 400 with ReliefSum 1000 give shares 600 and 400. If all
            // salaries are zero, every share is 0.
            VSV = NullToZero(row.Salary) / SalaryTotal * NullToZero(Att.ReliefSum);
          }
          VSV = CurrencyHelper.EURRoundUp(VSV);

          // The last row's share is kept in Zles instead of being stored, so it can be corrected
          // after the loop.
          if (row == Att.Table[Att.Table.Count - 1])
          {
            //Last
            Zles = VSV;
            ReliefSum = ReliefSum + NullToZero(Zles);
          }
          else
          {
            row.Relief = VSV;
            ReliefSum = ReliefSum + NullToZero(row.Relief);
          }           
          //Skupni VSV in priznana olajšava (vsi razen zadnji)          
          //TU SE POTEM ŠE POPRAVI NA ZADNJEGA ZAR MORDA JE ŠE DOPOLNILO DO 1
        }
        // Example: if rounding makes each of three equal shares of 100 into 33.34, the running sum
        // is 100.02. The last row then gets 33.34 + 100 - 100.02 = 33.32.
        if (ReliefSum != NullToZero(Att.ReliefSum))
        {
          //Nastavi na zadnji
          Att.Table[Att.Table.Count - 1].Relief = (Zles + Att.ReliefSum) - ReliefSum;
        }
        else
        {
          Att.Table[Att.Table.Count - 1].Relief = Zles;
        }      
        
      }            


      //Skupni zneski
      Att.SeventyPerSalarySum = SeventyPerSalarySum;      
      Att.SalarySum = SalarySum;

    }
  }
}
