/*
 * Computes E80 as the product of E60 and E70 for every row of attachment 12's tables A and B, with
 * missing factors taken as zero. For example, E60 = 10 and E70 = 2.5 give 25, while a row missing
 * either factor gets 0.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    internal class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;

            Att12.TableAtt012Data A = r.Envelope.Body.DOD_DDPO.Att12.TableA;

            Att12.TableAtt012Data B = r.Envelope.Body.DOD_DDPO.Att12.TableB;

            foreach (Att12.RowData row in A)
            {
                row.E80 = NullToZero(row.E60) * NullToZero(row.E70);
            }

            foreach (Att12.RowData row in B)
            {
                row.E80 = NullToZero(row.E60) * NullToZero(row.E70);
            }
        }
    }
}
