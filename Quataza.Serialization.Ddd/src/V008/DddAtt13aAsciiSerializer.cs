/*
 * Writes the supported-members attachment under document type 131. It writes one 001 record per
 * TableA entry, then six 002 records for the TableB values in a fixed order, and finally a 999
 * record with the member count. Unlike the other attachments it writes no separate header record.
 * Each line starts with the taxpayer item, the four-digit PeriodEnd year and "01".
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V008;
using Quataza.Serialization.Ddd;
using Quataza.Serialization.Ddd.V008;

namespace Quataza.Serialization.Ddd.V008
{
	class DddAtt13aAsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var typedRoot = (Root)root;
			var ddd = typedRoot.Envelope.Body.DDD_DDD;
			var att13a = ddd.Att13a;
			var taxpayer = typedRoot.GetEdpTaxPayer().Item;

			string line = "";

			// PeriodEnd must have a value, because reading .Value on an empty nullable throws
			// InvalidOperationException.
			var keyStart = typedRoot.GetEdpTaxPayer().Item +
			 FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) +
			 "01";

			// Members are numbered from 1 in TableA order. An empty TableA writes no member
			// records, and the final record then carries a count of zero.
			int rowCounter = 0;
			foreach (var mem in att13a.TableA)
			{
				rowCounter++;
				line = keyStart;    // TAT + YEAR + 01
				line += "131";                  //DDD_type_of_document
				line += "001";                  //DDD_Att13A_TypeOfDocument
				line += FixedLengthInt(rowCounter, 3); // DDD_Att13A_1_Number
				line += "000000000000000";      //DDD_Att13A_9_Filler
				line += FixedLengthString(mem.NameSurname, 50); // DDD_Att13A_1_NameSurname
				line += "0000";                 //DDD_Att13A_10_Filler
				line += FixedLengthString(mem.TaxNo, 8);        // DDD_Att13A_1_TaxNo
				line += "  ";                   //DDD_Att13A_11_Filler
				// Family relationship, support membership and support duration are the constant
				// "00" for every member and are not taken from the model.
				line += "00";                   //DDD_Att13A_1_FamilyRelationship
				line += "00";                   //DDD_Att13A_1_SupportMembership
				line += "00";                   //DDD_Att13A_1_SupportDuration
				line += FixedLengthString(" ", 138);        // DDD_Att13A_12_Filler
				writer.WriteLine(line);
			}

			// The six 002 records share one layout: a pair of three-digit indexes, 12 zeros, two
			// zero dates, one amount and 176 zeros. Only the index pair and the amount change:
			// 001/000, 001/001, 001/002, 002/000, 003/000 and 004/000 carry E10, E20, E30, E40,
			// E50 and AverageDegree.
			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "002";              //DDD_Att13A_TypeOfDocument
			line += "001";              //DDD_Att13A_2_Number
			line += "000";              //DDD_Att13A_13_Filler
			line += "000000000000";      //DDD_Att13A_15A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E10, 14, 2); // DDD_Att13A_2_E10
			line += new string('0', 176); // DDD_Att13A_14_Filler
			writer.WriteLine(line);

			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "002";              //DDD_Att13A_TypeOfDocument
			line += "001";              //DDD_Att13A_2_Number
			line += "001";              //DDD_Att13A_13_Filler
			line += "000000000000";      //DDD_Att13A_15A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E20, 14, 2); // DDD_Att13A_2_E20
			line += new string('0', 176); // DDD_Att13A_14_Filler
			writer.WriteLine(line);

			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "002";              //DDD_Att13A_TypeOfDocument
			line += "001";              //DDD_Att13A_2_Number
			line += "002";              //DDD_Att13A_13_Filler
			line += "000000000000";      //DDD_Att13A_15A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E30, 14, 2); // DDD_Att13A_2_E30
			line += new string('0', 176); // DDD_Att13A_14_Filler
			writer.WriteLine(line);

			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "002";              //DDD_Att13A_TypeOfDocument
			line += "002";              //DDD_Att13A_2_Number
			line += "000";              //DDD_Att13A_13_Filler
			line += "000000000000";      //DDD_Att13A_15A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E40, 14, 2); // DDD_Att13A_2_E40
			line += new string('0', 176); // DDD_Att13A_14_Filler
			writer.WriteLine(line);

			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "002";              //DDD_Att13A_TypeOfDocument
			line += "003";              //DDD_Att13A_2_Number
			line += "000";              //DDD_Att13A_13_Filler
			line += "000000000000";      //DDD_Att13A_15A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E50, 14, 2); // DDD_Att13A_2_E50
			line += new string('0', 176); // DDD_Att13A_14_Filler
			writer.WriteLine(line);

			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "002";              //DDD_Att13A_TypeOfDocument
			line += "004";              //DDD_Att13A_2_Number
			line += "000";              //DDD_Att13A_13_Filler
			line += "000000000000";      //DDD_Att13A_15A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			// AverageDegree goes through the same DecToDecNOverpunch call, with the arguments 14
			// and 2, as the money amounts.
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.AverageDegree, 14, 2); // DDD_Att13A_15_Deg
			line += new string('0', 176); // DDD_Att13A_14_Filler
			writer.WriteLine(line);

			// The 999 record has no index pair. Its 18 zeros fill exactly the positions taken by
			// "001", "000" and twelve zeros in the 002 records, so the dates and the first value
			// stay at the same offsets.
			line = keyStart;    // TAT + YEAR + 01
			line += "131";              //DDD_type_of_document
			line += "999";              //DDD_Att13A_TypeOfDocument
			line += "000000000000000000";      //DDD_Att13A_16A_Filler
			line += "00000000";     //DDD_Att13A_2_EntryDate
			line += "00000000";     //DDD_Att13A_2_ExitDate
			// TableA.Count is converted to decimal so it can use the amount encoding; three
			// members give 3, passed with the same 14 and 2 arguments as the money values.
			line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(att13a.TableA.Count), 14, 2); // DDD_Att13A_3_Staff_E
			// This field repeats TableB.E20, the value already written in the 001/001 record.
			line += CobolHelper.DecToDecNOverpunch(att13a.TableB.E20, 14, 2); // DDD_Att13A_4_NumberOfMonths
			line += new string('0', 160); // DDD_Att13A_17_Filler
			writer.WriteLine(line);
		}
	}
}
