/*
 * Checks Att11 against the rest of the declaration. Its E30Sum must equal the document's E970.
 * Each table row must also pass several checks: both period dates are present, the start is not
 * after the end, the period neither repeats nor overlaps another row's, and, unless it equals the
 * document period, a matching Att10 corrections row exists. Failures are recorded as errors on the
 * attachment or row, and the outer loop visits every row.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rootObject = (Root)Root;
            Att11 att11 = rootObject.Envelope.Body.DOD_DDPO.Att11;
            DOD_DDPO dod_ddpo = rootObject.Envelope.Body.DOD_DDPO;
            Att10 att10 = rootObject.Envelope.Body.DOD_DDPO.Att10;

            //Preveri, da je E30Sum enak 970
            if (NullToZero(dod_ddpo.E970) != NullToZero(att11.E30Sum))
            {
                att11.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", WarningForBackEndAndErrorForOther);
            }

            foreach (Att11.RowData row in att11.Table)
            {
                //Obvezno vnesi PeriodStart
                if (!row.PeriodStart.HasValue)
                {
                    // Missing dates are Critical, while the other checks in this method use
                    // WarningForBackEndAndErrorForOther.
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }

                //Obvezno vnesi PeriodEnd
                if (!row.PeriodEnd.HasValue)
                {
                    row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }

                //PeriodStart ne sme biti večji od PeriodEnd
                if (row.PeriodStart != null && row.PeriodEnd != null && row.PeriodStart > row.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
                }

                //PeriodStart in PeriodEnd se med posameznimi vrstecami ne smeta ponavljati
                foreach (Att11.RowData row2 in att11.Table)
                {
                    if (row != row2)
                    {
                        // Nullable == is true when both sides are null, so two rows that both lack
                        // the same dates also count as duplicates. The break then skips the
                        // overlap check for this pair and for all later rows.
                        if (row.PeriodStart == row2.PeriodStart && row.PeriodEnd == row2.PeriodEnd)
                        {
                            row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            break;
                        }

                        // Two periods overlap unless one ends strictly before the other starts;
                        // sharing a boundary day counts as overlap. With a null date both
                        // comparisons are false, so such rows are skipped here.
                        if (row.PeriodStart != null && row.PeriodEnd != null && row2.PeriodStart != null && row2.PeriodEnd != null
                            && !(row.PeriodStart > row2.PeriodEnd) && !(row.PeriodEnd < row2.PeriodStart))
                        {
                            row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                //Za neko obdobje mora obstajati sklop 10 z enakima datumoma na istih vrsticah
                if (!(row.PeriodStart == dod_ddpo.PeriodStart && row.PeriodEnd == dod_ddpo.PeriodEnd))
                {
                    bool valid = false;
                    // The scan continues after a match; valid only records whether any corrections
                    // row has the same start and end.
                    foreach (Att10.CorrectionsRowData row3 in att10.Corrections)
                    {
                        if (row.PeriodStart == row3.PeriodStart && row.PeriodEnd == row3.PeriodEnd)
                        {
                            valid = true;
                        }
                    }
                    if (!valid)
                    {
                        // This error is attached to the row as a whole rather than to one date
                        // field.
                        row.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
