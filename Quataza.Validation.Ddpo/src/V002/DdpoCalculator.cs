/*
 * Fills in the derived totals of a DDPO V002 form in place, reading and writing the E-numbered
 * properties of the DOD_DDPO body. The statements form one chain of dependencies: group sums come
 * first, then differences built from them, then each signed difference is split into two
 * non-negative fields of which at most one is nonzero. Empty inputs count as 0 through NullToZero.
 * HelpCalculator supplies a month count and two parameters, and in Calculate mode it also supplies
 * the E950 and E1040 amounts and percentages that the later lines use.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  public class DdpoCalculator : Calculator
  {
    protected override void CalculateInternal()
    {
      Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root) this.Root;
      Quataza.Classes.Ddpo.V002.DOD_DDPO dodDDPO = root.Envelope.Body.DOD_DDPO;
      DateTime? periodStart = dodDDPO.PeriodStart;
      // Both period checks throw before any field is assigned, so a form with no start or end date
      // is left unchanged.
      if (!periodStart.HasValue)
        throw new ApplicationException("Začetek obdobja ni določen");
      DateTime? periodEnd = dodDDPO.PeriodEnd;
      if (!periodEnd.HasValue)
        throw new ApplicationException("Konec obdobja ni določen");
      dodDDPO.E30 = new decimal?(NullToZero(dodDDPO.E40) + NullToZero(dodDDPO.E50) + NullToZero(dodDDPO.E60) + NullToZero(dodDDPO.E70) + NullToZero(dodDDPO.E75) + NullToZero(dodDDPO.E85) + NullToZero(dodDDPO.E90) + NullToZero(dodDDPO.E95) + NullToZero(dodDDPO.E105) + NullToZero(dodDDPO.E110) + NullToZero(dodDDPO.E115));
      dodDDPO.E120 = new decimal?(NullToZero(dodDDPO.E130) + NullToZero(dodDDPO.E140) + NullToZero(dodDDPO.E150) + NullToZero(dodDDPO.E155) + NullToZero(dodDDPO.E157));
      // Needs the E30 and E120 values set on the two lines above, and would read their old values
      // if moved earlier.
      dodDDPO.E170 = new decimal?(NullToZero(dodDDPO.E10) - NullToZero(dodDDPO.E30) + NullToZero(dodDDPO.E120));
      // E330 must be set before E190, because E190 includes it in its sum.
      dodDDPO.E330 = new decimal?(NullToZero(dodDDPO.E340) + NullToZero(dodDDPO.E350));
      dodDDPO.E190 = new decimal?(NullToZero(dodDDPO.E200) + NullToZero(dodDDPO.E210) + NullToZero(dodDDPO.E220) + NullToZero(dodDDPO.E230) + NullToZero(dodDDPO.E233) + NullToZero(dodDDPO.E236) + NullToZero(dodDDPO.E260) + NullToZero(dodDDPO.E263) + NullToZero(dodDDPO.E266) + NullToZero(dodDDPO.E273) + NullToZero(dodDDPO.E280) + NullToZero(dodDDPO.E300) + NullToZero(dodDDPO.E310) + NullToZero(dodDDPO.E330) + NullToZero(dodDDPO.E370) + NullToZero(dodDDPO.E380) + NullToZero(dodDDPO.E390) + NullToZero(dodDDPO.E400) + NullToZero(dodDDPO.E410) + NullToZero(dodDDPO.E430) + NullToZero(dodDDPO.E420) + NullToZero(dodDDPO.E423) + NullToZero(dodDDPO.E440) + NullToZero(dodDDPO.E450) + NullToZero(dodDDPO.E460) + NullToZero(dodDDPO.E480) + NullToZero(dodDDPO.E490) + NullToZero(dodDDPO.E510) + NullToZero(dodDDPO.E570) + NullToZero(dodDDPO.E515) + NullToZero(dodDDPO.E520) + NullToZero(dodDDPO.E530) + NullToZero(dodDDPO.E560) + NullToZero(dodDDPO.E540) + NullToZero(dodDDPO.E565) + NullToZero(dodDDPO.E567));
      dodDDPO.E580 = new decimal?(NullToZero(dodDDPO.E590) + NullToZero(dodDDPO.E600) + NullToZero(dodDDPO.E605) + NullToZero(dodDDPO.E615) + NullToZero(dodDDPO.E625) + NullToZero(dodDDPO.E630) + NullToZero(dodDDPO.E620) + NullToZero(dodDDPO.E640) + NullToZero(dodDDPO.E645));
      dodDDPO.E650 = new decimal?(NullToZero(dodDDPO.E180) - NullToZero(dodDDPO.E190) + NullToZero(dodDDPO.E580));
      decimal? baseDifference = new decimal?(NullToZero(dodDDPO.E170) - NullToZero(dodDDPO.E650));
      // The signed difference is split in two: E170 of 100 and E650 of 350 give -250, so E670
      // becomes 250 and E660 becomes 0. A difference of exactly 0 takes the else branch and sets
      // both fields to 0.
      if (baseDifference < 0M)
      {
        dodDDPO.E670 = baseDifference * -1M;
        dodDDPO.E660 = new decimal?(0M);
      }
      else
      {
        dodDDPO.E660 = baseDifference;
        dodDDPO.E670 = new decimal?(0M);
      }
      dodDDPO.E680 = new decimal?(NullToZero(dodDDPO.E690) - NullToZero(dodDDPO.E700) + NullToZero(dodDDPO.E710) - NullToZero(dodDDPO.E720) + NullToZero(dodDDPO.E730));
      dodDDPO.E740 = new decimal?(NullToZero(dodDDPO.E750) + NullToZero(dodDDPO.E760) + NullToZero(dodDDPO.E743) + NullToZero(dodDDPO.E746) + NullToZero(dodDDPO.E753) + NullToZero(dodDDPO.E756) + NullToZero(dodDDPO.E763));
      // Uses the E660 and E670 pair just written, together with E680 and E740, so this line must
      // stay after the split above. E780 and E790 are then split in the same way.
      decimal? taxBaseDifference = new decimal?(NullToZero(dodDDPO.E660) - NullToZero(dodDDPO.E670) + NullToZero(dodDDPO.E680) + NullToZero(dodDDPO.E740));
      if (taxBaseDifference < 0M)
      {
        dodDDPO.E790 = taxBaseDifference * -1M;
        dodDDPO.E780 = new decimal?(0M);
      }
      else
      {
        dodDDPO.E780 = taxBaseDifference;
        dodDDPO.E790 = new decimal?(0M);
      }
      dodDDPO.E800 = new decimal?(NullToZero(dodDDPO.E810) + NullToZero(dodDDPO.E815) + NullToZero(dodDDPO.E820) + NullToZero(dodDDPO.E830) + NullToZero(dodDDPO.E850) + NullToZero(dodDDPO.E843) + NullToZero(dodDDPO.E846) + NullToZero(dodDDPO.E853) + NullToZero(dodDDPO.E870) + NullToZero(dodDDPO.E880) + NullToZero(dodDDPO.E860) + NullToZero(dodDDPO.E890) + NullToZero(dodDDPO.E900) + NullToZero(dodDDPO.E903) + NullToZero(dodDDPO.E910) + NullToZero(dodDDPO.E920) + NullToZero(dodDDPO.E930));
      dodDDPO.E940 = new decimal?(NullToZero(dodDDPO.E780) - NullToZero(dodDDPO.E800));
      int monthCount = 0;
      int calcParam1 = 0;
      int calcParam2 = 0;
      // CalcStMes returns the month count and the two parameters by ref, and these feed both
      // Calc17 and Calc26 as well as the twelve-month scaling below.
      HelpCalculator.CalcStMes(dodDDPO, ref monthCount, ref calcParam1, ref calcParam2);
      bool valueSet1 = false;
      bool valueSet2 = false;
      // Outside Calculate mode, E950 and E950Per keep whatever the form already held, and E980
      // below uses that value. In Calculate mode a field is overwritten only when Calc17 sets its
      // flag.
      if (this.CalculateMode == CalculateModeEnum.Calculate)
      {
        decimal value = 0M;
        decimal percent = 0M;
        HelpCalculator.Calc17(dodDDPO, monthCount, calcParam1, calcParam2, ref value, ref valueSet1, ref percent, ref valueSet2);
        if (valueSet1)
          dodDDPO.E950 = new decimal?(value);
        if (valueSet2)
          dodDDPO.E950Per = new decimal?(percent);
      }
      dodDDPO.E980 = new decimal?(NullToZero(dodDDPO.E950) - NullToZero(dodDDPO.E960) + NullToZero(dodDDPO.E970));
      decimal? taxDifference = new decimal?(NullToZero(dodDDPO.E980) - NullToZero(dodDDPO.E990) - NullToZero(dodDDPO.E1000));
      // This follows the same split: E980 of 500 less E990 and E1000 totalling 700 gives E1020 200
      // and E1010 0.
      if (taxDifference < 0M)
      {
        dodDDPO.E1020 = taxDifference * -1M;
        dodDDPO.E1010 = new decimal?(0M);
      }
      else
      {
        dodDDPO.E1010 = taxDifference;
        dodDDPO.E1020 = new decimal?(0M);
      }
      // E940 is scaled to twelve months: a monthCount of 6 with E940 of 1000 gives E1030 of 2000,
      // while 12 months copy E940 unchanged.
      if (monthCount == 12)
        dodDDPO.E1030 = new decimal?(NullToZero(dodDDPO.E940));
      else
        dodDDPO.E1030 = new decimal?(NullToZero(dodDDPO.E940) * 12M / (decimal) monthCount);
      if (this.CalculateMode == CalculateModeEnum.Calculate)
      {
        decimal value = 0M;
        decimal percent = 0M;
        HelpCalculator.Calc26(dodDDPO, monthCount, calcParam1, calcParam2, ref value, ref valueSet1, ref percent, ref valueSet2);
        if (valueSet1)
          dodDDPO.E1040 = new decimal?(value);
        if (valueSet2)
          dodDDPO.E1040Per = new decimal?(percent);
      }
      // Only one of E1050 and E1060 is nonzero. E1040 of 1200 gives E1050 100 and E1060 0, while
      // the boundary value 400 gives E1060 100 and E1050 0.
      if (NullToZero(dodDDPO.E1040) > 400M)
      {
        dodDDPO.E1050 = new decimal?(NullToZero(dodDDPO.E1040) / 12M);
        dodDDPO.E1060 = new decimal?(0M);
      }
      else
      {
        dodDDPO.E1060 = new decimal?(NullToZero(dodDDPO.E1040) / 4M);
        dodDDPO.E1050 = new decimal?(0M);
      }
    }
  }
}
