/*
 * Writes the Att04 block as fixed-width text lines: one header line, then 29 data lines, each
 * holding a current-year and a last-year amount for one form row from E10 through E290. Every line
 * starts with the same edpPeriod key, which is built once from the taxpayer item and the year of
 * the period end. After the key, each data line carries a 24-digit code whose third and fourth
 * three-digit groups number the row and sub-row. The two amounts follow, encoded by
 * CobolHelper.DecToDecNOverpunch. Lines are written in the order listed, and every row is written
 * even when its amounts are zero.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// Declares no fields of its own; FixedLengthString and Date come from AsciSerializer, and one
    /// call to Serialize produces the whole block.
    /// </summary>
    class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be a Root; any other IRoot makes the cast throw InvalidCastException.
        /// Writes exactly 30 lines, one WriteLine per record, and nothing else.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root ro = (Root)root;

            // Walks Envelope.Body.DDD_DDD down to Att04; a null at any step throws
            // NullReferenceException before any line is written.
            DDD_DDD ddd = ro.Envelope.Body.DDD_DDD;

            Att04 form = ddd.Att04;

            string edp = ro.GetEdpTaxPayer().Item;//juridicka osoba

            // Key shared by every line: the taxpayer item, then the period-end year fixed to 4
            // characters, then the literal 01. PeriodEnd must have a value, because .Value on an
            // empty nullable throws InvalidOperationException.
            string edpPeriod = ro.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //riadok 1
            string line = "";
            line = edpPeriod;
            // The header and every data line use the same three-digit code in this position. The
            // field after it is 001 on the header and 002 on every data line.
            line += "312"; //kodsestavy
            line += "001"; //poradie
            line += "000";
            line += "000";
            line += "000";//pomposestavy
            line += "000";
            line += "000";
            line += "000";

            // CobolVersion is fixed to 5 characters so the two dates that follow stay in their
            // columns.
            line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(ro).CobolVersion, 5);//definicia zostavy

            // Period start and end are formatted by AsciSerializer.Date; the other two attachment
            // headers write the same pair in the same place.
            line += AsciSerializer.Date(ddd.PeriodStart);
            line += AsciSerializer.Date(ddd.PeriodEnd);

            line += "  "; //zalomenie
            // The header pads with spaces, while the data lines below pad with zeros; changing
            // either width changes the record length.
            line += FixedLengthString(" ", 185);//filler

            writer.WriteLine(line);

            //riadok 2
            line = edpPeriod;
            // The 24-digit code reads as eight three-digit groups: 312, 002, row 001, sub-row 000,
            // then four groups of 000. E10 through E50 take rows 001 to 005, each with sub-row
            // 000.
            line += "312002001000000000000000";//h-kod
            // Sixteen zeros fill the slot before the amounts, so both amounts start at the same
            // offset on every data line.
            line += new string('0', 16);//bez doplnkov

            // Current-year amount first, then last-year amount, each passed to DecToDecNOverpunch
            // with 14 and 2. The helper sets the encoded width, and the 160-zero filler after the
            // amounts must keep its length for the line to stay fixed-width.
            line += CobolHelper.DecToDecNOverpunch(form.E10.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E10.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            // Every data block repeats the same five steps: reset line to the key, append the row
            // code, the 16 zeros, the two amounts and the filler. Only the code and the form
            // property change from block to block.
            line = edpPeriod;
            line += "312002002000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E20.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E20.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002003000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E30.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E30.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002004000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E40.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E40.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002005000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E50.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E50.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            // Sub-row 001 under row 005: E60 and E70 are written as 005/001 and 005/002, right
            // after E50 at 005/000, so the codes stay ascending in write order.
            line += "312002005001000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E60.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E60.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002005002000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E70.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E70.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            // E80 opens row 006 at sub-row 000. E90 through E120 follow as sub-rows 001 to 004 of
            // the same row.
            line += "312002006000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E80.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E80.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002006001000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E90.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E90.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002006002000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E100.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E100.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002006003000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E110.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E110.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002006004000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E120.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E120.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            // E130 opens row 007 at sub-row 000. E140, E150 and E160 follow as sub-rows 001 to
            // 003.
            line += "312002007000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E130.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E130.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002007001000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E140.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E140.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002007002000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E150.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E150.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002007003000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E160.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E160.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            // From E170 on, each property has its own row with sub-row 000: E170 is row 008, and
            // each step of 10 in the property name adds one row, ending with E290 at row 020.
            line += "312002008000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E170.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E170.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002009000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E180.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E180.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002010000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E190.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E190.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002011000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E200.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E200.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002012000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E210.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E210.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002013000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E220.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E220.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002014000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E230.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E230.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002015000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E240.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E240.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002016000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E250.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E250.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002017000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E260.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E260.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002018000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E270.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E270.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            line += "312002019000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E280.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E280.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);

            line = edpPeriod;
            // E290 is the last record written; Serialize returns right after this WriteLine.
            line += "312002020000000000000000";//h-kod
            line += new string('0', 16);//bez doplnkov

            line += CobolHelper.DecToDecNOverpunch(form.E290.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(form.E290.LastYear, 14, 2);
            line += new string('0', 160);//filler

            writer.WriteLine(line);
        }
    }
}
