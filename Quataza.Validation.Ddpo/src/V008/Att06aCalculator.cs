/*
 * Fills in the derived figures of the Att06a section on the DOD_DDPO document in place. It first
 * may recompute column N's E20 from E00, but only when the period starts and ends in the same
 * calendar year. It then sums rows E20 to E70 across the eight columns N7 to N. Next it derives
 * each column's E80, floored at zero, and sums E80 and E90. Finally it sets each column's E100 as
 * E80 minus E90 and sums it. The order matters: N.E20 must be set before the E20 and E80 steps
 * read it, and each E80 must be stored before E80Sum and E100 use it.
 */
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V008;
using static Quataza.Classes.Ddpo.V008.DOD_DDPO;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
	/// <summary>
	/// A Calculator whose only work is the CalculateInternal override below, which writes its
	/// results into the Att06a values it reads.
	/// </summary>
	internal class Att06aCalculator : Calculator
	{
		#region Overrides of Calculator

		/// <summary>
		/// Reads and writes only through the Att06a section of the Root document; it returns
		/// nothing.
		/// </summary>
		protected override void CalculateInternal()
		{
			var root = (Root) Root;

			var sum = root.Envelope.Body.DOD_DDPO.Att06a;
			// When the period spans two calendar years, neither branch runs and N.E20 keeps
			// whatever value it already had.
			if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year)
			{
				// Before 2012, N.E20 is set for any expense type, not only the one checked in the
				// later branch.
				if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2012)
				{
					// A null E00 is read as zero, so N.E20 becomes 0 here. For example, E00 =
					// 50000 gives 15000 before rounding.
					var amount = NullToZero(sum.E00)*0.3M;
					amount = CurrencyHelper.EURRoundUp(amount);
					// This caps the result at 30000. For example, E00 = 150000 gives 45000, which
					// is stored as 30000.
					if (amount > 30000M)
						sum.N.E20 = 30000M;
					else sum.N.E20 = amount;
				}
				else if (root.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == VrstaOdhodkovEnum.Dejanski && NullToZero(sum.E00) != 0M)
				{
					// From 2012 on, N.E20 is recomputed only for VrstaOdhodkovEnum.Dejanski with a
					// non-zero E00; in any other case the existing N.E20 stays, e.g. E00 = 10000
					// gives 4000.
					var amount = NullToZero(sum.E00)*0.4M;
					amount = CurrencyHelper.EURRoundUp(amount);
					sum.N.E20 = amount;
				}
			}

			// Each total starts at 0 and every term is passed through NullToZero, so no stored sum
			// is ever null.
			decimal? totalE20 = 0, totalE30 = 0, totalE40 = 0, totalE50 = 0, totalE60 = 0, totalE70 = 0, totalE80 = 0, totalE90 = 0, totalE100 = 0;
			
			// This runs after the N.E20 update above, so E20Sum includes the derived value.
			totalE20 = totalE20 + NullToZero(sum.N7.E20) + NullToZero(sum.N6.E20) + NullToZero(sum.N5.E20) + NullToZero(sum.N4.E20) + NullToZero(sum.N3.E20) + NullToZero(sum.N2.E20) + NullToZero(sum.N1.E20) + NullToZero(sum.N.E20); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E20Sum = totalE20;

			// E30 to E70 are summed exactly as entered; nothing in this method changes their
			// per-column values.
			totalE30 = totalE30 + NullToZero(sum.N7.E30) + NullToZero(sum.N6.E30) + NullToZero(sum.N5.E30) + NullToZero(sum.N4.E30) + NullToZero(sum.N3.E30) + NullToZero(sum.N2.E30) + NullToZero(sum.N1.E30) + NullToZero(sum.N.E30); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E30Sum = totalE30;

			totalE40 = totalE40 + NullToZero(sum.N7.E40) + NullToZero(sum.N6.E40) + NullToZero(sum.N5.E40) + NullToZero(sum.N4.E40) + NullToZero(sum.N3.E40) + NullToZero(sum.N2.E40) + NullToZero(sum.N1.E40) + NullToZero(sum.N.E40); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E40Sum = totalE40;

			totalE50 = totalE50 + NullToZero(sum.N7.E50) + NullToZero(sum.N6.E50) + NullToZero(sum.N5.E50) + NullToZero(sum.N4.E50) + NullToZero(sum.N3.E50) + NullToZero(sum.N2.E50) + NullToZero(sum.N1.E50) + NullToZero(sum.N.E50); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E50Sum = totalE50;

			totalE60 = totalE60 + NullToZero(sum.N7.E60) + NullToZero(sum.N6.E60) + NullToZero(sum.N5.E60) + NullToZero(sum.N4.E60) + NullToZero(sum.N3.E60) + NullToZero(sum.N2.E60) + NullToZero(sum.N1.E60) + NullToZero(sum.N.E60); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E60Sum = totalE60;

			totalE70 = totalE70 + NullToZero(sum.N7.E70) + NullToZero(sum.N6.E70) + NullToZero(sum.N5.E70) + NullToZero(sum.N4.E70) + NullToZero(sum.N3.E70) + NullToZero(sum.N2.E70) + NullToZero(sum.N1.E70) + NullToZero(sum.N.E70); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E70Sum = totalE70;


			// E 80

			// substitution of negative results from the formulaic E80 with zero
			// must be calculated in advance because we need calculated E80 in further calculations
			

			var E80N7 = NullToZero(sum.N7.E20) + NullToZero(sum.N7.E30) - NullToZero(sum.N7.E40) + NullToZero(sum.N7.E50) + NullToZero(sum.N7.E60) + NullToZero(sum.N7.E70);
			// In each column E40 is the only term that is subtracted; all the others are added.
			var E80N6 = NullToZero(sum.N6.E20) + NullToZero(sum.N6.E30) - NullToZero(sum.N6.E40) + NullToZero(sum.N6.E50) + NullToZero(sum.N6.E60) + NullToZero(sum.N6.E70);
			var E80N5 = NullToZero(sum.N5.E20) + NullToZero(sum.N5.E30) - NullToZero(sum.N5.E40) + NullToZero(sum.N5.E50) + NullToZero(sum.N5.E60) + NullToZero(sum.N5.E70);
			var E80N4 = NullToZero(sum.N4.E20) + NullToZero(sum.N4.E30) - NullToZero(sum.N4.E40) + NullToZero(sum.N4.E50) + NullToZero(sum.N4.E60) + NullToZero(sum.N4.E70);
			var E80N3 = NullToZero(sum.N3.E20) + NullToZero(sum.N3.E30) - NullToZero(sum.N3.E40) + NullToZero(sum.N3.E50) + NullToZero(sum.N3.E60) + NullToZero(sum.N3.E70);
			var E80N2 = NullToZero(sum.N2.E20) + NullToZero(sum.N2.E30) - NullToZero(sum.N2.E40) + NullToZero(sum.N2.E50) + NullToZero(sum.N2.E60) + NullToZero(sum.N2.E70);
			var E80N1 = NullToZero(sum.N1.E20) + NullToZero(sum.N1.E30) - NullToZero(sum.N1.E40) + NullToZero(sum.N1.E50) + NullToZero(sum.N1.E60) + NullToZero(sum.N1.E70);
			var E80N = NullToZero(sum.N.E20) + NullToZero(sum.N.E30) - NullToZero(sum.N.E40) + NullToZero(sum.N.E50) + NullToZero(sum.N.E60) + NullToZero(sum.N.E70);
			
			// A negative result is stored as 0. For example, E20 = 1000, E30 = 200 and E40 = 1500,
			// with the rest empty, gives -300, which is stored as 0.
			if (E80N7 < 0) sum.N7.E80 = 0; else sum.N7.E80 = NullToZero(E80N7);
			if (E80N6 < 0) sum.N6.E80 = 0; else sum.N6.E80 = NullToZero(E80N6);
			if (E80N5 < 0) sum.N5.E80 = 0; else sum.N5.E80 = NullToZero(E80N5);
			if (E80N4 < 0) sum.N4.E80 = 0; else sum.N4.E80 = NullToZero(E80N4);
			if (E80N3 < 0) sum.N3.E80 = 0; else sum.N3.E80 = NullToZero(E80N3);
			if (E80N2 < 0) sum.N2.E80 = 0; else sum.N2.E80 = NullToZero(E80N2);
			if (E80N1 < 0) sum.N1.E80 = 0; else sum.N1.E80 = NullToZero(E80N1);
			if (E80N < 0) sum.N.E80 = 0; else sum.N.E80 = NullToZero(E80N);
			


			// The sum adds the floored column values, so E80Sum can be larger than the sum of the
			// raw formula results.
			totalE80 = totalE80 + NullToZero(sum.N7.E80) + NullToZero(sum.N6.E80) + NullToZero(sum.N5.E80) + NullToZero(sum.N4.E80) + NullToZero(sum.N3.E80) + NullToZero(sum.N2.E80) + NullToZero(sum.N1.E80) + NullToZero(sum.N.E80); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E80Sum = totalE80;

			// E90 is only read here, never computed, so its column values come from elsewhere.
			totalE90 = totalE90 + NullToZero(sum.N7.E90) + NullToZero(sum.N6.E90) + NullToZero(sum.N5.E90) + NullToZero(sum.N4.E90) + NullToZero(sum.N3.E90) + NullToZero(sum.N2.E90) + NullToZero(sum.N1.E90) + NullToZero(sum.N.E90); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E90Sum = totalE90;

			// E100
			sum.N7.E100 = NullToZero(sum.N7.E80) - NullToZero(sum.N7.E90);
			// Unlike E80, E100 is not floored, so it can be negative. For example, E80 = 0 and E90
			// = 100 gives -100.
			sum.N6.E100 = NullToZero(sum.N6.E80) - NullToZero(sum.N6.E90);
			sum.N5.E100 = NullToZero(sum.N5.E80) - NullToZero(sum.N5.E90);
			sum.N4.E100 = NullToZero(sum.N4.E80) - NullToZero(sum.N4.E90);
			sum.N3.E100 = NullToZero(sum.N3.E80) - NullToZero(sum.N3.E90);
			sum.N2.E100 = NullToZero(sum.N2.E80) - NullToZero(sum.N2.E90);
			sum.N1.E100 = NullToZero(sum.N1.E80) - NullToZero(sum.N1.E90);
			sum.N.E100 = NullToZero(sum.N.E80) - NullToZero(sum.N.E90);

			// Because each column adds its own E80 minus E90, E100Sum always equals E80Sum minus
			// E90Sum.
			totalE100 = totalE100 + NullToZero(sum.N7.E100) + NullToZero(sum.N6.E100) + NullToZero(sum.N5.E100) + NullToZero(sum.N4.E100) + NullToZero(sum.N3.E100) + NullToZero(sum.N2.E100) + NullToZero(sum.N1.E100) + NullToZero(sum.N.E100); // 7, 6, 5, 4, 3, 2, 1, N
			sum.E100Sum = totalE100;
		}

		#endregion
	}
}
