/*
 * Validates the attachment 7 relief. It requires some cells in rows N5, N4 and N to stay empty,
 * flags any return whose period starts after 2011, and requires the attachment's usage total to
 * match E663 on the main form. It then passes the six period rows, oldest to newest, to
 * NPeriodValidationHelper for the shared period checks. Next it walks the rows in the same order,
 * applying a rule that links each row to the one before it and per-row rules for dates, column
 * limits and signs. Apart from the empty-cell errors, every message uses the inherited
 * WarningForBackEndAndErrorForOther severity.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    internal class Att07Validator : Validator
    {
        /// <summary>
        /// Used only for the empty-cell rules, which report with MustCorrectToSend instead of the
        /// shared severity.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att = root.Envelope.Body.DDD_DDD.Att07;
            var ddd = root.Envelope.Body.DDD_DDD;

            // Any non-null value, zero included, breaks these rules: E30 in N5 and N4, and E20,
            // E30 and E40 in N.
            if (att.N5.E30 != null)
                att.N5.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att.N4.E30 != null)
                att.N4.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att.N.E20 != null)
                att.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            if (att.N.E30 != null)
                att.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            if (att.N.E40 != null)
                att.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

            // The check uses the year of PeriodStart, so a period starting in 2012 gets the
            // object-level message and one starting in 2011 does not.
            if (ddd.PeriodStart.Value.Year > 2011)
                att.AddObjectError("Olajšava po prilogi 7 se je lahko uveljavljala le v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.", WarningForBackEndAndErrorForOther);

            // Both sides pass through NullToZero, so a missing total and a missing E663 count as
            // equal: null against 0 passes, and 100 against null fails.
            if (NullToZero(att.E70Sum) != NullToZero(ddd.E663))
                att.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.3 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);

            // This runs only when both dates in N are filled, so a partly filled row N is left to
            // the per-row rules in the loop.
            if (att.N.PeriodStart != null && att.N.PeriodEnd != null && (att.N.PeriodStart != ddd.PeriodStart || att.N.PeriodEnd != ddd.PeriodEnd))
                att.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);

            // The oldest-to-newest order matters because the loop compares each row with the one
            // before it.
            var periods = new[] {att.N5, att.N4, att.N3, att.N2, att.N1, att.N};
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att, 99999, 2005, ddd.PeriodEnd);

            for (int i = 0; i < periods.Length; i++)
            {
                var p = (Att07.PeriodAtt007Data) periods[i];
                // N5 has no predecessor. For example, N3 is reported when N4 has E80 above zero
                // and N3 has E70 above zero.
                if (i > 0)
                {
                    var p1 = (Att07.PeriodAtt007Data) periods[i - 1];
                    if (NullToZero(p1.E80) > 0 && NullToZero(p.E70) > 0)
                        p.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti črpanja.", WarningForBackEndAndErrorForOther);
                }

                // Only the listed fields trigger these two rules, so a row holding only E60 or E80
                // is not asked for dates.
                if ((p.PeriodEnd != null || p.E20 != null || p.E30 != null || p.E40 != null || p.E50 != null || p.E70 != null) && p.PeriodStart == null)
                    p.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                if ((p.PeriodStart != null || p.E20 != null || p.E30 != null || p.E40 != null || p.E50 != null || p.E70 != null) && p.PeriodEnd == null)
                    p.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);

                // An empty cell counts as zero, so E30 of 5 with E20 empty is reported.
                if (NullToZero(p.E30) > NullToZero(p.E20))
                    p.AddPropertyError("E30", "Podatek v koloni 3 ne sme biti večji od podatka v koloni 2", WarningForBackEndAndErrorForOther);
                if (NullToZero(p.E70) > NullToZero(p.E60))
                    p.AddPropertyError("E70", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);

                // The null test keeps empty cells out, so only filled negative values are
                // reported.
                if (p.E20 < 0 && p.E20 != null)
                    p.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (p.E30 < 0 && p.E30 != null)
                    p.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (p.E50 < 0 && p.E50 != null)
                    p.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (p.E60 < 0 && p.E60 != null)
                    p.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (p.E70 < 0 && p.E70 != null)
                    p.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (p.E80 < 0 && p.E80 != null)
                    p.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

            }
        }
    }
}
