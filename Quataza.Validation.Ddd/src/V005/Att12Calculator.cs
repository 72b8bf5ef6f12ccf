/*
 * Computes attachment 12's differences. Each row's E30 is E10 minus E20 (for example, 500 - 200 =
 * 300), and E30Sum is the total of those row values.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;

            Att12.TableData table = root.Envelope.Body.DDD_DDD.Att12.Table;
            Att12 att12 = root.Envelope.Body.DDD_DDD.Att12;

            // The total starts at 0, so an empty table gives E30Sum = 0 rather than null.
            decimal? tempTotal = new decimal?(0);

            foreach (Att12.RowData row in table)
            {
                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);

                tempTotal = tempTotal + NullToZero(row.E30);
            }

            att12.E30Sum = tempTotal;
        }
    }
}
