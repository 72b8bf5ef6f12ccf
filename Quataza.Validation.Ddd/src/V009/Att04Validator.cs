/*
 * Cross-checks the Att04 income and expense statement against the Att01d or Att01n calculation and
 * rejects negative amounts in its rows. ValidateInternal reads everything from the cast Root. When
 * VrstaOdhodkov is _1000 it runs the Att01d comparisons, and otherwise the Att01n ones. It then
 * runs the same sign check over the CurrentYear column and then the LastYear column of each listed
 * row. Every finding is recorded through AddPropertyError on the object that holds the field, so
 * checking never stops early and one run can report many errors. The _1000 branch also raises two
 * warnings on Att01d fields that are bounded by Att04 cost rows.
 */
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddd.V009
{
    /// <summary>
    /// A Validator subclass whose work all happens in ValidateInternal; it keeps no state between
    /// calls.
    /// </summary>
    internal class Att04Validator : Validator
    {
        /// <summary>
        /// Shared message for every sign check below; it is attached to the column that fails, so
        /// the same text can appear on many rows at once.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        #region Public Members

        /// <summary>
        /// Called through the Validator base; it returns nothing and only adds errors to the data
        /// objects, so callers read the outcome from the errors recorded on those objects.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast assumes Root holds this V009 Root type; any other type makes the cast throw
            // InvalidCastException.
            Root root = (Root)Root;
            // att04 and DDD.Att04 are the same object reached by two paths, and both spellings
            // appear below.
            Att04 att04 = root.Envelope.Body.DDD_DDD.Att04;
            DDD_DDD DDD = root.Envelope.Body.DDD_DDD;
            // Both Att01d and Att01n are fetched up front, though each branch reads only one of
            // them.
            Att01d att01d = DDD.Att01d;
            Att01n att01n = DDD.Att01n;

            // VrstaOdhodkov decides which calculation the statement must match: _1000 compares
            // with Att01d, and every other value falls to the Att01n branch.
            if (DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // Revenue must match only when Att03 or Att04 is flagged as enclosed, while the
                // expense match below runs regardless; both sides pass through NullToZero before
                // the comparison.
                if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04)
                    if (NullToZero(att01d.E10) != NullToZero(att04.E260.CurrentYear))
                        DDD.Att04.E260.AddPropertyError("CurrentYear", "Prihodki v zap.1 Izračuna akontacije dohodnine " +
                            "od dohodka iz dejavnosti (Del V. Priloga 1) " +
                            "se morajo ujemati s Skupnimi prihodki za tekoče leto v zap. 17 Priloge 4 .");

                // The current-year expense total E270 must equal Att01d.E140 exactly; a difference
                // of any size, even 0.01, adds the error on E270.
                if (NullToZero(att01d.E140) != NullToZero(att04.E270.CurrentYear))
                    att04.E270.AddPropertyError("CurrentYear", "Odhodki v zap.5 Izračuna akontacije dohodnine od dohodka iz " +
                        "dejavnosti (Del V. Priloga 1) se morajo ujemati " +
                        "s Skupnimi odhodki za tekoče leto v zap. 18 Priloge 4 .");
                // A relief claimed in Att01d.E730 may not exceed the E110 cost row. For example,
                // E730 = 500 with E110 = 400 adds a Warning on E730 itself, not on Att04, while
                // equal amounts pass.
                if (NullToZero(att01d.E730) > NullToZero(att04.E110.CurrentYear))
                    att01d.AddPropertyError("E730", "Na podlagi izkazanih stroškov pokojninskih zavarovanj ni možno uveljavljati olajšave v navedeni višini.", ErrorType.NonCritical);

                    
                // Same bound for E769 against the E170 cost row, also raised only as a Warning on
                // the Att01d field.
                if (NullToZero(att01d.E769) > NullToZero(att04.E170.CurrentYear))
                    att01d.AddPropertyError("E769", "Na podlagi izkazanih drugih poslovnih odhodkov ni možno uveljavljati olajšave v navedeni višini.", ErrorType.NonCritical);
            }
            else
            {
                // The Att01n branch repeats the revenue and expense matches with shorter messages
                // and raises no relief warnings.
                if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04)
                    if (NullToZero(att01n.E10) != NullToZero(att04.E260.CurrentYear))
                        att04.E260.AddPropertyError("CurrentYear", "Skupni prihodki morajo biti enaki znesku v vrstici 1 obračuna.");

                if (NullToZero(att01n.E140) != NullToZero(att04.E270.CurrentYear))
                    att04.E270.AddPropertyError("CurrentYear", "Skupni odhodki morajo biti enaki znesku v vrstici 5 obračuna.");
            }

            // Comparing a null decimal? with 0 yields false, so an empty field never gets an
            // error. For -1 the check is true and the error lands on CurrentYear of that row. Zero
            // passes, so the rule is "not negative" rather than strictly positive.
            if (att04.E10.CurrentYear < 0 && att04.E10.CurrentYear != null)
                att04.E10.AddPropertyError("CurrentYear", _positive);

            if (att04.E30.CurrentYear < 0 && att04.E30.CurrentYear != null)
                att04.E30.AddPropertyError("CurrentYear", _positive);

            if (att04.E40.CurrentYear < 0 && att04.E40.CurrentYear != null)
                att04.E40.AddPropertyError("CurrentYear", _positive);

            if (att04.E50.CurrentYear < 0 && att04.E50.CurrentYear != null)
                att04.E50.AddPropertyError("CurrentYear", _positive);

            if (att04.E60.CurrentYear < 0 && att04.E60.CurrentYear != null)
                att04.E60.AddPropertyError("CurrentYear", _positive);

            if (att04.E70.CurrentYear < 0 && att04.E70.CurrentYear != null)
                att04.E70.AddPropertyError("CurrentYear", _positive);

            if (att04.E80.CurrentYear < 0 && att04.E80.CurrentYear != null)
                att04.E80.AddPropertyError("CurrentYear", _positive);

            if (att04.E90.CurrentYear < 0 && att04.E90.CurrentYear != null)
                att04.E90.AddPropertyError("CurrentYear", _positive);

            if (att04.E100.CurrentYear < 0 && att04.E100.CurrentYear != null)
                att04.E100.AddPropertyError("CurrentYear", _positive);

            if (att04.E110.CurrentYear < 0 && att04.E110.CurrentYear != null)
                att04.E110.AddPropertyError("CurrentYear", _positive);

            if (att04.E120.CurrentYear < 0 && att04.E120.CurrentYear != null)
                att04.E120.AddPropertyError("CurrentYear", _positive);

            if (att04.E130.CurrentYear < 0 && att04.E130.CurrentYear != null)
                att04.E130.AddPropertyError("CurrentYear", _positive);

            if (att04.E140.CurrentYear < 0 && att04.E140.CurrentYear != null)
                att04.E140.AddPropertyError("CurrentYear", _positive);

            if (att04.E150.CurrentYear < 0 && att04.E150.CurrentYear != null)
                att04.E150.AddPropertyError("CurrentYear", _positive);

            if (att04.E160.CurrentYear < 0 && att04.E160.CurrentYear != null)
                att04.E160.AddPropertyError("CurrentYear", _positive);

            if (att04.E170.CurrentYear < 0 && att04.E170.CurrentYear != null)
                att04.E170.AddPropertyError("CurrentYear", _positive);

            if (att04.E180.CurrentYear < 0 && att04.E180.CurrentYear != null)
                att04.E180.AddPropertyError("CurrentYear", _positive);

            if (att04.E190.CurrentYear < 0 && att04.E190.CurrentYear != null)
                att04.E190.AddPropertyError("CurrentYear", _positive);

            if (att04.E200.CurrentYear < 0 && att04.E200.CurrentYear != null)
                att04.E200.AddPropertyError("CurrentYear", _positive);

            if (att04.E210.CurrentYear < 0 && att04.E210.CurrentYear != null)
                att04.E210.AddPropertyError("CurrentYear", _positive);

            if (att04.E220.CurrentYear < 0 && att04.E220.CurrentYear != null)
                att04.E220.AddPropertyError("CurrentYear", _positive);

            if (att04.E230.CurrentYear < 0 && att04.E230.CurrentYear != null)
                att04.E230.AddPropertyError("CurrentYear", _positive);

            if (att04.E240.CurrentYear < 0 && att04.E240.CurrentYear != null)
                att04.E240.AddPropertyError("CurrentYear", _positive);

            if (att04.E250.CurrentYear < 0 && att04.E250.CurrentYear != null)
                att04.E250.AddPropertyError("CurrentYear", _positive);

            if (att04.E270.CurrentYear < 0 && att04.E270.CurrentYear != null)
                att04.E270.AddPropertyError("CurrentYear", _positive);

            if (att04.E280.CurrentYear < 0 && att04.E280.CurrentYear != null)
                att04.E280.AddPropertyError("CurrentYear", _positive);

            if (att04.E290.CurrentYear < 0 && att04.E290.CurrentYear != null)
                att04.E290.AddPropertyError("CurrentYear", _positive);

            // The LastYear column gets the same checks over the same rows; because the property
            // name differs, a row that is negative in both years collects two separate errors.
            if (att04.E10.LastYear < 0 && att04.E10.LastYear != null)
                att04.E10.AddPropertyError("LastYear", _positive);

            if (att04.E30.LastYear < 0 && att04.E30.LastYear != null)
                att04.E30.AddPropertyError("LastYear", _positive);

            if (att04.E40.LastYear < 0 && att04.E40.LastYear != null)
                att04.E40.AddPropertyError("LastYear", _positive);

            if (att04.E50.LastYear < 0 && att04.E50.LastYear != null)
                att04.E50.AddPropertyError("LastYear", _positive);

            if (att04.E60.LastYear < 0 && att04.E60.LastYear != null)
                att04.E60.AddPropertyError("LastYear", _positive);

            if (att04.E70.LastYear < 0 && att04.E70.LastYear != null)
                att04.E70.AddPropertyError("LastYear", _positive);

            if (att04.E80.LastYear < 0 && att04.E80.LastYear != null)
                att04.E80.AddPropertyError("LastYear", _positive);

            if (att04.E90.LastYear < 0 && att04.E90.LastYear != null)
                att04.E90.AddPropertyError("LastYear", _positive);

            if (att04.E100.LastYear < 0 && att04.E100.LastYear != null)
                att04.E100.AddPropertyError("LastYear", _positive);

            if (att04.E110.LastYear < 0 && att04.E110.LastYear != null)
                att04.E110.AddPropertyError("LastYear", _positive);

            if (att04.E120.LastYear < 0 && att04.E120.LastYear != null)
                att04.E120.AddPropertyError("LastYear", _positive);

            if (att04.E130.LastYear < 0 && att04.E130.LastYear != null)
                att04.E130.AddPropertyError("LastYear", _positive);

            if (att04.E140.LastYear < 0 && att04.E140.LastYear != null)
                att04.E140.AddPropertyError("LastYear", _positive);

            if (att04.E150.LastYear < 0 && att04.E150.LastYear != null)
                att04.E150.AddPropertyError("LastYear", _positive);

            if (att04.E160.LastYear < 0 && att04.E160.LastYear != null)
                att04.E160.AddPropertyError("LastYear", _positive);

            if (att04.E170.LastYear < 0 && att04.E170.LastYear != null)
                att04.E170.AddPropertyError("LastYear", _positive);

            if (att04.E180.LastYear < 0 && att04.E180.LastYear != null)
                att04.E180.AddPropertyError("LastYear", _positive);

            if (att04.E190.LastYear < 0 && att04.E190.LastYear != null)
                att04.E190.AddPropertyError("LastYear", _positive);

            if (att04.E200.LastYear < 0 && att04.E200.LastYear != null)
                att04.E200.AddPropertyError("LastYear", _positive);

            if (att04.E210.LastYear < 0 && att04.E210.LastYear != null)
                att04.E210.AddPropertyError("LastYear", _positive);

            if (att04.E220.LastYear < 0 && att04.E220.LastYear != null)
                att04.E220.AddPropertyError("LastYear", _positive);

            if (att04.E230.LastYear < 0 && att04.E230.LastYear != null)
                att04.E230.AddPropertyError("LastYear", _positive);

            if (att04.E240.LastYear < 0 && att04.E240.LastYear != null)
                att04.E240.AddPropertyError("LastYear", _positive);

            if (att04.E250.LastYear < 0 && att04.E250.LastYear != null)
                att04.E250.AddPropertyError("LastYear", _positive);

            if (att04.E270.LastYear < 0 && att04.E270.LastYear != null)
                att04.E270.AddPropertyError("LastYear", _positive);

            if (att04.E280.LastYear < 0 && att04.E280.LastYear != null)
                att04.E280.AddPropertyError("LastYear", _positive);

            if (att04.E290.LastYear < 0 && att04.E290.LastYear != null)
                att04.E290.AddPropertyError("LastYear", _positive);
        }

        #endregion
    }
}
