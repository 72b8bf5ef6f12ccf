/*
 * Writes the four fixed-layout text lines of the DDPO CbCR attachment, one per segment numbered
 * 001 to 004, in that order. Each line starts with the same prefix, then the attachment's CobolId,
 * the segment number and seven three-character zero fields. After that come the segment's own
 * fields: form version and period on the first line, parent company on the second, reporter and
 * its roles on the third, and the taxpayer's two flags on the fourth. Each line goes to the writer
 * as soon as it is built.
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
	class DdpoAttCbCRAsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// Serialize DDPO AttCbCR To Ascii
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="root"></param>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws InvalidCastException when the caller passes any other IRoot
			// implementation.
			Root element = (Root)root;
			DOD_DDPO mainEl = element.Envelope.Body.DOD_DDPO;
			AttCbCR attachment = mainEl.AttCbCR;

			string edp = element.GetEdpTaxPayer().Item;

			// Every row below starts with this prefix: the taxpayer item, the economic zone number
			// in one digit and the period end date.
			string prefix = element.GetEdpTaxPayer().Item + FixedLengthInt(element.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(element.Envelope.Body.DOD_DDPO.PeriodEnd);

			string row;
			row = prefix;
			row += attachment.CobolId; //ReportCobolId
			// The segment number follows the report id, and seven three-character fields, all
			// "000" here, separate it from the segment data.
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
            row += FixedLengthString(attachment.CbCRGroup.GroupName, 187);

			writer.WriteLine(row);

			row = prefix;
			row += attachment.CobolId; //ReportCobolId
			row += "002"; //******** SEGMENT 1
            row += "000"; //TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            // int.Parse throws if the country code is null or not a plain integer, and in that
            // case no segment-1 line is written.
            row += FixedLengthInt(int.Parse(attachment.CbCRGroup.ParentCompanyCountryCode), 3);
            row += FixedLengthString(attachment.CbCRGroup.ParentCompanyName, 205);

			writer.WriteLine(row);

			row = prefix;
			row += attachment.CobolId; //ReportCobolId
			row += "003"; //******** SEGMENT 2
            row += "000"; //TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            row += FixedLengthInt(int.Parse(attachment.CbCRReporter.ReporterCountryCode), 3);
            // Only true gives "D"; false, and null on a nullable flag, give "N".
            row += attachment.CbCRReporter.CbCRReporterRole.HoldingParentEntity == true ? "D" : "N";
            row += attachment.CbCRReporter.CbCRReporterRole.SurrogateParentEntity == true ? "D" : "N";
            row += attachment.CbCRReporter.CbCRReporterRole.DesignatedEntity == true ? "D" : "N";
            row += attachment.CbCRReporter.CbCRReporterRole.ObligatedEntity == true ? "D" : "N";
            // Unlike the four flags above, this field has three states: null writes a space, true
            // writes "D" and false writes "N".
            row += attachment.CbCRReporter.CbCRReporterRole.CanObtainInformations == null ? " " : attachment.CbCRReporter.CbCRReporterRole.CanObtainInformations == true ? "D" : "N";
            row += FixedLengthString(attachment.CbCRReporter.ReporterName, 200);

			writer.WriteLine(row);

			row = prefix;
			row += attachment.CobolId; //ReportCobolId
			row += "004"; //******** SEGMENT 3
            row += "000"; //TaxForm.SubformNo
            row += "000"; //SubmitterId
            row += "000"; //ServiceTaxpayerId
            row += "000"; //CeaseServiceTaxpayerQ
            row += "000"; //ServicePaymentTaxpayerId
            row += "000";
            row += attachment.CbCRTaxPayer.ResidentSLO == true ? "D" : "N";
            row += attachment.CbCRTaxPayer.NonResidentBranch == true ? "D" : "N";
            // Segment 3 carries only the two flags, and 206 spaces fill the rest of the line.
            row += FixedLengthString(" ", 206);

			writer.WriteLine(row);
		}
	}
}
