/*
 * Checks each dependant row of attachment 13. A row needs a name and a tax number; the tax number
 * must be well formed and not the taxpayer's own. The birth year must lie from 1850 to the end
 * year of the return's period. Support months must be set, ordered and within 1–12, and rows
 * repeating a tax number must share a birth year and not overlap in months. Each row's birth year
 * is then checked against an age window for its relationship code, counted back from that end
 * year.
 */
using System;
using Quataza.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
	internal class Att13Validator : Validator
	{
		public override void ValidateInternal()
		{
			var r = (Quataza.Classes.Ddd.V006.Root)Root;
			var p13 = r.Envelope.Body.DDD_DDD.Att13;
			var b0 = r.Envelope.Body.DDD_DDD;

			foreach (var row in p13.Table)
			{
				if (row.NameSurname == null) row.AddPropertyError(nameof(row.NameSurname), "Vpisati morate ime in priimek vzdrževanega člana");

				if (row.TaxNo == null)
				{
					row.AddPropertyError(nameof(row.TaxNo), "Davčna številka ni vpisana");
				}
				else
				{
					if (!NumberValidator.ValidateDS(row.TaxNo))
					{
						row.AddPropertyError(nameof(row.TaxNo), "Davčna številka ni formalno pravilna (po modulu 11)");
					}
					// Compared with Item of the taxpayer returned by GetEdpTaxPayer.
					if (row.TaxNo == r.GetEdpTaxPayer().Item)
					{
						row.AddPropertyError(nameof(row.TaxNo), "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana");
					}
				}

				if (row.YearOfBirth == null)
				{
					row.AddPropertyError(nameof(row.YearOfBirth), "Leto rojstva mora biti vpisano");
				}
				else
				{
					if (row.YearOfBirth < 1850 && row.YearOfBirth != null)
					{
						row.AddPropertyError(nameof(row.YearOfBirth), "Napačno leto rojstva");
					}
					if (row.YearOfBirth > b0.PeriodEnd.Value.Year && row.YearOfBirth != null)
					{
						row.AddPropertyError(nameof(row.YearOfBirth), "Leto rojstva ne more biti po zaključku obračuna");
					}

				}

				// Zero counts as not entered, so month 0 gets this error rather than the below-01
				// one.
				if (row.SupportFromMonth == null || row.SupportFromMonth == 0)
				{
					row.AddPropertyError(nameof(row.SupportFromMonth), "Obdobje vzdrževanja - mesec OD ni vpisan");
				}

				if (row.SupportToMonth == null || row.SupportToMonth == 0)
				{
					row.AddPropertyError(nameof(row.SupportToMonth), "Obdobje vzdrževanja - mesec DO ni vpisan");
				}

				// The order check applies only when both months are set.
				if ((row.SupportFromMonth != null || row.SupportToMonth != null) &&
				    row.SupportFromMonth > row.SupportToMonth &&
				    (row.SupportFromMonth != null && row.SupportToMonth != null))
				{
					row.AddPropertyError(nameof(row.SupportToMonth), "Mesec DO ne more biti manjši od meseca OD");
				}

				if (row.SupportFromMonth != null)
				{
					if (row.SupportFromMonth < 1) row.AddPropertyError(nameof(row.SupportFromMonth), "Začetni mesec vzdrževanja ne more biti manjši od 01");
				}

				if (row.SupportToMonth != null)
				{
					if (row.SupportToMonth > 12) row.AddPropertyError(nameof(row.SupportToMonth), "Končni mesec vzdrževanja ne more biti večji od 12");
				}

				int count = 0;
				if (row.TaxNo != null)
				{
					// The row itself is in the table, so count is at least 1 and only count > 1
					// means a repeat.
					foreach (var row1 in p13.Table)
					{
						if (row1.TaxNo != null && row.TaxNo == row1.TaxNo)
						{
							count++;
							if (row.YearOfBirth != row1.YearOfBirth)
							{
								row.AddPropertyError(nameof(row.YearOfBirth), "Za isto davčno številko ne morejo biti letnice rojstva različne");
							}
						}
					}
					if (count > 1)
					{ row.AddPropertyError(nameof(row.TaxNo), "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical); }
				}

				// Both period dates must be set, since .Value throws on null.
				DateTime obd0 = b0.PeriodStart.Value;
				DateTime obd1 = b0.PeriodEnd.Value;
				int endYear = obd1.Year;
				MaxMesOlajHelper.MaxMesOlaj(obd0, obd1);

				if (row.TaxNo != null)
				{
					foreach (var row1 in p13.Table)
					{
						if (row != row1 && row.TaxNo == row1.TaxNo)
						{
							// Months of one tax number overlap unless one range ends before the
							// other starts: 1–6 and 6–12 overlap, 1–5 and 6–12 do not; a missing
							// month counts as overlapping.
							if (!(row.SupportFromMonth > row1.SupportToMonth && row.SupportFromMonth != null && row1.SupportToMonth != null)
							     && !(row.SupportToMonth < row1.SupportFromMonth && row.SupportToMonth != null && row1.SupportFromMonth != null))
							{
								row.AddPropertyError(nameof(row.TaxNo), "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo");
							}
						}
					}
				}

				// With end year 2023, A1 flags birth years before 2005.
				int startYOB = endYear - 18;
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.A1)
				{
					if (row.YearOfBirth < startYOB && row.YearOfBirth != null)
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {startYOB}", WarningForBackEndAndErrorForOther);
					}
				}

				startYOB = endYear - 26;
				var fine = endYear - 18;
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.A2)
				{
					// End year 2023 accepts 1997 through 2004, since fine is excluded; a missing
					// birth year also fails.
					if (row.YearOfBirth < startYOB || !(row.YearOfBirth < fine))
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju A2 mora biti leto rojstva med {startYOB} in {fine}", WarningForBackEndAndErrorForOther);
					}
				}

				startYOB = endYear - 32;
				var endYOB = endYear - 26;
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.A3)
				{
					// Both bounds are exclusive: end year 2023 gives 1991 and 1997, so only
					// 1992–1996 pass.
					if (!(row.YearOfBirth > startYOB) || !(row.YearOfBirth < endYOB))
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju A3 mora biti leto rojstva med {startYOB} in {endYOB}", WarningForBackEndAndErrorForOther);
					}
				}

				startYOB = endYear - 18;
				// End year 2023 accepts 2004 or earlier; a missing year fails.
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.A4)
				{
					if (!(row.YearOfBirth < startYOB))
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {startYOB}", WarningForBackEndAndErrorForOther);
					}
				}

				startYOB = endYear - 14;
				// End year 2023 accepts 2008 or earlier.
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.C)
				{
					if (!(row.YearOfBirth < startYOB))
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju C leto rojstva ne sme biti po {startYOB}", WarningForBackEndAndErrorForOther);
					}
				}

				startYOB = endYear - 18;
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.D)
				{
					if (!(row.YearOfBirth < startYOB))
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju D leto rojstva ne sme biti po {startYOB}", WarningForBackEndAndErrorForOther);
					}
				}

				startYOB = endYear;
				// E only rejects births after the end year, which the earlier check also reports.
				if (row.FamilyRelationship == Classes.Ddd.V006.Att13.FamilyRelationshipEnum.E)
				{
					if (row.YearOfBirth > startYOB && row.YearOfBirth != null)
					{
						row.AddPropertyError(nameof(row.FamilyRelationship), $"Pri sorodstvenem razmerju E leto rojstva ne sme biti po {startYOB}", WarningForBackEndAndErrorForOther);
					}
				}

			}
		}
	}
}
