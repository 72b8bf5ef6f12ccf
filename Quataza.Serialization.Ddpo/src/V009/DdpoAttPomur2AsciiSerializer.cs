/*
 * Writes the DDPO Pomur2 attachment as four fixed-layout text lines under the fixed report id
 * "802". The first line (segment 001) holds the form version, period, community and settlement. It
 * is followed by three segment-002 lines, told apart by their subform number: 001 for equipment,
 * 002 for intangible assets and 999 for the totals. Each of these three carries its three amounts
 * and eight zero amounts.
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
	class DdpoAttPomur2AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Serialize DDPO AttPomur2 To Ascii
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="root"></param>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws InvalidCastException for any other IRoot implementation.
			Root element = (Root)root;
            AttPomur2 attachment = element.Envelope.Body.DOD_DDPO.AttPomur2;

			string edp = element.GetEdpTaxPayer().Item;

			// Every row starts with this prefix: taxpayer item, one-digit economic zone and period
			// end date.
			string prefix = element.GetEdpTaxPayer().Item + FixedLengthInt(element.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(element.Envelope.Body.DOD_DDPO.PeriodEnd);

			string row;
			row = prefix;
			// The report id here is a literal, whereas the CbCR and ZDavP4 serializers read
			// CobolId from the attachment.
			row += "802"; //ReportCobolId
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
            // Community and settlement take four characters each, and 179 spaces pad the rest of
            // the segment.
            row += FixedLengthStringInt(element.Envelope.Body.DOD_DDPO.AttPomur2.Community, 4);
            row += FixedLengthStringInt(element.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, 4);
            row += FixedLengthString(" ", 179);

			writer.WriteLine(row);

            // The subform number tells the three segment-1 rows apart: 1 for equipment, 2 for
            // intangible assets, and 999 for the totals row written last.
            int tableIndex = 1;

			row = prefix;
			row += "802"; //ReportCobolId
            row += "002"; //******** SEGMENT 1
            row += FixedLengthInt(tableIndex, 3);//TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            // Two eight-character fields are always zero-filled in these rows.
            row += "00000000";
            row += "00000000";
            // E20, E30 and E40 are followed by eight zero amounts in the same encoding. Every
            // segment-1 row therefore has eleven amount fields, all encoded with the arguments 14
            // and 2.
            row += CobolHelper.DecToDecNOverpunch(attachment.Equipment.E20, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.Equipment.E30, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.Equipment.E40, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);

			writer.WriteLine(row);

            // The second row has the same layout but takes its amounts from IntangibleAssets.
            tableIndex = 2;

			row = prefix;
			row += "802"; //ReportCobolId
            row += "002"; //******** SEGMENT 1
            row += FixedLengthInt(tableIndex, 3);//TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            row += "00000000";
            row += "00000000";
            row += CobolHelper.DecToDecNOverpunch(attachment.IntangibleAssets.E20, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.IntangibleAssets.E30, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.IntangibleAssets.E40, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);

			writer.WriteLine(row);

            // The totals row writes E20Sum, E30Sum and E40Sum as stored on the attachment. They
            // are not added up here from the two rows above.
            tableIndex = 999;

			row = prefix;
			row += "802"; //ReportCobolId
            row += "002"; //******** SEGMENT 1
            row += FixedLengthInt(tableIndex, 3);//TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            row += "00000000";
            row += "00000000";
            row += CobolHelper.DecToDecNOverpunch(attachment.E20Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.E30Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(attachment.E40Sum, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            row += CobolHelper.DecToDecNOverpunch(0, 14, 2);

			writer.WriteLine(row);
		}
	}
}
