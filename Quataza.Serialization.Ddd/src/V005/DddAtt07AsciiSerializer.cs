/*
 * Writes a second attachment as fixed-width text lines, in this order: one header line, up to six
 * period rows, then one totals line. Every line starts with the taxpayer item, the closing year
 * and "01", followed by a key with form 006. Period rows come from the slots N5 down to N, and a
 * slot is written only when both of its dates are set. Each row carries seven amounts, E20 to E80,
 * with no E10 column.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Serialization.Ddd.V005
{
  /// <summary>
  /// Declares Serialize only; FixedLengthString and Date come from the AsciSerializer base.
  /// </summary>
  internal class DddAtt07AsciiSerializer : AsciSerializer
  {
    public void Serialize( IAsciiStringWriter writer, IRoot root)
    {
      // An InvalidCastException here stops the call before any line is written.
      Quataza.Classes.Ddd.V005.Root rootAsClass = (Quataza.Classes.Ddd.V005.Root) root;

      Quataza.Classes.Ddd.V005.DDD_DDD ddd_ddd_att07 = rootAsClass.Envelope.Body.DDD_DDD;
      Quataza.Classes.Ddd.V005.Att07 att07 = ddd_ddd_att07.Att07;
      string taxPayer = rootAsClass.GetEdpTaxPayer().Item;

      // Write the first bit.
      string firstSecuence = rootAsClass.GetEdpTaxPayer().Item + FixedLengthString( ddd_ddd_att07.PeriodEnd.Value.Year.ToString(), 4) + "01";

      string output = "";
      // firstSecuence reads PeriodEnd.Value, so a return without an end date throws before the
      // header is built.
      output = firstSecuence;
      // The header key is form 006, layout 001 and six zero groups, 24 digits in all; the period
      // and totals rows use layout 002.
      output += "006"; // Form
      output += "001"; // Layout
      output += "000"; // Number of the replacement.
      output += "000"; // The rest is unknown.
      output += "000";
      output += "000";
      output += "000";
      output += "000";
      // CobolVersion is fit to five characters, so the return dates that follow start at a fixed
      // position.
      output += FixedLengthString( Quataza.Common.FormsLoader.GetFormDescription( rootAsClass).CobolVersion, 5);
      output += Date( ddd_ddd_att07.PeriodStart);
      output += Date( ddd_ddd_att07.PeriodEnd);
      output += "  ";
      // The header is padded with blanks, unlike the zero-filled period and totals rows.
      output += FixedLengthString( " ", 185);

      writer.WriteLine( output);
            
      // Now, save the body.
      if (att07.N5.PeriodStart != null && att07.N5.PeriodEnd != null)
      {
        // A slot with either date null is dropped without trace, and later rows keep their own
        // fixed numbers.
        output = firstSecuence;
        // Row numbers run from 001 for N5 to 006 for N, so a missing N4 makes the output jump from
        // 001 to 003.
        output += "006002001000000000000000";
        output += Date( att07.N5.PeriodStart);
        output += Date( att07.N5.PeriodEnd);
        // There are seven amounts, E20 to E80, each built with DecToDecNOverpunch using 14 and 2,
        // the same call the totals line uses.
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E50, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E60, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E70, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N5.E80, 14, 2);
        // The filler is 80 zeros here because there are seven amounts, compared with five amounts
        // and 112 zeros in the other attachment; adding or removing an amount means resizing this
        // filler.
        output += "".PadLeft( 80, '0');

        writer.WriteLine( output);
      }

      if (att07.N4.PeriodStart != null && att07.N4.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "006002002000000000000000";
        output += Date( att07.N4.PeriodStart);
        output += Date( att07.N4.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E50, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E60, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E70, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N4.E80, 14, 2);
        output += "".PadLeft( 80, '0');

        writer.WriteLine( output);
      }

      if (att07.N3.PeriodStart != null && att07.N3.PeriodEnd != null)
      {
        output = firstSecuence;
        // N3 is the middle slot and takes row number 003.
        output += "006002003000000000000000";
        output += Date( att07.N3.PeriodStart);
        output += Date( att07.N3.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E50, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E60, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E70, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N3.E80, 14, 2);
        output += "".PadLeft( 80, '0');

        writer.WriteLine( output);
      }

      if (att07.N2.PeriodStart != null && att07.N2.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "006002004000000000000000";
        output += Date( att07.N2.PeriodStart);
        output += Date( att07.N2.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E50, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E60, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E70, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N2.E80, 14, 2);
        output += "".PadLeft( 80, '0');

        writer.WriteLine( output);
      }

      if (att07.N1.PeriodStart != null && att07.N1.PeriodEnd != null)
      {
        output = firstSecuence;
        output += "006002005000000000000000";
        output += Date( att07.N1.PeriodStart);
        output += Date( att07.N1.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E50, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E60, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E70, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N1.E80, 14, 2);
        output += "".PadLeft( 80, '0');

        writer.WriteLine( output);
      }

      if (att07.N.PeriodStart != null && att07.N.PeriodEnd != null)
      {
        output = firstSecuence;
        // N, the last slot, takes 006, the highest row number written before the totals line.
        output += "006002006000000000000000";
        output += Date( att07.N.PeriodStart);
        output += Date( att07.N.PeriodEnd);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E20, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E30, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E40, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E50, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E60, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E70, 14, 2);
        output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.N.E80, 14, 2);
        output += "".PadLeft( 80, '0');

        writer.WriteLine( output);
      }

      // The totals line is always written, even when all six slots were skipped.
      output = firstSecuence;
      // Row number 999 marks totals apart from period rows 001 to 006.
      output += "006002999000000000000000";
      // Totals belong to no single period, so both date fields are zero-filled.
      output += "".PadLeft( 8, '0');
      output += "".PadLeft( 8, '0');
      // The values come straight from E20Sum to E80Sum; the period rows written above are not
      // added up here.
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E20Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E30Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E40Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E50Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E60Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E70Sum, 14, 2);
      output += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch( att07.E80Sum, 14, 2);
      output += "".PadLeft( 80, '0');

      // This is the final line, and it has the same seven-amount layout and 80-zero filler as a
      // period row.
      writer.WriteLine( output);
    }
  }
}
