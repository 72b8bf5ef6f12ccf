/*
 * Turns the Att03 part of a Root filing into fixed-width text lines and hands them to an
 * IAsciiStringWriter. Serialize builds a shared prefix once, from the taxpayer item, the
 * period-end year and a constant, and every record starts with it, so all lines of the attachment
 * carry the same key. It writes the header record first and then one detail record per item, in
 * the fixed order E10 to E470, each rebuilt from that prefix. All values come straight from the
 * object graph under Root.Envelope.Body, and Serialize keeps its working state in locals only.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using CobolHelper = Quataza.Common.Helpers.CobolHelper;

namespace Quataza.Serialization.Ddd.V010
{
    /// <summary>
    /// Declares no fields of its own, so one instance can serve any number of Serialize calls, one
    /// after another.
    /// </summary>
    internal class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes exactly forty-eight lines: one header and forty-seven detail records. Every step
        /// from Envelope down to each Att03 item must be non-null. A null Envelope, Body or DDD_DDD
        /// fails before anything is written. A null item fails partway, after the earlier lines
        /// have already reached the writer, because each line is written as soon as it is built.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The explicit cast is the only type check, so an IRoot of any other concrete type
            // fails here with InvalidCastException before any output.
            var rootDdd = (Root)root;
            // DDD_DDD supplies the period values for both the prefix and the header, and its Att03
            // holds the forty-seven pairs of amounts.
            var dddDdd = rootDdd.Envelope.Body.DDD_DDD;
            var att03 = dddDdd.Att03;

// ReSharper disable once UnusedVariable
            var item = rootDdd.GetEdpTaxPayer().Item;
            // The prefix is the taxpayer item, then the period-end year passed to
            // FixedLengthString with width 4, then the constant 01. PeriodEnd.Value is read
            // directly, so the period end must be set before serializing. Building the prefix once
            // keeps the key identical across all forty-eight lines.
            var lhsItem = rootDdd.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string res = "";

            // res is reassigned from lhsItem at the start of every record. Without a reset, the
            // next record would be appended onto the previous one's text and written as one long
            // line.
            res = lhsItem;
            // The key continues with eight three-character slots. Detail records later fill the
            // same 24 characters from one literal, so the slot labels below also describe those
            // literals.
            res += "311"; // - 311 - Format Identifier 
            res += "001"; // - 001 - Attachment Identifier 
            res += "000"; // - 000 - Sheet Number 
            res += "000"; // - 000 - Line Number 
            res += "000"; // - 000 - Column Number 
            res += "000"; // - 000 - Section Number 
            res += "000"; // - 000 - (Editable) Line Number 
            res += "000"; // - 000 - (Editable) Column Number 
            // The form version comes from the loaded form description and is passed to
            // FixedLengthString with width 5, so the dates after it begin at a column that does
            // not depend on the version text.
            res += FixedLengthString(FormsLoader.GetFormDescription(rootDdd).CobolVersion, 5);
            // The header passes both whole period values to Date, while the prefix uses only the
            // year of PeriodEnd.
            res += Date(dddDdd.PeriodStart); //PeriodStart
            res += Date(dddDdd.PeriodEnd); // PeriodEnd 
            // Two spaces and a 185-wide blank field end the header. The header has no amounts, so
            // its tail is blank, whereas detail records fill their unused space with zeros.
            res += "  ";
            res += FixedLengthString(" ", 185);

            // The header is written on its own line before any amount, so it always comes first in
            // the attachment.
            writer.WriteLine(res);

            res = lhsItem;
            // The detail key uses the header's eight three-character slots: 311, then 002 where
            // the header has 001, then the item's sequence number in the slot the header labels
            // Sheet Number, then five zero slots. E10 gets 001 and each later item adds one, so
            // E470 ends at 047.
            res += "311002001000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            // The sixteen zeros before this complete the key area, so the current-year amount
            // always starts 40 characters after the prefix (24 + 16). DecToDecNOverpunch receives
            // the arguments 14 and 2.
            res += CobolHelper.DecToDecNOverpunch(att03.E10.CurrentYear, 14, 2);
            // Last year's amount uses the same 14 and 2 as the current year, so both amount fields
            // are produced alike and stay in the same columns on every detail line.
            res += CobolHelper.DecToDecNOverpunch(att03.E10.LastYear, 14, 2);
            // Zero fill closes the record. It is the last field, so its count sets the line width
            // without moving the amounts. Changing the sixteen zeros before the amounts would
            // shift both amount columns.
            res += new string('0', 160);

            // Each detail record is written as soon as it is complete, so items reach the writer
            // in the E10 to E470 order of these blocks.
            writer.WriteLine(res); //E10

            res = lhsItem;
            // Same layout as E10 with sequence 002. Blocks differ only in this three-digit number
            // and the Att03 property they read, and the two must stay paired.
            res += "311002002000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            // A null E20 throws NullReferenceException here, after the header and the E10 record
            // have already been written.
            res += CobolHelper.DecToDecNOverpunch(att03.E20.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E20.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E20

            res = lhsItem;
            res += "311002003000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E30.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E30.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E30

            res = lhsItem;
            res += "311002004000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E40.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E40.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E40

            res = lhsItem;
            res += "311002005000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E50.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E50.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E50

            res = lhsItem;
            res += "311002006000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E60.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E60.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E60

            res = lhsItem;
            res += "311002007000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E70.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E70.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E70

            res = lhsItem;
            res += "311002008000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E80.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E80.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E80

            res = lhsItem;
            res += "311002009000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E90.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E90.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E90

            res = lhsItem;
            // For E100 the sequence is 010: the item number divided by ten, written in three
            // digits.
            res += "311002010000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E100.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E100.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E100

            res = lhsItem;
            res += "311002011000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E110.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E110.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E110

            res = lhsItem;
            res += "311002012000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E120.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E120.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E120

            res = lhsItem;
            res += "311002013000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E130.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E130.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E130

            res = lhsItem;
            res += "311002014000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E140.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E140.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E140

            res = lhsItem;
            res += "311002015000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E150.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E150.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E150

            res = lhsItem;
            res += "311002016000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E160.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E160.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E160

            res = lhsItem;
            res += "311002017000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E170.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E170.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E170

            res = lhsItem;
            res += "311002018000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E180.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E180.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E180

            res = lhsItem;
            res += "311002019000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E190.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E190.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E190

            res = lhsItem;
            // E200 follows the same rule and gets 020. Likewise E250 further down gets 025.
            res += "311002020000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E200.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E200.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E200

            res = lhsItem;
            res += "311002021000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E210.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E210.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E210

            res = lhsItem;
            res += "311002022000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E220.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E220.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E220

            res = lhsItem;
            res += "311002023000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E230.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E230.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E230

            res = lhsItem;
            res += "311002024000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E240.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E240.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E240

            res = lhsItem;
            res += "311002025000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E250.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E250.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E250

            res = lhsItem;
            res += "311002026000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E260.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E260.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E260

            res = lhsItem;
            res += "311002027000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E270.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E270.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E270

            res = lhsItem;
            res += "311002028000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E280.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E280.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res); //E280

            res = lhsItem;
            res += "311002029000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E290.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E290.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E290

            res = lhsItem;
            // E300 gets 030. Reordering these blocks would change the line order in the output,
            // but each line would keep its own sequence number.
            res += "311002030000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E300.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E300.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E300

            res = lhsItem;
            res += "311002031000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E310.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E310.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E310

            res = lhsItem;
            res += "311002032000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E320.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E320.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E320

            res = lhsItem;
            res += "311002033000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E330.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E330.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E330

            res = lhsItem;
            res += "311002034000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E340.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E340.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E340

            res = lhsItem;
            // E350 gets 035. Every block rebuilds res from lhsItem, so no value carries over
            // between items.
            res += "311002035000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E350.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E350.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E350

            res = lhsItem;
            res += "311002036000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E360.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E360.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E360

            res = lhsItem;
            res += "311002037000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E370.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E370.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E370

            res = lhsItem;
            res += "311002038000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E380.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E380.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E380

            res = lhsItem;
            res += "311002039000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E390.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E390.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E390

            res = lhsItem;
            res += "311002040000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E400.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E400.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E400

            res = lhsItem;
            res += "311002041000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E410.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E410.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E410

            res = lhsItem;
            res += "311002042000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E420.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E420.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E420

            res = lhsItem;
            res += "311002043000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E430.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E430.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E430

            res = lhsItem;
            res += "311002044000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E440.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E440.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E440

            res = lhsItem;
            res += "311002045000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E450.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E450.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);//E450

            res = lhsItem;
            res += "311002046000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            res += CobolHelper.DecToDecNOverpunch(att03.E460.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E460.LastYear, 14, 2);
            res += new string('0', 160);

            writer.WriteLine(res);  //E460

            res = lhsItem;
            // The final detail record: E470 with sequence 047, making forty-seven detail lines
            // after the single header.
            res += "311002047000000000000000";
            //remaining part of lhs
            res += new string('0', 16);

            // Serialize passes every amount through without a range check, so any limit on size or
            // digits is applied inside DecToDecNOverpunch.
            res += CobolHelper.DecToDecNOverpunch(att03.E470.CurrentYear, 14, 2);
            res += CobolHelper.DecToDecNOverpunch(att03.E470.LastYear, 14, 2);
            res += new string('0', 160);

            // The method returns right after this write and neither flushes nor closes the writer.
            writer.WriteLine(res);//E470
        }
    }
}
