using Quataza.Validations.Common;
using static Quataza.Classes.Ddd.V009.Att14b;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att14bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Att14b att14b = root.Envelope.Body.DDD_DDD.Att14b;

            // Example: E10 = 100, E30 = 50 and the rest empty gives SumI = 150. Any earlier SumI
            // is overwritten, not added to.
            att14b.TableI.SumI = NullToZero(att14b.TableI.E10) +
                                    NullToZero(att14b.TableI.E20) +
                                    NullToZero(att14b.TableI.E30) +
                                    NullToZero(att14b.TableI.E40) +
                                    NullToZero(att14b.TableI.E50);
        }
    }
}
