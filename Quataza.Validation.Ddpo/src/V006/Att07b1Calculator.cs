/*
 * Fills in the derived totals of attachment 7b1. For each row of its List and each of the eight
 * tables from 10 to 80, it adds the table's Amount values into the matching TableNNSum, but only
 * when that table's StatementTabele flag equals false. It then sets three roll-ups: one for tables
 * 10 to 50, one for tables 60 to 80, and their sum in TableAllSum, which Att07b1Validator adds up
 * across rows.
 */
using System.Collections.Generic;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V006
{
    class Att07b1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Classes.Ddpo.V006.Root root = (Classes.Ddpo.V006.Root)this.Root;
            Classes.Ddpo.V006.Att07b1 att07b1 = root.Envelope.Body.DOD_DDPO.Att07b1;

            foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowData rowData in att07b1.List)
            {
                // When the flag is not false, the existing Table10Sum is left unchanged and feeds
                // the roll-ups as it is, and every table below follows the same pattern.
                if (rowData.StatementTabele10 == false)
                {
                    // Starting at 0 rather than null means an empty table yields 0. Example:
                    // amounts of 100, null and 50 give 150.
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable10Data row in rowData.Table10)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table10Sum = sum;
                }

                if (rowData.StatementTabele20 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable20Data row in rowData.Table20)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table20Sum = sum;
                }

                if (rowData.StatementTabele30 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable30Data row in rowData.Table30)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table30Sum = sum;
                }

                if (rowData.StatementTabele40 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable40Data row in rowData.Table40)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table40Sum = sum;
                }

                if (rowData.StatementTabele50 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable50Data row in rowData.Table50)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table50Sum = sum;
                }

                if (rowData.StatementTabele60 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable60Data row in rowData.Table60)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table60Sum = sum;
                }

                if (rowData.StatementTabele70 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable70Data row in rowData.Table70)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table70Sum = sum;
                }

                if (rowData.StatementTabele80 == false)
                {
                    decimal? sum = 0;

                    foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable80Data row in rowData.Table80)
                    {
                        sum += NullToZero(row.Amount);
                    }

                    rowData.Table80Sum = sum;
                }

                // Each part passes through NullToZero, so a sum left null because its flag was not
                // false adds nothing. Example: a Table10Sum of 150 with a null Table20Sum gives
                // 150.
                rowData.Table10To50Sum = (NullToZero(rowData.Table10Sum) + NullToZero(rowData.Table20Sum) + NullToZero(rowData.Table30Sum) + NullToZero(rowData.Table40Sum) + NullToZero(rowData.Table50Sum));
                rowData.Table60To80Sum = (NullToZero(rowData.Table60Sum) + NullToZero(rowData.Table70Sum) + NullToZero(rowData.Table80Sum));
                // TableAllSum is built from the two roll-ups set just above, so these three lines
                // must stay in this order.
                rowData.TableAllSum = (NullToZero(rowData.Table10To50Sum) + NullToZero(rowData.Table60To80Sum));

            }
        }
    }

}
