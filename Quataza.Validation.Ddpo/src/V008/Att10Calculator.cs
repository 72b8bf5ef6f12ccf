/*
 * Fills in the derived amounts of attachment 10 for the main country table and for each correction
 * table. For each deduction row it works out E70, then each country's E10, E70, E80 and E90
 * totals, and finally the table's E90 total. It also sets an E100 total for the main table only.
 * The totals are properties, so they are copied into locals, passed by ref and written back.
 */
using System;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V008;
using static Quataza.Classes.Ddpo.V008.Att10;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	public class Att10Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var root = (Root)Root;
			var att10 = root.Envelope.Body.DOD_DDPO.Att10;
			var ddpo = root.Envelope.Body.DOD_DDPO;

			var sum90 = att10.E90Sum;
			var sum100 = att10.E100Sum;
			CalcTable(att10.CountryList, ref sum90, ref sum100, ddpo, false);
			att10.E90Sum = sum90;
			att10.E100Sum = sum100;

			foreach(CorrectionsRowData corrAtt10 in att10.Corrections)
			{
				var tmp90 = corrAtt10.E90Sum;
				var tmp100 = corrAtt10.E100Sum;
				CalcTable(corrAtt10.CountryList, ref tmp90, ref tmp100, ddpo, true);
				corrAtt10.E90Sum = tmp90;
				corrAtt10.E100Sum = tmp100;
			}
		}

		/// <summary>
		/// When correction is true, E80Sum is not recalculated and keeps whatever value the row
		/// already has, and e100Sum is left unchanged.
		/// </summary>
		private void CalcTable(CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
		{
			var sumE90 = new decimal?(0);
			foreach(CountryRowData countryRowA in countryTableData)
			{
				var e10Sum = new decimal?(0);
				var e70Sum = new decimal?(0);
				foreach(DeducationRowData deducationRowA in countryRowA.DeducationList)
				{
					// The smaller of E50 and E60 is used when E50 is positive; otherwise E30 takes
					// E50's place. For example, E50 = 0, E30 = 120 and E60 = 90 give E70 = 90.
					if(NullToZero(deducationRowA.E50) > 0)
					{
						deducationRowA.E70 = Math.Min(NullToZero(deducationRowA.E50), NullToZero(deducationRowA.E60));
					}
					else
					{
						deducationRowA.E70 = Math.Min(NullToZero(deducationRowA.E30), NullToZero(deducationRowA.E60));
					}
					e10Sum += NullToZero(deducationRowA.E10);
					e70Sum += NullToZero(deducationRowA.E70);
				}
				countryRowA.E10Sum = new decimal?(e10Sum ?? 0);
				countryRowA.E70Sum = new decimal?(e70Sum ?? 0);
				if(!correction)
				{
					if(NullToZero(ddpo.E170) < 0)
					{
						countryRowA.E80Sum = new decimal?(0);
					}
					else if(NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
					{
						// E80 shares E950 out by each country's E10 share of E170 minus E650. For
						// example, E10Sum = 200, E170 = 1000, E650 = 200 and E950 = 80 give 200 /
						// 800 * 80 = 20. The guard above keeps the divisor positive.
						countryRowA.E80Sum = NullToZero(countryRowA.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
					}
					else
					{
						countryRowA.E80Sum = new decimal?(0);
					}
				}
				if(NullToZero(countryRowA.E80Sum) < NullToZero(countryRowA.E70Sum))
				{
					countryRowA.E90Sum = new decimal?(NullToZero(countryRowA.E80Sum));
				}
				else
				{
					countryRowA.E90Sum = new decimal?(NullToZero(countryRowA.E70Sum));
				}
				decimal? previousSum = sumE90;
				decimal? rowSum = countryRowA.E90Sum;
				// Lifted addition: the total would become null if either side were null, but
				// E90Sum is always set just above.
				sumE90 = (previousSum.HasValue & rowSum.HasValue ? new decimal?(previousSum.GetValueOrDefault() + rowSum.GetValueOrDefault()) : new decimal?());
			}
			e90Sum = sumE90;
			if(correction)
			{
				return;
			}
			// E100Sum is the table's E90 total, capped at E950.
			if(NullToZero(e90Sum) <= NullToZero(ddpo.E950))
			{
				e100Sum = new decimal?(NullToZero(e90Sum));
			}
			else
			{
				e100Sum = new decimal?(NullToZero(ddpo.E950));
			}
		}
	}
}
