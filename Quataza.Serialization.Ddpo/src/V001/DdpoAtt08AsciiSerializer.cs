/*
 * Writes one attachment of a DDPO form as fixed-width ASCII text: a header line, then for tables
 * A, B and C one numbered detail line per row, followed by a "999" total line only when that table
 * has rows. Every line begins with the taxpayer identifier, "008" and a record kind ("001" for the
 * header, "002" otherwise), and fields are appended in a fixed order, so column positions depend
 * on that order.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V001
{
	class DdpoAtt08AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws if root is not this form's Root type.
			var d = (Quataza.Classes.Ddpo.V001.Root)root;
			var edp = d.GetEdpTaxPayer().Item;
			// The operation code is always "000" here and fills the same field in every line.
			var operType = "000";
			string line = "";
			line = edp;
			line += "008";
			line += "001";
			line += operType;
			line += "000";
			line += "000";
			line += FormsLoader.GetFormDescription(d).CobolVersion;
			line += Date(d.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(d.Envelope.Body.DOD_DDPO.PeriodEnd);
			writer.WriteLine(line);
			// Rows are numbered from 1 within each table, and the counter is reset before the next
			// table, so the third row of table A is written as FixedLengthInt(3, 3).
			int i = 1;
			foreach (var data in d.Envelope.Body.DOD_DDPO.Att08.TableA)
			{
				line = edp;
				line += "008";
				line += "002";
				line += "  A";
				line += FixedLengthInt(i, 3);
				line += operType;
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += Enum(data.ReliefType, 1);
				line += Date(data.EmploymentDate);
				line += Amount(data.Salary);
				line += Amount(data.ThirtyPerSalary);
				i++;
				writer.WriteLine(line);
			}

			// The total line puts "999" where the row number goes and fills name, tax number and
			// date with blanks or zeros. This keeps its amounts under the same columns as the
			// detail lines. The sums are read from stored totals, not added up here.
			if (d.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
			{
				line = edp;
				line += "008";
				line += "002";
				line += "  A";
				line += "999";
				line += operType;
				line += "".PadRight(23);
				line += "0".PadRight(8, '0');
				// This space stands in for the one-character relief type column of table A detail
				// lines.
				line += " ";
				line += "0".PadRight(8, '0');
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableASalarySum);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableAThirtyPerSalarySum);
				writer.WriteLine(line);
			}

			i = 1;
			foreach (var data in d.Envelope.Body.DOD_DDPO.Att08.TableB)
			{
				line = edp;
				line += "008";
				line += "002";
				line += "  B";
				line += FixedLengthInt(i, 3);
				line += operType;
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += Date(data.EmploymentDate);
				line += Amount(data.Salary);
				line += Amount(data.ThirtyPerSalary);
				i++;
				writer.WriteLine(line);
			}

			if (d.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
			{
				line = edp;
				line += "008";
				line += "002";
				line += "  B";
				line += "999";
				line += operType;
				line += "".PadRight(23);
				line += "0".PadRight(8, '0');
				// Table B detail lines have no relief type, so unlike A and C no space goes
				// between the two zero fields.
				line += "0".PadRight(8, '0');
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableBSalarySum);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableBThirtyPerSalarySum);
				writer.WriteLine(line);
			}


			i = 1;
			foreach (var data in d.Envelope.Body.DOD_DDPO.Att08.TableC)
			{
				line = edp;
				line += "008";
				line += "002";
				line += "  C";
				line += FixedLengthInt(i, 3);
				line += operType;
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += Enum(data.ReliefType, 1);
				line += Date(data.EmploymentDate);
				line += Amount(data.Salary);
				// Table C rows carry two derived amounts after the salary instead of one, and its
				// total line matches with two sums.
				line += Amount(data.FifthyPerSalary);
				line += Amount(data.SeventyPerSalary);
				i++;
				writer.WriteLine(line);
			}

			if (d.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
			{
				line = edp;
				line += "008";
				line += "002";
				line += "  C";
				line += "999";
				line += operType;
				line += "".PadRight(23);
				line += "0".PadRight(8, '0');
				line += " ";
				line += "0".PadRight(8, '0');
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableCSalarySum);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableCFifthyPerSalarySum);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att08.TableCSeventyPerSalarySum);
				writer.WriteLine(line);
			}

		}
	}
}
