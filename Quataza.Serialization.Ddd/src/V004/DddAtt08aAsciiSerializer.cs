/*
 * Writes the period attachment as fixed-width text lines through the writer. It writes one header
 * line, then one line for each of up to six periods that has both dates, then a totals line that
 * is always written. Every line begins with the same prefix, built from the taxpayer item, the
 * year of the return's period end and "01". After the prefix comes a key of eight three-character
 * groups starting with 071, so the record kinds differ only in their key codes and their payload.
 */
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;

namespace Quataza.Serialization.Ddd.V004
{
	/// <summary>
	/// FixedLengthString and Date are not declared here, so they come from AsciSerializer.
	/// </summary>
	class DddAtt08aAsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The cast to Root throws InvalidCastException for any other IRoot implementation, and it
		/// does so before any line is written.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var doc = (Root)root;
			var body = doc.Envelope.Body.DDD_DDD;
			var att08a = body.Att08a;
			string edpTaxPayer = doc.GetEdpTaxPayer().Item;

			// PeriodEnd.Value throws InvalidOperationException when the return has no period end.
			// The prefix is built once and every record below starts from a copy of it.
			string startString = doc.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";
			string temp = "";

			// Header key: 071, sub-code 001 and six 000 groups. The period and totals records use
			// 002 and replace the first zero group with a sequence code, so the key stays at eight
			// groups.
			temp = startString;
			temp += "071"; //stevilka obrazca
			temp += "001"; //stevilka podobrazca
			temp += "000";
			temp += "000";
			temp += "000";
			temp += "000";
			temp += "000";
			temp += "000";

			// The header payload is the form's CobolVersion from FormsLoader, requested at width
			// 5, followed by the return's own start and end dates.
			temp += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
			temp += Date(body.PeriodStart);
			temp += Date(body.PeriodEnd);
			// Two spaces and then 185 spaces fill the rest of the header, which carries no
			// amounts.
			temp += "  ";
			temp += FixedLengthString(" ", 185);
			writer.WriteLine(temp);

			//podrocje
			if (att08a.N5.PeriodStart != null && att08a.N5.PeriodEnd != null)
			{
				// Periods go out in a fixed order: N5 with sequence 001, then N4 002, N3 003, N2
				// 004, N1 005 and N 006. A period missing either date is skipped, and the others
				// keep their codes. For example, if only N1 and N have dates, the output holds
				// sequences 005 and 006 and nothing before them.
				temp = startString;
				temp += "071"; //stevilka obrazca
				temp += "002"; //stevilka podobrazca
				temp += "001"; //zaporedna stevilka sprememb
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";

				temp += Date(att08a.N5.PeriodStart);
				temp += Date(att08a.N5.PeriodEnd);
				// The seven amounts E10 to E70 are written in that order, each through the same
				// CobolHelper call with arguments 14 and 2. The 80 zeros after them close the
				// record.
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E10, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E20, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E30, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E40, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E50, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E60, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N5.E70, 14, 2);
				temp += new string('0', 80);
				writer.WriteLine(temp);
			}

			// This is the same layout as the N5 block; only the source period and the sequence
			// code 002 differ.
			if (att08a.N4.PeriodStart != null && att08a.N4.PeriodEnd != null)
			{
				temp = startString;
				temp += "071"; //stevilka obrazca
				temp += "002"; //stevilka podobrazca
				temp += "002"; //zaporedna stevilka sprememb
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";

				temp += Date(att08a.N4.PeriodStart);
				temp += Date(att08a.N4.PeriodEnd);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E10, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E20, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E30, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E40, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E50, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E60, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N4.E70, 14, 2);
				temp += new string('0', 80);
				writer.WriteLine(temp);
			}

			// N3 gets sequence 003 and is otherwise written like the blocks above.
			if (att08a.N3.PeriodStart != null && att08a.N3.PeriodEnd != null)
			{
				temp = startString;
				temp += "071"; //stevilka obrazca
				temp += "002"; //stevilka podobrazca
				temp += "003"; //zaporedna stevilka sprememb
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";

				temp += Date(att08a.N3.PeriodStart);
				temp += Date(att08a.N3.PeriodEnd);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E10, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E20, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E30, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E40, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E50, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E60, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N3.E70, 14, 2);
				temp += new string('0', 80);
				writer.WriteLine(temp);
			}

			// N2 gets sequence 004.
			if (att08a.N2.PeriodStart != null && att08a.N2.PeriodEnd != null)
			{
				temp = startString;
				temp += "071"; //stevilka obrazca
				temp += "002"; //stevilka podobrazca
				temp += "004"; //zaporedna stevilka sprememb
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";

				temp += Date(att08a.N2.PeriodStart);
				temp += Date(att08a.N2.PeriodEnd);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E10, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E20, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E30, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E40, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E50, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E60, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N2.E70, 14, 2);
				temp += new string('0', 80);
				writer.WriteLine(temp);
			}

			// N1 gets sequence 005.
			if (att08a.N1.PeriodStart != null && att08a.N1.PeriodEnd != null)
			{
				temp = startString;
				temp += "071"; //stevilka obrazca
				temp += "002"; //stevilka podobrazca
				temp += "005"; //zaporedna stevilka sprememb
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";

				temp += Date(att08a.N1.PeriodStart);
				temp += Date(att08a.N1.PeriodEnd);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E10, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E20, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E30, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E40, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E50, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E60, 14, 2);
				temp += CobolHelper.DecToDecNOverpunch(att08a.N1.E70, 14, 2);
				temp += new string('0', 80);
				writer.WriteLine(temp);
			}

			// N tests its two dates in nested ifs, which has the same effect as the combined test
			// above: the record is written only when both dates are set.
			if (att08a.N.PeriodStart != null)
			{
				if (att08a.N.PeriodEnd != null)
				{
					temp = startString;
					temp += "071"; //stevilka obrazca
					temp += "002"; //stevilka podobrazca
					temp += "006"; //zaporedna stevilka sprememb
					temp += "000";
					temp += "000";
					temp += "000";
					temp += "000";
					temp += "000";

					temp += Date(att08a.N.PeriodStart);
					temp += Date(att08a.N.PeriodEnd);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E10, 14, 2);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E20, 14, 2);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E30, 14, 2);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E40, 14, 2);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E50, 14, 2);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E60, 14, 2);
					temp += CobolHelper.DecToDecNOverpunch(att08a.N.E70, 14, 2);
					temp += new string('0', 80);
					writer.WriteLine(temp);
				}
			}

			// The totals record is written even when every period was skipped. Its sequence 999
			// keeps it apart from the period codes 001 to 006.
			temp = startString;
			temp += "071"; //stevilka obrazca
			temp += "002"; //stevilka podobrazca
			temp += "999"; //zaporedna stevilka sprememb
			temp += "000";
			temp += "000";
			temp += "000";
			temp += "000";
			temp += "000";

			// Two eight-character zero fields take the place of the start and end dates that
			// period records carry.
			temp += new string('0', 8);
			temp += new string('0', 8);
			// E10Sum to E70Sum are written as stored in the attachment. This method does not add
			// up the period lines written above.
			temp += CobolHelper.DecToDecNOverpunch(att08a.E10Sum, 14, 2);
			temp += CobolHelper.DecToDecNOverpunch(att08a.E20Sum, 14, 2);
			temp += CobolHelper.DecToDecNOverpunch(att08a.E30Sum, 14, 2);
			temp += CobolHelper.DecToDecNOverpunch(att08a.E40Sum, 14, 2);
			temp += CobolHelper.DecToDecNOverpunch(att08a.E50Sum, 14, 2);
			temp += CobolHelper.DecToDecNOverpunch(att08a.E60Sum, 14, 2);
			temp += CobolHelper.DecToDecNOverpunch(att08a.E70Sum, 14, 2);
			temp += new string('0', 80);
			writer.WriteLine(temp);
		}
	}
}
