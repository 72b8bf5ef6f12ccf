using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>Tropic serializer za DDPO <seealso cref="Quataza.Classes.Ddpo.V002.Att06"/></summary>
    /// <remarks>Ova klasa ne treba da se koristi samostojno za serijalizacija, ovaa klasa treba da se zema
    /// od DdpoFormSerializer, koj go znae bodot i znae koi se prilozi nutni za CD-to.</remarks>
    class DdpoAtt06AsciiSerializer : AsciSerializer
    {
        #region ISerializer Members

        /// <summary>
        /// Serijalizacija vo fajlot...
        /// </summary>
        /// <param name="writer">Pretstavuva Stream (Tab u nasleduvana klasa). Polot koj e definiran kako son ovaa klasa.</param>
        /// <param name="root">Vleznata klasa za serijalizacija.</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast assumes the caller always passes a DDPO Root. Any other IRoot throws
            // InvalidCastException before anything is written.
            var rootDdpo = (Root)root;
            var att = rootDdpo.Envelope.Body.DOD_DDPO.Att06;
            string taxPayerNo = rootDdpo.GetEdpTaxPayer().Item;

            #region Pocetok na specifikacija

            // Every record of this attachment starts with this key: taxpayer number, a one-digit
            // economic zone and the period end date. Header, period and total records must share
            // it so the batch system can group them.
            string keyStart = taxPayerNo 
                + AsciSerializer.FixedLengthInt(rootDdpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodEnd);


            string line = "";

            // Header record. After the key it is 3+3+18+5+8+8+2+185 = 232 characters, the same
            // width as every other record here. Changing any field length means changing the space
            // padding too.
            line = keyStart;
            line += "006"; //vrsta na formular
            line += "001"; //zapis

            line += "000"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet
            line += "000"; //org sest

            // The version is forced to exactly 5 characters so the fields after it keep their
            // positions.
            line += FixedLengthString(FormsLoader.GetFormDescription(rootDdpo).CobolVersion, 5); //COBOL program version
            line += AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodStart); //per.od
            line += AsciSerializer.Date(rootDdpo.Envelope.Body.DOD_DDPO.PeriodEnd); //per.do
            line += "  "; //DocType
            // The trailing spaces bring the header to the shared 232-character record width.
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);
            #endregion

            #region Att06 N6,N5,N4,N3,N2,N1,N
            // A period is written only when both its start and end dates are set. An empty year
            // produces no records, so the sequence numbers below can have gaps.
            if (att.N6.PeriodStart != null && att.N6.PeriodEnd != null) 
                this.CreateLine(writer, keyStart, att.N6, "001");

            if (att.N5.PeriodStart != null && att.N5.PeriodEnd != null) 
                this.CreateLine(writer, keyStart, att.N5, "002");

            if (att.N4.PeriodStart != null && att.N4.PeriodEnd != null) 
                this.CreateLine(writer, keyStart, att.N4, "003");

            if (att.N3.PeriodStart != null && att.N3.PeriodEnd != null) 
                this.CreateLine(writer, keyStart, att.N3, "004");

            if (att.N2.PeriodStart != null && att.N2.PeriodEnd != null) 
                this.CreateLine(writer, keyStart, att.N2, "005");

            if (att.N1.PeriodStart != null && att.N1.PeriodEnd != null)
                this.CreateLine(writer, keyStart, att.N1, "006");

            if (att.N.PeriodStart != null && att.N.PeriodEnd != null) 
                this.CreateLine(writer, keyStart, att.N, "007");
            #endregion

            #region Att06 - Gde
            // This record uses sequence 999 and organisation code 001 for the totals block. It
            // carries no data: zero dates and 192 zeros, 40 + 192 = 232 characters.
            line = keyStart;
            line += "006"; //vrsta na formular
            line += "002"; //zapis
            line += "999"; //Sumarni[999], VS[001..999]

            line += "001"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            // Eight zeros fill each 8-character date slot, so this record lines up with records
            // that carry real dates.
            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            line += new string('0', 192);
            writer.WriteLine(line);
            #endregion

            #region Att06 - Sumarni
            // The totals record must follow the 999/001 record and come after all period records,
            // because it closes the attachment.
            line = keyStart;
            line += "006"; //vrsta na formular
            line += "002"; //zapis
            line += "999"; //Sumarni[999], VS[001..999]

            line += "002"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            // Each amount takes 16 characters: 8 × 16 + 64 reserved = 192, the same payload width
            // as the data-less records.
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);

            // The 64 zeros bring the eight amounts up to the 192-character payload. Adding or
            // removing an amount column means adjusting this count by 16 per column.
            line += new string('0', 64); //rezervirano
            writer.WriteLine(line);
            #endregion
        }
        #endregion

        #region helper

        /// <summary>
        /// Ja kreira linijata od fizickiot fajl
        /// Zaglavje
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att06.PeriodAtt06Data vrsta, string zap)
        {
            // Writes the pair of records for one filled-in year. Record 001 holds that year's
            // dates; record 002 holds its amounts. Both use the same sequence number passed in
            // zap.
            string line = "";
            
            //1 - 23. [0 B01|0 02|0 VA (EDN od 3 mesnici|002|001/002/003/004/005/006/007)]
            //        [0 B03|0 02|0 VA (EDB od 4 mesnici|001|000/002|001/002/003/004/005/006/007/999)]
            line = keyStart;
            line += "006"; //vrsta na formular
            line += "002"; //zapis
            // zap must be exactly 3 characters, or every following field shifts.
            line += zap;

            line += "001"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            // Unlike the totals records, this record carries the period's own dates; the amount
            // record after it zero-fills them.
            line += AsciSerializer.Date(vrsta.PeriodStart); //per.od
            line += AsciSerializer.Date(vrsta.PeriodEnd); //per.do

            line += new string('0', 192);
            writer.WriteLine(line);



            //2 - 23. [0 B01|0 02|0 VA (EDN od 3 mesnici|002|001/002/003/004/005/006/007)]
            //        [0 B03|0 02|0 VA (EDB od 4 mesnici|001|000/002|001/002/003/004/005/006/007/999)]
            line = keyStart;
            line += "006"; //vrsta na formular
            line += "002"; //zapis
            line += zap;

            line += "002"; //org edn
            line += "000"; //org dve
            line += "000"; //org tri
            line += "000"; //org cet
            line += "000"; //org pet

            line += new string('0', 8); //per.od
            line += new string('0', 8); //per.do

            // Amounts are written in this fixed column order, E20 through E90. It matches the
            // order of the E..Sum fields in the totals record, so both must change together.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2);

            // 8 × 16 + 64 = 192, keeping this record at 232 characters.
            line += new string('0', 64); //rezervirano
            writer.WriteLine(line);
        }
        #endregion
    }
}
