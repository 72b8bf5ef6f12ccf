/*
 * Writes attachment 12 as fixed-width lines keyed like the other attachments. There is a header
 * record with form code 011, one record per wage row, and one total record with row number 999.
 * Each row carries its own start and end dates and three amounts. The total leaves the date
 * columns and the first two amount columns at zero and carries only E30Sum.
 */
using Quataza.Common;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Serialization.Ddd.V009
{
   internal class DddAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddd.V009.Root sourceRoot = (Quataza.Classes.Ddd.V009.Root)root;

            DDD_DDD body = sourceRoot.Envelope.Body.DDD_DDD;
            Att12 att = body.Att12;

            string edp = sourceRoot.GetEdpTaxPayer().Item;
           
            //DOSYA ANAHTARI           
            string keyStart = sourceRoot.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //KAYIT TİPİ 001 -KÜNYE
            string line = "";
            line = keyStart;
            line += "011";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(sourceRoot).CobolVersion, 5);
            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);


            //KAYIT TİPİ 002 -ÜCRETLER

            int rowCounter = 0;
            // rowCounter counts rows across the whole table from 1 and is never reset, so the order of
            // Table decides the numbers written.
            foreach (Att12.RowData item in body.Att12.Table)
            {
                rowCounter += 1;
                line = keyStart;
                line += "011";
                line += "002";
                // rowCounter and the five "000" fields after "011" and "002" make a 24-character key
                // area after keyStart, the same width as in every other record here.
                line += FixedLengthInt(rowCounter, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += Date(item.PeriodStart);
                line += Date(item.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);
                // The 144 zeros pad the columns after the three amounts; the total record below
                // uses the same padding, so both kinds of line share one layout.
                line += new string('0', 144);
                writer.WriteLine(line);
            }

            // Genel Toplam
            line = keyStart;
            line += "011";
            line += "002";
            line += FixedLengthInt(999, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // These two 8-zero fields sit where row records carry the period start and end dates.
            line += "00000000";
            line += "00000000";

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // E10 and E20 are written as zero in the total; only E30Sum is carried.
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += new string('0', 144);
            writer.WriteLine(line);
        }
    }
}
