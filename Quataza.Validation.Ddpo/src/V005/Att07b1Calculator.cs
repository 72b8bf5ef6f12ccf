/*
 * Fills derived totals in place on every Att07b1 row. Each of the eight detail tables is summed
 * into its own total unless that table's statement flag is set. The group and grand totals are
 * then rebuilt from whatever table totals the row holds, and Att07b1Validator reads the resulting
 * TableAllSum.
 */
using System.Collections.Generic;

namespace Quataza.Validation.Ddpo.V005 {
    class Att07b1Calculator : Validations.Common.Calculator {

        protected override void CalculateInternal() {

            Classes.Ddpo.V005.Root root = (Classes.Ddpo.V005.Root)this.Root;
            Classes.Ddpo.V005.Att07b1 att = root.Envelope.Body.DOD_DDPO.Att07b1;

            foreach (Classes.Ddpo.V005.Att07b1.RowData row in att.List) {

                // When the flag is set, the table is not summed and Table10Sum keeps its existing
                // value, which the group totals below still use; the same holds for the other
                // seven tables.
                if (!row.StatementTabele10) {
                    // Starting at 0 and adding NullToZero values keeps the total non-null, so an
                    // empty table yields 0; amounts of 100, empty and 50 give 150.
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable10Data data in row.Table10) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table10Sum = sum;
                }

                if (!row.StatementTabele20) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable20Data data in row.Table20) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table20Sum = sum;
                }

                if (!row.StatementTabele30) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable30Data data in row.Table30) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table30Sum = sum;
                }

                if (!row.StatementTabele40) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable40Data data in row.Table40) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table40Sum = sum;
                }

                if (!row.StatementTabele50) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable50Data data in row.Table50) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table50Sum = sum;
                }

                if (!row.StatementTabele60) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable60Data data in row.Table60) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table60Sum = sum;
                }

                if (!row.StatementTabele70) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable70Data data in row.Table70) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table70Sum = sum;
                }

                if (!row.StatementTabele80) {
                    decimal? sum = 0;
                    foreach (Classes.Ddpo.V005.Att07b1.RowTable80Data data in row.Table80) {
                        sum = sum + NullToZero(data.Amount);
                    }
                    row.Table80Sum = sum;
                }

                // Group totals are always recomputed, with any empty table total treated as zero;
                // e.g. table totals of 150, 0, 0, 0 and 50 give 200.
                row.Table10To50Sum = NullToZero(row.Table10Sum) + NullToZero(row.Table20Sum) + NullToZero(row.Table30Sum) + NullToZero(row.Table40Sum) + NullToZero(row.Table50Sum);
                row.Table60To80Sum = NullToZero(row.Table60Sum) + NullToZero(row.Table70Sum) + NullToZero(row.Table80Sum);

                // The grand total equals all eight table totals; 200 from tables 10 to 50 and 80
                // from tables 60 to 80 give 280.
                row.TableAllSum = NullToZero(row.Table10To50Sum) + NullToZero(row.Table60To80Sum);
            }

        }

    }

}
