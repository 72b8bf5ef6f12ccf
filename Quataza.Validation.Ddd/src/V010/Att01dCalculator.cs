/*
 * Fills in the calculated fields of the Att01d section of a tax return from the amounts already
 * entered. CalculateInternal works in a single pass: it totals the revenue and expense groups,
 * splits each signed result into a positive field and a negative field, and subtracts reliefs,
 * including the dependant relief from OlajOtroci. It then taxes the result by bracket, by an
 * effective rate, or by the averaged rate from GetTempRateFromAtt13a, and derives the annualised
 * base and the monthly or quarterly advance. Each block reads fields written by earlier blocks, so
 * their order matters. Bracket tables come from TaxLoader, falling back to earlier years, and
 * ComparerDataRow orders dependant rows so each child's position can be counted.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Quataza.Validation.Ddd.V010
{
    /// <summary>
    /// Calculator for the Att01d section; the base class calls CalculateInternal, which overwrites
    /// every derived field on each run.
    /// </summary>
    public class Att01dCalculator : Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // The root must be a Ddd V010 document; any other type makes the cast throw.
            Classes.Ddd.V010.Root r = (Classes.Ddd.V010.Root)this.Root;
            Classes.Ddd.V010.DDD_DDD body = r.Envelope.Body.DDD_DDD;
            Classes.Ddd.V010.Att01d att01d = body.Att01d;

            #region Za kontrole

            // Both period bounds are required because later steps read PeriodStart.Value and
            // PeriodEnd.Value for the tax year and the month count.
            if (body.PeriodStart == null)
            {
                throw new ApplicationException("Začetek obdobja ni določen");
            }
            if (body.PeriodEnd == null)
            {
                throw new ApplicationException("Konec obdobja ni določen");
            }

            #endregion Za kontrole

            #region 1. Prikaz potrjenega predloga DURS

            #region Vsa obresti v obračunskem obdobju

            // E30 is the total of the listed revenue subfields; a missing subfield counts as
            // nothing.
            att01d.E30 = this.NullToZero(att01d.E40)
                + this.NullToZero(att01d.E50)
                + this.NullToZero(att01d.E60)
                + this.NullToZero(att01d.E70)
                + this.NullToZero(att01d.E75)
                + this.NullToZero(att01d.E80)
                + this.NullToZero(att01d.E83);

            att01d.E90 = this.NullToZero(att01d.E100)
                + this.NullToZero(att01d.E110)
                + this.NullToZero(att01d.E115)
                + this.NullToZero(att01d.E125)
                + this.NullToZero(att01d.E127)
                + this.NullToZero(att01d.E128);

            // E130 is the adjusted revenue: E10 minus the E30 group plus the E90 group.
            att01d.E130 = this.NullToZero(att01d.E10)
                - this.NullToZero(att01d.E30)
                + this.NullToZero(att01d.E90);

            att01d.E150 = this.NullToZero(att01d.E160)
                + this.NullToZero(att01d.E170)
                + this.NullToZero(att01d.E180)
                + this.NullToZero(att01d.E193)
                + this.NullToZero(att01d.E196)
                + this.NullToZero(att01d.E200)
                + this.NullToZero(att01d.E210)
                + this.NullToZero(att01d.E220)
                + this.NullToZero(att01d.E240)
                + this.NullToZero(att01d.E250)
                + this.NullToZero(att01d.E260)
                + this.NullToZero(att01d.E270)
                + this.NullToZero(att01d.E280)
                + this.NullToZero(att01d.E290)
                + this.NullToZero(att01d.E300)
                + this.NullToZero(att01d.E310)
                + this.NullToZero(att01d.E320)
                + this.NullToZero(att01d.E330)
                + this.NullToZero(att01d.E350)
                + this.NullToZero(att01d.E370)
                + this.NullToZero(att01d.E380)
                + this.NullToZero(att01d.E385)
                + this.NullToZero(att01d.E395)
                + this.NullToZero(att01d.E400)
                + this.NullToZero(att01d.E410)
                + this.NullToZero(att01d.E420)
                + this.NullToZero(att01d.E422)
                + this.NullToZero(att01d.E424)
                + this.NullToZero(att01d.E426);

            att01d.E430 = this.NullToZero(att01d.E440)
                + this.NullToZero(att01d.E450)
                + this.NullToZero(att01d.E455)
                + this.NullToZero(att01d.E480)
                + this.NullToZero(att01d.E470)
                + this.NullToZero(att01d.E490)
                + this.NullToZero(att01d.E493)
                + this.NullToZero(att01d.E496);

            // E500 is the adjusted expense figure, built from E140, E150 and E430 in the same way
            // as E130.
            att01d.E500 = this.NullToZero(att01d.E140)
                - this.NullToZero(att01d.E150)
                + this.NullToZero(att01d.E430);

            #endregion Vsa obresti v obračunskem obdobju

            #region Vsota pozitivnih razlik med prihodki in odhodki II. sklopa in vsota negativnih razlik

            // A signed difference is split into two non-negative fields. For example, E130 = 100
            // and E500 = 150 give E510 = -50, which becomes E510 = 0 and E520 = 50.
            att01d.E510 = this.NullToZero(att01d.E130) - this.NullToZero(att01d.E500);

            if (att01d.E510 < 0 && this.NullToZero(att01d.E510) != null)
            {
                att01d.E520 = att01d.E510 * -1;
                att01d.E510 = 0;
            }
            else
            {
                att01d.E520 = 0;
            }

            #endregion Vsota pozitivnih razlik med prihodki in odhodki II. sklopa in vsota negativnih razlik

            #region Druge prilagoditve

            // E530 nets the additions E560 and E580 against the deductions E570 and E583.
            att01d.E530 = this.NullToZero(att01d.E560) - this.NullToZero(att01d.E570) + this.NullToZero(att01d.E580) - this.NullToZero(att01d.E583);

            att01d.E590 = this.NullToZero(att01d.E600) + this.NullToZero(att01d.E610) + this.NullToZero(att01d.E626);

            #endregion Druge prilagoditve

            #region Osnove za davčni obračun

            // Only one of E510 and E520 is non-zero, so E510 - E520 restores the signed difference
            // before the other adjustments are added.
            att01d.E630 = this.NullToZero(att01d.E510) - this.NullToZero(att01d.E520) + this.NullToZero(att01d.E530) + this.NullToZero(att01d.E590);

            // The same split as for E510: a negative base moves to E640 as a positive loss, and
            // E630 is set to 0.
            if (att01d.E630 < 0 && this.NullToZero(att01d.E630) != null)
            {
                att01d.E640 = att01d.E630 * -1;
                att01d.E630 = 0;
            }
            else
            {
                att01d.E640 = 0;
            }

            #endregion Osnove za davčni obračun

            #region Davčne olajšave

            // E650 is the sum of all listed relief fields; it is subtracted from the base in the
            // next step.
            att01d.E650 = this.NullToZero(att01d.E655) + this.NullToZero(att01d.E660) + this.NullToZero(att01d.E663) + this.NullToZero(att01d.E666) + this.NullToZero(att01d.E675) + this.NullToZero(att01d.E700) + this.NullToZero(att01d.E710) + this.NullToZero(att01d.E720) + this.NullToZero(att01d.E730) + this.NullToZero(att01d.E740) + this.NullToZero(att01d.E745) + this.NullToZero(att01d.E750) + this.NullToZero(att01d.E760) + this.NullToZero(att01d.E751) + this.NullToZero(att01d.E752) + this.NullToZero(att01d.E753);

            att01d.E763 = this.NullToZero(att01d.E630) - this.NullToZero(att01d.E650);

            // The dependant relief is always recalculated from Att13 for the year in which the
            // period ends, overwriting any entered E768.
            att01d.E768 = OlajOtroci(body.Att13, body.PeriodEnd.Value.Year);

            att01d.E765 = this.NullToZero(att01d.E766) + this.NullToZero(att01d.E768) + this.NullToZero(att01d.E769);

            // E770 is the taxable base after all reliefs; it is floored at zero and feeds the tax,
            // the averaged-rate tax and the advance calculation below.
            att01d.E770 = this.NullToZero(att01d.E763) - this.NullToZero(att01d.E765);

            if (att01d.E770 < 0 && this.NullToZero(att01d.E770) != null)
            {
                att01d.E770 = 0;
            }

            #endregion Davčne olajšave

            #endregion 1. Prikaz potrjenega predloga DURS

            #region 2. Dejanske olajšave, ki jih upošteva zavezanec

            // zduhodki is the amount the brackets are applied to. When E50 is positive it is E770
            // plus E50 minus E210; otherwise it is E770 alone.
            decimal zduhodki = 0;

            if (this.NullToZero(att01d.E50) > 0)
            {
                zduhodki = this.NullToZero(att01d.E770) + this.NullToZero(att01d.E50) - this.NullToZero(att01d.E210);
            }
            else
            {
                zduhodki = this.NullToZero(att01d.E770);
            }

            // Pads the list to at least two rows so that indexes 0 and 1 exist. Row 0 receives the
            // fixed part of the bracket tax and row 1 the marginal part.
            while (att01d.AdvanceIncomeTax.Count < 2)
            {
                att01d.AdvanceIncomeTax.Add(new Classes.Ddd.V010.Att01d.AdvanceIncomeTaxRowData());
            }

            Quataza.Classes.Ddd.V010.Att01d.AdvanceIncomeTaxRowData DrzProdhodek = att01d.AdvanceIncomeTax[0];
            Quataza.Classes.Ddd.V010.Att01d.AdvanceIncomeTaxRowData DrzZvDohodek = att01d.AdvanceIncomeTax[1];
            // These locals collect the row values. They are written to the two rows only after
            // every override below has had its turn.
            decimal File1 = 0;
            decimal File2 = 0;
            decimal ProgRate = 0;
            decimal Fiskus = 0;
            decimal File3 = 0;
            decimal File4 = 0;
            decimal File5 = 0;
            decimal RelRate = 0;
            decimal? AvgRate;
            Quataza.Common.Registers.TaxClasses mTCs;

            // If the period's year has no bracket table, the loop steps back one year at a time
            // and reloads, trying each year down to 2000 until a table with TaxBases is found.
            mTCs = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year);
            if (mTCs == null || mTCs.TaxBases == null)
            {
                //preveri v prejšnja
                for (int i = body.PeriodEnd.Value.Year; (mTCs == null || mTCs.TaxBases == null) && i > 2000; i--, mTCs = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(i))
                {
                }
            }

            // Every bracket whose TaxAbove the income exceeds overwrites the results, so the last
            // matching bracket in list order wins. Example brackets: TaxAbove 0 at 10%, and
            // TaxAbove 1000 with IncomeTax 100 at 20%. An income of 1500 matches both; the second
            // sets ProgRate = 100 and File5 = 500 * 20 / 100 = 100.
            foreach (Quataza.Common.Registers.TaxBase mTC in mTCs.TaxBases)
            {
                if (this.NullToZero(zduhodki) > mTC.TaxAbove)
                {
                    // The lowest bracket has no fixed part, so the whole income is taxed at its
                    // rate.
                    if (mTC.TaxAbove == 0)
                    {
                        File1 = 0;
                        File2 = 0;
                        ProgRate = 0;
                        Fiskus = 0;
                        File4 = 0;
                        File3 = this.NullToZero(zduhodki);
                        File5 = this.NullToZero(zduhodki) * mTC.TaxRate / 100;
                        RelRate = mTC.TaxRate;
                    }
                    else
                    {
                        File1 = 0;
                        File2 = mTC.TaxAbove;
                        ProgRate = mTC.IncomeTax;
                        Fiskus = 0;
                        File4 = mTC.TaxAbove;
                        File3 = this.NullToZero(zduhodki);
                        File5 = (this.NullToZero(zduhodki) - mTC.TaxAbove) * mTC.TaxRate / 100;
                        RelRate = mTC.TaxRate;
                    }
                }
            }

            // With no positive income every output is cleared, whatever the bracket loop left.
            if (!(this.NullToZero(zduhodki) > 0))
            {
                File1 = 0;
                File2 = 0;
                ProgRate = 0;
                Fiskus = 0;
                File3 = 0;
                File4 = 0;
                File5 = 0;
                RelRate = 0;
            }

            #region Drzava ima manj kot 51% BDP

            // When E50 is positive, the effective rate of the bracket tax on zduhodki is applied
            // to E770 alone. Example: ProgRate 100 and File5 100 on zduhodki 1500 give a rate of
            // 13.33%, and E770 = 1200 then yields about 160. With zduhodki of 0, the first
            // bracket's rate is used to avoid dividing by zero.
            if (att01d.E50 > 0)
            {
                if (zduhodki == 0)
                {
                    RelRate = (decimal)mTCs.TaxBases[0].TaxRate;
                }
                else
                {
                    RelRate = 100 * (ProgRate + File5) / zduhodki;
                }

                File1 = 0;
                File2 = 0;
                ProgRate = 0;
                Fiskus = 0;
                File4 = 0;
                File3 = 0;
                File5 = this.NullToZero(att01d.E770) * RelRate / 100;
            }

            // An enclosed Att13a overrides both results above: E770 is taxed at the averaged rate,
            // and that rate is reported in the second row.
            if (body.EnclosedAtt13a)
            {
                //dejanska povp. dohodninska stopnja
                AvgRate = GetTempRateFromAtt13a(body.Att13a, body.PeriodEnd.Value.Year);
                File1 = 0;
                File2 = 0;
                ProgRate = 0;
                Fiskus = 0;
                File4 = 0;
                File3 = 0;
                File5 = this.NullToZero(att01d.E770) * this.NullToZero(AvgRate) / 100;
                RelRate = this.NullToZero(AvgRate);
            }
            else
            {
                // AvgRate is set to 0 so that the advance step below has a defined value.
                AvgRate = 0;
            }

            #endregion Drzava ima manj kot 51% BDP

            DrzProdhodek.E10 = File1;
            DrzProdhodek.E20 = File2;
            DrzProdhodek.E30 = ProgRate;
            DrzProdhodek.E40 = Fiskus;

            DrzZvDohodek.E10 = File4;
            DrzZvDohodek.E20 = File3;
            DrzZvDohodek.E30 = File5;
            DrzZvDohodek.E40 = RelRate;

            // E780, the computed tax, is the fixed part plus the marginal part.
            att01d.E780 = DrzProdhodek.E30 + DrzZvDohodek.E30;

            att01d.E810 = this.NullToZero(att01d.E780) - this.NullToZero(att01d.E790) + this.NullToZero(att01d.E800);

            decimal? tempE840 = null;

            // A signed balance after subtracting E820 and E830. A positive result goes to E840, a
            // negative one goes to E850 as a positive amount, and the other field is set to 0.
            tempE840 = this.NullToZero(att01d.E810) - this.NullToZero(att01d.E820) - this.NullToZero(att01d.E830);

            if (tempE840 < 0 && tempE840 != null)
            {
                att01d.E850 = tempE840 * -1;
                att01d.E840 = 0;
            }
            else
            {
                att01d.E840 = tempE840;
                att01d.E850 = 0;
            }

            #endregion 2. Dejanske olajšave, ki jih upošteva zavezanec

            #region 3.Izračun mesečne akontacije

            // monthCount counts the months of the period, with the half-month rules below.
            // Example: a period running from the 20th of March to the 31st of December of the same
            // year gives 12 - 3 + 1 = 10, minus 1 because the start day is after the 15th, so 9
            // months.
            int monthCount = 0;

            if (body.PeriodStart.Value.Year == body.PeriodEnd.Value.Year)
            {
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
                // For a period that crosses a year boundary the year difference is assumed to be
                // one. For example, the 1st of July to the 30th of June of the next year gives 12
                // + 6 - 7 + 1 = 12. Months are dropped by the same day rules as above.
                monthCount = 12 + body.PeriodEnd.Value.Month - body.PeriodStart.Value.Month + 1;

                if (body.PeriodStart.Value.Day > 15)
                    monthCount--;

                if (body.PeriodEnd.Value.Day < 16)
                    monthCount--;
                if (monthCount < 1)
                    monthCount = 1;
            }

            // E860 annualises E770 over the counted months. For 9 months, E770 = 900 gives 900 *
            // 12 / 9 = 1200. The floor of 1 month above keeps the divisor non-zero.
            if (monthCount == 12)
            {
                att01d.E860 = this.NullToZero(att01d.E770);
            }
            else
            {
                att01d.E860 = this.NullToZero(att01d.E770) * 12 / monthCount;
            }

            // Any termination, status change, transfer, enforcement or post-termination flag
            // clears all advance fields and ends the calculation here.
            if (body.AssessmentOfTaxStatus.IsRegularTermination || body.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy
                || body.AssessmentOfTaxStatus.IsStatusChange || body.AssessmentOfTaxStatus.IsCompanyTransfer
                || body.AssessmentOfTaxStatus.IsDebtEnforcement || body.AssessmentOfTaxStatus.IsAfterTermination)
            {
                att01d.E860 = 0;
                att01d.E870 = 0;
                att01d.E880 = 0;
                att01d.E890 = 0;
                return;
            }

            // With averaged-rate data, the advance tax uses the rate that GetTempRateFromAtt13a
            // computed earlier in this run.
            if (body.EnclosedAtt13a && body.Att13a.TableA.Count > 0)
            {
                att01d.E870 = this.NullToZero(att01d.E860) * this.NullToZero(AvgRate) / 100;
            }
            else
            {
                // Reloads the bracket table with the same fallback to earlier years as before,
                // then taxes the annualised base E860 rather than E770.
                mTCs = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year);
                if (mTCs == null || mTCs.TaxBases == null)
                {
                    //preveri v prejšnja
                    for (int i = body.PeriodEnd.Value.Year; (mTCs == null || mTCs.TaxBases == null) && i > 2000; i--, mTCs = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(i))
                    {
                    }
                }
                decimal tax = 0;
                // Same rule as the main bracket loop: the last bracket that E860 exceeds sets the
                // tax, as its fixed IncomeTax plus the rate on the excess.
                foreach (Quataza.Common.Registers.TaxBase mTC in mTCs.TaxBases)
                {
                    if (this.NullToZero(att01d.E860) > mTC.TaxAbove)
                    {
                        if (mTC.TaxAbove == 0)
                        {
                            tax = this.NullToZero(att01d.E860) * mTC.TaxRate / 100;
                        }
                        else
                        {
                            tax = mTC.IncomeTax + (this.NullToZero(att01d.E860) - mTC.TaxAbove) * mTC.TaxRate / 100;
                        }
                    }
                }
                att01d.E870 = tax;
            }

            // Annual tax above 400 is spread over twelve monthly advances in E880; otherwise it is
            // spread over four quarterly advances in E890. The unused field is always set to 0.
            if (this.NullToZero(att01d.E870) > 400)
            {
                att01d.E880 = this.NullToZero(att01d.E870) / 12;
                att01d.E890 = 0;
            }
            else
            {
                att01d.E890 = this.NullToZero(att01d.E870) / 4;
                att01d.E880 = 0;
            }
            #endregion 3.Izračun mesečne akontacije
        }

        /// <summary>
        /// Sums the dependant relief over the Att13 rows for the given year. Each row gets a base
        /// amount plus a surcharge that depends on the child's position, prorated by months of
        /// support and rounded with EURRoundUp.
        /// </summary>
        decimal OlajOtroci(Classes.Ddd.V010.Att13 att13, int year)
        {
            decimal olajsava = 0;
            decimal olajsavaUdelezen = 0;
            int otrokiSteviloPrej = 0;
            int stevec = 0;

            Quataza.Common.Registers.FamilyRelief FamRels;
            FamRels = Quataza.Common.Registers.FamilyReliefLoader.GetFamilyReliefByYear(year);

            // Works on a copied list, so sorting does not reorder att13.Table itself. Sorting by
            // birth year and then TaxNo puts rows of the same person next to each other.
            ArrayList mDataTable = new ArrayList(att13.Table);
            mDataTable.Sort(new ComparerDataRow());
            string TaxNo = "";

            foreach (Quataza.Classes.Ddd.V010.Att13.RowData rd in mDataTable)
            {
                stevec = 0;

                // Support months count only when both are positive and To is not before From. For
                // example, From 3 and To 8 give 6 months. Otherwise stevec stays 0, and the
                // proration below reduces the row's relief to 0.
                if ((rd.SupportFromMonth != null) && (rd.SupportToMonth != null) && rd.SupportFromMonth > 0 && rd.SupportToMonth > 0 && !(rd.SupportToMonth < rd.SupportFromMonth))
                {
                    stevec = (Int32)rd.SupportToMonth - (Int32)rd.SupportFromMonth + (Int32)1;
                }
                else
                {
                    stevec = 0;
                }


                olajsavaUdelezen = 0;
                if (rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A1 ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A2 ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A3 ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A4 ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A5 ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.B)
                {
                    // Kind, KindVzeto, KindSpolni and Vnuk get ReliefPrviOtrok; VnukVzet and
                    // VnukSpolni get ReliefInvOtrok.
                    if (rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A1 ||
                        rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A2 ||
                        rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A3 ||
                        rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A4)
                    {
                        olajsavaUdelezen += FamRels.ReliefPrviOtrok;
                    }
                    else
                    {
                        olajsavaUdelezen += FamRels.ReliefInvOtrok;
                    }

                    // The child counter rises only when the TaxNo differs from the previous
                    // child's. Repeated rows for one TaxNo therefore keep the same position, and
                    // parent rows never advance the counter.
                    if (rd.TaxNo != TaxNo)
                    {
                        otrokiSteviloPrej += 1;
                        TaxNo = rd.TaxNo;
                    }
                    // Positions 2 to 5 add their own surcharge. Position 6 and beyond add
                    // ReliefPlus05 plus ReliefPlus06Vec for each child past the fifth; the seventh
                    // child, for example, gets ReliefPlus05 + 2 * ReliefPlus06Vec.
                    if (otrokiSteviloPrej < 6)
                    {
                        switch (otrokiSteviloPrej)
                        {
                            case 0:
                                break;
                            case 1:
                                break;
                            case 2:
                                olajsavaUdelezen += FamRels.ReliefPlus02;
                                break;
                            case 3:
                                olajsavaUdelezen += FamRels.ReliefPlus03;
                                break;
                            case 4:
                                olajsavaUdelezen += FamRels.ReliefPlus04;
                                break;
                            case 5:
                                olajsavaUdelezen += FamRels.ReliefPlus05;
                                break;
                        }
                    }
                    else
                    {
                        olajsavaUdelezen += FamRels.ReliefPlus05 + FamRels.ReliefPlus06Vec * (otrokiSteviloPrej - 5);
                    }
                }
                // Mati, Oce and Babica rows add ReliefOstaliClani and do not count as children.
                if (rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.C ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.D ||
                    rd.FamilyRelationship == Quataza.Classes.Ddd.V010.Att13.FamilyRelationshipEnum.E)
                {
                    olajsavaUdelezen += FamRels.ReliefOstaliClani;
                }
                //med letom nastopi rojstvo
                if (stevec < 12)
                {
                    // Prorates by supported months. For example, 6 months give half of the relief.
                    olajsavaUdelezen = olajsavaUdelezen * stevec / 12;
                }

                olajsavaUdelezen = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(olajsavaUdelezen);

                olajsava += olajsavaUdelezen;
            }
            return olajsava;
        }

        /// <summary>
        /// Derives an average rate from Att13a and writes the intermediate results back into TableB
        /// (E40, E50 and AverageDegree), so calling it changes the attachment.
        /// </summary>
        decimal? GetTempRateFromAtt13a(Quataza.Classes.Ddd.V010.Att13a att13a, int year)
        {
            if (att13a.TableA.Count > 0)
            {
                // E40 is E20 divided by the number of TableA rows. For example, E20 = 3000 over 2
                // rows gives 1500. With no rows, E20 is used as is.
                att13a.TableB.E40 = this.NullToZero(att13a.TableB.E20) / (decimal)att13a.TableA.Count;
            }
            else
            {
                att13a.TableB.E40 = this.NullToZero(att13a.TableB.E20);
            }

            Quataza.Common.Registers.TaxClasses mTCs = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(year);
            if (mTCs == null || mTCs.TaxBases == null)
            {
                // Falls back to earlier years, down to 2000. This loop checks for a missing
                // table and for missing TaxBases.
                for (int i = year; (mTCs == null || mTCs.TaxBases == null) && i > 2000; i--, mTCs = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(i))
                {
                }
            }

            // stavek is E30 plus E40, taxed with the last-matching-bracket rule. With the example
            // brackets, E30 = 500 and E40 = 1500 give stavek 2000 and tax 100 + 1000 * 20 / 100 =
            // 300.
            decimal stavek = this.NullToZero(att13a.TableB.E30) + this.NullToZero(att13a.TableB.E40);
            decimal tax = 0;
            foreach (Quataza.Common.Registers.TaxBase mTC in mTCs.TaxBases)
            {
                if (stavek > mTC.TaxAbove)
                {
                    if (mTC.TaxAbove == 0)
                    {
                        tax = stavek * mTC.TaxRate / 100;
                    }
                    else
                    {
                        tax = mTC.IncomeTax + (stavek - mTC.TaxAbove) * mTC.TaxRate / 100;
                    }
                }
            }
            att13a.TableB.E50 = tax;

            if (this.NullToZero(att13a.TableB.E30) + this.NullToZero(att13a.TableB.E40) > 0)
            {
                // AverageDegree is the tax as a percentage of stavek; 300 on 2000 gives 15. It is
                // 0 when stavek is not positive.
                att13a.TableB.AverageDegree = this.NullToZero(att13a.TableB.E50) * 100 / (this.NullToZero(att13a.TableB.E30) + this.NullToZero(att13a.TableB.E40));
            }
            else
            {
                att13a.TableB.AverageDegree = 0;
            }
            return att13a.TableB.AverageDegree;
        }

        /// <summary>
        /// Orders Att13 rows by ascending YearOfBirth, then by TaxNo using culture-sensitive string
        /// comparison. Returns 0 only when both keys are equal.
        /// </summary>
        public class ComparerDataRow : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                Classes.Ddd.V010.Att13.RowData prva = (Classes.Ddd.V010.Att13.RowData)x;
                Classes.Ddd.V010.Att13.RowData druga = (Classes.Ddd.V010.Att13.RowData)y;

                if (prva.YearOfBirth > druga.YearOfBirth)
                {
                    return 1;
                }

                if (prva.YearOfBirth < druga.YearOfBirth)
                {
                    return -1;
                }

                if (string.Compare(prva.TaxNo, druga.TaxNo) > 0)
                {
                    return 1;
                }

                if (string.Compare(prva.TaxNo, druga.TaxNo) < 0)
                {
                    return -1;
                }

                return 0;
            }
        }
    }
}
