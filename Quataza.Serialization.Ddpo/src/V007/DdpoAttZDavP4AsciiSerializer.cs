/*
 * Writes the AttZDavP4 attachment as a header line followed by one detail line per table row, with
 * no totals line. Every line starts with the shared prefix of taxpayer Item, economic zone number
 * and period end date. The form code comes from the attachment's CobolId rather than from a
 * literal.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	internal class DdpoAttZDavP4AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			global::Quataza.Classes.Ddpo.V007.Root typedRoot = (global::Quataza.Classes.Ddpo.V007.Root)root;
			AttZDavP4 attZDavP = typedRoot.Envelope.Body.DOD_DDPO.AttZDavP4;
			string item = typedRoot.GetEdpTaxPayer().Item;
			string text = typedRoot.GetEdpTaxPayer().Item + FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string value = "";
			value = text;
			value += attZDavP.CobolId;
			value += "001";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += "000";
			value += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
			value += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			value += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			// After the period, the header carries the deadline, the received flag, and the
			// submitted, due, self-report and payment dates. These are followed by the settlement
			// text in 100 characters and then 45 blanks.
			value += Date(attZDavP.Deadline);
			value += Bool(attZDavP.WasReceived);
			value += Date(attZDavP.Submited);
			value += Date(attZDavP.DueDate);
			value += Date(attZDavP.SelfReportDate);
			value += Date(attZDavP.PaymentDate);
			value += FixedLengthString(attZDavP.Settlement, 100);
			value += FixedLengthString(" ", 45);
			writer.WriteLine(value);
			// Rows are numbered from 1 in table order, and an empty table writes only the header.
			int rowNumber = 0;
			foreach (AttZDavP4.RowData row in attZDavP.Table)
			{
				rowNumber++;
				value = text;
				value += attZDavP.CobolId;
				value += "002";
				value += FixedLengthInt(rowNumber, 3);
				value += "000";
				value += "000";
				value += "000";
				value += "000";
				value += "000";
				value += FixedLengthString(row.KindOfObligation, 160);
				value += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
				value += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
				writer.WriteLine(value);
			}
		}
	}
}
