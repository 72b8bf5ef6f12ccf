/*
 * Sets each attachment-13 row's E50 to E10 + E20 − E30 − E40 with nulls as zero, so 100, 20, 5 and
 * 15 give 100. Totals of E20 to E50 are stored on the attachment, and E10 gets no total.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
	public class Att13Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var root = this.Root as Root;
			Att13 content = root.Envelope.Body.DOD_DDPO.Att13;

			decimal? sum2 = 0; decimal? sum3 = 0; decimal? sum4 = 0; decimal? sum5 = 0;

			foreach (Att13.RowData rowData in content.Table) {
				rowData.E50 = NullToZero(rowData.E10) + NullToZero(rowData.E20) - NullToZero(rowData.E30) - NullToZero(rowData.E40);
				sum2 += NullToZero(rowData.E20);
				sum3 += NullToZero(rowData.E30);
				sum4 += NullToZero(rowData.E40);
				sum5 += NullToZero(rowData.E50);
			}

			content.E20Sum = sum2; content.E30Sum = sum3; content.E40Sum = sum4; content.E50Sum = sum5;
		}
	}
}
