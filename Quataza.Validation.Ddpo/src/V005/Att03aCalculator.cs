/*
 * Fills in the computed columns of every attachment 3a entry: a difference per row, then subtotals
 * over the resource rows and over the obligation rows, then their combined total. Each entry's
 * sums live in local accumulators that restart at zero inside the loop, so entries never mix. An
 * empty Resource or ObligationToResource list leaves the matching subtotal at zero.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    public class Att03aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var Root = (Root)this.Root;
            var att03a = Root.Envelope.Body.DOD_DDPO.Att03a;
            foreach (var item in att03a.List)
            {
                decimal? sum1FairValue = 0.00M;
                decimal? sum1TaxValue = 0.00M;
                decimal? sum1ReserveOrLoss = 0.00M;
                decimal? sum2FairValue = 0.00M;
                decimal? sum2TaxValue = 0.00M;
                decimal? sum2ReserveOrLoss = 0.00M;

                foreach (var resource in item.Resource)
                {
                    // Resource rows take fair value minus tax value; for example, fair 100 and tax
                    // 60 give 40.
                    resource.ReserveOrLoss = NullToZero(resource.FairValue) - NullToZero(resource.TaxValue);
                    sum1FairValue = sum1FairValue + NullToZero(resource.FairValue);
                    sum1TaxValue = sum1TaxValue + NullToZero(resource.TaxValue);
                    sum1ReserveOrLoss = sum1ReserveOrLoss + NullToZero(resource.ReserveOrLoss);
                }
                item.Sum1.FairValue = NullToZero(sum1FairValue);
                item.Sum1.TaxValue = NullToZero(sum1TaxValue);
                item.Sum1.ReserveOrLoss = NullToZero(sum1ReserveOrLoss);

                foreach (var obligation in item.ObligationToResource)
                {
                    // Obligation rows take the reverse sign, tax value minus fair value, so fair
                    // 50 and tax 70 give 20.
                    obligation.ReserveOrLoss = NullToZero(obligation.TaxValue) - NullToZero(obligation.FairValue);
                    sum2FairValue = sum2FairValue + NullToZero(obligation.FairValue);
                    sum2TaxValue = sum2TaxValue + NullToZero(obligation.TaxValue);
                    sum2ReserveOrLoss = sum2ReserveOrLoss + NullToZero(obligation.ReserveOrLoss);
                }
                item.Sum2.FairValue = NullToZero(sum2FairValue);
                item.Sum2.TaxValue = NullToZero(sum2TaxValue);
                item.Sum2.ReserveOrLoss = NullToZero(sum2ReserveOrLoss);

                // The totals add the two subtotals column by column; with the rows above, that
                // gives fair 150, tax 130 and ReserveOrLoss 60.
                item.TotalSum.FairValue = NullToZero(sum1FairValue) + NullToZero(sum2FairValue);
                item.TotalSum.TaxValue = NullToZero(sum1TaxValue) + NullToZero(sum2TaxValue);
                item.TotalSum.ReserveOrLoss = NullToZero(sum1ReserveOrLoss) + NullToZero(sum2ReserveOrLoss);
            }
        }
    }
}
