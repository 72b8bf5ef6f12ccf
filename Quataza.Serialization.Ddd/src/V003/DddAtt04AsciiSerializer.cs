/*
 * Writes the records for attachment 04 in the same layout as attachment 03: a header record keyed
 * "312", then one data record per element from E10 to E290, twenty-nine in all. Each data record
 * holds a current-year and a last-year amount. Unlike attachment 03, the amounts come from a
 * single flat set of elements. The record keys have two levels: the third three-character field
 * counts from 001 to 020, and the fourth field, zero for most records, numbers sub-records under
 * counters 005, 006 and 007.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;


namespace Quataza.Serialization.Ddd.V003
{
    /// <summary>
    /// The class holds no state; its one method builds every record from the root it is given.
    /// </summary>
    class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Root must be a Root whose body holds Att04 with every element from E10 to E290 present,
        /// and PeriodEnd must have a value. PeriodEnd.Value throws on null before anything is
        /// written. A null element only stops the method after the records before it are already in
        /// the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Root)root;
            var ddd = typedRoot.Envelope.Body.DDD_DDD;
            var att = ddd.Att04;
            var taxpayer = typedRoot.GetEdpTaxPayer();
            // The prefix is built the same way as in attachment 03: the taxpayer item, the
            // period-end year fitted to four characters, then "01". A change to its layout has to
            // be made in both serializers.
            var common = taxpayer.Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strout = "";

            // header
            strout = common;
            // This code reappears as the first three characters of every data record key below, so
            // changing it means changing all of them.
            strout += "312"; // logic document code
            strout += "001"; // ordinal number
            strout += "000"; // year internal number
            strout += "000"; // corrected ordinal number
            strout += "000"; // internal number of the corrected declaration
            strout += "000"; // amendment to warning decision
            strout += "000"; // warning decision number
            strout += "000"; // correction reason
            // The form version and both period dates appear only in the header; the data records
            // carry none of them.
            strout += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5); // form type version
            strout += AsciSerializer.Date(ddd.PeriodStart); // period start
            strout += AsciSerializer.Date(ddd.PeriodEnd); // period end
            // The reporting period is left as two spaces, and a 185-character space filler closes
            // the header.
            strout += "  "; // reporting period
            strout += FixedLengthString(" ", 185); // filler
            writer.WriteLine(strout); // end of header, EOL

            // Strout is reassigned at the start of each record, so each line is independent of the
            // one before.
            strout = common;
            // The key follows the header's three-character layout: "312" code, "002" ordinal
            // number, "001" in the year internal number position, "000" in the corrected ordinal
            // number position, then four more "000" fields. Records 001 to 005 use only the first
            // counter.
            strout += "312002001000000000000000"; // attachment fields header
            // No error codes are taken from the data; sixteen zeros are always written.
            strout += new String('0', 16); // error codes
            // Both amounts use the helper with arguments 14 and 2, current year before last year,
            // and all twenty-nine records format their amounts this way.
            strout += CobolHelper.DecToDecNOverpunch(att.E10.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E10.LastYear, 14, 2);
            // Every data record ends with 160 zeros, so data records keep the same length as long
            // as each formatted amount has a fixed width.
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002002000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E20.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E20.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002003000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E30.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E30.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002004000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E40.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E40.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002005000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E50.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E50.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // This is the first sub-record. The key repeats counter 005 and puts 001 in the next
            // field, so E60 is keyed 005/001 and E70 005/002, both after E50's 005/000 under the
            // same counter.
            strout = common;
            strout += "312002005001000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E60.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E60.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002005002000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E70.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E70.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // Counter 006 starts with E80 at sub-number 000 and continues with four sub-records,
            // 001 to 004, for E90 to E120.
            strout = common;
            strout += "312002006000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E80.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E80.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // In this stretch the keys differ only in the fourth field; E90 is sub-record 001 of
            // counter 006.
            strout = common;
            strout += "312002006001000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E90.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E90.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002006002000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E100.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E100.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002006003000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E110.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E110.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002006004000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E120.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E120.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // Counter 007 follows the same pattern: E130 at 000, and E140 to E160 at sub-numbers
            // 001 to 003.
            strout = common;
            strout += "312002007000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E130.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E130.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002007001000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E140.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E140.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002007002000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E150.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E150.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002007003000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E160.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E160.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // From E170 on, the sub-number returns to 000 and the counter resumes at 008, one past
            // the last main counter. The element number and the counter therefore no longer line
            // up: E170 is record 008.
            strout = common;
            strout += "312002008000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E170.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E170.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002009000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E180.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E180.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // For elements from E170 on, the counter is the element number divided by 10, minus 9;
            // here 190 / 10 − 9 = 10.
            strout = common;
            strout += "312002010000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E190.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E190.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002011000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E200.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E200.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002012000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E210.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E210.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // E220 gets counter 013 by the same rule: 22 − 9 = 13.
            strout = common;
            strout += "312002013000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E220.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E220.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002014000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E230.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E230.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002015000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E240.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E240.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002016000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E250.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E250.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002017000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E260.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E260.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // Every record fills the same fields in the same order. Adding an element means adding
            // a block with the next counter and a 000 sub-number.
            strout = common;
            strout += "312002018000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E270.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E270.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "312002019000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E280.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E280.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // E290 under counter 020 is the last record. Nothing closes the attachment here,
            // because the main serializer writes the footer after all attachments and error
            // records.
            strout = common;
            strout += "312002020000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.E290.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.E290.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL
        }
    }

}
