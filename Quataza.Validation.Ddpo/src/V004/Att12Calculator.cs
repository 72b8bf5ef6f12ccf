/*
 * Sets E80 to E60 times E70 on every row of tables A and B, counting nulls as zero and replacing
 * any value already there: 3 and 2.5 give 7.5, and a null E60 gives 0.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
	class Att12Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var root = this.Root as Classes.Ddpo.V004.Root;
			Att12.TableAtt012Data att12TableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
			Att12.TableAtt012Data att12TableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;

			foreach (Att12.RowData rowData in att12TableA) {
				rowData.E80 = NullToZero(rowData.E60) * NullToZero(rowData.E70);
			}

			foreach (Att12.RowData rowData in att12TableB) {
				rowData.E80 = NullToZero(rowData.E60) * NullToZero(rowData.E70);
			}
		}
	}
}
