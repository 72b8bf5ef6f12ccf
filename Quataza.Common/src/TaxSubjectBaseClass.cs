/*
 * Abstract base for tax subjects; XmlInclude lets XmlSerializer read and write the
 * NaturalTaxSubject and CorporateTaxSubject subtypes through this type. It keeps the shared
 * identity fields, which default to empty strings or false, and declares the period-suggestion and
 * validation operations each subtype supplies. It also builds the common part of taxPayerType and
 * offers a helper that intersects two date ranges.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    [XmlInclude(typeof(NaturalTaxSubject))]
    [XmlInclude(typeof(CorporateTaxSubject))]
    public abstract class TaxSubjectBaseClass
    {
        private string _clerkID = string.Empty;
        private string _taxNumber = string.Empty;
        private string _name = string.Empty;
        private string _address = string.Empty;
        private bool _odseljen = false;

        protected TaxSubjectBaseClass()
        {
        }

        public string ClerkID
        {
            get
            {
                return _clerkID;
            }
            set
            {
                this._clerkID = value;
            }
        }

        public string TaxNumber
        {
            get
            {
                return _taxNumber;
            }
            set
            {
                this._taxNumber = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        public bool Odseljen
        {
            get
            {
                return this._odseljen;
            }
            set
            {
                this._odseljen = value;
            }
        }

        /// <summary>
        /// In CorporateTaxSubject, newPeriod reports whether the returned period was newly built
        /// rather than taken from existingPeriods.
        /// </summary>
        public abstract Period GetSuggestedPeriod(ref bool newPeriod, Period[] existingPeriods);
        public abstract Period GetSuggestedNewPeriod(Period[] existingPeriods);
        public abstract DocumentErrors ValidatePartKeyForNewDocument(DocumentPartKey documentPartKey);

        /// <summary>
        /// Fills only the tax number (into Item), address1 and name; CorporateTaxSubject's override
        /// calls this first and adds its own fields.
        /// </summary>
        public virtual taxPayerType ConvertTo_taxPayerType()
        {
            taxPayerType result = new taxPayerType();
            result.Item = this.TaxNumber;
            result.address1 = this.Address;
            result.name = this.Name;
            return result;
        }

        protected bool IsExistingDocumentInPeriod(string taxNumber, FormTypeEnum appType, DateTime periodStart,
                                                  DateTime periodEnd)
        {
            if (taxNumber.Trim() == string.Empty)
            {
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Intersects two date ranges where a null bound is open, taking the later start and the
        /// earlier end. Example: a first range with no start ending on day 100 and a second from
        /// day 50 with no end give day 50 to day 100. Disjoint ranges give null, while an equal
        /// start and end still give a one-day period.
        /// </summary>
        protected Period DolociPresekObratovanja(DateTime? prviOd, DateTime? prviDo, DateTime? drugiOd, DateTime? drugiDo)
        {
            DateTime prviZacetek = DateTime.MinValue;
            DateTime prviKonec = DateTime.MaxValue;
            if (prviOd.HasValue) prviZacetek = prviOd.Value;
            if (prviDo.HasValue) prviKonec = prviDo.Value;

            DateTime drugiZacetek = DateTime.MinValue;
            DateTime drugiKonec = DateTime.MaxValue;
            if (drugiOd.HasValue) drugiZacetek = drugiOd.Value;
            if (drugiDo.HasValue) drugiKonec = drugiDo.Value;

            DateTime calcZacetek = prviZacetek > drugiZacetek ? prviZacetek : drugiZacetek;
            DateTime calcKonec = prviKonec > drugiKonec ? drugiKonec : prviKonec;
            if (calcZacetek > calcKonec)
            {
                return null;
            }
            else
            {
                Period p = new Period();
                p.PeriodStart = calcZacetek;
                p.PeriodEnd = calcKonec;
                return p;
            }
        }
    }
}
