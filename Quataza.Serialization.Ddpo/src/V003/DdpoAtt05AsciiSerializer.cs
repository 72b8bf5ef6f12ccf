/*
 * Writes the Att05 attachment of a Root document as fixed-width text records through an
 * IAsciiStringWriter. Serialize first builds one key prefix from the taxpayer item, the economic
 * zone number and the period end. It then writes a form record, calls CreateLine for each period
 * slot from N8 down to N whose two dates are set, and ends with a pair of total records. Each
 * period and the totals are written as two lines: one with dates and one with amounts. The
 * three-character group after the sequence code tells the two lines apart.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V003;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V003
{
    class DdpoAtt05AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast to Classes.Ddpo.V003.Root throws InvalidCastException for any other IRoot.
        /// Att05 and each of N8 through N must be non-null, because their dates are read without a
        /// guard on the objects themselves. Lines reach the writer in a fixed order: the form
        /// record, then the period pairs, then the total pair.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var document = (Classes.Ddpo.V003.Root)root;
            var att = document.Envelope.Body.DOD_DDPO.Att05;

            string edp = document.GetEdpTaxPayer().Item;

            #region obrazac

            // Every record written here and in CreateLine starts with this prefix, so all lines of
            // the attachment share the same taxpayer item, zone and period end. The zone number is
            // written as one digit.
            string zaglavlje = document.GetEdpTaxPayer().Item + FixedLengthInt(document.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(document.Envelope.Body.DOD_DDPO.PeriodEnd);

            String line = "";
            line = zaglavlje;
            line += "005"; //1 i 2. k.o. cifra
            line += "001"; //3. k.o. c.
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // FixedLengthString fits the form description's CobolVersion to 5 characters, so a
            // longer or shorter version string cannot shift the dates that follow.
            line += FixedLengthString(FormsLoader.GetFormDescription(document).CobolVersion, 5);

            line += Date(document.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(document.Envelope.Body.DOD_DDPO.PeriodEnd);

            // Two-character flag: "DA" when ChangeOfOwnership50 is true, "NE" otherwise.
            if (document.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50)
                line += "DA";
            else
                line += "NE";

            line += FixedLengthString(" ", 185);//filler 
            writer.WriteLine(line);

            #endregion

            #region POREZ OD BRUTO

            #region periodi nepreduzetnika

            // A slot is written only when both its dates are non-null; otherwise it produces no
            // lines at all. Because each sequence code is a literal, "001" stays with N8 and "009"
            // with N even when slots in between are skipped.
            if (att.N8.PeriodStart != null && att.N8.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N8, "001");

            if (att.N7.PeriodStart != null && att.N7.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N7, "002");

            if (att.N6.PeriodStart != null && att.N6.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N6, "003");

            if (att.N5.PeriodStart != null && att.N5.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N5, "004");

            if (att.N4.PeriodStart != null && att.N4.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N4, "005");

            if (att.N3.PeriodStart != null && att.N3.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N3, "006");

            if (att.N2.PeriodStart != null && att.N2.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N2, "007");

            if (att.N1.PeriodStart != null && att.N1.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N1, "008");

            if (att.N.PeriodStart != null && att.N.PeriodEnd != null)
                CreateLine(writer, zaglavlje, att.N, "009");
            #endregion

            #region ukupno

            // The total pair uses "999" where the period pairs put their sequence code. Its first
            // line has zeros in both date slots and a 192-zero body, matching the date line built
            // in CreateLine.
            line = zaglavlje;
            line += "005"; //1 i 2. k.o. cifra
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

            // The second total line writes the seven sums read from att; they are not computed
            // here. Each goes through DecToDecNOverpunch with arguments 14 and 2, in the same
            // order as the per-period amounts in CreateLine, and is followed by 80 zeros. Adding
            // or removing an amount moves every later position in the line.
            line = zaglavlje;
            line += "005"; //1 i 2. k.o. cifra
            line += "002"; //3. k.o. c.
            line += "999"; // 4.-6. k.o. cifra
            line += "002"; // 7. k.o. c. Veza sa ATT05, ili ATT06
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(att.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E35Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60Sum, 14, 2);
            line += new string('0', 80);// filler 80

            writer.WriteLine(line);
            #endregion
            #endregion
        }

        /// <summary>
        /// Writes both records for one period slot. keyStart is the shared prefix from Serialize,
        /// and zap is the slot's three-character sequence code. The first record carries the
        /// period's start and end dates. The second carries the seven amounts E10 to E60. Both
        /// records are always written together, with the date record first.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Classes.Ddpo.V003.Att05.PeriodAtt05Data vrsta, string zap)
        {
            string line = "";

            line = keyStart;
            line += "005"; //1 i 2. k.o. cifra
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
            line += "005"; //1 i 2. k.o. cifra
            line += "002"; //3. k.o. c.
            line += zap; // 4.-6. k.o. cifra
            line += "002"; // 7. k.o. c. Veza sa ATT05, ili ATT06
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The dates are not repeated on the amount line. Sixteen zeros fill their slots, so
            // the amounts begin at the same position as in the total amount line.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E35, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new string('0', 80);// filler 80

            writer.WriteLine(line);
        }
    }
}
