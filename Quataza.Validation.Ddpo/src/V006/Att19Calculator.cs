/*
 * Recomputes SumE40, SumE70 and SumE80 from scratch by zeroing them and then adding each row's
 * E40, E70 and E80, with nulls counted as zero.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006 {
	public class Att19Calculator: Calculator {
		protected override void CalculateInternal() {

			Root root = (Root)this.Root;
			Att19 att19 = root.Envelope.Body.DOD_DDPO.Att19; 

			att19.SumE40 = 0;
			att19.SumE70 = 0;
			att19.SumE80 = 0;

			foreach (Att19.RowData R in att19.Table) {
				att19.SumE40 = att19.SumE40 + NullToZero(R.E40);
				att19.SumE70 = att19.SumE70 + NullToZero(R.E70);
				att19.SumE80 = att19.SumE80 + NullToZero(R.E80);
			}
		}
	}

}
