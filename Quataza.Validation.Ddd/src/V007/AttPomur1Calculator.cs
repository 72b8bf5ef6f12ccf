/*
 * Fills the per-employee columns of the employment-relief table and its totals in one pass. Each
 * row's SeventyPerSalary is 70% of Salary, rounded with EURRoundUp. ReliefSum is shared over the
 * rows in proportion to Salary, with the last row taking whatever rounding leaves over. SalarySum
 * and SeventyPerSalarySum are written afterwards.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;



namespace Quataza.Validation.Ddd.V007
{
	public class AttPomur1Calculator : Calculator
    {
		protected override void CalculateInternal()
		{
			 Root root = (Root)this.Root;
			Quataza.Classes.Ddd.V007.DDD_DDD DDDData = root.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V007.AttPomur1 attData = root.Envelope.Body.DDD_DDD.AttPomur1;

			decimal? seventyPerSum = 0;
			decimal? reliefSum = 0;
			decimal? calculatedSum = 0;

			decimal calc = 0;
			decimal lastReliefVal = 0;
			decimal salaryTotal = 0;

			if (attData.Table.Count > 0)
			{
				foreach (Quataza.Classes.Ddd.V007.AttPomur1.RowData totalRow in attData.Table)
				{
					salaryTotal += NullToZero(totalRow.Salary);
				}

				foreach (Quataza.Classes.Ddd.V007.AttPomur1.RowData attRow in attData.Table)
				{
					calc = NullToZero(attRow.Salary) * 0.7M;
					calc = CurrencyHelper.EURRoundUp(calc);
					attRow.SeventyPerSalary = calc;

					seventyPerSum += NullToZero(attRow.Salary);
					calculatedSum += NullToZero(attRow.SeventyPerSalary);

					// The share uses the salary total of the current rows, summed before this
					// loop. A zero total gives every row but the
					// last a relief of 0.
					if (salaryTotal > 0)
					{
						calc = NullToZero(attRow.Salary) / salaryTotal * NullToZero(attData.ReliefSum);
						calc = CurrencyHelper.EURRoundUp(calc);

						if (attRow == attData.Table[attData.Table.Count - 1]) // zadnja vrstica
						{
							lastReliefVal = calc;
							reliefSum += NullToZero(lastReliefVal);
						}
						else
						{
							attRow.Relief = calc;
							reliefSum += NullToZero(attRow.Relief);
						}
					}
					else
					{
						if (attRow == attData.Table[attData.Table.Count - 1])
						{
							lastReliefVal = 0;
						}
						else
						{
							attRow.Relief = 0;
						}
					}
				}

				// preračun zadnje vrstice
				if (reliefSum != NullToZero(attData.ReliefSum))
				{
					// The last row gets ReliefSum minus the other rows' reliefs, so the column
					// totals ReliefSum. When the salary total is zero, that is all of ReliefSum.
					attData.Table[attData.Table.Count - 1].Relief = lastReliefVal + NullToZero(attData.ReliefSum) - reliefSum;
				}
				else
				{
					attData.Table[attData.Table.Count - 1].Relief = lastReliefVal;
				}
			}

			attData.SeventyPerSalarySum = calculatedSum;
			attData.SalarySum = seventyPerSum;



			
		}
	}
}
