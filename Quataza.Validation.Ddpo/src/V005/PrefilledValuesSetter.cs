/*
 * Fills the DDPO percentage fields and the Att07b relief type before validation. Tax rates come
 * from TaxDdpoLoader, looked up by year and by the submission's ReceivedOn date. When a period
 * crosses a year boundary, PerForTwoYears blends two years' rates by month share. The relief type
 * follows the community's region relief, with Relief10 when no community is found.
 */
using System;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V005
{
  public class PrefilledValuesSetter : IPrefilledValuesSetter
  {
    public void PrefillValues ( IRoot rootInt )
    {
      Root root = (Root)rootInt;

      DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
      if ( ddpo.EconomicZoneNo == 1 && ddpo.EconomicZoneNo != null )
      {
        ddpo.E950Per = 10;
        ddpo.E1040Per = 10;
      }
      else
      {
				
        if ( ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year )
					ddpo.E950Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate ( ddpo.PeriodEnd.Value.Year, root.MetaData.ReceivedOn ).TaxRate;
        else
          ddpo.E950Per = PerForTwoYears ( ddpo.PeriodStart.Value, ddpo.PeriodEnd.Value, root );
        // This sets the rate for the twelve months after the period. A period ending 31 December
        // puts the next day and the date a year later in the same year, so one rate applies. A
        // period ending 30 June spans two years and gets a blended rate.
        if ( ddpo.PeriodEnd.Value.AddDays ( 1 ).Year == ddpo.PeriodEnd.Value.AddYears ( 1 ).Year )
          ddpo.E1040Per = TaxDdpoLoader.GetTaxClassesDdpoByYearDate ( (int)ddpo.PeriodEnd.Value.AddYears ( 1 ).Year, root.MetaData.ReceivedOn ).TaxRate;
        else
          ddpo.E1040Per = PerForTwoYears ( ddpo.PeriodEnd.Value.AddDays ( 1 ), ddpo.PeriodEnd.Value.AddYears ( 1 ), root );
      }

      if ( string.IsNullOrEmpty ( root.MetaData.CommunityCode ) || CommunityLoader.GetCommunityByCode ( root.MetaData.CommunityCode ) == null )
      {
				ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
      }
      else
      {
				string regionCode = CommunityLoader.GetCommunityByCode ( root.MetaData.CommunityCode ).RegionCode;

				decimal per = RegionReliefLoader.GetRegionReliefByYearCode ( ddpo.PeriodEnd.Value.Year, regionCode );
        // Only a region relief of exactly 20 selects Relief20; any other value gives Relief10.
        if ( per == 20 )
					ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief20;
        else
					ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
      }
    }
    private decimal PerForTwoYears ( DateTime periodStart, DateTime periodEnd, IRoot root )
    {
      // Uses the same month count and split as HelpCalculator.CalcStMes, so the prefilled blended
      // rate matches the month split Calc17 uses.
      int stMes = 12 + periodEnd.Month - periodStart.Month + 1;
      int stMesFirstYear = 12 - periodStart.Month + 1;
      int stMesSecondYear = periodEnd.Month;
      if ( periodStart.Day > 15 )
      {
        stMes--;
        stMesFirstYear--;
      }
      if ( periodEnd.Day < 16 )
      {
        stMes--;
        stMesSecondYear--;
      }
      if ( stMes < 1 ) stMes = 1;

      if ( stMes != stMesFirstYear + stMesSecondYear )
      {
        if ( stMes < stMesFirstYear + stMesSecondYear )
        {
          if ( periodEnd.Day > 30 - periodStart.Day )
            stMesFirstYear = stMes - stMesSecondYear;
          else
            stMesSecondYear = stMes - stMesFirstYear;
        }
        else
        {
          if ( periodEnd.Day > 30 - periodStart.Day )
            stMesSecondYear = stMes - stMesFirstYear;
          else
            stMesFirstYear = stMes - stMesSecondYear;
        }
      }
      // Weights the two rates by the first year's month share before CurrencyHelper.EURRoundUp
      // rounds the result. For example, 5 of 10 months gives half of each year's rate.
      decimal per = ( (decimal)stMesFirstYear / (decimal)( stMes ) ) * TaxDdpoLoader.GetTaxClassesDdpoByYearDate (periodStart.Year, root.MetaData.ReceivedOn ).TaxRate + ( 1 - (decimal)stMesFirstYear / (decimal)( stMes ) ) * TaxDdpoLoader.GetTaxClassesDdpoByYearDate ( periodEnd.Year, root.MetaData.ReceivedOn ).TaxRate;
      per = CurrencyHelper.EURRoundUp ( per );
      return per;

    }
  }
}
