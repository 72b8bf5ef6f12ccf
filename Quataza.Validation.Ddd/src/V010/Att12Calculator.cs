/*
 * Fills E30 of each Att12 row as E10 minus E20, with nulls counting as zero, and stores the sum
 * over all rows in E30Sum.
 */
using Quataza.Classes.Ddd;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var variables = root.Envelope.Body.DDD_DDD.Att12.Table;
            var att = root.Envelope.Body.DDD_DDD.Att12;

            #region Izračuni

            decimal? e30Sum = 0;
            foreach (Att12.RowData attData in variables)
            {
                // E30 is always overwritten; for example, E10 100 and E20 30 give 70. With no
                // rows, E30Sum is zero.
                attData.E30 = NullToZero(attData.E10) - NullToZero(attData.E20);
                e30Sum += NullToZero(attData.E30);
            }

            att.E30Sum = e30Sum;

            #endregion
        }
    }
}
