/*
 * Derives month counts and tax amounts for a DDPO return, returning results only through ref
 * parameters and keeping no state between calls. CalcStMes counts months in the declared period,
 * and CalcStMesAko counts them in the year after the period, each split between two calendar
 * years. Calc17 and Calc26 multiply a base amount by a percentage and round the result with
 * EURRoundUp, with NullToZero turning empty fields into zero.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Interfaces;
using System;

namespace Quataza.Validation.Ddpo.V008
{
	public class HelpCalculator
	{
		private static decimal NullToZero(decimal? dec)
		{
			if(!dec.HasValue)
			{
				return 0;
			}
			return dec.Value;
		}

		/// <summary>
		/// A month counts only when more than half of it lies in the period: a start after the 15th
		/// drops the first month and an end before the 16th drops the last. For example, 20 March
		/// to 10 June gives 6-3+1=4, then 3, then 2, and the count never falls below 1.
		/// </summary>
		public static void CalcStMes(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
		{
			if(ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
			{
				stMes = ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
				if (ddpo.PeriodStart.Value.Day > 15) { stMes--; }
				if (ddpo.PeriodEnd.Value.Day < 16) { stMes --; }
				if(stMes < 1) { stMes = 1; }
				stMesFirstYear = stMes;
				stMesSecondYear = 0;
			}
			else
			{
				stMes = 12 + ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;

				stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
				stMesSecondYear = ddpo.PeriodEnd.Value.Month;

				if(ddpo.PeriodStart.Value.Day > 15) { stMes--; stMesFirstYear--; }
				if(ddpo.PeriodEnd.Value.Day < 16) { stMes--; stMesSecondYear--; }

				if(stMes < 1) { stMes = 1; }

				// The sums differ only after the clamp to 1, and the lone month then goes to the
				// second year when the end day exceeds 30 minus the start day. For example, 20
				// December to 10 January gives 0, clamped to 1, with both halves at 0; since 10 is
				// not above 10, the first year gets 1.
				if(stMes != (stMesFirstYear + stMesSecondYear))
				{
					if(stMes < (stMesFirstYear + stMesSecondYear))
					{
						if(ddpo.PeriodEnd.Value.Day > (30 - ddpo.PeriodStart.Value.Day)) { stMesFirstYear = (stMes - stMesSecondYear); }
						else { stMesSecondYear = (stMes - stMesFirstYear); }
					}
					else
					{
						if(ddpo.PeriodEnd.Value.Day > (30 - ddpo.PeriodStart.Value.Day)) { stMesSecondYear = (stMes - stMesFirstYear); }
						else { stMesFirstYear = (stMes - stMesSecondYear); }
					}
				}
			}
		}

		public static void CalcStMesAko(DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
		{
			DateTime d1, d2;

			// This applies the same rules as CalcStMes to the span from the day after PeriodEnd to
			// PeriodEnd plus one year.
			d1 = ddpo.PeriodEnd.Value.AddDays(1);
			d2 = ddpo.PeriodEnd.Value.AddYears(1);

			if(d1.Year == d2.Year)
			{
				stMes = d2.Month - d1.Month + 1;
				if(d1.Day > 15) { stMes--; }
				if(d2.Day < 16) { stMes--; }
				if(stMes < 1) { stMes = 1; }
				stMesFirstYear = stMes;
				stMesSecondYear = 0;
			}
			else
			{
				stMes = 12 + d2.Month - d1.Month + 1;

				stMesFirstYear = 12 - d1.Month + 1;
				stMesSecondYear = d2.Month;

				if(d1.Day > 15) { stMes--; stMesFirstYear--; }
				if(d2.Day < 16) { stMes--; stMesSecondYear--; }

				if(stMes < 1) { stMes = 1; }

				if(stMes != (stMesFirstYear + stMesSecondYear))
				{
					if(stMes < (stMesFirstYear + stMesSecondYear))
					{
						if(d2.Day > (30 - d1.Day)) { stMesFirstYear = (stMes - stMesSecondYear); }
						else { stMesSecondYear = (stMes - stMesFirstYear); }
					}
					else
					{
						if(d2.Day > (30 - d1.Day)) { stMesSecondYear = (stMes - stMesFirstYear); }
						else { stMesFirstYear = (stMes - stMesSecondYear); }
					}
				}
			}
		}

		public static void Calc17(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes17, ref bool calcZnes, ref decimal st17, ref bool calcSt, IRoot root)
		{
			// Rates are looked up as valid on the receive date, which falls back to the current
			// time when the metadata has none.
			DateTime receiveDate = root.MetaData.ReceivedOn == null ? DateTime.Now : (DateTime)root.MetaData.ReceivedOn;
			calcZnes = false;
			calcSt = false;

			// When Tax61Article is set, the declared E950Per is used and no rate is derived, so
			// st17 is left unchanged.
			if (ddpo.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
			{
				calcSt = false;
				calcZnes = true;

				znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
				znes17 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(znes17);
			}
			else
			{
				if(ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
				{
					st17 = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodStart.Value.Year, receiveDate).TaxRate;
				}
				else
				{
					// Only the blended two-year rate is rounded with TaxDegreeRoundUp; a
					// single-year register rate is used as stored.
					st17 = Quataza.Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, receiveDate);

					st17 = Quataza.Common.Helpers.CurrencyHelper.TaxDegreeRoundUp(st17);
				}

				calcSt = true;
				calcZnes = true;
				znes17 = NullToZero(ddpo.E940) * st17 / 100;
				znes17 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(znes17);
			}
		}

		public static void Calc26(DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt)
		{
			calcZnes = false;
			calcSt = false;

			// st26 is never set here and calcSt ends false, so callers get only the amount.
			znes26 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
			znes26 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(znes26);
			calcZnes = true;
			calcSt = false;
		}
	}
}
