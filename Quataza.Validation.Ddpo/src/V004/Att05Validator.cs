/*
 * Validates attachment Att05 of a DDPO V004 return against the main return fields and across its
 * own twelve period rows. ValidateInternal reads the attachment from the Root envelope and runs
 * its checks in sequence. It checks row N on its own, then cross-checks it against E790, E820 and
 * the return period. It then passes rows N11..N to NPeriodValidationHelper.ValidatePeriods,
 * compares the earlier rows' E10 total with E95 and runs per-row checks. Problems are recorded
 * only through AddPropertyError on the row or attachment, and nothing is returned.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att05Validator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Assigned near the start of each ValidateInternal call, so it holds the current document
        /// only during and after that call.
        /// </summary>
        private DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Classes.Ddpo.V004.Att05 attachment = root.Envelope.Body.DOD_DDPO.Att05;

            ddpo = root.Envelope.Body.DOD_DDPO;

            // HasValue means a stored zero also counts as filled, so row N must leave E20, E35 and
            // E50 entirely empty.
            if (attachment.N.E20.HasValue)
            {
                attachment.N.AddPropertyError("E20", _mustBeNull);
            }

            if (attachment.N.E35.HasValue)
            {
                attachment.N.AddPropertyError("E35", _mustBeNull);
            }

            if (attachment.N.E50.HasValue)
            {
                attachment.N.AddPropertyError("E50", _mustBeNull);
            }

            // Applies only when AssessmentOfTaxType is None and the ownership-change flag is not
            // set; NullToZero makes a missing E10 equal to an E790 of 0.
            if (ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.None
            && attachment.ChangeOfOwnership50 != true
            && NullToZero((decimal?)attachment.N.E10) != NullToZero((decimal?)ddpo.E790))
            {
                ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna", WarningForBackEndAndErrorForOther);
            }

            // Nulls on either side count as zero, so both empty passes and 0 against null passes.
            if (NullToZero((decimal?)attachment.E50Sum) != NullToZero((decimal?)ddpo.E820))
            {
                ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // Runs only when both dates of row N are present; a mismatch in either date is
            // reported on PeriodStart.
            if (attachment.N.PeriodStart != null
                && attachment.N.PeriodEnd != null
                && (attachment.N.PeriodStart != ddpo.PeriodStart
                || attachment.N.PeriodEnd != ddpo.PeriodEnd))
            {
                attachment.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            // Rows are ordered from oldest (N11) to current (N); the loop below relies on this
            // order, treating periods[i - 1] as the row before periods[i].
            INPeriodRow[] periods = new INPeriodRow[]{
                attachment.N11,
                attachment.N10,
                attachment.N9,
                attachment.N8,
                attachment.N7,
                attachment.N6,
                attachment.N5,
                attachment.N4,
                attachment.N3,
                attachment.N2,
                attachment.N1,
                attachment.N
                };

            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, attachment, 99999, 2000, ddpo.PeriodEnd);

            // Totals E10 over N11..N1 only, leaving out the current row N, with empty values
            // counted as zero.
            decimal takenFromPreviousYear1 = 0;
            takenFromPreviousYear1 += NullToZero(attachment.N11.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N10.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N9.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N8.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N7.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N6.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N5.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N4.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N3.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N2.E10);
            takenFromPreviousYear1 += NullToZero(attachment.N1.E10);

            // When E95 is positive, E35Sum must reach the smaller of that total and E95. For
            // example, E95 = 100 with a total of 60 needs E35Sum ≥ 60, while a total of 150 needs
            // E35Sum ≥ 100.
            if (NullToZero(ddpo.E95) > 0)
            {
                if (takenFromPreviousYear1 < NullToZero(ddpo.E95))
                {
                    if (attachment.E35Sum < takenFromPreviousYear1)
                    {
                        attachment.AddPropertyError("E35Sum", "Če je 2.10 obračuna večje od vsote za n-11..n-1 v stolpcu 2, vsota v koloni 5 ne sme biti manjša od te vsote", WarningForBackEndAndErrorForOther);
                    }
                }
                else
                {
                    if (attachment.E35Sum < ddpo.E95)
                    {
                        attachment.AddPropertyError("E35Sum", "V znesku iz zap. 2.10 obračuna morate zmanjšati nepokrite davčne zgube iz preteklih let v Prilogi 5 (stolpec 5)", WarningForBackEndAndErrorForOther);
                    }
                }
            }

            for (int i = 0; i < periods.Length; i++)
            {
                Classes.Ddpo.V004.Att05.PeriodAtt05Data row = (Classes.Ddpo.V004.Att05.PeriodAtt05Data)periods[i];

                // N11 has no earlier row, so this check starts at the second row. A positive E60
                // in the earlier row forbids a positive E50 in this one.
                if (i > 0)
                {
                    Classes.Ddpo.V004.Att05.PeriodAtt05Data pre = (Classes.Ddpo.V004.Att05.PeriodAtt05Data)periods[i - 1];
                    if (NullToZero(pre.E60) > 0 && NullToZero(row.E50) > 0)
                    {
                        row.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
                    }
                }

                // Filling PeriodEnd or any of E10, E20, E30, E35 or E50 requires PeriodStart; E40
                // and E60 are not part of this test.
                if (!(row.PeriodEnd == null && row.E10 == null && row.E20 == null && row.E30 == null && row.E35 == null && row.E50 == null)
                    && row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }

                // Mirrors the previous check: PeriodStart or any of the same amounts requires
                // PeriodEnd.
                if (!(row.PeriodStart == null && row.E10 == null && row.E20 == null && row.E30 == null && row.E35 == null && row.E50 == null)
                    && row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }

                // With an ownership change, a row carrying a positive E10, E20, E35 or E50 may not
                // have either date after 31.12.2004. E30 and E40 amounts do not trigger this. A
                // null amount compares as false and so never triggers it. For example, PeriodStart
                // 1.1.2005 with E10 = 5 flags PeriodStart.
                if (ddpo.Att05.ChangeOfOwnership50)
                {
                    if (row.PeriodStart != null && row.PeriodStart.Value > (new DateTime(2004, 12, 31))
                        && (row.E10 > 0
                        || row.E20 > 0
                        || row.E35 > 0
                        || row.E50 > 0)
                        )
                    {
                        row.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
                    }

                    if (row.PeriodEnd != null && row.PeriodEnd.Value > new DateTime(2004, 12, 31)
                        && (row.E10 > 0
                        || row.E20 > 0
                        || row.E35 > 0
                        || row.E50 > 0)
                        )
                    {
                        row.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le podatki za obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
                    }
                }

                // Nulls count as zero here, so E50 = 10 with an empty E40 is reported.
                if (NullToZero(row.E50) > NullToZero(row.E40))
                {
                    row.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);
                }

                // Lifted comparisons are false for null, so empty fields are never reported as
                // negative; E20 and E30 are not checked for sign.
                if (row.E10 < 0) { row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if (row.E35 < 0) { row.AddPropertyError("E35", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if (row.E40 < 0) { row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if (row.E50 < 0) { row.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if (row.E60 < 0) { row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
            }
        }
    }
}
