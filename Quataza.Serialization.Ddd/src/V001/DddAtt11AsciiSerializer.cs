/*
 * Writes attachment 11 as a header line, one numbered line per period row of the table, and a
 * closing 999 line with the E30 total.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
	class DddAtt11AsciiSerializer : AsciSerializer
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
			l = tp + "011" + ronCod + formCod + formVer + icsDat + ver + start + end;
			writer.WriteLine(l);

			int i = 1;
			foreach (var row in r.Envelope.Body.DDD_DDD.Att11.Table)
			{
				// Rows lacking either period date are skipped, and i rises only for written rows,
				// so numbers stay contiguous. For example, rows that are full, missing an end
				// date, then full are written as 001 and 002.
				if (row.PeriodStart != null && row.PeriodEnd != null)
				{
					l = tp + "011" + "002"
						+ FixedLengthInt(i, 3)
						+ "000"
						+ "000"
						+ AsciSerializer.Date(row.PeriodStart)
						+ AsciSerializer.Date(row.PeriodEnd)
						+ Amount(row.E10)
						+ Amount(row.E20)
						+ Amount(row.E30);
					writer.WriteLine(l);
					i++;
				}
			}

			// Zeros fill the date, E10 and E20 columns; only E30Sum carries a value.
			l = tp + "011" + "002" + "999" + "000" + "000" + new string('0', 8) + new string('0', 8)
				+ new string('0', 15) + new string('0', 15)
				+ Amount(r.Envelope.Body.DDD_DDD.Att11.E30Sum);
			writer.WriteLine(l);
		}
	}
}
