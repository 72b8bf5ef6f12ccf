/*
 * Fills in the computed fields of the two tables in the Att14a section and writes the results back
 * into the same object. Each row gets a fair-minus-tax difference. NullToZero-based sums then
 * build the subtotals, a grand total and a net figure in TableA, which TableB reduces further. All
 * of this happens in one method, and the order of its statements matters because each total reads
 * values written by earlier lines.
 */
using Quataza.Validations.Common;
using Classes = Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
    class Att14aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root holds any other type. The chain below
            // assumes Envelope, Body, DDD_DDD and Att14a are all set.
            var root = (Quataza.Classes.Ddd.V006.Root)Root;
            var att14a = root.Envelope.Body.DDD_DDD.Att14a;
            // Rows E10 to E70 and E130 to E160 take FairValue minus TaxValue, so 100 fair and 60
            // tax give 40. Unlike the totals further down, these differences are not passed
            // through NullToZero.
            att14a.TableA.E10.ReserveLoss = att14a.TableA.E10.FairValue - att14a.TableA.E10.TaxValue;
            att14a.TableA.E20.ReserveLoss = att14a.TableA.E20.FairValue - att14a.TableA.E20.TaxValue;
            att14a.TableA.E30.ReserveLoss = att14a.TableA.E30.FairValue - att14a.TableA.E30.TaxValue;
            att14a.TableA.E40.ReserveLoss = att14a.TableA.E40.FairValue - att14a.TableA.E40.TaxValue;
            att14a.TableA.E50.ReserveLoss = att14a.TableA.E50.FairValue - att14a.TableA.E50.TaxValue;
            att14a.TableA.E60.ReserveLoss = att14a.TableA.E60.FairValue - att14a.TableA.E60.TaxValue;
            att14a.TableA.E70.ReserveLoss = att14a.TableA.E70.FairValue - att14a.TableA.E70.TaxValue;
            // E90 and E100 reverse the sign to TaxValue minus FairValue, so 50 tax and 30 fair
            // give 20. Their sum in E110 is then added into E120, not subtracted.
            att14a.TableA.E90.ReserveLoss = att14a.TableA.E90.TaxValue - att14a.TableA.E90.FairValue;
            att14a.TableA.E100.ReserveLoss = att14a.TableA.E100.TaxValue - att14a.TableA.E100.FairValue;
            att14a.TableA.E130.ReserveLoss = att14a.TableA.E130.FairValue - att14a.TableA.E130.TaxValue;
            att14a.TableA.E140.ReserveLoss = att14a.TableA.E140.FairValue - att14a.TableA.E140.TaxValue;
            att14a.TableA.E150.ReserveLoss = att14a.TableA.E150.FairValue - att14a.TableA.E150.TaxValue;
            att14a.TableA.E160.ReserveLoss = att14a.TableA.E160.FairValue - att14a.TableA.E160.TaxValue;
            // E80 sums rows E10 to E70 one column at a time and treats missing values as zero. Its
            // ReserveLoss reads the row differences above, so these lines must stay after them.
            att14a.TableA.E80.FairValue = NullToZero(att14a.TableA.E10.FairValue) + NullToZero(att14a.TableA.E20.FairValue) + NullToZero(att14a.TableA.E30.FairValue) + NullToZero(att14a.TableA.E40.FairValue) + NullToZero(att14a.TableA.E50.FairValue) + NullToZero(att14a.TableA.E60.FairValue) + NullToZero(att14a.TableA.E70.FairValue);
            att14a.TableA.E80.TaxValue = NullToZero(att14a.TableA.E10.TaxValue) + NullToZero(att14a.TableA.E20.TaxValue) + NullToZero(att14a.TableA.E30.TaxValue) + NullToZero(att14a.TableA.E40.TaxValue) + NullToZero(att14a.TableA.E50.TaxValue) + NullToZero(att14a.TableA.E60.TaxValue) + NullToZero(att14a.TableA.E70.TaxValue);
            att14a.TableA.E80.ReserveLoss = NullToZero(att14a.TableA.E10.ReserveLoss) + NullToZero(att14a.TableA.E20.ReserveLoss) + NullToZero(att14a.TableA.E30.ReserveLoss) + NullToZero(att14a.TableA.E40.ReserveLoss) + NullToZero(att14a.TableA.E50.ReserveLoss) + NullToZero(att14a.TableA.E60.ReserveLoss) + NullToZero(att14a.TableA.E70.ReserveLoss);
            att14a.TableA.E110.FairValue = NullToZero(att14a.TableA.E90.FairValue) + NullToZero(att14a.TableA.E100.FairValue);
            att14a.TableA.E110.TaxValue = NullToZero(att14a.TableA.E90.TaxValue) + NullToZero(att14a.TableA.E100.TaxValue);
            att14a.TableA.E110.ReserveLoss = NullToZero(att14a.TableA.E90.ReserveLoss) + NullToZero(att14a.TableA.E100.ReserveLoss);
            // E120 combines the subtotals E80 and E110, so it can only run once both are written.
            att14a.TableA.E120.FairValue = NullToZero(att14a.TableA.E80.FairValue) + NullToZero(att14a.TableA.E110.FairValue);
            att14a.TableA.E120.TaxValue = NullToZero(att14a.TableA.E80.TaxValue) + NullToZero(att14a.TableA.E110.TaxValue);
            att14a.TableA.E120.ReserveLoss = NullToZero(att14a.TableA.E80.ReserveLoss) + NullToZero(att14a.TableA.E110.ReserveLoss);
            // E170 totals rows E130 to E160 on their own and does not feed into E120.
            att14a.TableA.E170.FairValue = NullToZero(att14a.TableA.E130.FairValue) + NullToZero(att14a.TableA.E140.FairValue) + NullToZero(att14a.TableA.E150.FairValue) + NullToZero(att14a.TableA.E160.FairValue);
            att14a.TableA.E170.TaxValue = NullToZero(att14a.TableA.E130.TaxValue) + NullToZero(att14a.TableA.E140.TaxValue) + NullToZero(att14a.TableA.E150.TaxValue) + NullToZero(att14a.TableA.E160.TaxValue);
            att14a.TableA.E170.ReserveLoss = NullToZero(att14a.TableA.E130.ReserveLoss) + NullToZero(att14a.TableA.E140.ReserveLoss) + NullToZero(att14a.TableA.E150.ReserveLoss) + NullToZero(att14a.TableA.E160.ReserveLoss);
            // Net figure for TableA is the E120 reserve minus the E170 reserve, so 40 minus 15
            // gives 25.
            att14a.TableA.E180 = NullToZero(att14a.TableA.E120.ReserveLoss) - NullToZero(att14a.TableA.E170.ReserveLoss);
            // TableB repeats TableA's row rule for E10 to E70, always FairValue minus TaxValue,
            // with no reversed rows.
            att14a.TableB.E10.ReserveLoss = att14a.TableB.E10.FairValue - att14a.TableB.E10.TaxValue;
            att14a.TableB.E20.ReserveLoss = att14a.TableB.E20.FairValue - att14a.TableB.E20.TaxValue;
            att14a.TableB.E30.ReserveLoss = att14a.TableB.E30.FairValue - att14a.TableB.E30.TaxValue;
            att14a.TableB.E40.ReserveLoss = att14a.TableB.E40.FairValue - att14a.TableB.E40.TaxValue;
            att14a.TableB.E50.ReserveLoss = att14a.TableB.E50.FairValue - att14a.TableB.E50.TaxValue;
            att14a.TableB.E60.ReserveLoss = att14a.TableB.E60.FairValue - att14a.TableB.E60.TaxValue;
            att14a.TableB.E70.ReserveLoss = att14a.TableB.E70.FairValue - att14a.TableB.E70.TaxValue;
            att14a.TableB.E80.FairValue = NullToZero(att14a.TableB.E10.FairValue) + NullToZero(att14a.TableB.E20.FairValue) + NullToZero(att14a.TableB.E30.FairValue) + NullToZero(att14a.TableB.E40.FairValue) + NullToZero(att14a.TableB.E50.FairValue) + NullToZero(att14a.TableB.E60.FairValue) + NullToZero(att14a.TableB.E70.FairValue);
            att14a.TableB.E80.TaxValue = NullToZero(att14a.TableB.E10.TaxValue) + NullToZero(att14a.TableB.E20.TaxValue) + NullToZero(att14a.TableB.E30.TaxValue) + NullToZero(att14a.TableB.E40.TaxValue) + NullToZero(att14a.TableB.E50.TaxValue) + NullToZero(att14a.TableB.E60.TaxValue) + NullToZero(att14a.TableB.E70.TaxValue);
            att14a.TableB.E80.ReserveLoss = NullToZero(att14a.TableB.E10.ReserveLoss) + NullToZero(att14a.TableB.E20.ReserveLoss) + NullToZero(att14a.TableB.E30.ReserveLoss) + NullToZero(att14a.TableB.E40.ReserveLoss) + NullToZero(att14a.TableB.E50.ReserveLoss) + NullToZero(att14a.TableB.E60.ReserveLoss) + NullToZero(att14a.TableB.E70.ReserveLoss);
            // Carries TableA's net figure forward: continuing the example, 25 minus a TableB E80
            // reserve of 10 leaves 15. This line must stay last because it reads TableA.E180 and
            // TableB.E80.
            att14a.TableB.E90 = NullToZero(att14a.TableA.E180) - NullToZero(att14a.TableB.E80.ReserveLoss);
        }
    }
}
