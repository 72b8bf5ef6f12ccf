/*
 * Fills in the derived row values and column totals of the Att05 section, working in place on the
 * loaded document. CalculateInternal takes the section from the typed root and totals columns E10,
 * E20, E30 and E35 across rows N20 down to N1; the E10 and E30 totals also include the row N. It
 * then gives each row an E40 built from its other columns and floored at zero, totals E50, sets
 * each row's E60 to its E40 less its E50, and totals that. The regions must run in this order,
 * because the E40 total, the E60 rows and the E60 total read back values written earlier in the
 * same call.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    /// <summary>
    /// Derives from Calculator, which supplies the Root property and the NullToZero helper that
    /// every term below goes through.
    /// </summary>
    public class Att05Calculator : Calculator
    {
        /// <summary>
        /// Returns nothing: results are written into the section's own objects, so callers see them
        /// on the same Root instance. Every row object, N20 to N1 and N, is dereferenced without a
        /// null check, so a missing row throws NullReferenceException partway through, leaving the
        /// totals and rows set up to that point.
        /// </summary>
        protected override void CalculateInternal()
        {
            // An explicit cast throws InvalidCastException if Root holds another type, so Root
            // must hold the Root class from the imported V008 namespace.
            var root = (Root)Root;
            // content refers to the live Att05 object, so each assignment below changes the
            // document itself rather than a local result.
            var content = root.Envelope.Body.DOD_DDPO.Att05;
            // The accumulators start at 0, not null, because lifted decimal? addition gives null
            // when either side is null; a non-null start lets each += keep a number as long as its
            // right-hand side is non-null.
            decimal? sum10 = 0;
            decimal? sum20 = 0;
            decimal? sum30 = 0;
            decimal? sum35 = 0;
            decimal? sum40 = 0;
            decimal? sum50 = 0;
            decimal? sum60 = 0;
            #region E10
            // The E10 total spans all 21 rows, the row N included.
            sum10 += (NullToZero(content.N20.E10) + NullToZero(content.N19.E10)
                + NullToZero(content.N18.E10) + NullToZero(content.N17.E10)
                + NullToZero(content.N16.E10) + NullToZero(content.N15.E10) 
                + NullToZero(content.N14.E10) + NullToZero(content.N13.E10)
                + NullToZero(content.N12.E10) + NullToZero(content.N11.E10)
                + NullToZero(content.N10.E10) + NullToZero(content.N9.E10) 
                + NullToZero(content.N8.E10) + NullToZero(content.N7.E10)
                + NullToZero(content.N6.E10) + NullToZero(content.N5.E10) 
                + NullToZero(content.N4.E10) + NullToZero(content.N3.E10) 
                + NullToZero(content.N2.E10) + NullToZero(content.N1.E10) 
                + NullToZero(content.N.E10));
            // Each total is stored as soon as it is computed. The E10 to E35 totals only read
            // rows, so storing them early changes nothing the later regions use.
            content.E10Sum = sum10;
            #endregion
            #region E20
            // Unlike E10, the E20 total covers only N20 to N1. The row N's E20 is left out here
            // and is also ignored by that row's E40 formula below.
            sum20 += (NullToZero(content.N20.E20) + NullToZero(content.N19.E20) 
                + NullToZero(content.N18.E20) + NullToZero(content.N17.E20)
                + NullToZero(content.N16.E20) + NullToZero(content.N15.E20)
                + NullToZero(content.N14.E20) + NullToZero(content.N13.E20)
                + NullToZero(content.N12.E20) + NullToZero(content.N11.E20) 
                + NullToZero(content.N10.E20) + NullToZero(content.N9.E20)
                + NullToZero(content.N8.E20) + NullToZero(content.N7.E20) 
                + NullToZero(content.N6.E20) + NullToZero(content.N5.E20) 
                + NullToZero(content.N4.E20) + NullToZero(content.N3.E20)
                + NullToZero(content.N2.E20) + NullToZero(content.N1.E20));
            content.E20Sum = sum20;
            #endregion
            #region E30
            // E30, like E10, includes the row N, whose E30 also feeds that row's E40.
            sum30 += (NullToZero(content.N20.E30) + NullToZero(content.N19.E30) 
                + NullToZero(content.N18.E30) + NullToZero(content.N17.E30) 
                + NullToZero(content.N16.E30) + NullToZero(content.N15.E30) 
                + NullToZero(content.N14.E30) + NullToZero(content.N13.E30) 
                + NullToZero(content.N12.E30) + NullToZero(content.N11.E30) 
                + NullToZero(content.N10.E30) + NullToZero(content.N9.E30) 
                + NullToZero(content.N8.E30) + NullToZero(content.N7.E30)
                + NullToZero(content.N6.E30) + NullToZero(content.N5.E30) 
                + NullToZero(content.N4.E30) + NullToZero(content.N3.E30) 
                + NullToZero(content.N2.E30) + NullToZero(content.N1.E30) 
                + NullToZero(content.N.E30));
            content.E30Sum = sum30;
            #endregion
            #region E35
            // E35 leaves out the row N as well, which matches the row N's E40 formula, where no
            // E35 is subtracted.
            sum35 += (NullToZero(content.N20.E35) + NullToZero(content.N19.E35) 
                + NullToZero(content.N18.E35) + NullToZero(content.N17.E35) 
                + NullToZero(content.N16.E35) + NullToZero(content.N15.E35) 
                + NullToZero(content.N14.E35) + NullToZero(content.N13.E35) 
                + NullToZero(content.N12.E35) + NullToZero(content.N11.E35) 
                + NullToZero(content.N10.E35) + NullToZero(content.N9.E35) 
                + NullToZero(content.N8.E35) + NullToZero(content.N7.E35) 
                + NullToZero(content.N6.E35) + NullToZero(content.N5.E35) 
                + NullToZero(content.N4.E35) + NullToZero(content.N3.E35) 
                + NullToZero(content.N2.E35) + NullToZero(content.N1.E35));
            content.E35Sum = sum35;
            #endregion
            #region E40
            // One local per row holds its E40 before the floor at zero is applied. This keeps the
            // raw difference apart from the value finally stored on the row.
            decimal? n20n40 = 0;
            decimal? n19n40 = 0;
            decimal? n18n40 = 0;
            decimal? n17n40 = 0;
            decimal? n16n40 = 0;
            decimal? n15n40 = 0;
            decimal? n14n40 = 0;
            decimal? n13n40 = 0;
            decimal? n12n40 = 0;
            decimal? n11n40 = 0;
            decimal? n10n40 = 0;
            decimal? n9n40 = 0;
            decimal? n8n40 = 0;
            decimal? n7n40 = 0;
            decimal? n6n40 = 0;
            decimal? n5n40 = 0;
            decimal? n4n40 = 0;
            decimal? n3n40 = 0;
            decimal? n2n40 = 0;
            decimal? n1n40 = 0;
            decimal? nn40 = 0;
            // Rows N20 to N1 each get E10 + E20 + E30 - E35. For example, E10 100, E20 50, E30 20
            // and E35 200 give 100 + 50 + 20 - 200 = -30, which the checks below turn into 0.
            n20n40 = (NullToZero(content.N20.E10) + NullToZero(content.N20.E20) + NullToZero(content.N20.E30) 
                - NullToZero(content.N20.E35));
            n19n40 = (NullToZero(content.N19.E10) + NullToZero(content.N19.E20) + NullToZero(content.N19.E30) 
                - NullToZero(content.N19.E35));
            n18n40 = (NullToZero(content.N18.E10) + NullToZero(content.N18.E20) + NullToZero(content.N18.E30) 
                - NullToZero(content.N18.E35));
            n17n40 = (NullToZero(content.N17.E10) + NullToZero(content.N17.E20) + NullToZero(content.N17.E30) 
                - NullToZero(content.N17.E35));
            n16n40 = (NullToZero(content.N16.E10) + NullToZero(content.N16.E20) + NullToZero(content.N16.E30) 
                - NullToZero(content.N16.E35));
            n15n40 = (NullToZero(content.N15.E10) + NullToZero(content.N15.E20) + NullToZero(content.N15.E30) 
                - NullToZero(content.N15.E35));
            n14n40 = (NullToZero(content.N14.E10) + NullToZero(content.N14.E20) + NullToZero(content.N14.E30) 
                - NullToZero(content.N14.E35));
            n13n40 = (NullToZero(content.N13.E10) + NullToZero(content.N13.E20) + NullToZero(content.N13.E30) 
                - NullToZero(content.N13.E35));
            n12n40 = (NullToZero(content.N12.E10) + NullToZero(content.N12.E20) + NullToZero(content.N12.E30) 
                - NullToZero(content.N12.E35));
            n11n40 = (NullToZero(content.N11.E10) + NullToZero(content.N11.E20) + NullToZero(content.N11.E30) 
                - NullToZero(content.N11.E35));
            n10n40 = (NullToZero(content.N10.E10) + NullToZero(content.N10.E20) + NullToZero(content.N10.E30)
                - NullToZero(content.N10.E35));
            n9n40 = (NullToZero(content.N9.E10) + NullToZero(content.N9.E20) + NullToZero(content.N9.E30) 
                - NullToZero(content.N9.E35));
            n8n40 = (NullToZero(content.N8.E10) + NullToZero(content.N8.E20) + NullToZero(content.N8.E30) 
                - NullToZero(content.N8.E35));
            n7n40 = (NullToZero(content.N7.E10) + NullToZero(content.N7.E20) + NullToZero(content.N7.E30) 
                - NullToZero(content.N7.E35));
            n6n40 = (NullToZero(content.N6.E10) + NullToZero(content.N6.E20) + NullToZero(content.N6.E30)
                - NullToZero(content.N6.E35));
            n5n40 = (NullToZero(content.N5.E10) + NullToZero(content.N5.E20) + NullToZero(content.N5.E30) 
                - NullToZero(content.N5.E35));
            n4n40 = (NullToZero(content.N4.E10) + NullToZero(content.N4.E20) + NullToZero(content.N4.E30) 
                - NullToZero(content.N4.E35));
            n3n40 = (NullToZero(content.N3.E10) + NullToZero(content.N3.E20) + NullToZero(content.N3.E30) 
                - NullToZero(content.N3.E35));
            n2n40 = (NullToZero(content.N2.E10) + NullToZero(content.N2.E20) + NullToZero(content.N2.E30)
                - NullToZero(content.N2.E35));
            n1n40 = (NullToZero(content.N1.E10) + NullToZero(content.N1.E20) + NullToZero(content.N1.E30) 
                - NullToZero(content.N1.E35));
            // The row N uses a shorter formula: only E10 and E30, with no E20 and no E35
            // subtracted. For example, E10 40 and E30 5 give 45, whatever that row's E20 or E35
            // holds.
            nn40 = (NullToZero(content.N.E10) + NullToZero(content.N.E30));
            // A negative candidate is stored as 0, and zero or a positive value is stored
            // unchanged, so no row ends up with a negative E40. A null candidate compares false
            // against 0 and is stored as it is.
            if (n20n40 < 0)
                content.N20.E40 = 0;
            else
                content.N20.E40 = n20n40;
            if (n19n40 < 0)
                content.N19.E40 = 0;
            else
                content.N19.E40 = n19n40;
            if (n18n40 < 0)
                content.N18.E40 = 0;
            else
                content.N18.E40 = n18n40;
            if (n17n40 < 0)
                content.N17.E40 = 0;
            else
                content.N17.E40 = n17n40;
            if (n16n40 < 0)
                content.N16.E40 = 0;
            else
                content.N16.E40 = n16n40;
            if (n15n40 < 0)
                content.N15.E40 = 0;
            else
                content.N15.E40 = n15n40;
            if (n14n40 < 0)
                content.N14.E40 = 0;
            else
                content.N14.E40 = n14n40;
            if (n13n40 < 0)
                content.N13.E40 = 0;
            else
                content.N13.E40 = n13n40;
            if (n12n40 < 0)
                content.N12.E40 = 0;
            else
                content.N12.E40 = n12n40;
            if (n11n40 < 0)
                content.N11.E40 = 0;
            else
                content.N11.E40 = n11n40;
            if (n10n40 < 0)
                content.N10.E40 = 0;
            else
                content.N10.E40 = n10n40;
            if (n9n40 < 0)
                content.N9.E40 = 0;
            else
                content.N9.E40 = n9n40;
            if (n8n40 < 0)
                content.N8.E40 = 0;
            else
                content.N8.E40 = n8n40;
            if (n7n40 < 0)
                content.N7.E40 = 0;
            else
                content.N7.E40 = n7n40;
            if (n6n40 < 0)
                content.N6.E40 = 0;
            else
                content.N6.E40 = n6n40;
            if (n5n40 < 0)
                content.N5.E40 = 0;
            else
                content.N5.E40 = n5n40;
            if (n4n40 < 0)
                content.N4.E40 = 0;
            else
                content.N4.E40 = n4n40;
            if (n3n40 < 0)
                content.N3.E40 = 0;
            else
                content.N3.E40 = n3n40;
            if (n2n40 < 0)
                content.N2.E40 = 0;
            else
                content.N2.E40 = n2n40;
            if (n1n40 < 0)
                content.N1.E40 = 0;
            else
                content.N1.E40 = n1n40;
            // The row N gets the same floor as the other rows, although with only two added terms
            // its candidate is negative only when E10 and E30 sum below zero.
            if (nn40 < 0)
                content.N.E40 = 0;
            else
                content.N.E40 = nn40;
            // This total has to follow the assignments above, because it reads back the stored E40
            // values, not the raw candidates. In the -30 example that row adds 0 here, not -30.
            // The row N is included.
            sum40 += (NullToZero(content.N20.E40) + NullToZero(content.N19.E40) + NullToZero(content.N18.E40)
                + NullToZero(content.N17.E40) + NullToZero(content.N16.E40) + NullToZero(content.N15.E40)
                + NullToZero(content.N14.E40) + NullToZero(content.N13.E40) + NullToZero(content.N12.E40)
                + NullToZero(content.N11.E40) + NullToZero(content.N10.E40) + NullToZero(content.N9.E40)
                + NullToZero(content.N8.E40) + NullToZero(content.N7.E40) + NullToZero(content.N6.E40)
                + NullToZero(content.N5.E40) + NullToZero(content.N4.E40) + NullToZero(content.N3.E40)
                + NullToZero(content.N2.E40) + NullToZero(content.N1.E40) + NullToZero(content.N.E40));
            content.E40Sum = sum40;
            #endregion
            #region E50
            // As with E20 and E35, the E50 total leaves out the row N, though that row's E50 is
            // still subtracted in its own E60 below.
            sum50 += (NullToZero(content.N20.E50) + NullToZero(content.N19.E50) + NullToZero(content.N18.E50)
                + NullToZero(content.N17.E50) + NullToZero(content.N16.E50) + NullToZero(content.N15.E50)
                + NullToZero(content.N14.E50) + NullToZero(content.N13.E50) + NullToZero(content.N12.E50)
                + NullToZero(content.N11.E50) + NullToZero(content.N10.E50) + NullToZero(content.N9.E50)
                + NullToZero(content.N8.E50) + NullToZero(content.N7.E50) + NullToZero(content.N6.E50)
                + NullToZero(content.N5.E50) + NullToZero(content.N4.E50) + NullToZero(content.N3.E50)
                + NullToZero(content.N2.E50) + NullToZero(content.N1.E50));
            content.E50Sum = sum50;
            #endregion
            #region E60
            // Each row's E60 is its stored E40 minus its E50 and is not floored, so it can go
            // negative. For example, a row whose E40 was floored to 0 and whose E50 is 10 gets
            // -10. This depends on the E40 region having written every row first.
            content.N20.E60 = (NullToZero(content.N20.E40) - NullToZero(content.N20.E50));
            content.N19.E60 = (NullToZero(content.N19.E40) - NullToZero(content.N19.E50));
            content.N18.E60 = (NullToZero(content.N18.E40) - NullToZero(content.N18.E50));
            content.N17.E60 = (NullToZero(content.N17.E40) - NullToZero(content.N17.E50));
            content.N16.E60 = (NullToZero(content.N16.E40) - NullToZero(content.N16.E50));
            content.N15.E60 = (NullToZero(content.N15.E40) - NullToZero(content.N15.E50));
            content.N14.E60 = (NullToZero(content.N14.E40) - NullToZero(content.N14.E50));
            content.N13.E60 = (NullToZero(content.N13.E40) - NullToZero(content.N13.E50));
            content.N12.E60 = (NullToZero(content.N12.E40) - NullToZero(content.N12.E50));
            content.N11.E60 = (NullToZero(content.N11.E40) - NullToZero(content.N11.E50));
            content.N10.E60 = (NullToZero(content.N10.E40) - NullToZero(content.N10.E50));
            content.N9.E60 = (NullToZero(content.N9.E40) - NullToZero(content.N9.E50));
            content.N8.E60 = (NullToZero(content.N8.E40) - NullToZero(content.N8.E50));
            content.N7.E60 = (NullToZero(content.N7.E40) - NullToZero(content.N7.E50));
            content.N6.E60 = (NullToZero(content.N6.E40) - NullToZero(content.N6.E50));
            content.N5.E60 = (NullToZero(content.N5.E40) - NullToZero(content.N5.E50));
            content.N4.E60 = (NullToZero(content.N4.E40) - NullToZero(content.N4.E50));
            content.N3.E60 = (NullToZero(content.N3.E40) - NullToZero(content.N3.E50));
            content.N2.E60 = (NullToZero(content.N2.E40) - NullToZero(content.N2.E50));
            content.N1.E60 = (NullToZero(content.N1.E40) - NullToZero(content.N1.E50));
            // The row N follows the same rule, using its own E50 even though that value is not
            // counted in E50Sum.
            content.N.E60 = (NullToZero(content.N.E40) - NullToZero(content.N.E50));
            // The E60 total includes the row N, so it equals E40Sum minus E50Sum minus the row N's
            // E50. For example, E40Sum 500, E50Sum 120 and a row N E50 of 30 give 350, not 380.
            sum60 += (NullToZero(content.N20.E60) + NullToZero(content.N19.E60) + NullToZero(content.N18.E60) 
                + NullToZero(content.N17.E60) + NullToZero(content.N16.E60) + NullToZero(content.N15.E60) 
                + NullToZero(content.N14.E60) + NullToZero(content.N13.E60) + NullToZero(content.N12.E60) 
                + NullToZero(content.N11.E60) + NullToZero(content.N10.E60) + NullToZero(content.N9.E60) 
                + NullToZero(content.N8.E60) + NullToZero(content.N7.E60) + NullToZero(content.N6.E60) 
                + NullToZero(content.N5.E60) + NullToZero(content.N4.E60) + NullToZero(content.N3.E60)
                + NullToZero(content.N2.E60) + NullToZero(content.N1.E60) + NullToZero(content.N.E60));
            // The last total is stored after every E60 row has been written, so all seven totals
            // are consistent with the row values they were read from at this point.
            content.E60Sum = sum60;
            #endregion
        }
    }
}
