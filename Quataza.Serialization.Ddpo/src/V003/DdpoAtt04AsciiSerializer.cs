using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
	/// <summary>
	/// Writes annex 4: one header row, then tables A and B. Each table has income rows per country,
	/// a per-country sum row and a table total row.
	/// </summary>
	internal class DdpoAtt04AsciiSerializer : AsciSerializer
	{
		#region IAsciSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V003.Root myRoot = (Classes.Ddpo.V003.Root)root;

			Classes.Ddpo.V003.Att04 Att04 = ((Classes.Ddpo.V003.Root)root).Envelope.Body.DOD_DDPO.Att04;
			string xxx = root.GetEdpTaxPayer().Item + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string myCounter;

			#region Header
			myCounter = "";

			myCounter = xxx;
			myCounter = myCounter + "004"; // EF_KONTO
			myCounter = myCounter + "001"; // ST_PP
			myCounter = myCounter + "000"; // ZAP
			myCounter = myCounter + "000"; // ST_DR
			myCounter = myCounter + "000"; // KD
			myCounter = myCounter + "000"; // ZNI
			myCounter = myCounter + "000"; // ZNI_MESEC
			myCounter = myCounter + "000"; // VST
			myCounter = myCounter + FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5); // VERZIJA
			myCounter = myCounter + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodStart); // DATUM_OD
			myCounter = myCounter + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd); // DATUM_DO
			myCounter = myCounter + "  "; // VRSTA DOHODKA
			myCounter = myCounter + FixedLengthString(" ", 185);

			// izpis v datoteko
			writer.WriteLine(myCounter);
			#endregion

			#region A

			int counter;
			foreach (Classes.Common.V003.DoubleTaxTableData.CountryRowData myRow in Att04.TableA.CountryList)
			{
				// ZAP restarts at 1 for each country. The value 999 is reserved for that country's
				// sum row.
				counter = 0;
				// podatki
				foreach (Classes.Common.V003.DoubleTaxTableData.IncomeRowData iRow in myRow.IncomeList)
				{
					counter++;
					myCounter = "";

					myCounter = xxx;
					myCounter = myCounter + "004"; // EF_KONTO
					myCounter = myCounter + "002"; // ST_PP
					myCounter = myCounter + "  A"; // KAT
					// The country code must parse as an integer. A non-numeric code throws
					// FormatException, and a value over 999 would not fit the 3-digit field.
					myCounter = myCounter + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
					myCounter = myCounter + FixedLengthInt(counter, 3); // ZAP
					myCounter = myCounter + "000"; // ST_DR
					myCounter = myCounter + "000"; // KD
					myCounter = myCounter + "000"; // ZNI
					myCounter = myCounter + FixedLengthString(iRow.IncomeType, 100);

					myCounter = myCounter + CobolHelper.DecToDecNOverpunch(iRow.ExcludedIncome, 14, 2);
					myCounter = myCounter + CobolHelper.DecToDecNOverpunch(iRow.ExcludedExpenses, 14, 2);

					myCounter = myCounter + new string('0', 64);
					myCounter = myCounter + FixedLengthString(" ", 12);

					// izpis v datoteko
					writer.WriteLine(myCounter);
				}
				// vsota za državo
				myCounter = "";

				myCounter = xxx;
				myCounter = myCounter + "004"; // EF_KONTO
				myCounter = myCounter + "002"; // ST_PP
				myCounter = myCounter + "  A"; // KAT
				myCounter = myCounter + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
				myCounter = myCounter + "999"; // ZAP
				myCounter = myCounter + "000"; // ST_DR
				myCounter = myCounter + "000"; // KD
				myCounter = myCounter + "000"; // ZNI
				// "Skupaj:" is 7 characters plus 93 spaces, filling the 100-character description
				// field used by income rows.
				myCounter = myCounter + "Skupaj:"; // OPIS_VIRA_DOHODKA
				myCounter = myCounter + FixedLengthString(" ", 93);
				myCounter = myCounter + CobolHelper.DecToDecNOverpunch(myRow.ExcludedIncomeSum, 14, 2);
				myCounter = myCounter + CobolHelper.DecToDecNOverpunch(myRow.ExcludedExpensesSum, 14, 2);

				myCounter = myCounter + new string('0', 64);
				myCounter = myCounter + FixedLengthString(" ", 12);

				// izpis v datoteko
				writer.WriteLine(myCounter);
			}
			// skupina A
			myCounter = "";

			myCounter = xxx;
			myCounter = myCounter + "004"; // EF_KONTO
			myCounter = myCounter + "002"; // ST_PP
			myCounter = myCounter + "  A"; // KAT
			// 999 in both DRZAVA and ZAP marks the table total row, which sorts after every
			// country.
			myCounter = myCounter + "999"; // DRZAVA
			myCounter = myCounter + "999"; // ZAP
			myCounter = myCounter + "000"; // ST_DR
			myCounter = myCounter + "000"; // KD
			myCounter = myCounter + "000"; // ZNI
			// The 16-character label plus 84 spaces keeps the description field at 100 characters.
			myCounter = myCounter + "Skupaj tabela A:"; // OPIS_VIRA_DOHODKA
			myCounter = myCounter + FixedLengthString(" ", 84);
			myCounter = myCounter + CobolHelper.DecToDecNOverpunch(Att04.TableA.ExcludedIncomeSum, 14, 2);
			myCounter = myCounter + CobolHelper.DecToDecNOverpunch(Att04.TableA.ExcludedExpensesSum, 14, 2);

			myCounter = myCounter + new string('0', 64);
			myCounter = myCounter + FixedLengthString(" ", 12);

			// izpis v datoteko
			writer.WriteLine(myCounter);
			#endregion

			#region B
			// Table B repeats the table A layout, with category "  B" in the KAT field.
			foreach (Classes.Common.V003.DoubleTaxTableData.CountryRowData myRow in Att04.TableB.CountryList)
			{
				counter = 0;
				// podatki
				foreach (Classes.Common.V003.DoubleTaxTableData.IncomeRowData iRow in myRow.IncomeList)
				{
					counter++;
					myCounter = "";

					myCounter = xxx;
					myCounter = myCounter + "004"; // EF_KONTO
					myCounter = myCounter + "002"; // ST_PP
					myCounter = myCounter + "  B"; // KAT
					myCounter = myCounter + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
					myCounter = myCounter + FixedLengthInt(counter, 3); // ZAP
					myCounter = myCounter + "000"; // ST_DR
					myCounter = myCounter + "000"; // KD
					myCounter = myCounter + "000"; // ZNI
					myCounter = myCounter + FixedLengthString(iRow.IncomeType, 100);
					myCounter = myCounter + CobolHelper.DecToDecNOverpunch(iRow.ExcludedIncome, 14, 2);
					myCounter = myCounter + CobolHelper.DecToDecNOverpunch(iRow.ExcludedExpenses, 14, 2);

					myCounter = myCounter + new string('0', 64);
					myCounter = myCounter + FixedLengthString(" ", 12);

					// izpis v datoteko
					writer.WriteLine(myCounter);
				}
				// vsota za državo
				myCounter = "";

				myCounter = xxx;
				myCounter = myCounter + "004"; // EF_KONTO
				myCounter = myCounter + "002"; // ST_PP
				myCounter = myCounter + "  B"; // KAT
				myCounter = myCounter + FixedLengthInt(int.Parse(myRow.CountryCode), 3); // DRZAVA
				myCounter = myCounter + "999"; // ZAP
				myCounter = myCounter + "000"; // ST_DR
				myCounter = myCounter + "000"; // KD
				myCounter = myCounter + "000"; // ZNI
				myCounter = myCounter + "Skupaj:"; // OPIS_VIRA_DOHODKA
				myCounter = myCounter + FixedLengthString(" ", 93);
				myCounter = myCounter + CobolHelper.DecToDecNOverpunch(myRow.ExcludedIncomeSum, 14, 2);
				myCounter = myCounter + CobolHelper.DecToDecNOverpunch(myRow.ExcludedExpensesSum, 14, 2);

				myCounter = myCounter + new string('0', 64);
				myCounter = myCounter + FixedLengthString(" ", 12);

				// izpis v datoteko
				writer.WriteLine(myCounter);
			}
			// skupina B
			myCounter = "";

			myCounter = xxx;
			myCounter = myCounter + "004"; // EF_KONTO
			myCounter = myCounter + "002"; // ST_PP
			myCounter = myCounter + "  B"; // KAT
			myCounter = myCounter + "999"; // DRZAVA
			myCounter = myCounter + "999"; // ZAP
			myCounter = myCounter + "000"; // ST_DR
			myCounter = myCounter + "000"; // KD
			myCounter = myCounter + "000"; // ZNI
			myCounter = myCounter + "Skupaj tabela B:"; // OPIS_VIRA_DOHODKA
			myCounter = myCounter + FixedLengthString(" ", 84);
			myCounter = myCounter + CobolHelper.DecToDecNOverpunch(Att04.TableB.ExcludedIncomeSum, 14, 2);
			myCounter = myCounter + CobolHelper.DecToDecNOverpunch(Att04.TableB.ExcludedExpensesSum, 14, 2);

			myCounter = myCounter + new string('0', 64);
			myCounter = myCounter + FixedLengthString(" ", 12);

			// izpis v datoteko
			writer.WriteLine(myCounter);
			#endregion
		}
		#endregion
	}
}
