/*
 * Writes a second attachment as fixed-width lines: one header, up to thirteen period lines and one
 * total line, all sharing a key built from the taxpayer identifier, the period-end year and group
 * code 005. Period lines come from N12, N11 and so on down to N, in that fixed order. Each gets a
 * fixed sequence number from 001 to 013, whichever other periods are written. A period line is
 * emitted only when both its dates are set, while the total line with sequence 999 is always
 * emitted. Amounts use signed overpunch, so the sign shares the last digit's position.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V006;
using System.Xml.Serialization;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.V006;

namespace Quataza.Serialization.Ddd.V006
{
    class DddAtt06AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if root is not this version's Root type.
            Classes.Ddd.V006.Root typedRoot = (Classes.Ddd.V006.Root)root;
            DDD_DDD ddd = typedRoot.Envelope.Body.DDD_DDD;
            Att06 att06 = ddd.Att06;
            string edp = typedRoot.GetEdpTaxPayer().Item;
            // The key is the identifier, the year of PeriodEnd padded to four characters, then 01.
            // PeriodEnd must have a value or Value throws.
            string edpYearMonth = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string s = "";

            // The header line holds group 005, record type 001 and six zero fields, then the
            // five-character form version and the return's own period dates, padded with blanks.
            s = edpYearMonth;
            s += "005";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            s += Date(ddd.PeriodStart);
            s += Date(ddd.PeriodEnd);
            s += "  " + FixedLengthString(" ", 185);
            writer.WriteLine(s);

            // Both dates are required. A period with only one date set, or with amounts but no
            // dates, produces no line and its amounts are left out of the output, while the total
            // line still prints the stored sums.
            if (att06.N12.PeriodStart.HasValue && att06.N12.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                // One 24-character literal packs group 005, record type 002, sequence 001 and five
                // zero fields, the same eight three-character slots the header builds field by
                // field.
                s += "005002001000000000000000";
                s += Date(att06.N12.PeriodStart);
                s += Date(att06.N12.PeriodEnd);
                // The five amounts come in the fixed order E10 to E50. Each is encoded with 14 and
                // 2, so every amount column has the same width on all period lines and on the
                // total line.
                s += CobolHelper.DecToDecNOverpunch(att06.N12.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N12.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N12.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N12.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N12.E50, 14, 2);
                // Zero fill follows the amounts, and the total line uses the same fill so both
                // kinds of line end alike.
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // This line follows the N12 layout with sequence 002. If N12 was skipped, the period
            // lines start at 002, since sequence numbers follow the field rather than a running
            // count.
            if (att06.N11.PeriodStart.HasValue && att06.N11.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002002000000000000000";
                s += Date(att06.N11.PeriodStart);
                s += Date(att06.N11.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N11.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N11.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N11.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N11.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N11.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            if (att06.N10.PeriodStart.HasValue && att06.N10.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002003000000000000000";
                s += Date(att06.N10.PeriodStart);
                s += Date(att06.N10.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N10.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N10.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N10.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N10.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N10.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            if (att06.N9.PeriodStart.HasValue && att06.N9.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002004000000000000000";
                s += Date(att06.N9.PeriodStart);
                s += Date(att06.N9.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N9.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N9.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N9.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N9.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N9.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // For example, with only N8 and N dated, the output holds the header, a line with
            // sequence 005 for N8, one with 013 for N, then the 999 total.
            if (att06.N8.PeriodStart.HasValue && att06.N8.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002005000000000000000";
                s += Date(att06.N8.PeriodStart);
                s += Date(att06.N8.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N8.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N8.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N8.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N8.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N8.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            if (att06.N7.PeriodStart.HasValue && att06.N7.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002006000000000000000";
                s += Date(att06.N7.PeriodStart);
                s += Date(att06.N7.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N7.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // Sequence 007 belongs to N6 whether or not any neighbouring period was written, and
            // numbers are never shifted to close gaps.
            if (att06.N6.PeriodStart.HasValue && att06.N6.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002007000000000000000";
                s += Date(att06.N6.PeriodStart);
                s += Date(att06.N6.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N6.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // Each block reads from its own object, so a change to the layout must be repeated in
            // all thirteen blocks and in the total line to keep the columns aligned.
            if (att06.N5.PeriodStart.HasValue && att06.N5.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002008000000000000000";
                s += Date(att06.N5.PeriodStart);
                s += Date(att06.N5.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N5.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            if (att06.N4.PeriodStart.HasValue && att06.N4.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002009000000000000000";
                s += Date(att06.N4.PeriodStart);
                s += Date(att06.N4.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N4.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            if (att06.N3.PeriodStart.HasValue && att06.N3.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002010000000000000000";
                s += Date(att06.N3.PeriodStart);
                s += Date(att06.N3.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N3.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // N2 and N1 follow with 011 and 012. A period missing only its end date is skipped
            // just like one with no dates.
            if (att06.N2.PeriodStart.HasValue && att06.N2.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002011000000000000000";
                s += Date(att06.N2.PeriodStart);
                s += Date(att06.N2.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N2.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            if (att06.N1.PeriodStart.HasValue && att06.N1.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002012000000000000000";
                s += Date(att06.N1.PeriodStart);
                s += Date(att06.N1.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N1.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // N is the last period written, with sequence 013, the highest number before the total
            // marker 999.
            if (att06.N.PeriodStart.HasValue && att06.N.PeriodEnd.HasValue)
            {
                s = edpYearMonth;
                s += "005002013000000000000000";
                s += Date(att06.N.PeriodStart);
                s += Date(att06.N.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att06.N.E50, 14, 2);
                s += new string('0', 112);
                writer.WriteLine(s);
            }

            // The total line uses sequence 999. Two eight-character zero fields sit in the slots
            // where period lines put their start and end dates.
            s = edpYearMonth;
            s += "005002999000000000000000";
            s += new string('0', 8);
            s += new string('0', 8);
            // The sums come straight from the model and are not recomputed from the period lines
            // above, so they are printed even when no period line was written.
            s += CobolHelper.DecToDecNOverpunch(att06.E10Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att06.E50Sum, 14, 2);
            s += new string('0', 112);
            writer.WriteLine(s);
        }
    }
}
