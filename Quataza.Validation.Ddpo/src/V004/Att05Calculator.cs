/*
 * Fills in the derived cells of the Att05 section of a DOD_DDPO document and writes them back onto
 * the same object graph. CalculateInternal reads rows N11 down to N1 and N, and adds the input
 * columns E10, E20, E30, E35 and E50 into their Sum properties. It then builds each row's E40 from
 * that row's inputs, clamped at zero, and each row's E60 from that E40. E40 must be set before
 * E40Sum and E60 are computed, and E60 before E60Sum, so the order of the blocks matters.
 */
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
    public class Att05Calculator : Quataza.Validations.Common.Calculator
    {

        /// <summary>
        /// Takes no arguments and returns nothing; its result is the set of properties it assigns
        /// on Att05. Each total restarts from a fresh local, so running it again recomputes every
        /// derived cell from the same inputs.
        /// </summary>
        protected override void CalculateInternal()
        {
            // Casting through object lets this compile whatever the static type of base.Root is;
            // at run time it throws InvalidCastException if the document root is not a V004 Root.
            Root r = (Root)(object)base.Root;
            // Every later read and write goes through this reference, so the results land in the
            // document itself. A null anywhere on Envelope.Body.DOD_DDPO.Att05, or a null row such
            // as N11 or N, stops the method with a NullReferenceException and leaves the values
            // assigned so far in place.
            Att05 member = r.Envelope.Body.DOD_DDPO.Att05;



            // Totals start at 0 rather than null because adding to a null decimal? yields null,
            // which would wipe out every later term.
            decimal? iCalcTotal = 0;
            decimal? iCalcTotal20 = 0;
            decimal? iCalcTotal30 = 0;
            decimal? iCalcTotal35 = 0;
            decimal? iCalcTotal40 = 0;
            decimal? iCalcTotal50 = 0;
            decimal? iCalcTotal60 = 0;

            // Per-row E40 candidate, one for each row from N11 down to N; the zero start value is
            // overwritten before use.
            decimal? E11_MAL_FORM = 0;
            decimal? E10_MAL_FORM = 0;
            decimal? E9_MAL_FORM = 0;
            decimal? E8_MAL_FORM = 0;
            decimal? E7_MAL_FORM = 0;
            decimal? E6_MAL_FORM = 0;
            decimal? E5_MAL_FORM = 0;
            decimal? E4_MAL_FORM = 0;
            decimal? E3_MAL_FORM = 0;
            decimal? E2_MAL_FORM = 0;
            decimal? E1_MAL_FORM = 0;
            decimal? E_MAL_FORM = 0;


            //--
            iCalcTotal += NullToZero(member.N11.E10);
            iCalcTotal += NullToZero(member.N10.E10);
            iCalcTotal += NullToZero(member.N9.E10);
            iCalcTotal += NullToZero(member.N8.E10);
            iCalcTotal += NullToZero(member.N7.E10);
            iCalcTotal += NullToZero(member.N6.E10);
            iCalcTotal += NullToZero(member.N5.E10);
            iCalcTotal += NullToZero(member.N4.E10);
            iCalcTotal += NullToZero(member.N3.E10);
            iCalcTotal += NullToZero(member.N2.E10);
            iCalcTotal += NullToZero(member.N1.E10);
            iCalcTotal += NullToZero(member.N.E10);
            // E10Sum takes all twelve rows, N11 through N1 and N. Decimal addition throws
            // OverflowException rather than wrapping if a total leaves the decimal range.
            member.E10Sum = iCalcTotal;

            //--
            iCalcTotal20 += NullToZero(member.N11.E20);
            iCalcTotal20 += NullToZero(member.N10.E20);
            iCalcTotal20 += NullToZero(member.N9.E20);
            iCalcTotal20 += NullToZero(member.N8.E20);
            iCalcTotal20 += NullToZero(member.N7.E20);
            iCalcTotal20 += NullToZero(member.N6.E20);
            iCalcTotal20 += NullToZero(member.N5.E20);
            iCalcTotal20 += NullToZero(member.N4.E20);
            iCalcTotal20 += NullToZero(member.N3.E20);
            iCalcTotal20 += NullToZero(member.N2.E20);
            iCalcTotal20 += NullToZero(member.N1.E20);
            // Unlike E10Sum, E20Sum adds only eleven rows: N.E20 is not read here or anywhere else
            // in this method.
            member.E20Sum = iCalcTotal20;
            //--
            iCalcTotal30 += NullToZero(member.N11.E30);
            iCalcTotal30 += NullToZero(member.N10.E30);
            iCalcTotal30 += NullToZero(member.N9.E30);
            iCalcTotal30 += NullToZero(member.N8.E30);
            iCalcTotal30 += NullToZero(member.N7.E30);
            iCalcTotal30 += NullToZero(member.N6.E30);
            iCalcTotal30 += NullToZero(member.N5.E30);
            iCalcTotal30 += NullToZero(member.N4.E30);
            iCalcTotal30 += NullToZero(member.N3.E30);
            iCalcTotal30 += NullToZero(member.N2.E30);
            iCalcTotal30 += NullToZero(member.N1.E30);
            iCalcTotal30 += NullToZero(member.N.E30);
            member.E30Sum = iCalcTotal30;
            //--
            iCalcTotal35 += NullToZero(member.N11.E35);
            iCalcTotal35 += NullToZero(member.N10.E35);
            iCalcTotal35 += NullToZero(member.N9.E35);
            iCalcTotal35 += NullToZero(member.N8.E35);
            iCalcTotal35 += NullToZero(member.N7.E35);
            iCalcTotal35 += NullToZero(member.N6.E35);
            iCalcTotal35 += NullToZero(member.N5.E35);
            iCalcTotal35 += NullToZero(member.N4.E35);
            iCalcTotal35 += NullToZero(member.N3.E35);
            iCalcTotal35 += NullToZero(member.N2.E35);
            iCalcTotal35 += NullToZero(member.N1.E35);
            // E35Sum leaves out row N, and N.E35 is also left out of row N's E40 formula below.
            member.E35Sum = iCalcTotal35;
            //--
            E11_MAL_FORM = NullToZero(member.N11.E10) +
                NullToZero(member.N11.E20) + NullToZero(member.N11.E30) -
                NullToZero(member.N11.E35);

            // For each row from N11 to N1, the candidate is E10 + E20 + E30 - E35, for example 5 +
            // 3 + 2 - 4 = 6.
            E10_MAL_FORM = NullToZero(member.N10.E10) + NullToZero(member.N10.E20) +
                NullToZero(member.N10.E30) - NullToZero(member.N10.E35);

            E9_MAL_FORM = NullToZero(member.N9.E10) + NullToZero(member.N9.E20) +
                NullToZero(member.N9.E30) - NullToZero(member.N9.E35);

            E8_MAL_FORM = NullToZero(member.N8.E10) + NullToZero(member.N8.E20) +
                NullToZero(member.N8.E30) - NullToZero(member.N8.E35);

            E7_MAL_FORM = NullToZero(member.N7.E10) + NullToZero(member.N7.E20) +
                NullToZero(member.N7.E30) - NullToZero(member.N7.E35);

            E6_MAL_FORM = NullToZero(member.N6.E10) + NullToZero(member.N6.E20) +
                NullToZero(member.N6.E30) - NullToZero(member.N6.E35);

            E5_MAL_FORM = NullToZero(member.N5.E10) + NullToZero(member.N5.E20) +
                NullToZero(member.N5.E30) - NullToZero(member.N5.E35);

            E4_MAL_FORM = NullToZero(member.N4.E10) + NullToZero(member.N4.E20) +
                NullToZero(member.N4.E30) - NullToZero(member.N4.E35);

            E3_MAL_FORM = NullToZero(member.N3.E10) + NullToZero(member.N3.E20) +
                NullToZero(member.N3.E30) - NullToZero(member.N3.E35);

            E2_MAL_FORM = NullToZero(member.N2.E10) + NullToZero(member.N2.E20) +
                NullToZero(member.N2.E30) - NullToZero(member.N2.E35);

            E1_MAL_FORM = NullToZero(member.N1.E10) + NullToZero(member.N1.E20) +
                NullToZero(member.N1.E30) - NullToZero(member.N1.E35);

            // Row N uses only E10 + E30, with no E20 and no E35 term.
            E_MAL_FORM = NullToZero(member.N.E10) + NullToZero(member.N.E30);
            //nemojmo da nam se cudimo ako beje negativna brojka
            if (E11_MAL_FORM < 0) member.N11.E40 = 0;
            else member.N11.E40 = E11_MAL_FORM;
            // As for N11 just above, each row's E40 is its candidate clamped at zero: E10 5, E20
            // 3, E30 2 and E35 12 give a candidate of -2, so E40 becomes 0.
            if (E10_MAL_FORM < 0) member.N10.E40 = 0;
            else member.N10.E40 = E10_MAL_FORM;
            if (E9_MAL_FORM < 0) member.N9.E40 = 0;
            else member.N9.E40 = E9_MAL_FORM;
            if (E8_MAL_FORM < 0) member.N8.E40 = 0;
            else member.N8.E40 = E8_MAL_FORM;
            if (E7_MAL_FORM < 0) member.N7.E40 = 0;
            else member.N7.E40 = E7_MAL_FORM;
            if (E6_MAL_FORM < 0) member.N6.E40 = 0;
            else member.N6.E40 = E6_MAL_FORM;
            if (E5_MAL_FORM < 0) member.N5.E40 = 0;
            else member.N5.E40 = E5_MAL_FORM;
            if (E4_MAL_FORM < 0) member.N4.E40 = 0;
            else member.N4.E40 = E4_MAL_FORM;
            if (E3_MAL_FORM < 0) member.N3.E40 = 0;
            else member.N3.E40 = E3_MAL_FORM;
            if (E2_MAL_FORM < 0) member.N2.E40 = 0;
            else member.N2.E40 = E2_MAL_FORM;
            if (E1_MAL_FORM < 0) member.N1.E40 = 0;
            else member.N1.E40 = E1_MAL_FORM;
            if (E_MAL_FORM < 0) member.N.E40 = 0;
            else member.N.E40 = E_MAL_FORM;

            // Adds the E40 values assigned just above, after clamping, so no negative candidate
            // reaches E40Sum.
            iCalcTotal40 += NullToZero(member.N11.E40);
            iCalcTotal40 += NullToZero(member.N10.E40);
            iCalcTotal40 += NullToZero(member.N9.E40);
            iCalcTotal40 += NullToZero(member.N8.E40);
            iCalcTotal40 += NullToZero(member.N7.E40);
            iCalcTotal40 += NullToZero(member.N6.E40);
            iCalcTotal40 += NullToZero(member.N5.E40);
            iCalcTotal40 += NullToZero(member.N4.E40);
            iCalcTotal40 += NullToZero(member.N3.E40);
            iCalcTotal40 += NullToZero(member.N2.E40);
            iCalcTotal40 += NullToZero(member.N1.E40);
            iCalcTotal40 += NullToZero(member.N.E40);
            member.E40Sum = iCalcTotal40;

            //--
            iCalcTotal50 += NullToZero(member.N11.E50);
            iCalcTotal50 += NullToZero(member.N10.E50);
            iCalcTotal50 += NullToZero(member.N9.E50);
            iCalcTotal50 += NullToZero(member.N8.E50);
            iCalcTotal50 += NullToZero(member.N7.E50);
            iCalcTotal50 += NullToZero(member.N6.E50);
            iCalcTotal50 += NullToZero(member.N5.E50);
            iCalcTotal50 += NullToZero(member.N4.E50);
            iCalcTotal50 += NullToZero(member.N3.E50);
            iCalcTotal50 += NullToZero(member.N2.E50);
            iCalcTotal50 += NullToZero(member.N1.E50);
            // E50 is an input; E50Sum covers N11 through N1 only, although N.E50 is still
            // subtracted for row N's E60 below.
            member.E50Sum = iCalcTotal50;

            //---E60
            member.N11.E60 = NullToZero(member.N11.E40) - NullToZero(member.N11.E50);
            // Each row's E60 is its clamped E40 minus its E50 and is not clamped itself, so it may
            // be negative: E40 7 and E50 10 give E60 -3. These lines read the E40 values assigned
            // above; placed before that block, they would use whatever E40 held on entry.
            member.N10.E60 = NullToZero(member.N10.E40) - NullToZero(member.N10.E50);
            member.N9.E60 = NullToZero(member.N9.E40) - NullToZero(member.N9.E50);
            member.N8.E60 = NullToZero(member.N8.E40) - NullToZero(member.N8.E50);
            member.N7.E60 = NullToZero(member.N7.E40) - NullToZero(member.N7.E50);
            member.N6.E60 = NullToZero(member.N6.E40) - NullToZero(member.N6.E50);
            member.N5.E60 = NullToZero(member.N5.E40) - NullToZero(member.N5.E50);
            member.N4.E60 = NullToZero(member.N4.E40) - NullToZero(member.N4.E50);
            member.N3.E60 = NullToZero(member.N3.E40) - NullToZero(member.N3.E50);
            member.N2.E60 = NullToZero(member.N2.E40) - NullToZero(member.N2.E50);
            member.N1.E60 = NullToZero(member.N1.E40) - NullToZero(member.N1.E50);
            member.N.E60 = NullToZero(member.N.E40) - NullToZero(member.N.E50);

            // E60Sum adds all twelve rows, negative E60 values included, so it can fall below
            // zero.
            iCalcTotal60 += NullToZero(member.N11.E60);
            iCalcTotal60 += NullToZero(member.N10.E60);
            iCalcTotal60 += NullToZero(member.N9.E60);
            iCalcTotal60 += NullToZero(member.N8.E60);
            iCalcTotal60 += NullToZero(member.N7.E60);
            iCalcTotal60 += NullToZero(member.N6.E60);
            iCalcTotal60 += NullToZero(member.N5.E60);
            iCalcTotal60 += NullToZero(member.N4.E60);
            iCalcTotal60 += NullToZero(member.N3.E60);
            iCalcTotal60 += NullToZero(member.N2.E60);
            iCalcTotal60 += NullToZero(member.N1.E60);
            iCalcTotal60 += NullToZero(member.N.E60);
            member.E60Sum = iCalcTotal60;

        }
    }
}
