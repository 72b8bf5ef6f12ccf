/*
 * Writes a closing header and trailer for a filing; the trailer reads the writer's line count, so
 * this must run after every other record has gone to the same writer.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            var envelope = ((Root)root).Envelope;

            var edp = root.GetEdpTaxPayer().Item;


            string line = "";

            line = edp;
            line += "999";
            line += "000000000000000000000000000";
            line += root.MetaData.QuatazaID;
            
            writer.WriteLine(line);

            line = "";
            line = edp;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            // Adding one to writer.Count makes the trailer count itself, and the result is padded
            // to 14 digits.
            line += FixedLengthInt(writer.Count + 1, 14);

            writer.WriteLine(line);      
        }
    }
}
