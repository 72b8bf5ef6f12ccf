using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using System;
using System.Deployment.Application;

namespace Quataza.Validation.Ddpo.V008
{
	/// <summary>
	/// Fills in the derived fields of the annual return in place. The order matters because later
	/// lines read fields set earlier, for example E650 reads E182 and E940 reads E780 and E800.
	/// </summary>
	public class DdpoCalculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root rootCasted = (Root)base.Root;
			DOD_DDPO obj = rootCasted.Envelope.Body.DOD_DDPO;

			// Both period bounds are read with .Value further on, so a missing bound is rejected
			// here before any field is changed.
			if (obj.PeriodStart == null)
				throw new ApplicationException("Začetek obdobja ni določen");
			if (obj.PeriodEnd == null)
				throw new ApplicationException("Konec obdobja ni določen");

			System.DateTime calculationDate;

			// When a submission date is known, the date part of ReceivedOn fixes the rate lookup,
			// so a recalculation gives the same result as at receipt.
			if (Config.AppType == AppTypeEnum.BackEnd && rootCasted.MetaData.ReceivedOn != null)
				calculationDate = new System.DateTime(rootCasted.MetaData.ReceivedOn.Value.Year,
					rootCasted.MetaData.ReceivedOn.Value.Month, rootCasted.MetaData.ReceivedOn.Value.Day);
			else
				calculationDate = System.DateTime.Today;


			// 30. AKUMULACIJSKA OSNOVA
			obj.E30 =
				base.NullToZero(obj.E40) +
				base.NullToZero(obj.E50) +
				base.NullToZero(obj.E60) +
				base.NullToZero(obj.E70) +
				base.NullToZero(obj.E75) +
				base.NullToZero(obj.E80) +
				base.NullToZero(obj.E83) +
				base.NullToZero(obj.E86) +
				base.NullToZero(obj.E90) +
				base.NullToZero(obj.E95) +
				base.NullToZero(obj.E105) +
				base.NullToZero(obj.E110) +
				base.NullToZero(obj.E115) +
				base.NullToZero(obj.E117);

			// 120. razlika
			obj.E120 =
				base.NullToZero(obj.E130) +
				base.NullToZero(obj.E140) +
				base.NullToZero(obj.E150) +
				base.NullToZero(obj.E155) +
				base.NullToZero(obj.E157) +
				base.NullToZero(obj.E158);

			// 170. DAVČNO RAZLIČNA OSNOVA
			obj.E170 = base.NullToZero(obj.E10) - base.NullToZero(obj.E30) + base.NullToZero(obj.E120);

			/* za ustrezne obveznike v sektorjih predelovalnih dejavnosti, kmetijstva, trgovine in turizma in storitev 
			 * izračuna vrednost 180 */
			if (obj.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// The norm rate is looked up by period start and calculation date, then reused
				// below for E682.
				obj.NormRate = NormRateLoader.GetNormRate(FormTypeEnum.Ddpo, obj.PeriodStart, calculationDate);

				// Only a positive E170 gives a normed amount. For E170 = 10000 and a rate of 80,
				// E182 is 8000 after rounding up.
				if (base.NullToZero(obj.E170) > 0)
					obj.E182 = CurrencyHelper.EURRoundUp(base.NullToZero(obj.E170) * base.NullToZero(obj.NormRate) / 100);
				else 
					obj.E182 = 0;
			}
			else
				obj.E182 = 0;

			// 190
			obj.E330 = base.NullToZero(obj.E340) + base.NullToZero(obj.E350);
			

			obj.E190 =
				base.NullToZero(obj.E200) +
				base.NullToZero(obj.E210) +
				base.NullToZero(obj.E220) +
				base.NullToZero(obj.E230) +
				base.NullToZero(obj.E233) +
				base.NullToZero(obj.E236) +
				base.NullToZero(obj.E260) +
				base.NullToZero(obj.E263) +
				base.NullToZero(obj.E266) +
				base.NullToZero(obj.E273) +
				base.NullToZero(obj.E280) +
				base.NullToZero(obj.E300) +
				base.NullToZero(obj.E310) +
				base.NullToZero(obj.E330) +
				base.NullToZero(obj.E370) +
				base.NullToZero(obj.E380) +
				base.NullToZero(obj.E390) +
				base.NullToZero(obj.E400) +
				base.NullToZero(obj.E410) +
				base.NullToZero(obj.E430) +
				base.NullToZero(obj.E420) +
				base.NullToZero(obj.E423) +
				base.NullToZero(obj.E440) +
				base.NullToZero(obj.E450) +
				base.NullToZero(obj.E460) +
				base.NullToZero(obj.E480) +
				base.NullToZero(obj.E490) +
				base.NullToZero(obj.E510) +
				base.NullToZero(obj.E570) +
				base.NullToZero(obj.E515) +
				base.NullToZero(obj.E520) +
				base.NullToZero(obj.E530) +
				base.NullToZero(obj.E535) +
				base.NullToZero(obj.E540) +
				base.NullToZero(obj.E545) +
				base.NullToZero(obj.E550) +
				base.NullToZero(obj.E555) +
				base.NullToZero(obj.E567) +
				base.NullToZero(obj.E569) +
				base.NullToZero(obj.E571) +
				base.NullToZero(obj.E573) +
				base.NullToZero(obj.E578) +
				base.NullToZero(obj.E579);

			//200
			obj.E580 =
				base.NullToZero(obj.E590) +
				base.NullToZero(obj.E600) +
				base.NullToZero(obj.E605) +
				base.NullToZero(obj.E615) +
				base.NullToZero(obj.E625) +
				base.NullToZero(obj.E630) +
				base.NullToZero(obj.E620) +
				base.NullToZero(obj.E640) +
				base.NullToZero(obj.E645) +
				base.NullToZero(obj.E646) +
				base.NullToZero(obj.E647) +
				base.NullToZero(obj.E648);

			// 650
			if (obj.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
				obj.E650 = base.NullToZero(obj.E182);
			else
				obj.E650 = base.NullToZero(obj.E180) - base.NullToZero(obj.E190) + base.NullToZero(obj.E580);

			// 210
			decimal? E210 = base.NullToZero(obj.E170) - base.NullToZero(obj.E650);

			
			// A negative difference goes to E670 as a positive loss and a non-negative one goes to
			// E660, so at most one of the two is non-zero.
			if (E210 < 0 && E210 != null)
			{
				obj.E670 = E210 * -1;
				obj.E660 = 0;
			}
			else
			{
				obj.E660 = E210;
				obj.E670 = 0;
			}
			if (obj.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				obj.E680 =
					base.NullToZero(obj.E690) +
					base.NullToZero(obj.E710) +
					base.NullToZero(obj.E730);

				// Applies the complement of the norm rate. For E680 = 1000 and a rate of 80, E682
				// = 1000 * 0.2 = 200, rounded up.
				obj.E682 = CurrencyHelper.EURRoundUp(
				base.NullToZero(obj.E680) * (1 - (base.NullToZero(obj.NormRate) / 100)));
			}
			else
			{
				obj.E680 =
					base.NullToZero(obj.E690) -
					base.NullToZero(obj.E700) +
					base.NullToZero(obj.E710) -
					base.NullToZero(obj.E720) +
					base.NullToZero(obj.E730) -
					base.NullToZero(obj.E732);
				obj.E682 = 0;
			}

			obj.E740 =
				base.NullToZero(obj.E750) +
				base.NullToZero(obj.E760) +
				base.NullToZero(obj.E743) +
				base.NullToZero(obj.E746) +
				base.NullToZero(obj.E753) +
				base.NullToZero(obj.E756) +
				base.NullToZero(obj.E763) +
				base.NullToZero(obj.E766);

			if (obj.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				decimal? d270 =
					base.NullToZero(obj.E660) -
					base.NullToZero(obj.E670) +
					base.NullToZero(obj.E680) +
					base.NullToZero(obj.E740);//260
				if (d270 < 0 && d270 != null)
				{
					obj.E790 = d270 * (-1);
					obj.E780 = 0;
				}
				else
				{
					obj.E780 = d270;
					obj.E790 = 0;
				}
				/*---------------------konec 260-------------------------------*/

			}
			else
			{
				// For normed expenses a loss is carried into E790 only when E170 is negative, E670
				// is positive and the net is still negative. Otherwise the base is built from
				// E660, E682 and E740.
				decimal? resultLoss = base.NullToZero(obj.E680) + base.NullToZero(obj.E740) - base.NullToZero(obj.E670);
				if (base.NullToZero(obj.E170) < 0 && base.NullToZero(obj.E670) > 0 && resultLoss < 0)
				{
					obj.E780 = 0;
					obj.E790 = resultLoss * (-1);
				}
				else
				{
					obj.E780 =
					base.NullToZero(obj.E660) +
					base.NullToZero(obj.E682) +
					base.NullToZero(obj.E740);//250
					obj.E790 = 0;
				}


			}
			/*---------------------konec elsa 260-------------------------------*/

			obj.E800 =
				base.NullToZero(obj.E810) +
				base.NullToZero(obj.E815) +
				base.NullToZero(obj.E820) +
				base.NullToZero(obj.E830) +
				base.NullToZero(obj.E850) +
				base.NullToZero(obj.E843) +
				base.NullToZero(obj.E846) +
				base.NullToZero(obj.E853) +
				base.NullToZero(obj.E870) +
				base.NullToZero(obj.E880) +
				base.NullToZero(obj.E860) +
				base.NullToZero(obj.E890) +
				base.NullToZero(obj.E900) +
				base.NullToZero(obj.E903) +
				base.NullToZero(obj.E910) +
				base.NullToZero(obj.E920) +
				base.NullToZero(obj.E930) +
				base.NullToZero(obj.E932) +
				base.NullToZero(obj.E934) +
				base.NullToZero(obj.E936);

			obj.E940 = base.NullToZero(obj.E780) - base.NullToZero(obj.E800);//270

			int stMesDejMirovanje = 0;
			int stMesBebOProstoIzpo = 0;
			int stMesZaMirovanje = 0;

			// The month counts are passed by ref and filled in by the helper. stMesDejMirovanje is
			// later used as a divisor.
			HelpCalculator.CalcStMes(obj, ref stMesDejMirovanje, ref stMesBebOProstoIzpo, ref stMesZaMirovanje);

			bool BelongsToECPresent = false;
			bool BelongsToECPresentPer = false;
			/*-----------------17-----------------*/
			if (base.CalculateMode == CalculateModeEnum.Calculate)
			{
				decimal E17 = 0;
				decimal E17Per = 0;

				HelpCalculator.Calc17(obj, stMesDejMirovanje, stMesBebOProstoIzpo, stMesZaMirovanje, ref E17, ref BelongsToECPresent, ref E17Per, ref BelongsToECPresentPer, rootCasted);

				// For taxpayers using an economic zone, E950Per is kept only while E940 is
				// positive. For others, E950 and E950Per are set only when the helper reports them
				// present, so earlier values stay otherwise.
				if (obj.IsTaxPayerUserOfEconomicZone == true)
				{
					obj.E950 = E17;
					if (base.NullToZero(obj.E940) > 0)
						obj.E950Per = E17Per;
					else
						obj.E950Per = 0;
				}
				else
				{
					if (BelongsToECPresent == true)
						obj.E950 = E17;

					if (BelongsToECPresentPer == true)
						obj.E950Per = E17Per;
				}
			}
			/***********************konec 17-**********************/
			obj.E980 = base.NullToZero(obj.E950) - base.NullToZero(obj.E960) + base.NullToZero(obj.E970);

			decimal? E980 = base.NullToZero(obj.E980) - base.NullToZero(obj.E990) - base.NullToZero(obj.E1000);

			// Same split as E660 and E670: a negative result goes to E1020 as a positive amount
			// and leaves E1010 at zero.
			if (E980 < 0 && E980 != null)
			{
				obj.E1020 = E980 * -1;
				obj.E1010 = 0;
			}
			else
			{
				obj.E1010 = E980;
				obj.E1020 = 0;
			}

			if (stMesDejMirovanje == 12)
				obj.E1030 = base.NullToZero(obj.E940);
			else
			{
				// Scales to a full year. For E940 = 6000 over 6 months, E1030 = 12000. A count of
				// 0 would throw DivideByZeroException.
				obj.E1030 = base.NullToZero(obj.E940) * 12 / stMesDejMirovanje;
			}

			
			if (base.CalculateMode == CalculateModeEnum.Calculate)//26
			{
				decimal E26 = 0;
				decimal E26Per = 0;
				int stMesMed = 0;
				int stMesMan = 0;

				// This recomputes stMesDejMirovanje and splits it into stMesMed and stMesMan,
				// which weight the two yearly rates below.
				HelpCalculator.CalcStMesAko(obj, ref stMesDejMirovanje, ref stMesMed, ref stMesMan);

				if (base.ValidationMode == ValidationMode.FrontEnd || base.ValidationMode == ValidationMode.BackEnd)
				{
					DateTime CalcDate;
					if (base.ValidationMode == ValidationMode.BackEnd)
					{

						if (rootCasted.MetaData.ReceivedOn == null)
							CalcDate = DateTime.Now;
						else
							CalcDate = (DateTime)rootCasted.MetaData.ReceivedOn;

					}
					else
						CalcDate = DateTime.Now;

					if (obj.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None)
					{
						decimal taxRate;
						//dolocitev davčne stopnje za mirovanja v naslednjem poslovnem letu
						if (obj.PeriodEnd.Value.AddDays(1).Year == obj.PeriodEnd.Value.AddYears(1).Year)
							taxRate = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(obj.PeriodEnd.Value.AddDays(1).Year, CalcDate).TaxRate;
						else
						{
							decimal TaxRateMedletjema = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(obj.PeriodEnd.Value.AddDays(1).Year, CalcDate).TaxRate;
							decimal TaxRateNaslednjeMedletje = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(obj.PeriodEnd.Value.AddYears(1).Year, CalcDate).TaxRate;

							taxRate = (decimal)stMesMed / stMesDejMirovanje * TaxRateMedletjema + (decimal)stMesMan / stMesDejMirovanje * TaxRateNaslednjeMedletje;

							taxRate = CurrencyHelper.TaxDegreeRoundUp(taxRate);
						}

						// E1040Per is overwritten only when the rate differs from E1040Per, before
						// Calc26 reads it through E26Per.
						if (taxRate != base.NullToZero(obj.E1040Per))
							obj.E1040Per = taxRate;
					}
				}
				E26Per = base.NullToZero(obj.E1040Per);


				HelpCalculator.Calc26(obj, stMesDejMirovanje, stMesMed, stMesMan, ref E26, ref BelongsToECPresent, ref E26Per, ref BelongsToECPresentPer);

				if (obj.IsTaxPayerUserOfEconomicZone == true)
				{
					obj.E1040 = E26;
					if (base.NullToZero(obj.E1030) > 0)
						obj.E1040Per = E26Per;
					else
						obj.E1040Per = 0;
				}
				else
				{
					obj.E1040 = E26;
				}
			}
			/*---------konec 26-------------------------*/

			if (base.NullToZero(obj.E1040) > 400)
			{
				obj.E1050 = base.NullToZero(obj.E1040) / 12;
				obj.E1060 = 0;
			}
			else
			{
				obj.E1060 = base.NullToZero(obj.E1040) / 4;
				obj.E1050 = 0;
			}

			// Only a network-deployed desktop app in preview mode signs the return. Any failure
			// reading the deployment version falls back to the "unknown" signature.
			if (Config.AppType == AppTypeEnum.FrontEnd && ApplicationDeployment.IsNetworkDeployed
				&& base.ValidationMode == ValidationMode.FrontEnd)
			{
				try
				{
					ApplicationDeployment currentDeployment = ApplicationDeployment.CurrentDeployment;
					obj.ProgramSignature = "Quataza Pelias verzija " + currentDeployment.CurrentVersion.ToString();
				}
				catch (System.Exception)
				{
					obj.ProgramSignature = "Quataza Pelias verzija neznana";
				}
			}
		}
	}
}
