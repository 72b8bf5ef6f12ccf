/*
 * Checks each attachment 14 row for a supplier name, a tax number and a valid country code, and
 * checks that no tax number is used in more than one row. The country code is checked against the
 * register for the form's version and application type.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att14Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)base.Root;
			Att14 att = root.Envelope.Body.DOD_DDPO.Att14;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (Att14.RowData row in att.Table)
			{
				if (row.SupplierName == null)
				{
					row.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan");
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", base.WarningForBackEndAndErrorForOther);
				}
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(row.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
				{
					// The message starts with the code that was entered, so the user sees which
					// value was rejected.
					row.AddPropertyError("CountryCode", $"{row.CountryCode} - Napačna šifra države");
				}
				int countTaxNo = 0;
				foreach (Att14.RowData otherRow in att.Table)
				{
					// The row itself is counted too, so only a count above 1 is a duplicate.
					// Because string == treats two nulls as equal, two rows with no TaxNo are also
					// reported as duplicates.
					if (row.TaxNo == otherRow.TaxNo)
					{
						countTaxNo++;
					}
				}
				if (countTaxNo > 1)
				{
					row.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
