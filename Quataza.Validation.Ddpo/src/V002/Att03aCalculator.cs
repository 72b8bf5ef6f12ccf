/*
 * Fills in the derived amounts of attachment 3a in the V002 model. For each row it sets
 * ReserveOrLoss on every resource and obligation, then writes the Sum1, Sum2 and TotalSum figures
 * from those items. Att03aValidator later adds up row.TotalSum.ReserveOrLoss, so it checks
 * calculated totals only if this method has run first.
 */
using Quataza.Validations.Common;
using ClassesDdpoV002 = Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    public class Att03aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (ClassesDdpoV002.Root) this.Root;
            var att = root.Envelope.Body.DOD_DDPO.Att03a;

            foreach (var row in att.List)
            {
                // The six accumulators start at zero for each row and every addend passes through
                // NullToZero, so a row with empty lists gets zero sums rather than null.
                decimal? sumFairValue = 0;
                decimal? sumTaxValue = 0;
                decimal? sumReserveOrLoss = 0;

                decimal? sum2FairValue = 0;
                decimal? sum2TaxValue = 0;
                decimal? sum2ReserveOrLoss = 0;

                //calculation of sum of resources
                foreach (var data in row.Resource)
                {
                    // For a resource the reserve is fair value minus tax value, with null taken as
                    // zero; fair 100 and tax 80 give 20.
                    data.ReserveOrLoss = NullToZero(data.FairValue) - NullToZero(data.TaxValue);
                    
                    sumFairValue = sumFairValue + NullToZero(data.FairValue);
                    sumTaxValue = sumTaxValue + NullToZero(data.TaxValue);
                    sumReserveOrLoss = sumReserveOrLoss + NullToZero(data.ReserveOrLoss);
                }
                row.Sum1.FairValue = NullToZero(sumFairValue);
                row.Sum1.TaxValue = NullToZero(sumTaxValue);
                row.Sum1.ReserveOrLoss = NullToZero(sumReserveOrLoss);

                //calculation of sum of obligations to resources
                foreach (var data in row.ObligationToResource)
                {
                    // Obligations use the opposite sign, tax minus fair, so fair 100 and tax 80
                    // give -20.
                    data.ReserveOrLoss = NullToZero(data.TaxValue) - NullToZero(data.FairValue);

                    sum2FairValue = sum2FairValue + NullToZero(data.FairValue);
                    sum2TaxValue = sum2TaxValue + NullToZero(data.TaxValue);
                    sum2ReserveOrLoss = sum2ReserveOrLoss + NullToZero(data.ReserveOrLoss);
                }
                row.Sum2.FairValue = NullToZero(sum2FairValue);
                row.Sum2.TaxValue = NullToZero(sum2TaxValue);
                row.Sum2.ReserveOrLoss = NullToZero(sum2ReserveOrLoss);

                //calculation of total sum
                row.TotalSum.FairValue = NullToZero(sumFairValue) + NullToZero(sum2FairValue);
                // The total for each column is the resource sum plus the obligation sum, so
                // resource 20 and obligation -20 give a total reserve of 0.
                row.TotalSum.TaxValue = NullToZero(sumTaxValue) + NullToZero(sum2TaxValue);
                row.TotalSum.ReserveOrLoss = NullToZero(sumReserveOrLoss) + NullToZero(sum2ReserveOrLoss);
            
            }

            
        }
    }
}
