/*
 * Validates the Att07b attachment of a DOD_DDPO body in three stages. It first resolves the
 * taxpayer's community code from ValidationExtraData and, when the code is known, compares the
 * attachment's relief type with the maximum regional relief for the period-end year. It then
 * checks fields that must stay empty in particular period rows and ties E70Sum to the body's E846.
 * Last, it walks the eight period rows N7 to N in order, checking period bounds, sign and the link
 * between consecutive rows. Each error is attached to the object that owns the offending property,
 * and most use the WarningForBackEndAndErrorForOther severity rather than a fixed level.
 */
namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Validations.Common;
    using Quataza.Classes.Ddpo.V003;
    
    internal class Att07bValidator : Validator
    {
        #region Validation
        /// <summary>
        /// Shared message for every check below that requires a field to be empty.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        public override void ValidateInternal()
        {
            Root root= (Root)this.Root;
            Att07b att = root.Envelope.Body.DOD_DDPO.Att07b;
            DOD_DDPO body = root.Envelope.Body.DOD_DDPO;

            string region;
            // With no community code the region check cannot run, so the error is recorded both on
            // the attachment and on MetaData's CommunityCode property.
            if (string.IsNullOrEmpty(ValidationExtraData.CommunityCode))
            {
                att.AddObjectError("Ni podatka o občini zavezanca, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                root.MetaData.AddPropertyError("CommunityCode",
                    "Določite občino zavezanca", 
                    WarningForBackEndAndErrorForOther);
                region = "00";
            }
            else if (Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(
                    ValidationExtraData.CommunityCode) == null)
            {
                att.AddObjectError("Občine zavezanca ni v šifrantu, preverjanje regije ni možno",
                    WarningForBackEndAndErrorForOther);
                root.MetaData.AddPropertyError("CommunityCode",
                    "Občine zavezanca ni v šifrantu", 
                    WarningForBackEndAndErrorForOther);
            }
            else
            {
                // Requires body.PeriodEnd to be set, because Value on an empty Nullable throws
                // InvalidOperationException.
                region = Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(
                    ValidationExtraData.CommunityCode).RegionCode;
                decimal maxRelief =
                    Quataza.Common.Registers.RegionReliefLoader.GetRegionReliefByYearCode(
                        body.PeriodEnd.Value.Year,
                        region);

                // A maximum of 0 means no regional relief is allowed for the region, so any relief
                // type is flagged.
                if (maxRelief == 0)
                    att.AddPropertyError("ReliefType",
                        string.Format(
                            "Za regijo {0} regijska olajšava ni dovoljena", 
                            region), 
                        WarningForBackEndAndErrorForOther);

                // For example, maxRelief 10 with Relief20 selected is flagged, while Relief10
                // passes; a maxRelief other than 0, 10 or 20 raises no relief-type error at all.
                if (maxRelief == 10 &&
                    att.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                    att.AddPropertyError("ReliefType",
                        string.Format(
                            "Za regijo {0} je dovoljena le 10% regijska olajšava", 
                            region), 
                        WarningForBackEndAndErrorForOther);

                // The reverse mismatch, 20 allowed but Relief10 chosen, is the only region error
                // with fixed Critical severity.
                if (maxRelief == 20 &&
                    att.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                    att.AddPropertyError("ReliefType",
                        string.Format(
                            "Za regijo {0} je dovoljena 20% regijska olajšava",
                            region), 
                        ErrorType.Critical);
            }

            // Rows N7 to N1 must leave E10 empty, and row N must leave E20 empty; these breaches
            // are reported as NonCritical.
            if (att.N7.E10 != null)
                att.N7.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N6.E10 != null)
                att.N6.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N5.E10 != null)
                att.N5.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N4.E10 != null)
                att.N4.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N3.E10 != null)
                att.N3.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N2.E10 != null)
                att.N2.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N1.E10 != null)
                att.N1.AddPropertyError("E10", _mustBeNull, ErrorType.NonCritical);

            if (att.N.E20 != null)
                att.N.AddPropertyError("E20", _mustBeNull, ErrorType.NonCritical);

            // E30 must be empty only in N7 to N4 and in N, so rows N3 to N1 may carry it; E40 is
            // checked only in row N.
            if (att.N7.E30 != null)
                att.N7.AddPropertyError("E30", _mustBeNull, ErrorType.NonCritical);

            if (att.N6.E30 != null)
                att.N6.AddPropertyError("E30", _mustBeNull, ErrorType.NonCritical);

            if (att.N5.E30 != null)
                att.N5.AddPropertyError("E30", _mustBeNull, ErrorType.NonCritical);

            if (att.N4.E30 != null)
                att.N4.AddPropertyError("E30", _mustBeNull, ErrorType.NonCritical);

            if (att.N.E30 != null)
                att.N.AddPropertyError("E30", _mustBeNull, ErrorType.NonCritical);

            if (att.N.E40 != null)
                att.N.AddPropertyError("E40", _mustBeNull, ErrorType.NonCritical);

            // NullToZero makes an empty value equal 0, so an empty E70Sum matches an empty or zero
            // E846, and a mismatch is flagged on E70Sum.
            if (NullToZero(att.E70Sum) != NullToZero(body.E846))
                body.Att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            // Rows are ordered from N7 to N; this order defines the "previous row" used in the
            // loop below, so it must not be changed casually.
            INPeriodRow[] att_rows = new INPeriodRow[] {att.N7, att.N6, att.N5, att.N4, att.N3, att.N2, att.N1, att.N};
            // Passes the rows, the severity, the attachment, the constants 72 and 2006 and the
            // body's PeriodEnd; the period checks themselves are done in the helper.
            Classes.Common.NPeriodValidationHelper.ValidatePeriods(
                att_rows,
                WarningForBackEndAndErrorForOther, att, 72,
                2006, body.PeriodEnd);

            // The checks in this loop are independent of each other, so one row can collect
            // several errors.
            for (int i = 0; i < att_rows.Length; i++)
            {
                Att07b.PeriodAtt07bData lr = (Att07b.PeriodAtt07bData)att_rows[i];
                // Row 0 (N7) has no predecessor. For example, if N6 has E80 = 5 and N5 has E70 =
                // 3, the error is placed on N5's E70.
                if (i > 0)
                {
                    Att07b.PeriodAtt07bData pr = (Att07b.PeriodAtt07bData)att_rows[i - 1];
                    if (NullToZero(pr.E80) > 0 && NullToZero(lr.E70) > 0)
                        lr.AddPropertyError("E70",
                            "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.",
                            WarningForBackEndAndErrorForOther);
                }

                // Any value in the row requires a start date. E60 and E80 do not trigger this
                // check, and the next check mirrors it for the end date.
                if (lr.PeriodStart == null &&
                        (lr.PeriodEnd != null ||
                        lr.E10 != null || lr.E20 != null ||
                        lr.E30 != null || lr.E40 != null || 
                        lr.E50 != null || lr.E55 != null || lr.E70 != null))
                    lr.AddPropertyError("PeriodStart", 
                        "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.",
                        WarningForBackEndAndErrorForOther);

                if(lr.PeriodEnd == null  &&
                        (lr.PeriodStart != null ||
                        lr.E10 != null || lr.E20 != null ||
                        lr.E30 != null || lr.E40 != null ||
                        lr.E50 != null || lr.E55 != null || lr.E70 != null))
                    lr.AddPropertyError("PeriodEnd",
                        "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.",
                        WarningForBackEndAndErrorForOther);

                // For example, E60 = 100 with E70 = 120 is flagged; an empty E60 counts as 0, so
                // any positive E70 fails.
                if (NullToZero(lr.E70) > NullToZero(lr.E60))
                    lr.AddPropertyError("E70", 
                        "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", 
                        WarningForBackEndAndErrorForOther);

                // These are lifted nullable comparisons: an empty value compared with 0 gives
                // false, so empty fields pass. E40 and E50 get no sign check.
                if (lr.E10 < 0)
                    lr.AddPropertyError("E10", 
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);

                if (lr.E20 < 0)
                    lr.AddPropertyError("E20",
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);

                if (lr.E30 < 0)
                    lr.AddPropertyError("E30",
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);

                if (lr.E55 < 0)
                    lr.AddPropertyError("E55",
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);

                if (lr.E60 < 0)
                    lr.AddPropertyError("E60",
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);

                if (lr.E70 < 0)
                    lr.AddPropertyError("E70",
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);

                if (lr.E80 < 0)
                    lr.AddPropertyError("E80",
                        "Podatek ne sme biti negativen",
                        WarningForBackEndAndErrorForOther);            
            }
        }
        #endregion
    }
}
