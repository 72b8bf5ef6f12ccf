/*
 * Fills the computed columns of attachment 11 for the main country list and for each correction
 * period, using one shared CalcTable routine. For each deduction row it sets E70. For each country
 * row it sets E10Sum, E70Sum, E80Sum and E90Sum, and for each table it sets the totals E90Sum and
 * E100Sum. In corrections the E80Sum and E100Sum formulas are skipped, so those fields keep the
 * values they already hold.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
        internal class Att11Calculator : Calculator
        {
                protected override void CalculateInternal()
                {
                        Root root = (Root) Root;
                        Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
                        DDD_DDD ddd = root.Envelope.Body.DDD_DDD;


                        // The totals are copied into locals and back because properties cannot be
                        // passed as ref. CalcTable always overwrites e90Sum, but changes e100Sum
                        // only outside corrections.
                        decimal? e90Sum = att11.E90Sum;
                        decimal? e100Sum = att11.E100Sum;

                        CalcTable(att11.CountryList, ref e90Sum, ref e100Sum, ddd, false);

                        att11.E90Sum = e90Sum;
                        att11.E100Sum = e100Sum;


                        foreach (Att11.CorrectionsRowData correction in att11.Corrections) {
                                decimal? subtotalSum = correction.E90Sum;
                                decimal? subtotalPaid = correction.E100Sum;
                                CalcTable(correction.CountryList, ref subtotalSum, ref subtotalPaid, ddd, true);
                                correction.E90Sum = subtotalSum;
                                correction.E100Sum = subtotalPaid;
                        }

                }



                /// <summary>
                /// ddd supplies E130, E500 and E780. The correction flag switches off the E80Sum
                /// and E100Sum formulas.
                /// </summary>
                private void CalcTable(Att11.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DDD_DDD ddd, bool correction)
                {

                        decimal? sum = 0;

                        foreach (Att11.CountryRowData countryRow in countryTableData) {
                                decimal? income = 0;
                                decimal? deduction70 = 0;



                                foreach (Att11.DeducationRowData deducationRow in countryRow.DeducationList) {

                                        // E70 is the lesser of E60 and either E50, when E50 is
                                        // positive, or otherwise E30. For example, E50 = 0, E30 =
                                        // 120 and E60 = 90 give 90.
                                        if (NullToZero(deducationRow.E50) > 0)
                                                deducationRow.E70 = Math.Min(NullToZero(deducationRow.E50), NullToZero(deducationRow.E60));
                                        else
                                                deducationRow.E70 = Math.Min(NullToZero(deducationRow.E30), NullToZero(deducationRow.E60));

                                        income += NullToZero(deducationRow.E10);
                                        deduction70 += NullToZero(deducationRow.E70);
                                }

                                countryRow.E10Sum = income;
                                countryRow.E70Sum = deduction70;



                                if (!correction) {
                                        // E80Sum divides E780 in proportion to the country's
                                        // income over E130 minus E500, without rounding. For
                                        // example, E10Sum 20,000, E130 120,000, E500 20,000 and
                                        // E780 10,000 give 20,000 / 100,000 × 10,000 = 2,000. When
                                        // the base would be zero or negative, E80Sum is set to 0
                                        // instead, so there is no division.
                                        if (NullToZero(ddd.E130) > NullToZero(ddd.E500))
                                                countryRow.E80Sum = NullToZero(countryRow.E10Sum) / (NullToZero(ddd.E130) - NullToZero(ddd.E500)) * NullToZero(ddd.E780);
                                        else
                                                countryRow.E80Sum = 0;
                                }


                                // E90Sum is the smaller of E80Sum and E70Sum. In a correction,
                                // E80Sum is whatever the row already held, with null read as zero.
                                if (NullToZero(countryRow.E80Sum) < NullToZero(countryRow.E70Sum))
                                        countryRow.E90Sum = NullToZero(countryRow.E80Sum);
                                else
                                        countryRow.E90Sum = NullToZero(countryRow.E70Sum);

                                sum += countryRow.E90Sum;
                        }


                        e90Sum = sum;

                        if (!correction) {
                                // E100Sum is the table's E90Sum capped at E780, e.g. 3,000 against
                                // an E780 of 2,500 gives 2,500.
                                if (NullToZero(e90Sum) <= NullToZero(ddd.E780))
                                        e100Sum = NullToZero(e90Sum);
                                else
                                        e100Sum = NullToZero(ddd.E780);
                        }


                }
        }
}
