/*
 * Sets E80 to E60 times E70 for every row of both attachment 12 tables, TableA and TableB, putting
 * each operand through NullToZero; for example 4 × 2.5 gives 10.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att12Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)base.Root;
			Att12.TableAtt012Data tableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
			Att12.TableAtt012Data tableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;
			foreach (Att12.RowData item in tableA)
			{
				item.E80 = base.NullToZero(item.E60) * base.NullToZero(item.E70);
			}
			foreach (Att12.RowData item2 in tableB)
			{
				item2.E80 = base.NullToZero(item2.E60) * base.NullToZero(item2.E70);
			}
		}
	}
}
