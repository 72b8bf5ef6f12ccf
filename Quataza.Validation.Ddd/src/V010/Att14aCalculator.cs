using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att14aCalculator : Calculator
    {
        #region Protected Methods
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            Att14a att14a =r.Envelope.Body.DDD_DDD.Att14a;
            Att14a.Att14aValues values;

            values =att14a.TableA.E10;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E20;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E30;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E40;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E50;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E60;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E70;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E90;
            values.ReserveLoss = values.TaxValue - values.FairValue;

            values =att14a.TableA.E100;
            values.ReserveLoss = values.TaxValue - values.FairValue;

            values =att14a.TableA.E130;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E140;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E150;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableA.E160;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            att14a.TableA.E80.FairValue = NullToZero(att14a.TableA.E10.FairValue) + NullToZero(att14a.TableA.E20.FairValue) + NullToZero(att14a.TableA.E30.FairValue) + NullToZero(att14a.TableA.E40.FairValue) + NullToZero(att14a.TableA.E50.FairValue) + NullToZero(att14a.TableA.E60.FairValue) + NullToZero(att14a.TableA.E70.FairValue);
            att14a.TableA.E80.TaxValue = NullToZero(att14a.TableA.E10.TaxValue) + NullToZero(att14a.TableA.E20.TaxValue) + NullToZero(att14a.TableA.E30.TaxValue) + NullToZero(att14a.TableA.E40.TaxValue) + NullToZero(att14a.TableA.E50.TaxValue) + NullToZero(att14a.TableA.E60.TaxValue) + NullToZero(att14a.TableA.E70.TaxValue);
            att14a.TableA.E80.ReserveLoss = NullToZero(att14a.TableA.E10.ReserveLoss) + NullToZero(att14a.TableA.E20.ReserveLoss) + NullToZero(att14a.TableA.E30.ReserveLoss) + NullToZero(att14a.TableA.E40.ReserveLoss) + NullToZero(att14a.TableA.E50.ReserveLoss) + NullToZero(att14a.TableA.E60.ReserveLoss) + NullToZero(att14a.TableA.E70.ReserveLoss);
           
            att14a.TableA.E110.FairValue = NullToZero(att14a.TableA.E90.FairValue) + NullToZero(att14a.TableA.E100.FairValue);
            att14a.TableA.E110.TaxValue = NullToZero(att14a.TableA.E90.TaxValue) + NullToZero(att14a.TableA.E100.TaxValue);
            att14a.TableA.E110.ReserveLoss = NullToZero(att14a.TableA.E90.ReserveLoss) + NullToZero(att14a.TableA.E100.ReserveLoss);
            
            att14a.TableA.E120.FairValue = NullToZero(att14a.TableA.E80.FairValue) + NullToZero(att14a.TableA.E110.FairValue);
            att14a.TableA.E120.TaxValue = NullToZero(att14a.TableA.E80.TaxValue) + NullToZero(att14a.TableA.E110.TaxValue);
            att14a.TableA.E120.ReserveLoss = NullToZero(att14a.TableA.E80.ReserveLoss) + NullToZero(att14a.TableA.E110.ReserveLoss);

            att14a.TableA.E170.FairValue = NullToZero(att14a.TableA.E130.FairValue) + NullToZero(att14a.TableA.E140.FairValue) + NullToZero(att14a.TableA.E150.FairValue) + NullToZero(att14a.TableA.E160.FairValue);
            att14a.TableA.E170.TaxValue = NullToZero(att14a.TableA.E130.TaxValue) + NullToZero(att14a.TableA.E140.TaxValue) + NullToZero(att14a.TableA.E150.TaxValue) + NullToZero(att14a.TableA.E160.TaxValue);
            att14a.TableA.E170.ReserveLoss = NullToZero(att14a.TableA.E130.ReserveLoss) + NullToZero(att14a.TableA.E140.ReserveLoss) + NullToZero(att14a.TableA.E150.ReserveLoss) + NullToZero(att14a.TableA.E160.ReserveLoss);

            att14a.TableA.E180 = NullToZero(att14a.TableA.E120.ReserveLoss) - NullToZero(att14a.TableA.E170.ReserveLoss);

            values =att14a.TableB.E10;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableB.E20;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableB.E30;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableB.E40;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableB.E50;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableB.E60;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            values =att14a.TableB.E70;
            values.ReserveLoss = values.FairValue - values.TaxValue;

            att14a.TableB.E80.FairValue = NullToZero(att14a.TableB.E10.FairValue) + NullToZero(att14a.TableB.E20.FairValue) + NullToZero(att14a.TableB.E30.FairValue) + NullToZero(att14a.TableB.E40.FairValue) + NullToZero(att14a.TableB.E50.FairValue) + NullToZero(att14a.TableB.E60.FairValue) + NullToZero(att14a.TableB.E70.FairValue);
            att14a.TableB.E80.TaxValue = NullToZero(att14a.TableB.E10.TaxValue) + NullToZero(att14a.TableB.E20.TaxValue) + NullToZero(att14a.TableB.E30.TaxValue) + NullToZero(att14a.TableB.E40.TaxValue) + NullToZero(att14a.TableB.E50.TaxValue) + NullToZero(att14a.TableB.E60.TaxValue) + NullToZero(att14a.TableB.E70.TaxValue);
            att14a.TableB.E80.ReserveLoss = NullToZero(att14a.TableB.E10.ReserveLoss) + NullToZero(att14a.TableB.E20.ReserveLoss) + NullToZero(att14a.TableB.E30.ReserveLoss) + NullToZero(att14a.TableB.E40.ReserveLoss) + NullToZero(att14a.TableB.E50.ReserveLoss) + NullToZero(att14a.TableB.E60.ReserveLoss) + NullToZero(att14a.TableB.E70.ReserveLoss);

            att14a.TableB.E90 = NullToZero(att14a.TableA.E180) - NullToZero(att14a.TableB.E80.ReserveLoss);
        }
        #endregion
    }
}
