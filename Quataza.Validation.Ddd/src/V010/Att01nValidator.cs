/*
 * Checks the annex after its fields are filled in and attaches messages to individual properties.
 * It does not stop at the first failure, so one field can collect several messages. It first
 * checks signs, then checks that fields which must stay empty are zero, then checks required
 * values and cross-field rules. Last, for later periods, it compares the flat-rate expenses in
 * E500 with the rate and caps from the norm-rate line valid on the reference date. Empty fields
 * count as zero everywhere except in the two required-value checks.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    public class Att01nValidator : Validator
    {
        /// <summary>
        /// Shared message for the sign checks.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        /// <summary>
        /// Shared message for fields that must stay zero under flat-rate expenses.
        /// </summary>
        private const string _zero = "Za obračun po normiranih stroških mora biti vrednost polja nič.";

        public override void ValidateInternal()
        {
            var ddd = (Root) Root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att01 = ddd.Envelope.Body.DDD_DDD.Att01n;

            DateTime lastDate;

            // The norm-rate line is picked with the same reference date the calculator uses. This
            // keeps the rate and caps checked here the same as those applied there.
            if (Config.AppType == AppTypeEnum.BackEnd && ddd.MetaData.ReceivedOn != null)
            {
                lastDate = ddd.MetaData.ReceivedOn.Value;
                lastDate = new DateTime(lastDate.Year, lastDate.Month, lastDate.Day);
            }
            else
            {
                lastDate = DateTime.Today;
            }

            // Each sign check passes an empty field, because NullToZero turns it into zero.
            if (NullToZero(att01.E10) < 0)
            {
                att01.AddPropertyError("E10", _positive);
            }

            if (NullToZero(att01.E20) < 0)
            {
                att01.AddPropertyError("E20", _positive);
            }

            if (NullToZero(att01.E30) < 0)
            {
                att01.AddPropertyError("E30", _positive);
            }

            if (NullToZero(att01.E40) < 0)
            {
                att01.AddPropertyError("E40", _positive);
            }

            if (NullToZero(att01.E50) < 0)
            {
                att01.AddPropertyError("E50", _positive);
            }

            if (NullToZero(att01.E60) < 0)
            {
                att01.AddPropertyError("E60", _positive);
            }

            if (NullToZero(att01.E70) < 0)
            {
                att01.AddPropertyError("E70", _positive);
            }

            if (NullToZero(att01.E75) < 0)
            {
                att01.AddPropertyError("E75", _positive);
            }

            if (NullToZero(att01.E80) < 0)
            {
                att01.AddPropertyError("E80", _positive);
            }

            if (NullToZero(att01.E83) < 0)
            {
                att01.AddPropertyError("E83", _positive);
            }

            if (NullToZero(att01.E90) < 0)
            {
                att01.AddPropertyError("E90", _positive);
            }

            if (NullToZero(att01.E100) < 0)
            {
                att01.AddPropertyError("E100", _positive);
            }

            if (NullToZero(att01.E110) < 0)
            {
                att01.AddPropertyError("E110", _positive);
            }

            if (NullToZero(att01.E115) < 0)
            {
                att01.AddPropertyError("E115", _positive);
            }

            if (NullToZero(att01.E125) < 0)
            {
                att01.AddPropertyError("E125", _positive);
            }

            if (NullToZero(att01.E127) < 0)
            {
                att01.AddPropertyError("E127", _positive);
            }

            if (NullToZero(att01.E128) < 0)
            {
                att01.AddPropertyError("E128", _positive);
            }

            if (NullToZero(att01.E130) < 0)
            {
                att01.AddPropertyError("E130", _positive);
            }

            // E140, E150, E430, E520, E570, E583, E640, E650, E765, E767 and E770 must be empty or
            // zero. Any other value, including a negative one, gets the _zero message.
            if (NullToZero(att01.E140) != 0)
            {
                att01.AddPropertyError("E140", _zero);
            }

            if (NullToZero(att01.E150) != 0)
            {
                att01.AddPropertyError("E150", _zero);
            }

            if (NullToZero(att01.E430) != 0)
            {
                att01.AddPropertyError("E430", _zero);
            }

            if (NullToZero(att01.E500) < 0)
            {
                att01.AddPropertyError("E500", _positive);
            }

            if (NullToZero(att01.E510) < 0)
            {
                att01.AddPropertyError("E510", _positive);
            }

            if (NullToZero(att01.E520) != 0)
            {
                att01.AddPropertyError("E520", _zero);
            }

            if (NullToZero(att01.E530) < 0)
            {
                att01.AddPropertyError("E530", _positive);
            }

            if (NullToZero(att01.E560) < 0)
            {
                att01.AddPropertyError("E560", _positive);
            }

            if (NullToZero(att01.E570) != 0)
            {
                att01.AddPropertyError("E570", _zero);
            }

            if (NullToZero(att01.E580) < 0)
            {
                att01.AddPropertyError("E580", _positive);
            }

            if (NullToZero(att01.E583) != 0)
            {
                att01.AddPropertyError("E583", _zero);
            }

            if (NullToZero(att01.E590) < 0)
            {
                att01.AddPropertyError("E590", _positive);
            }

            if (NullToZero(att01.E600) < 0)
            {
                att01.AddPropertyError("E600", _positive);
            }

            if (NullToZero(att01.E610) < 0)
            {
                att01.AddPropertyError("E610", _positive);
            }

            if (NullToZero(att01.E626) < 0)
            {
                att01.AddPropertyError("E626", _positive);
            }

            if (NullToZero(att01.E630) < 0)
            {
                att01.AddPropertyError("E630", _positive);
            }

            if (NullToZero(att01.E640) != 0)
            {
                att01.AddPropertyError("E640", _zero);
            }

            if (NullToZero(att01.E650) != 0)
            {
                att01.AddPropertyError("E650", _zero);
            }

            if (NullToZero(att01.E763) < 0)
            {
                att01.AddPropertyError("E763", _positive);
            }

            if (NullToZero(att01.E765) != 0)
            {
                att01.AddPropertyError("E765", _zero);
            }

            if (NullToZero(att01.E767) != 0)
            {
                att01.AddPropertyError("E767", _zero);
            }

            if (NullToZero(att01.E770) != 0)
            {
                att01.AddPropertyError("E770", _zero);
            }

            if (NullToZero(att01.E780) < 0)
            {
                att01.AddPropertyError("E780", _positive);
            }

            if (NullToZero(att01.E790) < 0)
            {
                att01.AddPropertyError("E790", _positive);
            }

            if (NullToZero(att01.E800) < 0)
            {
                att01.AddPropertyError("E800", _positive);
            }

            if (NullToZero(att01.E810) < 0)
            {
                att01.AddPropertyError("E810", _positive);
            }

            if (NullToZero(att01.E820) < 0)
            {
                att01.AddPropertyError("E820", _positive);
            }

            if (NullToZero(att01.E830) < 0)
            {
                att01.AddPropertyError("E830", _positive);
            }

            if (NullToZero(att01.E840) < 0)
            {
                att01.AddPropertyError("E840", _positive);
            }

            if (NullToZero(att01.E850) < 0)
            {
                att01.AddPropertyError("E850", _positive);
            }

            if (NullToZero(att01.E860) < 0)
            {
                att01.AddPropertyError("E860", _positive);
            }

            if (NullToZero(att01.E870) < 0)
            {
                att01.AddPropertyError("E870", _positive);
            }

            if (NullToZero(att01.E880) < 0)
            {
                att01.AddPropertyError("E880", _positive);
            }

            if (NullToZero(att01.E890) < 0)
            {
                att01.AddPropertyError("E890", _positive);
            }

            // The null test catches an empty E10, which the sign checks let through as zero.
            if (att01.E10 == null)
            {
                att01.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
            }

            // E20 is part of E10, so it may not exceed it. Two empty fields pass.
            if (NullToZero(att01.E20) > NullToZero(att01.E10))
            {
                att01.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");
            }

            // When E790 is positive, E20 must be strictly larger than it, and the enclosure flag
            // EnclosedAtt11 must be set. Each failure adds its own error.
            if (NullToZero(att01.E790) > 0)
            {
                if (NullToZero(att01.E20) <= NullToZero(att01.E790))
                {
                    att01.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21");
                }

                if (dddDdd.EnclosedAtt11 == false)
                {
                    att01.AddPropertyError("E790", "Znesek odbitka tujega davka mora biti razviden iz Priloge 11 ter predloženih dokazil!");
                }
            }

            // A positive E50 always gets the warning below. It also gets an error when
            // EnclosedAtt05 is false.
            if (NullToZero(att01.E50) > 0)
            {
                if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt05 == false)
                {
                    att01.AddPropertyError("E50", "Znesek izvzetih prihodkov mora biti razviden iz Priloge 5 ter predloženih dokazil");
                }
            }

            // E30 is the sum of the reductions, so it may not exceed E10.
            if (NullToZero(att01.E30) > NullToZero(att01.E10))
            {
                att01.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
            }

            if (NullToZero(att01.E50) > 0)
            {
                att01.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // The E500 rules apply only to periods starting after the year tested here.
            if (dddDdd.PeriodStart.Value.Year > 2017)
            {
                var normRate = NormRateLoader.GetNormRateLine(FormTypeEnum.Ddd, dddDdd.PeriodStart, lastDate);

                int kmtDejCount;

                if (dddDdd.TaxSubjectExt.NosilecKmtDej && dddDdd.EnclosedAtt13a && dddDdd.Att13a.TableA.Count > 0)
                {
                    kmtDejCount = dddDdd.Att13a.TableA.Count;
                }
                else
                {
                    kmtDejCount = 1;
                }

                // This is the same revenue threshold as in the calculator: MaxNormAmount1 × 100 /
                // Rate.
                var minPrihodkiNaPrehodki = normRate.MaxNormAmount1*100/normRate.Rate;
                // Recomputes the expected E500 from E130 and the stored dddDdd.NormRate, with the
                // same rounding as the calculator. Because of that, a calculated E500 always
                // passes the equality checks below.
                var normiraniOdhodkiNaPrehodki = CurrencyHelper.EURRoundUp(NullToZero(att01.E130)*NullToZero(dddDdd.NormRate)/100);

                // Above the threshold the calculator keeps the entered E500, so it is checked
                // against the caps. Example: with MaxNormAmount1 = 30,000 and Rate = 60, the
                // threshold is 50,000, and E130 = 60,000 takes this branch.
                if (NullToZero(att01.E130) > minPrihodkiNaPrehodki)
                {
                    if (NullToZero(att01.E500) > normRate.MaxNormAmount2*kmtDejCount)
                    {
                        // Over MaxNormAmount2 per member, a subject with NosilecKmtDej set only gets a
                        // warning. Any other subject gets an error that quotes the cap.
                        if (dddDdd.TaxSubjectExt.NosilecKmtDej)
                        {
                            att01.AddPropertyError("E500", "Za zavezance iz drugega odstavka 47. člena Zakona o dohodnini - ZDoh-2 se upoštevajo normirani odhodki ne več kot 80.000 eurov na nosilca in na drugega člana kmečkega gospodinjstva, ki je vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet oziroma kot član kmečkega gospodinjstva", ErrorType.NonCritical);
                        }
                        else
                        {
                            att01.AddPropertyError("E500", "Znesek normiranih odhodkov ne sme biti večji od " + normRate.MaxNormAmount2 + " evrov");
                        }
                    }
                    else
                    {
                        // Between the two caps, a warning is added. The exact-amount check below
                        // still runs in this case.
                        if (NullToZero(att01.E500) <= normRate.MaxNormAmount2*kmtDejCount && NullToZero(att01.E500) > normRate.MaxNormAmount1)
                        {
                            att01.AddPropertyError("E500", "Normirani odhodki so lahko višji od 40.000 eurov le, če je bila v davčnem letu, za katerega se ugotavlja davčna osnova, pri zavezancu v skladu z zakonom, ki ureja pokojninsko in invalidsko zavarovanje, obvezno zavarovana vsaj ena oseba za polni delovni čas neprekinjeno najmanj pet mesecev.", ErrorType.NonCritical);
                        }

                        // E500 must equal the rate share of E130. Example: at 60 percent, E130 =
                        // 60,000 requires E500 = 36,000. The message quotes the rate from the
                        // norm-rate line.
                        if (NullToZero(att01.E500) != normiraniOdhodkiNaPrehodki)
                        {
                            att01.AddPropertyError("E500", "Znesek v zap. št. 8 mora biti enak " + normRate.Rate + "% zneska davčno priznanih prihodkov iz zap. št. 4.");
                        }
                    }
                }
                else
                {
                    // At or below the threshold, there is no cap check, only the exact-amount
                    // rule.
                    if (NullToZero(att01.E500) != normiraniOdhodkiNaPrehodki)
                    {
                        att01.AddPropertyError("E500", "Znesek v zap. št. 8 mora biti enak " + normRate.Rate + "% zneska davčno priznanih prihodkov iz zap. št. 4.");
                    }
                }
            }

            // The deduction E790 may not exceed the computed tax E780.
            if (NullToZero(att01.E790) > NullToZero(att01.E780))
            {
                att01.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati dohodnine.");
            }

            // A positive E820 is allowed only when E20 is non-zero.
            if (NullToZero(att01.E820) > 0 && NullToZero(att01.E20) == 0)
            {
                att01.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1");
            }

            // Like E10, E830 is required. An empty value fails even though the sign check above
            // passed it.
            if (att01.E830 == null)
            {
                att01.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen.");
            }
        }
    }
}
