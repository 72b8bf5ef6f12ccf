/*
 * Fills in the computed totals of attachment 10, first for the main country table and then for
 * each correction's own country table. Both go through CalcTable. The sums are copied into locals,
 * passed by ref and written back to their owners. For each deduction row, CalcTable derives E70.
 * It then sums per country, caps each country at E80Sum, and totals the result. Only the main
 * table recomputes E80Sum and E100Sum from the return fields E170, E650 and E950.
 */
using System;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V005
{
	public class Att10Calculator : Quataza.Validations.Common.Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)Root;
			Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

			decimal? e90Sum = att10.E90Sum;
			decimal? e100Sum = att10.E100Sum;
			CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddpo, false);
			att10.E90Sum = e90Sum;
			att10.E100Sum = e100Sum;

			foreach (Att10.CorrectionsRowData row in att10.Corrections)
			{
				decimal? e90SumPart = row.E90Sum;
				decimal? e100SumPart = row.E100Sum;
				// With correction set to true, E80Sum keeps whatever the row already holds and
				// e100SumPart is not touched, so row.E100Sum is written back unchanged.
				CalcTable(row.CountryList, ref e90SumPart, ref e100SumPart, ddpo, true);
				row.E90Sum = e90SumPart;
				row.E100Sum = e100SumPart;
			}
		}

		private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
		{
			decimal? sumE90 = new decimal?(0);
			foreach (Att10.CountryRowData row in countryTableData)
			{
				//sumiraj E10...
				decimal? sumE10 = new decimal?(0);
				decimal? E70Sum = new decimal?(0);
				foreach (Att10.DeducationRowData del in row.DeducationList)
				{
					// E70 is the lower of E60 and E50. When E50 is not positive, E30 is used in
					// place of E50. For example, E50 0, E30 120 and E60 100 give E70 100.
					if (NullToZero(del.E50) > 0)
						del.E70 = Math.Min(NullToZero(del.E50), NullToZero(del.E60));
					else
						del.E70 = Math.Min(NullToZero(del.E30), NullToZero(del.E60));

					sumE10 = sumE10 + NullToZero(del.E10);
					E70Sum = E70Sum + NullToZero(del.E70);
				}
				row.E10Sum = sumE10;
				row.E70Sum = E70Sum;

				if (!correction)
				{
					if (NullToZero(ddpo.E170) < 0)
						row.E80Sum = 0;
					else if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
					{
						// The denominator is positive here, because E170 was checked to be above
						// E650. For example, E10Sum 400, E170 1000, E650 200 and E950 80 give 400
						// / 800 * 80 = 40.
						row.E80Sum = (NullToZero(row.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650))) * NullToZero(ddpo.E950);
					}
					else
						row.E80Sum = 0;
				}

				// Each country is credited the lower of E80Sum and E70Sum. With E80Sum 40 and
				// E70Sum 50, E90Sum becomes 40.
				if (NullToZero(row.E80Sum) < NullToZero(row.E70Sum))
					row.E90Sum = NullToZero(row.E80Sum);
				else
					row.E90Sum = NullToZero(row.E70Sum);

				sumE90 = sumE90 + row.E90Sum;
			}

			e90Sum = sumE90;
			if (!correction)
			{
				// The main table's recognised total E100Sum is the country total, capped at E950.
				if (NullToZero(e90Sum) <= NullToZero(ddpo.E950))
					e100Sum = NullToZero(e90Sum);
				else
					e100Sum = NullToZero(ddpo.E950);
			}

		}
	}
}
