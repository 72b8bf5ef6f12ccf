/*
 * Writes the Pomur1 attachment under the fixed form id "801". A header line of kind "001" carries
 * the form version, the period dates and the Community and Settlement codes, and one "002" line
 * follows per table row. Every line starts with the key of taxpayer id, one-digit economic zone
 * number and period end date. Unlike attachment 19, no totals line follows the rows.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    class DdpoAttPomur1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;

            var att = doc.Envelope.Body.DOD_DDPO.AttPomur1;
            var IdDavkoplacevalca = doc.GetEdpTaxPayer().Item;

            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
            string ascii = "";

            ascii = keyStart;
                ascii += "801";
                ascii += "001";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
                ascii += Date(doc.Envelope.Body.DOD_DDPO.PeriodStart);
                ascii += Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
                // Community and Settlement take four characters each through FixedLengthStringInt,
                // and the 179 blanks after them pad the header.
                ascii += FixedLengthStringInt(doc.Envelope.Body.DOD_DDPO.AttPomur1.Community, 4);
                ascii += FixedLengthStringInt(doc.Envelope.Body.DOD_DDPO.AttPomur1.Settlement, 4);
                ascii += FixedLengthString(" ", 179);
                writer.WriteLine(ascii);

                var counter = 0;
                foreach (var row in doc.Envelope.Body.DOD_DDPO.AttPomur1.Table)
                {
                    counter++;

                    ascii = keyStart;
                    ascii += "801";
                    ascii += "002";
                    ascii += FixedLengthInt(counter, 3);
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    // Person data: the name in 23 characters, the tax number in 8 and EMSO in 13.
                    ascii += FixedLengthString(row.NameSurname, 23);
                    ascii += FixedLengthString(row.TaxNo, 8);
                    ascii += FixedLengthString(row.Emso, 13);
                    // Each criterion has one fixed column holding its letter when set and a space
                    // when not, so with only B and D set the six columns read space, B, space, D,
                    // space, space.
                    ascii += (row.CriterionA ? "A" : " ");
                    ascii += (row.CriterionB ? "B" : " ");
                    ascii += (row.CriterionC ? "C" : " ");
                    ascii += (row.CriterionD ? "D" : " ");
                    ascii += (row.CriterionE ? "E" : " ");
                    ascii += (row.CriterionF ? "F" : " ");
                    ascii += "    ";
                    ascii += Date(row.EmploymentDate);
                    // Salary, SeventyPerSalary and Relief come first, and the six zero amounts
                    // after them fill the remaining amount columns, nine in all.
                    ascii += CobolHelper.DecToDecNOverpunch(row.Salary, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(row.SeventyPerSalary, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(row.Relief, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += "   ";
                    writer.WriteLine(ascii);
                }

        }
    }
}
