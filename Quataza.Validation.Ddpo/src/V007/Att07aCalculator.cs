/*
 * Derives totals for the Att07a section of a Root document. The section has groups N7, N6, N5, N4,
 * N3, N2, N1 and N; their input fields are summed per field, and each group also gets a clamped
 * E60 value and an E80 difference. Everything is written back into the same object graph that
 * this.Root exposes, and nothing is returned. Order matters: each group's E60 must be stored
 * before E60Sum and E80 are computed, and E80 before E80Sum. Missing inputs are counted as zero
 * through the base NullToZero helper.
 */
namespace Quataza.Validation.Ddpo.V007
{
    using Quataza.Validations.Common;
    using Quataza.Classes.Ddpo.V007;

    class Att07aCalculator : Calculator
    {
        /// <summary>
        /// Only the derived fields (the sums, each E60 and each E80) are assigned, and each is
        /// rebuilt from zero-started locals. Calling this again on unchanged inputs therefore gives
        /// the same results.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast requires this.Root to be the V007 Root type, or it throws
            // InvalidCastException. The chain Envelope.Body.DOD_DDPO.Att07a and every group object
            // read below must be non-null.
            Root root = (Root)this.Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;

            // The accumulators start at 0 rather than null because a lifted decimal? addition
            // involving null yields null, which would leave the whole sum null.
            decimal? e10Sum = 0;
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e55Sum = 0;
            decimal? e70Sum = 0;
            decimal? e60Sum = 0;
            decimal? e80Sum = 0;

            // E10Sum takes only N.E10. The E10 values of N7 through N1 are not totalled, though
            // they still feed each group's E60 below.
            e10Sum += (base.NullToZero(att07a.N.E10));
            att07a.E10Sum = e10Sum;

            // E20, like E40 below, is summed over N7 to N1 only; group N is left out.
            e20Sum += base.NullToZero(att07a.N7.E20);
            e20Sum += base.NullToZero(att07a.N6.E20);
            e20Sum += base.NullToZero(att07a.N5.E20);
            e20Sum += base.NullToZero(att07a.N4.E20);
            e20Sum += base.NullToZero(att07a.N3.E20);
            e20Sum += base.NullToZero(att07a.N2.E20);
            e20Sum += base.NullToZero(att07a.N1.E20);
            att07a.E20Sum = e20Sum;

            // E30 exists only for N3, N2 and N1, so only those three are summed.
            e30Sum += base.NullToZero(att07a.N3.E30);
            e30Sum += base.NullToZero(att07a.N2.E30);
            e30Sum += base.NullToZero(att07a.N1.E30);
            att07a.E30Sum = e30Sum;

            e40Sum += base.NullToZero(att07a.N7.E40);
            e40Sum += base.NullToZero(att07a.N6.E40);
            e40Sum += base.NullToZero(att07a.N5.E40);
            e40Sum += base.NullToZero(att07a.N4.E40);
            e40Sum += base.NullToZero(att07a.N3.E40);
            e40Sum += base.NullToZero(att07a.N2.E40);
            e40Sum += base.NullToZero(att07a.N1.E40);
            att07a.E40Sum = e40Sum;

            // E50 and E55 are summed over all eight groups, N included.
            e50Sum += base.NullToZero(att07a.N7.E50);
            e50Sum += base.NullToZero(att07a.N6.E50);
            e50Sum += base.NullToZero(att07a.N5.E50);
            e50Sum += base.NullToZero(att07a.N4.E50);
            e50Sum += base.NullToZero(att07a.N3.E50);
            e50Sum += base.NullToZero(att07a.N2.E50);
            e50Sum += base.NullToZero(att07a.N1.E50);
            e50Sum += base.NullToZero(att07a.N.E50);
            att07a.E50Sum = e50Sum;

            e55Sum += base.NullToZero(att07a.N7.E55);
            e55Sum += base.NullToZero(att07a.N6.E55);
            e55Sum += base.NullToZero(att07a.N5.E55);
            e55Sum += base.NullToZero(att07a.N4.E55);
            e55Sum += base.NullToZero(att07a.N3.E55);
            e55Sum += base.NullToZero(att07a.N2.E55);
            e55Sum += base.NullToZero(att07a.N1.E55);
            e55Sum += base.NullToZero(att07a.N.E55);
            att07a.E55Sum = e55Sum;

            decimal? n7_E60 = 0;
            decimal? n6_E60 = 0;
            decimal? n5_E60 = 0;
            decimal? n4_E60 = 0;
            decimal? n3_E60 = 0;
            decimal? n2_E60 = 0;
            decimal? n1_E60 = 0;
            decimal? n_E60 = 0;

            // Each group's candidate E60 is E10 + E20 − E30 + E40 + E50 + E55. For example, 100 +
            // 20 − 50 + 0 + 10 + 5 = 85.
            n7_E60 = NullToZero(att07a.N7.E10) + NullToZero(att07a.N7.E20) - NullToZero(att07a.N7.E30) + NullToZero(att07a.N7.E40) + NullToZero(att07a.N7.E50) + NullToZero(att07a.N7.E55);
            n6_E60 = NullToZero(att07a.N6.E10) + NullToZero(att07a.N6.E20) - NullToZero(att07a.N6.E30) + NullToZero(att07a.N6.E40) + NullToZero(att07a.N6.E50) + NullToZero(att07a.N6.E55);
            n5_E60 = NullToZero(att07a.N5.E10) + NullToZero(att07a.N5.E20) - NullToZero(att07a.N5.E30) + NullToZero(att07a.N5.E40) + NullToZero(att07a.N5.E50) + NullToZero(att07a.N5.E55);
            n4_E60 = NullToZero(att07a.N4.E10) + NullToZero(att07a.N4.E20) - NullToZero(att07a.N4.E30) + NullToZero(att07a.N4.E40) + NullToZero(att07a.N4.E50) + NullToZero(att07a.N4.E55);
            n3_E60 = NullToZero(att07a.N3.E10) + NullToZero(att07a.N3.E20) - NullToZero(att07a.N3.E30) + NullToZero(att07a.N3.E40) + NullToZero(att07a.N3.E50) + NullToZero(att07a.N3.E55);
            n2_E60 = NullToZero(att07a.N2.E10) + NullToZero(att07a.N2.E20) - NullToZero(att07a.N2.E30) + NullToZero(att07a.N2.E40) + NullToZero(att07a.N2.E50) + NullToZero(att07a.N2.E55);
            n1_E60 = NullToZero(att07a.N1.E10) + NullToZero(att07a.N1.E20) - NullToZero(att07a.N1.E30) + NullToZero(att07a.N1.E40) + NullToZero(att07a.N1.E50) + NullToZero(att07a.N1.E55);
            // Group N has no E20, E30 or E40 in this formula, so its candidate is just E10 + E50 +
            // E55.
            n_E60 = NullToZero(att07a.N.E10) + NullToZero(att07a.N.E50) + NullToZero(att07a.N.E55);

            // A zero or negative candidate is stored as 0. For example, E10 = 10 and E30 = 40 with
            // the others empty gives −30, so E60 becomes 0; a candidate of 85 is stored as 85.
            if (n7_E60 <= 0)
                att07a.N7.E60 = 0;
            else
                att07a.N7.E60 = n7_E60;

            if (n6_E60 <= 0)
                att07a.N6.E60 = 0;
            else
                att07a.N6.E60 = n6_E60;

            if (n5_E60 <= 0)
                att07a.N5.E60 = 0;
            else
                att07a.N5.E60 = n5_E60;

            if (n4_E60 <= 0)
                att07a.N4.E60 = 0;
            else
                att07a.N4.E60 = n4_E60;

            if (n3_E60 <= 0)
                att07a.N3.E60 = 0;
            else
                att07a.N3.E60 = n3_E60;

            if (n2_E60 <= 0)
                att07a.N2.E60 = 0;
            else
                att07a.N2.E60 = n2_E60;

            if (n1_E60 <= 0)
                att07a.N1.E60 = 0;
            else
                att07a.N1.E60 = n1_E60;

            if (n_E60 <= 0)
                att07a.N.E60 = 0;
            else
                att07a.N.E60 = n_E60;


            // This total reads back the stored, clamped E60 values, so it adds only non-negative
            // figures and must run after the clamping above.
            e60Sum += base.NullToZero(att07a.N7.E60);
            e60Sum += base.NullToZero(att07a.N6.E60);
            e60Sum += base.NullToZero(att07a.N5.E60);
            e60Sum += base.NullToZero(att07a.N4.E60);
            e60Sum += base.NullToZero(att07a.N3.E60);
            e60Sum += base.NullToZero(att07a.N2.E60);
            e60Sum += base.NullToZero(att07a.N1.E60);
            e60Sum += base.NullToZero(att07a.N.E60);
            att07a.E60Sum = e60Sum;

            // E70 is an input that this method never writes. It is summed over all eight groups.
            e70Sum += base.NullToZero(att07a.N7.E70);
            e70Sum += base.NullToZero(att07a.N6.E70);
            e70Sum += base.NullToZero(att07a.N5.E70);
            e70Sum += base.NullToZero(att07a.N4.E70);
            e70Sum += base.NullToZero(att07a.N3.E70);
            e70Sum += base.NullToZero(att07a.N2.E70);
            e70Sum += base.NullToZero(att07a.N1.E70);
            e70Sum += base.NullToZero(att07a.N.E70);
            att07a.E70Sum = e70Sum;


            // E80 is E60 minus E70 using the already-clamped E60, and it is not clamped itself.
            // For example, E60 = 85 and E70 = 100 give −15.
            att07a.N7.E80 = base.NullToZero(att07a.N7.E60) - base.NullToZero(att07a.N7.E70);
            att07a.N6.E80 = base.NullToZero(att07a.N6.E60) - base.NullToZero(att07a.N6.E70);
            att07a.N5.E80 = base.NullToZero(att07a.N5.E60) - base.NullToZero(att07a.N5.E70);
            att07a.N4.E80 = base.NullToZero(att07a.N4.E60) - base.NullToZero(att07a.N4.E70);
            att07a.N3.E80 = base.NullToZero(att07a.N3.E60) - base.NullToZero(att07a.N3.E70);
            att07a.N2.E80 = base.NullToZero(att07a.N2.E60) - base.NullToZero(att07a.N2.E70);
            att07a.N1.E80 = base.NullToZero(att07a.N1.E60) - base.NullToZero(att07a.N1.E70);
            att07a.N.E80 = base.NullToZero(att07a.N.E60) - base.NullToZero(att07a.N.E70);

            // E80Sum totals the E80 values just stored, so it depends on the assignments above
            // having run first.
            e80Sum += base.NullToZero(att07a.N7.E80);
            e80Sum += base.NullToZero(att07a.N6.E80);
            e80Sum += base.NullToZero(att07a.N5.E80);
            e80Sum += base.NullToZero(att07a.N4.E80);
            e80Sum += base.NullToZero(att07a.N3.E80);
            e80Sum += base.NullToZero(att07a.N2.E80);
            e80Sum += base.NullToZero(att07a.N1.E80);
            e80Sum += base.NullToZero(att07a.N.E80);
            att07a.E80Sum = e80Sum;

        }
    }
}
