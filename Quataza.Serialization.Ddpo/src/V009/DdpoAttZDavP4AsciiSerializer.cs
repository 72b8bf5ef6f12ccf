/*
 * Writes the DDPO ZDavP4 attachment as text lines under the attachment's CobolId. One segment-001
 * line comes first, with the form version, period, payment date, two D/N flags and StZadeve. Then
 * one segment-002 line follows per entry of Table, in table order, numbered 001 upward in the
 * subform field. Each of these carries the kind of obligation, the E30 date and three amounts.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V009;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
	/// <summary>
	/// Serialize Obraz DDPO
	/// </summary>
	class DdpoAttZDavP4AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Serialize DDPO AttZDavP4 To Ascii
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="root"></param>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root element = (Root)root;
            DOD_DDPO mainEl = element.Envelope.Body.DOD_DDPO;
            AttZDavP4 attachment = element.Envelope.Body.DOD_DDPO.AttZDavP4;

			string edp = element.GetEdpTaxPayer().Item;

			string prefix = element.GetEdpTaxPayer().Item + FixedLengthInt(element.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(element.Envelope.Body.DOD_DDPO.PeriodEnd);

			string row;
			row = prefix;
			row += attachment.CobolId; //ReportCobolId
			row += "001"; //******** SEGMENT 0
            row += "000"; //TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            row += FixedLengthString(FormsLoader.GetFormDescription(element).CobolVersion, 5);
            row += Date(mainEl.PeriodStart);
            row += Date(mainEl.PeriodEnd);
            // The payment date follows the period dates, then the two flags give "D" only when
            // true, then StZadeve in 100 characters and 85 spaces of padding.
            row += Date(attachment.PaymentDate);
            row += attachment.Is55Samoprijava == true ? "D" : "N";
            row += attachment.Is140InspNadzor == true ? "D" : "N";
            row += FixedLengthString(attachment.StZadeve, 100);
            row += FixedLengthString(" ", 85);

			writer.WriteLine(row);

            // The counter is incremented before use, so the first table row gets subform 001. An
            // empty Table writes only the segment-0 line, and a null Table makes the foreach throw
            // NullReferenceException after that line is written.
            int tabIndex = 0;
            
			foreach (AttZDavP4.RowData data in attachment.Table)
			{
                tabIndex++;
				row = prefix;
				row += attachment.CobolId; //ReportCobolId
				row += "002"; //******** SEGMENT 1
                row += FixedLengthInt(tabIndex, 3);//TaxForm.SubformNo
                row += "000"; //SubmitterId
                row += "000"; //ServiceTaxpayerId
                row += "000"; //CeaseServiceTaxpayerQ
                row += "000"; //ServicePaymentTaxpayerId
                row += "000";

                // Each detail row holds the obligation text in 152 characters, the E30 date and
                // then E20, E40 and E50 in that order.
                row += FixedLengthString(data.KindOfObligation, 152);
                row += Date(data.E30Date);

                row += CobolHelper.DecToDecNOverpunch(data.E20, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(data.E40, 14, 2);
                row += CobolHelper.DecToDecNOverpunch(data.E50, 14, 2);

				writer.WriteLine(row);
			}
		}
	}
}
