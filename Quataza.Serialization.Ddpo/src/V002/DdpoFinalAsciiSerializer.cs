/*
 * Writes two closing lines for a V002 DDPO root: the taxpayer item, 999, zero digits and
 * QuatazaID; then the item, five 999 groups and a count.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V002
{
    internal class DdpoFinalAsciiSerializer:AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {            
            var myroot = ((Quataza.Classes.Ddpo.V002.Root)(root));
            var header = myroot.Envelope;
            string davcnaStevilka = root.GetEdpTaxPayer().Item;
          
            // I RECORD

            string t = "";
            t = davcnaStevilka;
            t += "999";
            t += "000000000000000000000000000";
            t += String(root.MetaData.QuatazaID);
            writer.WriteLine(t);

            t = "";
            t = davcnaStevilka;
            t += "999";
            t += "999";
            t += "999";
            t += "999";
            t += "999";
            // Count is read before this WriteLine, so adding one includes the current line if
            // Count tracks written lines.
            t += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(t);


        }
    }
}
