/*
 * Fills E80 of every row in Att12's TableA and TableB with E60 times E70, each passed through
 * NullToZero; for example, E60 4 and E70 2.5 give E80 10.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;

	internal class Att12Calculator : Calculator
	{
		protected override void CalculateInternal ()
		{
			Root root = (Root) Root;
			Att12.TableAtt012Data tableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
			Att12.TableAtt012Data tableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;
			foreach (Att12.RowData row in tableA)
			{
				row.E80 = NullToZero (row.E60) * NullToZero (row.E70);
			}
			foreach (Att12.RowData row in tableB)
			{
				row.E80 = NullToZero (row.E60) * NullToZero (row.E70);
			}
		}
	}
}
