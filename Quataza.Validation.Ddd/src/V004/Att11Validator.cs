/*
 * Validates attachment 11: the credit total against E790 of the main return, then the main country
 * table, then each corrected period with its dates. Both kinds of table share CheckTable, and for
 * corrections every message starts with the period so that errors from different tables can be
 * told apart.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
	internal class Att11Validator : Validator
	{
		public override void ValidateInternal()
		{
			// izenačitev
			Root root = (Root)Root;
			Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

			// 20.19 mora biti večja od 20.09
			if (NullToZero(ddd.E790) > NullToZero(att11.E100Sum))
			{
				// Raised when E790 is greater than E100Sum, with nulls counted as zero.
				att11.AddPropertyError("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", WarningForBackEndAndErrorForOther);
			}

			// osnovna tabela
			string txt = null;
			CheckTable(att11.CountryList, txt);

			// popravljene tabele
			foreach (Att11.CorrectionsRowData corr in att11.Corrections)
			{
				if (corr.PeriodStart == null)
				{
					// Correction dates always raise ErrorType.Critical, unlike the total check above.
					corr.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
				}
				if (corr.PeriodEnd == null)
				{
					corr.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
				}
				if (corr.PeriodEnd != null && corr.PeriodStart != null)
				{
					if (corr.PeriodEnd < corr.PeriodStart)
					{
						corr.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja", ErrorType.Critical);
					}
				}
				if (corr.PeriodStart == null || corr.PeriodEnd == null)
				{
					txt = "(napačno obdobje)";
				}
				else
				{
					// The "d" format prints short dates in the current culture.
					txt = "(Od " + corr.PeriodStart.Value.ToString("d") + " Do " + corr.PeriodEnd.Value.ToString("d") + ") ";
				}

				CheckTable(corr.CountryList, txt);
			}

		}

		/// <summary>
		/// Duplicates are counted within one table only, by comparing every row with every row. A
		/// row always matches itself, so cnt &gt; 1 means a repeat, and each repeated row gets its
		/// own error.
		/// </summary>
		void CheckTable(Att11.CountryTableData countryTableData, string obdobje)
		{
			// pobeži čez vrstice v tabeli
			foreach (var rowData in countryTableData)
			{
				// države
				if (!Registers.IsCountryCodeValid(rowData.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
				{
					rowData.AddPropertyError("CountryCode", obdobje + "Napačna šifra države");
				}

				// iste države
				int cnt = 0;
				foreach (var srcCounry in countryTableData)
				{
					// vse kode drzav v seznamu
					if (rowData.CountryCode == srcCounry.CountryCode)
					{
						++cnt;
					}
				}

				// posebej pri povsem tabeli (da ne prevajam 2x, če je ista obvestilo v obeh tabelah?)
				if (cnt > 1)
				{
					rowData.AddPropertyError("CountryCode", obdobje + "Ista država se ne sme ponoviti v več tabelah");
				}


				// vrstice Vws
				if (rowData.DeducationList.Count == 0)
				{
					// A country with no deduction rows is flagged, and there are no rows under it
					// to check.
					rowData.AddPropertyError("CountryCode", obdobje + "Država nima nobene vrstice s podatki");
				}
				else
				{
					foreach (var drow in rowData.DeducationList)
					{
						if (drow.IncomeType == null)
						{
							// A missing income type and one shorter than three characters get the
							// same message.
							drow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
						}
						else
						{
							if (drow.IncomeType.Length < 3)
							{
								drow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
							}
						}
					}
				}


			}
		}

	}
}
