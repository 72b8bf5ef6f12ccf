/*
 * Writes the block of fixed-width records for one balance-sheet attachment: a header record
 * followed by 26 item records, each holding the item's current and prior year amounts. Every
 * record starts with the same prefix, built from the taxpayer number, the four-character year of
 * the period end and a constant "01". A 24-digit key of eight three-digit groups follows. The
 * first group is the same for the whole attachment, and the second separates the header (001) from
 * items (002). For items, the third group is a running item number. Amounts are written through
 * the overpunch helper, so a sign is folded into a digit rather than written as a separate
 * character.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V006
{
  /// <summary>
  /// A fresh instance is created for each call by the top-level serializer. It keeps no state
  /// between calls, and FixedLengthString and Date are inherited helpers.
  /// </summary>
  class DddAtt03AsciiSerializer : AsciSerializer
  {
    /// <summary>
    /// Called only when the attachment is flagged as enclosed. Att03, both of its groups and every
    /// element are dereferenced without checks, so all 26 items must exist. PeriodEnd must have a
    /// value, because .Value on an empty nullable throws InvalidOperationException.
    /// </summary>
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
      Root inputroot = (Root)root;
      DDD_DDD inputBody = inputroot.Envelope.Body.DDD_DDD;
      Att03 inputData = inputBody.Att03;
      string edpTaxPayer = inputroot.GetEdpTaxPayer().Item;
      // The prefix is built once and reused for every record, so all records of this attachment
      // share the same taxpayer, year and trailing 01. The year comes only from PeriodEnd, so a
      // period that crosses a year boundary is filed under its end year.
      string keyStart = edpTaxPayer + FixedLengthString(inputBody.PeriodEnd.Value.Year.ToString(), 4) + "01";

      string str = "";

      // The header key is 311, then 001, then six zero groups. This gives the same eight-group,
      // 24-digit shape that the item keys use, so fields after the key start at the same offset in
      // every record.
      str = keyStart;
      str = str + "311";
      str = str + "001";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      str = str + "000";
      // The version string from the form description is forced to 5 characters. The period start
      // and end dates follow in the base class date format.
      str = str + FixedLengthString(FormsLoader.GetFormDescription(inputroot).CobolVersion, 5);
      str = str + Date(inputBody.PeriodStart);
      str = str + Date(inputBody.PeriodEnd);
      str = str + "  ";
      // The blank filler pads the header to its full length. This width, together with the widths
      // returned by Date and FixedLengthString, fixes where the intake reads each field, so
      // changing any width moves every field after it.
      str = str + FixedLengthString(" ", 185);
      writer.WriteLine(str);

      // First item record: the key carries item 001 with zero groups after it. 16 zeros fill the
      // field ahead of the amounts. CurrentYear comes before LastYear, and both use the same (14,
      // 2) arguments so the two amount fields share one layout. 160 zeros fill the rest of the
      // record.
      str = keyStart;
      str = str + "311002001000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E10.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E10.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);
      
      str = keyStart;
      str = str + "311002002000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E20.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E20.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002003000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E30.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E30.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002004000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E40.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E40.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002005000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E50.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E50.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // Each block rebuilds str starting from the prefix, so nothing from the previous record
      // carries over. Leaving out a block drops that item's record without changing any other key,
      // because every key is a literal.
      str = keyStart;
      str = str + "311002006000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E60.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E60.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002007000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E70.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E70.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002008000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E80.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E80.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002009000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E90.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E90.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // Item numbers are zero-padded three-digit sequence positions. Group1.E100 is the tenth
      // element written, so its number is 010.
      str = keyStart;
      str = str + "311002010000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E100.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E100.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002011000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E110.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E110.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002012000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E120.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E120.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002013000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E130.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E130.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002014000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E140.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E140.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002015000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E150.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E150.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002016000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E160.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group1.E160.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // Group2 continues the numbering where Group1 stopped. Group1.E160 was item 016, so
      // Group2.E10 becomes 017 rather than restarting at 001. Item numbers follow the order of
      // writing, not the E suffix.
      str = keyStart;
      str = str + "311002017000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E10.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E10.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002018000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E20.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E20.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002019000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E30.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E30.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002020000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E40.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E40.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002021000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E50.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E50.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002022000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E60.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E60.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002023000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E70.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E70.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002024000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E80.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E80.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      str = keyStart;
      str = str + "311002025000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E90.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E90.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

      // This is the last record of the attachment: Group2.E100 is item 026. A new item would be
      // appended as a block with key 027 in the same layout.
      str = keyStart;
      str = str + "311002026000000000000000";
      str = str + new string('0', 16);
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E100.CurrentYear, 14, 2));
      str = str + (CobolHelper.DecToDecNOverpunch(inputData.Group2.E100.LastYear, 14, 2));
      str = str + new string('0', 160);
      writer.WriteLine(str);

    }
  }
}
