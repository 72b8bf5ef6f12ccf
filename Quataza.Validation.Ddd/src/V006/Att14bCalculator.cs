/*
 * Sets Table I's SumI to the total of entries E10 to E50, passing each through NullToZero and
 * replacing any earlier SumI.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att14bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Classes.Ddd.V006.Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att14b;

            data.TableI.SumI = NullToZero(data.TableI.E10) + NullToZero(data.TableI.E20) + NullToZero(data.TableI.E30) + NullToZero(data.TableI.E40) + NullToZero(data.TableI.E50);
        }

    }

}
