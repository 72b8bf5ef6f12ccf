/*
 * Fills the Att09 amounts from one fixed-width line per item, keyed only by the three characters
 * at positions 14–16. The record kind at 11–13 is not consulted here. Items 001 to 010 map in
 * order to E10 to E100, each read as one 15-character field at 23 through the base Amount helper.
 * S01 and S02 each carry a sum at 23 and a check sum at 38.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using System;

namespace Quataza.Serialization.Ddd.V001
{
    public class DddAtt09AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine(string line, Root root)
        {
            switch (line.Substring(14, 3))
            {
                case "001":
                    root.Envelope.Body.DDD_DDD.Att09.E10 = Amount(line.Substring(23, 15));
                    break;
                case "002":
                    root.Envelope.Body.DDD_DDD.Att09.E20 = Amount(line.Substring(23, 15));
                    break;
                case "003":
                    root.Envelope.Body.DDD_DDD.Att09.E30 = Amount(line.Substring(23, 15));
                    break;
                case "004":
                    root.Envelope.Body.DDD_DDD.Att09.E40 = Amount(line.Substring(23, 15));
                    break;
                case "005":
                    root.Envelope.Body.DDD_DDD.Att09.E50 = Amount(line.Substring(23, 15));
                    break;
                case "006":
                    root.Envelope.Body.DDD_DDD.Att09.E60 = Amount(line.Substring(23, 15));
                    break;
                case "007":
                    root.Envelope.Body.DDD_DDD.Att09.E70 = Amount(line.Substring(23, 15));
                    break;
                case "008":
                    root.Envelope.Body.DDD_DDD.Att09.E80 = Amount(line.Substring(23, 15));
                    break;
                case "009":
                    root.Envelope.Body.DDD_DDD.Att09.E90 = Amount(line.Substring(23, 15));
                    break;
                case "010":
                    root.Envelope.Body.DDD_DDD.Att09.E100 = Amount(line.Substring(23, 15));
                    break;
                // S lines need at least 53 characters because their second field ends at 38 + 15 =
                // 53, while item lines need only 38. Each line overwrites its target, so a
                // repeated code keeps the last value.
                case "S01":
                    root.Envelope.Body.DDD_DDD.Att09.Sum1 = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att09.CheckSum1 = Amount(line.Substring(38, 15));
                    break;
                case "S02":
                    root.Envelope.Body.DDD_DDD.Att09.Sum2 = Amount(line.Substring(23, 15));
                    root.Envelope.Body.DDD_DDD.Att09.CheckSum2 = Amount(line.Substring(38, 15));
                    break;
                // Code 000 is accepted and leaves the model untouched. Any other unlisted code
                // throws a plain Exception, which ends the reading of this line and propagates to
                // the caller.
                case "000":
                    break;
                default: throw new Exception("Neustrezna vrstica!");
            }
        }

    }
}
