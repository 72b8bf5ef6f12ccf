/*
 * Writes the project attachment as fixed-width text lines. For each project in the list it writes
 * a title record, then for each cost category the category's entry records followed by a subtotal
 * record. It also writes three total records for groups of categories. Every record starts with a
 * prefix made of the taxpayer item, the period-end year and "01", then code 721, the project
 * number and six three-character key groups that place the record within its project. An empty
 * project list writes nothing at all, not even a header.
 */
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;

namespace Quataza.Serialization.Ddd.V004
{
	/// <summary>
	/// FixedLengthString and FixedLengthInt are not declared here, so they come from
	/// AsciSerializer.
	/// </summary>
	class DddAtt08b1AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The cast to Root throws InvalidCastException for any IRoot that is not a Root.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var doc = (Root)root;
			var body = doc.Envelope.Body.DDD_DDD;
			var att08b1 = doc.Envelope.Body.DDD_DDD.Att08b1;

			string edpTaxPayer = doc.GetEdpTaxPayer().Item;

			// PeriodEnd.Value throws InvalidOperationException when the period end is unset. The
			// prefix is shared by every record of every project.
			string startString = doc.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";
			string temp = "";

			// i numbers the projects from 1 in list order. It is written at width 3 into every
			// record of that project, so all of a project's records share that key group.
			int i = 0;
			foreach (Att08b1.RowData projekt in att08b1.List)
			{
				i++;
				temp = startString;
				temp += "721"; //stevilka obrazca
				// Title key: the project number followed by six 000 groups.
				temp += FixedLengthInt(i, 3);
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";
				temp += "000";

				// The project title is requested at width 208 and is the whole payload; title
				// records carry no amount.
				temp += FixedLengthString(projekt.Title, 208);
				writer.WriteLine(temp);

				// j counts the entries within one category and is reset to 0 before each category,
				// so the first entry of every category is numbered 1.
				int j = 0;
				// Category 1 entry keys are 001, category 001, 999, then j. An empty Table10
				// writes no entries, but the subtotal below is still written.
				foreach (Att08b1.RowTable10Data r in projekt.Table10)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "001";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					// Entry payload: the description at width 100, the amount through CobolHelper
					// with 14 and 2, then 64 zeros and 12 spaces.
					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				// In the subtotal, j's position holds 999 instead of a counter, which marks it
				// apart from the entries. For example, with three entries the fourth key group
				// runs 001, 002, 003 and then 999.
				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "001";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				// The subtotal writes a fixed label and the stored Table10Sum, not a sum of the
				// entries written above.
				temp += FixedLengthString("1. Stroški osebja", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table10Sum, 14, 2);
				temp += new string('0', 64);

				// The statement flag is 1 only when StatementTabele10 is true; any other value
				// writes 0. The flag plus the 11 spaces after it take the place of the 12 spaces
				// that end each entry record.
				if (projekt.StatementTabele10 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				j = 0;
				// Categories 2 to 5 follow the same pattern with category codes 002 to 005, each
				// with its own table, stored sum and statement flag.
				foreach (Att08b1.RowTable20Data r in projekt.Table20)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "002";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "002";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("2. Stroški instrumentov, opreme, zemljišč in zgradb", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table20Sum, 14, 2);
				temp += new string('0', 64);

				// This flag follows the same rule as category 1: 1 only when StatementTabele20 is
				// true.
				if (projekt.StatementTabele20 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				j = 0;
				// j was reset above, so Table30 entries are numbered from 001 under category code
				// 003.
				foreach (Att08b1.RowTable30Data r in projekt.Table30)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "003";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "003";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table30Sum, 14, 2);
				temp += new string('0', 64);

				if (projekt.StatementTabele30 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				j = 0;
				// Table40 entries use category code 004.
				foreach (Att08b1.RowTable40Data r in projekt.Table40)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "004";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "004";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("4. Drugi stroški delovanja", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table40Sum, 14, 2);
				temp += new string('0', 64);

				if (projekt.StatementTabele40 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				j = 0;
				// Table50 entries use category code 005.
				foreach (Att08b1.RowTable50Data r in projekt.Table50)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "005";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "005";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in velikih podjetij", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table50Sum, 14, 2);
				temp += new string('0', 64);

				if (projekt.StatementTabele50 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				// Category code 006 writes Table10To50Sum as a total of categories 1 to 5. It has
				// no entries and no statement flag, so 12 spaces follow the zeros.
				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "006";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti) (zap.št 1. do 5.)", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table10To50Sum, 14, 2);
				temp += new string('0', 64);

				temp += FixedLengthString(" ", 12);
				writer.WriteLine(temp);

				// Table60 takes category code 007, so the codes stay consecutive after the first
				// total.
				j = 0;
				foreach (Att08b1.RowTable60Data r in projekt.Table60)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "007";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "007";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("7. Str.pogodb z zunan.strokov.in raziskov., ki delajo na raziskov.razvojnem proj.ali progr.", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table60Sum, 14, 2);
				temp += new string('0', 64);

				// As in the other categories, only a true StatementTabele60 writes 1.
				if (projekt.StatementTabele60 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				j = 0;
				// Table70 entries use category code 008.
				foreach (Att08b1.RowTable70Data r in projekt.Table70)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "008";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "008";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("8. Stroški pogodb o izvajanju raziskovalno razvojnih dejavnosti, sklenjenih z .........", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table70Sum, 14, 2);
				temp += new string('0', 64);

				if (projekt.StatementTabele70 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				j = 0;
				// Table80 entries use category code 009, the last category that has its own
				// entries.
				foreach (Att08b1.RowTable80Data r in projekt.Table80)
				{
					j++;
					temp = startString;
					temp += "721"; //stevilka obrazca
					temp += FixedLengthInt(i, 3);
					temp += "001";
					temp += "009";
					temp += "999";
					temp += FixedLengthInt(j, 3);
					temp += "000";
					temp += "000";

					temp += FixedLengthString(r.Description, 100);
					temp += CobolHelper.DecToDecNOverpunch(r.Amount, 14, 2);
					temp += new string('0', 64);

					temp += FixedLengthString(" ", 12);
					writer.WriteLine(temp);
				}

				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "009";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("9. Stroški licenčnih pogodb", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table80Sum, 14, 2);
				temp += new string('0', 64);

				if (projekt.StatementTabele80 == true)
				{
					temp += "1";
				}
				else
				{
					temp += "0";
				}

				temp += FixedLengthString(" ", 11);
				writer.WriteLine(temp);

				// Category code 010 writes Table60To80Sum, again without entries or a flag.
				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "010";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev) (zap.št 7. do 9.)", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.Table60To80Sum, 14, 2);
				temp += new string('0', 64);

				temp += FixedLengthString(" ", 12);
				writer.WriteLine(temp);

				// Category code 011 writes TableAllSum and is the project's last record. The next
				// project then starts with its own title record under i+1.
				temp = startString;
				temp += "721"; //stevilka obrazca
				temp += FixedLengthInt(i, 3);
				temp += "001";
				temp += "011";
				temp += "999";
				temp += "999";
				temp += "000";
				temp += "000";

				temp += FixedLengthString("11. SKUPAJ (zap.št 6. in zap.št. 10.)", 100);
				temp += CobolHelper.DecToDecNOverpunch(projekt.TableAllSum, 14, 2);
				temp += new string('0', 64);

				temp += FixedLengthString(" ", 12);
				writer.WriteLine(temp);

			}
		}
	}
}
