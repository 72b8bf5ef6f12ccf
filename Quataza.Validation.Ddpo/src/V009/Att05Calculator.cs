/*
 * Computes the derived cells of the Att05 table in a V009 DDPO document and writes the results
 * back into the object tree reached from Root. It reads 21 rows (N20 down to N1, plus N) and
 * columns E10 to E60. First it writes totals for the input columns E10, E20, E30 and E35. It then
 * derives a per-row E40, clamps it at zero and totals it, totals E50, and finally derives a
 * per-row E60 from the stored E40 and E50 and totals that. Order matters: E40 is stored before
 * both its total and E60 read it, and each E60 is stored before E60Sum is built.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    using Ddpo = Quataza.Classes.Ddpo.V009;
    /// <summary>
    /// Plugs into the Calculator base class only by overriding CalculateInternal; it declares no
    /// fields, so all state lives in the document tree it edits.
    /// </summary>
    public class Att05Calculator : Calculator
    {
        /// <summary>
        /// Mutates the Att05 object in place and returns nothing. The computed cells (the *Sum
        /// totals, E40 and E60) are overwritten, and the input cells are only read. A second run on
        /// unchanged inputs gives the same result, because each computed cell is rewritten before
        /// anything reads it.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast assumes Root holds a V009 Ddpo.Root; a root of any other type throws
            // InvalidCastException here, before any cell is written.
            var root = (Ddpo.Root)this.Root;
            // Each link of this chain, and each row object from N20 to N used below, is
            // dereferenced with no null check, so every row object must exist even when all of its
            // cells are empty.
            var att05 = root.Envelope.Body.DOD_DDPO.Att05;

            // The totals start at 0 rather than null because lifted decimal? addition yields null
            // if either operand is null, and a total that started at null would stay null through
            // every addition below.
            decimal? sum_E10 = 0;
            decimal? sum_E20 = 0;
            decimal? sum_E30 = 0;
            decimal? sum_E35 = 0;
            decimal? sum_E40 = 0;
            decimal? sum_E50 = 0;
            decimal? sum_E60 = 0;

            // E10 is totalled over all 21 rows, including row N, and each cell is read through
            // NullToZero before it is added.
            sum_E10 += NullToZero(att05.N20.E10);
            sum_E10 += NullToZero(att05.N19.E10);
            sum_E10 += NullToZero(att05.N18.E10);
            sum_E10 += NullToZero(att05.N17.E10);
            sum_E10 += NullToZero(att05.N16.E10);
            sum_E10 += NullToZero(att05.N15.E10);
            sum_E10 += NullToZero(att05.N14.E10);
            sum_E10 += NullToZero(att05.N13.E10);
            sum_E10 += NullToZero(att05.N12.E10);
            sum_E10 += NullToZero(att05.N11.E10);
            sum_E10 += NullToZero(att05.N10.E10);
            sum_E10 += NullToZero(att05.N9.E10);
            sum_E10 += NullToZero(att05.N8.E10);
            sum_E10 += NullToZero(att05.N7.E10);
            sum_E10 += NullToZero(att05.N6.E10);
            sum_E10 += NullToZero(att05.N5.E10);
            sum_E10 += NullToZero(att05.N4.E10);
            sum_E10 += NullToZero(att05.N3.E10);
            sum_E10 += NullToZero(att05.N2.E10);
            sum_E10 += NullToZero(att05.N1.E10);
            sum_E10 += NullToZero(att05.N.E10);
            // Stored on the Att05 object itself rather than on any row; E20Sum, E30Sum, E35Sum,
            // E40Sum, E50Sum and E60Sum below follow the same pattern.
            att05.E10Sum = sum_E10;

            // Unlike E10, the E20 total stops at N1, so row N's E20 is left out. This matches row
            // N's E40 formula further down, which also omits E20.
            sum_E20 += NullToZero(att05.N20.E20);
            sum_E20 += NullToZero(att05.N19.E20);
            sum_E20 += NullToZero(att05.N18.E20);
            sum_E20 += NullToZero(att05.N17.E20);
            sum_E20 += NullToZero(att05.N16.E20);
            sum_E20 += NullToZero(att05.N15.E20);
            sum_E20 += NullToZero(att05.N14.E20);
            sum_E20 += NullToZero(att05.N13.E20);
            sum_E20 += NullToZero(att05.N12.E20);
            sum_E20 += NullToZero(att05.N11.E20);
            sum_E20 += NullToZero(att05.N10.E20);
            sum_E20 += NullToZero(att05.N9.E20);
            sum_E20 += NullToZero(att05.N8.E20);
            sum_E20 += NullToZero(att05.N7.E20);
            sum_E20 += NullToZero(att05.N6.E20);
            sum_E20 += NullToZero(att05.N5.E20);
            sum_E20 += NullToZero(att05.N4.E20);
            sum_E20 += NullToZero(att05.N3.E20);
            sum_E20 += NullToZero(att05.N2.E20);
            sum_E20 += NullToZero(att05.N1.E20);
            att05.E20Sum = sum_E20;

            // E30, like E10, includes row N in its total.
            sum_E30 += NullToZero(att05.N20.E30);
            sum_E30 += NullToZero(att05.N19.E30);
            sum_E30 += NullToZero(att05.N18.E30);
            sum_E30 += NullToZero(att05.N17.E30);
            sum_E30 += NullToZero(att05.N16.E30);
            sum_E30 += NullToZero(att05.N15.E30);
            sum_E30 += NullToZero(att05.N14.E30);
            sum_E30 += NullToZero(att05.N13.E30);
            sum_E30 += NullToZero(att05.N12.E30);
            sum_E30 += NullToZero(att05.N11.E30);
            sum_E30 += NullToZero(att05.N10.E30);
            sum_E30 += NullToZero(att05.N9.E30);
            sum_E30 += NullToZero(att05.N8.E30);
            sum_E30 += NullToZero(att05.N7.E30);
            sum_E30 += NullToZero(att05.N6.E30);
            sum_E30 += NullToZero(att05.N5.E30);
            sum_E30 += NullToZero(att05.N4.E30);
            sum_E30 += NullToZero(att05.N3.E30);
            sum_E30 += NullToZero(att05.N2.E30);
            sum_E30 += NullToZero(att05.N1.E30);
            sum_E30 += NullToZero(att05.N.E30);
            att05.E30Sum = sum_E30;

            // E35 is totalled over rows N20 to N1 only; row N's E35 is neither counted here nor
            // subtracted in that row's E40.
            sum_E35 += NullToZero(att05.N20.E35);
            sum_E35 += NullToZero(att05.N19.E35);
            sum_E35 += NullToZero(att05.N18.E35);
            sum_E35 += NullToZero(att05.N17.E35);
            sum_E35 += NullToZero(att05.N16.E35);
            sum_E35 += NullToZero(att05.N15.E35);
            sum_E35 += NullToZero(att05.N14.E35);
            sum_E35 += NullToZero(att05.N13.E35);
            sum_E35 += NullToZero(att05.N12.E35);
            sum_E35 += NullToZero(att05.N11.E35);
            sum_E35 += NullToZero(att05.N10.E35);
            sum_E35 += NullToZero(att05.N9.E35);
            sum_E35 += NullToZero(att05.N8.E35);
            sum_E35 += NullToZero(att05.N7.E35);
            sum_E35 += NullToZero(att05.N6.E35);
            sum_E35 += NullToZero(att05.N5.E35);
            sum_E35 += NullToZero(att05.N4.E35);
            sum_E35 += NullToZero(att05.N3.E35);
            sum_E35 += NullToZero(att05.N2.E35);
            sum_E35 += NullToZero(att05.N1.E35);
            att05.E35Sum = sum_E35;

            // Staging values for each row's E40 before clamping; every one is assigned below
            // before it is read, so the null initial values are never used.
            decimal? n20_E40 = null;
            decimal? n19_E40 = null;
            decimal? n18_E40 = null;
            decimal? n17_E40 = null;
            decimal? n16_E40 = null;
            decimal? n15_E40 = null;
            decimal? n14_E40 = null;
            decimal? n13_E40 = null;
            decimal? n12_E40 = null;
            decimal? n11_E40 = null;
            decimal? n10_E40 = null;
            decimal? n9_E40 = null;
            decimal? n8_E40 = null;
            decimal? n7_E40 = null;
            decimal? n6_E40 = null;
            decimal? n5_E40 = null;
            decimal? n4_E40 = null;
            decimal? n3_E40 = null;
            decimal? n2_E40 = null;
            decimal? n1_E40 = null;
            decimal? n_E40 = null;

            // For rows N20 to N1, E40 is E10 + E20 + E30 - E35. For example, E10 = 100, E20 = 50,
            // E30 = 20 and E35 = 200 give 170 - 200 = -30.
            n20_E40 = NullToZero(att05.N20.E10) + NullToZero(att05.N20.E20) + NullToZero(att05.N20.E30) - NullToZero(att05.N20.E35);
            n19_E40 = NullToZero(att05.N19.E10) + NullToZero(att05.N19.E20) + NullToZero(att05.N19.E30) - NullToZero(att05.N19.E35);
            n18_E40 = NullToZero(att05.N18.E10) + NullToZero(att05.N18.E20) + NullToZero(att05.N18.E30) - NullToZero(att05.N18.E35);
            n17_E40 = NullToZero(att05.N17.E10) + NullToZero(att05.N17.E20) + NullToZero(att05.N17.E30) - NullToZero(att05.N17.E35);
            n16_E40 = NullToZero(att05.N16.E10) + NullToZero(att05.N16.E20) + NullToZero(att05.N16.E30) - NullToZero(att05.N16.E35);
            n15_E40 = NullToZero(att05.N15.E10) + NullToZero(att05.N15.E20) + NullToZero(att05.N15.E30) - NullToZero(att05.N15.E35);
            n14_E40 = NullToZero(att05.N14.E10) + NullToZero(att05.N14.E20) + NullToZero(att05.N14.E30) - NullToZero(att05.N14.E35);
            n13_E40 = NullToZero(att05.N13.E10) + NullToZero(att05.N13.E20) + NullToZero(att05.N13.E30) - NullToZero(att05.N13.E35);
            n12_E40 = NullToZero(att05.N12.E10) + NullToZero(att05.N12.E20) + NullToZero(att05.N12.E30) - NullToZero(att05.N12.E35);
            n11_E40 = NullToZero(att05.N11.E10) + NullToZero(att05.N11.E20) + NullToZero(att05.N11.E30) - NullToZero(att05.N11.E35);
            n10_E40 = NullToZero(att05.N10.E10) + NullToZero(att05.N10.E20) + NullToZero(att05.N10.E30) - NullToZero(att05.N10.E35);
            n9_E40 = NullToZero(att05.N9.E10) + NullToZero(att05.N9.E20) + NullToZero(att05.N9.E30) - NullToZero(att05.N9.E35);
            n8_E40 = NullToZero(att05.N8.E10) + NullToZero(att05.N8.E20) + NullToZero(att05.N8.E30) - NullToZero(att05.N8.E35);
            n7_E40 = NullToZero(att05.N7.E10) + NullToZero(att05.N7.E20) + NullToZero(att05.N7.E30) - NullToZero(att05.N7.E35);
            n6_E40 = NullToZero(att05.N6.E10) + NullToZero(att05.N6.E20) + NullToZero(att05.N6.E30) - NullToZero(att05.N6.E35);
            n5_E40 = NullToZero(att05.N5.E10) + NullToZero(att05.N5.E20) + NullToZero(att05.N5.E30) - NullToZero(att05.N5.E35);
            n4_E40 = NullToZero(att05.N4.E10) + NullToZero(att05.N4.E20) + NullToZero(att05.N4.E30) - NullToZero(att05.N4.E35);
            n3_E40 = NullToZero(att05.N3.E10) + NullToZero(att05.N3.E20) + NullToZero(att05.N3.E30) - NullToZero(att05.N3.E35);
            n2_E40 = NullToZero(att05.N2.E10) + NullToZero(att05.N2.E20) + NullToZero(att05.N2.E30) - NullToZero(att05.N2.E35);
            n1_E40 = NullToZero(att05.N1.E10) + NullToZero(att05.N1.E20) + NullToZero(att05.N1.E30) - NullToZero(att05.N1.E35);
            // Row N uses a shorter formula, E10 + E30 only. With E10 = 10, E20 = 99, E30 = 5 and
            // E35 = 7 the result is 15, because E20 and E35 are ignored for this row.
            n_E40 = (NullToZero(att05.N.E10) + NullToZero(att05.N.E30));

            // A negative E40 is stored as 0, so the -30 from the example above becomes 0. A null
            // result makes the comparison false and is stored as null, and zero or positive
            // results are stored as computed. The same clamp is repeated for every row down to N.
            if (n20_E40 < 0 && n20_E40 != null)
                att05.N20.E40 = 0;
            else
                att05.N20.E40 = n20_E40;

            if (n19_E40 < 0 && n19_E40 != null)
                att05.N19.E40 = 0;
            else
                att05.N19.E40 = n19_E40;

            if (n18_E40 < 0 && n18_E40 != null)
                att05.N18.E40 = 0;
            else
                att05.N18.E40 = n18_E40;

            if (n17_E40 < 0 && n17_E40 != null)
                att05.N17.E40 = 0;
            else
                att05.N17.E40 = n17_E40;

            if (n16_E40 < 0 && n16_E40 != null)
                att05.N16.E40 = 0;
            else
                att05.N16.E40 = n16_E40;

            if (n15_E40 < 0 && n15_E40 != null)
                att05.N15.E40 = 0;
            else
                att05.N15.E40 = n15_E40;

            if (n14_E40 < 0 && n14_E40 != null)
                att05.N14.E40 = 0;
            else
                att05.N14.E40 = n14_E40;

            if (n13_E40 < 0 && n13_E40 != null)
                att05.N13.E40 = 0;
            else
                att05.N13.E40 = n13_E40;

            if (n12_E40 < 0 && n12_E40 != null)
                att05.N12.E40 = 0;
            else
                att05.N12.E40 = n12_E40;

            if (n11_E40 < 0 && n11_E40 != null)
                att05.N11.E40 = 0;
            else
                att05.N11.E40 = n11_E40;

            if (n10_E40 < 0 && n10_E40 != null)
                att05.N10.E40 = 0;
            else
                att05.N10.E40 = n10_E40;

            if (n9_E40 < 0 && n9_E40 != null)
                att05.N9.E40 = 0;
            else
                att05.N9.E40 = n9_E40;

            if (n8_E40 < 0 && n8_E40 != null)
                att05.N8.E40 = 0;
            else
                att05.N8.E40 = n8_E40;

            if (n7_E40 < 0 && n7_E40 != null)
                att05.N7.E40 = 0;
            else
                att05.N7.E40 = n7_E40;

            if (n6_E40 < 0 && n6_E40 != null)
                att05.N6.E40 = 0;
            else
                att05.N6.E40 = n6_E40;

            if (n5_E40 < 0 && n5_E40 != null)
                att05.N5.E40 = 0;
            else
                att05.N5.E40 = n5_E40;

            if (n4_E40 < 0 && n4_E40 != null)
                att05.N4.E40 = 0;
            else
                att05.N4.E40 = n4_E40;

            if (n3_E40 < 0 && n3_E40 != null)
                att05.N3.E40 = 0;
            else
                att05.N3.E40 = n3_E40;

            if (n2_E40 < 0 && n2_E40 != null)
                att05.N2.E40 = 0;
            else
                att05.N2.E40 = n2_E40;

            if (n1_E40 < 0 && n1_E40 != null)
                att05.N1.E40 = 0;
            else
                att05.N1.E40 = n1_E40;

            // Row N gets the same clamp even though its formula has no subtraction, so it goes
            // negative only when E10 or E30 is itself negative.
            if (n_E40 < 0 && n_E40 != null)
                att05.N.E40 = 0;
            else
                att05.N.E40 = n_E40;

            // E40 is totalled from the stored, already clamped cells rather than from the staging
            // values, so a row that computed -30 adds 0 here.
            sum_E40 += NullToZero(att05.N20.E40);
            sum_E40 += NullToZero(att05.N19.E40);
            sum_E40 += NullToZero(att05.N18.E40);
            sum_E40 += NullToZero(att05.N17.E40);
            sum_E40 += NullToZero(att05.N16.E40);
            sum_E40 += NullToZero(att05.N15.E40);
            sum_E40 += NullToZero(att05.N14.E40);
            sum_E40 += NullToZero(att05.N13.E40);
            sum_E40 += NullToZero(att05.N12.E40);
            sum_E40 += NullToZero(att05.N11.E40);
            sum_E40 += NullToZero(att05.N10.E40);
            sum_E40 += NullToZero(att05.N9.E40);
            sum_E40 += NullToZero(att05.N8.E40);
            sum_E40 += NullToZero(att05.N7.E40);
            sum_E40 += NullToZero(att05.N6.E40);
            sum_E40 += NullToZero(att05.N5.E40);
            sum_E40 += NullToZero(att05.N4.E40);
            sum_E40 += NullToZero(att05.N3.E40);
            sum_E40 += NullToZero(att05.N2.E40);
            sum_E40 += NullToZero(att05.N1.E40);
            sum_E40 += NullToZero(att05.N.E40);

            // Written only after all 21 E40 cells have been clamped and stored, so the total
            // agrees with the stored rows.
            att05.E40Sum = sum_E40;

            // E50 is an input column totalled over rows N20 to N1 only; row N's E50 is still used
            // in that row's E60 below but is not counted in this total.
            sum_E50 += NullToZero(att05.N20.E50);
            sum_E50 += NullToZero(att05.N19.E50);
            sum_E50 += NullToZero(att05.N18.E50);
            sum_E50 += NullToZero(att05.N17.E50);
            sum_E50 += NullToZero(att05.N16.E50);
            sum_E50 += NullToZero(att05.N15.E50);
            sum_E50 += NullToZero(att05.N14.E50);
            sum_E50 += NullToZero(att05.N13.E50);
            sum_E50 += NullToZero(att05.N12.E50);
            sum_E50 += NullToZero(att05.N11.E50);
            sum_E50 += NullToZero(att05.N10.E50);
            sum_E50 += NullToZero(att05.N9.E50);
            sum_E50 += NullToZero(att05.N8.E50);
            sum_E50 += NullToZero(att05.N7.E50);
            sum_E50 += NullToZero(att05.N6.E50);
            sum_E50 += NullToZero(att05.N5.E50);
            sum_E50 += NullToZero(att05.N4.E50);
            sum_E50 += NullToZero(att05.N3.E50);
            sum_E50 += NullToZero(att05.N2.E50);
            sum_E50 += NullToZero(att05.N1.E50);
            att05.E50Sum = sum_E50;

            // E60 is E40 minus E50 for each row, using the clamped E40 just stored. E60 itself is
            // not clamped and can be negative: continuing the example, E40 = 0 and E50 = 40 give
            // E60 = -40.
            att05.N20.E60 = NullToZero(att05.N20.E40) - NullToZero(att05.N20.E50);
            att05.N19.E60 = NullToZero(att05.N19.E40) - NullToZero(att05.N19.E50);
            att05.N18.E60 = NullToZero(att05.N18.E40) - NullToZero(att05.N18.E50);
            att05.N17.E60 = NullToZero(att05.N17.E40) - NullToZero(att05.N17.E50);
            att05.N16.E60 = NullToZero(att05.N16.E40) - NullToZero(att05.N16.E50);
            att05.N15.E60 = NullToZero(att05.N15.E40) - NullToZero(att05.N15.E50);
            att05.N14.E60 = NullToZero(att05.N14.E40) - NullToZero(att05.N14.E50);
            att05.N13.E60 = NullToZero(att05.N13.E40) - NullToZero(att05.N13.E50);
            att05.N12.E60 = NullToZero(att05.N12.E40) - NullToZero(att05.N12.E50);
            att05.N11.E60 = NullToZero(att05.N11.E40) - NullToZero(att05.N11.E50);
            att05.N10.E60 = NullToZero(att05.N10.E40) - NullToZero(att05.N10.E50);
            att05.N9.E60 = NullToZero(att05.N9.E40) - NullToZero(att05.N9.E50);
            att05.N8.E60 = NullToZero(att05.N8.E40) - NullToZero(att05.N8.E50);
            att05.N7.E60 = NullToZero(att05.N7.E40) - NullToZero(att05.N7.E50);
            att05.N6.E60 = NullToZero(att05.N6.E40) - NullToZero(att05.N6.E50);
            att05.N5.E60 = NullToZero(att05.N5.E40) - NullToZero(att05.N5.E50);
            att05.N4.E60 = NullToZero(att05.N4.E40) - NullToZero(att05.N4.E50);
            att05.N3.E60 = NullToZero(att05.N3.E40) - NullToZero(att05.N3.E50);
            att05.N2.E60 = NullToZero(att05.N2.E40) - NullToZero(att05.N2.E50);
            att05.N1.E60 = NullToZero(att05.N1.E40) - NullToZero(att05.N1.E50);
            // Row N's E60 subtracts its E50 even though E50Sum leaves that cell out, so E60Sum can
            // differ from E40Sum - E50Sum by row N's E50.
            att05.N.E60 = NullToZero(att05.N.E40) - NullToZero(att05.N.E50);

            // Totals E60 over all 21 rows only after every row's E60 has been written above;
            // reading them earlier would pick up values left from a previous run.
            sum_E60 += NullToZero(att05.N20.E60);
            sum_E60 += NullToZero(att05.N19.E60);
            sum_E60 += NullToZero(att05.N18.E60);
            sum_E60 += NullToZero(att05.N17.E60);
            sum_E60 += NullToZero(att05.N16.E60);
            sum_E60 += NullToZero(att05.N15.E60);
            sum_E60 += NullToZero(att05.N14.E60);
            sum_E60 += NullToZero(att05.N13.E60);
            sum_E60 += NullToZero(att05.N12.E60);
            sum_E60 += NullToZero(att05.N11.E60);
            sum_E60 += NullToZero(att05.N10.E60);
            sum_E60 += NullToZero(att05.N9.E60);
            sum_E60 += NullToZero(att05.N8.E60);
            sum_E60 += NullToZero(att05.N7.E60);
            sum_E60 += NullToZero(att05.N6.E60);
            sum_E60 += NullToZero(att05.N5.E60);
            sum_E60 += NullToZero(att05.N4.E60);
            sum_E60 += NullToZero(att05.N3.E60);
            sum_E60 += NullToZero(att05.N2.E60);
            sum_E60 += NullToZero(att05.N1.E60);
            sum_E60 += NullToZero(att05.N.E60);
            // Last write of the method; there is no early return, so every computed cell handled
            // above is refreshed on each call.
            att05.E60Sum = sum_E60;
        }
    }
}
