/*
 * Cross-checks a DDPO return against the taxpayer's previously sent returns for the same economic
 * zone, and adds only non-critical errors. ValidateInternal loads the sent documents once and
 * picks the matching earlier returns by period end date. For returns starting before 2009 it runs
 * the 2006/2007 limits on E690 and E700. It then compares carried-over amounts with the return
 * that ends the day before this one starts. Finally it runs the attachment 18 overlap checks
 * against every sent return ending after 2007. Each helper gets the `PreviousPeriodsData` chosen
 * here and never searches for its own match.
 */
using System;
using System.Collections.Generic;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V007;
using static Quataza.Classes.Ddpo.V007.Att05;
using static Quataza.Classes.Ddpo.V007.Att06a;
using static Quataza.Classes.Ddpo.V007.Att07a;
using static Quataza.Classes.Ddpo.V007.Att07b;
using static Quataza.Classes.Ddpo.V007.Att08;
using static Quataza.Classes.Ddpo.V007.Att09.TableBData;
using static Quataza.Classes.Ddpo.V007.Att18;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Validator that compares the current return with earlier returns taken from
    /// `DocumentManager`; it only reads those documents and reports findings through
    /// `AddPropertyError` and `AddObjectError`.
    /// </summary>
    class PreviousPeriodValidator : Validator
    {
        /// <summary>
        /// Runs three independent blocks in order: the pre-2009 block, the previous-period block
        /// and the attachment 18 block. The attachment 18 block reuses `prevPerData` from the
        /// second block, so the second block must run before it.
        /// </summary>
        public override void ValidateInternal()
        {
            // `Root` is cast to the V007 `Root` type; the cast throws if a different document
            // model is attached to this validator.
            var ddpo = ((Root)this.Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is no previous period to compare with.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;

            // The sent documents of the same tax subject are fetched once here and then scanned by
            // each block below. Every scan also requires the same economic zone as the current
            // return.
            var documents = this.DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

            #region ValidateEmDDPO2006
            // The E690/E700 limits from earlier years apply only when the current period starts in
            // 2008 or earlier.
            if (ddpo.PeriodStart.Value.Year < 2009)
            {
                // Lookups are done only if at least one of the two amounts is filled in, so
                // returns without them never get the "no data" error below.
                if (ddpo.E690.HasValue || ddpo.E700.HasValue)
                {
                    // zahtevano leto 01.01.2006 - 31.12.2006
                    PreviousPeriodsData per2006Data = null;
                    foreach (var obr in documents)
                    {
                        // Matches on the year of the period end only. If several documents match,
                        // the last one in enumeration order is kept, because each match overwrites
                        // `per2006Data`.
                        if (obr.GetPeriodEnd().Year == 2006 && obr.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            per2006Data = obr.GetPreviousPeriodsData();
                        }
                    }

                    // Obdobje PeriodEnd - 1 leto
                    PreviousPeriodsData per2007Data = null;

                    foreach (var obr in documents)
                    {
                        // For a return ending in 2008 this looks for a document ending in 2007,
                        // and for one ending in 2007 it looks for 2006. As above, the last
                        // matching document wins.
                        if (obr.GetPeriodEnd().Year == ddpo.PeriodEnd.Value.Year - 1 && obr.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            per2007Data = obr.GetPreviousPeriodsData();
                        }
                    }

                    // One of the two data sets is enough to call `ValidatePeriod2006`; that method
                    // handles a null `per2007Data` by using the simpler fallback limits.
                    if (per2006Data != null || per2007Data != null)
                    {
                        this.ValidatePeriod2006(ddpo, per2006Data, per2007Data);
                    }
                    else
                    { 
                        // Reported only when neither earlier year was found, and always on E690
                        // even when only E700 is filled.
                        ddpo.AddPropertyError("E690", "Ne najdem podatkov za pretekla leta, kontrola ni možna", ErrorType.NonCritical);
                    }

                }
            }

            #endregion ValidateEmDDPO2006

            #region EmID4301
            // obdobje PeriodStart-1
            var date = ddpo.PeriodStart.Value.AddDays(-1);
            // The previous period must end exactly on the day before this one starts. For example,
            // a start of 2009-01-01 requires a document whose period end equals 2008-12-31; the
            // comparison is full `DateTime` equality.
            PreviousPeriodsData prevPerData = null;
            foreach (var obr in documents)
            {
                // If several documents end on that date in the same zone, the last one enumerated
                // provides `prevPerData`.
                if (obr.GetPeriodEnd() == date && obr.GetEconomicZone() == Root.GetEconomicZone())
                {
                    prevPerData = obr.GetPreviousPeriodsData();
                }
            }

            // Without an immediately preceding return, none of the attachment 5, 6a, 7a, 7b or 9
            // carry-over checks run.
            if (prevPerData != null)
            {
                this.ValidatePrevPeriod(ddpo, prevPerData);
            }

            #endregion EmiD4301

            #region EmIDDPO2007
            // The attachment 18 checks run when this return encloses attachment 18 or when the
            // directly preceding return has attachment 18 values.
            if (ddpo.EnclosedAtt18 || (prevPerData != null && prevPerData.PeriodsOfAtt18Values != null &&
                prevPerData.PeriodsOfAtt18Values.Length > 0))
            {
                PreviousPeriodsData per = null;
                // Collects the data of every same-zone return ending after 2007. It is not limited
                // to the immediately preceding one, so a tax year claimed on any of them can be
                // detected.
                var sezPer = new List<PreviousPeriodsData>();
                foreach (var obr in documents)
                {
                    if (obr.GetPeriodEnd().Year > 2007 && obr.GetEconomicZone() == Root.GetEconomicZone())
                    {
                        per = obr.GetPreviousPeriodsData();
                        // A document is added only if its own `PeriodsOfAtt18Values` is not null
                        // and the preceding return has a non-empty attachment 18 list. If this
                        // return encloses attachment 18 and the preceding return has none, the
                        // list stays empty and `ValidatePrevAtt18` does nothing.
                        if( per != null && per.PeriodsOfAtt18Values != null &&
                            prevPerData != null && prevPerData.PeriodsOfAtt18Values != null &&
                            prevPerData.PeriodsOfAtt18Values.Length > 0 )
                            sezPer.Add(per);
                    }
                }

                // Called even with an empty list; the method itself returns without errors on a
                // null or empty list.
                this.ValidatePrevAtt18(ddpo, sezPer);

                #endregion EmIDDPO2007
            }
        }//Validate

        #region ValidatePeriod2006
        /// <summary>
        /// Limits E690 and E700 using the 2006 attachment 3a amount (`att3aPppi`) and, when
        /// available, the 2007 Field 11.1. Nothing is checked unless the 2006 data exists and its
        /// `att3aPppi` has a value.
        /// </summary>
        private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data, PreviousPeriodsData per2007Data)
        {
            //EmIDDPO2006_1
            if (per2006Data != null)
            {
                if (per2006Data.att3aPppi.HasValue)
                {
                    // The documents are fetched again here instead of being passed in from
                    // `ValidateInternal`.
                    var documents = this.DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

                    // These flags record whether a full-year 2006 and a full-year 2007 return
                    // exist for the same zone. They decide whether the difference rule or the
                    // single-year rule applies.
                    var isDDPOfor2006 = false;
                    var isDDPOfor2007 = false;

                    foreach (var obr in documents)
                    {
                        // For 2006 only the start year is checked, not 1 January, while the end
                        // must be 31 December. For example, a period from 2006-03-01 to 2006-12-31
                        // counts as a 2006 return.
                        if (obr.GetPeriodStart().Year == 2006 &&
                            obr.GetPeriodEnd().Year == 2006 &&
                            obr.GetPeriodEnd().Month == 12 &&
                            obr.GetPeriodEnd().Day == 31 &&
                            obr.GetEconomicZone() == Root.GetEconomicZone())   
                        {
                            isDDPOfor2006 = true;
                        }
                            
                    }

                    foreach (var obr in documents)
                    {
                        // The 2007 return must cover exactly 1 January to 31 December 2007.
                        if (obr.GetPeriodStart().Year == 2007 &&
                            obr.GetPeriodStart().Month == 1 && 
                            obr.GetPeriodStart().Day == 1 && 
                            obr.GetPeriodEnd().Year == 2007 &&
                            obr.GetPeriodEnd().Month == 12 &&
                            obr.GetPeriodEnd().Day == 31 &&
                            obr.GetEconomicZone() == Root.GetEconomicZone())   
                        {
                            isDDPOfor2007 = true;
                        }
                    }

                    // The difference rule needs both full-year returns and the 2007 data.
                    // Otherwise the else branch compares each amount with the 2006 value alone.
                    if (isDDPOfor2006 && isDDPOfor2007 != false && per2007Data != null)
                    {
                        // Missing values count as zero. For example, an `att3aPppi` of 1000 and a
                        // 2007 Field 11.1 of 400 give 600, so an E690 or E700 of 700 is reported
                        // while 600 passes.
                        var razlika = NullToZero(per2006Data.att3aPppi) - NullToZero(per2007Data.Field11dot1);
                        // Both amounts are checked against the same difference, and each one gets
                        // its own error.
                        if (NullToZero(ddpo.E690) > razlika)
                        {
                            ddpo.AddPropertyError("E690", String.Format("Znesek 11.1 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: {0}", razlika), ErrorType.NonCritical);
                        }
                        if (NullToZero(ddpo.E700) > razlika)
                        {
                            ddpo.AddPropertyError("E700", String.Format("Znesek 11.2 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: {0}", razlika), ErrorType.NonCritical);
                        }
                    }
                    else
                    {
                        // The 2006 value alone limits E690 only when the 2006 data is flagged
                        // `IsAtt3a15`, and limits E700 only when it is flagged `IsAtt3a16`. A
                        // nullable comparison with a null `att3aPppi` is false, so no error is
                        // raised then.
                        if (per2006Data.IsAtt3a15 && NullToZero(ddpo.E690) > per2006Data.att3aPppi && per2006Data.att3aPppi != null)
                        {
                            ddpo.AddPropertyError("E690", String.Format("Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), ErrorType.NonCritical);
                        }
                        if (per2006Data.IsAtt3a16 && NullToZero(ddpo.E700) > per2006Data.att3aPppi && per2006Data.att3aPppi != null)
                        {
                            ddpo.AddPropertyError("E700", String.Format("Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), ErrorType.NonCritical);
                        }
                    }
                }

            }
        }//ValidatePeriod2006
        #endregion ValidatePeriod2006

        #region ValidatePrevPeriod
        /// <summary>
        /// Checks that carried-over amounts in attachments 5, 6a, 7a, 7b and 9 equal the values
        /// stored for the same periods in the preceding return. Each attachment gets the same
        /// three-way treatment: row-by-row matching when both sides have data, and object-level
        /// errors when only one side has data.
        /// </summary>
        private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
        {
            //Priloga 5.
            if (prevPerData != null && prevPerData.PeriodsOfAtt05Values != null &&
                prevPerData.PeriodsOfAtt05Values.Length > 0 && ddpo.EnclosedAtt05)
            {
                // The rows run from the oldest period (N11) to the current one (N). N12 is not
                // compared row by row, although the branch below does test N12.E10.
                var rows = new INPeriodRow[] { 
                        ddpo.Att05.N11, ddpo.Att05.N10, ddpo.Att05.N9, ddpo.Att05.N8, ddpo.Att05.N7, ddpo.Att05.N6,
                        ddpo.Att05.N5, ddpo.Att05.N4, ddpo.Att05.N3, ddpo.Att05.N2, ddpo.Att05.N1, ddpo.Att05.N };

                // The foreach casts each `INPeriodRow` to `PeriodAtt05Data`, and it throws if a
                // row has another runtime type.
                foreach (PeriodAtt05Data per in rows)
                {
                    var found = false;
                    foreach (ValueInPeriod data in prevPerData.PeriodsOfAtt05Values)
                    {
                        // A row matches a stored value only if both the start date and the end
                        // date are equal. A row whose boundaries differ even by one day counts as
                        // not found.
                        if (per.PeriodStart == data.PeriodStart && per.PeriodEnd == data.PeriodEnd)
                        {
                            found = true;
                            // Missing amounts on either side count as zero, so an empty E10
                            // against a stored zero gives no error.
                            if (NullToZero(per.E10) != NullToZero(data.PerValue))
                            {
                                per.AddPropertyError("E10", String.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: {0}", data.PerValue), ErrorType.NonCritical);
                            }
                        }
                    }

                    // A row with an E10 value but no matching stored period is reported. The row
                    // starting on the return's own start date is exempt, because the preceding
                    // return cannot contain the current period.
                    if (found == false && per != null && per.E10.HasValue && per.PeriodStart != ddpo.PeriodStart)
                    {
                        per.AddPropertyError("E10", "Ni enakega obdobja v prilogi 5 za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }

            }
            else
            {
                // Reached when the preceding return has no attachment 5 values or this return does
                // not enclose attachment 5. With no previous values, any filled E10 in rows N12 to
                // N1 raises one object-level error.
                if (!(prevPerData.PeriodsOfAtt05Values != null && prevPerData.PeriodsOfAtt05Values.Length > 0))
                {
                    if (
                        ddpo.Att05.N12.E10.HasValue ||
                        ddpo.Att05.N11.E10.HasValue ||
                        ddpo.Att05.N10.E10.HasValue ||
                        ddpo.Att05.N9.E10.HasValue ||
                        ddpo.Att05.N8.E10.HasValue ||
                        ddpo.Att05.N7.E10.HasValue ||
                        ddpo.Att05.N6.E10.HasValue ||
                        ddpo.Att05.N5.E10.HasValue ||
                        ddpo.Att05.N4.E10.HasValue ||
                        ddpo.Att05.N3.E10.HasValue ||
                        ddpo.Att05.N2.E10.HasValue ||
                        ddpo.Att05.N1.E10.HasValue)
                    {
                        ddpo.Att05.AddObjectError("Ni podatkov v prilogi 5 za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }
                else
                {
                    // With previous values present, a missing attachment 5 is reported only if at
                    // least one previous value is greater than zero. Previous values that are all
                    // zero or null are accepted.
                    if (!ddpo.EnclosedAtt05)
                    {
                        var valueToCompare = false;
                        foreach (var perData in prevPerData.PeriodsOfAtt05Values)
                        {
                            if (NullToZero(perData.PerValue) > 0)
                                valueToCompare = true;
                        }
                        if (valueToCompare)
                        {
                            ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                        }
                    }
                }
            }

            //Priloga 6a.
            if (ddpo.PeriodEnd.Value.Year > 2008)
            {
                // Attachment 6a is checked only when the current period ends in 2009 or later.
                if (prevPerData != null && prevPerData.PeriodsOfAtt06aValues != null &&
                    prevPerData.PeriodsOfAtt06aValues.Length > 0 && ddpo.EnclosedAtt06a)
                {
                    // Rows run from N6 (oldest) to N (current). The amount compared is E30, while
                    // the unmatched-row test and the "no data" test look at E20.
                    var rows = new INPeriodRow[] {
                        ddpo.Att06a.N6, ddpo.Att06a.N5, ddpo.Att06a.N4, ddpo.Att06a.N3, ddpo.Att06a.N2, ddpo.Att06a.N1, 
                        ddpo.Att06a.N};

                    foreach (PeriodAtt06aData per in rows)
                    {
                        var found = false;
                        foreach (ValueInPeriod data in prevPerData.PeriodsOfAtt06aValues)
                        {
                            if (per.PeriodStart == data.PeriodStart && per.PeriodEnd == data.PeriodEnd)
                            {
                                found = true;
                                if (NullToZero(per.E30) != NullToZero(data.PerValue))
                                {
                                    per.AddPropertyError("E30", String.Format("Znesek neizkoriščenega dela olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščenega dela olajšave (stolpec 10) za isto obdobje priloge 6a prejšnjega obračuna: {0}", data.PerValue), ErrorType.NonCritical);
                                }
                            }
                        }

                        if (found == false && per != null && per.E20.HasValue && per.PeriodStart != ddpo.PeriodStart)
                        {
                            per.AddPropertyError("E30", "Ni enakega obdobja v prilogi 6a za preteklo obdobje obračuna", ErrorType.NonCritical);
                        }
                    }

                }
                else
                {
                    // This dereferences `prevPerData` without a null check; that is safe here
                    // because `ValidateInternal` calls this method only with non-null data.
                    if (!(prevPerData.PeriodsOfAtt06aValues != null && prevPerData.PeriodsOfAtt06aValues.Length > 0))
                    {
                        if (ddpo.Att06a.N6.E20.HasValue ||
                            ddpo.Att06a.N5.E20.HasValue ||
                            ddpo.Att06a.N4.E20.HasValue ||
                            ddpo.Att06a.N3.E20.HasValue ||
                            ddpo.Att06a.N2.E20.HasValue ||
                            ddpo.Att06a.N1.E20.HasValue)
                        {
                            ddpo.Att06a.AddObjectError("Ni podatkov v prilogi 6a za preteklo obdobje obračuna", ErrorType.NonCritical);
                        }
                    }
                    else
                    {
                        if (!ddpo.EnclosedAtt06a)
                        {
                            var valueToCompare = false;
                            foreach (var perData in prevPerData.PeriodsOfAtt06aValues)
                            {
                                if (NullToZero(perData.PerValue) > 0)
                                    valueToCompare = true;
                            }
                            if (valueToCompare)
                            {
                                ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                            }
                        }
                    }
                }
            }

            //Priloga 7a.
            if (prevPerData != null && prevPerData.PeriodsOfAtt07aValues != null &&
                prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddpo.EnclosedAtt07a)
            {
                // Attachments 7a and 7b have rows N7 to N, oldest first.
                var rows = new INPeriodRow[] {
                    ddpo.Att07a.N7, 
                    ddpo.Att07a.N6, ddpo.Att07a.N5, ddpo.Att07a.N4, ddpo.Att07a.N3, ddpo.Att07a.N2, ddpo.Att07a.N1, ddpo.Att07a.N };

                // Same matching as attachment 5, but the amount compared is E20 against the stored
                // value.
                foreach (PeriodAtt07aData per in rows)
                {
                    var found = false;
                    foreach (ValueInPeriod data in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (per.PeriodStart == data.PeriodStart && per.PeriodEnd == data.PeriodEnd)
                        {
                            found = true;
                            if (NullToZero(per.E20) != NullToZero(data.PerValue))
                            {
                                per.AddPropertyError("E20", String.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: {0}", data.PerValue), ErrorType.NonCritical);
                            }
                        }
                    }

                    // An unmatched row is reported only if its E20 has a value and it is not the
                    // current-period row.
                    if (found == false && per != null && per.E20.HasValue && per.PeriodStart != ddpo.PeriodStart)
                    {
                        per.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }

            }
            else
            {
                // When the preceding return has no 7a values, the presence test uses E10 of rows
                // N7 to N1, not the E20 compared above.
                if (!(prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0))
                {
                    if (ddpo.Att07a.N7.E10.HasValue ||
                        ddpo.Att07a.N6.E10.HasValue ||
                        ddpo.Att07a.N5.E10.HasValue ||
                        ddpo.Att07a.N4.E10.HasValue ||
                        ddpo.Att07a.N3.E10.HasValue ||
                        ddpo.Att07a.N2.E10.HasValue ||
                        ddpo.Att07a.N1.E10.HasValue)
                    {
                        ddpo.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt07a)
                    {
                        var valueToCompare = false;
                        foreach (var perData in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (NullToZero(perData.PerValue) > 0)
                                valueToCompare = true;
                        }
                        if (valueToCompare)
                        {
                            ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                        }
                    }
                }
            }

            //Priloga 7b.
            if (prevPerData != null && prevPerData.PeriodsOfAtt07bValues != null &&
                prevPerData.PeriodsOfAtt07bValues.Length > 0 && ddpo.EnclosedAtt07b)
            {
                // Attachment 7b uses the same row layout and columns as 7a: E20 is compared, and
                // E10 drives the "no data" test below.
                var rows = new INPeriodRow[] {
                    ddpo.Att07b.N7, 
                    ddpo.Att07b.N6, ddpo.Att07b.N5, ddpo.Att07b.N4, ddpo.Att07b.N3, ddpo.Att07b.N2, ddpo.Att07b.N1, ddpo.Att07b.N};

                foreach (PeriodAtt07bData per in rows)
                {
                    var found = false;
                    foreach (ValueInPeriod data in prevPerData.PeriodsOfAtt07bValues)
                    {
                        if (per.PeriodStart == data.PeriodStart && per.PeriodEnd == data.PeriodEnd)
                        {
                            found = true;
                            if (NullToZero(per.E20) != NullToZero(data.PerValue))
                            {
                                per.AddPropertyError("E20", String.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: {0}", data.PerValue), ErrorType.NonCritical);
                            }
                        }
                    }
                    // Rows whose periods are not in the previous 7b list are reported only when
                    // E20 is filled, and the current-period row is exempt.
                    if (found == false && per != null && per.E20.HasValue && per.PeriodStart != ddpo.PeriodStart)
                    {
                        per.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7b za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }

            }
            else
            {
                // Rows N7 to N1 are tested for a filled E10; N is excluded because it belongs to
                // the current period.
                if (!(prevPerData.PeriodsOfAtt07bValues != null && prevPerData.PeriodsOfAtt07bValues.Length > 0))
                {
                    if (ddpo.Att07b.N7.E10.HasValue ||
                        ddpo.Att07b.N6.E10.HasValue ||
                        ddpo.Att07b.N5.E10.HasValue ||
                        ddpo.Att07b.N4.E10.HasValue ||
                        ddpo.Att07b.N3.E10.HasValue ||
                        ddpo.Att07b.N2.E10.HasValue ||
                        ddpo.Att07b.N1.E10.HasValue)
                    {
                        ddpo.Att07b.AddObjectError("Ni podatkov v prilogi 7b za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt07b)
                    {
                        var valueToCompare = false;
                        foreach (var perData in prevPerData.PeriodsOfAtt07bValues)
                        {
                            if (NullToZero(perData.PerValue) > 0)
                                valueToCompare = true;
                        }
                        if (valueToCompare)
                        {
                            ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                        }
                    }
                }
            }

            //Priloga 9.
            if (prevPerData != null && prevPerData.PeriodsOfAtt09Values != null &&
                prevPerData.PeriodsOfAtt09Values.Length > 0 && ddpo.EnclosedAtt09)
            {
                // Only table B of attachment 9 is compared, with rows N4 (oldest) to N (current)
                // and the amount E10.
                var rows = new INPeriodRow[] {
                    ddpo.Att09.TableB.N4, ddpo.Att09.TableB.N3, ddpo.Att09.TableB.N2, ddpo.Att09.TableB.N1, ddpo.Att09.TableB.N };

                foreach (PeriodAtt09Data per in rows)
                {
                    var found = false;
                    foreach (ValueInPeriod data in prevPerData.PeriodsOfAtt09Values)
                    {
                        if (per.PeriodStart == data.PeriodStart && per.PeriodEnd == data.PeriodEnd)
                        {
                            found = true;
                            if (NullToZero(per.E10) != NullToZero(data.PerValue))
                            {
                                per.AddPropertyError("E10", String.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku Neizkoriščeni del olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: {0}", data.PerValue), ErrorType.NonCritical);
                            }
                        }
                    }
                    // The unmatched-row rule is the same as for the other attachments, applied to
                    // E10 of table B.
                    if (found == false && per != null && per.E10.HasValue && per.PeriodStart != ddpo.PeriodStart)
                    {
                        per.AddPropertyError("E10", "Ni enakega obdobja v prilogi 9 za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }

            }
            else
            {
                if (!(prevPerData.PeriodsOfAtt09Values != null && prevPerData.PeriodsOfAtt09Values.Length > 0))
                {
                    // The presence test covers rows N4 to N1 of table B; a value only in row N
                    // does not trigger the "no data" error.
                    if (ddpo.Att09.TableB.N4.E10.HasValue ||
                        ddpo.Att09.TableB.N3.E10.HasValue ||
                        ddpo.Att09.TableB.N2.E10.HasValue ||
                        ddpo.Att09.TableB.N1.E10.HasValue)
                    {
                        ddpo.Att09.AddObjectError("Ni podatkov v prilogi 9 za preteklo obdobje obračuna", ErrorType.NonCritical);
                    }
                }
                else
                {
                    if (!ddpo.EnclosedAtt09)
                    {
                        var valueToCompare = false;
                        foreach (var perData in prevPerData.PeriodsOfAtt09Values)
                        {
                            if (NullToZero(perData.PerValue) > 0)
                                valueToCompare = true;
                        }
                        if (valueToCompare)
                        {
                            ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
                        }
                    }
                }
            }

        }//ValidatePrevPeriod
        #endregion ValidatePrevPeriod

        #region ValidatePrevAtt18
        /// <summary>
        /// Runs two attachment 18 checks against the stored periods of every collected earlier
        /// return. Without attachment 18, it reports when an earlier return had an attachment 18
        /// period ending the day before this return starts. With attachment 18, it reports each row
        /// whose period was already claimed or overlaps a claimed period.
        /// </summary>
        private void ValidatePrevAtt18(DOD_DDPO ddpo, List<PreviousPeriodsData> listOfList18)
        {
            //EmIDDPO2007_1, EmIDDPO2007_2
            if (listOfList18 != null && listOfList18.Count > 0)
            {
                // Each stored period that ends the day before the current start adds its own
                // error, so several matching periods give several identical object errors.
                if (!ddpo.EnclosedAtt18)
                {
                    foreach (var prevPerData in listOfList18)
                    {
                        foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt18Values)
                        {
                            // For example, a stored period ending 2008-12-31 plus one day equals
                            // 2009-01-01 and matches a return starting on that date. `.Value`
                            // throws if a stored period has no end date.
                            if (per.PeriodEnd.Value.AddDays(1) == ddpo.PeriodStart)
                            {
                                ddpo.Att18.AddObjectError("Če je bila pri obračunu za predhodno obdobje oddana priloga 18, mora biti tudi pri tem - tudi če je bil izplačan dobiček pred enim letom in zato ne morete uveljavljati olajšave.", ErrorType.NonCritical);
                            }
                        }
                    }
                }
                //EmIDDPO2007_2
                if (ddpo.EnclosedAtt18)
                foreach (RowData per in ddpo.Att18.Table)
                {
                    // The foreach over `Att18.Table` just above has no braces and runs only when
                    // attachment 18 is enclosed. Each row is compared with every stored period of
                    // every collected return.
                    foreach (var prevPerData in listOfList18)
                    {
                        foreach (ValueInPeriod preval in prevPerData.PeriodsOfAtt18Values)
                        {
                            // An identical period with a stored value gives the "same business
                            // year" error. A disjoint period is skipped. Any other overlap with a
                            // stored value gives the partial-overlap error. For example, row
                            // 2008-01-01 to 2008-12-31 against stored 2008-07-01 to 2009-06-30
                            // overlaps.
                            if (per.PeriodStart == preval.PeriodStart && per.PeriodEnd == preval.PeriodEnd && preval.PerValue.HasValue)
                            {
                                per.AddPropertyError("PeriodStart", "Olajšave za isto poslovno leto ni možno uveljavljat na več obračunih", ErrorType.NonCritical);
                            }
                            else if (preval.PeriodStart > per.PeriodEnd || preval.PeriodEnd < per.PeriodStart)
                                continue;
                            else if (preval.PerValue.HasValue)
                            {
                                // Stored periods without a value never raise either error, whether
                                // they match exactly or only overlap.
                                per.AddPropertyError("PeriodStart", "Olajšava je bila že uveljavljana za vsaj del tega obdobja", ErrorType.NonCritical);
                            }
                        }
                    }
                }
            }
            
        }//ValidatePrevAtt18
        #endregion ValidatePrevAtt18
    }
}
