/*
 * Totals the multi-year carry-over of relief in Att10. For PripravljavecXml filings it first fills
 * table A's check and relief values from Att01d. It then copies table A's E20 into the
 * current-year row N. For each of the year rows N3, N2, N1 and N it computes E40 as E10 + E20 +
 * E30 floored at zero, and E60 as E40 − E50. Finally it writes the column sums onto table B.
 */
namespace Quataza.Validation.Ddd.V010
{
    using static Quataza.Classes.Ddd.V010.Att10;
    using Quataza.Classes.Ddd.V010;
    using Quataza.Validations.Common;

    public class Att10Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var tableA = root.Envelope.Body.DDD_DDD.Att10.TableA;
            var tableB = root.Envelope.Body.DDD_DDD.Att10.TableB;
            var ddddd = root.Envelope.Body.DDD_DDD;
            var att01d = ddddd.Att01d;

            if(ddddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // The check amount is 0.3% of E130: 100000 gives 300.
                tableA.CheckE10 = NullToZero(att01d.E130) * (decimal)0.003;
                tableA.ReliefE10 = NullToZero(att01d.E740);
            }

            // Row N's E10 is overwritten only when table A's E20 is non-zero. A value already in
            // N.E10 therefore stays when E20 is null or 0.
            if (NullToZero(tableA.E20) != 0)
            {
                tableB.N.E10 = tableA.E20;
            }

            decimal? tableBE10Sum = 0;
            decimal? tableBE20Sum = 0;
            decimal? tableBE30Sum = 0;
            decimal? tableBE40Sum = 0;
            decimal? tableBE50Sum = 0;
            decimal? tableBE60Sum = 0;
            // rowalldiff is a scratch sum used for each year row in turn. It is reset to 0 after
            // each row so one row's total does not carry into the next.
            decimal? rowalldiff = 0;

            tableBE10Sum += NullToZero(tableB.N3.E10);
            tableBE10Sum += NullToZero(tableB.N2.E10);
            tableBE10Sum += NullToZero(tableB.N1.E10);
            tableBE10Sum += NullToZero(tableB.N.E10);

            tableBE20Sum += NullToZero(tableB.N3.E20);
            tableBE20Sum += NullToZero(tableB.N2.E20);
            tableBE20Sum += NullToZero(tableB.N1.E20);

            tableBE30Sum += NullToZero(tableB.N3.E30);
            tableBE30Sum += NullToZero(tableB.N2.E30);
            tableBE30Sum += NullToZero(tableB.N1.E30);
            tableBE30Sum += NullToZero(tableB.N.E30);

            rowalldiff += NullToZero(tableB.N3.E10);
            rowalldiff += NullToZero(tableB.N3.E20);
            rowalldiff += NullToZero(tableB.N3.E30);

            // A negative row total becomes 0. Example: E10 500, E20 −700 and E30 100 give −100, so
            // E40 is 0.
            tableB.N3.E40 = rowalldiff < 0 ? 0 : rowalldiff;
            rowalldiff = 0;

            rowalldiff += NullToZero(tableB.N2.E10);
            rowalldiff += NullToZero(tableB.N2.E20);
            rowalldiff += NullToZero(tableB.N2.E30);

            tableB.N2.E40 = rowalldiff < 0 ? 0 : rowalldiff;
            rowalldiff = 0;

            rowalldiff += NullToZero(tableB.N1.E10);
            rowalldiff += NullToZero(tableB.N1.E20);
            rowalldiff += NullToZero(tableB.N1.E30);

            tableB.N1.E40 = rowalldiff < 0 ? 0 : rowalldiff;
            rowalldiff = 0;

            rowalldiff += NullToZero(tableB.N.E10);
            rowalldiff += NullToZero(tableB.N.E20);
            rowalldiff += NullToZero(tableB.N.E30);

            tableB.N.E40 = rowalldiff < 0 ? 0 : rowalldiff;
            rowalldiff = 0;

            tableBE40Sum += NullToZero(tableB.N3.E40);
            tableBE40Sum += NullToZero(tableB.N2.E40);
            tableBE40Sum += NullToZero(tableB.N1.E40);
            tableBE40Sum += NullToZero(tableB.N.E40);

            tableBE50Sum += NullToZero(tableB.N3.E50);
            tableBE50Sum += NullToZero(tableB.N2.E50);
            tableBE50Sum += NullToZero(tableB.N1.E50);
            tableBE50Sum += NullToZero(tableB.N.E50);

            // E60 is not floored and can go negative. Example: E40 200 and E50 250 give −50, and
            // that value enters the E60 sum.
            tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
            tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
            tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
            tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

            tableBE60Sum += NullToZero(tableB.N3.E60);
            tableBE60Sum += NullToZero(tableB.N2.E60);
            tableBE60Sum += NullToZero(tableB.N1.E60);
            tableBE60Sum += NullToZero(tableB.N.E60);

            tableB.E10Sum = tableBE10Sum;
            tableB.E20Sum = tableBE20Sum;
            tableB.E30Sum = tableBE30Sum;
            tableB.E40Sum = tableBE40Sum;
            tableB.E50Sum = tableBE50Sum;
            tableB.E60Sum = tableBE60Sum;
        }
    }
}
