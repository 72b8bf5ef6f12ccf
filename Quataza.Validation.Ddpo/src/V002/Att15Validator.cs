/*
 * Validates each row of the Att15 table and records problems on that row through AddPropertyError
 * and AddObjectError. The checks are independent and run in a fixed order, so one row can collect
 * several messages. The last check compares the row's TaxNo with every row of the same table.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V002
{
  class Att15Validator : Validator
  {
    public override void ValidateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.Att15 att15 = root.Envelope.Body.DOD_DDPO.Att15;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root.Envelope.Body.DOD_DDPO;

      foreach (var row in att15.Table) {
        if (row.RelatedPersonName == null)
          row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
        if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
          row.AddPropertyError("CountryCode", $"{row.CountryCode} - Napačna šifra države");
        if (row.TaxNo == null)
          row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
        // Passes when any one of the seven flags A to G is set, and the error is attached to the
        // row object rather than to a property.
        if (!row.RelationA && !row.RelationB && !row.RelationC && (!row.RelationD && !row.RelationE) && (!row.RelationF && !row.RelationG))
          row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
        // NoAdjustment is accepted only together with relation E or F, and a row with NoAdjustment
        // false never triggers this.
        if (row.NoAdjustment && !row.RelationE && !row.RelationF)
          row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti E ali F", WarningForBackEndAndErrorForOther);
        // NullToZero turns an empty amount into 0, so E10 of 30000 with E20 empty is flagged,
        // while either amount above 50000 clears the row.
        if (NullToZero(row.E10) <= 50000M && NullToZero(row.E20) <= 50000M)
          row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
        int countTaxNo = 0;
        foreach (var tableData in att15.Table) {
            if (row.TaxNo == tableData.TaxNo)
                ++countTaxNo;
        }
        if (countTaxNo > 1)
          row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
