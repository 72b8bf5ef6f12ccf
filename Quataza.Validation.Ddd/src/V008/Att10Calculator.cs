/*
 * Fills the derived cells of Att10 from att01d and from table B's four rows N3, N2, N1 and N.
 * Under the standard-amount expense type, table A's CheckE10 and ReliefE10 are taken from att01d,
 * and a nonzero table A E20 is copied into row N's E10. Table B then gets column totals, a per-row
 * E40 equal to E10 + E20 + E30 floored at zero, a per-row E60 equal to E40 - E50, and totals of
 * those. The steps must run in this order: E40 has to be set before E40Sum and E60 are computed,
 * and N.E10 before E10Sum.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class Att10Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Classes.Ddd.V008.Root)Root;
            
            var tableA = root.Envelope.Body.DDD_DDD.Att10.TableA;
            var tableB = root.Envelope.Body.DDD_DDD.Att10.TableB;

            var dddDdd = root.Envelope.Body.DDD_DDD;
            Classes.Ddd.V008.Att01d att01d = dddDdd.Att01d;

            // Only the StandardniZnesek path sets these two cells, so under any other type they
            // keep their existing values. CheckE10 is 0.3% of E130: an E130 of 100000 gives 300.
            if (dddDdd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Dejanski) 
            {
                tableA.CheckE10 = NullToZero(att01d.E130) * 0.003M;
                tableA.ReliefE10 = NullToZero(att01d.E740);
            }

            // A zero or null E20 leaves row N's E10 as entered.
            if (NullToZero(tableA.E20) != 0)
            {
                tableB.N.E10 = tableA.E20;
            }

                decimal? groupE10 = 0;
                decimal? groupE20 = 0;
                decimal? groupE30 = 0;
                decimal? groupE40 = 0;
                decimal? groupE50 = 0;
                decimal? groupE60 = 0;

                decimal? rowPlusOrMinus = 0;
                decimal? sum = 0;

                // All four rows are summed, and N.E10 already includes the value copied above.
                groupE10 = groupE10 + NullToZero(tableB.N3.E10);
                groupE10 = groupE10 + NullToZero(tableB.N2.E10);
                groupE10 = groupE10 + NullToZero(tableB.N1.E10);
                groupE10 = groupE10 + NullToZero(tableB.N.E10);
                tableB.E10Sum = groupE10;

                // E20Sum covers N3, N2 and N1 only. N.E20 still enters row N's E40 below.
                groupE20 = groupE20 + NullToZero(tableB.N3.E20);
                groupE20 = groupE20 + NullToZero(tableB.N2.E20);
                groupE20 = groupE20 + NullToZero(tableB.N1.E20);
                tableB.E20Sum = groupE20;

                groupE30 = groupE30 + NullToZero(tableB.N3.E30);
                groupE30 = groupE30 + NullToZero(tableB.N2.E30);
                groupE30 = groupE30 + NullToZero(tableB.N1.E30);
                groupE30 = groupE30 + NullToZero(tableB.N.E30);
                tableB.E30Sum = groupE30;

                // For a row, 500 + (-800) + 100 = -200 gives an E40 of 0, while 500 + (-300) + 100
                // = 300 gives 300. rowPlusOrMinus holds the same value as sum.
                sum = NullToZero(tableB.N3.E10) + NullToZero(tableB.N3.E20) + NullToZero(tableB.N3.E30);
                rowPlusOrMinus = sum;

                if (rowPlusOrMinus < 0) 
                {
                    tableB.N3.E40 = 0;
                }
                else
                {
                    tableB.N3.E40 = sum;
                }

                sum = NullToZero(tableB.N2.E10) + NullToZero(tableB.N2.E20) + NullToZero(tableB.N2.E30);
                rowPlusOrMinus = sum;

                if (rowPlusOrMinus < 0)
                {
                    tableB.N2.E40 = 0;
                }
                else
                {
                    tableB.N2.E40 = sum;
                }

                sum = NullToZero(tableB.N1.E10) + NullToZero(tableB.N1.E20) + NullToZero(tableB.N1.E30);
                rowPlusOrMinus = sum;

                if (rowPlusOrMinus < 0)
                {
                    tableB.N1.E40 = 0;
                }
                else
                {
                    tableB.N1.E40 = sum;
                }

                sum = NullToZero(tableB.N.E10) + NullToZero(tableB.N.E20) + NullToZero(tableB.N.E30);
                rowPlusOrMinus = sum;

                if (rowPlusOrMinus < 0)
                {
                    tableB.N.E40 = 0;
                }
                else
                {
                    tableB.N.E40 = sum;
                }

                // This runs after all four E40 cells are set, so the total adds the values already
                // floored at zero.
                groupE40 = groupE40 + NullToZero(tableB.N3.E40);
                groupE40 = groupE40 + NullToZero(tableB.N2.E40);
                groupE40 = groupE40 + NullToZero(tableB.N1.E40);
                groupE40 = groupE40 + NullToZero(tableB.N.E40);
                tableB.E40Sum = groupE40;

                groupE50 = groupE50 + NullToZero(tableB.N3.E50);
                groupE50 = groupE50 + NullToZero(tableB.N2.E50);
                groupE50 = groupE50 + NullToZero(tableB.N1.E50);
                groupE50 = groupE50 + NullToZero(tableB.N.E50);
                tableB.E50Sum = groupE50;

                // E60 is not floored: an E40 of 200 with an E50 of 350 gives -150, and that
                // negative amount is included in E60Sum.
                tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
                tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
                tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
                tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

                groupE60 = groupE60 + NullToZero(tableB.N3.E60);
                groupE60 = groupE60 + NullToZero(tableB.N2.E60);
                groupE60 = groupE60 + NullToZero(tableB.N1.E60);
                groupE60 = groupE60 + NullToZero(tableB.N.E60);
                tableB.E60Sum = groupE60;
            }

        }
    }
