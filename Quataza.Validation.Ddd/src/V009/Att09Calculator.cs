/*
 * Fills in the derived relief columns of the three Att09 employee tables and writes each table's
 * column totals back onto Att09, where Att09Validator compares them with the return's figures.
 * Every row is recomputed from its salary on each run, so derived values typed in by the user are
 * overwritten, and a null salary counts as zero.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
	public class Att09Calculator : Calculator
	{
		override protected void CalculateInternal()
		{
			var root = (Root) Root;

			var tableA = root.Envelope.Body.DDD_DDD.Att09.TableA;
			var tableB = root.Envelope.Body.DDD_DDD.Att09.TableB;
			var tableC = root.Envelope.Body.DDD_DDD.Att09.TableC;
			var att09 = root.Envelope.Body.DDD_DDD.Att09;

			string nameSurname;
			decimal? tableARowsSum;
			decimal? tableAFifthyPerSalarySum;
			decimal? tableASeventyPerSalarySum;

			tableARowsSum = 0;
			tableAFifthyPerSalarySum = 0;
			tableASeventyPerSalarySum = 0;

			// In back-end mode, a row whose tax number has exactly 8 characters gets its name from
			// RdzfoDataManager, cut to at most 23 characters. A null lookup leaves the typed name
			// unchanged.
			foreach (var row in tableA)
			{
				nameSurname = null;
				if (ValidationMode == ValidationMode.BackEnd && row.TaxNo != null && row.TaxNo.Length == 8)
				{
					nameSurname = RdzfoDataManager.NameFromDs(row.TaxNo);
					if (nameSurname != null)
					{
						if (nameSurname.Length < 23) row.NameSurname = nameSurname;
						else row.NameSurname = nameSurname.Substring(0, 23);
					}
				}

				// Only one of the two rate columns is non-zero per row. A salary of 1000 gives 500
				// and 0 for EmploymentOfYoungUntil30, and 0 and 700 for any other type.
				if (row.ReliefType == Att09.RowAData.ReliefTypeEnum.C)
				{
					row.FifthyPerSalary = NullToZero(row.Salary) * (decimal) 0.5;
					row.SeventyPerSalary = 0;
				}
				else
				{
					row.FifthyPerSalary = 0;
					row.SeventyPerSalary = NullToZero(row.Salary) * (decimal) 0.7;
				}

				tableARowsSum = tableARowsSum + NullToZero(row.Salary);
				tableAFifthyPerSalarySum = tableAFifthyPerSalarySum + NullToZero(row.FifthyPerSalary);
				tableASeventyPerSalarySum = tableASeventyPerSalarySum + NullToZero(row.SeventyPerSalary);
			}

			att09.TableASalarySum = tableARowsSum;
			att09.TableAFifthyPerSalarySum = tableAFifthyPerSalarySum;
			att09.TableASeventyPerSalarySum = tableASeventyPerSalarySum;


			decimal? tableBRowsSum;
			tableBRowsSum = 0;

			foreach (var row in tableB)
			{
				nameSurname = null;
				if (ValidationMode == ValidationMode.BackEnd && row.TaxNo != null && row.TaxNo.Length == 8)
				{
					nameSurname = RdzfoDataManager.NameFromDs(row.TaxNo);
					if (nameSurname != null)
					{
						if (nameSurname.Length < 23) row.NameSurname = nameSurname;
						else row.NameSurname = nameSurname.Substring(0, 23);
					}
				}

				// The row value is the smaller of salary and maximum relief, so salary 800 with
				// maximum 600 gives 600. Table B keeps only this column's total, not a salary
				// total.
				row.MinimumOf5And6 = Math.Min(NullToZero(row.Salary), NullToZero(row.MaxRelief));

				tableBRowsSum = tableBRowsSum + NullToZero(row.MinimumOf5And6);
			}

			att09.TableBMinimumOf5And6Sum = tableBRowsSum;


			decimal? tableCRowsSum;
			decimal? tableCFortyFivePerSalarySum;
			tableCRowsSum = 0;
			tableCFortyFivePerSalarySum = 0;

			foreach (var row in tableC)
			{
				// Table C takes 45 percent of salary, so 1000 gives 450, and its rows get no name
				// lookup.
				row.FortyFivePerSalary = NullToZero(row.Salary) * (decimal) 0.45;

				tableCRowsSum = tableCRowsSum + NullToZero(row.Salary);
				tableCFortyFivePerSalarySum = tableCFortyFivePerSalarySum + NullToZero(row.FortyFivePerSalary);
			}

			att09.TableCSalarySum = tableCRowsSum;
			att09.TableCFortyFivePerSalarySum = tableCFortyFivePerSalarySum;
		}
	}
}
