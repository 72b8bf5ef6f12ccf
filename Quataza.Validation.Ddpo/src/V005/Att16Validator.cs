/*
 * Applies the same related-person rules as Att15 to Att16's table, except that only relation flags
 * A to D exist. The name and tax number must be present, and the country code must be valid in the
 * register for this form's version number and application type. At least one flag must be set, and
 * E10 or E20 must exceed 50,000. No tax number may repeat across rows.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;
	using Quataza.Common.Registers;

	internal class Att16Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att16 att16 = root.Envelope.Body.DOD_DDPO.Att16;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (var row in att16.Table)
			{
				if (row.RelatedPersonName == null)
				{
					row.AddPropertyError (NameOf (() => row.RelatedPersonName), "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError (NameOf (() => row.TaxNo), "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
				}
				var s = row.CountryCode;
				if (!Registers.IsCountryCodeValid (s, FormDescription.VersionNumber, FormDescription.ApplicationType))
				{
					row.AddPropertyError (NameOf (() => row.CountryCode), $"{s} - Napačna šifra države", ErrorType.Critical);
				}
				if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD)
				{
					row.AddObjectError ("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
				}
				// When both amounts are at or below 50,000 the error goes on E10; one amount above
				// 50,000 is enough to pass.
				if (!(NullToZero (row.E10) > 50000) && !(NullToZero (row.E20) > 50000))
				{
					row.AddPropertyError (NameOf (() => row.E10), "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
				}

				// The row matches itself here, so only a count above one means another row has the
				// same TaxNo.
				var count = 0;
				foreach (var row2 in att16.Table)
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
