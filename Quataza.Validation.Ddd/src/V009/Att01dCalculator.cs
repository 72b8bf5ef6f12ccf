/*
 * Computes the derived figures of an annual business-income return from the entered amounts.
 * CalculateInternal runs in a fixed order: income totals, reductions, the tax base, the tax after
 * reliefs, and finally the advance-payment rows and the monthly or quarterly instalments. Each
 * later step reads fields written by an earlier one. OlajOtroci adds up the dependant relief from
 * the Att13 rows. GetTempRateFromAtt13a computes an average rate from Att13a that replaces the
 * bracket rates. Both the E50 > 0 branch and the Att13a branch reuse the same bracket tables,
 * looked up by the year of PeriodEnd.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V009
{
    /// <summary>
    /// Writes its results into the Att01d section of the loaded document, and into Att13a.TableB
    /// when that attachment has rows. Input fields are nullable and are passed through NullToZero
    /// before any arithmetic.
    /// </summary>
    public class Att01dCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            DDD_DDD data = root.Envelope.Body.DDD_DDD;
            Att01d att01d = data.Att01d;

            // Both period dates must be set, because the code below casts them to DateTime without
            // further checks.
            if (data.PeriodStart == null)
                throw new ApplicationException("Začetek obdobja ni določen");
            if (data.PeriodEnd == null)
                throw new ApplicationException("Konec obdobja ni določen");

            //dohodek
            att01d.E30 = NullToZero(att01d.E40) + NullToZero(att01d.E50) + NullToZero(att01d.E60) + NullToZero(att01d.E70) + NullToZero(att01d.E75) + NullToZero(att01d.E80) + NullToZero(att01d.E83);
            att01d.E90 = NullToZero(att01d.E100) + NullToZero(att01d.E110) + NullToZero(att01d.E115) + NullToZero(att01d.E125) + NullToZero(att01d.E127) + NullToZero(att01d.E128);
            // Income E130 is E10, minus the E30 group, plus the E90 group.
            att01d.E130 = NullToZero(att01d.E10) - NullToZero(att01d.E30) + NullToZero(att01d.E90);

            //skupna znižanja
            att01d.E150 = NullToZero(att01d.E160) + NullToZero(att01d.E170) + NullToZero(att01d.E180) + NullToZero(att01d.E193) + NullToZero(att01d.E196) + NullToZero(att01d.E200) + NullToZero(att01d.E210) + NullToZero(att01d.E220) + NullToZero(att01d.E240) + NullToZero(att01d.E250) + NullToZero(att01d.E260) + NullToZero(att01d.E270) + NullToZero(att01d.E280) + NullToZero(att01d.E290) + NullToZero(att01d.E300) + NullToZero(att01d.E310) + NullToZero(att01d.E320) + NullToZero(att01d.E330) + NullToZero(att01d.E350) + NullToZero(att01d.E370) + NullToZero(att01d.E380) + NullToZero(att01d.E385) + NullToZero(att01d.E395) + NullToZero(att01d.E400) + NullToZero(att01d.E410) + NullToZero(att01d.E420) + NullToZero(att01d.E422) + NullToZero(att01d.E424) + NullToZero(att01d.E426);
            att01d.E430 = NullToZero(att01d.E440) + NullToZero(att01d.E450) + NullToZero(att01d.E455) + NullToZero(att01d.E480) + NullToZero(att01d.E470) + NullToZero(att01d.E490) + NullToZero(att01d.E493) + NullToZero(att01d.E496);
            // E500 is computed the same way from E140 and the two reduction groups.
            att01d.E500 = NullToZero(att01d.E140) - NullToZero(att01d.E150) + NullToZero(att01d.E430);

            //osnova
            decimal? calc = NullToZero(att01d.E130) - NullToZero(att01d.E500);
            // A negative base is stored as its magnitude in E520, with E510 set to 0. Otherwise it
            // goes to E510 and E520 is 0, so at most one of the two is nonzero.
            if (calc < 0 && calc != null)
            {
                att01d.E520 = (calc == null) ? (decimal?)null : calc * -1;
                att01d.E510 = 0;
            }
            else
            {
                att01d.E510 = calc;
                att01d.E520 = 0;
            }

            //davek
            att01d.E530 = NullToZero(att01d.E560) - NullToZero(att01d.E570) + NullToZero(att01d.E580) - NullToZero(att01d.E583);
            att01d.E590 = NullToZero(att01d.E600) + NullToZero(att01d.E610) + NullToZero(att01d.E626);
            // This takes E520 away again and adds the E530 and E590 adjustments. The sign is then
            // split between E630 and E640 in the same way as above.
            calc = NullToZero(att01d.E510) - NullToZero(att01d.E520) + NullToZero(att01d.E530) + NullToZero(att01d.E590);
            if (calc < 0 && calc != null)
            {
                att01d.E640 = (calc == null) ? (decimal?)null : calc * -1;
                att01d.E630 = 0;
            }
            else
            {
                att01d.E630 = calc;
                att01d.E640 = 0;
            }
            att01d.E650 = NullToZero(att01d.E655) + NullToZero(att01d.E660) + NullToZero(att01d.E663) + NullToZero(att01d.E666) + NullToZero(att01d.E675) + NullToZero(att01d.E700) + NullToZero(att01d.E710) + NullToZero(att01d.E720) + NullToZero(att01d.E730) + NullToZero(att01d.E740) + NullToZero(att01d.E745) + NullToZero(att01d.E750) + NullToZero(att01d.E760) + NullToZero(att01d.E751) + NullToZero(att01d.E752) + NullToZero(att01d.E753);
            att01d.E763 = NullToZero(att01d.E630) - NullToZero(att01d.E650);
            // The dependant relief uses the year of PeriodEnd to choose the relief amounts, so it
            // must run after the period checks.
            att01d.E768 = OlajOtroci(data.Att13, ((DateTime)data.PeriodEnd).Year);
            att01d.E765 = NullToZero(att01d.E766) + NullToZero(att01d.E768) + NullToZero(att01d.E769);
            // E770 is floored at zero. A relief larger than the tax leaves E770 at 0 rather than
            // negative.
            calc = NullToZero(att01d.E763) - NullToZero(att01d.E765);
            if (calc < 0 && calc != null)
            {
                att01d.E770 = 0;
            }
            else
            {
                att01d.E770 = calc;
            }

            // This is the income fed into the bracket search. It equals E770 unless the E50 > 0
            // branch widens it.
            decimal dohodek = 0;

            if (att01d.E50 > 0)
            {
                // upokojenec
                dohodek = NullToZero(att01d.E770) + NullToZero(att01d.E50) - NullToZero(att01d.E210);
            }
            else
            {
                dohodek = NullToZero(att01d.E770);
            }

            // The advance table must hold at least two rows, because rows 0 and 1 are indexed
            // directly below. Existing rows are reused and overwritten, and any rows beyond the
            // second are left as they are.
            while (att01d.AdvanceIncomeTax.Count < 2)
            {
                att01d.AdvanceIncomeTax.Add(new Att01d.AdvanceIncomeTaxRowData());
            }

            var firstRow = att01d.AdvanceIncomeTax[0];
            var secondRow = att01d.AdvanceIncomeTax[1];

            // Row one holds the fixed tax up to the bracket floor (floor in B, fixed tax in C).
            // Row two holds the part above the floor (floor in A, income in B, tax in C, rate in
            // D).
            decimal firstRowRowA = 0;
            decimal firstRowRowB = 0;
            decimal firstRowRowC = 0;
            decimal firstRowRowD = 0;

            decimal secondRowRowA = 0;
            decimal secondRowRowB = 0;
            decimal secondRowRowC = 0;
            decimal secondRowRowD = 0;

            // If the PeriodEnd year has no table, earlier years are tried one by one, going back
            // no further than the table for 2000.
            var taxClasses = TaxLoader.GetTaxClassesByYear(((DateTime)data.PeriodEnd).Year);

            if (taxClasses == null || taxClasses.TaxBases == null)
            {
                for (int year = ((DateTime)data.PeriodEnd).Year; (taxClasses == null || taxClasses.TaxBases == null) && year > 2000; year--)
                    taxClasses = TaxLoader.GetTaxClassesByYear(year - 1);
            }

            // Every bracket whose TaxAbove is below the income overwrites the row values, so the
            // last matching bracket in list order decides. Example: brackets (0, 16%) and (8000,
            // fixed 1280, 27%) with income 20000 give row one 8000/1280 and row two
            // 8000/20000/3240/27.
            foreach (TaxBase taxBase in taxClasses.TaxBases)
            {
                if (NullToZero(dohodek) > taxBase.TaxAbove)
                {
                    if (taxBase.TaxAbove == 0)
                    {
                        firstRowRowA = 0;
                        firstRowRowB = 0;
                        firstRowRowC = 0;
                        firstRowRowD = 0;

                        secondRowRowA = 0;
                        secondRowRowB = NullToZero(dohodek);
                        secondRowRowC = NullToZero(dohodek) * taxBase.TaxRate / 100;
                        secondRowRowD = taxBase.TaxRate;
                    }
                    else
                    {
                        firstRowRowA = 0;
                        firstRowRowB = taxBase.TaxAbove;
                        firstRowRowC = taxBase.IncomeTax;
                        firstRowRowD = 0;

                        secondRowRowA = taxBase.TaxAbove;
                        secondRowRowB = NullToZero(dohodek);
                        secondRowRowC = (NullToZero(dohodek) - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                        secondRowRowD = taxBase.TaxRate;
                    }
                }
            }

            // ce je dohodek 0
            if (!(NullToZero(dohodek) > 0))
            {
                // Negative income also ends up here, because only a strictly positive amount keeps
                // the bracket results.
                firstRowRowA = 0;
                firstRowRowB = 0;
                firstRowRowC = 0;
                firstRowRowD = 0;

                secondRowRowA = 0;
                secondRowRowB = 0;
                secondRowRowC = 0;
                secondRowRowD = 0;
            }


            // upokojenec
            if (att01d.E50 > 0)
            {
                // This turns the bracket tax on the widened income into an average rate and
                // applies it to E770 alone. Example: income 10000 with tax 1600 gives 16, so E770
                // 4000 yields 640.
                decimal tempPovp = (decimal)firstRowRowC + secondRowRowC;

                decimal tempRate = 0;

                if (dohodek == 0)
                {
                    // With zero income no average can be formed, so the rate of the first bracket
                    // in the table is used instead.
                    tempRate = taxClasses.TaxBases[0].TaxRate;
                }
                else
                {
                    tempRate = 100 * tempPovp / dohodek;
                }

                firstRowRowA = 0;
                firstRowRowB = 0;
                firstRowRowC = 0;
                firstRowRowD = 0;

                secondRowRowA = 0;
                secondRowRowB = 0;
                secondRowRowC = (decimal)NullToZero(att01d.E770) * tempRate / 100;
                secondRowRowD = tempRate;
            }

            decimal? value;
            // An enclosed Att13a with rows replaces the results of both the bracket and the E50 >
            // 0 branches with its own average rate. The value is kept for the E870 step below.
            if (data.EnclosedAtt13a && data.Att13a.TableA.Count > 0)
            {
                value = GetTempRateFromAtt13a(data.Att13a, ((DateTime)data.PeriodEnd).Year);

                firstRowRowA = 0;
                firstRowRowB = 0;
                firstRowRowC = 0;
                firstRowRowD = 0;

                secondRowRowA = 0;
                secondRowRowB = 0;
                secondRowRowC = (decimal)NullToZero(att01d.E770) * NullToZero(value) / 100;
                secondRowRowD = NullToZero(value);
            }
            else
            {
                value = 0;
            }

            firstRow.E10 = firstRowRowA;
            firstRow.E20 = firstRowRowB;
            firstRow.E30 = firstRowRowC;
            firstRow.E40 = firstRowRowD;

            secondRow.E10 = secondRowRowA;
            secondRow.E20 = secondRowRowB;
            secondRow.E30 = secondRowRowC;
            secondRow.E40 = secondRowRowD;

            // E780 is the sum of both row taxes. In the bracket example above, 1280 + 3240 gives
            // 4520.
            att01d.E780 = (firstRow.E30 == null && secondRow.E30 == null) ? (decimal?)null : firstRow.E30 + secondRow.E30;
            att01d.E810 = NullToZero(att01d.E780) - NullToZero(att01d.E790) + NullToZero(att01d.E800);

            // After deducting E820 and E830, a positive result goes to E840 and a negative one to
            // E850 as its magnitude.
            calc = NullToZero(att01d.E810) - NullToZero(att01d.E820) - NullToZero(att01d.E830);

            if (calc < 0 && calc != null)
            {
                att01d.E850 = (calc == null) ? (decimal?)null : calc * -1;
                att01d.E840 = 0;
            }
            else
            {
                att01d.E840 = calc;
                att01d.E850 = 0;
            }

            // Counts the months of the period. A month counts only if the period starts no later
            // than the 15th or ends on the 16th or later, and the result is at least 1.
            int noMonths = 0;

            if (((DateTime)data.PeriodStart).Year == ((DateTime)data.PeriodEnd).Year)
            {
                // Example: 20 March to 10 December gives 12 - 3 + 1 = 10, then one month is
                // dropped for each end, leaving 8.
                noMonths = ((DateTime)data.PeriodEnd).Month - ((DateTime)data.PeriodStart).Month + 1;
                if (((DateTime)data.PeriodStart).Day > 15)
                    noMonths--;
                if (((DateTime)data.PeriodEnd).Day < 16)
                    noMonths--;
                if (noMonths < 1)
                    noMonths = 1;
            }
            else
            {
                // Across a year end, the same partial-month reductions apply. Example: 31 July to
                // 10 July gives 13, then 12, then 11.
                noMonths = 12 + ((DateTime)data.PeriodEnd).Month - ((DateTime)data.PeriodStart).Month + 1;
                if (((DateTime)data.PeriodStart).Day > 15)
                    noMonths--;
                if (((DateTime)data.PeriodEnd).Day < 16)
                    noMonths--;
                if (noMonths < 1)
                    noMonths = 1;
            }

            // For any of these statuses no advance payments are set. E860–E890 are zeroed and the
            // method stops, keeping the figures computed so far.
            if (data.AssessmentOfTaxStatus.IsRegularTermination || data.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy || data.AssessmentOfTaxStatus.IsStatusChange || data.AssessmentOfTaxStatus.IsCompanyTransfer || data.AssessmentOfTaxStatus.IsDebtEnforcement || data.AssessmentOfTaxStatus.IsAfterTermination)
            {
                att01d.E860 = 0;
                att01d.E870 = 0;
                att01d.E880 = 0;
                att01d.E890 = 0;
                return;
            }
            if (noMonths == 12)
            {
                att01d.E860 = NullToZero(att01d.E770);
            }
            else
            {
                // The tax is scaled to a full year. Example: E770 of 3000 over 10 months gives
                // 3000 × 12 / 10 = 3600.
                att01d.E860 = NullToZero(att01d.E770) * 12 / noMonths;
            }

            if (data.EnclosedAtt13a && data.Att13a.TableA.Count > 0)
            {
                att01d.E870 = NullToZero(att01d.E860) * NullToZero(value) / 100;
            }
            else
            {
                // The same table lookup and year fallback as above. The annualised E860 then goes
                // through the same last-matching-bracket search.
                taxClasses = TaxLoader.GetTaxClassesByYear(((DateTime)data.PeriodEnd).Year);

                if (taxClasses == null || taxClasses.TaxBases == null)
                {
                    for (int year = ((DateTime)data.PeriodEnd).Year; (taxClasses == null || taxClasses.TaxBases == null) && year > 2000; year--)
                        taxClasses = TaxLoader.GetTaxClassesByYear(year - 1);
                }

                decimal tempTax = 0;
                foreach (TaxBase taxBase in taxClasses.TaxBases)
                {
                    if (NullToZero(att01d.E860) > taxBase.TaxAbove)
                    {
                        if (taxBase.TaxAbove == 0)
                        {
                            tempTax = NullToZero(att01d.E860) * taxBase.TaxRate / 100;
                        }
                        else
                        {
                            tempTax = taxBase.IncomeTax + (NullToZero(att01d.E860) - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                        }
                    }
                }
                att01d.E870 = tempTax;
            }

            // Above 400 the yearly advance is split into twelve amounts in E880. Otherwise it is
            // split into four in E890, and the other field is set to 0.
            if (NullToZero(att01d.E870) > 400)
            {
                att01d.E880 = NullToZero(att01d.E870) / 12;
                att01d.E890 = 0;
            }
            else
            {
                att01d.E890 = NullToZero(att01d.E870) / 4;
                att01d.E880 = 0;
            }

        }

        /// <summary>
        /// Adds up the relief for each Att13 row. Each row is prorated by its supported months and
        /// rounded on its own, and the rounded amounts are summed.
        /// </summary>
        private decimal OlajOtroci(Att13 att13, int year)
        {
            decimal totalRelief = 0;
            decimal tempRelief = 0;
            int relativesProcessed = 0;

            var familyRelief = FamilyReliefLoader.GetFamilyReliefByYear(year);
            // Sorting a copy leaves att13.Table in its own order. Sorting by birth year and then
            // TaxNo puts rows with equal keys next to each other for the counting below.
            ArrayList tempTable = new ArrayList(att13.Table);
            tempTable.Sort(new ComparerDataRow());

            string lastTaxNo = "";

            foreach (Att13.RowData dr2 in tempTable)
            {
                int months = 0;
                // The month span is inclusive: months 3 to 8 give 6. A missing, non-positive or
                // reversed span gives 0, which makes the row's relief 0.
                if (dr2.SupportFromMonth != null && dr2.SupportToMonth != null)
                {
                    if (dr2.SupportFromMonth > 0 && dr2.SupportToMonth > 0 && dr2.SupportToMonth >= dr2.SupportFromMonth)
                        months = (int)dr2.SupportToMonth - (int)dr2.SupportFromMonth + 1;
                    else
                        months = 0;
                }
                else
                {
                    months = 0;
                }

                tempRelief = 0;

                // Only rows in this first group of relationships count towards the rank that
                // decides the extra amounts. Four of its relationships get ReliefPrviOtrok and the
                // other two get ReliefInvOtrok.
                if (dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A4 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A5 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.B)
                {
                    if (dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                    {
                        tempRelief += familyRelief.ReliefPrviOtrok;
                    }
                    else
                    {
                        tempRelief += familyRelief.ReliefInvOtrok;
                    }

                    // The rank only advances when TaxNo differs from the previous row in the first
                    // group. Consecutive rows with the same TaxNo therefore share one rank and
                    // receive the same extra amount.
                    if (dr2.TaxNo != lastTaxNo)
                    {
                        relativesProcessed++;
                        lastTaxNo = dr2.TaxNo;
                    }
                    // The second to fifth ranks add ReliefPlus02 to ReliefPlus05. From the sixth
                    // on, ReliefPlus05 plus one ReliefPlus06Vec per rank above five is added, so
                    // rank 7 adds ReliefPlus05 + 2 × ReliefPlus06Vec.
                    if (relativesProcessed == 2)
                        tempRelief += familyRelief.ReliefPlus02;
                    else if (relativesProcessed == 3)
                        tempRelief += familyRelief.ReliefPlus03;
                    else if (relativesProcessed == 4)
                        tempRelief += familyRelief.ReliefPlus04;
                    else if (relativesProcessed == 5)
                        tempRelief += familyRelief.ReliefPlus05;
                    else if (relativesProcessed > 5)
                        tempRelief += familyRelief.ReliefPlus05 + familyRelief.ReliefPlus06Vec * (relativesProcessed - 5);
                }

                // These relationships add ReliefOstaliClani without changing the rank. A row can
                // match only one relationship value, so it takes either this amount or the first
                // group's amounts.
                if (dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.C || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.D || dr2.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
                {
                    tempRelief += familyRelief.ReliefOstaliClani;
                }

                // Example: 6 supported months keep half of the row amount, and 12 or more keep all
                // of it.
                if (months < 12)
                    tempRelief = tempRelief * months / 12;

                tempRelief = CurrencyHelper.EURRoundUp(tempRelief);

                totalRelief += tempRelief;
            }
            return totalRelief;
        }

        private decimal? GetTempRateFromAtt13a(Att13a att13a, int year)
        {
            // E40 is E20 divided by the number of TableA rows. The caller only calls this when
            // TableA has rows, so the divisor is never zero there.
            if (att13a.TableA.Count > 0)
                att13a.TableB.E40 = NullToZero(att13a.TableB.E20) / att13a.TableA.Count;
            else
                att13a.TableB.E40 = NullToZero(att13a.TableB.E20);

            // Finds the bracket table for the year, falling back to earlier years while none with
            // brackets is returned.
            var taxClasses = TaxLoader.GetTaxClassesByYear(year);

            if (taxClasses == null || taxClasses.TaxBases == null)
            {
                for (int i = year; (taxClasses == null || taxClasses.TaxBases == null) && i > 2000; i--)
                    taxClasses = TaxLoader.GetTaxClassesByYear(i - 1);
            }

            // The bracket search on this sum works the same way as in CalculateInternal. Example:
            // E30 7000 plus E20 6000 shared by 2 rows gives a sum of 10000.
            decimal sum = NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40);
            decimal tempTax = 0;

            foreach (TaxBase taxBase in taxClasses.TaxBases)
            {
                if (sum > taxBase.TaxAbove)
                {
                    if (taxBase.TaxAbove == 0)
                    {
                        tempTax = sum * taxBase.TaxRate / 100;
                    }
                    else
                    {
                        tempTax = taxBase.IncomeTax + (sum - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                    }
                }
            }

            att13a.TableB.E50 = tempTax;
            // AverageDegree is the tax as a percentage of the sum, and 0 when the sum is not
            // positive. For tax 1600 on 10000 it is 16, and that value is returned.
            if (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40) > 0)
                att13a.TableB.AverageDegree = NullToZero(att13a.TableB.E50) * 100 / (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40));
            else
                att13a.TableB.AverageDegree = 0;

            return att13a.TableB.AverageDegree;
        }

        public class ComparerDataRow : IComparer
        {
            /// <summary>
            /// Orders rows by YearOfBirth and then by TaxNo. If either birth year is null, the
            /// lifted comparisons are false, so only TaxNo decides.
            /// </summary>
            public int Compare(object x, object y)
            {
                Att13.RowData xdr = (Att13.RowData)x;
                Att13.RowData ydr = (Att13.RowData)y;

                if (xdr.YearOfBirth > ydr.YearOfBirth && xdr.YearOfBirth != null && ydr.YearOfBirth != null)
                    return 1;
                if (xdr.YearOfBirth < ydr.YearOfBirth && xdr.YearOfBirth != null && ydr.YearOfBirth != null)
                    return -1;

                // This uses the default culture-sensitive string.Compare. Equal birth years and
                // equal TaxNo return 0, and ArrayList.Sort may then place those rows in either
                // order.
                if (string.Compare(xdr.TaxNo, ydr.TaxNo) > 0)
                    return 1;
                if (string.Compare(xdr.TaxNo, ydr.TaxNo) < 0)
                    return -1;

                return 0;
            }
        }
    }
}
