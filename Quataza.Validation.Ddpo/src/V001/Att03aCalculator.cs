/*
 * Fills in the derived totals of attachment 3a in place on the DOD_DDPO body, so that later checks
 * read the values computed here. Table A works as a chain: the two group sums E70 and E130 feed a
 * signed difference, which is split into E150 or E160. The adjusted sums, after subtracting E80
 * and E140, feed a second split into E170 or E180. E200 is then taken from whichever of those is
 * positive, less E190. Table B has two independent three-field sums and their difference. Each
 * step reads fields written by an earlier step, so the statement order must be kept.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V001
{
    public class Att03aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            Att03a.TableAData tableA = root.Envelope.Body.DOD_DDPO.Att03a.TableA;
            Att03a.TableBData tableB = root.Envelope.Body.DOD_DDPO.Att03a.TableB;
            // E70 and E130 must be written before the difference below reads them; every operand
            // goes through NullToZero before summing.
            tableA.E70 = NullToZero(tableA.E10) + NullToZero(tableA.E20) + NullToZero(tableA.E30) + NullToZero(tableA.E40) + NullToZero(tableA.E50) + NullToZero(tableA.E60);
            tableA.E130 = NullToZero(tableA.E90) + NullToZero(tableA.E100) + NullToZero(tableA.E110) + NullToZero(tableA.E120);

            decimal? difference = NullToZero(tableA.E70) - NullToZero(tableA.E130);

            // The sign decides which of the two fields holds the magnitude and the other is set to
            // 0. For example, E70 = 100 and E130 = 150 give -50, so E160 = 50 and E150 = 0. A null
            // difference fails this test, because a lifted comparison with null is false, and is
            // stored as is in E150.
            if (difference < 0 && difference != null)
            {
                tableA.E160 = (difference * -1);
                tableA.E150 = 0;
            }
            else
            {
                tableA.E150 = difference;
                tableA.E160 = 0;
            }

            // The second split uses the group sums reduced by E80 and E140. For example, E70 =
            // 100, E80 = 10, E130 = 150 and E140 = 70 give 90 - 80 = 10, so E170 = 10 and E180 =
            // 0.
            decimal? sum1 = NullToZero(tableA.E70) - NullToZero(tableA.E80);
            decimal? sum2 = NullToZero(tableA.E130) - NullToZero(tableA.E140);

            decimal? diff = (sum1 - sum2);

            if (diff < 0 && diff != null)
            {
                tableA.E180 = (diff * -1);
                tableA.E170 = 0;
            }
            else
            {
                tableA.E170 = diff;
                tableA.E180 = 0;
            }

            //E200 = E170 – E190 če je E170 > 0, drugače je E200 = E180 – E190
            if (NullToZero(tableA.E170) > 0)
            {
                tableA.E200 = NullToZero(tableA.E170) - NullToZero(tableA.E190);
            }
            else
            {
                tableA.E200 = NullToZero(tableA.E180) - NullToZero(tableA.E190);
            }

            // E40 and E80 are stored first because E90 reads them back, giving E90 = E40 - E80.
            tableB.E40 = NullToZero(tableB.E10) + NullToZero(tableB.E20) + NullToZero(tableB.E30);
            tableB.E80 = NullToZero(tableB.E50) + NullToZero(tableB.E60) + NullToZero(tableB.E70);
            tableB.E90 = NullToZero(tableB.E40) - NullToZero(tableB.E80);
        }
    }
}
