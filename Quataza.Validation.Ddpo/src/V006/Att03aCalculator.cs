/*
 * Fills in derived totals for each attachment 3a entry. Each row's ReserveOrLoss is computed from
 * its FairValue and TaxValue. The rows are then summed into Sum1 for resources and Sum2 for
 * obligations, and TotalSum adds the two. Row ReserveOrLoss values are overwritten on every run,
 * so whatever the input carried is replaced.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    public class Att03aCalculator : Calculator
    {        
        protected override void CalculateInternal()
        {

            var root = (Quataza.Classes.Ddpo.V006.Root)Root;
            var att03a = root.Envelope.Body.DOD_DDPO.Att03a;

            foreach (var attPriloga in att03a.List)
            {
                // The accumulators are reset for each entry, so sums never carry over between
                // entries, and an entry with no rows gets sums built only from these zero starts.
                decimal? fairValue1 = 0;
                decimal? taxValue1 = 0;
                decimal? reserveOrLoss1 = 0;

                decimal? fairValue2 = 0;
                decimal? taxValue2 = 0;
                decimal? reserveOrLoss2 = 0;

                // terjatve
                foreach (var obr in attPriloga.Resource)
                {
                    obr.ReserveOrLoss = NullToZero(obr.FairValue) - NullToZero(obr.TaxValue);

                    fairValue1 = fairValue1 + NullToZero(obr.FairValue);
                    taxValue1 = taxValue1 + NullToZero(obr.TaxValue);
                    reserveOrLoss1 = reserveOrLoss1 + NullToZero(obr.ReserveOrLoss);
                }

                attPriloga.Sum1.FairValue = NullToZero(fairValue1);
                attPriloga.Sum1.TaxValue = NullToZero(taxValue1);
                attPriloga.Sum1.ReserveOrLoss = NullToZero(reserveOrLoss1);

                // obveznosti
                foreach (var obr in attPriloga.ObligationToResource)
                {
                    // Obligations take TaxValue minus FairValue, the reverse of resources. A
                    // resource with fair 100 and tax 80 gives 20, and an obligation with fair 50
                    // and tax 70 also gives 20. TotalSum then holds fair 150, tax 150 and reserve
                    // 40.
                    obr.ReserveOrLoss = NullToZero(obr.TaxValue) - NullToZero(obr.FairValue);

                    fairValue2 = fairValue2 + NullToZero(obr.FairValue);
                    taxValue2 = taxValue2 + NullToZero(obr.TaxValue);
                    reserveOrLoss2 = reserveOrLoss2 + NullToZero(obr.ReserveOrLoss);
                }

                attPriloga.Sum2.FairValue = NullToZero(fairValue2);
                attPriloga.Sum2.TaxValue = NullToZero(taxValue2);
                attPriloga.Sum2.ReserveOrLoss = NullToZero(reserveOrLoss2);

                attPriloga.TotalSum.FairValue = NullToZero(fairValue1) + NullToZero(fairValue2);
                attPriloga.TotalSum.TaxValue = NullToZero(taxValue1) + NullToZero(taxValue2);
                attPriloga.TotalSum.ReserveOrLoss = NullToZero(reserveOrLoss1) + NullToZero(reserveOrLoss2);
            }
        }
    }
}
