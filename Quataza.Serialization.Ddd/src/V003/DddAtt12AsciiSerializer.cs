/*
 * Writes the fixed-width records for form 011: a header, one record per row of Att12's table with
 * its period dates and three amounts, and then a total record. Every record starts with a key
 * built from the taxpayer's EDP item, the year of PeriodEnd and "01". Rows are numbered from 1 in
 * table order, and 999 in the same slot marks the total. An empty table still produces the header
 * and the total record.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V003;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V003
{
    internal class DddAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;
            var data = doc.Envelope.Body.DDD_DDD;
            var att12 = data.Att12;

            var edp = doc.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, because its year is read through .Value.
            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "011";   //Broj obrasca
            line += "001";   //Šifra izvješća
            line += "000";   //Veza New
            line += "000";   //Veza Prev
            line += "000";   //Veza Size
            line += "000";   //Device (???)
            line += "000";
            line += "000";   //Cobol version (stare OS-ove dodajemo na zadnje mjesto)
            line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(doc).CobolVersion, 5);  //Cobol version
            line += Date(data.PeriodStart);
            line += Date(data.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            int index = 0;
            foreach (var row in data.Att12.Table)
            {
                index++;

                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "011";   //Broj obrasca
                line += "002";  //Šifra izvješća

                // Five zero code fields follow the row number, making a 3 + 3 + 3 + 15 = 24
                // character code block so that the dates start where they do in the other
                // attachments.
                line += FixedLengthInt(index, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(row.PeriodStart);
                line += Date(row.PeriodEnd);

                // Three amounts plus 144 zeros fill 192 characters, the same amount space as in
                // the other forms, with 16 characters per amount.
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                line += new string('0', 144);
                writer.WriteLine(line);
            }    
            
            // The total carries only att12's stored E30Sum, in the third amount slot; the E10 and
            // E20 slots are written as zero.
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "011";   //Broj obrasca
            line += "002";  //Šifra izvješća
            
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            line += "00000000"; //Datum P
            line += "00000000"; //Datum K


            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att12.E30Sum, 14, 2);

            line += new string('0', 144);

            writer.WriteLine(line);

           

        }
    }
}
