/*
 * Writes one attachment as fixed-width text lines: a header, then for each country one line per
 * income entry plus a country total line, then one overall total line. Every line begins with the
 * same keyStart prefix, built once from the taxpayer item and the year of the period end. Total
 * lines use the detail layout and differ only by "999" in the counter slot, or in both the country
 * and counter slots. An empty country list yields just the header and the overall total.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Serialization.Ddd.V002
{
	class DddAtt05AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;
			Quataza.Classes.Ddd.V002.DDD_DDD b = r.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V002.Att05 att05 = b.Att05;

            string taxId = r.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, or .Value throws before any line is written; the prefix
            // is the tax id, then the period-end year as a four-character field, then "01".
            string keyStart = taxId + FixedLengthString(b.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s;

            // The header uses record kind "001" and six zero groups, the same eight
            // three-character groups that open every detail line below.
            s = keyStart;
			s += "004";
			s += "001";
			s += "000";
			s += "000";
			s += "000";
			s += "000";
			s += "000";
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            s += Date(b.PeriodStart);
            s += Date(b.PeriodEnd);
            s += "  ";
            s += FixedLengthString(" ", 185);

            writer.WriteLine(s);

            foreach (var x in att05.Table.CountryList)
            {
                // The counter restarts for each country, so a country with three income entries
                // writes counters 1, 2 and 3 before its total line.
                int counter = 0;
                foreach (var a in x.IncomeList)
                {
                    ++counter;
                    s = keyStart;
                    s += "004";
                    s += "002";
                    s += "  A";
                    s += FixedLengthString(x.CountryCode, 3);
                    s += FixedLengthInt(counter, 3);
                    s += "000";
                    s += "000";
                    s += "000";
                    s += FixedLengthString(a.IncomeType, 100);
                    s += CobolHelper.DecToDecNOverpunch(a.ExcludedIncome, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(a.ExcludedExpenses, 14, 2);
                    s += new string('0', 64);
                    s += new string(' ', 12);

                    writer.WriteLine(s);
                }

                s = keyStart;
                s += "004";
                s += "002";
                s += "  A";
                s += FixedLengthString(x.CountryCode, 3);
                // "999" in place of the counter marks the country total, and the income type slot
                // is left blank.
                s += "999";
                s += "000";
                s += "000";
                s += "000";
                s += new string(' ', 100);
                s += CobolHelper.DecToDecNOverpunch(x.ExcludedIncomeSum, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(x.ExcludedExpensesSum, 14, 2);
                s += new string('0', 64);
                s += new string(' ', 12);

                writer.WriteLine(s);

            }

            s = keyStart;
            s += "004";
            s += "002";
            s += "  A";
            // Setting both the country and counter slots to "999" marks the overall total.
            s += "999";
            s += "999";
            s += "000";
            s += "000";
            s += "000";
            s += new string(' ', 100);
            s += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedIncomeSum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedExpensesSum, 14, 2);
            s += new string('0', 64);
            s += new string(' ', 12);

            writer.WriteLine(s);

		}


	}


}
