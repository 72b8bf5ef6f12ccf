/*
 * Validates a tax-relief attachment of the DOD_DDPO return, a set of period rows from N7 to the
 * current row N. Errors are recorded as property errors on the affected row or on the attachment,
 * and nothing is thrown. Which rules apply depends on the expense kind read from UgotavljanjeNorm.
 * Normirani mode requires E10 on row N, E70 and E70Sum to be empty, while Dejanski mode checks use
 * against the previous row's remainder and against column 8, and requires E70Sum to equal E850
 * plus E843 on the main form. A shared helper checks the period sequence first, and then a loop
 * checks each row.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Reads the inherited Root property and casts it, so this validator only works on a Root of
    /// this namespace's type; any other type throws InvalidCastException.
    /// </summary>
    class Att07aValidator : Validator
    {
        /// <summary>
        /// Used for fields that must stay empty in every mode.
        /// </summary>
        const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Used for fields that must stay empty only when the normed expense kind is selected.
        /// </summary>
        const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root) Root;
            // The Envelope.Body.DOD_DDPO chain is dereferenced without null checks, so each link
            // must already exist.
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            #region Norme

            // NullToZero counts a missing amount as 0, so only positive amounts fail these two
            // checks.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {

                if (NullToZero(att07a.N.E10) > 0)
                    att07a.N.AddPropertyError("E10", _mustBeNullNorm);

                if (NullToZero(att07a.E70Sum) > 0)
                    att07a.AddPropertyError("E70Sum", _mustBeNullNorm);

            }
            #endregion

            #region Att07a

            // These checks test for null rather than using NullToZero, so an explicit 0 also
            // counts as a filled field and is reported.
            if (att07a.N7.E10 != null) att07a.N7.AddPropertyError("E10", _mustBeNull);
            if (att07a.N6.E10 != null) att07a.N6.AddPropertyError("E10", _mustBeNull);
            if (att07a.N5.E10 != null) att07a.N5.AddPropertyError("E10", _mustBeNull);
            if (att07a.N4.E10 != null) att07a.N4.AddPropertyError("E10", _mustBeNull);
            if (att07a.N3.E10 != null) att07a.N3.AddPropertyError("E10", _mustBeNull);
            if (att07a.N2.E10 != null) att07a.N2.AddPropertyError("E10", _mustBeNull);
            if (att07a.N1.E10 != null) att07a.N1.AddPropertyError("E10", _mustBeNull);
            if (att07a.N.E20 != null) att07a.N.AddPropertyError("E20", _mustBeNull);
            if (att07a.N7.E30 != null) att07a.N7.AddPropertyError("E30", _mustBeNull);
            if (att07a.N6.E30 != null) att07a.N6.AddPropertyError("E30", _mustBeNull);
            if (att07a.N5.E30 != null) att07a.N5.AddPropertyError("E30", _mustBeNull);
            if (att07a.N4.E30 != null) att07a.N4.AddPropertyError("E30", _mustBeNull);
            if (att07a.N3.E30 != null) att07a.N3.AddPropertyError("E30", _mustBeNull);
            if (att07a.N2.E30 != null) att07a.N2.AddPropertyError("E30", _mustBeNull);
            if (att07a.N1.E30 != null) att07a.N1.AddPropertyError("E30", _mustBeNull);
            if (att07a.N.E30 != null) att07a.N.AddPropertyError("E30", _mustBeNull);
            if (att07a.N.E40 != null) att07a.N.AddPropertyError("E40", _mustBeNull);
            // The periods are compared only when both bounds are present; a row missing one bound
            // is caught by the completeness checks in the loop. The error is attached to
            // PeriodStart even when only the end date differs.
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null
                && (att07a.N.PeriodStart != ddpo.PeriodStart || att07a.N.PeriodEnd != ddpo.PeriodEnd))
            {
                att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }
            // Row order matters: N7 comes first and N last, so rows[i - 1] is always the period
            // just before row i.
            INPeriodRow[] rows = { att07a.N7, att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };
            NPeriodValidationHelper.ValidatePeriods(rows, ErrorType.Critical, att07a, 72, 2005, ddpo.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                Att07a.PeriodAtt07aData row = (Att07a.PeriodAtt07aData)rows[i];

                #region Norma

                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                {

                    // N7 has no predecessor and is skipped. For example, if N3.E80 is 5 and N2.E70
                    // is 1, the error lands on N2.E70.
                    if (i > 0)
                    {
                        // Ostanek je neničelen in prišlo je do koriščenja olajšave
                        Att07a.PeriodAtt07aData prevRow = (Att07a.PeriodAtt07aData)rows[i - 1];
                        if (NullToZero(prevRow.E80) > 0 && NullToZero(row.E70) > 0)
                        {
                            row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                        }
                    }
                }
                else
                {
                    // In normed mode any positive use in any row is rejected, row by row, in
                    // addition to the E70Sum check above.
                    if (NullToZero(row.E70) > 0)
                        row.AddPropertyError("E70", _mustBeNullNorm);
                }
                #endregion

                // Only PeriodEnd, E10 to E55 and E70 count as data here, so a row holding only E60
                // or E80 needs no dates.
                if (row.PeriodStart == null && (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null ||
                    row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null))
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                if (row.PeriodEnd == null && (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null ||
                    row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null))
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");


                // For example, E60 = 100 with E70 = 120 fails, and a missing E60 counts as 0, so
                // any positive E70 then fails.
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski
                    && NullToZero(row.E70) > NullToZero(row.E60))
                    row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");

                // The sign checks cover E10, E20, E30, E55, E60, E70 and E80; E40 and E50 are not
                // checked for sign.
                if (row.E10 < 0 && row.E10 != null)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen");

                if (row.E20 < 0 && row.E20 != null)
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen");

                if (row.E30 < 0 && row.E30 != null)
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen");

                if (row.E55 < 0 && row.E55 != null)
                    row.AddPropertyError("E55", "Podatek ne sme biti negativen");

                if (row.E60 < 0 && row.E60 != null)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen");

                if (row.E70 < 0 && row.E70 != null)
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen");

                if (row.E80 < 0 && row.E80 != null)
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen");
            }

            #endregion

            // Preveri, če se vsota popravka davka ujema
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski
                && NullToZero(att07a.E70Sum) != (NullToZero(ddpo.E850) + NullToZero(ddpo.E843)))
            {
                // ddpo.Att07a is the same object as att07a. For example, E850 = 30 and E843 = 20
                // require E70Sum = 50, and missing values count as 0.
                ddpo.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak znesku v vrstici 15.6 na osnovnem obrazcu.");
            }
        }
    }
}
