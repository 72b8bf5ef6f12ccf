/*
 * Computes the derived fields of a DDPO form's DOD_DDPO body in place, overriding
 * Calculator.CalculateInternal. After checking that the period has a start and an end, it fills
 * income, expense, profit or loss, tax base, tax and advance-payment fields in a fixed order,
 * because later formulas read fields written by earlier ones. Several formulas branch on
 * UgotavljanjeNorm.VrstaOdhodkov. HelpCalculator supplies month counts for the period, and in
 * Calculate mode it also supplies the tax and advance amounts and rates. For network-deployed
 * front-end runs it finally stamps a program signature.
 */
using System;
using System.Deployment.Application;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
	public class DdpoCalculator : Calculator
	{protected override void CalculateInternal()
		{
			// The cast throws InvalidCastException if the base Root is not the V009 Root type.
			Root root = (Root) this.Root;
			DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;
			// Both period checks come first because PeriodStart is passed to the norm-rate lookup
			// and PeriodEnd.Value is read later without further checks.
			if (!dodDdpo.PeriodStart.HasValue)
				throw new ApplicationException("Začetek obdobja ni določen");
			if (!dodDdpo.PeriodEnd.HasValue)
				throw new ApplicationException("Konec obdobja ni določen");
			DateTime calcDate;
			// calcDate is used only for the norm-rate lookup. In the back end it is the date part
			// of the receipt time when one exists; otherwise it is today.
			if (Config.AppType == AppTypeEnum.BackEnd && root.MetaData.ReceivedOn.HasValue)
			{
				DateTime date = root.MetaData.ReceivedOn.Value;
				calcDate = new DateTime(date.Year, date.Month, date.Day);
			}
			else
				calcDate = DateTime.Today;
			// Each total is stored as a new non-null decimal?. That is why later formulas can read
			// E30, E120 and the other totals right after they are set.
			dodDdpo.E30 = new decimal?( this.NullToZero(dodDdpo.E40) + this.NullToZero(dodDdpo.E50) + this.NullToZero(dodDdpo.E60) + this.NullToZero(dodDdpo.E70) + this.NullToZero(dodDdpo.E75) + this.NullToZero(dodDdpo.E80) + this.NullToZero(dodDdpo.E83) + this.NullToZero(dodDdpo.E86) + this.NullToZero(dodDdpo.E90) + this.NullToZero(dodDdpo.E95) + this.NullToZero(dodDdpo.E105) + this.NullToZero(dodDdpo.E110) + this.NullToZero(dodDdpo.E115) + this.NullToZero(dodDdpo.E117) );
			dodDdpo.E120 = new decimal?( this.NullToZero(dodDdpo.E130) + this.NullToZero(dodDdpo.E140) + this.NullToZero(dodDdpo.E150) + this.NullToZero(dodDdpo.E155) + this.NullToZero(dodDdpo.E157) + this.NullToZero(dodDdpo.E158) );
			// E170 depends on E30 and E120 computed just above, so these three lines must stay in
			// this order.
			dodDdpo.E170 = new decimal?( this.NullToZero((dodDdpo.E10)) - this.NullToZero((dodDdpo.E30)) + this.NullToZero((dodDdpo.E120)) );
			if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// The norm rate row is chosen by form type, period start and calcDate. The same
				// NormRate is reused later for E182 and E682.
				Quataza.Common.Registers.NormRate normRateLine = NormRateLoader.GetNormRateLine(FormTypeEnum.Ddpo, dodDdpo.PeriodStart, new DateTime?(calcDate));
				dodDdpo.NormRate = new decimal?(normRateLine.Rate);
				// The ceiling is the income at which the normed amount reaches MaxNormAmount1. For
				// example, MaxNormAmount1 40000 and Rate 80 give 40000 * 100 / 80 = 50000.
				decimal incomeCeiling = normRateLine.MaxNormAmount1 * 100M / normRateLine.Rate;
				DateTime? periodEnd = dodDdpo.PeriodEnd;
				DateTime periodEndDate = periodEnd.Value;
				// Periods ending before 2018 always get E182. Later periods get it only when E170
				// is within the ceiling; otherwise E182 keeps whatever value it already had.
				// Example: E170 30000 at rate 80 gives EURRoundUp(24000).
				if (periodEndDate.Year < 2018 || this.NullToZero( dodDdpo.E170) <= incomeCeiling)
					dodDdpo.E182 = new decimal?(CurrencyHelper.EURRoundUp(this.NullToZero( dodDdpo.E170) * this.NullToZero( dodDdpo.NormRate) / 100M));
			}
			else
				dodDdpo.E182 = new decimal?(0M);
			// E330 must be computed before E190, because E190 includes it.
			dodDdpo.E330 = new decimal?( this.NullToZero(dodDdpo.E340) + this.NullToZero(dodDdpo.E350) );
			dodDdpo.E190 = new decimal?( this.NullToZero(dodDdpo.E200) + this.NullToZero(dodDdpo.E210) + this.NullToZero(dodDdpo.E220) + this.NullToZero(dodDdpo.E230) + this.NullToZero(dodDdpo.E233) + this.NullToZero(dodDdpo.E236) + this.NullToZero(dodDdpo.E260) + this.NullToZero(dodDdpo.E263) + this.NullToZero(dodDdpo.E266) + this.NullToZero(dodDdpo.E273) + this.NullToZero(dodDdpo.E280) + this.NullToZero(dodDdpo.E300) + this.NullToZero(dodDdpo.E310) + this.NullToZero(dodDdpo.E330) + this.NullToZero(dodDdpo.E370) + this.NullToZero(dodDdpo.E380) + this.NullToZero(dodDdpo.E390) + this.NullToZero(dodDdpo.E400) + this.NullToZero(dodDdpo.E410) + this.NullToZero(dodDdpo.E430) + this.NullToZero(dodDdpo.E420) + this.NullToZero(dodDdpo.E423) + this.NullToZero(dodDdpo.E440) + this.NullToZero(dodDdpo.E450) + this.NullToZero(dodDdpo.E460) + this.NullToZero(dodDdpo.E480) + this.NullToZero(dodDdpo.E490) + this.NullToZero(dodDdpo.E510) + this.NullToZero(dodDdpo.E570) + this.NullToZero(dodDdpo.E515) + this.NullToZero(dodDdpo.E520) + this.NullToZero(dodDdpo.E530) + this.NullToZero(dodDdpo.E535) + this.NullToZero(dodDdpo.E540) + this.NullToZero(dodDdpo.E545) + this.NullToZero(dodDdpo.E550) + this.NullToZero(dodDdpo.E555) + this.NullToZero(dodDdpo.E567) + this.NullToZero(dodDdpo.E569) + this.NullToZero(dodDdpo.E571) + this.NullToZero(dodDdpo.E573) + this.NullToZero(dodDdpo.E578) + this.NullToZero(dodDdpo.E579) );
			dodDdpo.E580 = new decimal?( this.NullToZero(dodDdpo.E590) + this.NullToZero(dodDdpo.E600) + this.NullToZero(dodDdpo.E605) + this.NullToZero(dodDdpo.E615) + this.NullToZero(dodDdpo.E625) + this.NullToZero(dodDdpo.E630) + this.NullToZero(dodDdpo.E620) + this.NullToZero(dodDdpo.E640) + this.NullToZero(dodDdpo.E645) + this.NullToZero(dodDdpo.E646) + this.NullToZero(dodDdpo.E647) + this.NullToZero(dodDdpo.E648) );
			// With Normirani, E650 is just E182. Otherwise it uses E180, which this method reads
			// but never sets.
			if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
				dodDdpo.E650 = new decimal?( this.NullToZero(dodDdpo.E182));
			else
				dodDdpo.E650 = new decimal?( this.NullToZero(dodDdpo.E180) - this.NullToZero(dodDdpo.E190) + this.NullToZero(dodDdpo.E580) );
			// The signed result is split into two non-negative fields. For example, E170 100 and
			// E650 130 give -30, so E670 becomes 30 and E660 becomes 0.
			decimal? profitOrLoss = new decimal?( this.NullToZero(dodDdpo.E170) - this.NullToZero(dodDdpo.E650) );
			if (profitOrLoss < 0M)
			{
				dodDdpo.E670 = profitOrLoss * -1M;
				dodDdpo.E660 = new decimal?(0M);
			}
			else
			{
				dodDdpo.E660 = profitOrLoss;
				dodDdpo.E670 = new decimal?(0M);
			}
			if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				dodDdpo.E680 = new decimal?( this.NullToZero(dodDdpo.E690) + this.NullToZero(dodDdpo.E710) + this.NullToZero(dodDdpo.E730) );
				// E682 is the part of E680 left after the norm rate. For example, E680 1000 at
				// rate 80 gives EURRoundUp(1000 * 0.2) = 200.
				dodDdpo.E682 = new decimal?(CurrencyHelper.EURRoundUp(this.NullToZero( dodDdpo.E680) * (1M - this.NullToZero( dodDdpo.NormRate) / 100M)));
			}
			else
			{
				// Outside Normirani, each add line is netted against its paired subtract line, and
				// E682 is forced to 0.
				dodDdpo.E680 = new decimal?( this.NullToZero(dodDdpo.E690) - this.NullToZero(dodDdpo.E700) + this.NullToZero(dodDdpo.E710) - this.NullToZero(dodDdpo.E720) + this.NullToZero(dodDdpo.E730) - this.NullToZero(dodDdpo.E732) );
				dodDdpo.E682 = new decimal?(0M);
			}
			dodDdpo.E740 = new decimal?( this.NullToZero(dodDdpo.E750) + this.NullToZero(dodDdpo.E760) + this.NullToZero(dodDdpo.E743) + this.NullToZero(dodDdpo.E746) + this.NullToZero(dodDdpo.E753) + this.NullToZero(dodDdpo.E756) + this.NullToZero(dodDdpo.E763) + this.NullToZero(dodDdpo.E766) );
			if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				// For Dejanski, the net of E660 and E670 plus adjustments is split into tax base
				// E780 and loss E790, in the same way as the profit split above.
				decimal? taxBaseOrLoss = new decimal?( this.NullToZero(dodDdpo.E660) - this.NullToZero(dodDdpo.E670) + this.NullToZero(dodDdpo.E680) + this.NullToZero(dodDdpo.E740) );
				if (taxBaseOrLoss < 0M)
				{
					dodDdpo.E790 = taxBaseOrLoss * -1M;
					dodDdpo.E780 = new decimal?(0M);
				}
				else
				{
					dodDdpo.E780 = taxBaseOrLoss;
					dodDdpo.E790 = new decimal?(0M);
				}
			}
			else
			{
				// This branch covers every VrstaOdhodkov other than Dejanski, including Normirani.
				decimal? taxBaseOrLoss = new decimal?( this.NullToZero(dodDdpo.E680) + this.NullToZero(dodDdpo.E740) - this.NullToZero(dodDdpo.E670) );
				// A loss is reported only when E170 is negative, E670 is positive and the adjusted
				// sum is also negative. Otherwise E780 is built from E660, E682 and E740, and E680
				// and E670 are not used in it.
				if (this.NullToZero( dodDdpo.E170) < 0M && this.NullToZero(dodDdpo.E670) > 0M && taxBaseOrLoss < 0M)
				{
					dodDdpo.E780 = new decimal?(0M);
					dodDdpo.E790 = taxBaseOrLoss * -1M;
				}
				else
				{
					dodDdpo.E780 = new decimal?( this.NullToZero(dodDdpo.E660) + this.NullToZero(dodDdpo.E682) + this.NullToZero(dodDdpo.E740) );
					dodDdpo.E790 = new decimal?(0M);
				}
			}
			dodDdpo.E800 = new decimal?( this.NullToZero(dodDdpo.E810) + this.NullToZero(dodDdpo.E815) + this.NullToZero(dodDdpo.E820) + this.NullToZero(dodDdpo.E830) + this.NullToZero(dodDdpo.E850) + this.NullToZero(dodDdpo.E843) + this.NullToZero(dodDdpo.E846) + this.NullToZero(dodDdpo.E853) + this.NullToZero(dodDdpo.E870) + this.NullToZero(dodDdpo.E880) + this.NullToZero(dodDdpo.E860) + this.NullToZero(dodDdpo.E890) + this.NullToZero(dodDdpo.E900) + this.NullToZero(dodDdpo.E903) + this.NullToZero(dodDdpo.E910) + this.NullToZero(dodDdpo.E920) + this.NullToZero(dodDdpo.E930) + this.NullToZero(dodDdpo.E932) + this.NullToZero(dodDdpo.E934) + this.NullToZero(dodDdpo.E936));
			dodDdpo.E940 = new decimal?( this.NullToZero(dodDdpo.E780) - this.NullToZero(dodDdpo.E800) );
			int stMes = 0;
			int stMesFirstYear = 0;
			int stMesSecondYear = 0;
			// The month counts come back through ref. stMes then drives the annualisation of
			// E1030.
			HelpCalculator.CalcStMes(dodDdpo, ref stMes, ref stMesFirstYear, ref stMesSecondYear);
			bool amountCalculated = false;
			bool rateCalculated = false;
			// Outside Calculate mode, E950 and E950Per keep their existing values and feed
			// straight into E980.
			if (this.CalculateMode == CalculateModeEnum.Calculate)
			{
				decimal e950 = 0.0M;
				decimal e950Per = 0.0M;
				HelpCalculator.Calc17(dodDdpo, stMes, stMesFirstYear, stMesSecondYear, ref e950, ref amountCalculated, ref e950Per, ref rateCalculated, root);
				// Economic-zone taxpayers always get Calc17's amount, and their percent is zeroed
				// unless E940 is positive. Other taxpayers get a value only where Calc17 set the
				// matching flag.
				if (dodDdpo.IsTaxPayerUserOfEconomicZone)
				{
					dodDdpo.E950 = new decimal?(e950);
					if (this.NullToZero(dodDdpo.E940) > 0.0M)
						dodDdpo.E950Per = new decimal?(e950Per);
					else
						dodDdpo.E950Per = new decimal?(0.0M);
				}
				else
				{
					if (amountCalculated)
						dodDdpo.E950 = new decimal?(e950);
					if (rateCalculated)
						dodDdpo.E950Per = new decimal?(e950Per);
				}
			}
			dodDdpo.E980 = new decimal?( this.NullToZero(dodDdpo.E950) - this.NullToZero(dodDdpo.E960) + this.NullToZero(dodDdpo.E970) );
			decimal? taxDueOrOverpaid = new decimal?( this.NullToZero(dodDdpo.E980) - this.NullToZero(dodDdpo.E990) - this.NullToZero(dodDdpo.E1000) );
			// The tax difference is split into amount due (E1010) and overpaid (E1020), with at
			// most one of them non-zero.
			if (taxDueOrOverpaid < 0.0M)
			{
				dodDdpo.E1020 = taxDueOrOverpaid * -1M;
				dodDdpo.E1010 = new decimal?(0.0M);
			}
			else
			{
				dodDdpo.E1010 = taxDueOrOverpaid;
				dodDdpo.E1020 = new decimal?(0.0M);
			}
			// For periods shorter than a year, E940 is scaled to twelve months. For example, 6000
			// over 6 months gives 12000.
			if (stMes == 12)
				dodDdpo.E1030 = new decimal?( this.NullToZero(dodDdpo.E940));
			else
				dodDdpo.E1030 = new decimal?( this.NullToZero(dodDdpo.E940) * 12M / stMes);
			if (this.CalculateMode == CalculateModeEnum.Calculate)
			{
				decimal e1040 = 0.0M;
				decimal e1040Per = 0.0M;
				int stMesFirstYearAko = 0;
				int stMesSecondYearAko = 0;
				// CalcStMesAko can overwrite stMes, and the value it leaves is the
				// one the rate blend and Calc26 use.
				HelpCalculator.CalcStMesAko(dodDdpo, ref stMes, ref stMesFirstYearAko, ref stMesSecondYearAko);
				// The rate lookup runs only in BackEnd and FrontEnd validation modes. In any other
				// mode, E1040Per keeps its value from the form.
				if (this.ValidationMode == ValidationMode.BackEnd || this.ValidationMode == ValidationMode.FrontEnd)
				{
					DateTime date;
					if (this.ValidationMode == ValidationMode.BackEnd)
					{
						DateTime? receivedOn = root.MetaData.ReceivedOn;
						if (!receivedOn.HasValue)
							date = DateTime.Now;
						else
							date = root.MetaData.ReceivedOn.Value;
					}
					else
						date = DateTime.Now;
					// The rate is looked up only when Tax61Article is None.
					if (dodDdpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None)
					{
						DateTime dayAfterPeriodEnd = dodDdpo.PeriodEnd.Value.AddDays(1.0);
						decimal taxRate;
						// The two years match when the period ends on the last day of a year, so
						// the next year's rate applies as is. After a mid-year end, the twelve
						// months ahead span two years and the two rates are blended.
						if (dayAfterPeriodEnd.Year == dodDdpo.PeriodEnd.Value.AddYears(1).Year)
						{
							taxRate = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(dodDdpo.PeriodEnd.Value.AddDays(1.0).Year, new DateTime?(date)).TaxRate;
						}
						else
						{
							decimal rateFirst = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(dodDdpo.PeriodEnd.Value.AddDays(1.0).Year, new DateTime?(date)).TaxRate;
							decimal rateSecond = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(dodDdpo.PeriodEnd.Value.AddYears(1).Year, new DateTime?(date)).TaxRate;
							// The rates are weighted by the months falling in each year. For
							// example, 6 and 6 of 12 months at rates 19 and 22 give 20.5 before
							// TaxDegreeRoundUp.
							taxRate = (decimal) stMesFirstYearAko / stMes * rateFirst + (decimal) stMesSecondYearAko / stMes * rateSecond;
							taxRate = CurrencyHelper.TaxDegreeRoundUp(taxRate);
						}
						// The percent is written only when it differs from the current E1040Per
						// percent. E1040Per is then read back as the input to Calc26.
						if (taxRate != this.NullToZero(dodDdpo.E1040Per))
							dodDdpo.E1040Per = new decimal?(taxRate);
					}
				}
				// Calc26 starts from the stored E1040Per, whether it was just looked up or came in
				// with the form.
				e1040Per = this.NullToZero(dodDdpo.E1040Per);
				HelpCalculator.Calc26(dodDdpo, stMes, stMesFirstYearAko, stMesSecondYearAko, ref e1040, ref amountCalculated, ref e1040Per, ref rateCalculated);
				// Economic-zone taxpayers get Calc26's percent only when E1030 is positive, and 0
				// otherwise. For all others, E1040Per is left as set before Calc26, even if
				// rateCalculated is true.
				if (dodDdpo.IsTaxPayerUserOfEconomicZone)
				{
					dodDdpo.E1040 = new decimal?(e1040);
					if (this.NullToZero(dodDdpo.E1030) > 0.0M)
						dodDdpo.E1040Per = new decimal?(e1040Per);
					else
						dodDdpo.E1040Per = new decimal?(0.0M);
				}
				else
					dodDdpo.E1040 = new decimal?(e1040);
			}
			// Above 400, the advance is split into twelve monthly parts in E1050. At 400 or less,
			// it is split into four quarterly parts in E1060. For example, 1200 gives 100 per
			// month, while exactly 400 gives 100 per quarter.
			if (this.NullToZero(dodDdpo.E1040) > 400.0M)
			{
				dodDdpo.E1050 = new decimal?( this.NullToZero(dodDdpo.E1040) / 12M );
				dodDdpo.E1060 = new decimal?( 0M );
			}
			else
			{
				dodDdpo.E1060 = new decimal?( this.NullToZero(dodDdpo.E1040) / 4M );
				dodDdpo.E1050 = new decimal?( 0M );
			}
			// The signature is written only for a FrontEnd app that is network deployed and
			// validating in FrontEnd mode. Short-circuiting means IsNetworkDeployed is never
			// queried in other app types.
			if (Config.AppType != AppTypeEnum.FrontEnd || (!ApplicationDeployment.IsNetworkDeployed || this.ValidationMode != ValidationMode.FrontEnd))
				return;
			// If the deployment version cannot be read, a fixed fallback signature is written
			// instead of letting the exception escape the calculation.
			try
			{
				ApplicationDeployment currentDeployment = ApplicationDeployment.CurrentDeployment;
				dodDdpo.ProgramSignature = "Quataza Pelias verzija " + currentDeployment.CurrentVersion;
			}
			catch (Exception)
			{
				dodDdpo.ProgramSignature = "Quataza Pelias verzija neznana";
			}
		}}
}
