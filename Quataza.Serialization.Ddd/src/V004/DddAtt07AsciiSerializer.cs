/*
 * Turns the Att07 part of a V004 return into fixed-width text lines, each written with one call to
 * IAsciiStringWriter.WriteLine. Every line is built by string concatenation from a shared prefix,
 * then fixed three-digit codes, then dates or amounts. The prefix is the taxpayer item, the
 * four-character year of the document's PeriodEnd and the literal "01". A header line is always
 * written first. Then come up to six period lines for blocks N5, N4, N3, N2, N1 and N, in that
 * order, and last a totals line that is always written.
 */
using Quataza.Common;
using Quataza.Serialization.Common;

using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// Gets FixedLengthString and Date from the AsciSerializer base, since they are called
    /// unqualified and not declared here. It keeps no fields, so each call to Serialize stands
    /// alone.
    /// </summary>
    class DddAtt07AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes lines in a fixed order: header, zero to six period lines, totals. root must be a
        /// Quataza.Classes.Ddd.V004.Root, or the cast throws InvalidCastException. doc.PeriodEnd
        /// must hold a value, because its Value.Year is read before any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Quataza.Classes.Ddd.V004.Root)root;

            // doc supplies the document-wide start and end dates. att07 supplies the per-period
            // blocks and the stored sums. Neither is checked for null before use.
            var doc = r.Envelope.Body.DDD_DDD;
            var att07 = doc.Att07;

            var taxpayer = r.GetEdpTaxPayer().Item;
            // This prefix opens every line of the attachment. The year text from ToString() is
            // passed to FixedLengthString with width 4 and followed by "01", so the prefix has the
            // same shape on every line.
            var taxPeriod = r.GetEdpTaxPayer().Item + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var result = "";
            // The header key is code 006, line code 001 and six 000 groups. That makes eight
            // three-character groups, or 24 characters, after the prefix.
            result = taxPeriod;
            result = result + "006";
            result = result + "001";
            result = result + "000";
            result = result + "000";
            result = result + "000";
            result = result + "000";
            result = result + "000";
            result = result + "000";
            // The form's CobolVersion comes from FormsLoader for this root and is fitted to five
            // characters, so the date fields after it keep fixed positions.
            result = result + FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            // The document start and end dates go through the base Date helper. The two spaces and
            // 185 blanks after them fill the rest of the header.
            result = result + Date(doc.PeriodStart);
            result = result + Date(doc.PeriodEnd);
            result = result + "  ";
            result = result + FixedLengthString(" ", 185);
            writer.WriteLine(result);
            // A period line for block N5 is written only when both of its dates are set. A block
            // with either date missing is skipped entirely, not written with blanks.
            if (att07.N5.PeriodStart != null && att07.N5.PeriodEnd != null)
            {
                result = taxPeriod;
                result = result + "006";
                result = result + "002";
                // The third code is tied to the block, not to a running count: N5 is 001 and N4 to
                // N take 002 to 006. A skipped block therefore leaves a gap in the numbering
                // instead of shifting later blocks down.
                result = result + "001";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                // The block's own start and end dates come here, in the same Date format the
                // header uses.
                result = result + Date(att07.N5.PeriodStart);
                result = result + Date(att07.N5.PeriodEnd);
                // Seven amounts, E20 to E80, are written in fixed order. Each goes through
                // CobolHelper.DecToDecNOverpunch with the same arguments 14 and 2, so every amount
                // field is formatted alike.
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E20, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E30, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E40, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E50, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E60, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E70, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N5.E80, 14, 2);
                // Eighty zeros fill the tail after the seven amounts. The totals line ends the
                // same way.
                result = result + new string('0', 80);
                writer.WriteLine(result);
            }
            // Same layout as the N5 line, with third code 002 and the N4 dates and amounts.
            if (att07.N4.PeriodStart != null && att07.N4.PeriodEnd != null)
            {
                result = taxPeriod;
                result = result + "006";
                result = result + "002";
                result = result + "002";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + Date(att07.N4.PeriodStart);
                result = result + Date(att07.N4.PeriodEnd);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E20, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E30, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E40, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E50, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E60, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E70, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N4.E80, 14, 2);
                result = result + new string('0', 80);
                writer.WriteLine(result);
            }

            // Same layout, with third code 003 and block N3.
            if (att07.N3.PeriodStart != null && att07.N3.PeriodEnd != null)
            {
                result = taxPeriod;
                result = result + "006";
                result = result + "002";
                result = result + "003";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + Date(att07.N3.PeriodStart);
                result = result + Date(att07.N3.PeriodEnd);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E20, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E30, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E40, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E50, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E60, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E70, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N3.E80, 14, 2);
                result = result + new string('0', 80);
                writer.WriteLine(result);
            }

            // Same layout, with third code 004 and block N2.
            if (att07.N2.PeriodStart != null && att07.N2.PeriodEnd != null)
            {
                result = taxPeriod;
                result = result + "006";
                result = result + "002";
                result = result + "004";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + Date(att07.N2.PeriodStart);
                result = result + Date(att07.N2.PeriodEnd);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E20, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E30, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E40, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E50, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E60, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E70, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N2.E80, 14, 2);
                result = result + new string('0', 80);
                writer.WriteLine(result);
            }

            // Same layout, with third code 005 and block N1.
            if (att07.N1.PeriodStart != null && att07.N1.PeriodEnd != null)
            {
                result = taxPeriod;
                result = result + "006";
                result = result + "002";
                result = result + "005";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + Date(att07.N1.PeriodStart);
                result = result + Date(att07.N1.PeriodEnd);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E20, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E30, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E40, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E50, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E60, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E70, 14, 2);
                result = result + CobolHelper.DecToDecNOverpunch(att07.N1.E80, 14, 2);
                result = result + new string('0', 80);
                writer.WriteLine(result);
            }

            // Block N tests its two dates with nested ifs. This has the same effect as the && used
            // for the other blocks: the line with third code 006 is written only when both dates
            // are set.
            if (att07.N.PeriodStart != null)
            {
                if (att07.N.PeriodEnd != null)
                {
                    result = taxPeriod;
                    result = result + "006";
                    result = result + "002";
                    result = result + "006";
                    result = result + "000";
                    result = result + "000";
                    result = result + "000";
                    result = result + "000";
                    result = result + Date(att07.N.PeriodStart);
                    result = result + Date(att07.N.PeriodEnd);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E20, 14, 2);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E30, 14, 2);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E40, 14, 2);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E50, 14, 2);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E60, 14, 2);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E70, 14, 2);
                    result = result + CobolHelper.DecToDecNOverpunch(att07.N.E80, 14, 2);
                    result = result + new string('0', 80);
                    writer.WriteLine(result);
                }
            }

            // The totals line is written even when no period line was. Third code 999 sets it
            // apart from the period codes 001 to 006.
            result = taxPeriod;
            result = result + "006";
            result = result + "002";
            result = result + "999";
            result = result + "000";
            result = result + "000";
            result = result + "000";
            result = result + "000";
            // Sixteen zeros stand where the period lines carry their two dates, so the amounts
            // follow the same key layout.
            result = result + new string('0', 8);
            result = result + new string('0', 8);
            // E20Sum to E80Sum are written as stored on att07. Nothing here adds up the period
            // amounts, so this line shows whatever the sums hold, whether or not they match the
            // lines above.
            result = result + CobolHelper.DecToDecNOverpunch(att07.E20Sum, 14, 2);
            result = result + CobolHelper.DecToDecNOverpunch(att07.E30Sum, 14, 2);
            result = result + CobolHelper.DecToDecNOverpunch(att07.E40Sum, 14, 2);
            result = result + CobolHelper.DecToDecNOverpunch(att07.E50Sum, 14, 2);
            result = result + CobolHelper.DecToDecNOverpunch(att07.E60Sum, 14, 2);
            result = result + CobolHelper.DecToDecNOverpunch(att07.E70Sum, 14, 2);
            result = result + CobolHelper.DecToDecNOverpunch(att07.E80Sum, 14, 2);
            result = result + new string('0', 80);
            writer.WriteLine(result);
        }
    }
}
