/*
 * Writes attachment 08a of a DDD return as fixed-width lines, each starting with a key built from
 * the taxpayer item, the period-end year and month "01". The first line is a header with the form
 * version and the return period, but no amount. Next comes one record for each earlier-period
 * block, N5 through N, that has both dates set, each with a fixed row number from 001 to 006. Last
 * comes a totals record, row 999, written in every case. Period and totals records share one
 * layout: two dates, seven amounts E10 to E70, then zero filler.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    class DddAtt08aAsciiSerializer : AsciSerializer
    {

        #region Public Methods

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException unless root is a Root whose DDD_DDD body
            // carries Att08a.
            Root doc = (Root)root;
            DDD_DDD dddDdd = doc.Envelope.Body.DDD_DDD;
            Att08a obj = doc.Envelope.Body.DDD_DDD.Att08a;


            // PeriodEnd.Value throws InvalidOperationException when the return has no end date, so
            // nothing is written in that case.
            string rok = FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4);
            // The month is always "01". For a period ending in 2020, the key is the taxpayer item
            // followed by "202001".
            string mesic = "01";
            string deklID = doc.GetEdpTaxPayer().Item + rok + mesic;


            string row = "";
            row += deklID;
            // "071" marks this attachment in every record. The next group is 001 for the header
            // and 002 for all later records. The third group numbers the data rows. The "000"
            // groups (six in the header, five after a row number) stay constant, so every key is
            // 24 characters.
            row += "071";
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // The COBOL version comes from the document's form description, fitted to five
            // characters.
            row += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            // The header uses the whole return's period from DDD_DDD.
            row += Date(dddDdd.PeriodStart);
            row += Date(dddDdd.PeriodEnd);
            row += "  ";
            // After the two blanks, the rest of the header is space filler; unlike attachment 07a,
            // this header carries no amount.
            row += FixedLengthString(" ", 185);

            writer.WriteLine(row);

            //A2
            if (obj.N5.PeriodStart != null && obj.N5.PeriodEnd != null)
            {
                // N5 is written only when both its dates are set, and it always takes row 001.
                // Reassigning row starts a fresh line from the key.
                row = deklID;

                row += "071";
                row += "002";
                row += "001";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                // The dates are the block's own, not the return period.
                row += Date(obj.N5.PeriodStart);
                row += Date(obj.N5.PeriodEnd);
                // Seven amounts, E10 to E70, each pass through CobolHelper.DecToDecNOverpunch with
                // the arguments 14 and 2, in the same order in every period record.
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E10, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E50, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E70, 14, 2);
                // 80 zero characters pad the record after the seven amounts. Attachment 07a pads
                // 64 after eight.
                row += "".PadRight(80, '0');
                

                writer.WriteLine(row);
            }


            //A3
            if (obj.N4.PeriodStart != null && obj.N4.PeriodEnd != null)
            {
                // N4 always takes row 002, even when N5 was skipped, so a row number always
                // identifies its block.
                row = deklID;

                row += "071";
                row += "002";
                row += "002";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N4.PeriodStart);
                row += Date(obj.N4.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E10, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E50, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E70, 14, 2);
                row += "".PadRight(80, '0');

                writer.WriteLine(row);
            }


            //A4
            if (obj.N3.PeriodStart != null && obj.N3.PeriodEnd != null)
            {
                // N3 always takes row 003, with the same layout and skip rule.
                row = deklID;

                row += "071";
                row += "002";
                row += "003";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N3.PeriodStart);
                row += Date(obj.N3.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E10, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E50, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E70, 14, 2);
                row += "".PadRight(80, '0');

                writer.WriteLine(row);
            }

            //A5
            if (obj.N2.PeriodStart != null && obj.N2.PeriodEnd != null)
            {
                // N2 always takes row 004.
                row = deklID;

                row += "071";
                row += "002";
                row += "004";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N2.PeriodStart);
                row += Date(obj.N2.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E10, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E50, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E70, 14, 2);
                row += "".PadRight(80, '0');

                writer.WriteLine(row);
            }

            //A6
            if (obj.N1.PeriodStart != null && obj.N1.PeriodEnd != null)
            {
                // N1 always takes row 005.
                row = deklID;

                row += "071";
                row += "002";
                row += "005";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N1.PeriodStart);
                row += Date(obj.N1.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E10, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E50, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E70, 14, 2);
                row += "".PadRight(80, '0');

                writer.WriteLine(row);
            }

            //A7
            if (obj.N.PeriodStart != null && obj.N.PeriodEnd != null)
            {
                // N takes row 006 and is the last period record written.
                row = deklID;

                row += "071";
                row += "002";
                row += "006";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N.PeriodStart);
                row += Date(obj.N.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E10, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E50, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E70, 14, 2);
                row += "".PadRight(80, '0');

                writer.WriteLine(row);
            }

            //soucet A.2 – A.7
            row = deklID;

            // The totals record, row 999, is written even if every period block was skipped.
            row += "071";
            row += "002";
            row += "999";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // Both date fields are zeros because the totals span all blocks.
            row += "".PadRight(8, '0');
            row += "".PadRight(8, '0');
            // Totals are read from the E10Sum to E70Sum properties of Att08a rather than added up
            // here. The output therefore does not depend on which period records were written.
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E10Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E20Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E30Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E40Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E50Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E60Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E70Sum, 14, 2);
            // The same 80-character zero filler as the period records keeps the totals in their
            // layout.
            row += "".PadRight(80, '0');

            writer.WriteLine(row);


        }

        #endregion Public Methods

    }
}
