/*
 * Fills the derived fields of a DDPO return in place from its entered fields, treating each null
 * input as zero. Totals are built in dependency order: partial sums first, then differences split
 * into a non-negative pair of fields, ending with the tax base E940. Month counts from
 * HelpCalculator.CalcStMes then feed the HelpCalculator steps for E950 and E1040, which run only
 * when CalculateMode is Calculate. E1040 finally decides whether E1050 or E1060 is filled.
 */
using System;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

// ReSharper disable RelationalPatternCanBeSimplified

namespace Quataza.Validation.Ddpo.V004 {
		public class DdpoCalculator : Quataza.Validations.Common.Calculator
		{
			protected override void CalculateInternal()
			{
/*
 * Ta kalkulator mora biti pred preverjanjem regula, da regule delajo na pravilnih vrednosstih
 * Kalkulator kalkulira vrednosti kljub praznim poljem (ne rabijo biti pravilni/popolni ali celo valdiacijsko pravilni)
 * Prekaljkulira tudi spremenjene vrednosti
*/

				Root root = (Root)Root;

				DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

				// Both period dates are required before any field is written; a missing one aborts
				// the run with ApplicationException and leaves the return unchanged.
				if (ddpo.PeriodStart == null)
					throw new ApplicationException("Začetek obdobja ni določen");
				if (ddpo.PeriodEnd == null)
					throw new ApplicationException("Konec obdobja ni določen");

				// E30 and E120 must be set before E170, which reads them.
				ddpo.E30 = NullToZero(ddpo.E40) +
				            NullToZero(ddpo.E50) +
				            NullToZero(ddpo.E60) +
				            NullToZero(ddpo.E70) +
				            NullToZero(ddpo.E75) +
				            NullToZero(ddpo.E80) +
				            NullToZero(ddpo.E83) +
				            NullToZero(ddpo.E86) +
				            NullToZero(ddpo.E90) +
				            NullToZero(ddpo.E95) +
				            NullToZero(ddpo.E105) +
				            NullToZero(ddpo.E110) +
				            NullToZero(ddpo.E115) +
				            NullToZero(ddpo.E117);
				ddpo.E120 = NullToZero(ddpo.E130) +
				            NullToZero(ddpo.E140) +
				            NullToZero(ddpo.E150) +
				            NullToZero(ddpo.E155) +
				            NullToZero(ddpo.E157) +
				            NullToZero(ddpo.E158);
				ddpo.E170 = NullToZero(ddpo.E10) - NullToZero(ddpo.E30) + NullToZero(ddpo.E120);
				// E330 is computed before E190 because E190 includes it; swapping these lines
				// would add a stale E330.
				ddpo.E330 = NullToZero(ddpo.E340) + NullToZero(ddpo.E350);

            ddpo.E190 = NullToZero(ddpo.E200) +
			            
			            NullToZero(ddpo.E210) +
			            NullToZero(ddpo.E220) +
			            NullToZero(ddpo.E230) +
                        NullToZero(ddpo.E233) +
                        NullToZero(ddpo.E236) +
                        NullToZero(ddpo.E260) +
                        NullToZero(ddpo.E263) +
                        NullToZero(ddpo.E266) +
                        NullToZero(ddpo.E273) +
                        NullToZero(ddpo.E280) +
                        NullToZero(ddpo.E300) +
                        NullToZero(ddpo.E310) +
			            NullToZero(ddpo.E330) +
			            NullToZero(ddpo.E370) +
			            NullToZero(ddpo.E380) +
			            NullToZero(ddpo.E390) +
			            NullToZero(ddpo.E400) +
			            NullToZero(ddpo.E410) +
			            NullToZero(ddpo.E430) +
			            NullToZero(ddpo.E420) +
                        NullToZero(ddpo.E423) + 
                        NullToZero(ddpo.E440) +
			            NullToZero(ddpo.E450) +
			            NullToZero(ddpo.E460) +
			            NullToZero(ddpo.E480) +
			            NullToZero(ddpo.E490) +
			            NullToZero(ddpo.E510) +
			            NullToZero(ddpo.E570) +
			            NullToZero(ddpo.E515) +
			            NullToZero(ddpo.E520) +
			            NullToZero(ddpo.E530) +
			            NullToZero(ddpo.E535) +
			            NullToZero(ddpo.E540) +
			            NullToZero(ddpo.E545) +
			            NullToZero(ddpo.E550) +
			            NullToZero(ddpo.E555) +
			            NullToZero(ddpo.E567) +
			            NullToZero(ddpo.E569) +
			            NullToZero(ddpo.E571) +
			            NullToZero(ddpo.E573) +
			            NullToZero(ddpo.E578) +
			            NullToZero(ddpo.E579);

            ddpo.E580 = NullToZero(ddpo.E590) +
			            NullToZero(ddpo.E600) +
			            NullToZero(ddpo.E605) +
			            NullToZero(ddpo.E615) +
			            NullToZero(ddpo.E625) +
			            NullToZero(ddpo.E630) +
			            NullToZero(ddpo.E620) +
			            NullToZero(ddpo.E640) +
			            NullToZero(ddpo.E645) +
			            NullToZero(ddpo.E646) +
			            NullToZero(ddpo.E647) +
			            NullToZero(ddpo.E648);
			// E650 reads E580 from the line above and E180 as entered.
			ddpo.E650 = NullToZero(ddpo.E180) - NullToZero(ddpo.E190) + NullToZero(ddpo.E580);


			// The signed difference goes to one of two fields and the other is set to zero: DOP =
			// -500 gives E670 = 500 and E660 = 0, while DOP = 300 gives E660 = 300 and E670 = 0.
			// The same split is used for DO and DOD_tmp below.
			var DOP = NullToZero(ddpo.E170) - NullToZero(ddpo.E650);
			if (DOP < 0)
			{
				ddpo.E670 = DOP * -1;
				ddpo.E660 = 0;
			}
			else
			{
				ddpo.E660 = DOP;
				ddpo.E670 = 0;
			}

			ddpo.E680 = NullToZero(ddpo.E690) -
			            NullToZero(ddpo.E700) +
			            NullToZero(ddpo.E710) -
			            NullToZero(ddpo.E720) +
			            NullToZero(ddpo.E730) -
			            NullToZero(ddpo.E732);

			ddpo.E740 = NullToZero(ddpo.E750) +
			            NullToZero(ddpo.E760) +
			            NullToZero(ddpo.E743) +
			            NullToZero(ddpo.E746) +
			            NullToZero(ddpo.E753) +
			            NullToZero(ddpo.E756) +
			            NullToZero(ddpo.E763) +
			            NullToZero(ddpo.E766);

			// E660 and E670 were just set, so at most one of them is non-zero here.
			var DO = NullToZero(ddpo.E660) - NullToZero(ddpo.E670) + NullToZero(ddpo.E680) + NullToZero(ddpo.E740);
			if (DO < 0)
			{
				ddpo.E790 = DO * -1;
				ddpo.E780 = 0;
			}
			else
			{
				ddpo.E780 = DO;
				ddpo.E790 = 0;
			}


			ddpo.E800 = NullToZero(ddpo.E810) +
			            NullToZero(ddpo.E815) +
			            NullToZero(ddpo.E820) +
			            NullToZero(ddpo.E830) +
			            NullToZero(ddpo.E850) +
			            NullToZero(ddpo.E843) +
			            NullToZero(ddpo.E846) +
			            NullToZero(ddpo.E853) +
			            NullToZero(ddpo.E870) +
			            NullToZero(ddpo.E880) +
			            NullToZero(ddpo.E860) +
			            NullToZero(ddpo.E890) +
			            NullToZero(ddpo.E900) +
			            NullToZero(ddpo.E903) +
			            NullToZero(ddpo.E910) +
			            NullToZero(ddpo.E920) +
			            NullToZero(ddpo.E930);

			// This difference is not split, so E940 can be negative.
			ddpo.E940 = NullToZero(ddpo.E780) - NullToZero(ddpo.E800);


			// Priloga 1 - Spodbude

			// izracunaj st. mesecev v obdobju
			int num_month_before = 0, num_month_between = 0, num_month_after = 0;
         // The three counts start at zero and are set through ref by HelpCalculator.CalcStMes.
         HelpCalculator.CalcStMes(ddpo, ref num_month_before, ref num_month_between, ref num_month_after);

			// Spodbuda za dokapitalizacijo
			bool calculatedE950 = false;
			bool calculatedE950Per = false;
			// The flags report whether Calc17 produced each value; when one is false, or in any
			// other mode, the existing E950 or E950Per stays as entered.
			if (CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
			{
				decimal _E950 = 0m;
				decimal _E950Per = 0m;

				HelpCalculator.Calc17(ddpo, num_month_before, num_month_between, num_month_after, ref _E950, ref calculatedE950, ref _E950Per, ref calculatedE950Per);

				if (calculatedE950)
					ddpo.E950 = _E950;
				if (calculatedE950Per)
					ddpo.E950Per = _E950Per;
			}

			// Uses E950 after the optional update above.
			ddpo.E980 = NullToZero(ddpo.E950) - NullToZero(ddpo.E960) + NullToZero(ddpo.E970);

			var DOD_tmp = NullToZero(ddpo.E980) - NullToZero(ddpo.E990) - NullToZero(ddpo.E1000);
			if (DOD_tmp < 0)
			{
				ddpo.E1020 = DOD_tmp * -1;
				ddpo.E1010 = 0;
			}
			else
			{
				ddpo.E1010 = DOD_tmp;
				ddpo.E1020 = 0;
			}

			// Scales E940 to twelve months: 6 months and E940 = 600 give E1030 = 1200. Decimal
			// division means num_month_before = 0 throws DivideByZeroException.
			if (num_month_before == 12)
				ddpo.E1030 = NullToZero(ddpo.E940);
			else
				ddpo.E1030 = NullToZero(ddpo.E940) * 12 / num_month_before;


			decimal _E1040 = 0;
			decimal _E1040Per = 0;
			if (CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
			{
				// The same calculatedE950 and calculatedE950Per variables are passed again, so
				// whether E1040 and E1040Per are written depends on the values they hold after
				// Calc26.
				HelpCalculator.Calc26(ddpo, num_month_before, num_month_between, num_month_after, ref _E1040, ref calculatedE950, ref _E1040Per, ref calculatedE950Per);

				if (calculatedE950)
					ddpo.E1040 = _E1040;
				if (calculatedE950Per)
					ddpo.E1040Per = _E1040Per;
			}

			/* Stran 1 - Akontacija... */

			if (NullToZero(ddpo.E1040) > 400) {
				// An E1040 above 400 is spread over twelve parts and E1060 is cleared: E1040 =
				// 1200 gives E1050 = 100.
				ddpo.E1050 = NullToZero(ddpo.E1040) / 12;
				ddpo.E1060 = 0;
			}
			else {
				// An E1040 of exactly 400 or less, including null, is divided by four: E1040 = 400
				// gives E1060 = 100 and E1050 = 0.
				ddpo.E1060 = NullToZero(ddpo.E1040) / 4;
				ddpo.E1050 = 0;
			}
		}
	}
}
