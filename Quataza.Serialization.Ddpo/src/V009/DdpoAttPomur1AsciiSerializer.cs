/*
 * Writes the DDPO Pomur1 attachment as ASCII records. First comes a header record with content
 * group "801" and type "001", holding the form version, the period dates and the community and
 * settlement codes. Each table row then gives a detail record of type "002" with a running row
 * number. A closing record numbered "999" carries the three totals. Every record begins with the
 * same prefix of taxpayer item, one-digit economic zone and period end date: it is built once in s
 * and copied into line before each record's fields are appended.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization
{
    namespace Ddpo.V009
    {
        internal class DdpoAttPomur1AsciiSerializer : AsciSerializer
        {
            /// <summary>
            /// Serializacija DDPO Att Pomur1 obrazca
            /// </summary>
            public void Serialize(IAsciiStringWriter writer, IRoot root)
            {
                var r = (Root) root;
                var attPomur1 = r.Envelope.Body.DOD_DDPO.AttPomur1;

                var taxPayerNo = r.GetEdpTaxPayer().Item;

                string s = taxPayerNo + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
                string line = "";

                line = s;
                line += "801"; //3 VRSTA SKUPA VSEBINE
                line += "001"; //3 VRSTA VSEBINE
                line += "000"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                line += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                line += "000"; //3 DOLŽINA SLOGA
                line += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                line += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                line += "000"; //3 3X
                line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); //5 Verzija obrazca
                line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart); //8 datum_izplacila_od
                line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); //8 datum_izplacila_do
                // Community and Settlement are written through FixedLengthStringInt at width 4
                // each. The other integers in this file, the economic zone and the row number, go
                // through FixedLengthInt.
                line += FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur1.Community, 4);
                line += FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, 4);
                line += FixedLengthString(" ", 179); //X179

                writer.WriteLine(line);

                // The counter starts at 0 and is raised before each row is written, so the first
                // row gets 1 and the second gets 2. It fills the three-digit page number field.
                // The closing record writes the literal 999 there instead of the counter.
                var attPomur1RowIndex = 0;
                foreach (var rowData in attPomur1.Table)
                {
                    attPomur1RowIndex++;
                    line = s;
                    line += "801"; //3 VRSTA SKUPA VSEBINE
                    line += "002"; //3 VRSTA VSEBINE
                    line += FixedLengthInt(attPomur1RowIndex, 3); //3 ORDINARNO ÅTEVILO STRANI SLOGA
                    line += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                    line += "000"; //3 DOLŽINA SLOGA
                    line += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                    line += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                    line += "000"; //3 3X
                    line += FixedLengthString(rowData.NameSurname, 23); //X23 Priimek in ime zavezanca
                    line += FixedLengthString(rowData.TaxNo, 8); //X8 Davcna
                    line += FixedLengthString(rowData.Emso, 13); //X13
                    // Each criterion writes its own letter when set and a blank otherwise, so a
                    // row always has eight positions here whatever the flags. With only B and D
                    // set, the field reads " B D    ".
                    line += rowData.CriterionA ? "A" : " "; //1 0
                    line += rowData.CriterionB ? "B" : " "; //1 0
                    line += rowData.CriterionC ? "C" : " "; //1 0
                    line += rowData.CriterionD ? "D" : " "; //1 0
                    line += rowData.CriterionE ? "E" : " "; //1 0
                    line += rowData.CriterionF ? "F" : " "; //1 0
                    line += rowData.CriterionG ? "G" : " "; //1 0
                    line += rowData.CriterionH ? "H" : " "; //1 0
                    line += "  "; //X2
                    line += Date(rowData.EmploymentDate); //8 datum_izplacila_od
                    // Salary, SeventyPerSalary and Relief fill the first three of nine amount
                    // fields, each written with 14 digits and 2 decimals. The remaining six
                    // amounts are always written as zero.
                    line += CobolHelper.DecToDecNOverpunch(rowData.Salary, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(rowData.SeventyPerSalary, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(rowData.Relief, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += "   "; //X3
                    writer.WriteLine(line);
                }

                attPomur1RowIndex++;

                // The closing record keeps type "002" but puts 999 in the page number field. Its
                // text fields keep the detail widths, filled with blanks or zero runs: 23 blanks,
                // then 8 and 13 zeros. Next come 10 blanks covering the eight criteria and the
                // two-blank gap, then 8 zeros where the employment date would be.
                line = s;
                line += "801"; //3 VRSTA SKUPA VSEBINE
                line += "002"; //3 VRSTA VSEBINE
                line += "999"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                line += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                line += "000"; //3 DOLŽINA SLOGA
                line += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                line += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                line += "000"; //3 3X
                line += new string(' ', 23); //X23 Priimek in ime zavezanca
                line += new string('0', 8); //X8 Davcna
                line += new string('0', 13); //X13
                line += "          "; //X10
                line += new string('0', 8); //X8 datum_izplacila_od
                // The totals are read from SalarySum, SeventyPerSalarySum and ReliefSum on the
                // attachment, not summed from the rows here. They appear in the same order as the
                // per-row amounts.
                line += CobolHelper.DecToDecNOverpunch(attPomur1.SalarySum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(attPomur1.SeventyPerSalarySum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(attPomur1.ReliefSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += "   "; //X3
                writer.WriteLine(line);
            }
        }
    }
}
