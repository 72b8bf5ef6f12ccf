/*
 * Fills in the computed cells of the Att07a attachment, which has six rows: N5, N4, N3, N2, N1 and
 * N. It first derives the current row's E20 as 40% of E00, then writes the column totals E20Sum to
 * E70Sum. Next it sets each row's E80 as a balance floored at 0 and totals it in E80Sum, then
 * writes E90Sum, each row's E100 as E80 minus E90, and finally E100Sum. Later steps read values
 * written by earlier ones, and empty inputs are read as 0 throughout.
 */
namespace Quataza.Validation.Ddd.V009
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V009;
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
            // all six cells are empty.
            decimal? nullable = 0M;
            decimal? nullable2 = 0M;
            decimal? nullable3 = 0M;
            decimal? nullable4 = 0M;
            decimal? nullable5 = 0M;
            decimal? nullable6 = 0M;
            decimal? nullable7 = 0M;
            decimal? nullable8 = 0M;
            // This is 40% of E00: for example, E00 of 1234.56 gives 493.824 before
            // CurrencyHelper.EURRoundUp. An empty E00 gives 0.
            decimal num = base.NullToZero(att.E00) * 0.4M;
            num = CurrencyHelper.EURRoundUp(num);

            // Only a positive result is stored. Zero, which includes the empty-E00 case, clears
            // N.E20 to null instead of writing 0, and a negative E00 also leaves it null.
            if (num > 0M)
            {
                att.N.E20 = num;
            }
            else
            {
                att.N.E20 = null;
            }

            // This reads the N.E20 just written above, so E20Sum includes the derived value, and a
            // cleared N.E20 counts as 0.
            nullable = (nullable == null) ? null : new decimal?((nullable.GetValueOrDefault() + base.NullToZero(att.N5.E20)));
            nullable = (nullable == null) ? null : new decimal?((nullable.GetValueOrDefault() + base.NullToZero(att.N4.E20)));
            nullable = (nullable == null) ? null : new decimal?((nullable.GetValueOrDefault() + base.NullToZero(att.N3.E20)));
            nullable = (nullable == null) ? null : new decimal?((nullable.GetValueOrDefault() + base.NullToZero(att.N2.E20)));
            nullable = (nullable == null) ? null : new decimal?((nullable.GetValueOrDefault() + base.NullToZero(att.N1.E20)));
            nullable = (nullable == null) ? null : new decimal?((nullable.GetValueOrDefault() + base.NullToZero(att.N.E20)));
            att.E20Sum = nullable;

            nullable2 = (nullable2 == null) ? null : new decimal?((nullable2.GetValueOrDefault() + base.NullToZero(att.N5.E30)));
            nullable2 = (nullable2 == null) ? null : new decimal?((nullable2.GetValueOrDefault() + base.NullToZero(att.N4.E30)));
            nullable2 = (nullable2 == null) ? null : new decimal?((nullable2.GetValueOrDefault() + base.NullToZero(att.N3.E30)));
            nullable2 = (nullable2 == null) ? null : new decimal?((nullable2.GetValueOrDefault() + base.NullToZero(att.N2.E30)));
            nullable2 = (nullable2 == null) ? null : new decimal?((nullable2.GetValueOrDefault() + base.NullToZero(att.N1.E30)));
            nullable2 = (nullable2 == null) ? null : new decimal?((nullable2.GetValueOrDefault() + base.NullToZero(att.N.E30)));
            att.E30Sum = nullable2;

            nullable3 = (nullable3 == null) ? null : new decimal?((nullable3.GetValueOrDefault() + base.NullToZero(att.N5.E40)));
            nullable3 = (nullable3 == null) ? null : new decimal?((nullable3.GetValueOrDefault() + base.NullToZero(att.N4.E40)));
            nullable3 = (nullable3 == null) ? null : new decimal?((nullable3.GetValueOrDefault() + base.NullToZero(att.N3.E40)));
            nullable3 = (nullable3 == null) ? null : new decimal?((nullable3.GetValueOrDefault() + base.NullToZero(att.N2.E40)));
            nullable3 = (nullable3 == null) ? null : new decimal?((nullable3.GetValueOrDefault() + base.NullToZero(att.N1.E40)));
            nullable3 = (nullable3 == null) ? null : new decimal?((nullable3.GetValueOrDefault() + base.NullToZero(att.N.E40)));
            att.E40Sum = nullable3;

            // The E30, E40, E60 and E70 totals follow the same six-row pattern. The row balances
            // below read the row cells directly, not these totals.
            nullable4 = (nullable4 == null) ? null : new decimal?((nullable4.GetValueOrDefault() + base.NullToZero(att.N5.E60)));
            nullable4 = (nullable4 == null) ? null : new decimal?((nullable4.GetValueOrDefault() + base.NullToZero(att.N4.E60)));
            nullable4 = (nullable4 == null) ? null : new decimal?((nullable4.GetValueOrDefault() + base.NullToZero(att.N3.E60)));
            nullable4 = (nullable4 == null) ? null : new decimal?((nullable4.GetValueOrDefault() + base.NullToZero(att.N2.E60)));
            nullable4 = (nullable4 == null) ? null : new decimal?((nullable4.GetValueOrDefault() + base.NullToZero(att.N1.E60)));
            nullable4 = (nullable4 == null) ? null : new decimal?((nullable4.GetValueOrDefault() + base.NullToZero(att.N.E60)));
            att.E60Sum = nullable4;

            nullable5 = (nullable5 == null) ? null : new decimal?((nullable5.GetValueOrDefault() + base.NullToZero(att.N5.E70)));
            nullable5 = (nullable5 == null) ? null : new decimal?((nullable5.GetValueOrDefault() + base.NullToZero(att.N4.E70)));
            nullable5 = (nullable5 == null) ? null : new decimal?((nullable5.GetValueOrDefault() + base.NullToZero(att.N3.E70)));
            nullable5 = (nullable5 == null) ? null : new decimal?((nullable5.GetValueOrDefault() + base.NullToZero(att.N2.E70)));
            nullable5 = (nullable5 == null) ? null : new decimal?((nullable5.GetValueOrDefault() + base.NullToZero(att.N1.E70)));
            nullable5 = (nullable5 == null) ? null : new decimal?((nullable5.GetValueOrDefault() + base.NullToZero(att.N.E70)));
            att.E70Sum = nullable5;

            decimal? nullable10 = 0M;
            decimal? nullable11 = 0M;
            decimal? nullable12 = 0M;
            decimal? nullable13 = 0M;
            decimal? nullable14 = 0M;
            decimal? nullable15 = 0M;

            // The balance for each row is E20 + E30 − E40 + E60 + E70, with empty cells as 0. For
            // example, E20 100, E30 50 and E40 200 with the rest empty give −50.
            nullable10 = base.NullToZero(att.N5.E20) + base.NullToZero(att.N5.E30) - base.NullToZero(att.N5.E40) + base.NullToZero(att.N5.E60) + base.NullToZero(att.N5.E70);
            nullable11 = base.NullToZero(att.N4.E20) + base.NullToZero(att.N4.E30) - base.NullToZero(att.N4.E40) + base.NullToZero(att.N4.E60) + base.NullToZero(att.N4.E70);
            nullable12 = base.NullToZero(att.N3.E20) + base.NullToZero(att.N3.E30) - base.NullToZero(att.N3.E40) + base.NullToZero(att.N3.E60) + base.NullToZero(att.N3.E70);
            nullable13 = base.NullToZero(att.N2.E20) + base.NullToZero(att.N2.E30) - base.NullToZero(att.N2.E40) + base.NullToZero(att.N2.E60) + base.NullToZero(att.N2.E70);
            nullable14 = base.NullToZero(att.N1.E20) + base.NullToZero(att.N1.E30) - base.NullToZero(att.N1.E40) + base.NullToZero(att.N1.E60) + base.NullToZero(att.N1.E70);
            nullable15 = base.NullToZero(att.N.E20) + base.NullToZero(att.N.E30) - base.NullToZero(att.N.E40) + base.NullToZero(att.N.E60) + base.NullToZero(att.N.E70);
            
            // A negative balance is floored at 0, so the −50 above stores E80 = 0. The same floor
            // repeats for each row below.
            if (nullable10 < 0M)
            {
                att.N5.E80 = 0M;
            }
            else
            {
                att.N5.E80 = nullable10;
            }

            if (nullable11 < 0M)
            {
                att.N4.E80 = 0M;
            }
            else
            {
                att.N4.E80 = nullable11;
            }

            if (nullable12 < 0M)
            {
                att.N3.E80 = 0M;
            }
            else
            {
                att.N3.E80 = nullable12;
            }

            if (nullable13 < 0M)
            {
                att.N2.E80 = 0M;
            }
            else
            {
                att.N2.E80 = nullable13;
            }

            if (nullable14 < 0M)
            {
                att.N1.E80 = 0M;
            }
            else
            {
                att.N1.E80 = nullable14;
            }

            if (nullable15 < 0M)
            {
                att.N.E80 = 0M;
            }
            else
            {
                att.N.E80 = nullable15;
            }

            // This totals the floored E80 values, so E80Sum is never below 0 and is not the sum of
            // the raw balances: raw balances of −50 and 80 give 80, not 30.
            nullable6 = (nullable6 == null) ? null : new decimal?((nullable6.GetValueOrDefault() + base.NullToZero(att.N5.E80)));
            nullable6 = (nullable6 == null) ? null : new decimal?((nullable6.GetValueOrDefault() + base.NullToZero(att.N4.E80)));
            nullable6 = (nullable6 == null) ? null : new decimal?((nullable6.GetValueOrDefault() + base.NullToZero(att.N3.E80)));
            nullable6 = (nullable6 == null) ? null : new decimal?((nullable6.GetValueOrDefault() + base.NullToZero(att.N2.E80)));
            nullable6 = (nullable6 == null) ? null : new decimal?((nullable6.GetValueOrDefault() + base.NullToZero(att.N1.E80)));
            nullable6 = (nullable6 == null) ? null : new decimal?((nullable6.GetValueOrDefault() + base.NullToZero(att.N.E80)));
            att.E80Sum = nullable6;

            // E90 is read as entered and is not bounded by E80 here.
            nullable7 = (nullable7 == null) ? null : new decimal?((nullable7.GetValueOrDefault() + base.NullToZero(att.N5.E90)));
            nullable7 = (nullable7 == null) ? null : new decimal?((nullable7.GetValueOrDefault() + base.NullToZero(att.N4.E90)));
            nullable7 = (nullable7 == null) ? null : new decimal?((nullable7.GetValueOrDefault() + base.NullToZero(att.N3.E90)));
            nullable7 = (nullable7 == null) ? null : new decimal?((nullable7.GetValueOrDefault() + base.NullToZero(att.N2.E90)));
            nullable7 = (nullable7 == null) ? null : new decimal?((nullable7.GetValueOrDefault() + base.NullToZero(att.N1.E90)));
            nullable7 = (nullable7 == null) ? null : new decimal?((nullable7.GetValueOrDefault() + base.NullToZero(att.N.E90)));
            att.E90Sum = nullable7;

            // E100 is E80 minus E90 with no floor, so it can go negative: E80 of 0 and E90 of 30
            // give −30. These lines must follow the E80 assignments above, or they would read the
            // earlier E80 values.
            att.N5.E100 = base.NullToZero(att.N5.E80) - base.NullToZero(att.N5.E90);
            att.N4.E100 = base.NullToZero(att.N4.E80) - base.NullToZero(att.N4.E90);
            att.N3.E100 = base.NullToZero(att.N3.E80) - base.NullToZero(att.N3.E90);
            att.N2.E100 = base.NullToZero(att.N2.E80) - base.NullToZero(att.N2.E90);
            att.N1.E100 = base.NullToZero(att.N1.E80) - base.NullToZero(att.N1.E90);
            att.N.E100 = base.NullToZero(att.N.E80) - base.NullToZero(att.N.E90);

            // The sum includes any negative E100 rows, so E100Sum can fall below 0. It always
            // equals E80Sum minus E90Sum, because every E80 was set above and empty E90 counts as
            // 0 in both.
            nullable8 = (nullable8 == null) ? null : new decimal?((nullable8.GetValueOrDefault() + base.NullToZero(att.N5.E100)));
            nullable8 = (nullable8 == null) ? null : new decimal?((nullable8.GetValueOrDefault() + base.NullToZero(att.N4.E100)));
            nullable8 = (nullable8 == null) ? null : new decimal?((nullable8.GetValueOrDefault() + base.NullToZero(att.N3.E100)));
            nullable8 = (nullable8 == null) ? null : new decimal?((nullable8.GetValueOrDefault() + base.NullToZero(att.N2.E100)));
            nullable8 = (nullable8 == null) ? null : new decimal?((nullable8.GetValueOrDefault() + base.NullToZero(att.N1.E100)));
            nullable8 = (nullable8 == null) ? null : new decimal?((nullable8.GetValueOrDefault() + base.NullToZero(att.N.E100)));
            att.E100Sum = nullable8;
        }
    }
}
