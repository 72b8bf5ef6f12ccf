/*
 * Writes the Att04 attachment as fixed-layout lines: one header line, then table A, then table B.
 * Within each table, every country gets one line per income entry followed by a subtotal line, and
 * each table closes with a total line. All lines start with a key built once from the taxpayer
 * item, the economic zone number and the period end date.
 */
namespace Quataza.Serialization.Ddpo.V004 {
	using Quataza.Serialization.Common;
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using DdpoClasses = Quataza.Classes.Ddpo.V004;
	using static Quataza.Classes.Common.V004.DoubleTaxTableData;
	using Quataza.Common.Helpers;
	using Quataza.Classes.Ddpo;

	internal class DdpoAtt04AsciiSerializer : AsciSerializer {
		public void Serialize(IAsciiStringWriter writer, IRoot root) {
			var fRoot = (DdpoClasses.Root) root;
			var data = fRoot.Envelope.Body.DOD_DDPO.Att04;

			var key = fRoot.GetEdpTaxPayer().Item + FixedLengthInt(fRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(fRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			var r = string.Empty;
			r = key;
			r += "004";
			r += "001";
			r += "000";
			r += "000";
			r += "000";
			r += "000";
			r += "000";
			r += "000";
			// The header carries the CobolVersion held to width 5 and both period dates. The two
			// spaces fill the slot where the Att05 header writes its flag.
			r += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(fRoot).CobolVersion, 5);
			r += Date(fRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			r += Date(fRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			r += "  ";
			r += FixedLengthString(" ", 185);
			writer.WriteLine(r);
			
			int i;

			foreach (var country in data.TableA.CountryList) {
				// The income counter restarts at 1 for each country, so the same numbers repeat
				// across countries and are told apart by the country code slot.
				i = 0;
				foreach (var income in country.IncomeList) {
					++i;
					r = string.Empty;
					r = key;

					r += "004";
					r += "002";
					r += "  A";
					// CountryCode must be a decimal integer string. Otherwise int.Parse throws,
					// and any lines written before that point stay in the writer.
					r += FixedLengthInt(int.Parse(country.CountryCode), 3);
					r += FixedLengthInt(i, 3);
					r += "000";
					r += "000";
					r += "000";
					r += FixedLengthString(income.IncomeType, 100);
					r += income.ExcludedIncome.DecToDecNOverpunch(14, 2);
					r += income.ExcludedExpenses.DecToDecNOverpunch(14, 2);
					r += new string('0', 16 * 4);
					r += FixedLengthString(" ", 4 * 3);

					writer.WriteLine(r);
				}
				
				r = string.Empty;
				r = key;

				r += "004";
				r += "002";
				r += "  A";
				r += FixedLengthInt(int.Parse(country.CountryCode), 3);
				// The subtotal line puts 999 in the counter slot, where detail lines have i.
				r += "999";
				r += "000";
				r += "000";
				r += "000";
				// The 7-character label plus the 93-wide space field cover 100 positions, the
				// width given to IncomeType on detail lines, so the sums land at the same offsets.
				r += "Skupaj:";
				r += FixedLengthString(" ", 31 * 3);
				r += country.ExcludedIncomeSum.DecToDecNOverpunch(14, 2);
				r += country.ExcludedExpensesSum.DecToDecNOverpunch(14, 2);
				r += new string('0', 16 * 4);
				r += FixedLengthString(" ", 4 * 3);

				writer.WriteLine(r);
			}
			
			r = string.Empty;
			r = key;
			r += "004";
			r += "002";
			r += "  A";
			// The table total puts 999 in both the country slot and the counter slot. Its
			// 16-character label plus 84 spaces again cover 100 positions.
			r += "999";
			r += "999";
			r += "000";
			r += "000";
			r += "000";
			r += "Skupaj tabela A:";
			r += FixedLengthString(" ", 28 * 3);
			r += data.TableA.ExcludedIncomeSum.DecToDecNOverpunch(14, 2);
			r += data.TableA.ExcludedExpensesSum.DecToDecNOverpunch(14, 2);
			r += new string('0', 16 * 4);
			r += FixedLengthString(" ", 4 * 3);

			writer.WriteLine(r);

			// Table B repeats the table A layout exactly; only the B marker differs.
			foreach (var country in data.TableB.CountryList) {
				i = 0;
				foreach (var income in country.IncomeList) {
					++i;
					r = string.Empty;
					r = key;

					r += "004";
					r += "002";
					r += "  B";
					r += FixedLengthInt(int.Parse(country.CountryCode), 3);
					r += FixedLengthInt(i, 3);
					r += "000";
					r += "000";
					r += "000";
					r += FixedLengthString(income.IncomeType, 100);
					r += income.ExcludedIncome.DecToDecNOverpunch(14, 2);
					r += income.ExcludedExpenses.DecToDecNOverpunch(14, 2);
					r += new string('0', 16 * 4);
					r += FixedLengthString(" ", 4 * 3);

					writer.WriteLine(r);
				}

				r = string.Empty;
				r = key;

				r += "004";
				r += "002";
				r += "  B";
				r += FixedLengthInt(int.Parse(country.CountryCode), 3);
				r += "999";
				r += "000";
				r += "000";
				r += "000";
				r += "Skupaj:";
				r += FixedLengthString(" ", 31 * 3);
				r += country.ExcludedIncomeSum.DecToDecNOverpunch(14, 2);
				r += country.ExcludedExpensesSum.DecToDecNOverpunch(14, 2);
				r += new string('0', 16 * 4);
				r += FixedLengthString(" ", 4 * 3);

				writer.WriteLine(r);
			}

			r = string.Empty;
			r = key;
			r += "004";
			r += "002";
			r += "  B";
			r += "999";
			r += "999";
			r += "000";
			r += "000";
			r += "000";
			r += "Skupaj tabela B:";
			r += FixedLengthString(" ", 28 * 3);
			r += data.TableB.ExcludedIncomeSum.DecToDecNOverpunch(14, 2);
			r += data.TableB.ExcludedExpensesSum.DecToDecNOverpunch(14, 2);
			r += new string('0', 16 * 4);
			r += FixedLengthString(" ", 4 * 3);

			writer.WriteLine(r);
		}
	}
}
