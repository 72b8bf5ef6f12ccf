/*
 * Sets E950Per from the economic zone and the period's years, copies it to E1040Per, and sets
 * Att07b.ReliefType from the region relief of the community named in the metadata. For a period
 * spanning two years, PerForTwoYears repeats the month split of HelpCalculator.CalcStMes and
 * blends the two years' TaxRate values by month share.
 */
using Quataza.Classes.Ddpo.V003; using Quataza.Common.Registers; using Quataza.Common.Helpers;
namespace Quataza.Validation.Ddpo.V003 {
	public class PrefilledValuesSetter : Quataza.Common.Interfaces.IPrefilledValuesSetter {
		public void PrefillValues(Quataza.Common.Interfaces.IRoot rootInt) {
			// The cast throws if rootInt is not a Root.
			Root root = (Root)rootInt;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			// Zone 1 gets a fixed 10 whatever the period; a null zone fails the equality and falls
			// through to the year checks.
			if (ddpo.EconomicZoneNo == 1 && ddpo.EconomicZoneNo != null) {
				ddpo.E950Per = 10;
			} else if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year) {
				ddpo.E950Per = TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate;
			} else {
				 ddpo.E950Per = PerForTwoYears(ddpo);
			}
			ddpo.E1040Per = ddpo.E950Per;
			// An empty or unknown community code falls back to Relief10.
			if (string.IsNullOrEmpty(root.MetaData.CommunityCode) || Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode) == null) {
				ddpo.Att07b.ReliefType = Quataza.Classes.Ddpo.V003.Att07b.ReliefTypeEnum.Relief10;
			} else {
				var community =
					Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode);
				string regionCode = community.RegionCode;
				decimal regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, regionCode);
				// Only a region relief of exactly 20 selects Relief20; any other value gives
				// Relief10.
				if (regionRelief == 20) {
					ddpo.Att07b.ReliefType = Quataza.Classes.Ddpo.V003.Att07b.ReliefTypeEnum.Relief20;
				} else {
					ddpo.Att07b.ReliefType = Quataza.Classes.Ddpo.V003.Att07b.ReliefTypeEnum.Relief10;
				}
			}
		}

		private decimal PerForTwoYears(DOD_DDPO ddpo) {
			int stMes = (12 + ddpo.PeriodEnd.Value.Month) - ddpo.PeriodStart.Value.Month;
			stMes++;
			int stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
			int stMesSecondYear = ddpo.PeriodEnd.Value.Month;
			if (ddpo.PeriodStart.Value.Day > 15) {
				stMes--;
				stMesFirstYear--;
			}
			if (ddpo.PeriodEnd.Value.Day < 16) {
				stMes--;
				stMesSecondYear--;
			}
			if (stMes < 1) {
				stMes = 1;
			}
			
			if (stMes != stMesFirstYear + stMesSecondYear) {
				if (stMes < stMesFirstYear + stMesSecondYear) {
					if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day) {
						stMesFirstYear = stMes - stMesSecondYear;
					} else {
						stMesSecondYear = stMes - stMesFirstYear;
					}
				} else if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day) {
					stMesSecondYear = stMes - stMesFirstYear;
				} else {
					stMesFirstYear = stMes - stMesSecondYear;
				}
			}

			// The second weight is 1 minus the first share, so the two weights sum to 1. Example:
			// 2 of 4 months in the first year with rates r1 and r2 gives 0.5*r1 + 0.5*r2.
			decimal tmpMesFirstYear = (decimal)stMesFirstYear / stMes * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate;
			decimal tmpMesSecondYear = (1 - (decimal)stMesFirstYear / stMes) * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate;
			decimal per = tmpMesFirstYear + tmpMesSecondYear;
			// The blended rate goes through CurrencyHelper.EURRoundUp before it is returned.
			per = CurrencyHelper.EURRoundUp(per);
			return per;
		}
	}
}
