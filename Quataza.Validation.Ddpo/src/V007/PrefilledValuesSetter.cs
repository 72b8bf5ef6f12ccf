/*
 * Fills in the default rates and fields of a DDPO submission. It takes the received date, or the
 * current time if there is none, and uses it to look up the E950Per rate for the tax period and
 * the E1040Per rate for the year after the period end.
 */
using System;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V007
{
	public class PrefilledValuesSetter : IPrefilledValuesSetter
	{
		public void PrefillValues(IRoot rootInt)
		{
			var root = (Quataza.Classes.Ddpo.V007.Root)rootInt;
			var body = root.Envelope.Body.DOD_DDPO;
						
			DateTime dtReceivedOn;
            dtReceivedOn = root.MetaData.ReceivedOn ?? DateTime.Now;
			
			if (body.PeriodEnd.Value.Year == body.PeriodStart.Value.Year)
			{
				body.E950Per = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(body.PeriodEnd.Value.Year, dtReceivedOn).TaxRate;
			}
			else
			{
				body.E950Per = Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(body.PeriodStart.Value, body.PeriodEnd.Value, dtReceivedOn);
			}
			
			// The following year runs from the day after PeriodEnd to one year after PeriodEnd.
			// For example, a PeriodEnd of 31 Dec 2020 gives 1 Jan 2021 to 31 Dec 2021, both in one
			// year, so a single yearly rate applies.
			if (body.PeriodEnd.Value.AddDays(1).Year == body.PeriodEnd.Value.AddYears(1).Year)
			{
				body.E1040Per = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(body.PeriodEnd.Value.AddYears(1).Year, dtReceivedOn).TaxRate;
			}
			else
			{
				body.E1040Per = Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(body.PeriodEnd.Value.AddDays(1), body.PeriodEnd.Value.AddYears(1), dtReceivedOn);
			}
			
			body.Att07b.ReliefType = Classes.Ddpo.V007.Att07b.ReliefTypeEnum.Relief00;
			body.Att20.YearNorm = body.PeriodEnd.Value.Year + 1;
			body.Att20.Statement2_year = body.PeriodEnd.Value.Year;
			
		}
	}
}
