/*
 * Fills the derived fields of a DOD_DDPO declaration from its period and from rate tables looked
 * up by receipt date. These are the rate for the declared period, the rate for the following year,
 * a default relief type, the years in Att20 and the CbCR limit.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V009;
using Quataza.Validation.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V009
{
    public class PrefilledValuesSetter : IPrefilledValuesSetter
    {

        #region IPrefilledValuesSetter Members

        public void PrefillValues(IRoot rootInt)
        {
            // The cast requires the concrete Root type; any other implementation throws
            // InvalidCastException.
            Root root = (Root)rootInt;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            DateTime dt = root.MetaData.ReceivedOn ?? DateTime.Now;

            // 950 Тарифа по чл.56 отчетена за получаването на дохода
            if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
            {
                ddpo.E950Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.Year, dt).TaxRate;
            }
            else
            {
                ddpo.E950Per = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value,ddpo.PeriodEnd.Value, dt);
            }

            // 1040 тарифа за следващата година
            if (ddpo.PeriodEnd.Value.AddDays(1).Year == ddpo.PeriodEnd.Value.AddYears(1).Year)
            {
                ddpo.E1040Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, dt).TaxRate;
            }
            else
            {
                ddpo.E1040Per = TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1), ddpo.PeriodEnd.Value.AddYears(1), dt);
            }


            ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief00;

            ddpo.Att20.YearNorm = ddpo.PeriodEnd.Value.Year+1;
            ddpo.Att20.Statement2_year = ddpo.PeriodEnd.Value.Year;

            // The limit is read from the table entry for the start year, not the end year.
            ddpo.CbCRLimit = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodStart.Value.Year, dt).LimitCbCR;
        }

        #endregion

    }
}
