/*
 * Fills the derived totals of the Priloga 1 attachment (Att07a1). Null inputs count as 0. Both
 * subtotals are set before E90 reads them.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V009
{
    class Att07a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
            var att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;


            // Example: Table1 inputs 1, 2, 3 and 4 give E50 = 10. Table2 inputs 5 and 6 give E80 =
            // 11, so E90 = 21.
            att07a1.Table1.E50 = NullToZero(att07a1.Table1.E10) + NullToZero(att07a1.Table1.E20) + NullToZero(att07a1.Table1.E30) + NullToZero(att07a1.Table1.E40);
            att07a1.Table2.E80 = NullToZero(att07a1.Table2.E60) + NullToZero(att07a1.Table2.E70);
            att07a1.E90 = att07a1.Table1.E50 + att07a1.Table2.E80;


        }
    }
}
