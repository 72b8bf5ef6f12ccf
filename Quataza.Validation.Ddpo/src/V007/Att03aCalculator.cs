/*
 * Fills the derived columns of attachment 3a in place. For each row of the list it sets
 * ReserveOrLoss on every resource entry and every obligation entry. It then writes per-row
 * subtotals for resources (Sum1) and obligations (Sum2), and their column-by-column TotalSum. It
 * reads the document through the base class's Root, cast to the V007 Root, and changes only
 * Envelope.Body.DOD_DDPO.Att03a. Att03aValidator later reads TotalSum.ReserveOrLoss for its E763
 * check, so that check depends on the values written here.
 */
using System.Collections.Generic;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att03aCalculator : Quataza.Validations.Common.Calculator
    {
        #region Protected Methods

        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddpo.V007.Root itemRoot = (Quataza.Classes.Ddpo.V007.Root)this.Root;
	        Quataza.Classes.Ddpo.V007.Att03a itemAtt03a = itemRoot.Envelope.Body.DOD_DDPO.Att03a;

            decimal? FairValueSum1Temp ;
            decimal? TaxValueSum1Temp ;
            decimal? ReserveOrLossSum1Temp ;
            decimal? FairValueSum2Temp;
            decimal? TaxValueSum2Temp;
            decimal? ReserveOrLossSum2Temp;

            // The six accumulators are reset at the start of each row, so subtotals never carry
            // over from one row to the next. A row with no entries gets subtotals of zero.
            foreach (Quataza.Classes.Ddpo.V007.Att03a.RowData itemRowData in itemAtt03a.List)
            {
                FairValueSum1Temp = 0;
                TaxValueSum1Temp = 0;
                ReserveOrLossSum1Temp = 0;
                FairValueSum2Temp = 0;
                TaxValueSum2Temp = 0;
                ReserveOrLossSum2Temp = 0;

                foreach (Quataza.Classes.Ddpo.V007.Att03a.ResourceData itemResourceData in itemRowData.Resource)
                {
                    // For resources the difference is FairValue minus TaxValue, so FairValue 100
                    // and TaxValue 80 give 20. It is stored before the accumulation so that the
                    // subtotal adds the value just computed.
                    itemResourceData.ReserveOrLoss = NullToZero(itemResourceData.FairValue) - NullToZero(itemResourceData.TaxValue);
                    FairValueSum1Temp = FairValueSum1Temp + this.NullToZero(itemResourceData.FairValue);
                    TaxValueSum1Temp = TaxValueSum1Temp + this.NullToZero(itemResourceData.TaxValue);
                    ReserveOrLossSum1Temp = ReserveOrLossSum1Temp + this.NullToZero(itemResourceData.ReserveOrLoss);
                }

                itemRowData.Sum1.FairValue = this.NullToZero(FairValueSum1Temp);
                itemRowData.Sum1.TaxValue = this.NullToZero(TaxValueSum1Temp);
                itemRowData.Sum1.ReserveOrLoss = this.NullToZero(ReserveOrLossSum1Temp);

                foreach (Quataza.Classes.Ddpo.V007.Att03a.RowObligationToResourceData itemResourceData in itemRowData.ObligationToResource)
                {
                    // Obligations use the reverse sign, TaxValue minus FairValue, so FairValue 50
                    // and TaxValue 70 give 20.
                    itemResourceData.ReserveOrLoss = NullToZero(itemResourceData.TaxValue) - NullToZero(itemResourceData.FairValue);
                    FairValueSum2Temp = FairValueSum2Temp + this.NullToZero(itemResourceData.FairValue);
                    TaxValueSum2Temp = TaxValueSum2Temp + this.NullToZero(itemResourceData.TaxValue);
                    ReserveOrLossSum2Temp = ReserveOrLossSum2Temp + this.NullToZero(itemResourceData.ReserveOrLoss);
                }

                itemRowData.Sum2.FairValue = this.NullToZero(FairValueSum2Temp);
                itemRowData.Sum2.TaxValue = this.NullToZero(TaxValueSum2Temp);
                itemRowData.Sum2.ReserveOrLoss = this.NullToZero(ReserveOrLossSum2Temp);

                // TotalSum adds the two subtotals column by column. With the examples above, a row
                // holding one resource and one obligation gets ReserveOrLoss 20 + 20 = 40.
                itemRowData.TotalSum.FairValue = this.NullToZero(FairValueSum1Temp) + this.NullToZero(FairValueSum2Temp);
                itemRowData.TotalSum.TaxValue = this.NullToZero(TaxValueSum1Temp) + this.NullToZero(TaxValueSum2Temp);
                itemRowData.TotalSum.ReserveOrLoss = this.NullToZero(ReserveOrLossSum1Temp) + this.NullToZero(ReserveOrLossSum2Temp);
            }
        }

        #endregion
    }
}
