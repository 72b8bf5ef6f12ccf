/*
 * Derives the calculated fields of the Att07b section from its entered values and writes them back
 * into the same object graph. The section has eight row objects, N7, N6, N5, N4, N3, N2, N1 and N.
 * Every value read goes through NullToZero. The code first fills the column totals E10Sum to
 * E55Sum, then sets E60 on each row from a signed combination of that row's entries, clamped at
 * zero, then sets E80 as E60 minus E70, and finally fills E60Sum, E70Sum and E80Sum. The order of
 * these steps matters because each later step reads values that an earlier step stored.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Overrides CalculateInternal from Calculator and uses the inherited Root property and
    /// NullToZero helper. All results are stored on the Att07b object, and nothing is returned.
    /// </summary>
    internal class Att07bCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if the base Root holds a different type.
            Root root = (Root)this.Root;
            // Every object on this path, and each of the eight row objects used below, must be
            // non-null, or a NullReferenceException stops the calculation partway, after some
            // fields have already been written.
            Att07b currentAtt = root.Envelope.Body.DOD_DDPO.Att07b;
            // The accumulators start at 0 rather than null because lifted nullable addition with a
            // null operand yields null.
            decimal? _e10Sum = 0;
            decimal? _e20Sum = 0;
            decimal? _e30Sum = 0;
            decimal? _e40Sum = 0;
            decimal? _e50Sum = 0;
            decimal? _e55Sum = 0;
            decimal? _e60Sum = 0;
            decimal? _e70Sum = 0;
            decimal? _e80Sum = 0;
            // There is one running value per row: Form1 collects row N7, Form2 row N6, and so on
            // down to Form8, which collects row N.
            decimal? _91_90dReportingForm1Course = 0;
            decimal? _91_90dReportingForm2Course = 0;
            decimal? _91_90dReportingForm3Course = 0;
            decimal? _91_90dReportingForm4Course = 0;
            decimal? _91_90dReportingForm5Course = 0;
            decimal? _91_90dReportingForm6Course = 0;
            decimal? _91_90dReportingForm7Course = 0;
            decimal? _91_90dReportingForm8Course = 0;

            // Only row N feeds E10Sum. The E10 values of N7 to N1 are left out of this total,
            // although they still feed each row's E60 below.
            _e10Sum += NullToZero(currentAtt.N.E10);
            currentAtt.E10Sum = _e10Sum;

            // E20Sum covers rows N7 to N1, and row N's E20 is excluded from the total.
            _e20Sum += NullToZero(currentAtt.N7.E20);
            _e20Sum += NullToZero(currentAtt.N6.E20);
            _e20Sum += NullToZero(currentAtt.N5.E20);
            _e20Sum += NullToZero(currentAtt.N4.E20);
            _e20Sum += NullToZero(currentAtt.N3.E20);
            _e20Sum += NullToZero(currentAtt.N2.E20);
            _e20Sum += NullToZero(currentAtt.N1.E20);
            currentAtt.E20Sum = _e20Sum;

            // E30Sum covers only rows N3, N2 and N1. E30 in the other rows is still subtracted in
            // their own E60.
            _e30Sum += NullToZero(currentAtt.N3.E30);
            _e30Sum += NullToZero(currentAtt.N2.E30);
            _e30Sum += NullToZero(currentAtt.N1.E30);
            currentAtt.E30Sum = _e30Sum;

            // E40Sum uses the same seven rows as E20Sum, so row N is excluded.
            _e40Sum += NullToZero(currentAtt.N7.E40);
            _e40Sum += NullToZero(currentAtt.N6.E40);
            _e40Sum += NullToZero(currentAtt.N5.E40);
            _e40Sum += NullToZero(currentAtt.N4.E40);
            _e40Sum += NullToZero(currentAtt.N3.E40);
            _e40Sum += NullToZero(currentAtt.N2.E40);
            _e40Sum += NullToZero(currentAtt.N1.E40);
            currentAtt.E40Sum = _e40Sum;

            // E50Sum, unlike the totals above, includes all eight rows, row N among them.
            _e50Sum += NullToZero(currentAtt.N7.E50);
            _e50Sum += NullToZero(currentAtt.N6.E50);
            _e50Sum += NullToZero(currentAtt.N5.E50);
            _e50Sum += NullToZero(currentAtt.N4.E50);
            _e50Sum += NullToZero(currentAtt.N3.E50);
            _e50Sum += NullToZero(currentAtt.N2.E50);
            _e50Sum += NullToZero(currentAtt.N1.E50);
            _e50Sum += NullToZero(currentAtt.N.E50);
            currentAtt.E50Sum = _e50Sum;

            // E55Sum also covers all eight rows.
            _e55Sum += NullToZero(currentAtt.N7.E55);
            _e55Sum += NullToZero(currentAtt.N6.E55);
            _e55Sum += NullToZero(currentAtt.N5.E55);
            _e55Sum += NullToZero(currentAtt.N4.E55);
            _e55Sum += NullToZero(currentAtt.N3.E55);
            _e55Sum += NullToZero(currentAtt.N2.E55);
            _e55Sum += NullToZero(currentAtt.N1.E55);
            _e55Sum += NullToZero(currentAtt.N.E55);
            currentAtt.E55Sum = _e55Sum;



            {//E60
                #region E60

                // Each row's value is E10 + E20 − E30 + E40 + E50 + E55, so E30 is the only entry
                // that is subtracted. For example, 100 + 50 − 30 + 0 + 20 + 10 gives 150.
                _91_90dReportingForm1Course += NullToZero(currentAtt.N7.E10);
                _91_90dReportingForm1Course += NullToZero(currentAtt.N7.E20);
                _91_90dReportingForm1Course -= NullToZero(currentAtt.N7.E30);
                _91_90dReportingForm1Course += NullToZero(currentAtt.N7.E40);
                _91_90dReportingForm1Course += NullToZero(currentAtt.N7.E50);
                _91_90dReportingForm1Course += NullToZero(currentAtt.N7.E55);

                // Row N6, with the same formula as N7.
                _91_90dReportingForm2Course += NullToZero(currentAtt.N6.E10);
                _91_90dReportingForm2Course += NullToZero(currentAtt.N6.E20);
                _91_90dReportingForm2Course -= NullToZero(currentAtt.N6.E30);
                _91_90dReportingForm2Course += NullToZero(currentAtt.N6.E40);
                _91_90dReportingForm2Course += NullToZero(currentAtt.N6.E50);
                _91_90dReportingForm2Course += NullToZero(currentAtt.N6.E55);

                _91_90dReportingForm3Course += NullToZero(currentAtt.N5.E10);
                _91_90dReportingForm3Course += NullToZero(currentAtt.N5.E20);
                _91_90dReportingForm3Course -= NullToZero(currentAtt.N5.E30);
                _91_90dReportingForm3Course += NullToZero(currentAtt.N5.E40);
                _91_90dReportingForm3Course += NullToZero(currentAtt.N5.E50);
                _91_90dReportingForm3Course += NullToZero(currentAtt.N5.E55);

                _91_90dReportingForm4Course += NullToZero(currentAtt.N4.E10);
                _91_90dReportingForm4Course += NullToZero(currentAtt.N4.E20);
                _91_90dReportingForm4Course -= NullToZero(currentAtt.N4.E30);
                _91_90dReportingForm4Course += NullToZero(currentAtt.N4.E40);
                _91_90dReportingForm4Course += NullToZero(currentAtt.N4.E50);
                _91_90dReportingForm4Course += NullToZero(currentAtt.N4.E55);

                // Row N3 feeds Form5, because the Form numbers run opposite to the N suffixes.
                _91_90dReportingForm5Course += NullToZero(currentAtt.N3.E10);
                _91_90dReportingForm5Course += NullToZero(currentAtt.N3.E20);
                _91_90dReportingForm5Course -= NullToZero(currentAtt.N3.E30);
                _91_90dReportingForm5Course += NullToZero(currentAtt.N3.E40);
                _91_90dReportingForm5Course += NullToZero(currentAtt.N3.E50);
                _91_90dReportingForm5Course += NullToZero(currentAtt.N3.E55);

                _91_90dReportingForm6Course += NullToZero(currentAtt.N2.E10);
                _91_90dReportingForm6Course += NullToZero(currentAtt.N2.E20);
                _91_90dReportingForm6Course -= NullToZero(currentAtt.N2.E30);
                _91_90dReportingForm6Course += NullToZero(currentAtt.N2.E40);
                _91_90dReportingForm6Course += NullToZero(currentAtt.N2.E50);
                _91_90dReportingForm6Course += NullToZero(currentAtt.N2.E55);

                _91_90dReportingForm7Course += NullToZero(currentAtt.N1.E10);
                _91_90dReportingForm7Course += NullToZero(currentAtt.N1.E20);
                _91_90dReportingForm7Course -= NullToZero(currentAtt.N1.E30);
                _91_90dReportingForm7Course += NullToZero(currentAtt.N1.E40);
                _91_90dReportingForm7Course += NullToZero(currentAtt.N1.E50);
                _91_90dReportingForm7Course += NullToZero(currentAtt.N1.E55);

                // Row N, the one without a numeric suffix, is handled last and feeds Form8.
                _91_90dReportingForm8Course += NullToZero(currentAtt.N.E10);
                _91_90dReportingForm8Course += NullToZero(currentAtt.N.E20);
                _91_90dReportingForm8Course -= NullToZero(currentAtt.N.E30);
                _91_90dReportingForm8Course += NullToZero(currentAtt.N.E40);
                _91_90dReportingForm8Course += NullToZero(currentAtt.N.E50);
                _91_90dReportingForm8Course += NullToZero(currentAtt.N.E55);

                // A negative result is stored as 0. For example, 10 + 0 − 40 gives −30, which
                // becomes E60 = 0. A null running value compares false against 0 and is stored as
                // it is.
                if (_91_90dReportingForm1Course < 0) currentAtt.N7.E60 = 0;
                else currentAtt.N7.E60 = _91_90dReportingForm1Course;

                if (_91_90dReportingForm2Course < 0) currentAtt.N6.E60 = 0;
                else currentAtt.N6.E60 = _91_90dReportingForm2Course;

                if (_91_90dReportingForm3Course < 0) currentAtt.N5.E60 = 0;
                else currentAtt.N5.E60 = _91_90dReportingForm3Course;

                if (_91_90dReportingForm4Course < 0) currentAtt.N4.E60 = 0;
                else currentAtt.N4.E60 = _91_90dReportingForm4Course;

                if (_91_90dReportingForm5Course < 0) currentAtt.N3.E60 = 0;
                else currentAtt.N3.E60 = _91_90dReportingForm5Course;

                if (_91_90dReportingForm6Course < 0) currentAtt.N2.E60 = 0;
                else currentAtt.N2.E60 = _91_90dReportingForm6Course;

                if (_91_90dReportingForm7Course < 0) currentAtt.N1.E60 = 0;
                else currentAtt.N1.E60 = _91_90dReportingForm7Course;

                // E60 on row N follows the same clamp rule.
                if (_91_90dReportingForm8Course < 0) currentAtt.N.E60 = 0;
                else currentAtt.N.E60 = _91_90dReportingForm8Course;


                // The total reads back the stored, clamped E60 values rather than the raw running
                // values. For example, rows of 150 and −30 add up to 150, not 120.
                _e60Sum += NullToZero(currentAtt.N7.E60);
                _e60Sum += NullToZero(currentAtt.N6.E60);
                _e60Sum += NullToZero(currentAtt.N5.E60);
                _e60Sum += NullToZero(currentAtt.N4.E60);
                _e60Sum += NullToZero(currentAtt.N3.E60);
                _e60Sum += NullToZero(currentAtt.N2.E60);
                _e60Sum += NullToZero(currentAtt.N1.E60);
                _e60Sum += NullToZero(currentAtt.N.E60);
                currentAtt.E60Sum = _e60Sum;
                #endregion
            }
            {//E70
                // E70 is never computed here. It is only read from the input and summed over all
                // eight rows.
                _e70Sum += NullToZero(currentAtt.N7.E70);
                _e70Sum += NullToZero(currentAtt.N6.E70);
                _e70Sum += NullToZero(currentAtt.N5.E70);
                _e70Sum += NullToZero(currentAtt.N4.E70);
                _e70Sum += NullToZero(currentAtt.N3.E70);
                _e70Sum += NullToZero(currentAtt.N2.E70);
                _e70Sum += NullToZero(currentAtt.N1.E70);
                _e70Sum += NullToZero(currentAtt.N.E70);
                // E70Sum is written before the E80 block, but that block reads the per-row E70
                // values, not this total.
                currentAtt.E70Sum = _e70Sum;
            }

            {//E80
                // E80 is not clamped and can be negative. For example, E60 = 0 with E70 = 25 gives
                // −25. This block must run after the E60 block, because it reads the clamped E60
                // that block stored.
                currentAtt.N7.E80 = NullToZero(currentAtt.N7.E60) - NullToZero(currentAtt.N7.E70);
                currentAtt.N6.E80 = NullToZero(currentAtt.N6.E60) - NullToZero(currentAtt.N6.E70);
                currentAtt.N5.E80 = NullToZero(currentAtt.N5.E60) - NullToZero(currentAtt.N5.E70);
                currentAtt.N4.E80 = NullToZero(currentAtt.N4.E60) - NullToZero(currentAtt.N4.E70);
                currentAtt.N3.E80 = NullToZero(currentAtt.N3.E60) - NullToZero(currentAtt.N3.E70);
                currentAtt.N2.E80 = NullToZero(currentAtt.N2.E60) - NullToZero(currentAtt.N2.E70);
                currentAtt.N1.E80 = NullToZero(currentAtt.N1.E60) - NullToZero(currentAtt.N1.E70);
                // Row N is computed the same way as the numbered rows.
                currentAtt.N.E80 = NullToZero(currentAtt.N.E60) - NullToZero(currentAtt.N.E70);

                // The total includes negative E80 values as they are, so one negative row can
                // lower E80Sum below the sum of the positive rows.
                _e80Sum += NullToZero(currentAtt.N7.E80);
                _e80Sum += NullToZero(currentAtt.N6.E80);
                _e80Sum += NullToZero(currentAtt.N5.E80);
                _e80Sum += NullToZero(currentAtt.N4.E80);
                _e80Sum += NullToZero(currentAtt.N3.E80);
                _e80Sum += NullToZero(currentAtt.N2.E80);
                _e80Sum += NullToZero(currentAtt.N1.E80);
                _e80Sum += NullToZero(currentAtt.N.E80);
                // E80Sum is the last field written, and it depends on every earlier E60 and E80
                // assignment.
                currentAtt.E80Sum = _e80Sum;
            }
        }


    }
}
