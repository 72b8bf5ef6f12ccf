/*
 * Sets E80 to E60 times E70 in every row of both Att12 tables, A and B, using the same formula,
 * and keeps no totals.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root rootObject = (Root)Root;
            Att12.TableAtt012Data table1 = rootObject.Envelope.Body.DOD_DDPO.Att12.TableA;
            Att12.TableAtt012Data table2 = rootObject.Envelope.Body.DOD_DDPO.Att12.TableB;

            foreach (Att12.RowData row in table1)
            {
                // Each factor passes through NullToZero before multiplying; for example, E60 3 and
                // E70 2.5 give 7.5.
                row.E80 = NullToZero(row.E60) * NullToZero(row.E70);
            }

            foreach (Att12.RowData row in table2)
            {
                row.E80 = NullToZero(row.E60) * NullToZero(row.E70); 
            }
        }
    }
}
