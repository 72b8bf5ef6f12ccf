using Quataza.Classes.Ddd.V007;
using static Quataza.Classes.Ddd.V007.Att14b;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Klasa za izracun vgrajenih polj priloge 14b
    /// </summary>
    internal class Att14bCalculator : Calculator
    {
        /// <summary>
        /// Izracunaj vgrajena polja na podlagi uporabnikovih vnosov in ostalih podanih parametrov
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            var att = root.Envelope.Body.DDD_DDD.Att14b;

            // Overwrites any previous SumI. For example, E10 = 100, E20 empty and E30 = 50, with
            // the rest empty, gives 150.
            att.TableI.SumI = NullToZero(att.TableI.E10) + NullToZero(att.TableI.E20) + NullToZero(att.TableI.E30) + NullToZero(att.TableI.E40) + NullToZero(att.TableI.E50);
        }
    }
}
