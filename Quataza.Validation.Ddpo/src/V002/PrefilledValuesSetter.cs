/*
 * Fills in defaults for a return: the percentage E950Per, which is copied to E1040Per, and the
 * relief type of attachment 7b. The percentage is 10 for zone number 1, the end year's TaxRate for
 * a same-year period, and otherwise a month-weighted blend of both years' rates from
 * PerForTwoYears. The relief type is Relief20 only when the community code resolves to a region
 * whose relief for the end year is 20. Any other outcome, including a missing or unknown code,
 * gives Relief10.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    public class PrefilledValuesSetter : IPrefilledValuesSetter
    {
        public void PrefillValues(IRoot rootInt)
        {
            Root root = (Root)rootInt;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            if ((ddpo.EconomicZoneNo != null ) && (ddpo.EconomicZoneNo == 1))
            {
                ddpo.E950Per = 10;
            }
            else
            {
                // Outside zone 1, both period dates must have values, because Value throws on
                // null.
                if (ddpo.PeriodEnd.Value.Year == ddpo.PeriodStart.Value.Year)
                {
                    ddpo.E950Per = TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate ;
                }
                else
                {
                    ddpo.E950Per = PerForTwoYears(ddpo);
                }
            }
            
            ddpo.E1040Per = ddpo.E950Per;
            
            // An empty or unknown community code stops here with the default relief, so the region
            // lookup below only runs for a code that was found.
            if (String.IsNullOrEmpty( root.MetaData.CommunityCode) || CommunityLoader.GetCommunityByCode (root.MetaData.CommunityCode)==null)
            {
                ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
                return;
            }

            string regionCode = CommunityLoader.GetCommunityByCode(root.MetaData.CommunityCode).RegionCode;

            decimal rR = RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, regionCode);
            if (rR == 20)
            {
                ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief20;
            }
            else
            {
                ddpo.Att07b.ReliefType = Att07b.ReliefTypeEnum.Relief10;
            }
        }
		
        /// <summary>
        /// Splits the months between the two years with the same steps as HelpCalculator.CalcStMes,
        /// then weights each year's TaxRate by its share and passes the result through
        /// CurrencyHelper.EURRoundUp.
        /// </summary>
        private decimal PerForTwoYears(DOD_DDPO ddpo)
        {
            int stMes= 12 + ddpo.PeriodEnd.Value.Month - ddpo.PeriodStart.Value.Month + 1;
            int stMesFirstYear = 12 - ddpo.PeriodStart.Value.Month + 1;
            int stMesSecondYear = ddpo.PeriodEnd.Value.Month;
            if (ddpo.PeriodStart.Value.Day  > 15)
            {
                stMes = stMes - 1;
                stMesFirstYear = stMesFirstYear - 1;
            }
            if (ddpo.PeriodEnd.Value.Day  < 16)
            {
                stMes= stMes - 1;
                stMesSecondYear = stMesSecondYear - 1;
            }
	        if (stMes < 1)
            {
                stMes = 1;
            }
	        if (stMes!= stMesFirstYear + stMesSecondYear) 
            {
                if  (stMes < stMesFirstYear + stMesSecondYear)
                {
                    if (ddpo.PeriodEnd.Value.Day  >( 30 - ddpo.PeriodStart.Value.Day ) )
                    {
                        stMesFirstYear = stMes - stMesSecondYear;
                    }
                    else
                    {
                        stMesSecondYear= stMes - stMesFirstYear;
                    }
                }
                else
                {
                    if (ddpo.PeriodEnd.Value.Day >30 - ddpo.PeriodStart.Value.Day)
                    {
                        stMesSecondYear = stMes - stMesFirstYear;
                    }
                    else
                    {
                        stMesFirstYear = stMes - stMesSecondYear;
                    }
                }
            }
             
            // After the reconciliation above the parts sum to stMes, so 1 - first/stMes is the
            // second year's share; e.g. 6 of 12 months at rates 20 and 22 gives 10 + 11 = 21.
            decimal per = (decimal)stMesFirstYear / (decimal)stMes * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodStart.Value.Year).TaxRate + (1 - (decimal)stMesFirstYear / (decimal)stMes) * TaxDdpoLoader.GetTaxClassesDdpoByYear(ddpo.PeriodEnd.Value.Year).TaxRate; ;

            per = CurrencyHelper.EURRoundUp(per);
            return per;
        }
    }
}
