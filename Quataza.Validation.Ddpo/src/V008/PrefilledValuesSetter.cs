/*
 * Fills default percentages and attachment fields on the DDPO of a received return, using rates
 * valid on the receive date or, when that is missing, the current time.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V008
{
	public class PrefilledValuesSetter : IPrefilledValuesSetter
	{
		public void PrefillValues(IRoot rootInt)
		{
			Root root = (Root)rootInt;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			DateTime receiveDate = root.MetaData.ReceivedOn == null ? DateTime.Now : (DateTime)root.MetaData.ReceivedOn;

			if(ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
			{
				ddpo.E950Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.Year, receiveDate).TaxRate;
			}
			else
			{
				ddpo.E950Per = Quataza.Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, receiveDate);
			}

			// The year after the period falls in one calendar year only when the period ends on 31
			// December, giving 1 January to 31 December of the next year; any other end date spans
			// two years, and PerForTwoYears blends their rates.
			if(ddpo.PeriodEnd.Value.AddDays(1).Year == ddpo.PeriodEnd.Value.AddYears(1).Year)
			{
				ddpo.E1040Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, receiveDate).TaxRate;
			}
			else
			{
				ddpo.E1040Per = Quataza.Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(ddpo.PeriodEnd.Value.AddDays(1),
					ddpo.PeriodEnd.Value.AddYears(1), receiveDate);
			}

			ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief00;

			ddpo.Att20.YearNorm = ddpo.PeriodEnd.Value.Year + 1;

			ddpo.Att20.Statement2_year = ddpo.PeriodEnd.Value.Year;
		}
	}
}
