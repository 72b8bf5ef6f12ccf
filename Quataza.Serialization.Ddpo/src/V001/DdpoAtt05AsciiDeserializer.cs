/*
 * Copies fixed-width text lines into the ownership-change attachment of a Root object graph, one
 * line per call, writing values straight into nested objects that already exist rather than
 * building new ones. A three-character record type at offset 11 decides the route: a header line
 * sets the return period and a flag, and a detail line is sent by its period number and row kind
 * to one of ten period groups or to the column totals. Dates are converted by the inherited Date
 * helper and amounts by decimal.Parse, each as it is assigned. A line whose record type is neither
 * 001 nor 002 is ignored without error.
 */
using System;
using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    /// <summary>
    /// Fills the Att05 part from fixed-width lines. It holds no state, so lines may arrive in any
    /// order, and each line overwrites only the fields it carries.
    /// </summary>
    class DdpoAtt05AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Every line must be at least 14 characters long, because Substring(11, 3) runs before any
        /// branch is chosen and throws ArgumentOutOfRangeException on a shorter string. Nothing
        /// here creates Envelope, Body, DOD_DDPO, Att05 or the period groups, so the caller must
        /// pass a root in which they are already reachable.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            // The 001 header line carries the return period as two 8-character dates at 28 and 36,
            // then a two-character flag at 44.
            if (line.Substring(11, 3) == "001")
            {
                // These dates set the return period on DOD_DDPO itself, not on any of the ten
                // period groups in Att05 that the 002 lines fill.
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
                // The assignments run in order, so a header of 44 or 45 characters sets both dates
                // and then throws at the flag read below, leaving the flag as it was.
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));

                // A header line therefore needs at least 46 characters, since the flag ends at
                // offset 45.
                string type = line.Substring(44, 2);

                // Only the exact value "DA" sets the ownership-change flag. Any other text,
                // including blanks or lowercase, leaves it false, because the flag is always set
                // on a header line.
                if (type == "DA")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership25 = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership25 = false;
                }
            }
            else if (line.Substring(11, 3) == "002")
            {
                // Detail lines pair a period number at offset 14 with a row kind at 17. Row kind
                // 001 carries the period's start and end dates and 002 carries its six amounts.
                if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "001")
                {
                    // Dates are 8 characters each, start at 23 and end at 31.
                    root.Envelope.Body.DOD_DDPO.Att05.N9.PeriodStart = Date(line.Substring(23, 8));
                    // A date row needs at least 39 characters, since the end date ends at offset
                    // 38. Nothing after that point is read.
                    root.Envelope.Body.DOD_DDPO.Att05.N9.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "002")
                {
                    // The six amounts are consecutive 15-character fields. Each starts 15 after
                    // the previous: 23, 38, 53, 68, 83 and 98, so a line must be at least 113
                    // characters long. decimal.Parse uses the current culture and throws on blank
                    // or malformed fields.
                    root.Envelope.Body.DOD_DDPO.Att05.N9.E10 = decimal.Parse(line.Substring(23, 15));
                    // The assignments run one after another, so if a later field fails to parse,
                    // the earlier fields keep their new values and the rest keep their old ones.
                    // For example, a bad third field leaves E10 and E20 updated and E30 to E60
                    // untouched.
                    root.Envelope.Body.DOD_DDPO.Att05.N9.E20 = decimal.Parse(line.Substring(38, 15));
                    // decimal.Parse with no style argument uses NumberStyles.Number, which allows
                    // leading and trailing white space, a leading sign, a decimal point and group
                    // separators. A right-aligned field such as "         1234.50" therefore
                    // yields 1234.50.
                    root.Envelope.Body.DOD_DDPO.Att05.N9.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N9.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N9.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N9.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "001")
                {
                    // Period numbers count down through the group names: for 001 to 009, period p
                    // fills N(10 − p), so 002 fills N8.
                    root.Envelope.Body.DOD_DDPO.Att05.N8.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N8.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "002")
                {
                    // Same six-field layout and partial-update behaviour as the period 001 amount
                    // row, written here to N8.
                    root.Envelope.Body.DOD_DDPO.Att05.N8.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N8.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N8.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N8.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N8.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N8.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "001")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N7.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N7.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "002")
                {
                    // N7 receives period 003, by 10 − 3 = 7.
                    root.Envelope.Body.DOD_DDPO.Att05.N7.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N7.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N7.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N7.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N7.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N7.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "001")
                {
                    // Period 004 fills N6, by 10 − 4 = 6.
                    root.Envelope.Body.DOD_DDPO.Att05.N6.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N6.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "002")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N6.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N6.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N6.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N6.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N6.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N6.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "001")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N5.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N5.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "002")
                {
                    // A period's date row and amount row are matched independently, so a period
                    // can end up with amounts but no dates, or the reverse, depending on which
                    // lines the input contains.
                    root.Envelope.Body.DOD_DDPO.Att05.N5.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N5.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N5.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N5.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N5.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N5.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "001")
                {
                    // Period 006 fills N4, by 10 − 6 = 4.
                    root.Envelope.Body.DOD_DDPO.Att05.N4.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N4.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "002")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N4.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N4.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N4.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N4.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N4.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N4.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "001")
                {
                    // Period number and row kind are compared as exact three-character strings, so
                    // " 07" or "7  " match no branch. The same happens to any period outside 001
                    // to 010 and 999, and to any row kind other than 001 and 002: the line falls
                    // through every branch and leaves the root unchanged.
                    root.Envelope.Body.DOD_DDPO.Att05.N3.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N3.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "002")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N3.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N3.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N3.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N3.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N3.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N3.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "008" && line.Substring(17, 3) == "001")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N2.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N2.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "008" && line.Substring(17, 3) == "002")
                {
                    // A repeated line for the same period and row kind replaces the earlier
                    // values, because every branch only assigns and never accumulates.
                    root.Envelope.Body.DOD_DDPO.Att05.N2.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N2.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N2.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N2.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N2.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N2.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "009" && line.Substring(17, 3) == "001")
                {
                    // Period 009 fills N1, the last numbered group before plain N.
                    root.Envelope.Body.DOD_DDPO.Att05.N1.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N1.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "009" && line.Substring(17, 3) == "002")
                {
                    root.Envelope.Body.DOD_DDPO.Att05.N1.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N1.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N1.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N1.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N1.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N1.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "010" && line.Substring(17, 3) == "001")
                {
                    // Period 010 maps to N, the newest of the ten periods.
                    root.Envelope.Body.DOD_DDPO.Att05.N.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DOD_DDPO.Att05.N.PeriodEnd = Date(line.Substring(31, 8));
                }
                else if (line.Substring(14, 3) == "010" && line.Substring(17, 3) == "002")
                {
                    // Amounts for period 010 land on N and stay separate from the totals, which
                    // are set only by the 999 amount row below.
                    root.Envelope.Body.DOD_DDPO.Att05.N.E10 = decimal.Parse(line.Substring(23, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N.E20 = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N.E30 = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N.E40 = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N.E50 = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.N.E60 = decimal.Parse(line.Substring(98, 15));
                }
                else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "001")
                {
                }
                else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "002")
                {
                    // Column totals E10Sum to E60Sum are read as given from the file and not
                    // checked against the sum of the ten periods.
                    root.Envelope.Body.DOD_DDPO.Att05.E10Sum = decimal.Parse(line.Substring(23, 15));
                    // Like the period rows, the totals are assigned in field order, so a parse
                    // failure on one field leaves the earlier sums already replaced and the later
                    // ones unchanged.
                    root.Envelope.Body.DOD_DDPO.Att05.E20Sum = decimal.Parse(line.Substring(38, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.E30Sum = decimal.Parse(line.Substring(53, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.E40Sum = decimal.Parse(line.Substring(68, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.E50Sum = decimal.Parse(line.Substring(83, 15));
                    root.Envelope.Body.DOD_DDPO.Att05.E60Sum = decimal.Parse(line.Substring(98, 15));
                }
            }
        }
    }
}
