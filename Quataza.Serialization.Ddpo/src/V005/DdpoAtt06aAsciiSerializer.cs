/*
 * Writes form 061 as fixed-width text records, each keyed by the taxpayer item, a one-digit
 * economic zone number and the period-end date. Unlike forms 005 and 006, its header also carries
 * one amount, E00. Periods N6 down to N1 and then N each produce a two-line pair through
 * CreateLine when both of their dates are set, numbered 001 to 007. A row-999 total pair always
 * follows, and each amount line holds nine figures, E20 through E100.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt06aAsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// Any IRoot other than the V005 Root throws InvalidCastException here, before the header
        /// is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            var ddpo = (Root)root;
            var att = ddpo.Envelope.Body.DOD_DDPO.Att06a;

            string edp = ddpo.GetEdpTaxPayer().Item;
            string keyStart = edp + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            //dodatni zaglavlen zapis kljuc_izvjestaj
            string line = "";

            line = keyStart;
            line += "061";//OBRAZAC 1 - PODACI O UTVRDENIM UMANJENJIMA - IZVOZ 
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
            // These two blanks fill the slot that form 005 uses for DA or NE, and E00 follows
            // directly after them.
            line += "  ";
            line += CobolHelper.DecToDecNOverpunch(att.E00, 14, 2);
            // The padding is 169 instead of 185, so with E00 16 wide the header tail stays 5 + 8 +
            // 8 + 2 + 16 + 169 = 208 characters, the same as the other headers.
            line += FixedLengthString(" ", 169);
            writer.WriteLine(line);
            
            #region Vrsta 6 N6
            // Each period needs both dates. A missing one drops the period's pair and its row
            // number, so with N5 empty the rows jump from 001 to 003.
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
            // N goes through the same CreateLine, as row 007, so it has the same two-record shape
            // as the numbered periods.
            if (att.N.PeriodStart.HasValue && att.N.PeriodEnd.HasValue) CreateLine(writer, keyStart, att.N, "007");
            #endregion

            #region Ukupno TR 05
            // The total pair is written no matter how many period rows appeared.
            line = keyStart;
            line += "061";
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
            line += "061";
            line += "002";//ZAPIS O UKUPNOM ZBIROM ZNOSU
            line += "999";//BROJ RED
            line += "002";//POLJE 1
            line += "000";//POLJE 2
            line += "000";//POLJE 3
            line += "000";//POLJE 4
            line += "000";//POLJE 5
            line += new string('0', 8);//POCETAK OBRACUNSKOG PERIODA
            line += new string('0', 8);//KRAJ OBRACUNSKOG PERIODA
            // The Sum order must follow the row amount order in CreateLine, because each figure is
            // identified only by its position.
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E100Sum, 14, 2);
            // With nine amounts, 9 × 16 + 48 = 192 when each amount is 16 wide, matching the zero
            // tail of the first total line.
            line += new string('0', 48);
            writer.WriteLine(line);
            #endregion
        }
        /// <summary>
        /// Writes one period as field 1 = 001, with its start and end dates and a zero amount area,
        /// then field 1 = 002, with zero dates and nine amounts. The caller guarantees both dates
        /// exist. zap goes unchanged into the row-number slot and must stay three characters.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06a.PeriodAtt06aData vrsta, string zap)
        {

            string line = "";

            line = keyStart;
            line += "061";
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
            line += "061";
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
            // E100 is the one column form 061 adds over form 006. The zero tail after it is 48
            // instead of 64, and that 16-character difference keeps the line length the same.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E100, 14, 2);
            line += new string('0', 48);
            writer.WriteLine(line);
        }
    }
}
