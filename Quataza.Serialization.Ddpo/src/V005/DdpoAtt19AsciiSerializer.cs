/*
 * Writes attachment 19 as fixed-width text lines: one header line, one detail line per table row,
 * then a totals line. Every line starts with the same key, built from the taxpayer id, a one-digit
 * economic zone number and the period end date. The attachment's CobolId and a three-character
 * record kind follow, "001" on the header and "002" on the rest. The row slot after the kind holds
 * "000" on the header, the 1-based row index on detail lines and "999" on the totals line.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V005
{
    class DdpoAtt19AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;

            var att = doc.Envelope.Body.DOD_DDPO.Att19;
            var IdDavkoplacevalca = doc.GetEdpTaxPayer().Item;

            // Built once and reused as the prefix of every line, so all lines of this attachment
            // share the same key.
            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
            string ascii = "";

            ascii = keyStart;
                ascii += att.CobolId; 
                ascii += "001";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                // Header data: the form version in 5 characters, then period start and end, then
                // blank padding.
                ascii += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
                ascii += Date(doc.Envelope.Body.DOD_DDPO.PeriodStart);
                ascii += Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
                ascii += "  ";
                ascii += FixedLengthString(" ", 185);
                writer.WriteLine(ascii);

                // counter is incremented before it is written, so the first row goes out as 001
                // and the second as 002, while 999 is left to the totals line.
                var counter = 0;
                foreach (var row in doc.Envelope.Body.DOD_DDPO.Att19.Table)
                {
                    counter++;

                    ascii = keyStart;
                    ascii += att.CobolId; 
                    ascii += "002";
                    ascii += FixedLengthInt(counter, 3);
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += "000";
                    ascii += FixedLengthString(row.E20, 100);
                    ascii += FixedLengthString(row.E30, 8);
                    ascii += Date(row.E50);
                    ascii += Date(row.E60);
                    // Three amounts from the row are followed by two zero amounts, each passed to
                    // DecToDecNOverpunch with 14 and 2, so detail lines match the totals line
                    // column for column.
                    ascii += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                    ascii += FixedLengthString(" ", 12);
                    writer.WriteLine(ascii);
                }

                ascii = keyStart;
                ascii += att.CobolId; 
                ascii += "002";
                ascii += "999";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                // Blanks and the two "00000000" fields fill the text and date columns of the
                // detail lines, so SumE40, SumE70 and SumE80 land under the row amounts.
                ascii += FixedLengthString(" ", 100);
                ascii += FixedLengthString(" ", 8);
                ascii += "00000000";
                ascii += "00000000";
                ascii += CobolHelper.DecToDecNOverpunch(att.SumE40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.SumE70, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.SumE80, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += FixedLengthString(" ", 12);
                writer.WriteLine(ascii);

        }
    }
}
