/*
 * Fills in the derived amounts of a V006 DDPO form in place. It casts the shared Root to the V006
 * document, checks that both period bounds exist, and then computes each total from its component
 * fields, counting nulls as zero. The totals are computed in dependency order, and each signed
 * difference is split into a pair of non-negative fields. In Calculate mode it also gets month
 * counts and amounts from HelpCalculator, and it looks up a yearly rate from TaxDdpoLoader,
 * weighting it across two years when the period does not end on 31 December. In front-end
 * ClickOnce deployments it also stamps a program signature.
 */
using System;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// Derives from Calculator, and all of its work happens in the CalculateInternal override.
    /// </summary>
    public class DdpoCalculator : Calculator
    {
        /// <summary>
        /// Assigns its results straight onto the DOD_DDPO object, so any value already in a
        /// computed field is overwritten. The cast below throws InvalidCastException if Root is not
        /// the V006 type.
        /// </summary>
        protected override void CalculateInternal()
        {
            Classes.Ddpo.V006.Root root=(Classes.Ddpo.V006.Root)this.Root;
            // Both period bounds must be set before any arithmetic runs. PeriodEnd is later cast
            // to DateTime to choose the rate year, and that cast would fail on null.
            if (root.Envelope.Body.DOD_DDPO.PeriodStart == null)
                throw new ApplicationException("Začetek obdobja ni določen");
            if (root.Envelope.Body.DOD_DDPO.PeriodEnd == null)
                throw new ApplicationException("Konec obdobja ni določen");
            // E30 and E120 must be computed before E170, which combines E10, E30 and E120. Each
            // NullToZero makes a missing component count as zero, so an empty form yields zero
            // totals and not null.
            root.Envelope.Body.DOD_DDPO.E30 = NullToZero(root.Envelope.Body.DOD_DDPO.E40) + NullToZero(root.Envelope.Body.DOD_DDPO.E50) + NullToZero(root.Envelope.Body.DOD_DDPO.E60) + NullToZero(root.Envelope.Body.DOD_DDPO.E70) + NullToZero(root.Envelope.Body.DOD_DDPO.E75) + NullToZero(root.Envelope.Body.DOD_DDPO.E80) + NullToZero(root.Envelope.Body.DOD_DDPO.E83) + NullToZero(root.Envelope.Body.DOD_DDPO.E86) + NullToZero(root.Envelope.Body.DOD_DDPO.E90) + NullToZero(root.Envelope.Body.DOD_DDPO.E95) + NullToZero(root.Envelope.Body.DOD_DDPO.E105) + NullToZero(root.Envelope.Body.DOD_DDPO.E110) + NullToZero(root.Envelope.Body.DOD_DDPO.E115) + NullToZero(root.Envelope.Body.DOD_DDPO.E117);
            root.Envelope.Body.DOD_DDPO.E120 = NullToZero(root.Envelope.Body.DOD_DDPO.E130) + NullToZero(root.Envelope.Body.DOD_DDPO.E140) + NullToZero(root.Envelope.Body.DOD_DDPO.E150) + NullToZero(root.Envelope.Body.DOD_DDPO.E155) + NullToZero(root.Envelope.Body.DOD_DDPO.E157) + NullToZero(root.Envelope.Body.DOD_DDPO.E158);
            root.Envelope.Body.DOD_DDPO.E170 = NullToZero(root.Envelope.Body.DOD_DDPO.E10) - NullToZero(root.Envelope.Body.DOD_DDPO.E30) + NullToZero(root.Envelope.Body.DOD_DDPO.E120);
            // E330 is computed here because it is one of the terms of E190 on the next line, and
            // moving it below that line would leave E190 using a stale E330.
            root.Envelope.Body.DOD_DDPO.E330 = NullToZero(root.Envelope.Body.DOD_DDPO.E340) + NullToZero(root.Envelope.Body.DOD_DDPO.E350);
            root.Envelope.Body.DOD_DDPO.E190 = NullToZero(root.Envelope.Body.DOD_DDPO.E200) + NullToZero(root.Envelope.Body.DOD_DDPO.E210) + NullToZero(root.Envelope.Body.DOD_DDPO.E220) + NullToZero(root.Envelope.Body.DOD_DDPO.E230) + NullToZero(root.Envelope.Body.DOD_DDPO.E233) + NullToZero(root.Envelope.Body.DOD_DDPO.E236) + NullToZero(root.Envelope.Body.DOD_DDPO.E260) + NullToZero(root.Envelope.Body.DOD_DDPO.E263) + NullToZero(root.Envelope.Body.DOD_DDPO.E266) + NullToZero(root.Envelope.Body.DOD_DDPO.E273) + NullToZero(root.Envelope.Body.DOD_DDPO.E280) + NullToZero(root.Envelope.Body.DOD_DDPO.E300) + NullToZero(root.Envelope.Body.DOD_DDPO.E310) + NullToZero(root.Envelope.Body.DOD_DDPO.E330) + NullToZero(root.Envelope.Body.DOD_DDPO.E370) + NullToZero(root.Envelope.Body.DOD_DDPO.E380) + NullToZero(root.Envelope.Body.DOD_DDPO.E390) + NullToZero(root.Envelope.Body.DOD_DDPO.E400) + NullToZero(root.Envelope.Body.DOD_DDPO.E410) + NullToZero(root.Envelope.Body.DOD_DDPO.E430) + NullToZero(root.Envelope.Body.DOD_DDPO.E420) + NullToZero(root.Envelope.Body.DOD_DDPO.E423) + NullToZero(root.Envelope.Body.DOD_DDPO.E440) + NullToZero(root.Envelope.Body.DOD_DDPO.E450) + NullToZero(root.Envelope.Body.DOD_DDPO.E460) + NullToZero(root.Envelope.Body.DOD_DDPO.E480) + NullToZero(root.Envelope.Body.DOD_DDPO.E490) + NullToZero(root.Envelope.Body.DOD_DDPO.E510) + NullToZero(root.Envelope.Body.DOD_DDPO.E570) + NullToZero(root.Envelope.Body.DOD_DDPO.E515) + NullToZero(root.Envelope.Body.DOD_DDPO.E520) + NullToZero(root.Envelope.Body.DOD_DDPO.E530) + NullToZero(root.Envelope.Body.DOD_DDPO.E535) + NullToZero(root.Envelope.Body.DOD_DDPO.E540) + NullToZero(root.Envelope.Body.DOD_DDPO.E545) + NullToZero(root.Envelope.Body.DOD_DDPO.E550) + NullToZero(root.Envelope.Body.DOD_DDPO.E555) + NullToZero(root.Envelope.Body.DOD_DDPO.E567) + NullToZero(root.Envelope.Body.DOD_DDPO.E569) + NullToZero(root.Envelope.Body.DOD_DDPO.E571) + NullToZero(root.Envelope.Body.DOD_DDPO.E573) + NullToZero(root.Envelope.Body.DOD_DDPO.E578) + NullToZero(root.Envelope.Body.DOD_DDPO.E579);
            root.Envelope.Body.DOD_DDPO.E580 = NullToZero(root.Envelope.Body.DOD_DDPO.E590) + NullToZero(root.Envelope.Body.DOD_DDPO.E600) + NullToZero(root.Envelope.Body.DOD_DDPO.E605) + NullToZero(root.Envelope.Body.DOD_DDPO.E615) + NullToZero(root.Envelope.Body.DOD_DDPO.E625) + NullToZero(root.Envelope.Body.DOD_DDPO.E630) + NullToZero(root.Envelope.Body.DOD_DDPO.E620) + NullToZero(root.Envelope.Body.DOD_DDPO.E640) + NullToZero(root.Envelope.Body.DOD_DDPO.E645) + NullToZero(root.Envelope.Body.DOD_DDPO.E646) + NullToZero(root.Envelope.Body.DOD_DDPO.E647) + NullToZero(root.Envelope.Body.DOD_DDPO.E648);
            // Uses E190 and E580 from the two lines above, so those lines must stay ahead of this
            // one.
            root.Envelope.Body.DOD_DDPO.E650 = NullToZero(root.Envelope.Body.DOD_DDPO.E180) - NullToZero(root.Envelope.Body.DOD_DDPO.E190) + NullToZero(root.Envelope.Body.DOD_DDPO.E580);
            // A negative difference is stored as a positive E670 with E660 set to zero, and any
            // other value goes to E660 with E670 set to zero. For example, E170 = 100 and E650 =
            // 150 give D66 = -50, so E670 = 50 and E660 = 0.
            decimal? D66 = NullToZero(root.Envelope.Body.DOD_DDPO.E170) - NullToZero(root.Envelope.Body.DOD_DDPO.E650);
            if (D66 < 0 && D66 != null)
            {
                root.Envelope.Body.DOD_DDPO.E670 = D66 * -1;
                root.Envelope.Body.DOD_DDPO.E660 = 0;
            }
            else
            {
                root.Envelope.Body.DOD_DDPO.E660 = D66;
                root.Envelope.Body.DOD_DDPO.E670 = 0;
            }
            root.Envelope.Body.DOD_DDPO.E680 = NullToZero(root.Envelope.Body.DOD_DDPO.E690) - NullToZero(root.Envelope.Body.DOD_DDPO.E700) + NullToZero(root.Envelope.Body.DOD_DDPO.E710) - NullToZero(root.Envelope.Body.DOD_DDPO.E720) + NullToZero(root.Envelope.Body.DOD_DDPO.E730) - NullToZero(root.Envelope.Body.DOD_DDPO.E732);
            root.Envelope.Body.DOD_DDPO.E740 = NullToZero(root.Envelope.Body.DOD_DDPO.E750) + NullToZero(root.Envelope.Body.DOD_DDPO.E760) + NullToZero(root.Envelope.Body.DOD_DDPO.E743) + NullToZero(root.Envelope.Body.DOD_DDPO.E746) + NullToZero(root.Envelope.Body.DOD_DDPO.E753) + NullToZero(root.Envelope.Body.DOD_DDPO.E756) + NullToZero(root.Envelope.Body.DOD_DDPO.E763) + NullToZero(root.Envelope.Body.DOD_DDPO.E766);
            // Reads E660 and E670 as set just above, so that split must run first. The result is
            // split into E780 and E790 in the same way as D66.
            decimal? D78 = NullToZero(root.Envelope.Body.DOD_DDPO.E660) - NullToZero(root.Envelope.Body.DOD_DDPO.E670) + NullToZero(root.Envelope.Body.DOD_DDPO.E680) + NullToZero(root.Envelope.Body.DOD_DDPO.E740);
            if (D78 < 0 && D78 != null)
            {
                root.Envelope.Body.DOD_DDPO.E790 = D78 * -1;
                root.Envelope.Body.DOD_DDPO.E780 = 0;
            }
            else
            {
                root.Envelope.Body.DOD_DDPO.E780 = D78;
                root.Envelope.Body.DOD_DDPO.E790 = 0;
            }
            root.Envelope.Body.DOD_DDPO.E800 = NullToZero(root.Envelope.Body.DOD_DDPO.E810) + NullToZero(root.Envelope.Body.DOD_DDPO.E815) + NullToZero(root.Envelope.Body.DOD_DDPO.E820) + NullToZero(root.Envelope.Body.DOD_DDPO.E830) + NullToZero(root.Envelope.Body.DOD_DDPO.E850) + NullToZero(root.Envelope.Body.DOD_DDPO.E843) + NullToZero(root.Envelope.Body.DOD_DDPO.E846) + NullToZero(root.Envelope.Body.DOD_DDPO.E853) + NullToZero(root.Envelope.Body.DOD_DDPO.E870) + NullToZero(root.Envelope.Body.DOD_DDPO.E880) + NullToZero(root.Envelope.Body.DOD_DDPO.E860) + NullToZero(root.Envelope.Body.DOD_DDPO.E890) + NullToZero(root.Envelope.Body.DOD_DDPO.E900) + NullToZero(root.Envelope.Body.DOD_DDPO.E903) + NullToZero(root.Envelope.Body.DOD_DDPO.E910) + NullToZero(root.Envelope.Body.DOD_DDPO.E920) + NullToZero(root.Envelope.Body.DOD_DDPO.E930) + NullToZero(root.Envelope.Body.DOD_DDPO.E932) + NullToZero(root.Envelope.Body.DOD_DDPO.E934) + NullToZero(root.Envelope.Body.DOD_DDPO.E936);
            // Depends on E780 from the split above and on E800 from the previous line.
            root.Envelope.Body.DOD_DDPO.E940 = NullToZero(root.Envelope.Body.DOD_DDPO.E780) - NullToZero(root.Envelope.Body.DOD_DDPO.E800);
            // CalcStMes fills these month counts by ref. P100 acts below as the number of months
            // used to scale E940 to a year.
            int P100 = 0, P110 = 0, P120 = 0;
            HelpCalculator.CalcStMes(root.Envelope.Body.DOD_DDPO, ref P100, ref P110, ref P120);
            bool P1MHasValue = false, P1PHasValue = false;
            // E950 and E950Per are written only in Calculate mode and only when Calc17 reports a
            // value for them. Otherwise they keep whatever the document already holds.
            if (CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
            {
                decimal P1M = 0;
                decimal P1P = 0;
                HelpCalculator.Calc17(root.Envelope.Body.DOD_DDPO, P100, P110, P120, ref P1M, ref P1MHasValue, ref P1P, ref P1PHasValue, root);
                if (P1MHasValue)
                    root.Envelope.Body.DOD_DDPO.E950 = P1M;
                if (P1PHasValue)
                    root.Envelope.Body.DOD_DDPO.E950Per = P1P;
            }
            // Must follow the Calc17 block, because E950 may have been replaced there.
            root.Envelope.Body.DOD_DDPO.E980 = NullToZero(root.Envelope.Body.DOD_DDPO.E950) - NullToZero(root.Envelope.Body.DOD_DDPO.E960) + NullToZero(root.Envelope.Body.DOD_DDPO.E970);
            // Split into E1010 and E1020 in the same way as D66. For example, E980 = 30, E990 = 50
            // and E1000 = 0 give E1020 = 20 and E1010 = 0.
            decimal? D98 = NullToZero(root.Envelope.Body.DOD_DDPO.E980) - NullToZero(root.Envelope.Body.DOD_DDPO.E990) - NullToZero(root.Envelope.Body.DOD_DDPO.E1000);
            if (D98 < 0 && D98 != null)
            {
                root.Envelope.Body.DOD_DDPO.E1020 = D98 * -1;
                root.Envelope.Body.DOD_DDPO.E1010 = 0;
            }
            else
            {
                root.Envelope.Body.DOD_DDPO.E1010 = D98;
                root.Envelope.Body.DOD_DDPO.E1020 = 0;
            }
            // Scales E940 to a 12-month amount. For example, E940 = 600 with P100 = 6 gives E1030
            // = 600 * 12 / 6 = 1200. With P100 = 12 the value is copied unchanged.
            if (P100 == 12)
            {
                root.Envelope.Body.DOD_DDPO.E1030 = NullToZero(root.Envelope.Body.DOD_DDPO.E940);
            }
            else
            {
                root.Envelope.Body.DOD_DDPO.E1030 = NullToZero(root.Envelope.Body.DOD_DDPO.E940) * 12 / P100;
            }
            if (CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
            {
                decimal P1SM = 0, P1SP = 0;
                int P130 = 0, P140 = 0;
                // CalcStMesAko receives P100 by ref, so from here on P100 may differ from the
                // value used for E1030. P130 and P140 are the month weights for the two rate years
                // below.
                HelpCalculator.CalcStMesAko(root.Envelope.Body.DOD_DDPO, ref P100, ref P130, ref P140);
                if (ValidationMode == Classes.Common.ValidationMode.BackEnd || ValidationMode == Classes.Common.ValidationMode.FrontEnd)
                {
                    // In back-end mode the rate lookup uses the document's ReceivedOn time when it
                    // is present and the current time when it is not. Front-end mode always uses
                    // the current time.
                    DateTime timestamp;
                    if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
                    {
                        if (root.MetaData.ReceivedOn == null)
                            timestamp = DateTime.Now;
                        else
                            timestamp = (DateTime)root.MetaData.ReceivedOn;
                    }
                    else
                    {
                        timestamp = DateTime.Now;
                    }
                    if (root.Envelope.Body.DOD_DDPO.Tax61Article == Classes.Ddpo.V006.DOD_DDPO.Tax61ArticleEnum.None)
                    {
                        // The rate is recomputed only when Tax61Article is None and the taxpayer
                        // is not an economic-zone user with zone number 3.
                        if (!root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone || root.Envelope.Body.DOD_DDPO.EconomicZoneNo != 3)
                        {
                            // The two years match only when the day after PeriodEnd falls in the
                            // next year, that is, when the period ends on 31 December. In that
                            // case a single rate for the next year is used.
                            if ((((DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd).AddDays(1)).Year == ((DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd).AddYears(1).Year)
                            {
                                P1SM = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(((DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd).AddDays(1).Year, timestamp).TaxRate;
                            }
                            else
                            {
                                // For a period ending mid-year, the rates for PeriodEnd's own year
                                // and for the following year are weighted by the months P130 and
                                // P140 out of P100. For example, rates of 19 and 20 with 6 months
                                // each out of 12 give 19.5 before TaxDegreeRoundUp is applied.
                                P1SM = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(((DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd).AddDays(1).Year, timestamp).TaxRate;
                                P1SP = Quataza.Common.Registers.TaxDdpoLoader.GetTaxClassesDdpoByYearDate(((DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd).AddYears(1).Year, timestamp).TaxRate;
                                P1SM = ((decimal)P130) / (decimal)P100 * P1SM + ((decimal)P140) / (decimal)P100 * P1SP;
                                P1SM = Quataza.Common.Helpers.CurrencyHelper.TaxDegreeRoundUp(P1SM);
                            }
                            // E1040Per is only set when the computed rate differs from E1040Per.
                            if (P1SM != NullToZero(root.Envelope.Body.DOD_DDPO.E1040Per))
                                root.Envelope.Body.DOD_DDPO.E1040Per = P1SM;
                        }
                    }
                }
                // Calc26 receives the rate in P1SM by ref, together with the HasValue flags left
                // by Calc17, and its results decide whether E1040 and E1040Per are overwritten.
                HelpCalculator.Calc26(root.Envelope.Body.DOD_DDPO, P100, P130, P140, ref P1SM, ref P1MHasValue, ref P1SP, ref P1PHasValue);
                if (P1MHasValue)
                    root.Envelope.Body.DOD_DDPO.E1040 = P1SM;
                // When P1PHasValue is set, this assignment replaces any E1040Per value written in
                // the rate block above.
                if (P1PHasValue)
                    root.Envelope.Body.DOD_DDPO.E1040Per = P1SP;
            }
            // The comparison is strict, so E1040 = 480 gives E1050 = 40, while E1040 = 400 gives
            // E1060 = 100. Whichever of the two is not chosen is always set to zero.
            if (NullToZero(root.Envelope.Body.DOD_DDPO.E1040) > 400)
            {
                root.Envelope.Body.DOD_DDPO.E1050 = NullToZero(root.Envelope.Body.DOD_DDPO.E1040) / 12;
                root.Envelope.Body.DOD_DDPO.E1060 = 0;
            }
            else
            {
                root.Envelope.Body.DOD_DDPO.E1060 = NullToZero(root.Envelope.Body.DOD_DDPO.E1040) / 4;
                root.Envelope.Body.DOD_DDPO.E1050 = 0;
            }
            // The signature is written only by the front-end app running as a network (ClickOnce)
            // deployment in FrontEnd validation mode. In every other case ProgramSignature keeps
            // its existing value.
            if (Quataza.Common.Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd && System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed && ValidationMode == Classes.Common.ValidationMode.FrontEnd)
            {
                // Any exception while reading the deployment version is caught, and a fixed
                // signature without a version number is written in its place, so the calculation
                // never fails at this last step.
                try
                {
                    System.Deployment.Application.ApplicationDeployment CurrentDeployment = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                    root.Envelope.Body.DOD_DDPO.ProgramSignature = "Quataza Pelias verzija " + CurrentDeployment.CurrentVersion.ToString();
                }
                catch (Exception)
                {
                    root.Envelope.Body.DOD_DDPO.ProgramSignature = "Quataza Pelias verzija neznana";
                }
            }
        }

        public DdpoCalculator() { }
    }
}
