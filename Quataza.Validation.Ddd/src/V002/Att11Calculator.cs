/*
 * Computes the per-country figures and totals of attachment 11, first for the main country list
 * and then for each correction row's own list. Both passes go through CalcTable, which fills each
 * deduction row's E70 and sums the rows per country. It then sets each country's E90 to the lower
 * of E70Sum and E80Sum and hands the grand total back through its ref parameters. Only the main
 * pass computes E80Sum from the return and caps E100Sum at E780; in a correction pass those values
 * are left as they already are.
 */
using System;
using System.Linq;

using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Validation.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V002
{
    /// <summary>
    /// This is the calculator for one attachment.
    /// To set/Get properties use base.SetValue() and base.GetTypedValue methods, which takes care of recalculating other properties and rounding of values.
    /// To compare values use base.isEqual, base.isNotEqual, base.isLess, base.isLessOrEqual, base.isGreat, base.isGreatOrEqual methods; they take
    /// care of possible null values.
    /// You can use helper methods base.NumToZero, base.NullForZero to handle null values and base.TryNull, base.TryZeroOrValue methods
    /// to make your code more readable.
    /// </summary>
    class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;

            Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            // Current totals are passed in by ref; CalcTable always overwrites e90Sum, while
            // e100Sum is replaced only outside corrections.
            decimal? e90Sum = att11.E90Sum;
            decimal? e100Sum = att11.E100Sum;

            CalcTable(att11.CountryList, ref e90Sum, ref e100Sum, ddd, false);

            att11.E90Sum = e90Sum;
            att11.E100Sum = e100Sum;

            // this is for corrections 
            foreach (Att11.CorrectionsRowData row in att11.Corrections)
            {
                // Each correction starts from its own stored totals, not from the main list's, so
                // a correction row keeps its existing E100Sum.
                e90Sum = row.E90Sum;
                e100Sum = row.E100Sum;
                CalcTable(row.CountryList, ref e90Sum, ref e100Sum, ddd, true);
                row.E90Sum = e90Sum;
                row.E100Sum = e100Sum;
            }
        }
        /// <summary>
        /// calculates the table
        /// </summary>
        /// <param name="countryTableData"></param>
        /// <param name="e90Sum"></param>
        /// <param name="e100Sum"></param>
        /// <param name="ddd"></param>
        /// <param name="correction">was it called from correction or not ?</param>
        private void CalcTable(Att11.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DDD_DDD ddd, bool correction)
        {
            decimal? e90SumT = new decimal?(0);

            foreach (Att11.CountryRowData countryRowData in countryTableData)
            {
                decimal? e10Sum = new decimal?(0);
                decimal? e70Sum = new decimal?(0);
                foreach (Att11.DeducationRowData row in countryRowData.DeducationList)
                {
                    // E70 is the lower of E60 and one other value: E50 when E50 is positive,
                    // otherwise E30. Example: E30 80, E50 0, E60 50 gives 50; E50 120, E60 200
                    // gives 120.
                    if (NullToZero(row.E50) > 0)
                    {
                        row.E70 = Math.Min(NullToZero(row.E50), NullToZero(row.E60));
                    }
                    else
                    {
                        row.E70 = Math.Min(NullToZero(row.E30), NullToZero(row.E60));
                    }
                    e10Sum += NullToZero(row.E10);
                    e70Sum += NullToZero(row.E70);
                }
                countryRowData.E10Sum = e10Sum;
                countryRowData.E70Sum = e70Sum;

                if (!correction)
                {
                    // E80Sum shares out E780 by this country's E10Sum over E130 minus E500; the
                    // test keeps the divisor positive. Example: E10Sum 1000, E130 10000, E500
                    // 2000, E780 400 gives 1000 / 8000 * 400 = 50.
                    if (NullToZero(ddd.E130) > NullToZero(ddd.E500))
                    {
                        countryRowData.E80Sum = NullToZero(countryRowData.E10Sum) / (NullToZero(ddd.E130) - NullToZero(ddd.E500)) * (NullToZero(ddd.E780));
                    }
                    else
                    {
                        countryRowData.E80Sum = new decimal?(0);
                    }
                }
                // E90Sum takes the smaller of E80Sum and E70Sum; in a correction, E80Sum keeps
                // whatever value the row already holds.
                if (NullToZero(countryRowData.E80Sum) < NullToZero(countryRowData.E70Sum))
                {
                    countryRowData.E90Sum = NullToZero(countryRowData.E80Sum);
                }
                else
                {
                    countryRowData.E90Sum = NullToZero(countryRowData.E70Sum);
                }
                decimal? tmp;
                tmp = e90SumT + countryRowData.E90Sum;
                e90SumT = tmp;
            }

            e90Sum = e90SumT;
            if (!correction)
            {
                // E100Sum is the E90 total capped at E780; with a total of 500 and E780 of 400 it
                // becomes 400.
                if (NullToZero(e90Sum) <= NullToZero(ddd.E780))
                {
                    e100Sum = NullToZero(e90Sum);
                }
                else
                {
                    e100Sum = NullToZero(ddd.E780);
                }
            }
        }
    }
}
