/*
 * Writes attachment 13a, with code 131, in three parts under the shared file key. There is one
 * person record per Table A row, then six fixed Table B value records, then a closing 999 record.
 * Table A rows are numbered from 1 and carry name and tax number, with the remaining small number
 * fields written as constants. Table B is always written, one value per record, each picked out by
 * the pair of three-digit codes after 002. The closing record counts the Table A rows and repeats
 * TableB.E20.
 */
using System;
using System.Linq;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Serialization.Ddd.V009
{
   internal class DddAtt13aAsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddd.V009.Root sourceRoot = (Quataza.Classes.Ddd.V009.Root)root;

            DDD_DDD body = sourceRoot.Envelope.Body.DDD_DDD;
            Att13a att = body.Att13a;

            string edp = sourceRoot.GetEdpTaxPayer().Item;
           
            //DOSYA ANAHTARI           
            string line = "";
            string keyStart = sourceRoot.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //TABLE-A KAYIT TİPİNİN İÇERİĞİ
            int rowCounter = 0;
            foreach (Att13a.RowData item in att.TableA)
            {
                rowCounter += 1;
                line = keyStart;
                line += "131";
                line += "001";
                line += FixedLengthInt(rowCounter, 3);
                // After "131", "001" and rowCounter, the 15 zeros bring the key area after keyStart to 24
                // characters, as in every other record.
                line += "000000000000000";
                line += FixedLengthString(item.NameSurname, 50);
                // Four zeros sit where a 4-digit number would go. The two spaces and the three
                // "00" fields that follow are likewise constant for every Table A row.
                line += "0000";
                line += FixedLengthString(item.TaxNo, 8);
                line += "  ";
                line += "00";
                line += "00";
                line += "00";
                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }


            //TABLE-B KAYIT TİPİNİN İÇERİĞİ
            keyStart = sourceRoot.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            line = keyStart;
             line += "131";
            line += "002";
            // Table B codes: 001/000, 001/001 and 001/002 carry E10, E20 and E30; 002/000, 003/000
            // and 004/000 carry E40, E50 and AverageDegree.
            line += "001";
            line += "000";

            line += "000000000000"; 

      
            line += "00000000";

            line += "00000000";


            line += CobolHelper.DecToDecNOverpunch(att.TableB.E10, 14, 2);
            // The 176 zeros pad after the single amount; the closing record has two amounts and
            // pads with 160, which is 16 fewer.
            line += new string('0', 176);
            writer.WriteLine(line);


            line = keyStart;
             line += "131";
            line += "002";
            line += "001";
            line += "001";

            line += "000000000000"; 

    
            line += "00000000";

            line += "00000000";


            line += CobolHelper.DecToDecNOverpunch(att.TableB.E20, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = keyStart;
             line += "131";
            line += "002";
            line += "001";
            line += "002";

            line += "000000000000"; 

     
            line += "00000000";

            line += "00000000";


            line += CobolHelper.DecToDecNOverpunch(att.TableB.E30, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = keyStart;
             line += "131";
            line += "002";
            line += "002";
            line += "000";

            line += "000000000000"; 

     
            line += "00000000";

            line += "00000000";


            line += CobolHelper.DecToDecNOverpunch(att.TableB.E40, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = keyStart;
             line += "131";
            line += "002";
            line += "003";
            line += "000";

            line += "000000000000"; 


            line += "00000000";

            line += "00000000";

            line += CobolHelper.DecToDecNOverpunch(att.TableB.E50, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);

            line = keyStart;
             line += "131";
            line += "002";
            line += "004";
            line += "000";

            line += "000000000000"; 


            line += "00000000";

            line += "00000000";


            // AverageDegree goes through the same 14,2 amount conversion as the money values, so
            // it is laid out with two decimal places like them.
            line += CobolHelper.DecToDecNOverpunch(att.TableB.AverageDegree, 14, 2);
            line += new string('0', 176);
            writer.WriteLine(line);


            line = keyStart;
            line += "131";
            line += "999";

            // The closing record has no row codes: the 18 zeros after 999 complete the
            // 24-character key area.
            line += "000000000000000000";

            line += "00000000";

            line += "00000000";

            // The Table A row count is passed as a decimal in the same 14,2 amount format, so 3
            // rows become 3m; TableB.E20 follows it.
            line += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(att.TableA.Count), 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E20, 14, 2);
            line += new string('0', 160);
            writer.WriteLine(line);
        }
    }
}
