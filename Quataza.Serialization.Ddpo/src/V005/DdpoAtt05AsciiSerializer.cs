/*
 * Writes the form-005 attachment as fixed-width text records, and every line starts with the same
 * key: the taxpayer item, a one-digit economic zone number and the return's period-end date.
 * Serialize writes a header record first. Then, for each period entry that has both dates, it
 * calls CreateLine to write a pair of records, and it ends with a pair of total records numbered
 * 999. Periods go out from N14 down to N1 and then N, as rows 001 through 015, so the call
 * sequence fixes both the output order and the row numbers.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt05AsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// Needs the V005 Root, because the cast below throws InvalidCastException for any other
        /// IRoot. Lines go to the writer one at a time, so a failure partway through leaves the
        /// earlier lines already written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            var ddpo = (Root)root;
            var att = ddpo.Envelope.Body.DOD_DDPO.Att05;

            string edp = ddpo.GetEdpTaxPayer().Item;
            // keyStart begins every line written here and in CreateLine, so changing what goes
            // into it shifts every column of every record.
            string keyStart = edp + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            //dodatni zaglavlen zapis kljuc_izvjestaj
            string line = "";

            // After the five zero field codes, the header tail is 5 + 8 + 8 + 2 + 185 = 208
            // characters, if the version and the dates come out at those widths. That matches the
            // 8 + 8 + 192 tail of the detail records.
            line = keyStart;
            line += "005";//OBRAZAC PODACI O UTVRDENIM UMANJENJIMA
            line += "001";//OSNOVNI ZAPIS
            line += "000";//BROJ RED
            line += "000";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5 
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5); //OZNAKA VERZIJE SOFTVERA
            line += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);//POCETAK OBRACUNSKOG PERIODA
            line += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);//KRAJ OBRACUNSKOG PERIODA
            // The flag always takes exactly two characters, DA or NE, so the padding after it
            // stays aligned.
            if (ddpo.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50)
                line += "DA";
            else
                line += "NE";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            #region Vrsta 14 N14
            // A period is written only when both of its dates are set. A missing date drops both
            // lines and leaves a gap in the row numbers: with N13 empty, the output jumps from row
            // 001 to row 003.
            if (att.N14.PeriodStart.HasValue && att.N14.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N14, "001");

            #endregion

            #region Vrsta 13 N13
            if (att.N13.PeriodStart.HasValue && att.N13.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N13, "002");
                
            #endregion


            #region Vrsta 12 N12
            if (att.N12.PeriodStart.HasValue && att.N12.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N12, "003");
            #endregion

            #region Vrsta 11 N11
            if (att.N11.PeriodStart.HasValue && att.N11.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N11, "004");
            #endregion

            #region Vrsta 10 N10
            if (att.N10.PeriodStart.HasValue && att.N10.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N10, "005");
            #endregion

            #region Vrsta 9 N9
            if (att.N9.PeriodStart.HasValue && att.N9.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N9, "006");
            #endregion

            #region Vrsta 8 N8
            if (att.N8.PeriodStart.HasValue && att.N8.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N8, "007");
            #endregion

            #region Vrsta 7 N7
            if (att.N7.PeriodStart.HasValue && att.N7.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N7, "008");
            #endregion

            #region Vrsta 6 N6
            if (att.N6.PeriodStart.HasValue && att.N6.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N6, "009");
            #endregion

            #region Vrsta 5 N5
            if (att.N5.PeriodStart.HasValue && att.N5.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N5, "010");
            #endregion

            #region Vrsta 4 N4
            if (att.N4.PeriodStart.HasValue && att.N4.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N4, "011");
            #endregion

            #region Vrsta 3 N3
            if (att.N3.PeriodStart.HasValue && att.N3.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N3, "012");
            #endregion

            #region Vrsta 2 N2
            if (att.N2.PeriodStart.HasValue && att.N2.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N2, "013");
            #endregion

            #region Vrsta 1 N1
            if (att.N1.PeriodStart.HasValue && att.N1.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N1, "014");
            #endregion

            #region Vrsta Ukupno
            if (att.N.PeriodStart.HasValue && att.N.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N, "015");
            #endregion



            #region Ukupno TR 05
            // The total pair is written even when no period rows were written, so the output
            // always ends with the two row-999 lines.
            line = keyStart;
            line += "005";//OBRAZAC PODACI O UTVRDENIM UMANJENJIMA
            line += "002";//ZAPIS O UKUPNOM ZBIROM ZNOSU
            line += "999";//BROJ RED
            line += "001";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += new string('0', 8);//POCETAK OBRACUNSKOG PERIODA
            line += new string('0', 8); //KRAJ OBRACUNSKOG PERIODA
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "005";//OBRAZAC PODACI O UTVRDENIM UMANJENJIMA
            line += "002";//ZAPIS O UKUPNOM ZBIROM ZNOSU
            line += "999";//BROJ RED
            line += "002";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += new string('0', 8);//POCETAK OBRACUNSKOG PERIODA
            line += new string('0', 8);//KRAJ OBRACUNSKOG PERIODA
            // Totals are read from the attachment's Sum properties; this method never adds up the
            // period amounts itself.
            line += CobolHelper.DecToDecNOverpunch(att.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E35Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            // With seven amounts, 7 × 16 + 80 = 192 when each amount is 16 wide, the same tail
            // length as the zero-filled line above.
            line += new string('0', 80);
            writer.WriteLine(line);
            #endregion




        }
        /// <summary>
        /// Writes one period as two records that share the row number zap. The first, with field 1
        /// = 001, carries the period's dates and a zero-filled amount area; the second, with field
        /// 1 = 002, carries zero dates and the amounts E10 to E60. The caller's HasValue checks
        /// guarantee that both dates exist. zap is inserted as is, so it must be three characters
        /// for the later columns to line up.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att05.PeriodAtt05Data vrsta, string zap)
        {

            string line = "";

            line = keyStart;
            line += "005";//OBRAZAC PODACI O UTVRDENIM UMANJENJIMA
            line += "002";//ZAPIS O OBRACUNANOM ZBIROM ZNOSU
            line += zap;//BROJ RED
            line += "001";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += Date(vrsta.PeriodStart);//POCETAK OBRACUNSKOG PERIODA
            line += Date(vrsta.PeriodEnd);//KRAJ OBRACUNSKOG PERIODA
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "005";//OBRAZAC PODACI O UTVRDENIM UMANJENJIMA
            line += "002";//ZAPIS O OBRACUNANOM ZBIROM ZNOSU
            line += zap;//BROJ RED
            line += "002";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += new string('0', 8);//POCETAK OBRACUNSKOG PERIODA
            line += new string('0', 8);//KRAJ OBRACUNSKOG PERIODA
            // The amounts are identified only by position, so this order must match the order of
            // the Sum values on the total line in Serialize.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E35, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new string('0', 80);
            writer.WriteLine(line);
        }
    }
}
