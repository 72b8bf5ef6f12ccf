/*
 * Writes the ZDavP4 attachment as one header row, followed by one detail row for each entry in its
 * Table. Every row starts with the taxpayer-and-year prefix and then the attachment's CobolId. The
 * header holds the form version, the period, the deadline, the received flag, four further dates
 * and a 100-character settlement text. Each detail row holds a 160-character obligation
 * description and three amounts.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{   
    internal class DddAttZDavP4AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD docData = r.Envelope.Body.DDD_DDD;

            AttZDavP4 att = r.Envelope.Body.DDD_DDD.AttZDavP4;

            // PeriodEnd must have a value, or .Value throws before anything is written.
            string edpPrefix = r.GetEdpTaxPayer().Item + FixedLengthString(docData.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            
            line = edpPrefix;
            // The code comes from the attachment's CobolId rather than a literal. The header and
            // every detail row therefore carry whatever code the attachment object holds.
            line += att.CobolId;
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(docData.PeriodStart);
            line += Date(docData.PeriodEnd);
            line += Date(att.Deadline);

            line += Bool(att.WasReceived);
            line += Date(att.Submited);
            line += Date(att.DueDate);
            line += Date(att.SelfReportDate);
            line += Date(att.PaymentDate);

            line += FixedLengthString(att.Settlement, 100);
            line += FixedLengthString(" ", 45);

            writer.WriteLine(line);


            // The counter starts at zero and is incremented before use, so the first table entry
            // is numbered 1 and the second 2. An empty Table writes only the header row. A null
            // Table makes the foreach throw.
            int w = 0;
            foreach (var item in att.Table)
            {
                w++;
                line = edpPrefix;
                line += att.CobolId;
                line += "002";
                line += FixedLengthInt(w, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";


                line += FixedLengthString(item.KindOfObligation, 160);

                line += CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);


                writer.WriteLine(line);
            }
        }
    }
}
