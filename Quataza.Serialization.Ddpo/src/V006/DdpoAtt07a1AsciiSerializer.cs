/*
 * Writes the Att07a1 attachment as exactly two fixed-width lines under code "711": a header and
 * one values record. The header carries the key prefix, the form's CobolVersion, the declaration's
 * two period dates and NumberoOfProjects. The values record takes E10 to E50 from Table1, E60 to
 * E80 from Table2 and E90 from Att07a1 itself. Unlike the other attachments, it has no per-period
 * records and no "999" pair.
 */
namespace Quataza.Serialization.Ddpo.V006
{
    using Classes.Ddpo.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    class DdpoAtt07a1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a Root or the cast throws, and Att07a1, Table1 and Table2 must be non-null.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = (Root)root;
            var dod = ddpo.Envelope.Body.DOD_DDPO;
            var att07a1 = ddpo.Envelope.Body.DOD_DDPO.Att07a1;

            var ddpoItem = ddpo.GetEdpTaxPayer().Item;
            var keyStart = ddpoItem + FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";
           
            line = keyStart;
            line += "711";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpo as IRoot).CobolVersion, 5);
            line += Date(dod.PeriodStart);
            line += Date(dod.PeriodEnd);
            line += "  ";
            // NumberoOfProjects takes 12 characters and the trailing spaces shrink from 185 to
            // 173, so together they fill the same 185 positions as the other headers.
            line += FixedLengthInt(att07a1.NumberoOfProjects, 12);
            line += FixedLengthString(" ", 173);
            writer.WriteLine(line);

            // This amount record has the same number of "000" groups as the other attachments'
            // records before its zero dates, so fields start at the same positions.
            line = keyStart;
            line += "711";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The zero blocks sit where period dates would be, keeping the values at the positions
            // the other attachments use.
            line += new string('0', 8);
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table1.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table2.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table2.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.Table2.E80, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07a1.E90, 14, 2);
            // Nine values followed by 48 zeros give the same value count and fill as the Att06a
            // and Att07a values records.
            line += new string('0', 48);

            writer.WriteLine(line);
        }
    }
}
