/*
 * Builds the fixed-width records for the attachment with level-1 code "011": a header, one record
 * per table row with its own period dates and three amounts E10 to E30, then a sum record numbered
 * 999. All records share the key made of the taxpayer identifier, the four-character period-end
 * year and "01".
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Serialization.Ddd.V002
{   
    internal class DddAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root xmlRoot = (Root)root;
            DDD_DDD xmlBody = xmlRoot.Envelope.Body.DDD_DDD;
            Att12 att = xmlBody.Att12;

            string edp = xmlRoot.GetEdpTaxPayer().Item;
            string key = edp + FixedLengthString(xmlBody.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;
            line += "011"; //level 1
            line += "001"; //level 2
            line += "000";
            line += "000";
            line += "000"; //level 3
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(xmlRoot).CobolVersion, 5);    // verzija	Same like in Scheme
            line += Date(xmlBody.PeriodStart);    //period from
            line += Date(xmlBody.PeriodEnd);    //period to
            line += "  "; //Attachment number
            line += FixedLengthString(" ", 185);    // free space
            writer.WriteLine(line);

            // Table
            int rb = 0;
            // rb numbers the rows from 001 in list order. It sits right after the level-2 slot,
            // where the sum record puts 999.
            foreach (Att12.RowData item in xmlRoot.Envelope.Body.DDD_DDD.Att12.Table)
            {
                rb++;
                line = key;
                line += "011"; //level 1
                line += "002"; //level 2
                line += FixedLengthInt(rb, 3);   //record number
                line += "000"; //level 3
                line += "000";
                line += "000"; //level 4
                line += "000"; //level 5
                line += "000";
                line += Date(item.PeriodStart);
                line += Date(item.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(item.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E30, 14, 2);                
                // 144 zeros of reserved filler end each row and the sum record alike.
                line += new string('0', 144);    // Reserved Field
                writer.WriteLine(line);
            }

            // sum
            line = key;
            line += "011"; //level 1
            line += "002"; //level 2
            line += "999";   //record number
            line += "000"; //level 3
            line += "000";
            line += "000"; //level 4
            line += "000"; //level 5
            line += "000";
            line += "00000000";
            line += "00000000";
            // The sum record has zero dates and zeros in the first two amounts. It carries only
            // E30Sum, taken from the model rather than totalled from the rows.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);                
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);                
            line += new string('0', 144);    // Reserved Field
            writer.WriteLine(line);
        }

    }
}
