/*
 * Writes the Att05 attachment as fixed-layout lines: a header, two lines for each period from N11
 * down to N that has both dates set, and two closing total lines. CreateLine writes the pair for
 * one period, using the key built once in Serialize. Each period keeps a fixed sequence code, so
 * N11 always comes first and N last, whichever periods are present.
 */
namespace Quataza.Serialization.Ddpo.V004 {
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Common.Helpers;
    using DdpoClasses = Quataza.Classes.Ddpo.V004;
    using Quataza.Classes.Ddpo;

    internal class DdpoAtt05AsciiSerializer : AsciSerializer {

        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            var fRoot = (DdpoClasses.Root)root;
            var data = fRoot.Envelope.Body.DOD_DDPO.Att05;

            var key = fRoot.GetEdpTaxPayer().Item + FixedLengthInt(fRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(fRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var r = string.Empty;
            r = key;
            r += "005";
            r += "001";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(fRoot).CobolVersion, 5);
            r += Date(fRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            r += Date(fRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            // The ChangeOfOwnership50 flag is written as DA when true and NE when false, two
            // characters either way.
            if (fRoot.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50)
                r += "DA";
            else
                r += "NE";
            r += FixedLengthString(" ", 185);
            writer.WriteLine(r);

            // A period is written only when both PeriodStart and PeriodEnd are non-null; a single
            // date alone skips it. Codes are bound to periods, so gaps remain: if only N1 and N
            // are filled, the output shows 011 and 012.
            if (data.N11.PeriodStart != null && data.N11.PeriodEnd != null) {
                CreateLine(writer, key, data.N11, "001");
            }
            if (data.N10.PeriodStart != null && data.N10.PeriodEnd != null) {
                CreateLine(writer, key, data.N10, "002");
            }
            if (data.N9.PeriodStart != null && data.N9.PeriodEnd != null) {
                CreateLine(writer, key, data.N9, "003");
            }
            if (data.N8.PeriodStart != null && data.N8.PeriodEnd != null) {
                CreateLine(writer, key, data.N8, "004");
            }
            if (data.N7.PeriodStart != null && data.N7.PeriodEnd != null) {
                CreateLine(writer, key, data.N7, "005");
            }
            if (data.N6.PeriodStart != null && data.N6.PeriodEnd != null) {
                CreateLine(writer, key, data.N6, "006");
            }
            if (data.N5.PeriodStart != null && data.N5.PeriodEnd != null) {
                CreateLine(writer, key, data.N5, "007");
            }
            if (data.N4.PeriodStart != null && data.N4.PeriodEnd != null) {
                CreateLine(writer, key, data.N4, "008");
            }
            if (data.N3.PeriodStart != null && data.N3.PeriodEnd != null) {
                CreateLine(writer, key, data.N3, "009");
            }
            if (data.N2.PeriodStart != null && data.N2.PeriodEnd != null) {
                CreateLine(writer, key, data.N2, "010");
            }
            if (data.N1.PeriodStart != null && data.N1.PeriodEnd != null) {
                CreateLine(writer, key, data.N1, "011");
            }
            if (data.N.PeriodStart != null && data.N.PeriodEnd != null) {
                CreateLine(writer, key, data.N, "012");
            }

            // The closing pair uses 999 in the sequence slot. Its first line holds only zeros
            // after the key fields, and the second carries the sums.
            r = string.Empty;
            r = key;
            r += "005";
            r += "002";
            r += "999";
            r += "001";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += new string('0', 8);
            r += new string('0', 8);
            r += new string('0', 192);

            writer.WriteLine(r);

            r = string.Empty;
            r = key;
            r += "005";
            r += "002";
            r += "999";
            r += "002";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += new string('0', 8);
            r += new string('0', 8);

            // There are seven sums, in the same order CreateLine writes per-period amounts (E10
            // through E60), followed by zero filler.
            r += data.E10Sum.DecToDecNOverpunch(14, 2);
            r += data.E20Sum.DecToDecNOverpunch(14, 2);
            r += data.E30Sum.DecToDecNOverpunch(14, 2);
            r += data.E35Sum.DecToDecNOverpunch(14, 2);
            r += data.E40Sum.DecToDecNOverpunch(14, 2);
            r += data.E50Sum.DecToDecNOverpunch(14, 2);
            r += data.E60Sum.DecToDecNOverpunch(14, 2);
            r += new string('0', 16 * 5);
            writer.WriteLine(r);
        }

        /// <summary>
        /// Writes two lines for one period. Subline 001 holds the period dates followed by zero
        /// filler, and subline 002 holds zeros for the dates followed by the seven E amounts. zap
        /// is written as given, and every caller passes a three-character code.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, DdpoClasses.Att05.PeriodAtt05Data vrsta, string zap) {
            var r = string.Empty;
            r = keyStart;
            r += "005";
            r += "002";
            r += zap;
            r += "001";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            // The caller has already checked both dates for null before calling this method.
            r += Date(vrsta.PeriodStart);
            r += Date(vrsta.PeriodEnd);
            r += new string('0', 192);

            writer.WriteLine(r);

            r = string.Empty;
            r = keyStart;
            r += "005";
            r += "002";
            r += zap;
            r += "002";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            // The date slots are zero-filled here, so every 002 line, whether for a period or the
            // total, has the same layout.
            r += new string('0', 8);
            r += new string('0', 8);

            r += vrsta.E10.DecToDecNOverpunch(14, 2);
            r += vrsta.E20.DecToDecNOverpunch(14, 2);
            r += vrsta.E30.DecToDecNOverpunch(14, 2);
            r += vrsta.E35.DecToDecNOverpunch(14, 2);
            r += vrsta.E40.DecToDecNOverpunch(14, 2);
            r += vrsta.E50.DecToDecNOverpunch(14, 2);
            r += vrsta.E60.DecToDecNOverpunch(14, 2);
            r += new string('0', 16 * 5);

            writer.WriteLine(r);
        }
    }
}
