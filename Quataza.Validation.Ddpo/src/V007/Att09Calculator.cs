/*
 * Computes the derived fields of the Att09 tables of the DOD_DDPO form and writes them back into
 * the same object tree. Table A gets a check amount and a relief amount only when the expense kind
 * is Dejanski, and zeros otherwise. Table B holds five period rows (N4, N3, N2, N1, N). For each
 * row it totals E10 to E30 into E40 and subtracts E50 to give E60, and it also fills a column
 * total for every column. The order of steps matters: each row's E40 must be set before the E40
 * total and before E60 are computed.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The base Root is cast to this version's Root type, so a root of any other type
            // throws InvalidCastException here.
            var root = (Root)Root;
            var tableA = root.Envelope.Body.DOD_DDPO.Att09.TableA;
            var tableB = root.Envelope.Body.DOD_DDPO.Att09.TableB;
            var dodDDPO = root.Envelope.Body.DOD_DDPO;

            // Only the Dejanski expense kind yields nonzero table A values, and both fields are
            // overwritten in either branch.
            if (dodDDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // A negative E170 gives a check of 0, so CheckE10 is never negative. For example,
                // E170 = 10000 gives 10000 × 0.003 = 30.
                if (NullToZero(dodDDPO.E170) < 0)
                {
                    tableA.CheckE10 = 0;
                }
                else
                {
                    tableA.CheckE10 = (NullToZero(dodDDPO.E170) * (decimal)0.003);
                }

                // ReliefE10 copies E900 unchanged, with no floor applied.
                tableA.ReliefE10 = NullToZero(dodDDPO.E900);
            }
            else
            {
                tableA.CheckE10 = 0;
                tableA.ReliefE10 = 0;

            }

            #region table B

            // The totals start at 0, so the sums below never begin from a null accumulator.
            decimal? E10Suma = 0;

            decimal? E20Suma = 0;

            decimal? E30Suma = 0;

            decimal? E40Suma = 0;

            decimal? E50Suma = 0;

            decimal? E60Suma = 0;

            decimal? r3n4Suma = 0;

            decimal? r3n3Suma = 0;

            decimal? r3n2Suma = 0;

            decimal? r3n1Suma = 0;

            decimal? r3nSuma = 0;




            // Each column total adds the same column across all five period rows.
            E10Suma += NullToZero(tableB.N4.E10);
            E10Suma += NullToZero(tableB.N3.E10);
            E10Suma += NullToZero(tableB.N2.E10);
            E10Suma += NullToZero(tableB.N1.E10);
            E10Suma += NullToZero(tableB.N.E10);
            tableB.E10Sum = E10Suma;


            E20Suma += NullToZero(tableB.N4.E20);
            E20Suma += NullToZero(tableB.N3.E20);
            E20Suma += NullToZero(tableB.N2.E20);
            E20Suma += NullToZero(tableB.N1.E20);
            E20Suma += NullToZero(tableB.N.E20);
            tableB.E20Sum = E20Suma;

            E30Suma += NullToZero(tableB.N4.E30);
            E30Suma += NullToZero(tableB.N3.E30);
            E30Suma += NullToZero(tableB.N2.E30);
            E30Suma += NullToZero(tableB.N1.E30);
            E30Suma += NullToZero(tableB.N.E30);
            tableB.E30Sum = E30Suma;

            // Each row adds E10, E20 and E30 before clamping, so a negative value in one column
            // offsets the others.
            r3n4Suma = NullToZero(tableB.N4.E10) + NullToZero(tableB.N4.E20) + NullToZero(tableB.N4.E30);

            r3n3Suma = NullToZero(tableB.N3.E10) + NullToZero(tableB.N3.E20) + NullToZero(tableB.N3.E30);

            r3n2Suma = NullToZero(tableB.N2.E10) + NullToZero(tableB.N2.E20) + NullToZero(tableB.N2.E30);

            r3n1Suma = NullToZero(tableB.N1.E10) + NullToZero(tableB.N1.E20) + NullToZero(tableB.N1.E30);

            r3nSuma = NullToZero(tableB.N.E10) + NullToZero(tableB.N.E20) + NullToZero(tableB.N.E30);

            // Negative row sums are floored at 0. For example, E10 = 100, E20 = -300 and E30 = 50
            // give -150, which is stored as 0.
            tableB.N4.E40 = r3n4Suma < 0 ? 0 : r3n4Suma;
            tableB.N3.E40 = r3n3Suma < 0 ? 0 : r3n3Suma;
            tableB.N2.E40 = r3n2Suma < 0 ? 0 : r3n2Suma;
            tableB.N1.E40 = r3n1Suma < 0 ? 0 : r3n1Suma;
            tableB.N.E40 = r3nSuma < 0 ? 0 : r3nSuma;

            // This reads the E40 values clamped above, not the raw row sums.
            E40Suma += NullToZero(tableB.N4.E40);
            E40Suma += NullToZero(tableB.N3.E40);
            E40Suma += NullToZero(tableB.N2.E40);
            E40Suma += NullToZero(tableB.N1.E40);
            E40Suma += NullToZero(tableB.N.E40);

            tableB.E40Sum = E40Suma;

            E50Suma += NullToZero(tableB.N4.E50);
            E50Suma += NullToZero(tableB.N3.E50);
            E50Suma += NullToZero(tableB.N2.E50);
            E50Suma += NullToZero(tableB.N1.E50);
            E50Suma += NullToZero(tableB.N.E50);
            tableB.E50Sum = E50Suma;


            // E60 is not clamped and can be negative. With E40 = 0 and E50 = 20, E60 becomes -20.
            tableB.N4.E60 = NullToZero(tableB.N4.E40) - NullToZero(tableB.N4.E50);
            tableB.N3.E60 = NullToZero(tableB.N3.E40) - NullToZero(tableB.N3.E50);
            tableB.N2.E60 = NullToZero(tableB.N2.E40) - NullToZero(tableB.N2.E50);
            tableB.N1.E60 = NullToZero(tableB.N1.E40) - NullToZero(tableB.N1.E50);
            tableB.N.E60 = NullToZero(tableB.N.E40) - NullToZero(tableB.N.E50);

            // The E60 total adds the possibly negative row values, so it can also be below zero.
            E60Suma += NullToZero(tableB.N4.E60);
            E60Suma += NullToZero(tableB.N3.E60);
            E60Suma += NullToZero(tableB.N2.E60);
            E60Suma += NullToZero(tableB.N1.E60);
            E60Suma += NullToZero(tableB.N.E60);
            tableB.E60Sum = E60Suma;

            #endregion
        }
    }
}
