/*
 * Derives the computed fields of attachment 10: a check amount and a relief amount in table A, and
 * the per-row columns and column totals of table B, whose rows are N3, N2, N1 and N. Everything
 * runs in one pass in a fixed order, because later columns read earlier ones. E10 of row N comes
 * from table A, E40 is built from E10 to E30, and E60 is built from E40 and E50. Each column total
 * then adds the four rows' values after NullToZero.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Classes.Ddd.V005;
    using static Quataza.Classes.Ddd.V005.Att10;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validations.Common;

    public class Att10Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V005.Root ddd = (Quataza.Classes.Ddd.V005.Root) base.Root;
            TableAData tableA = ddd.Envelope.Body.DDD_DDD.Att10.TableA;
            TableBData tableB = ddd.Envelope.Body.DDD_DDD.Att10.TableB;
            Quataza.Classes.Ddd.V005.DDD_DDD form = ddd.Envelope.Body.DDD_DDD;
            // The check amount is 0.3% of E130: an E130 of 1,000,000 gives 3,000.
            tableA.CheckE10 = (decimal?) (base.NullToZero(form.E130) * 0.003M);
            tableA.ReliefE10 = new decimal?(base.NullToZero(form.E740));
            // Row N's E10 is copied from table A's E20 before the sums, so E10Sum and row N's
            // total include it. The nullable value is copied as is.
            tableB.N.E10 = tableA.E20;
            decimal? e10Sum = 0;
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? n3Total = 0;
            decimal? n2Total = 0;
            decimal? n1Total = 0;
            decimal? nTotal = 0;
            e10Sum = (decimal?) ((((e10Sum + base.NullToZero(tableB.N3.E10)) + base.NullToZero(tableB.N2.E10)) + base.NullToZero(tableB.N1.E10)) + base.NullToZero(tableB.N.E10));
            // Unlike E10Sum and E30Sum, E20Sum adds only rows N3, N2 and N1. Row N's E20 is not
            // included here.
            e20Sum = (decimal?) (((e20Sum + base.NullToZero(tableB.N3.E20)) + base.NullToZero(tableB.N2.E20)) + base.NullToZero(tableB.N1.E20));
            e30Sum = (decimal?) ((((e30Sum + base.NullToZero(tableB.N3.E30)) + base.NullToZero(tableB.N2.E30)) + base.NullToZero(tableB.N1.E30)) + base.NullToZero(tableB.N.E30));
            tableB.E10Sum = e10Sum;
            tableB.E20Sum = e20Sum;
            tableB.E30Sum = e30Sum;
            // Each row total is that row's E10 + E20 + E30, and row N's total does include its
            // E20.
            n3Total = (decimal?) (((n3Total + base.NullToZero(tableB.N3.E10)) + base.NullToZero(tableB.N3.E20)) + base.NullToZero(tableB.N3.E30));
            n2Total = (decimal?) (((n2Total + base.NullToZero(tableB.N2.E10)) + base.NullToZero(tableB.N2.E20)) + base.NullToZero(tableB.N2.E30));
            n1Total = (decimal?) (((n1Total + base.NullToZero(tableB.N1.E10)) + base.NullToZero(tableB.N1.E20)) + base.NullToZero(tableB.N1.E30));
            nTotal = (decimal?) (((nTotal + base.NullToZero(tableB.N.E10)) + base.NullToZero(tableB.N.E20)) + base.NullToZero(tableB.N.E30));
            // E40 is the row total floored at zero: a total of -200 stores 0, and 350 stores 350.
            // These four blocks must run after the row totals and before E40Sum reads them.
            if (n3Total < 0)
            {
                tableB.N3.E40 = 0;
            }
            else
            {
                tableB.N3.E40 = n3Total;
            }
            if (n2Total < 0)
            {
                tableB.N2.E40 = 0;
            }
            else
            {
                tableB.N2.E40 = n2Total;
            }
            if (n1Total < 0)
            {
                tableB.N1.E40 = 0;
            }
            else
            {
                tableB.N1.E40 = n1Total;
            }
            if (nTotal < 0)
            {
                tableB.N.E40 = 0;
            }
            else
            {
                tableB.N.E40 = nTotal;
            }
            decimal? e50Sum = 0;
            e50Sum = (decimal?) (((e50Sum + base.NullToZero(tableB.N3.E40)) + base.NullToZero(tableB.N2.E40)) + base.NullToZero(tableB.N1.E40));
            e50Sum = (decimal?) (e50Sum + base.NullToZero(tableB.N.E40));
            tableB.E40Sum = e50Sum;
            // e50Sum is reused as the accumulator for the E50 and E60 totals, so it is reset to
            // zero before each one.
            e50Sum = 0;
            e50Sum = (decimal?) (((e50Sum + base.NullToZero(tableB.N3.E50)) + base.NullToZero(tableB.N2.E50)) + base.NullToZero(tableB.N1.E50));
            e50Sum = (decimal?) (e50Sum + base.NullToZero(tableB.N.E50));
            tableB.E50Sum = e50Sum;
            // E60 is E40 minus E50 per row and is not floored, so an E50 above E40 gives a
            // negative value: 300 - 450 = -150. This must run after E40 is set.
            tableB.N3.E60 = (decimal?) (base.NullToZero(tableB.N3.E40) - base.NullToZero(tableB.N3.E50));
            tableB.N2.E60 = (decimal?) (base.NullToZero(tableB.N2.E40) - base.NullToZero(tableB.N2.E50));
            tableB.N1.E60 = (decimal?) (base.NullToZero(tableB.N1.E40) - base.NullToZero(tableB.N1.E50));
            tableB.N.E60 = (decimal?) (base.NullToZero(tableB.N.E40) - base.NullToZero(tableB.N.E50));
            e50Sum = 0;
            e50Sum = (decimal?) (((e50Sum + base.NullToZero(tableB.N3.E60)) + base.NullToZero(tableB.N2.E60)) + base.NullToZero(tableB.N1.E60));
            e50Sum = (decimal?) (e50Sum + base.NullToZero(tableB.N.E60));
            tableB.E60Sum = e50Sum;
        }
    }
}
