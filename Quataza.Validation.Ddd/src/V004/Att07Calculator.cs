/*
 * Fills the derived columns and totals of the Att07 attachment of the return held in Root,
 * overwriting what was stored there. The E20 and E40 totals add rows N5 to N1, the E30 total adds
 * only N3 to N1, and the E50, E60, E70 and E80 totals also include N. Each row's E60 is computed
 * from its E20, E30, E40 and E50 and held at zero or above, and E80 then takes E60 minus E70. E60
 * must therefore be written before E60Sum and E80, and E80 before E80Sum.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V004
{
    class Att07Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;

            Att07 att07 = root.Envelope.Body.DDD_DDD.Att07;

            // The accumulators start at 0 rather than null, because adding to a null decimal?
            // would leave it null.
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e60Sum = 0;
            decimal? e70Sum = 0;
		decimal? e80Sum = 0;

            e20Sum += NullToZero(att07.N5.E20);
            e20Sum += NullToZero(att07.N4.E20);
            e20Sum += NullToZero(att07.N3.E20);
            e20Sum += NullToZero(att07.N2.E20);
            e20Sum += NullToZero(att07.N1.E20);
            att07.E20Sum = e20Sum;

            e30Sum += NullToZero(att07.N3.E30);
            e30Sum += NullToZero(att07.N2.E30);
            e30Sum += NullToZero(att07.N1.E30);
            att07.E30Sum = e30Sum;

            e40Sum += NullToZero(att07.N5.E40);
            e40Sum += NullToZero(att07.N4.E40);
            e40Sum += NullToZero(att07.N3.E40);
            e40Sum += NullToZero(att07.N2.E40);
            e40Sum += NullToZero(att07.N1.E40);
            att07.E40Sum = e40Sum;

            e50Sum += NullToZero(att07.N5.E50);
            e50Sum += NullToZero(att07.N4.E50);
            e50Sum += NullToZero(att07.N3.E50);
            e50Sum += NullToZero(att07.N2.E50);
            e50Sum += NullToZero(att07.N1.E50);
            e50Sum += NullToZero(att07.N.E50);
            att07.E50Sum = e50Sum;

            // Raw per-row value E20 - E30 + E40 + E50, kept in temporaries so a negative result
            // can be replaced before it is stored; for example, 100 - 150 + 20 + 0 gives -30,
            // which is stored as 0.
            decimal? tmp_N5_E60 = NullToZero(att07.N5.E20) - NullToZero(att07.N5.E30) + NullToZero(att07.N5.E40) + NullToZero(att07.N5.E50);
            decimal? tmp_N4_E60 = NullToZero(att07.N4.E20) - NullToZero(att07.N4.E30) + NullToZero(att07.N4.E40) + NullToZero(att07.N4.E50);
            decimal? tmp_N3_E60 = NullToZero(att07.N3.E20) - NullToZero(att07.N3.E30) + NullToZero(att07.N3.E40) + NullToZero(att07.N3.E50);
            decimal? tmp_N2_E60 = NullToZero(att07.N2.E20) - NullToZero(att07.N2.E30) + NullToZero(att07.N2.E40) + NullToZero(att07.N2.E50);
            decimal? tmp_N1_E60 = NullToZero(att07.N1.E20) - NullToZero(att07.N1.E30) + NullToZero(att07.N1.E40) + NullToZero(att07.N1.E50);
            decimal? tmp_N_E60 = NullToZero(att07.N.E20) - NullToZero(att07.N.E30) + NullToZero(att07.N.E40) + NullToZero(att07.N.E50);

            // Negative results become 0 and zero or positive ones are kept, so no row's E60 is
            // left below zero.
            if (tmp_N5_E60 < 0)
                att07.N5.E60 = 0;
            else
                att07.N5.E60 = tmp_N5_E60;

            if (tmp_N4_E60 < 0)
                att07.N4.E60 = 0;
            else
                att07.N4.E60 = tmp_N4_E60;

            if (tmp_N3_E60 < 0)
                att07.N3.E60 = 0;
            else
                att07.N3.E60 = tmp_N3_E60;

            if (tmp_N2_E60 < 0)
                att07.N2.E60 = 0;
            else
                att07.N2.E60 = tmp_N2_E60;

            if (tmp_N1_E60 < 0)
                att07.N1.E60 = 0;
            else
                att07.N1.E60 = tmp_N1_E60;

            if (tmp_N_E60 < 0)
                att07.N.E60 = 0;
            else
                att07.N.E60 = tmp_N_E60;

            // Summed from the clamped values just stored, so the total agrees with the rows rather
            // than with the raw temporaries.
            e60Sum += NullToZero(att07.N5.E60);
            e60Sum += NullToZero(att07.N4.E60);
            e60Sum += NullToZero(att07.N3.E60);
            e60Sum += NullToZero(att07.N2.E60);
            e60Sum += NullToZero(att07.N1.E60);
            e60Sum += NullToZero(att07.N.E60);
            att07.E60Sum = e60Sum;

            e70Sum += NullToZero(att07.N5.E70);
            e70Sum += NullToZero(att07.N4.E70);
            e70Sum += NullToZero(att07.N3.E70);
            e70Sum += NullToZero(att07.N2.E70);
            e70Sum += NullToZero(att07.N1.E70);
            e70Sum += NullToZero(att07.N.E70);
            att07.E70Sum = e70Sum;

            // E80 is taken as it comes: E60 of 50 with E70 of 80 stores -30, and that value enters
            // E80Sum unchanged.
            att07.N5.E80 = NullToZero(att07.N5.E60) - NullToZero(att07.N5.E70);
            att07.N4.E80 = NullToZero(att07.N4.E60) - NullToZero(att07.N4.E70);
            att07.N3.E80 = NullToZero(att07.N3.E60) - NullToZero(att07.N3.E70);
            att07.N2.E80 = NullToZero(att07.N2.E60) - NullToZero(att07.N2.E70);
            att07.N1.E80 = NullToZero(att07.N1.E60) - NullToZero(att07.N1.E70);
            att07.N.E80 = NullToZero(att07.N.E60) - NullToZero(att07.N.E70);

            e80Sum += NullToZero(att07.N5.E80);
            e80Sum += NullToZero(att07.N4.E80);
            e80Sum += NullToZero(att07.N3.E80);
            e80Sum += NullToZero(att07.N2.E80);
            e80Sum += NullToZero(att07.N1.E80);
            e80Sum += NullToZero(att07.N.E80);
            att07.E80Sum = e80Sum;
           
        }
    }
}
