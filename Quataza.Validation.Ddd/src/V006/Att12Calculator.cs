/*
 * Sets each attachment 12 row's E30 to E10 minus E20, with nulls read as zero, and stores the
 * total of all E30 values in E30Sum. For example, rows of 100 − 40 and 50 − 70 give 60 and −20,
 * for a total of 40. Negative differences are kept, and an empty table gives 0.
 */
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
        internal class Att12Calculator : Calculator
        {
                protected override void CalculateInternal()
                {
                        Root root = (Root) Root;
                        Att12.TableData table = root.Envelope.Body.DDD_DDD.Att12.Table;
                        Att12 att12 = root.Envelope.Body.DDD_DDD.Att12;

                        decimal? rowsSum = 0;

                        foreach (Att12.RowData row in table) {
                                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
                                rowsSum += NullToZero(row.E30);
                        }

                        att12.E30Sum = rowsSum;
                }
        }
}
