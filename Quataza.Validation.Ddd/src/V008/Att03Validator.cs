/*
 * Checks attachment 03 for errors without changing any values. It reads both groups from the
 * shared root and flags every current-year amount, then every last-year amount, that is below
 * zero, covering item lines and totals alike. Finally it requires group 1's total E160 to equal
 * group 2's total E100 for each year. Errors are attached to the offending field and property
 * name, so one field can collect several messages, for example a negative total that also fails to
 * match.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Only reports errors; the totals it checks are whatever values E160 and E100 hold when it
    /// runs.
    /// </summary>
    class Att03Validator : Quataza.Validations.Common.Validator
    {
        /// <summary>
        /// Shared message for every sign check, attached with ErrorType.Critical to each field that is
        /// below zero.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root is not this form's Root type.
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)base.Root;

            Quataza.Classes.Ddd.V008.DDD_DDD d = root.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V008.Att03 a = root.Envelope.Body.DDD_DDD.Att03;
            Quataza.Classes.Ddd.V008.Att03.Group1Data g1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Quataza.Classes.Ddd.V008.Att03.Group2Data g2 = root.Envelope.Body.DDD_DDD.Att03.Group2;


            // Each check uses a lifted comparison on a nullable amount. A null value compares
            // false against 0, so empty fields never raise an error, and 0 passes because the test
            // is strictly less than zero. For example, -5 is flagged, while 0 and null are not.
            if (g1.E10.CurrentYear < 0 && g1.E10.CurrentYear != null)
            {
                g1.E10.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E20.CurrentYear < 0 && g1.E20.CurrentYear != null)
            {
                g1.E20.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E30.CurrentYear < 0 && g1.E30.CurrentYear != null)
            {
                g1.E30.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E40.CurrentYear < 0 && g1.E40.CurrentYear != null)
            {
                g1.E40.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E50.CurrentYear < 0 && g1.E50.CurrentYear != null)
            {
                g1.E50.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E60.CurrentYear < 0 && g1.E60.CurrentYear != null)
            {
                g1.E60.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E70.CurrentYear < 0 && g1.E70.CurrentYear != null)
            {
                g1.E70.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E80.CurrentYear < 0 && g1.E80.CurrentYear != null)
            {
                g1.E80.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E90.CurrentYear < 0 && g1.E90.CurrentYear != null)
            {
                g1.E90.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            // In group 1, E100 is an ordinary item and not a total; group 1's total is E160,
            // whereas in group 2 E100 is the total.
            if (g1.E100.CurrentYear < 0 && g1.E100.CurrentYear != null)
            {
                g1.E100.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E110.CurrentYear < 0 && g1.E110.CurrentYear != null)
            {
                g1.E110.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E120.CurrentYear < 0 && g1.E120.CurrentYear != null)
            {
                g1.E120.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E130.CurrentYear < 0 && g1.E130.CurrentYear != null)
            {
                g1.E130.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E140.CurrentYear < 0 && g1.E140.CurrentYear != null)
            {
                g1.E140.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g1.E150.CurrentYear < 0 && g1.E150.CurrentYear != null)
            {
                g1.E150.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            // Totals are checked as well. A total that came out negative, such as items of 100 and
            // -300 giving -200, gets its own error alongside the item's error.
            if (g1.E160.CurrentYear < 0 && g1.E160.CurrentYear != null)
            {
                g1.E160.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            // Group 2's lines E10 to E100 get the same current-year sign test.
            if (g2.E10.CurrentYear < 0 && g2.E10.CurrentYear != null)
            {
                g2.E10.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E20.CurrentYear < 0 && g2.E20.CurrentYear != null)
            {
                g2.E20.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E30.CurrentYear < 0 && g2.E30.CurrentYear != null)
            {
                g2.E30.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E40.CurrentYear < 0 && g2.E40.CurrentYear != null)
            {
                g2.E40.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E50.CurrentYear < 0 && g2.E50.CurrentYear != null)
            {
                g2.E50.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E60.CurrentYear < 0 && g2.E60.CurrentYear != null)
            {
                g2.E60.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E70.CurrentYear < 0 && g2.E70.CurrentYear != null)
            {
                g2.E70.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E80.CurrentYear < 0 && g2.E80.CurrentYear != null)
            {
                g2.E80.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            if (g2.E90.CurrentYear < 0 && g2.E90.CurrentYear != null)
            {
                g2.E90.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            // A negative group 2 total is reported here, and reported again below only if it
            // differs from group 1's total.
            if (g2.E100.CurrentYear < 0 && g2.E100.CurrentYear != null)
            {
                g2.E100.AddPropertyError("CurrentYear", _positive, ErrorType.Critical);
            }
            // The last-year pass repeats the current-year checks field for field. The property
            // name passed to AddPropertyError ties each error to LastYear rather than CurrentYear
            // on the same field object.
            if (g1.E10.LastYear < 0 && g1.E10.LastYear != null)
            {
                g1.E10.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E20.LastYear < 0 && g1.E20.LastYear != null)
            {
                g1.E20.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E30.LastYear < 0 && g1.E30.LastYear != null)
            {
                g1.E30.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E40.LastYear < 0 && g1.E40.LastYear != null)
            {
                g1.E40.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E50.LastYear < 0 && g1.E50.LastYear != null)
            {
                g1.E50.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E60.LastYear < 0 && g1.E60.LastYear != null)
            {
                g1.E60.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E70.LastYear < 0 && g1.E70.LastYear != null)
            {
                g1.E70.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E80.LastYear < 0 && g1.E80.LastYear != null)
            {
                g1.E80.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E90.LastYear < 0 && g1.E90.LastYear != null)
            {
                g1.E90.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E100.LastYear < 0 && g1.E100.LastYear != null)
            {
                g1.E100.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E110.LastYear < 0 && g1.E110.LastYear != null)
            {
                g1.E110.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E120.LastYear < 0 && g1.E120.LastYear != null)
            {
                g1.E120.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E130.LastYear < 0 && g1.E130.LastYear != null)
            {
                g1.E130.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E140.LastYear < 0 && g1.E140.LastYear != null)
            {
                g1.E140.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g1.E150.LastYear < 0 && g1.E150.LastYear != null)
            {
                g1.E150.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            // Group 1's last-year total has its sign tested before the cross-section comparison,
            // just as its current-year total does.
            if (g1.E160.LastYear < 0 && g1.E160.LastYear != null)
            {
                g1.E160.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E10.LastYear < 0 && g2.E10.LastYear != null)
            {
                g2.E10.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E20.LastYear < 0 && g2.E20.LastYear != null)
            {
                g2.E20.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E30.LastYear < 0 && g2.E30.LastYear != null)
            {
                g2.E30.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E40.LastYear < 0 && g2.E40.LastYear != null)
            {
                g2.E40.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E50.LastYear < 0 && g2.E50.LastYear != null)
            {
                g2.E50.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E60.LastYear < 0 && g2.E60.LastYear != null)
            {
                g2.E60.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E70.LastYear < 0 && g2.E70.LastYear != null)
            {
                g2.E70.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E80.LastYear < 0 && g2.E80.LastYear != null)
            {
                g2.E80.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E90.LastYear < 0 && g2.E90.LastYear != null)
            {
                g2.E90.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            if (g2.E100.LastYear < 0 && g2.E100.LastYear != null)
            {
                g2.E100.AddPropertyError("LastYear", _positive, ErrorType.Critical);
            }
            // The two section totals must agree for each year. Under lifted != a null total
            // against any number counts as a mismatch, while two nulls compare equal and pass. For
            // example, 150 against 150 passes, and 150 against 140 puts the same message on both
            // fields.
            if (g1.E160.CurrentYear != g2.E100.CurrentYear)
            {
                // The message is added to both sides, so each of the two totals carries the
                // mismatch error.
                g1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", ErrorType.Critical);
                g2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", ErrorType.Critical);
            }
            // Last year is compared on its own, so a current-year match does not excuse a
            // last-year difference, and both years can be flagged at once.
            if (g1.E160.LastYear != g2.E100.LastYear)
            {
                g1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", ErrorType.Critical);
                g2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", ErrorType.Critical);
            }
        }

    }
}
