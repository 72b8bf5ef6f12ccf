/*
 * Fills the derived fields of the Att06 attachment of a V006 DDPO document. It totals the E20,
 * E30, E40, E50 and E60 columns across rows N6 to N, then gives each row an E70 built from its own
 * inputs, with negative results raised to zero. It totals E70 and E80, sets each row's E90 to E70
 * minus E80, and totals E90. Every input is read through the base NullToZero helper. The steps
 * must stay in this order because the later totals and E90 read E70 values written earlier in the
 * same call.
 */
namespace Quataza.Validation.Ddpo.V006 {
    using Quataza.Classes.Ddpo.V006;
    using Quataza.Validations.Common;

    internal class Att06Calculator : Calculator {
        protected override void CalculateInternal() {
            // Reaches the attachment by casting the base Root to the V006 Root. Every row from N6
            // to N is dereferenced below without a check, so each row object must be present.
            Att06 att = ((Root)base.Root).Envelope.Body.DOD_DDPO.Att06;
            // Each running total starts at zero and gets one helper result added per row before it
            // is stored on the attachment.
            decimal? e20Total = 0M;
            decimal? e30Total = 0M;
            decimal? e40Total = 0M;
            decimal? e50Total = 0M;
            decimal? e60Total = 0M;
            e20Total += base.NullToZero(att.N6.E20);
            e20Total += base.NullToZero(att.N5.E20);
            e20Total += base.NullToZero(att.N4.E20);
            e20Total += base.NullToZero(att.N3.E20);
            e20Total += base.NullToZero(att.N2.E20);
            e20Total += base.NullToZero(att.N1.E20);
            e20Total += base.NullToZero(att.N.E20);
            att.E20Sum = e20Total;
            // Unlike the other column totals, the E30 total covers only rows N3, N2 and N1.
            e30Total += base.NullToZero(att.N3.E30);
            e30Total += base.NullToZero(att.N2.E30);
            e30Total += base.NullToZero(att.N1.E30);
            att.E30Sum = e30Total;
            e40Total += base.NullToZero(att.N6.E40);
            e40Total += base.NullToZero(att.N5.E40);
            e40Total += base.NullToZero(att.N4.E40);
            e40Total += base.NullToZero(att.N3.E40);
            e40Total += base.NullToZero(att.N2.E40);
            e40Total += base.NullToZero(att.N1.E40);
            att.E40Sum = e40Total;
            e50Total += base.NullToZero(att.N6.E50);
            e50Total += base.NullToZero(att.N5.E50);
            e50Total += base.NullToZero(att.N4.E50);
            e50Total += base.NullToZero(att.N3.E50);
            e50Total += base.NullToZero(att.N2.E50);
            e50Total += base.NullToZero(att.N1.E50);
            e50Total += base.NullToZero(att.N.E50);
            att.E50Sum = e50Total;
            e60Total += base.NullToZero(att.N6.E60);
            e60Total += base.NullToZero(att.N5.E60);
            e60Total += base.NullToZero(att.N4.E60);
            e60Total += base.NullToZero(att.N3.E60);
            e60Total += base.NullToZero(att.N2.E60);
            e60Total += base.NullToZero(att.N1.E60);
            e60Total += base.NullToZero(att.N.E60);
            att.E60Sum = e60Total;
            decimal? n6Amount = 0M;
            decimal? n5Amount = 0M;
            decimal? n4Amount = 0M;
            decimal? n3Amount = 0M;
            decimal? n2Amount = 0M;
            decimal? n1Amount = 0M;
            decimal? nAmount = 0M;
            // A row amount is E20 minus E30 plus E40, E50 and E60. For example, 100 - 150 + 20 + 0
            // + 10 gives -20.
            n6Amount = (base.NullToZero(att.N6.E20) - base.NullToZero(att.N6.E30)) + base.NullToZero(att.N6.E40) + base.NullToZero(att.N6.E50) + base.NullToZero(att.N6.E60);
            n5Amount = ((base.NullToZero(att.N5.E20) - base.NullToZero(att.N5.E30)) + base.NullToZero(att.N5.E40)) + base.NullToZero(att.N5.E50) + base.NullToZero(att.N5.E60);
            n4Amount = ((base.NullToZero(att.N4.E20) - base.NullToZero(att.N4.E30)) + base.NullToZero(att.N4.E40)) + base.NullToZero(att.N4.E50) + base.NullToZero(att.N4.E60);
            n3Amount = ((base.NullToZero(att.N3.E20) - base.NullToZero(att.N3.E30)) + base.NullToZero(att.N3.E40)) + base.NullToZero(att.N3.E50) + base.NullToZero(att.N3.E60);
            n2Amount = ((base.NullToZero(att.N2.E20) - base.NullToZero(att.N2.E30)) + base.NullToZero(att.N2.E40)) + base.NullToZero(att.N2.E50) + base.NullToZero(att.N2.E60);
            n1Amount = ((base.NullToZero(att.N1.E20) - base.NullToZero(att.N1.E30)) + base.NullToZero(att.N1.E40)) + base.NullToZero(att.N1.E50) + base.NullToZero(att.N1.E60);
            nAmount = ((base.NullToZero(att.N.E20) - base.NullToZero(att.N.E30)) + base.NullToZero(att.N.E40)) + base.NullToZero(att.N.E50) + base.NullToZero(att.N.E60);
            // A comparison on decimal? yields false for null, so only a negative value takes this
            // branch and is stored as zero. A null amount goes to the else branch and is stored as
            // it is. The -20 above becomes E70 = 0.
            if ((n6Amount < 0M) && n6Amount.HasValue) {
                att.N6.E70 = 0M;
            }
            else {
                att.N6.E70 = n6Amount;
            }
            if ((n5Amount < 0M) && n5Amount.HasValue) {
                att.N5.E70 = 0M;
            }
            else {
                att.N5.E70 = n5Amount;
            }
            if ((n4Amount < 0M) && n4Amount.HasValue) {
                att.N4.E70 = 0M;
            }
            else {
                att.N4.E70 = n4Amount;
            }
            if ((n3Amount < 0M) && n3Amount.HasValue) {
                att.N3.E70 = 0M;
            }
            else {
                att.N3.E70 = n3Amount;
            }
            if ((n2Amount < 0M) && n2Amount.HasValue) {
                att.N2.E70 = 0M;
            }
            else {
                att.N2.E70 = n2Amount;
            }
            if ((n1Amount < 0M) && n1Amount.HasValue) {
                att.N1.E70 = 0M;
            }
            else {
                att.N1.E70 = n1Amount;
            }
            if ((nAmount < 0M) && nAmount.HasValue) {
                att.N.E70 = 0M;
            }
            else {
                att.N.E70 = nAmount;
            }
            // Totals the E70 values just written to the rows, so it must run after all seven
            // clamping steps above.
            decimal? e70Total = 0M;
            e70Total += base.NullToZero(att.N6.E70);
            e70Total += base.NullToZero(att.N5.E70);
            e70Total += base.NullToZero(att.N4.E70);
            e70Total += base.NullToZero(att.N3.E70);
            e70Total += base.NullToZero(att.N2.E70);
            e70Total += base.NullToZero(att.N1.E70);
            e70Total += base.NullToZero(att.N.E70);
            att.E70Sum = e70Total;
            // E80 is taken as supplied on each row. It is only totaled here and then used in E90.
            decimal? e80Total = 0M;
            e80Total += base.NullToZero(att.N6.E80);
            e80Total += base.NullToZero(att.N5.E80);
            e80Total += base.NullToZero(att.N4.E80);
            e80Total += base.NullToZero(att.N3.E80);
            e80Total += base.NullToZero(att.N2.E80);
            e80Total += base.NullToZero(att.N1.E80);
            e80Total += base.NullToZero(att.N.E80);
            att.E80Sum = e80Total;
            // E90 is not clamped. With E70 = 0 and E80 = 5, the row gets -5, so E90 and its total
            // can be negative.
            att.N6.E90 = base.NullToZero(att.N6.E70) - base.NullToZero(att.N6.E80);
            att.N5.E90 = base.NullToZero(att.N5.E70) - base.NullToZero(att.N5.E80);
            att.N4.E90 = base.NullToZero(att.N4.E70) - base.NullToZero(att.N4.E80);
            att.N3.E90 = base.NullToZero(att.N3.E70) - base.NullToZero(att.N3.E80);
            att.N2.E90 = base.NullToZero(att.N2.E70) - base.NullToZero(att.N2.E80);
            att.N1.E90 = base.NullToZero(att.N1.E70) - base.NullToZero(att.N1.E80);
            att.N.E90 = base.NullToZero(att.N.E70) - base.NullToZero(att.N.E80);
            // Reads E90 back from the rows, so it depends on all seven assignments above having
            // already run.
            decimal? e90Total = 0M;
            e90Total += base.NullToZero(att.N6.E90);
            e90Total += base.NullToZero(att.N5.E90);
            e90Total += base.NullToZero(att.N4.E90);
            e90Total += base.NullToZero(att.N3.E90);
            e90Total += base.NullToZero(att.N2.E90);
            e90Total += base.NullToZero(att.N1.E90);
            e90Total += base.NullToZero(att.N.E90);
            att.E90Sum = e90Total;
        }

    }
}
