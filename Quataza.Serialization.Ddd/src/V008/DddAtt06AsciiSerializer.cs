/*
 * Writes one attachment of a Root return as fixed-width text lines through an IAsciiStringWriter:
 * one header line, then up to twenty-one period lines, then one totals line, always in that order.
 * Every line starts with the same key, built from the taxpayer item, the four-character year of
 * the return's end date and the literal "01". After the key comes a 24-character block of literal
 * three-character groups. The header then adds the form's CobolVersion and the return's start and
 * end dates. Each period line adds its own two dates, the six amounts E10, E20, E25, E30, E40 and
 * E50 (each passed to CobolHelper.DecToDecNOverpunch with 14 and 2) and 96 zero characters.
 * Serialize keeps no state between calls, and the totals line is written from the model's sum
 * fields whether or not any period line was.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V008;

namespace Quataza.Serialization.Ddd.V008
{
    /// <summary>
    /// Builds lines with FixedLengthString and Date, which it calls without qualification, so they
    /// come from AsciSerializer or one of its bases.
    /// </summary>
    internal class DddAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Each line is passed to writer as soon as it is built. If a later step throws, the header
        /// and any earlier records have already been handed over.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The explicit cast throws InvalidCastException for any other IRoot type. A null root
            // passes the cast and then fails on the next line, before anything is written.
            var origRoot = (Root)root;
            // The whole chain Envelope.Body.DDD_DDD must be populated; every later read goes
            // through ddd or its Att06.
            var ddd = origRoot.Envelope.Body.DDD_DDD;
            // All twenty-one period objects, N20 down to N1 and then N, are dereferenced below
            // whether or not they are filled in, so none of them may be null.
            var att = ddd.Att06;
            // The form description is looked up from the whole root and is used only for its
            // CobolVersion in the header.
            var formDescr = FormsLoader.GetFormDescription(origRoot);
            // The return's end date feeds both the year in the key and the header's second date.
            // The start date is used only in the header.
            var periodEnd = ddd.PeriodEnd;
            var periodStart = ddd.PeriodStart;
            // The taxpayer item is concatenated into the key with + and is not padded here, so its
            // length decides where every following field of every record starts.
            var taxPayer = origRoot.GetEdpTaxPayer().Item;

            string line = string.Empty;
            string partyKeyValue = string.Empty;

            // This key begins every record written below, so all lines from one call share it.
            // Example: with taxpayer item T and an end date in 2023, "2023" goes through
            // FixedLengthString with length 4 and the key becomes T + "2023" + "01". Because
            // periodEnd.Value is read, the return's end date must be set before Serialize runs.
            partyKeyValue = taxPayer + FixedLengthString(periodEnd.Value.Year.ToString(), 4) + "01";
            //script profile
            line = partyKeyValue;
            // The header appends eight three-character literals, 24 characters in all. The period
            // and totals records write the same 24 positions as one literal, with 002 in the
            // second group where the header has 001.
            line = line + "005";
            line = line + "001";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            line = line + "000";
            // CobolVersion is sized through FixedLengthString with length 5 so that the header's
            // two dates follow at a set position.
            line = line + FixedLengthString(formDescr.CobolVersion, 5);
            // These header dates are the return's own start and end. They go through the same Date
            // helper that each period record uses for its pair.
            line = line + Date(periodStart);
            line = line + Date(periodEnd);
            // Two spaces, then a 185-character field requested from FixedLengthString with a
            // single space, close the header. Period and totals records end with 96 zeros instead.
            line = line + "  ";
            line = line + FixedLengthString(" ", 185);
            // The header is always written first, before any period is checked.
            writer.WriteLine(line);

            //06/First
            if (att.N20.PeriodStart.HasValue && att.N20.PeriodEnd.HasValue)
            {
                // A period produces a record only when both PeriodStart and PeriodEnd have values.
                // Amounts are not checked, so a period with dates and no amounts is still written,
                // and a period with amounts but a missing date is left out with no error.
                line = partyKeyValue;
                // The third group numbers the period records. N20 is written first with 001, N19
                // second with 002, and so on down to N with 021, so the model's index runs
                // opposite to the record number.
                line = line + "005002001000000000000000";
                // Each period record carries its own start and end dates in the same positions the
                // header uses for the return's dates.
                line = line + Date(att.N20.PeriodStart);
                line = line + Date(att.N20.PeriodEnd);
                // The six amounts always appear in the order E10, E20, E25, E30, E40, E50, each
                // with arguments 14 and 2. The totals record uses the same order for its sums, so
                // a column in a period record lines up with the same column in the totals.
                line = line + CobolHelper.DecToDecNOverpunch(att.N20.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N20.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N20.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N20.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N20.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N20.E50, 14, 2);
                // Appends 6 * 16 = 96 zero characters after the amounts. Every period record and
                // the totals record end this way.
                line = line + new string('0', 6 * 16);
                // Nothing is written for a skipped period. The record numbers in the third group
                // are the only sign of which periods were present, e.g. 001 and 003 with no 002
                // when N19 lacks a date.
                writer.WriteLine(line);
            }
            //06/Second
            if (att.N19.PeriodStart.HasValue && att.N19.PeriodEnd.HasValue)
            {
                // Same layout and date check as the block above, here for N19 with record number
                // 002.
                line = partyKeyValue;
                line = line + "005002002000000000000000";
                line = line + Date(att.N19.PeriodStart);
                line = line + Date(att.N19.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N19.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N19.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N19.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N19.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N19.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N19.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Third
            if (att.N18.PeriodStart.HasValue && att.N18.PeriodEnd.HasValue)
            {
                // N18 gets record number 003. The pattern of one less model index and one more
                // record number continues through every block below.
                line = partyKeyValue;
                line = line + "005002003000000000000000";
                line = line + Date(att.N18.PeriodStart);
                line = line + Date(att.N18.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N18.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N18.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N18.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N18.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N18.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N18.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Fourth
            if (att.N17.PeriodStart.HasValue && att.N17.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002004000000000000000";
                line = line + Date(att.N17.PeriodStart);
                line = line + Date(att.N17.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N17.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N17.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N17.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N17.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N17.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N17.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Fifth
            if (att.N16.PeriodStart.HasValue && att.N16.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002005000000000000000";
                line = line + Date(att.N16.PeriodStart);
                line = line + Date(att.N16.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N16.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N16.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N16.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N16.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N16.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N16.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Sixth
            if (att.N15.PeriodStart.HasValue && att.N15.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002006000000000000000";
                line = line + Date(att.N15.PeriodStart);
                line = line + Date(att.N15.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N15.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N15.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N15.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N15.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N15.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N15.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Seventh
            if (att.N14.PeriodStart.HasValue && att.N14.PeriodEnd.HasValue)
            {
                // N14 gets record number 007; the amounts again come from its own E10 to E50
                // fields.
                line = partyKeyValue;
                line = line + "005002007000000000000000";
                line = line + Date(att.N14.PeriodStart);
                line = line + Date(att.N14.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N14.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N14.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N14.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N14.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N14.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N14.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Eigth
            if (att.N13.PeriodStart.HasValue && att.N13.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002008000000000000000";
                line = line + Date(att.N13.PeriodStart);
                line = line + Date(att.N13.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N13.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N13.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N13.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N13.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N13.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N13.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Ninth
            if (att.N12.PeriodStart.HasValue && att.N12.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002009000000000000000";
                line = line + Date(att.N12.PeriodStart);
                line = line + Date(att.N12.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N12.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N12.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N12.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N12.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N12.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N12.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Tenth
            if (att.N11.PeriodStart.HasValue && att.N11.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002010000000000000000";
                line = line + Date(att.N11.PeriodStart);
                line = line + Date(att.N11.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N11.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N11.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N11.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N11.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N11.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N11.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Eleventh
            if (att.N10.PeriodStart.HasValue && att.N10.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002011000000000000000";
                line = line + Date(att.N10.PeriodStart);
                line = line + Date(att.N10.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N10.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N10.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N10.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N10.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N10.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N10.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Twelfth
            if (att.N9.PeriodStart.HasValue && att.N9.PeriodEnd.HasValue)
            {
                // N9 gets record number 012. A change to the layout of one period block has to be
                // repeated in all twenty-one to keep the records aligned.
                line = partyKeyValue;
                line = line + "005002012000000000000000";
                line = line + Date(att.N9.PeriodStart);
                line = line + Date(att.N9.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N9.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N9.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N9.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N9.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N9.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N9.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Thirteenth
            if (att.N8.PeriodStart.HasValue && att.N8.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002013000000000000000";
                line = line + Date(att.N8.PeriodStart);
                line = line + Date(att.N8.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N8.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N8.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N8.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N8.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N8.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N8.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Fourteenth
            if (att.N7.PeriodStart.HasValue && att.N7.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002014000000000000000";
                line = line + Date(att.N7.PeriodStart);
                line = line + Date(att.N7.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N7.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N7.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N7.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N7.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N7.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N7.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Fifteenth
            if (att.N6.PeriodStart.HasValue && att.N6.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002015000000000000000";
                line = line + Date(att.N6.PeriodStart);
                line = line + Date(att.N6.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N6.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N6.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N6.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N6.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N6.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N6.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Sixteenth
            if (att.N5.PeriodStart.HasValue && att.N5.PeriodEnd.HasValue)
            {
                // N5 gets record number 016, written only when both its dates are present.
                line = partyKeyValue;
                line = line + "005002016000000000000000";
                line = line + Date(att.N5.PeriodStart);
                line = line + Date(att.N5.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N5.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N5.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N5.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N5.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N5.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N5.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Seventeenth
            if (att.N4.PeriodStart.HasValue && att.N4.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002017000000000000000";
                line = line + Date(att.N4.PeriodStart);
                line = line + Date(att.N4.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N4.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N4.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N4.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N4.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N4.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N4.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Eighteenth
            if (att.N3.PeriodStart.HasValue && att.N3.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002018000000000000000";
                line = line + Date(att.N3.PeriodStart);
                line = line + Date(att.N3.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N3.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N3.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N3.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N3.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N3.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N3.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Nineteenth
            if (att.N2.PeriodStart.HasValue && att.N2.PeriodEnd.HasValue)
            {
                line = partyKeyValue;
                line = line + "005002019000000000000000";
                line = line + Date(att.N2.PeriodStart);
                line = line + Date(att.N2.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N2.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N2.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N2.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N2.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N2.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N2.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Twentieth
            if (att.N1.PeriodStart.HasValue && att.N1.PeriodEnd.HasValue)
            {
                // N1 gets record number 020, the last of the single-condition blocks.
                line = partyKeyValue;
                line = line + "005002020000000000000000";
                line = line + Date(att.N1.PeriodStart);
                line = line + Date(att.N1.PeriodEnd);
                line = line + CobolHelper.DecToDecNOverpunch(att.N1.E10, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N1.E20, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N1.E25, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N1.E30, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N1.E40, 14, 2);
                line = line + CobolHelper.DecToDecNOverpunch(att.N1.E50, 14, 2);
                line = line + new string('0', 6 * 16);
                writer.WriteLine(line);
            }
            //06/Twenty-first
            if (att.N.PeriodStart.HasValue)
            {
                // The twenty-first period, N, checks its two dates with nested ifs. The effect is
                // the same as the && used in every block above: both dates must be set.
                if (att.N.PeriodEnd.HasValue)
                {
                    line = partyKeyValue;
                    // 021 is the highest period number. With every period filled in, one call
                    // writes 23 lines: the header, 21 period records and the totals.
                    line = line + "005002021000000000000000";
                    line = line + Date(att.N.PeriodStart);
                    line = line + Date(att.N.PeriodEnd);
                    line = line + CobolHelper.DecToDecNOverpunch(att.N.E10, 14, 2);
                    line = line + CobolHelper.DecToDecNOverpunch(att.N.E20, 14, 2);
                    line = line + CobolHelper.DecToDecNOverpunch(att.N.E25, 14, 2);
                    line = line + CobolHelper.DecToDecNOverpunch(att.N.E30, 14, 2);
                    line = line + CobolHelper.DecToDecNOverpunch(att.N.E40, 14, 2);
                    line = line + CobolHelper.DecToDecNOverpunch(att.N.E50, 14, 2);
                    line = line + new string('0', 6 * 16);
                    writer.WriteLine(line);
                }
            }

            //06/Last
            line = partyKeyValue;
            // The totals record is always written, even when no period record was, and carries 999
            // in the third group, above the highest period number 021.
            line = line + "005002999000000000000000";
            // Two blocks of eight zeros come where each period record writes its start and end
            // dates, so the totals record has no date range of its own.
            line = line + new string('0', 8);
            line = line + new string('0', 8);
            // The sums are read from the model's E10Sum to E50Sum fields rather than added up from
            // the records written above. They are written as held even if they differ from the sum
            // of the period amounts.
            line = line + CobolHelper.DecToDecNOverpunch(att.E10Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(att.E25Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line = line + CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            // The same 96-zero tail as the period records keeps the totals record in the period
            // layout.
            line = line + new string('0', 6 * 16);
            // Serialize returns after this line without flushing or closing writer; managing the
            // writer is left to the caller.
            writer.WriteLine(line);
        }
    }

}
