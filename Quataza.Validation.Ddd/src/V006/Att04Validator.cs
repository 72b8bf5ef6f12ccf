/*
 * Checks the Att04 attachment of the return: two totals on the attachment must match lines on the
 * main form, and no CurrentYear or LastYear amount may be negative. ValidateInternal reads the
 * parsed document through Root. Each failed check attaches an error to the offending row object
 * with AddPropertyError and carries on, so one run reports every problem at once. The checks do
 * not depend on one another, so their order only sets the order in which errors are added.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
    // ReSharper disable LocalizableElement
    
    internal class Att04Validator : Validator
    {

        // ReSharper restore LocalizableElement

        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs all checks top to bottom with no early return, so a single row can collect several
        /// errors.
        /// </summary>
        public override void ValidateInternal()
        {
            // An explicit cast, so a Root of any other type throws InvalidCastException before any
            // check runs.
            var r = (Root) Root;
            // a4 and d point into the same DDD_DDD object, so d.Att04 further down is the same
            // instance as a4.
            var a4 = r.Envelope.Body.DDD_DDD.Att04;
            var d = r.Envelope.Body.DDD_DDD;

            // The income total is compared only when Att03 or Att04 is enclosed. Otherwise an
            // unequal income total raises nothing at all.
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt03 || r.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                // Both sides go through NullToZero before the comparison. For example, a main-form
                // E10 of 100 against an attachment E260 of 90 adds an error.
                if (NullToZero(d.E10) != NullToZero(a4.E260.CurrentYear))
                {
                    // The error goes on the attachment's E260 row and not on the main-form field,
                    // so the attachment is what gets flagged.
                    d.Att04.E260.AddPropertyError("CurrentYear",
                                                  "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.",
                                                  WarningForBackEndAndErrorForOther);
                }
            }

            // Unlike the income total, the expense total is compared whatever attachments are
            // enclosed. Main-form E140 is checked against attachment row E270.
            if (NullToZero(d.E140) != NullToZero(a4.E270.CurrentYear))
            {
                // Uses the same severity as the income-total check.
                a4.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.", WarningForBackEndAndErrorForOther);
            }

            
            // A null amount is never flagged, because in C# a lifted < with a null operand
            // evaluates to false. An empty field is therefore left alone.
            if (a4.E10.CurrentYear < 0 && a4.E10.CurrentYear!=null)
            {
                a4.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // The same sign check repeats for each attachment row in turn. Each test stands alone,
            // so three negative rows produce three separate errors.
            if (a4.E30.CurrentYear < 0 && a4.E30.CurrentYear != null)
            {
                a4.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E40.CurrentYear < 0 && a4.E40.CurrentYear != null)
            {
                a4.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E50.CurrentYear < 0 && a4.E50.CurrentYear != null)
            {
                a4.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E60.CurrentYear < 0 && a4.E60.CurrentYear != null)
            {
                a4.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E70.CurrentYear < 0 && a4.E70.CurrentYear != null)
            {
                a4.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E80.CurrentYear < 0 && a4.E80.CurrentYear != null)
            {
                a4.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E90.CurrentYear < 0 && a4.E90.CurrentYear != null)
            {
                a4.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E100.CurrentYear < 0 && a4.E100.CurrentYear != null)
            {
                a4.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E110.CurrentYear < 0 && a4.E110.CurrentYear != null)
            {
                a4.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E120.CurrentYear < 0 && a4.E120.CurrentYear != null)
            {
                a4.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E130.CurrentYear < 0 && a4.E130.CurrentYear != null)
            {
                a4.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // a4.E140 here is the attachment's own row, not the main-form E140 used in the
            // expense-total comparison.
            if (a4.E140.CurrentYear < 0 && a4.E140.CurrentYear != null)
            {
                a4.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E150.CurrentYear < 0 && a4.E150.CurrentYear != null)
            {
                a4.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E160.CurrentYear < 0 && a4.E160.CurrentYear != null)
            {
                a4.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E170.CurrentYear < 0 && a4.E170.CurrentYear != null)
            {
                a4.E170.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E180.CurrentYear < 0 && a4.E180.CurrentYear != null)
            {
                a4.E180.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E190.CurrentYear < 0 && a4.E190.CurrentYear != null)
            {
                a4.E190.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E200.CurrentYear < 0 && a4.E200.CurrentYear != null)
            {
                a4.E200.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E210.CurrentYear < 0 && a4.E210.CurrentYear != null)
            {
                a4.E210.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E220.CurrentYear < 0 && a4.E220.CurrentYear != null)
            {
                a4.E220.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E230.CurrentYear < 0 && a4.E230.CurrentYear != null)
            {
                a4.E230.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E240.CurrentYear < 0 && a4.E240.CurrentYear != null)
            {
                a4.E240.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E250.CurrentYear < 0 && a4.E250.CurrentYear != null)
            {
                a4.E250.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // E260 has no sign check in either column. Its only check is the match against
            // main-form E10, and it is skipped entirely when neither Att03 nor Att04 is enclosed.
            if (a4.E270.CurrentYear < 0 && a4.E270.CurrentYear != null)
            {
                // E270's CurrentYear can collect two errors in one run: the total mismatch raised
                // earlier and this sign error.
                a4.E270.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E280.CurrentYear < 0 && a4.E280.CurrentYear != null)
            {
                a4.E280.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E290.CurrentYear < 0 && a4.E290.CurrentYear != null)
            {
                a4.E290.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // The LastYear column is checked over the same rows as CurrentYear. The property name
            // passed must be "LastYear" so that the error is recorded against that column and not
            // the current one.
            if (a4.E10.LastYear < 0 && a4.E10.LastYear != null)
            {
                a4.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E30.LastYear < 0 && a4.E30.LastYear != null)
            {
                a4.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E40.LastYear < 0 && a4.E40.LastYear != null)
            {
                a4.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E50.LastYear < 0 && a4.E50.LastYear != null)
            {
                a4.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E60.LastYear < 0 && a4.E60.LastYear != null)
            {
                a4.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E70.LastYear < 0 && a4.E70.LastYear != null)
            {
                a4.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E80.LastYear < 0 && a4.E80.LastYear != null)
            {
                a4.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E90.LastYear < 0 && a4.E90.LastYear != null)
            {
                a4.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // A row with a negative value in both columns ends up with two errors, one per
            // property name.
            if (a4.E100.LastYear < 0 && a4.E100.LastYear != null)
            {
                a4.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E110.LastYear < 0 && a4.E110.LastYear != null)
            {
                a4.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E120.LastYear < 0 && a4.E120.LastYear != null)
            {
                a4.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E130.LastYear < 0 && a4.E130.LastYear != null)
            {
                a4.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E140.LastYear < 0 && a4.E140.LastYear != null)
            {
                a4.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E150.LastYear < 0 && a4.E150.LastYear != null)
            {
                a4.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E160.LastYear < 0 && a4.E160.LastYear != null)
            {
                a4.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E170.LastYear < 0 && a4.E170.LastYear != null)
            {
                a4.E170.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E180.LastYear < 0 && a4.E180.LastYear != null)
            {
                a4.E180.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E190.LastYear < 0 && a4.E190.LastYear != null)
            {
                a4.E190.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E200.LastYear < 0 && a4.E200.LastYear != null)
            {
                a4.E200.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E210.LastYear < 0 && a4.E210.LastYear != null)
            {
                a4.E210.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E220.LastYear < 0 && a4.E220.LastYear != null)
            {
                a4.E220.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E230.LastYear < 0 && a4.E230.LastYear != null)
            {
                a4.E230.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E240.LastYear < 0 && a4.E240.LastYear != null)
            {
                a4.E240.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E250.LastYear < 0 && a4.E250.LastYear != null)
            {
                a4.E250.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // E270 has no total comparison for LastYear. Only the current-year figure is matched
            // against the main form.
            if (a4.E270.LastYear < 0 && a4.E270.LastYear != null)
            {
                a4.E270.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            if (a4.E280.LastYear < 0 && a4.E280.LastYear != null)
            {
                a4.E280.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }

            // This is the last check. Nothing is returned, so callers learn the outcome only from
            // the errors added to the rows.
            if (a4.E290.LastYear < 0 && a4.E290.LastYear != null)
            {
                a4.E290.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
        }
    }
}
