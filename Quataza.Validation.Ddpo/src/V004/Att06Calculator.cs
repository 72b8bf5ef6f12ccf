/*
 * Fills in the derived values of the Att06 attachment in place: column totals for E20 to E90
 * across the seven rows N6, N5, N4, N3, N2, N1 and N, plus each row's E70 balance and E90
 * remainder. The input columns E20, E30, E40, E50, E60 and E80 are read with empty cells treated
 * as zero. The steps must run in this order: E70Sum and the E90 values read back the E70 values
 * this method has just stored in the rows, and E90Sum reads back the stored E90 values.
 */
namespace Quataza.Validation.Ddpo.V004
{
	using Quataza.Common;
	using Quataza.Classes.Common;
	using Quataza.Classes.Ddpo.V004;
	using Quataza.Validations.Common;

	internal class Att06Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			// The cast throws if Root is not this version's Root type. The member chain assumes
			// that the envelope, body, DOD_DDPO, Att06 and all seven rows exist; a missing link
			// throws a NullReferenceException before anything is written.
			Root root = (Root)Root;
			Att06 component = root.Envelope.Body.DOD_DDPO.Att06;
            // Every running total starts at zero, so a column whose cells are all empty ends with
            // a total of 0 rather than empty.
            var e20Sum = NullToZero(0);
            var e30Sum = NullToZero(0);
            var e40Sum = NullToZero(0);
            var e50Sum = NullToZero(0);
            var e60Sum = NullToZero(0);
            var e70Sum = NullToZero(0);
            var e80Sum = NullToZero(0);
            var e90Sum = NullToZero(0);

            e20Sum = e20Sum + NullToZero(component.N6.E20);
            e20Sum = e20Sum + NullToZero(component.N5.E20);
            e20Sum = e20Sum + NullToZero(component.N4.E20);
            e20Sum = e20Sum + NullToZero(component.N3.E20);
            e20Sum = e20Sum + NullToZero(component.N2.E20);
            e20Sum = e20Sum + NullToZero(component.N1.E20);
            e20Sum = e20Sum + NullToZero(component.N.E20);
            component.E20Sum = e20Sum;

            // E30 is totalled over rows N3, N2 and N1 only, and the validator requires it to be
            // empty in N6, N5, N4 and N. The per-row E70 below still subtracts whatever E30 each
            // row holds.
            e30Sum = e30Sum + NullToZero(component.N3.E30);
            e30Sum = e30Sum + NullToZero(component.N2.E30);
            e30Sum = e30Sum + NullToZero(component.N1.E30);
            component.E30Sum = e30Sum;

            // E40 is totalled over N6 to N1 and leaves out row N, whose E40 the validator requires
            // to be empty.
            e40Sum = e40Sum + NullToZero(component.N6.E40);
            e40Sum = e40Sum + NullToZero(component.N5.E40);
            e40Sum = e40Sum + NullToZero(component.N4.E40);
            e40Sum = e40Sum + NullToZero(component.N3.E40);
            e40Sum = e40Sum + NullToZero(component.N2.E40);
            e40Sum = e40Sum + NullToZero(component.N1.E40);
            component.E40Sum = e40Sum;

            e50Sum = e50Sum + NullToZero(component.N6.E50);
            e50Sum = e50Sum + NullToZero(component.N5.E50);
            e50Sum = e50Sum + NullToZero(component.N4.E50);
            e50Sum = e50Sum + NullToZero(component.N3.E50);
            e50Sum = e50Sum + NullToZero(component.N2.E50);
            e50Sum = e50Sum + NullToZero(component.N1.E50);
            e50Sum = e50Sum + NullToZero(component.N.E50);
            component.E50Sum = e50Sum;

            e60Sum = e60Sum + NullToZero(component.N6.E60);
            e60Sum = e60Sum + NullToZero(component.N5.E60);
            e60Sum = e60Sum + NullToZero(component.N4.E60);
            e60Sum = e60Sum + NullToZero(component.N3.E60);
            e60Sum = e60Sum + NullToZero(component.N2.E60);
            e60Sum = e60Sum + NullToZero(component.N1.E60);
            e60Sum = e60Sum + NullToZero(component.N.E60);
            component.E60Sum = e60Sum;

            // One balance per row, each filled by the formulas below before it is clamped and
            // stored.
            var e70N = new decimal?(0);
            var e70N1 = new decimal?(0);
            var e70N2 = new decimal?(0);
            var e70N3 = new decimal?(0);
            var e70N4 = new decimal?(0);
            var e70N5 = new decimal?(0);
            var e70N6 = new decimal?(0);

            // E70 is E20 - E30 + E40 + E50 + E60 for the row, with empty cells as zero; for
            // example, 100 - 30 + 10 + 0 + 5 gives 85, while 100 - 200 + 0 + 0 + 0 gives -100.
            e70N6 = NullToZero(component.N6.E20) - NullToZero(component.N6.E30) + NullToZero(component.N6.E40) + NullToZero(component.N6.E50) + NullToZero(component.N6.E60);
            e70N5 = NullToZero(component.N5.E20) - NullToZero(component.N5.E30) + NullToZero(component.N5.E40) + NullToZero(component.N5.E50) + NullToZero(component.N5.E60);
            e70N4 = NullToZero(component.N4.E20) - NullToZero(component.N4.E30) + NullToZero(component.N4.E40) + NullToZero(component.N4.E50) + NullToZero(component.N4.E60);
            e70N3 = NullToZero(component.N3.E20) - NullToZero(component.N3.E30) + NullToZero(component.N3.E40) + NullToZero(component.N3.E50) + NullToZero(component.N3.E60);
            e70N2 = NullToZero(component.N2.E20) - NullToZero(component.N2.E30) + NullToZero(component.N2.E40) + NullToZero(component.N2.E50) + NullToZero(component.N2.E60);
            e70N1 = NullToZero(component.N1.E20) - NullToZero(component.N1.E30) + NullToZero(component.N1.E40) + NullToZero(component.N1.E50) + NullToZero(component.N1.E60);
            e70N = NullToZero(component.N.E20) - NullToZero(component.N.E30) + NullToZero(component.N.E40) + NullToZero(component.N.E50) + NullToZero(component.N.E60);
            // A negative balance is stored as 0 and any other result is stored as is, so the -100
            // example becomes 0 and 85 stays 85; each row below repeats this rule.
            if (e70N6 < 0m && e70N6 != null)
            {
                component.N6.E70 = 0m;
            }
            else
            {
                component.N6.E70 = e70N6;
            }
            if (e70N5 < 0m && e70N5 != null)
            {
                component.N5.E70 = 0m;
            }
            else
            {
                component.N5.E70 = e70N5;
            }
            if (e70N4 < 0m && e70N4 != null)
            {
                component.N4.E70 = 0m;
            }
            else
            {
                component.N4.E70 = e70N4;
            }
            if (e70N3 < 0m && e70N3 != null)
            {
                component.N3.E70 = 0m;
            }
            else
            {
                component.N3.E70 = e70N3;
            }
            if (e70N2 < 0m && e70N2 != null)
            {
                component.N2.E70 = 0m;
            }
            else
            {
                component.N2.E70 = e70N2;
            }
            if (e70N1 < 0m && e70N1 != null)
            {
                component.N1.E70 = 0m;
            }
            else
            {
                component.N1.E70 = e70N1;
            }
            if (e70N < 0m && e70N != null)
            {
                component.N.E70 = 0m;
            }
            else
            {
                component.N.E70 = e70N;
            }
            // Kolona 7 predstavlja razliko med kolonami 2, 3, 4, 5 in 6. Vnese se vrednost, ki je enaka rezultatu te razlike, če je rezultat pozitiven. Če je rezultat enak ali manjši od 0, se v kolono 7 vpiše 0.
            e70Sum = e70Sum + NullToZero(component.N6.E70);
            // E70Sum adds up the clamped values already stored in the rows, starting with the N6
            // value added above, so a row whose raw balance was negative contributes 0.
            e70Sum = e70Sum + NullToZero(component.N5.E70);
            e70Sum = e70Sum + NullToZero(component.N4.E70);
            e70Sum = e70Sum + NullToZero(component.N3.E70);
            e70Sum = e70Sum + NullToZero(component.N2.E70);
            e70Sum = e70Sum + NullToZero(component.N1.E70);
            e70Sum = e70Sum + NullToZero(component.N.E70);
            component.E70Sum = e70Sum;

            // E80 is an input column, and its total is a plain sum of all seven rows; the
            // validator compares this total with the main form's E830.
            e80Sum = e80Sum + NullToZero(component.N6.E80);
            e80Sum = e80Sum + NullToZero(component.N5.E80);
            e80Sum = e80Sum + NullToZero(component.N4.E80);
            e80Sum = e80Sum + NullToZero(component.N3.E80);
            e80Sum = e80Sum + NullToZero(component.N2.E80);
            e80Sum = e80Sum + NullToZero(component.N1.E80);
            e80Sum = e80Sum + NullToZero(component.N.E80);
            component.E80Sum = e80Sum;

            // Kolona 9 predstavlja razliko med kolonami 7 in 8 V kolono 9 se piše vrednost, ki je je enaka rezultatu te razlike
            component.N6.E90 = NullToZero(component.N6.E70) - NullToZero(component.N6.E80);
            // E90 is E70 - E80 for each row, starting with N6 in the line above, and it is not
            // clamped. A row with E70 of 85 and E80 of 50 gets 35, while E80 of 100 gives -15; the
            // validator then reports that row both for E80 exceeding E70 and for a negative E90.
            component.N5.E90 = NullToZero(component.N5.E70) - NullToZero(component.N5.E80);
            component.N4.E90 = NullToZero(component.N4.E70) - NullToZero(component.N4.E80);
            component.N3.E90 = NullToZero(component.N3.E70) - NullToZero(component.N3.E80);
            component.N2.E90 = NullToZero(component.N2.E70) - NullToZero(component.N2.E80);
            component.N1.E90 = NullToZero(component.N1.E70) - NullToZero(component.N1.E80);
            component.N.E90 = NullToZero(component.N.E70) - NullToZero(component.N.E80);

            // The E90 total sums the signed remainders, so negative rows reduce it.
            e90Sum = e90Sum + NullToZero(component.N6.E90);
            e90Sum = e90Sum + NullToZero(component.N5.E90);
            e90Sum = e90Sum + NullToZero(component.N4.E90);
            e90Sum = e90Sum + NullToZero(component.N3.E90);
            e90Sum = e90Sum + NullToZero(component.N2.E90);
            e90Sum = e90Sum + NullToZero(component.N1.E90);
            e90Sum = e90Sum + NullToZero(component.N.E90);

            component.E90Sum = e90Sum;
		}
	}
}
