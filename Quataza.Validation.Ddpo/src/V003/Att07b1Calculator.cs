/*
 * Computes per-row totals for each Att07b1 entry of the DOD_DDPO body, the same way as
 * Att07a1Calculator but with a different grouping. Each of the eight TableNNSum fields is written
 * only when its StatementTabeleNN flag is clear. The rows are then split into tables 10 to 50 and
 * tables 60 to 80, and TableAllSum adds those two groups. Att07b1Validator reads the resulting
 * TableAllSum, so this calculation feeds that check.
 */
using System.Collections.Generic;

using Quataza.Classes.Ddpo.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    class Att07b1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Att07b1 form = root.Envelope.Body.DOD_DDPO.Att07b1;

            // Rows are independent: each one's sums come only from its own tables.
            foreach (Att07b1.RowData row in form.List)
            {
                // A set StatementTabele10 leaves Table10Sum untouched, so a value already on the
                // row flows into the group sums; the other seven blocks behave the same way.
                if (!row.StatementTabele10)
                {
                    // Zero start means an empty table gives 0, not null. Example: Table10 amounts
                    // 40 and 60 give 100.
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable10Data row1i in row.Table10)
                    {
                        Sum += this.NullToZero(row1i.Amount);
                    }
                    row.Table10Sum = Sum;
                }
                if (!row.StatementTabele20)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable20Data row2i in row.Table20)
                    {
                        Sum += this.NullToZero(row2i.Amount);
                    }
                    row.Table20Sum = Sum;
                }
                if (!row.StatementTabele30)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable30Data row3i in row.Table30)
                    {
                        Sum += this.NullToZero(row3i.Amount);
                    }
                    row.Table30Sum = Sum;
                }
                if (!row.StatementTabele40)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable40Data row4i in row.Table40)
                    {
                        Sum += this.NullToZero(row4i.Amount);
                    }
                    row.Table40Sum = Sum;
                }
                if (!row.StatementTabele50)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable50Data row5i in row.Table50)
                    {
                        Sum += this.NullToZero(row5i.Amount);
                    }
                    row.Table50Sum = Sum;
                }
                if (!row.StatementTabele60)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable60Data row6i in row.Table60)
                    {
                        Sum += this.NullToZero(row6i.Amount);
                    }
                    row.Table60Sum = Sum;
                }
                if (!row.StatementTabele70)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable70Data row7i in row.Table70)
                    {
                        Sum += this.NullToZero(row7i.Amount);
                    }
                    row.Table70Sum = Sum;
                }
                if (!row.StatementTabele80)
                {
                    decimal? Sum = 0;
                    foreach (Att07b1.RowTable80Data row8i in row.Table80)
                    {
                        Sum += this.NullToZero(row8i.Amount);
                    }
                    row.Table80Sum = Sum;
                }

                // The first group ends at table 50 here, one table earlier than in Att07a1; with
                // table sums 100, 20, 0, 30 and 50 it is 200.
                row.Table10To50Sum = this.NullToZero(row.Table10Sum) + this.NullToZero(row.Table20Sum) + this.NullToZero(row.Table30Sum) + this.NullToZero(row.Table40Sum) + this.NullToZero(row.Table50Sum);

                // The second group is tables 60 to 80; table sums 10, 0 and 15 give 25.
                row.Table60To80Sum = this.NullToZero(row.Table60Sum) + this.NullToZero(row.Table70Sum) + this.NullToZero(row.Table80Sum);

                // Grand total of the two groups; 200 plus 25 gives 225, the value Att07b1Validator
                // adds up across forms.
                row.TableAllSum = this.NullToZero(row.Table10To50Sum) + this.NullToZero(row.Table60To80Sum);
            }
        }

    }
}
