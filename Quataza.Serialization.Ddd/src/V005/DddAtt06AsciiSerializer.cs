/*
 * Writes one attachment as fixed-width text lines, in a fixed order: one header line, up to ten
 * period rows, then one totals line. Every line starts with the same prefix, built from the
 * taxpayer item and the closing year. The prefix is followed by a 24-digit key made of form 005, a
 * layout number and a row number. Period rows come from the slots N9 down to N, and each is
 * written only when both of its dates are set. The totals line is always written last, from the
 * stored sum fields.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Serialization.Ddd.V005
{
  /// <summary>
  /// Only Serialize is declared here; FixedLengthString and Date come from the AsciSerializer base
  /// and shape every date and padded field below.
  /// </summary>
  internal class DddAtt06AsciiSerializer : AsciSerializer
  {
    /// <summary>
    /// Builds each line as one string and hands it to writer.WriteLine, so lines reach the writer
    /// in exactly the order they are built here.
    /// </summary>
    public void Serialize( IAsciiStringWriter writer, IRoot root)
    {
      // The cast throws InvalidCastException when root is not the V005 Root type, before anything
      // has been written.
      Quataza.Classes.Ddd.V005.Root rootAsClass = (Quataza.Classes.Ddd.V005.Root) root;

      Quataza.Classes.Ddd.V005.DDD_DDD ddd_ddd_att06 = rootAsClass.Envelope.Body.DDD_DDD;
      Quataza.Classes.Ddd.V005.Att06 att06 = ddd_ddd_att06.Att06;
      string taxPayer = rootAsClass.GetEdpTaxPayer().Item;

      // Write the first bit.
      string firstSecuence = rootAsClass.GetEdpTaxPayer().Item + FixedLengthString( ddd_ddd_att06.PeriodEnd.Value.Year.ToString(), 4) + "01";

      string output = "";
      // Every line begins with firstSecuence: the taxpayer item, then the closing year fit to four
      // characters, then "01". PeriodEnd must hold a value, since reading Value on an empty
      // nullable throws.
      output = firstSecuence;
      // The key is 24 digits: form 005, layout 001, then six groups of three zeros; period and
      // totals rows keep form 005 but switch to layout 002.
      output += "005"; // Form
      output += "001"; // Layout
      output += "000"; // Number of the replacement.
      output += "000"; // The rest is unknown.
      output += "000";
      output += "000";
      output += "000";
      output += "000";
      // The form's CobolVersion is forced into a five-character field, so a longer or shorter
      // value still keeps the following dates at fixed positions.
      output += FixedLengthString( Quataza.Common.FormsLoader.GetFormDescription( rootAsClass).CobolVersion, 5);
      // These are the return's own start and end dates, not those of any period slot.
      output += Date( ddd_ddd_att06.PeriodStart);
      output += Date( ddd_ddd_att06.PeriodEnd);
      // The header ends in blanks, while period and totals rows end in zero digits.
      output += "  ";
      output += FixedLengthString( " ", 185);

      // The header is written before any period row, so it is always the first line even when
      // every slot is skipped.
      writer.WriteLine( output);
            
      // Now, save the body.
      if (att06.N9.PeriodStart != null && att06.N9.PeriodEnd != null)
      {
        // A slot becomes a row only when both its start and end dates are non-null; with either
        // one missing, the whole row is skipped and nothing marks its absence.
        output = firstSecuence;
        // After layout 002 come three digits of row number, fixed per slot: N9 is 001 and so on
        // down to N as 010. A skipped slot leaves a gap, so if N8 is empty the rows read 001 then
        // 003.
        output += "005002001000000000000000";
        output += Date( att06.N9.PeriodStart);
        output += Date( att06.N9.PeriodEnd);
        // The five amounts E10 to E50 all go through DecToDecNOverpunch with the same 14 and 2
        // arguments, and the totals line uses the same call, so every amount column is built
        // alike.
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N9.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N9.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N9.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N9.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N9.E50, 14, 2);
        // The 112 zeros fill the rest of the row after five amounts. The sibling attachment writes
        // seven amounts with 80 zeros, so changing the number or width of amounts here means
        // changing this filler too.
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N8.PeriodStart != null && att06.N8.PeriodEnd != null)
      {
        output = firstSecuence;
        // N8 repeats the N9 layout and differs only in row number 002.
        output += "005002002000000000000000";
        output += Date( att06.N8.PeriodStart);
        output += Date( att06.N8.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N8.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N8.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N8.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N8.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N8.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N7.PeriodStart != null && att06.N7.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002003000000000000000";
        output += Date( att06.N7.PeriodStart);
        output += Date( att06.N7.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N7.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N7.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N7.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N7.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N7.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N6.PeriodStart != null && att06.N6.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002004000000000000000";
        output += Date( att06.N6.PeriodStart);
        output += Date( att06.N6.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N6.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N6.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N6.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N6.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N6.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N5.PeriodStart != null && att06.N5.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002005000000000000000";
        output += Date( att06.N5.PeriodStart);
        output += Date( att06.N5.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N5.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N5.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N5.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N5.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N5.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N4.PeriodStart != null && att06.N4.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002006000000000000000";
        output += Date( att06.N4.PeriodStart);
        output += Date( att06.N4.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N4.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N4.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N4.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N4.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N4.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N3.PeriodStart != null && att06.N3.PeriodEnd != null)
      {
        output = firstSecuence;
        // N3 takes row number 007; the numbers rise as the slot suffix falls.
        output += "005002007000000000000000";
        output += Date( att06.N3.PeriodStart);
        output += Date( att06.N3.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N3.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N3.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N3.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N3.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N3.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N2.PeriodStart != null && att06.N2.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002008000000000000000";
        output += Date( att06.N2.PeriodStart);
        output += Date( att06.N2.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N2.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N2.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N2.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N2.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N2.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      if (att06.N1.PeriodStart != null && att06.N1.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002009000000000000000";
        output += Date( att06.N1.PeriodStart);
        output += Date( att06.N1.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N1.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N1.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N1.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N1.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N1.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      // N is the last slot and takes 010, the highest row number this attachment writes.
      if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "005002010000000000000000";
        output += Date( att06.N.PeriodStart);
        output += Date( att06.N.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N.E10, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.N.E50, 14, 2);
        output += "".PadLeft( 112, '0');

        writer.WriteLine( output);
      }

      // The totals line is written unconditionally, so the output always has at least a header and
      // a totals line, even when all ten slots are empty.
      output = firstSecuence;
      // Row number 999 marks the totals line and keeps it apart from the period rows 001 to 010.
      output += "005002999000000000000000";
      // The two date fields are filled with eight zeros each, because totals cover no single
      // period.
      output += "".PadLeft( 8, '0');
      output += "".PadLeft( 8, '0');
      // The sums are read as stored in E10Sum to E50Sum; nothing here adds up the period rows, so
      // the two agree only if the model keeps them in step.
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.E10Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.E20Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.E30Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.E40Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att06.E50Sum, 14, 2);
      // This is the same 112-zero filler as the period rows, so a totals line has the same layout
      // after its key as a period row.
      output += "".PadLeft( 112, '0');

      writer.WriteLine( output);
    }
  }
}
