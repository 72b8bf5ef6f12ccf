/*
 * Checks attachment Att03 for both years. Every item and both totals in Group1 and Group2 are
 * flagged when they are below zero, and then the Group1 total E160 must equal the Group2 total
 * E100. Each finding is attached to the offending field and property name through
 * AddPropertyError, and every call passes WarningForBackEndAndErrorForOther as its third argument.
 * Nothing is recalculated or corrected here. The totals are compared as they stand on the Root, so
 * the result depends on whether Att03Calculator has filled them in.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    internal class Att03Validator : Validator
    {
        /// <summary>
        /// One message is shared by every sign check. Zero passes, because the checks below flag
        /// only values strictly below zero.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Current-year checks run first, then previous-year checks, then the two total
        /// comparisons. Each check stands on its own, so one field can collect several messages.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast to the concrete Root gives typed access to DDD_DDD and its attachments.
            Root root = (Root)Root;
            DDD_DDD dddData = root.Envelope.Body.DDD_DDD;
            Att03 att03 = root.Envelope.Body.DDD_DDD.Att03;
            // These two groups are the lists whose totals are compared at the end of this method.
            Att03.Group1Data group1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            Att03.Group2Data group2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

            #region V RAZKRIVANJU do V RAZKRIVANJU - OBJEKTI

            // An empty value is never flagged, because a lifted comparison of null with 0 is
            // false. For example, -50 is flagged, while 0 and an empty value are not. The
            // property-name string must match the property being checked so the message lands on
            // the right field.
            if (group1.E10.CurrentYear < 0 && group1.E10.CurrentYear != null)
                group1.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E20.CurrentYear < 0 && group1.E20.CurrentYear != null)
                group1.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E30.CurrentYear < 0 && group1.E30.CurrentYear != null)
                group1.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E40.CurrentYear < 0 && group1.E40.CurrentYear != null)
                group1.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E50.CurrentYear < 0 && group1.E50.CurrentYear != null)
                group1.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E60.CurrentYear < 0 && group1.E60.CurrentYear != null)
                group1.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E70.CurrentYear < 0 && group1.E70.CurrentYear != null)
                group1.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E80.CurrentYear < 0 && group1.E80.CurrentYear != null)
                group1.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E90.CurrentYear < 0 && group1.E90.CurrentYear != null)
                group1.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E100.CurrentYear < 0 && group1.E100.CurrentYear != null)
                group1.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E110.CurrentYear < 0 && group1.E110.CurrentYear != null)
                group1.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E120.CurrentYear < 0 && group1.E120.CurrentYear != null)
                group1.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E130.CurrentYear < 0 && group1.E130.CurrentYear != null)
                group1.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E140.CurrentYear < 0 && group1.E140.CurrentYear != null)
                group1.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E150.CurrentYear < 0 && group1.E150.CurrentYear != null)
                group1.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            // The total E160 is sign-checked too. When Att03Calculator produced it, the total can
            // only be negative if at least one item is negative, so the total may get a message on
            // top of the item's own.
            if (group1.E160.CurrentYear < 0 && group1.E160.CurrentYear != null)
                group1.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            //V RAZKRIVANJU - OBJEKTI
            if (group2.E10.CurrentYear < 0 && group2.E10.CurrentYear != null)
                group2.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            // Group2 items E10 through E90 get the same per-item sign check.
            if (group2.E20.CurrentYear < 0 && group2.E20.CurrentYear != null)
                group2.E20.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E30.CurrentYear < 0 && group2.E30.CurrentYear != null)
                group2.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E40.CurrentYear < 0 && group2.E40.CurrentYear != null)
                group2.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E50.CurrentYear < 0 && group2.E50.CurrentYear != null)
                group2.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E60.CurrentYear < 0 && group2.E60.CurrentYear != null)
                group2.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E70.CurrentYear < 0 && group2.E70.CurrentYear != null)
                group2.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E80.CurrentYear < 0 && group2.E80.CurrentYear != null)
                group2.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E90.CurrentYear < 0 && group2.E90.CurrentYear != null)
                group2.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            // Group2's total E100 is sign-checked alongside the items it is built from.
            if (group2.E100.CurrentYear < 0 && group2.E100.CurrentYear != null)
                group2.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);

            // LAST YEAR
            if (group1.E10.LastYear < 0 && group1.E10.LastYear != null)
                group1.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            // The previous-year checks mirror the current-year block item for item. They report
            // against the LastYear property, so the two columns show their errors separately.
            if (group1.E20.LastYear < 0 && group1.E20.LastYear != null)
                group1.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E30.LastYear < 0 && group1.E30.LastYear != null)
                group1.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E40.LastYear < 0 && group1.E40.LastYear != null)
                group1.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E50.LastYear < 0 && group1.E50.LastYear != null)
                group1.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E60.LastYear < 0 && group1.E60.LastYear != null)
                group1.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E70.LastYear < 0 && group1.E70.LastYear != null)
                group1.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E80.LastYear < 0 && group1.E80.LastYear != null)
                group1.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E90.LastYear < 0 && group1.E90.LastYear != null)
                group1.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E100.LastYear < 0 && group1.E100.LastYear != null)
                group1.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E110.LastYear < 0 && group1.E110.LastYear != null)
                group1.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E120.LastYear < 0 && group1.E120.LastYear != null)
                group1.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E130.LastYear < 0 && group1.E130.LastYear != null)
                group1.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E140.LastYear < 0 && group1.E140.LastYear != null)
                group1.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group1.E150.LastYear < 0 && group1.E150.LastYear != null)
                group1.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            // E160 in the previous-year column, for the same reason as its current-year check.
            if (group1.E160.LastYear < 0 && group1.E160.LastYear != null)
                group1.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            //V RAZKRIVANJU - OBJEKTI
            if (group2.E10.LastYear < 0 && group2.E10.LastYear != null)
                group2.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            // Group2's previous-year items are flagged the same way.
            if (group2.E20.LastYear < 0 && group2.E20.LastYear != null)
                group2.E20.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E30.LastYear < 0 && group2.E30.LastYear != null)
                group2.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E40.LastYear < 0 && group2.E40.LastYear != null)
                group2.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E50.LastYear < 0 && group2.E50.LastYear != null)
                group2.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E60.LastYear < 0 && group2.E60.LastYear != null)
                group2.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E70.LastYear < 0 && group2.E70.LastYear != null)
                group2.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E80.LastYear < 0 && group2.E80.LastYear != null)
                group2.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (group2.E90.LastYear < 0 && group2.E90.LastYear != null)
                group2.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            // This is the last sign check. The total comparisons below run whether or not any sign
            // check has already failed.
            if (group2.E100.LastYear < 0 && group2.E100.LastYear != null)
                group2.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            #endregion

            // This uses lifted != on nullable amounts: two nulls count as equal, while a null
            // against a number counts as different. For example, E160 = 1500 against E100 = 1400
            // flags both totals, and 1500 against 1500 passes. Once Att03Calculator has run, both
            // totals hold sums, so this checks that the Group1 items add up to the same amount as
            // the Group2 items.
            if (group1.E160.CurrentYear != group2.E100.CurrentYear)
            {
                group1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
                // The same message goes on both totals, so the mismatch shows on either field.
                group2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
            }
            // The previous-year column is compared on its own, so a mismatch in one year does not
            // affect the other.
            if (group1.E160.LastYear != group2.E100.LastYear)
            {
                group1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
                group2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
