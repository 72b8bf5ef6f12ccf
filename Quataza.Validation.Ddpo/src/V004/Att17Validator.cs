/*
 * Checks each attachment-17 row for a name, a tax number that passes NumberValidator.ValidateDS,
 * turnover above 50,000, at least one of relations A to C, and a tax number not repeated in
 * another row. The NoAdjustment flag is accepted only with relation A or B.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att17Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			Att17 att17 = root.Envelope.Body.DOD_DDPO.Att17;
			DOD_DDPO mainform = root.Envelope.Body.DOD_DDPO;

			foreach (Att17.RowData rowData in att17.Table) {
				if (rowData.RelatedPersonName==null) { rowData.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan"); }
				if (rowData.TaxNo==null) { rowData.AddPropertyError("TaxNo", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther); }
				// This check runs whatever the null check above found, so a null TaxNo is also
				// passed to ValidateDS.
				if (!NumberValidator.ValidateDS(rowData.TaxNo)) { rowData.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther); }
				if (NullToZero(rowData.E10)<=50000 && NullToZero(rowData.E20)<=50000) { rowData.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther); }
				if (!rowData.RelationA && !rowData.RelationB && !rowData.RelationC) { rowData.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther); }
				// A row with NoAdjustment set and only relation C is flagged. With A or B the flag
				// is accepted.
				if (rowData.NoAdjustment && !rowData.RelationA && !rowData.RelationB) { rowData.AddPropertyError("NoAdjustment", "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther); }

				// The count includes the row itself, as in the other attachments, so above one
				// means another row has the same tax number.
				int countTaxNo = 0;
				foreach (Att17.RowData rowData2 in att17.Table) {
					if (rowData.TaxNo==rowData2.TaxNo) { countTaxNo++; }
				}
				if (countTaxNo>1) { rowData.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther); }
			}
		}
	}
}
