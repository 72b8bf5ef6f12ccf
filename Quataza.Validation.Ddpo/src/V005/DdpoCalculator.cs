namespace Quataza.Validation.Ddpo.V005
{
  using Quataza.Classes.Ddpo.V005;
  using Quataza.Validations.Common;
  using Quataza.Classes.Common;
  using Quataza.Classes.Common.Enumerators;
  using Quataza.Common;
  using Quataza.Common.Helpers;
  using Quataza.Common.Registers;
  using System;
  using System.Deployment.Application;

  public class DdpoCalculator : Calculator
  {
    protected override void CalculateInternal()
    {
      Root root = (Root) this.Root;
      DOD_DDPO body = root.Envelope.Body.DOD_DDPO;
      DateTime? nullable1 = body.PeriodStart;
      // Both period dates are required. Later steps read PeriodEnd.Value directly.
      if (!nullable1.HasValue)
        throw new ApplicationException("Začetek obdobja ni določen");
      nullable1 = body.PeriodEnd;
      if (!nullable1.HasValue)
        throw new ApplicationException("Konec obdobja ni določen");
      body.E30 = new Decimal?(this.NullToZero(body.E40) + this.NullToZero(body.E50) + this.NullToZero(body.E60) + this.NullToZero(body.E70) + this.NullToZero(body.E75) + this.NullToZero(body.E80) + this.NullToZero(body.E83) + this.NullToZero(body.E86) + this.NullToZero(body.E90) + this.NullToZero(body.E95) + this.NullToZero(body.E105) + this.NullToZero(body.E110) + this.NullToZero(body.E115) + this.NullToZero(body.E117));
      body.E120 = new Decimal?(this.NullToZero(body.E130) + this.NullToZero(body.E140) + this.NullToZero(body.E150) + this.NullToZero(body.E155) + this.NullToZero(body.E157) + this.NullToZero(body.E158));
      // Blank lines count as zero throughout. Every total is always written, even when all of its
      // inputs are empty.
      body.E170 = new Decimal?(this.NullToZero(body.E10) - this.NullToZero(body.E30) + this.NullToZero(body.E120));
      body.E330 = new Decimal?(this.NullToZero(body.E340) + this.NullToZero(body.E350));
      // E330 is summed into E190, so it must be computed first.
      body.E190 = new Decimal?(this.NullToZero(body.E200) + this.NullToZero(body.E210) + this.NullToZero(body.E220) + this.NullToZero(body.E230) + this.NullToZero(body.E233) + this.NullToZero(body.E236) + this.NullToZero(body.E260) + this.NullToZero(body.E263) + this.NullToZero(body.E266) + this.NullToZero(body.E273) + this.NullToZero(body.E280) + this.NullToZero(body.E300) + this.NullToZero(body.E310) + this.NullToZero(body.E330) + this.NullToZero(body.E370) + this.NullToZero(body.E380) + this.NullToZero(body.E390) + this.NullToZero(body.E400) + this.NullToZero(body.E410) + this.NullToZero(body.E430) + this.NullToZero(body.E420) + this.NullToZero(body.E423) + this.NullToZero(body.E440) + this.NullToZero(body.E450) + this.NullToZero(body.E460) + this.NullToZero(body.E480) + this.NullToZero(body.E490) + this.NullToZero(body.E510) + this.NullToZero(body.E570) + this.NullToZero(body.E515) + this.NullToZero(body.E520) + this.NullToZero(body.E530) + this.NullToZero(body.E535) + this.NullToZero(body.E540) + this.NullToZero(body.E545) + this.NullToZero(body.E550) + this.NullToZero(body.E555) + this.NullToZero(body.E567) + this.NullToZero(body.E569) + this.NullToZero(body.E571) + this.NullToZero(body.E573) + this.NullToZero(body.E578) + this.NullToZero(body.E579));
      body.E580 = new Decimal?(this.NullToZero(body.E590) + this.NullToZero(body.E600) + this.NullToZero(body.E605) + this.NullToZero(body.E615) + this.NullToZero(body.E625) + this.NullToZero(body.E630) + this.NullToZero(body.E620) + this.NullToZero(body.E640) + this.NullToZero(body.E645) + this.NullToZero(body.E646) + this.NullToZero(body.E647) + this.NullToZero(body.E648));
      body.E650 = new Decimal?(this.NullToZero(body.E180) - this.NullToZero(body.E190) + this.NullToZero(body.E580));
      Decimal? nullable2 = new Decimal?(this.NullToZero(body.E170) - this.NullToZero(body.E650));
      Decimal? nullable3 = nullable2;
      Decimal num1 = 0M;
      // The profit branch is taken for zero or any non-negative value. Only a strictly negative
      // difference is stored as a positive loss in E670, so exactly one of the pair is non-zero.
      if ((nullable3.GetValueOrDefault() >= num1 ? 0 : (nullable3.HasValue ? 1 : 0)) == 0)
      {
        body.E660 = nullable2;
        body.E670 = new Decimal?(0M);
      }
      else
      {
        DOD_DDPO dodDdpo1 = body;
        Decimal? nullable4 = nullable2;
        Decimal? nullable5 = nullable4.HasValue ? new Decimal?(nullable4.GetValueOrDefault() * -1M) : new Decimal?();
        dodDdpo1.E670 = nullable5;
        body.E660 = new Decimal?(0M);
      }
      body.E680 = new Decimal?(this.NullToZero(body.E690) - this.NullToZero(body.E700) + this.NullToZero(body.E710) - this.NullToZero(body.E720) + this.NullToZero(body.E730) - this.NullToZero(body.E732));
      body.E740 = new Decimal?(this.NullToZero(body.E750) + this.NullToZero(body.E760) + this.NullToZero(body.E743) + this.NullToZero(body.E746) + this.NullToZero(body.E753) + this.NullToZero(body.E756) + this.NullToZero(body.E763) + this.NullToZero(body.E766));
      Decimal? nullable6 = new Decimal?(this.NullToZero(body.E660) - this.NullToZero(body.E670) + this.NullToZero(body.E680) + this.NullToZero(body.E740));
      Decimal? nullable7 = nullable6;
      Decimal num3 = 0M;
      // The same split as above applies to the adjusted result: non-negative goes to E780,
      // negative is flipped into E790 and the other side is zeroed.
      if ((nullable7.GetValueOrDefault() >= num3 ? 0 : (nullable7.HasValue ? 1 : 0)) == 0)
      {
        body.E780 = nullable6;
        body.E790 = new Decimal?(0M);
      }
      else
      {
        DOD_DDPO dodDdpo2 = body;
        Decimal? nullable8 = nullable6;
        Decimal? nullable9 = nullable8.HasValue ? new Decimal?(nullable8.GetValueOrDefault() * -1M) : new Decimal?();
        dodDdpo2.E790 = nullable9;
        body.E780 = new Decimal?(0M);
      }
      body.E800 = new Decimal?(this.NullToZero(body.E810) + this.NullToZero(body.E815) + this.NullToZero(body.E820) + this.NullToZero(body.E830) + this.NullToZero(body.E850) + this.NullToZero(body.E843) + this.NullToZero(body.E846) + this.NullToZero(body.E853) + this.NullToZero(body.E870) + this.NullToZero(body.E880) + this.NullToZero(body.E860) + this.NullToZero(body.E890) + this.NullToZero(body.E900) + this.NullToZero(body.E903) + this.NullToZero(body.E910) + this.NullToZero(body.E920) + this.NullToZero(body.E930) + this.NullToZero(body.E932) + this.NullToZero(body.E934) + this.NullToZero(body.E936));
      body.E940 = new Decimal?(this.NullToZero(body.E780) - this.NullToZero(body.E800));
      int num4 = 0;
      int num5 = 0;
      int num6 = 0;
      // num4, num5 and num6 are month counts filled by CalcStMes. num4 is used below as the length
      // of the period in months and must be non-zero.
      Quataza.Validation.Ddpo.V005.HelpCalculator.CalcStMes(body, ref num4, ref num5, ref num6);
      bool hasE95 = false;
      bool hasE95Per = false;
      // The HelpCalculator results overwrite E950 and E950Per only in Calculate mode, and only
      // when the matching flag is set. In other modes the entered values stay.
      if (this.CalculateMode == CalculateModeEnum.Calculate)
      {
        Decimal E95Total = 0M;
        Decimal E95Per = 0M;
        Quataza.Validation.Ddpo.V005.HelpCalculator.Calc17(body, num4, num5, num6, ref E95Total, ref hasE95, ref E95Per, ref hasE95Per, root);
        if (hasE95)
          body.E950 = new Decimal?(E95Total);
        if (hasE95Per)
          body.E950Per = new Decimal?(E95Per);
      }
      // E950 must be final before this line. It is set in the branch above only in Calculate mode.
      body.E980 = new Decimal?(this.NullToZero(body.E950) - this.NullToZero(body.E960) + this.NullToZero(body.E970));
      Decimal? nullable10 = new Decimal?(this.NullToZero(body.E980) - this.NullToZero(body.E990) - this.NullToZero(body.E1000));
      Decimal? nullable11 = nullable10;
      Decimal num7 = 0M;
      // The same split applies to the final tax difference: a non-negative amount goes to E1010, a
      // negative one is stored as a positive E1020.
      if ((nullable11.GetValueOrDefault() >= num7 ? 0 : (nullable11.HasValue ? 1 : 0)) == 0)
      {
        body.E1010 = nullable10;
        body.E1020 = new Decimal?(0M);
      }
      else
      {
        DOD_DDPO dodDdpo3 = body;
        Decimal? nullable12 = nullable10;
        Decimal? nullable13 = nullable12.HasValue ? new Decimal?(nullable12.GetValueOrDefault() * -1M) : new Decimal?();
        dodDdpo3.E1020 = nullable13;
        body.E1010 = new Decimal?(0M);
      }
      if (num4 == 12)
        body.E1030 = new Decimal?(this.NullToZero(body.E940));
      else
        body.E1030 = new Decimal?(this.NullToZero(body.E940) * 12M / (Decimal) num4);
      if (this.CalculateMode == CalculateModeEnum.Calculate)
      {
        Decimal E1040Total = 0M;
        Decimal E1040Per = 0M;
        // A rate is only proposed for standard validation of Article 61.1 filers outside economic
        // zone 3. It goes into E1040Per only when it differs from the current E1040Per, so an
        // equal rate leaves E1040Per untouched.
        if (this.ValidationMode == ValidationMode.BackEnd && body.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None && !(body.IsTaxPayerUserOfEconomicZone && body.EconomicZoneNo.GetValueOrDefault() == 3 && body.EconomicZoneNo.HasValue))
        {
          Decimal taxRate;
          int nextYear = body.PeriodEnd.Value.AddDays(1.0).Year;
          // When the day after the period end falls in the same calendar year as the period end
          // plus one year, one year's rate covers the next period. Otherwise the rate is a blend
          // of two years' rates.
          if (nextYear == body.PeriodEnd.Value.AddYears(1).Year)
          {
            taxRate = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(nextYear, root.MetaData.ReceivedOn).TaxRate;
          }
          else
          {
            Decimal rateFirst = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(nextYear, root.MetaData.ReceivedOn).TaxRate;
            Decimal rateSecond = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(body.PeriodEnd.Value.AddYears(1).Year, root.MetaData.ReceivedOn).TaxRate;
            // Blends the two years' rates by the share of months before the year change, e.g. num5
            // = 3 of num4 = 12 gives 0.25 × rateFirst + 0.75 × rateSecond. num4 is never zero
            // here, since a zero would already have thrown at the annualising division above.
            taxRate = (Decimal) num5 / (Decimal) num4 * rateFirst + (1M - (Decimal) num5 / (Decimal) num4) * rateSecond;
            taxRate = CurrencyHelper.EURRoundUp(taxRate);
          }
          if (taxRate != this.NullToZero(body.E1040Per))
            body.E1040Per = new Decimal?(taxRate);
        }
        // hasE95 and hasE95Per are reused as out flags here. Calc26 may overwrite the E1040Per set
        // just above.
        Quataza.Validation.Ddpo.V005.HelpCalculator.Calc26(body, num4, num5, num6, ref E1040Total, ref hasE95, ref E1040Per, ref hasE95Per);
        if (hasE95)
          body.E1040 = new Decimal?(E1040Total);
        if (hasE95Per)
          body.E1040Per = new Decimal?(E1040Per);
      }
      // A yearly advance above 400 is paid monthly, e.g. 1,200 gives 100 per month. Anything up to
      // and including 400 is paid quarterly, e.g. 400 gives 100 per quarter. The unused column is
      // set to zero.
      if (this.NullToZero(body.E1040) > 400M)
      {
        body.E1050 = new Decimal?(this.NullToZero(body.E1040) / 12M);
        body.E1060 = new Decimal?(0M);
      }
      else
      {
        body.E1060 = new Decimal?(this.NullToZero(body.E1040) / 4M);
        body.E1050 = new Decimal?(0M);
      }
      // A version is only signed for network-deployed (ClickOnce) WebPelias runs in PRO mode.
      // Reading CurrentDeployment elsewhere would throw, so the check comes first.
      if (Quataza.Common.Config.AppType == AppTypeEnum.FrontEnd && ApplicationDeployment.IsNetworkDeployed && this.ValidationMode == ValidationMode.FrontEnd)
      {
        try
        {
          ApplicationDeployment currentDeployment = ApplicationDeployment.CurrentDeployment;
          body.ProgramSignature = "Quataza Pelias verzija " + currentDeployment.CurrentVersion.ToString();
        }
        catch (Exception)
        {
          body.ProgramSignature = "Quataza Pelias verzija neznana";
        }
      }
    }
  }
}
