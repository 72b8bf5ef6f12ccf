/*
 * Fills the derived cells of the Att05 table in an already loaded document: for each column from
 * N14 down to N it writes row E40 and row E60, and for each of the seven rows it writes a total
 * into the matching Sum property. Inputs E10, E20, E30, E35 and E50 are read as entered, with
 * empty cells counted as zero through NullToZero. E40 is built from the inputs and floored at
 * zero, E60 is built from E40 and E50, and each total is summed from the fields just written, so
 * the steps must stay in this order.
 */
#pragma warning disable 1591

namespace Quataza.Validation.Ddpo.V005
{
	using Quataza;
	using Quataza.Classes.Common;
	using Quataza.Classes.Ddpo.V005;
	using Quataza.Validations.Common;
	
	
	/// <summary>
	/// Keeps no state of its own; every value it produces is stored on the document reached through
	/// the base class's Root.
	/// </summary>
	public class Att05Calculator : Calculator
	{
		
		/// <summary>
		/// Overwrites E40, E60 and all seven totals from scratch, so running it again on unchanged
		/// inputs gives the same result.
		/// </summary>
		protected override void CalculateInternal()
		{
			// Because the cast goes through object, a Root of another type fails only at run time.
			// The path down to Att05 and every column from N to N14 is dereferenced without null
			// checks, so all of them must already exist.
			Root root = ((Root)((object)(this.Root)));
			Att05 Ddpo = root.Envelope.Body.DOD_DDPO.Att05;
			
			#region declared local variables
			// Each accumulator starts at zero rather than null, so a total is a number even when
			// every cell in its row is empty.
			decimal? e10Sum = new decimal?(0);
			decimal? e20Sum = new decimal?(0);
			decimal? e30Sum = new decimal?(0);
			decimal? e35Sum = new decimal?(0);
			decimal? e40Sum = new decimal?(0);
			decimal? e50Sum = new decimal?(0);
			decimal? e60Sum = new decimal?(0);
			#endregion

			
			
			// The E10 and E30 totals take all fifteen columns, N14 through N.
			e10Sum = e10Sum + NullToZero(Ddpo.N14.E10) + NullToZero(Ddpo.N13.E10) + NullToZero(Ddpo.N12.E10) + NullToZero(Ddpo.N11.E10) + NullToZero(Ddpo.N10.E10) + NullToZero(Ddpo.N9.E10) + NullToZero(Ddpo.N8.E10) + NullToZero(Ddpo.N7.E10) + NullToZero(Ddpo.N6.E10) + NullToZero(Ddpo.N5.E10) + NullToZero(Ddpo.N4.E10) + NullToZero(Ddpo.N3.E10) + NullToZero(Ddpo.N2.E10) + NullToZero(Ddpo.N1.E10) + NullToZero(Ddpo.N.E10);
			Ddpo.E10Sum = e10Sum;
			
			// The E20 total, like the E35 and E50 totals, stops at N1 and leaves column N out.
			e20Sum = e20Sum + NullToZero(Ddpo.N14.E20) + NullToZero(Ddpo.N13.E20) + NullToZero(Ddpo.N12.E20) + NullToZero(Ddpo.N11.E20) + NullToZero(Ddpo.N10.E20) + NullToZero(Ddpo.N9.E20) + NullToZero(Ddpo.N8.E20) + NullToZero(Ddpo.N7.E20) + NullToZero(Ddpo.N6.E20) + NullToZero(Ddpo.N5.E20) + NullToZero(Ddpo.N4.E20) + NullToZero(Ddpo.N3.E20) + NullToZero(Ddpo.N2.E20) + NullToZero(Ddpo.N1.E20);
			Ddpo.E20Sum = e20Sum;
			
			e30Sum = e30Sum + NullToZero(Ddpo.N14.E30) + NullToZero(Ddpo.N13.E30) + NullToZero(Ddpo.N12.E30) + NullToZero(Ddpo.N11.E30) + NullToZero(Ddpo.N10.E30) + NullToZero(Ddpo.N9.E30) + NullToZero(Ddpo.N8.E30) + NullToZero(Ddpo.N7.E30) + NullToZero(Ddpo.N6.E30) + NullToZero(Ddpo.N5.E30) + NullToZero(Ddpo.N4.E30) + NullToZero(Ddpo.N3.E30) + NullToZero(Ddpo.N2.E30) + NullToZero(Ddpo.N1.E30) + NullToZero(Ddpo.N.E30);
			Ddpo.E30Sum = e30Sum;
			
			e35Sum = e35Sum + NullToZero(Ddpo.N14.E35) + NullToZero(Ddpo.N13.E35) + NullToZero(Ddpo.N12.E35) + NullToZero(Ddpo.N11.E35) + NullToZero(Ddpo.N10.E35) + NullToZero(Ddpo.N9.E35) + NullToZero(Ddpo.N8.E35) + NullToZero(Ddpo.N7.E35) + NullToZero(Ddpo.N6.E35) + NullToZero(Ddpo.N5.E35) + NullToZero(Ddpo.N4.E35) + NullToZero(Ddpo.N3.E35) + NullToZero(Ddpo.N2.E35) + NullToZero(Ddpo.N1.E35);
			Ddpo.E35Sum = e35Sum;
			
			#region calculate rows e40, e50, e60
			/* provjerava se da li u neznanjima ima pozitivnih brojeva, ako ima pozitivnih operirati s tim brojevima kao sa pozitivnima, ako nema pozitivnih onda operirati s nulama(da bi se mogli prebacivati dalja u znanje) */
			decimal? n14e40 = new decimal?(0);
			decimal? n13e40 = new decimal?(0);
			decimal? n12e40 = new decimal?(0);
			decimal? n11e40 = new decimal?(0);
			decimal? n10e40 = new decimal?(0);
			decimal? n9e40 = new decimal?(0);
			decimal? n8e40 = new decimal?(0);
			decimal? n7e40 = new decimal?(0);
			decimal? n6e40 = new decimal?(0);
			decimal? n5e40 = new decimal?(0);
			decimal? n4e40 = new decimal?(0);
			decimal? n3e40 = new decimal?(0);
			decimal? n2e40 = new decimal?(0);
			decimal? n1e40 = new decimal?(0);
			decimal? ne40 = new decimal?(0);
			// Per column, E40 = E10 + E20 + E30 - E35. For example, N5 with E10 = 100, E20 = 20,
			// E30 empty and E35 = 150 gives 100 + 20 + 0 - 150 = -30.
			n14e40 = NullToZero(Ddpo.N14.E10) + NullToZero(Ddpo.N14.E20) + NullToZero(Ddpo.N14.E30) - NullToZero(Ddpo.N14.E35);
			n13e40 = NullToZero(Ddpo.N13.E10) + NullToZero(Ddpo.N13.E20) + NullToZero(Ddpo.N13.E30) - NullToZero(Ddpo.N13.E35);
			n12e40 = NullToZero(Ddpo.N12.E10) + NullToZero(Ddpo.N12.E20) + NullToZero(Ddpo.N12.E30) - NullToZero(Ddpo.N12.E35);
			n11e40 = NullToZero(Ddpo.N11.E10) + NullToZero(Ddpo.N11.E20) + NullToZero(Ddpo.N11.E30) - NullToZero(Ddpo.N11.E35);
			n10e40 = NullToZero(Ddpo.N10.E10) + NullToZero(Ddpo.N10.E20) + NullToZero(Ddpo.N10.E30) - NullToZero(Ddpo.N10.E35);
			n9e40 = NullToZero(Ddpo.N9.E10) + NullToZero(Ddpo.N9.E20) + NullToZero(Ddpo.N9.E30) - NullToZero(Ddpo.N9.E35);
			n8e40 = NullToZero(Ddpo.N8.E10) + NullToZero(Ddpo.N8.E20) + NullToZero(Ddpo.N8.E30) - NullToZero(Ddpo.N8.E35);
			n7e40 = NullToZero(Ddpo.N7.E10) + NullToZero(Ddpo.N7.E20) + NullToZero(Ddpo.N7.E30) - NullToZero(Ddpo.N7.E35);
			n6e40 = NullToZero(Ddpo.N6.E10) + NullToZero(Ddpo.N6.E20) + NullToZero(Ddpo.N6.E30) - NullToZero(Ddpo.N6.E35);
			n5e40 = NullToZero(Ddpo.N5.E10) + NullToZero(Ddpo.N5.E20) + NullToZero(Ddpo.N5.E30) - NullToZero(Ddpo.N5.E35);
			n4e40 = NullToZero(Ddpo.N4.E10) + NullToZero(Ddpo.N4.E20) + NullToZero(Ddpo.N4.E30) - NullToZero(Ddpo.N4.E35);
			n3e40 = NullToZero(Ddpo.N3.E10) + NullToZero(Ddpo.N3.E20) + NullToZero(Ddpo.N3.E30) - NullToZero(Ddpo.N3.E35);
			n2e40 = NullToZero(Ddpo.N2.E10) + NullToZero(Ddpo.N2.E20) + NullToZero(Ddpo.N2.E30) - NullToZero(Ddpo.N2.E35);
			n1e40 = NullToZero(Ddpo.N1.E10) + NullToZero(Ddpo.N1.E20) + NullToZero(Ddpo.N1.E30) - NullToZero(Ddpo.N1.E35);
			// Column N uses only E10 and E30, the two rows whose totals include column N.
			ne40 = NullToZero(Ddpo.N.E10) + NullToZero(Ddpo.N.E30);
			
			// A negative result is stored as zero, so the N5 example gets E40 = 0; zero and
			// positive results are stored unchanged.
			if (n14e40 < 0)
				Ddpo.N14.E40 = 0;
			else
				Ddpo.N14.E40 = n14e40;
			if (n13e40 < 0)
				Ddpo.N13.E40 = 0;
			else
				Ddpo.N13.E40 = n13e40;
			if (n12e40 < 0)
				Ddpo.N12.E40 = 0;
			else
				Ddpo.N12.E40 = n12e40;
			if (n11e40 < 0)
				Ddpo.N11.E40 = 0;
			else
				Ddpo.N11.E40 = n11e40;
			if (n10e40 < 0)
				Ddpo.N10.E40 = 0;
			else
				Ddpo.N10.E40 = n10e40;
			if (n9e40 < 0)
				Ddpo.N9.E40 = 0;
			else
				Ddpo.N9.E40 = n9e40;
			if (n8e40 < 0)
				Ddpo.N8.E40 = 0;
			else
				Ddpo.N8.E40 = n8e40;
			if (n7e40 < 0)
				Ddpo.N7.E40 = 0;
			else
				Ddpo.N7.E40 = n7e40;
			if (n6e40 < 0)
				Ddpo.N6.E40 = 0;
			else
				Ddpo.N6.E40 = n6e40;
			if (n5e40 < 0)
				Ddpo.N5.E40 = 0;
			else
				Ddpo.N5.E40 = n5e40;
			if (n4e40 < 0)
				Ddpo.N4.E40 = 0;
			else
				Ddpo.N4.E40 = n4e40;
			if (n3e40 < 0)
				Ddpo.N3.E40 = 0;
			else
				Ddpo.N3.E40 = n3e40;
			if (n2e40 < 0)
				Ddpo.N2.E40 = 0;
			else
				Ddpo.N2.E40 = n2e40;
			if (n1e40 < 0)
				Ddpo.N1.E40 = 0;
			else
				Ddpo.N1.E40 = n1e40;
			if (ne40 < 0)
				Ddpo.N.E40 = 0;
			else
				Ddpo.N.E40 = ne40;
			// This total is summed from the E40 fields just written, so it reflects the floored
			// values: the N5 example adds 0 here, not -30.
			e40Sum = e40Sum + NullToZero(Ddpo.N14.E40) + NullToZero(Ddpo.N13.E40) + NullToZero(Ddpo.N12.E40) + NullToZero(Ddpo.N11.E40) + NullToZero(Ddpo.N10.E40) + NullToZero(Ddpo.N9.E40) + NullToZero(Ddpo.N8.E40) + NullToZero(Ddpo.N7.E40) + NullToZero(Ddpo.N6.E40) + NullToZero(Ddpo.N5.E40) + NullToZero(Ddpo.N4.E40) + NullToZero(Ddpo.N3.E40) + NullToZero(Ddpo.N2.E40) + NullToZero(Ddpo.N1.E40) + NullToZero(Ddpo.N.E40);
			Ddpo.E40Sum = e40Sum;
			
			// E50 is only read by this method and never written.
			e50Sum = e50Sum + NullToZero(Ddpo.N14.E50) + NullToZero(Ddpo.N13.E50) + NullToZero(Ddpo.N12.E50) + NullToZero(Ddpo.N11.E50) + NullToZero(Ddpo.N10.E50) + NullToZero(Ddpo.N9.E50) + NullToZero(Ddpo.N8.E50) + NullToZero(Ddpo.N7.E50) + NullToZero(Ddpo.N6.E50) + NullToZero(Ddpo.N5.E50) + NullToZero(Ddpo.N4.E50) + NullToZero(Ddpo.N3.E50) + NullToZero(Ddpo.N2.E50) + NullToZero(Ddpo.N1.E50);
			Ddpo.E50Sum = e50Sum;
			
			/* e60 se racuna oduzimanjem e40 - e50 */
			Ddpo.N14.E60 = NullToZero(Ddpo.N14.E40) - NullToZero(Ddpo.N14.E50);
			Ddpo.N13.E60 = NullToZero(Ddpo.N13.E40) - NullToZero(Ddpo.N13.E50);
			Ddpo.N12.E60 = NullToZero(Ddpo.N12.E40) - NullToZero(Ddpo.N12.E50);
			Ddpo.N11.E60 = NullToZero(Ddpo.N11.E40) - NullToZero(Ddpo.N11.E50);
			Ddpo.N10.E60 = NullToZero(Ddpo.N10.E40) - NullToZero(Ddpo.N10.E50);
			Ddpo.N9.E60 = NullToZero(Ddpo.N9.E40) - NullToZero(Ddpo.N9.E50);
			Ddpo.N8.E60 = NullToZero(Ddpo.N8.E40) - NullToZero(Ddpo.N8.E50);
			Ddpo.N7.E60 = NullToZero(Ddpo.N7.E40) - NullToZero(Ddpo.N7.E50);
			Ddpo.N6.E60 = NullToZero(Ddpo.N6.E40) - NullToZero(Ddpo.N6.E50);
			Ddpo.N5.E60 = NullToZero(Ddpo.N5.E40) - NullToZero(Ddpo.N5.E50);
			Ddpo.N4.E60 = NullToZero(Ddpo.N4.E40) - NullToZero(Ddpo.N4.E50);
			Ddpo.N3.E60 = NullToZero(Ddpo.N3.E40) - NullToZero(Ddpo.N3.E50);
			Ddpo.N2.E60 = NullToZero(Ddpo.N2.E40) - NullToZero(Ddpo.N2.E50);
			Ddpo.N1.E60 = NullToZero(Ddpo.N1.E40) - NullToZero(Ddpo.N1.E50);
			Ddpo.N.E60 = NullToZero(Ddpo.N.E40) - NullToZero(Ddpo.N.E50);
			// Unlike the E50 total, this total includes column N, so E60Sum equals E40Sum minus
			// E50Sum only when N.E50 is empty or zero.
			e60Sum = e60Sum + NullToZero(Ddpo.N14.E60) + NullToZero(Ddpo.N13.E60) + NullToZero(Ddpo.N12.E60) + NullToZero(Ddpo.N11.E60) + NullToZero(Ddpo.N10.E60) + NullToZero(Ddpo.N9.E60) + NullToZero(Ddpo.N8.E60) + NullToZero(Ddpo.N7.E60) + NullToZero(Ddpo.N6.E60) + NullToZero(Ddpo.N5.E60) + NullToZero(Ddpo.N4.E60) + NullToZero(Ddpo.N3.E60) + NullToZero(Ddpo.N2.E60) + NullToZero(Ddpo.N1.E60) + NullToZero(Ddpo.N.E60);
			Ddpo.E60Sum = e60Sum;
			#endregion
		}
	}
}
#pragma warning restore 1591
