using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Fills default years in attachment 20 only when a year is missing or 0, so entered values are
    /// kept.
    /// </summary>
    public class Att20Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var att20 = root.Envelope.Body.DOD_DDPO.Att20;

            // PeriodEnd of the return must have a value, or .Value throws. The default is the year
            // after the period end, for example 2019 for a period ending in 2018.
            if (att20.YearNorm == null || att20.YearNorm == 0)
                att20.YearNorm = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year + 1;

            // Statement2 se pusti prazno, če je bila dejavnost ustanovljena v obdobju obračuna in se vpiše leto obdobja obračuna.
            if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2018)
                if(att20.Statement2_year == null || att20.Statement2_year == 0)
                    att20.Statement2_year = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year;
        }
    }
}
