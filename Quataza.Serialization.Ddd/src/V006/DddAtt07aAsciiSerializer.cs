/*
 * Writes attachment 006 of the declaration as fixed-width lines through the given writer: one
 * header line, up to six period lines and one totals line, always in that order. Every line starts
 * with the same prefix, built from the taxpayer identifier, the year of the declaration's end date
 * and "01". A 24-character code follows the prefix, made of the attachment code, the record kind
 * and the row number. Period lines come from N5 down to N and are numbered 001 to 006. A period
 * missing either date is skipped, but the other rows keep their numbers, so gaps can appear.
 * Amounts are written through the COBOL overpunch helper, and the totals are taken from the
 * document rather than computed.
 */
namespace Quataza.Serialization.Ddd.V006
{
    using Quataza.Classes;
    using Quataza.Classes.Ddd.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// Аски извод за образец ДДВ - 06а
    /// </summary>
    internal class DddAtt07aAsciiSerializer
        : AsciSerializer
    {
        /// <summary>
        /// Сериализира подадения кореновия обект
        /// </summary>
        /// <param name="writer">Аски писач</param>
        /// <param name="root">Кореновият обект</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Only the Root type is handled; any other IRoot implementation fails this cast with
            // an InvalidCastException.
            var formRoot = (Root)root;
            var data = formRoot.Envelope.Body.DDD_DDD;
            var document = data.Att07a;
            string edp = formRoot.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, otherwise Nullable.Value throws, and only its year goes
            // into the prefix, never the start date's year.
            var year = data.PeriodEnd.Value.Year.ToString();
            // This prefix is shared by every line of this attachment, and the trailing "01" is
            // constant here.
            string docHeader = edp + FixedLengthString(year, 4) + "01";
            string line = string.Empty;

            // The header record uses attachment code 061 and kind 001, followed by six zero groups
            // that pad the code to the same 24 characters the period and totals lines use.
            string h = docHeader;
            h += "061";
            h += "001";
            h += "000";
            h += "000";
            h += "000";
            h += "000";
            h += "000";
            h += "000";
            // The COBOL version comes from the form description loaded for this root and is fitted
            // to five characters.
            h += FixedLengthString(FormsLoader.GetFormDescription(formRoot).CobolVersion, 5);
            h += Date(data.PeriodStart);
            h += Date(data.PeriodEnd);
            // Two blank two-character fields sit between the period dates and the E00 amount.
            h += "  ";
            h += "  ";
            // E00 is the only amount on the header; in overpunch form its sign is carried by the
            // last digit instead of a separate character.
            h += CobolHelper.DecToDecNOverpunch(document.E00, 14, 2);
            // Trailing spaces pad the header, so adding or widening a header field means shrinking
            // this count.
            h += FixedLengthString(" ", 167);

            writer.WriteLine(h);

            // A period line is written only when both its dates are set; a period with one date is
            // dropped entirely rather than written with blanks.
            if (document.N5.PeriodStart != null && document.N5.PeriodEnd != null)
            {
                line = docHeader;
                // The code reads 061, detail kind 002, row 001 for N5, then 15 zeros to reach 24
                // characters; N4 to N use rows 002 to 006.
                line += "061002001000000000000000";
                line += Date(document.N5.PeriodStart);
                line += Date(document.N5.PeriodEnd);
                // Eight amounts are written in the fixed order E20, E30, E40, E60, E70, E80, E90,
                // E100, with no E50 in this attachment, and the totals line must keep the same
                // order.
                line += CobolHelper.DecToDecNOverpunch(document.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E90, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E100, 14, 2);
                // Zero filler follows the eight amounts and must stay paired with the amount
                // count, since attachment 006 writes seven amounts followed by 80 zeros.
                line += new string('0', 64);

                writer.WriteLine(line);
            }

            if (document.N4.PeriodStart != null && document.N4.PeriodEnd != null)
            {
                // This line has the same layout as the N5 line; only the row number 002 and the
                // source period differ.
                line = docHeader;
                line += "061002002000000000000000";
                line += Date(document.N4.PeriodStart);
                line += Date(document.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E90, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E100, 14, 2);
                line += new string('0', 64);

                writer.WriteLine(line);
            }

            if (document.N3.PeriodStart != null && document.N3.PeriodEnd != null)
            {
                line = docHeader;
                line += "061002003000000000000000";
                line += Date(document.N3.PeriodStart);
                line += Date(document.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E90, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E100, 14, 2);
                line += new string('0', 64);

                writer.WriteLine(line);
            }

            if (document.N2.PeriodStart != null && document.N2.PeriodEnd != null)
            {
                line = docHeader;
                line += "061002004000000000000000";
                line += Date(document.N2.PeriodStart);
                line += Date(document.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E90, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E100, 14, 2);
                line += new string('0', 64);

                writer.WriteLine(line);
            }

            if (document.N1.PeriodStart != null && document.N1.PeriodEnd != null)
            {
                line = docHeader;
                line += "061002005000000000000000";
                line += Date(document.N1.PeriodStart);
                line += Date(document.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E90, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E100, 14, 2);
                line += new string('0', 64);

                writer.WriteLine(line);
            }

            // N
            if (document.N.PeriodStart != null && document.N.PeriodEnd != null)
            {
                // Row 006 belongs to N, the last period written, directly before the totals.
                line = docHeader;
                line += "061002006000000000000000";
                line += Date(document.N.PeriodStart);
                line += Date(document.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E90, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E100, 14, 2);
                line += new string('0', 64);

                writer.WriteLine(line);
            }

            // The totals line is always written with row 999, even when no period line was.
            line = docHeader;
            line += "061002999000000000000000";
            // Zeros stand in the two date positions so the totals line keeps the period lines'
            // layout.
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums are read from the document as given and are not recomputed from the period
            // lines written above.
            line += CobolHelper.DecToDecNOverpunch(document.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E80Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E100Sum, 14, 2);
            // The totals line uses the same 64-zero tail as the period lines.
            line += new string('0', 64);

            writer.WriteLine(line);
        }
    }
}
