/*
 * Fills in the research and development totals, counting empty inputs as zero. Table1.E50 sums E10
 * to E40, Table2.E80 sums E60 and E70, and E90 adds both, so inputs of 10, empty, 5 and 0 give E50
 * = 15.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att08a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att08a1 att08a1 = root.Envelope.Body.DDD_DDD.Att08a1;

            att08a1.Table1.E50 = NullToZero(att08a1.Table1.E10) + NullToZero(att08a1.Table1.E20) + NullToZero(att08a1.Table1.E30) + NullToZero(att08a1.Table1.E40);
            att08a1.Table2.E80 = NullToZero(att08a1.Table2.E60) + NullToZero(att08a1.Table2.E70);
            att08a1.E90 = att08a1.Table1.E50 + att08a1.Table2.E80;
        }
    }
}
