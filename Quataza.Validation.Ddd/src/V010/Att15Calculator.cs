/*
 * Fills a missing or zero YearNorm with the year after PeriodEnd; for example, a period ending in
 * 2019 gives 2020.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    public class Att15Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var att15 = root.Envelope.Body.DDD_DDD.Att15;

            if (!att15.YearNorm.HasValue || att15.YearNorm.Value == 0)
            {
                att15.YearNorm = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year + 1;
            }
        }
    }
}
