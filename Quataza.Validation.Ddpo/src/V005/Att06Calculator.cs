/*
 * Derives the computed columns of the Att06 attachment from the values entered in its seven period
 * rows, N6 through N, and writes the results back onto the same objects. Column totals are built
 * by adding each cell after passing it through NullToZero. Each row's E70 is computed, clamped at
 * zero and stored before E70Sum and the per-row E90 are read back from the rows. E90 is the stored
 * E70 minus E80 and is not clamped, so it can be negative. Att06Validator later checks these
 * stored totals and row values.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    internal class Att06Calculator: Calculator
    {
        /// <summary>
        /// Reads and writes only the Att06 attachment reached through Envelope.Body.DOD_DDPO; the
        /// cast throws if Root does not hold this version's Root type.
        /// </summary>
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var attachment = root.Envelope.Body.DOD_DDPO.Att06;

            // Seeding each total with 0 matters, because adding to a null decimal? gives null.
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;
            decimal? E90Sum = 0;

            E20Sum = E20Sum + NullToZero(attachment.N6.E20);
            E20Sum = E20Sum + NullToZero(attachment.N5.E20);
            E20Sum = E20Sum + NullToZero(attachment.N4.E20);
            E20Sum = E20Sum + NullToZero(attachment.N3.E20);
            E20Sum = E20Sum + NullToZero(attachment.N2.E20);
            E20Sum = E20Sum + NullToZero(attachment.N1.E20);
            E20Sum = E20Sum + NullToZero(attachment.N.E20);
            attachment.E20Sum = E20Sum;

            // E30 is summed only over N3, N2 and N1; Att06Validator requires E30 to be empty in
            // N6, N5, N4 and N, so those rows would add nothing anyway.
            E30Sum = E30Sum + NullToZero(attachment.N3.E30);
            E30Sum = E30Sum + NullToZero(attachment.N2.E30);
            E30Sum = E30Sum + NullToZero(attachment.N1.E30);
            attachment.E30Sum = E30Sum;

            // E40 is summed over N6 to N1 only; row N is left out, which matches the validator's
            // rule that N.E40 stays empty.
            E40Sum = E40Sum + NullToZero(attachment.N6.E40);
            E40Sum = E40Sum + NullToZero(attachment.N5.E40);
            E40Sum = E40Sum + NullToZero(attachment.N4.E40);
            E40Sum = E40Sum + NullToZero(attachment.N3.E40);
            E40Sum = E40Sum + NullToZero(attachment.N2.E40);
            E40Sum = E40Sum + NullToZero(attachment.N1.E40);
            attachment.E40Sum = E40Sum;

            E50Sum = E50Sum + NullToZero(attachment.N6.E50);
            E50Sum = E50Sum + NullToZero(attachment.N5.E50);
            E50Sum = E50Sum + NullToZero(attachment.N4.E50);
            E50Sum = E50Sum + NullToZero(attachment.N3.E50);
            E50Sum = E50Sum + NullToZero(attachment.N2.E50);
            E50Sum = E50Sum + NullToZero(attachment.N1.E50);
            E50Sum = E50Sum + NullToZero(attachment.N.E50);
            attachment.E50Sum = E50Sum;

            E60Sum = E60Sum + NullToZero(attachment.N6.E60);
            E60Sum = E60Sum + NullToZero(attachment.N5.E60);
            E60Sum = E60Sum + NullToZero(attachment.N4.E60);
            E60Sum = E60Sum + NullToZero(attachment.N3.E60);
            E60Sum = E60Sum + NullToZero(attachment.N2.E60);
            E60Sum = E60Sum + NullToZero(attachment.N1.E60);
            E60Sum = E60Sum + NullToZero(attachment.N.E60);
            attachment.E60Sum = E60Sum;

            decimal? E70 = 0;
            decimal? E70N1 = 0;
            decimal? E70N2 = 0;
            decimal? E70N3 = 0;
            decimal? E70N4 = 0;
            decimal? E70N5 = 0;
            decimal? E70N6 = 0;
            // The row value is E20 minus E30 plus E40, E50 and E60. Example: E20 100, E30 30, E50
            // 10 and the rest empty gives 80; with E30 150 instead it gives -40.
            E70N6 = NullToZero(attachment.N6.E20) - NullToZero(attachment.N6.E30) + NullToZero(attachment.N6.E40) + NullToZero(attachment.N6.E50) + NullToZero(attachment.N6.E60);
            E70N5 = NullToZero(attachment.N5.E20) - NullToZero(attachment.N5.E30) + NullToZero(attachment.N5.E40) + NullToZero(attachment.N5.E50) + NullToZero(attachment.N5.E60);
            E70N4 = NullToZero(attachment.N4.E20) - NullToZero(attachment.N4.E30) + NullToZero(attachment.N4.E40) + NullToZero(attachment.N4.E50) + NullToZero(attachment.N4.E60);
            E70N3 = NullToZero(attachment.N3.E20) - NullToZero(attachment.N3.E30) + NullToZero(attachment.N3.E40) + NullToZero(attachment.N3.E50) + NullToZero(attachment.N3.E60);
            E70N2 = NullToZero(attachment.N2.E20) - NullToZero(attachment.N2.E30) + NullToZero(attachment.N2.E40) + NullToZero(attachment.N2.E50) + NullToZero(attachment.N2.E60);
            E70N1 = NullToZero(attachment.N1.E20) - NullToZero(attachment.N1.E30) + NullToZero(attachment.N1.E40) + NullToZero(attachment.N1.E50) + NullToZero(attachment.N1.E60);
            E70 = NullToZero(attachment.N.E20) - NullToZero(attachment.N.E30) + NullToZero(attachment.N.E40) + NullToZero(attachment.N.E50) + NullToZero(attachment.N.E60);
            // A negative result is stored as 0, so the -40 case above stores 0 while 80 is stored
            // unchanged.
            if (E70N6 < 0)
                attachment.N6.E70 = 0;
            else
                attachment.N6.E70 = E70N6;
            if (E70N5 < 0)
                attachment.N5.E70 = 0;
            else
                attachment.N5.E70 = E70N5;
            if (E70N4 < 0)
                attachment.N4.E70 = 0;
            else
                attachment.N4.E70 = E70N4;
            if (E70N3 < 0)
                attachment.N3.E70 = 0;
            else
                attachment.N3.E70 = E70N3;
            if (E70N2 < 0)
                attachment.N2.E70 = 0;
            else
                attachment.N2.E70 = E70N2;
            if (E70N1 < 0)
                attachment.N1.E70 = 0;
            else
                attachment.N1.E70 = E70N1;
            if (E70 < 0)
                attachment.N.E70 = 0;
            else
                attachment.N.E70 = E70;
            // E70Sum must come from the stored, clamped row values, so it reads the attachment
            // rows rather than the local E70Nx variables, which may be negative; this block
            // therefore has to follow the clamping above.
            E70Sum = E70Sum + NullToZero(attachment.N6.E70);
            E70Sum = E70Sum + NullToZero(attachment.N5.E70);
            E70Sum = E70Sum + NullToZero(attachment.N4.E70);
            E70Sum = E70Sum + NullToZero(attachment.N3.E70);
            E70Sum = E70Sum + NullToZero(attachment.N2.E70);
            E70Sum = E70Sum + NullToZero(attachment.N1.E70);
            E70Sum = E70Sum + NullToZero(attachment.N.E70);
            attachment.E70Sum = E70Sum;


            E80Sum = E80Sum + NullToZero(attachment.N6.E80);
            E80Sum = E80Sum + NullToZero(attachment.N5.E80);
            E80Sum = E80Sum + NullToZero(attachment.N4.E80);
            E80Sum = E80Sum + NullToZero(attachment.N3.E80);
            E80Sum = E80Sum + NullToZero(attachment.N2.E80);
            E80Sum = E80Sum + NullToZero(attachment.N1.E80);
            E80Sum = E80Sum + NullToZero(attachment.N.E80);
            attachment.E80Sum = E80Sum;

            // E90 is the stored E70 minus E80 with no clamp: with E70 80 and E80 20 it is 60, but
            // with E80 100 it is -20, which Att06Validator reports both as negative and as E80
            // exceeding E70.
            attachment.N6.E90 = NullToZero(attachment.N6.E70) - NullToZero(attachment.N6.E80);
            attachment.N5.E90 = NullToZero(attachment.N5.E70) - NullToZero(attachment.N5.E80);
            attachment.N4.E90 = NullToZero(attachment.N4.E70) - NullToZero(attachment.N4.E80);
            attachment.N3.E90 = NullToZero(attachment.N3.E70) - NullToZero(attachment.N3.E80);
            attachment.N2.E90 = NullToZero(attachment.N2.E70) - NullToZero(attachment.N2.E80);
            attachment.N1.E90 = NullToZero(attachment.N1.E70) - NullToZero(attachment.N1.E80);
            attachment.N.E90 = NullToZero(attachment.N.E70) - NullToZero(attachment.N.E80);
            // E90Sum adds the signed row values, so a negative E90 in one row lowers the total.
            E90Sum = E90Sum + NullToZero(attachment.N6.E90);
            E90Sum = E90Sum + NullToZero(attachment.N5.E90);
            E90Sum = E90Sum + NullToZero(attachment.N4.E90);
            E90Sum = E90Sum + NullToZero(attachment.N3.E90);
            E90Sum = E90Sum + NullToZero(attachment.N2.E90);
            E90Sum = E90Sum + NullToZero(attachment.N1.E90);
            E90Sum = E90Sum + NullToZero(attachment.N.E90);
            attachment.E90Sum = E90Sum;

        }
    }
}
