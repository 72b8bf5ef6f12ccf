/*
 * Checks each row of Att15's related-person table. The name and tax number must be present, and
 * the country code must be valid for this form's version number and application type. At least one
 * of the relation flags A to G must be set. E10 or E20 must exceed 50,000, and a tax number may
 * appear in only one row.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;
	using Quataza.Common.Registers;

	internal class Att15Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att15 att15 = root.Envelope.Body.DOD_DDPO.Att15;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (var row in att15.Table)
			{
				if (row.RelatedPersonName == null)
				{
					row.AddPropertyError (NameOf (() => row.RelatedPersonName), "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
				}
				var s = row.CountryCode;
				if (!Registers.IsCountryCodeValid (s, FormDescription.VersionNumber, FormDescription.ApplicationType))
				{
					row.AddPropertyError (NameOf (() => row.CountryCode), $"{s} - Napačna šifra države", ErrorType.Critical);
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError (NameOf (() => row.TaxNo), "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther);
				}
				// All seven flags must be false for the error, so setting any single flag is
				// enough to pass.
				if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD && !row.RelationE && !row.RelationF && !row.RelationG)
				{
					row.AddObjectError ("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
				}
				// The row is flagged unless E10 or E20 exceeds 50,000. For example, E10 50,000 and
				// E20 20,000 give the error, while E10 50,000.01 passes. The error is always
				// attached to E10.
				if (!(NullToZero (row.E10) > 50000) && !(NullToZero (row.E20) > 50000))
				{
					row.AddPropertyError (NameOf (() => row.E10), "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
				}

				var count = 0;
				foreach (var row2 in att15.Table)
				{
					// The count includes the row itself, so a duplicate is flagged only at a count
					// of two or more, on every row that shares the number.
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
