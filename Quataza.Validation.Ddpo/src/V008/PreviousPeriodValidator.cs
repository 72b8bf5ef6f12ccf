/*
 * Checks a DDPO return against returns already sent for the same tax subject and economic zone,
 * and reports problems by attaching errors to the form, its attachments or their rows instead of
 * returning a result. ValidateInternal loads the sent documents once and chooses the earlier
 * periods to compare with. For returns starting before 2009 that fill E690 or E700, it gathers
 * data from documents ending in 2006 and in the year before PeriodEnd and passes both to
 * ValidatePeriod2006. It then looks for the document ending the day before PeriodStart and hands
 * its data to ValidatePrevPeriod, which compares attachments 5, 6a, 7a, 7b and 9 with it. Last, it
 * collects stored attachment 18 periods for ValidatePrevAtt18, which checks that relief for a
 * period is not claimed twice.
 */
using System;
using System.Collections.Generic;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V008
{
    /// <summary>
    /// Validator subclass whose only public entry point is ValidateInternal; it reads the inherited
    /// Root and the DocumentManager and gives no return value, so callers must read the errors
    /// added to the form objects.
    /// </summary>
    class PreviousPeriodValidator : Validator
    {
        /// <summary>
        /// Runs up to three checks in a fixed order: the 2006/2007 limit, the previous-period
        /// carry-over, then attachment 18. Each later step uses the docArr loaded here, and the
        /// attachment 18 step also depends on the prevPerData found for the second step.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast assumes Root is a V008 Root; any other root type throws
            // InvalidCastException here before any check runs.
            DOD_DDPO ddpo = ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is no previous period to compare with.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;

            // Every search below scans this same array and keeps only documents whose economic
            // zone equals the current return's zone.
            IRoot[] docArr = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

            // Only returns whose period starts before 2009 get the 2006/2007 limit check; for
            // example a start of 2008-01-01 enters, 2009-01-01 skips it.
            if (ddpo.PeriodStart.Value.Year < 2009)
            {
                if (ddpo.E690 != null || ddpo.E700 != null)
                {
                    //poisči fiktivno obračunsko obdobje 01.01.2006 - 31.12.2006 za ES
                    //poisči obračunsko obdobje obstoječe za ES, kjer se končuje 31.12.2006
                    PreviousPeriodsData period2006Data = null;
                    // Takes any document whose period ends anywhere in 2006, not only on 31
                    // December; if several match, the last one in docArr wins.
                    foreach (IRoot doc in docArr)
                    {
                        DateTime periodEnd = doc.GetPeriodEnd();

                        if (periodEnd.Year == 2006 && doc.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            period2006Data = doc.GetPreviousPeriodsData();
                        }
                    }
                    //poišči pretekli obračunski period za ES, kjer se končuje v preteklem letu
                    PreviousPeriodsData period2007Data = null;
                    foreach (IRoot doc in docArr)
                    {
                        DateTime periodEnd = doc.GetPeriodEnd();

                        // The year is relative to the return, not fixed: a PeriodEnd of 2008-12-31
                        // selects documents ending in 2007, and 2007-12-31 selects those ending in
                        // 2006. As above, the last match wins.
                        if (periodEnd.Year == ddpo.PeriodEnd.Value.Year - 1 && doc.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            period2007Data = doc.GetPreviousPeriodsData();
                        }
                    }

                    // Either data set is enough to call ValidatePeriod2006, but that method does
                    // nothing without per2006Data, so finding only the previous-year data leads to
                    // neither a check nor an error.
                    if (period2006Data != null || period2007Data != null)
                    {
                        ValidatePeriod2006(ddpo, period2006Data, period2007Data);
                    }
                    else
                    {
                        // The error goes on E690 even when only E700 is filled.
                        ddpo.AddPropertyError("E690", "Ne najdem podatkov za pretekla leta, kontrola ni možna");
                    }
                }
            }

            // The previous period must end the day before this one starts; for example a start of
            // 2009-01-01 gives 2008-12-31. The match below uses exact DateTime equality, so the
            // time parts must also agree.
            DateTime prevPerEnd = ddpo.PeriodStart.Value.AddDays(-1);

            //prejsnje obdobje
            PreviousPeriodsData prevPerData = null;
            // Keeps the data of the last document in the same zone that ends exactly on
            // prevPerEnd.
            foreach (IRoot doc in docArr)
            {
                if (doc.GetPeriodEnd() == prevPerEnd && doc.GetEconomicZone() == Root.GetEconomicZone())
                    prevPerData = doc.GetPreviousPeriodsData();
            }

            // Without a document ending exactly on prevPerEnd, no attachment carry-over check runs
            // at all.
            if (prevPerData != null)
            {
                ValidatePrevPeriod(ddpo, prevPerData);
            }

            //aference na S.18
            if (ddpo.EnclosedAtt18 || prevPerData != null)
            {
                // Reused for each document in turn; only the list built below is passed on.
                PreviousPeriodsData prevPeriodData = null;
                List<PreviousPeriodsData> list = new List<PreviousPeriodsData>();
                foreach (IRoot doc in docArr)
                {
                    // Only documents whose period ends after 2007 and that share this zone can add
                    // stored attachment 18 periods.
                    if (doc.GetPeriodEnd().Year > 2007 && doc.GetEconomicZone() == Root.GetEconomicZone())
                    {
                        prevPeriodData = doc.GetPreviousPeriodsData();
                        // Whether a document is added also depends on prevPerData: if no
                        // immediately previous period was found, or it has no attachment 18
                        // values, the list stays empty and ValidatePrevAtt18 reports nothing.
                        if (prevPeriodData != null &&
                            prevPeriodData.PeriodsOfAtt18Values != null && 
                            prevPerData != null && 
                            prevPerData.PeriodsOfAtt18Values != null && 
                            prevPerData.PeriodsOfAtt18Values.Length > 0)
                            list.Add(prevPeriodData);
                    }
                }
                // Called even with an empty list; ValidatePrevAtt18 returns at once in that case.
                ValidatePrevAtt18(ddpo, list);
            }

        }

        #region obdobje 2006-2007
        /// <summary>
        /// Limits E690 and E700 by the att3aPppi amount of the 2006 data. When full-year 2006 and
        /// 2007 returns both exist, the limit is what remains after the amount used in per2007Data;
        /// otherwise the 2006 amount itself is the limit, applied per field only when its IsAtt3a
        /// flag is set. With no per2006Data, or a null att3aPppi, nothing is checked.
        /// </summary>
        private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data, PreviousPeriodsData per2007Data)
        {
            if (per2006Data != null)
            {
                //ce je 11.1 povecan za znesek odbitka za izvoz je drugace
                if (per2006Data.att3aPppi != null)
                {
                    // Loads the sent documents again, since only the period data and not the array
                    // is passed in.
                    IRoot[] docArr = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

                    // Set only by exact calendar-year returns in the current zone; they decide
                    // which of the two limits applies.
                    bool is2006 = false, is2007 = false;

                    // is2006 becomes true for a same-zone document that starts in 2006 and ends
                    // exactly on 31 December 2006.
                    foreach (IRoot doc in docArr)
                    {
                        if (doc.GetPeriodStart().Year == 2006)
                        {
                            if (doc.GetPeriodEnd().Year == 2006)
                            {
                                if (doc.GetPeriodEnd().Month == 12)
                                {
                                    if (doc.GetPeriodEnd().Day == 31 &&
                                        doc.GetEconomicZone() == Root.GetEconomicZone())
                                    is2006 = true;
                                }
                            }
                        }
                    }
                    // is2007 needs a same-zone period of exactly 1 January 2007 to 31 December
                    // 2007.
                    foreach (IRoot doc in docArr)
                    {
                        if (doc.GetPeriodEnd().Year == 2007)
                        {
                            if (doc.GetPeriodStart().Month == 1)
                            {
                                if (doc.GetPeriodStart().Day == 1)
                                {
                                    if (doc.GetPeriodStart().Year == 2007)
                                    {
                                        if (doc.GetPeriodEnd().Month == 12)
                                        {
                                            if (doc.GetPeriodEnd().Day == 31 &&
                                                doc.GetEconomicZone() == Root.GetEconomicZone())
                                            is2007 = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // All three conditions are needed for the reduced limit; if any fails, the
                    // else branch compares with the full 2006 amount.
                    if (is2006 && is2007 && per2007Data != null)
                    {
                        // per2007Data comes from the document ending in the year before this
                        // return's PeriodEnd, which need not be the 2007 document that set is2007.
                        // Example: att3aPppi 1000 and Field11dot1 300 give a limit of 700, so an
                        // E690 of 800 is reported and 700 passes.
                        decimal pppi = NullToZero(per2006Data.att3aPppi) - NullToZero(per2007Data.Field11dot1);

                        // Each field is tested on its own against the same limit, so a return can
                        // get an error on E690, on E700, or on both.
                        if (NullToZero(ddpo.E690) > pppi)
                            ddpo.AddPropertyError("E690", "Znesek 11.1 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: " + pppi);
                        if (NullToZero(ddpo.E700) > pppi)
                            ddpo.AddPropertyError("E700", "Znesek 11.2 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: " + pppi);
                    }
                    else
                    {
                        //kontrola ce 11.1 v prvem letu ni vecja od PPPI iz leta 2006
                        if (per2006Data.IsAtt3a15)
                        {
                            // att3aPppi is known to be non-null in this branch, so the comparison
                            // with the nullable value works on its real amount.
                            if (NullToZero(ddpo.E690) > per2006Data.att3aPppi)
                                ddpo.AddPropertyError("E690", "Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: " + per2006Data.att3aPppi);
                        }
                        //kontrola ce 11.2 v prvem letu ni vecja od PPPI iz leta 2006
                        if (per2006Data.IsAtt3a16)
                        {
                            // Uses the same 2006 amount as for E690, but only when IsAtt3a16 is
                            // set.
                            if (NullToZero(ddpo.E700) > per2006Data.att3aPppi)
                                ddpo.AddPropertyError("E700", "Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: " + per2006Data.att3aPppi);
                        }
                    }
                }
            }
        }
        #endregion

        #region prejsnje obdobje
        /// <summary>
        /// Repeats one pattern for attachments 5, 6a, 7a, 7b and 9. If the attachment is enclosed,
        /// each row's carried amount must equal the previous return's value for the same start and
        /// end. A row with no matching period that has an amount and does not start at this
        /// return's start is reported, and so is an attachment with all older rows empty when the
        /// previous return stored nothing. If the attachment is not enclosed but the previous
        /// return has a positive value, the attachment object gets an error.
        /// </summary>
        private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
        {
            // Attachment 5 block.
            if (ddpo.EnclosedAtt05)
            {
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt05Values != null &&
                    prevPerData.PeriodsOfAtt05Values.Length > 0 &&
                    ddpo.EnclosedAtt05)
                {
                    // Twelve rows, N11 through N. Each row's errors are independent, so the order
                    // only affects the order in which errors are added.
                    INPeriodRow[] row05List = new INPeriodRow[] 
                                                { ddpo.Att05.N11, ddpo.Att05.N10, ddpo.Att05.N9,
                                                    ddpo.Att05.N8, ddpo.Att05.N7, ddpo.Att05.N6,
                                                    ddpo.Att05.N5, ddpo.Att05.N4, ddpo.Att05.N3,
                                                    ddpo.Att05.N2, ddpo.Att05.N1, ddpo.Att05.N };

                    foreach (INPeriodRow n in row05List)
                    {
                        // The explicit cast throws if a row is of another type than
                        // PeriodAtt05Data.
                        Att05.PeriodAtt05Data row05 = (Att05.PeriodAtt05Data)n;
                        bool found = false;
                        // The inner loop does not stop at the first match, so duplicate periods in
                        // the previous data are each compared and can each add an error.
                        foreach (ValueInPeriod per05 in prevPerData.PeriodsOfAtt05Values)
                        {
                            if (row05.PeriodStart == per05.PeriodStart &&
                                row05.PeriodEnd == per05.PeriodEnd)
                            {
                                found = true;
                                // Example: a previous-period value of 5000 and a row E10 of 4800
                                // are reported with 5000 in the message. If both are null,
                                // NullToZero on each side lets them match.
                                if (NullToZero(row05.E10) != NullToZero(per05.PerValue))
                                    row05.AddPropertyError("E10", "Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: " + per05.PerValue);
                            }
                        }
                        // The row whose PeriodStart equals the return's own start is exempt, as is
                        // a row with no E10, so only older rows with an amount must have a
                        // matching earlier period.
                        if (!found &&
                            row05 != null && row05.E10 != null && row05.PeriodStart != ddpo.PeriodStart)
                        {
                            row05.AddPropertyError("E10", "Ni enakega obdobja v prilogi 5 za preteklo obdobje obračuna");
                        }
                    }

                }

                // This branch handles previous data with no attachment 5 periods.
                if (prevPerData.PeriodsOfAtt05Values == null ||
                    prevPerData.PeriodsOfAtt05Values.Length == 0)
                {
                    // Only rows N8 through N1 are tested for an empty E10; N11, N10, N9 and N are
                    // not part of this condition.
                    if (ddpo.EnclosedAtt05 && ddpo.Att05 != null &&
                        ddpo.Att05.N8.E10 == null && ddpo.Att05.N7.E10 == null &&
                        ddpo.Att05.N6.E10 == null && ddpo.Att05.N5.E10 == null &&
                        ddpo.Att05.N4.E10 == null && ddpo.Att05.N3.E10 == null &&
                        ddpo.Att05.N2.E10 == null && ddpo.Att05.N1.E10 == null)
                    {
                        ddpo.Att05.AddObjectError("Ni podatkov v prilogi 5 za preteklo obdobje obračuna");
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt05)
                    {
                        bool found = false;
                        foreach (ValueInPeriod per05 in prevPerData.PeriodsOfAtt05Values)
                        {
                            if (NullToZero(per05.PerValue) > 0)
                                found = true;
                        }
                        if (found)
                            ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni");
                    }
                }
            }
            else
            {
                // Attachment 5 is not enclosed: an error is raised only if some previous value is
                // above zero after NullToZero, so null, zero or negative values alone raise
                // nothing.
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt05Values != null &&
                    prevPerData.PeriodsOfAtt05Values.Length > 0)
                {
                    bool found = false;
                    foreach (ValueInPeriod per05 in prevPerData.PeriodsOfAtt05Values)
                    {
                        if (NullToZero(per05.PerValue) > 0)
                            found = true;
                    }
                    if (found)
                        ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni");
                }
            }

            // Attachment 6a is checked only when the return ends after 2008; for example a
            // PeriodEnd of 2008-12-31 skips the whole block.
            if (ddpo.PeriodEnd.Value.Year > 2008)
            {
                if (ddpo.EnclosedAtt06a)
                {
                    if (prevPerData != null &&
                        prevPerData.PeriodsOfAtt06aValues != null &&
                        prevPerData.PeriodsOfAtt06aValues.Length > 0 &&
                        ddpo.EnclosedAtt06a)
                    {
                        // Seven rows, N6 through N.
                        INPeriodRow[] row06aList = new INPeriodRow[] 
                                                { ddpo.Att06a.N6, ddpo.Att06a.N5, 
                                                  ddpo.Att06a.N4, ddpo.Att06a.N3, ddpo.Att06a.N2, 
                                                  ddpo.Att06a.N1, ddpo.Att06a.N };

                        foreach (INPeriodRow n in row06aList)
                        {
                            // The explicit cast throws if a row is of another type than
                            // PeriodAtt06aData.
                            Att06a.PeriodAtt06aData row06a = (Att06a.PeriodAtt06aData)n;
                            bool found = false;
                            foreach (ValueInPeriod per06a in prevPerData.PeriodsOfAtt06aValues)
                            {
                                if (row06a.PeriodStart == per06a.PeriodStart &&
                                    row06a.PeriodEnd == per06a.PeriodEnd)
                                {
                                    found = true;
                                    // The carried amount for 6a is E30, matched against the
                                    // previous value for the same exact period.
                                    if (NullToZero(row06a.E30) != NullToZero(per06a.PerValue))
                                        row06a.AddPropertyError("E30",
                                            "Znesek neizkoriščenega dela olajšave iz preteklih obdobij (stolpec 3)" +
                                            " mora biti enak znesku neizkoriščenega dela olajšave (stolpec 10) za" +
                                            " isto obdobje priloge 6a prejšnjega obračuna: " + per06a.PerValue);
                                }
                            }
                            // Exempts the row starting on the return's own start and rows without
                            // an E30.
                            if (!found &&
                                row06a != null && row06a.E30 != null && row06a.PeriodStart != ddpo.PeriodStart)
                            {
                                row06a.AddPropertyError("E30", "Ni enakega obdobja v prilogi 6a za preteklo obdobje obračuna");
                            }
                        }
                    }

                    // The emptiness test below looks at E20 of rows N6 through N1, not at the E30
                    // used for matching above.
                    if (prevPerData.PeriodsOfAtt06aValues == null ||
                        prevPerData.PeriodsOfAtt06aValues.Length == 0)
                    {
                        if (ddpo.EnclosedAtt06a && ddpo.Att06a != null &&
                            ddpo.Att06a.N6.E20 == null && ddpo.Att06a.N5.E20 == null &&
                            ddpo.Att06a.N4.E20 == null && ddpo.Att06a.N3.E20 == null &&
                            ddpo.Att06a.N2.E20 == null && ddpo.Att06a.N1.E20 == null)
                        {
                            ddpo.Att06a.AddObjectError("Ni podatkov v prilogi 6a za preteklo obdobje obračuna");
                        }
                    }
                    else
                    {
                        if (!ddpo.EnclosedAtt06a)
                        {
                            bool found = false;
                            foreach (ValueInPeriod per06a in prevPerData.PeriodsOfAtt06aValues)
                            {
                                if (NullToZero(per06a.PerValue) > 0)
                                    found = true;
                            }
                            if (found)
                                ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni");
                        }
                    }
                }
                else
                {
                    // Attachment 6a is not enclosed: any previous 6a value above zero adds an
                    // object error.
                    if (prevPerData != null &&
                        prevPerData.PeriodsOfAtt06aValues != null &&
                        prevPerData.PeriodsOfAtt06aValues.Length > 0)
                    {
                        bool found = false;
                        foreach (ValueInPeriod per06a in prevPerData.PeriodsOfAtt06aValues)
                        {
                            if (NullToZero(per06a.PerValue) > 0)
                                found = true;
                        }
                        if (found)
                            ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni");
                    }
                }
            }

            // Attachment 7a block, with eight rows N7 through N and E20 as the carried amount.
            if (ddpo.EnclosedAtt07a)
            {
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt07aValues != null &&
                    prevPerData.PeriodsOfAtt07aValues.Length > 0 &&
                    ddpo.EnclosedAtt07a)
                {
                    INPeriodRow[] row07aList = new INPeriodRow[] 
                                                { ddpo.Att07a.N7, ddpo.Att07a.N6, 
                                                  ddpo.Att07a.N5, ddpo.Att07a.N4, ddpo.Att07a.N3, 
                                                  ddpo.Att07a.N2, ddpo.Att07a.N1, ddpo.Att07a.N };

                    foreach (INPeriodRow n in row07aList)
                    {
                        // The explicit cast throws if a row is of another type than
                        // PeriodAtt07aData.
                        Att07a.PeriodAtt07aData row07a = (Att07a.PeriodAtt07aData)n;
                        bool found = false;
                        foreach (ValueInPeriod per07a in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (row07a.PeriodStart == per07a.PeriodStart &&
                                row07a.PeriodEnd == per07a.PeriodEnd)
                            {
                                found = true;
                                // Compares the row's E20 with the previous value after NullToZero
                                // on both sides.
                                if (NullToZero(row07a.E20) != NullToZero(per07a.PerValue))
                                    row07a.AddPropertyError("E20", "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: " + per07a.PerValue);
                            }
                        }
                        // Exempts the row starting on the return's own start and rows without an
                        // E20.
                        if (!found &&
                            row07a != null && row07a.E20 != null && row07a.PeriodStart != ddpo.PeriodStart)
                        {
                            row07a.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna");
                        }
                    }
                }

                // The emptiness test below uses E10 of rows N7 through N1.
                if (prevPerData.PeriodsOfAtt07aValues == null ||
                    prevPerData.PeriodsOfAtt07aValues.Length == 0)
                {
                    if (ddpo.EnclosedAtt07a && ddpo.Att07a != null &&
                        ddpo.Att07a.N7.E10 == null && ddpo.Att07a.N6.E10 == null &&
                        ddpo.Att07a.N5.E10 == null && ddpo.Att07a.N4.E10 == null &&
                        ddpo.Att07a.N3.E10 == null && ddpo.Att07a.N2.E10 == null &&
                        ddpo.Att07a.N1.E10 == null)
                    {
                        ddpo.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna");
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt07a)
                    {
                        bool found = false;
                        foreach (ValueInPeriod per07a in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (NullToZero(per07a.PerValue) > 0)
                                found = true;
                        }
                        if (found)
                            ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
                    }
                }
            }
            else
            {
                // Attachment 7a is not enclosed: any previous 7a value above zero adds an object
                // error.
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt07aValues != null &&
                    prevPerData.PeriodsOfAtt07aValues.Length > 0)
                {
                    bool found = false;
                    foreach (ValueInPeriod per07a in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (NullToZero(per07a.PerValue) > 0)
                            found = true;
                    }
                    if (found)
                        ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
                }
            }

            // Attachment 7b follows the 7a rules exactly: rows N7 through N, E20 matched per
            // period, and E10 of N7 through N1 tested for emptiness.
            if (ddpo.EnclosedAtt07b)
            {
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt07bValues != null &&
                    prevPerData.PeriodsOfAtt07bValues.Length > 0 &&
                    ddpo.EnclosedAtt07b)
                {
                    INPeriodRow[] row07bList = new INPeriodRow[] 
                                                { ddpo.Att07b.N7, ddpo.Att07b.N6, 
                                                  ddpo.Att07b.N5, ddpo.Att07b.N4, ddpo.Att07b.N3,
                                                  ddpo.Att07b.N2, ddpo.Att07b.N1, ddpo.Att07b.N };

                    foreach (INPeriodRow n in row07bList)
                    {
                        // The explicit cast throws if a row is of another type than
                        // PeriodAtt07bData.
                        Att07b.PeriodAtt07bData row07b = (Att07b.PeriodAtt07bData)n;
                        bool found = false;
                        foreach (ValueInPeriod per07b in prevPerData.PeriodsOfAtt07bValues)
                        {
                            if (row07b.PeriodStart == per07b.PeriodStart &&
                                row07b.PeriodEnd == per07b.PeriodEnd)
                            {
                                found = true;
                                // Compares the row's E20 with the previous value after NullToZero
                                // on both sides.
                                if (NullToZero(row07b.E20) != NullToZero(per07b.PerValue))
                                    row07b.AddPropertyError("E20", "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: " + per07b.PerValue);
                            }
                        }
                        // Exempts the row starting on the return's own start and rows without an
                        // E20.
                        if (!found &&
                            row07b != null && row07b.E20 != null && row07b.PeriodStart != ddpo.PeriodStart)
                        {
                            row07b.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7b za preteklo obdobje obračuna");
                        }
                    }
                }

                if (prevPerData.PeriodsOfAtt07bValues == null ||
                    prevPerData.PeriodsOfAtt07bValues.Length == 0)
                {
                    if (ddpo.EnclosedAtt07b && ddpo.Att07b != null &&
                        ddpo.Att07b.N7.E10 == null && ddpo.Att07b.N6.E10 == null &&
                        ddpo.Att07b.N5.E10 == null && ddpo.Att07b.N4.E10 == null &&
                        ddpo.Att07b.N3.E10 == null && ddpo.Att07b.N2.E10 == null &&
                        ddpo.Att07b.N1.E10 == null)
                    {
                        ddpo.Att07b.AddObjectError("Ni podatkov v prilogi 7b za preteklo obdobje obračuna");
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt07b)
                    {
                        bool found = false;
                        foreach (ValueInPeriod per07b in prevPerData.PeriodsOfAtt07bValues)
                        {
                            if (NullToZero(per07b.PerValue) > 0)
                                found = true;
                        }
                        if (found)
                            ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni");
                    }
                }
            }
            else
            {
                // Attachment 7b is not enclosed: any previous 7b value above zero adds an object
                // error.
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt07bValues != null &&
                    prevPerData.PeriodsOfAtt07bValues.Length > 0)
                {
                    bool found = false;
                    foreach (ValueInPeriod per07b in prevPerData.PeriodsOfAtt07bValues)
                    {
                        if (NullToZero(per07b.PerValue) > 0)
                            found = true;
                    }
                    if (found)
                        ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni");
                }
            }

            // Attachment 9 works on its TableB only, with five rows N4 through N and E10 as the
            // carried amount.
            if (ddpo.EnclosedAtt09)
            {
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt09Values != null &&
                    prevPerData.PeriodsOfAtt09Values.Length > 0 &&
                    ddpo.EnclosedAtt09)
                {
                    INPeriodRow[] row07b = new INPeriodRow[] 
                                                { ddpo.Att09.TableB.N4, ddpo.Att09.TableB.N3, 
                                                  ddpo.Att09.TableB.N2, 
                                                  ddpo.Att09.TableB.N1, ddpo.Att09.TableB.N };

                    foreach (INPeriodRow n in row07b)
                    {
                        // The explicit cast throws if a TableB row is of another type than
                        // PeriodAtt09Data.
                        Att09.TableBData.PeriodAtt09Data row09 = (Att09.TableBData.PeriodAtt09Data)n;
                        bool found = false;
                        foreach (ValueInPeriod per09 in prevPerData.PeriodsOfAtt09Values)
                        {
                            if (row09.PeriodStart == per09.PeriodStart &&
                                row09.PeriodEnd == per09.PeriodEnd)
                            {
                                found = true;
                                // Compares the row's E10 with the previous value after NullToZero
                                // on both sides.
                                if (NullToZero(row09.E10) != NullToZero(per09.PerValue))
                                    row09.AddPropertyError("E10", "Znesek možne olajšave (stolpec 2) mora biti enak znesku Neizkoriščeni del olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: " + per09.PerValue);
                            }
                        }
                        // Exempts the row starting on the return's own start and rows without an
                        // E10.
                        if (!found &&
                            row09 != null && row09.E10 != null && row09.PeriodStart != ddpo.PeriodStart)
                        {
                            row09.AddPropertyError("E10", "Ni enakega obdobja v prilogi 9 za preteklo obdobje obračuna");
                        }
                    }
                }

                // The emptiness test below uses E10 of TableB rows N4 through N1.
                if (prevPerData.PeriodsOfAtt09Values == null ||
                    prevPerData.PeriodsOfAtt09Values.Length == 0)
                {
                    if (ddpo.EnclosedAtt09 && ddpo.Att09 != null &&
                        ddpo.Att09.TableB.N4.E10 == null && ddpo.Att09.TableB.N3.E10 == null &&
                        ddpo.Att09.TableB.N2.E10 == null && ddpo.Att09.TableB.N1.E10 == null)
                    {
                        ddpo.Att09.AddObjectError("Ni podatkov v prilogi 9 za preteklo obdobje obračuna");
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt09)
                    {
                        bool found = false;
                        foreach (ValueInPeriod per09 in prevPerData.PeriodsOfAtt09Values)
                        {
                            if (NullToZero(per09.PerValue) > 0)
                                found = true;
                        }
                        if (found)
                            ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni");
                    }
                }
            }
            else
            {
                // Attachment 9 is not enclosed: any previous value above zero adds an object error
                // on Att09.
                if (prevPerData != null &&
                    prevPerData.PeriodsOfAtt09Values != null &&
                    prevPerData.PeriodsOfAtt09Values.Length > 0)
                {
                    bool found = false;
                    foreach (ValueInPeriod per09 in prevPerData.PeriodsOfAtt09Values)
                    {
                        if (NullToZero(per09.PerValue) > 0)
                            found = true;
                    }
                    if (found)
                        ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni");
                }
            }
        }
        #endregion

        #region aferenca na S.18
        /// <summary>
        /// First, if attachment 18 is missing, checks whether any stored attachment 18 period ends
        /// the day before this return starts. Then, if it is enclosed, checks each table row
        /// against every stored period for an exact repeat or an overlap. Does nothing for a null
        /// or empty list.
        /// </summary>
        private void ValidatePrevAtt18(DOD_DDPO ddpo, List<PreviousPeriodsData> listOfList18)
        {
            if (listOfList18 != null && listOfList18.Count > 0)
            {
                // Missing attachment: the same error is added once for each stored period that
                // ends right before this return, so it can appear more than once.
                if (!ddpo.EnclosedAtt18)
                {
                    foreach (PreviousPeriodsData dta in listOfList18)
                    {
                        foreach (ValueInPeriod per18 in dta.PeriodsOfAtt18Values)
                        {
                            // Example: a stored period ending 2009-12-31 gives 2010-01-01, which
                            // matches a return starting on that day. A null PeriodEnd throws here.
                            DateTime prevPerStart = per18.PeriodEnd.Value.AddDays(1);
                            if (ddpo.PeriodStart != null && prevPerStart == ddpo.PeriodStart.Value)
                            {
                                ddpo.Att18.AddObjectError("Če je bila pri obračunu za predhodno obdobje oddana priloga 18, mora biti tudi pri tem - tudi če je bil izplačan dobiček pred enim letom in zato ne morete uveljavljati olajšave.");
                            }
                        }
                    }
                }
                
                // Each row of the enclosed table is compared with every stored period of every
                // collected document.
                if (ddpo.EnclosedAtt18)
                foreach (Att18.RowData row18 in ddpo.Att18.Table)
                {
                    foreach (PreviousPeriodsData dta in listOfList18)
                    {
                        foreach (ValueInPeriod per18 in dta.PeriodsOfAtt18Values)
                        {
                            // An exact repeat of a stored period with a value gets the
                            // duplicate-claim error.
                            if (row18.PeriodStart == per18.PeriodStart &&
                                row18.PeriodEnd == per18.PeriodEnd)
                            {
                                if (per18.PerValue != null)
                                {
                                    row18.AddPropertyError("PeriodStart", "Olajšave za isto poslovno leto ni možno uveljavljat na več obračunih");
                                    // Skips the overlap test for this stored period, so an exact
                                    // repeat gets one error rather than two.
                                    continue;
                                }
                            }
                            // Two periods overlap unless one ends before the other starts; shared
                            // end days count as overlap. Example: row 2009-01-01..2009-12-31 and
                            // stored 2009-07-01..2010-06-30 overlap, a stored period ending
                            // 2008-12-31 does not. A lifted comparison with a null date is false,
                            // so a null date also counts as overlap.
                            if (!(per18.PeriodStart > row18.PeriodEnd) && 
                                !(per18.PeriodEnd < row18.PeriodStart))
                            {
                                // Only stored periods that carry a value raise the overlap error.
                                if (per18.PerValue != null)
                                    row18.AddPropertyError("PeriodStart", "Olajšava je bila že uveljavljana za vsaj del tega obdobja");
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
