/*
 * Validates each Att16 row in turn and attaches messages to the row. It requires a related person
 * name and a tax number, checks the country code against Registers for the form's version and
 * application type, and requires at least one relation flag. It also checks an amount threshold
 * and scans the whole table for repeated tax numbers. The checks are independent, so one row can
 * carry several messages, including two on TaxNo.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V002
{
  class Att16Validator : Validator
  {
    public override void ValidateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.Att16 att16 = root.Envelope.Body.DOD_DDPO.Att16;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root.Envelope.Body.DOD_DDPO;

      foreach (var row in att16.Table) {
        if (row.RelatedPersonName == null)
          row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
        if (row.TaxNo == null)
          row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
        if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
          row.AddPropertyError("CountryCode", $"{row.CountryCode} - Napačna šifra države");
        // Passes when any of the four flags A to D is set, and the error goes on the row object
        // rather than on a property.
        if (!row.RelationA && !row.RelationB && (!row.RelationC && !row.RelationD))
          row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
        // Empty amounts count as 0, so a row whose E10 and E20 are both at or below 50000 is
        // flagged on E10.
        if (NullToZero(row.E10) <= 50000M && NullToZero(row.E20) <= 50000M)
          row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
        // The self-match makes countTaxNo at least 1, and null tax numbers match each other.
        int countTaxNo = 0;
        foreach (var tableData in att16.Table) {
            if (row.TaxNo == tableData.TaxNo)
                ++countTaxNo;
        }
        if (countTaxNo > 1)
          row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
