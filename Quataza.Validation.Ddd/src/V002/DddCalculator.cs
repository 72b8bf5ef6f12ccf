/*
 * Computes the derived amounts of a business income tax return. It runs as one ordered pass in
 * which each block reads totals written by the block before it. Income, expenses and adjustments
 * combine into a profit or loss, then a tax base (E770) from which the child and dependant relief
 * from OlajOtroci is subtracted. The base is taxed with the progressive brackets loaded for the
 * period's end year and stored in two AdvanceIncomeTax rows. The base is then annualised over the
 * months the period covers to size the next monthly or quarterly advance payment.
 */
using System;
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Validations.Common;
using System.Collections;
using Quataza.Common.Registers;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Validation.Ddd.V002
{
    public class DddCalculator : Calculator
    {
        /// <summary>
        /// Fills the body's computed fields in place, and the order of the regions matters because
        /// each one reads results written earlier in the same call.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            DDD_DDD body = root.Envelope.Body.DDD_DDD;



            // Both period dates are required because the end year selects the brackets and relief
            // amounts, and both dates drive the month count further down.
            if (!body.PeriodStart.HasValue)
                throw new ApplicationException("Začetek obdobja ni določen");

            if (!body.PeriodEnd.HasValue)
                throw new ApplicationException("Konec obdobja ni določen");

            #region 8.-11.okvir
            body.E30 = this.NullToZero(body.E40) + this.NullToZero(body.E50) + this.NullToZero(body.E60) + this.NullToZero(body.E70) + this.NullToZero(body.E75) + this.NullToZero(body.E80);
            body.E90 = this.NullToZero(body.E100) + this.NullToZero(body.E110) + this.NullToZero(body.E115) + this.NullToZero(body.E125);
            // A null box counts as zero, so E130 = E10 - E30 + E90 always yields a number.
            body.E130 = this.NullToZero(body.E10) - this.NullToZero(body.E30) + this.NullToZero(body.E90);
            #endregion
            #region 12.-16.okvir
            body.E150 = this.NullToZero(body.E160) + this.NullToZero(body.E170) + this.NullToZero(body.E180) + this.NullToZero(body.E193) + this.NullToZero(body.E196) + this.NullToZero(body.E200) + this.NullToZero(body.E210) + this.NullToZero(body.E220) + this.NullToZero(body.E240) + this.NullToZero(body.E250) + this.NullToZero(body.E260) + this.NullToZero(body.E270) + this.NullToZero(body.E280) + this.NullToZero(body.E290) + this.NullToZero(body.E300) + this.NullToZero(body.E310) + this.NullToZero(body.E320) + this.NullToZero(body.E330) + this.NullToZero(body.E350) + this.NullToZero(body.E370) + this.NullToZero(body.E380) + this.NullToZero(body.E385) + this.NullToZero(body.E395) + this.NullToZero(body.E400) + this.NullToZero(body.E410) + this.NullToZero(body.E420);
            body.E430 = this.NullToZero(body.E440) + this.NullToZero(body.E450) + this.NullToZero(body.E455) + this.NullToZero(body.E480) + this.NullToZero(body.E470) + this.NullToZero(body.E490);
            body.E500 = this.NullToZero(body.E140) - this.NullToZero(body.E150) + this.NullToZero(body.E430);
            // The sign decides which box gets the amount: a result of -300 sets E520 to 300 and
            // E510 to 0, so exactly one of the pair is non-zero.
            decimal? bruto_obdavcenje = this.NullToZero(body.E130) - this.NullToZero(body.E500);
            if (bruto_obdavcenje < 0 && bruto_obdavcenje != null)
            {
                body.E520 = -bruto_obdavcenje;
                body.E510 = 0;
            }
            else
            {
                body.E510 = bruto_obdavcenje;
                body.E520 = 0;
            }

            #endregion

            #region 17.-23.okvir
            
            // E550 and E570 reduce the adjustment total while the other three boxes raise it.
            body.E530 = this.NullToZero(body.E540) - this.NullToZero(body.E550) + this.NullToZero(body.E560) - this.NullToZero(body.E570) + this.NullToZero(body.E580);
            body.E590 = this.NullToZero(body.E600) + this.NullToZero(body.E610) + this.NullToZero(body.E620);
            // Re-nets the profit/loss pair with the adjustments and splits the result into E630 or
            // E640 by sign, the same way as above.
            decimal? doh_osnova = this.NullToZero(body.E510) - this.NullToZero(body.E520) + this.NullToZero(body.E530) + this.NullToZero(body.E590);

            if (doh_osnova < 0 && doh_osnova != null)
            {
                body.E640 = -doh_osnova;
                body.E630 = 0;
            }
            else
            {
                body.E630 = doh_osnova;
                body.E640 = 0;
            }


            body.E650 = this.NullToZero(body.E655) + this.NullToZero(body.E660) + this.NullToZero(body.E663) + this.NullToZero(body.E666) + this.NullToZero(body.E675) + this.NullToZero(body.E680) + this.NullToZero(body.E690) + this.NullToZero(body.E700) + this.NullToZero(body.E710) + this.NullToZero(body.E720) + this.NullToZero(body.E730) + this.NullToZero(body.E740) + this.NullToZero(body.E745) + this.NullToZero(body.E750) + this.NullToZero(body.E760);
            body.E763 = this.NullToZero(body.E630) - this.NullToZero(body.E650);
            // Relief depends on the Att13 dependant table and the amounts for the end year.
            body.E768 = this.OlajOtroci(body.Att13, body.PeriodEnd.Value.Year);
            decimal? skupna_davcna_osnova = this.NullToZero(body.E763) - this.NullToZero(body.E766) - this.NullToZero(body.E768);

            // Negative bases are clamped, so E770 is never below zero.
            if (skupna_davcna_osnova < 0 && skupna_davcna_osnova != null)
            {
                body.E770 = 0;

            }
            else
            {
                body.E770 = skupna_davcna_osnova;
            }
            #endregion

            decimal skupna_davcna_osnova2 = 0;

            // When E50 is positive, a wider base (E770 + E50 - E210) is used only to find an
            // average rate, which is applied to E770 further down; a null or non-positive E50 uses
            // E770 directly.
            if (body.E50 > 0)
            {
                skupna_davcna_osnova2 = this.NullToZero(body.E770) + this.NullToZero(body.E50) - this.NullToZero(body.E210);
            }

            else
            {
                skupna_davcna_osnova2 = this.NullToZero(body.E770);
            }

            // Two rows must exist before indexing; rows already present are reused and
            // overwritten, and extra rows are left untouched.
            while (body.AdvanceIncomeTax.Count < 2)
                body.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
            DDD_DDD.AdvanceIncomeTaxRowData rowData1 = body.AdvanceIncomeTax[0];
            DDD_DDD.AdvanceIncomeTaxRowData rowData2 = body.AdvanceIncomeTax[1];

            // The first four values feed row 1 (bracket range and fixed tax below it) and the rest
            // feed row 2 (marginal range, tax and rate); all stay zero if the base exceeds no
            // threshold.
            decimal from1 = 0;
            decimal from2 = 0;
            decimal toTax = 0;
            decimal incomeTax_1 = 0;
            decimal from1_2 = 0;
            decimal from2_2 = 0;
            decimal incomeTax_2 = 0;
            decimal incomeTaxPercent_2 = 0;
            
            TaxClasses classes = TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year);
            // Every bracket whose threshold the base exceeds overwrites the values, so those from
            // the last such bracket in list order remain. For example, a base of 10,000 over a
            // bracket with TaxAbove 8,000, IncomeTax 1,280 and rate 27 gives row 1 tax 1,280 and
            // row 2 tax 2,000 * 27 / 100 = 540.
            foreach (TaxBase tb in classes.TaxBases)
            {
                // The comparison is strict, so a base exactly equal to a threshold stays in the
                // lower bracket.
                if (this.NullToZero(skupna_davcna_osnova2) > tb.TaxAbove)
                {
                    if (tb.TaxAbove == 0)
                    {
                        from1 = 0;
                        from2 = 0;
                        toTax = 0;
                        incomeTax_1 = 0;
                        from1_2 = 0;
                        from2_2 = this.NullToZero(skupna_davcna_osnova2);
                        incomeTax_2 = this.NullToZero(skupna_davcna_osnova2) * tb.TaxRate / 100;
                        incomeTaxPercent_2 = tb.TaxRate;
                    }
                    else 
                    {
                        from1 = 0;
                        from2 = tb.TaxAbove;
                        toTax = tb.IncomeTax;
                        incomeTax_1 = 0;
                        from1_2 = tb.TaxAbove;
                        from2_2 = this.NullToZero(skupna_davcna_osnova2);
                        incomeTax_2 = (this.NullToZero(skupna_davcna_osnova2) - tb.TaxAbove) * tb.TaxRate / 100;
                        incomeTaxPercent_2 = tb.TaxRate;
                    }
                }

            }

            // A zero or negative base clears everything, whatever the loop set.
            if (this.NullToZero(skupna_davcna_osnova2) <= 0)
            {
                from1 = 0;
                from2 = 0;
                toTax = 0;
                incomeTax_1 = 0;
                from1_2 = 0;
                from2_2 = 0;
                incomeTax_2 = 0;
                incomeTaxPercent_2 = 0;
            }



            // The tax on the wider base becomes an average rate applied only to E770, and row 1 is
            // cleared. For example, tax 3,000 on 12,000 gives 25, so an E770 of 10,000 is taxed
            // 2,500. A zero wider base falls back to the first bracket's rate, which avoids
            // dividing by zero.
            if (body.E50 > 0)
            {
                decimal totalTax = toTax + incomeTax_2;
                decimal test;
                if (skupna_davcna_osnova2 == 0)
                    test = classes.TaxBases[0].TaxRate;
                else
                    test = 100 * totalTax / skupna_davcna_osnova2;

                from1 = 0;
                from2 = 0;
                toTax = 0;
                incomeTax_1 = 0;
                from1_2 = 0;
                from2_2 = 0;
                incomeTax_2 = this.NullToZero(body.E770) * test / 100;
                incomeTaxPercent_2 = test;
            }

            rowData1.E10 = from1;
            rowData1.E20 = from2;
            rowData1.E30 = toTax;
            rowData1.E40 = incomeTax_1;

            // Row 2's E40 holds the rate in percent, not an amount.
            rowData2.E10 = from1_2;
            rowData2.E20 = from2_2;
            rowData2.E30 = incomeTax_2;
            rowData2.E40 = incomeTaxPercent_2;


            // Total assessed tax is the fixed part from row 1 plus the marginal part from row 2.
            body.E780 = rowData1.E30 + rowData2.E30;//28. okvir


            #region Dajatev od dejanskih dohodkov 29.-32.okvir
            body.E810 = this.NullToZero(body.E780) - this.NullToZero(body.E790) - this.NullToZero(body.E800);
            // After subtracting E820 and E830, a positive balance goes to E840 and a negative one
            // goes to E850 as a positive amount.
            decimal? dajatev = this.NullToZero(body.E810) - this.NullToZero(body.E820) - this.NullToZero(body.E830);
            if (dajatev < 0 && dajatev != null)
            {
                body.E850 = -dajatev;
                body.E840 = 0;
            }
            else
            {
                body.E840 = dajatev;
                body.E850 = 0;
            }
            #endregion
            #region Dajatev od mesecne akontacije 33.-41. okvir
            // Counts the months the period covers, where a partial month counts only if at least
            // half of it falls inside the period.
            int monthCount = 0;

            if (body.PeriodStart.Value.Year == body.PeriodEnd.Value.Year)
            {
                // For example, 20 March to 10 November gives 11 - 3 + 1 = 9, minus one for the
                // late start and one for the early end, so 7. The floor of 1 keeps the division
                // below safe.
                monthCount = body.PeriodEnd.Value.Month - body.PeriodStart.Value.Month + 1;

                if (body.PeriodStart.Value.Day > 15) 
                    monthCount--;

                if (body.PeriodEnd.Value.Day < 16)
                    monthCount--;

                if (monthCount < 1)
                    monthCount = 1;
            }
            else
            {
                // Treats the end year as the one right after the start year, with the same day
                // rules. For example, 20 July to 3 June gives 12 + 6 - 7 + 1 = 12, and both rules
                // fire, so the result is 10.
                monthCount = (12 + body.PeriodEnd.Value.Month) - body.PeriodStart.Value.Month + 1;

                if (body.PeriodStart.Value.Day > 15)
                    monthCount--;

                if (body.PeriodEnd.Value.Day < 16)
                    monthCount--;

                if (monthCount < 1)
                    monthCount = 1;

            }



           
                


            
            // Scales the base to a full year, so 7,000 over 7 months becomes 7,000 * 12 / 7 =
            // 12,000.
            if (monthCount == 12)
            {
                body.E860 = this.NullToZero(body.E770);
            }
            else
            {
                body.E860 = this.NullToZero(body.E770) * 12 / monthCount;

            }

            classes = TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year);
            decimal celoleten = 0;
            // Uses the same last-matching-bracket rule as above, but the bracket's fixed tax and
            // the marginal part are added into one annual figure; it stays 0 if E860 exceeds no
            // threshold.
            foreach (TaxBase tb in classes.TaxBases)
            {
                if (this.NullToZero(body.E860) > tb.TaxAbove)
                {
                    if (tb.TaxAbove == 0)
                    {
                        celoleten = this.NullToZero(body.E860) * tb.TaxRate / 100;
                    }
                    else
                    {
                        celoleten = tb.IncomeTax + (this.NullToZero(body.E860) - tb.TaxAbove) * tb.TaxRate / 100;
                    }
                }

            }
            body.E870 = celoleten;

            // Annual tax over 400 is paid in twelve monthly advances, otherwise in four quarterly
            // ones. For example, 480 gives 40 a month and 400 gives 100 a quarter, and the other
            // box is always zero.
            if (this.NullToZero(body.E870) > 400)
            {
                body.E880 = this.NullToZero(body.E870) / 12;
                body.E890 = 0;
            }
            else
            {
                body.E890 = this.NullToZero(body.E870) / 4;
                body.E880 = 0;
            }

            #endregion

        }


        /// <summary>
        /// Izracun olaj za otroke
        /// </summary>
        private decimal OlajOtroci(Att13 att13, int year)
        {
            // Running total across all rows, returned as the relief; an empty table gives 0.
            decimal olajOtrocirocno = 0;
            decimal olajOtrociOsebnoDobitekPrejemek = 0;
            int stOtrok = 0;


            FamilyRelief relief = FamilyReliefLoader.GetFamilyReliefByYear(year);

            // Sorting a copy by year of birth puts the eldest first, so birth order decides which
            // children get the larger supplements below.
            ArrayList V = new ArrayList(att13.Table);
            V.Sort(new ComparerDataRow());

            foreach (Att13.RowData tabela in V)
            {
                // Each row's amount starts from zero, so it is computed, prorated and rounded on
                // its own.
                olajOtrociOsebnoDobitekPrejemek = 0;
                // Only these six relationships count as children: they receive a base amount and
                // advance the child counter.
                if (tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
                    tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
                    tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
                    tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A4 ||
                    tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A5 ||
                    tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.B)
                {
                    // The first four categories receive ReliefPrviOtrok as their base, and the two
                    // remaining student and disabled categories receive ReliefInvOtrok.
                    if (tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A1 ||
                        tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A2 ||
                        tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A3 ||
                        tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                    {
                        olajOtrociOsebnoDobitekPrejemek += relief.ReliefPrviOtrok;
                    }
                    else
                    {
                        olajOtrociOsebnoDobitekPrejemek += relief.ReliefInvOtrok;
                    }

                    stOtrok++;

                    // The supplement grows with the child's position: the first child gets none,
                    // the second to fifth get Plus02 to Plus05, and the seventh, for example, gets
                    // Plus05 + 2 * Plus06Vec.
                    switch (stOtrok)
                    {
                        case 1:
                            break;
                        case 2:
                            olajOtrociOsebnoDobitekPrejemek += relief.ReliefPlus02;
                            break;
                        case 3:
                            olajOtrociOsebnoDobitekPrejemek += relief.ReliefPlus03;
                            break;
                        case 4:
                            olajOtrociOsebnoDobitekPrejemek += relief.ReliefPlus04;
                            break;
                        case 5:
                            olajOtrociOsebnoDobitekPrejemek += relief.ReliefPlus05;
                            break;
                        default:
                            olajOtrociOsebnoDobitekPrejemek += relief.ReliefPlus05 + (relief.ReliefPlus06Vec * (stOtrok - 5));
                            break;
                    }


                }

                // Other dependants receive a flat amount and do not advance the child counter, so
                // they do not change any child's position.
                if (tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.C ||
                    tabela.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
                {
                    olajOtrociOsebnoDobitekPrejemek += relief.ReliefOstaliClani;
                }

                // Relief is prorated by months of support, so 6 months halves it; a null count or
                // 12 or more keeps the full amount.
                if (tabela.NumberOfMonthsOfSupport < 12 && tabela.NumberOfMonthsOfSupport != null)
                {
                    olajOtrociOsebnoDobitekPrejemek = olajOtrociOsebnoDobitekPrejemek * (decimal)tabela.NumberOfMonthsOfSupport.Value / 12;
                }

                // Rounding is done per row before summing, so the total is the sum of the rounded
                // amounts.
                olajOtrociOsebnoDobitekPrejemek = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(olajOtrociOsebnoDobitekPrejemek);
                olajOtrocirocno += olajOtrociOsebnoDobitekPrejemek;
            }

            return olajOtrocirocno;
        }


        /// <summary>
        /// Orders Att13 rows by YearOfBirth ascending for the relief calculation.
        /// </summary>
        public class ComparerDataRow : IComparer
        {
            public int Compare(object x, object y)
            {
                Att13.RowData t1 = (Att13.RowData)x;
                Att13.RowData t2 = (Att13.RowData)y;

                // Rows without a birth year sort after all dated rows and compare equal among
                // themselves.
                if (t1.YearOfBirth == null || t2.YearOfBirth == null)
                {
                    return (t1.YearOfBirth == null).CompareTo(t2.YearOfBirth == null);
                }
                if (t1.YearOfBirth > t2.YearOfBirth && t1.YearOfBirth != null && t2.YearOfBirth != null)
                {
                    return 1;
                }
                else if (t1.YearOfBirth < t2.YearOfBirth && t1.YearOfBirth != null && t2.YearOfBirth != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }






    }
}
