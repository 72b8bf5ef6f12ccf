/*
 * Fills in the computed cells and column totals of the Att05 section of a V006 DOD_DDPO document,
 * writing into the same object it reads. The one override casts the base Root, sums the input
 * columns over the rows, and sets each row's E40 to E10 + E20 + E30 - E35, floored at zero. It
 * then sets each row's E60 to E40 - E50 and finally stores seven column totals. The order matters:
 * E40 must be stored before it is totalled and before E60 is derived from it, and E60 must be
 * stored before its total.
 */
namespace Quataza.Validation.Ddpo.V006
{
    using Quataza.Classes.Ddpo.V006;

    /// <summary>
    /// Only CalculateInternal is added here; NullToZero and the Root property are inherited from
    /// the Calculator base class.
    /// </summary>
    public class Att05Calculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Every result is written back into the Att05 object it reads. Calling it again with E10,
        /// E20, E30, E35 and E50 unchanged reproduces the same E40, E60 and totals.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException when the base Root is of another type, so this
            // calculator fits only documents built from the V006 classes.
            var root = (Root)this.Root;
            // This chain and each row from N20 to N1 plus N are dereferenced without null checks.
            // All rows are first read in the E10 sum, so a missing section or row throws
            // NullReferenceException before anything is written.
            var att05 = root.Envelope.Body.DOD_DDPO.Att05;

            // The totals start at zero rather than null so that += has a value to add to; under
            // lifted decimal arithmetic a null start would leave the total null.
            decimal? vsego10 = 0;
            decimal? vsego20 = 0;
            decimal? vsego30 = 0;
            decimal? vsego35 = 0;
            decimal? vsego40 = 0;
            decimal? vsego50 = 0;
            decimal? vsego60 = 0;

            // These hold each row's unclamped E10 + E20 + E30 - E35. Despite their names they only
            // stage the E40 values, and none of them is ever written to an E60 cell.
            decimal? N20E60 = 0;
            decimal? N19E60 = 0;
            decimal? N18E60 = 0;
            decimal? N17E60 = 0;
            decimal? N16E60 = 0;
            decimal? N15E60 = 0;
            decimal? N14E60 = 0;
            decimal? N13E60 = 0;
            decimal? N12E60 = 0;
            decimal? N11E60 = 0;
            decimal? N10E60 = 0;
            decimal? N9E60 = 0;
            decimal? N8E60 = 0;
            decimal? N7E60 = 0;
            decimal? N6E60 = 0;
            decimal? N5E60 = 0;
            decimal? N4E60 = 0;
            decimal? N3E60 = 0;
            decimal? N2E60 = 0;
            decimal? N1E60 = 0;
            decimal? NE60 = 0;
            
            // The E10 total covers all 21 rows, N20 through N1 plus N, and NullToZero makes an
            // empty cell count as zero. Example: E10 values of 5 in N20 and 3 in N, with all other
            // cells empty, give 8.
            vsego10 += 
                     NullToZero(att05.N20.E10)
                   + NullToZero(att05.N19.E10)
                   + NullToZero(att05.N18.E10)
                   + NullToZero(att05.N17.E10)
                   + NullToZero(att05.N16.E10)
                   + NullToZero(att05.N15.E10)
                   + NullToZero(att05.N14.E10)
                   + NullToZero(att05.N13.E10)
                   + NullToZero(att05.N12.E10)
                   + NullToZero(att05.N11.E10)
                   + NullToZero(att05.N10.E10)
                   + NullToZero(att05.N9.E10)
                   + NullToZero(att05.N8.E10)
                   + NullToZero(att05.N7.E10)
                   + NullToZero(att05.N6.E10)
                   + NullToZero(att05.N5.E10)
                   + NullToZero(att05.N4.E10)
                   + NullToZero(att05.N3.E10)
                   + NullToZero(att05.N2.E10)
                   + NullToZero(att05.N1.E10)
                   + NullToZero(att05.N.E10);

            // Unlike the E10 total, this sum stops at N1 and leaves out N.E20; row N's E20 also
            // plays no part in its E40 below.
            vsego20 +=
                      NullToZero(att05.N20.E20)
                    + NullToZero(att05.N19.E20)
                    + NullToZero(att05.N18.E20)
                    + NullToZero(att05.N17.E20)
                    + NullToZero(att05.N16.E20)
                    + NullToZero(att05.N15.E20)
                    + NullToZero(att05.N14.E20)
                    + NullToZero(att05.N13.E20)
                    + NullToZero(att05.N12.E20)
                    + NullToZero(att05.N11.E20)
                    + NullToZero(att05.N10.E20)
                    + NullToZero(att05.N9.E20)
                    + NullToZero(att05.N8.E20)
                    + NullToZero(att05.N7.E20)
                    + NullToZero(att05.N6.E20)
                    + NullToZero(att05.N5.E20)
                    + NullToZero(att05.N4.E20)
                    + NullToZero(att05.N3.E20)
                    + NullToZero(att05.N2.E20)
                    + NullToZero(att05.N1.E20);

            // Like E10 and unlike E20, the E30 total includes row N.
            vsego30 +=
                      NullToZero(att05.N20.E30)
                    + NullToZero(att05.N19.E30)
                    + NullToZero(att05.N18.E30)
                    + NullToZero(att05.N17.E30)
                    + NullToZero(att05.N16.E30)
                    + NullToZero(att05.N15.E30)
                    + NullToZero(att05.N14.E30)
                    + NullToZero(att05.N13.E30)
                    + NullToZero(att05.N12.E30)
                    + NullToZero(att05.N11.E30)
                    + NullToZero(att05.N10.E30)
                    + NullToZero(att05.N9.E30)
                    + NullToZero(att05.N8.E30)
                    + NullToZero(att05.N7.E30)
                    + NullToZero(att05.N6.E30)
                    + NullToZero(att05.N5.E30)
                    + NullToZero(att05.N4.E30)
                    + NullToZero(att05.N3.E30)
                    + NullToZero(att05.N2.E30)
                    + NullToZero(att05.N1.E30)
                    + NullToZero(att05.N.E30);

            // E35 is summed over N20 to N1 only; row N's E35 is neither totalled nor subtracted
            // from its own E40.
            vsego35 +=
                      NullToZero(att05.N20.E35)
                    + NullToZero(att05.N19.E35)
                    + NullToZero(att05.N18.E35)
                    + NullToZero(att05.N17.E35)
                    + NullToZero(att05.N16.E35)
                    + NullToZero(att05.N15.E35)
                    + NullToZero(att05.N14.E35)
                    + NullToZero(att05.N13.E35)
                    + NullToZero(att05.N12.E35)
                    + NullToZero(att05.N11.E35)
                    + NullToZero(att05.N10.E35)
                    + NullToZero(att05.N9.E35)
                    + NullToZero(att05.N8.E35)
                    + NullToZero(att05.N7.E35)
                    + NullToZero(att05.N6.E35)
                    + NullToZero(att05.N5.E35)
                    + NullToZero(att05.N4.E35)
                    + NullToZero(att05.N3.E35)
                    + NullToZero(att05.N2.E35)
                    + NullToZero(att05.N1.E35);

            // Each row's E40 candidate is E10 + E20 + E30 - E35, with empty cells read as zero.
            // Example: E10 100, E20 20, E30 empty and E35 150 give -30; with E35 at 50 instead the
            // result is 70.
            N20E60 = NullToZero(att05.N20.E10) + NullToZero(att05.N20.E20) + NullToZero(att05.N20.E30) - NullToZero(att05.N20.E35);
            N19E60 = NullToZero(att05.N19.E10) + NullToZero(att05.N19.E20) + NullToZero(att05.N19.E30) - NullToZero(att05.N19.E35);
            N18E60 = NullToZero(att05.N18.E10) + NullToZero(att05.N18.E20) + NullToZero(att05.N18.E30) - NullToZero(att05.N18.E35);
            N17E60 = NullToZero(att05.N17.E10) + NullToZero(att05.N17.E20) + NullToZero(att05.N17.E30) - NullToZero(att05.N17.E35);
            N16E60 = NullToZero(att05.N16.E10) + NullToZero(att05.N16.E20) + NullToZero(att05.N16.E30) - NullToZero(att05.N16.E35);
            N15E60 = NullToZero(att05.N15.E10) + NullToZero(att05.N15.E20) + NullToZero(att05.N15.E30) - NullToZero(att05.N15.E35);
            N14E60 = NullToZero(att05.N14.E10) + NullToZero(att05.N14.E20) + NullToZero(att05.N14.E30) - NullToZero(att05.N14.E35);
            N13E60 = NullToZero(att05.N13.E10) + NullToZero(att05.N13.E20) + NullToZero(att05.N13.E30) - NullToZero(att05.N13.E35);
            N12E60 = NullToZero(att05.N12.E10) + NullToZero(att05.N12.E20) + NullToZero(att05.N12.E30) - NullToZero(att05.N12.E35);
            N11E60 = NullToZero(att05.N11.E10) + NullToZero(att05.N11.E20) + NullToZero(att05.N11.E30) - NullToZero(att05.N11.E35);
            N10E60 = NullToZero(att05.N10.E10) + NullToZero(att05.N10.E20) + NullToZero(att05.N10.E30) - NullToZero(att05.N10.E35);
            N9E60 = NullToZero(att05.N9.E10) + NullToZero(att05.N9.E20) + NullToZero(att05.N9.E30) - NullToZero(att05.N9.E35);
            N8E60 = NullToZero(att05.N8.E10) + NullToZero(att05.N8.E20) + NullToZero(att05.N8.E30) - NullToZero(att05.N8.E35);
            N7E60 = NullToZero(att05.N7.E10) + NullToZero(att05.N7.E20) + NullToZero(att05.N7.E30) - NullToZero(att05.N7.E35);
            N6E60 = NullToZero(att05.N6.E10) + NullToZero(att05.N6.E20) + NullToZero(att05.N6.E30) - NullToZero(att05.N6.E35);
            N5E60 = NullToZero(att05.N5.E10) + NullToZero(att05.N5.E20) + NullToZero(att05.N5.E30) - NullToZero(att05.N5.E35);
            N4E60 = NullToZero(att05.N4.E10) + NullToZero(att05.N4.E20) + NullToZero(att05.N4.E30) - NullToZero(att05.N4.E35);
            N3E60 = NullToZero(att05.N3.E10) + NullToZero(att05.N3.E20) + NullToZero(att05.N3.E30) - NullToZero(att05.N3.E35);
            N2E60 = NullToZero(att05.N2.E10) + NullToZero(att05.N2.E20) + NullToZero(att05.N2.E30) - NullToZero(att05.N2.E35);
            N1E60 = NullToZero(att05.N1.E10) + NullToZero(att05.N1.E20) + NullToZero(att05.N1.E30) - NullToZero(att05.N1.E35);
            // Row N adds only E10 and E30, with no E20 term and no E35 subtraction. Example: E10
            // 12 and E30 4 give 16, whatever E20 and E35 hold.
            NE60 = NullToZero(att05.N.E10) + NullToZero(att05.N.E30);

            // Each candidate is floored at zero and replaces the row's existing E40: the -30 from
            // the example above is stored as 0, while 70 is stored as is. A null candidate makes
            // the lifted comparison false, so the else branch would store the null.
            if (N20E60 < 0) { att05.N20.E40 = 0;} else {att05.N20.E40 = N20E60;}
            if (N19E60 < 0) { att05.N19.E40 = 0;} else {att05.N19.E40 = N19E60;}
            if (N18E60 < 0) { att05.N18.E40 = 0;} else {att05.N18.E40 = N18E60;}
            if (N17E60 < 0) { att05.N17.E40 = 0;} else {att05.N17.E40 = N17E60;}
            if (N16E60 < 0) { att05.N16.E40 = 0;} else {att05.N16.E40 = N16E60;}
            if (N15E60 < 0) { att05.N15.E40 = 0;} else {att05.N15.E40 = N15E60;}
            if (N14E60 < 0) { att05.N14.E40 = 0;} else {att05.N14.E40 = N14E60;}
            if (N13E60 < 0) { att05.N13.E40 = 0;} else {att05.N13.E40 = N13E60;}
            if (N12E60 < 0) { att05.N12.E40 = 0;} else {att05.N12.E40 = N12E60;}
            if (N11E60 < 0) { att05.N11.E40 = 0;} else {att05.N11.E40 = N11E60;}
            if (N10E60 < 0) { att05.N10.E40 = 0;} else {att05.N10.E40 = N10E60;}
            if (N9E60 < 0) { att05.N9.E40 = 0;} else {att05.N9.E40 = N9E60;}
            if (N8E60 < 0) { att05.N8.E40 = 0;} else {att05.N8.E40 = N8E60;}
            if (N7E60 < 0) { att05.N7.E40 = 0;} else {att05.N7.E40 = N7E60;}
            if (N6E60 < 0) { att05.N6.E40 = 0;} else {att05.N6.E40 = N6E60;}
            if (N5E60 < 0) { att05.N5.E40 = 0;} else {att05.N5.E40 = N5E60;}
            if (N4E60 < 0) { att05.N4.E40 = 0;} else {att05.N4.E40 = N4E60;}
            if (N3E60 < 0) { att05.N3.E40 = 0;} else {att05.N3.E40 = N3E60;}
            if (N2E60 < 0) { att05.N2.E40 = 0;} else {att05.N2.E40 = N2E60;}
            if (N1E60 < 0) { att05.N1.E40 = 0;} else {att05.N1.E40 = N1E60;}
            if (NE60 < 0) { att05.N.E40 = 0;} else { att05.N.E40 = NE60;}

            // This sum reads the E40 values just stored, so it has to stay after the assignments
            // above.
            vsego40 +=
                      NullToZero(att05.N20.E40)
                    + NullToZero(att05.N19.E40)
                    + NullToZero(att05.N18.E40)
                    + NullToZero(att05.N17.E40)
                    + NullToZero(att05.N16.E40)
                    + NullToZero(att05.N15.E40)
                    + NullToZero(att05.N14.E40)
                    + NullToZero(att05.N13.E40)
                    + NullToZero(att05.N12.E40)
                    + NullToZero(att05.N11.E40)
                    + NullToZero(att05.N10.E40)
                    + NullToZero(att05.N9.E40)
                    + NullToZero(att05.N8.E40)
                    + NullToZero(att05.N7.E40)
                    + NullToZero(att05.N6.E40)
                    + NullToZero(att05.N5.E40)
                    + NullToZero(att05.N4.E40)
                    + NullToZero(att05.N3.E40)
                    + NullToZero(att05.N2.E40)
                    + NullToZero(att05.N1.E40)
                    + NullToZero(att05.N.E40);

            // E50 is an input column that is read here, never computed. As with E20 and E35, its
            // total leaves out row N, although N.E50 still feeds N.E60 below.
            vsego50 +=
                      NullToZero(att05.N20.E50)
                    + NullToZero(att05.N19.E50)
                    + NullToZero(att05.N18.E50)
                    + NullToZero(att05.N17.E50)
                    + NullToZero(att05.N16.E50)
                    + NullToZero(att05.N15.E50)
                    + NullToZero(att05.N14.E50)
                    + NullToZero(att05.N13.E50)
                    + NullToZero(att05.N12.E50)
                    + NullToZero(att05.N11.E50)
                    + NullToZero(att05.N10.E50)
                    + NullToZero(att05.N9.E50)
                    + NullToZero(att05.N8.E50)
                    + NullToZero(att05.N7.E50)
                    + NullToZero(att05.N6.E50)
                    + NullToZero(att05.N5.E50)
                    + NullToZero(att05.N4.E50)
                    + NullToZero(att05.N3.E50)
                    + NullToZero(att05.N2.E50)
                    + NullToZero(att05.N1.E50);
  
            // E60 is E40 minus E50 and, unlike E40, is not floored, so it can be negative.
            // Example: E40 70 and E50 30 give 40; E40 0 and E50 10 give -10. These lines read E40
            // back from the rows, so they must follow the E40 assignments.
            att05.N20.E60 = NullToZero(att05.N20.E40) - NullToZero(att05.N20.E50);
            att05.N19.E60 = NullToZero(att05.N19.E40) - NullToZero(att05.N19.E50);
            att05.N18.E60 = NullToZero(att05.N18.E40) - NullToZero(att05.N18.E50);
            att05.N17.E60 = NullToZero(att05.N17.E40) - NullToZero(att05.N17.E50);
            att05.N16.E60 = NullToZero(att05.N16.E40) - NullToZero(att05.N16.E50);
            att05.N15.E60 = NullToZero(att05.N15.E40) - NullToZero(att05.N15.E50);
            att05.N14.E60 = NullToZero(att05.N14.E40) - NullToZero(att05.N14.E50);
            att05.N13.E60 = NullToZero(att05.N13.E40) - NullToZero(att05.N13.E50);
            att05.N12.E60 = NullToZero(att05.N12.E40) - NullToZero(att05.N12.E50);
            att05.N11.E60 = NullToZero(att05.N11.E40) - NullToZero(att05.N11.E50);
            att05.N10.E60 = NullToZero(att05.N10.E40) - NullToZero(att05.N10.E50);
            att05.N9.E60 = NullToZero(att05.N9.E40) - NullToZero(att05.N9.E50);
            att05.N8.E60 = NullToZero(att05.N8.E40) - NullToZero(att05.N8.E50);
            att05.N7.E60 = NullToZero(att05.N7.E40) - NullToZero(att05.N7.E50);
            att05.N6.E60 = NullToZero(att05.N6.E40) - NullToZero(att05.N6.E50);
            att05.N5.E60 = NullToZero(att05.N5.E40) - NullToZero(att05.N5.E50);
            att05.N4.E60 = NullToZero(att05.N4.E40) - NullToZero(att05.N4.E50);
            att05.N3.E60 = NullToZero(att05.N3.E40) - NullToZero(att05.N3.E50);
            att05.N2.E60 = NullToZero(att05.N2.E40) - NullToZero(att05.N2.E50);
            att05.N1.E60 = NullToZero(att05.N1.E40) - NullToZero(att05.N1.E50);
            // Row N takes its E60 from its own E40 and E50, the same way as every other row.
            att05.N.E60 = NullToZero(att05.N.E40) - NullToZero(att05.N.E50);

            // This total includes row N and reads the E60 values just written, so negative row
            // values lower it.
            vsego60 +=
                      NullToZero(att05.N20.E60)
                    + NullToZero(att05.N19.E60)
                    + NullToZero(att05.N18.E60)
                    + NullToZero(att05.N17.E60)
                    + NullToZero(att05.N16.E60)
                    + NullToZero(att05.N15.E60)
                    + NullToZero(att05.N14.E60)
                    + NullToZero(att05.N13.E60)
                    + NullToZero(att05.N12.E60)
                    + NullToZero(att05.N11.E60)
                    + NullToZero(att05.N10.E60)
                    + NullToZero(att05.N9.E60)
                    + NullToZero(att05.N8.E60)
                    + NullToZero(att05.N7.E60)
                    + NullToZero(att05.N6.E60)
                    + NullToZero(att05.N5.E60)
                    + NullToZero(att05.N4.E60)
                    + NullToZero(att05.N3.E60)
                    + NullToZero(att05.N2.E60)
                    + NullToZero(att05.N1.E60)
                    + NullToZero(att05.N.E60);

            // The totals are stored last, once every row value they depend on is final, and each
            // one replaces the section's previous total.
            att05.E10Sum = vsego10;
            att05.E20Sum = vsego20;
            att05.E30Sum = vsego30;
            att05.E35Sum = vsego35;
            att05.E40Sum = vsego40;
            att05.E50Sum = vsego50;
            att05.E60Sum = vsego60;
        }
    }
}
