/*
 * Reads one fixed-width line at a time into the Att07 part of the model. The three-character
 * record kind at positions 11–13 picks the target, and for kind 002 so does the subtype at 14–16.
 * Kind 001 sets the return-level reporting period. Subtypes 001 to 007 each fill one per-year
 * block, N6 down to N, with its own period and eight amounts, and subtype 999 fills the eight
 * column totals. Every call writes straight into the shared Root, so a later line with the same
 * kind and subtype overwrites an earlier one, and the caller decides the line order.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V001
{
    /// <summary>
    /// Date conversion comes from the AsciDeserializer base. This class declares no fields, so
    /// nothing carries over from one line to the next except what is written into Root.
    /// </summary>
    class DddAtt07AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// The line must be long enough for its kind: a 001 line must reach position 44 and a 002
        /// line position 159, because eight 15-character fields from 39 end at 39 + 8 × 15 = 159.
        /// Shorter lines make Substring throw ArgumentOutOfRangeException. A kind other than 001 or
        /// 002, or a 002 subtype not listed below, leaves the model unchanged and raises no error.
        /// </summary>
        public void DeserializeLine (string line, Root root)
        {
            // Kind 001 is the header record. Its two eight-character fields at 28 and 36 go
            // through the base Date helper into the return-level period. DddAtt11AsciiDeserializer
            // writes the same two properties, so whichever header is read last decides their
            // values.
            if (line.Substring(11, 3) == "001")
            {
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(28, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(36, 8));

            }
            else if (line.Substring(11, 3) == "002")
            {
                // Subtypes count up while the target block counts down: 001 fills N6, 002 fills
                // N5, and so on until 007 fills N. Every block has the same layout: period start
                // at 23, period end at 31, then E10 to E80 as consecutive 15-character fields from
                // 39.
                if (line.Substring(14, 3) == "001")
                {
                    // N6 through N are dereferenced without a null check, so the model must
                    // already hold these objects before any 002 line arrives, or a
                    // NullReferenceException follows.
                    root.Envelope.Body.DDD_DDD.Att07.N6.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N6.PeriodEnd = Date(line.Substring(31, 8));
                    // decimal.Parse uses the current culture and the default Number style, so a
                    // field may carry surrounding spaces and a leading sign. A blank or
                    // non-numeric field throws FormatException partway through the block and
                    // leaves the period fields already written.
                    root.Envelope.Body.DDD_DDD.Att07.N6.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N6.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N6.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N6.E40 = decimal.Parse((line.Substring(84, 15)));
                    // Field k, counting E10 as 1, starts at 39 + (k − 1) × 15. For example, E50
                    // starts at 99 and covers characters 99 to 113.
                    root.Envelope.Body.DDD_DDD.Att07.N6.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N6.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N6.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N6.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "002")
                {
                    // Subtype 002 targets N5 with the same column layout as the N6 block.
                    root.Envelope.Body.DDD_DDD.Att07.N5.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N5.PeriodEnd = Date(line.Substring(31, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E40 = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N5.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "003")
                {
                    root.Envelope.Body.DDD_DDD.Att07.N4.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N4.PeriodEnd = Date(line.Substring(31, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E40 = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N4.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "004")
                {
                    root.Envelope.Body.DDD_DDD.Att07.N3.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N3.PeriodEnd = Date(line.Substring(31, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E40 = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N3.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "005")
                {
                    root.Envelope.Body.DDD_DDD.Att07.N2.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N2.PeriodEnd = Date(line.Substring(31, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E40 = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N2.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "006")
                {
                    // Subtype 006 targets N1, the block just before N.
                    root.Envelope.Body.DDD_DDD.Att07.N1.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N1.PeriodEnd = Date(line.Substring(31, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E40 = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N1.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "007")
                {
                    // Subtype 007 is the last per-year block and targets N, the block without a
                    // numeric suffix.
                    root.Envelope.Body.DDD_DDD.Att07.N.PeriodStart = Date(line.Substring(23, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N.PeriodEnd = Date(line.Substring(31, 8));
                    root.Envelope.Body.DDD_DDD.Att07.N.E10 = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E20 = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E30 = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E40 = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E50 = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E60 = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E70 = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.N.E80 = decimal.Parse((line.Substring(144, 15)));
                }
                else if (line.Substring(14, 3) == "999")
                {
                    // The totals line reuses amount columns 39 to 158 but carries no period, so
                    // positions 23 to 38 are not read. The sums are taken as given and are neither
                    // computed from the per-year blocks nor compared with them.
                    root.Envelope.Body.DDD_DDD.Att07.E10Sum = decimal.Parse((line.Substring(39, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E20Sum = decimal.Parse((line.Substring(54, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E30Sum = decimal.Parse((line.Substring(69, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E40Sum = decimal.Parse((line.Substring(84, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E50Sum = decimal.Parse((line.Substring(99, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E60Sum = decimal.Parse((line.Substring(114, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E70Sum = decimal.Parse((line.Substring(129, 15)));
                    root.Envelope.Body.DDD_DDD.Att07.E80Sum = decimal.Parse((line.Substring(144, 15)));
                }

            }

        }


    }
}
