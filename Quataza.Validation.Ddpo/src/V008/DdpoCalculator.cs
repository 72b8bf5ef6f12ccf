/*
 * Fills the derived lines of a V008 DDPO return in place on DOD_DDPO. Totals and differences are
 * computed in dependency order, followed by the tax figures and the final split of E1040. The
 * expense mode (Normirani or Dejanski) picks between norm-rate and actual-expense formulas at
 * several points. The norm-rate and tax-rate lookups are keyed by a date taken from the received
 * timestamp or the current time. HelpCalculator supplies the month counts, and the Calc17 and
 * Calc26 amounts are recomputed only when CalculateMode is Calculate.
 */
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
	public class DdpoCalculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root rootCasted = (Root)base.Root;
			DOD_DDPO ddpo = rootCasted.Envelope.Body.DOD_DDPO;

			// Both period bounds are read through .Value later, so a missing one aborts the whole
			// calculation with ApplicationException.
			if (ddpo.PeriodStart == null)
				throw new ApplicationException("Začetek obdobja ni določen");
			if (ddpo.PeriodEnd == null)
				throw new ApplicationException("Konec obdobja ni določen");

			System.DateTime calculationDate;

			// On the back end the received timestamp is cut to its date, so the norm-rate lookup
			// ignores the time of day; otherwise today's date is used.
			if (Config.AppType == AppTypeEnum.BackEnd && rootCasted.MetaData.ReceivedOn != null)
				calculationDate = new System.DateTime(rootCasted.MetaData.ReceivedOn.Value.Year,
					rootCasted.MetaData.ReceivedOn.Value.Month, rootCasted.MetaData.ReceivedOn.Value.Day);
			else
				calculationDate = System.DateTime.Today;


			// 30. AKUMULACIJSKA OSNOVA
			ddpo.E30 =
				base.NullToZero(ddpo.E40) +
				base.NullToZero(ddpo.E50) +
				base.NullToZero(ddpo.E60) +
				base.NullToZero(ddpo.E70) +
				base.NullToZero(ddpo.E75) +
				base.NullToZero(ddpo.E80) +
				base.NullToZero(ddpo.E83) +
				base.NullToZero(ddpo.E86) +
				base.NullToZero(ddpo.E90) +
				base.NullToZero(ddpo.E95) +
				base.NullToZero(ddpo.E105) +
				base.NullToZero(ddpo.E110) +
				base.NullToZero(ddpo.E115) +
				base.NullToZero(ddpo.E117);

			// 120. razlika
			ddpo.E120 =
				base.NullToZero(ddpo.E130) +
				base.NullToZero(ddpo.E140) +
				base.NullToZero(ddpo.E150) +
				base.NullToZero(ddpo.E155) +
				base.NullToZero(ddpo.E157) +
				base.NullToZero(ddpo.E158);

			// 170. DAVČNO RAZLIČNA OSNOVA
			ddpo.E170 = base.NullToZero(ddpo.E10) - base.NullToZero(ddpo.E30) + base.NullToZero(ddpo.E120);

			/* za ustrezne obveznike v sektorjih predelovalnih dejavnosti, kmetijstva, trgovine in turizma in storitev 
			 * izračuna vrednost 180 */
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// The rate is stored on ddpo.NormRate because E682 reuses it further down.
				ddpo.NormRate = NormRateLoader.GetNormRate(FormTypeEnum.Ddpo, ddpo.PeriodStart, calculationDate);

				// For example, E170 10000 at NormRate 80 gives E182 8000 after EURRoundUp, while a
				// zero or negative E170 gives 0.
				if (base.NullToZero(ddpo.E170) > 0)
					ddpo.E182 = CurrencyHelper.EURRoundUp(base.NullToZero(ddpo.E170) * base.NullToZero(ddpo.NormRate) / 100);
				else 
					ddpo.E182 = 0;
			}
			else
				ddpo.E182 = 0;

			// 190
			ddpo.E330 = base.NullToZero(ddpo.E340) + base.NullToZero(ddpo.E350);
			

			// E330 is filled just above because it is one of these addends; computing it later
			// would add a stale value.
			ddpo.E190 =
				base.NullToZero(ddpo.E200) +
				base.NullToZero(ddpo.E210) +
				base.NullToZero(ddpo.E220) +
				base.NullToZero(ddpo.E230) +
				base.NullToZero(ddpo.E233) +
				base.NullToZero(ddpo.E236) +
				base.NullToZero(ddpo.E260) +
				base.NullToZero(ddpo.E263) +
				base.NullToZero(ddpo.E266) +
				base.NullToZero(ddpo.E273) +
				base.NullToZero(ddpo.E280) +
				base.NullToZero(ddpo.E300) +
				base.NullToZero(ddpo.E310) +
				base.NullToZero(ddpo.E330) +
				base.NullToZero(ddpo.E370) +
				base.NullToZero(ddpo.E380) +
				base.NullToZero(ddpo.E390) +
				base.NullToZero(ddpo.E400) +
				base.NullToZero(ddpo.E410) +
				base.NullToZero(ddpo.E430) +
				base.NullToZero(ddpo.E420) +
				base.NullToZero(ddpo.E423) +
				base.NullToZero(ddpo.E440) +
				base.NullToZero(ddpo.E450) +
				base.NullToZero(ddpo.E460) +
				base.NullToZero(ddpo.E480) +
				base.NullToZero(ddpo.E490) +
				base.NullToZero(ddpo.E510) +
				base.NullToZero(ddpo.E570) +
				base.NullToZero(ddpo.E515) +
				base.NullToZero(ddpo.E520) +
				base.NullToZero(ddpo.E530) +
				base.NullToZero(ddpo.E535) +
				base.NullToZero(ddpo.E540) +
				base.NullToZero(ddpo.E545) +
				base.NullToZero(ddpo.E550) +
				base.NullToZero(ddpo.E555) +
				base.NullToZero(ddpo.E567) +
				base.NullToZero(ddpo.E569) +
				base.NullToZero(ddpo.E571) +
				base.NullToZero(ddpo.E573) +
				base.NullToZero(ddpo.E578) +
				base.NullToZero(ddpo.E579);

			//200
			ddpo.E580 =
				base.NullToZero(ddpo.E590) +
				base.NullToZero(ddpo.E600) +
				base.NullToZero(ddpo.E605) +
				base.NullToZero(ddpo.E615) +
				base.NullToZero(ddpo.E625) +
				base.NullToZero(ddpo.E630) +
				base.NullToZero(ddpo.E620) +
				base.NullToZero(ddpo.E640) +
				base.NullToZero(ddpo.E645) +
				base.NullToZero(ddpo.E646) +
				base.NullToZero(ddpo.E647) +
				base.NullToZero(ddpo.E648);

			// 650
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
				ddpo.E650 = base.NullToZero(ddpo.E182);
			else
				ddpo.E650 = base.NullToZero(ddpo.E180) - base.NullToZero(ddpo.E190) + base.NullToZero(ddpo.E580);

			// 210
			decimal? E210 = base.NullToZero(ddpo.E170) - base.NullToZero(ddpo.E650);

			
			// A negative difference goes to E670 as a positive amount and E660 is zeroed,
			// otherwise the reverse. For example, E210 of -300 gives E670 300 and E660 0.
			if (E210 < 0 && E210 != null)
			{
				ddpo.E670 = E210 * -1;
				ddpo.E660 = 0;
			}
			else
			{
				ddpo.E660 = E210;
				ddpo.E670 = 0;
			}
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				ddpo.E680 =
					base.NullToZero(ddpo.E690) +
					base.NullToZero(ddpo.E710) +
					base.NullToZero(ddpo.E730);

				// E682 keeps the share not covered by the norm rate; for example, E680 500 at
				// NormRate 80 gives 100 after rounding.
				ddpo.E682 = CurrencyHelper.EURRoundUp(
				base.NullToZero(ddpo.E680) * (1 - (base.NullToZero(ddpo.NormRate) / 100)));
			}
			else
			{
				ddpo.E680 =
					base.NullToZero(ddpo.E690) -
					base.NullToZero(ddpo.E700) +
					base.NullToZero(ddpo.E710) -
					base.NullToZero(ddpo.E720) +
					base.NullToZero(ddpo.E730) -
					base.NullToZero(ddpo.E732);
				// Zeroing E682 means the non-Dejanski sum for E780 adds nothing for it outside
				// Normirani mode.
				ddpo.E682 = 0;
			}

			ddpo.E740 =
				base.NullToZero(ddpo.E750) +
				base.NullToZero(ddpo.E760) +
				base.NullToZero(ddpo.E743) +
				base.NullToZero(ddpo.E746) +
				base.NullToZero(ddpo.E753) +
				base.NullToZero(ddpo.E756) +
				base.NullToZero(ddpo.E763) +
				base.NullToZero(ddpo.E766);

			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				// Only Dejanski mode nets these four lines. A non-negative result becomes E780,
				// and a negative one goes to E790 as its absolute value.
				decimal? d270 =
					base.NullToZero(ddpo.E660) -
					base.NullToZero(ddpo.E670) +
					base.NullToZero(ddpo.E680) +
					base.NullToZero(ddpo.E740);//260
				if (d270 < 0 && d270 != null)
				{
					ddpo.E790 = d270 * (-1);
					ddpo.E780 = 0;
				}
				else
				{
					ddpo.E780 = d270;
					ddpo.E790 = 0;
				}
				/*---------------------konec 260-------------------------------*/

			}
			else
			{
				decimal? resultLoss = base.NullToZero(ddpo.E680) + base.NullToZero(ddpo.E740) - base.NullToZero(ddpo.E670);
				// A loss goes to E790 only when all three conditions hold. For example, E170 -100,
				// E670 100, E680 20 and E740 0 give resultLoss -80 and E790 80. Otherwise E780
				// sums E660, E682 and E740, leaving E670 out.
				if (base.NullToZero(ddpo.E170) < 0 && base.NullToZero(ddpo.E670) > 0 && resultLoss < 0)
				{
					ddpo.E780 = 0;
					ddpo.E790 = resultLoss * (-1);
				}
				else
				{
					ddpo.E780 =
					base.NullToZero(ddpo.E660) +
					base.NullToZero(ddpo.E682) +
					base.NullToZero(ddpo.E740);//250
					ddpo.E790 = 0;
				}


			}
			/*---------------------konec elsa 260-------------------------------*/

			ddpo.E800 =
				base.NullToZero(ddpo.E810) +
				base.NullToZero(ddpo.E815) +
				base.NullToZero(ddpo.E820) +
				base.NullToZero(ddpo.E830) +
				base.NullToZero(ddpo.E850) +
				base.NullToZero(ddpo.E843) +
				base.NullToZero(ddpo.E846) +
				base.NullToZero(ddpo.E853) +
				base.NullToZero(ddpo.E870) +
				base.NullToZero(ddpo.E880) +
				base.NullToZero(ddpo.E860) +
				base.NullToZero(ddpo.E890) +
				base.NullToZero(ddpo.E900) +
				base.NullToZero(ddpo.E903) +
				base.NullToZero(ddpo.E910) +
				base.NullToZero(ddpo.E920) +
				base.NullToZero(ddpo.E930) +
				base.NullToZero(ddpo.E932) +
				base.NullToZero(ddpo.E934) +
				base.NullToZero(ddpo.E936);

			// E800 has to be complete first; it includes E936, which AttZSRR2Validator compares
			// with E40Sum.
			ddpo.E940 = base.NullToZero(ddpo.E780) - base.NullToZero(ddpo.E800);//270

			int stMesDejMirovanje = 0;
			int stMesBebOProstoIzpo = 0;
			int stMesZaMirovanje = 0;

			HelpCalculator.CalcStMes(ddpo, ref stMesDejMirovanje, ref stMesBebOProstoIzpo, ref stMesZaMirovanje);

			// Calc17 sets these flags and they are then passed to Calc26 by ref, so Calc26 starts
			// from what Calc17 left.
			bool BelongsToECPresent = false;
			bool BelongsToECPresentPer = false;
			/*-----------------17-----------------*/
			if (base.CalculateMode == CalculateModeEnum.Calculate)
			{
				decimal E17 = 0;
				decimal E17Per = 0;

				HelpCalculator.Calc17(ddpo, stMesDejMirovanje, stMesBebOProstoIzpo, stMesZaMirovanje, ref E17, ref BelongsToECPresent, ref E17Per, ref BelongsToECPresentPer, rootCasted);

				// For economic-zone users E950 always takes E17, and E950Per takes E17Per only
				// when E940 is positive. For others each field changes only when its flag is set,
				// and otherwise the entered value stays. Outside Calculate mode both keep the
				// values they already had.
				if (ddpo.IsTaxPayerUserOfEconomicZone == true)
				{
					ddpo.E950 = E17;
					if (base.NullToZero(ddpo.E940) > 0)
						ddpo.E950Per = E17Per;
					else
						ddpo.E950Per = 0;
				}
				else
				{
					if (BelongsToECPresent == true)
						ddpo.E950 = E17;

					if (BelongsToECPresentPer == true)
						ddpo.E950Per = E17Per;
				}
			}
			/***********************konec 17-**********************/
			ddpo.E980 = base.NullToZero(ddpo.E950) - base.NullToZero(ddpo.E960) + base.NullToZero(ddpo.E970);

			// The same sign split as for E210 applies here, into E1010 or E1020.
			decimal? E980 = base.NullToZero(ddpo.E980) - base.NullToZero(ddpo.E990) - base.NullToZero(ddpo.E1000);

			if (E980 < 0 && E980 != null)
			{
				ddpo.E1020 = E980 * -1;
				ddpo.E1010 = 0;
			}
			else
			{
				ddpo.E1010 = E980;
				ddpo.E1020 = 0;
			}

			// A twelve-month count keeps E940 unchanged; a shorter one is scaled to a year. For
			// example, E940 1000 over 6 months gives E1030 2000.
			if (stMesDejMirovanje == 12)
				ddpo.E1030 = base.NullToZero(ddpo.E940);
			else
			{
				ddpo.E1030 = base.NullToZero(ddpo.E940) * 12 / stMesDejMirovanje;
			}

			
			if (base.CalculateMode == CalculateModeEnum.Calculate)//26
			{
				decimal E26 = 0;
				decimal E26Per = 0;
				int stMesMed = 0;
				int stMesMan = 0;

				// This call overwrites stMesDejMirovanje by ref, so the blended rate and Calc26
				// use the new count, while E1030 used the earlier one.
				HelpCalculator.CalcStMesAko(ddpo, ref stMesDejMirovanje, ref stMesMed, ref stMesMan);

				if (base.ValidationMode == ValidationMode.FrontEnd || base.ValidationMode == ValidationMode.BackEnd)
				{
					// Unlike calculationDate, CalcDate keeps the time of day, and the choice
					// between the two follows ValidationMode rather than Config.AppType.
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

					if (ddpo.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None)
					{
						decimal taxRate;
						//dolocitev davčne stopnje za mirovanja v naslednjem poslovnem letu
						if (ddpo.PeriodEnd.Value.AddDays(1).Year == ddpo.PeriodEnd.Value.AddYears(1).Year)
							taxRate = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddDays(1).Year, CalcDate).TaxRate;
						else
						{
							decimal TaxRateMedletjema = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddDays(1).Year, CalcDate).TaxRate;
							decimal TaxRateNaslednjeMedletje = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(ddpo.PeriodEnd.Value.AddYears(1).Year, CalcDate).TaxRate;

							taxRate = (decimal)stMesMed / stMesDejMirovanje * TaxRateMedletjema + (decimal)stMesMan / stMesDejMirovanje * TaxRateNaslednjeMedletje;

							taxRate = CurrencyHelper.TaxDegreeRoundUp(taxRate);
						}

						// E1040Per is overwritten only when the rate differs from E1040Per, before
						// Calc26 reads it through E26Per.
						if (taxRate != base.NullToZero(ddpo.E1040Per))
							ddpo.E1040Per = taxRate;
					}
				}
				// Read after the possible rate update, so Calc26 starts from the rate just stored.
				E26Per = base.NullToZero(ddpo.E1040Per);


				HelpCalculator.Calc26(ddpo, stMesDejMirovanje, stMesMed, stMesMan, ref E26, ref BelongsToECPresent, ref E26Per, ref BelongsToECPresentPer);

				// For economic-zone users E1040Per takes the Calc26 rate only when E1030 is
				// positive, and is zeroed otherwise. For others only E1040 changes and the
				// returned E26Per is dropped.
				if (ddpo.IsTaxPayerUserOfEconomicZone == true)
				{
					ddpo.E1040 = E26;
					if (base.NullToZero(ddpo.E1030) > 0)
						ddpo.E1040Per = E26Per;
					else
						ddpo.E1040Per = 0;
				}
				else
				{
					ddpo.E1040 = E26;
				}
			}
			/*---------konec 26-------------------------*/

			if (base.NullToZero(ddpo.E1040) > 400)
			{
				// Above 400 the amount is split into twelve parts, otherwise into four. For
				// example, 600 gives E1050 50, and 400 gives E1060 100.
				ddpo.E1050 = base.NullToZero(ddpo.E1040) / 12;
				ddpo.E1060 = 0;
			}
			else
			{
				ddpo.E1060 = base.NullToZero(ddpo.E1040) / 4;
				ddpo.E1050 = 0;
			}

			// ApplicationDeployment.CurrentDeployment is only available in a ClickOnce network
			// deployment, which is why IsNetworkDeployed is checked first.
			if (Config.AppType == AppTypeEnum.FrontEnd && ApplicationDeployment.IsNetworkDeployed
				&& base.ValidationMode == ValidationMode.FrontEnd)
			{
				try
				{
					ApplicationDeployment currentDeployment = ApplicationDeployment.CurrentDeployment;
					ddpo.ProgramSignature = "Quataza Pelias verzija " + currentDeployment.CurrentVersion.ToString();
				}
				catch (System.Exception)
				{
					// A failure to read the version still leaves a signature, with the version
					// marked unknown.
					ddpo.ProgramSignature = "Quataza Pelias verzija neznana";
				}
			}
		}
	}
}
