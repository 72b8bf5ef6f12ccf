/*
 * Checks the exempt foreign income attachment against the main form and then row by row. The two
 * table totals that Att05Calculator stores must equal E50 and E210 of the main form. Each country
 * row needs a valid country code, at least one income line and a code that no other row uses, and
 * each income line needs an income type of at least three characters.
 */
namespace Quataza.Validation.Ddd.V003
{
	using Quataza.Common.Registers;
	using Quataza.Validations;
	using Quataza.Validations.Common;
	using Quataza.Classes.Ddd.V003;

	///<summary>
	///Razred za obveščanje napak nad razredom <see cref="Att05"/>
	///</summary>
	internal class Att05Validator : Validator
	{
		///<summary>
		///Metoda za validacijo atributa <see cref="Att05"/>
		///</summary>
		public override void ValidateInternal()
		{
			var root = (Root)Root;
			var att = root.Envelope.Body.DDD_DDD.Att05;
			var ddd = root.Envelope.Body.DDD_DDD;

			// Reads the stored table total instead of summing the rows again, so the result
			// reflects the current rows only if the calculator has run on the same data.
			if (NullToZero(ddd.E50) != NullToZero(att.Table.ExcludedIncomeSum))
			{
				ddd.Att05.Table.AddPropertyError("ExcludedIncomeSum", "" +
					"Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu",
					WarningForBackEndAndErrorForOther);
			}

			if (NullToZero(ddd.E210) != NullToZero(att.Table.ExcludedExpensesSum))
			{
				ddd.Att05.Table.AddPropertyError("ExcludedExpensesSum", "" +
					"Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu",
					WarningForBackEndAndErrorForOther);
			}

			foreach (var item in att.Table.CountryList)
			{
				if (!Registers.IsCountryCodeValid(item.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
				{
					item.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
				}

				if (item.IncomeList.Count == 0)
				{
					item.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
				}

				// Each row is compared with every other row, so a repeated code is flagged on
				// every row that shares it: three rows with the same code get two errors each.
				foreach (var item2 in att.Table.CountryList)
				{
					if (item != item2 && item.CountryCode == item2.CountryCode)
					{
						item.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
					}
				}

				foreach (var income in item.IncomeList)
				{
					// Null and too-short text get the same message, and every character counts
					// toward the length, so "AB" fails and "ABC" passes.
					if (income.IncomeType == null)
					{
						income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
					}
					else if (income.IncomeType.Length < 3)
					{
						income.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
					}
				}
			}
		}
	}
}
