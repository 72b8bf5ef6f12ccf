/*
 * Computes the derived rows of a DDD_DDD form in place, reading input rows from
 * Root.Envelope.Body.DDD_DDD and writing totals, splits and tax figures back into the same object.
 * CalculateInternal runs top to bottom through row sums, positive/negative splits, the relief
 * total from OlajOtroci, the two AdvanceIncomeTax rows, E780 to E850, and finally the annualised
 * base and the instalment rows E860 to E890. Progressive tax is worked out against the bracket
 * list TaxLoader returns for the year of PeriodEnd. GetTempRateFromAtt13a supplies an average rate
 * that overrides the bracket result when Att13a is enclosed. ComparerDataRow orders Att13 rows so
 * OlajOtroci can count distinct TaxNo values in birth-year order.
 */
using System;
using System.Collections;
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Validation.Ddd;

namespace Quataza.Validation.Ddd.V004
{
    public class DddCalculator : Calculator
    {
        /// <summary>
        /// Both period dates must be set, because PeriodEnd's year selects the relief and bracket
        /// tables and both dates feed monthCount. The checks throw before any row is
        /// written, so a rejected form is left unchanged.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root Root = (Root)base.Root;
            DDD_DDD DDD_DDD = Root.Envelope.Body.DDD_DDD;

            if (!DDD_DDD.PeriodStart.HasValue)
            {
                throw new ApplicationException("Začetek obdobja ni določen");
            }
            if (!DDD_DDD.PeriodEnd.HasValue)
            {
                throw new ApplicationException("Konec obdobja ni določen");
            }

            //17.(E30)
            DDD_DDD.E30 = NullToZero(DDD_DDD.E40) + NullToZero(DDD_DDD.E50) + NullToZero(DDD_DDD.E60) + NullToZero(DDD_DDD.E70) + NullToZero(DDD_DDD.E75) + NullToZero(DDD_DDD.E80);
            //18.(E90)
            DDD_DDD.E90 = NullToZero(DDD_DDD.E100) + NullToZero(DDD_DDD.E110) + NullToZero(DDD_DDD.E115) + NullToZero(DDD_DDD.E125);
            //19.(E130)
            DDD_DDD.E130 = NullToZero(DDD_DDD.E10) - NullToZero(DDD_DDD.E30) + NullToZero(DDD_DDD.E90);
            //20.(E150)
            DDD_DDD.E150 = NullToZero(DDD_DDD.E160) + NullToZero(DDD_DDD.E170) + NullToZero(DDD_DDD.E180) + NullToZero(DDD_DDD.E193) +
                NullToZero(DDD_DDD.E196) + NullToZero(DDD_DDD.E200) + NullToZero(DDD_DDD.E210) + NullToZero(DDD_DDD.E220) +
                NullToZero(DDD_DDD.E240) + NullToZero(DDD_DDD.E250) + NullToZero(DDD_DDD.E260) + NullToZero(DDD_DDD.E270) +
                NullToZero(DDD_DDD.E280) + NullToZero(DDD_DDD.E290) + NullToZero(DDD_DDD.E300) + NullToZero(DDD_DDD.E310) +
                NullToZero(DDD_DDD.E320) + NullToZero(DDD_DDD.E330) + NullToZero(DDD_DDD.E350) + NullToZero(DDD_DDD.E370) +
                NullToZero(DDD_DDD.E380) + NullToZero(DDD_DDD.E385) + NullToZero(DDD_DDD.E395) + NullToZero(DDD_DDD.E400) +
                NullToZero(DDD_DDD.E410) + NullToZero(DDD_DDD.E420);
            //21.(E430)
            DDD_DDD.E430 = NullToZero(DDD_DDD.E440) + NullToZero(DDD_DDD.E450) + NullToZero(DDD_DDD.E455) + NullToZero(DDD_DDD.E480) + 
                NullToZero(DDD_DDD.E470) + NullToZero(DDD_DDD.E490);
             //22.(E500)
            DDD_DDD.E500 = NullToZero(DDD_DDD.E140) - NullToZero(DDD_DDD.E150) + NullToZero(DDD_DDD.E430);
            //23.(E510)
            decimal? d = NullToZero(DDD_DDD.E130) - NullToZero(DDD_DDD.E500);
            // A negative difference is stored as a positive amount in E520 with E510 zeroed;
            // otherwise it goes to E510 and E520 is zeroed, so at most one of the pair is
            // non-zero. Example: E130 = 1000 and E500 = 1500 give d = -500, so E520 = 500 and E510
            // = 0.
            if (d < 0 && d != null)
            {
                DDD_DDD.E520 = (d != null) ? d * -1 : d;
                DDD_DDD.E510 = 0;
            }
            else
            {
                DDD_DDD.E510 = d;
                DDD_DDD.E520 = 0;
            }

            //24.(E530)
            DDD_DDD.E530 = NullToZero(DDD_DDD.E540) - NullToZero(DDD_DDD.E550) + NullToZero(DDD_DDD.E560) - NullToZero(DDD_DDD.E570) + NullToZero(DDD_DDD.E580);
            //25.(E590)
            DDD_DDD.E590 = NullToZero(DDD_DDD.E600) + NullToZero(DDD_DDD.E610) + NullToZero(DDD_DDD.E620);
            //26.(E630)
            decimal? e = NullToZero(DDD_DDD.E510) - NullToZero(DDD_DDD.E520) + NullToZero(DDD_DDD.E530) + NullToZero(DDD_DDD.E590);
            // Same split as E510/E520. Since one of E510 and E520 is always zero, E510 - E520
            // restores the signed result of the previous step before E530 and E590 are added.
            if (e < 0 && e != null)
            {
                DDD_DDD.E640 = (e != null) ? e * -1 : e;
                DDD_DDD.E630 = 0;
            }
            else
            {
                DDD_DDD.E630 = e;
                DDD_DDD.E640 = 0;
            }

            //27.(E650)
            DDD_DDD.E650 = NullToZero(DDD_DDD.E655) + NullToZero(DDD_DDD.E660) + NullToZero(DDD_DDD.E663) + NullToZero(DDD_DDD.E666) +
                NullToZero(DDD_DDD.E675) + NullToZero(DDD_DDD.E680) + NullToZero(DDD_DDD.E690) + NullToZero(DDD_DDD.E700) +
                NullToZero(DDD_DDD.E710) + NullToZero(DDD_DDD.E720) + NullToZero(DDD_DDD.E730) + NullToZero(DDD_DDD.E740) +
                NullToZero(DDD_DDD.E745) + NullToZero(DDD_DDD.E750) + NullToZero(DDD_DDD.E760);
            //28.(E763)
            DDD_DDD.E763 = NullToZero(DDD_DDD.E630) - NullToZero(DDD_DDD.E650);
            //29.(E768)
            DDD_DDD.E768 = OlajOtroci(DDD_DDD.Att13, ((DateTime) DDD_DDD.PeriodEnd).Year);
            //30.(E770)
            decimal? f = NullToZero(DDD_DDD.E763) - NullToZero(DDD_DDD.E766) - NullToZero(DDD_DDD.E768);
            // E768 is the relief total from OlajOtroci for the year of PeriodEnd. A negative base
            // is clamped to zero here, with no companion row receiving the shortfall, so E770 is
            // never below zero.
            if (f < 0 && f != null)
            {
                DDD_DDD.E770 = 0;
            }
            else
            {
                DDD_DDD.E770 = f;
            }
            //izpis akontacije
            decimal akontacija = 0;
            // akontacija is the amount taxed by the brackets below. When E50 is positive it is
            // E770 + E50 - E210, otherwise E770 alone; a null E50 compares false and takes the
            // second branch.
            if (DDD_DDD.E50 > 0 && DDD_DDD.E50 != null)
            {
                akontacija = NullToZero(DDD_DDD.E770) + NullToZero(DDD_DDD.E50) - NullToZero(DDD_DDD.E210);
            }
            else
            {
                akontacija = NullToZero(DDD_DDD.E770);
            }

            // Guarantees that indexes 0 and 1 exist before Row1 and Row2 are read. A list that
            // already has two or more rows keeps its extra rows untouched, and only the first two
            // are overwritten.
            while (DDD_DDD.AdvanceIncomeTax.Count < 2)
                DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());

            DDD_DDD.AdvanceIncomeTaxRowData Row1 = DDD_DDD.AdvanceIncomeTax[0];
            DDD_DDD.AdvanceIncomeTaxRowData Row2 = DDD_DDD.AdvanceIncomeTax[1];

            decimal iRow1E10 = 0;
            decimal iRow1E20 = 0;
            decimal iRow1E30 = 0;
            decimal iRow1E40 = 0;
            decimal iRow2E10 = 0;
            decimal iRow2E20 = 0;
            decimal iRow2E30 = 0;
            decimal iRow2E40 = 0;

            // Each bracket whose TaxAbove is below akontacija overwrites the locals, so the last
            // such entry in list order wins; this is the highest bracket only if TaxBases is
            // ordered by ascending TaxAbove. For the zero-threshold bracket, all of akontacija is
            // taxed at TaxRate in Row2. Otherwise Row1 carries the fixed IncomeTax up to TaxAbove
            // and Row2 carries the excess at TaxRate. Example: akontacija 20000, TaxAbove 8000,
            // IncomeTax 1280 and TaxRate 27 give Row1.E30 = 1280 and Row2.E30 = 12000 * 27 / 100 =
            // 3240.
            TaxClasses TC = TaxLoader.GetTaxClassesByYear(((DateTime)DDD_DDD.PeriodEnd).Year);

            foreach (TaxBase tb in TC.TaxBases) 
            {
                if (NullToZero(akontacija) > tb.TaxAbove)
                {
                    if (tb.TaxAbove == 0)
                    {
                        iRow1E10 = 0;
                        iRow1E20 = 0;
                        iRow1E30 = 0;
                        iRow1E40 = 0;

                        iRow2E10 = 0;
                        iRow2E20 = NullToZero(akontacija);
                        iRow2E30 = NullToZero(akontacija) * tb.TaxRate / 100;
                        iRow2E40 = tb.TaxRate;
                    }
                    else
                    {
                        iRow1E10 = 0;
                        iRow1E20 = tb.TaxAbove;
                        iRow1E30 = tb.IncomeTax;
                        iRow1E40 = 0;

                        iRow2E10 = tb.TaxAbove;
                        iRow2E20 = NullToZero(akontacija);
                        iRow2E30 = (NullToZero(akontacija) - tb.TaxAbove) * tb.TaxRate / 100;
                        iRow2E40 = tb.TaxRate;
                    }
                }
            }
            // A zero or negative akontacija leaves both rows entirely zero, whatever the loop set.
            if (!(NullToZero(akontacija) > 0))
            {
                iRow1E10 = 0;
                iRow1E20 = 0;
                iRow1E30 = 0;
                iRow1E40 = 0;

                iRow2E10 = 0;
                iRow2E20 = 0;
                iRow2E30 = 0;
                iRow2E40 = 0;
            }

            // With a positive E50, the bracket tax is turned into an average rate and applied to
            // E770 alone, replacing both rows. Example: sum 4520 on akontacija 20000 gives iraDeg
            // 22.6, so E770 = 15000 yields Row2.E30 = 3390.
            if (DDD_DDD.E50 > 0 && DDD_DDD.E50 != null) 
            {
                decimal sum = iRow1E30 + iRow2E30;
                decimal iraDeg;

                // Avoids dividing by zero: with no akontacija, the rate of the first entry in
                // TaxBases is used instead.
                if (akontacija == 0)
                {
                    iraDeg = TC.TaxBases[0].TaxRate; 
                }
                else
                {
                    iraDeg = 100 * sum / akontacija;
                }
                
                iRow1E10 = 0;
                iRow1E20 = 0;
                iRow1E30 = 0;
                iRow1E40 = 0;

                iRow2E10 = 0;
                iRow2E20 = 0;
                iRow2E30 = NullToZero(DDD_DDD.E770) * iraDeg / 100;
                iRow2E40 = iraDeg;
            }

            decimal? tempRate = 0;
            // When Att13a is enclosed and TableA has rows, its average rate takes precedence over
            // both earlier results, so this block must stay after them. tempRate is reused for
            // E870 later, which is why it must be zero when this branch is not taken.
            if (DDD_DDD.EnclosedAtt13a && DDD_DDD.Att13a.TableA.Count > 0)
            {
                tempRate = GetTempRateFromAtt13a(DDD_DDD.Att13a, ((DateTime)DDD_DDD.PeriodEnd).Year);

                iRow1E10 = 0;
                iRow1E20 = 0;
                iRow1E30 = 0;
                iRow1E40 = 0;

                iRow2E10 = 0;
                iRow2E20 = 0;
                iRow2E30 = NullToZero(DDD_DDD.E770) * NullToZero(tempRate) / 100;
                iRow2E40 = NullToZero(tempRate);
            }
            else
            {
                tempRate = 0;
            }



            //akontacija
            Row1.E10 = iRow1E10;
            // The locals are copied to the rows only after every override has been applied, so
            // each row field is written exactly once.
            Row1.E20 = iRow1E20;
            Row1.E30 = iRow1E30;
            Row1.E40 = iRow1E40;
            Row2.E10 = iRow2E10;
            Row2.E20 = iRow2E20;
            Row2.E30 = iRow2E30;
            Row2.E40 = iRow2E40;

            //dohodnina
            DDD_DDD.E780 = Row1.E30 + Row2.E30;
            // E780 is the sum of the two rows' tax, and E810 subtracts E790 and E800 from it. The
            // next step subtracts E820 and E830 and splits the signed result into E840 for a
            // positive amount and E850 for the magnitude of a negative one.
            DDD_DDD.E810 = NullToZero(DDD_DDD.E780) - NullToZero(DDD_DDD.E790) - NullToZero(DDD_DDD.E800);

            decimal? e831 = NullToZero(DDD_DDD.E810) - NullToZero(DDD_DDD.E820) - NullToZero(DDD_DDD.E830);

            if (e831 < 0 && e831 != null)
            {
                DDD_DDD.E850 = (e831 != null) ? e831 * -1 : e831;
                DDD_DDD.E840 = 0;
            }
            else
            {
                DDD_DDD.E840 = e831;
                DDD_DDD.E850 = 0;
            }

            // monthCount counts the months of the period. The start month is dropped when the start day is
            // after 15, and the end month when the end day is before 16. Example in one year:
            // start day 20 of month 3 and end day 10 of month 11 give 11 - 3 + 1 = 9, minus one
            // for each adjustment, so monthCount = 7.
            int monthCount = 0;

            if (DDD_DDD.PeriodStart.Value.Year == DDD_DDD.PeriodEnd.Value.Year)
            {
                monthCount = ((DateTime)DDD_DDD.PeriodEnd).Month - DDD_DDD.PeriodStart.Value.Month + 1;
                if (DDD_DDD.PeriodStart.Value.Day > 15)
                {
                    monthCount--;
                }

                if (DDD_DDD.PeriodEnd.Value.Day < 16)
                {
                    monthCount--;
                }

                // monthCount is kept at least 1, here and in the cross-year branch, so the division by monthCount
                // for E860 cannot fail.
                if (monthCount < 1)
                {
                    monthCount = 1;
                }
            }
            else
            {
                // A period crossing a year adds 12 to the end month, counting exactly one year
                // boundary, with the same day adjustments. Example: start day 5 of month 10 and
                // end day 31 of month 3 give 12 + 3 - 10 + 1 = 6, with no adjustment.
                monthCount = (12 + DDD_DDD.PeriodEnd.Value.Month) - DDD_DDD.PeriodStart.Value.Month + 1; //načeloma

                if (DDD_DDD.PeriodStart.Value.Day > 15)
                {
                    monthCount--;
                }
                if (DDD_DDD.PeriodEnd.Value.Day < 16)
                {
                    monthCount--;
                }
                if (monthCount < 1)
                {
                    monthCount = 1;
                }
            }

            // E860 scales E770 to a full year. Example: E770 = 7000 with monthCount = 7 gives 7000 * 12 /
            // 7 = 12000.
            if (monthCount == 12)
            {
                DDD_DDD.E860 = NullToZero(DDD_DDD.E770);
            }
            else
            {
                DDD_DDD.E860 = NullToZero(DDD_DDD.E770) * 12 / monthCount;
            }

            // E870 is the tax on the annualised E860. It uses the Att13a average rate when that
            // branch set tempRate, and otherwise the same bracket rule as above, where the last
            // matching bracket in list order wins.
            if (DDD_DDD.EnclosedAtt13a && DDD_DDD.Att13a.TableA.Count > 0)
            {
                DDD_DDD.E870 = NullToZero(DDD_DDD.E860) * NullToZero(tempRate) / 100;              
            }
            else
            {
                TC = TaxLoader.GetTaxClassesByYear(((DateTime)DDD_DDD.PeriodEnd).Year);
                decimal iDohodnina = 0;
                foreach (TaxBase tb in TC.TaxBases)
                {
                    if(NullToZero(DDD_DDD.E860) > tb.TaxAbove)
                    {
                        if (tb.TaxAbove == 0)
                        {
                            iDohodnina = NullToZero(DDD_DDD.E860) * tb.TaxRate / 100;
                        }
                        else
                        {
                            iDohodnina = tb.IncomeTax + (NullToZero(DDD_DDD.E860) - tb.TaxAbove) * tb.TaxRate / 100;
                        }
                    }
                }
                DDD_DDD.E870 = iDohodnina;
            }

            // Above 400, the annual tax E870 is split into twelve instalments in E880; otherwise
            // it is split into four in E890, and the unused row is set to zero. Example: E870 =
            // 1200 gives E880 = 100, while E870 = 400 gives E890 = 100.
            if (NullToZero(DDD_DDD.E870) > 400)
            {
                DDD_DDD.E880 = (NullToZero(DDD_DDD.E870) / 12);
                DDD_DDD.E890 = 0;
            }
            else
            {
                DDD_DDD.E890 = (NullToZero(DDD_DDD.E870) / 4);
                DDD_DDD.E880 = 0;
            }
        }

        /// <summary>
        /// Sums a relief per Att13 row after sorting a copy of the rows with ComparerDataRow, so
        /// att13.Table itself is not reordered. ctrIndices counts rows of the child relationship
        /// group and rises only when TaxNo differs from the previous such row's. Repeated adjacent
        /// TaxNo values therefore share one index and one supplement level.
        /// </summary>
        private decimal OlajOtroci(Att13 att13, int year)
        {
            decimal reliefSk = 0;
            decimal reliefFi = 0;
            int ctrIndices = 0;
            FamilyRelief FR = FamilyReliefLoader.GetFamilyReliefByYear(year);
            ArrayList AL = new ArrayList(att13.Table);
            AL.Sort(new ComparerDataRow());

            string poprZt = "";

            foreach (Att13.RowData ddr in AL)
            {
                int months = 12;

                // months is always overwritten here. A valid range gives its inclusive length, so
                // 3 to 8 gives 6. A missing, zero or reversed range gives 0, which later scales
                // that row's relief to zero.
                if (ddr.SupportFromMonth != null && ddr.SupportToMonth != null && ddr.SupportFromMonth > 0 && ddr.SupportToMonth > 0 && ddr.SupportToMonth >= ddr.SupportFromMonth)
                {
                    months = (int)ddr.SupportToMonth - (int)ddr.SupportFromMonth + 1;
                }
                else
                {
                    months = 0;
                }

                // reliefFi is reset for each row, so each row's amount is computed and rounded on
                // its own.
                reliefFi = 0;

                if ((ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A1) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A2) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A3) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A4) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A5) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.B))
                {
                    if ((ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A1) ||
                        (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A2) ||
                        (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A3) ||
                        (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.A4))
                    {
                        reliefFi = reliefFi + FR.ReliefPrviOtrok;
                    }
                    else
                    {
                        reliefFi = reliefFi + FR.ReliefInvOtrok;
                    }
                    // Index 1 matches no case in the switch below, so only the second and later
                    // distinct TaxNo values receive a supplement.
                    if (ddr.TaxNo != poprZt)
                    {
                        ctrIndices += 1;
                        poprZt = ddr.TaxNo;
                    }
                    if (ctrIndices < 6)
                    {
                        switch (ctrIndices)
                        {
                            case 2:
                                reliefFi = reliefFi + FR.ReliefPlus02;
                                break;
                            case 3:
                                reliefFi = reliefFi + FR.ReliefPlus03;
                                break;
                            case 4:
                                reliefFi = reliefFi + FR.ReliefPlus04;
                                break;
                            case 5:
                                reliefFi = reliefFi + FR.ReliefPlus05;
                                break;
                        }
                    }
                    else
                    {
                        // From the sixth index on, ReliefPlus05 is added plus ReliefPlus06Vec for
                        // each index past five. Index 7 adds ReliefPlus05 + 2 * ReliefPlus06Vec.
                        reliefFi = reliefFi + FR.ReliefPlus05 + FR.ReliefPlus06Vec * (ctrIndices - 5);
                    }
                }

                // These relationships add ReliefOstaliClani but do not advance ctrIndices. A
                // relationship in neither group adds nothing.
                if ((ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.C) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.D) || 
                    (ddr.FamilyRelationship == Quataza.Classes.Ddd.V004.Att13.FamilyRelationshipEnum.E))
                {
                    reliefFi = reliefFi + FR.ReliefOstaliClani;
                }

                // Rows with fewer than 12 months are prorated, so a 6-month row receives half; a
                // count above 12 is not scaled. Each row is rounded with EURRoundUp before being
                // added, so the total is a sum of rounded amounts.
                if (months < 12)
                {
                    reliefFi = reliefFi * months / 12;
                }

                reliefFi = CurrencyHelper.EURRoundUp(reliefFi);

                reliefSk = reliefSk + reliefFi;
            }

            return reliefSk;
        }

        /// <summary>
        /// Writes TableB.E40, E50 and AverageDegree on the passed object, then returns
        /// AverageDegree. E40 is E20 divided by the TableA row count, and the tax on E30 + E40 uses
        /// the same bracket loop as CalculateInternal. Example: E30 = 10000 and E40 = 5000 with tax
        /// 3000 give 3000 * 100 / 15000 = 20.
        /// </summary>
        private decimal? GetTempRateFromAtt13a(Att13a att13a, int year)
        {
            if (att13a.TableA.Count > 0)
            {
                att13a.TableB.E40 = NullToZero(att13a.TableB.E20) / att13a.TableA.Count;
            }
            else
            {
                att13a.TableB.E40 = NullToZero(att13a.TableB.E20);
            }

            TaxClasses TC = TaxLoader.GetTaxClassesByYear(year);

            decimal avgWage = NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40);
            decimal wageTax = 0;

            foreach (TaxBase tb in TC.TaxBases)
            {
                if (avgWage > tb.TaxAbove)
                {
                    if (tb.TaxAbove == 0)
                    {
                        wageTax = avgWage * tb.TaxRate / 100;
                    }
                    else
                    {
                        wageTax = tb.IncomeTax + (avgWage - tb.TaxAbove) * tb.TaxRate / 100;
                    }
                }
            }

            att13a.TableB.E50 = wageTax;


            // A zero or negative wage base gives a rate of 0 instead of dividing by zero.
            if (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40) > 0)
            {
                att13a.TableB.AverageDegree = NullToZero(att13a.TableB.E50) * 100 / (NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40));
            }
            else
            {
                att13a.TableB.AverageDegree = 0;
            }

            return att13a.TableB.AverageDegree;
        }

        #region Sort

        /// <summary>
        /// Orders Att13 rows by ascending YearOfBirth, with a null year before any year, then by
        /// TaxNo using culture-sensitive String.Compare, and returns 0 only when both keys match. ArrayList.Sort is not stable,
        /// so rows equal on both keys may come out in any order.
        /// </summary>
        public class ComparerDataRow : IComparer
        {
            public Int32 Compare(object x, object y)
            {
                Att13.RowData _x = (Att13.RowData)x;
                Att13.RowData _y = (Att13.RowData)y;

                if (_x.YearOfBirth > _y.YearOfBirth || (_x.YearOfBirth != null && _y.YearOfBirth == null))
                {
                    return 1;
                }
                if (_x.YearOfBirth < _y.YearOfBirth || (_x.YearOfBirth == null && _y.YearOfBirth != null))
                {
                    return -1;
                }

                if (String.Compare(_x.TaxNo, _y.TaxNo) > 0)
                {
                    return 1;
                }
                if (String.Compare(_x.TaxNo, _y.TaxNo) < 0)
                {
                    return -1;
                }

                return 0;
            }
        }

        #endregion
    }
}
