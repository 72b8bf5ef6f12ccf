/*
 * Fills an already-built Root object from one fixed-width text line per call, storing header dates
 * on DOD_DDPO and group dates and amounts on its Att07a part. The line layout and code dispatch
 * match the Att06 reader, except that each amount row carries eight fields, E10 to E80, instead of
 * nine. The record type at offset 11 selects header or group rows, and for group rows the codes at
 * 14 and 17 select the target group and whether dates or amounts follow. Only property assignments
 * happen, so the caller must create Envelope, Body, DOD_DDPO and Att07a with its groups
 * beforehand.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001 {
    /// <summary>
    /// Holds no fields, so one instance can process all lines; it relies on Date from
    /// AsciDeserializer for the eight-character date fields.
    /// </summary>
    internal class DdpoAtt07aAsciiDeserializer : AsciDeserializer {

        /// <summary>
        /// Assigns into root and returns nothing; a line with unknown codes leaves root unchanged.
        /// Exceptions from Substring or decimal.Parse propagate, possibly after some fields of the
        /// same row have already been written.
        /// </summary>
        public void DeserializeLine(string line, Root root) {

            // Header rows ("001" at 11..13) carry dates at 28..35 and 36..43 and need 44
            // characters. Types other than "001" and "002" are ignored without error.
            if (line.Substring(11, 3) == "001") {
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
            } else if (line.Substring(11, 3) == "002") {
                // Group codes run backwards relative to the target: 001 is N6, 006 is N1 and 007
                // is N, with 999 for totals. Subrecord 001 means dates and 002 means amounts.
                if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "001") {
                    // Dates are read at 23..30 and 31..38, so a period row needs at least 39
                    // characters.
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "002") {
                    // Eight 15-character amounts start at 23 and step by 15: E10 at 23..37, E20 at
                    // 38..52, and so on, up to E80 at 128..142. An amount row therefore needs at
                    // least 143 characters. Any text from 143 onward is not read, even if the line
                    // is as long as an Att06 row.
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E10 = decimal.Parse(line.Substring(23, 15));
                    // decimal.Parse follows the current thread culture for separators and accepts
                    // padding spaces. An empty or blank field throws FormatException.
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E70 = decimal.Parse(line.Substring(113, 15));
                    // E80 is the final field; no E90 is read for this attachment.
                    root.Envelope.Body.DOD_DDPO.Att07a.N6.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "001") {
                    // N5 period row, with the same offsets as N6. Each group repeats these
                    // positions, so a layout change must be applied to every branch.
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "002") {
                    // N5 amounts, eight fields at 23, 38, …, 128.
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N5.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "001") {
                    // Group 003 maps to N4.
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N4.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "001") {
                    // Group 004 maps to N3.
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N3.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "001") {
                    // Group 005 maps to N2.
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N2.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "001") {
                    // Group 006 maps to N1.
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "002") {
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N1.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "001") {
                    // Group 007 fills N, the group without a suffix.
                    root.Envelope.Body.DOD_DDPO.Att07a.N.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.PeriodEnd = Date(line.Substring(31, 8));
                } else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "002") {
                    // Amounts for N, eight fields with the same 143-character minimum.
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E60 = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E70 = decimal.Parse(line.Substring(113, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.N.E80 = decimal.Parse(line.Substring(128, 15));
                } else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "001") {
                } else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "002") {
                    // The totals row (999/002) reuses the eight amount offsets but writes to the
                    // Sum properties on Att07a itself. A 999/001 row hits the empty branch above
                    // and stores nothing. No totals are computed or checked against the groups
                    // here.
                    root.Envelope.Body.DOD_DDPO.Att07a.E10Sum = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.E20Sum = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.E30Sum = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.E40Sum = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.E50Sum = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.E60Sum = decimal.Parse(line.Substring(98, 15));
                    root.Envelope.Body.DOD_DDPO.Att07a.E70Sum = decimal.Parse(line.Substring(113, 15));
                    // E80Sum is the last total and ends at character 142.
                    root.Envelope.Body.DOD_DDPO.Att07a.E80Sum = decimal.Parse(line.Substring(128, 15));
                }
            }

        }

    }
}
