/*
 * Checks one attachment of the form, Att03, which has two sections. For both the current and the
 * previous year, every amount in the two sections is flagged when it is below zero. The closing
 * line of the first section must also equal the closing line of the second section for each year.
 * Every check is read through the typed Root tree and nothing returns early. A failed check only
 * attaches a message to its field through AddPropertyError, so all problems surface in one pass
 * and one field can collect several messages.
 */
namespace Quataza.Validation.Ddd.V009
{
    using Quataza.Common;
    using Quataza.Classes.Ddd.V009;
    using Quataza.Validations.Common;

    /// <summary>
    /// Only ValidateInternal is overridden here, and it reports problems solely by attaching
    /// messages to the checked fields.
    /// </summary>
    internal class Att03Validator : Validator
    {
        #region Constants
        /// <summary>
        /// This is the shared message for every sign check below. The checks use a strict
        /// less-than-zero test, so a zero amount raises no error.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        #endregion Constants

        #region Validations

        /// <summary>
        /// Runs the current-year sign checks first, then the last-year sign checks, then the two
        /// cross-section comparisons. No check depends on another's outcome, so the order only
        /// decides the order in which messages are attached.
        /// </summary>
        public override void ValidateInternal()
        {
            // The explicit cast throws InvalidCastException if Root holds any other type, so this
            // validator only works on this form's tree.
            var root = ((Root)this.Root);

            var z = root.Envelope.Body.DDD_DDD.Att03;
            // The first section has lines E10 to E160 and the second has E10 to E100. A null node
            // anywhere along this path throws before any check runs.
            var group1 = root.Envelope.Body.DDD_DDD.Att03.Group1;
            var group2 = root.Envelope.Body.DDD_DDD.Att03.Group2;

            // The string argument names which of the line's two amounts gets the message. For
            // example, a CurrentYear of -5 on E10 attaches the message to E10's CurrentYear and
            // validation continues with the next line.
            if (group1.E10.CurrentYear < 0)
            { group1.E10.AddPropertyError("CurrentYear", _positive); }

            if (group1.E20.CurrentYear < 0)
            { group1.E20.AddPropertyError("CurrentYear", _positive); }

            if (group1.E30.CurrentYear < 0)
            { group1.E30.AddPropertyError("CurrentYear", _positive); }

            if (group1.E40.CurrentYear < 0)
            { group1.E40.AddPropertyError("CurrentYear", _positive); }

            if (group1.E50.CurrentYear < 0)
            { group1.E50.AddPropertyError("CurrentYear", _positive); }

            if (group1.E60.CurrentYear < 0)
            { group1.E60.AddPropertyError("CurrentYear", _positive); }

            if (group1.E70.CurrentYear < 0)
            { group1.E70.AddPropertyError("CurrentYear", _positive); }

            if (group1.E80.CurrentYear < 0)
            { group1.E80.AddPropertyError("CurrentYear", _positive); }

            if (group1.E90.CurrentYear < 0)
            { group1.E90.AddPropertyError("CurrentYear", _positive); }

            if (group1.E100.CurrentYear < 0)
            { group1.E100.AddPropertyError("CurrentYear", _positive); }

            if (group1.E110.CurrentYear < 0)
            { group1.E110.AddPropertyError("CurrentYear", _positive); }

            if (group1.E120.CurrentYear < 0)
            { group1.E120.AddPropertyError("CurrentYear", _positive); }

            if (group1.E130.CurrentYear < 0)
            { group1.E130.AddPropertyError("CurrentYear", _positive); }

            if (group1.E140.CurrentYear < 0)
            { group1.E140.AddPropertyError("CurrentYear", _positive); }

            if (group1.E150.CurrentYear < 0)
            { group1.E150.AddPropertyError("CurrentYear", _positive); }

            if (group1.E160.CurrentYear < 0)
            { group1.E160.AddPropertyError("CurrentYear", _positive); }

            // The second section has fewer lines, so its sign checks stop at E100.
            if (group2.E10.CurrentYear < 0)
            { group2.E10.AddPropertyError("CurrentYear", _positive); }

            if (group2.E20.CurrentYear < 0)
            { group2.E20.AddPropertyError("CurrentYear", _positive); }

            if (group2.E30.CurrentYear < 0)
            { group2.E30.AddPropertyError("CurrentYear", _positive); }

            if (group2.E40.CurrentYear < 0)
            { group2.E40.AddPropertyError("CurrentYear", _positive); }

            if (group2.E50.CurrentYear < 0)
            { group2.E50.AddPropertyError("CurrentYear", _positive); }

            if (group2.E60.CurrentYear < 0)
            { group2.E60.AddPropertyError("CurrentYear", _positive); }

            if (group2.E70.CurrentYear < 0)
            { group2.E70.AddPropertyError("CurrentYear", _positive); }

            if (group2.E80.CurrentYear < 0)
            { group2.E80.AddPropertyError("CurrentYear", _positive); }

            if (group2.E90.CurrentYear < 0)
            { group2.E90.AddPropertyError("CurrentYear", _positive); }

            if (group2.E100.CurrentYear < 0)
            { group2.E100.AddPropertyError("CurrentYear", _positive); }

            // These repeat the same sign checks for the previous-year amounts, in the same line
            // order.
            if (group1.E10.LastYear < 0)
            { group1.E10.AddPropertyError("LastYear", _positive); }

            if (group1.E20.LastYear < 0)
            { group1.E20.AddPropertyError("LastYear", _positive); }

            if (group1.E30.LastYear < 0)
            { group1.E30.AddPropertyError("LastYear", _positive); }

            if (group1.E40.LastYear < 0)
            { group1.E40.AddPropertyError("LastYear", _positive); }

            if (group1.E50.LastYear < 0)
            { group1.E50.AddPropertyError("LastYear", _positive); }

            if (group1.E60.LastYear < 0)
            { group1.E60.AddPropertyError("LastYear", _positive); }

            if (group1.E70.LastYear < 0)
            { group1.E70.AddPropertyError("LastYear", _positive); }

            if (group1.E80.LastYear < 0)
            { group1.E80.AddPropertyError("LastYear", _positive); }

            if (group1.E90.LastYear < 0)
            { group1.E90.AddPropertyError("LastYear", _positive); }

            if (group1.E100.LastYear < 0)
            { group1.E100.AddPropertyError("LastYear", _positive); }

            if (group1.E110.LastYear < 0)
            { group1.E110.AddPropertyError("LastYear", _positive); }

            if (group1.E120.LastYear < 0)
            { group1.E120.AddPropertyError("LastYear", _positive); }

            if (group1.E130.LastYear < 0)
            { group1.E130.AddPropertyError("LastYear", _positive); }

            if (group1.E140.LastYear < 0)
            { group1.E140.AddPropertyError("LastYear", _positive); }

            if (group1.E150.LastYear < 0)
            { group1.E150.AddPropertyError("LastYear", _positive); }

            if (group1.E160.LastYear < 0)
            { group1.E160.AddPropertyError("LastYear", _positive); }

            if (group2.E10.LastYear < 0)
            { group2.E10.AddPropertyError("LastYear", _positive); }

            if (group2.E20.LastYear < 0)
            { group2.E20.AddPropertyError("LastYear", _positive); }

            if (group2.E30.LastYear < 0)
            { group2.E30.AddPropertyError("LastYear", _positive); }

            if (group2.E40.LastYear < 0)
            { group2.E40.AddPropertyError("LastYear", _positive); }

            if (group2.E50.LastYear < 0)
            { group2.E50.AddPropertyError("LastYear", _positive); }

            if (group2.E60.LastYear < 0)
            { group2.E60.AddPropertyError("LastYear", _positive); }

            if (group2.E70.LastYear < 0)
            { group2.E70.AddPropertyError("LastYear", _positive); }

            if (group2.E80.LastYear < 0)
            { group2.E80.AddPropertyError("LastYear", _positive); }

            if (group2.E90.LastYear < 0)
            { group2.E90.AddPropertyError("LastYear", _positive); }

            if (group2.E100.LastYear < 0)
            { group2.E100.AddPropertyError("LastYear", _positive); }

            // On a mismatch, such as 1,000 against 950, the same message goes on both fields so
            // that either one can be corrected. Because the sign checks above never return early,
            // a negative E160 that also differs receives two messages.
            if (group1.E160.CurrentYear != group2.E100.CurrentYear)
            {
                group1.E160.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26");
                group2.E100.AddPropertyError("CurrentYear", "Znesek v 16 mora biti enako znesku v 26");
            }

            // The previous-year comparison is independent of the current-year one, so both years
            // can fail in the same run.
            if (group1.E160.LastYear != group2.E100.LastYear)
            {
                group1.E160.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26");
                group2.E100.AddPropertyError("LastYear", "Znesek v 16 mora biti enako znesku v 26");
            }
        }

        #endregion Validations
    }
}
