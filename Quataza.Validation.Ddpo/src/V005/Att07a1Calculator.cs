/*
 * Fills in the derived totals of every Att07a1 row. For each of the eight tables whose statement
 * flag is off, the row's table sum is recomputed from its line amounts. Four combined totals are
 * then built from the table sums. Att07a1Validator reads TableAllSum from these rows, so this pass
 * should run before that validation for the checked total to be current.
 */
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V005;

namespace Quataza.Validation.Ddpo.V005
{
    class Att07a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att07a1 f = root.Envelope.Body.DOD_DDPO.Att07a1;
            foreach (Att07a1.RowData r in f.List)
            {
                // When the statement flag is set, Table10Sum is left untouched, so whatever value
                // the row already holds is kept and used in the combined totals below; the same
                // holds for the other seven tables.
                if (!r.StatementTabele10)
                {
                    // The sum starts at a non-null zero and each null Amount is added as zero,
                    // because adding a null to a decimal? makes the whole result null; an empty
                    // table therefore gives 0.
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable10Data r1 in r.Table10) sum += NullToZero(r1.Amount);
                    r.Table10Sum = sum;
                }
                if (!r.StatementTabele20)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable20Data r1 in r.Table20) sum += NullToZero(r1.Amount);
                    r.Table20Sum = sum;
                }
                if (!r.StatementTabele30)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable30Data r1 in r.Table30) sum += NullToZero(r1.Amount);
                    r.Table30Sum = sum;
                }
                if (!r.StatementTabele40)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable40Data r1 in r.Table40) sum += NullToZero(r1.Amount);
                    r.Table40Sum = sum;
                }
                if (!r.StatementTabele50)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable50Data r1 in r.Table50) sum += NullToZero(r1.Amount);
                    r.Table50Sum = sum;
                }
                if (!r.StatementTabele60)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable60Data r1 in r.Table60) sum += NullToZero(r1.Amount);
                    r.Table60Sum = sum;
                }
                if (!r.StatementTabele70)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable70Data r1 in r.Table70) sum += NullToZero(r1.Amount);
                    r.Table70Sum = sum;
                }
                if (!r.StatementTabele80)
                {
                    decimal? sum = 0;
                    foreach (Att07a1.RowTable80Data r1 in r.Table80) sum += NullToZero(r1.Amount);
                    r.Table80Sum = sum;
                }
                // Combined totals treat a missing table sum as zero, for example Table10Sum 100,
                // Table20Sum null, Table30Sum 50 and the rest 0 give Table10To60Sum 150 and
                // Table30To60Sum 50.
                r.Table10To60Sum = NullToZero(r.Table10Sum) + NullToZero(r.Table20Sum) + NullToZero(r.Table30Sum) + NullToZero(r.Table40Sum) + NullToZero(r.Table50Sum) + NullToZero(r.Table60Sum);
                r.Table30To60Sum = NullToZero(r.Table30Sum) + NullToZero(r.Table40Sum) + NullToZero(r.Table50Sum) + NullToZero(r.Table60Sum);
                r.Table70To80Sum = NullToZero(r.Table70Sum) + NullToZero(r.Table80Sum);
                // The 10–60 and 70–80 totals do not overlap, so TableAllSum counts each of the
                // eight table sums exactly once.
                r.TableAllSum = NullToZero(r.Table10To60Sum) + NullToZero(r.Table70To80Sum);
            }
        }
    }
}
