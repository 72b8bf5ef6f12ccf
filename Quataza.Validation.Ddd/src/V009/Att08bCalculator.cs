/*
 * Computes the derived totals of the Att08b attachment, writing each result back onto the
 * attachment object in the loaded Root. It does this in dependency order. Columns E20, E30 and E40
 * are summed across the rows. Each row gets an E50 value from its own E20, E30 and E40. The E50
 * and E60 values give each row's E70, and every column total is then summed from the stored row
 * values.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Validation.Ddd.V009 {
	internal class Att08bCalculator : Calculator {

        protected override void CalculateInternal() {
			Root root = (Root) Root;
			Att08b att08b = root.Envelope.Body.DDD_DDD.Att08b;
			// Starting at 0 rather than null matters because lifted += on decimal? yields null if
			// either side is null, which would null out the whole total.
			decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e60Sum = 0;
            decimal? e70Sum = 0;
			// E20Sum and E30Sum cover rows N5 through N1 only, while E40Sum also adds row N.
			e20Sum += NullToZero(att08b.N5.E20);
			e20Sum += NullToZero(att08b.N4.E20);
			e20Sum += NullToZero(att08b.N3.E20);
			e20Sum += NullToZero(att08b.N2.E20);
			e20Sum += NullToZero(att08b.N1.E20);
			att08b.E20Sum = e20Sum;
			e30Sum += NullToZero(att08b.N5.E30);
			e30Sum += NullToZero(att08b.N4.E30);
			e30Sum += NullToZero(att08b.N3.E30);
			e30Sum += NullToZero(att08b.N2.E30);
			e30Sum += NullToZero(att08b.N1.E30);
			att08b.E30Sum = e30Sum;
			e40Sum += NullToZero(att08b.N5.E40);
			e40Sum += NullToZero(att08b.N4.E40);
			e40Sum += NullToZero(att08b.N3.E40);
			e40Sum += NullToZero(att08b.N2.E40);
			e40Sum += NullToZero(att08b.N1.E40);
			e40Sum += NullToZero(att08b.N.E40);
			att08b.E40Sum = e40Sum;
            decimal? N5E50;
            decimal? N4E50;
            decimal? N3E50;
            decimal? N2E50;
            decimal? N1E50;
            decimal? NE50;
            // Each row's E50 is the sum of that row's own E20, E30 and E40, computed for all six
            // rows including N.
            N5E50 = 0; N5E50 = NullToZero(att08b.N5.E20) + NullToZero(att08b.N5.E30) + NullToZero(att08b.N5.E40);
            N4E50 = 0; N4E50 = NullToZero(att08b.N4.E20) + NullToZero(att08b.N4.E30) + NullToZero(att08b.N4.E40);
            N3E50 = 0; N3E50 = NullToZero(att08b.N3.E20) + NullToZero(att08b.N3.E30) + NullToZero(att08b.N3.E40);
            N2E50 = 0; N2E50 = NullToZero(att08b.N2.E20) + NullToZero(att08b.N2.E30) + NullToZero(att08b.N2.E40);
            N1E50 = 0; N1E50 = NullToZero(att08b.N1.E20) + NullToZero(att08b.N1.E30) + NullToZero(att08b.N1.E40);
            NE50 = 0; NE50 = NullToZero(att08b.N.E20) + NullToZero(att08b.N.E30) + NullToZero(att08b.N.E40);
            // A negative row result is stored as 0, not carried through; for example E20 100, E30
            // -150, E40 20 gives -30, so E50 becomes 0.
            if(N5E50 < 0) att08b.N5.E50 = 0;else att08b.N5.E50 = N5E50;
            if(N4E50 < 0) att08b.N4.E50 = 0;else att08b.N4.E50 = N4E50;
            if(N3E50 < 0) att08b.N3.E50 = 0;else att08b.N3.E50 = N3E50;
            if(N2E50 < 0) att08b.N2.E50 = 0;else att08b.N2.E50 = N2E50;
            if(N1E50 < 0) att08b.N1.E50 = 0;else att08b.N1.E50 = N1E50;
            if(NE50 < 0) att08b.N.E50 = 0;else att08b.N.E50 = NE50;
			// E50Sum reads the stored, clamped row values, so it must come after the clamping
			// above.
			e50Sum += NullToZero(att08b.N5.E50);
			e50Sum += NullToZero(att08b.N4.E50);
			e50Sum += NullToZero(att08b.N3.E50);
			e50Sum += NullToZero(att08b.N2.E50);
			e50Sum += NullToZero(att08b.N1.E50);
			e50Sum += NullToZero(att08b.N.E50);
			att08b.E50Sum = e50Sum;
			e60Sum += NullToZero(att08b.N5.E60);
			e60Sum += NullToZero(att08b.N4.E60);
			e60Sum += NullToZero(att08b.N3.E60);
			e60Sum += NullToZero(att08b.N2.E60);
			e60Sum += NullToZero(att08b.N1.E60);
			e60Sum += NullToZero(att08b.N.E60);
			att08b.E60Sum = e60Sum;
			// E70 is E50 minus E60 with no clamping; for example E50 80 and E60 100 store -20,
			// which the validator reports as negative.
			att08b.N5.E70 = NullToZero(att08b.N5.E50) - NullToZero(att08b.N5.E60);
			att08b.N4.E70 = NullToZero(att08b.N4.E50) - NullToZero(att08b.N4.E60);
			att08b.N3.E70 = NullToZero(att08b.N3.E50) - NullToZero(att08b.N3.E60);
			att08b.N2.E70 = NullToZero(att08b.N2.E50) - NullToZero(att08b.N2.E60);
			att08b.N1.E70 = NullToZero(att08b.N1.E50) - NullToZero(att08b.N1.E60);
			att08b.N.E70 = NullToZero(att08b.N.E50) - NullToZero(att08b.N.E60);
			// Sums the E70 values just written, so this must follow the row assignments above.
			e70Sum += NullToZero(att08b.N5.E70);
			e70Sum += NullToZero(att08b.N4.E70);
			e70Sum += NullToZero(att08b.N3.E70);
			e70Sum += NullToZero(att08b.N2.E70);
			e70Sum += NullToZero(att08b.N1.E70);
			e70Sum += NullToZero(att08b.N.E70);
			att08b.E70Sum = e70Sum;
		}

    }
}
