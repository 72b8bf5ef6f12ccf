/*
 * Writes the Att19 table of a DDPO V008 root as fixed-width text records. It writes a header
 * record with the form version and period dates, then one PODVRSTA 002 record per row numbered
 * from 1, then a closing record numbered 999 with the totals SumE40, SumE70 and SumE80. Unlike the
 * other attachments, IDVRSTA comes from Att19.CobolId rather than a literal, so the record type
 * follows that property. Every record starts with the shared prefix of taxpayer item, one-digit
 * economic zone and period end date.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt19AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V008 Root.
            var r = (Classes.Ddpo.V008.Root)root;
            var Att19 = r.Envelope.Body.DOD_DDPO.Att19;
            var davcna = r.GetEdpTaxPayer().Item;
            var line0 =
                r.GetEdpTaxPayer().Item +
                FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
            line = line0;
            // CobolId is appended as it is, with no width applied, so its length directly shifts
            // every field after it in all records.
            line += Att19.CobolId; // IDVRSTA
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
            // The counter goes up before each row, so the first detail record is numbered 001.
            int lineNo = 0;

            foreach (var row in Att19.Table)
            {
                lineNo++;
                line = line0;

                line += Att19.CobolId; // IDVRSTA
                line += "002"; // PODVRSTA
                line += FixedLengthInt(lineNo, 3); // POSTEVILKA
                line += "000"; // LETO
                line += "000"; // MESEC
                line += "000"; // OBDOBJE
                line += "000"; // AKTIVNOST
                line += "000"; // VRSTAKVALIFIKATORJA
                // E20 and E30 are text fields with widths 100 and 8, E50 and E60 are dates, and
                // E40, E70 and E80 are the amounts.
                line += FixedLengthString(row.E20, 100); // Ime
                line += FixedLengthString(row.E30, 8); // EMSO
                line += Date(row.E50);
                line += Date(row.E60);
                line += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2); // Znesek
                line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2); // Akontacija
                line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2); // Akontacija evropa
                // The last two amounts of each detail record are always zero.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += FixedLengthString(" ",12); // Filler
                
                writer.WriteLine(line);
            }
            // The summary record uses POSTEVILKA 999 so it cannot share a number with a detail
            // record while there are fewer than 999 rows.
            line = line0;

            line += Att19.CobolId; // IDVRSTA
            line += "002"; // PODVRSTA
            line += "999"; // POSTEVILKA
            line += "000"; // LETO
            line += "000"; // MESEC
            line += "000"; // OBDOBJE
            line += "000"; // AKTIVNOST
            line += "000"; // VRSTAKVALIFIKATORJA
            // Name and EMSO are blanked with the same widths as in the detail records, and both
            // date positions hold eight zeros.
            line += FixedLengthString(" ", 100); // Ime
            line += FixedLengthString(" ", 8); // EMSO
            line += "00000000";
            line += "00000000";
            // The totals come from Att19's sum properties and are not added up from the rows here.
            line += CobolHelper.DecToDecNOverpunch(Att19.SumE40, 14, 2); // Znesek
            line += CobolHelper.DecToDecNOverpunch(Att19.SumE70, 14, 2); // Akontacija
            line += CobolHelper.DecToDecNOverpunch(Att19.SumE80, 14, 2); // Akontacija evropa
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += FixedLengthString(" ", 12); // Filler
            
            writer.WriteLine(line);
        }
    }
}
