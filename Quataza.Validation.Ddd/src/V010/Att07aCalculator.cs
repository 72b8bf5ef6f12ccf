/*
 * Fills in the computed cells of the Att07a attachment, which has seven rows: N6, N5, N4, N3, N2,
 * N1 and N. It first derives the current row's E20 as 40% of E00, then writes the column totals E20Sum to
 * E70Sum. Next it sets each row's E80 as a balance floored at 0 and totals it in E80Sum, then
 * writes E90Sum, each row's E100 as E80 minus E90, E100Sum, and finally E110Sum. Later steps read values
 * written by earlier ones, and empty inputs are read as 0 throughout.
 */
namespace Quataza.Validation.Ddd.V010
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V010;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Validations.Common;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Root and NullToZero come from the Calculator base, and CalculateInternal is the only member
    /// here.
    /// </summary>
    internal class Att07aCalculator : Calculator
    {
        /// <summary>
        /// Every computed cell is overwritten on each run, so hand-entered values there are
        /// replaced. E00, E30, E40, E60, E70 and E90 are only read.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;
            Att07a att = root.Envelope.Body.DDD_DDD.Att07a;
            // The total accumulators start at 0, not null, so the null branch of each addition
            // below is never taken. Every total is therefore written as a number, which is 0 when
            // all seven cells are empty.
            decimal? e20Sum = 0M;
            decimal? e30Sum = 0M;
            decimal? e40Sum = 0M;
            decimal? e60Sum = 0M;
            decimal? e70Sum = 0M;
            decimal? e80Sum = 0M;
            decimal? e90Sum = 0M;
            decimal? e100Sum = 0M;
            // This is 40% of E00: for example, E00 of 1234.56 gives 493.824 before
            // CurrencyHelper.EURRoundUp. An empty E00 gives 0.
            decimal e20N = base.NullToZero(att.E00) * 0.4M;
            e20N = CurrencyHelper.EURRoundUp(e20N);

            // Only a positive result is stored. Zero, which includes the empty-E00 case, clears
            // N.E20 to null instead of writing 0, and a negative E00 also leaves it null.
            if (e20N > 0M)
            {
                att.N.E20 = e20N;
            }
            else
            {
                att.N.E20 = null;
            }

            // This reads the N.E20 just written above, so E20Sum includes the derived value, and a
            // cleared N.E20 counts as 0.
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N6.E20)));
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N5.E20)));
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N4.E20)));
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N3.E20)));
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N2.E20)));
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N1.E20)));
            e20Sum = (e20Sum == null) ? null : new decimal?((e20Sum.GetValueOrDefault() + base.NullToZero(att.N.E20)));
            att.E20Sum = e20Sum;

            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N6.E30)));
            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N5.E30)));
            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N4.E30)));
            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N3.E30)));
            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N2.E30)));
            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N1.E30)));
            e30Sum = (e30Sum == null) ? null : new decimal?((e30Sum.GetValueOrDefault() + base.NullToZero(att.N.E30)));
            att.E30Sum = e30Sum;

            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N6.E40)));
            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N5.E40)));
            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N4.E40)));
            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N3.E40)));
            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N2.E40)));
            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N1.E40)));
            e40Sum = (e40Sum == null) ? null : new decimal?((e40Sum.GetValueOrDefault() + base.NullToZero(att.N.E40)));
            att.E40Sum = e40Sum;

            // The E30, E40, E60 and E70 totals follow the same six-row pattern. The row balances
            // below read the row cells directly, not these totals.
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N6.E60)));
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N5.E60)));
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N4.E60)));
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N3.E60)));
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N2.E60)));
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N1.E60)));
            e60Sum = (e60Sum == null) ? null : new decimal?((e60Sum.GetValueOrDefault() + base.NullToZero(att.N.E60)));
            att.E60Sum = e60Sum;

            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N6.E70)));
            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N5.E70)));
            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N4.E70)));
            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N3.E70)));
            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N2.E70)));
            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N1.E70)));
            e70Sum = (e70Sum == null) ? null : new decimal?((e70Sum.GetValueOrDefault() + base.NullToZero(att.N.E70)));
            att.E70Sum = e70Sum;

            decimal? e80N6 = 0M;
            decimal? e80N5 = 0M;
            decimal? e80N4 = 0M;
            decimal? e80N3 = 0M;
            decimal? e80N2 = 0M;
            decimal? e80N1 = 0M;
            decimal? e80N = 0M;

            // The balance for each row is E20 + E30 − E40 + E60 + E70, with empty cells as 0. For
            // example, E20 100, E30 50 and E40 200 with the rest empty give −50.
            e80N6 = base.NullToZero(att.N6.E20) + base.NullToZero(att.N6.E30) - base.NullToZero(att.N6.E40) + base.NullToZero(att.N6.E60) + base.NullToZero(att.N6.E70);
            e80N5 = base.NullToZero(att.N5.E20) + base.NullToZero(att.N5.E30) - base.NullToZero(att.N5.E40) + base.NullToZero(att.N5.E60) + base.NullToZero(att.N5.E70);
            e80N4 = base.NullToZero(att.N4.E20) + base.NullToZero(att.N4.E30) - base.NullToZero(att.N4.E40) + base.NullToZero(att.N4.E60) + base.NullToZero(att.N4.E70);
            e80N3 = base.NullToZero(att.N3.E20) + base.NullToZero(att.N3.E30) - base.NullToZero(att.N3.E40) + base.NullToZero(att.N3.E60) + base.NullToZero(att.N3.E70);
            e80N2 = base.NullToZero(att.N2.E20) + base.NullToZero(att.N2.E30) - base.NullToZero(att.N2.E40) + base.NullToZero(att.N2.E60) + base.NullToZero(att.N2.E70);
            e80N1 = base.NullToZero(att.N1.E20) + base.NullToZero(att.N1.E30) - base.NullToZero(att.N1.E40) + base.NullToZero(att.N1.E60) + base.NullToZero(att.N1.E70);
            e80N = base.NullToZero(att.N.E20) + base.NullToZero(att.N.E30) - base.NullToZero(att.N.E40) + base.NullToZero(att.N.E60) + base.NullToZero(att.N.E70);
            
            // A negative balance is floored at 0, so the −50 above stores E80 = 0. The same floor
            // repeats for each row below.
            if (e80N6 < 0M)
            {
                att.N6.E80 = 0M;
            }
            else
            {
                att.N6.E80 = e80N6;
            }
            if (e80N5 < 0M)
            {
                att.N5.E80 = 0M;
            }
            else
            {
                att.N5.E80 = e80N5;
            }

            if (e80N4 < 0M)
            {
                att.N4.E80 = 0M;
            }
            else
            {
                att.N4.E80 = e80N4;
            }

            if (e80N3 < 0M)
            {
                att.N3.E80 = 0M;
            }
            else
            {
                att.N3.E80 = e80N3;
            }

            if (e80N2 < 0M)
            {
                att.N2.E80 = 0M;
            }
            else
            {
                att.N2.E80 = e80N2;
            }

            if (e80N1 < 0M)
            {
                att.N1.E80 = 0M;
            }
            else
            {
                att.N1.E80 = e80N1;
            }

            if (e80N < 0M)
            {
                att.N.E80 = 0M;
            }
            else
            {
                att.N.E80 = e80N;
            }

            // This totals the floored E80 values, so E80Sum is never below 0 and is not the sum of
            // the raw balances: raw balances of −50 and 80 give 80, not 30.
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N6.E80)));
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N5.E80)));
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N4.E80)));
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N3.E80)));
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N2.E80)));
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N1.E80)));
            e80Sum = (e80Sum == null) ? null : new decimal?((e80Sum.GetValueOrDefault() + base.NullToZero(att.N.E80)));
            att.E80Sum = e80Sum;

            // E90 is read as entered and is not bounded by E80 here.
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N6.E90)));
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N5.E90)));
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N4.E90)));
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N3.E90)));
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N2.E90)));
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N1.E90)));
            e90Sum = (e90Sum == null) ? null : new decimal?((e90Sum.GetValueOrDefault() + base.NullToZero(att.N.E90)));
            att.E90Sum = e90Sum;

            // E100 is E80 minus E90 with no floor, so it can go negative: E80 of 0 and E90 of 30
            // give −30. These lines must follow the E80 assignments above, or they would read the
            // earlier E80 values.
            att.N6.E100 = base.NullToZero(att.N6.E80) - base.NullToZero(att.N6.E90);
            att.N5.E100 = base.NullToZero(att.N5.E80) - base.NullToZero(att.N5.E90);
            att.N4.E100 = base.NullToZero(att.N4.E80) - base.NullToZero(att.N4.E90);
            att.N3.E100 = base.NullToZero(att.N3.E80) - base.NullToZero(att.N3.E90);
            att.N2.E100 = base.NullToZero(att.N2.E80) - base.NullToZero(att.N2.E90);
            att.N1.E100 = base.NullToZero(att.N1.E80) - base.NullToZero(att.N1.E90);
            att.N.E100 = base.NullToZero(att.N.E80) - base.NullToZero(att.N.E90);

            // The sum includes any negative E100 rows, so E100Sum can fall below 0. It always
            // equals E80Sum minus E90Sum, because every E80 was set above and empty E90 counts as
            // 0 in both.
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N6.E100)));
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N5.E100)));
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N4.E100)));
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N3.E100)));
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N2.E100)));
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N1.E100)));
            e100Sum = (e100Sum == null) ? null : new decimal?((e100Sum.GetValueOrDefault() + base.NullToZero(att.N.E100)));
            att.E100Sum = e100Sum;
            // E110 is read as entered; only its total is written.
            decimal? e110Sum = 0M;
            e110Sum += base.NullToZero(att.N6.E110);
            e110Sum += base.NullToZero(att.N5.E110);
            e110Sum += base.NullToZero(att.N4.E110);
            e110Sum += base.NullToZero(att.N3.E110);
            e110Sum += base.NullToZero(att.N2.E110);
            e110Sum += base.NullToZero(att.N1.E110);
            e110Sum += base.NullToZero(att.N.E110);
            att.E110Sum = e110Sum;
        }
    }
}
