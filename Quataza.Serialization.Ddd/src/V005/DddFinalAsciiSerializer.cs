/*
 * Writes the two closing records of the output: one carrying the QuatazaID from MetaData, then a
 * trailer whose count is taken from the writer. Both start with the bare EDP taxpayer item,
 * without the year and 01 suffix that the form records use, and the trailer must come last.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V005;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V005
{
    class DddFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Envelope e = ((Root)root).Envelope;
            string TaxPayerEdp = root.GetEdpTaxPayer().Item;
            string s;

            #region Podatki o hrambi podatkovnega medija

            s = "";
            s = TaxPayerEdp;
            s += "999"; // 005                       
            s += "000000000000000000000000000";  // 009 Stevilka dokumenta          

            s += root.MetaData.QuatazaID; // 036

            writer.WriteLine(s);
            #endregion

            #region Zaključek

            s = "";
            s = TaxPayerEdp;
            s += "999"; // 005
            s += "999"; // 009 Stevilka dokumenta             
            s += "999"; // 012                 
            s += "999"; // 015 
            s += "999"; // 018
            // With writer.Count at 40 before this line, the trailer holds 41 as a 14-digit field,
            // so this call has to follow every other record.
            s += FixedLengthInt(writer.Count + 1, 14); // 018  

            writer.WriteLine(s);
            #endregion
        }

    }
}
