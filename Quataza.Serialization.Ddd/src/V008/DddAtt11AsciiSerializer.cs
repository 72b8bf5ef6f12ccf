/*
 * Writes the foreign-deduction attachment as fixed-width lines. First comes one header record.
 * Then, for each country, a Row1/Row2A pair is written per deduction, followed by that country's
 * V1 and M1 total records. Last comes a V1/M1 pair whose country position holds 999 and which
 * closes the whole attachment. Every line starts with the same prefix, built from the taxpayer
 * item, the four-digit year of PeriodEnd and "01"; after it, document type 010 and a record type
 * of 001 for the header or 002 for everything else tell the records apart. Totals are read from
 * the model's sum properties and are not added up here, so they must be set before Serialize is
 * called.
 */
using System.Xml.Serialization;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes;
using Quataza.Serialization.Ddd.V008;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Serialization.Ddd;

namespace Quataza.Serialization.Ddd.V008
{
	class DddAtt11AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Casts root to Root, so any other IRoot implementation throws InvalidCastException.
		/// Envelope, Body, DDD_DDD, Att11 and CountryList must all be non-null, and PeriodEnd must
		/// have a value because its .Value is read for the year in the prefix.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var typedRoot = (Root)root;
			var ddd = typedRoot.Envelope.Body.DDD_DDD;
			var att11 = ddd.Att11;
			var taxpayer = typedRoot.GetEdpTaxPayer().Item;

			// TAX PAYER
			var keyStart = typedRoot.GetEdpTaxPayer().Item +
			  FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) +
			  "01";

			// FILE STRUCTURE
			// DDD_Att11
			// DDD_Att11_Row1
			// DDD_Att11_Row2A
			// DDD_Att11_V1
			// DDD_Att11_M1
			// DDD_Att11_I2

			// DDD_Att11

			var line = "";
			// The header is the only record with type 001; the operator, return, citation and
			// commission slots are fixed three-character zero strings, not values from the model.
			line = keyStart;    // TAT + YEAR + 01
			line += "010";                   //DDD_type_of_document
			line += "001";                   //DDD_Att11_TypeOfDocument
			line += "000";                   //DDD_Att11_OperatorCode
			line += "000";                   //DDD_Att11_Filler_1
			line += "000";                   //DDD_Att11_ReturnNumber
			line += "000";                   //DDD_Att11_CitatinNumber
			line += "000";                   //DDD_Att11_CommissionNumber
			line += "000";                   //DDD_Att11_CommissionNumber
			// CobolVersion comes from the form description that FormsLoader finds for the whole
			// root and is fitted to five positions; it is followed by the period start and end
			// dates in the layout of the inherited Date helper.
			line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);    //DDD_Att11_CobolVersion
			line += Serialization.Common.AsciSerializer.Date(ddd.PeriodStart); //DDD_Att11_PeriodStartDate
			line += Serialization.Common.AsciSerializer.Date(ddd.PeriodEnd);   //DDD_Att11_PeriodEndDate
			// The header's tail is padded with blanks (two literal spaces plus 185 more), whereas
			// the amount records below pad with zeros.
			line += "  ";                   //DDD_Att11_Filler_2
			line += FixedLengthString(" ", 185);         //DDD_Att11_Filler_3
			writer.WriteLine(line);

			// Countries are written in list order. An empty CountryList goes straight to the
			// grand-total records, and a country with no deductions still gets its V1 and M1
			// lines.
			foreach (var countryRow in typedRoot.Envelope.Body.DDD_DDD.Att11.CountryList)
			{
				// The counter restarts for each country, so the pair of country code and counter
				// identifies a deduction; two countries with two deductions each both produce
				// counters 1 and 2.
				int deducationCounter = 0;

				foreach (var deducationRow in countryRow.DeducationList)
				{
					// The counter is incremented before use, so the first deduction is numbered 1,
					// and both records of that deduction carry the same number.
					deducationCounter++;

					// DDD_Att11_Row1

					line = keyStart;    // TAT + YEAR + 01
					line += "010";                       //DDD_type_of_document
					line += "002";                       //DDD_Att11_Row1_TypeOfDocument
					// int.Parse turns the code text into a number before FixedLengthInt lays it
					// out with width 3, so "040" and "40" give the same field. A null or
					// non-numeric code throws and stops serialization partway through the
					// attachment.
					line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3); //DDD_Att11_Row1_CountryCode
					line += FixedLengthInt(deducationCounter, 3); //DDD_Att11_Row1_DeducationCounter
					// Part type 001 marks a deduction's text record; the Row2A record that follows
					// uses 002 and carries the amounts.
					line += "001";                       //DDD_Att11_Row1_PartType
					line += "000";                       //DDD_Att11_Row1_Filler_1
					line += "000";                       //DDD_Att11_Row1_ReturnNumber
					line += "000";                       //DDD_Att11_Row1_Filler_2
					// IncomeType is the only content field in this record and takes the remaining
					// 208 positions.
					line += FixedLengthString(deducationRow.IncomeType, 208); //DDD_Att11_Row1_IncomeType
					writer.WriteLine(line);

					// DDD_Att11_Row2A

					line = keyStart;    // TAT + YEAR + 01
					line += "010";                       //DDD_type_of_document
					line += "002";                       //DDD_Att11_Row2A_TypeOfDocument
					line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3); //DDD_Att11_Row1_CountryCode
					line += FixedLengthInt(deducationCounter, 3); //DDD_Att11_Row1_DeducationCounter
					// Row2A has one more three-character slot (PartRow) than Row1 before its
					// fields begin, so its amounts start three positions further along.
					line += "002";                       //DDD_Att11_Row2A_PartType
					line += "000";                       //DDD_Att11_Row2A_PartRow
					line += "000";                       //DDD_Att11_Row2A_Filler_1
					line += "000";                       //DDD_Att11_Row2A_ReturnNumber
					// The A and B positions are always eight zeros and are not taken from the
					// model.
					line += "00000000";       //DDD_Att11_Row2A_A
					line += "00000000";       //DDD_Att11_Row2A_B
					// Each amount goes through CobolHelper.DecToDecNOverpunch with the arguments
					// 14 and 2, the same as every amount in these attachments, so E10 to E100
					// follow one another in equal-width fields; E110 and E120 are always written
					// as zero.
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E10, 14, 2);  //DDD_Att11_Row2A_E10
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E20, 14, 2);  //DDD_Att11_Row2A_E20
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E30, 14, 2);  //DDD_Att11_Row2A_E30
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E40, 14, 2);  //DDD_Att11_Row2A_E40
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E50, 14, 2);  //DDD_Att11_Row2A_E50
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E60, 14, 2);  //DDD_Att11_Row2A_E60
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E70, 14, 2);  //DDD_Att11_Row2A_E70
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E80, 14, 2);  //DDD_Att11_Row2A_E80
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E90, 14, 2);  //DDD_Att11_Row2A_E90
					line += CobolHelper.DecToDecNOverpunch(deducationRow.E100, 14, 2); //DDD_Att11_Row2A_E100
					line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_Row2A_E110
					line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_Row2A_E120

					writer.WriteLine(line);
				}

				// DDD_Att11_V1

				line = keyStart;    // TAT + YEAR + 01
				// V1 closes a country's deductions. It keeps the Row1 layout, but 999 stands where
				// the deduction counter was and blanks replace the income type.
				line += "010";                       //DDD_type_of_document
				line += "002";                       //DDD_Att11_V1_TypeOfDocument
				line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3); //DDD_Att11_Row1_CountryCode
				line += "999";                       //DDD_Att11_V1_SummaryBrand
				line += "001";                       //DDD_Att11_V1_PartType
				line += "000";                       //DDD_Att11_V1_Filler_1
				line += "000";                       //DDD_Att11_V1_ReturnNumber
				line += "000";                       //DDD_Att11_V1_Filler_2
				line += FixedLengthString(" ", 208);          //DDD_Att11_V1_TotalDeduction_1
				writer.WriteLine(line);

				// DDD_Att11_M1

				line = keyStart;    // TAT + YEAR + 01
				// M1 keeps the Row2A layout for the country totals. Only E10Sum, E70Sum, E80Sum
				// and E90Sum come from the country row; every other amount column is written as
				// zero.
				line += "010";                       //DDD_type_of_document
				line += "002";                       //DDD_Att11_M1_TypeOfDocument
				line += FixedLengthInt(int.Parse(countryRow.CountryCode), 3); //DDD_Att11_Row1_CountryCode
				line += "999";                       //DDD_Att11_M1_TypeOfRow (VRSTA REDA)
				line += "002";                       //DDD_Att11_M1_PartType
				line += "000";                       //DDD_Att11_M1_Filler_1
				line += "000";                       //DDD_Att11_M1_ReturnNumber
				line += "000";                       //DDD_Att11_M1_Filler_2
				line += "00000000";       //DDD_Att11_M1_Filler_3 A
				line += "00000000";       //DDD_Att11_M1_Filler_4 B
				line += CobolHelper.DecToDecNOverpunch(countryRow.E10Sum, 14, 2);  //DDD_Att11_M1_E10
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E20
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E30
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E40
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E50
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E60
				line += CobolHelper.DecToDecNOverpunch(countryRow.E70Sum, 14, 2);  //DDD_Att11_M1_E70
				line += CobolHelper.DecToDecNOverpunch(countryRow.E80Sum, 14, 2);  //DDD_Att11_M1_E80
				line += CobolHelper.DecToDecNOverpunch(countryRow.E90Sum, 14, 2);  //DDD_Att11_M1_E90
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E100
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E110
				line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E120
				writer.WriteLine(line);
			}

			// DDD_Att11_V1 - SUM TOTAL

			line = keyStart;    // TAT + YEAR + 01
			// The closing V1/M1 pair puts 999 in both the country slot and the counter slot. It
			// stays apart from the per-country totals only as long as no country code parses to
			// 999.
			line += "010";                       //DDD_type_of_document
			line += "002";                       //DDD_Att11_V1_TypeOfDocument
			line += "999";                       //DDD_Att11_Row1_CountryCode
			line += "999";                       //DDD_Att11_V1_SummaryBrand
			line += "001";                       //DDD_Att11_V1_PartType
			line += "000";                       //DDD_Att11_V1_Filler_1
			line += "000";                       //DDD_Att11_V1_ReturnNumber
			line += "000";                       //DDD_Att11_V1_Filler_2
			line += FixedLengthString(" ", 208);          //DDD_Att11_V1_TotalDeduction_1
			writer.WriteLine(line);

			// DDD_Att11_M1 - SUM TOTAL

			line = keyStart;    // TAT + YEAR + 01
			line += "010";                       //DDD_type_of_document
			line += "002";                       //DDD_Att11_M1_TypeOfDocument
			line += "999";                       //DDD_Att11_Row1_CountryCode
			line += "999";                       //DDD_Att11_M1_TypeOfRow (VRSTA REDA)
			line += "002";                       //DDD_Att11_M1_PartType
			line += "000";                       //DDD_Att11_M1_Filler_1
			line += "000";                       //DDD_Att11_M1_ReturnNumber
			line += "000";                       //DDD_Att11_M1_Filler_2
			line += "00000000";       //DDD_Att11_M1_Filler_3 A
			line += "00000000";       //DDD_Att11_M1_Filler_4 B
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E10
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E20
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E30
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E40
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E50
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E60
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E70
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E80
			// Only the attachment-level E90Sum and E100Sum are carried in the grand total; all
			// other amount columns are zero.
			line += CobolHelper.DecToDecNOverpunch(att11.E90Sum, 14, 2);  //DDD_Att11_M1_E90
			line += CobolHelper.DecToDecNOverpunch(att11.E100Sum, 14, 2);  //DDD_Att11_M1_E100
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E110
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);  //DDD_Att11_M1_E120
			writer.WriteLine(line);
		}
	}
}
