/*
 * Writes one attachment as fixed-width lines: first a header line with the form's COBOL version,
 * dates, a received flag, the settlement text and padding, then one line per table row with an
 * obligation text and three overpunched amounts. Every line starts with the same prefix of
 * taxpayer number, period year and "01", followed by the attachment's CobolId.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V005
{
    class DddAttZDavP4AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var root005 =(Root) root;
            DDD_DDD doc = root005.Envelope.Body.DDD_DDD; 
            AttZDavP4 att = doc.AttZDavP4;
            string edpCislo = root005.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, because reading Value on an empty nullable throws; the
            // prefix built here is reused unchanged at the start of every line below.
            string pocatekObdobi = edpCislo + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            //1
            string x = "";
            x = pocatekObdobi;
            x += att.CobolId;
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += "000";
            x += FixedLengthString(FormsLoader.GetFormDescription(root005).CobolVersion, 5);
            x += Date(doc.PeriodStart);
            x += Date(doc.PeriodEnd);
            x += Date(att.Deadline);
            x += Bool(att.WasReceived);
            x += Date(att.Submited);
            x += Date(att.DueDate);
            x += Date(att.SelfReportDate);
            x += Date(att.PaymentDate);
            x += FixedLengthString(att.Settlement, 100);
            x += FixedLengthString(" ", 45);
            writer.WriteLine(x);
            //2
            int i = 0;
            foreach (AttZDavP4.RowData row in att.Table)
            {
                i += 1;
                x = pocatekObdobi;
                x += att.CobolId;
                x += "002";
                x += FixedLengthInt(i, 3);
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += "000";
                x += FixedLengthString(row.KindOfObligation, 160);
                x += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                x += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                writer.WriteLine(x);
            }
            
        }
    }
}
