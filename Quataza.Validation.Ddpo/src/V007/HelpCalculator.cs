using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V007
{
#pragma warning disable 1591

	public class HelpCalculator
	{
		/// <summary>
		/// Vraci hodnotu NULL jako 0
		/// </summary>
		/// <param name="dec">Hodnota cisla</param>
		/// <returns>Nula nebo puvodni hodnota</returns>
		private static decimal NullToZero(decimal? dec)
		{
			if(!dec.HasValue)
			{
				return 0;
			}

			return dec.Value;
		}

        /// <summary>
        /// Vypocita pocet mesicu UZ
        /// </summary>
        /// <param name="ddpo">vstup DDPO</param>
        /// <param name="stMes">Vraci pocet mesicu</param>
		/// <param name="stMesFirstYear">Vrati pocet mesicu v prvnim roce</param>
		/// <param name="stMesSecondYear">Vrati pocet mesicu ve druhem roce</param>
		public static void CalcStMes(Quataza.Classes.Ddpo.V007.DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
        {
            // A period that stays within one calendar year gives all months to the first year. A
            // month counts only when the period covers more than half of it: starting after the
            // 15th drops the start month, ending before the 16th drops the end month. Example: 16
            // Mar to 15 Jun gives 6 - 3 + 1 - 2 = 2.
            if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
            {
                stMes = ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;

                if (ddpo.PeriodStart.Value.Day > 15) { stMes = stMes - 1; }
                if (ddpo.PeriodEnd.Value.Day < 16) { stMes = stMes - 1; }

                // Short periods can fall to zero or below, for example 20 Mar to 10 Apr; at least
                // one month is always reported.
                if (stMes < 1) { stMes = 1; }
				
				stMesFirstYear = stMes;
				stMesSecondYear = 0;
            }
			else
			{
                // The span is counted as if the end falls in the year after the start, so periods
                // longer than two calendar years are undercounted.
                stMes = 12 + ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
				
				stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
				stMesSecondYear = ddpo.PeriodEnd.Value.Month;
				
				if (ddpo.PeriodStart.Value.Day > 15) {
					stMes = stMes - 1;
					stMesFirstYear = stMesFirstYear - 1;
				}
				
				if (ddpo.PeriodEnd.Value.Day < 16) {
					stMes = stMes - 1;
					stMesSecondYear = stMesSecondYear - 1;
				}

                if (stMes < 1) { stMes = 1; }
				
				// Dopocti az je to potreba
				if (stMes != stMesFirstYear + stMesSecondYear)
				{
					if (stMes < stMesFirstYear + stMesSecondYear)
					{
						if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day)
						{
							stMesFirstYear = stMes - stMesSecondYear;
						}
						else
						{
							stMesSecondYear = stMes - stMesFirstYear;
						}
					}
					else
					{
						if (ddpo.PeriodEnd.Value.Day > 30 - ddpo.PeriodStart.Value.Day)
						{
							stMesSecondYear = stMes - stMesFirstYear;
						}
						else
						{
							stMesFirstYear = stMes - stMesSecondYear;
						}
					}
				}
				
			}

		}

		/// <summary>
        /// Vypocita pocet mesicu UZ pro Ako
        /// </summary>
        /// <param name="ddpo">vstup DDPO</param>
        /// <param name="stMes">Vraci pocet mesicu</param>
		/// <param name="stMesFirstYear">Vrati pocet mesicu v prvnim roce</param>
		/// <param name="stMesSecondYear">Vrati pocet mesicu ve druhem roce</param>
		public static void CalcStMesAko(Quataza.Classes.Ddpo.V007.DOD_DDPO ddpo, ref int stMes, ref int stMesFirstYear, ref int stMesSecondYear)
		{
            // The counted period is the twelve months after the tax period: from the day after its
            // end to the same date a year later. Example: an end of 31 Dec 2023 gives 1 Jan 2024
            // to 31 Dec 2024, which is 12 months.
            DateTime d1 = ddpo.PeriodEnd.Value.AddDays(1);
            DateTime d2 = ddpo.PeriodEnd.Value.AddYears(1);
			
			if (d1.Year == d2.Year)
            {
                stMes = d2.Month - d1.Month + 1;

                if (d1.Day > 15) { stMes = stMes - 1; }
                if (d2.Day < 16) { stMes = stMes - 1; }

                if (stMes < 1) { stMes = 1; }
				
				stMesFirstYear = stMes;
				stMesSecondYear = 0;
            }
			else
			{
                stMes = 12 + d2.Month - d1.Month + 1;
				
				stMesFirstYear = 12 - d1.Month + 1;
				stMesSecondYear = d2.Month;
				
				if (d1.Day > 15) {
					stMes = stMes - 1;
					stMesFirstYear = stMesFirstYear - 1;
				}
				
				if (d2.Day < 16) {
					stMes = stMes - 1;
					stMesSecondYear = stMesSecondYear - 1;
				}

                if (stMes < 1) { stMes = 1; }
				
				// Dopocti az je to potreba
				if (stMes != stMesFirstYear + stMesSecondYear)
				{
					if (stMes < stMesFirstYear + stMesSecondYear)
					{
						if (d2.Day > 30 - d1.Day)
						{
							stMesFirstYear = stMes - stMesSecondYear;
						}
						else
						{
							stMesSecondYear = stMes - stMesFirstYear;
						}
					}
					else
					{
						if (d2.Day > 30 - d1.Day)
						{
							stMesSecondYear = stMes - stMesFirstYear;
						}
						else
						{
							stMesFirstYear = stMes - stMesSecondYear;
						}
					}
				}
				
			}

		}

		/// <summary>
		/// Vypocita radek 17
		/// </summary>
		/// <param name="ddpo">DDPO vstup</param>
		/// <param name="stMes">pocet mesicu</param>
		/// <param name="stMesFirstYear">Vrati pocet mesicu v prvnim roce</param>
		/// <param name="stMesSecondYear">Vrati pocet mesicu ve druhem roce</param>
		/// <param name="znes17">vypocteno znaleni</param>
		/// <param name="calcZnes">zda se vypocetlo znaleni</param>
		/// <param name="st17">vypocitana sazba</param>
		/// <param name="calcSt">zda se vypocetla sazba</param>
		public static void Calc17(Quataza.Classes.Ddpo.V007.DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes17, ref bool calcZnes, ref decimal st17, ref bool calcSt, Quataza.Common.Interfaces.IRoot root)
		{
			// When no receipt date is known, the current time is used, so rate lookups then depend
			// on the day validation runs.
			DateTime dtReceivedOn;
            dtReceivedOn = root.MetaData.ReceivedOn ?? DateTime.Now;
			
			calcZnes = false;
			calcSt = false;
			// When an article is given, row 17 uses the declared E950Per, so no rate is derived
			// and only the amount is computed.
			if (ddpo.Tax61Article != Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.None)
			{
				calcSt = false;
				calcZnes = true;
				znes17 = NullToZero(ddpo.E940) * NullToZero(ddpo.E950Per) / 100;
				znes17 = CurrencyHelper.EURRoundUp(znes17);
			}
			else if (ddpo.PeriodStart.Value.Year == ddpo.PeriodEnd.Value.Year)
			{
				st17 = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodStart.Value.Year, dtReceivedOn).TaxRate;
				
				calcSt = true;
				calcZnes = true;
				znes17 = NullToZero(ddpo.E940) * st17 / 100;
				znes17 = CurrencyHelper.EURRoundUp(znes17);
			}
			else
			{
				st17 = Validation.Common.Helpers.TaxDDPOHelper.PerForTwoYears(ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, dtReceivedOn);
				// The blended two-year rate is rounded before use so the amount matches a rate as
				// written in the return.
				st17 = CurrencyHelper.TaxDegreeRoundUp(st17);
				
				calcSt = true;
				calcZnes = true;
				znes17 = NullToZero(ddpo.E940) * st17 / 100;
				znes17 = CurrencyHelper.EURRoundUp(znes17);
			}
		}		
		
		/// <summary>
		/// Vypocita radek 26
		/// </summary>
		/// <param name="ddpo">DDPO vstup</param>
		/// <param name="stMes">pocet mesicu</param>
		/// <param name="stMesFirstYear">Vrati pocet mesicu v prvnim roce</param>
		/// <param name="stMesSecondYear">Vrati pocet mesicu ve druhem roce</param>
		/// <param name="znes26">vypocteno znaleni</param>
		/// <param name="calcZnes">zda se vypocetlo znaleni</param>
		/// <param name="st26">vypocitana sazba</param>
		/// <param name="calcSt">zda se vypocetla sazba</param>
		public static void Calc26(Quataza.Classes.Ddpo.V007.DOD_DDPO ddpo, int stMes, int stMesFirstYear, int stMesSecondYear, ref decimal znes26, ref bool calcZnes, ref decimal st26, ref bool calcSt)
		{
			calcZnes = false;
			calcSt = false;
			if (ddpo.Tax61Article != Quataza.Classes.Ddpo.V007.DOD_DDPO.Tax61ArticleEnum.None)
			{
				// Without a nonzero E1030 no rate can be derived, and both flags stay false.
				if (NullToZero(ddpo.E1030) != 0)
				{
					// Pro vypocet sazby se ovsem nepouziva fixni 50%
					st26 = NullToZero(ddpo.E1040) * 100 / NullToZero(ddpo.E1030);
					st26 = CurrencyHelper.TaxDegreeRoundUp(st26);
					
					calcSt = true;
				}
			}
			else
			{
				znes26 = NullToZero(ddpo.E1030) * NullToZero(ddpo.E1040Per) / 100;
				znes26 = CurrencyHelper.EURRoundUp(znes26);
				calcZnes = true;
			}
		}
	}

#pragma warning restore 1591
}
