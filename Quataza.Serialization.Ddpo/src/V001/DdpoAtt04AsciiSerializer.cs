/*
 * Writes the 004 attachment as fixed-position records: one header line, then the same detail
 * layout for table A and then table B. Within a table, each country gives one line per income,
 * numbered from 1, then a country total with 999 as the income number. After the last country
 * comes a table total with 999 in both number fields. A table with two countries holding three
 * incomes and one income gives 3 + 1 income lines, 2 country totals and 1 table total, 7 lines in
 * all. An empty country list still gives the table total line.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt04AsciiSerializer : AsciSerializer
    {
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root typedRoot = (Root)root;
			string edp = typedRoot.GetEdpTaxPayer().Item;
			string line = "";

			line = edp;
			line += "004";  //  OznSment
			line += "001";  //  OznVersSment
			line += "000";  //  OznSestavy
			line += "000";  //  OznVetve
			line += "000";  //  CisRadku
			// The header takes its version field from the form description, while every other
			// header field is fixed.
			line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;  //  PriznTypVypDat
			line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);    //  DatOd
			line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);    //  DatDo
			writer.WriteLine(line);

			foreach (Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData countryRows in typedRoot.Envelope.Body.DOD_DDPO.Att04.TableA.CountryList)
			{
				// The income counter restarts at 1 for each country, so income numbers are unique
				// only within one country.
				int poradi = 1;

				foreach (Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData row in countryRows.IncomeList)
				{
					line = edp;
					line += "004";  //  OznSment
					line += "002";  //  OznVersSment
					line += "  A";
					// The country code is parsed as an integer, so a null or non-numeric code
					// throws and stops the output partway, with earlier lines already passed to
					// the writer.
					line += FixedLengthInt(int.Parse(countryRows.CountryCode), 3);  //  PorStatTab
					line += FixedLengthInt(poradi, 3);  //  PorPrijmu
					line += FixedLengthString(row.IncomeType, 100);  //  UzPrijmu
					line += Amount(row.ExcludedIncome);  //  BezuKcPrijmFyz
					line += Amount(row.ExcludedExpenses);  //  BezuKcVydajeFyz

					poradi++;

					writer.WriteLine(line);
				}

				line = edp;
				line += "004";  //  OznSment
				line += "002";  //  OznVersSment
				line += "  A";
				line += FixedLengthInt(int.Parse(countryRows.CountryCode), 3);  //  PorStatTab
				line += "999";  //  PorPrijmu
				// Total lines carry 100 spaces where income lines carry the description, which
				// keeps the amount fields after it at the same positions.
				line += new string(' ', 100);  //  UzPrijmu
				line += Amount(countryRows.ExcludedIncomeSum);  //  BezuKcPrijmFyz
				line += Amount(countryRows.ExcludedExpensesSum);  //  BezuKcVydajeFyz

				writer.WriteLine(line);
			}
			
				// Written after the country loop whatever its length, with sums read from the
				// table rather than added up here.
				line = edp;
				line += "004";  //  OznSment
				line += "002";  //  OznVersSment
				line += "  A";
				line += "999";  //  PorStatTab
				line += "999";  //  PorPrijmu
				line += new string(' ', 100);  //  UzPrijmu
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedIncomeSum);  //  BezuKcPrijmFyz
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedExpensesSum);  //  BezuKcVydajeFyz

				writer.WriteLine(line);

				// Table B repeats the table A layout with the marker B, under the same rules for
				// numbering and totals.
				foreach (Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData countryRows in typedRoot.Envelope.Body.DOD_DDPO.Att04.TableB.CountryList)
			{
				int poradi = 1;

				foreach (Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData row in countryRows.IncomeList)
				{
					line = edp;
					line += "004";  //  OznSment
					line += "002";  //  OznVersSment
					line += "  B";
					line += FixedLengthInt(int.Parse(countryRows.CountryCode), 3);  //  PorStatTab
					line += FixedLengthInt(poradi, 3);  //  PorPrijmu
					line += FixedLengthString(row.IncomeType, 100);  //  UzPrijmu
					line += Amount(row.ExcludedIncome);  //  BezuKcPrijmFyz
					line += Amount(row.ExcludedExpenses);  //  BezuKcVydajeFyz

					poradi++;

					writer.WriteLine(line);
				}

				line = edp;
				line += "004";  //  OznSment
				line += "002";  //  OznVersSment
				line += "  B";
				line += FixedLengthInt(int.Parse(countryRows.CountryCode), 3);  //  PorStatTab
				line += "999";  //  PorPrijmu
				line += new string(' ', 100);  //  UzPrijmu
				line += Amount(countryRows.ExcludedIncomeSum);  //  BezuKcPrijmFyz
				line += Amount(countryRows.ExcludedExpensesSum);  //  BezuKcVydajeFyz

				writer.WriteLine(line);
			}
			
				line = edp;
				line += "004";  //  OznSment
				line += "002";  //  OznVersSment
				line += "  B";
				line += "999";  //  PorStatTab
				line += "999";  //  PorPrijmu
				line += new string(' ', 100);  //  UzPrijmu
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedIncomeSum);  //  BezuKcPrijmFyz
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedExpensesSum);  //  BezuKcVydajeFyz

				writer.WriteLine(line);
		}
	}
}
