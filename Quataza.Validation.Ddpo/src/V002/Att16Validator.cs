using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V002
{
  /// <summary>
  /// Same checks as Att15, but with only relation flags A to D and no no-adjustment rule.
  /// </summary>
  class Att16Validator : Validator
  {
    public override void ValidateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root1 = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.Att16 att16 = root1.Envelope.Body.DOD_DDPO.Att16;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root1.Envelope.Body.DOD_DDPO;

      foreach (var index in att16.Table) {
        if (index.RelatedPersonName == null)
          index.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
        if (index.TaxNo == null)
          index.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
        if (!Registers.IsCountryCodeValid(index.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
          index.AddPropertyError("CountryCode", $"{index.CountryCode} - Napačna šifra države");
        if (!index.RelationA && !index.RelationB && (!index.RelationC && !index.RelationD))
          index.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
        // The row is rejected only when both amounts are at most 50,000, with null counting as 0.
        if (NullToZero(index.E10) <= 50000M && NullToZero(index.E20) <= 50000M)
          index.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
        // The self-match makes num at least 1, and null tax numbers match each other.
        int num = 0;
        foreach (var tableData in att16.Table) {
            if (index.TaxNo == tableData.TaxNo)
                ++num;
        }
        if (num > 1)
          index.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
