/*
 * Sets E80 to E60 times E70 on every row of attachment 12's tables A and B, for example 4 × 12.5 =
 * 50. No totals are computed.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  internal class Att12Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      var root = (Root)Root;
      var tableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
      var tableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;

      foreach (var item in tableA)
      {
        item.E80 = NullToZero(item.E60) * NullToZero(item.E70);
      }

      foreach (var item in tableB)
      {
        item.E80 = NullToZero(item.E60) * NullToZero(item.E70);
      }
    }
  }
}
