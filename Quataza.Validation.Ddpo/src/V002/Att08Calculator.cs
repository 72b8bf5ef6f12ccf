/*
 * Fills in the derived columns and totals of the four Att08 tables. Each row of tables A and B
 * gets 30% of its Salary, and each row of table C gets either 50% or 70% of its Salary, depending
 * on its relief type. Each row of table D gets the smaller of Salary and MaxRelief. Each table's
 * totals are then stored on the Att08 object, where Att08Validator compares them with fields E853,
 * E870, E880 and E860 of the main form.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;
using System;

namespace Quataza.Validation.Ddpo.V002
{
	public class Att08Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)this.Root;
			Att08.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att08.TableA;
			Att08.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att08.TableB;
			Att08.TableCData tableC = root.Envelope.Body.DOD_DDPO.Att08.TableC;
			Att08.TableDData tableD = root.Envelope.Body.DOD_DDPO.Att08.TableD;

			// All four variables refer to the same Att08 object, and each is used to store one
			// table's totals.
			Att08 sumsA = root.Envelope.Body.DOD_DDPO.Att08;
			Att08 sumsB = root.Envelope.Body.DOD_DDPO.Att08;
			Att08 sumsC = root.Envelope.Body.DOD_DDPO.Att08;
			Att08 sumsD = root.Envelope.Body.DOD_DDPO.Att08;

			// Totals start at zero, so an empty table stores 0 rather than null, and a null Salary
			// adds nothing.
			decimal? _tableASum = 0, _tableAThirtySum = 0;

			foreach (Att08.RowAData data in tableA)
			{
				// Example: Salary 1000 gives ThirtyPerSalary 300, and a null Salary gives 0.
				data.ThirtyPerSalary = NullToZero(data.Salary) * (decimal)0.3;
				_tableASum += NullToZero(data.Salary);
				_tableAThirtySum += NullToZero(data.ThirtyPerSalary);
			}
			sumsA.TableASalarySum = _tableASum;
			sumsA.TableAThirtyPerSalarySum = _tableAThirtySum;

			decimal? _tableBSum = 0, _tableBThirtySum = 0;

			foreach (Att08.RowBData data in tableB)
			{
				data.ThirtyPerSalary = NullToZero(data.Salary) * (decimal)0.3;
				_tableBSum += NullToZero(data.Salary);
				_tableBThirtySum += NullToZero(data.ThirtyPerSalary);
			}
			sumsB.TableBSalarySum = _tableBSum;
			sumsB.TableBThirtyPerSalarySum = _tableBThirtySum;

			decimal? _tableCSum = 0, _tableCFifthySum = 0, _tableCSeventySum = 0;

			foreach (Att08.RowCData data in tableC)
			{
				// Relief type D takes 50% and sets the 70% column to 0, while every other type
				// takes 70% and zeroes the 50% column; for example, Salary 1000 gives 500 and 0
				// for D, and 0 and 700 otherwise.
				if (data.ReliefType == Att08.RowCData.ReliefTypeEnum.D)
				{
					data.FifthyPerSalary = NullToZero(data.Salary) * (decimal)0.5;
					data.SeventyPerSalary = 0;
				}
				else
				{
					data.FifthyPerSalary = 0;
					data.SeventyPerSalary = NullToZero(data.Salary) * (decimal)0.7;
				}
				_tableCSum += NullToZero(data.Salary);
				_tableCFifthySum += NullToZero(data.FifthyPerSalary);
				_tableCSeventySum += NullToZero(data.SeventyPerSalary);
			}
			sumsC.TableCSalarySum = _tableCSum;
			sumsC.TableCFifthyPerSalarySum = _tableCFifthySum;
			sumsC.TableCSeventyPerSalarySum = _tableCSeventySum;

			decimal? _tableDMin = 0;

			foreach (Att08.RowDData data in tableD)
			{
				// Example: Salary 800 and MaxRelief 500 give 500; a null MaxRelief counts as 0, so
				// a non-negative Salary then gives 0.
				data.MinimumOf5And6 = Math.Min(NullToZero(data.Salary), NullToZero(data.MaxRelief));
				_tableDMin += NullToZero(data.MinimumOf5And6);
			}
			sumsD.TableDMinimumOf5And6Sum = _tableDMin;
		}
	}
}
