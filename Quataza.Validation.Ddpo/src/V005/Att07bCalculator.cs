/*
 * Fills in the derived figures of the Att07b section of a V005 Ddpo document in place: column
 * totals over rows N and N1 to N7, a per-row E60 balance floored at zero, and a per-row E80 equal
 * to E60 minus E70. CalculateInternal reads columns E10, E20, E30, E40, E50, E55 and E70 from the
 * rows and writes E60, E80 and the Sum fields back onto the same objects. The order of steps
 * matters: every row's E60 must be stored before E60Sum and the E80 values are computed, and every
 * E80 before E80Sum.
 */
namespace Quataza.Validation.Ddpo.V005 {
    using Quataza.Validations.Common;
    
    
    internal class Att07bCalculator : Calculator {
        
        protected override void CalculateInternal() {
            // The cast throws InvalidCastException unless Root holds a V005 Root, so this
            // calculator only suits that document version.
            Quataza.Classes.Ddpo.V005.Root root = ((Quataza.Classes.Ddpo.V005.Root)(this.Root));
            // Every link in this chain must be non-null, and so must rows N and N1 to N7, or a
            // NullReferenceException is raised part way through.
            Quataza.Classes.Ddpo.V005.Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;
            // Each accumulator starts at 0 and is used only once, as the first term of its
            // matching total below.
            decimal? e10Sum = 0;
            decimal? e20Sum = 0;
            decimal? e30Sum = 0;
            decimal? e40Sum = 0;
            decimal? e50Sum = 0;
            decimal? e55Sum = 0;
            decimal? e60Sum = 0;
            decimal? e70Sum = 0;
            decimal? e80Sum = 0;
            // Only row N carries an E10 value in this total, and E20 and E40 leave row N out,
            // while E30 takes only rows N1 to N4; changing which rows feed a total changes the
            // reported figure.
            att07b.E10Sum = (e10Sum + this.NullToZero(att07b.N.E10));
            att07b.E20Sum = (((((((e20Sum + this.NullToZero(att07b.N7.E20)) + this.NullToZero(att07b.N6.E20)) + this.NullToZero(att07b.N5.E20)) + this.NullToZero(att07b.N4.E20)) + this.NullToZero(att07b.N3.E20)) + this.NullToZero(att07b.N2.E20)) + this.NullToZero(att07b.N1.E20));
            // E60 further down subtracts E30 in all eight rows, so E30Sum is not the total of what
            // those balances subtract.
            att07b.E30Sum = ((e30Sum + this.NullToZero(att07b.N4.E30) + this.NullToZero(att07b.N3.E30) + this.NullToZero(att07b.N2.E30) + this.NullToZero(att07b.N1.E30)));
            att07b.E40Sum = (((((((e40Sum + this.NullToZero(att07b.N7.E40)) + this.NullToZero(att07b.N6.E40)) + this.NullToZero(att07b.N5.E40)) + this.NullToZero(att07b.N4.E40)) + this.NullToZero(att07b.N3.E40)) + this.NullToZero(att07b.N2.E40)) + this.NullToZero(att07b.N1.E40));
            // E50 and E55, like E60, E70 and E80 later, are totalled over all eight rows.
            att07b.E50Sum = (((((((((e50Sum + this.NullToZero(att07b.N7.E50)) + this.NullToZero(att07b.N6.E50)) + this.NullToZero(att07b.N5.E50)) + this.NullToZero(att07b.N4.E50)) + this.NullToZero(att07b.N3.E50)) + this.NullToZero(att07b.N2.E50)) + this.NullToZero(att07b.N1.E50)) + this.NullToZero(att07b.N.E50)));
            att07b.E55Sum = (((((((((e55Sum + this.NullToZero(att07b.N7.E55)) + this.NullToZero(att07b.N6.E55)) + this.NullToZero(att07b.N5.E55)) + this.NullToZero(att07b.N4.E55)) + this.NullToZero(att07b.N3.E55)) + this.NullToZero(att07b.N2.E55)) + this.NullToZero(att07b.N1.E55)) + this.NullToZero(att07b.N.E55)));
            // Per-row balances, held here so a negative result can be floored before it is stored
            // on the row.
            decimal? e60_7 = 0;
            decimal? e60_6 = 0;
            decimal? e60_5 = 0;
            decimal? e60_4 = 0;
            decimal? e60_3 = 0;
            decimal? e60_2 = 0;
            decimal? e60_1 = 0;
            decimal? e60 = 0;
            // E30 is the only column subtracted. For example, E10 100, E20 50, E30 200, E40 0, E50
            // 10 and E55 5 give 100 + 50 − 200 + 0 + 10 + 5 = −35.
            e60_7 = (((((this.NullToZero(att07b.N7.E10) + this.NullToZero(att07b.N7.E20)) - this.NullToZero(att07b.N7.E30)) + this.NullToZero(att07b.N7.E40)) + this.NullToZero(att07b.N7.E50)) + this.NullToZero(att07b.N7.E55));
            e60_6 = (((((this.NullToZero(att07b.N6.E10) + this.NullToZero(att07b.N6.E20)) - this.NullToZero(att07b.N6.E30)) + this.NullToZero(att07b.N6.E40)) + this.NullToZero(att07b.N6.E50)) + this.NullToZero(att07b.N6.E55));
            e60_5 = (((((this.NullToZero(att07b.N5.E10) + this.NullToZero(att07b.N5.E20)) - this.NullToZero(att07b.N5.E30)) + this.NullToZero(att07b.N5.E40)) + this.NullToZero(att07b.N5.E50)) + this.NullToZero(att07b.N5.E55));
            e60_4 = (((((this.NullToZero(att07b.N4.E10) + this.NullToZero(att07b.N4.E20)) - this.NullToZero(att07b.N4.E30)) + this.NullToZero(att07b.N4.E40)) + this.NullToZero(att07b.N4.E50)) + this.NullToZero(att07b.N4.E55));
            e60_3 = (((((this.NullToZero(att07b.N3.E10) + this.NullToZero(att07b.N3.E20)) - this.NullToZero(att07b.N3.E30)) + this.NullToZero(att07b.N3.E40)) + this.NullToZero(att07b.N3.E50)) + this.NullToZero(att07b.N3.E55));
            e60_2 = (((((this.NullToZero(att07b.N2.E10) + this.NullToZero(att07b.N2.E20)) - this.NullToZero(att07b.N2.E30)) + this.NullToZero(att07b.N2.E40)) + this.NullToZero(att07b.N2.E50)) + this.NullToZero(att07b.N2.E55));
            e60_1 = (((((this.NullToZero(att07b.N1.E10) + this.NullToZero(att07b.N1.E20)) - this.NullToZero(att07b.N1.E30)) + this.NullToZero(att07b.N1.E40)) + this.NullToZero(att07b.N1.E50)) + this.NullToZero(att07b.N1.E55));
            e60 = (((((this.NullToZero(att07b.N.E10) + this.NullToZero(att07b.N.E20)) - this.NullToZero(att07b.N.E30)) + this.NullToZero(att07b.N.E40)) + this.NullToZero(att07b.N.E50)) + this.NullToZero(att07b.N.E55));
            // A negative balance is stored as 0, so −35 becomes 0. A null balance makes the
            // comparison false, so it takes the else branch and is stored as null.
            if (((e60_7 < 0) 
                        && e60_7.HasValue)) {
                att07b.N7.E60 = 0;
            }
            else {
                att07b.N7.E60 = e60_7;
            }
            if (((e60_6 < 0) 
                        && e60_6.HasValue)) {
                att07b.N6.E60 = 0;
            }
            else {
                att07b.N6.E60 = e60_6;
            }
            if (((e60_5 < 0) 
                        && e60_5.HasValue)) {
                att07b.N5.E60 = 0;
            }
            else {
                att07b.N5.E60 = e60_5;
            }
            if (((e60_4 < 0) 
                        && e60_4.HasValue)) {
                att07b.N4.E60 = 0;
            }
            else {
                att07b.N4.E60 = e60_4;
            }
            if (((e60_3 < 0) 
                        && e60_3.HasValue)) {
                att07b.N3.E60 = 0;
            }
            else {
                att07b.N3.E60 = e60_3;
            }
            if (((e60_2 < 0) 
                        && e60_2.HasValue)) {
                att07b.N2.E60 = 0;
            }
            else {
                att07b.N2.E60 = e60_2;
            }
            if (((e60_1 < 0) 
                        && e60_1.HasValue)) {
                att07b.N1.E60 = 0;
            }
            else {
                att07b.N1.E60 = e60_1;
            }
            if (((e60 < 0) 
                        && e60.HasValue)) {
                att07b.N.E60 = 0;
            }
            else {
                att07b.N.E60 = e60;
            }
            // This total reads the stored, floored row values. Rows of −35 and 50 therefore add up
            // to 0 + 50 = 50, not 15, so it must run after all eight E60 assignments.
            att07b.E60Sum = (((((((((e60Sum + this.NullToZero(att07b.N7.E60)) + this.NullToZero(att07b.N6.E60)) + this.NullToZero(att07b.N5.E60)) + this.NullToZero(att07b.N4.E60)) + this.NullToZero(att07b.N3.E60)) + this.NullToZero(att07b.N2.E60)) + this.NullToZero(att07b.N1.E60)) + this.NullToZero(att07b.N.E60)));
            // E70 is only read in this method, never written, so E70Sum and E80 depend on values
            // already in the document.
            att07b.E70Sum = (((((((((e70Sum + this.NullToZero(att07b.N7.E70)) + this.NullToZero(att07b.N6.E70)) + this.NullToZero(att07b.N5.E70)) + this.NullToZero(att07b.N4.E70)) + this.NullToZero(att07b.N3.E70)) + this.NullToZero(att07b.N2.E70)) + this.NullToZero(att07b.N1.E70)) + this.NullToZero(att07b.N.E70)));
            // E80 is not floored and can be negative. A floored E60 of 0 with E70 of 20 gives −20.
            // It uses the E60 just stored on the row, not the unfloored temporary.
            att07b.N7.E80 = (this.NullToZero(att07b.N7.E60) - this.NullToZero(att07b.N7.E70));
            att07b.N6.E80 = (this.NullToZero(att07b.N6.E60) - this.NullToZero(att07b.N6.E70));
            att07b.N5.E80 = (this.NullToZero(att07b.N5.E60) - this.NullToZero(att07b.N5.E70));
            att07b.N4.E80 = (this.NullToZero(att07b.N4.E60) - this.NullToZero(att07b.N4.E70));
            att07b.N3.E80 = (this.NullToZero(att07b.N3.E60) - this.NullToZero(att07b.N3.E70));
            att07b.N2.E80 = (this.NullToZero(att07b.N2.E60) - this.NullToZero(att07b.N2.E70));
            att07b.N1.E80 = (this.NullToZero(att07b.N1.E60) - this.NullToZero(att07b.N1.E70));
            att07b.N.E80 = (this.NullToZero(att07b.N.E60) - this.NullToZero(att07b.N.E70));
            // This total runs last because it reads the E80 values written by the eight lines
            // above it.
            att07b.E80Sum = (((((((((e80Sum + this.NullToZero(att07b.N7.E80)) + this.NullToZero(att07b.N6.E80)) + this.NullToZero(att07b.N5.E80)) + this.NullToZero(att07b.N4.E80)) + this.NullToZero(att07b.N3.E80)) + this.NullToZero(att07b.N2.E80)) + this.NullToZero(att07b.N1.E80)) + this.NullToZero(att07b.N.E80)));
        }
    }
}
