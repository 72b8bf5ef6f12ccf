/*
 * Derives the calculated fields of attachment 09 from figures already in the parsed DOD_DDPO body.
 * Table A's check and relief values are filled only when the expense type is Dejanski and are
 * zeroed otherwise. Table B holds five rows, N4, N3, N2, N1 and N, with columns E10 to E60. The
 * method sums each input column over the rows, builds a per-row total E40 floored at zero, and
 * sets E60 as E40 minus E50. The steps run in a fixed order, because E40 and E60 are written into
 * the rows before they are read back for E40Sum, E60 and E60Sum.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // A direct cast, so a root that is not the V008 Root type throws InvalidCastException
            // instead of being skipped.
            Root root = (Root)base.Root;

            var tableA = root.Envelope.Body.DOD_DDPO.Att09.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att09.TableB;
            var body = root.Envelope.Body.DOD_DDPO;
            // Only the Dejanski expense type produces nonzero Table A values; every other type
            // clears both fields.
            if (body.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // A negative E170 gives a check value of zero rather than a negative one.
                if (base.NullToZero(body.E170) < 0)
	            {
		            tableA.CheckE10 = 0;
	            }
                else
	            {
		            // The check is 0.3 percent of E170, so an E170 of 10000 gives 30.
		            tableA.CheckE10 = base.NullToZero(body.E170) * (decimal)(0.003);
	            }
                // The relief is copied unchanged from E900 and, unlike the check, is not floored.
                tableA.ReliefE10 = base.NullToZero(body.E900);
            }
            else
            {
                tableA.CheckE10 = 0;
                tableA.ReliefE10 = 0;
            }
            // The accumulators start at zero, and each term passes through NullToZero, so a
            // missing cell adds nothing.
            decimal? e10_sum = 0;
            decimal? e20_sum = 0;
            decimal? e30_sum = 0;
            decimal? e40_sum = 0;
            decimal? e50_sum = 0;
            decimal? e60_sum = 0;

            // Each column sum adds the same column from all five rows.
            e10_sum += base.NullToZero(tableB.N4.E10);
            e10_sum += base.NullToZero(tableB.N3.E10);
            e10_sum += base.NullToZero(tableB.N2.E10);
            e10_sum += base.NullToZero(tableB.N1.E10);
            e10_sum += base.NullToZero(tableB.N.E10);
            tableB.E10Sum = e10_sum;

            e20_sum += base.NullToZero(tableB.N4.E20);
            e20_sum += base.NullToZero(tableB.N3.E20);
            e20_sum += base.NullToZero(tableB.N2.E20);
            e20_sum += base.NullToZero(tableB.N1.E20);
            e20_sum += base.NullToZero(tableB.N.E20);
            tableB.E20Sum = e20_sum;

            e30_sum += base.NullToZero(tableB.N4.E30);
            e30_sum += base.NullToZero(tableB.N3.E30);
            e30_sum += base.NullToZero(tableB.N2.E30);
            e30_sum += base.NullToZero(tableB.N1.E30);
            e30_sum += base.NullToZero(tableB.N.E30);
            tableB.E30Sum = e30_sum;

            decimal? n4_sum = 0;
            decimal? n3_sum = 0;
            decimal? n2_sum = 0;
            decimal? n1_sum = 0;
            decimal? n_sum = 0;

            // Each row total adds E10, E20 and E30 for one row; negative values take part in the
            // total before the floor is applied.
            n4_sum = base.NullToZero(tableB.N4.E10) + base.NullToZero(tableB.N4.E20) + base.NullToZero(tableB.N4.E30);
            n3_sum = base.NullToZero(tableB.N3.E10) + base.NullToZero(tableB.N3.E20) + base.NullToZero(tableB.N3.E30);
            n2_sum = base.NullToZero(tableB.N2.E10) + base.NullToZero(tableB.N2.E20) + base.NullToZero(tableB.N2.E30);
            n1_sum = base.NullToZero(tableB.N1.E10) + base.NullToZero(tableB.N1.E20) + base.NullToZero(tableB.N1.E30);
            n_sum = base.NullToZero(tableB.N.E10) + base.NullToZero(tableB.N.E20) + base.NullToZero(tableB.N.E30);

            // The floor keeps E40 at zero or above, so E10 = 100, E20 = -300 and E30 = 50 give
            // -150, which is stored as 0.
            if (n4_sum < 0)
            {
                tableB.N4.E40 = 0;
            }
            else
            {
                tableB.N4.E40 = n4_sum;
            }

            if (n3_sum < 0)
            {
                tableB.N3.E40 = 0;
            }
            else
            {
                tableB.N3.E40 = n3_sum;
            }

            if (n2_sum < 0)
            {
                tableB.N2.E40 = 0;
            }
            else
            {
                tableB.N2.E40 = n2_sum;
            }

            if (n1_sum < 0)
            {
                tableB.N1.E40 = 0;
            }
            else
            {
                tableB.N1.E40 = n1_sum;
            }

            if (n_sum < 0)
            {
                tableB.N.E40 = 0;
            }
            else
            {
                tableB.N.E40 = n_sum;
            }

            // E40Sum is built from the floored values just written, not from the raw row totals.
            e40_sum += base.NullToZero(tableB.N4.E40);
            e40_sum += base.NullToZero(tableB.N3.E40);
            e40_sum += base.NullToZero(tableB.N2.E40);
            e40_sum += base.NullToZero(tableB.N1.E40);
            e40_sum += base.NullToZero(tableB.N.E40);
            tableB.E40Sum = e40_sum;

            e50_sum += base.NullToZero(tableB.N4.E50);
            e50_sum += base.NullToZero(tableB.N3.E50);
            e50_sum += base.NullToZero(tableB.N2.E50);
            e50_sum += base.NullToZero(tableB.N1.E50);
            e50_sum += base.NullToZero(tableB.N.E50);
            tableB.E50Sum = e50_sum;

            // E60 is not floored, so an E40 of 0 with an E50 of 20 stores -20.
            tableB.N4.E60 = base.NullToZero(tableB.N4.E40) - base.NullToZero(tableB.N4.E50);
            tableB.N3.E60 = base.NullToZero(tableB.N3.E40) - base.NullToZero(tableB.N3.E50);
            tableB.N2.E60 = base.NullToZero(tableB.N2.E40) - base.NullToZero(tableB.N2.E50);
            tableB.N1.E60 = base.NullToZero(tableB.N1.E40) - base.NullToZero(tableB.N1.E50);
            tableB.N.E60 = base.NullToZero(tableB.N.E40) - base.NullToZero(tableB.N.E50);

            // E60Sum adds the differences just stored, including any negative ones.
            e60_sum += base.NullToZero(tableB.N4.E60);
            e60_sum += base.NullToZero(tableB.N3.E60);
            e60_sum += base.NullToZero(tableB.N2.E60);
            e60_sum += base.NullToZero(tableB.N1.E60);
            e60_sum += base.NullToZero(tableB.N.E60);
            tableB.E60Sum = e60_sum;
        }
    }
}
