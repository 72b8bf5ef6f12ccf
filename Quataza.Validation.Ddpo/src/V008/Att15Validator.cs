/*
 * Checks each attachment 15 row for a related person's name, a valid country code, a tax number
 * and at least one of the seven relation flags, RelationA to RelationG. It also checks that at
 * least one of E10 or E20 is above 50,000, and that no tax number is repeated in another row. Most
 * of these errors are passed WarningForBackEndAndErrorForOther.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att15Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)base.Root;
			Att15 att = root.Envelope.Body.DOD_DDPO.Att15;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			foreach (Att15.RowData row in att.Table)
			{
				if (row.RelatedPersonName == null)
				{
					row.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
				}
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(row.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
				{
					row.AddPropertyError("CountryCode", $"{row.CountryCode} - Napačna šifra države");
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", base.WarningForBackEndAndErrorForOther);
				}
				if (!row.RelationA && !row.RelationB && !row.RelationC && !row.RelationD && !row.RelationE && !row.RelationF && !row.RelationG)
				{
					// This error is attached to the whole row, since no single flag is at fault.
					row.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", base.WarningForBackEndAndErrorForOther);
				}
				// The limit is strict and the error goes on E10 even when E20 is the low value:
				// E10 = 50,000 with E20 = 0 is flagged, while E10 = 50,000.01 passes.
				if (!(base.NullToZero(row.E10) > new decimal(50000)) && !(base.NullToZero(row.E20) > new decimal(50000)))
				{
					row.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", base.WarningForBackEndAndErrorForOther);
				}
				int countTaxNo = 0;
				foreach (Att15.RowData otherRow in att.Table)
				{
					// The count includes the row itself, and two rows with a null TaxNo compare
					// equal, so they are reported as duplicates.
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
