/*
 * Builds the fixed-width records for the attachment with level-1 code "009": a header, four fixed
 * records for table A, then table B as up to four period blocks followed by a two-record total.
 * All records share the key made of the taxpayer identifier, the four-character period-end year
 * and "01". Money goes through CobolHelper.DecToDecNOverpunch with sizes 14 and 2. Serialize
 * writes the header and table A itself and hands each table B period to CreateLine, which writes
 * that period's date record and amount record through the same writer. The order of calls in
 * Serialize therefore fixes the output order.
 */
using System.Linq;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Serialization.Ddd.V002
{
    internal class DddAtt10AsciiSerializer : AsciSerializer
    {
        
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root xmlRoot = (Root)root;
            DDD_DDD xmlBody = xmlRoot.Envelope.Body.DDD_DDD;
            Att10 att = xmlBody.Att10;

            string edp = xmlRoot.GetEdpTaxPayer().Item;
            string key = edp + FixedLengthString(xmlBody.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;
            line += "009"; //level 1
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

            // Table A
            line = key;
            // Table A is always written as four records, whatever the data. Copy "  A" holds E10
            // with its check and relief amounts, and "  B" holds the same for E20. " AB" holds
            // only the summed relief, with the first two amounts zero. "  C" holds E30 and its
            // check, with relief zero.
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  A";// vrsta tabele
            line += "  A"; //vrsta coppy
            line += "000"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += "00000000"; //datum book
            line += "00000000"; //datum isplate
            line += CobolHelper.DecToDecNOverpunch(att.TableA.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.CheckE10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.ReliefE10, 14, 2);
            // Both eight-character date slots are zero in table A, and 144 zeros of filler follow
            // the three amounts.
            line += new string('0', 144);    // Reserved Field
            writer.WriteLine(line);

            line = key;
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  A";// vrsta tabele
            line += "  B"; //vrsta coppy
            line += "000"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += "00000000"; //datum book
            line += "00000000"; //datum isplate
            line += CobolHelper.DecToDecNOverpunch(att.TableA.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.CheckE20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.ReliefE20, 14, 2);
            line += new string('0', 144);    // Reserved Field
            writer.WriteLine(line);

            line = key;
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  A";// vrsta tabele
            // The " AB" copy takes SumReliefE10ReliefE20 from the model rather than adding
            // ReliefE10 and ReliefE20 here.
            line += " AB"; //vrsta sum
            line += "000"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += "00000000"; //datum book
            line += "00000000"; //datum isplate
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.SumReliefE10ReliefE20, 14, 2);
            line += new string('0', 144);    // Reserved Field
            writer.WriteLine(line);

            line = key;
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  A";// vrsta tabele
            line += "  C"; //vrsta coppy
            line += "000"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += "00000000"; //datum book
            line += "00000000"; //datum isplate
            line += CobolHelper.DecToDecNOverpunch(att.TableA.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableA.CheckE30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += new string('0', 144);    // Reserved Field
            writer.WriteLine(line);

            //Table B
            if (att.TableB.N3.PeriodStart != null && att.TableB.N3.PeriodEnd != null)
            {
                // A period is written only when both its start and end are set. Each period has a
                // fixed copy number, N3 = 001 through N = 004, so a skipped period leaves a gap:
                // with only N1 and N present, the copies are 003 and 004.
                CreateLine(writer, key, att.TableB.N3, "001");
            }
            if (att.TableB.N2.PeriodStart != null && att.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, key, att.TableB.N2, "002");
            }

            if (att.TableB.N1.PeriodStart != null && att.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, key, att.TableB.N1, "003");
            }

            if (att.TableB.N.PeriodStart != null && att.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, key, att.TableB.N, "004");
            }

            //table B - zbir prve tri ostale tabele i  tabela B
            line = key;
            // The table B total uses copy 999. Record 001 has zero dates and 192 zeros, and record
            // 002 holds the six E10Sum to E60Sum totals from the model. Both records are written
            // even when no period block was written.
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  B";// vrsta tabele
            line += "999"; //coppy
            line += "001"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8); //datum powrot
            line += new string('0', 8); //datum powrot
            line += new string('0', 192);
            writer.WriteLine(line);


           

            line = key;
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  B";// vrsta tabele
            line += "999"; //coppy
            line += "002"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8); //datum powrot
            line += new string('0', 8); //datum powrot
            // Six amounts followed by 96 zeros, the same layout as each period's amount record in
            // CreateLine.
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.TableB.E60Sum, 14, 2);
            line += new string('0', 96);
            writer.WriteLine(line);

        }

        /// <summary>
        /// Writes one table B period as two records under copy number zap. Record 001 carries the
        /// period's start and end dates followed by 192 zeros. Record 002 has zero dates, then E10
        /// to E60 and 96 zeros. Serialize calls it only after checking that both dates are
        /// non-null.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  B";// vrsta tabele
            line += zap; //kopija
            line += "001"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart); //datum od
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "009"; //level 1
            line += "002"; //level 2
            line += "  B";// vrsta tabele
            line += zap; //kopija
            line += "002"; //zapis
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8); //datum uplate
            line += new string('0', 8); //datum uplate
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new string('0', 96);
            writer.WriteLine(line);

        }


    }
}
