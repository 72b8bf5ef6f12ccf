/*
 * Writes attachment 09 as fixed-width lines: one header line, then ten detail rows for the amounts
 * E10 through E100, then two sum rows. Every line starts with the taxpayer id and the code "009",
 * followed by a record type: "001" for the header and "002" for rows. The rows appear in the file
 * in the order of the WriteLine calls. The number of rows is always twelve plus the header,
 * whatever the data holds.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
	class DddAtt09AsciiSerializer : AsciSerializer
	{
		public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			// The cast throws InvalidCastException when the root is not this namespace's Root, so
			// this serializer only handles its own return type.
			Root r = (Root)root;
			string tp = r.GetEdpTaxPayer().Item;

			string l;

			const string ronCod = "001", formCod = "000", formVer = "000", icsDat = "000";
			string ver = FormsLoader.GetFormDescription(root).CobolVersion;
			string start = AsciSerializer.Date(r.Envelope.Body.DDD_DDD.PeriodStart);
			string end = AsciSerializer.Date(r.Envelope.Body.DDD_DDD.PeriodEnd);
			// The header holds the taxpayer id, the attachment code, record type 001, three zero
			// codes, the form's COBOL version and the period start and end dates.
			l = tp + "009" + ronCod + formCod + formVer + icsDat + ver + start + end;
			writer.WriteLine(l);

			const string ordNum1 = "001";
			// Each detail row puts its ordinal in the row column, followed by two zero sub-codes.
			// The trailing fifteen zeros fill the second amount column, which only the sum rows
			// fill with a value.
			l = tp + "009" + "002" + ordNum1 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E10)
				+ new string('0', 15);
			writer.WriteLine(l);


			const string ordNum2 = "002";
			l = tp + "009" + "002" + ordNum2 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E20)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum3 = "003";
			l = tp + "009" + "002" + ordNum3 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E30)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum4 = "004";
			l = tp + "009" + "002" + ordNum4 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E40)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum5 = "005";
			l = tp + "009" + "002" + ordNum5 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E50)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum6 = "006";
			l = tp + "009" + "002" + ordNum6 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E60)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum7 = "007";
			l = tp + "009" + "002" + ordNum7 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E70)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum8 = "008";
			l = tp + "009" + "002" + ordNum8 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E80)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum9 = "009";
			l = tp + "009" + "002" + ordNum9 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E90)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNum10 = "010";
			l = tp + "009" + "002" + ordNum10 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.E100)
				+ new string('0', 15);
			writer.WriteLine(l);

			const string ordNumS1 = "S01";
			// Sum rows use S01 and S02 in place of a number and carry both the sum and its check
			// sum as read from the model. Nothing here recomputes them from E10 to E100.
			l = tp + "009"  + "002" + ordNumS1 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.Sum1)
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.CheckSum1);
			writer.WriteLine(l);

			const string ordNumS2 = "S02";
			l = tp + "009"  + "002" + ordNumS2 + "000" + "000"
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.Sum2)
				+ Amount(r.Envelope.Body.DDD_DDD.Att09.CheckSum2);
			writer.WriteLine(l);


		}
	}
}
