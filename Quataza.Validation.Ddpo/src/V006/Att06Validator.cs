/*
 * Validates attachment 6 of the DOD_DDPO return and records each failure on the object or field it
 * concerns. It first checks the whole attachment against the return: the period start year, fields
 * in the N rows that must be empty, the E80Sum total against the main form's E830, and row N's
 * dates. It then puts the seven rows N6 to N into an array, runs the shared period helper on them
 * and applies checks to each row. Most checks pass WarningForBackEndAndErrorForOther as the
 * severity, and none of them stop validation early.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Validation.Ddpo.V006
{
    class Att06Validator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)base.Root;

            var att06 = root.Envelope.Body.DOD_DDPO.Att06;
            var dodDDPO = root.Envelope.Body.DOD_DDPO;
           

            // A start year above 2011 means a period starting in 2012 or later, for example
            // 1.1.2012. The error does not return early, so every later check still runs on the
            // attachment.
            if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
            {
                att06.AddObjectError("Za obračune, ki imajo datum pričetka obdobja obračuna večji ali enak 1.1.2012, oddaja priloge 6 ni možna");
            }

            // Only rows N6, N5, N4 and N are checked for E30 here, and only N for E40; rows N3 to
            // N1 may carry E30.
            if (att06.N6.E30.HasValue)
            {
                att06.N6.AddPropertyError("E30", _mustBeNull);
            }

            if (att06.N5.E30.HasValue)
            {
                att06.N5.AddPropertyError("E30", _mustBeNull);
            }
            if (att06.N4.E30.HasValue)
            {
                att06.N4.AddPropertyError("E30", _mustBeNull);
            }
            if (att06.N.E30.HasValue)
            {
                att06.N.AddPropertyError("E30", _mustBeNull);
            }

            if (att06.N.E40.HasValue)
            {
                att06.N.AddPropertyError("E40", _mustBeNull);
            }

            // NullToZero makes a missing value equal to zero, so E80Sum null against E830 0
            // passes, while 0 against 150 fails.
            if (NullToZero(att06.E80Sum) != NullToZero(dodDDPO.E830))
            { 
                dodDDPO.Att06.AddPropertyError("E80Sum",
                    "Skupni znesek koriščenja davčne olajšave (kolona 8) mora biti enak polju 15.4 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);    
                }


            // The check runs only when both of row N's dates are filled in; a mismatch in either
            // the start or the end is reported on PeriodStart.
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null && (att06.N.PeriodStart != dodDDPO.PeriodStart || att06.N.PeriodEnd != dodDDPO.PeriodEnd))
            {
                att06.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }


            // The array order is N6 first and N last. The previous-row check in the loop reads
            // rows[i - 1] as the row listed just before, so reordering these assignments changes
            // which rows are compared.
            var rows = new INPeriodRow[7];
            rows[0] = att06.N6;
            rows[1] = att06.N5;
            rows[2] = att06.N4;
            rows[3] = att06.N3;
            rows[4] = att06.N2;
            rows[5] = att06.N1;
            rows[6] = att06.N;


            // Passes the rows, the severity, att06 as the owner of errors, the two constants and
            // the return's PeriodEnd to the shared period checks.
            NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att06, 72, 2005, dodDDPO.PeriodEnd);


            for (int i = 0; i < rows.Length; i++)
            {
                Att06.PeriodAtt06Data iterrow;

                // The cast requires each row in the array to be a PeriodAtt06Data, which holds for
                // the att06 rows assigned above.
                iterrow = (Att06.PeriodAtt06Data )rows[i];

                if (iterrow.PeriodStart != null && iterrow.PeriodStart.Value.Year > 2006 && iterrow.E20 != null)
                {
                    iterrow.AddPropertyError("E20", "Kolona 2 se lahko vpisuje le za obdobja do leta 2006");
                }

                // Row N6 at index 0 has no earlier row, so the comparison starts with N5.
                if (i > 0)
                {
                    Att06.PeriodAtt06Data previrow = (Att06.PeriodAtt06Data )rows[i - 1];

                    // Example: previous E90 is 100 and this E80 is 50, so the error is raised. If
                    // either value is zero or null, the rule does not apply.
                    if (NullToZero(previrow.E90) > 0 && NullToZero(iterrow.E80) > 0)
                    {
                        iterrow.AddPropertyError("E80", "Če v prejšnji vrstici neizkoriščeni del ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }

                // Any value in PeriodEnd or the listed columns requires a start date. E70 and E90
                // are not in the list, so a row with only those columns filled is not flagged.
                if (
                    iterrow.PeriodEnd != null
                    ||
                    (
                        iterrow.E20 != null
                        || iterrow.E30 != null
                        || iterrow.E40 != null
                        || iterrow.E50 != null
                        || iterrow.E60 != null
                        || iterrow.E80 != null))
                {
                    if (iterrow.PeriodStart == null)
                    {
                        iterrow.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // This mirrors the check above for the end date, with PeriodStart taking the place
                // of PeriodEnd as a trigger.
                if (
                    iterrow.PeriodStart != null
                    ||
                    (
                        iterrow.E20 != null
                        || iterrow.E30 != null
                        || iterrow.E40 != null
                        || iterrow.E50 != null
                        || iterrow.E60 != null
                        || iterrow.E80 != null))
                {
                    if (iterrow.PeriodEnd == null)
                    {
                        iterrow.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }


                // Null counts as zero on both sides, so E80 = 10 with E70 null is flagged.
                if (NullToZero(iterrow.E80) > NullToZero(iterrow.E70))
                    iterrow.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", WarningForBackEndAndErrorForOther);

                // A comparison with a null nullable value yields false, so empty fields are
                // skipped and only real negatives are reported. E40 and E50 get no sign check.
                if (iterrow.E20 < 0 && iterrow.E20 != null)
                    iterrow.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (iterrow.E30 < 0 && iterrow.E30 != null)
                    iterrow.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (iterrow.E60 < 0 && iterrow.E60 != null)
                    iterrow.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (iterrow.E70 < 0 && iterrow.E70 != null)
                    iterrow.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (iterrow.E80 < 0 && iterrow.E80 != null)
                    iterrow.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                if (iterrow.E90 < 0 && iterrow.E90 != null)
                    iterrow.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);



            }

        }
    }
}
