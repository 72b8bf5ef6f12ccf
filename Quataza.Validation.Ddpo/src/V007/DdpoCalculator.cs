/*
 * Fills in the derived fields of a DOD_DDPO form from the values already entered on it, top to
 * bottom, so each total is written before a later step reads it. The expense totals (E30, E120,
 * E190, E580) feed E170 and E650, and these feed the E660/E670 split, E780/E790 and E940. In
 * Calculate mode, HelpCalculator and TaxDdpoLoader supply E950, the rate E1040Per and E1040, and
 * the E1050/E1060 split is then taken from E1040. In the FrontEnd app and validation mode, a
 * network-deployed build also stamps ProgramSignature with its deployment version.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V007;
using System.Deployment.Application;
using Quataza.Common;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Validation.Ddpo.V007
{
  public class DdpoCalculator : Quataza.Validations.Common.Calculator
  {
    #region calculate
    /// <summary>
    /// Throws ApplicationException before touching any field when PeriodStart or PeriodEnd has no
    /// value; otherwise it overwrites the derived fields in place on vRoot.Envelope.Body.DOD_DDPO.
    /// </summary>
    protected override void CalculateInternal()
    {
      Root vRoot = (Root)this.Root;
      DOD_DDPO vDaDDPO = vRoot.Envelope.Body.DOD_DDPO;
      
      // vE1055 and vE1056 are only set when the period crosses into a second tax year; they hold
      // the two loaded rates that get blended.
      decimal? vE1055 = 0;
      decimal? vE1056 = 0;

      decimal? vDavek = 0;
      decimal? vIzguba = 0;

      // vStevec, vPeriodaS and vPeriodaP are filled by reference in HelpCalculator.CalcStMes;
      // vStevec is later overwritten by CalcStMesAko.
      int vStevec = 0;
      int vPeriodaS = 0;
      int vPeriodaP = 0;

      // The same two flags are passed by reference to both Calc17 and Calc26, so Calc26 starts
      // from whatever Calc17 left in them.
      bool vNastavi = false;
      bool vNastaviPer = false;

      #region Validate

      if (!vDaDDPO.PeriodStart.HasValue)
      {
        throw new ApplicationException("Začetek obdobja ni določen");
      }

      if (!vDaDDPO.PeriodEnd.HasValue)
      {
        throw new ApplicationException("Konec obdobja ni določen");
      }

      #endregion

      #region odhodki

      #region E30

      vDaDDPO.E30 =
        NullToZero(vDaDDPO.E40) +
        NullToZero(vDaDDPO.E50) +
        NullToZero(vDaDDPO.E60) +
        NullToZero(vDaDDPO.E70) +
        NullToZero(vDaDDPO.E75) +
        NullToZero(vDaDDPO.E80) +
        NullToZero(vDaDDPO.E83) +
        NullToZero(vDaDDPO.E86) +
        NullToZero(vDaDDPO.E90) +
        NullToZero(vDaDDPO.E95) +
        NullToZero(vDaDDPO.E105) +
        NullToZero(vDaDDPO.E110) +
        NullToZero(vDaDDPO.E115) +
        NullToZero(vDaDDPO.E117);

      #endregion

      #region E120

      vDaDDPO.E120 =
        NullToZero(vDaDDPO.E130) +
        NullToZero(vDaDDPO.E140) +
        NullToZero(vDaDDPO.E150) +
        NullToZero(vDaDDPO.E155) +
        NullToZero(vDaDDPO.E157) +
        NullToZero(vDaDDPO.E158);

      #endregion

      #region E170

      // E30 and E120 must already be summed above, since both are read here.
      vDaDDPO.E170 = NullToZero(vDaDDPO.E10) - NullToZero(vDaDDPO.E30) + NullToZero(vDaDDPO.E120);

      #endregion

      #region E182

      // E182 is non-zero only for Normirani with a positive E170; e.g. E170 = 1000 gives 1000 * 70
      // / 100 = 700 before EURRoundUp.
      if (vDaDDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
      {
        if (NullToZero(vDaDDPO.E170) > 0)
        {
          vDaDDPO.E182 = CurrencyHelper.EURRoundUp((NullToZero(vDaDDPO.E170) * 70M) / 100M);
        }
        else
        {
          vDaDDPO.E182 = 0;
        }
      }
      else
      {
        vDaDDPO.E182 = 0;
      }

      #endregion

      #region E330

      // E330 is computed first because the E190 sum below includes it.
      vDaDDPO.E330 = NullToZero(vDaDDPO.E340) + NullToZero(vDaDDPO.E350);

      #endregion

      #region E190

      vDaDDPO.E190 =
        NullToZero(vDaDDPO.E200) +
        NullToZero(vDaDDPO.E210) +
        NullToZero(vDaDDPO.E220) +
        NullToZero(vDaDDPO.E230) +
        NullToZero(vDaDDPO.E233) +
        NullToZero(vDaDDPO.E236) +
        NullToZero(vDaDDPO.E260) +
        NullToZero(vDaDDPO.E263) +
        NullToZero(vDaDDPO.E266) +
        NullToZero(vDaDDPO.E273) +
        NullToZero(vDaDDPO.E280) +
        NullToZero(vDaDDPO.E300) +
        NullToZero(vDaDDPO.E310) +
        NullToZero(vDaDDPO.E330) +
        NullToZero(vDaDDPO.E370) +
        NullToZero(vDaDDPO.E380) +
        NullToZero(vDaDDPO.E390) +
        NullToZero(vDaDDPO.E400) +
        NullToZero(vDaDDPO.E410) +
        NullToZero(vDaDDPO.E430) +
        NullToZero(vDaDDPO.E420) +
        NullToZero(vDaDDPO.E423) +
        NullToZero(vDaDDPO.E440) +
        NullToZero(vDaDDPO.E450) +
        NullToZero(vDaDDPO.E460) +
        NullToZero(vDaDDPO.E480) +
        NullToZero(vDaDDPO.E490) +
        NullToZero(vDaDDPO.E510) +
        NullToZero(vDaDDPO.E570) +
        NullToZero(vDaDDPO.E515) +
        NullToZero(vDaDDPO.E520) +
        NullToZero(vDaDDPO.E530) +
        NullToZero(vDaDDPO.E535) +
        NullToZero(vDaDDPO.E540) +
        NullToZero(vDaDDPO.E545) +
        NullToZero(vDaDDPO.E550) +
        NullToZero(vDaDDPO.E555) +
        NullToZero(vDaDDPO.E567) +
        NullToZero(vDaDDPO.E569) +
        NullToZero(vDaDDPO.E571) +
        NullToZero(vDaDDPO.E573) +
        NullToZero(vDaDDPO.E578) +
        NullToZero(vDaDDPO.E579);

      #endregion

      #region E580

      vDaDDPO.E580 =
        NullToZero(vDaDDPO.E590) +
        NullToZero(vDaDDPO.E600) +
        NullToZero(vDaDDPO.E605) +
        NullToZero(vDaDDPO.E615) +
        NullToZero(vDaDDPO.E625) +
        NullToZero(vDaDDPO.E630) +
        NullToZero(vDaDDPO.E620) +
        NullToZero(vDaDDPO.E640) +
        NullToZero(vDaDDPO.E645) +
        NullToZero(vDaDDPO.E646) +
        NullToZero(vDaDDPO.E647) +
        NullToZero(vDaDDPO.E648);

      #endregion

      #region E650

      if (vDaDDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
      {
        // Normirani ignores E180, E190 and E580 and takes E182 as E650.
        vDaDDPO.E650 = NullToZero(vDaDDPO.E182);
      }
      else
      {
        vDaDDPO.E650 = NullToZero(vDaDDPO.E180) - NullToZero(vDaDDPO.E190) + NullToZero(vDaDDPO.E580);
      }

      #endregion

      #endregion

      #region prihodki

      #region E660, E670

      // The signed difference is split into two non-negative fields; e.g. E170 = 500 and E650 =
      // 800 give -300, so E670 = 300 and E660 = 0.
      vDavek = NullToZero(vDaDDPO.E170) - NullToZero(vDaDDPO.E650);
      if ((vDavek < 0) && (vDavek != null))
      {
        vDaDDPO.E670 = (vDavek * (-1));
        vDaDDPO.E660 = 0;
      }
      else
      {
        vDaDDPO.E660 = vDavek;
        vDaDDPO.E670 = 0;
      }

      #endregion

      #region E680

      if (vDaDDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
      {
        vDaDDPO.E680 = NullToZero(vDaDDPO.E690) + NullToZero(vDaDDPO.E710) + NullToZero(vDaDDPO.E730);
        // E682 is 30% of E680 passed through EURRoundUp, and only Normirani nets nothing off E690,
        // E710 and E730.
        vDaDDPO.E682 = CurrencyHelper.EURRoundUp(NullToZero(vDaDDPO.E680) * 0.3M);
      }
      else
      {
        vDaDDPO.E680 = NullToZero(vDaDDPO.E690) - NullToZero(vDaDDPO.E700) + NullToZero(vDaDDPO.E710) - NullToZero(vDaDDPO.E720) + NullToZero(vDaDDPO.E730) - NullToZero(vDaDDPO.E732);
        vDaDDPO.E682 = 0;
      }

      #endregion

      #region E740

      vDaDDPO.E740 = 
        NullToZero(vDaDDPO.E750) +
        NullToZero(vDaDDPO.E760) +
        NullToZero(vDaDDPO.E743) +
        NullToZero(vDaDDPO.E746) +
        NullToZero(vDaDDPO.E753) +
        NullToZero(vDaDDPO.E756) +
        NullToZero(vDaDDPO.E763) +
        NullToZero(vDaDDPO.E766);

      #endregion
      
      #region E780,E790

      if (vDaDDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
      {
        // Dejanski nets E670 against the rest; a negative total moves to E790 as a positive value,
        // and E780 becomes 0.
        vIzguba = NullToZero(vDaDDPO.E660) - NullToZero(vDaDDPO.E670) + NullToZero(vDaDDPO.E680) + NullToZero(vDaDDPO.E740);
        if ((vIzguba < 0) && (vIzguba!=null))
        {
          vDaDDPO.E790 = vIzguba * (-1);
          vDaDDPO.E780 = 0;
        }
        else
        {
          vDaDDPO.E780 = vIzguba;
          vDaDDPO.E790 = 0;
        }
      }
      else
      {
        // Normirani case. E.g. E170 = -100 gives E650 = 0 and E670 = 100; with E680 = 50 and E740
        // = 20, tmpValue = -30, so E790 = 30. Otherwise E780 adds E682 rather than E680.
        Decimal tmpValue = (NullToZero(vDaDDPO.E680) + NullToZero(vDaDDPO.E740) - NullToZero(vDaDDPO.E670));
        if (NullToZero(vDaDDPO.E170) < 0 && NullToZero(vDaDDPO.E670) > 0 && tmpValue < 0)
        {
          vDaDDPO.E790 = tmpValue * (-1);
          vDaDDPO.E780 = 0;
        }
        else
        {
          vDaDDPO.E780 = NullToZero(vDaDDPO.E660) + NullToZero(vDaDDPO.E682) + NullToZero(vDaDDPO.E740);
          vDaDDPO.E790 = 0;
        }
      }

      #endregion

      #region E800

      vDaDDPO.E800 =
        NullToZero(vDaDDPO.E810) +
        NullToZero(vDaDDPO.E815) +
        NullToZero(vDaDDPO.E820) + 
        NullToZero(vDaDDPO.E830) + 
        NullToZero(vDaDDPO.E850) + 
        NullToZero(vDaDDPO.E843) + 
        NullToZero(vDaDDPO.E846) + 
        NullToZero(vDaDDPO.E853) + 
        NullToZero(vDaDDPO.E870) + 
        NullToZero(vDaDDPO.E880) + 
        NullToZero(vDaDDPO.E860) + 
        NullToZero(vDaDDPO.E890) + 
        NullToZero(vDaDDPO.E900) + 
        NullToZero(vDaDDPO.E903) + 
        NullToZero(vDaDDPO.E910) + 
        NullToZero(vDaDDPO.E920) +
        NullToZero(vDaDDPO.E930) + 
        NullToZero(vDaDDPO.E932) +
        NullToZero(vDaDDPO.E934) + 
        NullToZero(vDaDDPO.E936);

      #endregion

      #region E940

      // E780 and E800 must both be final here; E940 is read for the E950Per choice and for E1030.
      vDaDDPO.E940 =
        NullToZero(vDaDDPO.E780) 
        - NullToZero(vDaDDPO.E800);

      #endregion

      #region E950,E960,E970,E980
      // Runs in every CalculateMode because E1030 below divides by vStevec.
      HelpCalculator.CalcStMes(vDaDDPO, ref vStevec, ref vPeriodaS, ref vPeriodaP);

      if (CalculateMode == CalculateModeEnum.Calculate)
      {
        decimal vE950 = 0;
        decimal vE950Per = 0;

        HelpCalculator.Calc17(vDaDDPO, vStevec, vPeriodaS, vPeriodaP, ref vE950, ref vNastavi, ref vE950Per, ref vNastaviPer, vRoot);

        // For economic-zone taxpayers E950 is always overwritten and E950Per is kept only when
        // E940 is positive; for others each value is written only when Calc17 set its flag, so a
        // user-entered value otherwise stays.
        if (vDaDDPO.IsTaxPayerUserOfEconomicZone)
        {
          vDaDDPO.E950 = vE950;
          if (NullToZero(vDaDDPO.E940) > 0)
          {
            vDaDDPO.E950Per = vE950Per;
          }
          else
          {
            vDaDDPO.E950Per = 0;
          }
        }
        else
        {
          if (vNastavi)
          {
            vDaDDPO.E950 = vE950;
          }
          if (vNastaviPer)
          {
            vDaDDPO.E950Per = vE950Per;
          }
        }
      }

      #endregion

      #region E1010,E1020,E1030

      // Computed in every mode, from E950 as set above or as it was on the form.
      vDaDDPO.E980 = 
        NullToZero(vDaDDPO.E950)
        - NullToZero(vDaDDPO.E960)
        + NullToZero(vDaDDPO.E970);

      vIzguba = 
        NullToZero(vDaDDPO.E980)
        - NullToZero(vDaDDPO.E990)
        - NullToZero(vDaDDPO.E1000);

      // Same sign split as E660/E670: a negative result goes to E1020 as a positive value.
      if ((vIzguba < 0) && (vIzguba!=null))
      {
        vDaDDPO.E1020 = (vIzguba * (-1));
        vDaDDPO.E1010 = 0;
      }
      else
      {
        vDaDDPO.E1010 = vIzguba;
        vDaDDPO.E1020 = 0;
      }

      // Scales E940 to a twelve-month figure; e.g. E940 = 6000 over vStevec = 6 gives 6000 * 12 /
      // 6 = 12000.
      if (vStevec == 12)
      {
        vDaDDPO.E1030 = NullToZero(vDaDDPO.E940);
      }
      else
      {
        vDaDDPO.E1030 = NullToZero(vDaDDPO.E940) * 12 / vStevec;
      }
      

      #endregion

      #region E1040

      if (CalculateMode == CalculateModeEnum.Calculate)
      {
        decimal vE1040 = 0;
        decimal vE1040Per = 0;
        int vPeriodaSAko = 0;
        int vPeriodaPAko = 0;
        decimal vResult;
        DateTime vMaxRefDate = DateTime.Now;

        // Overwrites vStevec, so the blend and Calc26 use this count rather than the one used for
        // E1030.
        HelpCalculator.CalcStMesAko(vDaDDPO, ref vStevec, ref vPeriodaSAko, ref vPeriodaPAko);

        // The rate is reloaded only in BackEnd or FrontEnd validation; BackEnd dates the lookup by
        // ReceivedOn when present, else now.
        if (ValidationMode == ValidationMode.BackEnd || ValidationMode == ValidationMode.FrontEnd)
        {
          if (ValidationMode == ValidationMode.BackEnd)
          {
            vMaxRefDate = vRoot.MetaData.ReceivedOn ?? DateTime.Now;
          }
          else
          {
            vMaxRefDate = DateTime.Now;
          }
          
          // Only forms with Tax61Article None get a computed rate; others keep the E1040Per they
          // carry.
          if (vDaDDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None)
          {
            // The years match only when PeriodEnd is the last day of a year, since the next day
            // then already falls in the following year; any other end date means the period spans
            // two tax years.
            if (vDaDDPO.PeriodEnd.Value.AddDays(1).Year == vDaDDPO.PeriodEnd.Value.AddYears(1).Year)
            {
              var newTaxDdpo = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(vDaDDPO.PeriodEnd.Value.AddDays(1).Year, vMaxRefDate);
              vResult = newTaxDdpo.TaxRate;
            }
            else
            {
              //drugo davčno leto je tudi v obdobju
              var oldTaxDdpo = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(vDaDDPO.PeriodEnd.Value.AddDays(1).Year, vMaxRefDate);
              vE1055 = oldTaxDdpo.TaxRate;
              var newTaxDdpo = TaxDdpoLoader.GetTaxClassesDdpoByYearDate(vDaDDPO.PeriodEnd.Value.AddYears(1).Year, vMaxRefDate);
              vE1056 = newTaxDdpo.TaxRate;
              // Weights each rate by its month share; e.g. 4 and 8 months of 12 at rates 19 and 20
              // give 4/12*19 + 8/12*20 = 19.666..., then TaxDegreeRoundUp.
              vResult = ((decimal)vPeriodaSAko / vStevec * vE1055.Value) + ((decimal)vPeriodaPAko / vStevec * vE1056.Value);
              vResult = CurrencyHelper.TaxDegreeRoundUp(vResult);
            }

            // E1040Per is set only when the computed rate differs from E1040Per; otherwise it
            // keeps its value.
            if (vResult != NullToZero(vDaDDPO.E1040Per))
            {
              vDaDDPO.E1040Per = vResult;
            }
          }
        }
        
        // Read after the possible update above, so Calc26 works from the newly loaded rate.
        vE1040Per = NullToZero(vDaDDPO.E1040Per);

        HelpCalculator.Calc26(vDaDDPO, vStevec, vPeriodaSAko, vPeriodaPAko, ref vE1040, ref vNastavi, ref vE1040Per, ref vNastaviPer);

        // Mirrors the E950 rule: E1040 is always overwritten for economic-zone taxpayers, and
        // E1040Per is kept only while E1030 is positive.
        if (vDaDDPO.IsTaxPayerUserOfEconomicZone)
        {
          vDaDDPO.E1040 = vE1040;
          if (NullToZero(vDaDDPO.E1030) > 0)
          {
            vDaDDPO.E1040Per = vE1040Per;
          }
          else
          {
            vDaDDPO.E1040Per = 0;
          }
        }
        else
        {
          if (vNastavi)
          {
            vDaDDPO.E1040 = vE1040;
          }
          if (vNastaviPer)
          {
            vDaDDPO.E1040Per = vE1040Per;
          }
        }
      }

      #endregion

      #region E1050,E1060
      // Exactly one of the two fields is non-zero; e.g. E1040 = 1200 gives E1050 = 100, while
      // E1040 = 400 is not above 400 and gives E1060 = 100.
      if (NullToZero(vDaDDPO.E1040) > 400)
      {
        vDaDDPO.E1050 = NullToZero(vDaDDPO.E1040) / 12;
        vDaDDPO.E1060 = 0;
      }
      else
      {
        vDaDDPO.E1060 = NullToZero(vDaDDPO.E1040) / 4;
        vDaDDPO.E1050 = 0;
      }
      #endregion

      #endregion

      #region vstavljanje Programskega podpisa

      // ApplicationDeployment is read only for a network-deployed FrontEnd app; in every other
      // case ProgramSignature is left as it was.
      if ((Config.AppType == AppTypeEnum.FrontEnd) && (ApplicationDeployment.IsNetworkDeployed))
      {
        //če je aplikacija deployirana, lahko seznanim uporabnika, katero različico da uporablja
        if (this.ValidationMode == ValidationMode.FrontEnd)
        {
          // If reading CurrentDeployment throws, the signature still gets a fixed text in place of
          // the version.
          try
          {
            ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

            vDaDDPO.ProgramSignature = "Quataza Pelias verzija " + ad.CurrentVersion;
          }
          catch (Exception)
          {
            vDaDDPO.ProgramSignature = "Quataza Pelias verzija neznana";
          }
        }
      }
      #endregion

    }
    #endregion
  }
}
