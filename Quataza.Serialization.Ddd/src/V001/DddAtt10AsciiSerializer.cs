/*
 * Writes attachment 10, foreign deductions grouped by country. The output is a header line, then
 * for each country two lines per deduction and a pair of country total lines, then a pair of grand
 * total lines. In each pair, sub-row 001 holds a 100-character text and sub-row 002 holds the
 * amounts.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
	class DddAtt10AsciiSerializer : AsciSerializer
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
			l = tp + "010" + ronCod + formCod + formVer + icsDat + ver + start + end;
			writer.WriteLine(l);

			foreach (var country in r.Envelope.Body.DDD_DDD.Att10.CountryList)
			{
				// Numbering restarts at 1 for every country, so a row is identified by country
				// code plus number; the first deduction of a second country is again 001.
				int i = 1;

				foreach (var deducation in country.DeducationList)
				{
					l = tp + "010" + "002"
						+ FixedLengthString(country.CountryCode, 3)
						+ FixedLengthInt(i, 3)
						+ "001"
						+ FixedLengthString(deducation.IncomeType, 100);
					writer.WriteLine(l);

					// E20 and E40 go through DecimalAbsolute with arguments 2 and 5 rather than
					// Amount, and the total rows below keep five zeros in those same columns.
					l = tp + "010" + "002"
						+ FixedLengthString(country.CountryCode, 3)
						+ FixedLengthInt(i, 3)
						+ "002"
						+ Amount(deducation.E10)
						+ DecimalAbsolute(deducation.E20, 2, 5)
						+ Amount(deducation.E30)
						+ DecimalAbsolute(deducation.E40, 2, 5)
						+ Amount(deducation.E50)
						+ Amount(deducation.E60)
						+ Amount(deducation.E70)
						+ Amount(deducation.E80)
						+ Amount(deducation.E90)
						+ Amount(deducation.E100);
					i++;
					writer.WriteLine(l);
				}

				// The country total uses 999 as the row number and blank text. Only E10, E70, E80
				// and E90 are summed; the other amount columns are written as zero with a plus
				// sign.
				l = tp + "010" + "002"
					+ FixedLengthString(country.CountryCode, 3)
					+ "999"
					+ "001"
					+ new string(' ', 100);
				writer.WriteLine(l);

				l = tp + "010" + "002"
					+ FixedLengthString(country.CountryCode, 3)
					+ "999"
					+ "002"
					+ Amount(country.E10Sum)
					+ new string('0', 5)
					+ "00000000000000+"
					+ new string('0', 5)
					+ "00000000000000+"
					+ "00000000000000+"
					+ Amount(country.E70Sum)
					+ Amount(country.E80Sum)
					+ Amount(country.E90Sum)
					+ "00000000000000+";
				i++;
				writer.WriteLine(l);
			}

			// The grand total uses 999 for both country and row, and carries only E90Sum and
			// E100Sum.
			l = tp + "010" + "002"
					+ "999"
					+ "999"
					+ "001"
					+ new string(' ', 100);
			writer.WriteLine(l);

			l = tp + "010" + "002"
				 + "999"
				 + "999"
				 + "002"
				 + "00000000000000+"
				 + new string('0', 5)
				 + "00000000000000+"
				 + new string('0', 5)
				 + "00000000000000+"
				 + "00000000000000+"
				 + "00000000000000+"
				 + "00000000000000+"
				 + Amount(r.Envelope.Body.DDD_DDD.Att10.E90Sum)
				 + Amount(r.Envelope.Body.DDD_DDD.Att10.E100Sum);

			writer.WriteLine(l);
		}
	}
}
