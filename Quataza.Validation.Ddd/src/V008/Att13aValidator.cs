/*
 * Validates insured farm household members and the split of their base. A fixed warning is always
 * added, and an empty member table is an error. Each member needs a name and a formally valid tax
 * number that appears only once. In import mode the EEOF data is opened before the row loop,
 * queried for each tax number for insurance in the year of the return's end date, and closed
 * afterwards; the open and the close use the same conditions, so they stay paired. TableB then
 * checks that both partial bases are non-negative, that each fits within E10, and that together
 * they cover E10.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
	internal class Att13aValidator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            Att13a a13a = root.Envelope.Body.DDD_DDD.Att13a;

		    // Added on every run, whatever the data contains.
		    a13a.AddObjectError("Vpišete lahko le člane KG, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti.", ErrorType.NonCritical);

			if (a13a.TableA.Count == 0)
			{
				a13a.TableA.AddObjectError("Vsaj en družinski član mora biti vpisan");
			}
            else
            {
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    // Open EEOF dms file
                    EeofDataManager.Odpri();
                }
            }

			try
			{
			foreach (Att13a.RowData a13Row in a13a.TableA)
			{
                if (a13Row.NameSurname == null)
                    a13Row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                if (a13Row.TaxNo == null)
                {
                    a13Row.AddPropertyError("TaxNo", "Davčna številka ni vpisana");
                }
                else
                {
                    if (!NumberValidator.ValidateDS(a13Row.TaxNo))
                    {
                        a13Row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    if (ValidationMode == ValidationMode.BackEnd)
                    {
                        // This needs the return's PeriodEnd to be set, because .Value throws
                        // otherwise; a member who is not found produces only a warning.
                        if (!(EeofDataManager.IsInsured(a13Row.TaxNo, ddd.PeriodEnd.Value.Year)))
                        {
                            a13Row.AddPropertyError("TaxNo", "Preveri - zavezanca ni v seznamu zavarovanih družinskih članov", ErrorType.NonCritical);
                        }
                    }
                }

                // Every other row is compared, so each of two rows that share a number gets the
                // error.
                foreach (Att13a.RowData trow in a13a.TableA)
                {
                    if (a13Row != trow)
                    {
                        if (a13Row.TaxNo != null && a13Row.TaxNo == trow.TaxNo)
                        {
                            a13Row.AddPropertyError("TaxNo", "Ista davčna številka se ne sme ponoviti v več vrsticah");
                        }
                    }
                }
			} // foreach
			}
			finally
			{
		    if (a13a.TableA.Count > 0)
		    {
		        if (ValidationMode == ValidationMode.BackEnd)
		        {   // Close EEOF dms file
		            EeofDataManager.Close();
		        }
		    }
			}

		    if (NullToZero(a13a.TableB.E20) < 0)
		    {
		        a13a.TableB.AddPropertyError("E20", "Polje ne sme bit negativno");
		    }

		    if (NullToZero(a13a.TableB.E30) < 0)
		    {
		        a13a.TableB.AddPropertyError("E30", "Polje ne sme bit negativno");
		    }

		    // E10 is the total base that Att13aCalculator copies from E770 of Att01d.
		    if (NullToZero(a13a.TableB.E20) > NullToZero(a13a.TableB.E10))
		    {
		        a13a.TableB.AddPropertyError("E20", "Del osnove za kmetijsko dejavnost ne more biti večji od celotne osnove");
		    }

		    if (NullToZero(a13a.TableB.E30) > NullToZero(a13a.TableB.E10))
		    {
		        a13a.TableB.AddPropertyError("E30", "Del osnove za drugo dejavnost ne more biti večji od celotne osnove");
		    }

		    // The sum may exceed E10 but must not fall short of it: with E10 1000, E20 600 and E30
		    // 300, the sum of 900 flags E10, while 600 and 500 pass.
		    decimal suma = NullToZero(a13a.TableB.E20) + NullToZero(a13a.TableB.E30);
		    if (suma < NullToZero(a13a.TableB.E10))
		    {
		        a13a.TableB.AddPropertyError("E10", "Vsota osnov za posamezne dejavnosti ne sme biti manjša od skupne osnove");
		    }
		}
	}
}
