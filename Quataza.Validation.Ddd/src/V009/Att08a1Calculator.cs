/*
 * Fills the derived totals of attachment 8a1: Table1.E50 sums E10 to E40, Table2.E80 sums E60 and
 * E70, and E90 adds the two subtotals. Blank inputs count as zero, so all three results are always
 * set, never null.
 */
using S = Quataza.Classes.Ddd.V009;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddd.V009
{
    internal class Att08a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            S.Root root = (S.Root)Root;
            S.Att08a1 att08a1 = root.Envelope.Body.DDD_DDD.Att08a1;

            att08a1.Table1.E50 = NullToZero(att08a1.Table1.E10)
                                           +
                                 NullToZero(att08a1.Table1.E20)
                                           +
                                 NullToZero(att08a1.Table1.E30)
                                           +
                                 NullToZero(att08a1.Table1.E40);
            
            att08a1.Table2.E80 = NullToZero(att08a1.Table2.E60) + NullToZero(att08a1.Table2.E70);

            // Must run after both subtotals above, since it reads them back rather than the raw
            // cells.
            att08a1.E90 = att08a1.Table1.E50 + att08a1.Table2.E80;
        }//CalculateInternal
    }//Att08a1Calculator
}//Quataza.Validation.Ddd.V009
