/*
 * Fills the calculated totals of attachment 10 of DOD_DDPO, first for the main country list and
 * then for each correction's country list, using the same CalcTable routine. For every deduction
 * row, CalcTable derives E70, sums the rows per country, and caps each country's E90Sum by an
 * E80Sum. It then totals the countries into E90Sum. The main table derives E80Sum and E100Sum from
 * return fields E170, E650 and E950. For corrections, E80Sum and E100Sum are left as they are, so
 * E90Sum uses the E80Sum already on each row.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class Att10Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)base.Root;
            var att10 = root.Envelope.Body.DOD_DDPO.Att10;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // The totals are copied to locals because C# cannot pass properties by ref; they are
            // written back after the call.
            var e90Sum = att10.E90Sum;
            var e100Sum = att10.E100Sum;

            CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddpo, false);

            att10.E90Sum = e90Sum;
            att10.E100Sum = e100Sum;


            //izračun za korekcije
            foreach (Att10.CorrectionsRowData corr in att10.Corrections)
            {
                // Each correction gets its own in-and-out copy of its totals. E100Sum comes back
                // unchanged, because CalcTable does not set it for corrections.
                var e90Corr = corr.E90Sum;
                var e100Corr = corr.E100Sum;
                CalcTable(corr.CountryList, ref e90Corr, ref e100Corr, ddpo, true);
                corr.E90Sum = e90Corr;
                corr.E100Sum = e100Corr;
            }

        }

        /// <summary>
        /// Overwrites E70, the per-country sums and E90Sum on the given table, and sets e90Sum to
        /// the total over all countries.
        /// </summary>
        private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
        {
            //how many tax free amount are given to deducees in one year, for one state combined
            decimal? sum = 0;


            foreach (Att10.CountryRowData countryRow in countryTableData)
            {
                //given tax free amounts for each deducee, for one country
                decimal? sum8Each = 0;
                decimal? sum10Each = 0;

                foreach (Att10.DeducationRowData deducRow in countryRow.DeducationList)
                {
                    if (NullToZero(deducRow.E50) > 0)
                    {
                        // When E50 is positive, E70 is the smaller of E50 and E60; otherwise E30
                        // takes E50's place. For example, E50 = 0, E30 = 200 and E60 = 150 give
                        // E70 = 150.
                        deducRow.E70 = System.Math.Min(NullToZero(deducRow.E50), NullToZero(deducRow.E60));
                    }
                    else
                        deducRow.E70 = System.Math.Min(NullToZero(deducRow.E30), NullToZero(deducRow.E60));

                    sum8Each += NullToZero(deducRow.E10);
                    sum10Each += NullToZero(deducRow.E70);

                }

                //sum for state
                countryRow.E10Sum = sum8Each;
                countryRow.E70Sum = sum10Each;


                //calculate e80 Sum for one state
                if (!correction)
                {
                    // Requiring E170 to exceed E650 keeps the divisor positive. For example,
                    // E10Sum = 1000, E170 = 10000, E650 = 2000 and E950 = 400 give 1000 / 8000 *
                    // 400 = 50.
                    if (NullToZero(ddpo.E170) < 0)
                        countryRow.E80Sum = 0;
                    else if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
                        countryRow.E80Sum = NullToZero(countryRow.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
                    else
                        countryRow.E80Sum = 0;
                }

                //check e80 sum and e70 sum for state
                if (NullToZero(countryRow.E80Sum) < NullToZero(countryRow.E70Sum))
                    countryRow.E90Sum = NullToZero(countryRow.E80Sum);
                else
                    countryRow.E90Sum = NullToZero(countryRow.E70Sum);

                // E90Sum was set just above to the smaller of E80Sum and E70Sum, so the running
                // total never takes a null.
                sum = sum + countryRow.E90Sum;
            }

            e90Sum = sum;

            //calc e100 sum
            if (!correction)
            {
                // E100Sum is the total capped at E950. For example, a total of 500 with E950 = 400
                // gives 400.
                if (NullToZero(e90Sum) <= NullToZero(ddpo.E950))
                {
                    e100Sum = NullToZero(e90Sum);
                }
                else
                {
                    e100Sum = NullToZero(ddpo.E950);
                }
            }
        }
    }
}
