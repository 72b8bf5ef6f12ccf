using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010;

class Att14bCalculator : Calculator
{
    protected override void CalculateInternal()
    {
        var root = (Root)Root;
        var Att14B = root.Envelope.Body.DDD_DDD.Att14b;

        Att14B.TableI.SumI = NullToZero(Att14B.TableI.E10) + NullToZero(Att14B.TableI.E20) + NullToZero(Att14B.TableI.E30) + NullToZero(Att14B.TableI.E40) + NullToZero(Att14B.TableI.E50);
    }
}
