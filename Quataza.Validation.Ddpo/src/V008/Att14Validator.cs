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
			DOD_DDPO dOD_DDPO = root.Envelope.Body.DOD_DDPO;
			foreach (Att14.RowData item in att.Table)
			{
				// Related-party names are required. A missing tax number gives only a warning on
				// the back end.
				if (item.SupplierName == null)
				{
					item.AddPropertyError("SupplierName", "Naziv povezane osebe mora biti vpisan");
				}
				if (item.TaxNo == null)
				{
					item.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", base.WarningForBackEndAndErrorForOther);
				}
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(item.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
				{
					item.AddPropertyError("CountryCode", $"{item.CountryCode} - Napačna šifra države");
				}
				int num = 0;
				// Counts the row itself, so a single row gives 1. Null tax numbers compare equal,
				// so two rows without a number are also flagged as duplicates.
				foreach (Att14.RowData item2 in att.Table)
				{
					if (item.TaxNo == item2.TaxNo)
					{
						num++;
					}
				}
				if (num > 1)
				{
					item.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
