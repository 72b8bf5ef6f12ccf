/*
 * Checks one section of the report model for negative amounts and for one equality between its two
 * line groups. It casts the shared Root to the V003 model, takes the two line groups of Att03, and
 * runs every test in sequence without stopping, so one pass can record many errors. Each failing
 * field gets a property-level error through AddPropertyError, always with the same severity
 * argument, WarningForBackEndAndErrorForOther. The class only records errors and never changes an
 * amount.
 */
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    /// <summary>
    /// All work happens in the ValidateInternal override. The class holds no state besides the
    /// shared message constant.
    /// </summary>
    internal class Att03Validator : Validator
    {
        /// <summary>
        /// Shared message for every sign check below, in both groups and both years. Only values
        /// strictly below zero trigger it, so zero and empty fields pass.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        /// <summary>
        /// First runs the sign checks on every CurrentYear value (group1 E10 to E160, then group2
        /// E10 to E100). Then it runs the same checks on LastYear, and finally the equality rule
        /// for both years. No check reads the result of another, so the order only decides the
        /// order in which errors are added.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root is not a V003 Root, so this validator
            // can only run against that model.
            var root = (Quataza.Classes.Ddd.V003.Root)Root;
            // No link in this chain is checked for null. Envelope, Body, DDD_DDD and Att03 must
            // all be present before validation, as must Group1, Group2 and every E field used
            // below.
            var att = root.Envelope.Body.DDD_DDD.Att03;
            // group1 is checked on E10 through E160 in steps of ten, and group2 on E10 through
            // E100. The last field of each, E160 and E100, is also used in the equality rule at
            // the end.
            var group1 = att.Group1;
            var group2 = att.Group2;

            // With a nullable value, the lifted comparison CurrentYear < 0 is false when the value
            // is null. Together with the null test, this means only a present value below zero is
            // flagged. For example, -5 is flagged, while 0 and null are not.
            if (group1.E10.CurrentYear < 0 && group1.E10.CurrentYear != null)
            {
                // nameof supplies the property name, so the error is attached to CurrentYear of
                // this line. A LastYear failure on the same line gets its own separate error.
                group1.E10.AddPropertyError(nameof(group1.E10.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E20.CurrentYear < 0 && group1.E20.CurrentYear != null)
            {
                group1.E20.AddPropertyError(nameof(group1.E20.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E30.CurrentYear < 0 && group1.E30.CurrentYear != null)
            {
                group1.E30.AddPropertyError(nameof(group1.E30.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E40.CurrentYear < 0 && group1.E40.CurrentYear != null)
            {
                group1.E40.AddPropertyError(nameof(group1.E40.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E50.CurrentYear < 0 && group1.E50.CurrentYear != null)
            {
                group1.E50.AddPropertyError(nameof(group1.E50.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E60.CurrentYear < 0 && group1.E60.CurrentYear != null)
            {
                group1.E60.AddPropertyError(nameof(group1.E60.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E70.CurrentYear < 0 && group1.E70.CurrentYear != null)
            {
                group1.E70.AddPropertyError(nameof(group1.E70.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E80.CurrentYear < 0 && group1.E80.CurrentYear != null)
            {
                group1.E80.AddPropertyError(nameof(group1.E80.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E90.CurrentYear < 0 && group1.E90.CurrentYear != null)
            {
                group1.E90.AddPropertyError(nameof(group1.E90.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E100.CurrentYear < 0 && group1.E100.CurrentYear != null)
            {
                group1.E100.AddPropertyError(nameof(group1.E100.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E110.CurrentYear < 0 && group1.E110.CurrentYear != null)
            {
                group1.E110.AddPropertyError(nameof(group1.E110.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E120.CurrentYear < 0 && group1.E120.CurrentYear != null)
            {
                group1.E120.AddPropertyError(nameof(group1.E120.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E130.CurrentYear < 0 && group1.E130.CurrentYear != null)
            {
                group1.E130.AddPropertyError(nameof(group1.E130.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E140.CurrentYear < 0 && group1.E140.CurrentYear != null)
            {
                group1.E140.AddPropertyError(nameof(group1.E140.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E150.CurrentYear < 0 && group1.E150.CurrentYear != null)
            {
                group1.E150.AddPropertyError(nameof(group1.E150.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E160.CurrentYear < 0 && group1.E160.CurrentYear != null)
            {
                group1.E160.AddPropertyError(nameof(group1.E160.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            // Same sign check for the group2 fields. Group2 stops at E100, so it has no E110 or
            // higher.
            if (group2.E10.CurrentYear < 0 && group2.E10.CurrentYear != null)
            {
                group2.E10.AddPropertyError(nameof(group2.E10.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E20.CurrentYear < 0 && group2.E20.CurrentYear != null)
            {
                group2.E20.AddPropertyError(nameof(group2.E20.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E30.CurrentYear < 0 && group2.E30.CurrentYear != null)
            {
                group2.E30.AddPropertyError(nameof(group2.E30.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E40.CurrentYear < 0 && group2.E40.CurrentYear != null)
            {
                group2.E40.AddPropertyError(nameof(group2.E40.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E50.CurrentYear < 0 && group2.E50.CurrentYear != null)
            {
                group2.E50.AddPropertyError(nameof(group2.E50.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E60.CurrentYear < 0 && group2.E60.CurrentYear != null)
            {
                group2.E60.AddPropertyError(nameof(group2.E60.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E70.CurrentYear < 0 && group2.E70.CurrentYear != null)
            {
                group2.E70.AddPropertyError(nameof(group2.E70.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E80.CurrentYear < 0 && group2.E80.CurrentYear != null)
            {
                group2.E80.AddPropertyError(nameof(group2.E80.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E90.CurrentYear < 0 && group2.E90.CurrentYear != null)
            {
                group2.E90.AddPropertyError(nameof(group2.E90.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E100.CurrentYear < 0 && group2.E100.CurrentYear != null)
            {
                group2.E100.AddPropertyError(nameof(group2.E100.CurrentYear), _positive, WarningForBackEndAndErrorForOther);
            }
            // The LastYear pass repeats the CurrentYear checks field by field. A line that is
            // negative in both years gets two errors, one on each property: CurrentYear -3 and
            // LastYear -7 on group1.E10 give two entries.
            if (group1.E10.LastYear < 0 && group1.E10.LastYear != null)
            {
                group1.E10.AddPropertyError(nameof(group1.E10.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E20.LastYear < 0 && group1.E20.LastYear != null)
            {
                group1.E20.AddPropertyError(nameof(group1.E20.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E30.LastYear < 0 && group1.E30.LastYear != null)
            {
                group1.E30.AddPropertyError(nameof(group1.E30.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E40.LastYear < 0 && group1.E40.LastYear != null)
            {
                group1.E40.AddPropertyError(nameof(group1.E40.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E50.LastYear < 0 && group1.E50.LastYear != null)
            {
                group1.E50.AddPropertyError(nameof(group1.E50.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E60.LastYear < 0 && group1.E60.LastYear != null)
            {
                group1.E60.AddPropertyError(nameof(group1.E60.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E70.LastYear < 0 && group1.E70.LastYear != null)
            {
                group1.E70.AddPropertyError(nameof(group1.E70.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E80.LastYear < 0 && group1.E80.LastYear != null)
            {
                group1.E80.AddPropertyError(nameof(group1.E80.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E90.LastYear < 0 && group1.E90.LastYear != null)
            {
                group1.E90.AddPropertyError(nameof(group1.E90.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E100.LastYear < 0 && group1.E100.LastYear != null)
            {
                group1.E100.AddPropertyError(nameof(group1.E100.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E110.LastYear < 0 && group1.E110.LastYear != null)
            {
                group1.E110.AddPropertyError(nameof(group1.E110.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E120.LastYear < 0 && group1.E120.LastYear != null)
            {
                group1.E120.AddPropertyError(nameof(group1.E120.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E130.LastYear < 0 && group1.E130.LastYear != null)
            {
                group1.E130.AddPropertyError(nameof(group1.E130.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E140.LastYear < 0 && group1.E140.LastYear != null)
            {
                group1.E140.AddPropertyError(nameof(group1.E140.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E150.LastYear < 0 && group1.E150.LastYear != null)
            {
                group1.E150.AddPropertyError(nameof(group1.E150.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group1.E160.LastYear < 0 && group1.E160.LastYear != null)
            {
                group1.E160.AddPropertyError(nameof(group1.E160.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            // The group2 LastYear checks mirror the group2 CurrentYear block above, over the same
            // ten fields.
            if (group2.E10.LastYear < 0 && group2.E10.LastYear != null)
            {
                group2.E10.AddPropertyError(nameof(group2.E10.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E20.LastYear < 0 && group2.E20.LastYear != null)
            {
                group2.E20.AddPropertyError(nameof(group2.E20.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E30.LastYear < 0 && group2.E30.LastYear != null)
            {
                group2.E30.AddPropertyError(nameof(group2.E30.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E40.LastYear < 0 && group2.E40.LastYear != null)
            {
                group2.E40.AddPropertyError(nameof(group2.E40.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E50.LastYear < 0 && group2.E50.LastYear != null)
            {
                group2.E50.AddPropertyError(nameof(group2.E50.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E60.LastYear < 0 && group2.E60.LastYear != null)
            {
                group2.E60.AddPropertyError(nameof(group2.E60.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E70.LastYear < 0 && group2.E70.LastYear != null)
            {
                group2.E70.AddPropertyError(nameof(group2.E70.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E80.LastYear < 0 && group2.E80.LastYear != null)
            {
                group2.E80.AddPropertyError(nameof(group2.E80.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            if (group2.E90.LastYear < 0 && group2.E90.LastYear != null)
            {
                group2.E90.AddPropertyError(nameof(group2.E90.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }
            // group2.E100 is both sign-checked here and compared with group1.E160 next, so one
            // property can collect two errors. For example, group1.E160 = 10 and group2.E100 = -10
            // give group2.E100 a sign error and an equality error, and give group1.E160 an
            // equality error. If both are -10, only the two sign errors appear.
            if (group2.E100.LastYear < 0 && group2.E100.LastYear != null)
            {
                group2.E100.AddPropertyError(nameof(group2.E100.LastYear), _positive, WarningForBackEndAndErrorForOther);
            }

            //rule: E16 = E26
            if (group1.E160.CurrentYear != group2.E100.CurrentYear)
            {
                // The rule compares the last field of group1 with the last field of group2. Lifted
                // != treats two nulls as equal, so a pair that is empty on both sides passes. A
                // null against 0 counts as unequal and is flagged. Example: 500 against 480 fails,
                // and the same error is recorded on both fields.
                group1.E160.AddPropertyError(nameof(group1.E160.CurrentYear), "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
                // The two errors are added independently of which value is missing, so the pair
                // appears even when only one of the two fields was filled in.
                group2.E100.AddPropertyError(nameof(group2.E100.CurrentYear), "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
            }

            // The previous-year pair is checked on its own. A mismatch in one year does not affect
            // the other, so a form can fail this rule for CurrentYear, LastYear or both.
            if (group1.E160.LastYear != group2.E100.LastYear)
            {
                group1.E160.AddPropertyError(nameof(group1.E160.LastYear), "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
                group2.E100.AddPropertyError(nameof(group2.E100.LastYear), "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
