/*
 * Writes the two closing lines of the text output. The first holds the taxpayer number, the 999
 * marker, a run of zeros and the record's QuatazaID. The second is a trailer whose last field is
 * a 14-digit line count.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Serialization.Ddd.V010
{
    class DddFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root rootDdd = (Root)root;
            Envelope envelope = (Envelope)rootDdd.Envelope;
            string davcna = root.GetEdpTaxPayer().Item;
            string temp = "";

            temp = davcna;
            temp += "999";
            temp += "000000000000000000000000000";
            temp += root.MetaData.QuatazaID;
            writer.WriteLine(temp);
            
            // Vrstica
            temp = "";
            temp = davcna;
            temp += "999";
            temp += "999";
            temp += "999";
            temp += "999";
            temp += "999";
            // The writer's Count plus one is zero-padded to 14 digits, so with 4 lines already
            // counted this writes 00000000000005.
            temp += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(temp);
        }
    }
}
