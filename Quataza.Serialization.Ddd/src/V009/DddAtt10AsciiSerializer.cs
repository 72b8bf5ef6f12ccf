/*
 * Writes a third attachment of the return as fixed-width text lines. Every line starts with the
 * same key: the taxpayer identifier, the four-character year of PeriodEnd and "01". The method
 * first writes a header, then four table A records that are written every time. Next, for each
 * period N3 down to N that has both dates set, CreateLine writes a pair of records, one with the
 * dates and one with the six amounts. Two table B total records close the output. Serialize builds
 * the key once and passes it to CreateLine, so the helper's lines share the same prefix.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    class DddAtt10AsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// The cast requires a Classes.Ddd.V009.Root. Att10, TableA and TableB, along with its four
        /// period objects, are read without null checks.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddd.V009.Root _root = (Classes.Ddd.V009.Root)root;
            Classes.Ddd.V009.DDD_DDD body = _root.Envelope.Body.DDD_DDD;


            Classes.Ddd.V009.Att10 att10 = body.Att10;

            string key = _root.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            line = key;
            line += "009";//vrsta aplik
            line += "001";//zapis
            line += "000";//položaj
            line += "000";//zapis
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            line += FixedLengthString(FormsLoader.GetFormDescription(_root).CobolVersion, 5);

            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            // Two spaces occupy the slot where the Att09 header places its DA or NE flag, followed
            // by the same 185 spaces of fill.
            line += "  ";
            line += FixedLengthString(" ", 185);//fill
            writer.WriteLine(line);


            //vrsta A A
            line = key;
            line += "009";//vrsta aplik
            line += "002";//zapis
            // Table A always gives four records, with "  A", "  B", " AB" and "  C" in the second
            // type slot, whatever the data holds. Each has three amount slots followed by 144
            // zeros.
            line += "  A";//vrstaA
            line += "  A";//vrstaB
            line += "000";//red
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";//rok
            line += "00000000";//rok
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE10, 14, 2);
            line += new string('0', 144);//fil
            writer.WriteLine(line);

            line = key;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  A";//vrstaA
            line += "  B";//vrstaB
            line += "000";//red
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";//rok
            line += "00000000";//rok
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E20, 14, 2);
            // The "  B" record carries E20 alone. Its second and third amount slots are always
            // zero.
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += new string('0', 144);//fil
            writer.WriteLine(line);

            line = key;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  A";//vrstaA
            // The " AB" record is always written with all three amounts zero.
            line += " AB";//vrstaB
            line += "000";//red
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";//rok
            line += "00000000";//rok
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += new string('0', 144);//fil
            writer.WriteLine(line);

            line = key;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  A";//vrstaA
            line += "  C";//vrstaB
            line += "000";//red
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";//rok
            line += "00000000";//rok
            // The "  C" record carries E30 and CheckE30. Its relief slot is zero, unlike the "  A"
            // record, which carries ReliefE10.
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += new string('0', 144);//fil
            writer.WriteLine(line);

            //vrsta A B
            if (att10.TableB.N3.PeriodStart != null && att10.TableB.N3.PeriodEnd != null)
            {
                //3 salary data type N3
                this.CreateLine(writer, key, att10.TableB.N3, "001");
            }
            // Periods are numbered by fixed codes (N3=001, N2=002, N1=003, N=004), so a skipped
            // period leaves a gap in the sequence. Each written period adds two lines through
            // CreateLine.
            if (att10.TableB.N2.PeriodStart != null && att10.TableB.N2.PeriodEnd != null)
            {
                //2 salary data type N2
                this.CreateLine(writer, key, att10.TableB.N2, "002");
            }
            if (att10.TableB.N1.PeriodStart != null && att10.TableB.N1.PeriodEnd != null)
            {
                //2 salary data type N1
                this.CreateLine(writer, key, att10.TableB.N1, "003");

            }
            if (att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null)
            {
                //2 salary data type N
                this.CreateLine(writer, key, att10.TableB.N, "004");
            }

            line = key;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  B";//vrstaA
            line += "999";//vrstaB
            line += "001";//red
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);//fill
            line += new string('0', 8);//fill
            line += new string('0', 192);//fill
            writer.WriteLine(line);

            // The second total record carries the E10Sum to E60Sum values held by TableB in the
            // same slots as the per-period amounts. The sums are not recomputed from the periods.
            line = key;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  B";//vrstaA
            line += "999";//vrstaB
            line += "002";//red
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);//fill
            line += new string('0', 8);//fill
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E60Sum, 14, 2);
            line += new string('0', 96);//fill
            writer.WriteLine(line);
        }

        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  B";//vrstaA
            line += zap;//zapis

            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192);//fill
            writer.WriteLine(line);
            line = keyStart;
            line += "009";//vrsta aplik
            line += "002";//zapis
            line += "  B";//vrstaA
            line += zap;//zapis

            line += "002";
            line += "000";
            line += "000";
            line += "000";
            // Sixteen zeros fill the two date slots, so the amounts line up with the table B
            // totals record.
            line += new string('0', 8);//fill
            line += new string('0', 8);//fill
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new string('0', 96);//fill
            writer.WriteLine(line);
        }
    }
}
