/*
 * Computes month counts for a declaration period and, from them, amounts and rates for two pairs
 * of DOD_DDPO fields. CalcStMes fills the three month counts that Calc17 and Calc26 then take as
 * inputs. When the period crosses a year boundary, those two methods split an amount by month
 * share, apply each year's TaxRate from TaxDdpoLoader and divide by 100. Through calcZnes and
 * calcSt they report which of their ref results they assigned; unassigned ones keep the caller's
 * value.
 */
using System; using Quataza.Common; using Quataza.Common.Interfaces; using Quataza.Classes.Ddpo.V003;
namespace Quataza.Validation.Ddpo.V003 {
	public class HelpCalculator {
		/// <summary>
		/// Treats a missing value as zero, so the sums and divisions below never see null.
		/// </summary>
		private static decimal NullToZero(decimal? dec) {
			if (dec == null) {
				return 0;
			}
			return dec.Value;
		}

		/// <summary>
		/// A start day above 15 drops the start month and an end day below 16 drops the end month.
		/// PeriodStart and PeriodEnd must have values, since .Value throws otherwise. Same-year
		/// example: start day 20 of month 3 and end day 10 of month 5 give 5-3+1=3, less one for
		/// each end, so 1.
		/// </summary>
		public static void CalcStMes(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear) {
			if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year) {
				stMes = (ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month) + 1;
				if (ddpo.PeriodStart.Value.Day > 15) {
					stMes--;
				}
				if (ddpo.PeriodEnd.Value.Day < 16) {
					stMes--;
				}
				if (stMes < 1) {
					stMes = 1;
				}
				stMesFirstYear = stMes;
				stMesSecondYear = 0;
			} else {
				// Assumes the end falls in the year after the start. Before the day adjustments,
				// stMes always equals stMesFirstYear plus stMesSecondYear; for example, start
				// month 11 and end month 2 give 4 = 2 + 2.
				stMes = (12 + ddpo.PeriodEnd.Value.Month) - ddpo.PeriodStart.Value.Month;
				stMes++;
				stMesFirstYear = (12 - ddpo.PeriodStart.Value.Month) + 1;
				stMesSecondYear = ddpo.PeriodEnd.Value.Month;
				if (ddpo.PeriodStart.Value.Day > 15) {
					stMes--;
					stMesFirstYear--;
				}
				if (ddpo.PeriodEnd.Value.Day < 16) {
					stMes--;
					stMesSecondYear--;
				}
				// This clamp is what can make stMes differ from the two-year sum. For example,
				// start day 20 of month 12 and end day 10 of month 1 drive all three counts to 0,
				// and stMes alone becomes 1.
				if (stMes < 1) {
					stMes = 1;
				}
				// Gives the difference to one year, chosen by whether the end day exceeds 30 minus
				// the start day. In the example above, 10 is not greater than 10, so
				// stMesFirstYear becomes 1.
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
			}
		}
		public static void Calc17(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes17, ref bool calcZnes, ref decimal st17, ref bool calcSt) {
			calcZnes = false;
			calcSt = false;

			// In zone 3 only st17 is computed, as E950 taken as a percentage of E940, and it is
			// skipped when E940 is zero.
			if ((ddpo.EconomicZoneNo == 3) && (ddpo.EconomicZoneNo != null)) {
				if (NullToZero(ddpo.E940) != 0) {
					st17 = (NullToZero(ddpo.E950) * 100) / NullToZero(ddpo.E940);
					calcSt = true;
				}
			} else if (ddpo.PeriodEnd.Value.Year != ddpo.PeriodStart.Value.Year) {
				if (!ddpo.IsTax61Article && (!ddpo.IsTaxPayerUserOfEconomicZone || (ddpo.EconomicZoneNo == 2))) {
					decimal tmpZnes, tmpDavznos;
					// stMes must be nonzero; CalcStMes never yields less than 1. Example: E940 of
					// 1200 with 3 of 12 months in the first year gives tmpZnes 300 and tmpDavznos
					// 900, so znes17 = (300*r1 + 900*r2)/100.
					tmpZnes = ((stMesFirstYear * NullToZero(ddpo.E940)) / stMes);
					tmpDavznos = NullToZero(ddpo.E940) - tmpZnes;
					znes17 = ((tmpZnes * Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate) + (tmpDavznos * Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate)) / 100;
					calcZnes = true;
					if (NullToZero(ddpo.E940) != 0) {
						st17 = (znes17 * 100) / NullToZero(ddpo.E940);
						calcSt = true;
					}
				} else if (NullToZero(ddpo.E940) != 0) {
					st17 = (NullToZero(ddpo.E950) * 100) / NullToZero(ddpo.E940);
					calcSt = true;
				}
			} else {
				// For a same-year period, E950Per is applied directly and st17 is left untouched.
				znes17 = (NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per)) / 100;
				calcZnes = true;
			}
		}

		/// <summary>
		/// Mirrors Calc17 with E1030, E1040 and E1040Per, but the year test comes first. As a
		/// result, a cross-year period in zone 3 still reaches the split test, and the same-year
		/// zone-3 branch also requires IsTaxPayerUserOfEconomicZone.
		/// </summary>
		public static void Calc26(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt) {
			calcZnes = false;
			calcSt = false;

			if (ddpo.PeriodEnd.Value.Year != ddpo.PeriodStart.Value.Year) {
				if (!ddpo.IsTax61Article && (!ddpo.IsTaxPayerUserOfEconomicZone || (ddpo.EconomicZoneNo == 2))) {
					decimal tmpZnes, tmpDavznos;
					tmpZnes = ((stMesFirstYear * NullToZero(ddpo.E1030)) / stMes);
					tmpDavznos = NullToZero(ddpo.E1030) - tmpZnes;
					znes26 = ((tmpZnes * Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate) + (tmpDavznos * Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate)) / 100;
					calcZnes = true;
					if (NullToZero(ddpo.E1030) != 0) {
						st26 = (znes26 * 100) / NullToZero(ddpo.E1030);
						calcSt = true;
					}
				} else if (NullToZero(ddpo.E1030) != 0) {
					st26 = (NullToZero(ddpo.E1040) * 100) / NullToZero(ddpo.E1030);
					calcSt = true;
				}
			} else if (ddpo.IsTaxPayerUserOfEconomicZone && (ddpo.EconomicZoneNo == 3) && (ddpo.EconomicZoneNo != null)) {
				if (NullToZero(ddpo.E1030) != 0) {
					st26 = (NullToZero(ddpo.E1040) * 100) / NullToZero(ddpo.E1030);
					calcSt = true;
				}
			} else {
				znes26 = (NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per)) / 100;
				calcZnes = true;
			}
		}
	}
}
