/*
 * Fills the R&D totals: Table1.E50 sums Table1's four columns, Table2.E80 sums Table2's two, and
 * E90 adds both, with nulls counted as zero.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using DddRoot = Quataza.Classes.Ddd.V007.Root;

namespace Quataza.Validation.Ddd.V007
{
  class Att08a1Calculator:Calculator
  {
    protected override void CalculateInternal()
    {
      DddRoot root = (DddRoot) Root;
      Att08a1 att08a1 = root.Envelope.Body.DDD_DDD.Att08a1;

      att08a1.Table1.E50= NullToZero(att08a1.Table1.E10)+NullToZero(att08a1.Table1.E20)+NullToZero(att08a1.Table1.E30)+NullToZero(att08a1.Table1.E40);
      att08a1.Table2.E80= NullToZero(att08a1.Table2.E60)+NullToZero(att08a1.Table2.E70);
      att08a1.E90 = att08a1.Table1.E50 + att08a1.Table2.E80;
    }
  }
}
