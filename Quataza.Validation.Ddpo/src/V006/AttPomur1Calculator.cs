/*
 * Computes, for each row, SeventyPerSalary as 70% of Salary, rounded with EURRoundUp. It also
 * splits ReliefSum among the rows in proportion to Salary. The last row's share is held back and
 * adjusted, so that the row reliefs add up to ReliefSum despite rounding. The salary totals are
 * written back at the end.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006 {
	public class AttPomur1Calculator: Calculator {
		protected override void CalculateInternal() {
			Root root = (Root)this.Root;
			DOD_DDPO dod_ddpo = root.Envelope.Body.DOD_DDPO;
			AttPomur1 attPomur1 = root.Envelope.Body.DOD_DDPO.AttPomur1;
			decimal? salarySum = 0;
			decimal? seventyPerSalarySum = 0;
			decimal? reliefSum = 0;

			decimal reliefTemp = 0;
			decimal lastRelief = 0;

			// An empty table leaves every Relief untouched and sets both totals to zero.
			if (attPomur1.Table.Count > 0) {
				decimal totalSalary = 0;
				foreach (AttPomur1.RowData S in attPomur1.Table) {
					totalSalary = totalSalary + NullToZero(S.Salary);
				}
				foreach (AttPomur1.RowData R in attPomur1.Table) {

					reliefTemp = NullToZero(R.Salary) * (0.7M);
					reliefTemp = CurrencyHelper.EURRoundUp(reliefTemp);

					R.SeventyPerSalary = reliefTemp;

					salarySum = salarySum + NullToZero(R.Salary);
					seventyPerSalarySum = seventyPerSalarySum + NullToZero(R.SeventyPerSalary);

					// This uses the salary total of the current rows, summed before this loop.
					// A zero total gives every row zero relief.
					if (totalSalary > 0) {
						reliefTemp = NullToZero(R.Salary) / totalSalary * NullToZero(attPomur1.ReliefSum);

						reliefTemp = CurrencyHelper.EURRoundUp(reliefTemp);

						// The last row is found by reference. Its share goes to lastRelief rather
						// than Relief, so it can be adjusted after the loop.
						if (R == attPomur1.Table[attPomur1.Table.Count - 1]) {
							lastRelief = reliefTemp;
							reliefSum = reliefSum + NullToZero(lastRelief);
						} else {
							R.Relief = reliefTemp;
							reliefSum = reliefSum + NullToZero(R.Relief);
						}
					} else {
						if (R == attPomur1.Table[attPomur1.Table.Count - 1]) {
							lastRelief = 0;
						} else {
							R.Relief = 0;
						}
					}
				}
				// Example: if the rounded shares add up to 100.02 against a ReliefSum of 100, the
				// last row gets its share minus 0.02. With a zero salary total, reliefSum stays 0,
				// so the last row receives all of ReliefSum.
				if (reliefSum != NullToZero(attPomur1.ReliefSum)) {
					attPomur1.Table[attPomur1.Table.Count - 1].Relief = lastRelief + attPomur1.ReliefSum - reliefSum;
				} else {
					attPomur1.Table[attPomur1.Table.Count - 1].Relief = lastRelief;
				}
			}
			attPomur1.SeventyPerSalarySum = seventyPerSalarySum;
			attPomur1.SalarySum = salarySum;
		}
	}

}
