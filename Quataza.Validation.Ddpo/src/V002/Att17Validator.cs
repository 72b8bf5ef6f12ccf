/*
 * Validates each row of the Att17 table and attaches messages to the row. Unlike the other
 * attachment validators here, it also runs TaxNo through NumberValidator.ValidateDS, checks no
 * country code and allows only relation flags A, B and C. Each row is then compared with every row
 * of the table for repeated tax numbers.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  class Att17Validator : Validator
  {
    public override void ValidateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.Att17 att17 = root.Envelope.Body.DOD_DDPO.Att17;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root.Envelope.Body.DOD_DDPO;

      foreach (var row in att17.Table) {
        if (row.RelatedPersonName == null)
          row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
        if (row.TaxNo == null)
          row.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
        if (!NumberValidator.ValidateDS(row.TaxNo))
          row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
        if (NullToZero(row.E10) <= 50000M && NullToZero(row.E20) <= 50000M)
          row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
        if (!row.RelationA && !row.RelationB && !row.RelationC)
          row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
        // NoAdjustment is allowed only with relation A or B here, whereas Att15 requires E or F.
        if (row.NoAdjustment && !row.RelationA && !row.RelationB)
          row.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther);
        int countTaxNo = 0;
        // The scan counts the row itself, so only a count above 1 reports a duplicate, and every
        // row that shares the value is flagged.
        foreach (Att17.RowData tableData in att17.Table)
        {
          if (row.TaxNo == tableData.TaxNo)
            ++countTaxNo;
        }
        if (countTaxNo > 1)
          row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
