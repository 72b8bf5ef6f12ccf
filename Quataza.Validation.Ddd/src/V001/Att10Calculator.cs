/*
 * Computes foreign tax credit figures for attachment 10, once for the main country list and once
 * for each correction period. For each country the deduction rows get a per-row credit, row and
 * country totals are summed, and the country's credit is the smaller of its deductions and its
 * share of E780. The main table also caps the overall total at E780. Corrections keep their
 * entered country shares and their own E100Sum.
 */
using System;
using System.Linq;
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;
using Math = System.Math;

namespace Quataza.Validation.Ddd.V001
{
    internal class Att10Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddd.V001.Root)Root;

            var att10 = root.Envelope.Body.DDD_DDD.Att10;
            var ddd = root.Envelope.Body.DDD_DDD;

            var e90Sum = att10.E90Sum;
            var e100Sum = att10.E100Sum;

            // Sums are passed by ref through locals because properties cannot be passed by ref;
            // they are written back afterwards.
            CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddd, false);

            att10.E90Sum = e90Sum;
            att10.E100Sum = e100Sum;

            foreach (var item in att10.Corrections)
            {
                var e90SumLocal = item.E90Sum;
                var e100SumLocal = item.E100Sum;

                CalcTable(item.CountryList, ref e90SumLocal, ref e100SumLocal, ddd, true);

                item.E90Sum = e90SumLocal;
                item.E100Sum = e100SumLocal;
            }
        }

        /// <summary>
        /// When correction is true, the country's E80Sum is taken as entered and e100Sum is left as
        /// the caller passed it in.
        /// </summary>
        private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DDD_DDD ddd, bool correction)
        {
            decimal? e10Sums = 0;
            foreach (var countryRow in countryTableData)
            {

                decimal? e10Sum = 0;
                decimal? e70Sum = 0;

                foreach (var deducationRow in countryRow.DeducationList)
                {
                    // A positive E50 takes precedence over E30 as the bound against E60; e.g. E50
                    // 100, E60 80 gives 80, while E50 0, E30 50, E60 80 gives 50.
                    deducationRow.E70 = NullToZero(deducationRow.E50) > 0 ? Math.Min(NullToZero(deducationRow.E50), NullToZero(deducationRow.E60)) : Math.Min(NullToZero(deducationRow.E30), NullToZero(deducationRow.E60));

                    e10Sum += NullToZero(deducationRow.E10);
                    e70Sum += NullToZero(deducationRow.E70);
                }
                countryRow.E10Sum = e10Sum;
                countryRow.E70Sum = e70Sum;

                if (correction == false)
                {
                    // The guard keeps the divisor positive, so there is no division by zero; e.g.
                    // E10Sum 1000, E130 10000, E500 2000, E780 1600 gives 1000 / 8000 * 1600 =
                    // 200.
                    if (NullToZero(ddd.E130) > NullToZero(ddd.E500))
                    {
                        countryRow.E80Sum = NullToZero(countryRow.E10Sum) / (NullToZero(ddd.E130) - NullToZero(ddd.E500)) * NullToZero(ddd.E780);
                    }
                    else
                    {
                        countryRow.E80Sum = 0;
                    }
                }

                countryRow.E90Sum = NullToZero(countryRow.E80Sum) < NullToZero(countryRow.E70Sum) ? NullToZero(countryRow.E80Sum) : NullToZero(countryRow.E70Sum);

                // e10Sums accumulates per-country E90Sum values, not E10 values; E90Sum is never
                // null here, so the running total stays non-null.
                e10Sums = e10Sums + countryRow.E90Sum;
            }
            e90Sum = e10Sums;


            if (correction == false)
            {
                // e.g. a country total of 2500 with E780 1600 gives E100Sum 1600.
                e100Sum = NullToZero(e90Sum) > NullToZero(ddd.E780) ? NullToZero(ddd.E780) : NullToZero(e90Sum);
            }
        }
    }
}
