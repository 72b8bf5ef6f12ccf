/*
 * Fills in the computed totals for each project row of attachment 8a1. For each of the eight
 * tables whose statement flag is false, the table sum is reset and rebuilt from its item amounts,
 * with a missing amount counted as zero. When a flag is true, the sum keeps whatever value it
 * already has. The group totals and the grand total are then always recomputed from the table
 * sums. Att08a1Validator adds up TableAllSum across rows, so its result reflects whatever this
 * calculator last wrote.
 */
using System.Collections.Generic;
using Quataza.Classes.Ddd.V006;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att08a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root) Root;
            var calc = root.Envelope.Body.DDD_DDD.Att08a1;

            foreach (var row in calc.List)
            {
                // The sum is reset before the loop so that a repeat run rebuilds it rather than
                // adding onto it. For example, amounts 100, null and 50 give 150.
                if (row.StatementTabele10 == false)
                {
                    row.Table10Sum = 0;
                    foreach (var r in row.Table10)
                        row.Table10Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele20 == false)
                {
                    row.Table20Sum = 0;
                    foreach (var r in row.Table20)
                        row.Table20Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele30 == false)
                {
                    row.Table30Sum = 0;
                    foreach (var r in row.Table30)
                        row.Table30Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele40 == false)
                {
                    row.Table40Sum = 0;
                    foreach (var r in row.Table40)
                        row.Table40Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele50 == false)
                {
                    row.Table50Sum = 0;
                    foreach (var r in row.Table50)
                        row.Table50Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele60 == false)
                {
                    row.Table60Sum = 0;
                    foreach (var r in row.Table60)
                        row.Table60Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele70 == false)
                {
                    row.Table70Sum = 0;
                    foreach (var r in row.Table70)
                        row.Table70Sum += NullToZero(r.Amount);
                }
                if (row.StatementTabele80 == false)
                {
                    row.Table80Sum = 0;
                    foreach (var r in row.Table80)
                        row.Table80Sum += NullToZero(r.Amount);
                }

                // NullToZero guards the table sums, which can be null when their table is flagged
                // and left empty. For example, Table10Sum 100, Table20Sum null and the rest 0 give
                // 100.
                row.Table10To60Sum = NullToZero(row.Table10Sum) + NullToZero(row.Table20Sum) + NullToZero(row.Table30Sum) + NullToZero(row.Table40Sum) + NullToZero(row.Table50Sum) + NullToZero(row.Table60Sum);
                // This is a subtotal within Table10To60Sum and is not added into TableAllSum, so
                // tables 30 to 60 are not counted twice.
                row.Table30To60Sum = NullToZero(row.Table30Sum) + NullToZero(row.Table40Sum) + NullToZero(row.Table50Sum) + NullToZero(row.Table60Sum);
                row.Table70To80Sum = NullToZero(row.Table70Sum) + NullToZero(row.Table80Sum);
                // This adds the two group totals, so each of the eight tables is counted exactly
                // once.
                row.TableAllSum = NullToZero(row.Table10To60Sum) + NullToZero(row.Table70To80Sum);
            }
        }
    }
}
