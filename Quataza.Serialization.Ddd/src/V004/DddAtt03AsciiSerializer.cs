using System;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// Has no fields. Everything it writes is read from root during the single Serialize call.
    /// </summary>
    internal class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Requires root to be a V004 Root with PeriodEnd, Att03, Group1 and Group2 all set. None
        /// is checked for null, so a missing one throws partway through and leaves the earlier
        /// records already written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootObject = (Root)root;
            var ddd = rootObject.Envelope.Body.DDD_DDD;
            var attachment03 = ddd.Att03;
            var edp = rootObject.GetEdpTaxPayer().Item;
            // Computed once and reused as the start of all 27 records, so they share the same
            // identifier and year.
            var edpPrefix = rootObject.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Only CobolVersion is taken from the description, and it fills the five-character
            // version field below.
            var cobolDescription = FormsLoader.GetFormDescription(rootObject);
            var output = "";

            //.311 First header record .................
            output = edpPrefix;
            // The header has no section or line code. After the record type come the file number
            // and six fields written as "000".
            output += "311"; //Record No.
            output += "001"; //File No.
            output += "000"; //Suma/ Overlaps/ Inclusions No.
            output += "000"; //Double record error No.
            output += "000"; //Program No.
            output += "000"; //Classification No.
            output += "000"; //Enclosure No.
            output += "000"; //Load type
            output += FixedLengthString(cobolDescription.CobolVersion, 5); //Version
            // The period dates appear only in the header; the data rows carry no dates.
            output += Date(ddd.PeriodStart);
            output += Date(ddd.PeriodEnd);
            // The header pads with two blanks and then 185 blanks, whereas the data rows pad with
            // zeros.
            output += "  "; //filter
            output += FixedLengthString(" ", 185); //Free place
            // The header is written before any amount is read, so a null Group1 still leaves the
            // header in the output.
            writer.WriteLine(output);

            //.311 SEC.1 line 1 records .................
            output = edpPrefix;
            // Data rows reuse record type 311. Only the three-digit line code after the section
            // code tells the rows apart from each other.
            output += "311";
            output += "002"; //SEC
            output += "001"; //Line
            // Fifteen zeros followed by sixteen zeros, 31 positions in all, precede the two
            // amounts on every data row.
            output += "000000000000000";
            output += new string('0', 16); //Free place
            // Both amounts go through CobolHelper.DecToDecNOverpunch with arguments 14 and 2, and
            // the current year always comes before the last year.
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E10.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E10.LastYear, 14, 2);
            // 160 zeros close every data row, so rows differ only in their line code and their two
            // amounts.
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 2 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            // In Group1 the line code is the element number divided by ten, so E20 is written as
            // 002.
            output += "002"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E20.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E20.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 3 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "003"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E30.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E30.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 4 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "004"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E40.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E40.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 5 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "005"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E50.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E50.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            // Each row is handed to the writer as soon as it is built, so the writer receives the
            // rows one at a time in line-code order.
            writer.WriteLine(output);

            //.311 SEC.1 line 6 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "006"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E60.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E60.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 7 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "007"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E70.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E70.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 8 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            // Line codes are literal strings. Inserting a row means renumbering every later
            // literal by hand, because nothing computes them.
            output += "008"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E80.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E80.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 9 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "009"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E90.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E90.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 10 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "010"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            // From E100 on, the element number has three digits but the line code stays at three
            // digits: E100 gives 010 and E160 gives 016.
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E100.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E100.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 11 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "011"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E110.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E110.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 12 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "012"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E120.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E120.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 13 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "013"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E130.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E130.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 14 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "014"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E140.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E140.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 15 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "015"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E150.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E150.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.1 line 16 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "016"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E160.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group1.E160.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 1 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            // Group2 rows keep section code 002 and continue the line count. The code is 16 plus
            // the element number divided by ten, so Group2.E10 is 017.
            output += "017"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            // Group2 is read here for the first time. If it is null, all 16 Group1 rows have
            // already been written when the exception occurs.
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E10.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E10.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 2 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "018"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E20.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E20.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 3 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "019"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E30.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E30.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 4 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            // Group2.E40 gives 16 + 4 = 20, written as 020.
            output += "020"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E40.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E40.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 5 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "021"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E50.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E50.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 6 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "022"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E60.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E60.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 7 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            // Group2.E70 gives 16 + 7 = 23, written as 023.
            output += "023"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E70.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E70.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 8 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "024"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E80.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E80.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 9 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            output += "025"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E90.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E90.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);

            //.311 SEC.2 line 10 records .................
            output = edpPrefix;
            output += "311";
            output += "002"; //SEC
            // Group2.E100 gives 16 + 10 = 26, written as 026.
            output += "026"; //Line
            output += "000000000000000";
            output += new string('0', 16); //Free place
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E100.CurrentYear, 14, 2);
            output += CobolHelper.DecToDecNOverpunch(attachment03.Group2.E100.LastYear, 14, 2);
            output += new string('0', 160); //Free place
            writer.WriteLine(output);
        }
    }
}
