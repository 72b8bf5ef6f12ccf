/*
 * Fills in the computed columns of attachment 07a for its six rows, N5 to N. It derives row N's
 * E20 from E00 and totals each input column. It then works out each row's remaining amount E80
 * from that row's own columns, subtracts E90 to get E100, and stores each column total in the
 * matching Sum property. The steps must run in this order, because the E20 total uses the newly
 * computed N.E20 and the E80 and E100 totals use values written earlier in the same call. Each
 * computed value is overwritten on every run, so calling it again on unchanged input gives the
 * same results.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddd.V007
{
    internal class Att07aCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)this.Root;
            var att07a = root.Envelope.Body.DDD_DDD.Att07a;
            // The accumulators start at 0 and each term goes through NullToZero, because adding a
            // null decimal? would make the whole total null; an attachment with all rows empty
            // gets totals of 0, not empty.
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e60Sum = 0;
            decimal? e70Sum = 0;
            decimal? e80Sum = 0;
            decimal? e90Sum = 0;
            decimal? e100Sum = 0;
            // N20
            decimal N20_20 = this.NullToZero(att07a.E00) * Convert.ToDecimal(0.4);
            N20_20 = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(N20_20);
            // A zero or negative result clears N.E20 instead of storing 0, so an empty or zero E00
            // leaves the cell empty.
            if (N20_20 > 0)
            {
                att07a.N.E20 = N20_20;
            }
            else
            {
                att07a.N.E20 = null;
            }
            // Calculate Sum
            e20Sum += this.NullToZero(att07a.N5.E20);
            e20Sum += this.NullToZero(att07a.N4.E20);
            e20Sum += this.NullToZero(att07a.N3.E20);
            e20Sum += this.NullToZero(att07a.N2.E20);
            e20Sum += this.NullToZero(att07a.N1.E20);
            e20Sum += this.NullToZero(att07a.N.E20);
            // This total includes the N.E20 written just above, so moving this block before that
            // step would sum an old value.
            att07a.E20Sum = e20Sum;
            // Calculate Sum
            e30Sum += this.NullToZero(att07a.N5.E30);
            e30Sum += this.NullToZero(att07a.N4.E30);
            e30Sum += this.NullToZero(att07a.N3.E30);
            e30Sum += this.NullToZero(att07a.N2.E30);
            e30Sum += this.NullToZero(att07a.N1.E30);
            e30Sum += this.NullToZero(att07a.N.E30);
            att07a.E30Sum = e30Sum;
            // Calculate Sum
            e40Sum += this.NullToZero(att07a.N5.E40);
            e40Sum += this.NullToZero(att07a.N4.E40);
            e40Sum += this.NullToZero(att07a.N3.E40);
            e40Sum += this.NullToZero(att07a.N2.E40);
            e40Sum += this.NullToZero(att07a.N1.E40);
            e40Sum += this.NullToZero(att07a.N.E40);
            att07a.E40Sum = e40Sum;
            // Calculate Sum
            e60Sum += this.NullToZero(att07a.N5.E60);
            e60Sum += this.NullToZero(att07a.N4.E60);
            e60Sum += this.NullToZero(att07a.N3.E60);
            e60Sum += this.NullToZero(att07a.N2.E60);
            e60Sum += this.NullToZero(att07a.N1.E60);
            e60Sum += this.NullToZero(att07a.N.E60);
            att07a.E60Sum = e60Sum;
            // Calculate Sum
            e70Sum += this.NullToZero(att07a.N5.E70);
            e70Sum += this.NullToZero(att07a.N4.E70);
            e70Sum += this.NullToZero(att07a.N3.E70);
            e70Sum += this.NullToZero(att07a.N2.E70);
            e70Sum += this.NullToZero(att07a.N1.E70);
            e70Sum += this.NullToZero(att07a.N.E70);
            att07a.E70Sum = e70Sum;
            // E80 
            decimal? N19_20 = new Nullable<decimal>(0);
            decimal? N19_30 = new Nullable<decimal>(0);
            decimal? N19_40 = new Nullable<decimal>(0);
            decimal? N19_60 = new Nullable<decimal>(0);
            decimal? N19_70 = new Nullable<decimal>(0);
            decimal? N19_80 = new Nullable<decimal>(0);
            // Remaining amount is E20 + E30 − E40 + E60 + E70, with empties as 0; for E20 = 400,
            // E30 = 100, E40 = 50 and no E60 or E70 it is 450.
            N19_20 = this.NullToZero(att07a.N5.E20) + this.NullToZero(att07a.N5.E30) - this.NullToZero(att07a.N5.E40) + this.NullToZero(att07a.N5.E60) + this.NullToZero(att07a.N5.E70);
            N19_30 = this.NullToZero(att07a.N4.E20) + this.NullToZero(att07a.N4.E30) - this.NullToZero(att07a.N4.E40) + this.NullToZero(att07a.N4.E60) + this.NullToZero(att07a.N4.E70);
            N19_40 = this.NullToZero(att07a.N3.E20) + this.NullToZero(att07a.N3.E30) - this.NullToZero(att07a.N3.E40) + this.NullToZero(att07a.N3.E60) + this.NullToZero(att07a.N3.E70);
            N19_60 = this.NullToZero(att07a.N2.E20) + this.NullToZero(att07a.N2.E30) - this.NullToZero(att07a.N2.E40) + this.NullToZero(att07a.N2.E60) + this.NullToZero(att07a.N2.E70);
            N19_70 = this.NullToZero(att07a.N1.E20) + this.NullToZero(att07a.N1.E30) - this.NullToZero(att07a.N1.E40) + this.NullToZero(att07a.N1.E60) + this.NullToZero(att07a.N1.E70);
            N19_80 = this.NullToZero(att07a.N.E20) + this.NullToZero(att07a.N.E30) - this.NullToZero(att07a.N.E40) + this.NullToZero(att07a.N.E60) + this.NullToZero(att07a.N.E70);
            // A negative remainder is stored as 0: E20 = 100 with E40 = 300 gives −200, so E80
            // becomes 0. Every row gets the same clamp.
            if (N19_20 < 0)
            {
                att07a.N5.E80 = new Nullable<decimal>(0);
            }
            else
            {
                att07a.N5.E80 = N19_20;
            }
            if (N19_30 < 0)
            {
                att07a.N4.E80 = new Nullable<decimal>(0);
            }
            else
            {
                att07a.N4.E80 = N19_30;
            }
            if (N19_40 < 0)
            {
                att07a.N3.E80 = new Nullable<decimal>(0);
            }
            else
            {
                att07a.N3.E80 = N19_40;
            }
            if (N19_60 < 0)
            {
                att07a.N2.E80 = new Nullable<decimal>(0);
            }
            else
            {
                att07a.N2.E80 = N19_60;
            }
            if (N19_70 < 0)
            {
                att07a.N1.E80 = new Nullable<decimal>(0);
            }
            else
            {
                att07a.N1.E80 = N19_70;
            }
            if (N19_80 < 0)
            {
                att07a.N.E80 = new Nullable<decimal>(0);
            }
            else
            {
                att07a.N.E80 = N19_80;
            }
            // Calculate Sum
            e80Sum += this.NullToZero(att07a.N5.E80);
            e80Sum += this.NullToZero(att07a.N4.E80);
            e80Sum += this.NullToZero(att07a.N3.E80);
            e80Sum += this.NullToZero(att07a.N2.E80);
            e80Sum += this.NullToZero(att07a.N1.E80);
            e80Sum += this.NullToZero(att07a.N.E80);
            att07a.E80Sum = e80Sum;
            // Calculate Sum
            e90Sum += this.NullToZero(att07a.N5.E90);
            e90Sum += this.NullToZero(att07a.N4.E90);
            e90Sum += this.NullToZero(att07a.N3.E90);
            e90Sum += this.NullToZero(att07a.N2.E90);
            e90Sum += this.NullToZero(att07a.N1.E90);
            e90Sum += this.NullToZero(att07a.N.E90);
            att07a.E90Sum = e90Sum;
            // E100
            att07a.N5.E100 = this.NullToZero(att07a.N5.E80) - this.NullToZero(att07a.N5.E90);
            att07a.N4.E100 = this.NullToZero(att07a.N4.E80) - this.NullToZero(att07a.N4.E90);
            att07a.N3.E100 = this.NullToZero(att07a.N3.E80) - this.NullToZero(att07a.N3.E90);
            att07a.N2.E100 = this.NullToZero(att07a.N2.E80) - this.NullToZero(att07a.N2.E90);
            att07a.N1.E100 = this.NullToZero(att07a.N1.E80) - this.NullToZero(att07a.N1.E90);
            att07a.N.E100 = this.NullToZero(att07a.N.E80) - this.NullToZero(att07a.N.E90);
            // E100Sum;
            e100Sum += this.NullToZero(att07a.N5.E100);
            e100Sum += this.NullToZero(att07a.N4.E100);
            e100Sum += this.NullToZero(att07a.N3.E100);
            e100Sum += this.NullToZero(att07a.N2.E100);
            e100Sum += this.NullToZero(att07a.N1.E100);
            e100Sum += this.NullToZero(att07a.N.E100);
            // This total can be negative, and it equals E80Sum minus E90Sum because each row's
            // E100 is its E80 minus its E90.
            att07a.E100Sum = e100Sum;
        }
    }
}
