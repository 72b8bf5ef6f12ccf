/*
 * Writes the Att07a annex as fixed-width records: one header, then one record for each period slot
 * N6 down to N whose start and end dates are both set, then a totals record that is always
 * written. Every record begins with the same identifier, built once from the taxpayer item and the
 * year of the body's period end, followed by nine three-character fields and then the record's own
 * content. A single string is rebuilt from that identifier for each record and handed to the
 * writer one line at a time, so the output order is exactly the order of the code below.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V010
{
    /// <summary>
    /// Only Serialize is defined here; FixedLengthString and Date, which it calls unqualified, come
    /// from AsciSerializer.
    /// </summary>
    class DddAtt07aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes between two and nine lines: the header and totals every time, plus up to seven
        /// period lines; nothing is returned and each record is one writer.WriteLine call.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast means only a Root is accepted; any other IRoot implementation throws
            // InvalidCastException here, before any line is written.
            Root myRoot = (Root)root;

            var body = myRoot.Envelope.Body.DDD_DDD;
            var Att07a = body.Att07a;

            var edpTaxPayer = myRoot.GetEdpTaxPayer();



            // edpId prefixes every record, so all lines of this annex carry the same identifier
            // and year. body.PeriodEnd must have a value, since its year is read through Value
            // without a check; the year goes through FixedLengthString with width 4 and the
            // constant 01 follows it.
            string edpId = edpTaxPayer.Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string outString = "";

            // Header record: 061 here is repeated on every record of this annex, and the second
            // three-character field is 001 only on the header and 002 on all other lines.
            outString = edpId;
            outString += "061";
            outString += "001";
            outString += "000"; //PagePackageId
            // These five fields after PagePackageId are 000 on every record this method writes.
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            // Only the header carries the form's CobolVersion, in a five-character field, and the
            // return-level period dates that follow it.
            outString += FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
            outString += Date(body.PeriodStart);
            outString += Date(body.PeriodEnd);
            outString += "  ";
            outString += "  ";
            // The header's single amount is E00; every amount in this method uses
            // DecToDecNOverpunch with 14 and 2, so all amount fields share one format.
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E00, 14, 2); // E000
            // The header tail is filled with spaces, while period and totals records fill with
            // zeros. If an amount field is 16 characters, the tail after the dates is 2 + 2 + 16 +
            // 167 = 187, the same as the Att08a header's 2 + 185.
            outString += FixedLengthString(" ", 167); // Free
            writer.WriteLine(outString);

            // A period record is written only when both of its dates are set; with one date
            // missing the slot is skipped and its amounts are not written. The third field numbers
            // the slot, not the written line: N6 is 001 and N is 007, so with only N1 and N filled
            // the output is the header, 006, 007 and then 999.
            if(Att07a.N6.PeriodStart != null && Att07a.N6.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "001";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                // Period records have no CobolVersion field, so their dates start five characters
                // earlier than the header's dates.
                outString += Date(Att07a.N6.PeriodStart);
                outString += Date(Att07a.N6.PeriodEnd);
                // Nine amounts, E20 to E110 without an E50; keep this order identical in all seven
                // period blocks and in the totals record, since each position is a fixed column.
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N6.E110, 14, 2); // E110
                // With 16-character amounts, 9 × 16 + 48 = 192 characters follow the dates,
                // matching the header's 5 + 187 after its nine three-character fields, so header
                // and period records come out the same length.
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // Same layout as the N6 block, for slot 002; the seven period blocks differ only in
            // the period object and the slot number, so a layout change must be repeated in each
            // of them and in the totals record.
            if(Att07a.N5.PeriodStart != null && Att07a.N5.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "002";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att07a.N5.PeriodStart);
                outString += Date(Att07a.N5.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N5.E110, 14, 2); // E110
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // N4 is slot 003, with the same layout and the same both-dates condition.
            if(Att07a.N4.PeriodStart != null && Att07a.N4.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "003";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att07a.N4.PeriodStart);
                outString += Date(Att07a.N4.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N4.E110, 14, 2); // E110
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // N3 is slot 004; skipping it leaves a gap in the slot numbers rather than renumbering
            // the later lines.
            if(Att07a.N3.PeriodStart != null && Att07a.N3.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "004";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att07a.N3.PeriodStart);
                outString += Date(Att07a.N3.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N3.E110, 14, 2); // E110
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // N2 is slot 005.
            if (Att07a.N2.PeriodStart != null && Att07a.N2.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "005";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att07a.N2.PeriodStart);
                outString += Date(Att07a.N2.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N2.E110, 14, 2); // E110
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // N1 is slot 006.
            if (Att07a.N1.PeriodStart != null && Att07a.N1.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "006";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att07a.N1.PeriodStart);
                outString += Date(Att07a.N1.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N1.E110, 14, 2); // E110
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // N, the last period slot, is 007; it is written after all earlier slots, so period
            // lines always appear in the order N6 to N.
            if (Att07a.N.PeriodStart != null && Att07a.N.PeriodEnd != null)
            {
                outString = edpId;
                outString += "061";
                outString += "002";
                outString += "007";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att07a.N.PeriodStart);
                outString += Date(Att07a.N.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E20, 14, 2); // E020
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E30, 14, 2); // E030
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E40, 14, 2); // E040
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E60, 14, 2); // E060
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E70, 14, 2); // E070
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E80, 14, 2); // E080
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E90, 14, 2); // E090
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E100, 14, 2); // E100
                outString += CobolHelper.DecToDecNOverpunch(Att07a.N.E110, 14, 2); // E110
                outString += new string('0', 48); // Free
                writer.WriteLine(outString);
            }

            // The totals record is written every time, even when no period record was, and uses
            // slot 999 after all period slots. Its amounts are the Sum values of Att07a as they
            // stand; nothing is added up from the period lines here, so skipping a period does not
            // change them.
            outString = edpId;
            outString += "061";
            outString += "002";
            outString += "999";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            // Eight zeros take the place of each period date, since the totals record has no
            // period of its own.
            outString += new string('0', 8);
            outString += new string('0', 8);
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E20Sum, 14, 2); // E020
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E30Sum, 14, 2); // E030
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E40Sum, 14, 2); // E040
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E60Sum, 14, 2); // E060
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E70Sum, 14, 2); // E070
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E80Sum, 14, 2); // E080
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E90Sum, 14, 2); // E090
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E100Sum, 14, 2); // E100
            outString += CobolHelper.DecToDecNOverpunch(Att07a.E110Sum, 14, 2); // E110
            // The same 48 zeros as the period records keep the totals record at their length.
            outString += new string('0', 48); // Free
            writer.WriteLine(outString);
        }
    }
}
