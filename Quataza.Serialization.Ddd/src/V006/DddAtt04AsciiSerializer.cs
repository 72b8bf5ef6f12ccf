/*
 * Writes the block for another balance-sheet attachment in the same record layout: a header under
 * key groups 312 and 001, then one item record per element, holding current and prior year
 * amounts. Unlike flat numbering, these keys have a second level: the fourth group is a sub-item
 * number under the item in the third group. Items 005, 006 and 007 are each followed by their
 * sub-items. Records are written in ascending key order from E10 to E290, and once sub-items begin
 * the E suffix no longer equals the item number.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V006
{
  /// <summary>
  /// A fresh instance is created for each call by the top-level serializer. It keeps no state, and
  /// its FixedLengthString and Date helpers are inherited.
  /// </summary>
  class DddAtt04AsciiSerializer : AsciSerializer
  {
    /// <summary>
    /// Called only when this attachment is flagged as enclosed. Att04 and all 29 of its elements
    /// are dereferenced without checks, so every one must be present. PeriodEnd must have a value,
    /// or .Value throws InvalidOperationException.
    /// </summary>
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
      Root inputroot = (Root)root;
      DDD_DDD inputBody = inputroot.Envelope.Body.DDD_DDD;
      Att04 inputData = inputBody.Att04;
      string edpTaxPayer = inputroot.GetEdpTaxPayer().Item;
      // Same prefix rule as the other attachments: taxpayer number, the four-character year of
      // PeriodEnd, then 01. It is reused unchanged for every record in this block.
      string keyStart = edpTaxPayer + FixedLengthString(inputBody.PeriodEnd.Value.Year.ToString(), 4) + "01";

      string str = "";

      // The header key is 312, then 001, then six zero groups. This is the 24-digit shape the item
      // keys also use, so the version and dates sit where the amount area begins in item records.
      str = keyStart;
      str = str + "312";
      str = str + "001";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      // The form version is cut or padded to 5 characters by FixedLengthString, and the period
      // start and end dates come after it.
      str = str + FixedLengthString(FormsLoader.GetFormDescription(inputroot).CobolVersion, 5);
      str = str + Date(inputBody.PeriodStart);
      str = str + Date(inputBody.PeriodEnd);
      str = str + "  ";
      // The blank filler completes the header. Its width and the helpers' widths fix the position
      // of every later field, so changing one shifts everything after it.
      str = str + FixedLengthString(" ", 185);
      writer.WriteLine(str);

      // First item: 312, 002, then item 001 and a zero sub-item. 16 zeros fill the field ahead of
      // the amounts, CurrentYear comes before LastYear with identical (14, 2) encoding, and 160
      // zeros close the record.
      str = keyStart;
      str = str + "312002001000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E10.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E10.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002002000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E20.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E20.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002003000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E30.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E30.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002004000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E40.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E40.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002005000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E50.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E50.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // E60 is the first sub-item. The third group stays 005, as it was for E50, and the fourth
      // becomes 001, giving 312 002 005 001. E70 follows as 005 002. A parent record is always
      // written before its sub-items.
      str = keyStart;
      str = str + "312002005001000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E60.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E60.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002005002000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E70.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E70.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // E80 opens item 006 with a zero sub-item group. E90 to E120 are its sub-items 001 to 004.
      str = keyStart;
      str = str + "312002006000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E80.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E80.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002006001000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E90.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E90.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002006002000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E100.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E100.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002006003000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E110.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E110.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002006004000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E120.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E120.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // E130 is item 007, and E140 to E160 below it are sub-items 001 to 003.
      str = keyStart;
      str = str + "312002007000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E130.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E130.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002007001000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E140.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E140.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002007002000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E150.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E150.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002007003000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E160.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E160.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // From here the keys are flat again. E170 is the 17th element but becomes item 008, because
      // nine sub-item records (two under 005, four under 006, three under 007) came before it.
      str = keyStart;
      str = str + "312002008000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E170.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E170.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002009000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E180.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E180.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002010000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E190.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E190.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002011000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E200.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E200.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // Every key is a literal, so inserting a new sub-item higher up does not renumber these
      // records. Each later literal would have to be edited by hand to keep the sequence
      // continuous.
      str = keyStart;
      str = str + "312002012000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E210.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E210.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002013000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E220.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E220.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002014000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E230.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E230.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002015000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E240.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E240.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002016000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E250.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E250.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002017000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E260.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E260.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002018000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E270.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E270.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "312002019000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E280.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E280.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // This is the last record: E290 is item 020, which is 29 elements less the nine sub-items. A
      // further item would use key 021 in the same layout.
      str = keyStart;
      str = str + "312002020000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E290.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.E290.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);
    }
  }
}
