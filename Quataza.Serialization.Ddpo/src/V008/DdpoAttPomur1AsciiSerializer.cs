/*
 * Writes the Pomur1 attachment of a DDPO V008 root as fixed-width text records with IDVRSTA 801.
 * It writes a header record with the form version, period dates, and Community and Settlement at
 * width 4. It then writes one PODVRSTA 002 record per person numbered from 1, and closes with a
 * record numbered 999 holding SalarySum, SeventyPerSalarySum and ReliefSum. Every record starts
 * with the shared prefix of taxpayer item, one-digit economic zone and period end date. The
 * closing record is written even for an empty table.
 */
using System;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAttPomur1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not a V008 Root.
            var r = (Classes.Ddpo.V008.Root)root;
            var AttPomur1 = r.Envelope.Body.DOD_DDPO.AttPomur1;
            var davcna = r.GetEdpTaxPayer().Item;
            var line0 =
                r.GetEdpTaxPayer().Item +
                FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
            line = line0;
            line += "801"; // IDVRSTA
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

            // Community and Settlement go through FixedLengthStringInt with width 4, ahead of the
            // 179-character filler.
            line += FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur1.Community, 4);
            line += FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, 4);
            line += FixedLengthString(" ", 179); // FILLER

            writer.WriteLine(line);
            // The counter goes up before each row, so the first person record is numbered 001.
            int lineNo = 0;

            foreach (var row in AttPomur1.Table)
            {
                lineNo++;
                line = line0;

                line += "801"; // IDVRSTA
                line += "002"; // PODVRSTA
                line += FixedLengthInt(lineNo, 3); // POSTEVILKA
                line += "000"; // LETO
                line += "000"; // MESEC
                line += "000"; // OBDOBJE
                line += "000"; // AKTIVNOST
                line += "000"; // VRSTAKVALIFIKATORJA
                // Person fields use widths 23, 8 and 13, and the summary record reuses these
                // widths for its blank and zero blocks.
                line += FixedLengthString(row.NameSurname,23);
                line += FixedLengthString(row.TaxNo,8);
                line += FixedLengthString(row.Emso,13);


                // Eight criterion flags, A to H, each take one character (the letter or a space),
                // and two filler spaces follow, giving ten characters in all.
                line += row.CriterionA ? "A" : " ";
                line += row.CriterionB ? "B" : " ";
                line += row.CriterionC ? "C" : " ";
                line += row.CriterionD ? "D" : " ";
                line += row.CriterionE ? "E" : " ";
                line += row.CriterionF ? "F" : " ";
                line += row.CriterionG ? "G" : " ";
                line += row.CriterionH ? "H" : " ";
                line += "  "; // FILLER

                line += Date(row.EmploymentDate);
                // Only Salary, SeventyPerSalary and Relief come from the row; the five amounts
                // after them are always zero.
                line += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Relief, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // razlika od 
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // dohodek
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // skupaj
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // akontacija
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // davek

                // Three spaces close each detail record, matched by three spaces at the end of the
                // summary record.
                line += "   "; // agefektivno
                
                writer.WriteLine(line);
                
            }
            lineNo++;
            // In the summary record, POSTEVILKA is the literal 999 and not the value of lineNo.
            line = line0;

            line += "801"; // IDVRSTA
            line += "002"; // PODVRSTA
            line += "999"; // POSTEVILKA
            line += "000"; // LETO
            line += "000"; // MESEC
            line += "000"; // OBDOBJE
            line += "000"; // AKTIVNOST
            line += "000"; // VRSTAKVALIFIKATORJA
            // Blanks and zeros fill the detail field positions: 23 spaces for the name, zeros for
            // the 8-wide tax number and the 13-wide Emso, 10 spaces for the eight criteria and two
            // filler characters, and 8 zeros where the employment date sits.
            line += new String(' ', 23); // SUMA
            line += new String('0', 8); // SUMA
            line += new String('0', 13); // SUMA
            line += new String(' ', 10); // SUMA
            line += new String('0', 8); // SUMA
            // The three totals are read from AttPomur1's sum properties rather than added up from
            // the rows here.
            line += CobolHelper.DecToDecNOverpunch(AttPomur1.SalarySum, 14, 2); 
            line += CobolHelper.DecToDecNOverpunch(AttPomur1.SeventyPerSalarySum, 14, 2); 
            line += CobolHelper.DecToDecNOverpunch(AttPomur1.ReliefSum, 14, 2); 
            // The five amounts after the totals are zero, the same as in every detail record.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // SUMA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // SUMA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // SUMA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // SUMA
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // SUMA
            line += "   "; // SUMA
               
            writer.WriteLine(line);
        }
    }
}
