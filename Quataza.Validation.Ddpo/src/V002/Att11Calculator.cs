/*
 * Sets E30 on each attachment 11 row to E10 minus E20 and stores the total in E30Sum. For example,
 * rows 500 − 200 and 100 − 150 give 300 and −50, totalling 250.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  public class Att11Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      var root = (Root)Root;
      var att11 = root.Envelope.Body.DOD_DDPO.Att11.Table;
      var att = root.Envelope.Body.DOD_DDPO.Att11;

      decimal? e30Sum = new decimal(0);

      foreach (var item in att11)
      {
        item.E30 = NullToZero(item.E10) - NullToZero(item.E20);
        e30Sum = e30Sum + NullToZero(item.E30);
      }

      att.E30Sum = e30Sum;
    }
  }
}
