/*
 * Checks each attachment-15 row for a name, a registered country code and a tax number. It also
 * needs at least one of seven relation flags, turnover above 50,000 in E10 or E20, and a tax
 * number that no other row uses.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
	class Att15Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = this.Root as Root;
			Att15 att15 = root.Envelope.Body.DOD_DDPO.Att15;
			DOD_DDPO mainform = root.Envelope.Body.DOD_DDPO;

			foreach (Att15.RowData rowData in att15.Table) {
				if (rowData.RelatedPersonName==null) { rowData.AddPropertyError("RelatedPersonName", "Naziv povezane osebe mora biti vpisan"); }
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(rowData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType)) { rowData.AddPropertyError("CountryCode", string.Format("{0} - Napačna šifra države", rowData.CountryCode)); }
				if (rowData.TaxNo==null) { rowData.AddPropertyError("TaxNo", "Potrebno je vpisati DŠ oz. drugo identifikacijsko številko", WarningForBackEndAndErrorForOther); }
				if (!rowData.RelationA && !rowData.RelationB && !rowData.RelationC && !rowData.RelationD && !rowData.RelationE && !rowData.RelationF && !rowData.RelationG) { rowData.AddObjectError("Izbrana mora biti vsaj ena oznaka povezanosti", WarningForBackEndAndErrorForOther); }
				// Nulls count as zero and the limit includes 50000: an E10 of 50000 with an empty
				// E20 is flagged, while 50000.01 in either field passes. The error always goes on
				// E10.
				if (NullToZero(rowData.E10)<=50000 && NullToZero(rowData.E20)<=50000) { rowData.AddPropertyError("E10", "Za promet do 50.000 eurov se podatki ne izpolnjujejo", WarningForBackEndAndErrorForOther); }

				// The row matches itself, so a count above one is a repeat. Null tax numbers match
				// each other.
				int countTaxNo = 0;
				foreach (Att15.RowData rowData2 in att15.Table) {
					if (rowData.TaxNo==rowData2.TaxNo) { countTaxNo++; }
				}
				if (countTaxNo>1) { rowData.AddPropertyError("TaxNo", "Davčna oz. identifikacijska številka se ne sme ponoviti v več vrsticah", WarningForBackEndAndErrorForOther); }
			}
		}
	}
}
