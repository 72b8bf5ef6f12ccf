/*
 * Checks attachment 10 of the return: the return's E960 value may not exceed the attachment's
 * E100Sum, then every country table is checked, first the main CountryList and then the
 * CountryList of each correction row. CheckTable holds the shared per-table rules and takes a
 * prefix that is put in front of most of its messages. For corrections the prefix names the row's
 * period, so a message says which correction it belongs to. Errors are attached to the row or
 * property at fault, and validation goes on after each one.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att10Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)base.Root;
			Att10 att = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			// Both sides pass through NullToZero before the comparison, and equal values pass.
			if (base.NullToZero(ddpo.E960) > base.NullToZero(att.E100Sum))
			{
				att.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10");
			}
			// The main country list has no period of its own, so a null prefix is passed, which
			// string.Format writes as an empty string.
			string obdobje = null;
			this.CheckTable(att.CountryList, obdobje);
			foreach (Att10.CorrectionsRowData corrections in att.Corrections)
			{
				if (!corrections.PeriodStart.HasValue)
				{
					corrections.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
				}
				if (!corrections.PeriodEnd.HasValue)
				{
					corrections.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
				}
				// This date order check runs only when both dates are set, so a row missing a date
				// gets only the errors above.
				if (corrections.PeriodEnd.HasValue && corrections.PeriodStart.HasValue && corrections.PeriodEnd.GetValueOrDefault() < corrections.PeriodStart.GetValueOrDefault())
				{
					corrections.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja");
				}
				string obdobje2;
				if (corrections.PeriodStart.HasValue && corrections.PeriodEnd.HasValue)
				{
					// The "d" format gives the short date pattern of the current culture, so the
					// prefix text depends on the culture the validator runs under.
					obdobje2 = "(Od " + corrections.PeriodStart.Value.ToString("d") + " Do " + corrections.PeriodEnd.Value.ToString("d") + ") ";
				}
				else
				{
					// Rows with a missing date still have their country table checked, with this
					// fixed label as the prefix.
					obdobje2 = "(napačno obdobje)";
				}
				this.CheckTable(corrections.CountryList, obdobje2);
			}
		}

		/// <summary>
		/// Applies the country-level rules to one table and the income-type rule to each deduction
		/// row, adding the prefix to those messages.
		/// </summary>
		private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
		{
			foreach (Att10.CountryRowData countryRowData in countryTableData)
			{
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRowData.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
				{
					countryRowData.AddPropertyError("CountryCode", string.Format("{0}Napačna šifra države", obdobje));
				}
				// The inner loop also counts the row itself, so the count is at least 1 and only a
				// value above 1 means another row in this same table has the same country code.
				int countCountryCode = 0;
				foreach (Att10.CountryRowData otherCountryRow in countryTableData)
				{
					if (countryRowData.CountryCode == otherCountryRow.CountryCode)
					{
						countCountryCode++;
					}
				}
				// A country with an empty DeducationList is flagged, but the duplicate check and
				// the loop below still run for it.
				if (countryRowData.DeducationList.Count == 0)
				{
					countryRowData.AddPropertyError("CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje));
				}
				if (countCountryCode > 1)
				{
					countryRowData.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah");
				}
				foreach (Att10.DeducationRowData deducationRowData in countryRowData.DeducationList)
				{
					// A null IncomeType and one shorter than 3 characters give the same message,
					// so "ab" and a missing value are reported the same way.
					if (deducationRowData.IncomeType == null)
					{
						deducationRowData.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje));
					}
					else if (deducationRowData.IncomeType.Length < 3)
					{
						deducationRowData.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje));
					}
				}
			}
		}
	}
}
