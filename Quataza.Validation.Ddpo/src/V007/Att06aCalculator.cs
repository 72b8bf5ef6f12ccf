/*
 * Fills in the derived amounts of the Att06a attachment of the DDPO document. CalculateInternal
 * may first set row N's E20 from E00 when the period starts and ends in the same calendar year. It
 * then totals columns E20 to E70 over the eight rows N7 down to N and sets each row's E80 from
 * that row's E20 to E70, floored at zero. Last come the E80 and E90 totals, each row's E100 as E80
 * minus E90, and the E100 total. Each block reads what the block before it wrote, so their order
 * matters, and empty inputs count as zero throughout through NullToZero.
 */
namespace Quataza.Validation.Ddpo.V007
{
	using Classes.Ddpo.V007;
	using static Classes.Ddpo.V007.DOD_DDPO;
	using Quataza.Common.Helpers;
	using Validations.Common;

    internal class Att06aCalculator : Calculator
    {
        /// <summary>
        /// Works in place on the attachment reached through Root, so it returns nothing; every
        /// result is written back into att's rows and total fields.
        /// </summary>
        protected override void CalculateInternal()
        {
            // Root is cast to the V007 Root type, so this calculator must only run on a document
            // of that type; any other object makes the cast throw.
            var root = ( Root ) Root;
            var att = root.Envelope.Body.DOD_DDPO.Att06a;

            // Row N's E20 is derived only when start and end fall in the same year; when they
            // differ, or no inner branch applies, N.E20 keeps whatever value it already had.
            if ( root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year )
            {
                // Periods starting before 2012 use 30 percent of E00 with a ceiling. For example,
                // E00 of 50000 gives 15000, while E00 of 120000 gives 36000, which is then limited
                // to 30000.
                if ( root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2012 )
                {
                    decimal E20;
                    E20 = NullToZero( att.E00 ) * 0.3m;
                    E20 = CurrencyHelper.EURRoundUp( E20 );
                    // The ceiling is checked after rounding, so the stored value never exceeds
                    // 30000.
                    if ( E20 > 30000 )
                        att.N.E20 = 30000;
                    else
                        att.N.E20 = E20;
                }
                else if ( root.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == VrstaOdhodkovEnum.Dejanski && NullToZero( att.E00 ) != 0 )
                {
                    // From 2012 the rate is 40 percent, with no ceiling, and only for the Dejanski
                    // expense type with a non-zero E00. For example, E00 of 50000 gives 20000.
                    // With E00 zero or empty, N.E20 is left untouched rather than set to zero.
                    decimal E20;
                    E20 = NullToZero( att.E00 ) * 0.4m;
                    E20 = CurrencyHelper.EURRoundUp( E20 );
                    att.N.E20 = E20;
                }
            }

            // Column totals run over rows N7 to N in the same order for each column. Row N's E20
            // is added here, so the derivation above must run before this block.
            decimal? sumRow0 = 0m;
            sumRow0 += NullToZero( att.N7.E20 );
            sumRow0 += NullToZero( att.N6.E20 );
            sumRow0 += NullToZero( att.N5.E20 );
            sumRow0 += NullToZero( att.N4.E20 );
            sumRow0 += NullToZero( att.N3.E20 );
            sumRow0 += NullToZero( att.N2.E20 );
            sumRow0 += NullToZero( att.N1.E20 );
            sumRow0 += NullToZero( att.N.E20 );
            att.E20Sum = sumRow0;
            decimal? sumRow3 = 0m;
            sumRow3 += NullToZero( att.N7.E30 );
            sumRow3 += NullToZero( att.N6.E30 );
            sumRow3 += NullToZero( att.N5.E30 );
            sumRow3 += NullToZero( att.N4.E30 );
            sumRow3 += NullToZero( att.N3.E30 );
            sumRow3 += NullToZero( att.N2.E30 );
            sumRow3 += NullToZero( att.N1.E30 );
            sumRow3 += NullToZero( att.N.E30 );
            att.E30Sum = sumRow3;
            decimal? sumRow4 = 0m;
            sumRow4 += NullToZero( att.N7.E40 );
            sumRow4 += NullToZero( att.N6.E40 );
            sumRow4 += NullToZero( att.N5.E40 );
            sumRow4 += NullToZero( att.N4.E40 );
            sumRow4 += NullToZero( att.N3.E40 );
            sumRow4 += NullToZero( att.N2.E40 );
            sumRow4 += NullToZero( att.N1.E40 );
            sumRow4 += NullToZero( att.N.E40 );
            att.E40Sum = sumRow4;
            decimal? sumRow5 = 0m;
            sumRow5 += NullToZero( att.N7.E50 );
            sumRow5 += NullToZero( att.N6.E50 );
            sumRow5 += NullToZero( att.N5.E50 );
            sumRow5 += NullToZero( att.N4.E50 );
            sumRow5 += NullToZero( att.N3.E50 );
            sumRow5 += NullToZero( att.N2.E50 );
            sumRow5 += NullToZero( att.N1.E50 );
            sumRow5 += NullToZero( att.N.E50 );
            att.E50Sum = sumRow5;
            decimal? sumRow6 = 0m;
            sumRow6 += NullToZero( att.N7.E60 );
            sumRow6 += NullToZero( att.N6.E60 );
            sumRow6 += NullToZero( att.N5.E60 );
            sumRow6 += NullToZero( att.N4.E60 );
            sumRow6 += NullToZero( att.N3.E60 );
            sumRow6 += NullToZero( att.N2.E60 );
            sumRow6 += NullToZero( att.N1.E60 );
            sumRow6 += NullToZero( att.N.E60 );
            att.E60Sum = sumRow6;
            decimal? sumRow7 = 0m;
            sumRow7 += NullToZero( att.N7.E70 );
            sumRow7 += NullToZero( att.N6.E70 );
            sumRow7 += NullToZero( att.N5.E70 );
            sumRow7 += NullToZero( att.N4.E70 );
            sumRow7 += NullToZero( att.N3.E70 );
            sumRow7 += NullToZero( att.N2.E70 );
            sumRow7 += NullToZero( att.N1.E70 );
            sumRow7 += NullToZero( att.N.E70 );
            att.E70Sum = sumRow7;

            // These per-row results are named after form rows, but they are stored by row N7, N6
            // and so on down to N, in the order of the assignments below.
            decimal? correctionsSumRow10 = 0m;
            decimal? correctionsSumRow6 = 0m;
            decimal? correctionsSumRow7 = 0m;
            decimal? correctionsSumRow8 = 0m;
            decimal? correctionsSumRow9 = 0m;
            decimal? correctionsSumRow10a = 0m;
            decimal? correctionsSumRow10b = 0m;
            decimal? correctionsSumRow10c = 0m;

            // Each row's E80 adds E20, E30, E50, E60 and E70 and subtracts E40. For example, E20
            // of 1000, E30 of 200 and E40 of 1500 with the rest empty give minus 300.
            correctionsSumRow10 = NullToZero( att.N7.E20 ) + NullToZero( att.N7.E30 ) - NullToZero( att.N7.E40 ) + NullToZero( att.N7.E50 ) + NullToZero( att.N7.E60 ) + NullToZero( att.N7.E70);
            correctionsSumRow6 = NullToZero( att.N6.E20 ) + NullToZero( att.N6.E30 ) - NullToZero( att.N6.E40 ) + NullToZero( att.N6.E50 ) + NullToZero( att.N6.E60 ) + NullToZero( att.N6.E70);
            correctionsSumRow7 = NullToZero( att.N5.E20 ) + NullToZero( att.N5.E30 ) - NullToZero( att.N5.E40 ) + NullToZero( att.N5.E50 ) + NullToZero( att.N5.E60 ) + NullToZero( att.N5.E70 );
            correctionsSumRow8 = NullToZero( att.N4.E20 ) + NullToZero( att.N4.E30 ) - NullToZero( att.N4.E40 ) + NullToZero( att.N4.E50 ) + NullToZero( att.N4.E60 ) + NullToZero( att.N4.E70 );
            correctionsSumRow9 = NullToZero( att.N3.E20 ) + NullToZero( att.N3.E30 ) - NullToZero( att.N3.E40 ) + NullToZero( att.N3.E50 ) + NullToZero( att.N3.E60 ) + NullToZero( att.N3.E70 );
            correctionsSumRow10a = NullToZero( att.N2.E20 ) + NullToZero( att.N2.E30 ) - NullToZero( att.N2.E40 ) + NullToZero( att.N2.E50 ) + NullToZero( att.N2.E60 ) + NullToZero( att.N2.E70 );
            correctionsSumRow10b = NullToZero( att.N1.E20 ) + NullToZero( att.N1.E30 ) - NullToZero( att.N1.E40 ) + NullToZero( att.N1.E50 ) + NullToZero( att.N1.E60 ) + NullToZero( att.N1.E70 );
            correctionsSumRow10c = NullToZero( att.N.E20 ) + NullToZero( att.N.E30 ) - NullToZero( att.N.E40 ) + NullToZero( att.N.E50 ) + NullToZero( att.N.E60 ) + NullToZero( att.N.E70 );

            // A negative result is stored as zero, so in the example above N7.E80 becomes 0.
            // Results of zero or more are stored unchanged.
            if ( correctionsSumRow10 < 0 && correctionsSumRow10 != null )
                att.N7.E80 = 0;
            else
                att.N7.E80 = correctionsSumRow10;
            if ( correctionsSumRow6 < 0 && correctionsSumRow6 != null )
                att.N6.E80 = 0;
            else
                att.N6.E80 = correctionsSumRow6;
            if ( correctionsSumRow7 < 0 && correctionsSumRow7 != null )
                att.N5.E80 = 0;
            else
                att.N5.E80 = correctionsSumRow7;
            if ( correctionsSumRow8 < 0 && correctionsSumRow8 != null )
                att.N4.E80 = 0;
            else
                att.N4.E80 = correctionsSumRow8;
            if ( correctionsSumRow9 < 0 && correctionsSumRow9 != null )
                att.N3.E80 = 0;
            else
                att.N3.E80 = correctionsSumRow9;
            if ( correctionsSumRow10a < 0 && correctionsSumRow10a != null )
                att.N2.E80 = 0;
            else
                att.N2.E80 = correctionsSumRow10a;
            if ( correctionsSumRow10b < 0 && correctionsSumRow10b != null )
                att.N1.E80 = 0;
            else
                att.N1.E80 = correctionsSumRow10b;
            if ( correctionsSumRow10c < 0 && correctionsSumRow10c != null )
                att.N.E80 = 0;
            else
                att.N.E80 = correctionsSumRow10c;

            // The E80 total is built from the floored values, so it never includes a negative row.
            decimal? sumRow11 = 0m;
            decimal? sumRow7a1 = 0m;
            decimal? sumRow7h = 0m;
            sumRow11 += NullToZero( att.N7.E80 );
            sumRow11 += NullToZero( att.N6.E80 );
            sumRow11 += NullToZero( att.N5.E80 );
            sumRow11 += NullToZero( att.N4.E80 );
            sumRow11 += NullToZero( att.N3.E80 );
            sumRow11 += NullToZero( att.N2.E80 );
            sumRow11 += NullToZero( att.N1.E80 );
            sumRow11 += NullToZero( att.N.E80 );
            att.E80Sum = sumRow11;
            sumRow7a1 += NullToZero( att.N7.E90 );
            sumRow7a1 += NullToZero( att.N6.E90 );
            sumRow7a1 += NullToZero( att.N5.E90 );
            sumRow7a1 += NullToZero( att.N4.E90 );
            sumRow7a1 += NullToZero( att.N3.E90 );
            sumRow7a1 += NullToZero( att.N2.E90 );
            sumRow7a1 += NullToZero( att.N1.E90 );
            sumRow7a1 += NullToZero( att.N.E90 );
            att.E90Sum = sumRow7a1;
            // E100 is not floored, so a row whose E90 exceeds its E80 keeps a negative E100. For
            // example, an E80 of 0 and an E90 of 100 give minus 100.
            att.N7.E100 = NullToZero( att.N7.E80 ) - NullToZero( att.N7.E90 );
            att.N6.E100 = NullToZero( att.N6.E80 ) - NullToZero( att.N6.E90 );
            att.N5.E100 = NullToZero( att.N5.E80 ) - NullToZero( att.N5.E90 );
            att.N4.E100 = NullToZero( att.N4.E80 ) - NullToZero( att.N4.E90 );
            att.N3.E100 = NullToZero( att.N3.E80 ) - NullToZero( att.N3.E90 );
            att.N2.E100 = NullToZero( att.N2.E80 ) - NullToZero( att.N2.E90 );
            att.N1.E100 = NullToZero( att.N1.E80 ) - NullToZero( att.N1.E90 );
            att.N.E100 = NullToZero( att.N.E80 ) - NullToZero( att.N.E90 );
            // The E100 total adds the signed row values, so a negative row lowers it.
            sumRow7h += NullToZero( att.N7.E100 );
            sumRow7h += NullToZero( att.N6.E100 );
            sumRow7h += NullToZero( att.N5.E100 );
            sumRow7h += NullToZero( att.N4.E100 );
            sumRow7h += NullToZero( att.N3.E100 );
            sumRow7h += NullToZero( att.N2.E100 );
            sumRow7h += NullToZero( att.N1.E100 );
            sumRow7h += NullToZero( att.N.E100 );
            att.E100Sum = sumRow7h;
        }
    }
}
