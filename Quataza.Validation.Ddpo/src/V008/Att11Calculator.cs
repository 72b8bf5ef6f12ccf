/*
 * Works out each attachment 11 row's E30 as E10 minus E20 and stores the running total in E30Sum,
 * for example 100 − 30 = 70, so an empty table gives a total of 0.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	public class Att11Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)base.Root;
			Att11.TableData table = root.Envelope.Body.DOD_DDPO.Att11.Table;
			Att11 att = root.Envelope.Body.DOD_DDPO.Att11;
			decimal? e30Sum = 0m;
			foreach (Att11.RowData item in table)
			{
				item.E30 = base.NullToZero(item.E10) - base.NullToZero(item.E20);
				decimal? priorE30Sum = e30Sum;
				// The freshly computed E30 is what gets added, so the sum always matches the row
				// values written on the line above.
				decimal? row30 = base.NullToZero(item.E30);
				e30Sum = priorE30Sum + row30;
			}
			att.E30Sum = e30Sum;
		}
	}
}
