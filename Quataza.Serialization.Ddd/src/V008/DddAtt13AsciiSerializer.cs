/*
 * Writes one document-type 012 line per row of the supported-persons table, numbered from 1, with
 * no header or total record; each line starts with the taxpayer item, the four-digit PeriodEnd
 * year and "01".
 */
using System.Xml.Serialization;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V008;
using Quataza.Serialization.Ddd;

namespace Quataza.Serialization.Ddd.V008
{
	class DddAtt13AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			var typedRoot = (Root)root;
			var ddd = typedRoot.Envelope.Body.DDD_DDD;
			var att13 = ddd.Att13;
			var taxpayer = typedRoot.GetEdpTaxPayer().Item;

			// TAX PAYER
			var keyStart = typedRoot.GetEdpTaxPayer().Item +
			  FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) +
			  "01";

			// FILE STRUCTURE
			// DDD_Att13
			// DDD_Att13_Row1

			// DDD_Att13

			var line = "";

			int rowCounter = 0;
			foreach (var row in att13.Table)
			{
				rowCounter++;
				line = keyStart;    // TAT + YEAR + 01
				line += "012";                  //DDD_type_of_document
				line += FixedLengthInt(rowCounter, 3); // DDD_Att13A_1_Number
				line += "000000000000000000";   //DDD_Att13A_9_Filler
				line += FixedLengthString(row.NameSurname, 50); // DDD_Att13A_1_NameSurname
				line += FixedLengthInt(row.YearOfBirth, 4);     // DDD_Att13_1_YearOfBirth
				line += FixedLengthString(row.TaxNo, 8);        // DDD_Att13A_1_TaxNo
				line += EnumL(row.FamilyRelationship, 2);   // DDD_Att13_1_FamilyRelationship
				// The month count includes both end months: from 3 to 8 gives 8 - 3 + 1 = 6. If
				// either month is null, lifted int? arithmetic makes the result null.
				int? supportMembership = row.SupportToMonth - row.SupportFromMonth + 1;
				line += FixedLengthInt(supportMembership, 2);    // DDD_Att13_1_SupportMembership
				line += FixedLengthInt(row.SupportFromMonth, 2);    // DDD_Att13_1_SupportMembership
				line += FixedLengthInt(row.SupportToMonth, 2);    // DDD_Att13_1_SupportDuration
				line += FixedLengthString(" ", 138);        // DDD_Att13A_12_Filler
				writer.WriteLine(line);
			}
		}
	}
}
