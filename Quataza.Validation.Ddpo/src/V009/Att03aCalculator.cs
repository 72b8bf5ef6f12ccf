/*
 * Fills the computed columns of every Att03a row. Each resource and each obligation line gets its
 * ReserveOrLoss difference, then Sum1 totals the resources, Sum2 totals the obligations, and
 * TotalSum is Sum1 plus Sum2. The sums restart at zero for each row, so amounts from different
 * rows never mix.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Calculator 
    /// </summary>
    public class Att03aCalculator : Calculator
    {
        /// <summary>
        /// Calculates
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;

            Att03a a = root.Envelope.Body.DOD_DDPO.Att03a;

            foreach (Att03a.RowData row in a.List)
            {
                decimal? sum1FairValue = 0;
                decimal? sum1TaxValue = 0;
                decimal? sum1ReserveLoss = 0;

                decimal? sum2FairValue = 0;
                decimal? sum2TaxValue = 0;
                decimal? sum2ReserveLoss = 0;

                foreach (Att03a.ResourceData rowc in row.Resource)
                {
                    // For a resource the difference is fair value minus tax value; for example,
                    // FairValue 100 and TaxValue 60 give ReserveOrLoss 40.
                    rowc.ReserveOrLoss = (NullToZero(rowc.FairValue)) - (NullToZero(rowc.TaxValue));

                    sum1FairValue = sum1FairValue + NullToZero(rowc.FairValue);
                    sum1TaxValue = sum1TaxValue + NullToZero(rowc.TaxValue);
                    sum1ReserveLoss = sum1ReserveLoss + NullToZero(rowc.ReserveOrLoss);
                }

                // With an empty Resource list, Sum1 is written as zeros.
                row.Sum1.FairValue = NullToZero(sum1FairValue);
                row.Sum1.TaxValue = NullToZero(sum1TaxValue);
                row.Sum1.ReserveOrLoss = NullToZero(sum1ReserveLoss);

                foreach (Att03a.RowObligationToResourceData rowc in row.ObligationToResource)
                {
                    // Obligations reverse the sign, taking tax value minus fair value, so
                    // FairValue 100 and TaxValue 60 give -40.
                    rowc.ReserveOrLoss = (NullToZero(rowc.TaxValue)) - (NullToZero(rowc.FairValue));

                    sum2FairValue = sum2FairValue + NullToZero(rowc.FairValue);
                    sum2TaxValue = sum2TaxValue + NullToZero(rowc.TaxValue);
                    sum2ReserveLoss = sum2ReserveLoss + NullToZero(rowc.ReserveOrLoss);
                }

                row.Sum2.FairValue = NullToZero(sum2FairValue);
                row.Sum2.TaxValue = NullToZero(sum2TaxValue);
                row.Sum2.ReserveOrLoss = NullToZero(sum2ReserveLoss);

                // TotalSum.ReserveOrLoss is the figure Att03aValidator compares with E763; for
                // example, Sum1 40 and Sum2 -15 give 25.
                row.TotalSum.FairValue = NullToZero(sum1FairValue) + NullToZero(sum2FairValue);
                row.TotalSum.TaxValue = NullToZero(sum1TaxValue) + NullToZero(sum2TaxValue);
                row.TotalSum.ReserveOrLoss = NullToZero(sum1ReserveLoss) + NullToZero(sum2ReserveLoss);
            }

        }
    }
}
