/*
 * Checks the attachment against the main form and checks the sign of every amount in it, for both
 * the current year and the last year. First it compares two attachment totals with lines of the
 * main form, then it flags every listed amount that is below zero. All checks read one shared
 * document tree and run independently, so one pass can record many errors and none of them stops
 * the rest. Empty amounts count as zero in the total comparisons and never fail the sign checks.
 * Every error carries the same severity value taken from the base class.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    /// <summary>
    /// Validator for the attachment rows held on the main form's body; all its work happens in the
    /// one override, which only adds errors to rows and never changes an amount.
    /// </summary>
    internal class Att04Validator : Validator
    {
        /// <summary>
        /// Shared message for every sign check below; those checks reject only values under zero,
        /// so zero is accepted.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Runs the two total comparisons first, then the current-year sign checks for every row,
        /// then the last-year ones; no check depends on another's result, so the order only sets
        /// the order in which errors are added.
        /// </summary>
        public override void ValidateInternal()
        {
            // The base property is cast to this version's tree type; a tree of any other type
            // throws here, before any check runs.
            Root root = (Root)Root;

            // Both locals reach the same body object, so ddd.Att04 below and att04 are one
            // instance, and errors added through either land on the same row.
            Att04 att04 = root.Envelope.Body.DDD_DDD.Att04;
            var ddd = root.Envelope.Body.DDD_DDD;

            // The income total is compared only when one of the two enclosure flags is set;
            // without either flag a mismatch here is never reported, whereas the expense total
            // below is always compared.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                // NullToZero makes an empty field equal to zero: an empty main line against an
                // attachment total of 0 passes, while 1500 against 1400 adds an error to the
                // attachment's current-year total.
                if (NullToZero(ddd.E10) != NullToZero(att04.E260.CurrentYear))
                {
                    // The severity value is the same named member of the base class that every
                    // check in this method uses.
                    ddd.Att04.E260.AddPropertyError("CurrentYear", "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.", WarningForBackEndAndErrorForOther);
                }
            }

            // This comparison has no enclosure condition and checks only the current year; an
            // empty attachment total against a main line of 0 passes, while 200 against 250 flags
            // the attachment's current-year field.
            if (NullToZero(ddd.E140) != NullToZero(att04.E270.CurrentYear))
            {
                att04.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.", WarningForBackEndAndErrorForOther);
            }

            // Current-year sign checks: a lifted comparison on an empty nullable amount is false,
            // so empty fields never fail, and only values below zero, such as -0.01, add an error.
            // Rows E20 and E260 are not in this list, so their signs are not tested here.
            if (att04.E10.CurrentYear < 0 && att04.E10.CurrentYear != null)
            {
                // The property name passed is the one the condition reads, so the error is
                // attached to the current-year field of this same row.
                att04.E10.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E30.CurrentYear < 0 && att04.E30.CurrentYear != null)
            {
                att04.E30.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E40.CurrentYear < 0 && att04.E40.CurrentYear != null)
            {
                att04.E40.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E50.CurrentYear < 0 && att04.E50.CurrentYear != null)
            {
                att04.E50.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E60.CurrentYear < 0 && att04.E60.CurrentYear != null)
            {
                att04.E60.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E70.CurrentYear < 0 && att04.E70.CurrentYear != null)
            {
                att04.E70.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E80.CurrentYear < 0 && att04.E80.CurrentYear != null)
            {
                att04.E80.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E90.CurrentYear < 0 && att04.E90.CurrentYear != null)
            {
                att04.E90.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E100.CurrentYear < 0 && att04.E100.CurrentYear != null)
            {
                att04.E100.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E110.CurrentYear < 0 && att04.E110.CurrentYear != null)
            {
                att04.E110.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E120.CurrentYear < 0 && att04.E120.CurrentYear != null)
            {
                att04.E120.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E130.CurrentYear < 0 && att04.E130.CurrentYear != null)
            {
                att04.E130.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E140.CurrentYear < 0 && att04.E140.CurrentYear != null)
            {
                att04.E140.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E150.CurrentYear < 0 && att04.E150.CurrentYear != null)
            {
                att04.E150.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E160.CurrentYear < 0 && att04.E160.CurrentYear != null)
            {
                att04.E160.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E170.CurrentYear < 0 && att04.E170.CurrentYear != null)
            {
                att04.E170.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E180.CurrentYear < 0 && att04.E180.CurrentYear != null)
            {
                att04.E180.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E190.CurrentYear < 0 && att04.E190.CurrentYear != null)
            {
                att04.E190.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E200.CurrentYear < 0 && att04.E200.CurrentYear != null)
            {
                att04.E200.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E210.CurrentYear < 0 && att04.E210.CurrentYear != null)
            {
                att04.E210.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E220.CurrentYear < 0 && att04.E220.CurrentYear != null)
            {
                att04.E220.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E230.CurrentYear < 0 && att04.E230.CurrentYear != null)
            {
                att04.E230.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E240.CurrentYear < 0 && att04.E240.CurrentYear != null)
            {
                att04.E240.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E250.CurrentYear < 0 && att04.E250.CurrentYear != null)
            {
                att04.E250.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            // E270 can get two errors on its current-year field in one pass: the expense-total
            // mismatch above and this sign check.
            if (att04.E270.CurrentYear < 0 && att04.E270.CurrentYear != null)
            {
                att04.E270.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E280.CurrentYear < 0 && att04.E280.CurrentYear != null)
            {
                att04.E280.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E290.CurrentYear < 0 && att04.E290.CurrentYear != null)
            {
                att04.E290.AddPropertyError("CurrentYear", _positive, WarningForBackEndAndErrorForOther);
            }
            // The same sign checks repeated for the last-year amounts, over the same rows and with
            // the same gaps at E20 and E260; no total comparison is made for the last year.
            if (att04.E10.LastYear < 0 && att04.E10.LastYear != null)
            {
                att04.E10.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E30.LastYear < 0 && att04.E30.LastYear != null)
            {
                att04.E30.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E40.LastYear < 0 && att04.E40.LastYear != null)
            {
                att04.E40.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E50.LastYear < 0 && att04.E50.LastYear != null)
            {
                att04.E50.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E60.LastYear < 0 && att04.E60.LastYear != null)
            {
                att04.E60.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E70.LastYear < 0 && att04.E70.LastYear != null)
            {
                att04.E70.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E80.LastYear < 0 && att04.E80.LastYear != null)
            {
                att04.E80.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E90.LastYear < 0 && att04.E90.LastYear != null)
            {
                att04.E90.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E100.LastYear < 0 && att04.E100.LastYear != null)
            {
                att04.E100.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E110.LastYear < 0 && att04.E110.LastYear != null)
            {
                att04.E110.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E120.LastYear < 0 && att04.E120.LastYear != null)
            {
                att04.E120.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E130.LastYear < 0 && att04.E130.LastYear != null)
            {
                att04.E130.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E140.LastYear < 0 && att04.E140.LastYear != null)
            {
                att04.E140.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E150.LastYear < 0 && att04.E150.LastYear != null)
            {
                att04.E150.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E160.LastYear < 0 && att04.E160.LastYear != null)
            {
                att04.E160.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E170.LastYear < 0 && att04.E170.LastYear != null)
            {
                att04.E170.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E180.LastYear < 0 && att04.E180.LastYear != null)
            {
                att04.E180.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E190.LastYear < 0 && att04.E190.LastYear != null)
            {
                att04.E190.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E200.LastYear < 0 && att04.E200.LastYear != null)
            {
                att04.E200.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E210.LastYear < 0 && att04.E210.LastYear != null)
            {
                att04.E210.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E220.LastYear < 0 && att04.E220.LastYear != null)
            {
                att04.E220.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E230.LastYear < 0 && att04.E230.LastYear != null)
            {
                att04.E230.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E240.LastYear < 0 && att04.E240.LastYear != null)
            {
                att04.E240.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E250.LastYear < 0 && att04.E250.LastYear != null)
            {
                att04.E250.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            // E270's last-year amount is sign-checked here even though only its current-year
            // amount takes part in the total comparison above.
            if (att04.E270.LastYear < 0 && att04.E270.LastYear != null)
            {
                att04.E270.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            if (att04.E280.LastYear < 0 && att04.E280.LastYear != null)
            {
                att04.E280.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
            // Last check of the method; nothing is returned, and the only outcome is the errors
            // collected on the rows.
            if (att04.E290.LastYear < 0 && att04.E290.LastYear != null)
            {
                att04.E290.AddPropertyError("LastYear", _positive, WarningForBackEndAndErrorForOther);
            }
        }
    }
}
