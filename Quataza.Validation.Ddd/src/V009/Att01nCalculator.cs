/*
 * Fills the derived fields of Att01n in place from the entered amounts, treating every null as
 * zero. It computes two revenue subtotals, the income E130, its split by NormRate, the taxable
 * sum, the tax and its settlement, and finally the advance payment. Each step reads fields written
 * by earlier ones, so the assignments must keep this order. The period dates choose the tax-rate
 * year and the month count that scales the advance. Some assessment statuses cancel the advance
 * altogether.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V009 {
    public class Att01nCalculator : Calculator {

        protected override void CalculateInternal() {
            Root root = (Root)Root;
            DDD_DDD body = root.Envelope.Body.DDD_DDD;
            Att01n A01n = root.Envelope.Body.DDD_DDD.Att01n;

            // Racunaj prihodke
            A01n.E30 = NullToZero(A01n.E40) +                       //kreditne obresti drugih fizicnih oseb iz Slovenije ali iz tujine                   - povejo najveceu

                       NullToZero(A01n.E50) +                       //izvzeti prihodki iz 1. do 3. odst. 37.čl. ZDoh-2, ki bi se všteli v prihodke    - povejo najveceu
                                                                    //iz kapitala ali kapitalskih dobičkov, če bi ti bili izplačani

                       NullToZero(A01n.E60) +                       // prihodki iz naslova izkoriscanja pravic intelektualne lastnine v letu 2018     - povejo najveceu
                       NullToZero(A01n.E70) +                       // prihodki iz prenosa avtorskih materialnih premoženjskih pravic                 - povejo najveceu
                       NullToZero(A01n.E75) +                       // prihodki iz pravic pri športnikih iz profesionalnega in dopolnilnega poklica   - povejo najveceu
                       NullToZero(A01n.E80) +                       // drugi dohodki od avtorskih in drugih pravic, za katere davek odreže izplačevalec

                       NullToZero(A01n.E83);

            A01n.E90 = NullToZero(A01n.E100) +      //dohodki s finančnimi instrumenti od oseb v tres.državah, ki nimajo 001, 002 in 004 v šifri    - to povejo najveceu
                       NullToZero(A01n.E110) +      //kapitalski dobički ali kapitalske izgube od oseb iz tres.držav, ki nimajo 001, 002 in 004 v šifri  - povejo najveceu
                       NullToZero(A01n.E115) +      //dohodek od neopredmetenih sredstev praviloma predvidenih na področju raziskovalne in razvojne dejavnosti povezanih oseb s sedežem v Sloveniji, imuniziranih tujih oseb in oseb, ki niso povezane
                       NullToZero(A01n.E125) +      //drugi dohodki od opredmetenih in neopredmetenih sredstev v določbah dav. prevar. po 1. in 4. do 6. točki 1. odst. 269.čl. ZDoh-2
                       NullToZero(A01n.E127) +
                       NullToZero(A01n.E128);
                        

            // izracun Prilozbe A1n od strani 1 [E10] ter od strani 3 [E30,E90]
            A01n.E130 = NullToZero(A01n.E10) -      //dohodki iz 1. čl. oz. iz vrstic stran 1 za A1n = 2 v predhodnem obdobju in 1. čl. v tekočem obdobju             - Najveceu zacetni podatek
                        NullToZero(A01n.E30) +      //prihodki, ki niso ali niso v celoti všteti v dohodek po ZDoh-2
                        NullToZero(A01n.E90);

            // davčna osnova
            A01n.E500 = CurrencyHelper.EURRoundUp(NullToZero(A01n.E130) * NullToZero(body.NormRate) / 100);
            // E500 is E130 times NormRate percent, rounded by EURRoundUp, and E510 is the
            // remainder floored at zero. With E130 = 100000 and NormRate 80, E500 = 80000 and E510
            // = 20000. A negative E130 gives a negative remainder, which becomes 0.
            decimal ObracunaniOdhodki01n = NullToZero(A01n.E130) - NullToZero(A01n.E500);

            if(ObracunaniOdhodki01n < 0)
                A01n.E510 = 0;
            else A01n.E510 = ObracunaniOdhodki01n;

            // Only the share left after NormRate applies here: E560 plus E580 = 1000 at rate 80
            // gives E530 = 200.
            A01n.E530 = CurrencyHelper.EURRoundUp((NullToZero(A01n.E560) + NullToZero(A01n.E580) ) * (1 - NullToZero(body.NormRate) / 100));

            A01n.E590 = NullToZero(A01n.E600) +     // stroski - povejo najveceu
                        NullToZero(A01n.E610) +     //tuji davek
                        NullToZero(A01n.E626);

            // A negative total is floored at 0 before it becomes E630 and E763, so the tax below
            // is never computed on a negative base.
            Nullable<decimal> Sum1A01n = NullToZero(A01n.E510) + NullToZero(A01n.E530) + NullToZero(A01n.E590);

            if(Sum1A01n < 0)
                A01n.E630 = 0;
            else A01n.E630 = Sum1A01n;

            A01n.E763 = NullToZero(A01n.E630);


            // The rate is looked up for the year of PeriodEnd, so a period spanning two years uses
            // the closing year's rate.
            A01n.E780 = CurrencyHelper.EURRoundUp(NullToZero(A01n.E763) * TaxLoader.GetTaxRateNorm(body.PeriodEnd.Value.Year)  / 100);
            A01n.E810 = NullToZero(A01n.E780) - NullToZero(A01n.E790) + NullToZero(A01n.E800);

            // The balance goes to exactly one of two non-negative fields. E810 = 500, E820 = 700
            // and E830 = 0 give -200, so E850 = 200 and E840 = 0.
            Nullable<decimal> E840 = NullToZero(A01n.E810) - NullToZero(A01n.E820) - NullToZero(A01n.E830);

            if(E840 < 0) {
                A01n.E850 = E840 * (-1);
                A01n.E840 = 0;
            } else {
                A01n.E840 = E840;
                A01n.E850 = 0;
            }

            int Months = 0;

            //ce je obdobje v istem letu
            if(body.PeriodStart.Value.Year == body.PeriodEnd.Value.Year) {
                // A start on day 20 of month 3 and an end on day 10 of month 12 give 12 - 3 + 1 =
                // 10. One month comes off for the late start and one for the early end, which
                // leaves 8. The floor of 1 keeps the division by Months further down from dividing
                // by zero.
                Months = body.PeriodEnd.Value.Month - body.PeriodStart.Value.Month + 1;
                if (body.PeriodStart.Value.Day > 15)
                    Months--;
                if (body.PeriodEnd.Value.Day < 16)
                    Months--;
                if (Months < 1)
                    Months = 1;

                //ce je obdobje v razlicnih letih
            } else {

                // A start on day 20 of month 11 and an end on day 3 of month 2 give 12 + 2 - 11 +
                // 1 = 4. Both checks below fire, as within one year, and Months becomes 2.
                Months = 12 + body.PeriodEnd.Value.Month - body.PeriodStart.Value.Month + 1;

                if (body.PeriodStart.Value.Day > 15)
                    Months--;

                if (body.PeriodEnd.Value.Day < 16)
                    Months--;
                if (Months < 1)
                    Months = 1;
            }

            // These statuses zero all four advance fields and return, so Months is not used on
            // this path.
            if (body.AssessmentOfTaxStatus.IsRegularTermination ||
                body.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy ||
                body.AssessmentOfTaxStatus.IsStatusChange ||
                body.AssessmentOfTaxStatus.IsCompanyTransfer ||
                body.AssessmentOfTaxStatus.IsDebtEnforcement ||
                body.AssessmentOfTaxStatus.IsAfterTermination) {

                A01n.E860 = 0;
                A01n.E870 = 0;
                A01n.E880 = 0;
                A01n.E890 = 0;

                return;

            } else {
                if (Months == 12) {
                    A01n.E860 = NullToZero(A01n.E763);
                } else {
                    // A period of 8 months with E763 = 6000 gives E860 = 9000, and the result is
                    // not rounded.
                    A01n.E860 = NullToZero(A01n.E763) * 12 / Months;
                }

                A01n.E870 = CurrencyHelper.EURRoundUp(NullToZero(A01n.E860) * TaxLoader.GetTaxRateNorm(body.PeriodEnd.Value.Year) / 100);

                // An E870 above 400 is split into twelve parts in E880; otherwise it is split into
                // four parts in E890. The unused field is set to 0, so only one schedule is ever
                // filled, and neither part is rounded.
                if (NullToZero(A01n.E870) > 400) {
                    A01n.E880 = NullToZero(A01n.E870) / 12;
                    A01n.E890 = 0;
                } else {
                    A01n.E890 = NullToZero(A01n.E870) / 4;
                    A01n.E880 = 0;
                }
            }
        }
    }
}
