/*
 * Computes the foreign tax credit of attachment 11 for the main country table and for each
 * correction entry. It uses the same routine for both. Each deduction row gets an allowed amount
 * E70, and each country's E70 values are summed. The country credit E90 is the smaller of that sum
 * and a share E80 of E780. The country credits are totalled, and for the main table only, the
 * total is capped at E780 in E100Sum. Correction entries skip the E80 and E100 steps, so their
 * existing E80Sum is used as is and their E100Sum is written back unchanged.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
	internal class Att11Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var dr = (Root)Root;
			var att11 = dr.Envelope.Body.DDD_DDD.Att11;
			var dddData = dr.Envelope.Body.DDD_DDD;

			var E90sum = att11.E90Sum;
			var E100sum = att11.E100Sum;

			// The sums are passed by ref through locals because properties cannot be passed by
			// ref. They are copied back afterwards.
			CalcTable(att11.CountryList, ref E90sum, ref E100sum, dddData, false);

			att11.E90Sum = E90sum;
			att11.E100Sum = E100sum;

			foreach (Att11.CorrectionsRowData row in att11.Corrections)
			{
				E90sum = row.E90Sum;
				E100sum = row.E100Sum;

				CalcTable(row.CountryList, ref E90sum, ref E100sum, dddData, true);

				row.E90Sum = E90sum;
				row.E100Sum = E100sum;
			}
		}

		private void CalcTable(Att11.CountryTableData countryTableData, ref decimal? E90sum, ref decimal? E100sum, DDD_DDD ddd, bool correction)
		{
			decimal? totalCountrySum = 0;

			foreach (Att11.CountryRowData countryRow in countryTableData)
			{
				decimal? E10Sum = 0;
				decimal? E70Sum = 0;
				foreach (Att11.DeducationRowData deductionTableData in countryRow.DeducationList)
				{
					if (NullToZero(deductionTableData.E50) > 0)
					{
						// When E50 is positive it replaces E30 as the base. Otherwise E30 is used.
						// In both cases the result is capped by E60. For example, with E50 = 0,
						// E30 = 120 and E60 = 80, E70 = 80.
						deductionTableData.E70 = System.Math.Min(NullToZero(deductionTableData.E50), NullToZero(deductionTableData.E60));
					}
					else
					{
						deductionTableData.E70 = System.Math.Min(NullToZero(deductionTableData.E30), NullToZero(deductionTableData.E60));
					}
					E10Sum = E10Sum + NullToZero(deductionTableData.E10);
					E70Sum = E70Sum + NullToZero(deductionTableData.E70);
				}
				countryRow.E10Sum = E10Sum;
				countryRow.E70Sum = E70Sum;

				if (!correction)// korekcije nimajo polja E80!
				{
					// The guard keeps the divisor E130 - E500 positive. For example, E10Sum =
					// 1000, E130 = 10000, E500 = 2000 and E780 = 400 give 1000 / 8000 * 400 = 50.
					if (NullToZero(ddd.E130) > NullToZero(ddd.E500))
					{
						countryRow.E80Sum = NullToZero(countryRow.E10Sum) / (NullToZero(ddd.E130) - NullToZero(ddd.E500)) * NullToZero(ddd.E780);
					}
					else
					{
						countryRow.E80Sum = 0;
					}
				}

				// The country credit is the smaller of E80Sum and E70Sum, both null-treated as
				// zero, so E90Sum is never null when it is added below.
				if (NullToZero(countryRow.E80Sum) < NullToZero(countryRow.E70Sum))
				{
					countryRow.E90Sum = NullToZero(countryRow.E80Sum);
				}
				else
				{
					countryRow.E90Sum = NullToZero(countryRow.E70Sum);
				}
				totalCountrySum = totalCountrySum + countryRow.E90Sum;
			}
			E90sum = totalCountrySum;
			
			if (!correction)// korekcije nimajo polja E100!
			{
				// The total credit cannot exceed E780. For example, E90sum = 600 with E780 = 400
				// gives E100Sum = 400.
				if (NullToZero(E90sum) <= NullToZero(ddd.E780))
				{
					E100sum = NullToZero(E90sum);
				}
				else
				{
					E100sum = NullToZero(ddd.E780);
				}
			}
		}
	}
}
