/*
 * Fills the attachment 7a1 totals: Table1.E50 is the sum of its four inputs, Table2.E80 the sum of
 * its two, and E90 adds both table totals.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Classes.Common;


namespace Quataza.Validation.Ddpo.V006
{
    class Att07a1Calculator : Calculator
    {
        protected override void  CalculateInternal()
        {
            var root = (Root)base.Root;
            var att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;

            att07a1.Table1.E50 = NullToZero(att07a1.Table1.E10) + NullToZero(att07a1.Table1.E20) + NullToZero(att07a1.Table1.E30) + NullToZero(att07a1.Table1.E40);
            att07a1.Table2.E80 = NullToZero(att07a1.Table2.E60) + NullToZero(att07a1.Table2.E70);
            // This line must come after the two lines above because it reads the totals they have
            // just written.
            att07a1.E90 = att07a1.Table1.E50 + att07a1.Table2.E80;
        }
    }
}
