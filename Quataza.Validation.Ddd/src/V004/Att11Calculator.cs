/*
 * Derives the foreign tax credit totals of attachment 11 for the main country table and for each
 * corrected period, writing the results back into the rows. CalcTable works per country: it fills
 * E70 on each deduction row, sums E10 and E70, caps the credit E90 at the smaller of E80 and E70,
 * and totals E90. Only the main table derives E80 from the main return and caps E100Sum at E780.
 */
using System;
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
	internal class Att11Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			// izenačitev
			Root root = (Root)Root;
			Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

			// osnovna tabela
			decimal? E90Sum = att11.E90Sum;
			decimal? E100Sum = att11.E100Sum;

			// The sums are properties, which C# cannot pass by ref, so they go through locals and
			// are written back after the call.
			CalcTable(att11.CountryList, ref E90Sum, ref E100Sum, ddd, false);

			att11.E90Sum = E90Sum;
			att11.E100Sum = E100Sum;


			// popravljene tabele
			foreach (var corr in att11.Corrections)
			{
				decimal? _e90sum = corr.E90Sum;
				decimal? _e100sum = corr.E100Sum;

				// For corrections, E80Sum keeps its entered value and the incoming E100Sum is
				// written back unchanged.
				CalcTable(corr.CountryList, ref _e90sum, ref _e100sum, ddd, true);

				corr.E90Sum = _e90sum;
				corr.E100Sum = _e100sum;
			}
		}


		void CalcTable(Att11.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DDD_DDD ddd, bool correction)
		{
			// vsota odbijanja na krajuMAINTABLE
			decimal? a90sum = 0M;


			foreach (var country in countryTableData)
			{
				// vsota po kateri od iz01 in iz 02 sta večja
				decimal? E10Sum = 0M;
				decimal? E70Sum = 0M;

				foreach (var drow in country.DeducationList)
				{
					// court out the E70 (75,99)
					if (NullToZero(drow.E50) > 0)
					{
						// iz03 > 0
						drow.E70 = Math.Min(NullToZero(drow.E50), NullToZero(drow.E60));
					}
					else
					{
						// iz03 <= 0
						drow.E70 = Math.Min(NullToZero(drow.E30), NullToZero(drow.E60));
					}

					// e10Sum
					E10Sum += NullToZero(drow.E10);

					// e70Sum
					E70Sum += NullToZero(drow.E70);
				}

				// prepiši vrstice s skupnimi vrednostmi
				country.E10Sum = E10Sum;
				country.E70Sum = E70Sum;


				// spremeni če ni popravljena tabela (predvidoma popravljena tabela nima
				// vpisanih zneskov v stolkcih 80Sum in 90Sum)
				if (!correction)
				{
					if (NullToZero(ddd.E130) > NullToZero(ddd.E500))
					{
						// This is the credit share in proportion to income: E10Sum = 20000, E130 =
						// 120000, E500 = 20000 and E780 = 15000 give 20000 / 100000 * 15000 =
						// 3000. The guard above keeps the divisor positive, so there is no
						// division by zero or by a negative base.
						country.E80Sum = NullToZero(country.E10Sum) / (NullToZero(ddd.E130) - NullToZero(ddd.E500)) * NullToZero(ddd.E780);
					}
					else
					{
						country.E80Sum = 0;
					}
				}

				if (NullToZero(country.E80Sum) < NullToZero(country.E70Sum))
				{
					country.E90Sum = NullToZero(country.E80Sum);
				}
				else
				{
					country.E90Sum = NullToZero(country.E70Sum);
				}

				// glavna vsota odbitkov, vrstice 101, stolpec 90
				a90sum += country.E90Sum;
			}

			// An empty country list leaves this total at 0.
			e90Sum = a90sum; // 75 99 101


			// tiskanje na osnovnega obrazec
			if (!correction)
			{
				if (NullToZero(e90Sum) <= NullToZero(ddd.E780))
				{
					e100Sum = NullToZero(e90Sum);
				}
				else
				{
					e100Sum = NullToZero(ddd.E780);
				}
			}

		}
	}
}
