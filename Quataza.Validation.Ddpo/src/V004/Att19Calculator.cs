/*
 * Sums E40, E70 and E80 over every Att19 table row into SumE40, SumE70 and SumE80. Missing cells
 * count as zero, so an empty table gives sums of 0 rather than null.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    public class Att19Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)this.Root;
            var o = root.Envelope.Body.DOD_DDPO.Att19;
            decimal? sumE14 = 0;
            decimal? sumE17 = 0;
            decimal? sumE18 = 0;
            
            foreach (var row in o.Table)
            {
                sumE14 += NullToZero(row.E40);
                sumE17 += NullToZero(row.E70);
                sumE18 += NullToZero(row.E80);
            }
            o.SumE40 = sumE14;
            o.SumE70 = sumE17;
            o.SumE80 = sumE18;
        }
    }
}
