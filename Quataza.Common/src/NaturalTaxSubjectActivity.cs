/*
 * Data holder for one activity of a natural-person tax subject: an immatriculation number, a tax
 * office branch code, start and end dates that callers read as open when null, and a list of
 * history entries. NaturalTaxSubject takes the last history entry in several fallbacks, so the
 * order of that list matters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quataza.Common
{
    public class NaturalTaxSubjectActivity
    {
        private string _immatriculationNumber = string.Empty;
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        private string _taxOfficeBranchCode = string.Empty;
        /// <summary>
        /// Starts empty so NaturalTaxSubject can enumerate a new activity's history without a null
        /// check.
        /// </summary>
        private List<NaturalTaxSubjectActivityHistory> _taxSubjectActivityHistory = new List<NaturalTaxSubjectActivityHistory>();

        public DateTime? PeriodStart
        {
            get { return _periodStart; }
            set { _periodStart = value; }
        }

        public DateTime? PeriodEnd
        {
            get { return _periodEnd; }
            set { _periodEnd = value; }
        }

        public string ImmatriculationNumber
        {
            get { return _immatriculationNumber; }
            set { _immatriculationNumber = value; }
        }

        public string TaxOfficeBranchCode
        {
            get { return _taxOfficeBranchCode; }
            set { _taxOfficeBranchCode = value;}
        }

        public List<NaturalTaxSubjectActivityHistory> TaxSubjectActivityHistory
        {
            get { return _taxSubjectActivityHistory; }
            set { _taxSubjectActivityHistory = value; }
        }
    }
}
