/*
 * Writes the period attachment as fixed-width lines. First comes a header record with document
 * type 011 and record type 001. Then one 002 record is written per table row, numbered from 1, and
 * a closing 002 record with 999 in the number position carries the total. Each line starts with
 * the taxpayer item, the four-digit PeriodEnd year and "01", so PeriodEnd must have a value.
 */
using System.Xml.Serialization;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes;
using Quataza.Classes.Ddd.V008;
using Quataza.Classes.Common;
using Quataza.Serialization.Ddd;
using Quataza.Serialization.Ddd.V008;

namespace Quataza.Serialization.Ddd.V008
{
	class DddAtt12AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var typedRoot = (Root)root;
			var ddd = typedRoot.Envelope.Body.DDD_DDD;
			var att12 = ddd.Att12;
			var taxpayer = typedRoot.GetEdpTaxPayer().Item;

			// TAX PAYER
			var keyStart = typedRoot.GetEdpTaxPayer().Item +
			  FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) +
			  "01";

			// FILE STRUCTURE
			// DDD_Att12
			// DDD_Att12_Row1
			// DDD_Att12_V1
			// DDD_Att12_M1
			// DDD_Att12_I2

			// DDD_Att12

			var line = "";
			// The header has the same field order as the other attachments' headers; only the
			// document type 011 differs.
			line = keyStart;    // TAT + YEAR + 01
			line += "011";                   //DDD_type_of_document
			line += "001";                   //DDD_Att12_TypeOfDocument
			line += "000";                   //DDD_Att12_OperatorCode
			line += "000";                   //DDD_Att12_Filler_1
			line += "000";                   //DDD_Att12_ReturnNumber
			line += "000";                   //DDD_Att12_CitatinNumber
			line += "000";                   //DDD_Att12_CommissionNumber
			line += "000";                   //DDD_Att12_CommissionNumber
			line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);    //DDD_Att12_CobolVersion
			line += Serialization.Common.AsciSerializer.Date(ddd.PeriodStart); //DDD_Att12_PeriodStartDate
			line += Serialization.Common.AsciSerializer.Date(ddd.PeriodEnd);   //DDD_Att12_PeriodEndDate
			line += "  ";                   //DDD_Att12_Filler_2
			line += FixedLengthString(" ", 185);         //DDD_Att12_Filler_3
			writer.WriteLine(line);

			// Rows are numbered in table order from 1 because the counter is bumped before it is
			// written. An empty table yields only the header and the summary record, and the
			// summary still has 999 in the number slot.
			int rowCounter = 0;
			foreach (var row in ddd.Att12.Table)
			{
				rowCounter++;
				line = keyStart;    // TAT + YEAR + 01
				line += "011";                       //DDD_type_of_document
				line += "002";                       //DDD_Att12_Row1_TypeOfDocument
				line += FixedLengthInt(rowCounter, 3); //DDD_Att12_Row_RowCounter
				line += "000";                       //DDD_Att12_Row_PartType
				line += "000";                       //DDD_Att12_Row_Filler_1
				line += "000";                       //DDD_Att12_Row_ReturnNumber
				line += "000";                       //DDD_Att12_Row_Filler_2
				line += "000";                       //DDD_Att12_Row_TypeOfReturn
				// Each row's own period start and end dates come before its three amounts, and the
				// record is then padded with 144 zeros rather than blanks.
				line += Date(row.PeriodStart);       //DDD_Att12_Row_PeriodStartDate
				line += Date(row.PeriodEnd);         //DDD_Att12_Row_PeriodEndDate
				line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);  //DDD_Att12_Row_E10
				line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);  //DDD_Att12_Row_E20
				line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);  //DDD_Att12_Row_E30
				line += new string('0', 144);                            //DDD_Att12_Row_Filler_4
				writer.WriteLine(line);
			}

			// The summary record keeps the row layout, but its two date positions are eight zeros
			// each and only E30 is filled. That value comes from att12.E30Sum as supplied by the
			// model; this method does not sum the rows.
			line = keyStart;    // TAT + YEAR + 01
			line += "011";                       //DDD_type_of_document
			line += "002";                       //DDD_Att12_V1_TypeOfDocument
			line += "999";                       //DDD_Att12_V1_SummaryRow
			line += "000";                       //DDD_Att12_V1_PartType
			line += "000";                       //DDD_Att12_V1_Filler_1
			line += "000";                       //DDD_Att12_V1_ReturnNumber
			line += "000";                       //DDD_Att12_V1_Filler_2
			line += "000";                       //DDD_Att12_V1_Filler_3
			line += "00000000";      //DDD_Att12_V1_Filler_4 A
			line += "00000000";      //DDD_Att12_V1_Filler_5 B
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);   //DDD_Att12_V1_E10
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);   //DDD_Att12_V1_E20
			line += CobolHelper.DecToDecNOverpunch(att12.E30Sum, 14, 2);   //DDD_Att12_V1_E30
			line += new string('0', 144);                       //DDD_Att12_V1_Filler_6
			writer.WriteLine(line);
		}
	}
}
