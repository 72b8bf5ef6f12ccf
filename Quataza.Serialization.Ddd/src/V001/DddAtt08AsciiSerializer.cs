/*
 * Writes attachment 08's salary relief tables A, B and C under code 008. After a header, each
 * table gets one numbered line per employee followed by a 999 total line. The tables are written
 * in the fixed order A, B, C. They share the counter i, which is reset to 1 before B and C so that
 * each table numbers from 001.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
	class DddAtt08AsciiSerializer : AsciSerializer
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
			l = tp + "008" + ronCod + formCod + formVer + icsDat + ver + start + end;
			writer.WriteLine(l);
			int i = 1;

			foreach (var a in r.Envelope.Body.DDD_DDD.Att08.TableA)
			{
				// A table A row carries the name in 23 characters, the tax number in 8, a
				// one-character relief type, the employment date, the salary and the
				// thirty-per-salary amount.
				l = tp + "008" + "002"
					+ "  A"
					+ FixedLengthInt(i, 3)
					+ "000"
					+ FixedLengthString(a.NameSurname, 23)
					+ FixedLengthString(a.TaxNo, 8)
					+ Enum(a.ReliefType, 1)
					+ Date(a.EmploymentDate)
					+ Amount(a.Salary)
					+ Amount(a.ThirtyPerSalary);
				i++;
				writer.WriteLine(l);
			}

			// The total line blanks the text columns to line up with the rows: spaces for the
			// name, zeros for the tax number and date, and a space for the relief type.
			l = tp + "008" + "002"
					 + "  A"
					 + "999"
					 + "000"
					 + new string(' ', 23)
					 + new string('0', 8)
					 + " "
					 + new string('0', 8)
					 + Amount(r.Envelope.Body.DDD_DDD.Att08.TableASalarySum)
				+ Amount(r.Envelope.Body.DDD_DDD.Att08.TableAThirtyPerSalarySum);

			writer.WriteLine(l);

			i = 1;

			foreach (var b in r.Envelope.Body.DDD_DDD.Att08.TableB)
			{
				l = tp + "008" + "002"
					+ "  B"
					+ FixedLengthInt(i, 3)
					+ "000"
					+ FixedLengthString(b.NameSurname, 23)
					+ FixedLengthString(b.TaxNo, 8)
					+ Date(b.EmploymentDate)
					+ Amount(b.Salary)
					+ Amount(b.ThirtyPerSalary);
				i++;
				writer.WriteLine(l);
			}

			// Table B has no relief type, so neither its rows nor its total line carry that
			// one-character column.
			l = tp + "008" + "002"
					+ "  B"
					+ "999"
					+ "000"
					+ new string(' ', 23)
					+ new string('0', 8)
					+ new string('0', 8)
					+ Amount(r.Envelope.Body.DDD_DDD.Att08.TableBSalarySum)
					+ Amount(r.Envelope.Body.DDD_DDD.Att08.TableBThirtyPerSalarySum);
			writer.WriteLine(l);

			i = 1;

			foreach (var c in r.Envelope.Body.DDD_DDD.Att08.TableC)
			{
				l = tp + "008" + "002"
					+ "  C"
					+ FixedLengthInt(i, 3)
					+ "000"
					+ FixedLengthString(c.NameSurname, 23)
					+ FixedLengthString(c.TaxNo, 8)
					+ Enum(c.ReliefType, 1)
					+ Date(c.EmploymentDate)
					+ Amount(c.Salary)
					+ Amount(c.FifthyPerSalary)
					+ Amount(c.SeventyPerSalary);
				i++;
				writer.WriteLine(l);
			}

			// The table C total carries three sums: salary, the fifty-per amount and the
			// seventy-per amount.
			l = tp + "008" + "002"
					+ "  C"
					+ "999"
					+ "000"
					+ new string(' ', 23)
					+ new string('0', 8)
					+ " "
					+ new string('0', 8)
					+ Amount(r.Envelope.Body.DDD_DDD.Att08.TableCSalarySum)
					+ Amount(r.Envelope.Body.DDD_DDD.Att08.TableCFifthyPerSalarySum)
					+ Amount(r.Envelope.Body.DDD_DDD.Att08.TableCSeventyPerSalarySum);
			writer.WriteLine(l);
		}
	}
}
