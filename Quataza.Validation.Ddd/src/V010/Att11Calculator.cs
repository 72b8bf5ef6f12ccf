/*
 * Calculates the foreign-tax credit amounts of Att11 and writes the results back into its rows and
 * totals. CalculateInternal runs CalcTable once on the main country list and once for each
 * correction, passing the two totals by ref and storing them back. CalcTable caps each deduction
 * row, sums the rows per country, limits each country by its share of E780, and adds up the
 * results. For corrections, the country E80Sum and the table E100Sum are not recalculated; their
 * current values are reused.
 */
using System;
using Quataza.Classes.Ddd;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var att = root.Envelope.Body.DDD_DDD.Att11;
            var ddd = root.Envelope.Body.DDD_DDD;
            var dddr = root.Envelope.Body.DDD_DDD.Att01d;
            var dddn = root.Envelope.Body.DDD_DDD.Att01n;

            #region Izračuni

            // e90 and e100 are passed by ref. For the main table CalcTable overwrites both, so
            // their starting values have no effect.
            decimal? e90 = att.E90Sum;
            decimal? e100 = att.E100Sum;
            CalcTable(att.CountryList, ref e90, ref e100, ddd, dddr, dddn, false);
            att.E90Sum = e90;
            att.E100Sum = e100;

            // For each correction, E90Sum is recalculated, while E100Sum is written back unchanged
            // because CalcTable sets it only when correction is false.
            foreach (Att11.CorrectionsRowData correction in att.Corrections)
            {
                e90 = correction.E90Sum;
                e100 = correction.E100Sum;
                CalcTable(correction.CountryList, ref e90, ref e100, ddd, dddr, dddn, true);
                correction.E90Sum = e90;
                correction.E100Sum = e100;
            }

            #endregion
        }

        private void CalcTable(Att11.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DDD_DDD ddd, Att01d dddr, Att01n dddn, bool correction)
        {
            decimal? e80 = 0;
            foreach (Att11.CountryRowData countryRowData in countryTableData)
            {
                decimal? e10 = 0;
                decimal? e70 = 0;

                foreach (Att11.DeducationRowData deducationRowData in countryRowData.DeducationList)
                {
                    // E70 is the smaller of E50 and E60, or of E30 and E60 when E50 is missing or
                    // not positive. Example: E50 0, E30 150 and E60 120 give 120.
                    if (NullToZero(deducationRowData.E50) > 0)
                    {
                        deducationRowData.E70 = Math.Min(NullToZero(deducationRowData.E50),
                                                       NullToZero(deducationRowData.E60));
                    }
                    else
                    {
                        deducationRowData.E70 = Math.Min(NullToZero(deducationRowData.E30),
                                                       NullToZero(deducationRowData.E60));
                    }

                    e10 += NullToZero(deducationRowData.E10);
                    e70 += NullToZero(deducationRowData.E70);
                }

                countryRowData.E10Sum = e10;
                countryRowData.E70Sum = e70;

                // The country limit E80Sum is the country's E10Sum as a share of E130 minus E500,
                // times E780, all from Att01d or Att01n by type. Example: E10Sum 1000, E130 10000,
                // E500 2000 and E780 400 give 50. When E130 does not exceed E500 the limit is
                // zero, which also avoids dividing by zero or by a negative base. Corrections keep
                // the E80Sum already in the row.
                if (!correction)
                {
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                    {
                        if (NullToZero(dddr.E130) > NullToZero(dddr.E500))
                        {
                            countryRowData.E80Sum = NullToZero(countryRowData.E10Sum) /
                                          (NullToZero(dddr.E130) - NullToZero(dddr.E500)) *
                                          NullToZero(dddr.E780);
                        }
                        else
                        {
                            countryRowData.E80Sum = 0;
                        }
                    }
                    else
                    {
                        if (NullToZero(dddn.E130) > NullToZero(dddn.E500))
                        {
                            countryRowData.E80Sum = NullToZero(countryRowData.E10Sum) /
                                          (NullToZero(dddn.E130) - NullToZero(dddn.E500)) * NullToZero(dddn.E780);
                        }
                        else
                        {
                            countryRowData.E80Sum = 0;
                        }
                    }
                }

                // E90Sum is the smaller of E80Sum and E70Sum; with E80Sum 50 and E70Sum 80 it is
                // 50.
                if (NullToZero(countryRowData.E80Sum) < NullToZero(countryRowData.E70Sum))
                {
                    countryRowData.E90Sum = NullToZero(countryRowData.E80Sum);
                }
                else
                {
                    countryRowData.E90Sum = NullToZero(countryRowData.E70Sum);
                }

                e80 += countryRowData.E90Sum;
            }

            e90Sum = e80;

            // For the main table, E100Sum is the E90 total capped at E780 of the part chosen by
            // type. Example: a total of 60 against an E780 of 40 gives 40.
            if (!correction)
            {
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    if (NullToZero(e90Sum) <= NullToZero(dddr.E780))
                    {
                        e100Sum = NullToZero(e90Sum);
                    }
                    else
                    {
                        e100Sum = NullToZero(dddr.E780);
                    }
                }
                else
                {
                    if (NullToZero(e90Sum) <= NullToZero(dddn.E780))
                    {
                        e100Sum = NullToZero(e90Sum);
                    }
                    else
                    {
                        e100Sum = NullToZero(dddn.E780);
                    }
                }
            }
        }
    }
}
