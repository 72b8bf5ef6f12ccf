/*
 * Validates the Att06a attachment of the DOD_DDPO return. Each finding is recorded on the affected
 * object or property through AddObjectError or AddPropertyError, and validation does not stop at
 * the first one. Header-level rules come first: overlap with Att07a, fields that must stay empty
 * for Normirani expenses or in given rows, E90Sum against the return's E853 for Dejanski expenses,
 * and row N's period against the return's own period. The period rows N7 through N are then
 * checked together by NPeriodValidationHelper and one by one in a loop. Last, for Dejanski
 * expenses, row N's E20 is compared with a percentage of E00 chosen by the years of the return's
 * period.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V008
{
    internal class Att06aValidator : Validator
    {
        /// <summary>
        /// _mustBeNull is the message for fields that must be left empty whatever the expense type,
        /// while _mustBeNullNorm is used only when VrstaOdhodkov is Normirani.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att06a att06a = root.Envelope.Body.DOD_DDPO.Att06a;
            DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;

            // When Att07a is also enclosed, the same non-critical error is put on both attachments
            // so it shows up on each of them.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                att06a.AddObjectError(
                    "Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", ErrorType.NonCritical);
                root.Envelope.Body.DOD_DDPO.Att07a.AddObjectError(
                    "Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", ErrorType.NonCritical);
            }

            // Under Normirani expenses only a positive value is reported, because the values go
            // through NullToZero and are compared with > 0; null, zero and negative amounts pass
            // this check.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att06a.E00) > 0)
                {
                    att06a.AddPropertyError("E00", _mustBeNullNorm, ErrorType.Critical);
                }
                if (NullToZero(att06a.N.E20) > 0)
                {
                    att06a.N.AddPropertyError("E20", _mustBeNullNorm, ErrorType.Critical);
                }
                if (NullToZero(att06a.E90Sum) > 0)
                {
                    att06a.AddPropertyError("E90Sum", _mustBeNullNorm, ErrorType.Critical);
                }
            }
            // These rows must leave the listed fields unset. The check is != null, so an entered
            // zero is reported just like any other value.
            if (att06a.N7.E20 != null) att06a.N7.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06a.N6.E20 != null) att06a.N6.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06a.N5.E20 != null) att06a.N5.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06a.N4.E20 != null) att06a.N4.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

            if (att06a.N3.E20 != null) att06a.N3.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06a.N2.E20 != null) att06a.N2.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att06a.N1.E20 != null) att06a.N1.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

            if (att06a.N7.E40 != null) att06a.N7.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06a.N6.E40 != null) att06a.N6.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06a.N5.E40 != null) att06a.N5.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06a.N4.E40 != null) att06a.N4.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

            if (att06a.N.E30 != null) att06a.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

            if (att06a.N.E40 != null) att06a.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            if (att06a.N.E50 != null) att06a.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);

            // NullToZero is applied to both sides, so a null E853 with a zero E90Sum passes, but
            // E853 of 100 with E90Sum of 90 is reported on E90Sum.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(dodDdpo.E853) != NullToZero(att06a.E90Sum))
                {
                    att06a.AddPropertyError("E90Sum", "Skupaj koriščenje davčne olajšave v stolpcu 9 mora biti enako 15.8 obračuna.", ErrorType.Critical);
                }
            }
            // The check runs only when both dates of row N are set, and a mismatch in either date
            // is reported on PeriodStart.
            if (att06a.N.PeriodStart != null && att06a.N.PeriodEnd != null && (att06a.N.PeriodStart != dodDdpo.PeriodStart || att06a.N.PeriodEnd != dodDdpo.PeriodEnd))
            {
                att06a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);
            }

            // The rows run from N7 to N, and the loop's comparison with index i - 1 depends on
            // that order; the same array is first passed to the shared helper.
            INPeriodRow[] periods = new INPeriodRow[] { att06a.N7, att06a.N6, att06a.N5, att06a.N4, att06a.N3, att06a.N2, att06a.N1, att06a.N };

            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att06a, 72, 2007, dodDdpo.PeriodEnd);

            for (int i = 0; i < periods.Length; ++i)
            {
                // Each row is cast to Att06a.PeriodAtt06aData, so every entry in periods must be
                // of that type or the cast throws.
                Att06a.PeriodAtt06aData altPeriod = (Att06a.PeriodAtt06aData)periods[i];

                if (altPeriod.PeriodEnd != null)
                {
                    if (altPeriod.PeriodEnd.Value.Year < 2008)
                    {
                        altPeriod.AddPropertyError("PeriodEnd", "Za obdobja pred 2008 vnos ni dovoljen", ErrorType.Critical);
                    }
                }

                // The first row has no predecessor. Example: if N5.E100 is 100 and N4.E90 is 50,
                // N4's E90 gets a non-critical warning.
                if (i > 0)
                {
                    Att06a.PeriodAtt06aData prevPred = (Att06a.PeriodAtt06aData)periods[i - 1];

                    if (NullToZero(prevPred.E100) > 0 && NullToZero(altPeriod.E90) > 0)
                    {
                        altPeriod.AddPropertyError("E90", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
                    }
                }

                // A row with any of PeriodEnd, E20, E30, E40, E50, E60, E70 or E90 set needs
                // PeriodStart, and the next block applies the same rule to PeriodEnd. E80 or E100
                // alone triggers neither rule.
                if (altPeriod.PeriodEnd != null || (altPeriod.E20 != null || altPeriod.E30 != null || altPeriod.E40 != null || altPeriod.E50 != null || altPeriod.E60 != null || altPeriod.E70 != null || altPeriod.E90 != null))
                {
                    if (altPeriod.PeriodStart == null)
                    {
                        altPeriod.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
                    }
                }
                if (altPeriod.PeriodStart != null || (altPeriod.E20 != null || altPeriod.E30 != null || altPeriod.E40 != null || altPeriod.E50 != null || altPeriod.E60 != null || altPeriod.E70 != null || altPeriod.E90 != null))
                {
                    if (altPeriod.PeriodEnd == null)
                    {
                        altPeriod.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
                    }
                }

                // The error goes on E80, not E90. Example: E80 of 500 with E90 of 600 is reported.
                if (NullToZero(altPeriod.E90) > NullToZero(altPeriod.E80))
                {
                    altPeriod.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", ErrorType.Critical);
                }

                // For rows ending before 2012, E30 may be at most 30000; exactly 30000 passes.
                if (altPeriod.PeriodEnd != null && altPeriod.PeriodEnd.Value.Year < 2012)
                {
                    if (NullToZero(altPeriod.E30) > 30000)
                    {
                        altPeriod.AddPropertyError("E30", string.Format("Za obdobja pred letom 2012 neizkoriščen znesek iz preteklega obdobja ne more biti večji od {0} Eur.", 30000), ErrorType.Critical);
                    }
                }

                if (altPeriod.E20 != null && altPeriod.E20 < 0) altPeriod.AddPropertyError("E20", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (altPeriod.E30 != null && altPeriod.E30 < 0) altPeriod.AddPropertyError("E30", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (altPeriod.E40 != null && altPeriod.E40 < 0) altPeriod.AddPropertyError("E40", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (altPeriod.E70 != null && altPeriod.E70 < 0) altPeriod.AddPropertyError("E70", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (altPeriod.E80 != null && altPeriod.E80 < 0) altPeriod.AddPropertyError("E80", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (altPeriod.E90 != null && altPeriod.E90 < 0) altPeriod.AddPropertyError("E90", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (altPeriod.E100 != null && altPeriod.E100 < 0) altPeriod.AddPropertyError("E100", "Podatek ne sme biti negativen", ErrorType.Critical);
            }

            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // .Value is read on the return's PeriodStart and PeriodEnd, so both must be set
                // for a Dejanski return to reach these year checks.
                if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2012)
                {
                    // Example: E00 of 200000 gives 60000 before rounding. Any rounded amount above
                    // 30000 is capped, so row N's E20 must be exactly 30000.
                    decimal navodilo = (NullToZero(att06a.E00) * (decimal)0.30);
                    navodilo = CurrencyHelper.EURRoundUp(navodilo);
                    if (navodilo > 30000) navodilo = 30000;
                    // N.E20 is compared without NullToZero, so a null E20 never equals the
                    // computed amount and is reported.
                    if (att06a.N.E20 != navodilo)
                    {
                        att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 30% investiranega zneska, vendar ne več kot 30.000", WarningForBackEndAndErrorForOther);
                    }
                }

                // For a return starting after 2011, row N's E20 must equal the rounded 40%
                // exactly; here E20 goes through NullToZero first.
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
                {
                    decimal navodilo = (NullToZero(att06a.E00) * (decimal)0.40);
                    navodilo = CurrencyHelper.EURRoundUp(navodilo);
                    if (NullToZero(att06a.N.E20) != navodilo)
                    {
                        att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 40% investiranega zneska", WarningForBackEndAndErrorForOther);
                    }
                }
                // A return running from 2011 into 2012 accepts any E20 between the rounded 30% and
                // 40% amounts, with both ends included.
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2011)
                {
                    if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2012)
                    {
                        decimal navodilo1 = (NullToZero(att06a.E00) * (decimal)0.30);
                        decimal navodilo2 = (NullToZero(att06a.E00) * (decimal)0.40);
                        navodilo1 = CurrencyHelper.EURRoundUp(navodilo1);
                        navodilo2 = CurrencyHelper.EURRoundUp(navodilo2);
                        // The lifted comparisons are both false when N.E20 is null, so a missing
                        // E20 raises no error here.
                        if (att06a.N.E20 < navodilo1 || att06a.N.E20 > navodilo2)
                        {
                            att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti med 30% in 40% investiranega zneska", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
        }
    }
}
