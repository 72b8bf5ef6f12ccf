/*
 * Derives each Att13 row's closing balance E50 as E10 plus E20 minus E30 minus E40; for example,
 * 100 + 20 − 30 − 10 = 80. It then stores the column totals of E20, E30, E40 and the new E50 on
 * Att13. E10 gets no total.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;

	public class Att13Calculator : Calculator
	{
		protected override void CalculateInternal ()
		{
			Root root = (Root) Root;
			Att13 att13 = root.Envelope.Body.DOD_DDPO.Att13;
			// The totals start at zero, so an empty table sets every total to 0 rather than null.
			decimal? e20Sum = 0;
			decimal? e30Sum = 0;
			decimal? e40Sum = 0;
			decimal? e50Sum = 0;
			foreach (Att13.RowData row in att13.Table)
			{
				row.E50 = NullToZero (row.E10) + NullToZero (row.E20) - NullToZero (row.E30) - NullToZero (row.E40);
				e20Sum += NullToZero (row.E20);
				e30Sum += NullToZero (row.E30);
				e40Sum += NullToZero (row.E40);
				e50Sum += NullToZero (row.E50);
			}
			att13.E20Sum = e20Sum;
			att13.E30Sum = e30Sum;
			att13.E40Sum = e40Sum;
			att13.E50Sum = e50Sum;
		}
	}
}
