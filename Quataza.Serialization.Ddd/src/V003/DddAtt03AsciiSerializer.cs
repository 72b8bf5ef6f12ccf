/*
 * Writes the records for attachment 03: one header record followed by twenty-six data records,
 * each holding a current-year and a last-year amount. Every record starts with the same prefix,
 * built from the taxpayer item, the four-digit year of the period end and a fixed two-character
 * code. The data records take sixteen amounts from the first group and then ten from the second,
 * in a fixed sequence. Each record's key carries a three-digit counter running from 001 to 026.
 * The main serializer calls this only when the attachment is flagged as enclosed.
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
    /// The class keeps no state, so each call builds its records from the given root alone.
    /// </summary>
    class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Root must be a Root whose body holds Att03 with both groups filled, and PeriodEnd must
        /// have a value, since PeriodEnd.Value throws on null before anything is written. A null
        /// element reached later stops the method part way, after the earlier records are already
        /// in the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Root)root;
            var ddd = typedRoot.Envelope.Body.DDD_DDD;
            var att = ddd.Att03;
            var taxpayer = typedRoot.GetEdpTaxPayer();
            // This prefix is shared by every record written here: the taxpayer item, then the
            // period-end year fitted to four characters, then "01". Because header and data
            // records use the same prefix, they always agree on taxpayer and year.
            var common = taxpayer.Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strout = "";

            // header
            strout = common;
            // The three-character fields from here to the correction reason are constant. "311"
            // also opens every data record key below, so the header and the keys must change
            // together.
            strout += "311"; // logic document code
            strout += "001"; // ordinal number
            strout += "000"; // year internal number
            strout += "000"; // corrected ordinal number
            strout += "000"; // internal number of the corrected declaration
            strout += "000"; // amendment to warning decision
            strout += "000"; // warning decision number
            strout += "000"; // correction reason
            // The form version comes from the form description of the same root and is fitted to
            // five characters. It appears only in the header, and data records do not repeat it.
            strout += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5); // form type version
            // Both full period dates come from the filing, while the common prefix uses only the
            // period-end year.
            strout += AsciSerializer.Date(ddd.PeriodStart); // period start
            strout += AsciSerializer.Date(ddd.PeriodEnd); // period end
            // Two spaces fill the reporting period field, which is left blank.
            strout += "  "; // reporting period
            // Space filler completes the header, whereas data records end in zero filler.
            strout += FixedLengthString(" ", 185); // filler
            writer.WriteLine(strout); // end of header, EOL

            // Each data record starts again from the common prefix. Because strout is reassigned
            // rather than appended to, nothing carries over from the previous record.
            strout = common;
            // The 24-character key follows the header's three-character layout: "311" logic
            // document code, "002" ordinal number, "001" in the year internal number position,
            // then five "000" fields. Across the data records that third field counts 001, 002 and
            // so on up to 026.
            strout += "311002001000000000000000"; // attachment fields header
            // Sixteen zeros always fill the error code field; no codes are taken from the data.
            strout += new String('0', 16); // error codes
            // Every amount goes through the same helper with arguments 14 and 2, current year
            // before last year, so all amount fields share one format.
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E10.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E10.LastYear, 14, 2);
            // The filler length is the same in every data record, so all data records have equal
            // length as long as each formatted amount keeps a fixed width.
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // Records 002 onward repeat the same shape; only the key counter and the element read
            // change.
            strout = common;
            strout += "311002002000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E20.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E20.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002003000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E30.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E30.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002004000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E40.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E40.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002005000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E50.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E50.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002006000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E60.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E60.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002007000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E70.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E70.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002008000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E80.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E80.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002009000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E90.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E90.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // The element number steps by 10 while the key counter steps by 1, so E100 is written
            // under counter 010.
            strout = common;
            strout += "311002010000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E100.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E100.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002011000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E110.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E110.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002012000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E120.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E120.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002013000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E130.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E130.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002014000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E140.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E140.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // Group1.E150 and E160 fill counters 015 and 016, the last of the first group.
            strout = common;
            strout += "311002015000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E150.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E150.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002016000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E160.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group1.E160.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // At counter 017 the second group starts, and its elements restart at E10. The key
            // counter keeps rising from 016, so Group2.E10 is written under 017, not 001.
            strout = common;
            strout += "311002017000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E10.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E10.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002018000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E20.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E20.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002019000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E30.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E30.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002020000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E40.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E40.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002021000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E50.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E50.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002022000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E60.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E60.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002023000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E70.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E70.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002024000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E80.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E80.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            strout = common;
            strout += "311002025000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E90.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E90.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

            // The last record, counter 026, holds Group2.E100. No closing record is written here,
            // because the main serializer writes the footer after all attachments.
            strout = common;
            strout += "311002026000000000000000"; // attachment fields header
            strout += new String('0', 16); // error codes
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E100.CurrentYear, 14, 2);
            strout += CobolHelper.DecToDecNOverpunch(att.Group2.E100.LastYear, 14, 2);
            strout += new String('0', 160); // filler
            writer.WriteLine(strout); // end of error, EOL

        }
    }

}
