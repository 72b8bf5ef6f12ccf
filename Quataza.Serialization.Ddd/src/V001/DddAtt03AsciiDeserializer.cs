/*
 * Reads one fixed-width line for the section that DddAsciiDeserializer sends here and stores its
 * current-year and prior-year amounts in root.Envelope.Body.DDD_DDD.Att03. A three-character item
 * code at offset 14 selects one element across two groups. Codes 001 to 016 fill Group1.E10 to
 * E160, and codes 017 to 026 fill Group2.E10 to E100. The dispatcher routes lines with section
 * "311" here after padding them to 173 characters, and sets EnclosedAtt03 afterwards. Code "000"
 * is skipped, and any other unknown code throws and ends the read.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddd.V001;

namespace Quataza.Serialization.Ddd.V001
{
    /// <summary>
    /// Holds no state of its own; the dispatcher builds one instance before reading and passes
    /// every matching line to it.
    /// </summary>
    public class DddAtt03AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Writes exactly two amounts per call, so a file that repeats a code keeps only the last
        /// line's values. The line needs at least 53 characters, because the prior-year field ends
        /// at character 52.
        /// </summary>
        public void DeserializeLine( string line , Root root)
        {
            // Only characters 14 to 16 are compared, and the raw substring is used without the
            // String helper that the Att04 reader applies. Characters from 17 onward therefore
            // never affect which element is chosen.
            string Sif = line.Substring(14, 3);
            switch (Sif)
            {
                // In Group1 the element suffix is ten times the code, so 001 gives E10 and 016
                // gives E160.
                case "001":
                    // Characters 23 to 37 become CurrentYear and 38 to 52 become LastYear, the
                    // same layout used in every case of this switch.
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E10.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E10.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "002":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E20.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E20.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "003":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E30.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E30.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "004":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E40.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E40.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "005":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E50.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E50.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "006":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E60.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E60.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "007":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E70.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E70.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "008":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E80.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E80.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "009":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E90.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E90.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "010":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E100.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E100.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "011":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E110.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E110.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "012":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E120.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E120.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "013":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E130.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E130.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "014":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E140.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E140.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "015":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E150.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E150.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "016":
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E160.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group1.E160.LastYear = Amount(line.Substring(38, 15));
                    break;
                // Numbering restarts for Group2: the suffix is ten times the code minus 16, so 017
                // gives E10, 020 gives E40 and 026 gives E100.
                case "017":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E10.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E10.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "018":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E20.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E20.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "019":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E30.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E30.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "020":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E40.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E40.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "021":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E50.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E50.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "022":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E60.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E60.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "023":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E70.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E70.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "024":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E80.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E80.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "025":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E90.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E90.LastYear = Amount(line.Substring(38, 15));
                    break;
                case "026":
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E100.CurrentYear = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att03.Group2.E100.LastYear = Amount(line.Substring(38, 15));
                    break;

                // A 000 code is passed over without storing anything, but the dispatcher still
                // marks Att03 as enclosed for that line.
                case "000":
                    break;
                default:
                    // The message carries the unmatched code, and the dispatcher lets the
                    // exception reach the caller of Deserialize.
                    throw new Exception("Neustrezna vrstica: " + Sif);
            }

        }

    }
}
