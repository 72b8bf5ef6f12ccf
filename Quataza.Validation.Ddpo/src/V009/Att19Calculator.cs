/*
 * Totals E40, E70 and E80 over all attachment 19 rows into SumE40, SumE70 and SumE80, counting
 * missing amounts as zero. Att19Validator compares SumE70 with E83 and SumE80 with E550.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class Att19Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            var att19 = root.Envelope.Body.DOD_DDPO.Att19;

            // Starting from zero makes an empty table give zero totals rather than null.
            decimal? sumE40 = 0;
            decimal? sumE70 = 0;
            decimal? sumE80 = 0; ;

            foreach (Att19.RowData row in att19.Table)
            {
                sumE40 = sumE40 + NullToZero(row.E40);
                sumE70 = sumE70 + NullToZero(row.E70);
                sumE80 = sumE80 + NullToZero(row.E80);
            }

            att19.SumE40 = sumE40;
            att19.SumE70 = sumE70;
            att19.SumE80 = sumE80;
        }
    }
}
