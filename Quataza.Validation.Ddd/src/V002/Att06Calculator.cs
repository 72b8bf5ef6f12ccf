/*
 * Fills the derived columns of the Att06 attachment from the values entered in it. It first totals
 * E10 over all eight rows N7 to N and E20 over N7 to N1. It then sets each row's E30 to that row's
 * E10 plus E20, written as 0 when negative. Next it totals E30 and E40, sets each row's E50 to E30
 * minus E40, and totals E50. The steps must stay in this order, because E30Sum, E50 and E50Sum
 * read cells written earlier in the same call.
 */
namespace Quataza.Validation.Ddd.V002
{
    using Quataza.Classes;
    using Quataza.Classes.Ddd.V002;
    using Quataza.Common.Interfaces;
    using Quataza.Validations.Common;

    using DDD_DDD_V002 = Quataza.Classes.Ddd.V002.Root;

    /// <summary>
    /// Sheet calculator
    /// </summary>
    internal class Att06Calculator : Calculator
    {
        /// <summary>
        /// Do the calculation
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws an InvalidCastException if Root is not the V002 root type, so this
            // calculator only works on that form version.
            DDD_DDD_V002 root = (DDD_DDD_V002)Root;
            Att06 attachment = root.Envelope.Body.DDD_DDD.Att06;
            // The sums start at zero rather than null because lifted addition on decimal? gives
            // null whenever an operand is null, and += on a null start would leave the total null.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;

            // Each term goes through NullToZero before it is added, because one null decimal? term
            // would make the whole lifted sum null.
            E10Sum += NullToZero(attachment.N7.E10) +
                     NullToZero(attachment.N6.E10) +
                     NullToZero(attachment.N5.E10) +
                     NullToZero(attachment.N4.E10) +
                     NullToZero(attachment.N3.E10) +
                     NullToZero(attachment.N2.E10) +
                     NullToZero(attachment.N1.E10) +
                     NullToZero(attachment.N.E10);
            attachment.E10Sum = E10Sum;

            // Row N is left out of E20Sum, and also out of E40Sum below. Att06Validator reports an
            // error when N.E20 or N.E40 is filled, so those cells are expected to be empty.
            E20Sum += NullToZero(attachment.N7.E20) +
                     NullToZero(attachment.N6.E20) +
                     NullToZero(attachment.N5.E20) +
                     NullToZero(attachment.N4.E20) +
                     NullToZero(attachment.N3.E20) +
                     NullToZero(attachment.N2.E20) +
                     NullToZero(attachment.N1.E20);
            attachment.E20Sum = E20Sum;

            // Each local holds one row's E10 plus E20. For example, N7 with E10 1000 and E20 -300
            // gives nStolpec 700.
            decimal? nStolpec =
                NullToZero(attachment.N7.E10) +
                NullToZero(attachment.N7.E20);
            decimal? n4Leto = NullToZero(attachment.N6.E10) +
                            NullToZero(attachment.N6.E20);
            decimal? n3Leto = NullToZero(attachment.N5.E10) +
                            NullToZero(attachment.N5.E20);
            decimal? n2Leto = NullToZero(attachment.N4.E10) +
                            NullToZero(attachment.N4.E20);
            decimal? n1Leto = NullToZero(attachment.N3.E10) +
                            NullToZero(attachment.N3.E20);
            decimal? n0Leto = NullToZero(attachment.N2.E10) +
                            NullToZero(attachment.N2.E20);
            decimal? foto7Leto = NullToZero(attachment.N1.E10) +
                               NullToZero(attachment.N1.E20);
            decimal? sumLeto = NullToZero(attachment.N.E10) +
                             NullToZero(attachment.N.E20);

            // A negative row sum is written to E30 as 0, and any other sum is written unchanged.
            // For example, E10 500 and E20 -700 give -200, so N7.E30 becomes 0, while a sum of 700
            // is stored as 700.
            if (nStolpec < 0 && nStolpec != null)
            {
                attachment.N7.E30 = 0;
            }
            else
            {
                attachment.N7.E30 = nStolpec;
            }

            if (n4Leto < 0 && n4Leto != null)
            {
                attachment.N6.E30 = 0;
            }
            else
            {
                attachment.N6.E30 = n4Leto;
            }

            if (n3Leto < 0 && n3Leto != null)
            {
                attachment.N5.E30 = 0;
            }
            else
            {
                attachment.N5.E30 = n3Leto;
            }

            if (n2Leto < 0 && n2Leto != null)
            {
                attachment.N4.E30 = 0;
            }
            else
            {
                attachment.N4.E30 = n2Leto;
            }

            if (n1Leto < 0 && n1Leto != null)
            {
                attachment.N3.E30 = 0;
            }
            else
            {
                attachment.N3.E30 = n1Leto;
            }

            if (n0Leto < 0 && n0Leto != null)
            {
                attachment.N2.E30 = 0;
            }
            else
            {
                attachment.N2.E30 = n0Leto;
            }

            if (foto7Leto < 0 && foto7Leto != null)
            {
                attachment.N1.E30 = 0;
            }
            else
            {
                attachment.N1.E30 = foto7Leto;
            }

            if (sumLeto < 0 && sumLeto != null)
            {
                attachment.N.E30 = 0;
            }
            else
            {
                attachment.N.E30 = sumLeto;
            }

            // E30Sum reads the E30 cells written just above, so it must run after the clamping
            // steps or it would total stale values.
            E30Sum += NullToZero(attachment.N7.E30) +
              NullToZero(attachment.N6.E30) +
              NullToZero(attachment.N5.E30) +
              NullToZero(attachment.N4.E30) +
              NullToZero(attachment.N3.E30) +
              NullToZero(attachment.N2.E30) +
              NullToZero(attachment.N1.E30) +
              NullToZero(attachment.N.E30);
            attachment.E30Sum = E30Sum;

            // Like E20Sum, E40Sum leaves out row N, whose E40 the validator requires to be empty.
            // Att06Validator compares this total with E660 on the main form.
            E40Sum += NullToZero(attachment.N7.E40) +
              NullToZero(attachment.N6.E40) +
              NullToZero(attachment.N5.E40) +
              NullToZero(attachment.N4.E40) +
              NullToZero(attachment.N3.E40) +
              NullToZero(attachment.N2.E40) +
              NullToZero(attachment.N1.E40);
            attachment.E40Sum = E40Sum;

            // E50 is what remains of each row after subtracting E40 from the clamped E30. For
            // example, E30 700 and E40 200 give 500. E50 turns negative when E40 exceeds E30, and
            // Att06Validator reports that case on E40 and on E50.
            attachment.N7.E50 = NullToZero(attachment.N7.E30) -
                             NullToZero(attachment.N7.E40);
            attachment.N6.E50 = NullToZero(attachment.N6.E30) -
                             NullToZero(attachment.N6.E40);
            attachment.N5.E50 = NullToZero(attachment.N5.E30) -
                             NullToZero(attachment.N5.E40);
            attachment.N4.E50 = NullToZero(attachment.N4.E30) -
                             NullToZero(attachment.N4.E40);
            attachment.N3.E50 = NullToZero(attachment.N3.E30) -
                             NullToZero(attachment.N3.E40);
            attachment.N2.E50 = NullToZero(attachment.N2.E30) -
                             NullToZero(attachment.N2.E40);
            attachment.N1.E50 = NullToZero(attachment.N1.E30) -
                             NullToZero(attachment.N1.E40);
            attachment.N.E50 = NullToZero(attachment.N.E30) -
                             NullToZero(attachment.N.E40);

            // Unlike E20Sum and E40Sum, E50Sum includes row N.
            E50Sum += NullToZero(attachment.N7.E50) +
             NullToZero(attachment.N6.E50) +
             NullToZero(attachment.N5.E50) +
             NullToZero(attachment.N4.E50) +
             NullToZero(attachment.N3.E50) +
             NullToZero(attachment.N2.E50) +
             NullToZero(attachment.N1.E50) +
             NullToZero(attachment.N.E50);
            attachment.E50Sum = E50Sum;
        }
    }
}
