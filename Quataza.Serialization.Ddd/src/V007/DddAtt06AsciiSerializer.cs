/*
 * Turns one attachment of a declaration into fixed-width text lines and hands each finished line
 * to the writer in a fixed order. Serialize first builds a key prefix from the taxpayer value, the
 * year of the declaration's period end and a fixed two-digit code, and every line starts with it.
 * A header line carries the form's version text and the declaration dates. Each of the twenty-one
 * period slots, from N20 down to N, adds a line only when both its dates are present, and a totals
 * line always closes the output. Each line is built by concatenation and written whole, so the
 * order of the appends in each block is the record layout itself.
 */
using System.Xml.Serialization;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V007
{
    /// <summary>
    /// Serializer for this attachment; it relies on FixedLengthString and the static Date helper
    /// from its AsciSerializer base class.
    /// </summary>
    class DddAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes at least two lines (header and totals) and at most twenty-three, depending on how
        /// many period slots have both dates set. The root is cast straight to the V007 Root type,
        /// so any other IRoot implementation throws InvalidCastException before anything reaches
        /// the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var data = (Quataza.Classes.Ddd.V007.Root)root;
            // Envelope.Body.DDD_DDD and Att06 are read without null checks, so a missing envelope,
            // body, document or attachment ends the call with NullReferenceException before the
            // header is written.
            var doc = data.Envelope.Body.DDD_DDD;
            var att06 = doc.Att06;

            // Prefix shared by every line of this attachment: the taxpayer Item, the period-end
            // year through FixedLengthString with width 4, then "01". With Item "X" and a period
            // end in 2023 it is "X202301". PeriodEnd must hold a value, because reading .Value on
            // an empty nullable throws InvalidOperationException.
            var tmpStr = data.GetEdpTaxPayer().Item + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01"; 

            string line = "";

            line = tmpStr;
            // After the prefix come eight three-digit codes, 24 characters in all, the same length
            // as the single code that opens every period and totals line, so the key part of every
            // line ends at the same column. The second code here is 001, where every other line
            // has 002.
            line += "005";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The version text from the form description goes through FixedLengthString with width
            // 5, the same helper that gives the year its four characters above, so the dates after
            // it start at a set column.
            line += FixedLengthString(FormsLoader.GetFormDescription(data).CobolVersion, 5);
            // The declaration's own start and end dates, formatted by the base Date helper; unlike
            // the period slots, they are not checked for values before use.
            line += AsciSerializer.Date(doc.PeriodStart);
            line += AsciSerializer.Date(doc.PeriodEnd);
            // Two spaces and FixedLengthString(" ", 185) fill out the header; a new field has to
            // go before this filler, or the filler width has to shrink, to keep the other fields
            // where they are.
            line += "  ";
            line += FixedLengthString(" ", 185);
            // The header is always written, and always first.
            writer.WriteLine(line);

            // A slot is written only when both PeriodStart and PeriodEnd have values; amounts in a
            // slot with either date empty produce no line and are silently left out. N20 is
            // checked first and gets sequence 001.
            if (att06.N20.PeriodStart.HasValue && att06.N20.PeriodEnd.HasValue)
            {
                line = tmpStr;
                // 24-character key: 005, 002, a three-digit sequence for this slot, then fifteen
                // zeros. Sequences are fixed per slot, not counted, so a skipped slot leaves a
                // gap: with only N20 and N filled, the two period lines carry 001 and 021.
                line += "005002001000000000000000";
                // Both dates were checked just above, so Date always receives nullables that hold
                // values here.
                line += AsciSerializer.Date(att06.N20.PeriodStart);
                line += AsciSerializer.Date(att06.N20.PeriodEnd);
                // Five amounts, E10 to E50 in that fixed order, each converted by
                // CobolHelper.DecToDecNOverpunch with 14 and 2 as its size arguments. The totals
                // line uses the same call shape for its sums, so a width change has to be made in
                // every block and in the totals line alike.
                line += CobolHelper.DecToDecNOverpunch(att06.N20.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N20.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N20.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N20.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N20.E50, 14, 2);
                // 112 zeros end every period line; the totals line ends with the same tail.
                line += new string('0', 112);
                // Lines go out in slot order, N20 first and N last, never sorted by the dates they
                // carry.
                writer.WriteLine(line);
            }

            // Same layout as the N20 block; only the slot object and the sequence differ. Every
            // block down to N repeats this pattern, so a layout change has to be copied into all
            // twenty-one.
            if (att06.N19.PeriodStart.HasValue && att06.N19.PeriodEnd.HasValue)
            {
                line = tmpStr;
                // Each slot's sequence is 21 minus the number in its name: N19 gives 21 - 19 = 2,
                // so 002.
                line += "005002002000000000000000";
                line += AsciSerializer.Date(att06.N19.PeriodStart);
                line += AsciSerializer.Date(att06.N19.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N19.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N19.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N19.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N19.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N19.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N18.PeriodStart.HasValue && att06.N18.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002003000000000000000";
                line += AsciSerializer.Date(att06.N18.PeriodStart);
                line += AsciSerializer.Date(att06.N18.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N18.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N18.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N18.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N18.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N18.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N17.PeriodStart.HasValue && att06.N17.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002004000000000000000";
                line += AsciSerializer.Date(att06.N17.PeriodStart);
                line += AsciSerializer.Date(att06.N17.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N17.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N17.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N17.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N17.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N17.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N16.PeriodStart.HasValue && att06.N16.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002005000000000000000";
                line += AsciSerializer.Date(att06.N16.PeriodStart);
                line += AsciSerializer.Date(att06.N16.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N16.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N16.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N16.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N16.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N16.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N15.PeriodStart.HasValue && att06.N15.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002006000000000000000";
                line += AsciSerializer.Date(att06.N15.PeriodStart);
                line += AsciSerializer.Date(att06.N15.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N15.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N15.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N15.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N15.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N15.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N14.PeriodStart.HasValue && att06.N14.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002007000000000000000";
                line += AsciSerializer.Date(att06.N14.PeriodStart);
                line += AsciSerializer.Date(att06.N14.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N14.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N14.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N14.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N14.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N14.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N13.PeriodStart.HasValue && att06.N13.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002008000000000000000";
                line += AsciSerializer.Date(att06.N13.PeriodStart);
                line += AsciSerializer.Date(att06.N13.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N13.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N13.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N13.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N13.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N13.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N12.PeriodStart.HasValue && att06.N12.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002009000000000000000";
                line += AsciSerializer.Date(att06.N12.PeriodStart);
                line += AsciSerializer.Date(att06.N12.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N12.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N12.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N12.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N12.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N12.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N11.PeriodStart.HasValue && att06.N11.PeriodEnd.HasValue)
            {
                line = tmpStr;
                // Following that rule, N11 gives 21 - 11 = 10, written as 010.
                line += "005002010000000000000000";
                line += AsciSerializer.Date(att06.N11.PeriodStart);
                line += AsciSerializer.Date(att06.N11.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N11.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N11.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N11.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N11.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N11.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N10.PeriodStart.HasValue && att06.N10.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002011000000000000000";
                line += AsciSerializer.Date(att06.N10.PeriodStart);
                line += AsciSerializer.Date(att06.N10.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N10.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N10.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N10.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N10.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N10.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N9.PeriodStart.HasValue && att06.N9.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002012000000000000000";
                line += AsciSerializer.Date(att06.N9.PeriodStart);
                line += AsciSerializer.Date(att06.N9.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N9.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N9.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N9.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N9.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N9.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N8.PeriodStart.HasValue && att06.N8.PeriodEnd.HasValue)
            {
                line = tmpStr;
                // N8 gives 21 - 8 = 13, written as 013.
                line += "005002013000000000000000";
                line += AsciSerializer.Date(att06.N8.PeriodStart);
                line += AsciSerializer.Date(att06.N8.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N8.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N8.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N8.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N8.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N8.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N7.PeriodStart.HasValue && att06.N7.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002014000000000000000";
                line += AsciSerializer.Date(att06.N7.PeriodStart);
                line += AsciSerializer.Date(att06.N7.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N7.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N6.PeriodStart.HasValue && att06.N6.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002015000000000000000";
                line += AsciSerializer.Date(att06.N6.PeriodStart);
                line += AsciSerializer.Date(att06.N6.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N6.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N5.PeriodStart.HasValue && att06.N5.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002016000000000000000";
                line += AsciSerializer.Date(att06.N5.PeriodStart);
                line += AsciSerializer.Date(att06.N5.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N5.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N4.PeriodStart.HasValue && att06.N4.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002017000000000000000";
                line += AsciSerializer.Date(att06.N4.PeriodStart);
                line += AsciSerializer.Date(att06.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N4.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N3.PeriodStart.HasValue && att06.N3.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002018000000000000000";
                line += AsciSerializer.Date(att06.N3.PeriodStart);
                line += AsciSerializer.Date(att06.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N3.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N2.PeriodStart.HasValue && att06.N2.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002019000000000000000";
                line += AsciSerializer.Date(att06.N2.PeriodStart);
                line += AsciSerializer.Date(att06.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N2.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            if (att06.N1.PeriodStart.HasValue && att06.N1.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002020000000000000000";
                line += AsciSerializer.Date(att06.N1.PeriodStart);
                line += AsciSerializer.Date(att06.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N1.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            // The slot with no number in its name comes last and takes 021, the highest period
            // sequence.
            if (att06.N.PeriodStart.HasValue && att06.N.PeriodEnd.HasValue)
            {
                line = tmpStr;
                line += "005002021000000000000000";
                line += AsciSerializer.Date(att06.N.PeriodStart);
                line += AsciSerializer.Date(att06.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att06.N.E50, 14, 2);
                line += new string('0', 112);
                writer.WriteLine(line);
            }

            // Totals line, written even when no period slot had dates, so the output always ends
            // with it.
            line = tmpStr;
            // Sequence 999 sets this line apart from the period sequences 001 to 021.
            line += "005002999000000000000000";
            // Sixteen zeros take the place where period lines put their two dates, since the
            // totals line has no period of its own.
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums are read from E10Sum to E50Sum as stored on the attachment. This method
            // does not add up the period amounts, so the totals line matches the lines above only
            // if the model keeps its sums in step, including amounts in slots that were skipped
            // for missing dates.
            line += CobolHelper.DecToDecNOverpunch(att06.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att06.E50Sum, 14, 2);
            // Same 112-zero tail as the period lines, so totals and period lines share the same
            // layout after the key.
            line += new string('0', 112);
            // Last write. Nothing here flushes or closes the writer, so the caller decides when
            // the output is complete.
            writer.WriteLine(line);
        }
    }
}
