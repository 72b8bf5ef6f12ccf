/*
 * Checks each attachment-14 row for a name and a tax number. Its country code must be known to the
 * register for this form version and application type, and its tax number must appear in no other
 * row.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att14Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			Att14 att14 = root.Envelope.Body.DOD_DDPO.Att14;
			DOD_DDPO mainform = root.Envelope.Body.DOD_DDPO;

			foreach (Att14.RowData rowData in att14.Table) {
				if (rowData.SupplierName==null) { rowData.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan"); }
				if (rowData.TaxNo==null) { rowData.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", WarningForBackEndAndErrorForOther); }
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(rowData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType)) { rowData.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", rowData.CountryCode)); }

				// The count includes the row itself, so a count above one means a repeat. Rows
				// with null tax numbers compare equal and are counted too.
				int countTaxNo = 0;
				foreach (Att14.RowData rowData2 in att14.Table) {
					if (rowData.TaxNo==rowData2.TaxNo) { countTaxNo++; }
				}
				if (countTaxNo>1) { rowData.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther); }
			}
		}
	}
}
