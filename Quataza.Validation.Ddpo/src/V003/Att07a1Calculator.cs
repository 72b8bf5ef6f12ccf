/*
 * Computes per-row totals for each Att07a1 entry of the DOD_DDPO body: eight table sums, then
 * group sums built from them. CalculateInternal walks form.List once. For each row it writes every
 * TableNNSum whose StatementTabeleNN flag is not set, then derives Table10To60Sum, Table30To60Sum,
 * Table70To80Sum and TableAllSum from those stored fields. The group sums read the per-table
 * fields, so within each row they have to come after the eight loops.
 */
using System.Collections.Generic;

using Quataza.Classes.Ddpo.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    class Att07a1Calculator : Calculator
    {
        /// <summary>
        /// Casts the base Root to the V003 Root; a root of any other type makes the explicit cast
        /// throw InvalidCastException.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Att07a1 form = root.Envelope.Body.DOD_DDPO.Att07a1;

            foreach (Att07a1.RowData row in form.List)
            {
                // When StatementTabele10 is set, Table10Sum is not written here, so whatever value
                // the row already holds is what the group sums below use; the same applies to all
                // eight blocks.
                if (!row.StatementTabele10)
                {
                    // Starts at zero rather than null, so an empty Table10 yields 0; each Amount
                    // passes through NullToZero before being added. Example: amounts 120.50 and
                    // 79.50 give Table10Sum 200.00.
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable10Data row1i in row.Table10)
                    {
                        Sum += this.NullToZero(row1i.Amount);
                    }
                    row.Table10Sum = Sum;
                }
                if (!row.StatementTabele20)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable20Data row2i in row.Table20)
                    {
                        Sum += this.NullToZero(row2i.Amount);
                    }
                    row.Table20Sum = Sum;
                }
                if (!row.StatementTabele30)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable30Data row3i in row.Table30)
                    {
                        Sum += this.NullToZero(row3i.Amount);
                    }
                    row.Table30Sum = Sum;
                }
                if (!row.StatementTabele40)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable40Data row4i in row.Table40)
                    {
                        Sum += this.NullToZero(row4i.Amount);
                    }
                    row.Table40Sum = Sum;
                }
                if (!row.StatementTabele50)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable50Data row5i in row.Table50)
                    {
                        Sum += this.NullToZero(row5i.Amount);
                    }
                    row.Table50Sum = Sum;
                }
                if (!row.StatementTabele60)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable60Data row6i in row.Table60)
                    {
                        Sum += this.NullToZero(row6i.Amount);
                    }
                    row.Table60Sum = Sum;
                }
                if (!row.StatementTabele70)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable70Data row7i in row.Table70)
                    {
                        Sum += this.NullToZero(row7i.Amount);
                    }
                    row.Table70Sum = Sum;
                }
                if (!row.StatementTabele80)
                {
                    decimal? Sum = 0;
                    foreach (Att07a1.RowTable80Data row8i in row.Table80)
                    {
                        Sum += this.NullToZero(row8i.Amount);
                    }
                    row.Table80Sum = Sum;
                }

                // First group, tables 10 to 60; with table sums 200, 50, 30, 0, 0 and 20 this is
                // 300.
                row.Table10To60Sum = this.NullToZero(row.Table10Sum) + this.NullToZero(row.Table20Sum) + this.NullToZero(row.Table30Sum) + this.NullToZero(row.Table40Sum) + this.NullToZero(row.Table50Sum) + this.NullToZero(row.Table60Sum);

                // Subtotal of tables 30 to 60 that TableAllSum does not use; with the same numbers
                // it is 50.
                row.Table30To60Sum = this.NullToZero(row.Table30Sum) + this.NullToZero(row.Table40Sum) + this.NullToZero(row.Table50Sum) + this.NullToZero(row.Table60Sum);

                // Second group, tables 70 and 80.
                row.Table70To80Sum = this.NullToZero(row.Table70Sum) + this.NullToZero(row.Table80Sum);


                // Grand total is built from the two group sums, not from the eight table sums, so
                // it matches all eight only while the groups cover tables 10 to 80 without
                // overlap; 300 plus a second group of 70 gives 370.
                row.TableAllSum = this.NullToZero(row.Table10To60Sum) + this.NullToZero(row.Table70To80Sum);
            }
        }

    }
}
