/*
 * Writes the two closing records of a non-storno return: first a record carrying the QuatazaID,
 * then a total whose count is read from the writer, so it has to run after every other record.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    internal class DddFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var envelope = ((Classes.Ddd.V008.Root)root).Envelope;
            var header = root.GetEdpTaxPayer().Item;
            var line = "";

            line = header;
            line += "999";
            line += "000000000000000000000000000";
            line += root.MetaData.QuatazaID;

            writer.WriteLine(line);

            line = "";
            line = header;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";

            // Count plus one includes this closing line in the total; for example, 40 lines
            // already written gives 41.
            line += FixedLengthInt(writer.Count + 1,14);

            writer.WriteLine(line);
        }

 }
}
