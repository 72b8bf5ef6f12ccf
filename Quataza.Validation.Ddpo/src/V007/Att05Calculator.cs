/*
 * Fills in the derived cells of the Att05 table of a DOD_DDPO document, in place on the Root
 * object that the Calculator base exposes. The table has rows N20 down to N1 plus a row N, and
 * each row holds E-columns; the method writes column totals into the E…Sum properties and per-row
 * values into E40 and E60. Each step reads cells that earlier steps may have written: E40 is built
 * from E10, E20, E30 and E35, its total is taken next, and E60 is then built from the stored E40
 * and E50. Moving a block above the one that fills its inputs would make it read stale or unset
 * cells.
 */
using Quataza.Validations.Common;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.Validation.Ddpo.V007
{
	/// <summary>
	/// Calculator subclass whose only behaviour is the CalculateInternal override, so it holds no
	/// state of its own between calls.
	/// </summary>
	public class Att05Calculator: Calculator
	{
		
		/// <summary>
		/// Runs as one straight-line pass that overwrites E10Sum, E20Sum, E30Sum, E35Sum, E40Sum,
		/// E50Sum, E60Sum and every row's E40 and E60, so running it again on the same data gives
		/// the same result. Every row object from N20 to N and the chain
		/// Envelope.Body.DOD_DDPO.Att05 must be non-null; any null link throws a
		/// NullReferenceException before or partway through the writes.
		/// </summary>
		protected override void CalculateInternal()
		{
			// The base property is cast to the V007 Root type, so a Root of another type makes
			// this cast throw an InvalidCastException.
			Root root = (Root)Root;
			Att05 att05 = root.Envelope.Body.DOD_DDPO.Att05;
			// Each accumulator starts at 0 rather than null, so a table with no values yields
			// totals of 0, not null.
			decimal? E10_Sum = 0;
			decimal? E20_Sum = 0;
			decimal? E30_Sum = 0;
			decimal? E35_Sum = 0;
			decimal? E40_Sum = 0;
			decimal? E50_Sum = 0;
			decimal? E60_Sum = 0;
			
			// Each operand goes through NullToZero, and the rows are added from N20 down to N;
			// decimal addition throws an OverflowException rather than wrapping if a total grows
			// too large.
			E10_Sum += NullToZero(att05.N20.E10);
			E10_Sum += NullToZero(att05.N19.E10);
			E10_Sum += NullToZero(att05.N18.E10);
			E10_Sum += NullToZero(att05.N17.E10);
			E10_Sum += NullToZero(att05.N16.E10);
			E10_Sum += NullToZero(att05.N15.E10);
			E10_Sum += NullToZero(att05.N14.E10);
			E10_Sum += NullToZero(att05.N13.E10);
			E10_Sum += NullToZero(att05.N12.E10);
			E10_Sum += NullToZero(att05.N11.E10);
			E10_Sum += NullToZero(att05.N10.E10);
			E10_Sum += NullToZero(att05.N9.E10);
			E10_Sum += NullToZero(att05.N8.E10);
			E10_Sum += NullToZero(att05.N7.E10);
			E10_Sum += NullToZero(att05.N6.E10);
			E10_Sum += NullToZero(att05.N5.E10);
			E10_Sum += NullToZero(att05.N4.E10);
			E10_Sum += NullToZero(att05.N3.E10);
			E10_Sum += NullToZero(att05.N2.E10);
			E10_Sum += NullToZero(att05.N1.E10);
			E10_Sum += NullToZero(att05.N.E10);
			// The E10 total includes all 21 rows, row N among them.
			att05.E10Sum = E10_Sum;
			// Unlike the E10 total, the E20 total stops at N1 and leaves row N out.
			E20_Sum += NullToZero(att05.N20.E20);
			E20_Sum += NullToZero(att05.N19.E20);
			E20_Sum += NullToZero(att05.N18.E20);
			E20_Sum += NullToZero(att05.N17.E20);
			E20_Sum += NullToZero(att05.N16.E20);
			E20_Sum += NullToZero(att05.N15.E20);
			E20_Sum += NullToZero(att05.N14.E20);
			E20_Sum += NullToZero(att05.N13.E20);
			E20_Sum += NullToZero(att05.N12.E20);
			E20_Sum += NullToZero(att05.N11.E20);
			E20_Sum += NullToZero(att05.N10.E20);
			E20_Sum += NullToZero(att05.N9.E20);
			E20_Sum += NullToZero(att05.N8.E20);
			E20_Sum += NullToZero(att05.N7.E20);
			E20_Sum += NullToZero(att05.N6.E20);
			E20_Sum += NullToZero(att05.N5.E20);
			E20_Sum += NullToZero(att05.N4.E20);
			E20_Sum += NullToZero(att05.N3.E20);
			E20_Sum += NullToZero(att05.N2.E20);
			E20_Sum += NullToZero(att05.N1.E20);
			// The E20 total holds rows N20 to N1 only; any E20 value on row N is not counted here.
			att05.E20Sum = E20_Sum;
			// The E30 total, like E10, runs over all 21 rows including N.
			E30_Sum += NullToZero(att05.N20.E30);
			E30_Sum += NullToZero(att05.N19.E30);
			E30_Sum += NullToZero(att05.N18.E30);
			E30_Sum += NullToZero(att05.N17.E30);
			E30_Sum += NullToZero(att05.N16.E30);
			E30_Sum += NullToZero(att05.N15.E30);
			E30_Sum += NullToZero(att05.N14.E30);
			E30_Sum += NullToZero(att05.N13.E30);
			E30_Sum += NullToZero(att05.N12.E30);
			E30_Sum += NullToZero(att05.N11.E30);
			E30_Sum += NullToZero(att05.N10.E30);
			E30_Sum += NullToZero(att05.N9.E30);
			E30_Sum += NullToZero(att05.N8.E30);
			E30_Sum += NullToZero(att05.N7.E30);
			E30_Sum += NullToZero(att05.N6.E30);
			E30_Sum += NullToZero(att05.N5.E30);
			E30_Sum += NullToZero(att05.N4.E30);
			E30_Sum += NullToZero(att05.N3.E30);
			E30_Sum += NullToZero(att05.N2.E30);
			E30_Sum += NullToZero(att05.N1.E30);
			E30_Sum += NullToZero(att05.N.E30);
			att05.E30Sum = E30_Sum;
			// The E35 total, like E20, covers N20 to N1 and leaves row N out.
			E35_Sum += NullToZero(att05.N20.E35);
			E35_Sum += NullToZero(att05.N19.E35);
			E35_Sum += NullToZero(att05.N18.E35);
			E35_Sum += NullToZero(att05.N17.E35);
			E35_Sum += NullToZero(att05.N16.E35);
			E35_Sum += NullToZero(att05.N15.E35);
			E35_Sum += NullToZero(att05.N14.E35);
			E35_Sum += NullToZero(att05.N13.E35);
			E35_Sum += NullToZero(att05.N12.E35);
			E35_Sum += NullToZero(att05.N11.E35);
			E35_Sum += NullToZero(att05.N10.E35);
			E35_Sum += NullToZero(att05.N9.E35);
			E35_Sum += NullToZero(att05.N8.E35);
			E35_Sum += NullToZero(att05.N7.E35);
			E35_Sum += NullToZero(att05.N6.E35);
			E35_Sum += NullToZero(att05.N5.E35);
			E35_Sum += NullToZero(att05.N4.E35);
			E35_Sum += NullToZero(att05.N3.E35);
			E35_Sum += NullToZero(att05.N2.E35);
			E35_Sum += NullToZero(att05.N1.E35);
			// E35Sum holds only the N20 to N1 rows.
			att05.E35Sum = E35_Sum;
			// Each of rows N20 to N1 gets E10 + E20 + E30 − E35 as its E40 value; for example E10
			// = 100, E20 = 50, E30 = 20 and E35 = 200 give −30, which the next block floors to 0.
			decimal? N20_E40 = NullToZero(att05.N20.E10) + NullToZero(att05.N20.E20) + NullToZero(att05.N20.E30) - NullToZero(att05.N20.E35);
			decimal? N19_E40 = NullToZero(att05.N19.E10) + NullToZero(att05.N19.E20) + NullToZero(att05.N19.E30) - NullToZero(att05.N19.E35);
			decimal? N18_E40 = NullToZero(att05.N18.E10) + NullToZero(att05.N18.E20) + NullToZero(att05.N18.E30) - NullToZero(att05.N18.E35);
			decimal? N17_E40 = NullToZero(att05.N17.E10) + NullToZero(att05.N17.E20) + NullToZero(att05.N17.E30) - NullToZero(att05.N17.E35);
			decimal? N16_E40 = NullToZero(att05.N16.E10) + NullToZero(att05.N16.E20) + NullToZero(att05.N16.E30) - NullToZero(att05.N16.E35);
			decimal? N15_E40 = NullToZero(att05.N15.E10) + NullToZero(att05.N15.E20) + NullToZero(att05.N15.E30) - NullToZero(att05.N15.E35);
			decimal? N14_E40 = NullToZero(att05.N14.E10) + NullToZero(att05.N14.E20) + NullToZero(att05.N14.E30) - NullToZero(att05.N14.E35);
			decimal? N13_E40 = NullToZero(att05.N13.E10) + NullToZero(att05.N13.E20) + NullToZero(att05.N13.E30) - NullToZero(att05.N13.E35);
			decimal? N12_E40 = NullToZero(att05.N12.E10) + NullToZero(att05.N12.E20) + NullToZero(att05.N12.E30) - NullToZero(att05.N12.E35);
			decimal? N11_E40 = NullToZero(att05.N11.E10) + NullToZero(att05.N11.E20) + NullToZero(att05.N11.E30) - NullToZero(att05.N11.E35);
			decimal? N10_E40 = NullToZero(att05.N10.E10) + NullToZero(att05.N10.E20) + NullToZero(att05.N10.E30) - NullToZero(att05.N10.E35);
			decimal? N9_E40 = NullToZero(att05.N9.E10) + NullToZero(att05.N9.E20) + NullToZero(att05.N9.E30) - NullToZero(att05.N9.E35);
			decimal? N8_E40 = NullToZero(att05.N8.E10) + NullToZero(att05.N8.E20) + NullToZero(att05.N8.E30) - NullToZero(att05.N8.E35);
			decimal? N7_E40 = NullToZero(att05.N7.E10) + NullToZero(att05.N7.E20) + NullToZero(att05.N7.E30) - NullToZero(att05.N7.E35);
			decimal? N6_E40 = NullToZero(att05.N6.E10) + NullToZero(att05.N6.E20) + NullToZero(att05.N6.E30) - NullToZero(att05.N6.E35);
			decimal? N5_E40 = NullToZero(att05.N5.E10) + NullToZero(att05.N5.E20) + NullToZero(att05.N5.E30) - NullToZero(att05.N5.E35);
			decimal? N4_E40 = NullToZero(att05.N4.E10) + NullToZero(att05.N4.E20) + NullToZero(att05.N4.E30) - NullToZero(att05.N4.E35);
			decimal? N3_E40 = NullToZero(att05.N3.E10) + NullToZero(att05.N3.E20) + NullToZero(att05.N3.E30) - NullToZero(att05.N3.E35);
			decimal? N2_E40 = NullToZero(att05.N2.E10) + NullToZero(att05.N2.E20) + NullToZero(att05.N2.E30) - NullToZero(att05.N2.E35);
			decimal? N1_E40 = NullToZero(att05.N1.E10) + NullToZero(att05.N1.E20) + NullToZero(att05.N1.E30) - NullToZero(att05.N1.E35);
			// Row N uses a shorter formula of E10 + E30 only, leaving out E20 and E35, matching
			// the sums that leave row N out of those two columns.
			decimal? N_E40 = NullToZero(att05.N.E10) + NullToZero(att05.N.E30);
			// Negative E40 values are stored as 0, so every stored E40 is zero or more when the
			// comparison is true; the −30 from the example becomes 0 here.
			att05.N20.E40 = N20_E40 < 0 ? 0 : N20_E40;
			att05.N19.E40 = N19_E40 < 0 ? 0 : N19_E40;
			att05.N18.E40 = N18_E40 < 0 ? 0 : N18_E40;
			att05.N17.E40 = N17_E40 < 0 ? 0 : N17_E40;
			att05.N16.E40 = N16_E40 < 0 ? 0 : N16_E40;
			att05.N15.E40 = N15_E40 < 0 ? 0 : N15_E40;
			att05.N14.E40 = N14_E40 < 0 ? 0 : N14_E40;
			att05.N13.E40 = N13_E40 < 0 ? 0 : N13_E40;
			att05.N12.E40 = N12_E40 < 0 ? 0 : N12_E40;
			att05.N11.E40 = N11_E40 < 0 ? 0 : N11_E40;
			att05.N10.E40 = N10_E40 < 0 ? 0 : N10_E40;
			att05.N9.E40 = N9_E40 < 0 ? 0 : N9_E40;
			att05.N8.E40 = N8_E40 < 0 ? 0 : N8_E40;
			att05.N7.E40 = N7_E40 < 0 ? 0 : N7_E40;
			att05.N6.E40 = N6_E40 < 0 ? 0 : N6_E40;
			att05.N5.E40 = N5_E40 < 0 ? 0 : N5_E40;
			att05.N4.E40 = N4_E40 < 0 ? 0 : N4_E40;
			att05.N3.E40 = N3_E40 < 0 ? 0 : N3_E40;
			att05.N2.E40 = N2_E40 < 0 ? 0 : N2_E40;
			att05.N1.E40 = N1_E40 < 0 ? 0 : N1_E40;
			att05.N.E40 = N_E40 < 0 ? 0 : N_E40;
			// The E40 total is taken from the floored values stored just above, not from the raw
			// N…_E40 locals, so it never includes a negative row.
			E40_Sum += NullToZero(att05.N20.E40);
			E40_Sum += NullToZero(att05.N19.E40);
			E40_Sum += NullToZero(att05.N18.E40);
			E40_Sum += NullToZero(att05.N17.E40);
			E40_Sum += NullToZero(att05.N16.E40);
			E40_Sum += NullToZero(att05.N15.E40);
			E40_Sum += NullToZero(att05.N14.E40);
			E40_Sum += NullToZero(att05.N13.E40);
			E40_Sum += NullToZero(att05.N12.E40);
			E40_Sum += NullToZero(att05.N11.E40);
			E40_Sum += NullToZero(att05.N10.E40);
			E40_Sum += NullToZero(att05.N9.E40);
			E40_Sum += NullToZero(att05.N8.E40);
			E40_Sum += NullToZero(att05.N7.E40);
			E40_Sum += NullToZero(att05.N6.E40);
			E40_Sum += NullToZero(att05.N5.E40);
			E40_Sum += NullToZero(att05.N4.E40);
			E40_Sum += NullToZero(att05.N3.E40);
			E40_Sum += NullToZero(att05.N2.E40);
			E40_Sum += NullToZero(att05.N1.E40);
			E40_Sum += NullToZero(att05.N.E40);
			att05.E40Sum = E40_Sum;
			// The E50 total covers rows N20 to N1 and leaves row N out, as the E20 and E35 totals
			// do.
			E50_Sum += NullToZero(att05.N20.E50);
			E50_Sum += NullToZero(att05.N19.E50);
			E50_Sum += NullToZero(att05.N18.E50);
			E50_Sum += NullToZero(att05.N17.E50);
			E50_Sum += NullToZero(att05.N16.E50);
			E50_Sum += NullToZero(att05.N15.E50);
			E50_Sum += NullToZero(att05.N14.E50);
			E50_Sum += NullToZero(att05.N13.E50);
			E50_Sum += NullToZero(att05.N12.E50);
			E50_Sum += NullToZero(att05.N11.E50);
			E50_Sum += NullToZero(att05.N10.E50);
			E50_Sum += NullToZero(att05.N9.E50);
			E50_Sum += NullToZero(att05.N8.E50);
			E50_Sum += NullToZero(att05.N7.E50);
			E50_Sum += NullToZero(att05.N6.E50);
			E50_Sum += NullToZero(att05.N5.E50);
			E50_Sum += NullToZero(att05.N4.E50);
			E50_Sum += NullToZero(att05.N3.E50);
			E50_Sum += NullToZero(att05.N2.E50);
			E50_Sum += NullToZero(att05.N1.E50);
			att05.E50Sum = E50_Sum;
			// E60 for every row, row N included, is the stored, floored E40 minus E50 and is not
			// floored itself; for example, an E40 floored to 0 with E50 = 10 gives E60 = −10.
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
			att05.N.E60 = NullToZero(att05.N.E40) - NullToZero(att05.N.E50);
			// The E60 total adds all 21 rows, so negative E60 rows lower it.
			E60_Sum += NullToZero(att05.N20.E60);
			E60_Sum += NullToZero(att05.N19.E60);
			E60_Sum += NullToZero(att05.N18.E60);
			E60_Sum += NullToZero(att05.N17.E60);
			E60_Sum += NullToZero(att05.N16.E60);
			E60_Sum += NullToZero(att05.N15.E60);
			E60_Sum += NullToZero(att05.N14.E60);
			E60_Sum += NullToZero(att05.N13.E60);
			E60_Sum += NullToZero(att05.N12.E60);
			E60_Sum += NullToZero(att05.N11.E60);
			E60_Sum += NullToZero(att05.N10.E60);
			E60_Sum += NullToZero(att05.N9.E60);
			E60_Sum += NullToZero(att05.N8.E60);
			E60_Sum += NullToZero(att05.N7.E60);
			E60_Sum += NullToZero(att05.N6.E60);
			E60_Sum += NullToZero(att05.N5.E60);
			E60_Sum += NullToZero(att05.N4.E60);
			E60_Sum += NullToZero(att05.N3.E60);
			E60_Sum += NullToZero(att05.N2.E60);
			E60_Sum += NullToZero(att05.N1.E60);
			E60_Sum += NullToZero(att05.N.E60);
			// E60Sum is the last value written, so every per-row E60 and every earlier total is
			// already in place once this line runs.
			att05.E60Sum = E60_Sum;

		}

	}
}
