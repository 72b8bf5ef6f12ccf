/*
 * Writes the Att07b attachment of a DOD_DDPO form through the writer as fixed-width text, with one
 * WriteLine per record. Serialize builds a key and writes a header line. Each period whose start
 * and end dates are both set goes to CreateLine, which writes two lines for it. Two 999 summary
 * lines with the Att07b sums follow, and a last line carries the relief rate and computed amounts.
 * NullToZero keeps missing inputs out of that arithmetic.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    /// <summary>
    /// FixedLengthString, FixedLengthInt and Date are called without a qualifier, so they come from
    /// the AsciSerializer base class; every field of every line passes through them or CobolHelper.
    /// </summary>
    internal class DdpoAtt07bAsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// Expects root to be a Root; the cast throws InvalidCastException for any other IRoot.
        /// Record order is the order of the WriteLine calls: header, period blocks, the two 999
        /// summary lines, then the last line.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root r = (Root)root;
            DOD_DDPO s = r.Envelope.Body.DOD_DDPO;
            var t = r.Envelope.Body.DOD_DDPO.Att07b;

            string taxPayerNo = r.GetEdpTaxPayer().Item;

            // Every line of this attachment starts with this key, including the lines CreateLine
            // writes. It is the taxpayer Item, then the economic zone number fitted to width 1,
            // then the period end date.
            string key = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line;

            // Header line: after the key come eight 3-character codes, then the form's
            // CobolVersion fitted to 5 characters and the period start and end dates.
            line = key;
            line = line + "072";
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";

            line = line + FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line = line + Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line = line + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); // Datum poročevalskega obdobja - do = 31.12.obdobje
            line = line + "  "; // Rezerva
            // A zero amount, encoded the same way as every other amount in this file, then space
            // fill to the end of the line.
            line = line + CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line = line + FixedLengthString(" ", 169);

            //razno 1
            writer.WriteLine(line);

            //N7
            if (t.N7.PeriodStart != null && t.N7.PeriodEnd != null)
            {
                // A period block is written only when both PeriodStart and PeriodEnd are set.
                // Codes 001 to 008 are tied to N7 through N and are not renumbered. A skipped
                // period therefore leaves a gap; for example, without N7 the first block written
                // carries 002.
                CreateLine(writer, key, t.N7, "001");
            }
            //N6
            if (t.N6.PeriodStart != null && t.N6.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N6, "002");
            }
            //N5
            if (t.N5.PeriodStart != null && t.N5.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N5, "003");
            }
            //N4
            if (t.N4.PeriodStart != null && t.N4.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N4, "004");
            }
            //N3
            if (t.N3.PeriodStart != null && t.N3.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N3, "005");
            }
            //N2
            if (t.N2.PeriodStart != null && t.N2.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N2, "006");
            }
            //N1
            if (t.N1.PeriodStart != null && t.N1.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N1, "007");
            }
            //N
            if (t.N.PeriodStart != null && t.N.PeriodEnd != null)
            {
                CreateLine(writer, key, t.N, "008");
            }

            // First 999 summary line: the same layout as CreateLine's first line, but zeros take
            // the two date positions and the remaining span.
            line = key;
            line = line + "072";
            line = line + "002";
            line = line + "999";
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            line = line + new string('0', 192);
            //razno 1

            writer.WriteLine(line);

            // Second 999 summary line: it has the same layout as CreateLine's amount line, but
            // carries the Att07b totals E10Sum to E80Sum rather than one period's values.
            line = key;
            line = line + "072";
            line = line + "002";
            line = line + "999";
            line = line + "002";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            line = line + CobolHelper.DecToDecNOverpunch(t.E10Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E20Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E30Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E40Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E50Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E55Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E60Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E70Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(t.E80Sum, 14, 2);
            line = line + new string('0', 48);
            writer.WriteLine(line);
            
            //razno 2
            line = key;
            // Last line: 999 sits where the other lines put 001 or 002. It carries the
            // first-received date from the metadata, not a period date.
            line = line + "072";
            line = line + "999";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + Date(r.MetaData.FirstReceivedOn);
            // The relief type selects the rate, encoded with the arguments 3 and 2. Relief10 gives
            // 10.00, Relief20 gives 20.00, and any other value gives 0.00.
            if (r.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
            {
                line = line + CobolHelper.DecToDecNOverpunch(10.00m, 3, 2);
            }
            else if (r.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
            {
                line = line + CobolHelper.DecToDecNOverpunch(20.00m, 3, 2);
            }
            else
            {
                line = line + CobolHelper.DecToDecNOverpunch(0.00m, 3, 2);
            }
            line = line + CobolHelper.DecToDecNOverpunch(s.E846, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(s.E940, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(s.E950, 14, 2);
            
            // This amount is written as zero on every call; nothing here computes it.
            decimal E851Per = 0;
            line = line + CobolHelper.DecToDecNOverpunch(E851Per, 14, 2);

            // Adds E940 and E846, multiplies by the E950Per rate and divides by 100. For example,
            // E940 1000, E846 200 and E950Per 10 give 1200 × 10 / 100 = 120. NullToZero turns each
            // missing value into 0, because lifted decimal? arithmetic would otherwise make the
            // whole result null.
            decimal E950Per = ((NullToZero(s.E940) + NullToZero(s.E846)) * NullToZero(s.E950Per) / 100); //15 = 13+2
            // The division can leave more than two decimals, so the value is rounded with
            // CurrencyHelper.EURRoundUp before it is encoded.
            E950Per = CurrencyHelper.EURRoundUp(E950Per);
            line = line + CobolHelper.DecToDecNOverpunch(E950Per, 14, 2);

            // Difference between the computed amount and the reported E950. Continuing the
            // example, an E950 of 100 gives 120 − 100 = 20; an E950 above 120 gives a negative
            // value.
            decimal E999 = E950Per - NullToZero(s.E950);
            line = line + CobolHelper.DecToDecNOverpunch(E999, 14, 2);
            line = line + FixedLengthString(" ", 99);

            writer.WriteLine(line);
            //razno 2
        }

        /// <summary>
        /// Maps a missing decimal? to 0 and returns a present value unchanged, so the callers can
        /// use plain decimal arithmetic.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (!dec.HasValue)
            {
                return 0;
            }
            else
            {
                return dec.Value;
            }
        }



        /// <summary>
        /// Writes the two lines of one period. The first line has code 001 and the period dates;
        /// the second has code 002 and the nine amounts E10 to E80. keyStart is the key from
        /// Serialize, and zap is the period's fixed code.
        /// </summary>
        private void CreateLine(Quataza.Common.Interfaces.IAsciiStringWriter writer, string keyStart, Att07b.PeriodAtt07bData vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line = line + "072";
            line = line + "002";
            line = line + zap ;
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + Date(vrsta.PeriodStart);
            line = line + Date(vrsta.PeriodEnd);
            // These 192 zeros cover the span that the second line fills with nine amounts and 48
            // zeros.
            line = line + new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line = line + "072";
            line = line + "002";
            line = line + zap;
            line = line + "002";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            // Zeros take both date positions, so the amounts sit at the same offsets as on the 999
            // amount line written by Serialize.
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line = line + new string('0', 48);
            writer.WriteLine(line);
        }


    }
}
