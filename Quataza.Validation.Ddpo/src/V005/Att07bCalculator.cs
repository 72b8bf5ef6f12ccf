namespace Quataza.Validation.Ddpo.V005 {
    using Quataza.Validations.Common;
    
    
    /// <summary>
    /// Derives the calculated fields of attachment 07b from the entered values of rows N through
    /// N7; every input is passed through NullToZero, so a blank cell counts as zero.
    /// </summary>
    internal class Att07bCalculator : Calculator {
        
        protected override void CalculateInternal() {
            Quataza.Classes.Ddpo.V005.Root root = ((Quataza.Classes.Ddpo.V005.Root)(this.Root));
            Quataza.Classes.Ddpo.V005.Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;
            decimal? num = 0;
            decimal? num2 = 0;
            decimal? num3 = 0;
            decimal? num4 = 0;
            decimal? num5 = 0;
            decimal? num6 = 0;
            decimal? num7 = 0;
            decimal? num8 = 0;
            decimal? num9 = 0;
            // Only row N carries an E10 value in this total, and E20 and E40 leave row N out,
            // while E30 takes only rows N1 to N3; changing which rows feed a total changes the
            // reported figure.
            att07b.E10Sum = (num + this.NullToZero(att07b.N.E10));
            att07b.E20Sum = (((((((num2 + this.NullToZero(att07b.N7.E20)) + this.NullToZero(att07b.N6.E20)) + this.NullToZero(att07b.N5.E20)) + this.NullToZero(att07b.N4.E20)) + this.NullToZero(att07b.N3.E20)) + this.NullToZero(att07b.N2.E20)) + this.NullToZero(att07b.N1.E20));
            att07b.E30Sum = ((num3 + this.NullToZero(att07b.N3.E30) + this.NullToZero(att07b.N2.E30) + this.NullToZero(att07b.N1.E30)));
            att07b.E40Sum = (((((((num4 + this.NullToZero(att07b.N7.E40)) + this.NullToZero(att07b.N6.E40)) + this.NullToZero(att07b.N5.E40)) + this.NullToZero(att07b.N4.E40)) + this.NullToZero(att07b.N3.E40)) + this.NullToZero(att07b.N2.E40)) + this.NullToZero(att07b.N1.E40));
            att07b.E50Sum = (((((((((num5 + this.NullToZero(att07b.N7.E50)) + this.NullToZero(att07b.N6.E50)) + this.NullToZero(att07b.N5.E50)) + this.NullToZero(att07b.N4.E50)) + this.NullToZero(att07b.N3.E50)) + this.NullToZero(att07b.N2.E50)) + this.NullToZero(att07b.N1.E50)) + this.NullToZero(att07b.N.E50)));
            att07b.E55Sum = (((((((((num6 + this.NullToZero(att07b.N7.E55)) + this.NullToZero(att07b.N6.E55)) + this.NullToZero(att07b.N5.E55)) + this.NullToZero(att07b.N4.E55)) + this.NullToZero(att07b.N3.E55)) + this.NullToZero(att07b.N2.E55)) + this.NullToZero(att07b.N1.E55)) + this.NullToZero(att07b.N.E55)));
            decimal? num10 = 0;
            decimal? num11 = 0;
            decimal? num12 = 0;
            decimal? num13 = 0;
            decimal? num14 = 0;
            decimal? num15 = 0;
            decimal? num16 = 0;
            decimal? num17 = 0;
            // Net amount per row: E10 + E20 - E30 + E40 + E50 + E55. E30 is the only column
            // subtracted; for example 100 + 50 - 200 + 0 + 20 + 10 = -20.
            num10 = (((((this.NullToZero(att07b.N7.E10) + this.NullToZero(att07b.N7.E20)) - this.NullToZero(att07b.N7.E30)) + this.NullToZero(att07b.N7.E40)) + this.NullToZero(att07b.N7.E50)) + this.NullToZero(att07b.N7.E55));
            num11 = (((((this.NullToZero(att07b.N6.E10) + this.NullToZero(att07b.N6.E20)) - this.NullToZero(att07b.N6.E30)) + this.NullToZero(att07b.N6.E40)) + this.NullToZero(att07b.N6.E50)) + this.NullToZero(att07b.N6.E55));
            num12 = (((((this.NullToZero(att07b.N5.E10) + this.NullToZero(att07b.N5.E20)) - this.NullToZero(att07b.N5.E30)) + this.NullToZero(att07b.N5.E40)) + this.NullToZero(att07b.N5.E50)) + this.NullToZero(att07b.N5.E55));
            num13 = (((((this.NullToZero(att07b.N4.E10) + this.NullToZero(att07b.N4.E20)) - this.NullToZero(att07b.N4.E30)) + this.NullToZero(att07b.N4.E40)) + this.NullToZero(att07b.N4.E50)) + this.NullToZero(att07b.N4.E55));
            num14 = (((((this.NullToZero(att07b.N3.E10) + this.NullToZero(att07b.N3.E20)) - this.NullToZero(att07b.N3.E30)) + this.NullToZero(att07b.N3.E40)) + this.NullToZero(att07b.N3.E50)) + this.NullToZero(att07b.N3.E55));
            num15 = (((((this.NullToZero(att07b.N2.E10) + this.NullToZero(att07b.N2.E20)) - this.NullToZero(att07b.N2.E30)) + this.NullToZero(att07b.N2.E40)) + this.NullToZero(att07b.N2.E50)) + this.NullToZero(att07b.N2.E55));
            num16 = (((((this.NullToZero(att07b.N1.E10) + this.NullToZero(att07b.N1.E20)) - this.NullToZero(att07b.N1.E30)) + this.NullToZero(att07b.N1.E40)) + this.NullToZero(att07b.N1.E50)) + this.NullToZero(att07b.N1.E55));
            num17 = (((((this.NullToZero(att07b.N.E10) + this.NullToZero(att07b.N.E20)) - this.NullToZero(att07b.N.E30)) + this.NullToZero(att07b.N.E40)) + this.NullToZero(att07b.N.E50)) + this.NullToZero(att07b.N.E55));
            // Floors the net amount at zero, so the -20 above is stored as E60 = 0. The HasValue
            // test never fails here, because each net amount is built only from NullToZero
            // results.
            if (((num10 < 0) 
                        && num10.HasValue)) {
                att07b.N7.E60 = 0;
            }
            else {
                att07b.N7.E60 = num10;
            }
            if (((num11 < 0) 
                        && num11.HasValue)) {
                att07b.N6.E60 = 0;
            }
            else {
                att07b.N6.E60 = num11;
            }
            if (((num12 < 0) 
                        && num12.HasValue)) {
                att07b.N5.E60 = 0;
            }
            else {
                att07b.N5.E60 = num12;
            }
            if (((num13 < 0) 
                        && num13.HasValue)) {
                att07b.N4.E60 = 0;
            }
            else {
                att07b.N4.E60 = num13;
            }
            if (((num14 < 0) 
                        && num14.HasValue)) {
                att07b.N3.E60 = 0;
            }
            else {
                att07b.N3.E60 = num14;
            }
            if (((num15 < 0) 
                        && num15.HasValue)) {
                att07b.N2.E60 = 0;
            }
            else {
                att07b.N2.E60 = num15;
            }
            if (((num16 < 0) 
                        && num16.HasValue)) {
                att07b.N1.E60 = 0;
            }
            else {
                att07b.N1.E60 = num16;
            }
            if (((num17 < 0) 
                        && num17.HasValue)) {
                att07b.N.E60 = 0;
            }
            else {
                att07b.N.E60 = num17;
            }
            // Must run after all eight E60 values are set, since it totals the floored figures and
            // not the raw net amounts.
            att07b.E60Sum = (((((((((num7 + this.NullToZero(att07b.N7.E60)) + this.NullToZero(att07b.N6.E60)) + this.NullToZero(att07b.N5.E60)) + this.NullToZero(att07b.N4.E60)) + this.NullToZero(att07b.N3.E60)) + this.NullToZero(att07b.N2.E60)) + this.NullToZero(att07b.N1.E60)) + this.NullToZero(att07b.N.E60)));
            att07b.E70Sum = (((((((((num8 + this.NullToZero(att07b.N7.E70)) + this.NullToZero(att07b.N6.E70)) + this.NullToZero(att07b.N5.E70)) + this.NullToZero(att07b.N4.E70)) + this.NullToZero(att07b.N3.E70)) + this.NullToZero(att07b.N2.E70)) + this.NullToZero(att07b.N1.E70)) + this.NullToZero(att07b.N.E70)));
            // E80 is the floored E60 minus E70 and is not floored itself, so it goes negative when
            // E70 exceeds E60. For example E60 = 0 and E70 = 30 give E80 = -30.
            att07b.N7.E80 = (this.NullToZero(att07b.N7.E60) - this.NullToZero(att07b.N7.E70));
            att07b.N6.E80 = (this.NullToZero(att07b.N6.E60) - this.NullToZero(att07b.N6.E70));
            att07b.N5.E80 = (this.NullToZero(att07b.N5.E60) - this.NullToZero(att07b.N5.E70));
            att07b.N4.E80 = (this.NullToZero(att07b.N4.E60) - this.NullToZero(att07b.N4.E70));
            att07b.N3.E80 = (this.NullToZero(att07b.N3.E60) - this.NullToZero(att07b.N3.E70));
            att07b.N2.E80 = (this.NullToZero(att07b.N2.E60) - this.NullToZero(att07b.N2.E70));
            att07b.N1.E80 = (this.NullToZero(att07b.N1.E60) - this.NullToZero(att07b.N1.E70));
            att07b.N.E80 = (this.NullToZero(att07b.N.E60) - this.NullToZero(att07b.N.E70));
            // Totals the per-row E80 values, so it has to come after lines 103-110; negative rows
            // lower the total.
            att07b.E80Sum = (((((((((num9 + this.NullToZero(att07b.N7.E80)) + this.NullToZero(att07b.N6.E80)) + this.NullToZero(att07b.N5.E80)) + this.NullToZero(att07b.N4.E80)) + this.NullToZero(att07b.N3.E80)) + this.NullToZero(att07b.N2.E80)) + this.NullToZero(att07b.N1.E80)) + this.NullToZero(att07b.N.E80)));
        }
    }
}
