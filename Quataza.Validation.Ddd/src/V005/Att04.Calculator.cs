/*
 * Recalculates the derived lines of attachment Att04 in place, overwriting whatever E50, E80,
 * E130, E260, E270, E280 and E290 held before. Identical formulas compute the current-year and
 * last-year columns separately. Subtotals come first because the second grand total, E270, adds
 * them in. The split into E280 or E290 comes last because it reads both grand totals.
 */
namespace Quataza.Validation.Ddd.V005
{
	using Quataza.Classes.Ddd.V005;
	using Quataza.Common;
	using Quataza.Validations.Common;
	
	internal class Att04Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root pRoot = (Root) Root;

			Att04 pAtt04 = pRoot.Envelope.Body.DDD_DDD.Att04;

			// E50, E80 and E130 must be set before E270 below, which reads them. Moving these
			// lines after it would sum the values the lines held before this run.
			pAtt04.E50.CurrentYear = NullToZero(pAtt04.E60.CurrentYear) + NullToZero(pAtt04.E70.CurrentYear);
			pAtt04.E50.LastYear = NullToZero(pAtt04.E60.LastYear) + NullToZero(pAtt04.E70.LastYear);

			pAtt04.E80.CurrentYear = NullToZero(pAtt04.E90.CurrentYear) + NullToZero(pAtt04.E100.CurrentYear) + NullToZero(pAtt04.E110.CurrentYear) + NullToZero(pAtt04.E120.CurrentYear);
			pAtt04.E80.LastYear = NullToZero(pAtt04.E90.LastYear) + NullToZero(pAtt04.E100.LastYear) + NullToZero(pAtt04.E110.LastYear) + NullToZero(pAtt04.E120.LastYear);

			pAtt04.E130.CurrentYear = NullToZero(pAtt04.E140.CurrentYear) + NullToZero(pAtt04.E150.CurrentYear) + NullToZero(pAtt04.E160.CurrentYear);
			pAtt04.E130.LastYear = NullToZero(pAtt04.E140.LastYear) + NullToZero(pAtt04.E150.LastYear) + NullToZero(pAtt04.E160.LastYear);

			// E260 adds E10 to E40 and E180, E190, E200 and E240 directly; none of the subtotals
			// above feed into it.
			pAtt04.E260.CurrentYear = NullToZero(pAtt04.E10.CurrentYear) + NullToZero(pAtt04.E20.CurrentYear) + NullToZero(pAtt04.E30.CurrentYear) +
				NullToZero(pAtt04.E40.CurrentYear) + NullToZero(pAtt04.E180.CurrentYear) + NullToZero(pAtt04.E190.CurrentYear) + NullToZero(pAtt04.E200.CurrentYear) +
				NullToZero(pAtt04.E240.CurrentYear);

			pAtt04.E260.LastYear = NullToZero(pAtt04.E10.LastYear) + NullToZero(pAtt04.E20.LastYear) + NullToZero(pAtt04.E30.LastYear) + NullToZero(pAtt04.E40.LastYear) +
				NullToZero(pAtt04.E180.LastYear) + NullToZero(pAtt04.E190.LastYear) + NullToZero(pAtt04.E200.LastYear) + NullToZero(pAtt04.E240.LastYear);

			pAtt04.E270.CurrentYear = NullToZero(pAtt04.E50.CurrentYear) + NullToZero(pAtt04.E80.CurrentYear) + NullToZero(pAtt04.E130.CurrentYear) +
				NullToZero(pAtt04.E170.CurrentYear) + NullToZero(pAtt04.E210.CurrentYear) + NullToZero(pAtt04.E220.CurrentYear) + NullToZero(pAtt04.E230.CurrentYear) +
				NullToZero(pAtt04.E250.CurrentYear);

			pAtt04.E270.LastYear = NullToZero(pAtt04.E50.LastYear) + NullToZero(pAtt04.E80.LastYear) + NullToZero(pAtt04.E130.LastYear) +
				NullToZero(pAtt04.E170.LastYear) + NullToZero(pAtt04.E210.LastYear) + NullToZero(pAtt04.E220.LastYear) + NullToZero(pAtt04.E230.LastYear) +
				NullToZero(pAtt04.E250.LastYear);

			// Exactly one of E280 and E290 gets the positive difference. For E260 100 and E270
			// 130, E280 becomes 0 and E290 becomes 30. Equal totals take the else branch and set
			// both to 0.
			if (NullToZero(pAtt04.E260.CurrentYear) < NullToZero(pAtt04.E270.CurrentYear))
			{
				pAtt04.E280.CurrentYear = 0;
				pAtt04.E290.CurrentYear = NullToZero(pAtt04.E270.CurrentYear) - NullToZero(pAtt04.E260.CurrentYear);
			}
			else
			{
				pAtt04.E280.CurrentYear = NullToZero(pAtt04.E260.CurrentYear) - NullToZero(pAtt04.E270.CurrentYear);
				pAtt04.E290.CurrentYear = 0;
			}

			// The same split is decided independently for the last-year column, so one year can
			// fill E280 while the other fills E290.
			if (NullToZero(pAtt04.E260.LastYear) < NullToZero(pAtt04.E270.LastYear))
			{
				pAtt04.E280.LastYear = 0;
				pAtt04.E290.LastYear = NullToZero(pAtt04.E270.LastYear) - NullToZero(pAtt04.E260.LastYear);
			}
			else
			{
				pAtt04.E280.LastYear = NullToZero(pAtt04.E260.LastYear) - NullToZero(pAtt04.E270.LastYear);
				pAtt04.E290.LastYear = 0;
			}
		}
	}
}
