/*
 * Computes each attachment 13 row's E50 as E10 plus E20 minus E30 minus E40, for example 100 + 20
 * − 30 − 10 = 80, and stores table totals for E20 through E50.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  public class Att13Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      var root = (Root)Root;
      var att13 = root.Envelope.Body.DOD_DDPO.Att13;

      // No total is kept for E10, only for the four columns summed below.
      decimal? e20Sum = new decimal(0);
      decimal? e30Sum = new decimal(0);
      decimal? e40Sum = new decimal(0);
      decimal? e50Sum = new decimal(0);

      foreach (var item in att13.Table)
      {
        item.E50 = NullToZero(item.E10) + NullToZero(item.E20) - NullToZero(item.E30) - NullToZero(item.E40);
        e20Sum = e20Sum + NullToZero(item.E20);
        e30Sum = e30Sum + NullToZero(item.E30);
        e40Sum = e40Sum + NullToZero(item.E40);
        e50Sum = e50Sum + NullToZero(item.E50);
      }

      att13.E20Sum = e20Sum;
      att13.E30Sum = e30Sum;
      att13.E40Sum = e40Sum;
      att13.E50Sum = e50Sum;
    }
  }
}
