/*
 * Writes the two closing lines. The first holds the tax payer item, "999", 27 zeros and the
 * QuatazaID. The second is the control line, with five "999" groups and a 14-digit line count.
 */
namespace Quataza.Serialization.Ddpo.V009
{
    using System;

    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Serialization.Common;

    internal class DdpoFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var envelope = ((Root)root).Envelope;

            string edpTaxPayerId = root.GetEdpTaxPayer().Item;
            string line = "";

            line = edpTaxPayerId;
            line += "999";
            line += "000000000000000000000000000";
            line += AsciSerializer.String(root.MetaData.QuatazaID);
            writer.WriteLine(line);

            line = "";
            line = edpTaxPayerId;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            // Adds one for the control line itself, which has not been written yet when Count is
            // read; with 5 lines already written the value is 6.
            line += AsciSerializer.FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(line);
        }
    }
}
