/*
 * Fills in the derived columns of attachment 3a for every row of its list. For each row it walks
 * the Resource lines and then the ObligationToResource lines, writing each line's ReserveOrLoss
 * and adding FairValue, TaxValue and ReserveOrLoss into that row's Sum1 and Sum2. TotalSum then
 * combines the two sums, so the row's totals depend on both loops having run first.
 */
using System.Collections.Generic;

namespace Quataza.Validation.Ddpo.V008
{
    public class Att03aCalculator : Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddpo.V008.Root root = (Quataza.Classes.Ddpo.V008.Root)this.Root;
            Quataza.Classes.Ddpo.V008.Att03a att03a = root.Envelope.Body.DOD_DDPO.Att03a;

            // The six accumulators are declared inside the row loop, so every row starts again
            // from 0 and no amounts carry over between rows; a row with no lines gets zero sums.
            foreach (Quataza.Classes.Ddpo.V008.Att03a.RowData rowData in att03a.List)
            {
                decimal? sum12Data1FairValue = 0;
                decimal? sum12Data1TaxValue = 0;
                decimal? sum12Data1ReserveOrLoss = 0;

                decimal? sum12Data2FairValue = 0;
                decimal? sum12Data2TaxValue = 0;
                decimal? sum12Data2ReserveOrLoss = 0;

                foreach (Quataza.Classes.Ddpo.V008.Att03a.ResourceData item in rowData.Resource)
                {
                    // On the resource side the difference is fair value minus tax value; for
                    // example FairValue 100 and TaxValue 60 give ReserveOrLoss 40, which is then
                    // added to the Sum1 accumulators.
                    item.ReserveOrLoss = this.NullToZero(item.FairValue) - this.NullToZero(item.TaxValue);

                    sum12Data1FairValue = sum12Data1FairValue + this.NullToZero(item.FairValue);
                    sum12Data1TaxValue = sum12Data1TaxValue + this.NullToZero(item.TaxValue);
                    sum12Data1ReserveOrLoss = sum12Data1ReserveOrLoss + this.NullToZero(item.ReserveOrLoss);


                }
                rowData.Sum1.FairValue = this.NullToZero(sum12Data1FairValue);
                rowData.Sum1.TaxValue = this.NullToZero(sum12Data1TaxValue);
                rowData.Sum1.ReserveOrLoss = this.NullToZero(sum12Data1ReserveOrLoss);


                foreach (Quataza.Classes.Ddpo.V008.Att03a.ResourceData item in rowData.ObligationToResource)
                {
                    // On the obligation side the sign is reversed, tax value minus fair value; for
                    // example FairValue 30 and TaxValue 50 give ReserveOrLoss 20.
                    item.ReserveOrLoss = this.NullToZero(item.TaxValue) - this.NullToZero(item.FairValue);

                    sum12Data2FairValue = sum12Data2FairValue + this.NullToZero(item.FairValue);
                    sum12Data2TaxValue = sum12Data2TaxValue + this.NullToZero(item.TaxValue);
                    sum12Data2ReserveOrLoss = sum12Data2ReserveOrLoss + this.NullToZero(item.ReserveOrLoss);
                }

                rowData.Sum2.FairValue = this.NullToZero(sum12Data2FairValue);
                rowData.Sum2.TaxValue = this.NullToZero(sum12Data2TaxValue);
                rowData.Sum2.ReserveOrLoss = this.NullToZero(sum12Data2ReserveOrLoss);

                // Each total column adds the two group sums; with the examples above,
                // TotalSum.ReserveOrLoss is 40 + 20 = 60.
                rowData.TotalSum.FairValue = this.NullToZero(sum12Data1FairValue) + this.NullToZero(sum12Data2FairValue);
                rowData.TotalSum.TaxValue = this.NullToZero(sum12Data1TaxValue) + this.NullToZero(sum12Data2TaxValue);
                rowData.TotalSum.ReserveOrLoss = this.NullToZero(sum12Data1ReserveOrLoss) + this.NullToZero(sum12Data2ReserveOrLoss);
            }

        }
    }
}
