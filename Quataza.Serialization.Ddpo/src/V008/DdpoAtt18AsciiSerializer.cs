/*
 * Writes the Att18 table of a DDPO V008 root as fixed-width text records. It first writes a header
 * record (IDVRSTA 018, PODVRSTA 001) with the form version and period dates. It then writes one
 * PODVRSTA 002 detail record per row, numbered from 1, and closes with a PODVRSTA 002 record
 * numbered 999 that carries only the SumE90 total. All records start with the shared prefix of
 * taxpayer item, one-digit economic zone and period end date. The closing record is written even
 * when the table is empty, so the output always has at least two records.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt18AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V008 Root.
            var r = (Classes.Ddpo.V008.Root)root;
            var Att18 = r.Envelope.Body.DOD_DDPO.Att18;
            var davcna = r.GetEdpTaxPayer().Item;
            var line0 =
                r.GetEdpTaxPayer().Item +
                FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
            line = line0;
            line += "018"; // IDVRSTA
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

            foreach (var row in Att18.Table)
            {
                lineNo++;
                line = line0;

                line += "018"; // IDVRSTA
                line += "002"; // PODVRSTA
                line += FixedLengthInt(lineNo, 3); // POSTEVILKA
                line += "000"; // LETO
                line += "000"; // MESEC
                line += "000"; // OBDOBJE
                line += "000"; // AKTIVNOST
                line += "000"; // VRSTAKVALIFIKATORJA
                // Each row carries four dates: its own period start and end, then E70 and E80.
                line += Date(row.PeriodStart);
                line += Date(row.PeriodEnd);
                line += Date(row.E70);
                line += Date(row.E80);
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2); // POGODBE_DD
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2); // KOLISINA
                line += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2); // PRODAJNACENA
                // E40 is the only amount cast to decimal? before formatting; the other amounts are
                // passed as they are.
                line += CobolHelper.DecToDecNOverpunch((decimal?)row.E40, 14, 2); // OCENA
                line += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                line += FixedLengthString(" ", 57); // FILLER
                
                writer.WriteLine(line);
            }
            // In the summary record, POSTEVILKA 999 sets it apart from the detail records, which
            // are numbered from 001 upward.
            line = line0;

            line += "018"; // IDVRSTA
            line += "002"; // PODVRSTA
            line += "999"; // POSTEVILKA
            line += "000"; // LETO
            line += "000"; // MESEC
            line += "000"; // OBDOBJE
            line += "000"; // AKTIVNOST
            line += "000"; // VRSTAKVALIFIKATORJA
            // The four date positions are filled with eight zeros each instead of dates.
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            // The first six amounts are zero, so only the last amount position holds a value.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // POGODBE_DD
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // KOLISINA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // PRODAJNACENA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // OCENA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 1/5
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // ODTEGLJAJ
            // SumE90 is read from Att18 as it stands and is not added up from the rows in this
            // method.
            line += CobolHelper.DecToDecNOverpunch(Att18.SumE90, 14, 2); // SKUPAJ
            line += FixedLengthString(" ", 57); // FILLER
            
            writer.WriteLine(line);
        }
    }
}
