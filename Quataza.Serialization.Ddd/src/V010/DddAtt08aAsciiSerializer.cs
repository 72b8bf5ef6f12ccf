/*
 * Writes the Att08a annex as fixed-width records: a header with no amounts, one record for each
 * period slot N6 down to N whose start and end dates are both set, and a totals record that is
 * always written last. Every record starts with an identifier built once from the taxpayer item
 * and the year of the body's period end, then 071 and further three-character fields. One string
 * is rebuilt from that identifier for every record and passed to the writer in code order.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V010
{
    /// <summary>
    /// Only Serialize is defined here; FixedLengthString and Date come from AsciSerializer.
    /// </summary>
    class DddAtt08aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes two to nine lines: the header and totals every time and up to seven period lines,
        /// one writer.WriteLine call each.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast means only a Root is accepted; any other IRoot implementation throws
            // InvalidCastException before any line is written.
            Root myRoot = (Root)root;

            var body = myRoot.Envelope.Body.DDD_DDD;
            var Att08a = body.Att08a;

            var edpTaxPayer = myRoot.GetEdpTaxPayer();



            // edpId prefixes every record of this annex. body.PeriodEnd must have a value, since
            // its year is read through Value without a check; the year goes through
            // FixedLengthString with width 4 and the constant 01 follows it.
            string edpId = edpTaxPayer.Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string outString = "";

            // Header record: 071 repeats on every record of this annex, and the second
            // three-character field is 001 here and 002 on all other lines.
            outString = edpId;
            outString += "071";
            outString += "001";
            outString += "000"; //PagePackageId
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            // CobolVersion in five characters and the return-level dates appear on the header
            // only.
            outString += FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
            outString += Date(body.PeriodStart);
            outString += Date(body.PeriodEnd);
            outString += "  ";
            // This header holds no amount, so after the two-character blank field the tail is 185
            // spaces; with a 16-character amount that is the same 187 characters the Att07a header
            // fills with 2 + 2 + 16 + 169.
            outString += FixedLengthString(" ", 185); // Free
            writer.WriteLine(outString);

            // A period record is written only when both its dates are set. Slot numbers are fixed
            // per period, N6 001 through N 007, so with only N5 filled the output is the header,
            // 002 and 999.
            if (Att08a.N6.PeriodStart != null && Att08a.N6.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "001";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                // Period records have no CobolVersion, so their dates start five characters
                // earlier than the header's.
                outString += Date(Att08a.N6.PeriodStart);
                outString += Date(Att08a.N6.PeriodEnd);
                // Seven amounts, E10 to E70; keep this order identical in all seven period blocks
                // and in the totals record, since each position is a fixed column.
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N6.E70, 14, 2);
                // 80 zeros make up for having two amounts fewer than the Att07a records: with
                // 16-character amounts, 7 × 16 + 80 = 192, the same as 9 × 16 + 48 there and as
                // the header's 5 + 187.
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // Same layout as the N6 block, for slot 002; the period blocks differ only in the
            // period object and number, so a layout change must be repeated in all seven and in
            // the totals record.
            if (Att08a.N5.PeriodStart != null && Att08a.N5.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "002";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att08a.N5.PeriodStart);
                outString += Date(Att08a.N5.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N5.E70, 14, 2);
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // N4 is slot 003.
            if (Att08a.N4.PeriodStart != null && Att08a.N4.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "003";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att08a.N4.PeriodStart);
                outString += Date(Att08a.N4.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N4.E70, 14, 2);
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // N3 is slot 004; a skipped slot leaves a gap rather than renumbering the lines after
            // it.
            if (Att08a.N3.PeriodStart != null && Att08a.N3.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "004";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att08a.N3.PeriodStart);
                outString += Date(Att08a.N3.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N3.E70, 14, 2);
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // N2 is slot 005.
            if (Att08a.N2.PeriodStart != null && Att08a.N2.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "005";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att08a.N2.PeriodStart);
                outString += Date(Att08a.N2.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N2.E70, 14, 2);
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // N1 is slot 006.
            if (Att08a.N1.PeriodStart != null && Att08a.N1.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "006";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att08a.N1.PeriodStart);
                outString += Date(Att08a.N1.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N1.E70, 14, 2);
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // N is slot 007 and the last period line, so period records always come out in the
            // order N6 to N.
            if (Att08a.N.PeriodStart != null && Att08a.N.PeriodEnd != null)
            {

                outString = edpId;
                outString += "071";
                outString += "002";
                outString += "007";
                outString += "000"; //PagePackageId
                outString += "000";
                outString += "000";
                outString += "000";
                outString += "000";
                outString += Date(Att08a.N.PeriodStart);
                outString += Date(Att08a.N.PeriodEnd);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E10, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E20, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E30, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E40, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E50, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E60, 14, 2);
                outString += CobolHelper.DecToDecNOverpunch(Att08a.N.E70, 14, 2);
                outString += new string('0', 80); // Free
                writer.WriteLine(outString);

            }

            // The totals record is written every time, even when no period record was, and uses
            // slot 999 after all period slots. Its amounts are the Sum values of Att08a as they
            // stand; nothing is added up from the period lines here.
            outString = edpId;
            outString += "071";
            outString += "002";
            outString += "999";
            outString += "000"; //PagePackageId
            outString += "000";
            outString += "000";
            outString += "000";
            outString += "000";
            // Eight zeros take the place of each period date, since the totals record has no
            // period of its own.
            outString += new string('0', 8);
            outString += new string('0', 8);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E10Sum, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E20Sum, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E30Sum, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E40Sum, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E50Sum, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E60Sum, 14, 2);
            outString += CobolHelper.DecToDecNOverpunch(Att08a.E70Sum, 14, 2);
            // The same 80 zeros as the period records keep the totals record at their length.
            outString += new string('0', 80); // Free
            writer.WriteLine(outString);

        }
    }
}
