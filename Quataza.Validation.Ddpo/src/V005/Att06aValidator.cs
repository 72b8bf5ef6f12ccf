/*
 * Validates the 6a attachment of the return: a table of seven period rows, with N as the current
 * period and N1 through N6 as earlier ones. It checks them against each other and against the
 * return body. ValidateInternal first checks cells that must be blank and compares the attachment
 * with the body. It then hands the rows to the shared period helper and runs per-row rules in a
 * loop. Last, it checks N.E20 against a share of E00, with the share chosen by the years of the
 * return's own period. Problems are recorded on the row objects through AddPropertyError; nothing
 * is returned.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V005
{
    internal class Att06aValidator : Validator
    {
        /// <summary>
        /// Shared message for the must-be-blank checks below, each raised as Critical.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            // The cast and the chained accesses require this version's Root with Envelope, Body,
            // DOD_DDPO, Att06a and all seven rows present; otherwise an InvalidCastException or
            // NullReferenceException is thrown.
            var root = (Root)Root;
            var att06A = root.Envelope.Body.DOD_DDPO.Att06a;
            var body = root.Envelope.Body.DOD_DDPO;

            // These columns must stay blank: E20 in N1 to N6, E40 in N4 to N6, and E30, E40 and
            // E50 in the current row N.
            if (att06A.N5.E20 != null)
                att06A.N5.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06A.N6.E20 != null)
                att06A.N6.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06A.N4.E20 != null)
                att06A.N4.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06A.N3.E20 != null)
                att06A.N3.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06A.N2.E20 != null)
                att06A.N2.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06A.N1.E20 != null)
                att06A.N1.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

            if (att06A.N6.E40 != null)
                att06A.N6.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06A.N5.E40 != null)
                att06A.N5.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06A.N4.E40 != null)
                att06A.N4.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

            if (att06A.N.E30 != null)
                att06A.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att06A.N.E40 != null)
                att06A.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06A.N.E50 != null)
                att06A.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);

            // Both sides go through NullToZero, so a missing body total and an E90Sum of zero
            // compare equal.
            if (NullToZero(body.E853) != NullToZero(att06A.E90Sum))
            {
                att06A.AddPropertyError("E90Sum", "Skupaj koriščenje davčne olajšave v stolpcu 9 mora biti enako 15.8 obračuna.", WarningForBackEndAndErrorForOther);
            }
            // Checked only when both dates of row N are filled; a mismatch of either date is
            // reported on PeriodStart.
            if (att06A.N.PeriodStart != null && att06A.N.PeriodEnd != null && (att06A.N.PeriodStart != body.PeriodStart || att06A.N.PeriodEnd != body.PeriodEnd))
            {
                att06A.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }
            // The array runs from N6 to N, and the loop below takes atts[i - 1] as the older
            // neighbour, so this order must be kept.
            INPeriodRow[] atts = { att06A.N6, att06A.N5, att06A.N4, att06A.N3, att06A.N2, att06A.N1, att06A.N };
            NPeriodValidationHelper.ValidatePeriods(atts, WarningForBackEndAndErrorForOther, att06A, 72, 2007, body.PeriodEnd);

            for (var i = 0; i < atts.Length; i++)
            {

                // Each row must be a PeriodAtt06aData, or the cast throws.
                var current = (Att06a.PeriodAtt06aData)atts[i];

                if (current.PeriodEnd != null)
                {
                    // A row ending before 2008 is rejected; a row with no end date skips this
                    // rule.
                    if (current.PeriodEnd.Value.Year < 2008)
                    {
                        current.AddPropertyError("PeriodEnd", "Za obdobja pred 2008 vnos ni dovoljen", WarningForBackEndAndErrorForOther);
                    }
                }

                // Index 0 (N6) has no older neighbour. Only the directly preceding row is checked.
                // For example, if N5 has E100 = 500 and N4 has E90 = 100, a NonCritical advisory
                // is put on N4.
                if (i > 0)
                {
                    var older = (Att06a.PeriodAtt06aData)atts[i - 1];
                    if (NullToZero(older.E100) > 0 && NullToZero(current.E90) > 0)
                    {
                        current.AddPropertyError("E90", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
                    }
                }


                // Any filled value among PeriodEnd and E20 to E90, except E80, requires
                // PeriodStart; a fully blank row passes. E80 and E100 alone do not count.
                if (current.PeriodEnd != null || current.E20 != null || current.E30 != null || current.E40 != null || current.E50 != null || current.E60 != null || current.E70 != null || current.E90 != null)
                {
                    if (current.PeriodStart == null)
                    {
                        current.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // The mirror rule: any filled value among PeriodStart and E20 to E90, except E80,
                // requires PeriodEnd.
                if (current.PeriodStart != null || current.E20 != null || current.E30 != null || current.E40 != null || current.E50 != null || current.E60 != null || current.E70 != null || current.E90 != null)
                {
                    if (current.PeriodEnd == null)
                    {
                        current.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // A blank E90 or E80 counts as zero, so E90 = 100 with a blank E80 is flagged, and
                // the error is placed on E80.
                if (NullToZero(current.E90) > NullToZero(current.E80))
                {
                    current.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
                }

                // The 30000 cap on E90 applies only to rows ending before 2012, while the E30 cap
                // below applies to every row.
                if (current.PeriodEnd != null && current.PeriodEnd.Value.Year < 2012 && NullToZero(current.E90) > 30000)
                {
                    current.AddPropertyError("E90", string.Format("Koriščenje v obdobju ne more biti večje od {0} Eur.", 30000), WarningForBackEndAndErrorForOther);
                }

                if (NullToZero(current.E30) > 30000)
                {
                    current.AddPropertyError("E30", string.Format("Neizkoriščen znesek iz preteklega obdobja ne more biti večji od {0} Eur.", 30000), WarningForBackEndAndErrorForOther);
                }
                
                // The lifted comparison with a null value yields false, so blank cells pass. E20,
                // E30, E40, E70, E80, E90 and E100 are checked for negatives; E50 and E60 are not.
                if (current.E20 < 0 && current.E20 != null)
                {
                    current.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (current.E30 < 0 && current.E30 != null)
                {
                    current.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (current.E40 < 0 && current.E40 != null)
                {
                    current.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (current.E70 < 0 && current.E70 != null)
                {
                    current.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (current.E80 < 0 && current.E80 != null)
                {
                    current.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (current.E90 < 0 && current.E90 != null)
                {
                    current.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (current.E100 < 0 && current.E100 != null)
                {
                    current.AddPropertyError("E100", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

            }

            // Uses the return's PeriodEnd, and .Value throws if it is missing. For example, E00 =
            // 50000 gives 15000, and E00 = 120000 gives 36000, which is capped to 30000.
            if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2012)
            {
                var exactE20 = NullToZero(att06A.E00) * 0.3m;
                exactE20 = CurrencyHelper.EURRoundUp(exactE20);
                if (exactE20 > 30000)
                {
                    exactE20 = 30000;
                }
                // If N.E20 is blank, the lifted != yields true, so a missing value is reported
                // here.
                if (att06A.N.E20 != exactE20)
                {
                    att06A.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 30% investiranega zneska, vendar ne več kot 30.000", WarningForBackEndAndErrorForOther);
                }
            }


            // Periods starting after 2011 use 40% with no cap, so E00 = 50000 requires N.E20 =
            // 20000. A blank N.E20 is flagged here too.
            if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
            {
                var exactE20 = NullToZero(att06A.E00) * 0.4m;
                exactE20 = CurrencyHelper.EURRoundUp(exactE20);
                if (att06A.N.E20 != exactE20)
                {
                    att06A.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 40% investiranega zneska", WarningForBackEndAndErrorForOther);
                }
            }

            // A return running from 2011 into 2012 accepts any N.E20 between the two rounded
            // bounds. For example, E00 = 10000 allows 3000 to 4000.
            if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2011)
            {
                if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2012)
                {
                    var exactE20_30 = NullToZero(att06A.E00) * 0.3m;
                    var exactE20_40 = NullToZero(att06A.E00) * 0.4m;

                    exactE20_30 = CurrencyHelper.EURRoundUp(exactE20_30);
                    exactE20_40 = CurrencyHelper.EURRoundUp(exactE20_40);

                    // With a blank N.E20, both lifted comparisons are false, so unlike the
                    // exact-match branches no error is raised.
                    if (att06A.N.E20 < exactE20_30 || att06A.N.E20 > exactE20_40)
                    {
                        att06A.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti med 30% in 40% investiranega zneska", WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
