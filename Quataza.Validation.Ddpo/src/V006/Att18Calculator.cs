/*
 * Sets each row's E90 from the sum of E50 and E60. The amount depends on how far the date E80 lies
 * after the date E70. It then totals every row's E90 into SumE90.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006 {
	public class Att18Calculator: Calculator {
		protected override void CalculateInternal() {

			Root root = (Root)this.Root;
			Att18 att18 = root.Envelope.Body.DOD_DDPO.Att18;

			foreach (Att18.RowData R in att18.Table) {
				// Example: E70 2020-03-01 and E80 2022-03-01 are more than one year but at most
				// three years apart, so E90 is 70% of E50+E60. Rows missing either date keep their
				// current E90.
				if (R.E70 != null && R.E80 != null && R.E80 > R.E70.Value.AddYears(1) && R.E80 <=R.E70.Value.AddYears(3)){
					R.E90 = (NullToZero(R.E50) + NullToZero(R.E60)) * (decimal)0.7;
				}else if (R.E70 != null && R.E80 != null && R.E80 > R.E70.Value.AddYears(3)){
					R.E90 = (NullToZero(R.E50) + NullToZero(R.E60));
				}else if (R.E70 != null && R.E80 != null && R.E80 <= R.E70.Value.AddYears(1)){
					R.E90 = 0;
				}
			}


			att18.SumE90 = 0;

			foreach (Att18.RowData R in att18.Table) {
				att18.SumE90 = att18.SumE90 + NullToZero(R.E90);
			}

		}
	}

}
