/*
 * Fills the derived cells of the Att07a section of the DDPO document in place: totals for rows E10
 * through E55, a per-column row E60 built from those rows and floored at zero, its total, and row
 * E80 as E60 minus E70 with its total. Every input is read through NullToZero, and results are
 * written back onto the Att07a object reached from Root. The steps run in a fixed order because
 * E60Sum and the E80 cells read the E60 values written earlier, and E80Sum reads the E80 values.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
    /// <summary>
    /// Calculator subclass whose only work is the override below; it returns nothing and reports
    /// its results through the fields it sets.
    /// </summary>
    class Att07aCalculator : Calculator
    {
        /// <summary>
        /// Takes no arguments and needs the inherited Root to hold a V002 Root: the cast throws
        /// InvalidCastException for any other type, and a null Envelope, Body, DOD_DDPO or Att07a
        /// along the path throws NullReferenceException.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            // Accumulators start at 0 rather than null because adding to a null decimal? yields
            // null. The one named total collects row E55.
            decimal? sum = 0;
            decimal? sum20 = 0;
            decimal? sum30 = 0;
            decimal? sum40 = 0;
            decimal? sum50 = 0;
            decimal? sum60 = 0;
            decimal? sum70 = 0;
            decimal? sum80 = 0;
            decimal? total = 0;

            // The row E10 total takes only column N; the E10 cells of columns N7 to N1 are not
            // added here, although they feed row E60 below.
            sum += NullToZero(att07a.N.E10);
            att07a.E10Sum = sum;
            sum20 += NullToZero(att07a.N7.E20);
            sum20 += NullToZero(att07a.N6.E20);
            sum20 += NullToZero(att07a.N5.E20);
            sum20 += NullToZero(att07a.N4.E20);
            sum20 += NullToZero(att07a.N3.E20);
            sum20 += NullToZero(att07a.N2.E20);
            sum20 += NullToZero(att07a.N1.E20);

            att07a.E20Sum = sum20;
            // The row E30 total covers only columns N3, N2 and N1, whereas the E20 and E40 totals
            // cover N7 to N1 and leave out N.
            sum30 += NullToZero(att07a.N3.E30);
            sum30 += NullToZero(att07a.N2.E30);
            sum30 += NullToZero(att07a.N1.E30);

            att07a.E30Sum = sum30;
            sum40 += NullToZero(att07a.N7.E40);
            sum40 += NullToZero(att07a.N6.E40);
            sum40 += NullToZero(att07a.N5.E40);
            sum40 += NullToZero(att07a.N4.E40);
            sum40 += NullToZero(att07a.N3.E40);
            sum40 += NullToZero(att07a.N2.E40);
            sum40 += NullToZero(att07a.N1.E40);

            att07a.E40Sum = sum40;
            // Rows E50 and E55 are the first totals to include column N alongside N7 to N1.
            sum50 += NullToZero(att07a.N7.E50);
            sum50 += NullToZero(att07a.N6.E50);
            sum50 += NullToZero(att07a.N5.E50);
            sum50 += NullToZero(att07a.N4.E50);
            sum50 += NullToZero(att07a.N3.E50);
            sum50 += NullToZero(att07a.N2.E50);
            sum50 += NullToZero(att07a.N1.E50);
            sum50 += NullToZero(att07a.N.E50);

            att07a.E50Sum = sum50;
            total += NullToZero(att07a.N7.E55);
            total += NullToZero(att07a.N6.E55);
            total += NullToZero(att07a.N5.E55);
            total += NullToZero(att07a.N4.E55);
            total += NullToZero(att07a.N3.E55);
            total += NullToZero(att07a.N2.E55);
            total += NullToZero(att07a.N1.E55);
            total += NullToZero(att07a.N.E55);

            att07a.E55Sum = total;


            // Row E60 for columns N7 to N1 is E10 + E20 − E30 + E40 + E50 + E55. For example, E10
            // 5, E20 10, E30 30, E40 0, E50 2 and E55 3 give −10.
            decimal? row60Column7 = NullToZero(att07a.N7.E10) + NullToZero(att07a.N7.E20) - NullToZero(att07a.N7.E30) +
                                    NullToZero(att07a.N7.E40) + NullToZero(att07a.N7.E50) +
                                    NullToZero(att07a.N7.E55);
            decimal? row60Column6 = NullToZero(att07a.N6.E10) + NullToZero(att07a.N6.E20) - NullToZero(att07a.N6.E30) +
                                    NullToZero(att07a.N6.E40) + NullToZero(att07a.N6.E50) +
                                    NullToZero(att07a.N6.E55);
            decimal? row60Column5 = NullToZero(att07a.N5.E10) + NullToZero(att07a.N5.E20) - NullToZero(att07a.N5.E30) +
                                    NullToZero(att07a.N5.E40) + NullToZero(att07a.N5.E50) +
                                    NullToZero(att07a.N5.E55);
            decimal? row60Column4 = NullToZero(att07a.N4.E10) + NullToZero(att07a.N4.E20) - NullToZero(att07a.N4.E30) +
                                    NullToZero(att07a.N4.E40) + NullToZero(att07a.N4.E50) +
                                    NullToZero(att07a.N4.E55);
            decimal? row60Column3 = NullToZero(att07a.N3.E10) + NullToZero(att07a.N3.E20) - NullToZero(att07a.N3.E30) +
                                    NullToZero(att07a.N3.E40) + NullToZero(att07a.N3.E50) +
                                    NullToZero(att07a.N3.E55);
            decimal? row60Column2 = NullToZero(att07a.N2.E10) + NullToZero(att07a.N2.E20) - NullToZero(att07a.N2.E30) +
                                    NullToZero(att07a.N2.E40) + NullToZero(att07a.N2.E50) +
                                    NullToZero(att07a.N2.E55);
            decimal? row60Column1 = NullToZero(att07a.N1.E10) + NullToZero(att07a.N1.E20) - NullToZero(att07a.N1.E30) +
                                    NullToZero(att07a.N1.E40) + NullToZero(att07a.N1.E50) +
                                    NullToZero(att07a.N1.E55);
            // Column N uses only E10, E50 and E55 and leaves out E20, E30 and E40.
            decimal? row60Column = NullToZero(att07a.N.E10) + NullToZero(att07a.N.E50) +
                                   NullToZero(att07a.N.E55);

            // A negative row 60 value is stored as 0, so the −10 from the example above becomes
            // E60 = 0. Zero and positive values are stored unchanged.
            if (row60Column7 < 0)
                att07a.N7.E60 = 0;
            else
                att07a.N7.E60 = row60Column7;
            if (row60Column6 < 0)
                att07a.N6.E60 = 0;
            else
                att07a.N6.E60 = row60Column6;
            if (row60Column5 < 0)
                att07a.N5.E60 = 0;
            else
                att07a.N5.E60 = row60Column5;
            if (row60Column4 < 0)
                att07a.N4.E60 = 0;
            else
                att07a.N4.E60 = row60Column4;
            if (row60Column3 < 0)
                att07a.N3.E60 = 0;
            else
                att07a.N3.E60 = row60Column3;
            if (row60Column2 < 0)
                att07a.N2.E60 = 0;
            else
                att07a.N2.E60 = row60Column2;
            if (row60Column1 < 0)
                att07a.N1.E60 = 0;
            else
                att07a.N1.E60 = row60Column1;
            if (row60Column < 0)
                att07a.N.E60 = 0;
            else
                att07a.N.E60 = row60Column;
            
            // E60Sum adds the floored values just written, so a column with a negative raw row 60
            // adds 0 rather than its negative amount.
            sum60 += NullToZero(att07a.N7.E60);
            sum60 += NullToZero(att07a.N6.E60);
            sum60 += NullToZero(att07a.N5.E60);
            sum60 += NullToZero(att07a.N4.E60);
            sum60 += NullToZero(att07a.N3.E60);
            sum60 += NullToZero(att07a.N2.E60);
            sum60 += NullToZero(att07a.N1.E60);
            sum60 += NullToZero(att07a.N.E60);

            att07a.E60Sum = sum60;

            // Row E70 is used as given input; this method only totals it and reads it for E80.
            sum70 += NullToZero(att07a.N7.E70);
            sum70 += NullToZero(att07a.N6.E70);
            sum70 += NullToZero(att07a.N5.E70);
            sum70 += NullToZero(att07a.N4.E70);
            sum70 += NullToZero(att07a.N3.E70);
            sum70 += NullToZero(att07a.N2.E70);
            sum70 += NullToZero(att07a.N1.E70);
            sum70 += NullToZero(att07a.N.E70);

            att07a.E70Sum = sum70;

            // E80 is E60 minus E70 and, unlike E60, is not floored, so it can be negative.
            // Continuing the example, E60 0 with E70 4 gives E80 = −4. These cells must come after
            // the E60 floor because they read the floored values.
            att07a.N7.E80 = NullToZero(att07a.N7.E60) - NullToZero(att07a.N7.E70);
            att07a.N6.E80 = NullToZero(att07a.N6.E60) - NullToZero(att07a.N6.E70);
            att07a.N5.E80 = NullToZero(att07a.N5.E60) - NullToZero(att07a.N5.E70);
            att07a.N4.E80 = NullToZero(att07a.N4.E60) - NullToZero(att07a.N4.E70);
            att07a.N3.E80 = NullToZero(att07a.N3.E60) - NullToZero(att07a.N3.E70);
            att07a.N2.E80 = NullToZero(att07a.N2.E60) - NullToZero(att07a.N2.E70);
            att07a.N1.E80 = NullToZero(att07a.N1.E60) - NullToZero(att07a.N1.E70);
            att07a.N.E80 = NullToZero(att07a.N.E60) - NullToZero(att07a.N.E70);

            // E80Sum adds the signed E80 values, so negative columns lower the total.
            sum80 += NullToZero(att07a.N7.E80);
            sum80 += NullToZero(att07a.N6.E80);
            sum80 += NullToZero(att07a.N5.E80);
            sum80 += NullToZero(att07a.N4.E80);
            sum80 += NullToZero(att07a.N3.E80);
            sum80 += NullToZero(att07a.N2.E80);
            sum80 += NullToZero(att07a.N1.E80);
            sum80 += NullToZero(att07a.N.E80);

            att07a.E80Sum = sum80;
        }
    }
}
