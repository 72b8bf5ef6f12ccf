/*
 * Fills derived rows of an annex in place. Three subtotals are summed from their detail rows, and
 * two grand totals are then summed, partly from those subtotals. The comparison of the two totals
 * decides which result row receives their difference, and the other is set to zero. The
 * current-year and last-year columns use identical, independent formulas.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
	internal class Att04Calculator : Calculator
    {
		/// <summary>
		/// Overwrites E50, E80, E130, E260, E270, E280 and E290 whatever they held; all other rows
		/// are only read.
		/// </summary>
		protected override void CalculateInternal()
		{
			Root root = (Root)Root;
			Att04 att04 = root.Envelope.Body.DDD_DDD.Att04;

			// Each term passes through NullToZero before adding; for example, E60 of 40 and E70 of
			// 60 give an E50 of 100.
			att04.E50.CurrentYear = NullToZero(att04.E60.CurrentYear) + NullToZero(att04.E70.CurrentYear);
			att04.E50.LastYear = NullToZero(att04.E60.LastYear) + NullToZero(att04.E70.LastYear);

			att04.E80.CurrentYear = NullToZero(att04.E90.CurrentYear) + NullToZero(att04.E100.CurrentYear) + NullToZero(att04.E110.CurrentYear) + NullToZero(att04.E120.CurrentYear);
			att04.E80.LastYear = NullToZero(att04.E90.LastYear) + NullToZero(att04.E100.LastYear) + NullToZero(att04.E110.LastYear) + NullToZero(att04.E120.LastYear);

			att04.E130.CurrentYear = NullToZero(att04.E140.CurrentYear) + NullToZero(att04.E150.CurrentYear) + NullToZero(att04.E160.CurrentYear);
			att04.E130.LastYear = NullToZero(att04.E140.LastYear) + NullToZero(att04.E150.LastYear) + NullToZero(att04.E160.LastYear);

			att04.E260.CurrentYear = NullToZero(att04.E10.CurrentYear) + NullToZero(att04.E20.CurrentYear) + NullToZero(att04.E30.CurrentYear) + NullToZero(att04.E40.CurrentYear) +
				NullToZero(att04.E180.CurrentYear) + NullToZero(att04.E190.CurrentYear) + NullToZero(att04.E200.CurrentYear) + NullToZero(att04.E240.CurrentYear);
			att04.E260.LastYear = NullToZero(att04.E10.LastYear) + NullToZero(att04.E20.LastYear) + NullToZero(att04.E30.LastYear) +
				NullToZero(att04.E40.LastYear) + NullToZero(att04.E180.LastYear) + NullToZero(att04.E190.LastYear) + NullToZero(att04.E200.LastYear) +
				NullToZero(att04.E240.LastYear);

			// Must run after E50, E80 and E130 are set above, because it adds those subtotals to
			// E170, E210, E220, E230 and E250, which are taken as entered.
			att04.E270.CurrentYear = NullToZero(att04.E50.CurrentYear) + NullToZero(att04.E80.CurrentYear) + NullToZero(att04.E130.CurrentYear) + NullToZero(att04.E170.CurrentYear) +
				NullToZero(att04.E210.CurrentYear) + NullToZero(att04.E220.CurrentYear) + NullToZero(att04.E230.CurrentYear) + NullToZero(att04.E250.CurrentYear);
			att04.E270.LastYear = NullToZero(att04.E50.LastYear) + NullToZero(att04.E80.LastYear) + NullToZero(att04.E130.LastYear) + NullToZero(att04.E170.LastYear) +
				NullToZero(att04.E210.LastYear) + NullToZero(att04.E220.LastYear) + NullToZero(att04.E230.LastYear) + NullToZero(att04.E250.LastYear);

			// Equal totals take the else branch and both result rows become 0. E260 of 100 against
			// E270 of 130 gives E280 0 and E290 30; 130 against 100 gives 30 and 0.
			if (NullToZero(att04.E260.CurrentYear) < NullToZero(att04.E270.CurrentYear))
			{
				att04.E280.CurrentYear = 0;
				att04.E290.CurrentYear = NullToZero(att04.E270.CurrentYear) - NullToZero(att04.E260.CurrentYear);
			}
			else
			{
				att04.E280.CurrentYear = NullToZero(att04.E260.CurrentYear) - NullToZero(att04.E270.CurrentYear);
				att04.E290.CurrentYear = 0;
			}

			// The last-year column is decided the same way, independently of the current-year
			// outcome.
			if (NullToZero(att04.E260.LastYear) < NullToZero(att04.E270.LastYear))
			{
				att04.E280.LastYear = 0;
				att04.E290.LastYear = NullToZero(att04.E270.LastYear) - NullToZero(att04.E260.LastYear);
			}
			else
			{
				att04.E280.LastYear = NullToZero(att04.E260.LastYear) - NullToZero(att04.E270.LastYear);
				att04.E290.LastYear = 0;
			}
		}
	}
}
