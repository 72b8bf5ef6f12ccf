/*
 * Checks each row of Att14's supplier table. The name must be present, and a tax or other
 * identification number should be present. The country code must be valid in the register for this
 * form's version number and application type. No tax number may occur in more than one row.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;
	using Quataza.Common.Registers;

	internal class Att14Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att14 att14 = root.Envelope.Body.DOD_DDPO.Att14;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (var row in att14.Table)
			{
				if (row.SupplierName == null)
				{
					row.AddPropertyError (NameOf (() => row.SupplierName), "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError (NameOf (() => row.TaxNo), "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko, ki se uporablja za davčne namene v državi, katere rezident je povezana oseba", WarningForBackEndAndErrorForOther);
				}
				var s = row.CountryCode;
				// The message embeds the rejected code itself, so the user sees which value failed
				// the register lookup.
				if (!Registers.IsCountryCodeValid (s, FormDescription.VersionNumber, FormDescription.ApplicationType))
				{
					row.AddPropertyError (NameOf (() => row.CountryCode), $"{s} - Napačna šifra države", ErrorType.Critical);
				}
				// The scan includes the row itself, so count is at least 1 and the error fires
				// only when another row carries the same TaxNo. Every row sharing that number gets
				// the error.
				var count = 0;
				foreach (var row2 in att14.Table)
				{
					if (row.TaxNo == row2.TaxNo)
					{
						count++;
					}
				}
				if (count > 1)
				{
					row.AddPropertyError (NameOf (() => row.TaxNo), "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
