using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>Tropic serializer za DDPO <seealso cref="Quataza.Classes.Ddpo.V002.Att07a"/></summary>
    /// <remarks>Ova klasa ne treba da se koristi samostojno za serijalizacija, ovaa klasa treba da se zema
    /// od DdpoFormSerializer, koj go znae bodot i znae koi se prilozi nutni za CD-to.</remarks>
    class DdpoAtt07aAsciiSerializer : AsciSerializer
    {
        #region ISerializer Members

        /// <summary>
        /// Serijalizacija vo fajlot...
        /// </summary>
        /// <param name="writer">Pretstavuva Stream (Tab u nasleduvana klasa). Polot koj e definiran kako son ovaa klasa.</param>
        /// <param name="root">Vleznata klasa za serijalizacija.</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast assumes a DDPO Root. Any other IRoot throws before output begins, so a
            // partial file is never started from a wrong type.
            var rootDdpo = (Root)root;
            var att = rootDdpo.Envelope.Body.DOD_DDPO.Att07a;
            string taxPayerNo = rootDdpo.GetEdpTaxPayer().Item;

            #region Pocetok na specifikacija

            // This shared key prefixes every record of the attachment: taxpayer number, one-digit
            // economic zone and period end date.
            string keyStart = taxPayerNo
                + AsciSerializer.FixedLengthInt(rootDdpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodEnd);


            string line = "";

            // The header uses form code 071 and record type 001. Its width after the key is
            // 3+3+18+5+8+8+2+185 = 232, the width every record here keeps.
            line = keyStart;
            line += "071"; //vrsta na formular
            line += "001"; //zapis

            line += "000"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet
            line += "000"; //org sest

            // The version is padded or cut to 5 characters so later field positions stay fixed.
            line += FixedLengthString(FormsLoader.GetFormDescription(rootDdpo).CobolVersion, 5); //COBOL program version
            line += AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodStart); //per.od
            line += AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodEnd); //per.do
            line += "  "; //DocType
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);
            #endregion

            #region Att07a N7,N6,N5,N4,N3,N2,N1,N
            // This attachment covers eight years, N7 to N. A year is written only when both of its
            // dates are set, so skipped years leave gaps in the 001–008 sequence.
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

            #region Att07a - Gde
            // Sequence 999 with organisation code 001 opens the totals block. It has no values:
            // zero dates plus 192 zeros gives 40 + 192 = 232 characters.
            line = keyStart;
            line += "071"; //vrsta na formular
            line += "002"; //zapis
            line += "999"; //Sumarni[999], VS[001..999]

            line += "001"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            // The zero dates keep the 8-character date slots occupied, so positions match the
            // dated records.
            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            line += new string('0', 192);
            writer.WriteLine(line);
            #endregion

            #region Att07a - Sumarni
            // The totals record comes last, after the 999/001 record.
            line = keyStart;
            line += "071"; //vrsta na formular
            line += "002"; //zapis
            line += "999"; //Sumarni[999], VS[001..999]

            line += "002"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            // Nine amounts of 16 characters each, including the extra E55 column, total 144.
            line += CobolHelper.DecToDecNOverpunch(att.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);

            // This attachment reserves only 48 zeros because it has nine columns: 9 × 16 + 48 =
            // 192. Adding a column means removing 16 zeros here.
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
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07a.PeriodAtt07aData vrsta, string zap)
        {
            // Writes the dated record and then the amount record for one year, both tagged with
            // the same 3-character sequence in zap.
            string line = "";

            //1 - 23. [0 B01|0 02|0 VA (EDN od 3 mesnici|002|001/002/003/004/005/006/007)]
            //        [0 B03|0 02|0 VA (EDB od 4 mesnici|001|000/002|001/002/003/004/005/006/007/999)]
            line = keyStart;
            line += "071"; //vrsta na formular
            line += "002"; //zapis
            line += zap;

            line += "001"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            // Only this first record of the pair carries the year's own dates.
            line += AsciSerializer.Date(vrsta.PeriodStart); //per.od
            line += AsciSerializer.Date(vrsta.PeriodEnd); //per.do

            line += new string('0', 192);
            writer.WriteLine(line);

 

            //2 - 23. [0 B01|0 02|0 VA (EDN od 3 mesnici|002|001/002/003/004/005/006/007)]
            //        [0 B03|0 02|0 VA (EDB od 4 mesnici|001|000/002|001/002/003/004/005/006/007/999)]
            line = keyStart;
            line += "071"; //vrsta na formular
            line += "002"; //zapis
            line += zap;

            line += "002"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            // The column order E10…E80, including E55, must match the totals record so that each
            // position means the same thing in both.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);

            // 9 × 16 + 48 = 192, matching the data-less records' payload.
            line += new string('0', 48); //rezervirano
            writer.WriteLine(line);
        }
        #endregion
    }
}
