/*
 * Fills the Att07a1 totals: Table1.E50 is the sum of E10 to E40, Table2.E80 is E60 plus E70, and
 * E90 adds both subtotals, so E90 must be computed last.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    internal class Att07a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att07a1 att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;

            att07a1.Table1.E50 = NullToZero(att07a1.Table1.E10) + NullToZero(att07a1.Table1.E20) + NullToZero(att07a1.Table1.E30) + NullToZero(att07a1.Table1.E40);
            att07a1.Table2.E80 = NullToZero(att07a1.Table2.E60) + NullToZero(att07a1.Table2.E70);
            att07a1.E90 = att07a1.Table1.E50 + att07a1.Table2.E80;
        }
    }
}
