/*
 * Checks attachment 13a. It adds a standing warning, requires at least one member row, and checks
 * each tax number's presence, format and uniqueness. In server mode it also checks insurance for
 * the year the return's period ends. It then requires TableB's parts E20 and E30 to be
 * non-negative, not above the total E10, and together at least E10. The insurance source is opened
 * before the row loop and closed after it, both only in server mode with a non-empty table, so the
 * calls stay paired.
 */
using Quataza.Classes.Common;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validation.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
	internal class Att13aValidator : Validator
	{
		public override void ValidateInternal()
		{
			var r = (Quataza.Classes.Ddd.V006.Root)Root;
			var bo = r.Envelope.Body.DDD_DDD;
			var p13a = r.Envelope.Body.DDD_DDD.Att13a;
			// Added on every run, whatever the content, as a warning.
			p13a.AddObjectError("Vpišete lahko le člane KG, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti.", ErrorType.NonCritical);
			if (p13a.TableA.Count == 0)
			{
				p13a.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan");
			}
			else if (ValidationMode == ValidationMode.BackEnd)
			{
				EeofDataManager.Odpri();
			}

			try
			{
			foreach (var row in p13a.TableA)
			{
				if (row.NameSurname == null)
					row.AddPropertyError(nameof(row.NameSurname), "Vpisati morate ime in priimek vzdrževanega člana");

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

					if (ValidationMode == ValidationMode.BackEnd)
					{
						// PeriodEnd must be set here, since .Value on a null date throws.
						if (!EeofDataManager.IsInsured(row.TaxNo, bo.PeriodEnd.Value.Year))
						{
							row.AddPropertyError(nameof(row.TaxNo), "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", ErrorType.NonCritical);
						}
					}
				}

				foreach (var row1 in p13a.TableA)
				{
					if (row != row1)
					{
						// Each duplicate is reported on every row that carries it; rows with null
						// tax numbers are skipped, as they already get the missing-number error.
						if (row.TaxNo != null && row.TaxNo == row1.TaxNo)
						{
							row.AddPropertyError(nameof(row.TaxNo), "Ista davčna številka se ne sme ponoviti v več vrsticah");
						}
					}
				}
			}
			}
			finally
			{
			if (p13a.TableA.Count > 0 && ValidationMode == ValidationMode.BackEnd)
			{
				EeofDataManager.Close();
			}
			}


			if (NullToZero(p13a.TableB.E20) < 0)
			{
				p13a.TableB.AddPropertyError(nameof(p13a.TableB.E20), "Polje ne sme bit negativno", WarningForBackEndAndErrorForOther);
			}

			if (NullToZero(p13a.TableB.E30) < 0)
			{
				p13a.TableB.AddPropertyError(nameof(p13a.TableB.E30), "Polje ne sme bit negativno", WarningForBackEndAndErrorForOther);
			}

			if (NullToZero(p13a.TableB.E20) > NullToZero(p13a.TableB.E10))
			{
				p13a.TableB.AddPropertyError(nameof(p13a.TableB.E20), "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove", WarningForBackEndAndErrorForOther);
			}

			if (NullToZero(p13a.TableB.E30) > NullToZero(p13a.TableB.E10))
			{
				p13a.TableB.AddPropertyError(nameof(p13a.TableB.E30), "Del osnove za drugo dejavnost ne more biti večji od celotne osnove", WarningForBackEndAndErrorForOther);
			}

			// Only the lower side is checked: E10 100, E20 60, E30 30 gives 90 and an error; E20
			// 60, E30 50 gives 110 and passes.
			decimal osn = NullToZero(p13a.TableB.E20) + NullToZero(p13a.TableB.E30);
			if (osn < NullToZero(p13a.TableB.E10))
			{
				p13a.TableB.AddPropertyError(nameof(p13a.TableB.E10), "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove");
			}


		}
	}
}
