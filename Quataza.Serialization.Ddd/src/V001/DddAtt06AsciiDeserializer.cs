/*
 * Reads Att06 lines into eight yearly loss slots and their column totals. On a 002 line, the code
 * in columns 14–16 picks the slot: 001 through 008 map to N7 down to N, so code k fills the slot
 * with suffix 8−k, with plain N standing for zero. Code 999 fills the five sums instead. Every
 * year line shares one layout, a period start and end followed by five amounts E10–E50, and
 * overwrites the slot it names, so a repeated code keeps only its last line. Codes outside 001–008
 * and 999 are ignored.
 */
namespace Quataza.Serialization.Ddd.V001
{
    using System;
    using Quataza.Common;
    using Quataza.Classes.Ddd;
    using Quataza.Classes.Ddd.V001;
    

    /// <summary>
    /// Holds no fields, so lines may arrive in any order. Nothing checks that all eight slots or
    /// the totals line are present.
    /// </summary>
    internal class DddAtt06AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine(string line, Quataza.Classes.Ddd.V001.Root root)
        {
            if (line.Substring(11, 3) == "001")
            {
                // These header dates are the return's own period and are separate from the
                // per-year periods read below.
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(28, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(36, 8));
            }
            else if (line.Substring(11, 3) == "002")
            {
                // Codes are compared as exact strings, so a code written with spaces, such as "
                // 4", matches no branch and the line is dropped. Example: 002 at 11–13 with 001 at
                // 14–16 lands in N7.
                if (line.Substring(14, 3) == "001")
                {
                    // Each year's own period start and end take eight characters each, at 23–30
                    // and 31–38.
                    root.Envelope.Body.DDD_DDD.Att06.N7.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N7.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    // The five 15-character amounts follow back to back at 39, 54, 69, 84 and 99,
                    // so a year line must be at least 114 characters. If a blank or non-numeric
                    // amount makes decimal.Parse throw, the fields of this slot assigned earlier
                    // stay set.
                    root.Envelope.Body.DDD_DDD.Att06.N7.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N7.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N7.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N7.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N7.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "002")
                {
                    // Code 002 uses exactly the same offsets as the N7 line.
                    root.Envelope.Body.DDD_DDD.Att06.N6.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N6.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N6.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N6.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N6.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N6.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N6.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "003")
                {
                    // All eight branches repeat the same seven fields, so a layout change must be
                    // made in each of them and in the totals branch alike.
                    root.Envelope.Body.DDD_DDD.Att06.N5.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N5.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N5.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N5.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N5.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N5.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N5.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "004")
                {
                    root.Envelope.Body.DDD_DDD.Att06.N4.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N4.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N4.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N4.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N4.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N4.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N4.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "005")
                {
                    root.Envelope.Body.DDD_DDD.Att06.N3.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N3.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N3.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N3.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N3.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N3.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N3.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "006")
                {
                    root.Envelope.Body.DDD_DDD.Att06.N2.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N2.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    // decimal.Parse follows the current thread culture, so the decimal separator
                    // and sign in the amounts must suit that culture or parsing fails.
                    root.Envelope.Body.DDD_DDD.Att06.N2.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N2.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N2.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N2.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N2.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "007")
                {
                    // Code 007 fills N1 and, like every branch, replaces whatever an earlier 007
                    // line stored.
                    root.Envelope.Body.DDD_DDD.Att06.N1.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N1.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N1.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N1.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N1.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N1.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N1.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "008")
                {
                    // Code 008 maps to N itself, the last slot and the only one without a number
                    // suffix.
                    root.Envelope.Body.DDD_DDD.Att06.N.PeriodStart = AsciDeserializer.Date(line.Substring(
                                23, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N.PeriodEnd = AsciDeserializer.Date(line.Substring(
                                31, 8));
                    root.Envelope.Body.DDD_DDD.Att06.N.E10 = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N.E20 = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N.E30 = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N.E40 = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.N.E50 = decimal.Parse(line.Substring(99, 15));
                }
                else if (line.Substring(14, 3) == "999")
                {
                    // The totals line reuses the amount offsets 39–113 but reads no dates, so
                    // columns 23–38 are skipped. The sums are stored as given and are not checked
                    // against the eight slots.
                    root.Envelope.Body.DDD_DDD.Att06.E10Sum = decimal.Parse(line.Substring(39, 15));
                    root.Envelope.Body.DDD_DDD.Att06.E20Sum = decimal.Parse(line.Substring(54, 15));
                    root.Envelope.Body.DDD_DDD.Att06.E30Sum = decimal.Parse(line.Substring(69, 15));
                    root.Envelope.Body.DDD_DDD.Att06.E40Sum = decimal.Parse(line.Substring(84, 15));
                    root.Envelope.Body.DDD_DDD.Att06.E50Sum = decimal.Parse(line.Substring(99, 15));
                }
            }
        }
    }
}
