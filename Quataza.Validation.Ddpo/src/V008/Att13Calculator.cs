using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	public class Att13Calculator : Calculator
	{
		/// <summary>
		/// Each row sets E50 = E10 + E20 - E30 - E40. For example, 100 + 20 - 30 - 10 gives 80. E10
		/// has no total, while E20 through E50 are summed with nulls taken as 0.
		/// </summary>
		protected override void CalculateInternal()
		{
			Root root = (Root)base.Root;
			Att13 att = root.Envelope.Body.DOD_DDPO.Att13;
			decimal? num = 0m;
			decimal? num2 = 0m;
			decimal? num3 = 0m;
			decimal? num4 = 0m;
			foreach (Att13.RowData item in att.Table)
			{
				item.E50 = base.NullToZero(item.E10) + base.NullToZero(item.E20) - base.NullToZero(item.E30) - base.NullToZero(item.E40);
				decimal? num5 = num;
				decimal? num6 = base.NullToZero(item.E20);
				num = num5 + num6;
				decimal? num7 = num2;
				decimal? num8 = base.NullToZero(item.E30);
				num2 = num7 + num8;
				decimal? num9 = num3;
				decimal? num10 = base.NullToZero(item.E40);
				num3 = num9 + num10;
				decimal? num11 = num4;
				decimal? num12 = base.NullToZero(item.E50);
				num4 = num11 + num12;
			}
			att.E20Sum = num;
			att.E30Sum = num2;
			att.E40Sum = num3;
			att.E50Sum = num4;
		}
	}
}
