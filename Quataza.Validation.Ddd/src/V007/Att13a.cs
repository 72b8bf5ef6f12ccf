/*
 * Handles the family-member attachment. Att13aCalculator copies E770 into TableB.E10 and, in full
 * checking, fills each row's name from a lookup by tax number. Att13aValidator checks each
 * member's name, tax number format, insurance status for the form's year and uniqueness. It also
 * checks that TableB's two partial bases fit the total. In full checking, EeofDataManager is
 * opened before the row loop and closed after it, both only when the table has rows.
 */
namespace Quataza.Validation.Ddd.V007
{
	using Quataza.Validations.Common;
	using Quataza.Common;
	using static Quataza.Common.ExternalDataControler;
	using Quataza.Classes.Common;
	using Quataza.Classes.Ddd.V007;

	//Preračunava kakršne koli podatke

	internal class Att13aCalculator : Calculator
	{

		protected override void CalculateInternal()
		{
			Root r = (Root)Root;
			DDD_DDD ddd = r.Envelope.Body.DDD_DDD;
			Att13a a13a = r.Envelope.Body.DDD_DDD.Att13a;

			a13a.TableB.E10 = NullToZero(ddd.E770);

			string sriP = null;

			if (ValidationMode == ValidationMode.BackEnd)
			{
				foreach (Att13a.RowData vrstica in a13a.TableA)
				{
					// Only 8-character tax numbers are looked up, and a null result leaves the
					// typed name in place.
					if (vrstica.TaxNo != null && vrstica.TaxNo.Length == 8)
					{
						sriP = RdzfoDataManager.NameFromDs(vrstica.TaxNo);

						if (sriP != null)
						{
							// Names are capped at 50 characters, so a 63-character name keeps its
							// first 50.
							if (sriP.Length < 50)
							{
								vrstica.NameSurname = sriP;
							}
							else
							{
								vrstica.NameSurname = sriP.Substring(0, 50);
							}
						}
					}
				}
			}
		}
	}

	//Validira kakršne koli podatke

	internal class Att13aValidator : Validations.Common.Validator
	{

		public override void ValidateInternal()
		{
			Root r = (Root)this.Root;
			DDD_DDD ddd = r.Envelope.Body.DDD_DDD;
			Att13a a13a = r.Envelope.Body.DDD_DDD.Att13a;

			// This warning is added on every run, whatever the rows contain.
			a13a.AddObjectError("Vpišete lahko le člane KG, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti.", ErrorType.NonCritical);

			if (a13a.TableA.Count == 0)
			{
				a13a.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan", ErrorType.Critical);
			}
			else
			{
				if (ValidationMode == ValidationMode.BackEnd)
				{
					EeofDataManager.Odpri();
				}
			}


			try
			{
			foreach (Att13a.RowData vrstica in a13a.TableA)
			{
				if (vrstica.NameSurname == null)
				{
					vrstica.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana", ErrorType.Critical);
				}

				if (vrstica.TaxNo == null)
				{
					vrstica.AddPropertyError("TaxNo", "Davčna številka ni vpisana", ErrorType.Critical);
				}
				else
				{
					//formalno preverjanje podladne davčne številke
					if (!NumberValidator.ValidateDS(vrstica.TaxNo))
					{
						vrstica.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
					}

					if (ValidationMode == ValidationMode.BackEnd)
					{
						// ddd.PeriodEnd must have a value here, because .Value on an empty
						// nullable throws InvalidOperationException.
						if (!EeofDataManager.IsInsured(vrstica.TaxNo, ddd.PeriodEnd.Value.Year))
						{
							vrstica.AddPropertyError("TaxNo", "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", ErrorType.NonCritical);
						}
					}
				}

				// Both rows of a duplicate pair get the error; rows that lack a tax number
				// are skipped, as they already get the missing-number error.
				foreach (Att13a.RowData vrsticaPrimerjajZ in a13a.TableA)
				{
					if (!(vrstica == vrsticaPrimerjajZ))
					{
						if (vrstica.TaxNo != null && vrstica.TaxNo == vrsticaPrimerjajZ.TaxNo)
						{
							vrstica.AddPropertyError("TaxNo", "Ista davčna številka se ne sme ponoviti v več vrsticah", ErrorType.Critical);
						}
					}
				}
			}
			}
			finally
			{
			if (a13a.TableA.Count > 0 && ValidationMode == ValidationMode.BackEnd)
			{
				EeofDataManager.Close();
			}
			}

			if (NullToZero(a13a.TableB.E20) < 0)
			{
				a13a.TableB.AddPropertyError("E20", "Polje ne sme bit negativno", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(a13a.TableB.E30) < 0)
			{
				a13a.TableB.AddPropertyError("E30", "Polje ne sme bit negativno", WarningForBackEndAndErrorForOther);
			}

			// E10 is the total that Att13aCalculator took from E770. Each part alone must not
			// exceed it, and the parts together must reach it: with E10 at 1000, E20 at 600 and
			// E30 at 300, the sum of 900 flags E10.
			if (NullToZero(a13a.TableB.E20) > NullToZero(a13a.TableB.E10))
			{
				a13a.TableB.AddPropertyError("E20", "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(a13a.TableB.E30) > NullToZero(a13a.TableB.E10))
			{
				a13a.TableB.AddPropertyError("E30", "Del osnove za drugo dejavnost ne more biti večji od celotne osnove", WarningForBackEndAndErrorForOther);
			}
			{
				decimal skp = NullToZero(a13a.TableB.E20) + NullToZero(a13a.TableB.E30);
				if (skp < NullToZero(a13a.TableB.E10))
				{
					a13a.TableB.AddPropertyError("E10", "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove", ErrorType.Critical);
				}
			}
		}
	}
}
