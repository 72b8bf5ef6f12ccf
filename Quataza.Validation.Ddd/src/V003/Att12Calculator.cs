/*
 * Sets E30 of each attachment 12 row to E10 minus E20, with nulls as 0, and stores the total of
 * all rows as E30Sum. The total is 0 when the table is empty.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {

            Root r = (Root)this.Root;
            Att12.TableData t = r.Envelope.Body.DDD_DDD.Att12.Table;
            Att12 a = r.Envelope.Body.DDD_DDD.Att12;

            decimal? E30Sum = 0m;
            foreach (var att12Row in t)
            {
                att12Row.E30 = this.NullToZero(att12Row.E10) - this.NullToZero(att12Row.E20);
                E30Sum += this.NullToZero(att12Row.E30);
            }
            a.E30Sum = E30Sum;
        }
    }
}
