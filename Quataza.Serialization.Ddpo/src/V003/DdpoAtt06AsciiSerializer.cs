/*
 * Writes the Att06 attachment of a Root document as fixed-width text records through an
 * IAsciiStringWriter. Serialize builds a shared key prefix and writes a form record without an
 * ownership flag. It then calls CreateLine for each of the slots N6 down to N whose two dates are
 * set, and finishes with a total pair. Each pair is a date line followed by an amount line
 * carrying eight amounts, E20 to E90. The record layout follows the Att05 serializer but with code
 * "006".
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V003;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V003
{
    class DdpoAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casting root to Classes.Ddpo.V003.Root throws InvalidCastException for another IRoot
        /// type. Att06 and each of N6 through N must be non-null objects, since their dates are
        /// read directly. The output order is the form record, then the period pairs, then the
        /// totals.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var document = (Classes.Ddpo.V003.Root)root;
            var att = document.Envelope.Body.DOD_DDPO.Att06;

            string edp = document.GetEdpTaxPayer().Item;

            #region obrazac

            // The prefix of taxpayer item, one-digit zone number and period end starts every line
            // written here and in CreateLine.
            string zaglavlje = document.GetEdpTaxPayer().Item + FixedLengthInt(document.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(document.Envelope.Body.DOD_DDPO.PeriodEnd);

            String line = "";
            line = zaglavlje;
            line += "006"; //1 i 2. k.o. cifra
            line += "001"; //3. k.o. c.
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The CobolVersion is fitted to exactly 5 characters, which keeps the two period dates
            // after it at fixed positions.
            line += FixedLengthString(FormsLoader.GetFormDescription(document).CobolVersion, 5);
            line += Date(document.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(document.Envelope.Body.DOD_DDPO.PeriodEnd);
            // Two spaces fill the slot where the Att05 form record writes DA or NE. The dates and
            // the 185-space filler therefore sit at the same offsets in both forms.
            line += "  ";//nema nekih opcija
            line += FixedLengthString(" ", 185);//filler 
            writer.WriteLine(line);

            #endregion

            #region POREZ NA PRIHOD GENERISAN NA TERITORIJI KOSOVA I METOHIJE

            #region periodi

            // Slots with a null start or end date are skipped entirely. The sequence codes are
            // literals from "001" for N6 to "007" for N, so skipping one slot does not renumber
            // the others.
            if (att.N6.PeriodStart != null && att.N6.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N6, "001");

            if (att.N5.PeriodStart != null && att.N5.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N5, "002");

            if (att.N4.PeriodStart != null && att.N4.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N4, "003");

            if (att.N3.PeriodStart != null && att.N3.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N3, "004");

            if (att.N2.PeriodStart != null && att.N2.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N2, "005");

            if (att.N1.PeriodStart != null && att.N1.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N1, "006");

            if (att.N.PeriodStart != null && att.N.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N, "007");
            #endregion

            #region ukupno

            // The total date line uses "999" as its sequence code and zeros in both date slots,
            // followed by the same 192-zero body as the period date lines.
            line = zaglavlje;
            line += "006"; //1 i 2. k.o. cifra
            line += "002"; //3. k.o. c.
            line += "999"; // 4.-6. k.o. cifra
            line += "001"; // 7. k.o. c. Veza sa ATT05, ili ATT06
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += new string('0', 192);

            writer.WriteLine(line);

            // Eight sums read from att are each formatted by DecToDecNOverpunch with arguments 14
            // and 2, in the same order as in CreateLine. Sixty-four zeros follow. With one amount
            // more than Att05, this filler is sixteen zeros shorter than Att05's 80.
            line = zaglavlje;
            line += "006"; //1 i 2. k.o. cifra
            line += "002"; //3. k.o. c.
            line += "999"; // 4.-6. k.o. cifra
            line += "002"; // 7. k.o. c. Veza sa ATT05, ili ATT06
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            line += new string('0', 64);// filler 64

            writer.WriteLine(line);
            #endregion
            #endregion
        }        

        /// <summary>
        /// Emits the date record and then the amount record for one slot. keyStart is the prefix
        /// built by Serialize, and zap is the slot's fixed sequence code. Both records always go
        /// out together, with the date record first.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V003.Att06.PeriodAtt06Data vrsta, string zap)
        {
            string line = "";

            line = keyStart;
            line += "006"; //1 i 2. k.o. cifra
            line += "002"; //3. k.o. c.
            line += zap; // 4.-6. k.o. cifra
            line += "001"; // 7. k.o. c. Veza sa ATT05, ili ATT06
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192);

            writer.WriteLine(line);

            line = keyStart;
            line += "006"; //1 i 2. k.o. cifra
            line += "002"; //3. k.o. c.
            line += zap; // 4.-6. k.o. cifra
            line += "002"; // 7. k.o. c. Veza sa ATT05, ili ATT06
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Zeros occupy the date slots on the amount line, so the eight amounts line up with
            // those of the total amount line.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E90, 14, 2);
            line += new string('0', 64);// filler 64

            writer.WriteLine(line);
        }
    }
}
