/*
 * Fills the derived amounts of attachment 10, first for the main country table and then for each
 * correction row's country table, using one routine, CalcTable. For every deduction CalcTable sets
 * E70, and for every country it sets E10Sum, E70Sum, E90Sum and, for the main table only, E80Sum.
 * It hands the total of E90 back through a ref parameter, and for the main table it also hands
 * back E100, capped at E950. The totals are copied into locals before each call so they can be
 * passed by ref, and they are written back afterwards.
 */
using System;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.Validation.Ddpo.V004
{
    public class Att10Calculator : Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Root ddpoRoot = (Root) Root;
            Att10 att10 = ddpoRoot.Envelope.Body.DOD_DDPO.Att10;
            DOD_DDPO ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            decimal? mainE90Sum = att10.E90Sum;
            decimal? mainE100Sum = att10.E100Sum;

            CalcTable(att10.CountryList, ref mainE90Sum, ref mainE100Sum, ddpo, false);

            att10.E90Sum = mainE90Sum;
            att10.E100Sum = mainE100Sum;

            foreach (Att10.CorrectionsRowData corrRow in att10.Corrections)
            {
                decimal? corrE90Sum = corrRow.E90Sum;
                decimal? corrE100Sum = corrRow.E100Sum;

                // In correction mode CalcTable leaves e100Sum untouched, so corrRow.E100Sum is
                // written back with its earlier value.
                CalcTable(corrRow.CountryList, ref corrE90Sum, ref corrE100Sum, ddpo, true);

                corrRow.E90Sum = corrE90Sum;
                corrRow.E100Sum = corrE100Sum;
            }
        }

        private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
        {
            decimal? mainE90Sum = 0;

            foreach (Att10.CountryRowData countryRow in countryTableData)
            {
                decimal? columnSum1 = 0;
                decimal? columnSum2 = 0;

                foreach (Att10.DeducationRowData deductionRow in countryRow.DeducationList)
                {
                    //form olajšave
                    if (NullToZero(deductionRow.E50) > 0)
                        deductionRow.E70 = Math.Min(NullToZero(deductionRow.E50), NullToZero(deductionRow.E60));
                    else
                        deductionRow.E70 = Math.Min(NullToZero(deductionRow.E30), NullToZero(deductionRow.E60));

                    columnSum1 = columnSum1 + NullToZero(deductionRow.E10);
                    columnSum2 = columnSum2 + NullToZero(deductionRow.E70);
                }
                
                countryRow.E10Sum = columnSum1;
                countryRow.E70Sum = columnSum2;

                if (!correction)
                {
                    // E80Sum spreads E950 in proportion to the country's E10Sum over E170 minus
                    // E650. For example, E10Sum = 400, E170 = 1000, E650 = 200 and E950 = 50 give
                    // 25. The division runs only when E170 > E650, so the divisor is always
                    // positive.
                    if (NullToZero(ddpo.E170) < 0)
                        countryRow.E80Sum = 0;
                    else if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
                        countryRow.E80Sum = NullToZero(countryRow.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
                    else
                        countryRow.E80Sum = 0;
                }

                //odbitek za državo
                if (NullToZero(countryRow.E80Sum) < NullToZero(countryRow.E70Sum))
                    countryRow.E90Sum = NullToZero(countryRow.E80Sum);
                else
                    countryRow.E90Sum = NullToZero(countryRow.E70Sum);

                mainE90Sum = mainE90Sum + countryRow.E90Sum;
            }

            e90Sum = mainE90Sum;
            if (!correction)
            {
                //max odbitek
                if (NullToZero(e90Sum) > NullToZero(ddpo.E950))
                    e100Sum = NullToZero(ddpo.E950);
                else
                    e100Sum = NullToZero(e90Sum);
            }
        }
    }
}
