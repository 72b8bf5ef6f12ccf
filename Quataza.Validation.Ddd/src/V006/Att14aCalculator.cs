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
            var obj = root.Envelope.Body.DDD_DDD.Att14a;
            // Rows E10 to E70 and E130 to E160 take FairValue minus TaxValue, so 100 fair and 60
            // tax give 40. Unlike the totals further down, these differences are not passed
            // through NullToZero.
            obj.TableA.E10.ReserveLoss = obj.TableA.E10.FairValue - obj.TableA.E10.TaxValue;
            obj.TableA.E20.ReserveLoss = obj.TableA.E20.FairValue - obj.TableA.E20.TaxValue;
            obj.TableA.E30.ReserveLoss = obj.TableA.E30.FairValue - obj.TableA.E30.TaxValue;
            obj.TableA.E40.ReserveLoss = obj.TableA.E40.FairValue - obj.TableA.E40.TaxValue;
            obj.TableA.E50.ReserveLoss = obj.TableA.E50.FairValue - obj.TableA.E50.TaxValue;
            obj.TableA.E60.ReserveLoss = obj.TableA.E60.FairValue - obj.TableA.E60.TaxValue;
            obj.TableA.E70.ReserveLoss = obj.TableA.E70.FairValue - obj.TableA.E70.TaxValue;
            // E90 and E100 reverse the sign to TaxValue minus FairValue, so 50 tax and 30 fair
            // give 20. Their sum in E110 is then added into E120, not subtracted.
            obj.TableA.E90.ReserveLoss = obj.TableA.E90.TaxValue - obj.TableA.E90.FairValue;
            obj.TableA.E100.ReserveLoss = obj.TableA.E100.TaxValue - obj.TableA.E100.FairValue;
            obj.TableA.E130.ReserveLoss = obj.TableA.E130.FairValue - obj.TableA.E130.TaxValue;
            obj.TableA.E140.ReserveLoss = obj.TableA.E140.FairValue - obj.TableA.E140.TaxValue;
            obj.TableA.E150.ReserveLoss = obj.TableA.E150.FairValue - obj.TableA.E150.TaxValue;
            obj.TableA.E160.ReserveLoss = obj.TableA.E160.FairValue - obj.TableA.E160.TaxValue;
            // E80 sums rows E10 to E70 one column at a time and treats missing values as zero. Its
            // ReserveLoss reads the row differences above, so these lines must stay after them.
            obj.TableA.E80.FairValue = NullToZero(obj.TableA.E10.FairValue) + NullToZero(obj.TableA.E20.FairValue) + NullToZero(obj.TableA.E30.FairValue) + NullToZero(obj.TableA.E40.FairValue) + NullToZero(obj.TableA.E50.FairValue) + NullToZero(obj.TableA.E60.FairValue) + NullToZero(obj.TableA.E70.FairValue);
            obj.TableA.E80.TaxValue = NullToZero(obj.TableA.E10.TaxValue) + NullToZero(obj.TableA.E20.TaxValue) + NullToZero(obj.TableA.E30.TaxValue) + NullToZero(obj.TableA.E40.TaxValue) + NullToZero(obj.TableA.E50.TaxValue) + NullToZero(obj.TableA.E60.TaxValue) + NullToZero(obj.TableA.E70.TaxValue);
            obj.TableA.E80.ReserveLoss = NullToZero(obj.TableA.E10.ReserveLoss) + NullToZero(obj.TableA.E20.ReserveLoss) + NullToZero(obj.TableA.E30.ReserveLoss) + NullToZero(obj.TableA.E40.ReserveLoss) + NullToZero(obj.TableA.E50.ReserveLoss) + NullToZero(obj.TableA.E60.ReserveLoss) + NullToZero(obj.TableA.E70.ReserveLoss);
            obj.TableA.E110.FairValue = NullToZero(obj.TableA.E90.FairValue) + NullToZero(obj.TableA.E100.FairValue);
            obj.TableA.E110.TaxValue = NullToZero(obj.TableA.E90.TaxValue) + NullToZero(obj.TableA.E100.TaxValue);
            obj.TableA.E110.ReserveLoss = NullToZero(obj.TableA.E90.ReserveLoss) + NullToZero(obj.TableA.E100.ReserveLoss);
            // E120 combines the subtotals E80 and E110, so it can only run once both are written.
            obj.TableA.E120.FairValue = NullToZero(obj.TableA.E80.FairValue) + NullToZero(obj.TableA.E110.FairValue);
            obj.TableA.E120.TaxValue = NullToZero(obj.TableA.E80.TaxValue) + NullToZero(obj.TableA.E110.TaxValue);
            obj.TableA.E120.ReserveLoss = NullToZero(obj.TableA.E80.ReserveLoss) + NullToZero(obj.TableA.E110.ReserveLoss);
            // E170 totals rows E130 to E160 on their own and does not feed into E120.
            obj.TableA.E170.FairValue = NullToZero(obj.TableA.E130.FairValue) + NullToZero(obj.TableA.E140.FairValue) + NullToZero(obj.TableA.E150.FairValue) + NullToZero(obj.TableA.E160.FairValue);
            obj.TableA.E170.TaxValue = NullToZero(obj.TableA.E130.TaxValue) + NullToZero(obj.TableA.E140.TaxValue) + NullToZero(obj.TableA.E150.TaxValue) + NullToZero(obj.TableA.E160.TaxValue);
            obj.TableA.E170.ReserveLoss = NullToZero(obj.TableA.E130.ReserveLoss) + NullToZero(obj.TableA.E140.ReserveLoss) + NullToZero(obj.TableA.E150.ReserveLoss) + NullToZero(obj.TableA.E160.ReserveLoss);
            // Net figure for TableA is the E120 reserve minus the E170 reserve, so 40 minus 15
            // gives 25.
            obj.TableA.E180 = NullToZero(obj.TableA.E120.ReserveLoss) - NullToZero(obj.TableA.E170.ReserveLoss);
            // TableB repeats TableA's row rule for E10 to E70, always FairValue minus TaxValue,
            // with no reversed rows.
            obj.TableB.E10.ReserveLoss = obj.TableB.E10.FairValue - obj.TableB.E10.TaxValue;
            obj.TableB.E20.ReserveLoss = obj.TableB.E20.FairValue - obj.TableB.E20.TaxValue;
            obj.TableB.E30.ReserveLoss = obj.TableB.E30.FairValue - obj.TableB.E30.TaxValue;
            obj.TableB.E40.ReserveLoss = obj.TableB.E40.FairValue - obj.TableB.E40.TaxValue;
            obj.TableB.E50.ReserveLoss = obj.TableB.E50.FairValue - obj.TableB.E50.TaxValue;
            obj.TableB.E60.ReserveLoss = obj.TableB.E60.FairValue - obj.TableB.E60.TaxValue;
            obj.TableB.E70.ReserveLoss = obj.TableB.E70.FairValue - obj.TableB.E70.TaxValue;
            obj.TableB.E80.FairValue = NullToZero(obj.TableB.E10.FairValue) + NullToZero(obj.TableB.E20.FairValue) + NullToZero(obj.TableB.E30.FairValue) + NullToZero(obj.TableB.E40.FairValue) + NullToZero(obj.TableB.E50.FairValue) + NullToZero(obj.TableB.E60.FairValue) + NullToZero(obj.TableB.E70.FairValue);
            obj.TableB.E80.TaxValue = NullToZero(obj.TableB.E10.TaxValue) + NullToZero(obj.TableB.E20.TaxValue) + NullToZero(obj.TableB.E30.TaxValue) + NullToZero(obj.TableB.E40.TaxValue) + NullToZero(obj.TableB.E50.TaxValue) + NullToZero(obj.TableB.E60.TaxValue) + NullToZero(obj.TableB.E70.TaxValue);
            obj.TableB.E80.ReserveLoss = NullToZero(obj.TableB.E10.ReserveLoss) + NullToZero(obj.TableB.E20.ReserveLoss) + NullToZero(obj.TableB.E30.ReserveLoss) + NullToZero(obj.TableB.E40.ReserveLoss) + NullToZero(obj.TableB.E50.ReserveLoss) + NullToZero(obj.TableB.E60.ReserveLoss) + NullToZero(obj.TableB.E70.ReserveLoss);
            // Carries TableA's net figure forward: continuing the example, 25 minus a TableB E80
            // reserve of 10 leaves 15. This line must stay last because it reads TableA.E180 and
            // TableB.E80.
            obj.TableB.E90 = NullToZero(obj.TableA.E180) - NullToZero(obj.TableB.E80.ReserveLoss);
        }
    }
}
