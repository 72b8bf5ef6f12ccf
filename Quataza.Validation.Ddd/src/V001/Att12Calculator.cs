/*
 * Computes two floored amounts in each of Att12's TableA and TableB, using the same formulas for
 * both tables.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att12Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var TableA = root.Envelope.Body.DDD_DDD.Att12.TableA;
            var TableB = root.Envelope.Body.DDD_DDD.Att12.TableB;
            decimal val;

            // E30 is E10 minus E20, set to 0 when negative; missing inputs count as zero.
            val = NullToZero(TableA.E10) - NullToZero(TableA.E20);
            if (val < 0) 
            {
                val = 0;
            }
            TableA.E30 = val;

            // E60 reads the E30 just written, so these steps must stay in this order: E30 = 0, E40
            // = 100 and E50 = 150 give -50, which is stored as 0.
            val = NullToZero(TableA.E30) + NullToZero(TableA.E40) - NullToZero(TableA.E50);
            if (val < 0)
            {
                val = 0;
            }
            TableA.E60 = val;


            val = NullToZero(TableB.E10) - NullToZero(TableB.E20);
            if (val < 0)
            {
                val = 0;
            }
            TableB.E30 = val;

            val = NullToZero(TableB.E30) + NullToZero(TableB.E40) - NullToZero(TableB.E50);
            if (val < 0)
            {
                val = 0;
            }
            TableB.E60 = val;

        }
    }
}
