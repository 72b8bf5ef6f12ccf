/*
 * Writes the DDPO ZSRR1 attachment under the fixed report id "811". The segment-001 line holds the
 * form version, period, community and settlement, plus a two-letter region code looked up from the
 * settlement register. One segment-002 line follows per Table entry, numbered from 001, with the
 * person, the criterion letters, the employment date and the amounts. A final segment-002 line
 * with subform 999 carries the stored sums, and it is written even when Table is empty.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V009;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
	/// <summary>
	/// Serialize Obraz DDPO
	/// </summary>
	class DdpoAttZSRR1AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Serialize DDPO AttZSRR1 To Ascii
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="root"></param>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws InvalidCastException for any other IRoot implementation.
			Root element = (Root)root;
            AttZSRR1 attachment = element.Envelope.Body.DOD_DDPO.AttZSRR1;

			string edp = element.GetEdpTaxPayer().Item;

			string prefix = element.GetEdpTaxPayer().Item + FixedLengthInt(element.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(element.Envelope.Body.DOD_DDPO.PeriodEnd);

			string row;
			row = prefix;
			row += "811"; //ReportCobolId
			row += "001"; //******** SEGMENT 0
            row += "000"; //TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            row += FixedLengthString(FormsLoader.GetFormDescription(element).CobolVersion, 5);
            row += Date(element.Envelope.Body.DOD_DDPO.PeriodStart);
            row += Date(element.Envelope.Body.DOD_DDPO.PeriodEnd);
            // Community and settlement are written in four characters each and also serve as the
            // key for the register lookup below.
            row += FixedLengthStringInt(attachment.Community, 4);
            row += FixedLengthStringInt(attachment.Settlement, 4);

            RRSettlement settlement;

            // Any failure in the lookup, or a null settlement hitting the Obmocje access, is
            // caught by the untyped catch and leaves two spaces. The region field therefore always
            // adds exactly two characters. For example, a settlement in the Maribor area writes
            // "MB".
            try
            {
                settlement = RRSettlementLoader.GetRRSettlementByCode(attachment.Settlement, attachment.Community);

                if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
                {
                    row += "PO";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
                {
                    row += "MB";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
                {
                    row += "HR";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pomurje)
                {
                    row += "MU";
                }
                else
                {
                    // Region values not listed above also give two spaces.
                    row += "  ";
                }
            }
            catch
            {
                row += "  ";
            }

            // 177 spaces pad the rest of segment 0.
            row += FixedLengthString(" ", 177);

			writer.WriteLine(row);

            // The counter is incremented before use, so the first person row gets subform 001.
            int tabIndex = 0;
            
			foreach (AttZSRR1.RowData data in attachment.Table)
			{
                tabIndex++;
				row = prefix;
				row += "811"; //ReportCobolId
				row += "002"; //******** SEGMENT 1
                row += FixedLengthInt(tabIndex, 3);//TaxForm.SubformNo
                row += "000"; //SubmitterId
                row += "000"; //ServiceTaxpayerId
                row += "000"; //CeaseServiceTaxpayerQ
                row += "000"; //ServicePaymentTaxpayerId
                row += "000";
                // The person fields are the name in 23 characters, the tax number in 8 and Emso in
                // 13.
                row += FixedLengthString(data.NameSurname, 23);
                row += FixedLengthString(data.TaxNo, 8);
                row += FixedLengthString(data.Emso, 13);
                // Each criterion has its own position and writes its letter when true, otherwise a
                // space. For example, with only B and D set, the nine positions read " B D     ",
                // and one more space follows them.
                row += data.CriterionA == true ? "A" : " ";
                row += data.CriterionB == true ? "B" : " ";
                row += data.CriterionC == true ? "C" : " ";
                row += data.CriterionD == true ? "D" : " ";
                row += data.CriterionE == true ? "E" : " ";
                row += data.CriterionF == true ? "F" : " ";
                row += data.CriterionG == true ? "G" : " ";
                row += data.CriterionH == true ? "H" : " ";
                row += data.CriterionI == true ? "I" : " ";
                row += " ";
                row += Date(data.EmploymentDate);

                row += CobolHelper.DecToDecNOverpunch(data.Salary, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(data.SeventyPerSalary, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(data.Relief, 14, 2);
                // Salary, SeventyPerSalary and Relief are followed by six zero amounts and three
                // trailing spaces, the same tail as the totals row.
                row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                row += "   ";

				writer.WriteLine(row);
			}

            row = prefix;
            row += "811"; //ReportCobolId
            row += "002"; //******** SEGMENT 1
            row += "999";//TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            // The totals row blanks the name and zero-fills the tax number and Emso widths. Its
            // ten spaces cover the nine criterion positions plus the separator.
            row += new string(' ', 23);
            row += new string('0', 8);
            row += new string('0', 13);
            row += "          ";
            // Eight zeros occupy the employment date position.
            row += new string('0', 8);
            // The sums come from the attachment as stored and are not recomputed from the detail
            // rows written above.
            row += CobolHelper.DecToDecNOverpunch(attachment.SalarySum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.SeventyPerSalarySum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.ReliefSum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += "   ";

            writer.WriteLine(row);
		}
	}
}
