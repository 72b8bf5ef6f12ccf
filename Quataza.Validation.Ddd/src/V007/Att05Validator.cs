/*
 * Checks the Att05 table against the main form and its own country rows, attaching every finding
 * to the offending object. The two totals written by Att05Calculator must equal E50 and E210 of
 * the main form. Each country code is then checked against the register for the form's version and
 * application type, and a row is rejected if its code is 705, is repeated, or has no income rows.
 * Each income row needs an IncomeType of at least three characters.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using r = Quataza.Classes.Common.V007;
using core = Quataza.Classes.Ddd.V007;

namespace Quataza.Validation.Ddd.V007
{
	class Att05Validator : Validator
	{
		public override void ValidateInternal ()
		{
			var root = (core.Root) Root;
			core.Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;


			core.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

			if (!(NullToZero(ddd.E50) == NullToZero(att05.Table.ExcludedIncomeSum)))
			{
				ddd.Att05.Table.AddPropertyError ("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
			}

			if (!(NullToZero(ddd.E210) == NullToZero(att05.Table.ExcludedExpensesSum)))
			{
				ddd.Att05.Table.AddPropertyError ("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
			}

			foreach (r.DoubleTaxTableData.CountryRowData cr in att05.Table.CountryList)
			{
				if (!Registers.IsCountryCodeValid (cr.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
				{
					cr.AddPropertyError ("CountryCode", "Napačna šifra države v vrstici", Quataza.Common.ErrorType.Critical);
				}

				if (cr.CountryCode == "705")
				{
					cr.AddPropertyError ("CountryCode", "Podatkov za Slovenijo ne vnašate v to prilogo", Quataza.Common.ErrorType.Critical);
				}

				if (cr.IncomeList.Count == 0)
				{
					cr.AddPropertyError ("CountryCode", "Država nima nobene vrstice s podatki", Quataza.Common.ErrorType.Critical);
				}

				// Compares every pair by reference, so each duplicate row flags itself: three rows
				// sharing one code give each row two errors, six in all.
				foreach (r.DoubleTaxTableData.CountryRowData cr1 in att05.Table.CountryList)
				{
					if (cr != cr1 && cr.CountryCode == cr1.CountryCode)
					{
						cr.AddPropertyError ("CountryCode", "Ista država se ne sme ponoviti v več vrsticah", Quataza.Common.ErrorType.Critical);
					}
				}

				foreach (r.DoubleTaxTableData.IncomeRowData ir in cr.IncomeList)
				{
					// Null and short values share one message: "AB" and an empty string fail,
					// "ABC" passes.
					if (ir.IncomeType == null)
					{
						ir.AddPropertyError ("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", Quataza.Common.ErrorType.Critical);
					}
					else
					{
						if (ir.IncomeType.Length < 3)
						{
							ir.AddPropertyError ("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", Quataza.Common.ErrorType.Critical);
						}
					}
				}
			}
		}
	}
}
