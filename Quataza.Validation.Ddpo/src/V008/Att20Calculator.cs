/*
 * Fills YearNorm and Statement2_year of Att20 from the year of the DOD_DDPO PeriodEnd when they
 * are null or 0, and leaves values that were entered alone.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
    public class Att20Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root R = (Root)this.Root;
            Att20 priloga = R.Envelope.Body.DOD_DDPO.Att20;
            // calculate only those that werent entered
            if (priloga.YearNorm == null || priloga.YearNorm == 0)
            {
                // For a filing period ending in year Y this gives Y + 1; reading PeriodEnd.Value
                // throws if PeriodEnd is null.
                priloga.YearNorm = R.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year + 1;
            }
            if (priloga.Statement2_year == null || priloga.Statement2_year == 0)
            {
                priloga.Statement2_year = R.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year;
            }

        }
    }
}
