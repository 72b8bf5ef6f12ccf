namespace Quataza.Serialization.Ddd.V006
{
    using Quataza.Classes;
    using Quataza.Classes.Ddd.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// Класова имплементация за сериализиране на подадения кореновия обект за образец ДДВ - ОПР 
    /// в аски формат
    /// </summary>
    internal class DddAtt07AsciiSerializer
        : AsciSerializer
    {
        /// <summary>
        /// Сериализира подадения кореновият обект в аски формат
        /// </summary>
        /// <param name="writer">Аски писач</param>
        /// <param name="root">Кореновият обект</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Only the Root type is handled; any other IRoot implementation fails this cast with
            // an InvalidCastException.
            var formRoot = (Root)root;
            var data = formRoot.Envelope.Body.DDD_DDD;
            var document = data.Att07;
            string edp = formRoot.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, otherwise Nullable.Value throws, and only its year goes
            // into the prefix.
            var year = data.PeriodEnd.Value.Year.ToString();
            // This prefix repeats on every line and is built exactly as in attachment 061, so both
            // attachments share their leading fields.
            string docHeader = edp + FixedLengthString(year, 4) + "01";
            string line = string.Empty;

            // The header record uses attachment code 006 and kind 001, followed by six zero groups
            // that pad the code to the same 24 characters the period and totals lines use.
            string h = docHeader;
            h += "006";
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
            // Unlike attachment 061, this header carries one blank pair and no amount; the rest of
            // the line is spaces.
            h += "  ";
            // Trailing spaces pad the header, so adding a header field means shrinking this count.
            h += FixedLengthString(" ", 185);

            writer.WriteLine(h);

            // A period line is written only when both its dates are set; a half-dated period is
            // dropped rather than written with blanks.
            if (document.N5.PeriodStart != null && document.N5.PeriodEnd != null)
            {
                line = docHeader;
                // The code reads 006, detail kind 002, row 001 for N5, then 15 zeros to reach 24
                // characters; N4 to N use rows 002 to 006.
                line += "006002001000000000000000";
                line += Date(document.N5.PeriodStart);
                line += Date(document.N5.PeriodEnd);
                // Seven amounts are written in the fixed order E20, E30, E40, E50, E60, E70, E80,
                // and the totals line follows the same order; this attachment includes E50 and
                // stops at E80.
                line += CobolHelper.DecToDecNOverpunch(document.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N5.E80, 14, 2);
                // Zero filler follows the seven amounts and must stay paired with the amount
                // count, since attachment 061 writes eight amounts followed by 64 zeros.
                line += new string('0', 80);

                writer.WriteLine(line);
            }

            if (document.N4.PeriodStart != null && document.N4.PeriodEnd != null)
            {
                line = docHeader;
                // This line has the same layout as the N5 line; only the row number 002 and the
                // source period differ.
                line += "006002002000000000000000";
                line += Date(document.N4.PeriodStart);
                line += Date(document.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N4.E80, 14, 2);
                line += new string('0', 80);
                
                writer.WriteLine(line);
            }

            if (document.N3.PeriodStart != null && document.N3.PeriodEnd != null)
            {
                line = docHeader;
                line += "006002003000000000000000";
                line += Date(document.N3.PeriodStart);
                line += Date(document.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N3.E80, 14, 2);
                line += new string('0', 80);
                
                writer.WriteLine(line);
            }

            if (document.N2.PeriodStart != null && document.N2.PeriodEnd != null)
            {
                line = docHeader;
                line += "006002004000000000000000";
                line += Date(document.N2.PeriodStart);
                line += Date(document.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N2.E80, 14, 2);
                line += new string('0', 80);
                
                writer.WriteLine(line);
            }

            if (document.N1.PeriodStart != null && document.N1.PeriodEnd != null)
            {
                line = docHeader;
                line += "006002005000000000000000";
                line += Date(document.N1.PeriodStart);
                line += Date(document.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N1.E80, 14, 2);
                line += new string('0', 80);
                
                writer.WriteLine(line);
            }

            // N
            if (document.N.PeriodStart != null && document.N.PeriodEnd != null)
            {
                // Row 006 belongs to N, the last period written, directly before the totals.
                line = docHeader;
                line += "006002006000000000000000";
                line += Date(document.N.PeriodStart);
                line += Date(document.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(document.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(document.N.E80, 14, 2);
                line += new string('0', 80);

                writer.WriteLine(line);
            }

            // The totals line is always written with row 999, even when no period line was.
            line = docHeader;
            line += "006002999000000000000000";
            // Zeros stand in the two date positions so the totals line keeps the period lines'
            // layout.
            line += new string('0', 8);
            line += new string('0', 8);
            // The sums are read from the document as given and are not recomputed from the period
            // lines written above.
            line += CobolHelper.DecToDecNOverpunch(document.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(document.E80Sum, 14, 2);
            // The totals line uses the same 80-zero tail as the period lines.
            line += new string('0', 80);
            
            writer.WriteLine(line);
        }
    }
}
