/*
 * Writes the second Pomur attachment as exactly four fixed-width ASCII records, whatever the data:
 * a header, a detail record for Equipment, a detail record for IntangibleAssets, and a totals
 * record. Every record starts with the shared prefix (taxpayer item, economic-zone number, period
 * end date), then the literal code 802 and a record type, which is 001 for the header and 002 for
 * the rest. The detail records use the fixed sequences 1 and 2, and the totals record uses 999.
 * All three share one amount layout, which has no text or date content.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAttPomur2AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// No loop is involved: a change to the number of detail records means adding or removing a
        /// whole block, and keeping its sequence number distinct from 999.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddpo.V006.Root)root;
            var att = r.Envelope.Body.DOD_DDPO.AttPomur2;
            var taxPayerId = r.GetEdpTaxPayer().Item;
            var pre = r.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            //first line
            string line = "";

            line = pre;
            // Same header layout as the first Pomur attachment, including the 4-character
            // Community and Settlement fields and 179 blanks of filler. Only the code 802 differs.
            line += "802";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += AsciSerializer.FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur2.Community, 4);
            line += AsciSerializer.FixedLengthStringInt(r.Envelope.Body.DOD_DDPO.AttPomur2.Settlement, 4);
            line += AsciSerializer.FixedLengthString(" ", 179);
            writer.WriteLine(line);

            //table
            var i = 1;
            line = pre;
            line += "802";
            line += "002";
            line += AsciSerializer.FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The two 8-zero groups occupy the date-width slots, which these records never fill.
            line += "00000000";
            line += "00000000";
            // Three amounts come from Equipment, followed by eight zero slots at the same 14, 2
            // arguments. Unlike the first Pomur attachment, no blank filler closes the record.
            line += CobolHelper.DecToDecNOverpunch(att.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Equipment.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);

            // Sequence 2 is always IntangibleAssets, and its layout is identical to the Equipment
            // record.
            i = 2;
            line = pre;
            line += "802";
            line += "002";
            line += AsciSerializer.FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.IntangibleAssets.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);

            // The totals use E20Sum, E30Sum and E40Sum from att. They are not the sums of the
            // Equipment and IntangibleAssets amounts just written, so any agreement depends on
            // att.
            i = 999;
            line = pre;
            line += "802";
            line += "002";
            line += AsciSerializer.FixedLengthInt(i, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);
        }
    }
}
