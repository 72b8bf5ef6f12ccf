using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    /// <summary>
    /// Writes the two closing records of a return: a record carrying the QuatazaID, then the
    /// control record that holds the total line count.
    /// </summary>
    internal class DdpoFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var data = (Classes.Ddpo.V006.Root)root;
            var envelope = data.Envelope;

            string PayerItem = root.GetEdpTaxPayer().Item;
            string Res = "";

            Res = PayerItem;     //1-18
            Res += "999";        //19-21
            Res += "000000000000000000000000000";   //22-48  
            Res += String(root.MetaData.QuatazaID);   //49-1600
            writer.WriteLine(Res);

            Res = "";
            Res = PayerItem;     //1-18
            Res += "999";        //19-21
            Res += "999";        //22-24
            Res += "999";        //25-27
            Res += "999";        //28-30
            Res += "999";        //31-33
            // Count + 1 includes this control record itself, so with 40 lines already written the
            // field reads 00000000000041; the reader compares this value with the lines it
            // counted.
            Res += FixedLengthInt(writer.Count + 1, 14); //34-47
            writer.WriteLine(Res);


        }
    }
}
