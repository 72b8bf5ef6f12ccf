/*
 * Works out each attachment 13 row's closing value E50 as E10 + E20 − E30 − E40 and totals columns
 * E20 through E50 into the attachment. E10 is not totalled. For example 100 + 20 − 30 − 10 gives
 * 80. Because E50 is set before it is added, E50Sum always matches the row values.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	public class Att13Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)base.Root;
			Att13 att = root.Envelope.Body.DOD_DDPO.Att13;
			decimal? e20Sum = 0m;
			decimal? e30Sum = 0m;
			decimal? e40Sum = 0m;
			decimal? e50Sum = 0m;
			foreach (Att13.RowData item in att.Table)
			{
				item.E50 = base.NullToZero(item.E10) + base.NullToZero(item.E20) - base.NullToZero(item.E30) - base.NullToZero(item.E40);
				decimal? priorE20Sum = e20Sum;
				decimal? row20 = base.NullToZero(item.E20);
				e20Sum = priorE20Sum + row20;
				decimal? priorE30Sum = e30Sum;
				decimal? row30 = base.NullToZero(item.E30);
				e30Sum = priorE30Sum + row30;
				decimal? priorE40Sum = e40Sum;
				decimal? row40 = base.NullToZero(item.E40);
				e40Sum = priorE40Sum + row40;
				decimal? priorE50Sum = e50Sum;
				decimal? row50 = base.NullToZero(item.E50);
				e50Sum = priorE50Sum + row50;
			}
			att.E20Sum = e20Sum;
			att.E30Sum = e30Sum;
			att.E40Sum = e40Sum;
			att.E50Sum = e50Sum;
		}
	}
}
