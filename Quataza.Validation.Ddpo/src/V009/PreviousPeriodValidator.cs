/*
 * Cross-checks the current V009 DOD_DDPO document against earlier documents that DocumentManager
 * returns for the same tax payer, keeping only those whose economic zone equals the current one.
 * ValidateInternal fetches that list and picks either a document for one specific earlier year or
 * the one ending the day before the current period starts. It passes each chosen document's
 * PreviousPeriodsData to ValidatePeriod2006, ValidatePrevPeriod or ValidatePrevAtt18. Those
 * helpers compare carried-over amounts per period row with the earlier values and record problems
 * through AddPropertyError or AddObjectError on the document, an attachment or a row, so a failed
 * rule never throws. Both period dates must be set before any comparison runs.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Runs as a Validator whose Root must be a Quataza.Classes.Ddpo.V009.Root; any other root type
    /// makes the cast in ValidateInternal throw InvalidCastException.
    /// </summary>
    class PreviousPeriodValidator : Validator
    {
        /// <summary>
        /// Runs in three stages: an optional check for periods starting before 2009, then a lookup
        /// of the immediately preceding period with the attachment checks, then the Att18 check.
        /// Each lookup loop scans the whole list and keeps overwriting its variable, so when
        /// several earlier documents fit, the last one in the list wins.
        /// </summary>
        public override void ValidateInternal()
        {
            // All checks below read from and put errors on this body object.
            DOD_DDPO ddpo = ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is no previous period to compare with.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;
            // The list is fetched once and shared by every loop below, and each loop filters it
            // again by its own period dates and by economic zone.
            var otherPeriods = DocumentManager.GetSendDocumentsForTaxSubject(this.Root.GetEdpTaxPayer().Item);

            // The E690/E700 limits apply only when the current period starts before 2009 and at
            // least one of those two fields is filled in.
            if (ddpo.PeriodStart.Value.Year < 2009)
            {
                if (ddpo.E690 != null || ddpo.E700 !=null)
                {
                    // A null result here means no document ending in 2006 was found in the same
                    // zone.
                    PreviousPeriodsData per2006Data = null;
                    foreach (var root in otherPeriods)
                    {
                        // Any document whose period ends in 2006 qualifies, whatever its start
                        // date.
                        if (root.GetPeriodEnd().Year == 2006 && root.GetEconomicZone() == Root.GetEconomicZone())
                            per2006Data = root.GetPreviousPeriodsData();
                    }

                    PreviousPeriodsData per2007Data = null;
                    foreach (var root in otherPeriods)
                    {
                        // This takes the year before the current period's end year rather than a
                        // fixed 2007. For a period ending in 2008 it looks for a document ending
                        // in 2007. For one ending in 2007 it looks for 2006, so it can pick the
                        // same document as per2006Data.
                        if (root.GetPeriodEnd().Year == ddpo.PeriodEnd.Value.Year - 1 && root.GetEconomicZone() == Root.GetEconomicZone())
                            per2007Data = root.GetPreviousPeriodsData();
                    }

                    // One of the two earlier documents is enough to call the helper, but
                    // ValidatePeriod2006 checks nothing unless per2006Data is present.
                    if (per2006Data != null || per2007Data != null)
                    {
                        ValidatePeriod2006(ddpo, per2006Data, per2007Data);
                    }
                    else
                    {
                        // With neither earlier document found, an error is recorded on E690 in
                        // place of the comparison.
                        ddpo.AddPropertyError("E690", "Ne najdem podatkov za pretekla leta, kontrola ni možna");
                    }
                }
            }

            // The preceding-period and Att18 checks run for every document with both dates,
            // independent of the pre-2009 branch above.
            if (ddpo.PeriodStart.Value != null)
            {
                // The preceding period is the one ending the day before the current start. For
                // example, a start of 2020-01-01 looks for an earlier document whose GetPeriodEnd
                // equals 2019-12-31 exactly.
                DateTime prevPeriodEnd = ddpo.PeriodStart.Value.AddDays(-1);
                // Stays null when no earlier document ends on that exact date, and every later
                // step treats null as no preceding document.
                PreviousPeriodsData prevPeriodData = null;
                
                foreach (var root in otherPeriods)
                {
                    if (root.GetPeriodEnd() == prevPeriodEnd && root.GetEconomicZone() == Root.GetEconomicZone())
                        prevPeriodData = root.GetPreviousPeriodsData();
                }


                // All attachment comparisons are skipped when no document ends right before the
                // current period.
                if (prevPeriodData != null)
                {
                    ValidatePrevPeriod(ddpo, prevPeriodData);
                }

                // The Att18 check is needed when this document encloses Att18 or when the
                // preceding document carries Att18 period values.
                if (ddpo.EnclosedAtt18
                    || (prevPeriodData != null
                        && prevPeriodData.PeriodsOfAtt18Values != null
                        && prevPeriodData.PeriodsOfAtt18Values.Length > 0))
                {
                    // Reused for each candidate in the loop and only meaningful inside it.
                    PreviousPeriodsData prevAtt18PeriodData = null;
                    List<PreviousPeriodsData> listOfList18 = new List<PreviousPeriodsData>();
                    foreach (var root in otherPeriods)
                    {
                        // Every document ending after 2007 in the same zone is a candidate, not
                        // only the preceding one, so values from several earlier years can be
                        // collected.
                        if (root.GetPeriodEnd().Year > 2007 && root.GetEconomicZone() == this.Root.GetEconomicZone())
                        {
                            prevAtt18PeriodData = root.GetPreviousPeriodsData();
                            // A candidate is kept only when the preceding document also has Att18
                            // values. So when the current document encloses Att18 but the
                            // preceding one has none, the list stays empty and ValidatePrevAtt18
                            // records nothing.
                            if (prevAtt18PeriodData != null
                                && prevAtt18PeriodData.PeriodsOfAtt18Values != null
                                && prevPeriodData != null
                                && prevPeriodData.PeriodsOfAtt18Values != null
                                && prevPeriodData.PeriodsOfAtt18Values.Length > 0)
                            {
                                listOfList18.Add(prevAtt18PeriodData);
                            }
                        }
                    }
                    // Called even with an empty list; the helper itself returns without effect in
                    // that case.
                    ValidatePrevAtt18(ddpo, listOfList18);
                }
            }
        }

        /// <summary>
        /// Bounds E690 and E700 by att3aPppi from the 2006 document. Nothing is checked when
        /// per2006Data is null or its att3aPppi is null.
        /// </summary>
        private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data, PreviousPeriodsData per2007Data)
        {
            if (per2006Data != null)
            {
                // preverimo obračune za ljeta 2006 in 2007
                if (per2006Data.att3aPppi != null)
                {
                    // The list is fetched again here to test which full-year documents exist.
                    var otherPeriods = DocumentManager.GetSendDocumentsForTaxSubject(this.Root.GetEdpTaxPayer().Item);

                    // These flags decide between the combined limit (both years present) and the
                    // single 2006 limit.
                    bool is2006 = false;
                    bool is2007 = false;
                    foreach (var root in otherPeriods)
                    {
                        // A 2006 document counts when it starts in 2006 and ends on 31 December
                        // 2006; the start month and day are not checked.
                        if (root.GetPeriodStart().Year == 2006 && root.GetPeriodEnd().Year == 2006 && root.GetPeriodEnd().Month == 12 && root.GetPeriodEnd().Day == 31 && root.GetEconomicZone() == Root.GetEconomicZone())
                            is2006 = true;
                    }
                    foreach (var root in otherPeriods)
                    {
                        // A 2007 document must span exactly 1 January to 31 December 2007.
                        if (root.GetPeriodStart().Year == 2007 && root.GetPeriodStart().Month == 1 && root.GetPeriodStart().Day == 1 && root.GetPeriodEnd().Year == 2007 && root.GetPeriodEnd().Month == 12 && root.GetPeriodEnd().Day == 31 && root.GetEconomicZone() == Root.GetEconomicZone())
                            is2007 = true;
                    }

                    // Both full years must exist for the limit to account for what the 2007
                    // document already used.
                    if (is2006 && is2007)
                    {
                        // The limit is the 2006 att3aPppi minus the 2007 Field11dot1. For example,
                        // 1000 minus 300 gives 700, so an E690 of 800 is flagged while 700 passes.
                        // Without a per2007Data the subtraction uses 0.
                        decimal maxValue = NullToZero(per2006Data.att3aPppi) - (per2007Data != null ? NullToZero(per2007Data.Field11dot1) : 0);

                        // The same maxValue bounds E690 and E700 separately, not their sum.
                        if (NullToZero(ddpo.E690) > maxValue)
                        {
                            ddpo.AddPropertyError("E690", string.Format("Znesek 11.1 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: {0}", maxValue));
                        }
                        if (NullToZero(ddpo.E700) > maxValue)
                        {
                            ddpo.AddPropertyError("E700", string.Format("Znesek 11.2 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: {0}", maxValue));
                        }
                    }
                    else
                    {
                        // Otherwise each field is compared with att3aPppi itself, E690 only when
                        // IsAtt3a15 is set and E700 only when IsAtt3a16 is set. The next pair of
                        // nested ifs is a separate statement, so the E700 check does not depend on
                        // IsAtt3a15.
                        if (per2006Data.IsAtt3a15)
                        if (NullToZero(ddpo.E690) > per2006Data.att3aPppi && per2006Data.att3aPppi != null)
                        {
                            // The message carries the att3aPppi amount so the user sees the limit
                            // that was exceeded.
                            ddpo.AddPropertyError("E690", string.Format("Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi));
                        }
                        if (per2006Data.IsAtt3a16)
                        if (NullToZero(ddpo.E700) > per2006Data.att3aPppi && per2006Data.att3aPppi != null)
                        {
                            ddpo.AddPropertyError("E700", string.Format("Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs one block for each of the five attachments Att05, Att06a, Att07a, Att07b and Att09,
        /// following one pattern. When the attachment is enclosed, each row's carried amount is
        /// matched against the previous document's period values, and older rows must be empty if
        /// the previous document had none. When it is not enclosed, the previous document must have
        /// had no positive value. Att05 is checked only for periods starting before 2018 and Att06a
        /// only for periods ending after 2008; the other three are always checked.
        /// </summary>
        private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
        {
            if (ddpo.PeriodStart.Value.Year < 2018)
            {
                if (ddpo.EnclosedAtt05)
                {
                    // The row comparison needs earlier Att05 values; the absence of values is
                    // handled by the branch that follows.
                    if (prevPerData != null
                        && prevPerData.PeriodsOfAtt05Values != null
                        && prevPerData.PeriodsOfAtt05Values.Length > 0
                        && ddpo.EnclosedAtt05)
                    {
                        // Visits the twelve rows N11 through N. Each row is cast to
                        // PeriodAtt05Data, so a row of any other type throws.
                        foreach (var att05Row in new INPeriodRow[] { ddpo.Att05.N11, ddpo.Att05.N10, ddpo.Att05.N9, ddpo.Att05.N8, ddpo.Att05.N7, ddpo.Att05.N6, ddpo.Att05.N5, ddpo.Att05.N4, ddpo.Att05.N3, ddpo.Att05.N2, ddpo.Att05.N1, ddpo.Att05.N })
                        {
                            var curVal = (Quataza.Classes.Ddpo.V009.Att05.PeriodAtt05Data)att05Row;
                            var found = false;
                            foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt05Values)
                            {
                                // A row matches an earlier value only when both start and end
                                // dates are equal.
                                if (curVal.PeriodStart == perValue.PeriodStart && curVal.PeriodEnd == perValue.PeriodEnd)
                                {
                                    found = true;
                                    // The carried E10 must equal the earlier PerValue. For
                                    // example, an E10 of 500 against an earlier 400 is flagged,
                                    // and the message shows 400.
                                    if (NullToZero(curVal.E10) != NullToZero(perValue.PerValue))
                                    {
                                        curVal.AddPropertyError("E10", string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: {0}", perValue.PerValue));
                                    }
                                }
                            }

                            // A filled E10 with no matching earlier period is an error, except on
                            // the row that starts on the current period's start, because that
                            // period cannot appear in the previous document.
                            if (!found && curVal != null && curVal.E10 != null && curVal.PeriodStart != ddpo.PeriodStart)
                            {
                                curVal.AddPropertyError("E10", "Ni enakega obdobja v prilogi 5 za preteklo obdobje obračuna");
                            }
                        }
                    }

                    if (prevPerData.PeriodsOfAtt05Values == null ||
                        prevPerData.PeriodsOfAtt05Values.Length == 0)
                    {
                        if (ddpo.EnclosedAtt05 && ddpo.Att05 != null)
                        {
                            // Tests only rows N8 through N1. The first non-null E10 stops further
                            // tests, and one object error is added no matter how many rows are
                            // filled.
                            var additAnyExists = false;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N8.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N7.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N6.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N5.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N4.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N3.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N2.E10 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att05.N1.E10 != null;
                            if (additAnyExists)
                            {
                                // The error goes on the attachment object, not on a row.
                                ddpo.Att05.AddObjectError("Ni podatkov v prilogi 5 za preteklo obdobje obračuna");
                            }
                        }
                    }
                    else
                    {
                        if (!ddpo.EnclosedAtt05)
                        {
                            bool exists = false;
                            // The loop does not stop early; any single value above zero sets
                            // exists.
                            foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt05Values)
                            {
                                if (NullToZero(perValue.PerValue) > 0)
                                {
                                    exists = true;
                                }
                            }
                            if (exists)
                            {
                                // The error goes on ddpo.Att05 even though this document does not
                                // enclose that attachment.
                                ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni");
                            }
                        }
                    }
                }
                else if (prevPerData != null
                    && prevPerData.PeriodsOfAtt05Values != null
                    && prevPerData.PeriodsOfAtt05Values.Length > 0)
                {
                    // Reached when this document does not enclose Att05 but the previous one had
                    // values. Values that are all zero or null allow dropping the attachment.
                    bool exists = false;
                    foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt05Values)
                    {
                        if (NullToZero(perValue.PerValue) > 0)
                        {
                            exists = true;
                        }
                    }
                    if (exists)
                    {
                        ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni");
                    }
                }
            }

            // Att06a uses the same pattern as Att05, with E30 as the carried amount and E20 as the
            // field tested in the older rows.
            if (ddpo.PeriodEnd.Value.Year > 2008)
            {
                if (ddpo.EnclosedAtt06a)
                {
                    if (prevPerData != null
                        && prevPerData.PeriodsOfAtt06aValues != null
                        && prevPerData.PeriodsOfAtt06aValues.Length > 0
                        && ddpo.EnclosedAtt06a)
                    {
                        // Visits the seven rows N6 through N. Each is cast to PeriodAtt06aData and
                        // matched by exact start and end dates.
                        foreach (var att06aRow in new INPeriodRow[] { ddpo.Att06a.N6, ddpo.Att06a.N5, ddpo.Att06a.N4, ddpo.Att06a.N3, ddpo.Att06a.N2, ddpo.Att06a.N1, ddpo.Att06a.N })
                        {
                            var curVal = (Quataza.Classes.Ddpo.V009.Att06a.PeriodAtt06aData)att06aRow;
                            var found = false;
                            foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt06aValues)
                            {
                                if (curVal.PeriodStart == perValue.PeriodStart && curVal.PeriodEnd == perValue.PeriodEnd)
                                {
                                    found = true;

                                    // For example, an E30 of 120 against an earlier 100 for the
                                    // same period is flagged with 100 in the message.
                                    if (NullToZero(curVal.E30) != NullToZero(perValue.PerValue))
                                    {
                                        curVal.AddPropertyError("E30", string.Format("Znesek neizkoriščenega dela olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščenega dela olajšave (stolpec 10) za isto obdobje priloge 6a prejšnjega obračuna: {0}", perValue.PerValue));
                                    }
                                }
                            }

                            // The row starting on the current period's start is exempt, as in
                            // Att05.
                            if (!found && curVal != null && curVal.E30 != null && curVal.PeriodStart != ddpo.PeriodStart)
                            {
                                curVal.AddPropertyError("E30", "Ni enakega obdobja v prilogi 6a za preteklo obdobje obračuna");
                            }
                        }
                    }

                    if (prevPerData.PeriodsOfAtt06aValues == null ||
                        prevPerData.PeriodsOfAtt06aValues.Length == 0)
                    {
                        if (ddpo.EnclosedAtt06a && ddpo.Att06a != null)
                        {
                            // Tests E20, not the compared E30, in rows N6 through N1.
                            var additAnyExists = false;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att06a.N6.E20 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att06a.N5.E20 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att06a.N4.E20 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att06a.N3.E20 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att06a.N2.E20 != null;
                            if (!additAnyExists)
                                additAnyExists = ddpo.Att06a.N1.E20 != null;

                            if (additAnyExists)
                            {
                                ddpo.Att06a.AddObjectError("Ni podatkov v prilogi 6a za preteklo obdobje obračuna");
                            }
                        }
                    }
                    else
                    {
                        if (!ddpo.EnclosedAtt06a)
                        {
                            bool exists = false;
                            foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt06aValues)
                            {
                                if (NullToZero(perValue.PerValue) > 0)
                                {
                                    exists = true;
                                }
                            }
                            if (exists)
                            {
                                ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni");
                            }
                        }
                    }
                }
                else if (prevPerData != null
                    && prevPerData.PeriodsOfAtt06aValues != null
                    && prevPerData.PeriodsOfAtt06aValues.Length > 0)
                {
                    // The Att06a attachment is not enclosed here, so any positive earlier value is
                    // reported.
                    bool exists = false;
                    foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt06aValues)
                    {
                        if (NullToZero(perValue.PerValue) > 0)
                        {
                            exists = true;
                        }
                    }
                    if (exists)
                    {
                        ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni");
                    }
                }
            }

            #region Att07a
            // Att07a is checked for every period. E20 is the carried amount compared per matching
            // period, and E10 is what the older-row test looks at.
            if (ddpo.EnclosedAtt07a)
            {
                if (prevPerData != null
                    && prevPerData.PeriodsOfAtt07aValues != null
                    && prevPerData.PeriodsOfAtt07aValues.Length > 0
                    && ddpo.EnclosedAtt07a)
                {
                    // Visits the eight rows N7 through N, each cast to PeriodAtt07aData.
                    foreach (var att07aRow in new INPeriodRow[] { ddpo.Att07a.N7, ddpo.Att07a.N6, ddpo.Att07a.N5, ddpo.Att07a.N4, ddpo.Att07a.N3, ddpo.Att07a.N2, ddpo.Att07a.N1, ddpo.Att07a.N })
                    {
                        var curVal = (Quataza.Classes.Ddpo.V009.Att07a.PeriodAtt07aData)att07aRow;
                        var found = false;
                        foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (curVal.PeriodStart == perValue.PeriodStart && curVal.PeriodEnd == perValue.PeriodEnd)
                            {
                                found = true;
                                // Both sides go through NullToZero before the comparison.
                                if (NullToZero(curVal.E20) != NullToZero(perValue.PerValue))
                                {
                                    curVal.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: {0}", perValue.PerValue));
                                }
                            }
                        }

                        // A filled E20 with no earlier match is an error, except on the row for
                        // the current period.
                        if (!found && curVal != null && curVal.E20 != null && curVal.PeriodStart != ddpo.PeriodStart)
                        {
                            curVal.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna");
                        }
                    }
                }

                if (prevPerData.PeriodsOfAtt07aValues == null ||
                    prevPerData.PeriodsOfAtt07aValues.Length == 0)
                {
                    if (ddpo.EnclosedAtt07a && ddpo.Att07a != null)
                    {
                        // Rows N7 through N1 are tested on E10, and one error covers them all.
                        var additAnyExists = false;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N7.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N6.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N5.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N4.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N3.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N2.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07a.N1.E10 != null;

                        if (additAnyExists)
                        {
                            ddpo.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna");
                        }
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt07a)
                    {
                        bool exists = false;
                        foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (NullToZero(perValue.PerValue) > 0)
                            {
                                exists = true;
                            }
                        }
                        if (exists)
                        {
                            ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
                        }
                    }
                }
            }
            else if (prevPerData != null
                && prevPerData.PeriodsOfAtt07aValues != null
                && prevPerData.PeriodsOfAtt07aValues.Length > 0)
            {
                // The Att07a attachment is missing here, so a positive earlier value means it was
                // dropped.
                bool exists = false;
                foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt07aValues)
                {
                    if (NullToZero(perValue.PerValue) > 0)
                    {
                        exists = true;
                    }
                }
                if (exists)
                {
                    ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
                }
            }

            #endregion

            #region Att07b
            // Att07b mirrors Att07a, with rows N7 through N cast to PeriodAtt07bData and the same
            // split between E20 and E10.
            if (ddpo.EnclosedAtt07b)
            {
                if (prevPerData != null
                    && prevPerData.PeriodsOfAtt07bValues != null
                    && prevPerData.PeriodsOfAtt07bValues.Length > 0
                    && ddpo.EnclosedAtt07b)
                {
                    foreach (var att07bRow in new INPeriodRow[] { ddpo.Att07b.N7, ddpo.Att07b.N6, ddpo.Att07b.N5, ddpo.Att07b.N4, ddpo.Att07b.N3, ddpo.Att07b.N2, ddpo.Att07b.N1, ddpo.Att07b.N })
                    {
                        var curVal = (Quataza.Classes.Ddpo.V009.Att07b.PeriodAtt07bData)att07bRow;
                        var found = false;
                        foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt07bValues)
                        {
                            if (curVal.PeriodStart == perValue.PeriodStart && curVal.PeriodEnd == perValue.PeriodEnd)
                            {
                                found = true;

                                // For example, an E20 of 0 against an earlier 250 for the same
                                // period is flagged, and the message shows 250.
                                if (NullToZero(curVal.E20) != NullToZero(perValue.PerValue))
                                {
                                    curVal.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: {0}", perValue.PerValue));
                                }
                            }
                        }

                        if (!found && curVal != null && curVal.E20 != null && curVal.PeriodStart != ddpo.PeriodStart)
                        {
                            curVal.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7b za preteklo obdobje obračuna");
                        }
                    }
                }

                if (prevPerData.PeriodsOfAtt07bValues == null ||
                    prevPerData.PeriodsOfAtt07bValues.Length == 0)
                {
                    if (ddpo.EnclosedAtt07b && ddpo.Att07b != null)
                    {
                        // Rows N7 through N1 are tested on E10.
                        var additAnyExists = false;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N7.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N6.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N5.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N4.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N3.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N2.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att07b.N1.E10 != null;
                        if (additAnyExists)
                        {
                            ddpo.Att07b.AddObjectError("Ni podatkov v prilogi 7b za preteklo obdobje obračuna");
                        }
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt07b)
                    {
                        bool exists = false;
                        foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt07bValues)
                        {
                            if (NullToZero(perValue.PerValue) > 0)
                            {
                                exists = true;
                            }
                        }
                        if (exists)
                        {
                            ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni");
                        }
                    }
                }
            }
            else if (prevPerData != null
                && prevPerData.PeriodsOfAtt07bValues != null
                && prevPerData.PeriodsOfAtt07bValues.Length > 0)
            {
                // Only a value above zero in an earlier Att07b blocks leaving the attachment out.
                bool exists = false;
                foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt07bValues)
                {
                    if (NullToZero(perValue.PerValue) > 0)
                    {
                        exists = true;
                    }
                }
                if (exists)
                {
                    ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni");
                }
            }
            #endregion

            #region Att09
            // Att09 is compared through the rows of its TableB, with E10 used both as the carried
            // amount and in the older-row test.
            if (ddpo.EnclosedAtt09)
            {
                if (prevPerData != null
                    && prevPerData.PeriodsOfAtt09Values != null
                    && prevPerData.PeriodsOfAtt09Values.Length > 0
                    && ddpo.EnclosedAtt09)
                {
                    // Visits the five rows N4 through N, each cast to TableBData.PeriodAtt09Data.
                    foreach (var att09Row in new INPeriodRow[] { ddpo.Att09.TableB.N4, ddpo.Att09.TableB.N3, ddpo.Att09.TableB.N2, ddpo.Att09.TableB.N1, ddpo.Att09.TableB.N })
                    {
                        var curVal = (Quataza.Classes.Ddpo.V009.Att09.TableBData.PeriodAtt09Data)att09Row;
                        var found = false;
                        foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt09Values)
                        {
                            if (curVal.PeriodStart == perValue.PeriodStart && curVal.PeriodEnd == perValue.PeriodEnd)
                            {
                                found = true;

                                if (NullToZero(curVal.E10) != NullToZero(perValue.PerValue))
                                {
                                    curVal.AddPropertyError("E10", string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku Neizkoriščeni del olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: {0}", perValue.PerValue));
                                }
                            }
                        }

                        // A filled E10 without an earlier match is an error, except on the row for
                        // the current period.
                        if (!found && curVal != null && curVal.E10 != null && curVal.PeriodStart != ddpo.PeriodStart)
                        {
                            curVal.AddPropertyError("E10", "Ni enakega obdobja v prilogi 9 za preteklo obdobje obračuna");
                        }
                    }
                }

                if (prevPerData.PeriodsOfAtt09Values == null ||
                    prevPerData.PeriodsOfAtt09Values.Length == 0)
                {
                    if (ddpo.EnclosedAtt09 && ddpo.Att09 != null)
                    {
                        // Only rows N4 through N1 of TableB are tested.
                        var additAnyExists = false;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att09.TableB.N4.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att09.TableB.N3.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att09.TableB.N2.E10 != null;
                        if (!additAnyExists)
                            additAnyExists = ddpo.Att09.TableB.N1.E10 != null;

                        if (additAnyExists)
                        {
                            ddpo.Att09.AddObjectError("Ni podatkov v prilogi 9 za preteklo obdobje obračuna");
                        }
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt09)
                    {
                        bool exists = false;
                        foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt09Values)
                        {
                            if (NullToZero(perValue.PerValue) > 0)
                            {
                                exists = true;
                            }
                        }
                        if (exists)
                        {
                            ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni");
                        }
                    }
                }
            }
            else if (prevPerData != null
                && prevPerData.PeriodsOfAtt09Values != null
                && prevPerData.PeriodsOfAtt09Values.Length > 0)
            {
                // A positive earlier Att09 value with no Att09 here records the error on
                // ddpo.Att09.
                bool exists = false;
                foreach (ValueInPeriod perValue in prevPerData.PeriodsOfAtt09Values)
                {
                    if (NullToZero(perValue.PerValue) > 0)
                    {
                        exists = true;
                    }
                }
                if (exists)
                {
                    ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni");
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns without effect for a null or empty list. Without Att18 in this document, it
        /// flags Att18 when any earlier Att18 period ended the day before the current start. With
        /// Att18, it compares every current row with every earlier Att18 period.
        /// </summary>
        private void ValidatePrevAtt18(DOD_DDPO ddpo, List<PreviousPeriodsData> listOfList18)
        {
            if (listOfList18 != null && listOfList18.Count > 0)
            {

                if (!ddpo.EnclosedAtt18)
                {
                    foreach (PreviousPeriodsData prevAtt18PeriodData in listOfList18)
                    {
                        foreach (ValueInPeriod attTriDensetValue in prevAtt18PeriodData.PeriodsOfAtt18Values)
                        {
                            // For example, an earlier period ending 2019-12-31 gives 2020-01-01,
                            // which matches a current start of 2020-01-01. One error is added per
                            // such match.
                            DateTime prevAtt18PeriodDataEnd = attTriDensetValue.PeriodEnd.Value.AddDays(1);
                            if (ddpo.PeriodStart != null && prevAtt18PeriodDataEnd == ddpo.PeriodStart)
                            {
                                ddpo.Att18.AddObjectError("Če je bila pri obračunu za predhodno obdobje oddana priloga 18, mora biti tudi pri tem - tudi če je bil izplačan dobiček pred enim letom in zato ne morete uveljavljati olajšave.");
                            }
                        }
                    }
                }
                else
                foreach (Quataza.Classes.Ddpo.V009.Att18.RowData curLine in ddpo.Att18.Table)
                {
                    // Every current row is checked against every earlier period of every kept
                    // document, so one row can collect several errors.
                    foreach (PreviousPeriodsData prevAtt18PeriodData in listOfList18)
                    {
                        foreach (ValueInPeriod attTriDensetValue in prevAtt18PeriodData.PeriodsOfAtt18Values)
                        {
                            // An identical period with a non-null earlier value means the same
                            // period is claimed a second time.
                            if (curLine.PeriodStart == attTriDensetValue.PeriodStart && 
                                curLine.PeriodEnd == attTriDensetValue.PeriodEnd && 
                                attTriDensetValue.PerValue != null)
                            {
                                // Errors are attached to PeriodStart of the current row in both
                                // cases.
                                curLine.AddPropertyError("PeriodStart", "Olajšave za isto poslovno leto ni možno uveljavljat na več obračunih");
                            }
                            else if (!(attTriDensetValue.PeriodStart > curLine.PeriodEnd) && !(attTriDensetValue.PeriodEnd < curLine.PeriodStart))
                            {
                                // An overlapping earlier period with a null PerValue is ignored,
                                // so only earlier periods that carry a value block the current
                                // row.
                                if (attTriDensetValue.PerValue != null)
                                {
                                    curLine.AddPropertyError("PeriodStart", "Olajšava je bila že uveljavljana za vsaj del tega obdobja");
                                }
                            }
                        }
                    }
                }
            }
        }  
    }
}
