/*
 * Writes one attachment as a series of fixed-width text lines. It casts the root to the V010
 * model, takes the attachment from the envelope body and builds a key prefix from the taxpayer
 * value, the body's end year and "01". The header line is written first and the totals line last.
 * Between them comes one detail line for each group from N20 down to N, and only when that group
 * has both dates. All lines start with the same prefix, and a single local string is rebuilt for
 * each line before it is written.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Serialization.Ddd.V010
{
#pragma warning disable CS0659
#pragma warning disable 1591
    /// <summary>
    /// Inherits FixedLengthString and Date from AsciSerializer, since both are called here without
    /// being declared in this class. Holds no fields, so nothing carries over from one call of
    /// Serialize to the next.
    /// </summary>
    internal class DddAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes every line in one pass with no return value. It needs a V010 Root, a body
        /// PeriodEnd with a value, and non-null N20 through N group objects, because each group's
        /// dates are read without a null check on the group.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // An explicit cast, so a root of any other model type throws InvalidCastException
            // before anything is written.
            var xDoc = (Quataza.Classes.Ddd.V010.Root)root;
            var body = xDoc.Envelope.Body.DDD_DDD;
            // Every group and every sum below is read from this one object, so all lines of a call
            // describe the same attachment.
            var xObj = body.Att06;
            // Appended to the prefix as it is, with no padding. Its length therefore shifts every
            // later column in every line.
            var taxPayer = xDoc.GetEdpTaxPayer().Item;

            // Built once and reused as the start of each line, so all lines from one call share
            // the same key. For example, a PeriodEnd in 2023 puts "2023" into a 4-character field,
            // followed by "01".
            var keyStart = taxPayer +
                         FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) +
                         "01";
            var line = "";
            // The header uses the same prefix as the detail and totals lines, so all three kinds
            // line up on the key columns.
            line = keyStart;
            // 005 starts every line this method writes. Detail and totals lines repeat it inside
            // their 24-character literal.
            line += "005"; // const Recordnummer
            // The header's sub-number is 001, while detail and totals lines use 002 in the same
            // place. This is how a reader tells the header from the rest.
            line += "001"; // const RecordSubnummer
            // These six zero fields plus 005 and 001 make eight 3-digit fields, which is 24
            // characters. That matches the 24-character literals on the other lines, so the dates
            // start in the same column everywhere.
            line += "000"; // const Bollettiniartnummer
            line += "000"; // const Berlynummeru
            line += "000"; // const ColonneTrapA
            line += "000"; // const NieuweInstelling
            line += "000"; // const Recordident
            line += "000"; // const ColonneSplitsingOH
            // Only the header carries the form description's CobolVersion, cut or padded to 5
            // characters. The other lines have no such field.
            line += FixedLengthString(FormsLoader.GetFormDescription(xDoc).CobolVersion, 5);// serie aangiftecirculaire
            // In the totals line these two dates sit where eight zeros are written twice. Date
            // must therefore give 8 characters for the columns of both lines to match.
            line += Date(body.PeriodStart);
            // Taken as 8 characters each, the header after the prefix is 24 + 5 + 16 + 2 + 185 =
            // 232 characters wide.
            line += Date(body.PeriodEnd);
            line += "  "; // const
            // The header pads with spaces, while detail and totals lines pad with '0'. Callers
            // comparing lines should not expect the same filler character.
            line += FixedLengthString(" ", 185); //const
            // The header is written in every case, even when no group qualifies for a detail line.
            writer.WriteLine(line);
            // N20
            if (xObj.N20.PeriodStart != null && xObj.N20.PeriodEnd != null)
            {
                // Resets the shared string to the prefix. Without this, the previous line's text
                // would be carried into this line.
                line = keyStart;
                // Reads as 005, then sub-number 002, then sequence 001 for N20, then five zero
                // fields. The sequence rises by one per group, up to 021 for N.
                line += "005002001000000000000000";
                // Reached only when both dates are set. A group with just one date is left out
                // entirely, amounts included. Skipped groups leave gaps in the sequence: if N19 is
                // skipped, 001 is followed by 003.
                line += Date(xObj.N20.PeriodStart);
                line += Date(xObj.N20.PeriodEnd);
                // Six amounts are written in the fixed order E10, E20, E25, E30, E40, E50. The
                // totals line uses the same order, so each column holds the same kind of amount on
                // every line.
                line += CobolHelper.DecToDecNOverpunch(xObj.N20.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N20.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N20.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N20.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N20.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N20.E50, 14, 2);
                // Fills the rest of the line with 96 zeros. Every detail line and the totals line
                // end the same way.
                line += new string('0', 96);
                // Written right away, so lines come out in group order, N20 first, whatever the
                // dates say.
                writer.WriteLine(line);
            }
            // N19
            if (xObj.N19.PeriodStart != null && xObj.N19.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 002 for N19. It is written whether or not the N20 line was written.
                line += "005002002000000000000000";
                line += Date(xObj.N19.PeriodStart);
                line += Date(xObj.N19.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N19.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N19.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N19.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N19.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N19.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N19.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N18
            if (xObj.N18.PeriodStart != null && xObj.N18.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 003 for N18. Same layout and the same rule that both dates must be set.
                line += "005002003000000000000000";
                line += Date(xObj.N18.PeriodStart);
                line += Date(xObj.N18.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N18.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N18.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N18.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N18.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N18.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N18.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N17
            if (xObj.N17.PeriodStart != null && xObj.N17.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 004 for N17.
                line += "005002004000000000000000";
                line += Date(xObj.N17.PeriodStart);
                line += Date(xObj.N17.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N17.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N17.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N17.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N17.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N17.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N17.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N16
            if (xObj.N16.PeriodStart != null && xObj.N16.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 005 for N16.
                line += "005002005000000000000000";
                line += Date(xObj.N16.PeriodStart);
                line += Date(xObj.N16.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N16.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N16.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N16.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N16.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N16.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N16.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N15
            if (xObj.N15.PeriodStart != null && xObj.N15.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 006 for N15.
                line += "005002006000000000000000";
                line += Date(xObj.N15.PeriodStart);
                line += Date(xObj.N15.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N15.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N15.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N15.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N15.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N15.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N15.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N14
            if (xObj.N14.PeriodStart != null && xObj.N14.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 007 for N14.
                line += "005002007000000000000000";
                line += Date(xObj.N14.PeriodStart);
                line += Date(xObj.N14.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N14.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N14.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N14.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N14.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N14.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N14.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N13
            if (xObj.N13.PeriodStart != null && xObj.N13.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 008 for N13.
                line += "005002008000000000000000";
                line += Date(xObj.N13.PeriodStart);
                line += Date(xObj.N13.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N13.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N13.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N13.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N13.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N13.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N13.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N12
            if (xObj.N12.PeriodStart != null && xObj.N12.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 009 for N12.
                line += "005002009000000000000000";
                line += Date(xObj.N12.PeriodStart);
                line += Date(xObj.N12.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N12.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N12.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N12.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N12.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N12.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N12.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N11
            if (xObj.N11.PeriodStart != null && xObj.N11.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 010 for N11. From here the sequence has two non-zero digits, still
                // within 3 characters.
                line += "005002010000000000000000";
                line += Date(xObj.N11.PeriodStart);
                line += Date(xObj.N11.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N11.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N11.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N11.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N11.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N11.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N11.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N10
            if (xObj.N10.PeriodStart != null && xObj.N10.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 011 for N10.
                line += "005002011000000000000000";
                line += Date(xObj.N10.PeriodStart);
                line += Date(xObj.N10.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N10.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N10.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N10.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N10.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N10.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N10.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N9
            if (xObj.N9.PeriodStart != null && xObj.N9.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 012 for N9.
                line += "005002012000000000000000";
                line += Date(xObj.N9.PeriodStart);
                line += Date(xObj.N9.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N9.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N9.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N9.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N9.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N9.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N9.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N8
            if (xObj.N8.PeriodStart != null && xObj.N8.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 013 for N8.
                line += "005002013000000000000000";
                line += Date(xObj.N8.PeriodStart);
                line += Date(xObj.N8.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N8.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N8.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N8.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N8.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N8.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N8.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N7
            if (xObj.N7.PeriodStart != null && xObj.N7.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 014 for N7.
                line += "005002014000000000000000";
                line += Date(xObj.N7.PeriodStart);
                line += Date(xObj.N7.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N7.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N7.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N7.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N7.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N7.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N7.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N6
            if (xObj.N6.PeriodStart != null && xObj.N6.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 015 for N6.
                line += "005002015000000000000000";
                line += Date(xObj.N6.PeriodStart);
                line += Date(xObj.N6.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N6.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N6.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N6.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N6.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N6.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N6.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N5
            if (xObj.N5.PeriodStart != null && xObj.N5.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 016 for N5.
                line += "005002016000000000000000";
                line += Date(xObj.N5.PeriodStart);
                line += Date(xObj.N5.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N5.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N5.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N4
            if (xObj.N4.PeriodStart != null && xObj.N4.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 017 for N4.
                line += "005002017000000000000000";
                line += Date(xObj.N4.PeriodStart);
                line += Date(xObj.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N4.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N4.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N4.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N3
            if (xObj.N3.PeriodStart != null && xObj.N3.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 018 for N3.
                line += "005002018000000000000000";
                line += Date(xObj.N3.PeriodStart);
                line += Date(xObj.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N3.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N3.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N3.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N2
            if (xObj.N2.PeriodStart != null && xObj.N2.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 019 for N2.
                line += "005002019000000000000000";
                line += Date(xObj.N2.PeriodStart);
                line += Date(xObj.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N2.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N2.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N2.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N1
            if (xObj.N1.PeriodStart != null && xObj.N1.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 020 for N1.
                line += "005002020000000000000000";
                line += Date(xObj.N1.PeriodStart);
                line += Date(xObj.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N1.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N1.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N1.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // N
            if (xObj.N.PeriodStart != null && xObj.N.PeriodEnd != null)
            {
                line = keyStart;
                // Sequence 021 for N, the last and highest detail sequence. A new group would need
                // its own block and a new number below 999.
                line += "005002021000000000000000";
                line += Date(xObj.N.PeriodStart);
                line += Date(xObj.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(xObj.N.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(xObj.N.E50, 14, 2);
                line += new string('0', 96);
                writer.WriteLine(line);
            }
            // The totals line is written in every case, after whichever detail lines qualified, so
            // every call ends with it.
            line = keyStart;
            // Uses sequence 999 in the place where detail lines carry 001 to 021. This keeps
            // totals after every detail sequence and easy to tell apart.
            line += "005002999000000000000000";
            // Eight zeros fill each date position, since totals belong to no single group.
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums are read as stored on the attachment and are not added up here from the
            // detail lines above. A change to which groups get written does not change these
            // figures.
            line += CobolHelper.DecToDecNOverpunch(xObj.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xObj.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xObj.E25Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xObj.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xObj.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(xObj.E50Sum, 14, 2);
            // The same 96-zero filler as the detail lines, so the totals line is as wide as a
            // detail line.
            line += new string('0', 96);
            // The last write. The method does not close or flush the writer, which is left to the
            // caller.
            writer.WriteLine(line);
        }

    }
}
