/*
 * Writes the Att03 attachment of a return as 27 fixed-width records: one heading record with the
 * form version and period, then one row per item, sixteen from Group1 and ten from Group2. Every
 * record starts with the short header (taxpayer item, period-end year, "01") and the constant
 * "311". The next field is "001" for the heading and "002" for item rows, and the field after that
 * is a running row number. Each item row carries a current-year and a prior-year amount, converted
 * by CobolHelper.DecToDecNOverpunch and framed by zero filler.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V009
{
    internal class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Reads body.Att03, both of its groups and PeriodEnd without any checks, so all of them
        /// must be present; the caller only invokes this method when EnclosedAtt03 is set. It
        /// writes straight to the shared writer, so these rows land after the main document
        /// records.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootCasted = (Root) root;
            var body = rootCasted.Envelope.Body.DDD_DDD;
            var att = body.Att03;
            var header = rootCasted.GetEdpTaxPayer().Item;
            // The year comes from PeriodEnd, not PeriodStart, and is fitted to four characters.
            // The trailing "01" is the same in every record of this attachment.
            var shortHeader = rootCasted.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var line = "";

            // In the heading record the second field is "001", which sets it apart from the item
            // rows, which all use "002".
            line = shortHeader;
            line += "311";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Here the form version comes before the two period dates. The storno heading record
            // puts the dates first, so the two layouts are not interchangeable.
            line += FixedLengthString(FormsLoader.GetFormDescription(rootCasted).CobolVersion, 5);
            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            // Two spaces and then 185 spaces of filler end the heading record; the item rows use
            // zero filler instead.
            line += "  ";
            line += FixedLengthString(" ", 185);
            // The heading record is written before any item row, so the attachment block opens
            // with it.
            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            ///grupa priloge 1
            line = shortHeader;
            line += "311";
            line += "002";
            // Row number 001 holds Group1.E10. Within Group1, item E n0 goes to row n, so E70 is
            // row 007 and E160 is row 016.
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Each item row opens with 16 zeros before the amounts and ends with 160 zeros, and
            // this is the same in all 26 rows. If the layout changes, keep both widths in step
            // across every row.
            line += new string('0', 16);
            // In every row of this attachment CurrentYear comes before LastYear, and both are
            // converted with the same 14 and 2 arguments, so the two amount columns are formatted
            // alike.
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E10.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E10.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 002 takes Group1.E20. The five "000" fields after the row number are the same
            // in every item row, so its key is 24 characters like the heading record's.
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E20.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E20.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 003 holds E30, following the rule that the row number is the Group1 item number
            // divided by ten.
            line += "003";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E30.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E30.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Rows are written one at a time as they are built, so the output order is 001, 002,
            // 003 and onward, with no sorting afterwards.
            line += "004";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E40.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E40.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 005 pairs with E50. line is reset to shortHeader before each row, so no field
            // carries over from the previous record.
            line += "005";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E50.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E50.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Each row is built by concatenating its fields from scratch, so a missing or extra
            // field shifts every later column of that one record.
            line += "006";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E60.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E60.LastYear, 14, 2);
            line += new string('0', 160);
            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 007 takes its amounts only from Group1.E70, never from Group2, even though
            // Group2 also has an E70.
            line += "007";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E70.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E70.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 008 holds E80. Renumbering any Group1 row would also mean shifting all of
            // Group2's rows, whose numbers continue on from 016.
            line += "008";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E80.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E80.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 009 holds E90, the last Group1 item with a single-digit row number.
            line += "009";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E90.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E90.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 010 holds E100, the first item with a three-digit number. The row field stays
            // three characters wide and is written as "010".
            line += "010";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E100.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E100.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            // Row 011 takes Group1.E110 and uses the same layout as the rows above.
            line = shortHeader;
            line += "311";
            line += "002";
            line += "011";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E110.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E110.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 012 follows the same rule: E120 divided by ten gives 12.
            line += "012";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E120.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E120.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 013 holds Group1.E130. Its amounts sit between the 16-zero and 160-zero fillers,
            // like every other row.
            line += "013";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E130.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E130.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 014 holds Group1.E140, since 140 divided by ten is 14, as with every Group1 row.
            line += "014";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E140.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E140.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 015 holds Group1.E150, two rows before Group2 begins at row 017.
            line += "015";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E150.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E150.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 016 holds E160, the last Group1 item, so Group1 fills rows 001 to 016.
            line += "016";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E160.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group1.E160.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            ///grupa priloge 2
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2 continues the numbering instead of restarting. Its row is 16 plus its item
            // number divided by ten, so Group2.E10 lands on row 017.
            line += "017";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E10.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E10.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E20 goes to row 16 + 2 = 018, while Group1.E20 stays on row 002.
            line += "018";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E20.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E20.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E30 goes to row 16 + 3 = 019.
            line += "019";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E30.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E30.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E40 goes to row 16 + 4 = 020; Group1.E40 remains on row 004.
            line += "020";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E40.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E40.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E50 goes to row 16 + 5 = 021.
            line += "021";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E50.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E50.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Row 022 carries Group2.E60. Its layout matches the Group1 rows exactly; only the
            // source group differs.
            line += "022";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E60.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E60.LastYear, 14, 2);
            line += new string('0', 160);
            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E70 goes to row 16 + 7 = 023.
            line += "023";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E70.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E70.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E80 goes to row 16 + 8 = 024.
            line += "024";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E80.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E80.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E90 goes to row 16 + 9 = 025.
            line += "025";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E90.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E90.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "311";
            line += "002";
            // Group2.E100 is the last item, on row 026. That makes 26 item rows plus the heading
            // record, 27 lines in all.
            line += "026";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E100.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Group2.E100.LastYear, 14, 2);
            line += new string('0', 160);

            // Nothing here closes the block; after this last row the caller moves on to the next
            // enclosed attachment.
            writer.WriteLine(line);
        }
    }
}
