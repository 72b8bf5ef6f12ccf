/*
 * Fills in the computed columns and totals of the six-row loss-relief table in Att07a, overwriting
 * whatever those fields held. It first derives row N's E20 from E00. It then sums the entered
 * columns E20, E30, E40, E60 and E70 over rows N5 to N, works out and sums each row's E80 balance,
 * and sums E90. Finally it derives E100 per row as E80 minus E90, with its total. The steps must
 * run in this order because each later value reads fields written earlier in the same method.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
	/// <summary>
	/// Writes only into the Att07a object reached through Root and reads no other attachment.
	/// </summary>
	class Att07aCalculator : Quataza.Validations.Common.Calculator
	{
        protected override void CalculateInternal()
		{
			var root = (Root)Root;
			var att07a = root.Envelope.Body.DDD_DDD.Att07a;

            // Accumulators start at a non-null zero. A null start would keep each lifted += null,
            // so every total written below is a number even when all rows are empty.
            decimal? E20Sum = new decimal?(0);
            decimal? E30Sum = new decimal?(0);
            decimal? E40Sum = new decimal?(0);
            decimal? E60Sum = new decimal?(0);
            decimal? E70Sum = new decimal?(0);
            decimal? E80Sum = new decimal?(0);
            decimal? E90Sum = new decimal?(0);
            decimal? E100Sum = new decimal?(0);

            // Row N's E20 is 40 percent of E00, with a null E00 read as zero, rounded by
            // EURRoundUp; for example, an E00 of 1000 gives 400.
            decimal E20N = NullToZero(att07a.E00) * (decimal)0.4;
            E20N = CurrencyHelper.EURRoundUp(E20N);

            // A zero or negative result, such as from an empty or negative E00, clears the field
            // instead of storing 0. The sums and the E80 balance below still count it as zero.
            if (E20N > 0)
                att07a.N.E20 = E20N;
            else
                att07a.N.E20 = null;

            //N5
            E20Sum += NullToZero(att07a.N5.E20);
            E20Sum += NullToZero(att07a.N4.E20);
            E20Sum += NullToZero(att07a.N3.E20);
            E20Sum += NullToZero(att07a.N2.E20);
            E20Sum += NullToZero(att07a.N1.E20);
            // Row N's E20 assigned above is already included here; summing before that assignment
            // would total whatever value the field held before.
            E20Sum += NullToZero(att07a.N.E20);
            att07a.E20Sum = E20Sum;

            E30Sum += NullToZero(att07a.N5.E30);
            E30Sum += NullToZero(att07a.N4.E30);
            E30Sum += NullToZero(att07a.N3.E30);
            E30Sum += NullToZero(att07a.N2.E30);
            E30Sum += NullToZero(att07a.N1.E30);
            E30Sum += NullToZero(att07a.N.E30);
            att07a.E30Sum = E30Sum;

            E40Sum += NullToZero(att07a.N5.E40);
            E40Sum += NullToZero(att07a.N4.E40);
            E40Sum += NullToZero(att07a.N3.E40);
            E40Sum += NullToZero(att07a.N2.E40);
            E40Sum += NullToZero(att07a.N1.E40);
            E40Sum += NullToZero(att07a.N.E40);
            att07a.E40Sum = E40Sum;

            E60Sum += NullToZero(att07a.N5.E60);
            E60Sum += NullToZero(att07a.N4.E60);
            E60Sum += NullToZero(att07a.N3.E60);
            E60Sum += NullToZero(att07a.N2.E60);
            E60Sum += NullToZero(att07a.N1.E60);
            E60Sum += NullToZero(att07a.N.E60);
            att07a.E60Sum = E60Sum;

            E70Sum += NullToZero(att07a.N5.E70);
            E70Sum += NullToZero(att07a.N4.E70);
            E70Sum += NullToZero(att07a.N3.E70);
            E70Sum += NullToZero(att07a.N2.E70);
            E70Sum += NullToZero(att07a.N1.E70);
            E70Sum += NullToZero(att07a.N.E70);
            att07a.E70Sum = E70Sum;


            decimal? E80num_n5;
            decimal? E80num_n4;
            decimal? E80num_n3;
            decimal? E80num_n2;
            decimal? E80num_n1;
            decimal? E80num_n;
            E80num_n5 = 0;
            E80num_n4 = 0;
            E80num_n3 = 0;
            E80num_n2 = 0;
            E80num_n1 = 0;
            E80num_n = 0;


            // Each row's balance is E20 + E30 - E40 + E60 + E70, with nulls as zero. E90 is not
            // part of it, and E50 is not read anywhere in this method.
            E80num_n5 = NullToZero(att07a.N5.E20) + NullToZero(att07a.N5.E30) - NullToZero(att07a.N5.E40) + NullToZero(att07a.N5.E60) + NullToZero(att07a.N5.E70);
            E80num_n4 = NullToZero(att07a.N4.E20) + NullToZero(att07a.N4.E30) - NullToZero(att07a.N4.E40) + NullToZero(att07a.N4.E60) + NullToZero(att07a.N4.E70);
            E80num_n3 = NullToZero(att07a.N3.E20) + NullToZero(att07a.N3.E30) - NullToZero(att07a.N3.E40) + NullToZero(att07a.N3.E60) + NullToZero(att07a.N3.E70);
            E80num_n2 = NullToZero(att07a.N2.E20) + NullToZero(att07a.N2.E30) - NullToZero(att07a.N2.E40) + NullToZero(att07a.N2.E60) + NullToZero(att07a.N2.E70);
            E80num_n1 = NullToZero(att07a.N1.E20) + NullToZero(att07a.N1.E30) - NullToZero(att07a.N1.E40) + NullToZero(att07a.N1.E60) + NullToZero(att07a.N1.E70);
            E80num_n = NullToZero(att07a.N.E20) + NullToZero(att07a.N.E30) - NullToZero(att07a.N.E40) + NullToZero(att07a.N.E60) + NullToZero(att07a.N.E70);


            // Negative balances are floored at zero. For example, E20 of 100, E30 of 50 and E40 of
            // 200 give -50, so E80 becomes 0.
            if (E80num_n5 < 0)
                att07a.N5.E80 = 0;
            else
                att07a.N5.E80 = E80num_n5;

            if (E80num_n4 < 0)
                att07a.N4.E80 = 0;
            else
                att07a.N4.E80 = E80num_n4;

            if (E80num_n3 < 0)
                att07a.N3.E80 = 0;
            else
                att07a.N3.E80 = E80num_n3;

            if (E80num_n2 < 0)
                att07a.N2.E80 = 0;
            else
                att07a.N2.E80 = E80num_n2;

            if (E80num_n1 < 0)
                att07a.N1.E80 = 0;
            else
                att07a.N1.E80 = E80num_n1;

            if (E80num_n < 0)
                att07a.N.E80 = 0;
            else
                att07a.N.E80 = E80num_n;

            // Adds the floored E80 values written just above, so this total never includes a
            // negative row.
            E80Sum += NullToZero(att07a.N5.E80);
            E80Sum += NullToZero(att07a.N4.E80);
            E80Sum += NullToZero(att07a.N3.E80);
            E80Sum += NullToZero(att07a.N2.E80);
            E80Sum += NullToZero(att07a.N1.E80);
            E80Sum += NullToZero(att07a.N.E80);
            att07a.E80Sum = E80Sum;

            // E90 is entered data that is only read and summed here, never written.
            E90Sum += NullToZero(att07a.N5.E90);
            E90Sum += NullToZero(att07a.N4.E90);
            E90Sum += NullToZero(att07a.N3.E90);
            E90Sum += NullToZero(att07a.N2.E90);
            E90Sum += NullToZero(att07a.N1.E90);
            E90Sum += NullToZero(att07a.N.E90);
            att07a.E90Sum = E90Sum;

            // E100 is not floored, so a row with an E80 of 0 and an E90 of 30 gets -30, and that
            // negative value lowers E100Sum.
            att07a.N5.E100 = NullToZero(att07a.N5.E80) - NullToZero(att07a.N5.E90);
            att07a.N4.E100 = NullToZero(att07a.N4.E80) - NullToZero(att07a.N4.E90);
            att07a.N3.E100 = NullToZero(att07a.N3.E80) - NullToZero(att07a.N3.E90);
            att07a.N2.E100 = NullToZero(att07a.N2.E80) - NullToZero(att07a.N2.E90);
            att07a.N1.E100 = NullToZero(att07a.N1.E80) - NullToZero(att07a.N1.E90);
            att07a.N.E100 = NullToZero(att07a.N.E80) - NullToZero(att07a.N.E90);

            E100Sum += NullToZero(att07a.N5.E100);
            E100Sum += NullToZero(att07a.N4.E100);
            E100Sum += NullToZero(att07a.N3.E100);
            E100Sum += NullToZero(att07a.N2.E100);
            E100Sum += NullToZero(att07a.N1.E100);
            E100Sum += NullToZero(att07a.N.E100);
            att07a.E100Sum = E100Sum;
		}


	}
}
