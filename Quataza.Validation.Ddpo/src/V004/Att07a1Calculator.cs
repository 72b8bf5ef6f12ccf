/*
 * For each form in the Att07a1 list, adds up the Amount values of each of the eight tables,
 * numbered 10 to 80. A table is only summed when its StatementTabele flag is false. The per-table
 * sums are then combined into three partial totals and a grand total, TableAllSum. Amounts that
 * are null count as zero. The validator reads TableAllSum, so its 20% check depends on these
 * totals being filled in first.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att07a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)base.Root;
            var att07A1 = root.Envelope.Body.DOD_DDPO.Att07a1;

            foreach (var row in att07A1.List)
            {
                // When the flag is true, the amounts are not itemized, so Table10Sum is not
                // recomputed and keeps whatever value it already holds. The same rule applies to
                // each of the seven blocks that follow.
                if (row.StatementTabele10 == false)
                {
                    // The sum starts at zero and null amounts add nothing. Amounts of 100, null
                    // and 50 give 150, and an empty table gives 0 rather than null.
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table10)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table10Sum = sum;
                }
    
                if (row.StatementTabele20 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table20)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table20Sum = sum;
                }
    
                if (row.StatementTabele30 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table30)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table30Sum = sum;
                }
    
                if (row.StatementTabele40 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table40)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table40Sum = sum;
                }
    
                if (row.StatementTabele50 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table50)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table50Sum = sum;
                }
    
                if (row.StatementTabele60 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table60)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table60Sum = sum;
                }
    
                if (row.StatementTabele70 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table70)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table70Sum = sum;
                }
    
                if (row.StatementTabele80 == false)
                {
                    decimal? sum = 0.0m;
                    foreach (var tableRow in row.Table80)
                    {
                        sum += NullToZero(tableRow.Amount);
                    }
                    row.Table80Sum = sum;
                }

                // A table sum that is still null, for example one left unset by a true flag,
                // counts as zero here. Table30To60Sum is the part of Table10To60Sum without tables
                // 10 and 20. If tables 10 to 60 sum to 1, 2, 3, 4, 5 and 6, the two totals are 21
                // and 18.
                row.Table10To60Sum = NullToZero(row.Table10Sum) + NullToZero(row.Table20Sum) + NullToZero(row.Table30Sum) + NullToZero(row.Table40Sum) + NullToZero(row.Table50Sum) + NullToZero(row.Table60Sum);
                row.Table30To60Sum = NullToZero(row.Table30Sum) + NullToZero(row.Table40Sum) + NullToZero(row.Table50Sum) + NullToZero(row.Table60Sum);
                row.Table70To80Sum = NullToZero(row.Table70Sum) + NullToZero(row.Table80Sum);
    
                // Because Table10To60Sum and Table70To80Sum do not overlap, this equals the sum of
                // all eight table sums.
                row.TableAllSum = NullToZero(row.Table10To60Sum) + NullToZero(row.Table70To80Sum);
            }    
        }
    }
}
