using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>Tropic serializer za DDPO <seealso cref="Quataza.Classes.Ddpo.V002.Att07b"/></summary>
    /// <remarks>Ova klasa ne treba da se koristi samostojno za serijalizacija, ovaa klasa treba da se zema
    /// od DdpoFormSerializer, koj go znae bodot i znae koi se prilozi nutni za CD-to.</remarks>
    class DdpoAtt07bAsciiSerializer : AsciSerializer
    {
        #region ISerializer Members

        /// <summary>
        /// Serijalizacija vo fajlot...
        /// </summary>
        /// <param name="writer">Pretstavuva Stream (Tab u nasleduvana klasa). Polot koj e definiran kako son ovaa klasa.</param>
        /// <param name="root">Vleznata klasa za serijalizacija.</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast assumes a DDPO Root; any other IRoot throws here.
            var rootDdpo = (Root)root;
            var att = rootDdpo.Envelope.Body.DOD_DDPO.Att07b;
            string taxPayerNo = rootDdpo.GetEdpTaxPayer().Item;

            #region Pocetok na specifikacija

            // All records of this attachment begin with this key: taxpayer number, economic zone
            // digit and period end date.
            string keyStart = taxPayerNo
                + AsciSerializer.FixedLengthInt(rootDdpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodEnd);


            string line = "";

            // The header uses form code 072. Unlike the other attachments, it carries one amount
            // after DocType, so its space padding is shorter.
            line = keyStart;
            line += "072"; //vrsta na formular
            line += "001"; //zapis

            line += "000"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet
            line += "000"; //org sest

            line += FixedLengthString(FormsLoader.GetFormDescription(rootDdpo).CobolVersion, 5); //COBOL program version
            line += AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodStart); //per.od
            line += AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodEnd); //per.do
            line += "  "; //DocType

            // Each relief type maps to a fixed 16-character amount. Any other value throws before
            // the header is written, so no records for this attachment are produced.
            if (rootDdpo.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
            {
                line += CobolHelper.DecToDecNOverpunch(10m, 14, 2);
            }
            else if (rootDdpo.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
            {
                line += CobolHelper.DecToDecNOverpunch(20m, 14, 2);
            }
            else throw new System.ApplicationException(@"Nepravilen zapis ""Att07b.ReliefTypeEnum""");


            // 3+3+18+5+8+8+2+16+169 = 232. This padding is 16 shorter than in the other headers
            // because of the relief amount.
            line += FixedLengthString(" ", 169);
            writer.WriteLine(line);
            #endregion

            #region Att07b N7,N6,N5,N4,N3,N2,N1,N
            // Eight yearly periods, N7 to N. A year is written only when both dates are set, so
            // the 001–008 sequence can have gaps.
            if (att.N7.PeriodStart != null && att.N7.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N7, "001");

            if (att.N6.PeriodStart != null && att.N6.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N6, "002");

            if (att.N5.PeriodStart != null && att.N5.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N5, "003");

            if (att.N4.PeriodStart != null && att.N4.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N4, "004");

            if (att.N3.PeriodStart != null && att.N3.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N3, "005");

            if (att.N2.PeriodStart != null && att.N2.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N2, "006");

            if (att.N1.PeriodStart != null && att.N1.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N1, "007");

            if (att.N.PeriodStart != null && att.N.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N, "008");
            #endregion

            #region Att07b - Gde
            // Sequence 999 with organisation code 001 starts the totals block. It carries only
            // zeros: 40 + 192 = 232 characters.
            line = keyStart;
            line += "072"; //vrsta na formular
            line += "002"; //zapis
            line += "999"; //Sumarni[999], VS[001..999]

            line += "001"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            // The zero dates fill the 8-character slots so positions match the dated records.
            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            line += new string('0', 192);
            writer.WriteLine(line);
            #endregion

            #region Att07b - Sumarni
            // The totals record must follow the 999/001 record and close the attachment.
            line = keyStart;
            line += "072"; //vrsta na formular
            line += "002"; //zapis
            line += "999"; //Sumarni[999], VS[001..999]

            line += "002"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            // Nine 16-character amounts (144) in the same column order used by each year's amount
            // record.
            line += CobolHelper.DecToDecNOverpunch(att.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);

            // 9 × 16 + 48 = 192 payload characters. The reserved zeros shrink by 16 for every
            // added amount column.
            line += new string('0', 48); //rezervirano
            writer.WriteLine(line);
            #endregion
        }
        #endregion

        #region helper

        /// <summary>
        /// Ja kreira linijata od fizickiot fajl
        /// Zaglavje
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07b.PeriodAtt07bData vrsta, string zap)
        {
            // Writes the dated record and the amount record for one year under the same sequence
            // number zap, which must be 3 characters.
            string line = "";

            //1 - 23. [0 B01|0 02|0 VA (EDN od 3 mesnici|002|001/002/003/004/005/006/007)]
            //        [0 B03|0 02|0 VA (EDB od 4 mesnici|001|000/002|001/002/003/004/005/006/007/999)]
            line = keyStart;
            line += "072"; //vrsta na formular
            line += "002"; //zapis
            line += zap;

            line += "001"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            // The year's dates appear only in this first record; the amount record zero-fills
            // them.
            line += AsciSerializer.Date(vrsta.PeriodStart); //per.od
            line += AsciSerializer.Date(vrsta.PeriodEnd); //per.do

            line += new string('0', 192);
            writer.WriteLine(line);



            //2 - 23. [0 B01|0 02|0 VA (EDN od 3 mesnici|002|001/002/003/004/005/006/007)]
            //        [0 B03|0 02|0 VA (EDB od 4 mesnici|001|000/002|001/002/003/004/005/006/007/999)]
            line = keyStart;
            line += "072"; //vrsta na formular
            line += "002"; //zapis
            line += zap;

            line += "002"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            // The column order must match the totals record, E10 through E80 including E55.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);

            // 9 × 16 + 48 = 192, keeping the record at 232 characters after the key.
            line += new string('0', 48); //rezervirano
            writer.WriteLine(line);
        }
        #endregion
    }
}
