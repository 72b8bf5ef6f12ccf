/*
 * Helper routines for checking a DDPO return. CalcStMes turns the period into a count of months,
 * split between the start year and the end year. Calc17 and Calc26 turn the declared amounts into
 * either an expected tax amount or an implied percentage. The month counts from CalcStMes are the
 * inputs Calc17 takes, so CalcStMes runs first, and its clamp keeps stMes at least 1, which Calc17
 * divides by. Each Calc method clears its two flags first and then sets only the ref values whose
 * flag ends true, leaving the other values as the caller passed them.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Registers;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V005
{
	public class HelpCalculator
   {
		private static decimal NullToZero ( decimal? dec )
		{
			if ( dec == null ) return 0;
			return (decimal)dec;
		}
		public static void CalcStMes ( DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear )
		{

			if ( ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year )
			{
				stMes = ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
				// A month counts only if at least half of it is inside the period: a start after
				// the 15th drops the first month, and an end before the 16th drops the last.
				if ( ddpo.PeriodStart.Value.Day > 15 ) stMes--;
				if ( ddpo.PeriodEnd.Value.Day < 16 ) stMes--;
				if ( stMes < 1 ) stMes = 1;
				stMesFirstYear = stMes;
				stMesSecondYear = 0;
			}
			else
			{
				stMes = 12 + ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
				stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
				stMesSecondYear = ddpo.PeriodEnd.Value.Month;
				if ( ddpo.PeriodStart.Value.Day > 15 )
				{
					stMes--;
					stMesFirstYear--;
				}
				if ( ddpo.PeriodEnd.Value.Day < 16 )
				{
					stMes--;
					stMesSecondYear--;
				}

				if ( stMes < 1 ) stMes = 1;

				// Example: 20 December to 10 January of the next year gives stMes 12+1-12+1=2.
				// Both halves then drop to 0 and stMes to 0, which the clamp raises to 1. End day
				// 10 is not above 30-20, so the second year takes the remaining month.
				if ( stMes != stMesFirstYear + stMesSecondYear )
				{
					if ( stMes < stMesFirstYear + stMesSecondYear )
					{
						if ( ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day )
							stMesFirstYear = stMes - stMesSecondYear;
						else
							stMesSecondYear = stMes - stMesFirstYear;
					}
					else
					{
						if ( ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day )
							stMesSecondYear = stMes - stMesFirstYear;
						else
							stMesFirstYear = stMes - stMesSecondYear;
					}
				}
			}
		}
		public static void Calc17 ( DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes17, ref bool calcZnes, ref decimal st17, ref bool calcSt , IRoot root )
		{
			calcZnes = false;
			calcSt = false;
			if ( ddpo.EconomicZoneNo == 3 && ddpo.EconomicZoneNo != null )
			{
				if ( NullToZero ( ddpo.E940 ) != 0 )
				{
					st17 = NullToZero ( ddpo.E950 ) * 100 / NullToZero ( ddpo.E940 );
					calcSt = true;
				}
			}
			else
			{
				if ( ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year )
				{
					znes17 = NullToZero ( ddpo.E940 ) * NullToZero ( ddpo.E950Per ) / 100;
					calcZnes = true;
				}
				else if ( ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None && ( !ddpo.IsTaxPayerUserOfEconomicZone || ddpo.EconomicZoneNo == 2 ) )
				{
					decimal E1;
					decimal E2;
					// Splits E940 between the years by month share and applies each year's rate.
					// E940 of 1200 with 5 of 12 months gives E1 500 and E2 700.
					E1 = stMesFirstYear * NullToZero ( ddpo.E940 ) / stMes;
					E2 = NullToZero ( ddpo.E940 ) - E1;
					znes17 = ( E1 * TaxDdpoLoader.GetTaxClassesDdpoByYearDate ( ddpo.PeriodStart.Value.Year, root.MetaData.ReceivedOn ).TaxRate + E2 * TaxDdpoLoader.GetTaxClassesDdpoByYearDate ( ddpo.PeriodEnd.Value.Year, root.MetaData.ReceivedOn ).TaxRate ) / 100;
					calcZnes = true;
					if ( NullToZero ( ddpo.E940 ) != 0 )
					{
						st17 = znes17 * 100 / NullToZero ( ddpo.E940 );
						calcSt = true;
					}
				}
				else
				{
					if ( NullToZero ( ddpo.E940 ) != 0 )
					{
						st17 = NullToZero ( ddpo.E950 ) * 100 / NullToZero ( ddpo.E940 );
						calcSt = true;
					}
				}
			}
		}
		public static void Calc26 ( DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt )
		{
			calcZnes = false;
			calcSt = false;

			if ( ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None && ( !ddpo.IsTaxPayerUserOfEconomicZone || ddpo.EconomicZoneNo != 3 || ddpo.EconomicZoneNo == null ) )
			{
				znes26 = NullToZero ( ddpo.E1030 ) * NullToZero ( ddpo.E1040Per ) / 100;
				calcZnes = true;
			}
			else
			{
				if ( NullToZero ( ddpo.E1030 ) != 0 )
				{
					st26 = NullToZero ( ddpo.E1040 ) * 100 / NullToZero ( ddpo.E1030 );
					calcSt = true;
				}
			}
		}
	}
}
