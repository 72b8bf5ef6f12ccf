/*
 * Recomputes SumE40, SumE70 and SumE80 of Att19 by adding each row's E40, E70 and E80, with nulls
 * counted as zero. The totals are reset to 0 first, so running it again does not add onto old
 * totals.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
    public class Att19Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root R = (Root)this.Root;
            Att19 priloga = R.Envelope.Body.DOD_DDPO.Att19;

            priloga.SumE40 = 0;
            priloga.SumE70 = 0;
            priloga.SumE80 = 0;

            // sum 
            foreach (Att19.RowData row in priloga.Table)
            {
                priloga.SumE40 += NullToZero(row.E40);
                priloga.SumE70 += NullToZero(row.E70);
                priloga.SumE80 += NullToZero(row.E80);
            }

        }
    }
}
