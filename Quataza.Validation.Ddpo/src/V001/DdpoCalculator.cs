/*
 * Derives the summary and tax fields of a DOD_DDPO form from its entered amounts and its period,
 * and writes each result back onto the same object. CalculateInternal first requires both period
 * dates. It then builds subtotals in dependency order, so each sum reads only fields already
 * assigned above it, and splits signed differences into pairs of non-negative fields. Next it
 * reconciles E950 with its percentage and scales the base E940 to a twelve-month figure from a
 * month count. Last, it divides E1040 into twelfths or quarters. Operands go through NullToZero
 * before the arithmetic.
 */
namespace Quataza.Validation.Ddpo.V001
{
    public class DdpoCalculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast assumes this.Root holds a V001 Root; any other type makes the cast throw
            // InvalidCastException.
            Quataza.Classes.Ddpo.V001.Root root = (Quataza.Classes.Ddpo.V001.Root)this.Root;
            Quataza.Classes.Ddpo.V001.DOD_DDPO doddpo = root.Envelope.Body.DOD_DDPO;

            // Both dates are checked up front because the month count further down reads .Value on
            // each of them; the messages say that the period start, or the period end, is not set.
            if(doddpo.PeriodStart == null)
                throw new System.ApplicationException("Začetek obdobja ni določen");
            if(doddpo.PeriodEnd == null)
                throw new System.ApplicationException("Konec obdobja ni določen");


            // E170 reads E30 and E120 back from the object, so these three lines must keep this
            // order; E170 equals E10 minus E30 plus E120.
            doddpo.E30 = NullToZero(doddpo.E40) + NullToZero(doddpo.E50) + NullToZero(doddpo.E60) + NullToZero(doddpo.E70) + NullToZero(doddpo.E80) + NullToZero(doddpo.E90) + NullToZero(doddpo.E100) + NullToZero(doddpo.E110);
            doddpo.E120 = NullToZero(doddpo.E130) + NullToZero(doddpo.E140) + NullToZero(doddpo.E150) + NullToZero(doddpo.E160);
            doddpo.E170 = NullToZero(doddpo.E10) - NullToZero(doddpo.E30) + NullToZero(doddpo.E120);

            // E330 must be assigned before E190, because E190 includes E330 among its terms;
            // swapping the two lines would sum a stale E330.
            doddpo.E330 = NullToZero(doddpo.E340) + NullToZero(doddpo.E350) + NullToZero(doddpo.E360);
            doddpo.E190 = NullToZero(doddpo.E200) + NullToZero(doddpo.E210) + NullToZero(doddpo.E220) + NullToZero(doddpo.E230) + NullToZero(doddpo.E240) + NullToZero(doddpo.E250) + NullToZero(doddpo.E260) + NullToZero(doddpo.E270) + NullToZero(doddpo.E280) + NullToZero(doddpo.E290) + NullToZero(doddpo.E300) + NullToZero(doddpo.E310) + NullToZero(doddpo.E320) + NullToZero(doddpo.E330) + NullToZero(doddpo.E370) + NullToZero(doddpo.E380) + NullToZero(doddpo.E390) + NullToZero(doddpo.E400) + NullToZero(doddpo.E410) + NullToZero(doddpo.E420) + NullToZero(doddpo.E430) + NullToZero(doddpo.E440) + NullToZero(doddpo.E450) + NullToZero(doddpo.E460) + NullToZero(doddpo.E470) + NullToZero(doddpo.E480) + NullToZero(doddpo.E490) + NullToZero(doddpo.E500) + NullToZero(doddpo.E510) + NullToZero(doddpo.E520) + NullToZero(doddpo.E530) + NullToZero(doddpo.E540) + NullToZero(doddpo.E550) + NullToZero(doddpo.E560) + NullToZero(doddpo.E570);
            doddpo.E580 = NullToZero(doddpo.E590) + NullToZero(doddpo.E600) + NullToZero(doddpo.E610) + NullToZero(doddpo.E620) + NullToZero(doddpo.E630) + NullToZero(doddpo.E640);
            doddpo.E650 = NullToZero(doddpo.E180) - NullToZero(doddpo.E190) + NullToZero(doddpo.E580);

            // The signed difference is split so that one of E660 and E670 carries it as a
            // non-negative value and the other is zero: E170 = 100 and E650 = 130 give −30, so
            // E670 = 30 and E660 = 0. A null result fails the lifted comparison and lands in the
            // else branch.
            decimal? e660_670 = NullToZero(doddpo.E170) - NullToZero(doddpo.E650);
            if (e660_670 < 0 && e660_670 != null)
            {
                doddpo.E670 = e660_670 * -1;
                doddpo.E660 = 0;
            }
            else
            {
                doddpo.E660 = e660_670;
                doddpo.E670 = 0;
            }


            doddpo.E680 = NullToZero(doddpo.E690) - NullToZero(doddpo.E700) + NullToZero(doddpo.E710) - NullToZero(doddpo.E720) + NullToZero(doddpo.E730);
            doddpo.E740 = NullToZero(doddpo.E750) + NullToZero(doddpo.E760) + NullToZero(doddpo.E770);


            // This reads the E660/E670 pair just set, so the net equals E170 − E650 + E680 + E740,
            // split again into E780 when non-negative or E790 as its magnitude when negative.
            decimal? e780_790 = NullToZero(doddpo.E660) - NullToZero(doddpo.E670) + NullToZero(doddpo.E680) + NullToZero(doddpo.E740);
            if (e780_790 < 0 && e780_790 != null)
            {
                doddpo.E790 = e780_790 * -1;
                doddpo.E780 = 0;
            }
            else
            {
                doddpo.E780 = e780_790;
                doddpo.E790 = 0;
            }

            doddpo.E800 = NullToZero(doddpo.E810) + NullToZero(doddpo.E820) + NullToZero(doddpo.E830) + NullToZero(doddpo.E840) + NullToZero(doddpo.E850) + NullToZero(doddpo.E860) + NullToZero(doddpo.E870) + NullToZero(doddpo.E880) + NullToZero(doddpo.E890) + NullToZero(doddpo.E900) + NullToZero(doddpo.E910) + NullToZero(doddpo.E920) + NullToZero(doddpo.E930);
            doddpo.E940 = NullToZero(doddpo.E780) - NullToZero(doddpo.E800);


            // In zone 3 the entered amount E950 sets the percentage; otherwise the entered
            // percentage sets the amount. For example, E940 = 2000 with E950 = 300 gives E950Per =
            // 15, and E940 = 2000 with E950Per = 15 gives E950 = 300. The zero test keeps the
            // division from throwing DivideByZeroException.
            if (doddpo.EconomicZoneNo == 3)
            {
                if (NullToZero(doddpo.E940) != 0)
                {
                    doddpo.E950Per = (NullToZero(doddpo.E950) * 100) / NullToZero(doddpo.E940);
                }
                else
                {
                    doddpo.E950Per = 0;
                }
            }
            else 
            {
                doddpo.E950 = NullToZero(doddpo.E940) * NullToZero(doddpo.E950Per) / 100;
            }


            doddpo.E980 = NullToZero(doddpo.E950) - NullToZero(doddpo.E960) + NullToZero(doddpo.E970);


            // Same split into E1010 or E1020; a null difference fails the < 0 test and goes to the
            // else branch.
            decimal? e1010_1020 = NullToZero(doddpo.E980) - NullToZero(doddpo.E990) - NullToZero(doddpo.E1000);
            if (e1010_1020 < 0)
            {
                doddpo.E1020 = e1010_1020 * -1;
                doddpo.E1010 = 0;
            }
            else
            {
                doddpo.E1010 = e1010_1020;
                doddpo.E1020 = 0;
            }

            //Obračuna se količnik, ki je enak razmerju med dejanskim obdobjem in 12 mesecev, pri čemer ne upošteva niti datumov začetka in konca obdobja niti vsake popolne mesečne obdobne. Če zavezanec dejavnost, zaradi katere plačuje davek, ki se določi v odstotku od prihodkov, opravlja manj kot en mesec v zadnjem mesecu obdobja, se ta mesec ne upošteva.

            int ObdobjeInt = 0;

            // Months are counted with both ends inclusive. The start month is dropped when the
            // period begins after day 15, the end month when it ends before day 16, and the count
            // never goes below 1: start day 20 of month 3 and end day 10 of month 11 give 11 − 3 +
            // 1 = 9, minus 2, so 7.
            if (doddpo.PeriodStart.Value.Year == doddpo.PeriodEnd.Value.Year)
            {
                
                ObdobjeInt = doddpo.PeriodEnd.Value.Month - doddpo.PeriodStart.Value.Month + 1;

                if (doddpo.PeriodStart.Value.Day > 15)
                    ObdobjeInt--;

                if (doddpo.PeriodEnd.Value.Day < 16)
                    ObdobjeInt--;

                if (ObdobjeInt < 1)
                    ObdobjeInt = 1;
            }
            else 
            {
                //Predpostavim, da obdobje ni več kot 12 mesecev
                ObdobjeInt = 12 + doddpo.PeriodEnd.Value.Month - doddpo.PeriodStart.Value.Month + 1;

                // Across a year end the count starts at 12 plus the month difference, and edge
                // months are dropped as within one year.
                if (doddpo.PeriodStart.Value.Day > 15)
                    ObdobjeInt--;

                // For example, start day 1 of month 7 and end day 30 of month 6 in the next year
                // give 12 + 6 − 7 + 1 = 12, with neither month dropped.
                if (doddpo.PeriodEnd.Value.Day < 16)
                    ObdobjeInt--;
                if (ObdobjeInt < 1)
                    ObdobjeInt = 1;
            }


            // E1030 scales E940 to twelve months: 7 months and E940 = 7000 give 7000 * 12 / 7 =
            // 12000. ObdobjeInt is at least 1, so this cannot divide by zero.
            if (ObdobjeInt == 12)
                doddpo.E1030 = NullToZero(doddpo.E940);
            else
                doddpo.E1030 = NullToZero(doddpo.E940) * 12 / ObdobjeInt;

            // Either condition zeroes E1040; otherwise E1040 applies E950Per, settled above for
            // both zone cases, to the twelve-month E1030.
            if (doddpo.IsTax54Article || (doddpo.IsTaxPayerUserOfEconomicZone & doddpo.EconomicZoneNo == 1))
            {
                doddpo.E1040 = 0;
            }
            else 
            {
                doddpo.E1040 = NullToZero(doddpo.E1030) * NullToZero(doddpo.E950Per) / 100;
            }


            // One of E1050 and E1060 gets the share and the other is set to zero: E1040 = 120000
            // gives E1050 = 10000, while E1040 = 80000 gives E1060 = 20000. A value equal to 95856
            // takes the quarter branch.
            if (NullToZero(doddpo.E1040) > 95856)
            {
                doddpo.E1050 = NullToZero(doddpo.E1040) / 12;
                doddpo.E1060 = 0;
            }
            else 
            {
                doddpo.E1060 = NullToZero(doddpo.E1040) / 4;
                doddpo.E1050 = 0;
            }
            
            
            
        }
    }
}
