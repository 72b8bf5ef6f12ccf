/*
 * For each attachment 11 row, sets E30 to E10 minus E20 and sums these into E30Sum. For example,
 * E10 500 and E20 200 give E30 300.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V005
{
	public class Att11Calculator : Quataza.Validations.Common.Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)Root;
			Att11.TableData table = root.Envelope.Body.DOD_DDPO.Att11.Table;
			Att11 att11 = root.Envelope.Body.DOD_DDPO.Att11;

			decimal? sumE30 = new decimal?(0);

			foreach (Att11.RowData row in table)
			{
				row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
				sumE30 = sumE30 + NullToZero(row.E30);
			}
			att11.E30Sum = sumE30;
		}
	}
}
