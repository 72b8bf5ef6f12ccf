/*
 * Cross-checks the Att04 attachment against the main form and flags negative amounts.
 * ValidateInternal reads the shared Root and takes the form body and its Att04 part. It runs two
 * total comparisons, then tests the CurrentYear and LastYear values of each listed row. Nothing
 * returns early: every failing check adds its own property error on an Att04 row object, so one
 * submission can collect many errors in a single run, all raised with
 * WarningForBackEndAndErrorForOther.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Classes.Common.V005;

namespace Quataza.Validation.Ddd.V005
{
    /// <summary>
    /// Derives from Validator, and its only work happens in the ValidateInternal override. Apart
    /// from one message constant it keeps no fields, so it holds no per-run state of its own.
    /// </summary>
    class Att04Validator : Validator
    {
        /// <summary>
        /// Shared text for all 54 sign checks below (27 rows, two years each). Zero passes those
        /// checks, because only values below zero trigger the message.
        /// </summary>
        const string _positive = "Vrednost polja mora biti pozitivna.";

        public override void ValidateInternal()
        {
            // The cast assumes the base class's Root holds this form's Root type. Any other object
            // makes it throw InvalidCastException before any check runs.
            Root rootC = (Root)this.Root;
            // att04 is read through the same path as ddd.Att04. That is why the E260 error below
            // can be added through ddd.Att04 while the other errors go through att04.
            Quataza.Classes.Ddd.V005.Att04 att04 = rootC.Envelope.Body.DDD_DDD.Att04;
            Quataza.Classes.Ddd.V005.DDD_DDD ddd = rootC.Envelope.Body.DDD_DDD;

            // The income total is compared only when EnclosedAtt03 or EnclosedAtt04 is set. With
            // both flags false, a mismatch between E10 and E260 raises nothing.
            if (rootC.Envelope.Body.DDD_DDD.EnclosedAtt03 || rootC.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                // Both sides go through NullToZero before the comparison. For example, E10 = 1500
                // against E260 = 1450 fails and 1500 against 1500 passes. The error is placed on
                // E260's CurrentYear in the attachment, not on the main-form field.
                if (NullToZero(ddd.E10) != NullToZero(att04.E260.CurrentYear))
                    ddd.Att04.E260.AddPropertyError("CurrentYear", "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.", WarningForBackEndAndErrorForOther);
            }


            // Unlike the income check above, this one runs whatever the enclosure flags say. It
            // matches main-form E140 against E270's CurrentYear and puts any error on E270.
            if (NullToZero(ddd.E140) != NullToZero(att04.E270.CurrentYear))
                att04.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.", WarningForBackEndAndErrorForOther);

            #region negative numbers

            // Each line tests one row for one year. For a nullable decimal, the lifted < 0
            // comparison is false when the value is null, so blank fields never get the error; the
            // != null term states that explicitly. A value of -0.01 fails, while 0 and positives
            // pass. The property is named by a string literal, so renaming CurrentYear in the row
            // class would not update these calls.
            if (att04.E10.CurrentYear < 0 && att04.E10.CurrentYear != null) att04.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E30.CurrentYear < 0 && att04.E30.CurrentYear != null) att04.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E40.CurrentYear < 0 && att04.E40.CurrentYear != null) att04.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E50.CurrentYear < 0 && att04.E50.CurrentYear != null) att04.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E60.CurrentYear < 0 && att04.E60.CurrentYear != null) att04.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E70.CurrentYear < 0 && att04.E70.CurrentYear != null) att04.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E80.CurrentYear < 0 && att04.E80.CurrentYear != null) att04.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E90.CurrentYear < 0 && att04.E90.CurrentYear != null) att04.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E100.CurrentYear < 0 && att04.E100.CurrentYear != null) att04.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E110.CurrentYear < 0 && att04.E110.CurrentYear != null) att04.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E120.CurrentYear < 0 && att04.E120.CurrentYear != null) att04.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E130.CurrentYear < 0 && att04.E130.CurrentYear != null) att04.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E140.CurrentYear < 0 && att04.E140.CurrentYear != null) att04.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E150.CurrentYear < 0 && att04.E150.CurrentYear != null) att04.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E160.CurrentYear < 0 && att04.E160.CurrentYear != null) att04.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E170.CurrentYear < 0 && att04.E170.CurrentYear != null) att04.E170.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E180.CurrentYear < 0 && att04.E180.CurrentYear != null) att04.E180.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E190.CurrentYear < 0 && att04.E190.CurrentYear != null) att04.E190.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E200.CurrentYear < 0 && att04.E200.CurrentYear != null) att04.E200.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E210.CurrentYear < 0 && att04.E210.CurrentYear != null) att04.E210.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E220.CurrentYear < 0 && att04.E220.CurrentYear != null) att04.E220.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E230.CurrentYear < 0 && att04.E230.CurrentYear != null) att04.E230.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E240.CurrentYear < 0 && att04.E240.CurrentYear != null) att04.E240.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E250.CurrentYear < 0 && att04.E250.CurrentYear != null) att04.E250.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            // E270 is also matched against the main form above. A negative E270 that differs from
            // E140 therefore gets both a mismatch error and this sign error on the same property.
            if (att04.E270.CurrentYear < 0 && att04.E270.CurrentYear != null) att04.E270.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E280.CurrentYear < 0 && att04.E280.CurrentYear != null) att04.E280.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E290.CurrentYear < 0 && att04.E290.CurrentYear != null) att04.E290.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            // The same rows as the CurrentYear block are checked here for the LastYear column.
            // Prior-year values take part in no total comparison in this validator, only in this
            // sign rule.
            if (att04.E10.LastYear < 0 && att04.E10.LastYear != null) att04.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E30.LastYear < 0 && att04.E30.LastYear != null) att04.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E40.LastYear < 0 && att04.E40.LastYear != null) att04.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E50.LastYear < 0 && att04.E50.LastYear != null) att04.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E60.LastYear < 0 && att04.E60.LastYear != null) att04.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E70.LastYear < 0 && att04.E70.LastYear != null) att04.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E80.LastYear < 0 && att04.E80.LastYear != null) att04.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E90.LastYear < 0 && att04.E90.LastYear != null) att04.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E100.LastYear < 0 && att04.E100.LastYear != null) att04.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E110.LastYear < 0 && att04.E110.LastYear != null) att04.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E120.LastYear < 0 && att04.E120.LastYear != null) att04.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E130.LastYear < 0 && att04.E130.LastYear != null) att04.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E140.LastYear < 0 && att04.E140.LastYear != null) att04.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E150.LastYear < 0 && att04.E150.LastYear != null) att04.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E160.LastYear < 0 && att04.E160.LastYear != null) att04.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E170.LastYear < 0 && att04.E170.LastYear != null) att04.E170.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E180.LastYear < 0 && att04.E180.LastYear != null) att04.E180.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E190.LastYear < 0 && att04.E190.LastYear != null) att04.E190.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E200.LastYear < 0 && att04.E200.LastYear != null) att04.E200.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E210.LastYear < 0 && att04.E210.LastYear != null) att04.E210.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E220.LastYear < 0 && att04.E220.LastYear != null) att04.E220.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E230.LastYear < 0 && att04.E230.LastYear != null) att04.E230.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E240.LastYear < 0 && att04.E240.LastYear != null) att04.E240.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E250.LastYear < 0 && att04.E250.LastYear != null) att04.E250.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E270.LastYear < 0 && att04.E270.LastYear != null) att04.E270.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            if (att04.E280.LastYear < 0 && att04.E280.LastYear != null) att04.E280.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            // This is the last sign check. All checks run one after another with no early exit, so
            // a form with several negative fields gets one error per field and year.
            if (att04.E290.LastYear < 0 && att04.E290.LastYear != null) att04.E290.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            #endregion
        }
    }
}
