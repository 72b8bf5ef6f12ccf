/*
 * Fills the derived figures of attachment 10 from the main return and from the amounts already
 * entered. Table A gets two caps as fixed shares of E130, a copy of E740 as its first relief, and
 * the sum of both reliefs. Table B is filled row by row for N3, N2, N1 and N, with these results:
 * column totals for E10, E20, E30 and E50; a per-row E40 that is the row's E10+E20+E30 floored at
 * zero; and a per-row E60 of E40 minus E50, each with its own total. Every read goes through
 * NullToZero, so empty cells count as zero and every computed field ends up non-null.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Validation.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V003
{
    /// <summary>
    /// This is the calculator for one attachment.
    /// </summary>	
    public class Att10Calculator : Calculator
    {
        /// <summary>
        /// This calculated attachment calculations.
        /// To set/Get properties use base.SetValue() and base.GetTypedValue methods, which takes care of recalculating other properties and rounding of values.
        /// To compare values use base.isEqual, base.isNotEqual, base.isLess, base.isLessOrEqual, base.isGreat, base.isGreatOrEqual methods; they take
        /// care of possible null values.
        /// You can use helper methods base.NumToZero, base.NullForZero to handle null values and base.TryNull, base.TryZeroOrValue methods
        /// to make your code more readable.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att10.TableAData tableAData = root.Envelope.Body.DDD_DDD.Att10.TableA;
            Att10.TableBData tableBData = root.Envelope.Body.DDD_DDD.Att10.TableB;
            DDD_DDD dddData = root.Envelope.Body.DDD_DDD;

            // Caps of 0.3% and 0.5% of E130; with E130 = 100000 they become 300 and 500. The
            // validator compares the entered amounts against these.
            tableAData.CheckE10 = NullToZero(dddData.E130) * (decimal)0.003M;
            tableAData.CheckE20 = NullToZero(dddData.E130) * (decimal)0.005M;
            // ReliefE10 is not entered but copied from E740 of the main return, so the validator's
            // equality check between the two holds whenever this has run first.
            tableAData.ReliefE10 = NullToZero(dddData.E740);
            tableAData.SumReliefE10ReliefE20 = NullToZero(tableAData.ReliefE10) + NullToZero(tableAData.ReliefE20);

            // Running totals start at zero rather than null, so each column total is zero when
            // every cell is empty.
            decimal? e10Sum = 0;
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e60Sum = 0;
            decimal? tmpN;
            decimal? tmpN1;
            decimal? tmpN2;
            decimal? tmpS;

            e10Sum += NullToZero(tableBData.N3.E10);
            e10Sum += NullToZero(tableBData.N2.E10);
            e10Sum += NullToZero(tableBData.N1.E10);
            e10Sum += NullToZero(tableBData.N.E10);
            tableBData.E10Sum = e10Sum;

            
            // Only rows N3, N2 and N1 feed E20Sum; the validator separately warns when N.E20 is
            // filled.
            e20Sum += NullToZero(tableBData.N3.E20);
            e20Sum += NullToZero(tableBData.N2.E20);
            e20Sum += NullToZero(tableBData.N1.E20);
            tableBData.E20Sum = e20Sum;

            e30Sum += NullToZero(tableBData.N3.E30);
            e30Sum += NullToZero(tableBData.N2.E30);
            e30Sum += NullToZero(tableBData.N1.E30);
            e30Sum += NullToZero(tableBData.N.E30);
            tableBData.E30Sum = e30Sum;

            tmpN = 0;
            tmpN1 = 0;
            tmpN2 = 0;
            tmpS = 0;
            
            // Per-row sum of the first three columns, taken before flooring. Example: E10 100, E20
            // -150, E30 20 gives -30, so that row's E40 becomes 0; E10 100, E20 0, E30 20 gives
            // 120.
            tmpN = NullToZero(tableBData.N3.E10) + NullToZero(tableBData.N3.E20) + NullToZero(tableBData.N3.E30);
            tmpN1 = NullToZero(tableBData.N2.E10) + NullToZero(tableBData.N2.E20) + NullToZero(tableBData.N2.E30);
            tmpN2 = NullToZero(tableBData.N1.E10) + NullToZero(tableBData.N1.E20) + NullToZero(tableBData.N1.E30);
            tmpS = NullToZero(tableBData.N.E10) + NullToZero(tableBData.N.E20) + NullToZero(tableBData.N.E30);
            
            if (tmpN < 0)
            {
                tableBData.N3.E40 = 0;
            }
            else
            {
                tableBData.N3.E40 = tmpN;
            }
            
            if (tmpN1 < 0)
            {
                tableBData.N2.E40 = 0;
            }
            else
            {
                tableBData.N2.E40 = tmpN1;
            }
            
            if (tmpN2 < 0)
            {
                tableBData.N1.E40 = 0;
            }
            else
            {
                tableBData.N1.E40 = tmpN2;
            }

            if (tmpS < 0)
            {
                tableBData.N.E40 = 0;
            }
            else
            {
                tableBData.N.E40 = tmpS;
            }

            // E40Sum adds the already floored row values, so a negative row sum never lowers the
            // total.
            e40Sum += NullToZero(tableBData.N3.E40);
            e40Sum += NullToZero(tableBData.N2.E40);
            e40Sum += NullToZero(tableBData.N1.E40);
            e40Sum += NullToZero(tableBData.N.E40);
            tableBData.E40Sum = e40Sum;

            e50Sum += NullToZero(tableBData.N3.E50);
            e50Sum += NullToZero(tableBData.N2.E50);
            e50Sum += NullToZero(tableBData.N1.E50);
            e50Sum += NullToZero(tableBData.N.E50);
            tableBData.E50Sum = e50Sum;

            // E60 is not floored: a row with E40 0 and E50 50 gets -50, and that negative value
            // flows into E60Sum.
            tableBData.N3.E60 = NullToZero(tableBData.N3.E40) - NullToZero(tableBData.N3.E50);
            tableBData.N2.E60 = NullToZero(tableBData.N2.E40) - NullToZero(tableBData.N2.E50);
            tableBData.N1.E60 = NullToZero(tableBData.N1.E40) - NullToZero(tableBData.N1.E50);
            tableBData.N.E60 = NullToZero(tableBData.N.E40) - NullToZero(tableBData.N.E50);
            
            e60Sum += NullToZero(tableBData.N3.E60);
            e60Sum += NullToZero(tableBData.N2.E60);
            e60Sum += NullToZero(tableBData.N1.E60);
            e60Sum += NullToZero(tableBData.N.E60);
            tableBData.E60Sum = e60Sum;
        }


    }
}
