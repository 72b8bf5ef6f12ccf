/*
 * Reads one fixed-width line for the section that DddAsciiDeserializer sends here and writes its
 * two amounts into root.Envelope.Body.DDD_DDD.Att04. The six-character item code at offset 14
 * picks one of the elements E10 to E290. The fifteen characters at offset 23 and at offset 38 pass
 * through the inherited Amount helper into CurrentYear and LastYear. The dispatcher calls this for
 * every line whose section field at offset 8 is "312", after padding the line to 173 characters,
 * and sets EnclosedAtt04 itself once the call returns. Code "000000" is accepted and ignored, and
 * any other unknown code ends the whole read with an exception.
 */
using System;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V001
{
    /// <summary>
    /// Declares no fields of its own; the dispatcher creates one instance before its read loop and
    /// reuses it for every matching line.
    /// </summary>
    public class DddAtt04AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Each call fills exactly one element and touches nothing else in root, so a repeated code
        /// overwrites the amounts stored by the earlier line. The line must be at least 53
        /// characters long to reach the end of the second amount field. The caller's padding to 173
        /// characters ensures this; any other caller must pad too, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void DeserializeLine( string line , Root root)
        {
            // Characters 14 to 19 hold the item code. It passes through the inherited String
            // helper before matching, and the case labels below must equal what that helper
            // returns.
            string Sif = String(line.Substring(14, 6));
            switch (Sif)
            {
                // Amounts sit in two fixed 15-character fields: characters 23 to 37 hold the
                // current year and 38 to 52 the prior year. Every case below uses this same pair
                // of offsets.
                case "001000":
                    root.Envelope.Body.DDD_DDD.Att04.E10.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E10.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "002000":
                    root.Envelope.Body.DDD_DDD.Att04.E20.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E20.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "003000":
                    root.Envelope.Body.DDD_DDD.Att04.E30.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E30.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "004000":
                    root.Envelope.Body.DDD_DDD.Att04.E40.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E40.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "005000":
                    root.Envelope.Body.DDD_DDD.Att04.E50.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E50.LastYear = Amount(line.Substring(38, 15));
                    break;
                // The codes do not form a simple sequence. Sub-items such as 005001 and 005002
                // slot in between main items, while the element names keep stepping by ten, so
                // 005001 gives E60 and 006002 gives E100. A new code needs its element chosen
                // explicitly, because it cannot be derived from the code.
                case "005001":
                    root.Envelope.Body.DDD_DDD.Att04.E60.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E60.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "005002":
                    root.Envelope.Body.DDD_DDD.Att04.E70.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E70.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "006000":
                    root.Envelope.Body.DDD_DDD.Att04.E80.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E80.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "006001":
                    root.Envelope.Body.DDD_DDD.Att04.E90.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E90.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "006002":
                    root.Envelope.Body.DDD_DDD.Att04.E100.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E100.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "006003":
                    root.Envelope.Body.DDD_DDD.Att04.E110.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E110.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "006004":
                    root.Envelope.Body.DDD_DDD.Att04.E120.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E120.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "007000":
                    root.Envelope.Body.DDD_DDD.Att04.E130.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E130.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "007001":
                    root.Envelope.Body.DDD_DDD.Att04.E140.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E140.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "007002":
                    root.Envelope.Body.DDD_DDD.Att04.E150.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E150.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "007003":
                    root.Envelope.Body.DDD_DDD.Att04.E160.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E160.LastYear = Amount(line.Substring(38, 15));
                    break;
                // From 008000 on, each main code maps to the next element in steps of ten, ending
                // with 020000 at E290.
                case "008000":
                    root.Envelope.Body.DDD_DDD.Att04.E170.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E170.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "009000":
                    root.Envelope.Body.DDD_DDD.Att04.E180.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E180.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "010000":
                    root.Envelope.Body.DDD_DDD.Att04.E190.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E190.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "011000":
                    root.Envelope.Body.DDD_DDD.Att04.E200.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E200.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "012000":
                    root.Envelope.Body.DDD_DDD.Att04.E210.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E210.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "013000":
                    root.Envelope.Body.DDD_DDD.Att04.E220.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E220.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "014000":
                    root.Envelope.Body.DDD_DDD.Att04.E230.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E230.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "015000":
                    root.Envelope.Body.DDD_DDD.Att04.E240.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E240.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "016000":
                    root.Envelope.Body.DDD_DDD.Att04.E250.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E250.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "017000":
                    root.Envelope.Body.DDD_DDD.Att04.E260.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E260.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "018000":
                    root.Envelope.Body.DDD_DDD.Att04.E270.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E270.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "019000":
                    root.Envelope.Body.DDD_DDD.Att04.E280.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E280.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "020000":
                    root.Envelope.Body.DDD_DDD.Att04.E290.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att04.E290.LastYear = Amount(line.Substring(38, 15));
                    break;
                // An all-zero code writes nothing, yet the caller still sets EnclosedAtt04 for the
                // line.
                case "000000":
                    break;
                default:
                        // Any other code stops the whole file read, because the dispatcher does
                        // not catch this exception; the message does not name the code.
                        throw new Exception("Neustrezna vrstica!");
            }

        }

    }
}
