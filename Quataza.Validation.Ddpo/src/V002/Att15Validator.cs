using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V002
{
  /// <summary>
  /// Checks every row of the Att15 table: required fields, country code, at least one relation flag
  /// from A to G, the no-adjustment flag, the turnover threshold and duplicate tax numbers.
  /// </summary>
  class Att15Validator : Validator
  {
    public override void ValidateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root1 = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.Att15 att15 = root1.Envelope.Body.DOD_DDPO.Att15;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root1.Envelope.Body.DOD_DDPO;

      foreach (var index in att15.Table) {
        if (index.RelatedPersonName == null)
          index.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
        if (!Registers.IsCountryCodeValid(index.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
          index.AddPropertyError("CountryCode", $"{index.CountryCode} - Napačna šifra države");
        if (index.TaxNo == null)
          index.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
        if (!index.RelationA && !index.RelationB && !index.RelationC && (!index.RelationD && !index.RelationE) && (!index.RelationF && !index.RelationG))
          index.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
        // Answering yes to no adjustment is allowed only together with relation E or F.
        if (index.NoAdjustment && !index.RelationE && !index.RelationF)
          index.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti E ali F", WarningForBackEndAndErrorForOther);
        // The row is rejected when both amounts are at most 50,000; a missing amount counts as 0.
        // For example, E10 50,000 and E20 null is rejected, while E10 50,000.01 passes.
        if (NullToZero(index.E10) <= 50000M && NullToZero(index.E20) <= 50000M)
          index.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
        // The count includes the row itself, so only a value above 1 means a repeat. Null tax
        // numbers also count as equal.
        int num = 0;
        foreach (var tableData in att15.Table) {
            if (index.TaxNo == tableData.TaxNo)
                ++num;
        }
        if (num > 1)
          index.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
