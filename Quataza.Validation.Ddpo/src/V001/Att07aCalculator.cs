/*
 * Fills in the derived fields of the Att07a attachment of DOD_DDPO: column totals on the
 * attachment and, per row, E60 and E80. Every input is read through NullToZero, so empty cells
 * count as zero. The steps run in a fixed order: totals of the entered columns E10 to E50, then
 * each row's E60, then E60Sum and E70Sum, then each row's E80, then E80Sum. The later totals read
 * values written by earlier steps. Running it again recomputes the same results from the entered
 * columns and overwrites the earlier derived values.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V001
{
    class Att07aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var InvSkEDZD = root.Envelope.Body.DOD_DDPO.Att07a;


            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;

            // E10Sum takes only row N's E10; rows N6 to N1 do not contribute.
            E10Sum = E10Sum + NullToZero(InvSkEDZD.N.E10);
            InvSkEDZD.E10Sum = E10Sum;

            // E20Sum covers rows N6 to N1 and leaves out row N.
            E20Sum = E20Sum + NullToZero(InvSkEDZD.N6.E20);
            E20Sum = E20Sum + NullToZero(InvSkEDZD.N5.E20);
            E20Sum = E20Sum + NullToZero(InvSkEDZD.N4.E20);
            E20Sum = E20Sum + NullToZero(InvSkEDZD.N3.E20);
            E20Sum = E20Sum + NullToZero(InvSkEDZD.N2.E20);
            E20Sum = E20Sum + NullToZero(InvSkEDZD.N1.E20);
            InvSkEDZD.E20Sum = E20Sum;

            // E30Sum covers only rows N3, N2 and N1.
            E30Sum = E30Sum + NullToZero(InvSkEDZD.N3.E30);
            E30Sum = E30Sum + NullToZero(InvSkEDZD.N2.E30);
            E30Sum = E30Sum + NullToZero(InvSkEDZD.N1.E30);
            InvSkEDZD.E30Sum = E30Sum;

            // E40Sum, like E20Sum, covers N6 to N1 without N.
            E40Sum = E40Sum + NullToZero(InvSkEDZD.N6.E40);
            E40Sum = E40Sum + NullToZero(InvSkEDZD.N5.E40);
            E40Sum = E40Sum + NullToZero(InvSkEDZD.N4.E40);
            E40Sum = E40Sum + NullToZero(InvSkEDZD.N3.E40);
            E40Sum = E40Sum + NullToZero(InvSkEDZD.N2.E40);
            E40Sum = E40Sum + NullToZero(InvSkEDZD.N1.E40);
            InvSkEDZD.E40Sum = E40Sum;

            // E50Sum is the first total that includes all seven rows.
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N6.E50);
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N5.E50);
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N4.E50);
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N3.E50);
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N2.E50);
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N1.E50);
            E50Sum = E50Sum + NullToZero(InvSkEDZD.N.E50);
            InvSkEDZD.E50Sum = E50Sum;

            decimal? N6 = 0; decimal?
            N5 = 0; decimal? N4 = 0; decimal? N3 = 0; decimal? N2 = 0; decimal? N1 = 0; decimal? N = 0;
            // Each row's balance is E10 + E20 − E30 + E40 + E50; for example, 100 + 50 − 200 + 0 +
            // 0 = −50.
            N6 = NullToZero(InvSkEDZD.N6.E10) + NullToZero(InvSkEDZD.N6.E20) - NullToZero(InvSkEDZD.N6.E30) + NullToZero(InvSkEDZD.N6.E40) + NullToZero(InvSkEDZD.N6.E50);
            N5 = NullToZero(InvSkEDZD.N5.E10) + NullToZero(InvSkEDZD.N5.E20) - NullToZero(InvSkEDZD.N5.E30) + NullToZero(InvSkEDZD.N5.E40) + NullToZero(InvSkEDZD.N5.E50);
            N4 = NullToZero(InvSkEDZD.N4.E10) + NullToZero(InvSkEDZD.N4.E20) - NullToZero(InvSkEDZD.N4.E30) + NullToZero(InvSkEDZD.N4.E40) + NullToZero(InvSkEDZD.N4.E50);
            N3 = NullToZero(InvSkEDZD.N3.E10) + NullToZero(InvSkEDZD.N3.E20) - NullToZero(InvSkEDZD.N3.E30) + NullToZero(InvSkEDZD.N3.E40) + NullToZero(InvSkEDZD.N3.E50);
            N2 = NullToZero(InvSkEDZD.N2.E10) + NullToZero(InvSkEDZD.N2.E20) - NullToZero(InvSkEDZD.N2.E30) + NullToZero(InvSkEDZD.N2.E40) + NullToZero(InvSkEDZD.N2.E50);
            N1 = NullToZero(InvSkEDZD.N1.E10) + NullToZero(InvSkEDZD.N1.E20) - NullToZero(InvSkEDZD.N1.E30) + NullToZero(InvSkEDZD.N1.E40) + NullToZero(InvSkEDZD.N1.E50);
            N = NullToZero(InvSkEDZD.N.E10) + NullToZero(InvSkEDZD.N.E20) - NullToZero(InvSkEDZD.N.E30) + NullToZero(InvSkEDZD.N.E40) + NullToZero(InvSkEDZD.N.E50);

            // A negative balance is stored as E60 = 0, so the −50 example yields 0, while a
            // balance of 30 is stored as 30.
            if (N6 < 0) InvSkEDZD.N6.E60 = 0; else InvSkEDZD.N6.E60 = N6;
            if (N5 < 0) InvSkEDZD.N5.E60 = 0; else InvSkEDZD.N5.E60 = N5;
            if (N4 < 0) InvSkEDZD.N4.E60 = 0; else InvSkEDZD.N4.E60 = N4;
            if (N3 < 0) InvSkEDZD.N3.E60 = 0; else InvSkEDZD.N3.E60 = N3;
            if (N2 < 0) InvSkEDZD.N2.E60 = 0; else InvSkEDZD.N2.E60 = N2;
            if (N1 < 0) InvSkEDZD.N1.E60 = 0; else InvSkEDZD.N1.E60 = N1;
            if (N < 0) InvSkEDZD.N.E60 = 0; else InvSkEDZD.N.E60 = N;

            // E60Sum must come after the step above, because it adds the E60 values just written.
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N6.E60);
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N5.E60);
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N4.E60);
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N3.E60);
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N2.E60);
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N1.E60);
            E60Sum = E60Sum + NullToZero(InvSkEDZD.N.E60);
            InvSkEDZD.E60Sum = E60Sum;

            E70Sum = E70Sum + NullToZero(InvSkEDZD.N6.E70);
            E70Sum = E70Sum + NullToZero(InvSkEDZD.N5.E70);
            E70Sum = E70Sum + NullToZero(InvSkEDZD.N4.E70);
            E70Sum = E70Sum + NullToZero(InvSkEDZD.N3.E70);
            E70Sum = E70Sum + NullToZero(InvSkEDZD.N2.E70);
            E70Sum = E70Sum + NullToZero(InvSkEDZD.N1.E70);
            E70Sum = E70Sum + NullToZero(InvSkEDZD.N.E70);
            InvSkEDZD.E70Sum = E70Sum;


            // E80 is E60 minus E70 with no lower bound, so E60 = 0 and E70 = 20 stores E80 = −20;
            // E70 is taken as entered.
            InvSkEDZD.N6.E80 = NullToZero(InvSkEDZD.N6.E60) - NullToZero(InvSkEDZD.N6.E70);
            InvSkEDZD.N5.E80 = NullToZero(InvSkEDZD.N5.E60) - NullToZero(InvSkEDZD.N5.E70);
            InvSkEDZD.N4.E80 = NullToZero(InvSkEDZD.N4.E60) - NullToZero(InvSkEDZD.N4.E70);
            InvSkEDZD.N3.E80 = NullToZero(InvSkEDZD.N3.E60) - NullToZero(InvSkEDZD.N3.E70);
            InvSkEDZD.N2.E80 = NullToZero(InvSkEDZD.N2.E60) - NullToZero(InvSkEDZD.N2.E70);
            InvSkEDZD.N1.E80 = NullToZero(InvSkEDZD.N1.E60) - NullToZero(InvSkEDZD.N1.E70);
            InvSkEDZD.N.E80 = NullToZero(InvSkEDZD.N.E60) - NullToZero(InvSkEDZD.N.E70);


            // E80Sum adds the freshly written E80 of all seven rows, including any negative ones.
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N6.E80);
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N5.E80);
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N4.E80);
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N3.E80);
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N2.E80);
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N1.E80);
            E80Sum = E80Sum + NullToZero(InvSkEDZD.N.E80);
            InvSkEDZD.E80Sum = E80Sum;
        }
    }
}
