namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;

    /// <summary>
    /// Checks attachment 11 rows against the main return and attachment 10: each row needs both
    /// dates in order, no row may repeat or overlap another, and rows outside the return period
    /// need a matching attachment 10 correction.
    /// </summary>
    internal class Att11Validator : Validator
    {
        #region Properties
        #endregion
        #region Constructors
        #endregion

        #region IValidator Members

        public override void ValidateInternal()
        {

            Root root = (Root)this.Root;
            Att11 att = root.Envelope.Body.DOD_DDPO.Att11;
            Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
            var main = root.Envelope.Body.DOD_DDPO;

            // ADD025 Skupaj povečanja davka pri vrednostnih papirjih mora biti enak znesku v šifri E970
            if (NullToZero(main.E970) != NullToZero(att.E30Sum))
            {
                // The total increase of this attachment is compared with E970 of the main return,
                // with null on either side read as zero.
                att.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje davka priloge 11", WarningForBackEndAndErrorForOther);
            }

            foreach (Att11.RowData row in att.Table)
            {
                // ADD023  Datum OD mora biti pred datumom DO v isti vrstici
                if (row.PeriodStart is null) row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                if (row.PeriodEnd is null) row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                // Runs even when a date is missing; a comparison of nullable dates with a null
                // side is false, so no order error is added then.
                if (row.PeriodStart > row.PeriodEnd) row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);

                // Every pair is visited from both sides, so both rows of a clash get the error,
                // each on its own pass.
                foreach (Att11.RowData row2 in att.Table)
                {

                    // ADD024  Eno obdobje je lahko vpisano samo enkrat
                    // Obdobja se ne smejo prekrivati za različne vrstice
                    if (row != row2)
                    if (row.PeriodStart == row2.PeriodStart && row.PeriodEnd == row2.PeriodEnd)
                    {
                        row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                        row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                        break;
                    }
                    else
                    {
                        // Rows with a missing date are not checked for overlap; otherwise disjoint only
                        // when one period lies wholly before the other; periods that
                        // share a single boundary day count as overlapping.
                        if (row.PeriodStart is null || row.PeriodEnd is null || row2.PeriodStart is null || row2.PeriodEnd is null
                            || (row.PeriodStart > row2.PeriodEnd) || (row.PeriodEnd < row2.PeriodStart))
                        {
                        }
                        else
                        {
                            row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                // ADD0258  Ujemanje priloge 11 s prilogo 10
                if (row.PeriodStart == main.PeriodStart && row.PeriodEnd == main.PeriodEnd) { } else
                {
                    // A row whose period equals the return period needs no attachment 10 row; any
                    // other period must match a correction row by exact start and end.
                    bool foundInAtt10= false;
                    foreach (Att10.CorrectionsRowData row3 in att10.Corrections)
                    {
                        if (row.PeriodStart == row3.PeriodStart && row.PeriodEnd == row3.PeriodEnd)
                        {
                            foundInAtt10 = true;
                        }
                    }
                    if (!foundInAtt10)
                    {
                        row.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
                    }

                }


            }
       }
        #endregion
    }
}
