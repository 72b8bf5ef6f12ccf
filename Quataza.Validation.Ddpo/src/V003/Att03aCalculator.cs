/*
 * Fills the computed columns of attachment 3a for a V003 root. For each list entry it derives
 * ReserveOrLoss on every row, then totals the resource rows into Sum1, the obligation rows into
 * Sum2, and both groups into TotalSum. The accumulators are declared inside the outer loop, so
 * each entry's sums start at zero. An entry with empty collections therefore gets all-zero sums.
 */
using System.Collections.Generic;

using Quataza.Validations.Common;
using Quataza.Classes.Common;


namespace Quataza.Validation.Ddpo.V003
{
    using V003 = Quataza.Classes.Ddpo.V003;
    public class Att03aCalculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (V003.Root)Root;
            var att03a = root.Envelope.Body.DOD_DDPO.Att03a;
            
            foreach (var row in att03a.List)
            {
                decimal? fairVal = 0, taxVal = 0, reserveVal = 0, fairVal2 = 0, taxVal2 = 0, reserveVal2 = 0;

                foreach (var resourceRow in row.Resource)
                {
                    // Resource rows take fair value minus tax value. For example, FairValue 100
                    // and TaxValue 60 give 40.
                    resourceRow.ReserveOrLoss = NullToZero(resourceRow.FairValue) - NullToZero(resourceRow.TaxValue);

                    fairVal += NullToZero(resourceRow.FairValue);
                    taxVal += NullToZero(resourceRow.TaxValue);
                    reserveVal += NullToZero(resourceRow.ReserveOrLoss);
                }

                row.Sum1.FairValue = NullToZero(fairVal);
                row.Sum1.TaxValue = NullToZero(taxVal);
                row.Sum1.ReserveOrLoss = NullToZero(reserveVal);

                foreach (var obligationRow in row.ObligationToResource)
                {
                    // Obligation rows reverse the sign and take tax value minus fair value. For
                    // example, FairValue 30 and TaxValue 50 give 20, so together with the resource
                    // example TotalSum.ReserveOrLoss is 60.
                    obligationRow.ReserveOrLoss = NullToZero(obligationRow.TaxValue) - NullToZero(obligationRow.FairValue);

                    fairVal2 += NullToZero(obligationRow.FairValue);
                    taxVal2 += NullToZero(obligationRow.TaxValue);
                    reserveVal2 += NullToZero(obligationRow.ReserveOrLoss);
                }

                row.Sum2.FairValue = NullToZero(fairVal2);
                row.Sum2.TaxValue = NullToZero(taxVal2);
                row.Sum2.ReserveOrLoss = NullToZero(reserveVal2);

                row.TotalSum.FairValue = NullToZero(fairVal) + NullToZero(fairVal2);
                row.TotalSum.TaxValue = NullToZero(taxVal) + NullToZero(taxVal2);
                row.TotalSum.ReserveOrLoss = NullToZero(reserveVal) + NullToZero(reserveVal2);
            }
        }
    }
}
