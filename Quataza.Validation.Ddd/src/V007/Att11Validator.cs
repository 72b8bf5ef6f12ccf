/*
 * Checks the foreign-tax-deduction attachment. It compares the form's E790 deduction with the
 * attachment total, then checks the main country table and one country table per correction
 * period. Each correction row must carry an ordered date range, which becomes a text prefix on
 * that period's messages so errors from different tables can be told apart. CheckTable does all
 * per-country and per-deduction-row checks, and errors are only added; nothing is changed.
 */
namespace Quataza.Validation.Ddd.V007
{

	internal class Att11Validator : Quataza.Validations.Common.Validator
	{

		public override void ValidateInternal()
		{
			Classes.Ddd.V007.Root r = (Classes.Ddd.V007.Root)Root;
			Classes.Ddd.V007.Att11 a11 = r.Envelope.Body.DDD_DDD.Att11;
			Classes.Ddd.V007.DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

			// Missing values count as zero, so an empty E100Sum with a positive E790 is flagged.
			if (NullToZero(ddd.E790) > NullToZero(a11.E100Sum))
			{
				a11.AddPropertyError("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", WarningForBackEndAndErrorForOther);
			}

			// A null label formats as an empty string in string.Format, so main-table messages
			// carry no period prefix.
			string neznanoObdobje = null;
			CheckTable(a11.CountryList, neznanoObdobje);

			foreach (Classes.Ddd.V007.Att11.CorrectionsRowData rda in a11.Corrections)
			{
				if (!rda.PeriodStart.HasValue)
				{
					rda.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", Quataza.Common.ErrorType.Critical);
				}

				if (!rda.PeriodEnd.HasValue)
				{
					rda.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", Quataza.Common.ErrorType.Critical);
				}

				// The order check runs only when both dates exist; missing ones were already
				// reported above.
				if (rda.PeriodEnd.HasValue & rda.PeriodStart.HasValue && rda.PeriodEnd < rda.PeriodStart)
				{
					rda.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja", Quataza.Common.ErrorType.Critical);
				}

				string obdobje;
				if (rda.PeriodStart.HasValue & rda.PeriodEnd.HasValue)
				{
					// Dates use the current culture's short date pattern "d"; the trailing space
					// separates the label from the message text.
					obdobje = "(Od " + rda.PeriodStart.Value.ToString("d") + " Do " + rda.PeriodEnd.Value.ToString("d") + ") ";
				}
				else
				{
					obdobje = "(napačno obdobje)";
				}

				CheckTable(rda.CountryList, obdobje);
			}
		}

		private void CheckTable(Classes.Ddd.V007.Att11.CountryTableData countryTableData, string obdobje)
		{
			int count;

			foreach (Classes.Ddd.V007.Att11.CountryRowData ctrda in countryTableData)
			{
				if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(ctrda.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
				{
					ctrda.AddPropertyError("CountryCode", string.Format("{0} Napačna šifra države", obdobje), Quataza.Common.ErrorType.Critical);
				}

				if (ctrda.CountryCode == "705")
				{
					ctrda.AddPropertyError("CountryCode", string.Format("{0}Podatkov za Slovenijo ne vnašate v to prilogo", obdobje), Quataza.Common.ErrorType.Critical);
				}

				// The inner loop also meets the row itself, so count is at least 1 and anything
				// above 1 means another row shares the code, and each such row is flagged. Two
				// rows with no code also match each other.
				count = 0;
				foreach (Classes.Ddd.V007.Att11.CountryRowData ctrda2 in countryTableData)
				{
					if (ctrda.CountryCode == ctrda2.CountryCode)
					{
						count += 1;
					}
				}
				if (count > 1)
				{
					ctrda.AddPropertyError("CountryCode", string.Format("{0}Ista država se ne sme ponoviti v več tabelah", obdobje), Quataza.Common.ErrorType.Critical);
				}

				if (ctrda.DeducationList.Count == 0)
				{
					ctrda.AddPropertyError("CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje), Quataza.Common.ErrorType.Critical);
				}

				foreach (Classes.Ddd.V007.Att11.DeducationRowData dra in ctrda.DeducationList)
				{
					if (dra.IncomeType == null)
					{
						dra.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), Quataza.Common.ErrorType.Critical);
					}
					else if (dra.IncomeType.Length < 3)
					{
						dra.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), Quataza.Common.ErrorType.Critical);
					}
				}
			}
		}
	}
}
