/*
 * Holds a natural-person tax subject's activities, each with its own list of history entries, and
 * answers period questions from them. The dated taxPayerType conversion, the getters for
 * immatriculation number, activity code and assessment type, and the validation search those
 * activities and histories by date, reading a null start or end as open. GetSuggestedPeriod and
 * GetSuggestedNewPeriod choose a period to propose from the activities, the previous calendar year
 * and the periods passed in. ValidatePartKeyForNewDocument gathers every finding into one
 * DocumentErrors rather than stopping at the first.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    public class NaturalTaxSubject : TaxSubjectBaseClass
    {
        /// <summary>
        /// Starts empty so a new subject can be enumerated at once; several methods read its first
        /// and last elements, so list order matters.
        /// </summary>
        private List<NaturalTaxSubjectActivity> _taxSubjectActivities = new List<NaturalTaxSubjectActivity>();

        public List<NaturalTaxSubjectActivity> TaxSubjectActivities
        {
            get { return _taxSubjectActivities; }
            set { _taxSubjectActivities = value; }
        }

        public NaturalTaxSubjectActivity GetActivityByDate(DateTime? _date)
        {
            foreach (NaturalTaxSubjectActivity taxSubjectActivity in _taxSubjectActivities)
            {
                
            }
            return new NaturalTaxSubjectActivity();
        }

        /// <summary>
        /// Starts from the base conversion. It takes the immatriculation number from the last
        /// activity and the activity code from the last history entry of the first activity; with
        /// no activities both stay as the base set them, and the taxpayer type is set to SP in
        /// every case. The Specified flag must be true, because XmlSerializer writes an optional
        /// value-type member only when its matching Specified property is true.
        /// </summary>
        public override taxPayerType ConvertTo_taxPayerType()
        {
            taxPayerType wsTaxPayer = base.ConvertTo_taxPayerType();

            if (TaxSubjectActivities.Count > 0)
            {
                wsTaxPayer.maticnaStevilka = TaxSubjectActivities[TaxSubjectActivities.Count - 1].ImmatriculationNumber;

                if (TaxSubjectActivities[0].TaxSubjectActivityHistory.Count > 0)
                {
                    wsTaxPayer.activityCode = TaxSubjectActivities[0].TaxSubjectActivityHistory[TaxSubjectActivities[0].TaxSubjectActivityHistory.Count - 1].ActivityCode;
                }
            }


            wsTaxPayer.taxpayerType = taxpayerTypeType.SP;
            wsTaxPayer.taxpayerTypeSpecified = true;

            return wsTaxPayer;
        }

        /// <summary>
        /// Builds the default conversion first, then replaces the number and code with those of the
        /// first history entry, in activity then history order, whose range covers the whole
        /// requested range. A null bound on either side becomes MinValue or MaxValue. Example: with
        /// both parameters null the range is MinValue to MaxValue, so only a history with both
        /// dates null matches; with no match the parameterless result is returned unchanged.
        /// </summary>
        public taxPayerType ConvertTo_taxPayerType(DateTime? dtParameterStart, DateTime? dtParameterEnd)
        {
            taxPayerType wsTaxPayer = ConvertTo_taxPayerType();

            DateTime paramDatumOd = 
                dtParameterStart.HasValue == true ? dtParameterStart.Value : DateTime.MinValue;
            DateTime paramDatumDo = 
                dtParameterEnd.HasValue == true ? dtParameterEnd.Value : DateTime.MaxValue;

            foreach (NaturalTaxSubjectActivity taxSubjectActivity in TaxSubjectActivities)
            {
                foreach (NaturalTaxSubjectActivityHistory taxSubjectActivityHistory in taxSubjectActivity.TaxSubjectActivityHistory)
                {
                    DateTime subjectDatumOd = taxSubjectActivityHistory.PeriodStart.HasValue == true ? 
                        taxSubjectActivityHistory.PeriodStart.Value : DateTime.MinValue;
                    DateTime subjectDatumDo = taxSubjectActivityHistory.PeriodEnd.HasValue == true ? 
                        taxSubjectActivityHistory.PeriodEnd.Value : DateTime.MaxValue;

                    if (subjectDatumOd <= paramDatumOd && subjectDatumDo >= paramDatumDo)
                    {
                        wsTaxPayer.maticnaStevilka = taxSubjectActivity.ImmatriculationNumber;
                        wsTaxPayer.activityCode = taxSubjectActivityHistory.ActivityCode;
                        return wsTaxPayer;
                    }
                }
            }

            return wsTaxPayer;
        }

        /// <summary>
        /// Delegates with the configured form type; newPeriod tells the caller whether the returned
        /// period is a fresh suggestion (true) or one already entered (false).
        /// </summary>
        public override Period GetSuggestedPeriod(ref bool newPeriod, Period[] existingPeriods)
        {
            return GetSuggestedPeriodDdd(this, Config.FormType, ref newPeriod, existingPeriods);
        }

        public override Period GetSuggestedNewPeriod(Period[] existingPeriods)
        {
            return GetSuggestedNewPeriodDdd(this, Config.FormType, existingPeriods);
        }

        /// <summary>
        /// Keeps the latest entered period when it ends in the previous calendar year or later.
        /// Otherwise it tries GetSuggestedNewPeriodDdd, then falls back to that latest period, and
        /// only with no entered periods at all proposes the whole previous calendar year. Example:
        /// in year N, an entered period ending in N-1 comes back with newPeriod false, while one
        /// ending in N-2 lets a new suggestion take its place.
        /// </summary>
        private Period GetSuggestedPeriodDdd(TaxSubjectBaseClass taxSubject, FormTypeEnum appType, ref bool newPeriod, Period[] existingPeriods)
        {
            // Reset first so every path that returns an existing period reports false.
            newPeriod = false;
            Period p = GetLastEnteredPeriod(existingPeriods);
            if (p != null && p.PeriodEnd.Year >= DateTime.Now.Year - 1)
            {
                // vnešeno obdobje in je vnešeno za zadnji dve leti - nič novega
                return p;
            }
            else
            {
                Period newPer = GetSuggestedNewPeriodDdd(taxSubject, appType, existingPeriods);
                if (newPer != null)
                {
                    newPeriod = true;
                    return newPer;
                }
                else
                {
                    if (p != null)
                    {
                        return p;
                    }
                    else
                    {
                        // ponudim leto nazaj za katero nisem vnesel nobenega obdobja
                        newPeriod = true;
                        Period p1 = new Period();
                        p1.PeriodStart = new DateTime(DateTime.Now.Year - 1, 1, 1);
                        p1.PeriodEnd = new DateTime(DateTime.Now.Year - 1, 12, 31);
                        return p1;
                    }
                }
            }
        }

        /// <summary>
        /// Makes two passes over the activities, both against the previous calendar year through
        /// DolociPresekObratovanja. The first accepts a non-null result that overlaps none of
        /// existingPeriods; the second looks only at activities that ended today or earlier and
        /// accepts a result for which IsExistingDocumentInPeriod finds nothing for this tax number
        /// and form type. The null result when both passes fail is what lets GetSuggestedPeriodDdd
        /// fall back.
        /// </summary>
        private Period GetSuggestedNewPeriodDdd(TaxSubjectBaseClass taxSubject, FormTypeEnum appType, Period[] existingPeriods)
        {
            // The cast throws InvalidCastException for any other subclass; both callers in this
            // class pass this.
            NaturalTaxSubject natTaxSub = (NaturalTaxSubject)taxSubject;

            //najprej poskusimo dobiti aktivno obdobje ki se še ni vneseno
            foreach (NaturalTaxSubjectActivity taxSubjectActivity in natTaxSub.TaxSubjectActivities)
            {
                Period element = DolociPresekObratovanja(taxSubjectActivity.PeriodStart, taxSubjectActivity.PeriodEnd, new DateTime(DateTime.Now.Year - 1, 1, 1), new DateTime(DateTime.Now.Year - 1, 12, 31));
                if (element != null)
                {
                    if (!PeriodOverlaps(element.PeriodStart, element.PeriodEnd, existingPeriods))
                    {
                        return element;
                    }
                }
            }

            //ko dobimo končano obdobje ki se še ni vneseno
            foreach (NaturalTaxSubjectActivity taxSubjectActivity in natTaxSub.TaxSubjectActivities)
            {
                if (taxSubjectActivity.PeriodEnd != null)
                {
                    if (taxSubjectActivity.PeriodEnd.Value <= DateTime.Today)
                    {
                        Period element = DolociPresekObratovanja(taxSubjectActivity.PeriodStart, taxSubjectActivity.PeriodEnd, new DateTime(DateTime.Now.Year - 1, 1, 1), new DateTime(DateTime.Now.Year - 1, 12, 31));
                        if (element != null)
                        {
                            if (!IsExistingDocumentInPeriod(taxSubject.TaxNumber, appType, element.PeriodStart, element.PeriodEnd))
                            {
                                return element;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the period with the latest start; ties keep the earlier array element, and an
        /// empty array gives null, which GetSuggestedPeriodDdd reads as nothing entered.
        /// </summary>
        private Period GetLastEnteredPeriod(Period[] existingPeriods)
        {
            Period p = null;
            foreach (Period period in existingPeriods)
            {
                if (p == null || p.PeriodStart < period.PeriodStart)
                {
                    p = period;
                }
            }
            return p;
        }

        /// <summary>
        /// Closed-interval test, so periods that only touch count as overlapping. Example: a
        /// candidate starting on the same day an existing period ends returns true, because start
        /// &gt; PeriodEnd is false.
        /// </summary>
        private bool PeriodOverlaps(DateTime start, DateTime end, Period[] existingPeriods)
        {
            foreach (Period existingPeriod in existingPeriods)
            {
                if (!(end < existingPeriod.PeriodStart) && !(start > existingPeriod.PeriodEnd))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Null only when there are no activities, because GetActivityAndHistory otherwise falls
        /// back to the last activity.
        /// </summary>
        public string GetImmatriculationNumber(Period period)
        {
            NaturalTaxSubjectActivity a;
            NaturalTaxSubjectActivityHistory h;

            GetActivityAndHistory(period, out a, out h);

            if (a != null)
            {
                return a.ImmatriculationNumber;
            }

            return null;
        }

        /// <summary>
        /// Null when no history matched and the last activity has no history entries.
        /// </summary>
        public string GetActivityCode(Period period)
        {
            NaturalTaxSubjectActivity a;
            NaturalTaxSubjectActivityHistory h;

            GetActivityAndHistory(period, out a, out h);

            if (h != null)
            {
                return h.ActivityCode;
            }

            return null;
        }

        /// <summary>
        /// Same lookup as GetActivityCode; a null result makes ValidatePartKeyForNewDocument skip
        /// its standardization check.
        /// </summary>
        public AssessmentTypeEnum? GetAssessmentType(Period period)
        {
            NaturalTaxSubjectActivity a;
            NaturalTaxSubjectActivityHistory h;

            GetActivityAndHistory(period, out a, out h);

            if (h != null)
            {
                return h.AssessmentType;
            }

            return null;
        }

        /// <summary>
        /// Takes the first history entry, in activity then history order, whose range contains the
        /// period's end date, with null bounds read as open. If none matches it falls back to the
        /// last activity and that activity's last history entry, so a result can come from outside
        /// the period. Both outs stay null only when the activity list is empty, and history also
        /// stays null when the last activity has no entries.
        /// </summary>
        public void GetActivityAndHistory(Period period, out NaturalTaxSubjectActivity activity, out NaturalTaxSubjectActivityHistory history)
        {
            activity = null;
            history = null;
            DateTime paramDatumOd = period.PeriodStart;
            DateTime paramDatumDo = period.PeriodEnd;

            foreach (NaturalTaxSubjectActivity taxSubjectActivity in TaxSubjectActivities)
            {
                foreach (NaturalTaxSubjectActivityHistory taxSubjectActivityHistory in taxSubjectActivity.TaxSubjectActivityHistory)
                {
                    DateTime subjectDatumOd = taxSubjectActivityHistory.PeriodStart.HasValue == true ?
                        taxSubjectActivityHistory.PeriodStart.Value : DateTime.MinValue;
                    DateTime subjectDatumDo = taxSubjectActivityHistory.PeriodEnd.HasValue == true ?
                       taxSubjectActivityHistory.PeriodEnd.Value : DateTime.MaxValue;

                    if (subjectDatumOd <= paramDatumDo && subjectDatumDo >= paramDatumDo)
                    {
                        activity = taxSubjectActivity;
                        history = taxSubjectActivityHistory;
                        return;
                    }
                }
            }

            if (TaxSubjectActivities.Count > 0)
            {
                activity = TaxSubjectActivities[TaxSubjectActivities.Count - 1];

                if (TaxSubjectActivities[TaxSubjectActivities.Count - 1].TaxSubjectActivityHistory.Count > 0)
                {
                    history = TaxSubjectActivities[TaxSubjectActivities.Count - 1].TaxSubjectActivityHistory[TaxSubjectActivities[TaxSubjectActivities.Count - 1].TaxSubjectActivityHistory.Count - 1];
                }
            }
        }

        /// <summary>
        /// Runs four independent checks; none stops the others, and each error found is added to
        /// the one DocumentErrors returned.
        /// </summary>
        public override DocumentErrors ValidatePartKeyForNewDocument(DocumentPartKey documentPartKey)
        {
            DocumentErrors errors = new DocumentErrors();

            // normiranci
            AssessmentTypeEnum? assType = GetAssessmentType(documentPartKey.Period);
            // Because GetAssessmentType falls back to the last history entry, this check can also
            // fire when no entry covers the period's end date.
            if (assType != null && assType == AssessmentTypeEnum.Standardization && assType != null)
            {
                if (documentPartKey.Period.PeriodStart.Year < 2013)
                {
                    errors.AddError(new DocumentErrorsError
                    {
                        Message = "Zavezanec ima v tem obdobju odmero po normiranih stroških",
                        Type = ErrorType.Critical
                    });
                }
            }

            // obdobje v dveh letih
            if (documentPartKey.Period.PeriodStart.Year != documentPartKey.Period.PeriodEnd.Year)
            {
                errors.AddError(new DocumentErrorsError
                {
                    Message = "Začetek in konec obdobja morata biti v istem letu",
                    Type = ErrorType.Critical
                });
            }

            // realni in normirani stroški za celo obdobje
            if (Config.AppType == AppTypeEnum.BackEnd)
            {
                // Only the back end asks NormDataManager; when neither IsNorm nor IsRedni holds
                // for the period the error is critical, and the front end skips this check.
                bool isNorm = ExternalDataControler.NormDataManager.IsNorm(
                    documentPartKey.TaxNo, documentPartKey.Period.PeriodStart, documentPartKey.Period.PeriodEnd);
                bool isRedni = ExternalDataControler.NormDataManager.IsRedni(
                    documentPartKey.TaxNo, documentPartKey.Period.PeriodStart, documentPartKey.Period.PeriodEnd);

                if (!isNorm && !isRedni)
                {
                    errors.AddError(new DocumentErrorsError
                    {
                        Message = "zavezanec ima del obdobja ima normirane, del dejanske stroške - obračuna za tako obdobje ni možno oddati",
                        Type = ErrorType.Critical
                    });
                }
            }

            // obdobje mora ustrezati obdobju FBAC
            bool isSubjectOk = false;
            // A history entry qualifies when it overlaps the document period, both ends inclusive
            // and null bounds open; for periods starting in 2012 or earlier it must also be a
            // PartPayement assessment. Example: a Standardization history overlapping a period
            // that starts in 2012 is skipped, while the same history makes a 2014 period valid.
            foreach (NaturalTaxSubjectActivity element in TaxSubjectActivities)
            {
                DateTime activeStart = element.PeriodStart.HasValue ? element.PeriodStart.Value : DateTime.MinValue;
                DateTime activeEnd = element.PeriodEnd.HasValue ? element.PeriodEnd.Value : DateTime.MaxValue;

                foreach (NaturalTaxSubjectActivityHistory history in element.TaxSubjectActivityHistory)
                {
                    DateTime historyStart = history.PeriodStart.HasValue ? history.PeriodStart.Value : DateTime.MinValue;
                    DateTime historyEnd = history.PeriodEnd.HasValue ? history.PeriodEnd.Value : DateTime.MaxValue;

                    if (historyEnd >= documentPartKey.Period.PeriodStart && historyStart <= documentPartKey.Period.PeriodEnd)
                    {
                        // tale del se me v primeru da oddat obracun za leto (prej obdobje) 2012
                        if (history.AssessmentType != AssessmentTypeEnum.PartPayement && documentPartKey.Period.PeriodStart.Year <= 2012)
                        {
                            continue;
                        }

                        isSubjectOk = true;
                        // break leaves only the history loop; the outer loop keeps running but
                        // cannot clear the flag.
                        break;
                    }
                }
            }
            // A missing match is only NonCritical, with a message worded for back end or front
            // end.
            if (!isSubjectOk)
            {
                DocumentErrorsError invalidSubject = new DocumentErrorsError();
                if (Config.AppType == AppTypeEnum.BackEnd)
                {
                    invalidSubject.Message = "Ne najdem ustreznega obdobja v FBAC; obračun zavezanca verjetno ne bo prevzet";
                }
                else
                {
                    invalidSubject.Message = "Ne najdem ustreznega obdobja odprte dejavnosti; preverite datum začetka in konca poslovanja";
                }
                invalidSubject.Type = ErrorType.NonCritical;
                errors.AddError(invalidSubject);
            }

            return errors;
        }
    }
}
