/*
 * Closes a regular return with two section-999 records. The first carries QuatazaID after 27
 * zeros. The second carries a count read from the writer, so it has to run after every other
 * record.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
    internal class DddFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Envelope envelope = ((Root)root).Envelope;
            string edp = root.GetEdpTaxPayer().Item;

            string outputLine;

            // Opis zapisa
            outputLine = edp;
            outputLine = outputLine + "999"; // Stevilka_oddelka
            outputLine = outputLine + "000000000000000000000000000";

            // QuatazaID is appended with no width applied, so its length sets the length of this
            // line.
            outputLine = outputLine + root.MetaData.QuatazaID;
                // ID: Polje, ki ga zapiše in uporabi Quataza za evidenco prejetih zapisov za posameznika.

            writer.WriteLine(outputLine);

            // Končni opis zapisa dokumenta
            outputLine = "";
            outputLine = edp;
            outputLine = outputLine + "999"; // Stevilka_oddelka
            outputLine = outputLine + "999"; // ID
            outputLine = outputLine + "999"; // ID
            outputLine = outputLine + "999"; // ID
            outputLine = outputLine + "999"; // ID
            // Count is read before this line is written, and the added one covers the closing line
            // itself. For example, a Count of 40 is written as 41 in 14 positions.
            outputLine = outputLine + FixedLengthInt(writer.Count + 1, 14); // Stevilo_zapisov_zadnje_evidence

            writer.WriteLine(outputLine);
        }
    }
}
