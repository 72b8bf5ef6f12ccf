/*
 * Writes the fixed-width records for form 009: a header, four fixed records for table A, then for
 * table B a pair of records for each period that has both dates, and finally a pair of total
 * records. Every record starts with a key built once in Serialize from the taxpayer's EDP item,
 * the year of PeriodEnd and "01". Serialize passes that key to CreateLine, which writes the two
 * records of one B period. Table A records are told apart by the item codes A, B, AB and C. Table
 * B records carry a column code (001 to 004, or 999 for totals) and a row number: row 001 holds
 * the period dates and row 002 the six amounts.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V003;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V003
{
    internal class DddAtt10AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;
            var data = doc.Envelope.Body.DDD_DDD;
            var att10 = data.Att10;

            var edp = doc.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, because its year is read through .Value.
            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            // This header differs from the other attachments' headers only in the form number,
            // 009.
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009";   //Broj obrasca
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
            
            //A
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  A";                                                         
            line += "  A";    //Rubrika A - Broj stavke
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += "000";  //Minuli rad - dan
            line += "00000000"; //Datum početka
            line += "00000000"; //Datum završetka

            // E10, its check value and its relief fill the three amount slots of item A. Item B
            // below does the same for E20.
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E10,14,2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE10, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE10, 14, 2);
            line += new string('0', 144);
                      
            writer.WriteLine(line);


            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  A";
            line += "  B";    //Rubrika A - Broj stavke
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += "000";  //Minuli rad - dan
            line += "00000000"; //Datum početka
            line += "00000000"; //Datum završetka

            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E20,14,2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE20, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE20, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            // Item AB holds only the combined SumReliefE10ReliefE20. Its first two amounts are
            // written as zero so the relief stays in the third slot.
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  A";
            line += " AB";    //Rubrika A - Broj stavke
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += "000";  //Minuli rad - dan
            line += "00000000"; //Datum početka
            line += "00000000"; //Datum završetka

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(att10.TableA.SumReliefE10ReliefE20, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            // Item C carries E30 and CheckE30, but its relief slot is always written as zero.
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  A";
            line += "  C";    //Rubrika A - Broj stavke
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += "000";  //Minuli rad - dan
            line += "00000000"; //Datum početka
            line += "00000000"; //Datum završetka

            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE30, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            //B
            {
                var vrsta = att10.TableB.N3;
                if (vrsta.PeriodStart != null && vrsta.PeriodEnd != null)
                    CreateLine(writer, keyStart, vrsta, "001");
            }
            {
                var vrsta = att10.TableB.N2;
                if (vrsta.PeriodStart != null && vrsta.PeriodEnd != null)
                    CreateLine(writer, keyStart, vrsta, "002");
            }
            {
                var vrsta = att10.TableB.N1;                
                if (vrsta.PeriodStart != null && vrsta.PeriodEnd != null)
                    CreateLine(writer, keyStart, vrsta, "003");
            }
            
            {
                var vrsta = att10.TableB.N;
                // The nested checks have the same effect as the && test used for the other three
                // periods.
                if (att10.TableB.N.PeriodStart != null)
                    if (att10.TableB.N.PeriodEnd != null)
                        CreateLine(writer, keyStart, vrsta, "004");
            }
            
            //Prvi red Sum
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  B";
            line += "999";    //Rubrika B - Stupac
            line += "001";  //Red - redni broj
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += new string('0', 8); //Datum početka
            line += new string('0', 8); //Datum završetka

            line += new string('0', 192);
            writer.WriteLine(line);

            //Drugi red Sum
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  B";
            line += "999";    //Rubrika B - Stupac
            line += "002";  //Red - redni broj
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += new string('0', 8); //Datum početka
            line += new string('0', 8); //Datum završetka


            // E10Sum to E60Sum are taken as stored on TableB, not added up from the periods
            // written above.
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E60Sum, 14, 2);

            line += new string('0', 96);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two records of one table B period under column code zap. Row 001 carries
        /// PeriodStart and PeriodEnd followed by 192 zeros; row 002 carries zero dates and the
        /// amounts E10 to E60. The caller checks beforehand that both dates are set. zap is
        /// appended as it is, so it must be three characters long to keep the later fields in
        /// place.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Quataza.Classes.Ddd.V003.Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string line;
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  B";
            line += zap;    //Rubrika B - Stupac
            line += "001";  //Red - redni broj
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            // Dates appear only in row 001; row 002 puts eight zeros in each date slot.
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);

            line += new string('0', 192);
            writer.WriteLine(line);

            //Drugi red
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "009"; //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "  B";
            line += zap;    //Rubrika B - Stupac
            line += "002";  //Red - redni broj
            line += "000";  //Broj mjeseci
            line += "000";  //Minuli rad - godina
            line += "000";  //Minuli rad - mjesec
            line += new string('0', 8); //Datum početka
            line += new string('0', 8); //Datum završetka


            // Six amounts at 16 characters each, plus 96 zeros, fill the same 192 characters as
            // row 001's zero filler.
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
