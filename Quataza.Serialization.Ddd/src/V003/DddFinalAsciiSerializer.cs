/*
 * Closes the output with two records that start with the bare taxpayer identifier, without year or
 * 01. The first is a 999 record with zero filler and the QuatazaID. The second is a closing
 * record of five 999 groups and a line count.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003;

internal class DddFinalAsciiSerializer : AsciSerializer
{
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
        var aroot = (Classes.Ddd.V003.Root)root;

        var envelope = aroot.Envelope;

        var taxpayer = root.GetEdpTaxPayer().Item;

        // ZBORS
        {
            var line = "";
            line = taxpayer;
            line += "999";
            line += "000000000000000000000000000";
            line += root.MetaData.QuatazaID;
            writer.WriteLine(line);
        }
        // ZAKLJ
        {
            var line = "";
            line = taxpayer;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            // Adding one counts this closing line itself, so if the writer reports 40 lines the
            // field holds 41 in 14 digits.
            line += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(line);
        }
    }
}
