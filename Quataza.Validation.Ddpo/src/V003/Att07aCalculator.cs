/*
 * Fills in the derived fields of the Att07a section in place: column totals across the rows N7 to
 * N1 and N, a per-row E60 value built from that row's E10 to E55 entries and floored at zero, and
 * a per-row E80 value of E60 minus E70. Each input passes through NullToZero before any
 * arithmetic, and each result is written back onto the same att07a object it was read from. The
 * steps must run in the shown order, because E60Sum and every E80 read the E60 values that the
 * flooring step has just stored.
 */
namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Classes;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using Quataza.Validations.Common;
    using rootObject = Quataza.Classes.Ddpo.V003.Root;

    internal class Att07aCalculator : Calculator
    {
        /// <summary>
        /// Every E60, E80 and total is recomputed from zeroed locals and the E10 to E55 and E70
        /// inputs, never from its own earlier value, so a repeated run over unchanged inputs writes
        /// the same results.
        /// </summary>
        protected override void CalculateInternal()
        {
            // A direct cast, so a Root of any other type throws InvalidCastException instead of
            // skipping the calculation.
            var valBase = (rootObject)Root;

            // The chain and every row object N7 to N are dereferenced without checks, so a null
            // anywhere among them throws NullReferenceException.
            var att07a = valBase.Envelope.Body.DOD_DDPO.Att07a;

            // Totals start at 0 rather than null, so adding values to them yields a value instead
            // of a null.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E55Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;
            decimal? E80Sum = 0;

            // Raw per-row E60 results before flooring; each one is assigned before it is read.
            decimal? N7_E60;
            decimal? N6_E60;
            decimal? N5_E60;
            decimal? N4_E60;
            decimal? N3_E60;
            decimal? N2_E60;
            decimal? N1_E60;
            decimal? N_E60;

            /*uzeti u obzir sumu ukupnih troskova u 2010*/
            E10Sum = E10Sum + NullToZero(att07a.N.E10);
            // Only row N contributes to E10Sum, even though the E10 of every row also feeds that
            // row's E60.
            att07a.E10Sum = E10Sum;

            // E20Sum and E40Sum cover rows N7 to N1 only; row N contributes nothing to them.
            E20Sum = E20Sum + NullToZero(att07a.N7.E20);
            E20Sum = E20Sum + NullToZero(att07a.N6.E20);
            E20Sum = E20Sum + NullToZero(att07a.N5.E20);
            E20Sum = E20Sum + NullToZero(att07a.N4.E20);
            E20Sum = E20Sum + NullToZero(att07a.N3.E20);
            E20Sum = E20Sum + NullToZero(att07a.N2.E20);
            E20Sum = E20Sum + NullToZero(att07a.N1.E20);
            att07a.E20Sum = E20Sum;

            // Only rows N3, N2 and N1 contribute to E30Sum.
            E30Sum = E30Sum + NullToZero(att07a.N3.E30);
            E30Sum = E30Sum + NullToZero(att07a.N2.E30);
            E30Sum = E30Sum + NullToZero(att07a.N1.E30);
            att07a.E30Sum = E30Sum;

            E40Sum = E40Sum + NullToZero(att07a.N7.E40);
            E40Sum = E40Sum + NullToZero(att07a.N6.E40);
            E40Sum = E40Sum + NullToZero(att07a.N5.E40);
            E40Sum = E40Sum + NullToZero(att07a.N4.E40);
            E40Sum = E40Sum + NullToZero(att07a.N3.E40);
            E40Sum = E40Sum + NullToZero(att07a.N2.E40);
            E40Sum = E40Sum + NullToZero(att07a.N1.E40);
            att07a.E40Sum = E40Sum;

            // E50Sum and E55Sum, unlike the E20 to E40 totals, include all eight rows.
            E50Sum = E50Sum + NullToZero(att07a.N7.E50);
            E50Sum = E50Sum + NullToZero(att07a.N6.E50);
            E50Sum = E50Sum + NullToZero(att07a.N5.E50);
            E50Sum = E50Sum + NullToZero(att07a.N4.E50);
            E50Sum = E50Sum + NullToZero(att07a.N3.E50);
            E50Sum = E50Sum + NullToZero(att07a.N2.E50);
            E50Sum = E50Sum + NullToZero(att07a.N1.E50);
            E50Sum = E50Sum + NullToZero(att07a.N.E50);
            att07a.E50Sum = E50Sum;

            E55Sum = E55Sum + NullToZero(att07a.N7.E55);
            E55Sum = E55Sum + NullToZero(att07a.N6.E55);
            E55Sum = E55Sum + NullToZero(att07a.N5.E55);
            E55Sum = E55Sum + NullToZero(att07a.N4.E55);
            E55Sum = E55Sum + NullToZero(att07a.N3.E55);
            E55Sum = E55Sum + NullToZero(att07a.N2.E55);
            E55Sum = E55Sum + NullToZero(att07a.N1.E55);
            E55Sum = E55Sum + NullToZero(att07a.N.E55);
            att07a.E55Sum = E55Sum;

            /*izracun uprljenosti izvoda*/

            N7_E60 = NullToZero(att07a.N7.E10) +
                NullToZero(att07a.N7.E20) -
                NullToZero(att07a.N7.E30) +
                NullToZero(att07a.N7.E40) +
                NullToZero(att07a.N7.E50) +
                NullToZero(att07a.N7.E55);
            // Same formula as N7 above, E10 + E20 - E30 + E40 + E50 + E55, with E30 the only
            // subtracted term; for example 100 + 20 - 150 + 0 + 0 + 10 = -20.
            N6_E60 = NullToZero(att07a.N6.E10) +
                NullToZero(att07a.N6.E20) -
                NullToZero(att07a.N6.E30) +
                NullToZero(att07a.N6.E40) +
                NullToZero(att07a.N6.E50) +
                NullToZero(att07a.N6.E55);
            N5_E60 = NullToZero(att07a.N5.E10) +
                NullToZero(att07a.N5.E20) -
                NullToZero(att07a.N5.E30) +
                NullToZero(att07a.N5.E40) +
                NullToZero(att07a.N5.E50) +
                NullToZero(att07a.N5.E55);
            N4_E60 = NullToZero(att07a.N4.E10) +
                NullToZero(att07a.N4.E20) -
                NullToZero(att07a.N4.E30) +
                NullToZero(att07a.N4.E40) +
                NullToZero(att07a.N4.E50) +
                NullToZero(att07a.N4.E55);
            N3_E60 = NullToZero(att07a.N3.E10) +
                NullToZero(att07a.N3.E20) -
                NullToZero(att07a.N3.E30) +
                NullToZero(att07a.N3.E40) +
                NullToZero(att07a.N3.E50) +
                NullToZero(att07a.N3.E55);
            N2_E60 = NullToZero(att07a.N2.E10) +
                NullToZero(att07a.N2.E20) -
                NullToZero(att07a.N2.E30) +
                NullToZero(att07a.N2.E40) +
                NullToZero(att07a.N2.E50) +
                NullToZero(att07a.N2.E55);
            N1_E60 = NullToZero(att07a.N1.E10) +
                NullToZero(att07a.N1.E20) -
                NullToZero(att07a.N1.E30) +
                NullToZero(att07a.N1.E40) +
                NullToZero(att07a.N1.E50) +
                NullToZero(att07a.N1.E55);
            // Row N has no E20, E30 or E40 terms, so its E60 is only E10 + E50 + E55 and cannot be
            // reduced by a subtraction.
            N_E60 = NullToZero(att07a.N.E10) +
                NullToZero(att07a.N.E50) +
                NullToZero(att07a.N.E55);

            //ukupno
            if (N7_E60 < 0)
                att07a.N7.E60 = 0;
            else
                att07a.N7.E60 = N7_E60;
            // Negative results are stored as 0, so -20 becomes 0; if a raw value were null, the
            // lifted comparison would be false and the null would be stored unchanged.
            if (N6_E60 < 0)
                att07a.N6.E60 = 0;
            else
                att07a.N6.E60 = N6_E60;
            if (N5_E60 < 0)
                att07a.N5.E60 = 0;
            else
                att07a.N5.E60 = N5_E60;
            if (N4_E60 < 0)
                att07a.N4.E60 = 0;
            else
                att07a.N4.E60 = N4_E60;
            if (N3_E60 < 0)
                att07a.N3.E60 = 0;
            else
                att07a.N3.E60 = N3_E60;
            if (N2_E60 < 0)
                att07a.N2.E60 = 0;
            else
                att07a.N2.E60 = N2_E60;
            if (N1_E60 < 0)
                att07a.N1.E60 = 0;
            else
                att07a.N1.E60 = N1_E60;
            if (N_E60 < 0)
                att07a.N.E60 = 0;
            else
                att07a.N.E60 = N_E60;

            // Sums the stored, floored E60 fields rather than the raw locals, so a negative row
            // result cannot lower the total.
            E60Sum = E60Sum + NullToZero(att07a.N7.E60);
            E60Sum = E60Sum + NullToZero(att07a.N6.E60);
            E60Sum = E60Sum + NullToZero(att07a.N5.E60);
            E60Sum = E60Sum + NullToZero(att07a.N4.E60);
            E60Sum = E60Sum + NullToZero(att07a.N3.E60);
            E60Sum = E60Sum + NullToZero(att07a.N2.E60);
            E60Sum = E60Sum + NullToZero(att07a.N1.E60);
            E60Sum = E60Sum + NullToZero(att07a.N.E60);
            att07a.E60Sum = E60Sum;

            /*razlika u odnosu na prethodnu godinu*/
            E70Sum = E70Sum + NullToZero(att07a.N7.E70);
            // E70 is only read here, never computed, and all eight rows contribute to its total.
            E70Sum = E70Sum + NullToZero(att07a.N6.E70);
            E70Sum = E70Sum + NullToZero(att07a.N5.E70);
            E70Sum = E70Sum + NullToZero(att07a.N4.E70);
            E70Sum = E70Sum + NullToZero(att07a.N3.E70);
            E70Sum = E70Sum + NullToZero(att07a.N2.E70);
            E70Sum = E70Sum + NullToZero(att07a.N1.E70);
            E70Sum = E70Sum + NullToZero(att07a.N.E70);
            att07a.E70Sum = E70Sum;

            /*prekoracenje emisije*/
            att07a.N7.E80 = NullToZero(att07a.N7.E60) - NullToZero(att07a.N7.E70);
            // E80 is the stored, floored E60 minus E70 and is not floored itself, so a row with
            // E60 0 and E70 5 gets -5; it depends on the E60 fields having been written above.
            att07a.N6.E80 = NullToZero(att07a.N6.E60) - NullToZero(att07a.N6.E70);
            att07a.N5.E80 = NullToZero(att07a.N5.E60) - NullToZero(att07a.N5.E70);
            att07a.N4.E80 = NullToZero(att07a.N4.E60) - NullToZero(att07a.N4.E70);
            att07a.N3.E80 = NullToZero(att07a.N3.E60) - NullToZero(att07a.N3.E70);
            att07a.N2.E80 = NullToZero(att07a.N2.E60) - NullToZero(att07a.N2.E70);
            att07a.N1.E80 = NullToZero(att07a.N1.E60) - NullToZero(att07a.N1.E70);
            att07a.N.E80 = NullToZero(att07a.N.E60) - NullToZero(att07a.N.E70);

            // Negative E80 rows are included, so they offset positive rows; for example, rows of
            // -5 and 12 give a total of 7.
            E80Sum = E80Sum + NullToZero(att07a.N7.E80);
            E80Sum = E80Sum + NullToZero(att07a.N6.E80);
            E80Sum = E80Sum + NullToZero(att07a.N5.E80);
            E80Sum = E80Sum + NullToZero(att07a.N4.E80);
            E80Sum = E80Sum + NullToZero(att07a.N3.E80);
            E80Sum = E80Sum + NullToZero(att07a.N2.E80);
            E80Sum = E80Sum + NullToZero(att07a.N1.E80);
            E80Sum = E80Sum + NullToZero(att07a.N.E80);
            att07a.E80Sum = E80Sum;
        }
    }
}
