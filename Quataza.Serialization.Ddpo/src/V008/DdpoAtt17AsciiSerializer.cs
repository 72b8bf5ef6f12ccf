/*
 * Writes the Att17 table of a DDPO V008 root as fixed-width text records: a header record with
 * IDVRSTA 017 and PODVRSTA 001 carrying the form version and period dates, then one PODVRSTA 002
 * record for each row, numbered from 1. Every record starts with the shared prefix of taxpayer
 * item, one-digit economic zone and period end date.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt17AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V008 Root.
            var r = (Classes.Ddpo.V008.Root)root;
            var Att17 = r.Envelope.Body.DOD_DDPO.Att17;
            var davcna = r.GetEdpTaxPayer().Item;
            var line0 =
                r.GetEdpTaxPayer().Item +
                FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
            line = line0;
            line += "017"; // IDVRSTA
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
            line += "  "; // FILLER
            line += FixedLengthString(" ", 185); // FILLER
            writer.WriteLine(line);
            // The counter goes up before each row is written, so POSTEVILKA runs 001, 002, and so
            // on, in table order.
            int lineNo = 0;

            foreach (var row in Att17.Table)
            {
                lineNo++;
                line = line0;

                line += "017"; // IDVRSTA
                line += "002"; // PODVRSTA
                line += FixedLengthInt(lineNo, 3); // POSTEVILKA
                line += "000"; // LETO
                line += "000"; // MESEC
                line += "000"; // OBDOBJE
                line += "000"; // AKTIVNOST
                line += "000"; // VRSTAKVALIFIKATORJA
                line += FixedLengthString(row.RelatedPersonName,100);
                line += FixedLengthString(row.TaxNo,20);
                // The country field is always the literal 000 here; Att16 instead parses it from
                // the row.
                line += "000";  // OZNDRZAVE
                // Only three relation flags are written, each as its letter or a space; there is
                // no D slot in this record.
                line += row.RelationA ? "A" : " ";
                line += row.RelationB ? "B" : " ";
                line += row.RelationC ? "C" : " ";
                line += " "; // RDKVA
                line += " "; // RDKVB
                line += " "; // RDKVC
                line += " "; // RDKVD
                // NoAdjustment is written through Bool1, between the four RDKV placeholders and
                // the 13-character filler.
                line += Bool1(row.NoAdjustment);
                line += FixedLengthString(" ", 13); // FILLER
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); // DIVIDENDAIZPLACAN
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); // ODTEGL
                // These two amounts are always zero.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // MINULNEGA
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // ODHTEGL
                
                writer.WriteLine(line);
            }
        }
    }
}
