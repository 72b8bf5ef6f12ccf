/*
 * Holds a corporate taxpayer's registration data and operating window, maps it onto the
 * taxPayerType used in document headers, and proposes the accounting period for a new filing.
 * GetSuggestedPeriod and GetSuggestedNewPeriod both lead to GetSuggestedNewPeriodDdpo. That method
 * picks a candidate from the latest existing period and today's date, then clips it to
 * PeriodStart/PeriodEnd through DodajOmejitveObratovanjaDdpo. ValidatePartKeyForNewDocument
 * gathers critical errors into a DocumentErrors instead of throwing.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    public class CorporateTaxSubject : TaxSubjectBaseClass
    {
        private string _immatriculationNumber = string.Empty;
        private string _activityCodeOld = string.Empty;
        private string _activityCode = string.Empty;
        private string _taxOfficeBranchCode = string.Empty;
        private string _community = string.Empty;
        /// <summary>
        /// Null means the operating window is open on that side, and the clipping code uses
        /// DateTime.MinValue or MaxValue in its place.
        /// </summary>
        private DateTime? _periodStart;
        private DateTime? _periodEnd;


        public string ImmatriculationNumber
        {
            get
            {
                return _immatriculationNumber;
            }
            set
            {
                _immatriculationNumber = value;
            }
        }

        public DateTime? PeriodStart
        {
            get
            {
                return _periodStart;
            }
            set
            {
                _periodStart = value;
            }
        }

        public DateTime? PeriodEnd
        {
            get
            {
                return _periodEnd;
            }
            set
            {
                _periodEnd = value;
            }
        }

        /// <summary>
        /// The property and element names are crossed: ActivityCodeOld is written as the
        /// ActivityCode element and ActivityCode as ActivityCodeNew, so renaming either changes the
        /// XML shape.
        /// </summary>
        [XmlElement("ActivityCode")]
        public string ActivityCodeOld
        {
            get
            {
                return _activityCodeOld;
            }
            set
            {
                _activityCodeOld = value;
            }
        }

        [XmlElement("ActivityCodeNew")]
        public string ActivityCode
        {
            get
            {
                return _activityCode;
            }
            set
            {
                _activityCode = value;
            }
        }

        public string TaxOfficeBranchCode
        {
            get
            {
                return _taxOfficeBranchCode;
            }
            set
            {
                _taxOfficeBranchCode = value;
            }
        }

        public string Community
        {
            get
            {
                return _community;
            }
            set
            {
                _community = value;
            }
        }

        public override taxPayerType ConvertTo_taxPayerType()
        {
            // The base call fills tax number, name and address; only the new-style ActivityCode is
            // copied here, never ActivityCodeOld.
            taxPayerType result = base.ConvertTo_taxPayerType();
            result.maticnaStevilka = this.ImmatriculationNumber;
            result.activityCode = this.ActivityCode;
            result.taxpayerType = taxpayerTypeType.PO;
            // Under the XmlSerializer ...Specified convention, the value-typed taxpayerType is
            // written only when this flag is true.
            result.taxpayerTypeSpecified = true;
            return result;
        }
		
        public override Period GetSuggestedPeriod(ref bool newPeriod, Period[] existingPeriods)
        {
			return GetSuggestedPeriodDdpo(this, Config.FormType, ref newPeriod, existingPeriods);
        }
		
        public override Period GetSuggestedNewPeriod(Period[] existingPeriods)
        {
			return GetSuggestedNewPeriodDdpo(this, Config.FormType, existingPeriods);
        }

        /// <summary>
        /// Returns the last period while it ended less than a year ago, else a newly computed one,
        /// else the last period again, else the whole previous calendar year; newPeriod is true
        /// only for the second and fourth outcomes.
        /// </summary>
        private Period GetSuggestedPeriodDdpo(TaxSubjectBaseClass taxSubject, FormTypeEnum appType, ref bool newPeriod, Period[] existingPeriods)
        {
            newPeriod = false;
            Period lastPeriod = GetLastEnteredPeriod(existingPeriods);

            // Example: a last period ending on day 181 of the previous year is returned up to the
            // day before its anniversary; from the anniversary on, a new period is sought.
            if (lastPeriod != null && lastPeriod.PeriodEnd.AddYears(1) > DateTime.Today)
            {
                return lastPeriod;
            }

            Period suggestedPeriod = GetSuggestedNewPeriodDdpo(taxSubject, appType, existingPeriods);
            if (suggestedPeriod != null)
            {
                newPeriod = true;
                return suggestedPeriod;
            }

            if (lastPeriod != null)
            {
                return lastPeriod;
            }

            // This default is not clipped to the operating window, unlike every candidate built by
            // GetSuggestedNewPeriodDdpo.
            newPeriod = true;
            Period p = new Period();
            p.PeriodStart = new DateTime(DateTime.Now.Year - 1, 1, 1);
            p.PeriodEnd = new DateTime(DateTime.Now.Year - 1, 12, 31);
            return p;
        }

        /// <summary>
        /// Picks the period with the latest PeriodStart; on equal starts the earlier array entry
        /// wins, an empty array gives null, and a null array throws from the foreach.
        /// </summary>
        private Period GetLastEnteredPeriod(Period[] existingPeriods)
        {
            Period lastPeriod = null;
            foreach (Period period in existingPeriods)
            {
                if (lastPeriod == null || lastPeriod.PeriodStart < period.PeriodStart)
                {
                    lastPeriod = period;
                }
            }
            return lastPeriod;
        }

        private Period GetSuggestedNewPeriodDdpo(TaxSubjectBaseClass taxSubject, FormTypeEnum appType, Period[] existingPeriods)
        {
            CorporateTaxSubject corporateSubject = (CorporateTaxSubject)taxSubject;
            // A missing PeriodEnd is treated as never ending, so the end-of-operation branches
            // below cannot match.
            DateTime konecObratovanja = corporateSubject.PeriodEnd.HasValue ? corporateSubject.PeriodEnd.Value : DateTime.MaxValue;
            Period lastPeriod = GetLastEnteredPeriod(existingPeriods);
            Period p;

            // With no usable history, propose the previous calendar year; if the subject did not
            // operate in it, fall back to this year's start up to an operating end that has
            // already passed this year.
            if (lastPeriod == null || lastPeriod.PeriodEnd.Year < DateTime.Now.Year - 1)
            {
                p = new Period();
                p.PeriodStart = new DateTime(DateTime.Now.Year - 1, 1, 1);
                p.PeriodEnd = new DateTime(DateTime.Now.Year - 1, 12, 31);
                if (DodajOmejitveObratovanjaDdpo(taxSubject, p))
                {
                    return p;
                }

                if (konecObratovanja.Year == DateTime.Now.Year && konecObratovanja < DateTime.Today)
                {
                    p = new Period();
                    p.PeriodStart = new DateTime(DateTime.Now.Year, 1, 1);
                    p.PeriodEnd = konecObratovanja;
                    if (DodajOmejitveObratovanjaDdpo(taxSubject, p))
                    {
                        return p;
                    }
                }
                return null;
            }

            // The last period ended in the previous year and at least a year has passed: propose
            // the next year-long span, from the day after it ended to its anniversary.
            if (lastPeriod.PeriodEnd.Year == DateTime.Now.Year - 1 && lastPeriod.PeriodEnd.AddYears(1) <= DateTime.Today)
            {
                p = new Period();
                p.PeriodStart = lastPeriod.PeriodEnd.AddDays(1);
                p.PeriodEnd = lastPeriod.PeriodEnd.AddYears(1);
                if (DodajOmejitveObratovanjaDdpo(taxSubject, p))
                {
                    return p;
                }
                return null;
            }

            // Operation ended earlier this year, after the last period: propose the remainder from
            // the day after the last period through the operating end.
            if (konecObratovanja.Year == DateTime.Now.Year && konecObratovanja > lastPeriod.PeriodEnd
                && konecObratovanja < DateTime.Today)
            {
                p = new Period();
                p.PeriodStart = lastPeriod.PeriodEnd.AddDays(1);
                p.PeriodEnd = konecObratovanja;
                if (DodajOmejitveObratovanjaDdpo(taxSubject, p))
                {
                    return p;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Clips the period in place to the subject's operating window, so the caller's object is
        /// changed even when false is returned. The result requires start strictly before end, so a
        /// window that leaves a single day is rejected.
        /// </summary>
        private bool DodajOmejitveObratovanjaDdpo(TaxSubjectBaseClass taxSubject, Period obdobjeObracuna)
        {
            CorporateTaxSubject corporateSubject = (CorporateTaxSubject)taxSubject;
            DateTime zacetek = DateTime.MinValue;
            DateTime konec = DateTime.MaxValue;
            if (corporateSubject.PeriodStart.HasValue) zacetek = corporateSubject.PeriodStart.Value;
            if (corporateSubject.PeriodEnd.HasValue) konec = corporateSubject.PeriodEnd.Value;

            if (zacetek > obdobjeObracuna.PeriodStart)
            {
                obdobjeObracuna.PeriodStart = zacetek;
            }
            if (konec < obdobjeObracuna.PeriodEnd)
            {
                obdobjeObracuna.PeriodEnd = konec;
            }
            return obdobjeObracuna.PeriodStart < obdobjeObracuna.PeriodEnd;
        }

        public override DocumentErrors ValidatePartKeyForNewDocument(DocumentPartKey documentPartKey)
        {
            DocumentErrors errors = new DocumentErrors();

            // Each check adds its own Critical entry, so up to two errors can come back; with
            // none, the result is an empty DocumentErrors, not null.
            if (Odseljen)
            {
                DocumentErrorsError error = new DocumentErrorsError();
                error.Message = "Zavezanec je preseljen";
                error.Type = ErrorType.Critical;
                errors.AddError(error);
            }

            // These checks run only in the BackEnd application type and need the key's Period. An
            // error is raised when IsNorm and IsRedni are both false for the key's tax number and
            // period.
            if(Config.AppType == AppTypeEnum.BackEnd)
		    {
				bool isNorm = ExternalDataControler.NormDataManager.IsNorm(documentPartKey.TaxNo,
                                    documentPartKey.Period.PeriodStart, documentPartKey.Period.PeriodEnd);
				bool isRedni = ExternalDataControler.NormDataManager.IsRedni(documentPartKey.TaxNo,
                                    documentPartKey.Period.PeriodStart, documentPartKey.Period.PeriodEnd);
				if(!isNorm && !isRedni)
				{
		            DocumentErrorsError error = new DocumentErrorsError();
		            error.Message = "zavezanec ima del obdobja ima normirane, del dejanske stroške - obračuna za tako obdobje ni možno oddati";
		            error.Type = ErrorType.Critical;
		            errors.AddError(error);					
				}
		    }
            return errors;
        }
    }
}
