/*
 * Writes the two closing lines of an output. The first is a document footer with the taxpayer
 * Item, 999, 27 zeros and the QuatazaID; the second is an outer footer whose last field holds a
 * line count.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V004
{
    class DddFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Envelope envelope = ((Root)root).Envelope;

            var edp = root.GetEdpTaxPayer().Item;
            string tempL = "";

            // footer za document

            tempL = edp;
            tempL += "999";
            tempL += "000000000000000000000000000";
            tempL += root.MetaData.QuatazaID;
            writer.WriteLine(tempL);

            // footer na visjem levelu

            tempL = "";
            tempL += edp;
            tempL += "999";
            tempL += "999";
            tempL += "999";
            tempL += "999";
            tempL += "999";
            // One is added to writer.Count so that the count also covers this closing line; for
            // example, 40 lines already counted gives 41, fitted to 14 characters by
            // FixedLengthInt.
            tempL += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(tempL);
        }
    }
}
