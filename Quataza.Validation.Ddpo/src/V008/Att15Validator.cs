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
			DOD_DDPO dOD_DDPO = root.Envelope.Body.DOD_DDPO;
			foreach (Att15.RowData item in att.Table)
			{
				if (item.RelatedPersonName == null)
				{
					item.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan");
				}
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(item.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
				{
					item.AddPropertyError("CountryCode", $"{item.CountryCode} - Napačna šifra države");
				}
				if (item.TaxNo == null)
				{
					item.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", base.WarningForBackEndAndErrorForOther);
				}
				// At least one of the seven relation flags must be set.
				if (!item.RelationA && !item.RelationB && !item.RelationC && !item.RelationD && !item.RelationE && !item.RelationF && !item.RelationG)
				{
					item.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", base.WarningForBackEndAndErrorForOther);
				}
				// A row is flagged when neither E10 nor E20 is above 50000. Exactly 50000 counts
				// as too low, and missing amounts count as 0.
				if (!(base.NullToZero(item.E10) > new decimal(50000)) && !(base.NullToZero(item.E20) > new decimal(50000)))
				{
					item.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", base.WarningForBackEndAndErrorForOther);
				}
				int countTaxNo = 0;
				// Counts the row itself. Null tax numbers compare equal, so rows that lack one
				// also get the duplicate message.
				foreach (Att15.RowData item2 in att.Table)
				{
					if (item.TaxNo == item2.TaxNo)
					{
						countTaxNo++;
					}
				}
				if (countTaxNo > 1)
				{
					item.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", base.WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
