/*
 * Writes the ZDavP4 attachment as a header line of kind "001" followed by one "002" line per table
 * row. Each line starts with the key of taxpayer id, one-digit economic zone number and period end
 * date, followed by the attachment's CobolId. No totals line is written.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    class DdpoAttZDavP4AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;

            var att = doc.Envelope.Body.DOD_DDPO.AttZDavP4;
            var IdDavkoplacevalca = doc.GetEdpTaxPayer().Item;

            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
            string ascii = "";

            ascii = keyStart;
                ascii += att.CobolId; 
                ascii += "001";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
                ascii += Date(doc.Envelope.Body.DOD_DDPO.PeriodStart);
                ascii += Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
                // After the form version and period dates, the header carries Deadline, the
                // WasReceived flag through Bool, and the Submited, DueDate, SelfReportDate and
                // PaymentDate dates. Settlement follows in 100 characters, then 45 blanks.
                ascii += Date(att.Deadline);
                ascii += Bool(att.WasReceived);
                ascii += Date(att.Submited);
                ascii += Date(att.DueDate);
                ascii += Date(att.SelfReportDate);
                ascii += Date(att.PaymentDate);
                ascii += FixedLengthString(att.Settlement, 100);
                ascii += FixedLengthString(" ", 45);
                writer.WriteLine(ascii);

                // Rows are numbered from 1, because counter is incremented before it is written in
                // three characters.
                var counter = 0;
                foreach (var row in doc.Envelope.Body.DOD_DDPO.AttZDavP4.Table)
                {
                    counter++;

                    ascii = keyStart;
                    ascii += att.CobolId; 
                    ascii += "002";
                    ascii += FixedLengthInt(counter, 3);
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    // A detail line holds only KindOfObligation in 160 characters and the E10, E20
                    // and E30 amounts, each passed to DecToDecNOverpunch with 14 and 2.
                    ascii += FixedLengthString(row.KindOfObligation, 160);
                    ascii += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                    writer.WriteLine(ascii);
                }
            
        }
    }
}
