/*
 * For each row of attachment 11's table, this overwrites E30 with E10 minus E20 (nulls as zero)
 * and stores the total of these values in E30Sum; an empty table gives 0.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
	public class Att11Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var root = (Quataza.Classes.Ddpo.V006.Root)this.Root;
			var table = root.Envelope.Body.DOD_DDPO.Att11.Table;
			var att11 = root.Envelope.Body.DOD_DDPO.Att11;

			decimal? totalE30 = 0;

			foreach (var row in table)
			{
				row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
				totalE30 += NullToZero(row.E30);
			}

			att11.E30Sum = totalE30;
		}
	}
}
