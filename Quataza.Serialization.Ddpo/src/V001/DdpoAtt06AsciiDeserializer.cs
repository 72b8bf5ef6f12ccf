/*
 * Fills an already-built Root object from one fixed-width text line per call, storing header dates
 * on DOD_DDPO and group dates and amounts on its Att06 part. DeserializeLine reads a record type
 * at offset 11, and for "002" rows a group code at 14 and a subrecord code at 17, then picks
 * fields by fixed character positions. Dates go through the inherited Date helper and amounts
 * through decimal.Parse. The method only assigns properties, so the caller must build Envelope,
 * Body, DOD_DDPO and Att06 with its groups beforehand. Lines may come in any order, and a repeated
 * line overwrites the earlier values.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001 {
    /// <summary>
    /// Keeps no state of its own, so one instance can handle every line of an input; each call
    /// touches only the Root passed to it.
    /// </summary>
    internal class DdpoAtt06AsciiDeserializer : AsciDeserializer {

        /// <summary>
        /// Returns nothing and writes straight into root; a line whose codes match no branch leaves
        /// root unchanged. Exceptions from Substring (line too short) or decimal.Parse (bad number)
        /// reach the caller after any assignments already made in that branch. A failing amount row
        /// can therefore leave its first fields set and the rest at their old values.
        /// </summary>
        public void DeserializeLine(string line, Root root)  {

            // Record type is read from characters 11..13; only "001" and "002" are acted on and
            // any other type is skipped silently. The header's dates sit at 28..35 and 36..43, so
            // a "001" line must be at least 44 characters long.
            if (line.Substring(11, 3) == "001") {
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
            } else if (line.Substring(11, 3) == "002") {
                // The group code at 14..16 picks the target in reverse order of its digit: 001
                // goes to N6, 002 to N5 and so on, down to 007 for N, while 999 is the totals
                // group. The subrecord code at 17..19 selects dates (001) or amounts (002).
                if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "001") {
                    // Period rows hold the start at 23..30 and the end at 31..38, so they need at
                    // least 39 characters; characters 20..22 are not read here.
                    root.Envelope.Body.DOD_DDPO.Att06.N6.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "002") {
                    // Amount rows hold nine 15-character fields, starting at 23 and stepping by
                    // 15: E10 at 23..37, E20 at 38..52, and so on, up to E90 at 143..157. The line
                    // must be at least 158 characters long, or Substring throws before the later
                    // fields are set.
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E10 = decimal.Parse(line.Substring(23, 15));
                    // decimal.Parse uses the current thread culture with NumberStyles.Number.
                    // Spaces padding a field are accepted, the decimal and group separators follow
                    // that culture, and a field made only of spaces throws FormatException.
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E80 = decimal.Parse(line.Substring(128, 15));
                    // E90 is the last field read; any characters from 158 onward are ignored.
                    root.Envelope.Body.DOD_DDPO.Att06.N6.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "001") {
                    // Same layout as the N6 period row, stored into N5 instead. Every group
                    // repeats these offsets in its own branch, so a layout change has to be made
                    // in each of them.
                    root.Envelope.Body.DOD_DDPO.Att06.N5.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "002") {
                    // N5 amounts use the nine offsets 23, 38, …, 143 exactly as the N6 row does.
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E80 = decimal.Parse(line.Substring(128, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N5.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "001") {
                    // Group 003 maps to N4.
                    root.Envelope.Body.DOD_DDPO.Att06.N4.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E80 = decimal.Parse(line.Substring(128, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N4.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "001") {
                    // Group 004 maps to N3.
                    root.Envelope.Body.DOD_DDPO.Att06.N3.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E80 = decimal.Parse(line.Substring(128, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N3.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "001") {
                    // Group 005 maps to N2.
                    root.Envelope.Body.DOD_DDPO.Att06.N2.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E80 = decimal.Parse(line.Substring(128, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N2.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "001") {
                    // Group 006 maps to N1, the last suffixed group.
                    root.Envelope.Body.DOD_DDPO.Att06.N1.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E80 = decimal.Parse(line.Substring(128, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N1.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "001") {
                    // Group 007 fills N, the group without a digit suffix, with the same 23/31
                    // date offsets.
                    root.Envelope.Body.DOD_DDPO.Att06.N.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att06.N.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "002") {
                    // Nine amounts for N; as elsewhere, a 158-character minimum applies.
                    root.Envelope.Body.DOD_DDPO.Att06.N.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E80 = decimal.Parse(line.Substring(128, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.N.E90 = decimal.Parse(line.Substring(143, 15));
                } else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "001") {
                } else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "002") {
                    // The totals row (999/002) uses the same nine offsets as the group amount rows
                    // but stores into the Sum properties on Att06 itself. A 999/001 row matches
                    // the empty branch above and stores nothing. The sums are taken as given:
                    // nothing here adds up the groups or compares them with these values.
                    root.Envelope.Body.DOD_DDPO.Att06.E10Sum = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E20Sum = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E30Sum = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E40Sum = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E50Sum = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E60Sum = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E70Sum = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att06.E80Sum = decimal.Parse(line.Substring(128, 15));
                    // E90Sum ends at character 157, like E90, so the totals row needs the same 158
                    // characters.
                    root.Envelope.Body.DOD_DDPO.Att06.E90Sum = decimal.Parse(line.Substring(143, 15));
                }
            }

        }

    }
}
