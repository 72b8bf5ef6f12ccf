/*
 * Validates each attachment 13 row: a custom type needs a description, E50 must not be negative,
 * and each predefined type may appear only once. While looping, the code adds up E20 of the
 * StandardType4, StandardType5 and StandardType6 rows. After the loop, the declaration's E815 must
 * not exceed that sum.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  internal class Att13Validator : Validator
  {
    public override void ValidateInternal()
    {
      var root = (Root)Root;
      var att13 = root.Envelope.Body.DOD_DDPO.Att13;
      var ddpo = root.Envelope.Body.DOD_DDPO;

      decimal e20SumForPriloga15 = new decimal(0);

      foreach (var item in att13.Table)
      {
        if (item.Type == Att13.TypeEnum.CustomType && item.TypeDescription == null)
        {
          item.AddPropertyError("TypeDescription", "Vrsta dolgoročne rezervacije mora biti vpisana", ErrorType.Critical);
        }
        if (NullToZero(item.E50) < new decimal(0))
        {
          item.AddPropertyError("E50", "Stanje na koncu davčnega obdobja ne sme biti negativno", WarningForBackEndAndErrorForOther);
        }

        if (item.Type == Att13.TypeEnum.StandardType4 || item.Type == Att13.TypeEnum.StandardType5 || item.Type == Att13.TypeEnum.StandardType6)
        {
          e20SumForPriloga15 += NullToZero(item.E20);
        }

        // Custom rows may repeat. A predefined type present n times gets n − 1 errors on each of
        // its rows, because the inner loop does not stop at the first match.
        foreach (var c in att13.Table)
        {
          if (item.Type != Att13.TypeEnum.CustomType && item != c)
          {
            if (item.Type == c.Type)
            {
              item.AddPropertyError("TypeDescription", "Vnaprej predpisane vrstice morajo biti vsaka natanko enkrat", ErrorType.Critical);
            }
          }
        }
      }

      if (ddpo.E815 > e20SumForPriloga15)
      {
        ddpo.AddPropertyError("E815", "Znesek v 15.2 obračuna ne sme biti večji od vsote zneskov v koloni 3 za pokojnine, jubilejne nagrade in odpravnine ob upokojitvi priloge 13", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
