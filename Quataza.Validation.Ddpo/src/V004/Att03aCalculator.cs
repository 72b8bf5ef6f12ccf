/*
 * Derives the reserve-or-loss figure for each entry in both resource lists of every row, then
 * totals them per row. Resource entries get fair value minus tax value, and ObligationToResource
 * entries get tax value minus fair value. Each list's three columns are summed into Sum1 and Sum2,
 * and TotalSum holds the pairwise sum of the two. Missing amounts count as zero, and any
 * ReserveOrLoss already on an entry is overwritten.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common.V004;
using Quataza.Classes.Ddpo.V004;


namespace Quataza.Validation.Ddpo.V004
{
    public class Att03aCalculator : Calculator
    {
        # region Internal Methods

        /// <summary>
        /// Calls all calculation implementations relative to the current form
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V004.Att03a att03a = root.Envelope.Body.DOD_DDPO.Att03a;

            foreach (Quataza.Classes.Ddpo.V004.Att03a.RowData row in att03a.List)
            {
                // The running totals restart at zero for each row, so a row with empty lists ends
                // with all three sums at 0 rather than null.
                decimal? sumFairValue1 = 0;
                decimal? sumTaxValue1 = 0;
                decimal? sumReserveOrLoss1 = 0;
                decimal? sumFairValue2 = 0;
                decimal? sumTaxValue2 = 0;
                decimal? sumReserveOrLoss2 = 0;

                foreach (Quataza.Classes.Ddpo.V004.Att03a.ResourceData resource in row.Resource)
                {
                    resource.ReserveOrLoss = NullToZero(resource.FairValue) - NullToZero(resource.TaxValue);
                    sumFairValue1 += NullToZero(resource.FairValue);
                    sumTaxValue1 += NullToZero(resource.TaxValue);
                    sumReserveOrLoss1 += NullToZero(resource.ReserveOrLoss);
                }

                row.Sum1.FairValue = NullToZero(sumFairValue1);
                row.Sum1.TaxValue = NullToZero(sumTaxValue1);
                row.Sum1.ReserveOrLoss = NullToZero(sumReserveOrLoss1);

                foreach (Quataza.Classes.Ddpo.V004.Att03a.ResourceData resource in row.ObligationToResource)
                {
                    // The sign is reversed for obligations: FairValue 40 and TaxValue 50 give 10,
                    // where a resource entry with the same values would give -10.
                    resource.ReserveOrLoss = NullToZero(resource.TaxValue) - NullToZero(resource.FairValue);
                    sumFairValue2 += NullToZero(resource.FairValue);
                    sumTaxValue2 += NullToZero(resource.TaxValue);
                    sumReserveOrLoss2 += NullToZero(resource.ReserveOrLoss);
                }

                row.Sum2.FairValue = NullToZero(sumFairValue2);
                row.Sum2.TaxValue = NullToZero(sumTaxValue2);
                row.Sum2.ReserveOrLoss = NullToZero(sumReserveOrLoss2);

                // Example: Sum1 of fair 100, tax 70, reserve 30 plus Sum2 of fair 40, tax 50,
                // reserve 10 gives TotalSum 140, 120, 40.
                row.TotalSum.FairValue = NullToZero(sumFairValue1) + NullToZero(sumFairValue2);
                row.TotalSum.TaxValue = NullToZero(sumTaxValue1) + NullToZero(sumTaxValue2);
                row.TotalSum.ReserveOrLoss = NullToZero(sumReserveOrLoss1) + NullToZero(sumReserveOrLoss2);
            }
        }

        #endregion
    }
}
