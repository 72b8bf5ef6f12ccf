/*
 * Appends the two closing lines of a DDPO root's ASCII output, each led by the root's taxpayer
 * item. The second line ends with a 14-character total line count taken from the writer, so both
 * lines must come after every other line written through it.
 */
namespace Quataza.Serialization.Ddpo.V003
{
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml.Serialization;

    class DdpoFinalAsciiSerializer : Quataza.Serialization.Common.AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Quataza.Classes.Ddpo.V003.Root)root;
            var e = r.Envelope;

            var s = root.GetEdpTaxPayer().Item;

            // The first closing line is the taxpayer item, 999, 27 zeros, then the QuatazaID.
            var linePrefix = $"{s}" +
                $"{"999"}" +
                $"{"000000000000000000000000000"}" +
                $"{String(root.MetaData.QuatazaID)}";

            writer.WriteLine(linePrefix);


            // Five 999 blocks; with 40 lines already written, the count field encodes 41 in 14
            // characters.
            linePrefix = $"{s}" +
                   $"{"999"}" +
                   $"{"999"}" +
                   $"{"999"}" +
                   $"{"999"}" +
                   $"{"999"}" +
                   $"{FixedLengthInt(writer.Count + 1, 14)}";   // +1 since the current line hasn't been added

            writer.WriteLine(linePrefix);
        }
    }
}
