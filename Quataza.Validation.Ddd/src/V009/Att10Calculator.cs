/*
 * Computes the Att10 figures: a check amount for table A under one expense type, then the year
 * rows N3, N2, N1 and N of table B and their column totals. Each row's E40 is built from its E10,
 * E20 and E30, and E60 is that E40 less the input E50. The steps depend on order, since the table
 * A copy into N.E10 must happen before the sums that read it.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
	public class Att10Calculator : Calculator
	{
		override protected void CalculateInternal()
		{
			var root = (Root) Root;

			var tableA = root.Envelope.Body.DDD_DDD.Att10.TableA;
			var tableB = root.Envelope.Body.DDD_DDD.Att10.TableB;
			var dddDDD = root.Envelope.Body.DDD_DDD;
			var att01d = dddDDD.Att01d;

			// Only the K3_AD expense type sets these fields; CheckE10 is 0.3 percent of E130, so
			// 200000 gives 600. Other types leave both fields as they were.
			if (dddDDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				tableA.CheckE10 = NullToZero(att01d.E130) * (decimal) 0.003;
				tableA.ReliefE10 = NullToZero(att01d.E740);
			}

			// A non-zero table A E20 replaces the current-year E10 in table B. A zero or null
			// value leaves N.E10 untouched.
			if (NullToZero(tableA.E20) != 0)
			{
				tableB.N.E10 = tableA.E20;
			}

			decimal? e10Sum;
			decimal? e20Sum;
			decimal? e30Sum;
			decimal? e40Sum;
			decimal? e50Sum;
			decimal? e60Sum;

			e10Sum = 0;
			e20Sum = 0;
			e30Sum = 0;
			e40Sum = 0;
			e50Sum = 0;
			e60Sum = 0;

			e10Sum = e10Sum + NullToZero(tableB.N3.E10);
			e10Sum = e10Sum + NullToZero(tableB.N2.E10);
			e10Sum = e10Sum + NullToZero(tableB.N1.E10);
			e10Sum = e10Sum + NullToZero(tableB.N.E10);

			tableB.E10Sum = e10Sum;

			// E20Sum adds only the three earlier rows, although N.E20 still enters the current
			// row's total below.
			e20Sum = e20Sum + NullToZero(tableB.N3.E20);
			e20Sum = e20Sum + NullToZero(tableB.N2.E20);
			e20Sum = e20Sum + NullToZero(tableB.N1.E20);

			tableB.E20Sum = e20Sum;

			e30Sum = e30Sum + NullToZero(tableB.N3.E30);
			e30Sum = e30Sum + NullToZero(tableB.N2.E30);
			e30Sum = e30Sum + NullToZero(tableB.N1.E30);
			e30Sum = e30Sum + NullToZero(tableB.N.E30);

			tableB.E30Sum = e30Sum;

			decimal? j3Sum;
			decimal? j2Sum;
			decimal? j1Sum;
			decimal? jSum;

			j3Sum = 0;
			j2Sum = 0;
			j1Sum = 0;
			jSum = 0;

			j3Sum = j3Sum + NullToZero(tableB.N3.E10);
			j3Sum = j3Sum + NullToZero(tableB.N3.E20);
			j3Sum = j3Sum + NullToZero(tableB.N3.E30);

			j2Sum = j2Sum + NullToZero(tableB.N2.E10);
			j2Sum = j2Sum + NullToZero(tableB.N2.E20);
			j2Sum = j2Sum + NullToZero(tableB.N2.E30);

			j1Sum = j1Sum + NullToZero(tableB.N1.E10);
			j1Sum = j1Sum + NullToZero(tableB.N1.E20);
			j1Sum = j1Sum + NullToZero(tableB.N1.E30);

			jSum = jSum + NullToZero(tableB.N.E10);
			jSum = jSum + NullToZero(tableB.N.E20);
			jSum = jSum + NullToZero(tableB.N.E30);

			// A negative row total is floored at zero, so 100, -150 and 20 give -30, and E40
			// becomes 0.
			if (j3Sum < 0) tableB.N3.E40 = 0;
			else tableB.N3.E40 = j3Sum;

			if (j2Sum < 0) tableB.N2.E40 = 0;
			else tableB.N2.E40 = j2Sum;

			if (j1Sum < 0) tableB.N1.E40 = 0;
			else tableB.N1.E40 = j1Sum;

			if (jSum < 0) tableB.N.E40 = 0;
			else tableB.N.E40 = jSum;

			e40Sum = e40Sum + NullToZero(tableB.N3.E40);
			e40Sum = e40Sum + NullToZero(tableB.N2.E40);
			e40Sum = e40Sum + NullToZero(tableB.N1.E40);
			e40Sum = e40Sum + NullToZero(tableB.N.E40);

			tableB.E40Sum = e40Sum;

			e50Sum = e50Sum + NullToZero(tableB.N3.E50);
			e50Sum = e50Sum + NullToZero(tableB.N2.E50);
			e50Sum = e50Sum + NullToZero(tableB.N1.E50);
			e50Sum = e50Sum + NullToZero(tableB.N.E50);

			tableB.E50Sum = e50Sum;

			// E60 is not floored, so an E40 of 200 with an E50 of 250 gives -50, and E60Sum adds
			// such negatives as they are.
			tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
			tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
			tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
			tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

			e60Sum = e60Sum + NullToZero(tableB.N3.E60);
			e60Sum = e60Sum + NullToZero(tableB.N2.E60);
			e60Sum = e60Sum + NullToZero(tableB.N1.E60);
			e60Sum = e60Sum + NullToZero(tableB.N.E60);

			tableB.E60Sum = e60Sum;
		}
	}
}
