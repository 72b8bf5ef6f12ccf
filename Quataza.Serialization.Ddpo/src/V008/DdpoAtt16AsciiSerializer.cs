/*
 * Writes the Att16 table of a DDPO V008 root as fixed-width text records: one header record with
 * the form version and the period start and end dates, then one detail record for each table row.
 * Every record begins with the same prefix of taxpayer item, one-digit economic zone and period
 * end date. That prefix is followed by IDVRSTA 016 and by PODVRSTA 001 for the header or 002 for a
 * detail record. Detail records are numbered in POSTEVILKA in table order, starting at 1.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt16AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V008 Root, so only that type
            // can be serialized here.
            var r = (Classes.Ddpo.V008.Root)root;
            var Att16 = r.Envelope.Body.DOD_DDPO.Att16;
            var davcna = r.GetEdpTaxPayer().Item;
            // The prefix is built once and reused as the start of every record, so all records
            // share the same leading key fields.
            var line0 =
                r.GetEdpTaxPayer().Item +
                FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
            line = line0;
            line += "016"; // IDVRSTA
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
            // The counter is incremented before each row is written, so the first detail record
            // carries 001, the second 002, and so on.
            int lineNo = 0;

            foreach (var row in Att16.Table)
            {
                lineNo++;
                line = line0;

                line += "016"; // IDVRSTA
                line += "002"; // PODVRSTA
                line += FixedLengthInt(lineNo, 3); // POSTEVILKA
                line += "000"; // LETO
                line += "000"; // MESEC
                line += "000"; // OBDOBJE
                line += "000"; // AKTIVNOST
                line += "000"; // VRSTAKVALIFIKATORJA
                line += FixedLengthString(row.RelatedPersonName,100);
                line += FixedLengthString(row.TaxNo,20);
                // int.Parse throws when CountryCode is null or is not a whole number, which stops
                // output partway through the table; the parsed number is then written with width
                // 3.
                line += FixedLengthInt(int.Parse(row.CountryCode),3); // OZNDRZAVE
                // Each relation flag has a fixed one-character slot that holds its letter when set
                // and a space otherwise; for example, only RelationB set gives " B  ".
                line += row.RelationA ? "A" : " ";
                line += row.RelationB ? "B" : " ";
                line += row.RelationC ? "C" : " ";
                line += row.RelationD ? "D" : " ";
                line += " "; // RDKVA
                line += " "; // RDKVB
                line += " "; // RDKVC
                line += " "; // RDKVD
                line += FixedLengthString(" ", 13); // FILLER
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); // DIVIDENDAIZPLACAN
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); // ODTEGL
                // The last two amounts are always written as zero, whatever the row holds.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // MINULNEGA
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // ODHTEGL
                
                writer.WriteLine(line);
            }
        }
    }
}
