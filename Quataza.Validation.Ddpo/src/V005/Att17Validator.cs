/*
 * Checks each row of Att17's related-person table. The name and tax number must be present, and
 * the tax number must pass NumberValidator.ValidateDS. E10 or E20 must exceed 50,000, and at least
 * one relation flag A to C must be set. NoAdjustment may be set only with relation A or B, and no
 * tax number may repeat across rows. No country code is checked for this table.
 */
namespace Quataza.Validation.Ddpo.V005
{
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Common;
	using Quataza.Common.Registers;

	internal class Att17Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root) Root;
			Att17 att17 = root.Envelope.Body.DOD_DDPO.Att17;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (var row in att17.Table)
			{
				if (row.RelatedPersonName == null)
				{
					row.AddPropertyError (NameOf (() => row.RelatedPersonName), "Naziv povezane osebe mora biti vpisan", ErrorType.Critical);
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError (NameOf (() => row.TaxNo), "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
				}
				// This format check runs whether or not the null check above has already flagged
				// the field.
				if (!NumberValidator.ValidateDS (row.TaxNo))
				{
					row.AddPropertyError (NameOf (() => row.TaxNo), "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
				}
				if (!(NullToZero (row.E10) > 50000) && !(NullToZero (row.E20) > 50000))
				{
					row.AddPropertyError (NameOf (() => row.E10), "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther);
				}
				// The flags here are only A to C; a row with none of them set gets an object-level
				// error.
				if (!row.RelationA && !row.RelationB && !row.RelationC)
				{
					row.AddObjectError ("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther);
				}
				// A row with NoAdjustment set and only relation C is flagged. With A or B set, the
				// flag is accepted.
				if (row.NoAdjustment && !row.RelationA && !row.RelationB)
				{
					row.AddPropertyError (NameOf (() => row.NoAdjustment), "V polju 'Ni prilagoditve davčne osnove' je lahko DA le, če ima zavezanec oznako povezanosti A ali B", WarningForBackEndAndErrorForOther);
				}

				// Rows are counted including the row itself, so a count above one means another
				// row has the same TaxNo, and each such row gets the error.
				var count = 0;
				foreach (var row2 in att17.Table)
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
