using System;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddpo.V004
{
    /// <summary>
    /// Writes the two closing records of a return: a record carrying the Quataza ID, then the
    /// control record with the total line count.
    /// </summary>
    internal class DdpoFinalAsciiSerializer : Common.AsciSerializer
    {

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddpo.V004.Envelope node = ((Quataza.Classes.Ddpo.V004.Root)root).Envelope;

            string TaxPayerType = root.GetEdpTaxPayer().Item;
            string sLine = "";

            sLine = TaxPayerType;
            sLine += "999";
            sLine += "000000000000000000000000000";
            // The reader takes the ID back from this record when it starts with "999000", reading
            // 36 characters at offset 38.
            sLine += String(root.MetaData.QuatazaID);
            writer.WriteLine(sLine);

            sLine = "";
            sLine = TaxPayerType;
            sLine += "999";
            sLine += "999";
            sLine += "999";
            sLine += "999";
            sLine += "999";
            // Včasih je pri petih "999" primankovalo števk, ker število vrstic v sami prijavi ne upoštevam
            // števila vrstic kontrolne vrstice. Popravljeno 15.01.2018
            sLine += FixedLengthInt(writer.Count + 1, 14);
            writer.WriteLine(sLine);

        }
    }
}
