/*
 * Defaults the Attachment 15 norm year to the year after the return's period end when it is
 * missing or zero; this needs PeriodEnd to be set.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class Att15Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att15;
            if (data.YearNorm == null || data.YearNorm.Value == 0)
            {
                // A period ending in year Y gives Y + 1. A year already entered that is not zero
                // is left as it is.
                data.YearNorm = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year + 1;
            }
        }
    }
}
