/*
 * Writes the employee relief attachment as fixed-width records: a header, then one record per
 * TableA row and a TableA totals record, then the same for TableB. All records share the key
 * prefix built from the taxpayer item, the period-end year and "01", followed by the form code
 * "008". Row numbers count from 1 within each table, and each table's totals record uses 999999.
 * An empty table therefore still produces its totals record.
 */
using System;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Registers;

namespace Quataza.Serialization.Ddd.V005
{
	class DddAtt09AsciiSerializer : AsciSerializer
	{
		#region IAsciiSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root rootDDD = (Root)root;
			DDD_DDD ddd = rootDDD.Envelope.Body.DDD_DDD;
			Quataza.Classes.Ddd.V005.Att09 att09 = ddd.Att09;

			string edp = rootDDD.GetEdpTaxPayer().Item;
			// PeriodEnd must hold a value, since its Value is read directly to put the year into
			// the key.
			string keyStart = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

			// Header
			string fixedHeaderTxt = "";
			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "008"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "001"; //  018 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "000"; //  021 3  9(3) Redna stevilka v seriji
			fixedHeaderTxt += "000"; //  024 3  9(3) Podserija
			fixedHeaderTxt += "000"; //  027 3  9(3) Redna stevilka dela seriie
			fixedHeaderTxt += "000"; //  030 3  9(3) Podserija dela serije
			fixedHeaderTxt += "000"; //  033 3  9(3) Stevilka zlepka
			fixedHeaderTxt += "000"; //  036 3  9(3) Redna stevilka v zlepku
			fixedHeaderTxt += FixedLengthString(FormsLoader.GetFormDescription(rootDDD).CobolVersion, 5); //  039 5  X(5) Verzija postopka 
			fixedHeaderTxt += Date(ddd.PeriodStart); //  044 8    Datum obdobja od 
			fixedHeaderTxt += Date(ddd.PeriodEnd); //  052 8    Datum obdobja do
			fixedHeaderTxt += "  "; //  060 2    Rezerva
			// 185 spaces bring the header to 232 characters after the key: 24 for the codes and
			// counters, 5 for the version, 16 for the dates, 2 for the reserve and 185 for the
			// fill.
			fixedHeaderTxt += FixedLengthString(" ", 185);

			writer.WriteLine(fixedHeaderTxt);

			int i;

			// i is incremented before it is used, so the first TableA row is numbered 000001 by
			// FixedLengthInt. It is reset to 0 before TableB, so each table numbers its rows on
			// its own.
			i = 0;
			foreach (Quataza.Classes.Ddd.V005.Att09.RowAData rowAData in att09.TableA)
			{
				i++;
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "008"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "  A"; //  021 3  9(3) Priloga
				fixedHeaderTxt += FixedLengthInt(i, 6); //  024 6  9(6) Zaporedna stevilka v pilogi
				fixedHeaderTxt += "000000000"; //  030 9 9(9) EMSO
				// The name and tax number are fitted to 23 and 8 characters by FixedLengthString,
				// and the relief type goes out as a one-character Enum value.
				fixedHeaderTxt += FixedLengthString(rowAData.NameSurname, 23); //  039 23 X(23) Priimek in ime ali naziv zavezanca
				fixedHeaderTxt += FixedLengthString(rowAData.TaxNo, 8); //  062 8  9(8) Identifikacijska stevilka zavezanca
				fixedHeaderTxt += Enum(rowAData.ReliefType, 1); //  070 1  X    Oznaka uporabe olajsave
				fixedHeaderTxt += Date(rowAData.EmploymentDate); //  071 8  9(8) Datum zacetka zaposlitve
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(rowAData.Salary, 14, 2); //  079 16.2 9(14)V99 Bruto ...
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(rowAData.FifthyPerSalary, 14, 2); //  095 16.2 9(14)V99 Bruto ...
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(rowAData.SeventyPerSalary, 14, 2); //  111 16.2 9(14)V99 Bruto ...
				// Three 16-character amounts, 112 zeros and 8 spaces give 232 characters after the
				// key: 9 + 6 + 9 + 23 + 8 + 1 + 8 + 48 + 112 + 8.
				fixedHeaderTxt += new string('0', 112);
				fixedHeaderTxt += new string(' ', 8);
				writer.WriteLine(fixedHeaderTxt);
			}

			// vsotnica
			fixedHeaderTxt = keyStart;
			// The TableA totals record is always written after the rows, with row number 999999, a
			// blank name and a zero tax number and date. Its amounts are TableASalarySum,
			// TableAFifthyPerSalarySum and TableASeventyPerSalarySum, taken from the model rather
			// than added up here.
			fixedHeaderTxt += "008"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  A"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "999999"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000000000"; //  030 9 9(9) EMSO
			fixedHeaderTxt += new string(' ', 23); //  039 23 X(23) Priimek in ime ali naziv zavezanca
			fixedHeaderTxt += new string('0', 8); //  062 8  9(8) Identifikacijska stevilka zavezanca
			fixedHeaderTxt += " "; //  070 1  X    Oznaka uporabe olajsave
			fixedHeaderTxt += "00000000"; //  071 8  9(8) Datum zacetka zaposlitve
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att09.TableASalarySum, 14, 2); //  079 16.2 9(14)V99 Bruto ...
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att09.TableAFifthyPerSalarySum, 14, 2); //  095 16.2 9(14)V99 Bruto ...
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att09.TableASeventyPerSalarySum, 14, 2); //  111 16.2 9(14)V99 Bruto ...
			fixedHeaderTxt += new string('0', 112);
			fixedHeaderTxt += new string(' ', 8);
			writer.WriteLine(fixedHeaderTxt);


			// DDD_ATT09TABELAB____
			i = 0;
			foreach (Quataza.Classes.Ddd.V005.Att09.RowBData rowData in att09.TableB)
			{
				i++;
				fixedHeaderTxt = keyStart;
				fixedHeaderTxt += "008"; //  009 12 15 Obrazec za priloga k DDD
				fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
				fixedHeaderTxt += "  B"; //  021 3  9(3) Priloga
				fixedHeaderTxt += FixedLengthInt(i, 6); //  024 6  9(6) Zaporedna stevilka v pilogi
				fixedHeaderTxt += "000000000"; //  030 9 9(9) EMSO
				fixedHeaderTxt += FixedLengthString(rowData.NameSurname, 23); //  039 23 X(23) Priimek in ime ali naziv zavezanca
				fixedHeaderTxt += FixedLengthString(rowData.TaxNo, 8); //  062 8  9(8) Identifikacijska stevilka zavezanca
				fixedHeaderTxt += " "; //  070 1  X    Oznaka uporabe olajsave
				fixedHeaderTxt += "00000000"; //  071 8  9(8) Datum zacetka zaposlitve
				// NumberOfMonths is converted to decimal, so it goes through the same 16-character
				// 14.2 amount field as the salary figures.
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(rowData.NumberOfMonths), 14, 2); //  079 16.2 9(14)V99 Bruto 
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(rowData.Salary, 14, 2); //  095 16.2 9(14)V99 Bruto 
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(rowData.MaxRelief, 14, 2); //  111 16.2 9(14)V99 Bruto 
				fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(rowData.MinimumOf5And6, 14, 2); //  127 16.2 9(14)V99 Bruto 
				// TableB rows carry four amounts, so the zero fill drops from 112 to 96 to keep
				// the same length: 4 × 16 + 96 = 3 × 16 + 112 = 160.
				fixedHeaderTxt += new string('0', 96);
				fixedHeaderTxt += new string(' ', 8);
				writer.WriteLine(fixedHeaderTxt);
			}

			// vsotnica
			fixedHeaderTxt = keyStart;
			fixedHeaderTxt += "008"; //  009 12 15 Obrazec za priloga k DDD
			fixedHeaderTxt += "002"; //  030 3  9(3) Redna stevilka obrazca
			fixedHeaderTxt += "  B"; //  021 3  9(3) Priloga
			fixedHeaderTxt += "999999"; //  024 6  9(6) Zaporedna stevilka v pilogi
			fixedHeaderTxt += "000000000"; //  030 9 9(9) EMSO
			fixedHeaderTxt += new string(' ', 23); //  039 23 X(23) Priimek in ime ali naziv zavezanca
			fixedHeaderTxt += new string('0', 8); //  062 8  9(8) Identifikacijska stevilka zavezanca
			fixedHeaderTxt += " "; //  070 1  X    Oznaka uporabe olajsave
			fixedHeaderTxt += "00000000"; //  071 8  9(8) Datum zacetka zaposlitve
			// In the TableB totals only MinimumOf5And6Sum is carried; months, salary and maximum
			// relief are written as zero amounts.
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  079 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  095 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(0, 14, 2); //  111 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += CobolHelper.DecToDecNOverpunch(att09.TableBMinimumOf5And6Sum, 14, 2); //  127 16.2 9(14)V99 Bruto 
			fixedHeaderTxt += new string('0', 96);
			fixedHeaderTxt += new string(' ', 8);
			writer.WriteLine(fixedHeaderTxt);
		}
		

		#endregion
	}
}
