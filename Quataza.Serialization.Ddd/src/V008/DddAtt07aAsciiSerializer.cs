/*
 * Writes attachment 07a of a DDD return as fixed-width lines through an IAsciiStringWriter. Every
 * record starts with the same key prefix, built from the taxpayer item, the period-end year and a
 * fixed month. A single Serialize call writes one header record. It then writes one record for
 * each of the earlier-period blocks N5, N4, N3, N2, N1 and N that has both dates set, always in
 * that order. Last comes a totals record, written even when no period record was. Each row is
 * assembled by string concatenation and passed to the writer as soon as it is complete.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    class DddAtt07aAsciiSerializer : AsciSerializer
    {

        #region Public Methods

        /// <summary>
        /// Expects root to be a Root whose envelope body holds DDD_DDD with Att07a filled in; any
        /// other IRoot makes the cast throw InvalidCastException. Nothing is returned, and all
        /// output goes to writer in the order the records are built.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root doc = (Root)root;
            DDD_DDD dddDdd = doc.Envelope.Body.DDD_DDD;
            Att07a obj = dddDdd.Att07a;


            // PeriodEnd is nullable, so an unset end date throws InvalidOperationException here
            // before any line is written. The year is fitted to four characters for the key.
            string rok = FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4);
            // The month part of the key is always "01", whatever the period dates are.
            string mesic = "01";
            // Every record of this attachment begins with this key. For a period ending in 2019 it
            // is the taxpayer item followed by "2019" and "01", so all records of one return share
            // the prefix.
            string deklID = doc.GetEdpTaxPayer().Item + rok + mesic;


            string row = "";
            row += deklID;
            // "061" marks this attachment in every record. The next group is 001 only for the
            // header and 002 for all later records. The group after that numbers the data rows:
            // 001 to 006 for the period blocks and 999 for totals. The remaining "000" groups
            // (six in the header, five after a row number) never change in this file, so every
            // record's key is 24 characters.
            row += "061";
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // The COBOL version comes from the form description of the whole document and is
            // fitted to five characters.
            row += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            // The header carries the period of the whole return, taken from DDD_DDD rather than
            // from the attachment.
            row += Date(dddDdd.PeriodStart);
            row += Date(dddDdd.PeriodEnd);
            row += "  ";
            row += "  ";
            // E00 is the only amount in the header. Like every amount in this file, it goes
            // through CobolHelper.DecToDecNOverpunch with the arguments 14 and 2.
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E00, 14, 2);
            row += FixedLengthString(" ", 167);

            writer.WriteLine(row);

            //A2
            if (obj.N5.PeriodStart != null && obj.N5.PeriodEnd != null)
            {
                // A period block is written only when both its start and end dates are set. A
                // block with just one date is skipped silently and no placeholder row replaces it.
                // Reassigning row discards the previous record, so each line starts again from the
                // key.
                row = deklID;

                row += "061";
                row += "002";
                row += "001";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                // These dates come from the block itself, not from the return period.
                row += Date(obj.N5.PeriodStart);
                row += Date(obj.N5.PeriodEnd);
                // The amount columns run E20, E30, E40, E60, E70, E80, E90, E100. The same order
                // is used in every period record and in the totals record, so the columns line up.
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E70, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E80, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E90, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N5.E100, 14, 2);
                // 64 zero characters pad the record after the eight amounts.
                row += "".PadRight(64, '0');

                writer.WriteLine(row);
            }


            //A3
            if (obj.N4.PeriodStart != null && obj.N4.PeriodEnd != null)
            {
                // N4 always takes row number 002. Numbers are fixed per block, so if N5 is
                // skipped, N4 still writes 002 rather than moving up to 001.
                row = deklID;

                row += "061";
                row += "002";
                row += "002";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N4.PeriodStart);
                row += Date(obj.N4.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E70, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E80, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E90, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N4.E100, 14, 2);
                row += "".PadRight(64, '0');

                writer.WriteLine(row);
            }


            //A4
            if (obj.N3.PeriodStart != null && obj.N3.PeriodEnd != null)
            {
                // N3 always takes row number 003, with the same layout and skip rule as N5.
                row = deklID;

                row += "061";
                row += "002";
                row += "003";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N3.PeriodStart);
                row += Date(obj.N3.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E70, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E80, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E90, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N3.E100, 14, 2);
                row += "".PadRight(64, '0');

                writer.WriteLine(row);
            }

            //A5
            if (obj.N2.PeriodStart != null && obj.N2.PeriodEnd != null)
            {
                // N2 always takes row number 004.
                row = deklID;

                row += "061";
                row += "002";
                row += "004";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N2.PeriodStart);
                row += Date(obj.N2.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E70, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E80, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E90, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N2.E100, 14, 2);
                row += "".PadRight(64, '0');

                writer.WriteLine(row);
            }

            //A6
            if (obj.N1.PeriodStart != null && obj.N1.PeriodEnd != null)
            {
                // N1 always takes row number 005.
                row = deklID;

                row += "061";
                row += "002";
                row += "005";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N1.PeriodStart);
                row += Date(obj.N1.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E70, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E80, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E90, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N1.E100, 14, 2);
                row += "".PadRight(64, '0');

                writer.WriteLine(row);
            }

            //A7
            if (obj.N.PeriodStart != null && obj.N.PeriodEnd != null)
            {
                // N takes row 006, and its record is written after those of all older blocks.
                row = deklID;

                row += "061";
                row += "002";
                row += "006";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += Date(obj.N.PeriodStart);
                row += Date(obj.N.PeriodEnd);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E20, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E30, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E40, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E60, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E70, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E80, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E90, 14, 2);
                row += (string)CobolHelper.DecToDecNOverpunch(obj.N.E100, 14, 2);
                row += "".PadRight(64, '0');

                writer.WriteLine(row);
            }

            //soucet A.2 – A.7
            row = deklID;

            // The totals record takes row 999 and is written unconditionally. A return with no
            // filled period blocks therefore still produces a header and this record.
            row += "061";
            row += "002";
            row += "999";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            // The totals cover no single period, so both date fields are filled with eight zeros.
            row += "".PadRight(8, '0');
            row += "".PadRight(8, '0');
            // The sums are read from the E...Sum properties of Att07a. This method does not add up
            // the period records, so the totals are whatever those properties hold, regardless of
            // which blocks were written above.
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E20Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E30Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E40Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E60Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E70Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E80Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E90Sum, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E100Sum, 14, 2);
            // The zero filler matches the period records, so the totals record keeps their layout.
            row += "".PadRight(64, '0');

            writer.WriteLine(row);


        }

        #endregion Public Methods

    }
}
