/*
 * Reads the return's period and the Att01d attachment, then overwrites its computed lines in a
 * single pass. Each step reads totals written by earlier steps, so the order of the assignments
 * matters. Negative differences are split into pairs of non-negative lines, one holding the amount
 * and one holding zero. The base in E770 is taxed in one of three ways: through the year's TaxBase
 * brackets, at an averaged rate when E50 is positive, or at the rate from GetTempRateFromAtt13a,
 * which also writes into Att13a.TableB. OlajOtroci supplies E768 from the Att13 rows sorted by
 * ComparerDataRow, and finally E770 is scaled to twelve months, taxed again and split into E880 or
 * E890.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Keeps no fields of its own; every result is written back into the Root document object.
    /// </summary>
    public class Att01dCalculator : Calculator
    {
        /// <summary>
        /// Mutates the attachment in place. It either fills every computed line through E890 or
        /// stops at the status check with the advance lines zeroed. A missing input line counts as
        /// zero through NullToZero.
        /// </summary>
        protected override void CalculateInternal()
        {
            // Root comes from the base class and must be this version's Root, otherwise the cast
            // throws InvalidCastException.
            var root = (Root)Root;
            var ddd = root.Envelope.Body.DDD_DDD;
            var att = ddd.Att01d;

            // Both period bounds are required up front because later steps call PeriodEnd.Value
            // and PeriodStart.Value without checking them again.
            if (ddd.PeriodStart == null)
            {
                throw new ApplicationException("Začetek obdobja ni določen");
            }
            if (ddd.PeriodEnd == null)
            {
                throw new ApplicationException("Konec obdobja ni določen");
            }

            // E30 and E90 are plain sums of their sub-lines. E130 then takes E10, subtracts E30
            // and adds E90, so these three lines must be computed in this order.
            att.E30 = NullToZero(att.E40) + NullToZero(att.E50) + NullToZero(att.E60) + NullToZero(att.E70) +
                      NullToZero(att.E75) + NullToZero(att.E80) + NullToZero(att.E83);
            att.E90 = NullToZero(att.E100) + NullToZero(att.E110) + NullToZero(att.E115) + NullToZero(att.E125) +
                      NullToZero(att.E127) + NullToZero(att.E128);
            att.E130 = NullToZero(att.E10) - NullToZero(att.E30) + NullToZero(att.E90);

            // E150 and E430 are sums of their sub-lines, and E500 below depends on both.
            att.E150 = NullToZero(att.E160) + NullToZero(att.E170) + NullToZero(att.E180) + NullToZero(att.E193) +
                       NullToZero(att.E196) + NullToZero(att.E200) + NullToZero(att.E210) + NullToZero(att.E220) +
                       NullToZero(att.E240) + NullToZero(att.E250) + NullToZero(att.E260) + NullToZero(att.E270) +
                       NullToZero(att.E280) + NullToZero(att.E290) + NullToZero(att.E300) + NullToZero(att.E310) +
                       NullToZero(att.E320) + NullToZero(att.E330) + NullToZero(att.E350) + NullToZero(att.E370) +
                       NullToZero(att.E380) + NullToZero(att.E385) + NullToZero(att.E395) + NullToZero(att.E400) +
                       NullToZero(att.E410) + NullToZero(att.E420) + NullToZero(att.E422) + NullToZero(att.E424) +
                       NullToZero(att.E426);

            att.E430 = NullToZero(att.E440) + NullToZero(att.E450) + NullToZero(att.E455) + NullToZero(att.E480) +
                       NullToZero(att.E470) + NullToZero(att.E490) + NullToZero(att.E493) + NullToZero(att.E496);

            att.E500 = NullToZero(att.E140) - NullToZero(att.E150) + NullToZero(att.E430);

            // Splits the difference into two non-negative lines. For E130 5000 and E500 7000,
            // temp1 is -2000, so E520 becomes 2000 and E510 becomes 0. A zero or positive result
            // goes to E510, with E520 set to 0.
            decimal? temp1 = NullToZero(att.E130) - NullToZero(att.E500);
            if (temp1 < 0m && temp1 != null)
            {
                att.E520 = temp1 * (-1);
                att.E510 = 0M;
            }
            else
            {
                att.E510 = temp1;
                att.E520 = 0M;
            }

            // E530 adds E560 and E580 and subtracts E570 and E583.
            att.E530 = NullToZero(att.E560) - NullToZero(att.E570) + NullToZero(att.E580) - NullToZero(att.E583);

            att.E590 = NullToZero(att.E600) + NullToZero(att.E610) + NullToZero(att.E626);

            // Same split as above: a negative total lands in E640 as its absolute value, otherwise
            // it goes to E630.
            decimal? temp2 = NullToZero(att.E510) - NullToZero(att.E520) + NullToZero(att.E530) + NullToZero(att.E590);
            if (temp2 < 0m && temp2 != null)
            {
                att.E640 = temp2 * (-1);
                att.E630 = 0m;
            }
            else
            {
                att.E630 = temp2;
                att.E640 = 0m;
            }

            att.E650 = NullToZero(att.E655) + NullToZero(att.E660) + NullToZero(att.E663) + NullToZero(att.E666) +
                       NullToZero(att.E675) + NullToZero(att.E700) + NullToZero(att.E710) + NullToZero(att.E720) +
                       NullToZero(att.E730) + NullToZero(att.E740) + NullToZero(att.E745) + NullToZero(att.E750) +
                       NullToZero(att.E760) + NullToZero(att.E751) + NullToZero(att.E752) + NullToZero(att.E753);

            // E763 must come after E650, and E768 must be set before E765 sums it.
            att.E763 = NullToZero(att.E630) - NullToZero(att.E650);

            // The family relief is computed from the Att13 rows using the reliefs of the year in
            // which the period ends.
            att.E768 = OlajOtroci(ddd.Att13, ddd.PeriodEnd.Value.Year);

            att.E765 = NullToZero(att.E766) + NullToZero(att.E768) + NullToZero(att.E769);

            // Unlike the earlier splits, a negative result is simply floored: E770 becomes 0 and
            // the shortfall is not kept on any line.
            decimal? temp3 = NullToZero(att.E763) - NullToZero(att.E765);
            if (temp3 < 0m && temp3 != null)
            {
                att.E770 = 0m;
            }
            else
            {
                att.E770 = temp3;
            }

            // xTempRate is the base that is run through the brackets. When E50 is positive, E50 is
            // added and E210 subtracted; for example, E770 10000, E50 3000 and E210 1000 give
            // 12000. A null E50 compares as false and takes the else branch.
            decimal xTempRate = 0;
            if (att.E50 > 0)
            {
                xTempRate = NullToZero(att.E770) + NullToZero(att.E50) - NullToZero(att.E210);
            }
            else
            {
                xTempRate = NullToZero(att.E770);
            }

            // Guarantees two AdvanceIncomeTax rows so that indexes 0 and 1 below exist. Rows
            // already present are reused and overwritten, and rows beyond the second are left as
            // they are.
            while (att.AdvanceIncomeTax.Count < 2)
            {
                att.AdvanceIncomeTax.Add(new Att01d.AdvanceIncomeTaxRowData());
            }

            var rowData = att.AdvanceIncomeTax[0];
            var rowData2 = att.AdvanceIncomeTax[1];
            // The first four t-values fill row 0, the lower fixed part. The second four fill row
            // 1, the part taxed at the marginal rate.
            decimal tStart = 0;
            decimal tTo = 0;
            decimal tStavek = 0;
            decimal tZneski = 0;
            decimal tStart2 = 0;
            decimal tTo2 = 0;
            decimal tStavek2 = 0;
            decimal tZneski2 = 0;

            // If the end year has no brackets, earlier years are tried one at a time down to 2000.
            // The first year that has TaxBases is used.
            var tax = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);

            if (tax == null || tax.TaxBases == null)
            {
                for (int startYear = ddd.PeriodEnd.Value.Year;
                     (tax == null || tax.TaxBases == null) && startYear > 2000;
                     startYear--, tax = TaxLoader.GetTaxClassesByYear(startYear))
                    ;
            }

            // Every bracket whose TaxAbove is below the base overwrites the t-values, so the last
            // match wins; with brackets in ascending TaxAbove, that is the highest bracket
            // reached. Example with brackets at 0 (rate 16) and at 8000 (IncomeTax 1280, rate 27)
            // and a base of 10000: row 0 gets 0 to 8000 and 1280, and row 1 gets 8000 to 10000,
            // 540 and rate 27.
            foreach (TaxBase item in tax.TaxBases)
            {
                if (NullToZero(xTempRate) > item.TaxAbove)
                {
                    // The lowest bracket has no fixed part, so row 0 is zeroed and the whole base
                    // is taxed at that bracket's rate in row 1.
                    if (item.TaxAbove == 0m)
                    {
                        tStart = 0m;
                        tTo = 0m;
                        tStavek = 0;
                        tZneski = 0m;
                        tStart2 = 0m;
                        tTo2 = NullToZero(xTempRate);
                        tZneski2 = NullToZero(xTempRate) * item.TaxRate / 100;
                        tStavek2 = item.TaxRate;
                    }
                    else
                    {
                        tStart = 0m;
                        tTo = item.TaxAbove;
                        tStavek = item.IncomeTax;
                        tZneski = 0m;
                        tStart2 = item.TaxAbove;
                        tTo2 = NullToZero(xTempRate);
                        tZneski2 = (NullToZero(xTempRate) - item.TaxAbove) * item.TaxRate / 100;
                        tStavek2 = item.TaxRate;
                    }
                }
            }

            // A zero or negative base matches no bracket. This block also clears anything set
            // above, so both rows end up zero.
            if (!(NullToZero(xTempRate) > 0m))
            {
                tStart = 0m;
                tTo = 0m;
                tStavek = 0m;
                tZneski = 0m;
                tStart2 = 0m;
                tTo2 = 0m;
                tZneski2 = 0m;
                tStavek2 = 0m;
            }

            // With E50 positive, the bracket result for xTempRate is turned into an average rate
            // that is applied to E770 alone. Example: xsum 1820 on xTempRate 12000 gives xPercent
            // of about 15.17, so E770 10000 yields about 1517 in row 1, and row 0 is zeroed.
            if (att.E50 > 0)
            {
                decimal xsum = tStavek + tZneski2;

                decimal xPercent;
                // Avoids a division by zero by using the first bracket's rate when the adjusted
                // base is zero.
                if (xTempRate == 0)
                {
                    xPercent = tax.TaxBases[0].TaxRate;
                }
                else
                {
                    xPercent = (decimal)100 * xsum / xTempRate;
                }

                tStart = 0;
                tTo = 0;
                tStavek = 0;
                tZneski = 0;
                tStart2 = 0;
                tTo2 = 0;
                tZneski2 = NullToZero(att.E770) * xPercent / 100;
                tStavek2 = xPercent;
            }
            decimal? tempRate;
            // An enclosed Att13a with rows overrides both the bracket result and the E50 result:
            // E770 is taxed at the average rate from GetTempRateFromAtt13a. tempRate is kept for
            // E870 below; without Att13a it is set to 0.
            if (ddd.EnclosedAtt13a && ddd.Att13a.TableA.Count > 0)
            {
                tempRate = GetTempRateFromAtt13a(ddd.Att13a, ddd.PeriodEnd.Value.Year);

                tStart = 0;
                tTo = 0;
                tStavek = 0;
                tZneski = 0;
                tStart2 = 0;
                tTo2 = 0;
                tZneski2 = NullToZero(att.E770) * NullToZero(tempRate) / 100;
                tStavek2 = NullToZero(tempRate);
            }
            else
            {
                tempRate = 0;
            }

            // Row 1 stores the tax amount in E30 and the rate in E40, the reverse of row 0. E780
            // adds the two E30 values, which are the fixed amount and the marginal tax.
            rowData.E10 = tStart;
            rowData.E20 = tTo;
            rowData.E30 = tStavek;
            rowData.E40 = tZneski;

            rowData2.E10 = tStart2;
            rowData2.E20 = tTo2;
            rowData2.E30 = tZneski2;
            rowData2.E40 = tStavek2;

            att.E780 = rowData.E30 + rowData2.E30;

            att.E810 = NullToZero(att.E780) - NullToZero(att.E790) + NullToZero(att.E800);

            // Same split again: a zero or positive balance goes to E840, and a negative one goes
            // to E850 as its absolute value.
            decimal? temp4 = NullToZero(att.E810) - NullToZero(att.E820) - NullToZero(att.E830);
            if (temp4 < 0m && temp4 != null)
            {
                att.E850 = temp4 * (-1);
                att.E840 = 0m;
            }
            else
            {
                att.E840 = temp4;
                att.E850 = 0m;
            }

            // monthCount counts the months of the period. It drops one month when the period starts
            // after day 15 and one when it ends before day 16. For example, day 20 of month 3 to
            // day 10 of month 11 in the same year gives 9 - 1 - 1 = 7. It never falls below 1, so
            // the division below is never by zero.
            int monthCount = 0;
            if (ddd.PeriodStart.Value.Year == ddd.PeriodEnd.Value.Year)
            {
                monthCount = ddd.PeriodEnd.Value.Month - ddd.PeriodStart.Value.Month + 1;
                if (ddd.PeriodStart.Value.Day > 15)
                {
                    monthCount--;
                }
                if (ddd.PeriodEnd.Value.Day < 16)
                {
                    monthCount--;
                }
                if (monthCount < 1)
                {
                    monthCount = 1;
                }
            }
            else
            {
                // For a period that crosses a year end, the end month is counted in the following
                // year; for example, start month 7 and end month 6 give 12 + 6 - 7 + 1 = 12. The
                // partial months are dropped as above.
                monthCount = 12 + ddd.PeriodEnd.Value.Month - ddd.PeriodStart.Value.Month + 1;
                if (ddd.PeriodStart.Value.Day > 15)
                {
                    monthCount--;
                }
                if (ddd.PeriodEnd.Value.Day < 16)
                {
                    monthCount--;
                }

                if (monthCount < 1)
                {
                    monthCount = 1;
                }
            }

            // For any of these statuses no advance payments are set. All four lines are zeroed and
            // the method returns before the annualisation below.
            if (ddd.AssessmentOfTaxStatus.IsRegularTermination ||
                ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy ||
                ddd.AssessmentOfTaxStatus.IsStatusChange || ddd.AssessmentOfTaxStatus.IsCompanyTransfer ||
                ddd.AssessmentOfTaxStatus.IsDebtEnforcement || ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                att.E860 = 0m;
                att.E870 = 0m;
                att.E880 = 0m;
                att.E890 = 0m;
                return;
            }

            // E860 annualises E770: E770 9000 over a monthCount of 9 gives 12000. A twelve-month
            // period copies E770 unchanged.
            if (monthCount == 12)
            {
                att.E860 = NullToZero(att.E770);
            }
            else
            {
                att.E860 = NullToZero(att.E770) * 12 / monthCount;
            }

            // Uses the same Att13a condition as above, so tempRate here is the rate computed
            // there.
            if (ddd.EnclosedAtt13a && ddd.Att13a.TableA.Count > 0)
            {
                att.E870 = NullToZero(att.E860) * NullToZero(tempRate) / 100;
            }
            else
            {
                // Reloads the brackets with the same earlier-year fallback and reruns the bracket
                // formula on E860 instead of xTempRate. Only the total tax is kept: the fixed
                // IncomeTax plus the marginal part.
                tax = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);

                if (tax == null || tax.TaxBases == null)
                {
                    for (int startYear = ddd.PeriodEnd.Value.Year;
                         (tax == null || tax.TaxBases == null) && startYear > 2000;
                         startYear--, tax = TaxLoader.GetTaxClassesByYear(startYear))
                        ;
                }

                decimal tDohracun = 0;
                foreach (TaxBase item2 in tax.TaxBases)
                {
                    if (NullToZero(att.E860) > item2.TaxAbove)
                    {
                        if (item2.TaxAbove == 0m)
                        {
                            tDohracun = NullToZero(att.E860) * item2.TaxRate / 100;
                        }
                        else
                        {
                            tDohracun = item2.IncomeTax +
                                        (NullToZero(att.E860) - item2.TaxAbove) * item2.TaxRate / 100;
                        }
                    }
                }

                att.E870 = tDohracun;
            }

            // The yearly amount goes either to monthly E880 or to quarterly E890, and the other
            // line is set to 0. At exactly 400 the quarterly branch applies.
            if (NullToZero(att.E870) > 400)
            {
                att.E880 = NullToZero(att.E870) / 12;
                att.E890 = 0;
            }
            else
            {
                att.E890 = NullToZero(att.E870) / 4;
                att.E880 = 0;
            }
        }

        //Olaj za otroke
        private decimal OlajOtroci(Att13 att13, int year)
        {
            // j accumulates the relief total, while p holds the relief of one row and is reset for
            // each row.
            decimal j = 0;
            decimal p = 0;
            int legalDependant = 0;
            // The reliefs for the year are read once and shared by all rows.
            var reliefs = FamilyReliefLoader.GetFamilyReliefByYear(year);
            // Sorting a copy by YearOfBirth and then TaxNo gives each child its rank and places
            // rows with the same TaxNo next to each other. Att13.Table itself keeps its order.
            var lines = new ArrayList(att13.Table);
            lines.Sort(new ComparerDataRow());
            string prevEMSO = "";

            foreach (Att13.RowData line in lines)
            {
                // Supported months are To - From + 1 when both values are present, positive and in
                // order; for example, 3 to 8 gives 6. Otherwise the count is 0, which later zeroes
                // the row's relief.
                int support_months = 0;

                if (line.SupportFromMonth != null && line.SupportToMonth != null)
                {
                    if (line.SupportFromMonth > 0 && line.SupportToMonth > 0 &&
                        line.SupportToMonth >= line.SupportFromMonth)
                    {
                        support_months = line.SupportToMonth.Value - line.SupportFromMonth.Value + 1;
                    }
                    else
                    {
                        support_months = 0;
                    }
                }
                else
                {
                    support_months = 0;
                }

                p = 0;
                // Children get a base amount plus a rank supplement. The base is ReliefPrviOtrok
                // for the first four relationships and ReliefInvOtrok for a guardian's or
                // common-law partner's child.
                if (line.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.A4 ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.A5 ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.B)
                {
                    if (line.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
                        line.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
                        line.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
                        line.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                    {
                        p = p + reliefs.ReliefPrviOtrok;
                    }
                    else
                    {
                        p = p + reliefs.ReliefInvOtrok;
                    }

                    // legalDependant is the child's rank. A row whose TaxNo repeats the previous
                    // child's keeps the same rank and receives the relief again.
                    if (line.TaxNo != prevEMSO)
                    {
                        legalDependant++;
                        prevEMSO = line.TaxNo;
                    }

                    // Rank 1 adds no supplement, and ranks 2 to 5 each add their own. From rank 6
                    // on, ReliefPlus05 plus ReliefPlus06Vec for each rank above 5 is added; for
                    // example, rank 7 adds ReliefPlus05 + 2 × ReliefPlus06Vec.
                    if (legalDependant < 6)
                    {
                        switch (legalDependant)
                        {
                            case 2:
                                p += reliefs.ReliefPlus02;
                                break;

                            case 3:
                                p += reliefs.ReliefPlus03;
                                break;

                            case 4:
                                p += reliefs.ReliefPlus04;
                                break;

                            case 5:
                                p += reliefs.ReliefPlus05;
                                break;
                        }
                    }
                    else
                    {
                        p += reliefs.ReliefPlus05 + reliefs.ReliefPlus06Vec * (legalDependant - 5);
                    }
                }

                // Other relationships get ReliefOstaliClani and do not affect the child count.
                if (line.FamilyRelationship == Att13.FamilyRelationshipEnum.C ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.D ||
                    line.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
                {
                    p += reliefs.ReliefOstaliClani;
                }

                // Prorates the relief by supported months: a relief of 2400 over 6 months becomes
                // 1200.
                if (support_months < 12)
                {
                    p = (p * support_months) / 12;
                }

                // Rounding happens on each row before summing, so the total is a sum of rounded
                // row amounts.
                p = CurrencyHelper.EURRoundUp(p);

                j += p;
            }

            return j;
        }

        //Ce je k DURS-u priložen obrazec DURS_ATT_13a, potem izračunam V-870.
        private decimal? GetTempRateFromAtt13a(Att13a att13a, int year)
        {
            // Writes derived values back into att13a.TableB. E40 is E20 divided by the number of
            // TableA rows, E50 is the bracket tax, and AverageDegree is the rate returned.
            if (att13a.TableA.Count > 0)
            {
                att13a.TableB.E40 = NullToZero(att13a.TableB.E20) / att13a.TableA.Count;
            }
            else
            {
                att13a.TableB.E40 = NullToZero(att13a.TableB.E20);
            }

            // Uses the same earlier-year fallback as CalculateInternal.
            TaxClasses tax = TaxLoader.GetTaxClassesByYear(year);
            if (tax == null || tax.TaxBases == null)
            {
                for (int startYear = year; (tax == null || tax.TaxBases == null) && startYear > 2000; startYear--, tax = TaxLoader.GetTaxClassesByYear(startYear))
                    ;
            }

            // Example: E30 6000 and E20 8000 over 2 rows give E40 4000 and an xSum of 10000. With
            // the brackets from the example above, E50 is 1820 and AverageDegree is 18.2.
            decimal xSum = NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40);
            decimal tDohracun = 0;
            foreach (TaxBase item2 in tax.TaxBases)
            {
                if (xSum > item2.TaxAbove)
                {
                    if (item2.TaxAbove == 0)
                    {
                        tDohracun = xSum * item2.TaxRate / 100;
                    }
                    else
                    {
                        tDohracun = item2.IncomeTax + (xSum - item2.TaxAbove) * item2.TaxRate / 100;
                    }
                }
            }

            att13a.TableB.E50 = tDohracun;

            // A zero or negative sum returns a rate of 0 instead of dividing.
            if (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40) > 0)
            {
                att13a.TableB.AverageDegree = NullToZero(att13a.TableB.E50) * 100 /
                                              (NullToZero(att13a.TableB.E30) +
                                               NullToZero(att13a.TableB.E40));
            }
            else
            {
                att13a.TableB.AverageDegree = 0;
            }

            return att13a.TableB.AverageDegree;
        }

        /// <summary>
        /// Orders Att13 rows by YearOfBirth ascending (a missing year first), so older rows come
        /// first, and then by TaxNo using string.Compare. Equal rows compare as 0, and
        /// ArrayList.Sort does not keep their input order.
        /// </summary>
        public class ComparerDataRow : IComparer
        {
            public int Compare(object x, object y)
            {
                Att13.RowData rowX = (Att13.RowData)x;
                Att13.RowData rowY = (Att13.RowData)y;

                if (rowX.YearOfBirth > rowY.YearOfBirth || (rowX.YearOfBirth != null && rowY.YearOfBirth == null))
                    return 1;
                if (rowX.YearOfBirth < rowY.YearOfBirth || (rowX.YearOfBirth == null && rowY.YearOfBirth != null))
                    return -1;
                if (string.Compare(rowX.TaxNo, rowY.TaxNo) > 0)
                    return 1;
                if (string.Compare(rowX.TaxNo, rowY.TaxNo) < 0)
                    return -1;
                return 0;
            }
        }
    }
}
