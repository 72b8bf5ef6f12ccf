/*
 * Fills the computed columns of attachment 11, the foreign tax credit table, for the main country
 * list and for each correction entry. Both go through CalcTable. It sets each deduction row's E70,
 * each country's E10Sum, E70Sum, E80Sum and E90Sum, and the table's E90Sum, and passes the totals
 * back through ref parameters. Correction tables skip E80Sum and the E100Sum cap, so their E80Sum
 * keeps whatever value it already holds.
 */
using System;
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;

            Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
            var eDavkiObrazec = root.Envelope.Body.DDD_DDD;

            decimal? E90Sum = att11.E90Sum;
            decimal? E100Sum = att11.E100Sum;

            // Totals are copied into locals because C# properties cannot be passed by ref, and
            // they are written back right after the call.
            CalcTable(att11.CountryList, ref E90Sum, ref E100Sum, eDavkiObrazec, false);

            att11.E90Sum = E90Sum;
            att11.E100Sum = E100Sum;

            foreach (Att11.CorrectionsRowData corrections in att11.Corrections)
            {
                decimal? correctionE90Sum = corrections.E90Sum;
                decimal? correctionE100Sum = corrections.E100Sum;

                CalcTable(corrections.CountryList, ref correctionE90Sum, ref correctionE100Sum, eDavkiObrazec, true);

                corrections.E90Sum = correctionE90Sum;
                corrections.E100Sum = correctionE100Sum;
            }
        }
        
        private void CalcTable(Att11.CountryTableData countryTableData, ref decimal? E90Sum, ref decimal? E100Sum, DDD_DDD ddd, bool correction)
        {
            decimal? temp = new decimal?(0);

            foreach (Att11.CountryRowData country in countryTableData)
            {
                decimal? tempRow10 = new decimal?(0);
                decimal? tempRow70 = new decimal?(0);

                foreach (Att11.DeducationRowData deducation in country.DeducationList)
                {
                    // Calc Row 70
                    if (NullToZero(deducation.E50) > 0)
                    {
                        // E70 is the smaller of E60 and either E50, when E50 is positive, or E30
                        // otherwise. Example: E30 = 400, E50 = 0 and E60 = 250 give 250.
                        deducation.E70 = Math.Min(NullToZero(deducation.E50), NullToZero(deducation.E60));
                    }
                    else
                    {
                        deducation.E70 = Math.Min(NullToZero(deducation.E30), NullToZero(deducation.E60));
                    }

                    tempRow10 += NullToZero(deducation.E10);
                    tempRow70 += NullToZero(deducation.E70);
                }

                // Calc Row 10
                country.E10Sum = tempRow10;
                // Calc Row 70
                country.E70Sum = tempRow70;
                // Calc Row 80
                if (!correction)
                {
                    if (NullToZero(ddd.E130) > NullToZero(ddd.E500))
                    {
                        // This is the country's share of the credit limit: E10Sum divided by (E130
                        // - E500), times E780. Example: 10,000 / (100,000 - 20,000) * 16,000 =
                        // 2,000. The guard keeps the divisor positive.
                        country.E80Sum = NullToZero(country.E10Sum) / (NullToZero(ddd.E130) - NullToZero(ddd.E500)) * NullToZero(ddd.E780);
                    }
                    else
                    {
                        country.E80Sum = new decimal?(0);
                    }
                }

                // Calc Row 90
                if (NullToZero(country.E80Sum) < NullToZero(country.E70Sum))
                {
                    country.E90Sum = NullToZero(country.E80Sum);
                }
                else
                {
                    country.E90Sum = NullToZero(country.E70Sum);
                }

                // temp starts at 0 and country.E90Sum is always set above, so the running sum
                // stays non-null.
                temp = temp + country.E90Sum;
            }

            // Calc Att11.E90Sum
            E90Sum = temp;

            if (!correction)
            {
                // Calc Att11.E100Sum
                if (NullToZero(E90Sum) <= NullToZero(ddd.E780))
                {
                    // E100Sum is E90Sum capped at E780; for example, 3,000 against E780 = 2,500
                    // gives 2,500. For corrections the ref value comes back unchanged.
                    E100Sum = NullToZero(E90Sum);
                }
                else
                {
                    E100Sum = NullToZero(ddd.E780);
                }
            }
        }
    }
}
