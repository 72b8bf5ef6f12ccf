/*
 * Writes attachment 19 as fixed-width ASCII records through the writer: one header record, one
 * detail record per table row, and one closing totals record. Every record starts with the same
 * prefix, made of the taxpayer item, the economic-zone number and the period end date. The
 * att.CobolId value and a record type follow the prefix: 001 for the header and 002 for the rest.
 * Detail rows carry a running sequence number, and the totals record always carries 999.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAtt19AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Calls writer.WriteLine once per record, in this order: header, rows in Table enumeration
        /// order, totals. With an empty table, only the header and the totals record are written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Root)root;
            var att = r.Envelope.Body.DOD_DDPO.Att19;
            var taxPayerId = r.GetEdpTaxPayer().Item;
            // Every record begins with pre. Changing the width of any of its parts shifts all
            // later fields in all three record kinds.
            var pre = r.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            //first line
            string line = "";

            // The header holds the record type 001, then six 000 groups, then CobolVersion fitted
            // to 5 characters, then both period dates, then blank filler.
            line = pre;
            line += att.CobolId;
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
            line += "  "; //POLETNA ŠT EVIDENCE
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            //table
            var i = 0;
            foreach (var item in r.Envelope.Body.DOD_DDPO.Att19.Table)
            {
                // i is incremented before it is written, so numbering starts at 001. For example,
                // the third row gets FixedLengthInt(3, 3).
                i++;

                line = pre;
                line += att.CobolId;
                line += "002";
                line += AsciSerializer.FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += AsciSerializer.FixedLengthString(item.E20, 100);
                line += AsciSerializer.FixedLengthString(item.E30, 8);
                line += AsciSerializer.Date(item.E50);
                line += AsciSerializer.Date(item.E60);
                // The three amounts come from the row. The two DecToDecNOverpunch(0, 14, 2) calls
                // fill the remaining amount slots with zeros at the same width.
                line += CobolHelper.DecToDecNOverpunch(item.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }

            // The totals record leaves the two text slots blank and writes zeros in the two date
            // slots. Its amounts are SumE40, SumE70 and SumE80 taken from att, not sums of the
            // rows written above, so they match the rows only if att already holds matching sums.
            line = pre;
            line += att.CobolId;
            line += "002";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(" ", 100);
            line += AsciSerializer.FixedLengthString(" ", 8);
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att.SumE40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.SumE70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.SumE80, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += AsciSerializer.FixedLengthString(" ", 12);
            writer.WriteLine(line);


        }
    }
}
