/*
 * Writes form 006 as fixed-width text records, and each one begins with the taxpayer item, a
 * one-digit economic zone number and the period-end date. A header record comes first. CreateLine
 * then writes a two-line pair for each period, N6 down to N1 and then N, that has both dates,
 * numbered 001 to 007. A row-999 total pair always closes the output, and each amount line carries
 * eight figures, E20 through E90.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt06AsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// Requires the V005 Root, so any other IRoot fails the cast with InvalidCastException
        /// before anything is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            var ddpo = (Root)root;
            var att = ddpo.Envelope.Body.DOD_DDPO.Att06;

            string edp = ddpo.GetEdpTaxPayer().Item;
            // Same key as the other attachment serializers use, so records from all attachments of
            // one return share their leading characters.
            string keyStart = edp + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            //dodatni zaglavlen zapis kljuc_izvjestaj
            string line = "";

            line = keyStart;
            line += "006";//OBRAZAC PODACI O ZBIRNOM UMANJENJU ZA MPAP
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
            // Form 006 has no ownership flag, so the two-character slot that form 005 fills with
            // DA or NE is blank here. This keeps the header tail at 5 + 8 + 8 + 2 + 185 = 208
            // characters.
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            #region Vrsta 6 N6
            // A skipped period leaves its row number unused; for example, if only N6 and N have
            // dates, the rows written are 001 and 007.
            if (att.N6.PeriodStart.HasValue && att.N6.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N6, "001");

            #endregion

            #region Vrsta 5 N5
            if (att.N5.PeriodStart.HasValue && att.N5.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N5, "002");

            #endregion

            #region Vrsta 4 N4
            if (att.N4.PeriodStart.HasValue && att.N4.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N4, "003");
            #endregion

            #region Vrsta 3 N3
            if (att.N3.PeriodStart.HasValue && att.N3.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N3, "004");
            #endregion

            #region Vrsta 2 N2
            if (att.N2.PeriodStart.HasValue && att.N2.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N2, "005");
            #endregion

            #region Vrsta 1 N1
            if (att.N1.PeriodStart.HasValue && att.N1.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N1, "006");
            #endregion

            #region Vrsta Ukupno
            if (att.N.PeriodStart.HasValue && att.N.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N, "007");
            #endregion


            #region Ukupno TR 05
            // Written even when no period rows exist.
            line = keyStart;
            line += "006";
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
            line += "006";
            line += "002";//ZAPIS O UKUPNOM ZBIROM ZNOSU
            line += "999";//BROJ RED
            line += "002";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += new string('0', 8);//POCETAK OBRACUNSKOG PERIODA
            line += new string('0', 8);//KRAJ OBRACUNSKOG PERIODA
            // The Sum values follow the same order as the row amounts in CreateLine, because each
            // figure is identified only by its position.
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            // With eight amounts, 8 × 16 + 64 = 192 when each amount is 16 wide, which equals the
            // zero tail of the first total line.
            line += new string('0', 64);
            writer.WriteLine(line);
            #endregion
        }
        /// <summary>
        /// Writes one period as two records sharing the row number zap. Field 1 = 001 holds the
        /// dates with a zero amount area, and field 1 = 002 holds zero dates and eight amounts. zap
        /// is copied verbatim, so it has to be three characters long.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06.PeriodAtt06Data vrsta, string zap)
        {

            string line = "";

            line = keyStart;
            line += "006";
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
            line += "006";
            line += "002";
            line += zap;//BROJ RED
            line += "002";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += new string('0', 8);//POCETAK OBRACUNSKOG PERIODA
            line += new string('0', 8);//KRAJ OBRACUNSKOG PERIODA
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2);
            line += new string('0', 64);
            writer.WriteLine(line);
        }
    }
}
