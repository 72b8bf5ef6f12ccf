/*
 * Overwrites E80 in every row of Att12's TableA and TableB with the product of E60 and E70, each
 * passed through NullToZero, and runs the same formula for both tables.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = Root as Root;
            Att12.TableAtt012Data tableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            Att12.TableAtt012Data tableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;

            foreach (Att12.RowData row in tableA)
            {
                row.E80 = NullToZero(row.E60) * NullToZero(row.E70);
            }

            foreach (Att12.RowData row in tableB)
            {
                row.E80 = NullToZero(row.E60) * NullToZero(row.E70);
            }
        }
    }
}
