/*
 * Fills every derived figure of the return in one pass over the DDD_DDD body, and each stage reads
 * totals written by the stage before it. Row groups are summed into subtotals, and signed
 * differences are split into non-negative pairs. The Att13 relief is subtracted to give the base
 * E770, which is taxed either by the year's brackets or, when Att13a is enclosed, at a flat
 * average rate. The base is then scaled to twelve months to size monthly or quarterly advances.
 */
namespace Quataza.Validation.Ddd.V007
{
    using System;
    using System.Collections;
    using System.Deployment.Application;
    using Quataza.Classes.Common;
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Classes.Ddd.V007;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

    public class DddCalculator : Calculator
    {
        /// <summary>
        /// Orders Att13 rows by year of birth (a missing year first), then by tax number, so rows
        /// that share both end up next to each other; OlajOtroci relies on that to count each
        /// child once. string.Compare places a null tax number before any other.
        /// </summary>
        public class ComparerDataRow : IComparer
        {
            public int Compare(object x, object y)
            {
                Att13.RowData rowA = (Att13.RowData)x;
                Att13.RowData rowB = (Att13.RowData)y;
                if (rowA.YearOfBirth > rowB.YearOfBirth || (rowA.YearOfBirth != null && rowB.YearOfBirth == null)) return 1;
                if (rowA.YearOfBirth < rowB.YearOfBirth || (rowA.YearOfBirth == null && rowB.YearOfBirth != null)) return -1;
                if (string.Compare(rowA.TaxNo, rowB.TaxNo) > 0) return 1;
                if (string.Compare(rowA.TaxNo, rowB.TaxNo) < 0) return -1;
                return 0;
            }
        }

        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            // Later steps read Year, Month and Day of both dates through .Value, so a missing date
            // stops the calculation here with an ApplicationException.
            if (ddd.PeriodStart == null) throw new ApplicationException("Začetek obdobja ni določen");
            if (ddd.PeriodEnd == null) throw new ApplicationException("Konec obdobja ni določen");
            ddd.E30 = NullToZero(ddd.E40) + NullToZero(ddd.E50) + NullToZero(ddd.E60) + NullToZero(ddd.E70) + NullToZero(
                    ddd.E75) + NullToZero(ddd.E80) + NullToZero(ddd.E83);

            ddd.E90 = NullToZero(ddd.E100) + NullToZero(ddd.E110) + NullToZero(ddd.E115) + NullToZero(ddd.E125) +
                    NullToZero(ddd.E127);

            // Example: E10 1000, E30 300 and E90 50 give E130 750.
            ddd.E130 = NullToZero(ddd.E10) - NullToZero(ddd.E30) + NullToZero(ddd.E90);

            ddd.E150 = NullToZero(ddd.E160) + NullToZero(ddd.E170) +
                 NullToZero(ddd.E180) + NullToZero(ddd.E193) + NullToZero(ddd.E196) + NullToZero(ddd.E200) +
                 NullToZero(ddd.E210) + NullToZero(ddd.E220) + NullToZero(ddd.E240) + NullToZero(ddd.E250) +
                 NullToZero(ddd.E260) + NullToZero(ddd.E270) + NullToZero(ddd.E280) + NullToZero(ddd.E290) +
                 NullToZero(ddd.E300) + NullToZero(ddd.E310) + NullToZero(ddd.E320) + NullToZero(ddd.E330) +
                 NullToZero(ddd.E350) + NullToZero(ddd.E370) + NullToZero(ddd.E380) + NullToZero(ddd.E385) +
                 NullToZero(ddd.E395) + NullToZero(ddd.E400) + NullToZero(ddd.E410) + NullToZero(ddd.E420) +
                 NullToZero(ddd.E422) + NullToZero(ddd.E424) + NullToZero(ddd.E426);

            ddd.E430 = NullToZero(ddd.E440) + NullToZero(ddd.E450) +
                NullToZero(ddd.E455) +
                NullToZero(ddd.E480) + NullToZero(ddd.E470) +
                NullToZero(ddd.E490) + NullToZero(ddd.E493) + NullToZero(ddd.E496);

            ddd.E500 = NullToZero(ddd.E140) - NullToZero(ddd.E150) + NullToZero(ddd.E430);

            // The signed difference is split so that at most one of E510 and E520 is nonzero. A
            // difference of -200 gives E520 200 and E510 0; a difference of 200 gives E510 200 and
            // E520 0.
            decimal? E410AGrtRez = NullToZero(ddd.E130) - NullToZero(ddd.E500);
            if (E410AGrtRez != null && E410AGrtRez < 0)
            {
                ddd.E520 = E410AGrtRez * -1;
                ddd.E510 = 0;
            }
            else
            {
                ddd.E510 = E410AGrtRez;
                ddd.E520 = 0;
            }

            ddd.E530 = NullToZero(ddd.E560) - NullToZero(ddd.E570) + NullToZero(ddd.E580) -
                NullToZero(ddd.E583);

            ddd.E590 = NullToZero(ddd.E600) +
                NullToZero(ddd.E610) +
                NullToZero(ddd.E626);

            // Same split for E630 and E640: a net of -50 gives E640 50 and E630 0.
            decimal? E630 = NullToZero(ddd.E510) - NullToZero(ddd.E520) + NullToZero(ddd.E530) + NullToZero(ddd.E590);
            if (E630 != null && E630 < 0)
            {
                ddd.E640 = E630 * -1;
                ddd.E630 = 0;
            }
            else
            {
                ddd.E630 = E630;
                ddd.E640 = 0;
            }

            // E753 is included here; the ZSRR-2 validator requires the attachment's E40Sum to
            // equal it.
            ddd.E650 = NullToZero(ddd.E655) + NullToZero(ddd.E660) + NullToZero(ddd.E663) +
                       NullToZero(ddd.E666) +
                       NullToZero(ddd.E675) + NullToZero(ddd.E700) + NullToZero(ddd.E710) + NullToZero(ddd.E720) +
                       NullToZero(ddd.E730) + NullToZero(ddd.E740) + NullToZero(ddd.E745) + NullToZero(ddd.E750) +
                       NullToZero(ddd.E760) + NullToZero(ddd.E751) + NullToZero(ddd.E752) + NullToZero(ddd.E753);

            ddd.E763 = NullToZero(ddd.E630) - NullToZero(ddd.E650);
            // Any entered E768 is overwritten by the relief recomputed from Att13 with the rates
            // of the period's end year.
            ddd.E768 = OlajOtroci(ddd.Att13, ddd.PeriodEnd.Value.Year);
            // The base is clamped at zero: E763 300 less E766 100 and E768 500 gives -300, which
            // is stored as 0.
            decimal? E770 = NullToZero(ddd.E763) - NullToZero(ddd.E766) - NullToZero(ddd.E768);
            if (E770 != null && E770 < 0)
            {
                ddd.E770 = 0;
            }
            else
            {
                ddd.E770 = E770;

            }

            // When E50 is positive, the base that selects the bracket adds E50 back and subtracts
            // E210. Further down, tax is charged only on E770, at the average rate this broader
            // base yields.
            decimal DošDohodSkupno = 0;
            if (ddd.E50 != null && (decimal)ddd.E50 > 0)
            {
                DošDohodSkupno = NullToZero(ddd.E770) + NullToZero(ddd.E50) - NullToZero(ddd.E210);
            }
            else
            {
                DošDohodSkupno = NullToZero(ddd.E770);
            }
            // Pads the list so that row 0 and row 1 always exist; any rows beyond two are left
            // untouched.
            while (ddd.AdvanceIncomeTax.Count < 2)
                ddd.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());

            DDD_DDD.AdvanceIncomeTaxRowData freeZone = ddd.AdvanceIncomeTax[0];
            DDD_DDD.AdvanceIncomeTaxRowData notFreeZone = ddd.AdvanceIncomeTax[1];
            decimal FreeIncomeAbove = 0;
            decimal FreeIncomeBelow = 0;
            decimal FreeIncomeTax = 0;
            decimal FreeIncomeDifTax = 0;
            decimal NonFreezoneIncomeAbove = 0;
            decimal NonFreezoneIncomeBelow = 0;
            decimal NonFreezoneIncomeTax = 0;
            decimal NonFreezoneIncomeDifTax = 0;

            // If the end year has no brackets, the loop refetches one year earlier each time until
            // a table with TaxBases is found; 2000 is the earliest year tried. Example: nothing
            // for 2024 but a table for 2023 means 2023 is used.
            TaxClasses aD = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
            if (aD == null || aD.TaxBases == null)
            {
                for (int taxPeriod = ddd.PeriodEnd.Value.Year;
                    (aD == null || aD.TaxBases == null) && taxPeriod > 2000;
                    taxPeriod--, aD = TaxLoader.GetTaxClassesByYear(taxPeriod)) { }
            }

            // Each bracket whose TaxAbove the base exceeds overwrites the results, so the last
            // matching bracket wins. The bottom bracket (TaxAbove 0) taxes the whole base at its
            // rate. A higher bracket puts its fixed IncomeTax in row 0 and the excess times
            // TaxRate in row 1. Example: base 30000 and a bracket above 20000 with IncomeTax 3000
            // at 27 percent put 3000 in row 0 and 2700 in row 1.
            foreach (TaxBase taxBase in aD.TaxBases)
            {
                if (NullToZero(DošDohodSkupno) > taxBase.TaxAbove)
                {
                    if (taxBase.TaxAbove == 0)
                    {
                        FreeIncomeAbove = 0;
                        FreeIncomeBelow = 0;
                        FreeIncomeTax = 0;
                        FreeIncomeDifTax = 0;
                        NonFreezoneIncomeAbove = 0;
                        NonFreezoneIncomeBelow = NullToZero(DošDohodSkupno);
                        NonFreezoneIncomeTax = NullToZero(DošDohodSkupno) * taxBase.TaxRate / 100;
                        NonFreezoneIncomeDifTax = taxBase.TaxRate;
                    }
                    else
                    {
                        FreeIncomeAbove = 0;
                        FreeIncomeBelow = taxBase.TaxAbove;
                        FreeIncomeTax = taxBase.IncomeTax;
                        FreeIncomeDifTax = 0;
                        NonFreezoneIncomeAbove = taxBase.TaxAbove;
                        NonFreezoneIncomeBelow = NullToZero(DošDohodSkupno);
                        NonFreezoneIncomeTax = (NullToZero(DošDohodSkupno) - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                        NonFreezoneIncomeDifTax = taxBase.TaxRate;
                    }
                }
            }

            // A base of zero or less matches no bracket, and both rows are cleared here.
            if (!(NullToZero(DošDohodSkupno) > 0))
            {
                FreeIncomeAbove = 0;
                FreeIncomeBelow = 0;
                FreeIncomeTax = 0;
                FreeIncomeDifTax = 0;

                NonFreezoneIncomeAbove = 0;
                NonFreezoneIncomeBelow = 0;
                NonFreezoneIncomeTax = 0;
                NonFreezoneIncomeDifTax = 0;
            }



            // The bracket tax on the broader base becomes an average rate, which is applied to
            // E770 alone in row 1. Example: broader base 40000 with tax 8000 gives 20 percent, so
            // E770 30000 is taxed 6000. A broader base of exactly zero takes the first bracket's
            // rate instead.
            if (ddd.E50 != null && (decimal)ddd.E50 > 0)
            {
                decimal skupniDavek = FreeIncomeTax + NonFreezoneIncomeTax;
                decimal povDohodka;

                if (DošDohodSkupno == 0)
                {
                    povDohodka = aD.TaxBases[0].TaxRate;
                }
                else
                {
                    povDohodka = 100 * skupniDavek / DošDohodSkupno;
                }

                FreeIncomeAbove = 0;
                FreeIncomeBelow = 0;
                FreeIncomeTax = 0;
                FreeIncomeDifTax = 0;
                NonFreezoneIncomeAbove = 0;
                NonFreezoneIncomeBelow = 0;
                NonFreezoneIncomeTax = NullToZero(ddd.E770) * povDohodka / 100;
                NonFreezoneIncomeDifTax = povDohodka;
            }

            decimal? temp_rate = 0;

            // An enclosed Att13a with rows overrides both earlier results. Its average rate, which
            // is also written back into Att13a.TableB, is applied to E770 in row 1, and temp_rate
            // is kept for the monthly tax below.
            if (ddd.EnclosedAtt13a && ddd.Att13a.TableA.Count > 0)
            {
                temp_rate = GetTempRateFromAtt13a(ddd.Att13a, ddd.PeriodEnd.Value.Year);

                FreeIncomeAbove = 0;
                FreeIncomeBelow = 0;
                FreeIncomeTax = 0;
                FreeIncomeDifTax = 0;
                NonFreezoneIncomeAbove = 0;
                NonFreezoneIncomeBelow = 0;
                NonFreezoneIncomeTax = NullToZero(ddd.E770) * NullToZero(temp_rate) / 100;
                NonFreezoneIncomeDifTax = NullToZero(temp_rate);
            }
            else
            {
                temp_rate = 0;
            }

            freeZone.E10 = FreeIncomeAbove;
            freeZone.E20 = FreeIncomeBelow;
            freeZone.E30 = FreeIncomeTax;
            freeZone.E40 = FreeIncomeDifTax;
            notFreeZone.E10 = NonFreezoneIncomeAbove;
            notFreeZone.E20 = NonFreezoneIncomeBelow;
            notFreeZone.E30 = NonFreezoneIncomeTax;
            notFreeZone.E40 = NonFreezoneIncomeDifTax;
            // SKUPAJ DAVEK OD DOHODKA
            ddd.E780 = freeZone.E30 + notFreeZone.E30;
            ddd.E810 = NullToZero(ddd.E780) - NullToZero(ddd.E790) + NullToZero(ddd.E800);
            // This E820 is a local value: E810 less the entered E820 and E830. The split writes
            // E840 when it is non-negative and otherwise writes E850 with the sign flipped; the
            // entered E820 is left as it is.
            decimal? E820 = NullToZero(ddd.E810) - NullToZero(ddd.E820) - NullToZero(ddd.E830);

            if (E820 != null && E820 < 0)
            {
                ddd.E850 = E820 * -1;
                ddd.E840 = 0;
            }
            else
            {
                ddd.E840 = E820;
                ddd.E850 = 0;
            }

            // Counts the months of the period, dropping a start month that begins after the 15th
            // and an end month that stops before the 16th. Example: 16 Mar to 10 Nov gives 11-3+1
            // = 9, less two, so 7. The result is at least 1.
            int number_Months = 0;
            if (ddd.PeriodStart.Value.Year == ddd.PeriodEnd.Value.Year)
            {
                number_Months = ddd.PeriodEnd.Value.Month - ddd.PeriodStart.Value.Month + 1;
                number_Months -= ddd.PeriodStart.Value.Day > 15 ? 1 : 0;
                number_Months -= ddd.PeriodEnd.Value.Day < 16 ? 1 : 0;

                if (number_Months < 1)
                    number_Months = 1;
            }
            else
            {
                // Across a year change the period is assumed to end in the following calendar
                // year, with the same deductions. Example: 20 Jul to 3 Jun gives 12+6-7+1 = 12;
                // both deductions apply, giving 10.
                number_Months = (12 + ddd.PeriodEnd.Value.Month) - ddd.PeriodStart.Value.Month + 1;
                number_Months -= ddd.PeriodStart.Value.Day > 15 ? 1 : 0;
                number_Months -= ddd.PeriodEnd.Value.Day < 16 ? 1 : 0;
                if (number_Months < 1)
                    number_Months = 1;

            }

            // E770 is scaled to twelve months: 7000 over 7 months gives E860 12000.
            if (number_Months == 12)
                ddd.E860 = NullToZero(ddd.E770);
            else
              ddd.E860 = NullToZero(ddd.E770) * 12 / number_Months;


            //DOHODNINO ZA MESEC
            if (ddd.EnclosedAtt13a && ddd.Att13a.TableA.Count > 0)
            {
                ddd.E870 = NullToZero(ddd.E860) * NullToZero(temp_rate) / 100;
            }
            else
            {
                // Without Att13a, the brackets are looked up again with the same fallback, and the
                // annual base is taxed like the base above: the bottom bracket taxes all of it, a
                // higher one adds its IncomeTax to the excess at its rate. A base of zero or less
                // gives 0.
                aD = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
                if (aD == null || aD.TaxBases == null)
                {
                    for (int taxPeriod = ddd.PeriodEnd.Value.Year;
                        (aD == null || aD.TaxBases == null) && taxPeriod > 2000;
                        taxPeriod--, aD = TaxLoader.GetTaxClassesByYear(taxPeriod)) { }
                }

                decimal DohodnMesec = 0;
                foreach (TaxBase taxBase in aD.TaxBases)
                {
                    if (NullToZero(ddd.E860) > taxBase.TaxAbove)
                    {
                        if (taxBase.TaxAbove == 0)
                            DohodnMesec = NullToZero(ddd.E860) * taxBase.TaxRate / 100;
                        else
                            DohodnMesec = taxBase.IncomeTax + (NullToZero(ddd.E860) - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                    }
                }
                ddd.E870 = DohodnMesec;
            }


            //Če je E870 > od 400
            if (NullToZero(ddd.E870) > 400)
            {
                // Annual tax above 400 is split into twelve monthly parts, otherwise into four
                // quarterly parts, and the unused field is zeroed. Example: 4800 gives 400 a
                // month, and exactly 400 gives 100 a quarter.
                ddd.E880 = NullToZero(ddd.E870) / 12;
                ddd.E890 = 0;
            }
            else
            {
                ddd.E890 = NullToZero(ddd.E870) / 4;
                ddd.E880 = 0;
            }

            // The signature is written only for the Fineus app type, when network-deployed and in
            // input mode. If reading CurrentDeployment throws, a fixed unknown-version text is
            // stored.
            if (Config.AppType == AppTypeEnum.FrontEnd && ApplicationDeployment.IsNetworkDeployed && ValidationMode == ValidationMode.FrontEnd)
            {
                try
                {
                    ddd.ProgramSignature = "Quataza Fineus verzija " + ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                catch (Exception)
                {
                    ddd.ProgramSignature = "Quataza Fineus verzija neznana";
                }
            }
        }
        /// <summary>
        /// Adds up a relief amount for each Att13 row, using the given year's rates. Children get
        /// the child or disabled-child rate plus a surcharge by ordinal, and the other listed
        /// relationships get ReliefOstaliClani. Each row's amount is scaled by its months of
        /// support and passed through CurrencyHelper.EURRoundUp before it is added to the total.
        /// </summary>
        private decimal OlajOtroci(Att13 att13, int year)
        {
            decimal value;
            value = 0;
            decimal odbitekZaTretjegaInNaslednje;

            odbitekZaTretjegaInNaslednje = 0;
            int CountOfOtroci;
            CountOfOtroci = 0;

            FamilyRelief reliefRates;

            reliefRates = FamilyReliefLoader.GetFamilyReliefByYear(year);

            // The rows are sorted in an ArrayList copy, so att13.Table keeps its own order.
            ArrayList arrayOfRows = new ArrayList((System.Collections.ICollection)att13.Table);
            arrayOfRows.Sort(new DddCalculator.ComparerDataRow());

            string NIndivid = "";

            foreach (Att13.RowData rowData in arrayOfRows)
            {
                // Support months count inclusively from SupportFromMonth to SupportToMonth, so 3
                // to 8 gives 6. A missing, non-positive or reversed range gives 0, which zeroes
                // that row's relief.
                int MonthsInSuport = 0;
                if (rowData.SupportFromMonth != null && rowData.SupportToMonth != null)
                {
                    if (rowData.SupportFromMonth > 0 && rowData.SupportToMonth > 0)
                    {
                        if (rowData.SupportToMonth >= rowData.SupportFromMonth)
                        {
                            MonthsInSuport = (int)rowData.SupportToMonth - (int)rowData.SupportFromMonth + 1;
                        }
                        else
                        {
                            MonthsInSuport = 0;
                        }
                    }
                    else
                    {
                        MonthsInSuport = 0;
                    }
                }
                else
                {
                    MonthsInSuport = 0;
                }
                // Reset for every row, so each row's amount is computed on its own before being
                // added to value.
                odbitekZaTretjegaInNaslednje = 0;
                if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
                    rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
                    rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
                    rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A4 ||
                    rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A5 ||
                    rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.B)
                {
                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
                        rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
                        rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
                        rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                    {
                        odbitekZaTretjegaInNaslednje += reliefRates.ReliefPrviOtrok;
                    }
                    else
                    {
                        odbitekZaTretjegaInNaslednje += reliefRates.ReliefInvOtrok;
                    }
                    // Consecutive rows with the same tax number count as one child and get the
                    // same ordinal. Rows of other dependants never reach this count.
                    if (rowData.TaxNo != NIndivid)
                    {
                        CountOfOtroci++;
                        NIndivid = rowData.TaxNo;
                    }
                    // The first child gets no surcharge, and the second to fifth get ReliefPlus02
                    // to ReliefPlus05. From the sixth on, a child gets ReliefPlus05 plus
                    // ReliefPlus06Vec for each child beyond five, so the seventh adds ReliefPlus05
                    // + 2 × ReliefPlus06Vec.
                    if (CountOfOtroci < 6)
                    {

                        switch (CountOfOtroci)
                        {
                            case 0:
                            case 1:
                                break;
                            case 2:
                                odbitekZaTretjegaInNaslednje += reliefRates.ReliefPlus02;
                                break;
                            case 3:
                                odbitekZaTretjegaInNaslednje += reliefRates.ReliefPlus03;
                                break;
                            case 4:
                                odbitekZaTretjegaInNaslednje += reliefRates.ReliefPlus04;
                                break;
                            case 5:
                                odbitekZaTretjegaInNaslednje += reliefRates.ReliefPlus05;
                                break;
                        }
                    }
                    else
                    {
                        odbitekZaTretjegaInNaslednje += reliefRates.ReliefPlus05 + reliefRates.ReliefPlus06Vec * (CountOfOtroci - 5);
                    }
                }
                if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.C ||
                        rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.D ||
                        rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
                {
                    odbitekZaTretjegaInNaslednje += reliefRates.ReliefOstaliClani;

                }
                // Fewer than 12 months keep that share of the amount (6 months halve it); 12 or
                // more keep the full amount.
                if (MonthsInSuport < 12)
                {
                    odbitekZaTretjegaInNaslednje = odbitekZaTretjegaInNaslednje * MonthsInSuport / 12;
                }
                odbitekZaTretjegaInNaslednje = CurrencyHelper.EURRoundUp(odbitekZaTretjegaInNaslednje);
                value += odbitekZaTretjegaInNaslednje;
            }
            return value;
        }


        /// <summary>
        /// Computes an average tax rate from Att13a and writes each intermediate back into TableB.
        /// E40 is E20 divided evenly over the TableA rows, E50 is the bracket tax on E30 plus E40,
        /// and AverageDegree is E50 as a percentage of that sum. Example: E20 10000 over 2 rows
        /// gives E40 5000; with E30 15000 the base is 20000, and a tax of 4000 gives 20.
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
            TaxClasses taxClasses = TaxLoader.GetTaxClassesByYear(year);
            if (taxClasses == null || taxClasses.TaxBases == null)
            {
                for (int taxPeriod = year; (taxClasses == null || taxClasses.TaxBases == null) && taxPeriod > 2000; taxPeriod--, taxClasses = TaxLoader.GetTaxClassesByYear(taxPeriod)) { }
            }
            decimal E50A = NullToZero(att13a.TableB.E30) + NullToZero(att13a.TableB.E40);
            decimal DohodnaA = 0;
            foreach (TaxBase taxBase in taxClasses.TaxBases)
            {
                if (E50A > taxBase.TaxAbove)
                {
                    if (taxBase.TaxAbove == 0)
                    {
                        DohodnaA = E50A * taxBase.TaxRate / 100;
                    }
                    else
                    {
                        DohodnaA = taxBase.IncomeTax + (E50A - taxBase.TaxAbove) * taxBase.TaxRate / 100;
                    }
                }
            }
            att13a.TableB.E50 = DohodnaA;
            // A sum of zero or less gives a rate of 0 instead of dividing by zero.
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
    }
}
