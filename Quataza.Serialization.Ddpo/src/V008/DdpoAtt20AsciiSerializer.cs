/*
 * Writes Att20 of a DDPO V008 root as a single fixed-width header record with no detail records.
 * The record holds the taxpayer prefix, IDVRSTA 020, PODVRSTA 001, the form version and the period
 * dates, then two four-digit years, each followed by a run of one-character markers. Each marker
 * is D when its flag is set and a space otherwise.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt20AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V008 Root.
            var r = (Classes.Ddpo.V008.Root)root;
            var Att20 = r.Envelope.Body.DOD_DDPO.Att20;
            var davcna = r.GetEdpTaxPayer().Item;
            var line0 =
                r.GetEdpTaxPayer().Item +
                FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
            line = line0;
            line += "020"; // IDVRSTA
            line += "001"; // PODVRSTA
            line += "000"; // POSTEVILKA
            line += "000"; // LETO
            line += "000"; // MESEC
            line += "000"; // OBDOBJE
            line += "000"; // AKTIVNOST
            line += "000"; // VRSTAKVALIFIKATORJA
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); // VERZIJA
            line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            // YearNorm is written with width 4 and begins the first group of markers.
            line += FixedLengthInt(Att20.YearNorm, 4); // YearNorm
            if (Att20.Is_I) line += "D"; else line += " "; // IFilled
            // The IDFilled and III1DFilled slots are always a space, because no flag feeds them.
            line += " ";  // IDFilled
            if (Att20.Is_III_1) line += "D"; else line += " "; // IIIFilled
            line += " ";  // III1DFilled            

            // Five flags follow the second year in a fixed order, so reordering these lines moves
            // where each D lands.
            line += FixedLengthInt(Att20.Statement2_year, 4); // Statement2_year
            if (Att20.Is_II_1) line += "D"; else line += " "; // IIFilled
            if (Att20.Is_II_2_a) line += "D"; else line += " "; // Is_II_2_aFilled
            if (Att20.Is_II_2_b) line += "D"; else line += " "; // Is_II_2_bFilled
            if (Att20.Is_III_2_a) line += "D"; else line += " "; // Is_III_2_aFilled
            if (Att20.Is_III_2_b) line += "D"; else line += " "; // Is_III_2_bFilled
            line += FixedLengthString(" ", 169); // FILLER

            writer.WriteLine(line);
        }
    }
}
