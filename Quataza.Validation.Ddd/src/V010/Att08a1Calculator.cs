/*
 * Fills the derived totals of Att08a1: Table1.E50 sums E10 to E40, Table2.E80 sums E60 and E70,
 * and E90 adds both subtotals. Blank inputs count as zero, so the totals are never null.
 */
using Quataza.Classes;
using Quataza.Validations.Common;
using Atts = Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att08a1Calculator : Calculator
    {
        #region methods

        protected override void CalculateInternal()
        {
            Atts.Root rp = (Atts.Root)this.Root;

            Atts.Att08a1 body = rp.Envelope.Body.DDD_DDD.Att08a1;

            body.Table1.E50 = NullToZero(body.Table1.E10) + NullToZero(body.Table1.E20) + NullToZero(body.Table1.E30) + NullToZero(body.Table1.E40);
            body.Table2.E80 = NullToZero(body.Table2.E60) + NullToZero(body.Table2.E70);
            body.E90 = body.Table1.E50 + body.Table2.E80;
        }
        #endregion methods
    }
}
