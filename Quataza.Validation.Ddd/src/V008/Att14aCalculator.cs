/*
 * Derives the computed cells of attachment 14a in one pass of CalculateInternal. Table A gets a
 * gap for each row between fair value and tax value, then group subtotals, a combined subtotal and
 * a net balance in E180. Table B repeats the row gaps and subtotal, then starts its final balance
 * from Table A's E180. Every computed cell is overwritten, and each step reads only cells set
 * earlier, so statement order matters.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V008;

using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Holds no fields of its own; everything it reads and writes lives in the document reached
    /// through the inherited Root.
    /// </summary>
    internal class Att14aCalculator : Calculator
    {
    protected override void CalculateInternal()
        {
            // The cast expects the inherited Root to hold this version's Root type; any other type
            // throws InvalidCastException here.
            Root root = (Root)Root;
            var s = root.Envelope.Body.DDD_DDD.Att14a;
            // A row gap is fair value minus tax value, computed by plain subtraction without
            // NullToZero, unlike the sums below. Example: fair 100, tax 80 gives 20.
            s.TableA.E10.ReserveLoss = s.TableA.E10.FairValue - s.TableA.E10.TaxValue;
            s.TableA.E20.ReserveLoss = s.TableA.E20.FairValue - s.TableA.E20.TaxValue;
            s.TableA.E30.ReserveLoss = s.TableA.E30.FairValue - s.TableA.E30.TaxValue;
            s.TableA.E40.ReserveLoss = s.TableA.E40.FairValue - s.TableA.E40.TaxValue;
            s.TableA.E50.ReserveLoss = s.TableA.E50.FairValue - s.TableA.E50.TaxValue;
            s.TableA.E60.ReserveLoss = s.TableA.E60.FairValue - s.TableA.E60.TaxValue;
            s.TableA.E70.ReserveLoss = s.TableA.E70.FairValue - s.TableA.E70.TaxValue;
            // Rows E90 and E100 reverse the sign to tax minus fair, so fair 100 and tax 120 gives
            // 20 here, where the other rows would give -20.
            s.TableA.E90.ReserveLoss = s.TableA.E90.TaxValue - s.TableA.E90.FairValue;
            s.TableA.E100.ReserveLoss = s.TableA.E100.TaxValue - s.TableA.E100.FairValue;
            s.TableA.E130.ReserveLoss = s.TableA.E130.FairValue - s.TableA.E130.TaxValue;
            s.TableA.E140.ReserveLoss = s.TableA.E140.FairValue - s.TableA.E140.TaxValue;
            s.TableA.E150.ReserveLoss = s.TableA.E150.FairValue - s.TableA.E150.TaxValue;
            s.TableA.E160.ReserveLoss = s.TableA.E160.FairValue - s.TableA.E160.TaxValue;

            // E80 covers only rows E10 to E70. When every row is filled, its ReserveLoss equals
            // its FairValue minus its TaxValue, because each row gap is that same difference.
            s.TableA.E80.FairValue = NullToZero(s.TableA.E10.FairValue) + NullToZero(s.TableA.E20.FairValue) +
                                     NullToZero(s.TableA.E30.FairValue) + NullToZero(s.TableA.E40.FairValue) +
                                     NullToZero(s.TableA.E50.FairValue) + NullToZero(s.TableA.E60.FairValue) +
                                     NullToZero(s.TableA.E70.FairValue);
            s.TableA.E80.TaxValue = NullToZero(s.TableA.E10.TaxValue) + NullToZero(s.TableA.E20.TaxValue) + NullToZero(s.TableA.E30.TaxValue) +
                                    NullToZero(s.TableA.E40.TaxValue) + NullToZero(s.TableA.E50.TaxValue) + NullToZero(s.TableA.E60.TaxValue) +
                                    NullToZero(s.TableA.E70.TaxValue);
            s.TableA.E80.ReserveLoss = NullToZero(s.TableA.E10.ReserveLoss) + NullToZero(s.TableA.E20.ReserveLoss) + NullToZero(s.TableA.E30.ReserveLoss) +
                                       NullToZero(s.TableA.E40.ReserveLoss) + NullToZero(s.TableA.E50.ReserveLoss) + NullToZero(s.TableA.E60.ReserveLoss) +
                                       NullToZero(s.TableA.E70.ReserveLoss);
            // E110 covers the two reversed rows, so its ReserveLoss is tax minus fair for that
            // group.
            s.TableA.E110.FairValue = NullToZero(s.TableA.E90.FairValue) + NullToZero(s.TableA.E100.FairValue);
            s.TableA.E110.TaxValue = NullToZero(s.TableA.E90.TaxValue) + NullToZero(s.TableA.E100.TaxValue);
            s.TableA.E110.ReserveLoss = NullToZero(s.TableA.E90.ReserveLoss) + NullToZero(s.TableA.E100.ReserveLoss);
            // E120 adds E80 and E110, so it must follow both. Its ReserveLoss mixes the
            // fair-minus-tax gaps of E80 with the tax-minus-fair gaps of E110.
            s.TableA.E120.FairValue = NullToZero(s.TableA.E80.FairValue) + NullToZero(s.TableA.E110.FairValue);
            s.TableA.E120.TaxValue = NullToZero(s.TableA.E80.TaxValue) +
                                     NullToZero(s.TableA.E110.TaxValue);
            s.TableA.E120.ReserveLoss = NullToZero(s.TableA.E80.ReserveLoss) + NullToZero(s.TableA.E110.ReserveLoss);

            // E170 gathers rows E130 to E160. It stays outside E120 because it is subtracted from
            // it below.
            s.TableA.E170.FairValue = NullToZero(s.TableA.E130.FairValue) + NullToZero(s.TableA.E140.FairValue) +
                                      NullToZero(s.TableA.E150.FairValue) + NullToZero(s.TableA.E160.FairValue);
            s.TableA.E170.TaxValue = NullToZero(s.TableA.E130.TaxValue) + NullToZero(s.TableA.E140.TaxValue) +
                                     NullToZero(s.TableA.E150.TaxValue) + NullToZero(s.TableA.E160.TaxValue);
            s.TableA.E170.ReserveLoss = NullToZero(s.TableA.E130.ReserveLoss) + NullToZero(s.TableA.E140.ReserveLoss) +
                                        NullToZero(s.TableA.E150.ReserveLoss) + NullToZero(s.TableA.E160.ReserveLoss);
            // Net balance of Table A is the E120 gap less the E170 gap, for example 50 - 20 = 30.
            s.TableA.E180 = NullToZero(s.TableA.E120.ReserveLoss) - NullToZero(s.TableA.E170.ReserveLoss);

            // Table B follows Table A's pattern for rows E10 to E70, all computed as fair minus
            // tax, with no reversed rows.
            s.TableB.E10.ReserveLoss = s.TableB.E10.FairValue - s.TableB.E10.TaxValue;
            s.TableB.E20.ReserveLoss = s.TableB.E20.FairValue - s.TableB.E20.TaxValue;
            s.TableB.E30.ReserveLoss = s.TableB.E30.FairValue - s.TableB.E30.TaxValue;
            s.TableB.E40.ReserveLoss = s.TableB.E40.FairValue - s.TableB.E40.TaxValue;
            s.TableB.E50.ReserveLoss = s.TableB.E50.FairValue - s.TableB.E50.TaxValue;
            s.TableB.E60.ReserveLoss = s.TableB.E60.FairValue - s.TableB.E60.TaxValue;
            s.TableB.E70.ReserveLoss = s.TableB.E70.FairValue - s.TableB.E70.TaxValue;
            s.TableB.E80.FairValue = NullToZero(s.TableB.E10.FairValue) + NullToZero(s.TableB.E20.FairValue) +
                                     NullToZero(s.TableB.E30.FairValue) + NullToZero(s.TableB.E40.FairValue) +
                                     NullToZero(s.TableB.E50.FairValue) + NullToZero(s.TableB.E60.FairValue) +
                                     NullToZero(s.TableB.E70.FairValue);
            s.TableB.E80.TaxValue = NullToZero(s.TableB.E10.TaxValue) + NullToZero(s.TableB.E20.TaxValue) + NullToZero(s.TableB.E30.TaxValue) +
                                    NullToZero(s.TableB.E40.TaxValue) + NullToZero(s.TableB.E50.TaxValue) + NullToZero(s.TableB.E60.TaxValue) +
                                    NullToZero(s.TableB.E70.TaxValue);
            s.TableB.E80.ReserveLoss = NullToZero(s.TableB.E10.ReserveLoss) + NullToZero(s.TableB.E20.ReserveLoss) + NullToZero(s.TableB.E30.ReserveLoss) +
                                       NullToZero(s.TableB.E40.ReserveLoss) + NullToZero(s.TableB.E50.ReserveLoss) + NullToZero(s.TableB.E60.ReserveLoss) +
                                       NullToZero(s.TableB.E70.ReserveLoss);
            // Takes Table A's net balance and subtracts Table B's gap total, for example 30 - 10 =
            // 20. It reads TableA.E180, so it must run after that cell is set.
            s.TableB.E90 = NullToZero(s.TableA.E180) - NullToZero(s.TableB.E80.ReserveLoss);
        }
    }
}
