/*
 * One dated state of an activity: name, address, activity codes, assessment type, country and
 * community, valid between start and end dates that callers read as open when null. It is a plain
 * holder filled through XmlSerializer; NaturalTaxSubject matches these entries by date and reads
 * ActivityCode and AssessmentType from the one it picks.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    public class NaturalTaxSubjectActivityHistory
    {
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        private string _name = string.Empty;
        private string _address = string.Empty;
        private string _activityCodeOld = string.Empty;
        private string _activityCode = string.Empty;
        /// <summary>
        /// Until set this holds the enum's default zero value.
        /// </summary>
        private AssessmentTypeEnum assessmentType;
        /// <summary>
        /// Unlike the other string fields this one has no initializer, so it stays null until set.
        /// </summary>
        private string countryCode;
        private string _community = string.Empty;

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

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// Element and property names are crossed: the XML element ActivityCode fills
        /// ActivityCodeOld, and ActivityCodeNew fills ActivityCode, which is the code
        /// NaturalTaxSubject reports.
        /// </summary>
        [XmlElement("ActivityCode")]
        public string ActivityCodeOld
        {
            get { return _activityCodeOld; }
            set { _activityCodeOld = value; }
        }

        [XmlElement("ActivityCodeNew")]
        public string ActivityCode
        {
            get { return _activityCode; }
            set { _activityCode = value; }
        }

        public AssessmentTypeEnum AssessmentType
        {
            get { return assessmentType; }
            set { assessmentType = value; }
        }

        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        public string Community
        {
            get { return _community; }
            set { _community = value; }
        }
    }
}
