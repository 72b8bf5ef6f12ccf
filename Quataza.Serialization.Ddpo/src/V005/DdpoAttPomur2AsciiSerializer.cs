/*
 * Writes the Pomur2 attachment under the fixed form id "802" as exactly four lines, whatever the
 * data holds. A "001" header carries the form version, period dates and the Community and
 * Settlement codes, followed by three "002" lines with fixed row numbers. Row 001 carries the
 * Equipment amounts, row 002 the IntangibleAssets amounts and row 999 the E20Sum, E30Sum and
 * E40Sum totals. Each line begins with the key of taxpayer id, one-digit economic zone number and
 * period end date, and the three amount lines share one column layout.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    class DdpoAttPomur2AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;

            var att = doc.Envelope.Body.DOD_DDPO.AttPomur2;
            var IdDavkoplacevalca = doc.GetEdpTaxPayer().Item;

            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd);
            string ascii = "";

            ascii = keyStart;
                ascii += "802";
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
                // and 179 blanks pad the rest of the header.
                ascii += FixedLengthStringInt(doc.Envelope.Body.DOD_DDPO.AttPomur2.Community, 4);
                ascii += FixedLengthStringInt(doc.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, 4);
                ascii += FixedLengthString(" ", 179);
                writer.WriteLine(ascii);

                // rowCounter is set by hand rather than counted from a table, so the row numbers
                // 1, 2 and 999 are fixed parts of the layout.
                int rowCounter = 1;
                ascii = keyStart;
                ascii += "802";
                ascii += "002";
                ascii += FixedLengthInt(rowCounter, 3);
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                // Two fields of eight zeros sit between the row slots and the amounts on all three
                // amount lines.
                ascii += "00000000";
                ascii += "00000000";
                // Three real amounts, each passed to DecToDecNOverpunch with 14 and 2, are
                // followed by ten zero amounts, thirteen amount columns in all. Rows 002 and 999
                // repeat the same count, so adding a column means changing all three blocks.
                ascii += CobolHelper.DecToDecNOverpunch(att.Equipment.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.Equipment.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.Equipment.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                writer.WriteLine(ascii);

            
                // Row 002 repeats the row 001 layout with IntangibleAssets in place of Equipment.
                rowCounter = 2;
                ascii = keyStart;
                ascii += "802";
                ascii += "002";
                ascii += FixedLengthInt(rowCounter, 3);
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "00000000";
                ascii += "00000000";
                ascii += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E20, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E30, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E40, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                writer.WriteLine(ascii);

                // 999 marks the totals row. The sums are taken from the attachment as stored, not
                // added up here from rows 001 and 002.
                rowCounter = 999;
                ascii = keyStart;
                ascii += "802";
                ascii += "002";
                ascii += FixedLengthInt(rowCounter, 3);
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "000";
                ascii += "00000000";
                ascii += "00000000";
                // The totals use the same thirteen columns as rows 001 and 002, with the sums in
                // the first three.
                ascii += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                ascii += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
                writer.WriteLine(ascii);

        }
    }
}
