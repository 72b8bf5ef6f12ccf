/*
 * Computes the derived amounts of attachment 10: an E70 per deduction row, E10, E70, E80 and E90
 * totals per country row, and the attachment totals E90Sum and E100Sum. CalculateInternal runs
 * CalcTable once on the main country list and then once for each correction row, passing the
 * current sums by ref and writing them back afterwards. The main run also derives each country's
 * E80Sum from the return's E170, E650 and E950. Correction runs keep each country's existing
 * E80Sum and the correction's E100Sum, and recompute everything else.
 */
using System;
using Quataza.Validations;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Priznani odbitek - Priloga 10
    /// </summary>
    public class Att10Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // Casts Root to the V003 document type, so a Root of any other type throws
            // InvalidCastException here.
            Classes.Ddpo.V003.Root root = (Classes.Ddpo.V003.Root)Root;
            Classes.Ddpo.V003.Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
            Classes.Ddpo.V003.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            decimal? e90Sum = att10.E90Sum;
            decimal? e100Sum = att10.E100Sum;
            // The sums are copied into locals because C# cannot pass properties by ref, and they
            // are assigned back right after the call.
            this.CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddpo, false);
            att10.E90Sum = e90Sum;
            att10.E100Sum = e100Sum;

            foreach (Classes.Ddpo.V003.Att10.CorrectionsRowData correction in att10.Corrections)
            {
                decimal? e90SumCorrection = correction.E90Sum;
                decimal? e100SumCorrection = correction.E100Sum;
                // With correction set to true, CalcTable never assigns e100SumCorrection, so the
                // correction's existing E100Sum is written back unchanged.
                this.CalcTable(correction.CountryList, ref e90SumCorrection, ref e100SumCorrection, ddpo, true);
                correction.E90Sum = e90SumCorrection;
                correction.E100Sum = e100SumCorrection;
            }
        }

        private void CalcTable(Classes.Ddpo.V003.Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, Classes.Ddpo.V003.DOD_DDPO ddpo, bool correction)
        {
            decimal? tempE90Sum = 0;
            {
                foreach (Classes.Ddpo.V003.Att10.CountryRowData countryRowData in countryTableData)
                {
                    decimal? e10Sum = 0;
                    decimal? e70Sum = 0;
                    foreach (Classes.Ddpo.V003.Att10.DeducationRowData deducationRowData in countryRowData.DeducationList)
                    {
                        // E70 is the smaller of E50 and E60 when E50 is positive, and otherwise
                        // the smaller of E30 and E60. For example, E50 = 0, E30 = 100 and E60 = 80
                        // give E70 = 80.
                        if (NullToZero(deducationRowData.E50) > 0)
                        {
                            deducationRowData.E70 = Math.Min(NullToZero(deducationRowData.E50), NullToZero(deducationRowData.E60));
                        }
                        else
                        {
                            deducationRowData.E70 = Math.Min(NullToZero(deducationRowData.E30), NullToZero(deducationRowData.E60));
                        }

                        e10Sum = e10Sum + NullToZero(deducationRowData.E10);
                        e70Sum = e70Sum + NullToZero(deducationRowData.E70);
                    }

                    countryRowData.E10Sum = e10Sum;
                    countryRowData.E70Sum = e70Sum;

                    // Correction tables skip this block, so the comparison below uses whatever
                    // E80Sum the correction's country row already holds.
                    if (!correction)
                    {
                        if (NullToZero(ddpo.E170) < 0)
                        {
                            countryRowData.E80Sum = 0;
                        }
                        else if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
                        {
                            countryRowData.E80Sum = NullToZero(countryRowData.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
                        }
                        else
                        {
                            countryRowData.E80Sum = 0;
                        }
                    }

                    // E90Sum becomes the smaller of E80Sum and E70Sum and is always assigned a
                    // value, so it can be added to the running total directly.
                    if (NullToZero(countryRowData.E80Sum) < NullToZero(countryRowData.E70Sum))
                    {
                        countryRowData.E90Sum = NullToZero(countryRowData.E80Sum);
                    }
                    else
                    {
                        countryRowData.E90Sum = NullToZero(countryRowData.E70Sum);
                    }

                    tempE90Sum = tempE90Sum + countryRowData.E90Sum;
                }
            }

            e90Sum = tempE90Sum;
            // For the main table only, E100Sum caps the E90 total at E950. A total of 250 with
            // E950 at 160 gives 160.
            if (correction == false)
            {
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
