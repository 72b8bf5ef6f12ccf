/*
 * Fills in the derived fields of attachment 9 from values already in the DOD_DDPO form, treating
 * every null input as zero through NullToZero. Table A gets two check amounts taken as fixed
 * percentages of E170, ReliefE10 copied from E900, and the sum of the two reliefs. Table B first
 * totals columns E10, E20 and E30 over the rows N4, N3, N2, N1 and N. It then sets each row's E40
 * and E60 and totals E40, E50 and E60. Each row's E40 must be written before E40Sum and E60 read
 * it.
 */
using Quataza.Validations.Common;
using static Quataza.Classes.Ddpo.V002.Att09;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
	public class Att09Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)this.Root;
			TableAData tableA = root.Envelope.Body.DOD_DDPO.Att09.TableA;
			TableBData tableB = root.Envelope.Body.DOD_DDPO.Att09.TableB;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

			//odstotek olajšave
			tableA.CheckE10 = NullToZero(ddpo.E170) * 0.003m;
			tableA.CheckE20 = NullToZero(ddpo.E170) * 0.005m;
			//tALT
			tableA.ReliefE10 = NullToZero(ddpo.E900);
			//tABL
			tableA.SumReliefE10ReliefE20 = NullToZero(tableA.ReliefE10) + NullToZero(tableA.ReliefE20);

			//obrazec b

			decimal? E10 = 0;
			decimal? E20 = 0;
			decimal? E30 = 0;
			decimal? E40 = 0;
			decimal? E50 = 0;
			decimal? E60 = 0;

			decimal? N4E10 = 0;
			decimal? N3E10 = 0;
			decimal? N2E10 = 0;
			decimal? N1E10 = 0;
			decimal? NE10 = 0;

			decimal? N4E20 = 0;
			decimal? N3E20 = 0;
			decimal? N2E20 = 0;
			decimal? N1E20 = 0;
			decimal? NE20 = 0;

			decimal? N4E30 = 0;
			decimal? N3E30 = 0;
			decimal? N2E30 = 0;
			decimal? N1E30 = 0;
			decimal? NE30 = 0;

			decimal? N4E40 = 0;
			decimal? N3E40 = 0;
			decimal? N2E40 = 0;
			decimal? N1E40 = 0;
			decimal? NE40 = 0;

			// Each value passes through NullToZero, so the sums below are never null.
			N4E10 = NullToZero(tableB.N4.E10);
			N3E10 = NullToZero(tableB.N3.E10);
			N2E10 = NullToZero(tableB.N2.E10);
			N1E10 = NullToZero(tableB.N1.E10);
			NE10 = NullToZero(tableB.N.E10);

			N4E20 = NullToZero(tableB.N4.E20);
			N3E20 = NullToZero(tableB.N3.E20);
			N2E20 = NullToZero(tableB.N2.E20);
			N1E20 = NullToZero(tableB.N1.E20);
			NE20 = NullToZero(tableB.N.E20);

			N4E30 = NullToZero(tableB.N4.E30);
			N3E30 = NullToZero(tableB.N3.E30);
			N2E30 = NullToZero(tableB.N2.E30);
			N1E30 = NullToZero(tableB.N1.E30);
			NE30 = NullToZero(tableB.N.E30);

			E10 = E10 + N4E10;
			E10 = E10 + N3E10;
			E10 = E10 + N2E10;
			E10 = E10 + N1E10;
			E10 = E10 + NE10;
			tableB.E10Sum = E10;

			E20 = E20 + N4E20;
			E20 = E20 + N3E20;
			E20 = E20 + N2E20;
			E20 = E20 + N1E20;
			E20 = E20 + NE20;
			tableB.E20Sum = E20;

			E30 = E30 + N4E30;
			E30 = E30 + N3E30;
			E30 = E30 + N2E30;
			E30 = E30 + N1E30;
			E30 = E30 + NE30;
			tableB.E30Sum = E30;

			// A row's E40 is its E10 + E20 + E30, floored at zero below. For example, 100, -250
			// and 50 give -100, so 0 is stored.
			N4E40 = N4E10 + N4E20 + N4E30;
			N3E40 = N3E10 + N3E20 + N3E30;
			N2E40 = N2E10 + N2E20 + N2E30;
			N1E40 = N1E10 + N1E20 + N1E30;
			NE40 = NE10 + NE20 + NE30;

			if (N4E40 < 0)
				tableB.N4.E40 = 0;
			else
				tableB.N4.E40 = N4E40;
			if (N3E40 < 0)
				tableB.N3.E40 = 0;
			else
				tableB.N3.E40 = N3E40;
			if (N2E40 < 0)
				tableB.N2.E40 = 0;
			else
				tableB.N2.E40 = N2E40;
			if (N1E40 < 0)
				tableB.N1.E40 = 0;
			else
				tableB.N1.E40 = N1E40;
			if (NE40 < 0)
				tableB.N.E40 = 0;
			else
				tableB.N.E40 = NE40;

			// The total reads the stored, floored row values, so a negative row adds nothing to
			// E40Sum.
			E40 = E40 + NullToZero(tableB.N4.E40);
			E40 = E40 + NullToZero(tableB.N3.E40);
			E40 = E40 + NullToZero(tableB.N2.E40);
			E40 = E40 + NullToZero(tableB.N1.E40);
			E40 = E40 + NullToZero(tableB.N.E40);
			tableB.E40Sum = E40;

			E50 = E50 + NullToZero(tableB.N4.E50);
			E50 = E50 + NullToZero(tableB.N3.E50);
			E50 = E50 + NullToZero(tableB.N2.E50);
			E50 = E50 + NullToZero(tableB.N1.E50);
			E50 = E50 + NullToZero(tableB.N.E50);
			tableB.E50Sum = E50;

			// E60 is not floored, so a row with E40 = 0 and E50 = 20 gets E60 = -20.
			tableB.N4.E60 = NullToZero(tableB.N4.E40) - NullToZero(tableB.N4.E50);
			tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
			tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
			tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
			tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);


			E60 = E60 + NullToZero(tableB.N4.E60);
			E60 = E60 + NullToZero(tableB.N3.E60);
			E60 = E60 + NullToZero(tableB.N2.E60);
			E60 = E60 + NullToZero(tableB.N1.E60);
			E60 = E60 + NullToZero(tableB.N.E60);
			tableB.E60Sum = E60;
		}
	}
}
