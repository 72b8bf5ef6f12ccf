/*
 * Writes the two closing lines of a return, both led by the taxpayer item: one ends in the
 * MetaData QuatazaID, and one ends in a 14-digit figure built from the writer's line count, so it
 * must be called after all other records are written.
 */
namespace Quataza.Serialization.Ddd.V009
{
    using Common;

    using Quataza.Common.Interfaces;

    /// <summary>
    /// The DDD ASCII final serializer.
    /// </summary>
    internal class DddFinalAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The serialize.
        /// </summary>
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="root">
        /// The root.
        /// </param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = ((Classes.Ddd.V009.Root)root).Envelope;
            var taxPayer = root.GetEdpTaxPayer().Item;
            var finalString = string.Empty;
            finalString = taxPayer;
            finalString += "999";
            finalString += "000000000000000000000000000";
            finalString += root.MetaData.QuatazaID;
            writer.WriteLine(finalString);
            finalString = string.Empty;
            finalString = taxPayer;
            finalString += "999";
            finalString += "999";
            finalString += "999";
            finalString += "999";
            finalString += "999";

            // Count is read after the first closing line above has been written, and the value
            // used is one more than it, fitted to 14 places by FixedLengthInt.
            finalString += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(finalString);
        }
    }
}
