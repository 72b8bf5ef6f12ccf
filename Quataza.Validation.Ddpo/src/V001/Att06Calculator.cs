/*
 * Computes the derived fields of the Att06 section from the rows N6 to N1 and N, overwriting
 * whatever those fields held. It writes column totals, a per-row E70 that combines the row's other
 * columns and is floored at zero, and a per-row E90 equal to E70 minus E80. It then writes totals
 * for E70, E80 and E90. Empty inputs are read through NullToZero. The E70 values must be stored
 * before E70Sum and E90 are computed, because both read them back from the rows.
 */
namespace Quataza.Validation.Ddpo.V001
{
    class Att06Calculator: Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            var ct = (Quataza.Classes.Ddpo.V001.Root)this.Root;
            var att = ct.Envelope.Body.DOD_DDPO.Att06;
            
            // The rows differ by column: E10Sum takes only row N, E30Sum only N3 to N1, E20Sum and
            // E40Sum take N6 to N1 without N, and E50Sum and E60Sum take all seven rows.
            att.E10Sum = 0 + NullToZero(att.N.E10) ;
            att.E20Sum = 0 + NullToZero(att.N6.E20)
                + NullToZero(att.N5.E20) + NullToZero(att.N4.E20) + NullToZero(att.N3.E20) + NullToZero(att.N2.E20) + NullToZero(att.N1.E20);
            att.E30Sum = 0 + NullToZero(att.N3.E30) + NullToZero(att.N2.E30)
                + NullToZero(att.N1.E30);
            att.E40Sum = 0 + NullToZero(att.N6.E40) + NullToZero(att.N5.E40) + NullToZero(att.N4.E40)
                + NullToZero(att.N3.E40) + NullToZero(att.N2.E40) + NullToZero(att.N1.E40);
            att.E50Sum = 0 + NullToZero(att.N6.E50) + NullToZero(att.N5.E50) + NullToZero(att.N4.E50)
                + NullToZero(att.N3.E50) + NullToZero(att.N2.E50) + NullToZero(att.N1.E50) + NullToZero(att.N.E50);
            att.E60Sum = 0 + NullToZero(att.N6.E60) + NullToZero(att.N5.E60) + NullToZero(att.N4.E60)
                + NullToZero(att.N3.E60) + NullToZero(att.N2.E60) + NullToZero(att.N1.E60) + NullToZero(att.N.E60);
            
                       
            // Each row's balance is E10 + E20 - E30 + E40 + E50 + E60. For example, E10 = 100, E20
            // = 20 and E30 = 150 with the rest empty gives -30.
            decimal ? n6 = NullToZero(att.N6.E10) + NullToZero(att.N6.E20) - NullToZero(att.N6.E30) + NullToZero(att.N6.E40) +
                NullToZero(att.N6.E50) + NullToZero(att.N6.E60);

            decimal ? n5 = NullToZero(att.N5.E10) + NullToZero(att.N5.E20) - NullToZero(att.N5.E30) + NullToZero(att.N5.E40) +
                NullToZero(att.N5.E50) + NullToZero(att.N5.E60);

            decimal ? n4 = NullToZero(att.N4.E10) + NullToZero(att.N4.E20) - NullToZero(att.N4.E30) + NullToZero(att.N4.E40) +
                NullToZero(att.N4.E50) + NullToZero(att.N4.E60);

            decimal ? n3 = NullToZero(att.N3.E10) + NullToZero(att.N3.E20) - NullToZero(att.N3.E30) + NullToZero(att.N3.E40) +
                NullToZero(att.N3.E50) + NullToZero(att.N3.E60);

            decimal ? n2 = NullToZero(att.N2.E10) + NullToZero(att.N2.E20) - NullToZero(att.N2.E30) + NullToZero(att.N2.E40) +
                NullToZero(att.N2.E50) + NullToZero(att.N2.E60);

            decimal ? n1 = NullToZero(att.N1.E10) + NullToZero(att.N1.E20) - NullToZero(att.N1.E30) + NullToZero(att.N1.E40) +
                NullToZero(att.N1.E50) + NullToZero(att.N1.E60);

            decimal ? n0 = NullToZero(att.N.E10) + NullToZero(att.N.E20) - NullToZero(att.N.E30) + NullToZero(att.N.E40) +
                NullToZero(att.N.E50) + NullToZero(att.N.E60);


            // Negative balances are stored as 0, so the -30 above becomes 0. A null balance would
            // not be less than zero and would be stored unchanged.
            if (n6 < 0)
                att.N6.E70 = 0;
                else
                  att.N6.E70 = n6;


            if (n5 < 0)
                att.N5.E70 = 0;
            else
               att.N5.E70 = n5;

            if (n4 < 0)
                att.N4.E70 = 0;
            else
                att.N4.E70 = n4;


            if (n3 < 0)
                att.N3.E70 = 0;
            else
               att.N3.E70 = n3;


            if (n2 < 0)
                att.N2.E70 = 0;
            else
                att.N2.E70 = n2;


            if (n1 < 0)
                att.N1.E70 = 0;
            else
                att.N1.E70 = n1;


            if (n0 < 0)
                att.N.E70 = 0;
            else
                att.N.E70 = n0;



            // This sums the clamped values just stored, so rows with balances -30 and 50 give 50,
            // not 20.
            att.E70Sum = 0 + NullToZero(att.N6.E70) + NullToZero(att.N5.E70) + NullToZero(att.N4.E70) + NullToZero(att.N3.E70) + NullToZero(att.N2.E70) + NullToZero(att.N1.E70) + NullToZero(att.N.E70);
            // E80 is an input field that this calculator never writes; only its total is computed.
            att.E80Sum = 0 + NullToZero(att.N6.E80) + NullToZero(att.N5.E80) + NullToZero(att.N4.E80) + NullToZero(att.N3.E80) + NullToZero(att.N2.E80) + NullToZero(att.N1.E80) + NullToZero(att.N.E80);
                    



            // E90 is not floored, so an E70 of 0 with an E80 of 40 yields -40.
            att.N6.E90 = NullToZero(att.N6.E70) - NullToZero(att.N6.E80);
            att.N5.E90 = NullToZero(att.N5.E70) - NullToZero(att.N5.E80);
            att.N4.E90 = NullToZero(att.N4.E70) - NullToZero(att.N4.E80);
            att.N3.E90 = NullToZero(att.N3.E70) - NullToZero(att.N3.E80);
            att.N2.E90 = NullToZero(att.N2.E70) - NullToZero(att.N2.E80);
            att.N1.E90 = NullToZero(att.N1.E70) - NullToZero(att.N1.E80);
            att.N.E90 = NullToZero(att.N.E70) - NullToZero(att.N.E80);
            // The total includes any negative E90 rows, so it can be lower than E70Sum minus
            // nothing else, and can be negative.
            att.E90Sum = 0 + NullToZero(att.N6.E90) + NullToZero(att.N5.E90) + NullToZero(att.N4.E90) + NullToZero(att.N3.E90) + NullToZero(att.N2.E90) + NullToZero(att.N1.E90) + NullToZero(att.N.E90);


        }
    }
}
