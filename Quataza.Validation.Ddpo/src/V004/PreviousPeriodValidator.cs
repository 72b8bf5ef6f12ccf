/*
 * Checks a DDPO return against the taxpayer's earlier sent returns in the same economic zone and
 * attaches non-critical errors to the current document, its attachments or its rows.
 * ValidateInternal reads the current return, loads the sent documents once, and runs up to three
 * checks in order. The first is a check of fields E690 and E700 against 2006/2007 data, run only
 * when the period starts before 2009. The second compares the carried-over columns of attachments
 * 5, 6, 6a, 7a, 7b and 9 with the return whose period ends the day before this one starts. The
 * third checks attachment 18 for periods that were already claimed.
 */
using System;
using System.Collections.Generic;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V004
{
    class PreviousPeriodValidator : Validator
    {
        /// <summary>
        /// Reads the DOD_DDPO body from the root and gives up when either period date is missing.
        /// Each lookup scans the same documents array and keeps only documents in the current
        /// root's economic zone.
        /// </summary>
        public override void ValidateInternal()
        {
            DOD_DDPO ddpo = ((Root)Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is no previous period to compare with.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;


            // One fetch serves all three checks below; ValidatePeriod2006 makes its own fetch of
            // the same list.
            IRoot[] documents = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

            // Only returns starting before 2009 can carry the E690/E700 limits tied to 2006 and
            // 2007 data.
            if (ddpo.PeriodStart.Value.Year < 2009)
            {
                // With both E690 and E700 null there is nothing to limit, so no lookup is made and
                // no error is raised.
                if (ddpo.E690 != null || ddpo.E700 != null)
                {
                    PreviousPeriodsData first2006Data = null;
                    foreach (IRoot document in documents)
                    {
                        // Any return ending in 2006 matches, and the last one in the array wins.
                        // The loop below works the same way for returns ending in 2007.
                        if (document.GetPeriodEnd().Year == 2006 && document.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            first2006Data = document.GetPreviousPeriodsData();
                        }
                    }

                    // Despite its name, this variable holds data from a return ending in 2007;
                    // ValidatePeriod2006 receives it as per2007Data.
                    PreviousPeriodsData second2006Data = null;
                    foreach (IRoot document in documents)
                    {
                        if (document.GetPeriodEnd().Year == 2007 && document.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            second2006Data = document.GetPreviousPeriodsData();
                        }
                    }

                    // One of the two years is enough to attempt the check. When neither year's
                    // return is found, a single non-critical error on E690 reports that the check
                    // could not be made.
                    if (first2006Data != null || second2006Data != null)
                    {
                        ValidatePeriod2006(ddpo, first2006Data, second2006Data);
                    }
                    else
                    {
                        ddpo.AddPropertyError("E690", "Ne najdem podatkov za pretekla leta, kontrola ni možna", ErrorType.NonCritical);
                    }
                }
            }

            // The previous period is the one ending the day before this one starts. For example, a
            // start of 2009-01-01 gives 2008-12-31, and a return starting 2009-04-01 looks for one
            // ending 2009-03-31.
            DateTime previousDate = ddpo.PeriodStart.Value.AddDays(-1);
            PreviousPeriodsData previousPeriodsData = null;
            // As with the loops above, the last matching document in the array wins when several
            // end on the same date.
            foreach (IRoot document in documents)
            {
                if (document.GetPeriodEnd() == previousDate && document.GetEconomicZone() == Root.GetEconomicZone())
                {
                    previousPeriodsData = document.GetPreviousPeriodsData();
                }
            }

            // When no immediately preceding return is found, no attachment is compared with
            // earlier data.
            if (previousPeriodsData != null)
            {
                ValidatePrevPeriod(ddpo, previousPeriodsData);
            }

            if (ddpo.EnclosedAtt18 || previousPeriodsData != null)
            {
                PreviousPeriodsData previousPeriodsData18 = null;
                List<PreviousPeriodsData> listOfList18 = new List<PreviousPeriodsData>();
                foreach (IRoot document in documents)
                {
                    // Candidates are all returns ending after 2007, not just the immediately
                    // preceding one, so attachment 18 periods claimed on any such return can be
                    // compared.
                    if (document.GetPeriodEnd().Year > 2007 && document.GetEconomicZone() == Root.GetEconomicZone())
                    {
                        previousPeriodsData18 = document.GetPreviousPeriodsData();

                        // A document is collected only if its own attachment 18 periods exist. The
                        // immediately preceding return must also have a non-empty set of
                        // attachment 18 periods, so without attachment 18 on the previous return
                        // nothing is collected.
                        if (previousPeriodsData18 != null && 
                            previousPeriodsData18.PeriodsOfAtt18Values != null && 
                            previousPeriodsData != null && 
                            previousPeriodsData.PeriodsOfAtt18Values != null
                            && previousPeriodsData.PeriodsOfAtt18Values.Length > 0)
                        {
                            listOfList18.Add(previousPeriodsData18);
                        }
                    }
                }

                // Receives every collected document, possibly including the immediately preceding
                // one, in array order.
                ValidatePrevAtt18(ddpo, listOfList18);
            }
        }

        /// <summary>
        /// Limits E690 and E700 by the amount from the 2006 return (att3aPppi), and does nothing
        /// unless 2006 data with a non-null att3aPppi exists. If full-year 2006 and 2007 returns
        /// are both present and 2007 data is given, the limit is reduced by the amount already used
        /// in 2007. Otherwise each field is capped by att3aPppi alone, gated by its own flag.
        /// </summary>
        private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data, PreviousPeriodsData per2007Data)
        {
            if (per2006Data != null)
            {
                if (per2006Data.att3aPppi != null)
                {
                    // Fetched again here because this method looks at the exact start and end
                    // dates of every document.
                    IRoot[] documents = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

                    // isDec is set when any same-zone return both starts in 2006 and ends on
                    // 2006-12-31. isJan07 is set when a same-zone return covers exactly 2007-01-01
                    // to 2007-12-31.
                    bool isDec = false;
                    bool isJan07 = false;

                    foreach (IRoot document in documents)
                    {
                        if (document.GetPeriodStart().Year == 2006)
                        {
                            if (document.GetPeriodEnd().Year == 2006)
                            {
                                if (document.GetPeriodEnd().Month == 12)
                                {
                                    if (document.GetPeriodEnd().Day == 31 && document.GetEconomicZone() == Root.GetEconomicZone())
                                    {
                                        isDec = true;
                                    }
                                }
                            }
                        }
                    }

                    foreach (IRoot document in documents)
                    {
                        if (document.GetPeriodStart().Year == 2007)
                        {
                            if (document.GetPeriodStart().Month == 1)
                            {
                                if (document.GetPeriodStart().Day == 1)
                                {
                                    if (document.GetPeriodEnd().Year == 2007)
                                    {
                                        if (document.GetPeriodEnd().Month == 12)
                                        {
                                            if (document.GetPeriodEnd().Day == 31 && document.GetEconomicZone() == Root.GetEconomicZone())
                                            {
                                                isJan07 = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Both flags and the 2007 data are required. If any is missing, the else
                    // branch applies, so a 2007 amount is never subtracted without evidence of a
                    // full 2007 return.
                    if (isDec && isJan07 != false && per2007Data != null)
                    {
                        // Example: att3aPppi of 1000 and a 2007 Field11dot1 of 300 give a
                        // remaining amount of 700. An E690 of 800 would then raise the error
                        // below, while 700 would pass. Nulls count as zero on both sides.
                        decimal remainingAmount = NullToZero(per2006Data.att3aPppi) - NullToZero(per2007Data.Field11dot1);

                        // E690 and E700 are each compared with the same remaining amount, not with
                        // their sum.
                        if (NullToZero(ddpo.E690) > remainingAmount)
                            ddpo.AddPropertyError("E690", "Znesek 11.1 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: " + remainingAmount.ToString(), ErrorType.NonCritical);

                        if (NullToZero(ddpo.E700) > remainingAmount)
                            ddpo.AddPropertyError("E700", "Znesek 11.2 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: " + remainingAmount.ToString(), ErrorType.NonCritical);
                    }
                    else
                    {
                        // IsAtt3a15 gates only the E690 cap and IsAtt3a16 only the E700 cap, so
                        // either, both or neither may be checked.
                        if (per2006Data.IsAtt3a15)
                        {
                            if (NullToZero(ddpo.E690) > per2006Data.att3aPppi)
                                ddpo.AddPropertyError("E690", "Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: " + per2006Data.att3aPppi, ErrorType.NonCritical);
                        }

                        if (per2006Data.IsAtt3a16)
                        {
                            if (NullToZero(ddpo.E700) > per2006Data.att3aPppi)
                                ddpo.AddPropertyError("E700", "Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: " + per2006Data.att3aPppi, ErrorType.NonCritical);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each attachment, runs up to three checks against the preceding return. The row
        /// comparison runs when both returns have values and the current return encloses the
        /// attachment. The "no earlier data" check runs when the preceding return has no values for
        /// that attachment. The "attachment dropped" check runs when the preceding return has
        /// values but the current one does not enclose the attachment. Attachment 6a is checked
        /// only for periods ending after 2008.
        /// </summary>
        private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
        {
            #region Priloga 5

            // The row comparison needs period values from the preceding return and an enclosed
            // attachment 5 in this one; otherwise the loop is skipped.
            if (prevPerData != null &&
                prevPerData.PeriodsOfAtt05Values != null &&
                prevPerData.PeriodsOfAtt05Values.Length > 0 &&
                ddpo.EnclosedAtt05)
            {
                // The array lists the attachment's period rows from oldest (N11) to current (N).
                // foreach casts each INPeriodRow element to the concrete row type, so every entry
                // must be a PeriodAtt05Data.
                foreach (Quataza.Classes.Ddpo.V004.Att05.PeriodAtt05Data att05 in new INPeriodRow[]
				{
					ddpo.Att05.N11,
					ddpo.Att05.N10,
					ddpo.Att05.N9,
					ddpo.Att05.N8,
					ddpo.Att05.N7,
					ddpo.Att05.N6,
					ddpo.Att05.N5,
					ddpo.Att05.N4,
					ddpo.Att05.N3,
					ddpo.Att05.N2,
					ddpo.Att05.N1,
					ddpo.Att05.N
				})
                {
                    bool isFound = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt05Values)
                    {
                        // A row matches a previous value only when both start and end dates are
                        // equal. Every matching value is compared, so a duplicated period in the
                        // earlier data can raise the error more than once.
                        if (att05.PeriodStart == val.PeriodStart && att05.PeriodEnd == val.PeriodEnd)
                        {
                            isFound = true;

                            // NullToZero on both sides makes an empty cell equal to a zero. The
                            // message includes the earlier value so the expected amount is
                            // visible.
                            if (NullToZero(att05.E10) != NullToZero(val.PerValue))
                                att05.AddPropertyError(
                                    "E10",
                                    "Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: " + val.PerValue,
                                    ErrorType.NonCritical);
                        }
                    }

                    // The row for the current period starts on the return's own start date. That
                    // row is excluded because it has no counterpart in the earlier return, and
                    // rows with an empty E10 are also excluded.
                    if (!isFound && att05 != null && att05.E10 != null && att05.PeriodStart != ddpo.PeriodStart)
                        att05.AddPropertyError("E10", "Ni enakega obdobja v prilogi 5 za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }

            // When the preceding return has no attachment 5 periods, the current attachment is
            // flagged only if all of rows N8 through N1 have an empty E10. Rows N11, N10, N9 and
            // the current row N are not part of this test.
            if (prevPerData.PeriodsOfAtt05Values == null || prevPerData.PeriodsOfAtt05Values.Length == 0)
            {
                if (ddpo.Att05 != null &&
                    ddpo.Att05.N8.E10 == null &&
                    ddpo.Att05.N7.E10 == null &&
                    ddpo.Att05.N6.E10 == null &&
                    ddpo.Att05.N5.E10 == null &&
                    ddpo.Att05.N4.E10 == null &&
                    ddpo.Att05.N3.E10 == null &&
                    ddpo.Att05.N2.E10 == null &&
                    ddpo.Att05.N1.E10 == null)
                {
                    ddpo.Att05.AddObjectError("Ni podatkov v prilogi 5 za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }
            else
            {
                // Only positive earlier values count as evidence that attachment 5 had data. Zero,
                // null or negative values do not trigger the error on the missing attachment.
                if (!ddpo.EnclosedAtt05)
                {
                    bool isList5 = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt05Values)
                    {
                        if (NullToZero(val.PerValue) > 0)
                            isList5 = true;
                    }

                    if (isList5)
                        ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                }
            }
            #endregion

            #region Priloga 6

            // Same three-step pattern as attachment 5, on column E20, with rows N6 to N.
            if (prevPerData != null && 
                prevPerData.PeriodsOfAtt06Values != null && 
                prevPerData.PeriodsOfAtt06Values.Length > 0 && 
                ddpo.EnclosedAtt06)
            {
                foreach (Quataza.Classes.Ddpo.V004.Att06.PeriodAtt06Data att06 in new INPeriodRow[]
				{
					ddpo.Att06.N6, 
					ddpo.Att06.N5, 
					ddpo.Att06.N4, 
					ddpo.Att06.N3, 
					ddpo.Att06.N2, 
					ddpo.Att06.N1, 
					ddpo.Att06.N
				})
                {
                    bool isFound = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (att06.PeriodStart == val.PeriodStart && att06.PeriodEnd == val.PeriodEnd)
                        {
                            isFound = true;

                            if (NullToZero(att06.E20) != NullToZero(val.PerValue))
                                att06.AddPropertyError(
                                    "E20",
                                    "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 10) za isto obdobje priloge 6 prejšnjega obračuna: " + val.PerValue,
                                    ErrorType.NonCritical);
                        }
                    }

                    // As for attachment 5, the row for the current period and rows with an empty
                    // E20 are exempt from the missing-period error.
                    if (!isFound && att06 != null && att06.E20 != null && att06.PeriodStart != ddpo.PeriodStart)
                        att06.AddPropertyError("E20", "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }

            if (prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0)
            {
                // All of rows N6 to N1 must have an empty E20 before the object error is raised;
                // the current row N is not tested.
                if (ddpo.Att06 != null &&
                    ddpo.Att06.N6.E20 == null &&
                    ddpo.Att06.N5.E20 == null &&
                    ddpo.Att06.N4.E20 == null &&
                    ddpo.Att06.N3.E20 == null &&
                    ddpo.Att06.N2.E20 == null &&
                    ddpo.Att06.N1.E20 == null)
                {
                    ddpo.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }
            else
            {
                if (!ddpo.EnclosedAtt06)
                {
                    bool isList6 = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (NullToZero(val.PerValue) > 0)
                            isList6 = true;
                    }

                    if (isList6)
                        ddpo.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                }
            }
            #endregion

            // The year test uses the end of the current period, so a return ending in 2009 or
            // later also gets the attachment 6a checks.
            if (ddpo.PeriodEnd.Value.Year > 2008)
            {
                #region Priloga 6a

                if (prevPerData != null && prevPerData.PeriodsOfAtt06aValues != null && prevPerData.PeriodsOfAtt06aValues.Length > 0 && ddpo.EnclosedAtt06a)
                {
                    // Rows N6 to N are compared on column E30, while the empty-data test below
                    // checks E20 on rows N6 to N1.
                    foreach (Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData att06a in new INPeriodRow[]
				    {
					    ddpo.Att06a.N6, 
					    ddpo.Att06a.N5, 
					    ddpo.Att06a.N4, 
					    ddpo.Att06a.N3, 
					    ddpo.Att06a.N2, 
					    ddpo.Att06a.N1, 
					    ddpo.Att06a.N
				    })
                    {
                        bool isFound = false;

                        foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06aValues)
                        {
                            if (att06a.PeriodStart == val.PeriodStart && att06a.PeriodEnd == val.PeriodEnd)
                            {
                                isFound = true;

                                if (NullToZero(att06a.E30) != NullToZero(val.PerValue))
                                    att06a.AddPropertyError(
                                        "E30",
                                        "Znesek neizkoriščenega dela olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščenega dela olajšave (stolpec 10) za isto obdobje priloge 6a prejšnjega obračuna: " + val.PerValue,
                                        ErrorType.NonCritical);
                            }
                        }

                        if (!isFound && att06a != null && att06a.E30 != null && att06a.PeriodStart != ddpo.PeriodStart)
                            att06a.AddPropertyError("E30", "Ni enakega obdobja v prilogi 6a za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }

                if (prevPerData.PeriodsOfAtt06aValues == null || prevPerData.PeriodsOfAtt06aValues.Length == 0)
                {
                    if (ddpo.Att06a != null &&
                        ddpo.Att06a.N6.E20 == null &&
                        ddpo.Att06a.N5.E20 == null &&
                        ddpo.Att06a.N4.E20 == null &&
                        ddpo.Att06a.N3.E20 == null &&
                        ddpo.Att06a.N2.E20 == null &&
                        ddpo.Att06a.N1.E20 == null)
                    {
                        ddpo.Att06a.AddObjectError("Ni podatkov v prilogi 6a za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt06a)
                    {
                        bool isList6a = false;

                        foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06aValues)
                        {
                            if (NullToZero(val.PerValue) > 0)
                                isList6a = true;
                        }

                        if (isList6a)
                            ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                    }
                }
                #endregion
            }

            #region Priloga 7a

            // Same pattern for attachment 7a, with rows N7 to N. Rows are compared on E20, while
            // the empty-data test reads E10 on rows N7 to N1.
            if (prevPerData != null && 
                prevPerData.PeriodsOfAtt07aValues != null && 
                prevPerData.PeriodsOfAtt07aValues.Length > 0 && 
                ddpo.EnclosedAtt07a)
            {
                foreach (Quataza.Classes.Ddpo.V004.Att07a.PeriodAtt07aData att07a in new INPeriodRow[]
				{
					ddpo.Att07a.N7, 
					ddpo.Att07a.N6, 
					ddpo.Att07a.N5, 
					ddpo.Att07a.N4, 
					ddpo.Att07a.N3, 
					ddpo.Att07a.N2, 
					ddpo.Att07a.N1, 
					ddpo.Att07a.N
				})
                {
                    bool isFound = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (att07a.PeriodStart == val.PeriodStart && att07a.PeriodEnd == val.PeriodEnd)
                        {
                            isFound = true;

                            if (NullToZero(att07a.E20) != NullToZero(val.PerValue))
                                att07a.AddPropertyError(
                                    "E20",
                                    "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: " + val.PerValue,
                                    ErrorType.NonCritical);
                        }
                    }

                    if (!isFound && att07a != null && att07a.E20 != null && att07a.PeriodStart != ddpo.PeriodStart)
                        att07a.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }

            if (prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0)
            {
                if (ddpo.Att07a != null &&
                    ddpo.Att07a.N7.E10 == null &&
                    ddpo.Att07a.N6.E10 == null &&
                    ddpo.Att07a.N5.E10 == null &&
                    ddpo.Att07a.N4.E10 == null &&
                    ddpo.Att07a.N3.E10 == null &&
                    ddpo.Att07a.N2.E10 == null &&
                    ddpo.Att07a.N1.E10 == null)
                {
                    ddpo.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }
            else
            {
                if (!ddpo.EnclosedAtt07a)
                {
                    bool isList7a = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (NullToZero(val.PerValue) > 0)
                            isList7a = true;
                    }

                    if (isList7a)
                        ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                }
            }
            #endregion

            #region Priloga 7b

            // Same pattern for attachment 7b, with the same row range and the same split between
            // E20 in the comparison and E10 in the empty-data test.
            if (prevPerData != null && prevPerData.PeriodsOfAtt07bValues != null && prevPerData.PeriodsOfAtt07bValues.Length > 0 && ddpo.EnclosedAtt07b)
            {
                foreach (Quataza.Classes.Ddpo.V004.Att07b.PeriodAtt07bData att07b in new INPeriodRow[]
				{
					ddpo.Att07b.N7, 
					ddpo.Att07b.N6, 
					ddpo.Att07b.N5, 
					ddpo.Att07b.N4, 
					ddpo.Att07b.N3, 
					ddpo.Att07b.N2, 
					ddpo.Att07b.N1, 
					ddpo.Att07b.N
				})
                {
                    bool isFound = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07bValues)
                    {
                        if (att07b.PeriodStart == val.PeriodStart && att07b.PeriodEnd == val.PeriodEnd)
                        {
                            isFound = true;

                            if (NullToZero(att07b.E20) != NullToZero(val.PerValue))
                                att07b.AddPropertyError(
                                    "E20",
                                    "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: " + val.PerValue,
                                    ErrorType.NonCritical);
                        }
                    }

                    if (!isFound && att07b != null && att07b.E20 != null && att07b.PeriodStart != ddpo.PeriodStart)
                        att07b.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7b za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }

            if (prevPerData.PeriodsOfAtt07bValues == null || prevPerData.PeriodsOfAtt07bValues.Length == 0)
            {
                if (ddpo.Att07b != null &&
                    ddpo.Att07b.N7.E10 == null &&
                    ddpo.Att07b.N6.E10 == null &&
                    ddpo.Att07b.N5.E10 == null &&
                    ddpo.Att07b.N4.E10 == null &&
                    ddpo.Att07b.N3.E10 == null &&
                    ddpo.Att07b.N2.E10 == null &&
                    ddpo.Att07b.N1.E10 == null)
                {
                    ddpo.Att07b.AddObjectError("Ni podatkov v prilogi 7b za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }
            else
            {
                if (!ddpo.EnclosedAtt07b)
                {
                    bool isList7b = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07bValues)
                    {
                        if (NullToZero(val.PerValue) > 0)
                            isList7b = true;
                    }

                    if (isList7b)
                        ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                }
            }
            #endregion

            #region Priloga 9

            // Attachment 9 uses its table B rows N4 to N and compares column E10.
            if (prevPerData != null && prevPerData.PeriodsOfAtt09Values != null && prevPerData.PeriodsOfAtt09Values.Length > 0 && ddpo.EnclosedAtt09)
            {
                // The array initializer ends with a trailing comma, which C# allows; it still
                // holds five rows.
                foreach (Quataza.Classes.Ddpo.V004.Att09.TableBData.PeriodAtt09Data att09 in new INPeriodRow[]
				{
					ddpo.Att09.TableB.N4, 
					ddpo.Att09.TableB.N3, 
					ddpo.Att09.TableB.N2, 
					ddpo.Att09.TableB.N1, 
					ddpo.Att09.TableB.N, 
				})
                {
                    bool isFound = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt09Values)
                    {
                        if (att09.PeriodStart == val.PeriodStart && att09.PeriodEnd == val.PeriodEnd)
                        {
                            isFound = true;

                            if (NullToZero(att09.E10) != NullToZero(val.PerValue))
                                att09.AddPropertyError(
                                    "E10",
                                    "Znesek možne olajšave (stolpec 2) mora biti enak znesku Neizkoriščeni del olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: " + val.PerValue,
                                    ErrorType.NonCritical);
                        }
                    }

                    if (!isFound && att09 != null && att09.E10 != null && att09.PeriodStart != ddpo.PeriodStart)
                        att09.AddPropertyError("E10", "Ni enakega obdobja v prilogi 9 za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }

            if (prevPerData.PeriodsOfAtt09Values == null || prevPerData.PeriodsOfAtt09Values.Length == 0)
            {
                // Only rows N4 to N1 of table B are tested for an empty E10.
                if (ddpo.Att09 != null &&
                    ddpo.Att09.TableB.N4.E10 == null &&
                    ddpo.Att09.TableB.N3.E10 == null &&
                    ddpo.Att09.TableB.N2.E10 == null &&
                    ddpo.Att09.TableB.N1.E10 == null)
                {
                    ddpo.Att09.AddObjectError("Ni podatkov v prilogi 9 za preteklo obdobje obračuna", ErrorType.NonCritical);
                }
            }
            else
            {
                if (!ddpo.EnclosedAtt09)
                {
                    bool isList9 = false;

                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt09Values)
                    {
                        if (NullToZero(val.PerValue) > 0)
                            isList9 = true;
                    }

                    // Raised at most once, when any earlier attachment 9 value is positive.
                    if (isList9)
                        ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                }
            }
            #endregion
        }

        /// <summary>
        /// Takes the collected earlier returns. If attachment 18 is not enclosed, it reports each
        /// earlier attachment 18 period that ends the day before this return starts. If it is
        /// enclosed, every table row is compared with every earlier period, either as an exact
        /// repeat or as an overlap. An empty or null list does nothing.
        /// </summary>
        private void ValidatePrevAtt18(DOD_DDPO ddpo, List<PreviousPeriodsData> listOfList18)
        {
            if (listOfList18 != null && listOfList18.Count > 0)
            {
                if (!ddpo.EnclosedAtt18)
                {
                    foreach (PreviousPeriodsData prevPerData in listOfList18)
                    {
                        foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt18Values)
                        {
                            // Example: a current start of 2009-01-01 matches an earlier period
                            // ending 2008-12-31. The object error is added once per such match, so
                            // the same period in several collected returns adds it several times.
                            if (val.PeriodEnd.Value.AddDays(1) == ddpo.PeriodStart)
                            {
                                ddpo.Att18.AddObjectError("Če je bila pri obračunu za predhodno obdobje oddana priloga 18, mora biti tudi pri tem - tudi če je bil izplačan dobiček pred enim letom in zato ne morete uveljavljati olajšave.", ErrorType.NonCritical);
                            }
                        }
                    }
                }

                // Only an enclosed attachment 18 has its rows checked.
                else
                foreach (Quataza.Classes.Ddpo.V004.Att18.RowData row in ddpo.Att18.Table)
                {
                    foreach (PreviousPeriodsData prevPerData in listOfList18)
                    {
                        foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt18Values)
                        {
                            // An exact repeat of start and end with a non-null earlier value is
                            // reported as a claim for the same business year.
                            if (row.PeriodStart == val.PeriodStart && row.PeriodEnd == val.PeriodEnd && val.PerValue != null)
                            {
                                row.AddPropertyError("PeriodStart", "Olajšave za isto poslovno leto ni možno uveljavljat na več obračunih", ErrorType.NonCritical);
                                // Skips the overlap test for this earlier value, so an exact
                                // repeat gets only the first error and not also the overlap error.
                                continue;
                            }

                            // Two periods overlap unless the earlier one starts after the row ends
                            // or ends before the row starts; a missing date on either side counts
                            // as overlap. Example: a row of 2009-01-01 to 2009-12-31 and an
                            // earlier 2009-07-01 to 2010-06-30 overlap, because neither bound test
                            // excludes them.
                            if (val.PeriodStart==null || row.PeriodEnd==null || !(val.PeriodStart > row.PeriodEnd))
                            {
                                if (val.PeriodEnd == null || row.PeriodStart == null || !(val.PeriodEnd < row.PeriodStart))
                                {
                                    if (val.PerValue!=null)
                                    {
                                        // An overlap is reported only when the earlier period had
                                        // a value, matching the condition used for exact repeats.
                                        row.AddPropertyError("PeriodStart", "Olajšava je bila že uveljavljana za vsaj del tega obdobja", ErrorType.NonCritical);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
