/*
 * Checks one attachment against the main return and against itself, and records each problem on
 * the field it concerns instead of throwing or returning a result. The income total is compared
 * with the main form only when one of the two attachment flags is set. The expense total is always
 * compared. Every amount row is then checked for negative values, first in the CurrentYear column
 * and then in the LastYear column. The checks do not depend on each other and none of them stops
 * the run, so a single pass can record many errors.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V001;

namespace Quataza.Validation.Ddd.V001
{
    /// <summary>
    /// Validation runs through the ValidateInternal override. All results are left on the model
    /// objects through AddPropertyError, so the caller has to read them from there.
    /// </summary>
    class Att04Validator : Validator
    {
        /// <summary>
        /// One shared message is used for every sign check in both columns, so editing it changes
        /// the text of all of them.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Returns nothing. Each failed rule adds an error to the node it concerns, and the work is
        /// done in a fixed order: the two totals first, then the CurrentYear signs, then the
        /// LastYear signs.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if the base root is some other type. Every
            // later access also assumes that Envelope, Body and DDD_DDD are not null.
            Root root = (Root)base.Root;

            // att04 is the attachment object reached through dddpd, so dddpd.Att04 further down
            // refers to this same instance.
            Att04 att04 = root.Envelope.Body.DDD_DDD.Att04;
            DDD_DDD dddpd = root.Envelope.Body.DDD_DDD;

            // The income total is only enforced when either attachment flag is set. For example,
            // with EnclosedAtt03 true, main E10 = 1000 and E260.CurrentYear = 900, an error is
            // recorded. With both flags false, the same values pass.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                // Checking if the totals add up
                if (base.NullToZero(dddpd.E10) != base.NullToZero(att04.E260.CurrentYear))
                {
                    // The error is attached to the CurrentYear property of E260, because that is
                    // the attachment value that disagrees. The property name is passed as a
                    // string, so renaming the property does not update it.
                    dddpd.Att04.E260.AddPropertyError("CurrentYear", "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.", base.WarningForBackEndAndErrorForOther);
                }
            }            

            // Checking if the totals add up
            if (base.NullToZero(dddpd.E140) != base.NullToZero(att04.E270.CurrentYear))
            {
                // Unlike the income check, this comparison has no flag guard, so it runs for every
                // return. Both sides go through NullToZero before the comparison.
                att04.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.", base.WarningForBackEndAndErrorForOther);
            }
            

            // E10
            if (att04.E10.CurrentYear < 0 && att04.E10.CurrentYear.HasValue)
            {
                // A null nullable decimal compared with 0 by the lifted < operator gives false, so
                // empty fields are never flagged. Zero also passes, because only strictly negative
                // values such as -5 raise the error.
                att04.E10.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E30
            if (att04.E30.CurrentYear < 0 && att04.E30.CurrentYear.HasValue)
            {
                att04.E30.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E40
            if (att04.E40.CurrentYear < 0 && att04.E40.CurrentYear.HasValue)
            {
                att04.E40.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E50
            if (att04.E50.CurrentYear < 0 && att04.E50.CurrentYear.HasValue)
            {
                // att04.E50 is the attachment row. It is a different field from dddpd.E50 on the
                // main form, which the Att05 checks use.
                att04.E50.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E60
            if (att04.E60.CurrentYear < 0 && att04.E60.CurrentYear.HasValue)
            {
                att04.E60.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E70
            if (att04.E70.CurrentYear < 0 && att04.E70.CurrentYear.HasValue)
            {
                att04.E70.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E80
            if (att04.E80.CurrentYear < 0 && att04.E80.CurrentYear.HasValue)
            {
                att04.E80.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E90
            if (att04.E90.CurrentYear < 0 && att04.E90.CurrentYear.HasValue)
            {
                att04.E90.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E100
            if (att04.E100.CurrentYear < 0 && att04.E100.CurrentYear.HasValue)
            {
                att04.E100.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E110
            if (att04.E110.CurrentYear < 0 && att04.E110.CurrentYear.HasValue)
            {
                att04.E110.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E120
            if (att04.E120.CurrentYear < 0 && att04.E120.CurrentYear.HasValue)
            {
                att04.E120.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E130
            if (att04.E130.CurrentYear < 0 && att04.E130.CurrentYear.HasValue)
            {
                att04.E130.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E140
            if (att04.E140.CurrentYear < 0 && att04.E140.CurrentYear.HasValue)
            {
                // This is the attachment's own E140. The expense total above reads dddpd.E140 from
                // the main form, not this field.
                att04.E140.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E150
            if (att04.E150.CurrentYear < 0 && att04.E150.CurrentYear.HasValue)
            {
                att04.E150.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E160
            if (att04.E160.CurrentYear < 0 && att04.E160.CurrentYear.HasValue)
            {
                att04.E160.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E170
            if (att04.E170.CurrentYear < 0 && att04.E170.CurrentYear.HasValue)
            {
                att04.E170.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E180
            if (att04.E180.CurrentYear < 0 && att04.E180.CurrentYear.HasValue)
            {
                att04.E180.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E190
            if (att04.E190.CurrentYear < 0 && att04.E190.CurrentYear.HasValue)
            {
                att04.E190.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E200
            if (att04.E200.CurrentYear < 0 && att04.E200.CurrentYear.HasValue)
            {
                att04.E200.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E210
            if (att04.E210.CurrentYear < 0 && att04.E210.CurrentYear.HasValue)
            {
                // att04.E210 is checked only for its sign here. The main form's dddpd.E210 is a
                // separate value, which is compared in the Att05 checks.
                att04.E210.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E220
            if (att04.E220.CurrentYear < 0 && att04.E220.CurrentYear.HasValue)
            {
                att04.E220.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E230
            if (att04.E230.CurrentYear < 0 && att04.E230.CurrentYear.HasValue)
            {
                att04.E230.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E240
            if (att04.E240.CurrentYear < 0 && att04.E240.CurrentYear.HasValue)
            {
                att04.E240.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E250
            if (att04.E250.CurrentYear < 0 && att04.E250.CurrentYear.HasValue)
            {
                att04.E250.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E270
            if (att04.E270.CurrentYear < 0 && att04.E270.CurrentYear.HasValue)
            {
                // E270 can collect two errors on CurrentYear in one run: the mismatch with main
                // E140 and this sign error. The two errors are independent.
                att04.E270.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E280
            if (att04.E280.CurrentYear < 0 && att04.E280.CurrentYear.HasValue)
            {
                att04.E280.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E290
            if (att04.E290.CurrentYear < 0 && att04.E290.CurrentYear.HasValue)
            {
                // This is the last CurrentYear check. Nothing is returned, and the LastYear pass
                // below runs whatever was recorded here.
                att04.E290.AddPropertyError("CurrentYear", _positive, base.WarningForBackEndAndErrorForOther);
            }

            
            // E10
            if (att04.E10.LastYear < 0 && att04.E10.LastYear.HasValue)
            {
                // The same rows are checked again for the previous-year column, with errors keyed
                // to "LastYear". LastYear values are never compared with main form totals, only
                // checked for sign.
                att04.E10.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E30
            if (att04.E30.LastYear < 0 && att04.E30.LastYear.HasValue)
            {
                att04.E30.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E40
            if (att04.E40.LastYear < 0 && att04.E40.LastYear.HasValue)
            {
                att04.E40.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E50
            if (att04.E50.LastYear < 0 && att04.E50.LastYear.HasValue)
            {
                att04.E50.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E60
            if (att04.E60.LastYear < 0 && att04.E60.LastYear.HasValue)
            {
                att04.E60.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E70
            if (att04.E70.LastYear < 0 && att04.E70.LastYear.HasValue)
            {
                att04.E70.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E80
            if (att04.E80.LastYear < 0 && att04.E80.LastYear.HasValue)
            {
                att04.E80.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E90
            if (att04.E90.LastYear < 0 && att04.E90.LastYear.HasValue)
            {
                att04.E90.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E100
            if (att04.E100.LastYear < 0 && att04.E100.LastYear.HasValue)
            {
                att04.E100.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E110
            if (att04.E110.LastYear < 0 && att04.E110.LastYear.HasValue)
            {
                att04.E110.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E120
            if (att04.E120.LastYear < 0 && att04.E120.LastYear.HasValue)
            {
                att04.E120.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E130
            if (att04.E130.LastYear < 0 && att04.E130.LastYear.HasValue)
            {
                att04.E130.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E140
            if (att04.E140.LastYear < 0 && att04.E140.LastYear.HasValue)
            {
                // A negative LastYear on E140 is flagged even though only the CurrentYear column
                // of the attachment takes part in any total comparison.
                att04.E140.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E150
            if (att04.E150.LastYear < 0 && att04.E150.LastYear.HasValue)
            {
                att04.E150.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E160
            if (att04.E160.LastYear < 0 && att04.E160.LastYear.HasValue)
            {
                att04.E160.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E170
            if (att04.E170.LastYear < 0 && att04.E170.LastYear.HasValue)
            {
                att04.E170.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E180
            if (att04.E180.LastYear < 0 && att04.E180.LastYear.HasValue)
            {
                att04.E180.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E190
            if (att04.E190.LastYear < 0 && att04.E190.LastYear.HasValue)
            {
                att04.E190.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E200
            if (att04.E200.LastYear < 0 && att04.E200.LastYear.HasValue)
            {
                att04.E200.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E210
            if (att04.E210.LastYear < 0 && att04.E210.LastYear.HasValue)
            {
                att04.E210.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E220
            if (att04.E220.LastYear < 0 && att04.E220.LastYear.HasValue)
            {
                att04.E220.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E230
            if (att04.E230.LastYear < 0 && att04.E230.LastYear.HasValue)
            {
                att04.E230.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E240
            if (att04.E240.LastYear < 0 && att04.E240.LastYear.HasValue)
            {
                att04.E240.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E250
            if (att04.E250.LastYear < 0 && att04.E250.LastYear.HasValue)
            {
                att04.E250.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E270
            if (att04.E270.LastYear < 0 && att04.E270.LastYear.HasValue)
            {
                // E270 LastYear only gets the sign check, because the expense total comparison
                // above reads CurrentYear alone.
                att04.E270.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E280
            if (att04.E280.LastYear < 0 && att04.E280.LastYear.HasValue)
            {
                att04.E280.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
            // E290
            if (att04.E290.LastYear < 0 && att04.E290.LastYear.HasValue)
            {
                // This is the final check. The method ends here, and any errors added earlier in
                // this run stay on the model.
                att04.E290.AddPropertyError("LastYear", _positive, base.WarningForBackEndAndErrorForOther);
            }
        }
    }
}
