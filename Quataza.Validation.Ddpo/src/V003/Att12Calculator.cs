/*
 * Sets E80 on every row of attachment 12 tables A and B to the product of E60 and E70. For
 * example, E60 10 and E70 2.5 give 25. Both tables use the same rule, and no totals are kept.
 */
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Davek od dobicka pravnih oseb - Priloga 12
    /// </summary>
    internal class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att12.TableAtt012Data att12TableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            Classes.Ddpo.V003.Att12.TableAtt012Data att12TableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;

            foreach (Classes.Ddpo.V003.Att12.RowData rowData in att12TableA)
            {
                rowData.E80 = NullToZero(rowData.E60) * NullToZero(rowData.E70);
            }

            foreach (Classes.Ddpo.V003.Att12.RowData rowData in att12TableB)
            {
                rowData.E80 = NullToZero(rowData.E60) * NullToZero(rowData.E70);
            }
        }
    }
}
