/*
 * Checks the Att07b attachment of a DOD_DDPO form and records each problem with AddPropertyError
 * on the attachment or on the row it concerns, without changing any values. It first applies
 * attachment-level rules: ReliefType must be Relief00, columns E10, E20, E30 and E40 must be empty
 * in the listed rows, and E70Sum must either match E846 or stay empty, depending on VrstaOdhodkov.
 * It then passes the eight rows, ordered N7 through N, to NPeriodValidationHelper. Finally it
 * loops over the same rows for date, completeness, cross-row and sign rules.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using System;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V009
{
    class Att07bValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        /// <summary>
        /// Every check runs and none returns early, so a row can collect several errors on the same
        /// property.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;

            Att07b att = root.Envelope.Body.DOD_DDPO.Att07b;
            DOD_DDPO data = root.Envelope.Body.DOD_DDPO;

            // Any relief type other than Relief00 is rejected, and the message says new reliefs
            // cannot be claimed for returns from 2012 onward.
            if (att.ReliefType != Att07b.ReliefTypeEnum.Relief00) att.AddPropertyError("ReliefType", "Za obračune od leta 2012 dalje ni več možno uveljavljanje novih olajšav");

            // start of 01.01.2006

            if (att.N7.E10 != null) att.N7.AddPropertyError("E10", _mustBeNull);
            if (att.N6.E10 != null) att.N6.AddPropertyError("E10", _mustBeNull);
            if (att.N5.E10 != null) att.N5.AddPropertyError("E10", _mustBeNull);
            if (att.N4.E10 != null) att.N4.AddPropertyError("E10", _mustBeNull);
            if (att.N3.E10 != null) att.N3.AddPropertyError("E10", _mustBeNull);
            if (att.N2.E10 != null) att.N2.AddPropertyError("E10", _mustBeNull);
            if (att.N1.E10 != null) att.N1.AddPropertyError("E10", _mustBeNull);
            if (att.N.E10 != null) att.N.AddPropertyError("E10", _mustBeNull);

            // E20 and E40 must be empty only in row N, while E10 and E30 must be empty in all
            // eight rows.
            if (att.N.E20 != null) att.N.AddPropertyError("E20", _mustBeNull);

            // end of 01.01.2006
            // start of 01.01.2008

            if (att.N7.E30 != null) att.N7.AddPropertyError("E30", _mustBeNull);
            if (att.N6.E30 != null) att.N6.AddPropertyError("E30", _mustBeNull);
            if (att.N5.E30 != null) att.N5.AddPropertyError("E30", _mustBeNull);
            if (att.N4.E30 != null) att.N4.AddPropertyError("E30", _mustBeNull);
            if (att.N3.E30 != null) att.N3.AddPropertyError("E30", _mustBeNull);
            if (att.N2.E30 != null) att.N2.AddPropertyError("E30", _mustBeNull);
            if (att.N1.E30 != null) att.N1.AddPropertyError("E30", _mustBeNull);
            if (att.N.E30 != null) att.N.AddPropertyError("E30", _mustBeNull);

            if (att.N.E40 != null) att.N.AddPropertyError("E40", _mustBeNull);

            // end of 01.01.2008

            if (data.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // Under Dejanski the total used relief must equal E846, with nulls counted as
                // zero, so a null E70Sum against a null E846 passes, while E70Sum 100 against E846
                // 90 fails.
                if (NullToZero(att.E70Sum) != NullToZero(data.E846)) att.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.");
            }
            else
            {
                // In the other case only a positive total is an error, and zero or null passes.
                if (this.NullToZero(att.E70Sum) > 0) att.AddPropertyError("E70Sum", _mustBeNullNorm);
            }

            // The check fires only when both dates of row N are present and either one differs
            // from the return period; a row N with a missing date is left to the completeness
            // checks below.
            if (att.N.PeriodStart != null && att.N.PeriodEnd != null && (att.N.PeriodStart != data.PeriodStart || att.N.PeriodEnd != data.PeriodEnd)) att.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            // The order from N7 to N matters because the loop below treats rows[i - 1] as the row
            // preceding rows[i].
            INPeriodRow[] rows = new INPeriodRow[8] { att.N7, att.N6, att.N5, att.N4, att.N3, att.N2, att.N1, att.N };

            // Period rules shared with other attachments are delegated here, and the numeric
            // arguments are passed through unchanged.
            NPeriodValidationHelper.ValidatePeriods(rows, this.WarningForBackEndAndErrorForOther, att, 72, 2006, data.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                Att07b.PeriodAtt07bData row = (Att07b.PeriodAtt07bData)rows[i];

                if (row.PeriodStart != null)
                {
                    DateTime pStart = row.PeriodStart.Value;

                    // Only the year is compared, so 2011-12-31 passes and 2012-01-01 fails.
                    if (pStart.Year > 2011) row.AddPropertyError("PeriodStart", "Vnos je možen le za obdobja do konca leta 2011");
                }

                if (data.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                {
                    if (i > 0)
                    {
                        Att07b.PeriodAtt07bData previusRow = (Att07b.PeriodAtt07bData)rows[i - 1];

                        // A remainder above zero in the preceding row blocks any use of relief in
                        // this row; for example, N3.E80 = 50 with N2.E70 = 10 marks N2.E70, and
                        // row N7 has no predecessor, so it is skipped.
                        if (this.NullToZero(previusRow.E80) > 0 && this.NullToZero(row.E70) > 0) row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                    }
                }

                // If any value other than PeriodStart is filled, PeriodStart is required, so a row
                // with only PeriodEnd set fails here but passes the next check.
                if (!
                    (row.PeriodEnd == null
                    && row.E10 == null
                    && row.E20 == null
                    && row.E30 == null
                    && row.E40 == null
                    && row.E50 == null
                    && row.E55 == null
                    && row.E70 == null
                )) if (row.PeriodStart == null) row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                // This mirrors the previous rule for PeriodEnd, and a completely empty row raises
                // neither error.
                if (!(
                    row.PeriodStart == null
                    && row.E10 == null
                    && row.E20 == null
                    && row.E30 == null
                    && row.E40 == null
                    && row.E50 == null
                    && row.E55 == null
                    && row.E70 == null
                )) if (row.PeriodEnd == null) row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                if (data.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                {
                    // Under Dejanski the used relief may not exceed the available amount, so E70 =
                    // 120 with E60 = 100 fails, with nulls counted as zero.
                    if (this.NullToZero(row.E70) > this.NullToZero(row.E60)) row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");
                }
                else
                {
                    if (this.NullToZero(row.E70) > 0) row.AddPropertyError("E70", _mustBeNullNorm);
                }

                // The null test is needed because a lifted comparison with null yields false,
                // which would otherwise flag every empty field as negative.
                if (!(row.E10 >= 0) && row.E10 != null) row.AddPropertyError("E10", "Podatek ne sme biti negativen");
                if (!(row.E20 >= 0) && row.E20 != null) row.AddPropertyError("E20", "Podatek ne sme biti negativen");
                if (!(row.E30 >= 0) && row.E30 != null) row.AddPropertyError("E30", "Podatek ne sme biti negativen");
                if (!(row.E55 >= 0) && row.E55 != null) row.AddPropertyError("E55", "Podatek ne sme biti negativen");
                if (!(row.E60 >= 0) && row.E60 != null) row.AddPropertyError("E60", "Podatek ne sme biti negativen");
                if (!(row.E70 >= 0) && row.E70 != null) row.AddPropertyError("E70", "Podatek ne sme biti negativen");
                if (!(row.E80 >= 0) && row.E80 != null) row.AddPropertyError("E80", "Podatek ne sme biti negativen");
            }
        }
    }
}
