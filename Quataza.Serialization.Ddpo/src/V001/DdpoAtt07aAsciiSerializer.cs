/*
 * Writes one Att07a attachment as fixed-layout ASCII lines through the writer, each line beginning
 * with the taxpayer's identification number followed by five three-digit codes that key the
 * record. Serialize first emits one header line carrying the form's CobolVersion and the overall
 * reporting period. It then walks the period blocks in the fixed order N6, N5, N4, N3, N2, N1, N.
 * For each block it writes a dates line and an amounts line, but only when both of that block's
 * dates are set. It always finishes with a summary line pair built from the E10Sum..E80Sum totals.
 */
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V001;


namespace Quataza.Serialization.Ddpo.V001
{
    /// <summary>
    /// The class has no state of its own; all formatting of dates and amounts goes through the
    /// inherited Date and Amount helpers, so their output widths decide the column layout of every
    /// line.
    /// </summary>
    internal class DdpoAtt07aAsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// The root must actually be a Root, or the cast below throws InvalidCastException.
        /// Envelope.Body.DOD_DDPO.Att07a and each of N6..N must be non-null, because their
        /// PeriodStart and PeriodEnd are read before any null test. Lines are written strictly in
        /// sequence, so the order of the blocks below is the order in the output.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root document = (Root)root;

            // Read once and reused as the prefix of every line, so all lines of one attachment
            // share the same identification number.
            string taxIdentificationNumber = document.GetEdpTaxPayer().Item;
            string rs = "";

            rs = taxIdentificationNumber;

            // In the header, the second code field is 001 and the remaining three codes are 000.
            // Every later line uses 002 in the second field instead.
            rs += "071";
            rs += "001";
            rs += "000";
            rs += "000";
            rs += "000";
            // Only the header carries the form description's CobolVersion. It is placed between
            // the key codes and the two period dates.
            rs += FormsLoader.GetFormDescription(document).CobolVersion;
            // The overall period comes from DOD_DDPO itself, not from Att07a, so the header is
            // written even when every period block below is skipped.
            rs += Date(document.Envelope.Body.DOD_DDPO.PeriodStart);
            rs += Date(document.Envelope.Body.DOD_DDPO.PeriodEnd);

            writer.WriteLine(rs);



            // A block with only one of its two dates set is skipped entirely, like one with
            // neither. No dates line or amounts line is written for it, and nothing in the output
            // marks its absence.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N6.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N6.PeriodEnd != null))
            {

                // Block key layout: the third code is the block number, 001 for N6 up to 007 for
                // N. The fourth code is 001 for the dates line and 002 for the amounts line, and
                // the last code is always 000. For example, this line starts with the
                // identification number followed by 071002001001000.
                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "001";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N6.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N6.PeriodEnd);
                writer.WriteLine(rs);

                // The amounts line is written only together with its dates line. The E10..E80
                // values here are not checked for null and are passed to Amount as they are.
                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "001";
                rs += "002";
                rs += "000";
                // Eight amounts are appended in fixed order E10 through E80 with no separators. A
                // reader locates each one purely by position, so reordering or dropping one shifts
                // every later column.
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N6.E80);
                writer.WriteLine(rs);

            }



            // N5 is the second block, so its key uses third code 002. The rest of the block
            // follows the same two-line pattern as N6.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N5.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N5.PeriodEnd != null))
            {

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "002";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N5.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N5.PeriodEnd);
                writer.WriteLine(rs);

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "002";
                rs += "002";
                rs += "000";
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N5.E80);
                writer.WriteLine(rs);

            }



            // N4 is keyed with block code 003, for example the identification number followed by
            // 071002003002000 for its amounts line.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N4.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N4.PeriodEnd != null))
            {

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "003";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N4.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N4.PeriodEnd);
                writer.WriteLine(rs);

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "003";
                rs += "002";
                rs += "000";
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N4.E80);
                writer.WriteLine(rs);

            }



            // N3 uses block code 004.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N3.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N3.PeriodEnd != null))
            {

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "004";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N3.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N3.PeriodEnd);
                writer.WriteLine(rs);

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "004";
                rs += "002";
                rs += "000";
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N3.E80);
                writer.WriteLine(rs);

            }



            // N2 uses block code 005.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N2.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N2.PeriodEnd != null))
            {

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "005";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N2.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N2.PeriodEnd);
                writer.WriteLine(rs);

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "005";
                rs += "002";
                rs += "000";
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N2.E80);
                writer.WriteLine(rs);

            }



            // N1 uses block code 006.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N1.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N1.PeriodEnd != null))
            {

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "006";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N1.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N1.PeriodEnd);
                writer.WriteLine(rs);

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "006";
                rs += "002";
                rs += "000";
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N1.E80);
                writer.WriteLine(rs);

            }

            // N is the last period block and uses block code 007.
            if ((document.Envelope.Body.DOD_DDPO.Att07a.N.PeriodStart != null) && (document.Envelope.Body.DOD_DDPO.Att07a.N.PeriodEnd != null))
            {

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "007";
                rs += "001";
                rs += "000";
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N.PeriodStart);
                rs += Date(document.Envelope.Body.DOD_DDPO.Att07a.N.PeriodEnd);
                writer.WriteLine(rs);

                rs = taxIdentificationNumber;
                rs += "071";
                rs += "002";
                rs += "007";
                rs += "002";
                rs += "000";
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E10);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E20);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E30);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E40);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E50);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E60);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E70);
                rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.N.E80);
                writer.WriteLine(rs);

            }

            // The summary pair uses block code 999 and is written unconditionally, even if every
            // period block above was skipped.
            rs = taxIdentificationNumber;
            rs += "071";
            rs += "002";
            rs += "999";
            rs += "001";
            rs += "000";
            // Sixteen spaces stand in for the two period dates. This keeps the summary dates line
            // the same shape as a block's dates line only if Date yields eight characters per
            // date.
            rs += (new string(' ', 8));
            rs += (new string(' ', 8));
            writer.WriteLine(rs);

            // The summary amounts line mirrors a block's amounts line but takes the Att07a-level
            // totals. These are read as given and are not recomputed from N6..N.
            rs = taxIdentificationNumber;
            rs += "071";
            rs += "002";
            rs += "999";
            rs += "002";
            rs += "000";
            // Same E10..E80 column order as the per-block amounts lines. Any change to one order
            // must be made to the other as well.
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E10Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E20Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E30Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E40Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E50Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E60Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E70Sum);
            rs += Amount(document.Envelope.Body.DOD_DDPO.Att07a.E80Sum);
            writer.WriteLine(rs);
        }

    }
}
