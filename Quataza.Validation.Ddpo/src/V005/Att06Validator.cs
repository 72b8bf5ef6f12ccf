/*
 * Checks the Att06 attachment once its computed columns are in place, and reports each problem as
 * a property error on the affected row or on the attachment. It first enforces cells that must
 * stay empty in fixed rows. It then compares the E80 total with the form's E830 and row N's period
 * with the form's period. General period checks go to NPeriodValidationHelper, after which the
 * rows are walked from N6 to N with per-row and previous-row rules. Most errors use
 * WarningForBackEndAndErrorForOther as their severity.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V005
{
    internal class Att06Validator : Validator
    {
        /// <summary>
        /// Message shared by every check below that requires a cell to be empty.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var attachment = root.Envelope.Body.DOD_DDPO.Att06;

            var dodDdpo= root.Envelope.Body.DOD_DDPO;
            // The N6-to-N order matters: the loop treats the preceding element as the previous
            // row, and the array is typed INPeriodRow so it can be passed to
            // NPeriodValidationHelper.
            var periods = new INPeriodRow[] { attachment.N6, attachment.N5, attachment.N4, attachment.N3, attachment.N2, attachment.N1, attachment.N };

            if (attachment.N6.E30 != null)
            {
                attachment.N6.AddPropertyError("E30", _mustBeNull);
            }

            if (attachment.N5.E30 != null)
            {
                attachment.N5.AddPropertyError("E30", _mustBeNull);
            }

            if (attachment.N4.E30 != null)
            {
                attachment.N4.AddPropertyError("E30", _mustBeNull);
            }

            if (attachment.N.E30 != null)
            {
                attachment.N.AddPropertyError("E30", _mustBeNull);
            }

            if (attachment.N.E40 != null)
            {
                attachment.N.AddPropertyError("E40", _mustBeNull);
            }

            // E80Sum is the total that Att06Calculator stores; both sides pass through NullToZero
            // before they are compared.
            if (NullToZero(attachment.E80Sum) != NullToZero(dodDdpo.E830))
            {
                dodDdpo.Att06.AddPropertyError("E80Sum", "Skupni znesek koriščenja davčne olajšave (kolona 8) mora biti enak polju 15.4 na osnovnem obrazcu.", (WarningForBackEndAndErrorForOther));
            }

            // The period mismatch is checked only when row N has both dates; a row with one date
            // is left to the missing-date checks in the loop.
            if (attachment.N.PeriodStart != null && attachment.N.PeriodEnd != null
            && (attachment.N.PeriodStart != dodDdpo.PeriodStart || attachment.N.PeriodEnd != dodDdpo.PeriodEnd))
            {
                attachment.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, attachment, 72, 2005, dodDdpo.PeriodEnd);

            for (int i = 0; i < periods.Length; i++)
            {
                // The cast throws if a row is not a PeriodAtt06Data.
                var data = (Att06.PeriodAtt06Data)periods[i];
                if (data.PeriodStart != null)
                {
                    var yearStart = data.PeriodStart.Value;
                    // E20 is allowed only while the row starts in 2006 or earlier: a row starting
                    // in 2007 with any E20 value raises the error.
                    if (yearStart.Year > 2006 && data.E20 != null)
                    {
                        data.AddPropertyError("E20", "Kolona 2 se lahko vpisuje le za obdobja do leta 2006");
                    }
                }
                if (i > 0)
                {
                    var data2 = (Att06.PeriodAtt06Data)periods[i - 1];
                    // Example: N6.E90 of 60 and N5.E80 of 10 put the error on N5, so the later row
                    // is the one flagged.
                    if (NullToZero(data2.E90) > 0 && NullToZero(data.E80) > 0)
                    {
                        data.AddPropertyError("E80", "Če v prejšnji vrstici neizkoriščeni del ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }


                // The condition reduces to PeriodStart missing while any of E20, E30, E40, E50,
                // E60 or E80 holds a value; the computed E70 and E90 are left out. The next check
                // mirrors it for PeriodEnd, so a row with data and no dates gets both errors.
                if (((data.PeriodStart == null || data.PeriodEnd == null) && (data.E20 != null || data.E30 != null || data.E40 != null || data.E50 != null || data.E60 != null || data.E80 != null))
                      && data.PeriodStart == null)
                {
                    data.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }

                if (((data.PeriodStart == null || data.PeriodEnd == null) && (data.E20 != null || data.E30 != null || data.E40 != null || data.E50 != null || data.E60 != null || data.E80 != null))
                    && data.PeriodEnd == null)
                {
                    data.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }

                if (NullToZero(data.E80) > NullToZero(data.E70))
                {
                    data.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", WarningForBackEndAndErrorForOther);
                }

                // Comparisons with null are false in C#, so empty cells pass these sign checks;
                // E40 and E50 are not sign-checked.
                if (data.E20 < 0)
                {
                    data.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E30 < 0)
                {
                    data.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E60 < 0)
                {
                    data.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E70 < 0)
                {
                    data.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E80 < 0)
                {
                    data.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E90 < 0)
                {
                    data.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

    }
}
