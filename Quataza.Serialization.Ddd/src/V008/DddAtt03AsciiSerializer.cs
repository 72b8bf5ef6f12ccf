/*
 * Writes the ATT-03 attachment as 27 lines of record type 311: one header line with key 001 and 26
 * amount lines with key 002. Each amount line holds a current-year and a last-year amount. Group 1
 * has sixteen items, E10 to E160, and Group 2 has ten, E10 to E100. The third key group numbers
 * them in one running sequence, so Group 1 item E n gets n / 10 and Group 2 item E n gets 16 + n /
 * 10. Every line starts with the tax-payer identifier, the PeriodEnd year and 01.
 */
namespace Quataza.Serialization.Ddd.V008
{
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Common.Helpers;
    using QuatazaSerializer = Quataza.Serialization.Common;

    /// <summary>
    /// ATT-03
    /// </summary>
    internal class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer">Writer</param>
        /// <param name="root">Root</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddd.V008.Root)root;
            var ddd = r.Envelope.Body.DDD_DDD;
            // Att03, its two groups and each item are used without null checks. The caller runs
            // this only when EnclosedAtt03 is set, and a missing item throws
            // NullReferenceException.
            var att03 = ddd.Att03;
            var taxPayer = root.GetEdpTaxPayer().Item;
            // PeriodEnd.Value throws InvalidOperationException when PeriodEnd has no value. The
            // year is written as four characters, followed by 01.
            var taxPayerYear = root.GetEdpTaxPayer().Item + QuatazaSerializer.AsciSerializer.FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            // base part of length 

            var Item = "";

            #region Group 1 - passive transactions

            #region HEADER

            // The header's key is 311/001 followed by six 000 groups. Unlike the amount lines, it
            // carries the form's COBOL version and the period start and end dates.
            Item = taxPayerYear;
            Item += "311";
            Item += "001";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(r).CobolVersion, 5);
            Item += QuatazaSerializer.AsciSerializer.Date(ddd.PeriodStart);
            Item += QuatazaSerializer.AsciSerializer.Date(ddd.PeriodEnd);
            // Two spaces and then 185 spaces blank the rest of the header after the dates.
            Item += "  ";
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E10

            // Group 1 E10 is item 001, the first amount line; it uses sub-record 002 where the
            // header used 001.
            Item = taxPayerYear;
            // The position comments count from the first character after the taxPayerYear prefix:
            // the eight three-character key groups fill positions 1 to 24.
            Item += "311"; // 1 - 3
            Item += "002"; // 4 - 6
            Item += "001"; // 7 - 9
            Item += "000"; // 10 - 12
            Item += "000"; // 13 - 15
            Item += "000"; // 16 - 18
            Item += "000"; // 19 - 21
            Item += "000"; // 22 - 24
            // what's left - amounts
            Item += new string('0', 16);

            // The sixteen zeros just before fill positions 25 to 40, so the current-year amount
            // starts at position 41. Both amounts go through DecToDecNOverpunch with the arguments
            // 14 and 2, the same on every amount line, so the amount columns keep one layout from
            // line to line.
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E10.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E10.LastYear, 14, 2);
            // A run of 160 zeros closes each amount line after the last-year amount.
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E20

            // Group 1 E20 becomes item 002 (20 / 10 = 2). Only this third key group and the E20
            // properties differ from the E10 line above.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "002";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E20.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E20.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E30

            // E30 becomes item 003; the groups 311 and 002 are the same on every amount line.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "003";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E30.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E30.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E40

            // E40 becomes item 004; the last five key groups stay 000 on every line of this
            // attachment.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "004";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E40.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E40.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E50

            // E50 becomes item 005. Each item number is a literal, so reordering these blocks
            // changes the line order but not the numbers.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "005";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E50.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E50.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E60

            // E60 becomes item 006; CurrentYear is always written before LastYear.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "006";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E60.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E60.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E70

            // E70 becomes item 007 (70 / 10 = 7).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "007";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E70.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E70.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E80

            // E80 becomes item 008 (80 / 10 = 8).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "008";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E80.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E80.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E90

            // E90 becomes item 009, the last item with a single significant digit.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "009";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E90.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E90.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E100

            // E100 becomes item 010 (100 / 10 = 10), the first item that needs two digits of the
            // three-character group.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "010";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E100.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E100.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E110

            // E110 becomes item 011 (110 / 10 = 11).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "011";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E110.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E110.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E120

            // E120 becomes item 012 (120 / 10 = 12).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "012";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E120.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E120.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E130

            // E130 becomes item 013 (130 / 10 = 13).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "013";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E130.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E130.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E140

            // E140 becomes item 014 (140 / 10 = 14).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "014";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E140.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E140.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E150

            // E150 becomes item 015 (150 / 10 = 15).
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "015";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E150.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E150.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 1 - E160

            // E160 becomes item 016, the last Group 1 item; Group 2 continues the sequence at 017.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "016";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E160.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group1.E160.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #endregion

            #region Group 2 - Active transactions

            #region Group 2 - E10

            // Group 2 E10 becomes item 16 + 1 = 017. The numbering does not restart for the second
            // group, and no separate header line is written for it; only the property path changes
            // to Group2.
            Item = taxPayerYear;
            Item += "311"; // 1 - 3
            Item += "002"; // 4 - 6
            Item += "017"; // 7 - 9
            Item += "000"; // 10 - 12
            Item += "000"; // 13 - 15
            Item += "000"; // 16 - 18
            Item += "000"; // 19 - 21
            Item += "000"; // 22 - 24
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E10.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E10.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E20

            // Group 2 E20 becomes item 16 + 2 = 018.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "018";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E20.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E20.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E30

            // Group 2 E30 becomes item 16 + 3 = 019.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "019";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E30.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E30.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E40

            // Group 2 E40 becomes item 16 + 4 = 020.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "020";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E40.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E40.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E50

            // Group 2 E50 becomes item 16 + 5 = 021.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "021";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E50.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E50.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E60

            // Group 2 E60 becomes item 16 + 6 = 022.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "022";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E60.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E60.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E70

            // Group 2 E70 becomes item 16 + 7 = 023.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "023";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E70.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E70.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E80

            // Group 2 E80 becomes item 16 + 8 = 024.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "024";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E80.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E80.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E90

            // Group 2 E90 becomes item 16 + 9 = 025.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "025";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E90.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E90.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #region Group 2 - E100

            // Group 2 E100 becomes item 16 + 10 = 026, the last line of ATT-03; no closing or
            // count line is written here.
            Item = taxPayerYear;
            Item += "311";
            Item += "002";
            Item += "026";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // what's left - amounts
            Item += new string('0', 16);

            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E100.CurrentYear, 14, 2);
            Item += CobolHelper.DecToDecNOverpunch(att03.Group2.E100.LastYear, 14, 2);
            Item += new string('0', 160);
            writer.WriteLine(Item);

            #endregion

            #endregion
        }
    }
}
