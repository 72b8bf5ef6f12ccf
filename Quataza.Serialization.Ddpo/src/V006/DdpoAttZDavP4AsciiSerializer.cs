/*
 * Writes the ZDavP4 attachment as fixed-width ASCII records: one header, then one record per table
 * row, with no totals record. Both record kinds start with the shared prefix (taxpayer item,
 * economic-zone number, period end date) and att.CobolId. After these comes the record type, 001
 * for the header and 002 for the rows, and the rows are numbered from 001. Most of the
 * attachment's own data sits in the header: several dates, a received flag and the settlement
 * text.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAttZDavP4AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddpo.V006.Root)root;
            var att = r.Envelope.Body.DOD_DDPO.AttZDavP4;
            var taxPayerId = r.GetEdpTaxPayer().Item;
            var pre = r.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            //first line
            string line = "";

            line = pre;
            line += att.CobolId;
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            // After the period dates, the header writes five more dates through Date, with the
            // Bool form of WasReceived placed between Deadline and Submited.
            line += AsciSerializer.Date(att.Deadline);
            line += AsciSerializer.Bool(att.WasReceived);
            line += AsciSerializer.Date(att.Submited);
            line += AsciSerializer.Date(att.DueDate);
            line += AsciSerializer.Date(att.SelfReportDate);
            line += AsciSerializer.Date(att.PaymentDate);
            // Settlement is fitted to 100 characters, followed by 45 blanks of filler.
            line += AsciSerializer.FixedLengthString(att.Settlement, 100);
            line += AsciSerializer.FixedLengthString(" ", 45);
            writer.WriteLine(line);

            //table
            var i = 0;
            // With an empty table, only the header is written, because no closing record follows
            // the loop.
            foreach (var item in att.Table)
            {
                i++;

                line = pre;
                line += att.CobolId;
                line += "002";
                line += AsciSerializer.FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // A row is the 160-character KindOfObligation followed by exactly three amounts,
                // with no zero slots or filler after them.
                line += AsciSerializer.FixedLengthString(item.KindOfObligation, 160);
                line += CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);
                writer.WriteLine(line);
            }

        }
    }
}
