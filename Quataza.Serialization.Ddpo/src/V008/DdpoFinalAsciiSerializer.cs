/*
 * Appends two closing records for the taxpayer named in the root. The first is a line of fixed
 * digit groups ending in the metadata identifier, and the second is a trailer of 999 groups ending
 * in a count taken from the writer.
 */
namespace Quataza.Serialization.Ddpo.V008
{
    using Quataza.Common.Interfaces;

    internal class DdpoFinalAsciiSerializer : Common.AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddpo.V008.Envelope envelope = ((Classes.Ddpo.V008.Root)root).Envelope;
            string taxPayerID = root.GetEdpTaxPayer().Item;

            string line7 = "";
            line7 = taxPayerID;
            line7 += "999";
            line7 += "000000000000000000000000000";
            line7 += String(root.MetaData.QuatazaID);
            writer.WriteLine(line7);

            line7 = "";
            line7 = taxPayerID;
            line7 += "999";
            line7 += "999";
            line7 += "999";
            line7 += "999";
            line7 += "999";
            // Adding one to the writer's count lets the trailer include itself: with four lines
            // already written, the field carries 5 in 14 positions.
            line7 += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(line7);
        }
    }
}
