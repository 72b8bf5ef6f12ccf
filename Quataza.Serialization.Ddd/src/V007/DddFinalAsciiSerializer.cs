/*
 * Writes the two closing lines of a return, both starting with the tax-payer identifier and 999.
 * The first line adds 27 zeros and the submission's QuatazaID. The second adds five more 999
 * groups and a 14-character line count.
 */
namespace Quataza.Serialization.Ddd.V007
{
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using QuatazaSerializer = Quataza.Serialization.Common;

    /// <summary>
    /// FINAL record
    /// </summary>
    internal class DddFinalAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer">Writer</param>
        /// <param name="root">Root</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddd.V007.Envelope e = (Classes.Ddd.V007.Envelope)((Classes.Ddd.V007.Root)root).Envelope;

            string taxPayer = root.GetEdpTaxPayer().Item;

            // base part w/o of length 
            var Item = "";

            Item = taxPayer;
            Item += "999";
            Item += "000000000000000000000000000";
            Item += root.MetaData.QuatazaID;

            writer.WriteLine(Item);

            Item = "";
            Item += taxPayer;
            Item += "999";
            Item += "999";
            Item += "999";
            Item += "999";
            Item += "999";
            // writer.Count + 1 makes the count include this line. With 40 lines already written,
            // counting the QuatazaID line above, the value passed is 41.
            Item += QuatazaSerializer.AsciSerializer.FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(Item);
        }
    }
}
