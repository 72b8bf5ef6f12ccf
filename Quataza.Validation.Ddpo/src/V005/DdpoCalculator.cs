/*
 * Fills the derived lines of a DDPO form body in a fixed order, starting from the input amounts.
 * First it adds input lines into subtotals. It then splits each signed result into a pair of
 * non-negative fields, such as E660/E670, E780/E790 and E1010/E1020, and annualises E940 into
 * E1030. In Calculate mode it also works out tax amounts and rates through HelpCalculator and
 * TaxDdpoLoader. It then divides E1040 into twelfths or quarters and, in a network-deployed front
 * end, stamps the program version. The order matters because each later line reads fields written
 * by earlier ones.
 */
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
      // The cast throws InvalidCastException if Root is not this version's Root type.
      Root root = (Root) this.Root;
      DOD_DDPO body = root.Envelope.Body.DOD_DDPO;
      // Both period bounds must be set, or an ApplicationException stops the calculation.
      // PeriodEnd.Value is used later without a further check.
      DateTime? periodBound = body.PeriodStart;
      if (!periodBound.HasValue)
        throw new ApplicationException("Začetek obdobja ni določen");
      periodBound = body.PeriodEnd;
      if (!periodBound.HasValue)
        throw new ApplicationException("Konec obdobja ni določen");
      // Each term goes through NullToZero and the sum is wrapped in a new Decimal?, so E30 is
      // always non-null and any value already in it is overwritten.
      body.E30 = new Decimal?(this.NullToZero(body.E40) + this.NullToZero(body.E50) + this.NullToZero(body.E60) + this.NullToZero(body.E70) + this.NullToZero(body.E75) + this.NullToZero(body.E80) + this.NullToZero(body.E83) + this.NullToZero(body.E86) + this.NullToZero(body.E90) + this.NullToZero(body.E95) + this.NullToZero(body.E105) + this.NullToZero(body.E110) + this.NullToZero(body.E115) + this.NullToZero(body.E117));
      body.E120 = new Decimal?(this.NullToZero(body.E130) + this.NullToZero(body.E140) + this.NullToZero(body.E150) + this.NullToZero(body.E155) + this.NullToZero(body.E157) + this.NullToZero(body.E158));
      // This reads E30 and E120 from the two lines above. For example, E10 = 1000, E30 = 300 and
      // E120 = 50 give E170 = 720.
      body.E170 = new Decimal?(this.NullToZero(body.E10) - this.NullToZero(body.E30) + this.NullToZero(body.E120));
      // E330 has to be computed here, before E190, because E190 includes it as one of its terms.
      body.E330 = new Decimal?(this.NullToZero(body.E340) + this.NullToZero(body.E350));
      body.E190 = new Decimal?(this.NullToZero(body.E200) + this.NullToZero(body.E210) + this.NullToZero(body.E220) + this.NullToZero(body.E230) + this.NullToZero(body.E233) + this.NullToZero(body.E236) + this.NullToZero(body.E260) + this.NullToZero(body.E263) + this.NullToZero(body.E266) + this.NullToZero(body.E273) + this.NullToZero(body.E280) + this.NullToZero(body.E300) + this.NullToZero(body.E310) + this.NullToZero(body.E330) + this.NullToZero(body.E370) + this.NullToZero(body.E380) + this.NullToZero(body.E390) + this.NullToZero(body.E400) + this.NullToZero(body.E410) + this.NullToZero(body.E430) + this.NullToZero(body.E420) + this.NullToZero(body.E423) + this.NullToZero(body.E440) + this.NullToZero(body.E450) + this.NullToZero(body.E460) + this.NullToZero(body.E480) + this.NullToZero(body.E490) + this.NullToZero(body.E510) + this.NullToZero(body.E570) + this.NullToZero(body.E515) + this.NullToZero(body.E520) + this.NullToZero(body.E530) + this.NullToZero(body.E535) + this.NullToZero(body.E540) + this.NullToZero(body.E545) + this.NullToZero(body.E550) + this.NullToZero(body.E555) + this.NullToZero(body.E567) + this.NullToZero(body.E569) + this.NullToZero(body.E571) + this.NullToZero(body.E573) + this.NullToZero(body.E578) + this.NullToZero(body.E579));
      body.E580 = new Decimal?(this.NullToZero(body.E590) + this.NullToZero(body.E600) + this.NullToZero(body.E605) + this.NullToZero(body.E615) + this.NullToZero(body.E625) + this.NullToZero(body.E630) + this.NullToZero(body.E620) + this.NullToZero(body.E640) + this.NullToZero(body.E645) + this.NullToZero(body.E646) + this.NullToZero(body.E647) + this.NullToZero(body.E648));
      // This uses E190 and E580 from the two lines above.
      body.E650 = new Decimal?(this.NullToZero(body.E180) - this.NullToZero(body.E190) + this.NullToZero(body.E580));
      Decimal? profitOrLoss = new Decimal?(this.NullToZero(body.E170) - this.NullToZero(body.E650));
      Decimal? profitOrLossToCompare = profitOrLoss;
      Decimal zeroProfit = 0M;
      // The test yields 1 only for a value that is present and below zero, so zero and positive
      // results take the first branch. For example, profitOrLoss = 200 gives E660 = 200 and E670 =
      // 0, while -150 gives E660 = 0 and E670 = 150.
      if ((profitOrLossToCompare.GetValueOrDefault() >= zeroProfit ? 0 : (profitOrLossToCompare.HasValue ? 1 : 0)) == 0)
      {
        body.E660 = profitOrLoss;
        body.E670 = new Decimal?(0M);
      }
      else
      {
        DOD_DDPO dodDdpo = body;
        Decimal? profitOrLossToNegate = profitOrLoss;
        // The loss is stored with its sign flipped, so E670 holds a positive amount.
        Decimal? loss = profitOrLossToNegate.HasValue ? new Decimal?(profitOrLossToNegate.GetValueOrDefault() * -1M) : new Decimal?();
        dodDdpo.E670 = loss;
        body.E660 = new Decimal?(0M);
      }
      // E690, E710 and E730 are added, while E700, E720 and E732 are subtracted.
      body.E680 = new Decimal?(this.NullToZero(body.E690) - this.NullToZero(body.E700) + this.NullToZero(body.E710) - this.NullToZero(body.E720) + this.NullToZero(body.E730) - this.NullToZero(body.E732));
      body.E740 = new Decimal?(this.NullToZero(body.E750) + this.NullToZero(body.E760) + this.NullToZero(body.E743) + this.NullToZero(body.E746) + this.NullToZero(body.E753) + this.NullToZero(body.E756) + this.NullToZero(body.E763) + this.NullToZero(body.E766));
      // E660 - E670 gives back the signed profitOrLoss, so the adjustments E680 and E740 act on
      // the signed result.
      Decimal? taxBaseOrLoss = new Decimal?(this.NullToZero(body.E660) - this.NullToZero(body.E670) + this.NullToZero(body.E680) + this.NullToZero(body.E740));
      Decimal? taxBaseOrLossToCompare = taxBaseOrLoss;
      Decimal zeroTaxBase = 0M;
      // This splits the result the same way as above: a non-negative base goes to E780, and a
      // negative one goes to E790 as a positive amount.
      if ((taxBaseOrLossToCompare.GetValueOrDefault() >= zeroTaxBase ? 0 : (taxBaseOrLossToCompare.HasValue ? 1 : 0)) == 0)
      {
        body.E780 = taxBaseOrLoss;
        body.E790 = new Decimal?(0M);
      }
      else
      {
        DOD_DDPO dodDdpo = body;
        Decimal? taxBaseOrLossToNegate = taxBaseOrLoss;
        Decimal? taxLoss = taxBaseOrLossToNegate.HasValue ? new Decimal?(taxBaseOrLossToNegate.GetValueOrDefault() * -1M) : new Decimal?();
        dodDdpo.E790 = taxLoss;
        body.E780 = new Decimal?(0M);
      }
      body.E800 = new Decimal?(this.NullToZero(body.E810) + this.NullToZero(body.E815) + this.NullToZero(body.E820) + this.NullToZero(body.E830) + this.NullToZero(body.E850) + this.NullToZero(body.E843) + this.NullToZero(body.E846) + this.NullToZero(body.E853) + this.NullToZero(body.E870) + this.NullToZero(body.E880) + this.NullToZero(body.E860) + this.NullToZero(body.E890) + this.NullToZero(body.E900) + this.NullToZero(body.E903) + this.NullToZero(body.E910) + this.NullToZero(body.E920) + this.NullToZero(body.E930) + this.NullToZero(body.E932) + this.NullToZero(body.E934) + this.NullToZero(body.E936));
      // E940 is not split into a pair and becomes negative when E800 exceeds E780.
      body.E940 = new Decimal?(this.NullToZero(body.E780) - this.NullToZero(body.E800));
      int stMes = 0;
      int stMesFirstYear = 0;
      int stMesSecondYear = 0;
      // stMes, stMesFirstYear and stMesSecondYear are month counts filled by CalcStMes. stMes is
      // used below as the length of the period in months and must be non-zero.
      Quataza.Validation.Ddpo.V005.HelpCalculator.CalcStMes(body, ref stMes, ref stMesFirstYear, ref stMesSecondYear);
      // Both flags stay false outside Calculate mode. The values Calc17 leaves in them are passed
      // into Calc26 below.
      bool hasE95 = false;
      bool hasE95Per = false;
      // Outside Calculate mode, and whenever Calc17 clears a flag, E950 and E950Per keep whatever
      // the body already held.
      if (this.CalculateMode == CalculateModeEnum.Calculate)
      {
        Decimal E95Total = 0M;
        Decimal E95Per = 0M;
        Quataza.Validation.Ddpo.V005.HelpCalculator.Calc17(body, stMes, stMesFirstYear, stMesSecondYear, ref E95Total, ref hasE95, ref E95Per, ref hasE95Per, root);
        if (hasE95)
          body.E950 = new Decimal?(E95Total);
        if (hasE95Per)
          body.E950Per = new Decimal?(E95Per);
      }
      body.E980 = new Decimal?(this.NullToZero(body.E950) - this.NullToZero(body.E960) + this.NullToZero(body.E970));
      // For example, E980 = 500, E990 = 300 and E1000 = 400 give -200, so E1020 = 200 and E1010 =
      // 0.
      Decimal? taxDueOrOverpaid = new Decimal?(this.NullToZero(body.E980) - this.NullToZero(body.E990) - this.NullToZero(body.E1000));
      Decimal? taxDueOrOverpaidToCompare = taxDueOrOverpaid;
      Decimal zeroTax = 0M;
      if ((taxDueOrOverpaidToCompare.GetValueOrDefault() >= zeroTax ? 0 : (taxDueOrOverpaidToCompare.HasValue ? 1 : 0)) == 0)
      {
        body.E1010 = taxDueOrOverpaid;
        body.E1020 = new Decimal?(0M);
      }
      else
      {
        DOD_DDPO dodDdpo = body;
        Decimal? taxDueOrOverpaidToNegate = taxDueOrOverpaid;
        Decimal? overpaidTax = taxDueOrOverpaidToNegate.HasValue ? new Decimal?(taxDueOrOverpaidToNegate.GetValueOrDefault() * -1M) : new Decimal?();
        dodDdpo.E1020 = overpaidTax;
        body.E1010 = new Decimal?(0M);
      }
      // A twelve-month period copies E940 unchanged. Otherwise the value is scaled to a year, so
      // stMes = 6 and E940 = 5000 give E1030 = 10000.
      if (stMes == 12)
        body.E1030 = new Decimal?(this.NullToZero(body.E940));
      else
        body.E1030 = new Decimal?(this.NullToZero(body.E940) * 12M / (Decimal) stMes);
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
          // The two years match only when PeriodEnd is the last day of a calendar year, and then a
          // single rate is used. Any other end date makes nextYear the year of PeriodEnd and
          // blends its rate with the following year's rate.
          int nextYear = body.PeriodEnd.Value.AddDays(1.0).Year;
          if (nextYear == body.PeriodEnd.Value.AddYears(1).Year)
          {
            // The rate is looked up by year together with the date in root.MetaData.ReceivedOn.
            taxRate = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(nextYear, root.MetaData.ReceivedOn).TaxRate;
          }
          else
          {
            Decimal rateFirst = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(nextYear, root.MetaData.ReceivedOn).TaxRate;
            Decimal rateSecond = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(body.PeriodEnd.Value.AddYears(1).Year, root.MetaData.ReceivedOn).TaxRate;
            // Blends the two years' rates by the share of months before the year change, e.g.
            // stMesFirstYear = 3 of stMes = 12 gives 0.25 × rateFirst + 0.75 × rateSecond. stMes is
            // never zero here, since a zero would already have thrown at the annualising division
            // above.
            taxRate = (Decimal) stMesFirstYear / (Decimal) stMes * rateFirst + (1M - (Decimal) stMesFirstYear / (Decimal) stMes) * rateSecond;
            taxRate = CurrencyHelper.EURRoundUp(taxRate);
          }
          if (taxRate != this.NullToZero(body.E1040Per))
            body.E1040Per = new Decimal?(taxRate);
        }
        Quataza.Validation.Ddpo.V005.HelpCalculator.Calc26(body, stMes, stMesFirstYear, stMesSecondYear, ref E1040Total, ref hasE95, ref E1040Per, ref hasE95Per);
        if (hasE95)
          body.E1040 = new Decimal?(E1040Total);
        if (hasE95Per)
          body.E1040Per = new Decimal?(E1040Per);
      }
      // Strictly above 400, E1040 is divided into twelfths in E1050; at or below 400 it is divided
      // into quarters in E1060. For example, 1200 gives E1050 = 100, and exactly 400 gives E1060 =
      // 100.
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
      // All three conditions must hold. IsNetworkDeployed is checked before CurrentDeployment is
      // read, because reading it in an app that is not network deployed throws.
      if (Quataza.Common.Config.AppType == AppTypeEnum.FrontEnd && ApplicationDeployment.IsNetworkDeployed && this.ValidationMode == ValidationMode.FrontEnd)
      {
        try
        {
          ApplicationDeployment currentDeployment = ApplicationDeployment.CurrentDeployment;
          body.ProgramSignature = "Quataza Pelias verzija " + currentDeployment.CurrentVersion.ToString();
        }
        catch (Exception)
        {
          // Any failure while reading the deployment version still leaves a signature, using fixed
          // text without a version number.
          body.ProgramSignature = "Quataza Pelias verzija neznana";
        }
      }
    }
  }
}
