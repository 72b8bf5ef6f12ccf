/*
 * Writes attachment 05's excluded foreign income as fixed-width lines under record code 004. The
 * output is a header, one line per income of each country, a 999 total line per country, and a
 * grand total line with 999 as both country and row.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
	class DddAtt05AsciiSerializer : AsciSerializer
	{
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Root r = (Root)root;
			string tp = r.GetEdpTaxPayer().Item;

			string l;

			const string ronCod = "001", formCod = "000", formVer = "000", icsDat = "000";
			string ver = FormsLoader.GetFormDescription(root).CobolVersion; ;
			string start = AsciSerializer.Date(r.Envelope.Body.DDD_DDD.PeriodStart);
			string end = AsciSerializer.Date(r.Envelope.Body.DDD_DDD.PeriodEnd);
			l = tp + "004" + ronCod + formCod + formVer + icsDat + ver + start + end;
			writer.WriteLine(l);

			foreach (var country in r.Envelope.Body.DDD_DDD.Att05.Table.CountryList)
			{
				// The row counter restarts for every country, so the same numbers repeat across
				// countries.
				int i = 1;

				foreach (var income in country.IncomeList)
				{
					// Each income row carries the table marker A right-aligned in three
					// characters, the country code, the number, a 100-character income type and
					// two amounts.
					l = tp + "004" + "002"
						+"  A"
						+ FixedLengthString(country.CountryCode, 3)
						+ FixedLengthInt(i, 3)
						+ FixedLengthString(income.IncomeType, 100)
						+ Amount(income.ExcludedIncome)
						+ Amount(income.ExcludedExpenses);
					i++;
					writer.WriteLine(l);
				}

				l = tp + "004" + "002"
					+ "  A"
					+ FixedLengthString(country.CountryCode, 3)
					+ "999"
					+ new string(' ', 100)
					+ Amount(country.ExcludedIncomeSum)
					+ Amount(country.ExcludedExpensesSum);
				writer.WriteLine(l);
			}

			// The grand totals come from the model's table sums, not from adding up the country
			// lines.
			l = tp + "004" + "002"
					+ "  A"
					+ "999"
					+ "999"
					+ new string(' ', 100)
					+ Amount(r.Envelope.Body.DDD_DDD.Att05.Table.ExcludedIncomeSum)
					+ Amount(r.Envelope.Body.DDD_DDD.Att05.Table.ExcludedExpensesSum);

			writer.WriteLine(l);
		}
	}
}
