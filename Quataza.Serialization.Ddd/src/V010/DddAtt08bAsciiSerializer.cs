/*
 * Writes one return's 072 record group as fixed-width text, one WriteLine per record. Every line
 * starts with the same key: the taxpayer item, the four-character year of PeriodEnd and "01". A
 * header with form version and return period comes first. Then one line is written for each of the
 * periods N5 to N that has both dates, followed by a line of column sums. The last line takes
 * amounts from Att01d and recomputes an income-tax figure from that year's tax brackets. The lines
 * must come out in this order, and each is built only from the root passed in.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;
using ClassesXsi = Quataza.Classes.Ddd.V010;

namespace Quataza.Serialization.Ddd.V010 {
    /// <summary>
    /// Holds no state of its own, so each Serialize call builds all its lines from the given root.
    /// </summary>
    internal class DddAtt08bAsciiSerializer : AsciSerializer {

        /// <summary>
        /// root must be the V010 Root type, since the cast throws InvalidCastException for any
        /// other IRoot. ddd.PeriodEnd must hold a value, because its Year is read through .Value.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            ClassesXsi.Root source = (ClassesXsi.Root)root;

            ClassesXsi.DDD_DDD ddd = source.Envelope.Body.DDD_DDD;
            ClassesXsi.Att01d att01d = ddd.Att01d;
            ClassesXsi.Att08b att08b = ddd.Att08b;
            string taxPayerId = source.GetEdpTaxPayer().Item;
            // The key is the taxpayer item, then the PeriodEnd year passed through
            // FixedLengthString with length 4, then "01". Every record below begins with this same
            // prefix.
            string key = source.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;
            // The record code is followed by seven three-character sub-codes. The later records
            // write these same 24 characters as a single literal, so the two forms must stay
            // aligned.
            line += "072";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The form version goes through FixedLengthString with length 5, and the dates written
            // after it depend on that width.
            line += FixedLengthString(FormsLoader.GetFormDescription(source).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            line += "  ";
            // The header carries no amount of its own, so a zero amount and 169 blanks end the
            // record.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += FixedLengthString(" ", 169);

            writer.WriteLine(line);

            // A period line is written only when both its start and end dates are set. A skipped
            // period leaves its sequence code unused, so the written codes 001 to 006 can have
            // gaps.
            if (att08b.N5.PeriodStart != null &&
                att08b.N5.PeriodEnd != null) {
                line = key;
                // The third group in the literal is the sequence code, fixed to the period: N5
                // gets 001, N4 002, and so on down to N with 006.
                line += "072002001000000000000000";
                line += Date(att08b.N5.PeriodStart);
                line += Date(att08b.N5.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E70, 14, 2);
                // Every period line and the sum line end with 96 zeros after their six amounts.
                line += new string('0', 96);

                writer.WriteLine(line);
            }

            if (att08b.N4.PeriodStart != null &&
                att08b.N4.PeriodEnd != null) {
                line = key;
                line += "072002002000000000000000";
                line += Date(att08b.N4.PeriodStart);
                line += Date(att08b.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E70, 14, 2);
                line += new string('0', 96);

                writer.WriteLine(line);
            }

            if (att08b.N3.PeriodStart != null &&
                att08b.N3.PeriodEnd != null) {
                line = key;
                line += "072002003000000000000000";
                line += Date(att08b.N3.PeriodStart);
                line += Date(att08b.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E70, 14, 2);
                line += new string('0', 96);

                writer.WriteLine(line);
            }

            if (att08b.N2.PeriodStart != null &&
                att08b.N2.PeriodEnd != null) {
                line = key;
                line += "072002004000000000000000";
                line += Date(att08b.N2.PeriodStart);
                line += Date(att08b.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E70, 14, 2);
                line += new string('0', 96);

                writer.WriteLine(line);
            }

            if (att08b.N1.PeriodStart != null &&
                att08b.N1.PeriodEnd != null) {
                line = key;
                line += "072002005000000000000000";
                line += Date(att08b.N1.PeriodStart);
                line += Date(att08b.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E70, 14, 2);
                line += new string('0', 96);

                writer.WriteLine(line);
            }

            if (att08b.N.PeriodStart != null &&
                att08b.N.PeriodEnd != null) {
                line = key;
                line += "072002006000000000000000";
                line += Date(att08b.N.PeriodStart);
                line += Date(att08b.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E70, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }

            // The sum line is always written, even when no period line was, and uses 999 as
            // sequence code. Its date positions are zeros, and its amounts are the E…Sum values
            // read from Att08b, not added up here.
            line = key;
            line += "072002999000000000000000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(att08b.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E70Sum, 14, 2);
            line += new string('0', 96);

            writer.WriteLine(line);

            // The closing record puts 999 in the first sub-code position and carries the
            // first-received date instead of the return period.
            line = key;
            line += "072";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(source.MetaData.FirstReceivedOn);
            line += CobolHelper.DecToDecNOverpunch(0, 3, 2);
            line += CobolHelper.DecToDecNOverpunch(att01d.E675, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att01d.E770, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att01d.E780, 14, 2);
            //i08bUkupnoNeoporezivihPravaIOlakšica
            decimal p03 = 0;
            line += CobolHelper.DecToDecNOverpunch(p03, 14, 2);
            //i08bDohodakOsnovnaOsnova
            TaxClasses taxClasses = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
            // Both inputs count as zero when missing. For example, E770 of 30000 and E675 of 10000
            // give p08 = 40000.
            decimal p08 = NullToZero(att01d.E770) + NullToZero(att01d.E675);
            decimal p10 = 0;
            // Each bracket whose TaxAbove is below p08 overwrites p10, so the result comes from
            // the last matching bracket in the order TaxBases yields them. Take brackets (0, 20%)
            // and (30000, 30%, IncomeTax 6000) with p08 = 40000: the first gives 8000, the second
            // gives 6000 + 10000*30/100 = 9000, and 9000 is kept. If p08 is not above any
            // TaxAbove, p10 stays 0.
            foreach (TaxBase v in taxClasses.TaxBases) {
                if (p08 > v.TaxAbove)
                    if (v.TaxAbove == 0)
                        p10 = p08 * v.TaxRate / 100;
                    else
                        p10 = v.IncomeTax + (p08 - v.TaxAbove) * v.TaxRate / 100;
            }
            // p10 is rounded through CurrencyHelper.EURRoundUp before it is written and before p11
            // is derived from it, so the two fields agree.
            p10 = CurrencyHelper.EURRoundUp(p10);
            line += CobolHelper.DecToDecNOverpunch(p10, 14, 2);
            //i08bIznos
            decimal p11 =  p10 - NullToZero(att01d.E780);
            line += CobolHelper.DecToDecNOverpunch(p11, 14, 2);
            // 99 blanks end the closing record.
            line += FixedLengthString(" ", 99);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Returns 0 for null and the held value otherwise, so the sums and subtractions above
        /// never see null.
        /// </summary>
        private decimal NullToZero(decimal? dec) {
            if (dec == null)
                return 0;
            return (decimal)dec;
        }
    }
}
