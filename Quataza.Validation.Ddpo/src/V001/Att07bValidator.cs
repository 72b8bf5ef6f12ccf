/*
 * Validates the Att07b attachment of DOD_DDPO, whose seven period rows run from N6, the oldest, to
 * N, the newest. It first requires certain E columns to be empty on specific rows. It then checks
 * that E70Sum matches ddpo.E850 and runs the shared NPeriodValidationHelper period checks over the
 * rows. Last, a loop applies rules that depend on the previous row and on which columns are
 * filled. Every error except the must-be-empty ones uses the WarningForBackEndAndErrorForOther
 * severity.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V001
{
    internal class Att07bValidator : Validator
    {

        /// <summary>
        /// This one message is shared by every must-be-empty check below.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            
            // The direct cast throws InvalidCastException if Root is not a Root instance.
            var root = ((Root)Root);

            Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;
            // att07b and ddpo come from the same DOD_DDPO node, so errors added through
            // ddpo.Att07b further down land on the same object as att07b.
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // PRVA LETA OLAJŠAVE 2005-2006

            if (att07b.N6.E10 != null)
                att07b.N6.AddPropertyError("E10", _mustBeNull);

            // Only null counts as empty here, so an explicit 0 in E10 is still reported.
            if (att07b.N5.E10 != null)
                att07b.N5.AddPropertyError("E10", _mustBeNull);

            if (att07b.N4.E10 != null)
                att07b.N4.AddPropertyError("E10", _mustBeNull);

            if (att07b.N3.E10 != null)
                att07b.N3.AddPropertyError("E10", _mustBeNull);

            if (att07b.N2.E10 != null)
                att07b.N2.AddPropertyError("E10", _mustBeNull);

            if (att07b.N1.E10 != null)
                att07b.N1.AddPropertyError("E10", _mustBeNull);

            //---------------------------------------
            // 2007
            if (att07b.N.E20 != null)
                att07b.N.AddPropertyError("E20", _mustBeNull);


            // ------------------------------
            // 2008
            if (att07b.N6.E30 != null)
                att07b.N6.AddPropertyError("E30", _mustBeNull);

            // For E30, only rows N6, N5, N4 and N are restricted; rows N3, N2 and N1 may hold a
            // value.
            if (att07b.N5.E30 != null)
                att07b.N5.AddPropertyError("E30", _mustBeNull);

            if (att07b.N4.E30 != null)
                att07b.N4.AddPropertyError("E30", _mustBeNull);

            if (att07b.N.E30 != null)
                att07b.N.AddPropertyError("E30", _mustBeNull);

            // ------------------------------
            // 2009

            if (att07b.N.E40 != null)
                att07b.N.AddPropertyError("E40", _mustBeNull);

            // NullToZero on both sides makes a missing value equal to zero. For example, null
            // against 0 passes, while 100 against a null E850 fails.
            if (NullToZero(att07b.E70Sum) != NullToZero(ddpo.E850))
            {
                ddpo.Att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.5 na osnovnem obrazcu.", this.WarningForBackEndAndErrorForOther);
            }


            // The order is oldest to newest. The loop below treats array[i - 1] as the row before
            // array[i], and ValidatePeriods receives this same sequence.
            INPeriodRow[] array = 
            {
                                      att07b.N6,
                                      att07b.N5,
                                      att07b.N4,
                                      att07b.N3,
                                      att07b.N2,
                                      att07b.N1,
                                      att07b.N
                                  };

            // The shared period checks run before the row-specific rules below, so both sets of
            // errors can appear on the same row.
            NPeriodValidationHelper.ValidatePeriods(array, this.WarningForBackEndAndErrorForOther, att07b, 72, 2006, ddpo.PeriodEnd);

            // posebne stvari, odstopa od standardne validacije
            for (var i = 0; i < array.Length; i++)
            {

                // The cast throws if a row is not a PeriodAtt07bData, so every row type on Att07b
                // must derive from it.
                var row = (Att07b.PeriodAtt07bData)array[i];

                // N6 has no predecessor, so the check against the previous row starts at N5.
                if (i > 0)
                {
                    var rowBefore = (Att07b.PeriodAtt07bData)array[i - 1];
                    // For example, a previous-row E80 of 50 and an E70 of 10 here gives an error.
                    // A previous E80 of 0 or null lets any E70 pass.
                    if (NullToZero(rowBefore.E80) > 0 && NullToZero(row.E70) > 0)
                    {
                        row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti črpanja.", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // E60 and E80 are not in this list, so a row that holds only those columns does
                // not require PeriodStart.
                if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E70 != null) && row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);
                }

                // This mirrors the PeriodStart rule, so a row with PeriodStart alone and no other
                // data still needs PeriodEnd.
                if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E70 != null) && row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);
                }

                // A missing value counts as 0, so E70 = 5 with an empty E60 fails.
                if (NullToZero(row.E70) > NullToZero(row.E60))
                {
                    row.AddPropertyError("E70", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", this.WarningForBackEndAndErrorForOther);
                }

                // A lifted comparison with null yields false, so null values never reach
                // AddPropertyError. E40 and E50 have no negative check.
                if (row.E10 < 0 && row.E10 != null)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

                if (row.E20 < 0 && row.E20 != null)
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

                if (row.E30 < 0 && row.E30 != null)
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

                if (row.E60 < 0 && row.E60 != null)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

                if (row.E70 < 0 && row.E70 != null)
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

                if (row.E80 < 0 && row.E80 != null)
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

            }
        }
    }
}
