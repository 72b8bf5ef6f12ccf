/*
 * Validates the Att06a attachment of a DDPO return. Some cells of rows N to N6 must be empty, and
 * the column-9 total E90Sum must match the return's E853 and stay at or below 30000. The N row's
 * period must match the return's period. The seven period rows then go through
 * NPeriodValidationHelper and a per-row loop checking complete period bounds, oldest-first use of
 * relief, E90 not above E80, no periods before 2008 and no negative amounts. Every check only
 * records errors on the rows or the attachment; nothing is changed or returned.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V004
{
    class Att06aValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            Att06a o = root.Envelope.Body.DOD_DDPO.Att06a;
            Root _root = root;
            // ddpo supplies the return-level values (E853 and the period bounds) that the
            // attachment is compared against.
            DOD_DDPO ddpo = _root.Envelope.Body.DOD_DDPO;
            // These emptiness checks use ErrorType.Critical in every mode. E20 must be empty in N1
            // to N6, E40 in N4 to N6, and E30, E40 and E50 in N. The later checks use
            // WarningForBackEndAndErrorForOther instead.
            if (o.N5.E20 != null)
            {
                o.N5.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (o.N6.E20 != null)
            {
                o.N6.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (o.N4.E20 != null)
            {
                o.N4.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (o.N3.E20 != null)
            {
                o.N3.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (o.N2.E20 != null)
            {
                o.N2.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (o.N1.E20 != null)
            {
                o.N1.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (o.N6.E40 != null)
            {
                o.N6.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }
            if (o.N5.E40 != null)
            {
                o.N5.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }
            if (o.N4.E40 != null)
            {
                o.N4.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }
            if (o.N.E30 != null)
            {
                o.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }
            if (o.N.E40 != null)
            {
                o.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }
            if (o.N.E50 != null)
            {
                o.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);
            }
            // NullToZero makes a missing value equal to zero on either side, so E853 null with
            // E90Sum 0 passes, while E853 500 with E90Sum 480 is reported on E90Sum.
            if ((NullToZero(ddpo.E853) != NullToZero(o.E90Sum)))
            {
                o.AddPropertyError("E90Sum", "Skupaj koriščenje davčne olajšave v stolpcu 9 mora biti enako 15.8 obračuna.", WarningForBackEndAndErrorForOther);
            }
            if ((NullToZero(o.E90Sum) > 30000M))
            {
                o.AddPropertyError("E90Sum", string.Format("Skupaj koriščenje davčne olajšave v stolpcu 9 ne more biti večje od {0} Eur.", 30000M), WarningForBackEndAndErrorForOther);
            }
            // Runs only when both bounds of N are filled. Since the comparison is on nullable
            // dates, a return period that is null while N's bound is set also counts as a
            // mismatch.
            if (((o.N.PeriodStart != null) && (o.N.PeriodEnd != null)) && (((o.N.PeriodStart != ddpo.PeriodStart) || (o.N.PeriodEnd != ddpo.PeriodEnd))))
            {
                o.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }
            // The array order matters: the loop's oldest-first check compares each row with the
            // entry before it, so earlier entries are treated as the older periods.
            INPeriodRow[] periodRows = new INPeriodRow[] { o.N6, o.N5, o.N4, o.N3, o.N2, o.N1, o.N };
            NPeriodValidationHelper.ValidatePeriods(periodRows, WarningForBackEndAndErrorForOther, o, 72, 2007, ddpo.PeriodEnd);
            for (int i = 0; i < periodRows.Length; i++)
            {
                // The cast requires every array entry to be a PeriodAtt06aData.
                Att06a.PeriodAtt06aData row = (Att06a.PeriodAtt06aData)periodRows[i];
                if ((row.PeriodEnd != null) && (row.PeriodEnd.Value.Year < 2008))
                {
                    row.AddPropertyError("PeriodEnd", "Za obdobja pred 2008 vnos ni dovoljen", WarningForBackEndAndErrorForOther);
                }
                // The first row has no predecessor, so the oldest-first check starts at the second
                // row.
                if (i > 0)
                {
                    Att06a.PeriodAtt06aData prevRow = (Att06a.PeriodAtt06aData)periodRows[i - 1];
                    // Example: N6.E100 = 500 still unused and N5.E90 = 200 used gives a
                    // non-critical note on N5.E90. It is advice only, so it never blocks the
                    // return.
                    if ((NullToZero(prevRow.E100) > 0M) && (NullToZero(row.E90) > 0M))
                    {
                        row.AddPropertyError("E90", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
                    }
                }
                // Any entered value except E80 and E100 requires the start date. The next check is
                // its mirror for the end date.
                if (((row.PeriodEnd != null) || ((((row.E20 != null) || (row.E30 != null)) || ((row.E40 != null) || (row.E50 != null))) || (((row.E60 != null) || (row.E70 != null)) || (row.E90 != null)))) && (row.PeriodStart == null))
                {
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }
                if (((row.PeriodStart != null) || ((((row.E20 != null) || (row.E30 != null)) || ((row.E40 != null) || (row.E50 != null))) || (((row.E60 != null) || (row.E70 != null)) || (row.E90 != null)))) && (row.PeriodEnd == null))
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }
                // Missing values count as zero, so E90 = 100 with E80 empty is flagged. The error
                // is placed on E80, not on E90.
                if (NullToZero(row.E90) > NullToZero(row.E80))
                {
                    row.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
                }
                // The same 30000 cap as the total, applied to each row.
                if (NullToZero(row.E90) > 30000M)
                {
                    row.AddPropertyError("E90", string.Format("Koriščenje v obdobju ne more biti večje od {0} Eur.", 30000M), WarningForBackEndAndErrorForOther);
                }
                // A lifted comparison with null is false, so only values that are present and
                // below zero are flagged. E50 and E60 are not checked for sign.
                if ((row.E20 < 0M) && (row.E20 != null))
                {
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if ((row.E30 < 0M) && (row.E30 != null))
                {
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if ((row.E40 < 0M) && (row.E40 != null))
                {
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if ((row.E70 < 0M) && (row.E70 != null))
                {
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if ((row.E80 < 0M) && (row.E80 != null))
                {
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if ((row.E90 < 0M) && (row.E90 != null))
                {
                    row.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if ((row.E100 < 0M) && (row.E100 != null))
                {
                    row.AddPropertyError("E100", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
