/*
 * Fills in two missing years on the Att20 attachment from the declaration's period end. A null or
 * zero norm year becomes the year after the period-end year, and a null or zero statement year
 * becomes the period-end year itself.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att20Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            Att20 att = root.Envelope.Body.DOD_DDPO.Att20;

            if (att.YearNorm == null || att.YearNorm == 0)
            {
                att.YearNorm = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year + 1;
            }

            if (att.Statement2_year == null || att.Statement2_year.Value == 0)
            {
                att.Statement2_year = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year;
            }
        }
    }
}
