/*
 * Writes attachment 04 as fixed-width ASCII lines: one header line, then table A and then table B
 * in the same layout. Each table has, for every country, one line per income entry, then a country
 * total with ZAP 999, and finally a table total with 999 as both country and ZAP. The header uses
 * ST_PP 001 and every table line uses ST_PP 002. Every line starts with the same taxpayer, zone
 * and period-end key.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
	internal class DdpoAtt04AsciiSerializer : AsciSerializer
	{
		#region IAsciSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V003.Root myRoot = (Classes.Ddpo.V003.Root)root;

			Classes.Ddpo.V003.Att04 Att04 = ((Classes.Ddpo.V003.Root)root).Envelope.Body.DOD_DDPO.Att04;
			// The key is built once and repeated at the start of every line, so all the lines of
			// this attachment share it.
			string keyStart = root.GetEdpTaxPayer().Item + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line;

			#region Header
			line = "";

			// The header line carries the form version and both period dates and has zero groups
			// in place of the category, country and number fields.
			line = keyStart;
			line = line + "004"; // EF_KONTO
			line = line + "001"; // ST_PP
			line = line + "000"; // ZAP
			line = line + "000"; // ST_DR
			line = line + "000"; // KD
			line = line + "000"; // ZNI
			line = line + "000"; // ZNI_MESEC
			line = line + "000"; // VST
			line = line + FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5); // VERZIJA
			line = line + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodStart); // DATUM_OD
			line = line + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd); // DATUM_DO
			// In the header the income type is always two spaces.
			line = line + "  "; // VRSTA DOHODKA
			line = line + FixedLengthString(" ", 185);

			// izpis v datoteko
			writer.WriteLine(line);
			#endregion

			#region A

			int counter;
			foreach (Classes.Common.V003.DoubleTaxTableData.CountryRowData myRow in Att04.TableA.CountryList)
			{
				counter = 0;
				// podatki
				foreach (Classes.Common.V003.DoubleTaxTableData.IncomeRowData iRow in myRow.IncomeList)
				{
					counter++;
					line = "";

					line = keyStart;
					line = line + "004"; // EF_KONTO
					line = line + "002"; // ST_PP
					line = line + "  A"; // KAT
					// The country code is parsed as an integer, so a non-numeric code throws
					// FormatException and stops the whole serialization.
					line = line + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
					line = line + FixedLengthInt(counter, 3); // ZAP
					line = line + "000"; // ST_DR
					line = line + "000"; // KD
					line = line + "000"; // ZNI
					// The income type fills a 100-character description column, and the total
					// lines below keep that same width.
					line = line + FixedLengthString(iRow.IncomeType, 100);

					// Excluded income and excluded expenses are the only amounts; the zeros and
					// spaces after them fill the rest of the fixed layout.
					line = line + CobolHelper.DecToDecNOverpunch(iRow.ExcludedIncome, 14, 2);
					line = line + CobolHelper.DecToDecNOverpunch(iRow.ExcludedExpenses, 14, 2);

					line = line + new string('0', 64);
					line = line + FixedLengthString(" ", 12);

					// izpis v datoteko
					writer.WriteLine(line);
				}
				// vsota za državo
				line = "";

				line = keyStart;
				line = line + "004"; // EF_KONTO
				line = line + "002"; // ST_PP
				line = line + "  A"; // KAT
				line = line + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
				// ZAP 999 marks the country total, set apart from the numbered income lines of the
				// same country.
				line = line + "999"; // ZAP
				line = line + "000"; // ST_DR
				line = line + "000"; // KD
				line = line + "000"; // ZNI
				// Skupaj: is 7 characters, and the 93 spaces that follow make up the 100-character
				// description column.
				line = line + "Skupaj:"; // OPIS_VIRA_DOHODKA
				line = line + FixedLengthString(" ", 93);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.ExcludedIncomeSum, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.ExcludedExpensesSum, 14, 2);

				line = line + new string('0', 64);
				line = line + FixedLengthString(" ", 12);

				// izpis v datoteko
				writer.WriteLine(line);
			}
			// skupina A
			line = "";

			line = keyStart;
			line = line + "004"; // EF_KONTO
			line = line + "002"; // ST_PP
			line = line + "  A"; // KAT
			// Putting 999 in both the country and ZAP fields marks the table total, unlike a
			// country total, which keeps its real country code.
			line = line + "999"; // DRZAVA
			line = line + "999"; // ZAP
			line = line + "000"; // ST_DR
			line = line + "000"; // KD
			line = line + "000"; // ZNI
			// This label is 16 characters, and with the 84 spaces after it the description column
			// again comes to 100.
			line = line + "Skupaj tabela A:"; // OPIS_VIRA_DOHODKA
			line = line + FixedLengthString(" ", 84);
			line = line + CobolHelper.DecToDecNOverpunch(Att04.TableA.ExcludedIncomeSum, 14, 2);
			line = line + CobolHelper.DecToDecNOverpunch(Att04.TableA.ExcludedExpensesSum, 14, 2);

			line = line + new string('0', 64);
			line = line + FixedLengthString(" ", 12);

			// izpis v datoteko
			writer.WriteLine(line);
			#endregion

			#region B
			// Table B repeats the table A layout exactly, with category B in place of A.
			foreach (Classes.Common.V003.DoubleTaxTableData.CountryRowData myRow in Att04.TableB.CountryList)
			{
				counter = 0;
				// podatki
				foreach (Classes.Common.V003.DoubleTaxTableData.IncomeRowData iRow in myRow.IncomeList)
				{
					counter++;
					line = "";

					line = keyStart;
					line = line + "004"; // EF_KONTO
					line = line + "002"; // ST_PP
					line = line + "  B"; // KAT
					line = line + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
					line = line + FixedLengthInt(counter, 3); // ZAP
					line = line + "000"; // ST_DR
					line = line + "000"; // KD
					line = line + "000"; // ZNI
					line = line + FixedLengthString(iRow.IncomeType, 100);
					line = line + CobolHelper.DecToDecNOverpunch(iRow.ExcludedIncome, 14, 2);
					line = line + CobolHelper.DecToDecNOverpunch(iRow.ExcludedExpenses, 14, 2);

					line = line + new string('0', 64);
					line = line + FixedLengthString(" ", 12);

					// izpis v datoteko
					writer.WriteLine(line);
				}
				// vsota za državo
				line = "";

				line = keyStart;
				line = line + "004"; // EF_KONTO
				line = line + "002"; // ST_PP
				line = line + "  B"; // KAT
				line = line + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
				line = line + "999"; // ZAP
				line = line + "000"; // ST_DR
				line = line + "000"; // KD
				line = line + "000"; // ZNI
				line = line + "Skupaj:"; // OPIS_VIRA_DOHODKA
				line = line + FixedLengthString(" ", 93);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.ExcludedIncomeSum, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.ExcludedExpensesSum, 14, 2);

				line = line + new string('0', 64);
				line = line + FixedLengthString(" ", 12);

				// izpis v datoteko
				writer.WriteLine(line);
			}
			// skupina B
			line = "";

			line = keyStart;
			line = line + "004"; // EF_KONTO
			line = line + "002"; // ST_PP
			line = line + "  B"; // KAT
			line = line + "999"; // DRZAVA
			line = line + "999"; // ZAP
			line = line + "000"; // ST_DR
			line = line + "000"; // KD
			line = line + "000"; // ZNI
			// The table B total uses the same 16 plus 84 split so that its column widths match
			// every other line.
			line = line + "Skupaj tabela B:"; // OPIS_VIRA_DOHODKA
			line = line + FixedLengthString(" ", 84);
			line = line + CobolHelper.DecToDecNOverpunch(Att04.TableB.ExcludedIncomeSum, 14, 2);
			line = line + CobolHelper.DecToDecNOverpunch(Att04.TableB.ExcludedExpensesSum, 14, 2);

			line = line + new string('0', 64);
			line = line + FixedLengthString(" ", 12);

			// izpis v datoteko
			writer.WriteLine(line);
			#endregion
		}
		#endregion
	}
}
