using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    /// <summary>
    /// Writes attachment 09: a header row, four fixed rows from table A, two rows for each filled
    /// period of table B, and two closing rows for table B.
    /// </summary>
    class  DdpoAtt09AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root ddpoRoot = (Root)root;
            Att09 ddpoAtt09 = ddpoRoot.Envelope.Body.DOD_DDPO.Att09;
            var edp = ddpoRoot.GetEdpTaxPayer().Item;
            // Same key prefix as the other attachments; every row must start with it.
            string partKey = ddpoRoot.GetEdpTaxPayer().Item + Serialization.Common.AsciSerializer.FixedLengthInt(ddpoRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            //1.vrstica datoteke

            string line = "";
            line = partKey;
            line += "009";   //koda obračuna
            line += "001";   //zaporedna številka
            line += "000";   //stolpec
            line += "000";   //vrstica
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += Serialization.Common.AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5);
            line += Serialization.Common.AsciSerializer.Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodStart); //datum od
            line += Serialization.Common.AsciSerializer.Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd); //datum do
            line += "  "; //filler
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            //2.vrstica - A
            line = partKey;
            line += "009";//koda obračuna
            line += "002";//zaporedna številka
            line += "  A";//stolpec
            line += "  A";
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "00000000"; //Datum od
            line += "00000000"; //Datum do
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.E10, 14, 2); //Dohodek A
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.CheckE10, 14, 2); //Olajšava chk A
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.ReliefE10, 14, 2); //Olajšava A
            line += new string('0', 144);
            writer.WriteLine(line);

            //3.vrstica - B
            line = partKey;
            line += "009";//koda obračuna
            line += "002";//zaporedna številka
            line += "  A";//stolpec
            line += "  B";
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "00000000"; //Datum od
            line += "00000000"; //Datum do
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.E20, 14, 2); //Dohodek B
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.CheckE20, 14, 2); //Olajšava chk B
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.ReliefE20, 14, 2); //Olajšava B
            line += new string('0', 144);
            writer.WriteLine(line);

            //4.vrstica - A + B
            line = partKey;
            line += "009";//koda obračuna
            line += "002";//zaporedna številka
            line += "  A";//stolpec
            line += " AB";
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "00000000"; //Datum od
            line += "00000000"; //Datum do
            // The A + B row leaves income and check at zero and carries only the relief total.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //Dohodek A + B
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //Olajšava chk A + B
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.SumReliefE10ReliefE20, 14, 2); //Olajšava A + B
            line += new string('0', 144);
            writer.WriteLine(line);

            //5.vrstica - C
            line = partKey;
            line += "009";//koda obračuna
            line += "002";//zaporedna številka
            line += "  A";//stolpec
            line += "  C";
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "000";//filler
            line += "00000000"; //Datum od
            line += "00000000"; //Datum do
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.E30, 14, 2); //Dohodek C
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableA.CheckE30, 14, 2); //Olajšava chk C
            // Row C always writes zero relief, even though its income and check values are
            // written.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //Olajšava C
            line += new string('0', 144);
            writer.WriteLine(line);

            // Table B periods run from N4 (oldest, column "001") to N (column "005"). A period is
            // written only when both its dates are set.
            if (ddpoAtt09.TableB.N4.PeriodStart != null && ddpoAtt09.TableB.N4.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt09.TableB.N4, "001");
            }
            if (ddpoAtt09.TableB.N3.PeriodStart != null && ddpoAtt09.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt09.TableB.N3, "002");
            }
            if (ddpoAtt09.TableB.N2.PeriodStart != null && ddpoAtt09.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt09.TableB.N2, "003");
            }
            if (ddpoAtt09.TableB.N1.PeriodStart != null && ddpoAtt09.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt09.TableB.N1, "004");
            }
            if (ddpoAtt09.TableB.N.PeriodStart != null && ddpoAtt09.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt09.TableB.N, "005");
            }


            //last line v1
            line = partKey;
            line += "009"; //koda obračuna
            line += "002"; //zaporedna številka
            line += "  B"; //stolpec
            // Because of the extra table code, only three filler fields follow, so the record
            // keeps the same width as in attachment 07b.
            line += "999";  //stolpec
            line += "001"; //vrstica
            line += "000"; //filler
            line += "000"; //filler
            line += "000"; //filler
            line += new string('0', 8); //Datum od
            line += new string('0', 8); //Datum do
            line += new string('0', 192);

            writer.WriteLine(line);

            //last line v2
            line = partKey;
            line += "009"; //koda obračuna
            line += "002"; //zaporedna številka
            line += "  B"; //stolpec
            line += "999"; //stolpec
            line += "002"; //vrstica
            line += "000"; //filler
            line += "000"; //filler
            line += "000";  //filler
            line += new string('0', 8); //Datum od
            line += new string('0', 8); //Datum do

            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableB.E10Sum, 14, 2); //Dohodek A
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableB.E20Sum, 14, 2); //Dohodek B
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableB.E30Sum, 14, 2); //Dohodek C
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableB.E40Sum, 14, 2); //Razlika A
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableB.E50Sum, 14, 2); //Razlika B
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt09.TableB.E60Sum, 14, 2); //Olajšava A/4

            // Six amounts take 84 characters; 96 zeros complete the 180-character amount area.
            line += new string('0', 96);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two rows for one table B period: dates on row "001", amounts on row "002".
        /// zap is the fixed column code of the period.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att09.TableBData.PeriodAtt09Data vrsta, string zap)
        {
            //v2 vrstica
            string line = "";
            line = keyStart;
            line += "009";   //koda obračuna
            line += "002";   //zaporedna številka
            line += "  B";  //stolpec B
            line += zap;  //stolpec N
            line += "001";   //vrstica v1
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += Serialization.Common.AsciSerializer.Date(vrsta.PeriodStart);
            line += Serialization.Common.AsciSerializer.Date(vrsta.PeriodEnd);
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "009";   //koda obračuna
            line += "002";   //zaporedna številka
            line += "  B";  //stolpec
            line += zap; //stolpec N
            line += "002";   //vrstica v2
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += new string('0', 8);  //Datum od
            line += new string('0', 8);   //Datum do
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);  //Dohodek A
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);  //Dohodek B
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);  //Dohodek C
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);    //Razlika A
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);    //Razlika B
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);    //Olajšava A/4

            line += new string('0', 96);
            writer.WriteLine(line);
        }
    }
}
