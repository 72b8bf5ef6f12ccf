/*
 * Applies the checks of attachment 15 to attachment 16's rows, but with four relation flags. Each
 * row needs a name, a tax number, a registered country code, at least one flag, turnover above
 * 50,000 and a tax number used in no other row.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att16Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			Att16 att16 = root.Envelope.Body.DOD_DDPO.Att16;
			DOD_DDPO mainform = root.Envelope.Body.DOD_DDPO;

			foreach (Att16.RowData rowData in att16.Table) {
				if (rowData.RelatedPersonName==null) { rowData.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan"); }
				if (rowData.TaxNo==null) { rowData.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther); }
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(rowData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType)) { rowData.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", rowData.CountryCode)); }
				if (!rowData.RelationA && !rowData.RelationB && !rowData.RelationC && !rowData.RelationD) { rowData.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther); }
				// Nulls count as zero and 50000 is still flagged, so a row passes only when E10 or
				// E20 is above 50000. The error is attached to E10.
				if (NullToZero(rowData.E10)<=50000 && NullToZero(rowData.E20)<=50000) { rowData.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther); }

				// The row matches itself, so a count above one shows a repeat. Null tax numbers
				// match each other.
				int countTaxNo = 0;
				foreach (Att16.RowData rowData2 in att16.Table) {
					if (rowData.TaxNo==rowData2.TaxNo) { countTaxNo++; }
				}
				if (countTaxNo>1) { rowData.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther); }
			}
		}
	}
}
