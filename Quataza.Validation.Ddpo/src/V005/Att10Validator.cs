/*
 * Checks attachment 10 after its totals exist. Field 18 of the return (E960) must not exceed
 * E100Sum. The main country table and each correction's table are then checked through CheckTable.
 * Correction rows must carry an ordered start and end date. Their period is formatted as a prefix
 * so that errors inside their tables show which correction they belong to.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V005
{
	class Att10Validator : Quataza.Validations.Common.Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
			Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

			if (NullToZero(ddpo.E960) > NullToZero(att10.E100Sum))
			{
				att10.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10", WarningForBackEndAndErrorForOther);
			}

			//validiraj glavno tabelo
			string obdobje = null;
			// obdobje is null here. Concatenating null with a string in C# yields the string
			// alone, so main-table messages carry no prefix.
			CheckTable(att10.CountryList, obdobje);

			//validiraj popravke
			foreach (Att10.CorrectionsRowData row in att10.Corrections)
			{
				if (row.PeriodStart == null)
					row.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
				if (row.PeriodEnd == null)
					row.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
				if (row.PeriodEnd != null && row.PeriodStart != null)
					if (row.PeriodEnd < row.PeriodStart)
						row.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja", ErrorType.Critical);

				// The dates are formatted with "d", the short date pattern of the current culture.
				// When either date is missing, a fixed marker text is used instead.
				if (row.PeriodStart != null && row.PeriodEnd != null)
					obdobje = "(Od " + row.PeriodStart.Value.ToString("d") + " Do " + row.PeriodEnd.Value.ToString("d") + ") ";
				else
					obdobje = "(napačno obdobje)";

				CheckTable(row.CountryList, obdobje);
			}
		}

		private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
		{
			foreach (Att10.CountryRowData row in countryTableData)
			{
				//###### validacija sifre drzave

				if (!Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType)) 
				{
					row.AddPropertyError("CountryCode", obdobje + "Napačna šifra države", ErrorType.Critical);
				}

				// The count includes the row itself, so occurrences above 1 mean the code repeats
				// in the same table. Every row with that code gets the error. For example, three
				// rows with one code produce three errors.
				int occurences = 0;
				foreach (Att10.CountryRowData row2 in countryTableData)
				{
					if (row.CountryCode == row2.CountryCode)
					{
						occurences++;
					}
				}

				//###### validacija tabele z dohodki

				if (row.DeducationList.Count == 0) 
				{
					row.AddPropertyError("CountryCode", obdobje + "Država nima nobene vrstice s podatki", ErrorType.Critical);
				}

				if (occurences > 1)
				{
					row.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah", ErrorType.Critical);
				}

				// IncomeType is required and must be at least 3 characters long. Null and short
				// values get the same message.
				foreach (Att10.DeducationRowData rowR in row.DeducationList)
				{
					if (rowR.IncomeType == null)
						rowR.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
					else if (rowR.IncomeType.Length < 3)
						rowR.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
				}
			}
		}
	}
}
