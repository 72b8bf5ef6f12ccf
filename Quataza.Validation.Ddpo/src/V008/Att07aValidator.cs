/*
 * Checks the Att07a attachment of a DDPO return and records each broken rule as a property error
 * on the row or attachment that holds the field; it never returns early, so one pass can report
 * many errors. ValidateInternal reads the return and its attachment from Root. It then runs its
 * rules in a fixed order: fields that must stay empty, row N's period against the return's period,
 * the shared period checks in NPeriodValidationHelper over rows N7 to N, per-row rules, and
 * finally the usage total against the main form. The expense kind in
 * UgotavljanjeNorm.VrstaOdhodkov decides which usage rules apply.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validation.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V008
{
    class Att07aValidator : Validations.Common.Validator
    {
        /// <summary>
        /// Message meaning the field must be empty, used where any value at all is rejected.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Message used where a value is rejected because the return uses normed costs.
        /// </summary>
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            // Root must hold a V008 Root; the cast throws InvalidCastException otherwise, and the
            // chain on the next line assumes Envelope and Body are present.
            Root root = (Root)Root;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
            var att07a = ddpo.Att07a;

            #region Properties Validation

            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att07a.N.E10) > 0)
                {
                    att07a.N.AddPropertyError("E10", _mustBeNullNorm);
                }

                if (NullToZero(att07a.E70Sum) > 0)
                {
                    att07a.AddPropertyError("E70Sum", _mustBeNullNorm);
                }
            }



            #region Polji E10 in E30 v vrsticah N-1 do N-7 ter polja E20, E30 in E40 v vrstici N morajo biti prazna

            // Each row's E10 and E30, and row N's E20 and E40, are rejected when set at all, even
            // to zero. This differs from the checks above, which only reject amounts above zero.
            if (att07a.N7.E10 != null)
            {
                att07a.N7.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N6.E10 != null)
            {
                att07a.N6.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N5.E10 != null)
            {
                att07a.N5.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N4.E10 != null)
            {
                att07a.N4.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N3.E10 != null)
            {
                att07a.N3.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N2.E10 != null)
            {
                att07a.N2.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N1.E10 != null)
            {
                att07a.N1.AddPropertyError("E10", _mustBeNull);
            }
            if (att07a.N.E20 != null)
            {
                att07a.N.AddPropertyError("E20", _mustBeNull);
            }

            if (att07a.N7.E30 != null)
            {
                att07a.N7.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N6.E30 != null)
            {
                att07a.N6.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N5.E30 != null)
            {
                att07a.N5.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N4.E30 != null)
            {
                att07a.N4.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N3.E30 != null)
            {
                att07a.N3.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N2.E30 != null)
            {
                att07a.N2.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N1.E30 != null)
            {
                att07a.N1.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N.E30 != null)
            {
                att07a.N.AddPropertyError("E30", _mustBeNull);
            }

            if (att07a.N.E40 != null)
            {
                att07a.N.AddPropertyError("E40", _mustBeNull);
            }

            #endregion

            #region Stavka N mora imeti enako obdobje kot DDPO

            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null)
            {
                if (att07a.N.PeriodStart != ddpo.PeriodStart || att07a.N.PeriodEnd != ddpo.PeriodEnd)
                {
                    att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
                }
            }

            #endregion

            // The order runs from N7 to N, so rows[i - 1] is the row just before rows[i] in this
            // list. The carry-over check in the loop depends on this order.
            INPeriodRow[] rows = { att07a.N7, att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };
            NPeriodValidationHelper.ValidatePeriods(rows, ErrorType.Critical, att07a, 72, 2005, ddpo.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            { 
                // The cast relies on each row being an Att07a.PeriodAtt07aData; any other
                // INPeriodRow would throw InvalidCastException.
                var row = (Att07a.PeriodAtt07aData)rows[i];

                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                { 
                    //If the previous row still has a remainder, this row cannot have any usage
                    if (i > 0)
                    {
                        var prevRow = (Att07a.PeriodAtt07aData)rows[i - 1];
                        // Example: if N3.E80 is 5 and N2.E70 is 1, N2 gets the error. If N3.E80 is
                        // 0, N2 may show usage. The first row, N7, has no earlier row and is never
                        // checked here.
                        if (NullToZero(prevRow.E80) > 0 && NullToZero(row.E70) > 0)
                        {
                            row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                        }
                    }
                }
                else
                {
                    if (NullToZero(row.E70) > 0)
                    {
                        row.AddPropertyError("E70", _mustBeNullNorm);
                    }
                }

                // A row that has any of these fields filled must also have its start date. The
                // next check asks the same for the end date. E60 and E80 are not in either list,
                // so they alone do not trigger these checks.
                if (row.PeriodStart == null && (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null))
                {
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                }

                if (row.PeriodEnd == null && (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null))
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                }
                // The usage in E70 may not exceed E60 for actual costs. Example: E60 empty and E70
                // of 10 gives 10 > 0, which is an error. A row can get this error and the
                // carry-over error on E70 in the same pass.
                if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && NullToZero(row.E70) > NullToZero(row.E60))
                {
                    row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");
                }
                // Negative amounts are flagged one field at a time. E40 and E50 are not part of
                // this list.
                if (row.E10 < 0 && row.E10 != null)
                {
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen");
                }
                if (row.E20 < 0 && row.E20 != null)
                {
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen");
                }
                if (row.E30 < 0 && row.E30 != null)
                {
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen");
                }
                if (row.E55 < 0 && row.E55 != null)
                {
                    row.AddPropertyError("E55", "Podatek ne sme biti negativen");
                }
                if (row.E60 < 0 && row.E60 != null)
                {
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen");
                }
                if (row.E70 < 0 && row.E70 != null)
                {
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen");
                }
                if (row.E80 < 0 && row.E80 != null)
                {
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen");
                }
            }

            #endregion

            #region Suma koriščenja se mora ujemati z vrednostmi v osnovnem obrazcu

            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // For actual costs, the attachment's usage total must equal E850 plus E843 from
                // the main form. Example: E850 of 100 and E843 of 20 need an E70Sum of 120. An
                // empty E70Sum passes only when both of those fields are empty or add up to zero.
                if (!(NullToZero(att07a.E70Sum) == NullToZero(ddpo.E850) + NullToZero(ddpo.E843)))
                {
                    ddpo.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak znesku v vrstici 15.6 na osnovnem obrazcu.");
                }
            }

            #endregion
        }
    }
}
