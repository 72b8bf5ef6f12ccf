/*
 * Writes the Att06 attachment in the same shape as Att05: a header, a pair of lines for each
 * period from N6 down to N that has both dates set, and a closing pair of total lines. CreateLine
 * writes one period's pair using the key built once in Serialize. Codes 001 to 007 are bound to
 * the periods, so N6 always comes first and N last.
 */
namespace Quataza.Serialization.Ddpo.V004 {
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Common.Helpers;
    using DdpoClasses = Quataza.Classes.Ddpo.V004;
    using Quataza.Classes.Ddpo;

    internal class DdpoAtt06AsciiSerializer : AsciSerializer {

        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            var fRoot = (DdpoClasses.Root)root;
            var data = fRoot.Envelope.Body.DOD_DDPO.Att06;

            var key = fRoot.GetEdpTaxPayer().Item + FixedLengthInt(fRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(fRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            var r = string.Empty;
            r = key;
            r += "006";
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
            // Two spaces fill the slot where the Att05 header writes DA or NE; this header has no
            // flag.
            r += "  ";
            r += FixedLengthString(" ", 185);
            writer.WriteLine(r);

            // Uses the same presence rule as Att05: both dates must be non-null, or the period's
            // two lines are left out and its code goes unused. With only N filled, the output
            // holds sequence 007 alone.
            if (data.N6.PeriodStart != null && data.N6.PeriodEnd != null) {
                CreateLine(writer, key, data.N6, "001");
            }
            if (data.N5.PeriodStart != null && data.N5.PeriodEnd != null) {
                CreateLine(writer, key, data.N5, "002");
            }
            if (data.N4.PeriodStart != null && data.N4.PeriodEnd != null) {
                CreateLine(writer, key, data.N4, "003");
            }
            if (data.N3.PeriodStart != null && data.N3.PeriodEnd != null) {
                CreateLine(writer, key, data.N3, "004");
            }
            if (data.N2.PeriodStart != null && data.N2.PeriodEnd != null) {
                CreateLine(writer, key, data.N2, "005");
            }
            if (data.N1.PeriodStart != null && data.N1.PeriodEnd != null) {
                CreateLine(writer, key, data.N1, "006");
            }
            if (data.N.PeriodStart != null && data.N.PeriodEnd != null) {
                CreateLine(writer, key, data.N, "007");
            }

            // The first closing line holds only zeros after the key fields; only the second line
            // holds the sums.
            r = string.Empty;
            r = key;
            r += "006";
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
            r += "006";
            r += "002";
            r += "999";
            r += "002";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += new string('0', 8);
            r += new string('0', 8);

            // There are eight sums, E20 through E90, in the same order CreateLine uses for each
            // period, followed by zero filler.
            r += data.E20Sum.DecToDecNOverpunch(14, 2);
            r += data.E30Sum.DecToDecNOverpunch(14, 2);
            r += data.E40Sum.DecToDecNOverpunch(14, 2);
            r += data.E50Sum.DecToDecNOverpunch(14, 2);
            r += data.E60Sum.DecToDecNOverpunch(14, 2);
            r += data.E70Sum.DecToDecNOverpunch(14, 2);
            r += data.E80Sum.DecToDecNOverpunch(14, 2);
            r += data.E90Sum.DecToDecNOverpunch(14, 2);
            r += new string('0', 16 * 4);
            writer.WriteLine(r);
        }

        /// <summary>
        /// Writes subline 001 with the period dates and subline 002 with the eight E amounts. The
        /// amount line leaves both date slots zero, matching the 002 total line written by
        /// Serialize.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, DdpoClasses.Att06.PeriodAtt06Data vrsta, string zap) {
            var r = string.Empty;
            r = keyStart;
            r += "006";
            r += "002";
            r += zap;
            r += "001";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += Date(vrsta.PeriodStart);
            r += Date(vrsta.PeriodEnd);
            r += new string('0', 192);

            writer.WriteLine(r);

            r = string.Empty;
            r = keyStart;
            r += "006";
            r += "002";
            r += zap;
            r += "002";
            r += "000";
            r += "000";
            r += "000";
            r += "000";
            r += new string('0', 8);
            r += new string('0', 8);
            
            r += vrsta.E20.DecToDecNOverpunch(14, 2);
            r += vrsta.E30.DecToDecNOverpunch(14, 2);
            r += vrsta.E40.DecToDecNOverpunch(14, 2);
            r += vrsta.E50.DecToDecNOverpunch(14, 2);
            r += vrsta.E60.DecToDecNOverpunch(14, 2);
            r += vrsta.E70.DecToDecNOverpunch(14, 2);
            r += vrsta.E80.DecToDecNOverpunch(14, 2);
            r += vrsta.E90.DecToDecNOverpunch(14, 2);
            r += new string('0', 16 * 4);

            writer.WriteLine(r);
        }
    }
}
