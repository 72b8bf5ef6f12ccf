/*
 * Writes attachment 008 as fixed-width text records, one WriteLine per record: a header record,
 * then for each of tables A, B, C and D one record per row, followed by a totals record when that
 * table has rows. Every record begins with the same key, built from the taxpayer item, the
 * economic zone digit and the period end date. The attachment code "008" and a record type follow:
 * "001" for the header and "002" for table data. Row numbers come from two counters local to
 * Serialize, and the totals are read from sums already held on Att08 rather than added up here.
 */
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt08AsciiSerializer : AsciSerializer
	{

		/// <summary>
		/// Casts the root to Root, so any other IRoot implementation fails with
		/// InvalidCastException before anything is written.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Root t = (Root)root;
			Att08 o = t.Envelope.Body.DOD_DDPO.Att08;

			// Key prefix placed at the start of every record below.
			string ident = t.GetEdpTaxPayer().Item + FixedLengthInt(t.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(t.Envelope.Body.DOD_DDPO.PeriodEnd);

			// numberCounter numbers rows within a table and is reset before tables B, C and D.
			// pageCounter is never reset, so page numbering carries on across tables: if table A
			// had 1000 rows, table B's rows start on page 01.
			int numberCounter = 0;
			int pageCounter = 0;

			string line = "";


			// Header record: the six "000" groups take the 18 key positions that data records fill
			// with page, table letter, row number and four "000" groups.
			line = ident;
			line += "008";
			line += "001"; // witness
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(t).CobolVersion, 5); // form version - fields are changed in new version!
			line += Date(t.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(t.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  "; // editing
			line += FixedLengthString(" ", 185); // rezervni
			writer.WriteLine(line);


			foreach (Att08.RowAData data in t.Envelope.Body.DOD_DDPO.Att08.TableA)
			{
				// Numbering wraps past 999. Rows 1 to 999 get 001 to 999 on the current page, the
				// 1000th row moves to the next page with number 000, and the 1001st gets 001.
				numberCounter++;
				if (numberCounter > 999)
				{
					pageCounter++;
					numberCounter = 0;
				}
				line = ident;
				line += "008";
				line += "002";
				// The two-position page and the table letter form one three-character group;
				// totals records put two spaces there instead, as in "  A".
				line += FixedLengthInt(pageCounter, 2);
				line += "A";
				line += FixedLengthInt(numberCounter, 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				// Row layout for tables A to C: a 23-character name, an 8-character tax number, a
				// 1-character relief code, the employment date, then amounts with two decimals.
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += Enum(data.ReliefType, 1);
				line += Date(data.EmploymentDate);
				line += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(data.ThirtyPerSalary, 14, 2);

				line += new string('0',128);

				line += FixedLengthString(" ", 8);

				writer.WriteLine(line);
			}

			// The totals record is written only when table A has rows. Its text slots line up with
			// a row: the 23-character label sits in the name slot, eight zeros in the tax number
			// slot, a blank in the relief code slot and eight zeros in the date slot, and it uses
			// number 999.
			if (t.Envelope.Body.DOD_DDPO.Att08.TableA.Count > 0)
			{
				line = ident;
				line += "008";
				line += "002";
				line += "  A";
				line += "999";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "Skupaj tabela A        ";
				line += "00000000";
				line += " ";
				line += "00000000";
				line += CobolHelper.DecToDecNOverpunch(o.TableASalarySum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(o.TableAThirtyPerSalarySum, 14, 2);
				line += new string('0', 128);
				line += FixedLengthString(" ", 8);
				writer.WriteLine(line);
			}

			numberCounter = 0;

			foreach (Att08.RowBData data in t.Envelope.Body.DOD_DDPO.Att08.TableB)
			{
				numberCounter++;
				if (numberCounter > 999)
				{
					pageCounter++;
					numberCounter = 0;
				}
				line = ident;
				line += "008";
				line += "002";
				line += FixedLengthInt(pageCounter, 2);
				line += "B";
				line += FixedLengthInt(numberCounter, 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += " "; // No relief category in 2012 form
				line += Date(data.EmploymentDate);
				line += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(data.ThirtyPerSalary, 14, 2);
				line += new string('0', 128);

				line += FixedLengthString(" ", 8);

				writer.WriteLine(line);
			}

			if (t.Envelope.Body.DOD_DDPO.Att08.TableB.Count > 0)
			{
				line = ident;
				line += "008";
				line += "002";
				line += "  B";
				line += "999";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "Skupaj tabela B        ";
				line += "00000000";
				line += " ";
				line += "00000000";
				line += CobolHelper.DecToDecNOverpunch(o.TableBSalarySum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(o.TableBThirtyPerSalarySum, 14, 2);
				line += new string('0', 128);
				line += FixedLengthString(" ", 8);
				writer.WriteLine(line);
			}

			numberCounter = 0;

			foreach (Att08.RowCData data in t.Envelope.Body.DOD_DDPO.Att08.TableC)
			{
				numberCounter++;
				if (numberCounter > 999)
				{
					pageCounter++;
					numberCounter = 0;
				}
				line = ident;
				line += "008";
				line += "002";
				line += FixedLengthInt(pageCounter, 2);
				line += "C";
				line += FixedLengthInt(numberCounter, 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += Enum(data.ReliefType, 1);
				line += Date(data.EmploymentDate);
				line += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(data.FifthyPerSalary, 14, 2);
				// Table C rows carry three amounts instead of two, and their zero filler is 16
				// characters shorter than in tables A and B.
				line += CobolHelper.DecToDecNOverpunch(data.SeventyPerSalary, 14, 2);

				line += new string('0', 112);

				line += FixedLengthString(" ", 8);

				writer.WriteLine(line);
			}

			if (t.Envelope.Body.DOD_DDPO.Att08.TableC.Count > 0)
			{
				line = ident;
				line += "008";
				line += "002";
				line += "  C";
				line += "999";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "Skupaj tabela C        ";
				line += "00000000";
				line += " ";
				line += "00000000";
				line += CobolHelper.DecToDecNOverpunch(o.TableCSalarySum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(o.TableCFifthyPerSalarySum, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(o.TableCSeventyPerSalarySum, 14, 2);
				line += new string('0', 112);
				line += FixedLengthString(" ", 8);
				writer.WriteLine(line);
			}

			numberCounter = 0;

			foreach (Att08.RowDData data in t.Envelope.Body.DOD_DDPO.Att08.TableD)
			{
				numberCounter++;
				if (numberCounter > 999)
				{
					pageCounter++;
					numberCounter = 0;
				}
				line = ident;
				line += "008";
				line += "002";
				line += FixedLengthInt(pageCounter, 2);
				line += "D";
				line += FixedLengthInt(numberCounter, 3);
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += FixedLengthString(data.NameSurname, 23);
				line += FixedLengthString(data.TaxNo, 8);
				line += " "; //no category in 2012
				// Table D rows have no employment date: eight zeros fill that slot. NumberOfMonths
				// is written in the same two-decimal amount format as the money fields.
				line += "00000000";
				line += CobolHelper.DecToDecNOverpunch(data.NumberOfMonths, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(data.MaxRelief, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(data.MinimumOf5And6, 14, 2);
				line += new string('0', 96);
				line += FixedLengthString(" ", 8);
				writer.WriteLine(line);
			}

			if (t.Envelope.Body.DOD_DDPO.Att08.TableD.Count > 0)
			{
				line = ident;
				line += "008";
				line += "002";
				line += "  D";
				line += "999";
				line += "000";
				line += "000";
				line += "000";
				line += "000";
				line += "Skupaj tabela D        ";
				line += "00000000";
				line += " ";
				line += "00000000";
				// Only the fourth amount has a total in table D, so the first three amount slots
				// of its totals record are zero.
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
				line += CobolHelper.DecToDecNOverpunch(o.TableDMinimumOf5And6Sum, 14, 2);
				line += new string('0', 96);
				line += FixedLengthString(" ", 8);
				writer.WriteLine(line);
			}
		}
	}
}
