/*
 * For every row of the Att11 table, sets E30 to E10 minus E20 with no floor and adds it to E30Sum,
 * which stays 0 when the table is empty.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var tableData = root.Envelope.Body.DDD_DDD.Att11.Table;
            var att = root.Envelope.Body.DDD_DDD.Att11;
            decimal? E30Sum = 0;

            foreach (var item in tableData)
            {
                item.E30 = NullToZero(item.E10) - NullToZero(item.E20);
                E30Sum += NullToZero(item.E30);
            }
            att.E30Sum = E30Sum;
        }
    }
}
