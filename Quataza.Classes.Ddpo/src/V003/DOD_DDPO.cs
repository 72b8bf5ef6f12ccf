using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// The form the taxpayer fills in for one reporting period. Each numbered tax line is its own
    /// nullable property, so a line left blank stays null and is not read as zero. Each XmlElement
    /// Order gives the element's position in the serialised XML. The Order values run 0 to 182 in
    /// declaration order. A new field must take the next free Order, or later ones must be shifted,
    /// so that the element sequence stays ascending and unique.
    /// </summary>
    [Caption("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]
    [Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    public class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// Null means the start date has not been entered. The Format attribute marks it as
        /// required, so a null value is left for the Format rules to reject, not this class.
        /// </summary>
        private DateTime? _periodStart;
        /// <summary>
        /// Index 0 holds the lead-in text and index 1 the label flagged for Doc and ShortDoc
        /// output. PeriodEnd pairs its own index-0 text with this one, so the two index-0 captions
        /// form one from-to phrase.
        /// </summary>
        [Caption("Za obdobje od", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart
        {
            // The field has no initialiser, so a new document reads null here until a date is
            // assigned, and the Required rule is what flags that gap.
            get { return _periodStart; }
            set
            {
                // This is the notification pattern used by every setter in the class. The new
                // value is stored and announced only when OnPropertyChanging returns true. When it
                // returns false, the old value stays and no change notification is raised.
                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                {
                    // The field is written before OnPropertyChanged runs, so a handler of that
                    // event that reads PeriodStart already gets the new date, not the old one.
                    _periodStart = value;
                    // The name is a string literal and must match the property name exactly. A
                    // rename that misses this literal, or the one passed to OnPropertyChanging,
                    // would announce the change under the old name, and listeners keyed on the new
                    // name would never hear of it.
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// This is the end of the same period that PeriodStart opens. The setter does not compare
        /// the two dates, so an end date before the start date is accepted here.
        /// </summary>
        private DateTime? _periodEnd;
        /// <summary>
        /// The index-0 text is the single word that follows the PeriodStart lead-in, so the two
        /// index-0 captions read as one phrase naming the whole period.
        /// </summary>
        [Caption("do", 0)]
        [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodEnd
        {
            // Null until set, like PeriodStart; no end date is derived from the start date.
            get { return _periodEnd; }
            set
            {
                // Same guarded store as PeriodStart: when OnPropertyChanging returns false, the
                // previous end date stays and no change is announced.
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Two five-character activity codes, nested so that they serialise as one child element at
        /// Order 2. AnonymousType keeps this nested type from being emitted as a named XML type.
        /// </summary>
        [Caption("Dodatni podatki o zaveznacu", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// The Format attribute sets both the minimum and maximum length to 5, so only a code
            /// of exactly five characters fits the rule. The setter itself stores any string,
            /// including null.
            /// </summary>
            private string _activitySkdCode;
            /// <summary>
            /// These Order values count inside the TaxSubjectExt element, so Order 0 here does not
            /// collide with PeriodStart's Order 0 in the outer document. Each nested class keeps
            /// its own sequence from zero.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta dejavnosti (po SKD):", 0)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Šifra vrste dejavnosti po SKD", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string ActivitySkdCode
            {
                // Null until a code is assigned; unlike the TaxSubjectExt object that holds it,
                // the code itself gets no default value.
                get { return _activitySkdCode; }
                set
                {
                    if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value))
                    {
                        _activitySkdCode = value;
                        OnPropertyChanged("ActivitySkdCode");
                    }
                }
            }

            /// <summary>
            /// This has the same exact-five-character rule as ActivitySkdCode. The two codes are
            /// stored independently and are never checked against each other.
            /// </summary>
            private string _predominantActivityCode;
            /// <summary>
            /// Order 1 places this code directly after ActivitySkdCode inside the same child
            /// element.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Vrsta pretežne dejavnosti:", 0)]
            [Caption("Šifra pret. dej.", 1, ShortDoc = true)]
            [Caption("Šifra vrste pretežne dejavnosti", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string PredominantActivityCode
            {
                get { return _predominantActivityCode; }
                set
                {
                    // The notification calls run on the TaxSubjectExtData instance, so a change to
                    // either code is announced by that nested object, not by DOD_DDPO.
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value))
                    {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }
        }

        /// <summary>
        /// This is created eagerly, so reading TaxSubjectExt on a new document gives an empty
        /// object, not null. Assigning null through the setter is still possible and replaces it.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        /// <summary>
        /// Order 2 makes this object the element right after the two period dates, and its two
        /// codes are written as its own child elements.
        /// </summary>
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Object, Required = true)]
        public TaxSubjectExtData TaxSubjectExt
        {
            // The same instance is returned on each read, so setting a code on it changes this
            // document without any TaxSubjectExt notification. Only a replacement of the whole
            // object goes through the setter below.
            get { return _taxSubjectExt; }
            set
            {
                // A rejected replacement keeps the old instance together with the codes already
                // stored in it.
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
                {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }

        /// <summary>
        /// A plain bool, so an unticked box and a box that was never touched both serialise as
        /// false.
        /// </summary>
        private bool _forNotResident;
        /// <summary>
        /// Index 0 ends with a colon and index 2 is the same text without it, with the short label
        /// at index 1. Every flag from here to IsTaxPayerUserOfEconomicZone uses this three-caption
        /// layout.
        /// </summary>
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [Caption("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        [XmlElement(Order = 3)]
        public bool ForNotResident
        {
            // A new document reads false here, because a bool field starts at its default and has
            // no initialiser.
            get { return _forNotResident; }
            set
            {
                if (OnPropertyChanging("ForNotResident", _forNotResident, value))
                {
                    _forNotResident = value;
                    OnPropertyChanged("ForNotResident");
                }
            }
        }

        /// <summary>
        /// This flag and the next ones are independent booleans. Setting one does not set or clear
        /// any other.
        /// </summary>
        private bool _isTax9Article;
        /// <summary>
        /// The status flags hold consecutive Order values 3 to 11 in declaration order, and this
        /// one is the second of them.
        /// </summary>
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0)]
        [Caption("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 4)]
        public bool IsTax9Article
        {
            get { return _isTax9Article; }
            set
            {
                if (OnPropertyChanging("IsTax9Article", _isTax9Article, value))
                {
                    _isTax9Article = value;
                    OnPropertyChanged("IsTax9Article");
                }
            }
        }

        /// <summary>
        /// Starts false, so a new document is not marked as a return under article 61 until this is
        /// set.
        /// </summary>
        private bool _isTax61Article;
        /// <summary>
        /// Order 5 sits between the article 9 flag and the article 16 flag.
        /// </summary>
        [Caption("Davčni obračun zavezanca iz 61. člena ZDDPO-2:", 0)]
        [Caption("Dav. ob. iz 61. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca iz 61. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 5)]
        public bool IsTax61Article
        {
            get { return _isTax61Article; }
            set
            {
                if (OnPropertyChanging("IsTax61Article", _isTax61Article, value))
                {
                    _isTax61Article = value;
                    OnPropertyChanged("IsTax61Article");
                }
            }
        }

        private bool _isTax16Article;
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 16. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 16. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 6)]
        public bool IsTax16Article
        {
            get { return _isTax16Article; }
            set
            {
                // Turning the flag off leaves any Att16 rows in place, so data entered for the
                // attachment survives a toggle and is still serialised with the document.
                if (OnPropertyChanging("IsTax16Article", _isTax16Article, value))
                {
                    _isTax16Article = value;
                    OnPropertyChanged("IsTax16Article");
                }
            }
        }

        private bool _isTax17Article;
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 17. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 7)]
        public bool IsTax17Article
        {
            get { return _isTax17Article; }
            set
            {
                // As with IsTax16Article, the Att17 rows are kept whichever way this flag is set.
                if (OnPropertyChanging("IsTax17Article", _isTax17Article, value))
                {
                    _isTax17Article = value;
                    OnPropertyChanged("IsTax17Article");
                }
            }
        }

        /// <summary>
        /// This box describes a narrower case than IsTax17Article, but the setter does not require
        /// IsTax17Article to be true as well.
        /// </summary>
        private bool _isTax17Article6Item;
        /// <summary>
        /// Index 0 and index 2 differ only by the final colon, as in the other flags, and Order 8
        /// follows IsTax17Article directly.
        /// </summary>
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [XmlElement(Order = 8)]
        public bool IsTax17Article6Item
        {
            get { return _isTax17Article6Item; }
            set
            {
                if (OnPropertyChanging("IsTax17Article6Item", _isTax17Article6Item, value))
                {
                    _isTax17Article6Item = value;
                    OnPropertyChanged("IsTax17Article6Item");
                }
            }
        }

        private bool _loan16Article;
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0)]
        [Caption("Posoj. po 16. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 9)]
        public bool Loan16Article
        {
            get { return _loan16Article; }
            set
            {
                if (OnPropertyChanging("Loan16Article", _loan16Article, value))
                {
                    _loan16Article = value;
                    OnPropertyChanged("Loan16Article");
                }
            }
        }

        /// <summary>
        /// The captions for this flag refer to the sixth paragraph of article 19, while its sibling
        /// flag IsTax17Article6Item refers to article 17. Keep each caption as it is and do not
        /// align them.
        /// </summary>
        private bool _loan17Article;
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Posoj. po. 17. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [XmlElement(Order = 10)]
        public bool Loan17Article
        {
            get { return _loan17Article; }
            set
            {
                if (OnPropertyChanging("Loan17Article", _loan17Article, value))
                {
                    _loan17Article = value;
                    OnPropertyChanged("Loan17Article");
                }
            }
        }

        /// <summary>
        /// The ShortDoc caption at index 1 is empty, so any short listing keyed on index 1 shows no
        /// label for this flag.
        /// </summary>
        private bool _isTaxPayerUserOfEconomicZone;
        /// <summary>
        /// Order 11 is the last status flag. The four fields after it record the economic-zone
        /// decision number, its date, the tax office and the methodology number.
        /// </summary>
        [Caption("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [Caption("", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
        [XmlElement(Order = 11)]
        public bool IsTaxPayerUserOfEconomicZone
        {
            get { return _isTaxPayerUserOfEconomicZone; }
            set
            {
                if (OnPropertyChanging("IsTaxPayerUserOfEconomicZone", _isTaxPayerUserOfEconomicZone, value))
                {
                    _isTaxPayerUserOfEconomicZone = value;
                    OnPropertyChanged("IsTaxPayerUserOfEconomicZone");
                }
            }
        }

        /// <summary>
        /// The Format attribute caps this at 30 characters and sets no minimum, so an empty or null
        /// number passes the length rule. Nothing here requires it to be filled when
        /// IsTaxPayerUserOfEconomicZone is true.
        /// </summary>
        private string _economicZoneProvisionNumber;
        /// <summary>
        /// The leading dash in index 0 marks it as a sub-item under the economic-zone question;
        /// indexes 1 and 2 name the field for short and Doc output.
        /// </summary>
        [Caption(" - številka", 0)]
        [Caption("Št. odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Št. odločbe za ekonomsko cono.", 2, Doc = true)]
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.String, MaxChars = 30)]
        public string EconomicZoneProvisionNumber
        {
            get { return _economicZoneProvisionNumber; }
            set
            {
                // The string is stored as given; nothing in this setter trims it or tests the
                // 30-character limit.
                if (OnPropertyChanging("EconomicZoneProvisionNumber", _economicZoneProvisionNumber, value))
                {
                    _economicZoneProvisionNumber = value;
                    OnPropertyChanged("EconomicZoneProvisionNumber");
                }
            }
        }

        /// <summary>
        /// An optional date; null leaves the decision date blank.
        /// </summary>
        private DateTime? _economicZoneProvisionDate;
        /// <summary>
        /// Order 13 keeps the date between the decision number and the tax office. Unlike the
        /// period dates, its DateWithoutTime format has no Required flag.
        /// </summary>
        [Caption("in datum izdaje odločbe", 0)]
        [Caption("Datum odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Datum odločbe za ekonomsko cono.", 2, Doc = true)]
        [XmlElement(Order = 13)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? EconomicZoneProvisionDate
        {
            get { return _economicZoneProvisionDate; }
            set
            {
                if (OnPropertyChanging("EconomicZoneProvisionDate", _economicZoneProvisionDate, value))
                {
                    _economicZoneProvisionDate = value;
                    OnPropertyChanged("EconomicZoneProvisionDate");
                }
            }
        }

        /// <summary>
        /// The Format attribute expects a tax-office code of exactly two characters. The index-0
        /// caption starts with a comma because it continues the printed sentence begun by the
        /// number and date captions above.
        /// </summary>
        private string _economicZoneTaxOffice;
        /// <summary>
        /// For example, "1" or "123" breaks the exact-two rule while "12" fits it. Order 14 follows
        /// the decision date.
        /// </summary>
        [Caption(", davčni urad", 0, ShortDoc = true)]
        [Caption("Davčni urad za ek. cono.", 1, ShortDoc = true)]
        [Caption("Davčni urad za ekonomsko cono.", 2, Doc = true)]
        [XmlElement(Order = 14)]
        [Format(FormatTypeEnum.String, MinChars = 2, MaxChars = 2)]
        public string EconomicZoneTaxOffice
        {
            get { return _economicZoneTaxOffice; }
            set
            {
                if (OnPropertyChanging("EconomicZoneTaxOffice", _economicZoneTaxOffice, value))
                {
                    _economicZoneTaxOffice = value;
                    OnPropertyChanged("EconomicZoneTaxOffice");
                }
            }
        }

        /// <summary>
        /// The Format attribute limits this to the range 0 to 3 inclusive. Null means no value and
        /// is separate from 0.
        /// </summary>
        private int? _economicZoneNo;
        /// <summary>
        /// The range admits 0, 1, 2 or 3, so 4 or -1 falls outside the Format rule. Order 15 ends
        /// the economic-zone group.
        /// </summary>
        [Caption(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [Caption("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        [Caption("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [XmlElement(Order = 15)]
        [Format(FormatTypeEnum.Int, MinInclusiveValue = 0, MaxInclusiveValue = 3)]
        public int? EconomicZoneNo
        {
            get { return _economicZoneNo; }
            set
            {
                // This setter has no range test of its own; any int that reaches it goes to
                // OnPropertyChanging as it is.
                if (OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value))
                {
                    _economicZoneNo = value;
                    OnPropertyChanged("EconomicZoneNo");
                }
            }
        }

        /// <summary>
        /// The first member is None, so a new document defaults to individual assessment. The
        /// numeric values are 0, 1 and 2 in declaration order, so inserting a member in the middle
        /// renumbers the ones after it. Reordering the members also changes what a
        /// default-constructed value means.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AssessmentOfTaxTypeEnum
        {
            /// <summary>
            /// The default member's caption reads as not filled in, with individual assessment in
            /// brackets, so an untouched document shows this label.
            /// </summary>
            [Caption("Neizpolnjeno (Individualno)", 0, Doc = true, ShortDoc = true)]
            None,
            /// <summary>
            /// This member has two captions that both use index 0, one plain and one with the Doc
            /// and ShortDoc flags.
            /// </summary>
            [Caption("Skupinsko po 63. do 67. čl. ZDDPO-1", 0)]
            [Caption("Skupinsko po 63. do 67. čl.", 0, Doc = true, ShortDoc = true)]
            Group63To67,
            /// <summary>
            /// Same caption pair as Group63To67, a plain text and a flagged text both at index 0.
            /// XmlSerializer writes enum values by member name, so renaming Group200 changes the
            /// serialised text.
            /// </summary>
            [Caption("Skupinsko po 200. členu ZDavP", 0)]
            [Caption("Skupinsko po 200. čl.", 0, Doc = true, ShortDoc = true)]
            Group200,
        }
        /// <summary>
        /// This defaults to None, the first enum member. When the value is None, the details in
        /// AssessmentOfTax do not apply, but the setter does not clear them.
        /// </summary>
        private AssessmentOfTaxTypeEnum _assessmentOfTaxType;
        /// <summary>
        /// Order 16 places the assessment kind directly before its details at Order 17.
        /// </summary>
        [Caption("Obdavčenje v skupini (izpolnite, če ugotavljate davčno obveznost v skupini do poteka dobe, v skladu z 89. členom ZDDPO-2):", 0)]
        [Caption("Obdavčenje v skupini.", 1, ShortDoc = true)]
        [Caption("Obdavčenje v skupini (izpolnite, če ugotavljate davčno obveznost v skupini do poteka dobe, v skladu z 89. členom ZDDPO-2)", 2, Doc = true)]
        [XmlElement(Order = 16)]
        public AssessmentOfTaxTypeEnum AssessmentOfTaxType
        {
            get { return _assessmentOfTaxType; }
            set
            {
                // Any int cast to this enum can be assigned, including values outside its three
                // members, and the setter has no check that turns them away.
                if (OnPropertyChanging("AssessmentOfTaxType", _assessmentOfTaxType, value))
                {
                    _assessmentOfTaxType = value;
                    OnPropertyChanged("AssessmentOfTaxType");
                }
            }
        }

        /// <summary>
        /// The decision number, date, tax office and main-taxpayer data used when
        /// AssessmentOfTaxType is one of the group kinds. It is nested so that it serialises as the
        /// Order 17 element.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Skupinsko po 63. do 67. čl. ZDDPO-1 / skupinsko po 200. čl. ZDavP ugotavljanje davka", 0, Doc = true)]
        [Caption("Skupinsko po 63. do 67. čl. /skupinsko po 200. čl. ugotavljanje davka", 1, ShortDoc = true)]
        public class AssessmentOfTaxData : BaseClass
        {
            /// <summary>
            /// Up to 30 characters, as with EconomicZoneProvisionNumber.
            /// </summary>
            private string _provisionNumber;
            /// <summary>
            /// These Order values count inside the AssessmentOfTax element, running from 0 for the
            /// decision number to 5 for the tax number.
            /// </summary>
            [Caption(" - številka", 0)]
            [Caption("Skup. - št. odloč.", 1, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - številka odločbe", 2, Doc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MaxChars = 30)]
            public string ProvisionNumber
            {
                get { return _provisionNumber; }
                set
                {
                    if (OnPropertyChanging("ProvisionNumber", _provisionNumber, value))
                    {
                        _provisionNumber = value;
                        OnPropertyChanged("ProvisionNumber");
                    }
                }
            }

            /// <summary>
            /// Null leaves the group decision date blank; its Format attribute has no Required
            /// flag.
            /// </summary>
            private DateTime? _provisionDate;
            /// <summary>
            /// Index 0 continues the number caption on the same line, as in the economic-zone
            /// group.
            /// </summary>
            [Caption("datum izdaje odločbe", 0)]
            [Caption("Skup. - datum odloč.", 1, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - datum odločbe", 2, Doc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? ProvisionDate
            {
                get { return _provisionDate; }
                set
                {
                    if (OnPropertyChanging("ProvisionDate", _provisionDate, value))
                    {
                        _provisionDate = value;
                        OnPropertyChanged("ProvisionDate");
                    }
                }
            }

            /// <summary>
            /// Exactly two characters, the same rule as EconomicZoneTaxOffice.
            /// </summary>
            private string _taxOffice;
            /// <summary>
            /// Index 0 follows the number and date texts, so the three index-0 captions read as one
            /// line that names the decision.
            /// </summary>
            [Caption("davčni urad", 0)]
            [Caption("Skup. - dav. urad.", 1, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - davčni urad", 2, Doc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.String, MinChars = 2, MaxChars = 2)]
            public string TaxOffice
            {
                get { return _taxOffice; }
                set
                {
                    if (OnPropertyChanging("TaxOffice", _taxOffice, value))
                    {
                        _taxOffice = value;
                        OnPropertyChanged("TaxOffice");
                    }
                }
            }

            /// <summary>
            /// Caption index 0 reads as the main taxpayer and index 3 as the proposer. The two
            /// indexes label the same field for the two group kinds, and both open the bracket that
            /// the TaxSubjectAddress captions close.
            /// </summary>
            private string _taxSubjectName;
            /// <summary>
            /// No Format attribute is attached, so no length rule or Required flag applies to the
            /// name.
            /// </summary>
            [Caption(" - glavni zavezanec (firma", 0)]
            [Caption(" - predlagatelj (firma", 3)]
            [Caption("Skup. - naziv gl. zav.", 1, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - naziv glavnega zavezanca", 2, Doc = true)]
            [XmlElement(Order = 3)]
            public string TaxSubjectName
            {
                get { return _taxSubjectName; }
                set
                {
                    if (OnPropertyChanging("TaxSubjectName", _taxSubjectName, value))
                    {
                        _taxSubjectName = value;
                        OnPropertyChanged("TaxSubjectName");
                    }
                }
            }

            /// <summary>
            /// Caption index 1 is the lone ")" that closes the bracket opened in the TaxSubjectName
            /// caption. That is why the text captions here are shifted to indexes 2 and 3.
            /// </summary>
            private string _taxSubjectAddress;
            /// <summary>
            /// Like TaxSubjectName, this has no Format attribute and so no length rule.
            /// </summary>
            [Caption("in sedež", 0)]
            [Caption(")", 1)]
            [Caption("Skup. - sedež gl. zav.", 2, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - sedež glavnega zavezanca", 3, Doc = true)]
            [XmlElement(Order = 4)]
            public string TaxSubjectAddress
            {
                get { return _taxSubjectAddress; }
                set
                {
                    if (OnPropertyChanging("TaxSubjectAddress", _taxSubjectAddress, value))
                    {
                        _taxSubjectAddress = value;
                        OnPropertyChanged("TaxSubjectAddress");
                    }
                }
            }

            /// <summary>
            /// The Format attribute uses the TAX_NO format, so what counts as a valid number is
            /// decided by that format's rules. Captions 0 and 4 are alternatives for the main
            /// taxpayer and the proposer.
            /// </summary>
            private string _taxNo;
            /// <summary>
            /// The indexes are not in declaration order: 0 and 4 are the two inline labels, 1 the
            /// Doc label, 2 the unflagged proposer label and 3 the short label.
            /// </summary>
            [Caption(" - davčna številka:", 0)]
            [Caption(" - davčna številka predlagatelja:", 4)]
            [Caption("Skup. - Davčna številka", 3, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - Davčna številka", 1, Doc = true)]
            [Caption("Skupinsko ugotavljanje davka - Davčna številka predlagatelja", 2)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.TaxNo)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    // This setter stores the number without checking it against the TAX_NO format.
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
        }


        /// <summary>
        /// This is created eagerly, like TaxSubjectExt, so it is never null on a new document, even
        /// when AssessmentOfTaxType is None.
        /// </summary>
        private AssessmentOfTaxData _assessmentOfTax = new AssessmentOfTaxData();
        /// <summary>
        /// A single Doc caption at index 0 labels the group; the nested members carry their own
        /// captions.
        /// </summary>
        [Caption("Dodatni podatki za skupinsko po 63. do 67. čl. ZDDPO-1 / skupinsko po 200. čl. ZDavP ugotavljanje davka", 0, Doc = true)]
        [XmlElement(Order = 17)]
        public AssessmentOfTaxData AssessmentOfTax
        {
            // The same instance is returned on each read, so edits to its members bypass the
            // AssessmentOfTax setter and its notification.
            get { return _assessmentOfTax; }
            set
            {
                if (OnPropertyChanging("AssessmentOfTax", _assessmentOfTax, value))
                {
                    _assessmentOfTax = value;
                    OnPropertyChanged("AssessmentOfTax");
                }
            }
        }

        // Prihodki
        private decimal? _e10;
        /// <summary>
        /// The first amount line, numbered 1. Captions 3 to 5 are the column headings of the
        /// amounts table and are attached here because this is the table's first row. Every amount
        /// setter passes the incoming value through RoundUp, keyed by its own property name, before
        /// change notification. As a result, OnPropertyChanging and the stored field see the
        /// rounded value, never the raw input.
        /// </summary>
        [Caption("1.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        [Caption("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true)]
        [Caption("Zap.št.", 3)]
        [Caption("Postavka", 4)]
        [Caption("Znesek", 5)]
        [XmlElement(Order = 18)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            get { return _e10; }
            set
            {
                // Rounding happens before the change check. Two inputs that round to the same
                // amount as the stored one are compared in their rounded form.
                value = RoundUp(value, "E10");
                if (OnPropertyChanging("E10", _e10, value))
                {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

        /// <summary>
        /// Line 1.1 is labelled "of which", so it is a part of line 1 (E10) and not added to it
        /// again. No setter here enforces that E20 is not greater than E10.
        /// </summary>
        private decimal? _e20;
        [Caption("1.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 19)]
        public decimal? E20
        {
            get { return _e20; }
            set
            {
                // Each setter passes its own name as the RoundUp key, so a copied setter needs its
                // key changed as well, or its value would be rounded under another line's key.
                value = RoundUp(value, "E20");
                if (OnPropertyChanging("E20", _e20, value))
                {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }

        /// <summary>
        /// Line 2 is labelled as the sum of lines 2.1 to 2.11, which are E40, E50, E60, E70, E75,
        /// E85, E90, E95, E105, E110 and E115. The setter stores whatever is given and does not
        /// recompute the sum. For example, 2.1 = 100, 2.5 = 40 and every other part blank gives
        /// line 2 = 140.
        /// </summary>
        private decimal? _e30;
        /// <summary>
        /// Order 20 comes right before its eleven parts at Order 21 to 31, so the total precedes
        /// its parts in the XML.
        /// </summary>
        [Caption("2.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.11)", 1, Doc = true)]
        [XmlElement(Order = 20)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30
        {
            get { return _e30; }
            set
            {
                value = RoundUp(value, "E30");
                if (OnPropertyChanging("E30", _e30, value))
                {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }

        /// <summary>
        /// The property names are not the line numbers. Line 2.1 is E40, and the names skip values
        /// such as E80 and E100, so always find a line by its number caption, not by its name.
        /// </summary>
        private decimal? _e40;
        [Caption("2.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [XmlElement(Order = 21)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40
        {
            get { return _e40; }
            set
            {
                value = RoundUp(value, "E40");
                if (OnPropertyChanging("E40", _e40, value))
                {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }

        private decimal? _e50;
        [Caption("2.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        [XmlElement(Order = 22)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50
        {
            get { return _e50; }
            set
            {
                value = RoundUp(value, "E50");
                if (OnPropertyChanging("E50", _e50, value))
                {
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }

        private decimal? _e60;
        [Caption("2.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
        [XmlElement(Order = 23)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E60
        {
            get { return _e60; }
            set
            {
                value = RoundUp(value, "E60");
                if (OnPropertyChanging("E60", _e60, value))
                {
                    _e60 = value;
                    OnPropertyChanged("E60");
                }
            }
        }

        private decimal? _e70;
        [Caption("2.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
        [XmlElement(Order = 24)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E70
        {
            get { return _e70; }
            set
            {
                value = RoundUp(value, "E70");
                if (OnPropertyChanging("E70", _e70, value))
                {
                    _e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }
        
        /// <summary>
        /// Line 2.5 uses the name E75, slotted between E70 and E85. Its XML Order of 25 keeps it in
        /// form sequence, not name sequence.
        /// </summary>
        private decimal? _e75;
        [Caption("2.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
        [XmlElement(Order = 25)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E75
        {
            get { return _e75; }
            set
            {
                value = RoundUp(value, "E75");
                if (OnPropertyChanging("E75", _e75, value))
                {
                    _e75 = value;
                    OnPropertyChanged("E75");
                }
            }
        }

        private decimal? _e85;
        [Caption("2.6", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev", 1, Doc = true)]
        [XmlElement(Order = 26)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E85
        {
            get { return _e85; }
            set
            {
                value = RoundUp(value, "E85");
                if (OnPropertyChanging("E85", _e85, value))
                {
                    _e85 = value;
                    OnPropertyChanged("E85");
                }
            }
        }

        private decimal? _e90;
        [Caption("2.7", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [XmlElement(Order = 27)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E90
        {
            get { return _e90; }
            set
            {
                value = RoundUp(value, "E90");
                if (OnPropertyChanging("E90", _e90, value))
                {
                    _e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }

        private decimal? _e95;
        [Caption("2.8", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov iz odpisa dolgov v postopku prisilne poravnave", 1, Doc = true)]
        [XmlElement(Order = 28)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E95
        {
            get { return _e95; }
            set
            {
                value = RoundUp(value, "E95");
                if (OnPropertyChanging("E95", _e95, value))
                {
                    _e95 = value;
                    OnPropertyChanged("E95");
                }
            }
        }

        private decimal? _e105;
        [Caption("2.9", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [XmlElement(Order = 29)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E105
        {
            get { return _e105; }
            set
            {
                value = RoundUp(value, "E105");
                if (OnPropertyChanging("E105", _e105, value))
                {
                    _e105 = value;
                    OnPropertyChanged("E105");
                }
            }
        }

        private decimal? _e110;
        [Caption("2.10", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [XmlElement(Order = 30)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E110
        {
            get { return _e110; }
            set
            {
                value = RoundUp(value, "E110");
                if (OnPropertyChanging("E110", _e110, value))
                {
                    _e110 = value;
                    OnPropertyChanged("E110");
                }
            }
        }

        private decimal? _e115;
        [Caption("2.11", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [XmlElement(Order = 31)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E115
        {
            get { return _e115; }
            set
            {
                value = RoundUp(value, "E115");
                if (OnPropertyChanging("E115", _e115, value))
                {
                    _e115 = value;
                    OnPropertyChanged("E115");
                }
            }
        }

        /// <summary>
        /// Line 3 is labelled as the sum of lines 3.1 to 3.5, which are E130, E140, E150, E155 and
        /// E157.
        /// </summary>
        private decimal? _e120;
        [Caption("3.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.5)", 1, Doc = true)]
        [XmlElement(Order = 32)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E120
        {
            get { return _e120; }
            set
            {
                value = RoundUp(value, "E120");
                if (OnPropertyChanging("E120", _e120, value))
                {
                    _e120 = value;
                    OnPropertyChanged("E120");
                }
            }
        }

        /// <summary>
        /// This is filled only where the IsTax16Article flag applies, but the setter does not check
        /// the flag.
        /// </summary>
        private decimal? _e130;
        [Caption("3.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. čl.", 1, Doc = true)]
        [XmlElement(Order = 33)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E130
        {
            get { return _e130; }
            set
            {
                value = RoundUp(value, "E130");
                if (OnPropertyChanging("E130", _e130, value))
                {
                    _e130 = value;
                    OnPropertyChanged("E130");
                }
            }
        }

        /// <summary>
        /// This corresponds to the IsTax17Article flag. The flag is not checked here.
        /// </summary>
        private decimal? _e140;
        [Caption("3.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. čl. ", 1, Doc = true)]
        [XmlElement(Order = 34)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E140
        {
            get { return _e140; }
            set
            {
                value = RoundUp(value, "E140");
                if (OnPropertyChanging("E140", _e140, value))
                {
                    _e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }

        private decimal? _e150;
        [Caption("3.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. čl. ", 1, Doc = true)]
        [XmlElement(Order = 35)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E150
        {
            get { return _e150; }
            set
            {
                value = RoundUp(value, "E150");
                if (OnPropertyChanging("E150", _e150, value))
                {
                    _e150 = value;
                    OnPropertyChanged("E150");
                }
            }
        }

        private decimal? _e155;
        [Caption("3.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. čl. ", 1, Doc = true)]
        [XmlElement(Order = 36)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E155
        {
            get { return _e155; }
            set
            {
                value = RoundUp(value, "E155");
                if (OnPropertyChanging("E155", _e155, value))
                {
                    _e155 = value;
                    OnPropertyChanged("E155");
                }
            }
        }

        /// <summary>
        /// This is the adjustment for a non-resident's business unit and is tied to ForNotResident,
        /// which is not checked here.
        /// </summary>
        private decimal? _e157;
        [Caption("3.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [XmlElement(Order = 37)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E157
        {
            get { return _e157; }
            set
            {
                value = RoundUp(value, "E157");
                if (OnPropertyChanging("E157", _e157, value))
                {
                    _e157 = value;
                    OnPropertyChanged("E157");
                }
            }
        }

        /// <summary>
        /// Line 4 = line 1 – line 2 + line 3, that is E10 – E30 + E120. For example, 1000 – 140 +
        /// 60 = 920. The value is stored as entered and is not derived from those fields here.
        /// </summary>
        private decimal? _e170;
        [Caption("4.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [XmlElement(Order = 38)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E170
        {
            get { return _e170; }
            set
            {
                value = RoundUp(value, "E170");
                if (OnPropertyChanging("E170", _e170, value))
                {
                    _e170 = value;
                    OnPropertyChanged("E170");
                }
            }
        }
      
        // Odhodki
        private decimal? _e180;
        /// <summary>
        /// Line 5, the accounting expenses. It is the starting figure for line 8 in the same way
        /// that line 1 is for line 4.
        /// </summary>
        [Caption("5.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
        [XmlElement(Order = 39)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E180
        {
            get { return _e180; }
            set
            {
                value = RoundUp(value, "E180");
                if (OnPropertyChanging("E180", _e180, value))
                {
                    _e180 = value;
                    OnPropertyChanged("E180");
                }
            }
        }

        /// <summary>
        /// Line 6 is labelled as the sum of lines 6.1 to 6.36. These are 36 properties, from E200
        /// through E567, in Order 41 to 78.
        /// </summary>
        private decimal? _e190;
        [Caption("6.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.36) ", 1, Doc = true)]
        [XmlElement(Order = 40)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E190
        {
            get { return _e190; }
            set
            {
                value = RoundUp(value, "E190");
                if (OnPropertyChanging("E190", _e190, value))
                {
                    _e190 = value;
                    OnPropertyChanged("E190");
                }
            }
        }

        private decimal? _e200;
        [Caption("6.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [XmlElement(Order = 41)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E200
        {
            get { return _e200; }
            set
            {
                value = RoundUp(value, "E200");
                if (OnPropertyChanging("E200", _e200, value))
                {
                    _e200 = value;
                    OnPropertyChanged("E200");
                }
            }
        }

        private decimal? _e210;
        [Caption("6.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. čl. ", 1, Doc = true)]
        [XmlElement(Order = 42)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E210
        {
            get { return _e210; }
            set
            {
                value = RoundUp(value, "E210");
                if (OnPropertyChanging("E210", _e210, value))
                {
                    _e210 = value;
                    OnPropertyChanged("E210");
                }
            }
        }
        
        private decimal? _e220;
        [Caption("6.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. čl.", 1, Doc = true)]
        [XmlElement(Order = 43)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E220
        {
            get { return _e220; }
            set
            {
                value = RoundUp(value, "E220");
                if (OnPropertyChanging("E220", _e220, value))
                {
                    _e220 = value;
                    OnPropertyChanged("E220");
                }
            }
        }

        private decimal? _e230;
        [Caption("6.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. čl.", 1, Doc = true)]
        [XmlElement(Order = 44)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E230
        {
            get { return _e230; }
            set
            {
                value = RoundUp(value, "E230");
                if (OnPropertyChanging("E230", _e230, value))
                {
                    _e230 = value;
                    OnPropertyChanged("E230");
                }
            }
        }

        private decimal? _e233;
        [Caption("6.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. čl.", 1, Doc = true)]
        [XmlElement(Order = 45)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E233
        {
            get { return _e233; }
            set
            {
                value = RoundUp(value, "E233");
                if (OnPropertyChanging("E233", _e233, value))
                {
                    _e233 = value;
                    OnPropertyChanged("E233");
                }
            }
        }

        /// <summary>
        /// The caption names a 50 % share of provisions that are not tax-recognised. The amount is
        /// entered directly and is not computed here.
        /// </summary>
        private decimal? _e236;
        /// <summary>
        /// Order 46. The figure entered is the 50 % share itself, so provisions of 200 give 100
        /// here, worked out before entry.
        /// </summary>
        [Caption("6.6", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov v znesku 50 % oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
        [XmlElement(Order = 46)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E236
        {
            get { return _e236; }
            set
            {
                value = RoundUp(value, "E236");
                if (OnPropertyChanging("E236", _e236, value))
                {
                    _e236 = value;
                    OnPropertyChanged("E236");
                }
            }
        }

        private decimal? _e260;
        [Caption("6.7", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. čl. ne priznajo", 1, Doc = true)]
        [XmlElement(Order = 47)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E260
        {
            get { return _e260; }
            set
            {
                value = RoundUp(value, "E260");
                if (OnPropertyChanging("E260", _e260, value))
                {
                    _e260 = value;
                    OnPropertyChanged("E260");
                }
            }
        }

        private decimal? _e263;
        [Caption("6.8", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. čl. ne priznajo ", 1, Doc = true)]
        [XmlElement(Order = 48)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E263
        {
            get { return _e263; }
            set
            {
                value = RoundUp(value, "E263");
                if (OnPropertyChanging("E263", _e263, value))
                {
                    _e263 = value;
                    OnPropertyChanged("E263");
                }
            }
        }

        private decimal? _e266;
        [Caption("6.9", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
        [XmlElement(Order = 49)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E266
        {
            get { return _e266; }
            set
            {
                value = RoundUp(value, "E266");
                if (OnPropertyChanging("E266", _e266, value))
                {
                    _e266 = value;
                    OnPropertyChanged("E266");
                }
            }
        }

        private decimal? _e273;
        [Caption("6.10", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 % začetno izkazane vrednosti ", 1, Doc = true)]
        [XmlElement(Order = 50)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E273
        {
            get { return _e273; }
            set
            {
                value = RoundUp(value, "E273");
                if (OnPropertyChanging("E273", _e273, value))
                {
                    _e273 = value;
                    OnPropertyChanged("E273");
                }
            }
        }
        
        private decimal? _e280;
        [Caption("6.11", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [XmlElement(Order = 51)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E280
        {
            get { return _e280; }
            set
            {
                value = RoundUp(value, "E280");
                if (OnPropertyChanging("E280", _e280, value))
                {
                    _e280 = value;
                    OnPropertyChanged("E280");
                }
            }
        }

        private decimal? _e300;
        [Caption("6.12", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
        [XmlElement(Order = 52)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E300
        {
            get { return _e300; }
            set
            {
                value = RoundUp(value, "E300");
                if (OnPropertyChanging("E300", _e300, value))
                {
                    _e300 = value;
                    OnPropertyChanged("E300");
                }
            }
        }

        private decimal? _e310;
        [Caption("6.13", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
        [XmlElement(Order = 53)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E310
        {
            get { return _e310; }
            set
            {
                value = RoundUp(value, "E310");
                if (OnPropertyChanging("E310", _e310, value))
                {
                    _e310 = value;
                    OnPropertyChanged("E310");
                }
            }
        }

        /// <summary>
        /// Line 6.14 is labelled as the sum of its two sub-lines, 6.14.1 (E340) and 6.14.2 (E350).
        /// Both of those sub-lines also fall inside the range counted for line 6.
        /// </summary>
        private decimal? _e330;
        /// <summary>
        /// The 6.14 total at Order 54 is followed by its two sub-lines at Order 55 and 56. For
        /// example, 6.14.1 = 30 and 6.14.2 = 10 give 6.14 = 40.
        /// </summary>
        [Caption("6.14", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
        [XmlElement(Order = 54)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E330
        {
            get { return _e330; }
            set
            {
                value = RoundUp(value, "E330");
                if (OnPropertyChanging("E330", _e330, value))
                {
                    _e330 = value;
                    OnPropertyChanged("E330");
                }
            }
        }

        private decimal? _e340;
        [Caption("6.14.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
        [XmlElement(Order = 55)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E340
        {
            get { return _e340; }
            set
            {
                value = RoundUp(value, "E340");
                if (OnPropertyChanging("E340", _e340, value))
                {
                    _e340 = value;
                    OnPropertyChanged("E340");
                }
            }
        }

        private decimal? _e350;
        [Caption("6.14.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
        [XmlElement(Order = 56)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E350
        {
            get { return _e350; }
            set
            {
                value = RoundUp(value, "E350");
                if (OnPropertyChanging("E350", _e350, value))
                {
                    _e350 = value;
                    OnPropertyChanged("E350");
                }
            }
        }

        private decimal? _e370;
        [Caption("6.15", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
        [XmlElement(Order = 57)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E370
        {
            get { return _e370; }
            set
            {
                value = RoundUp(value, "E370");
                if (OnPropertyChanging("E370", _e370, value))
                {
                    _e370 = value;
                    OnPropertyChanged("E370");
                }
            }
        }

        private decimal? _e380;
        [Caption("6.16", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
        [XmlElement(Order = 58)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E380
        {
            get { return _e380; }
            set
            {
                value = RoundUp(value, "E380");
                if (OnPropertyChanging("E380", _e380, value))
                {
                    _e380 = value;
                    OnPropertyChanged("E380");
                }
            }
        }

        private decimal? _e390;
        [Caption("6.17", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za davke ", 1, Doc = true)]
        [XmlElement(Order = 59)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E390
        {
            get { return _e390; }
            set
            {
                value = RoundUp(value, "E390");
                if (OnPropertyChanging("E390", _e390, value))
                {
                    _e390 = value;
                    OnPropertyChanged("E390");
                }
            }
        }

        private decimal? _e400;
        [Caption("6.18", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
        [XmlElement(Order = 60)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E400
        {
            get { return _e400; }
            set
            {
                value = RoundUp(value, "E400");
                if (OnPropertyChanging("E400", _e400, value))
                {
                    _e400 = value;
                    OnPropertyChanged("E400");
                }
            }
        }

        private decimal? _e410;
        [Caption("6.19", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. čl.", 1, Doc = true)]
        [XmlElement(Order = 61)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E410
        {
            get { return _e410; }
            set
            {
                value = RoundUp(value, "E410");
                if (OnPropertyChanging("E410", _e410, value))
                {
                    _e410 = value;
                    OnPropertyChanged("E410");
                }
            }
        }

        /// <summary>
        /// Line 6.20 is E430, while the next line, 6.21, is E420. The names are out of numeric
        /// order, but the XML Order values (62, 63) follow the form, so serialised sequence matches
        /// the line numbers.
        /// </summary>
        private decimal? _e430;
        [Caption("6.20", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
        [XmlElement(Order = 62)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E430
        {
            get { return _e430; }
            set
            {
                value = RoundUp(value, "E430");
                if (OnPropertyChanging("E430", _e430, value))
                {
                    _e430 = value;
                    OnPropertyChanged("E430");
                }
            }
        }

        private decimal? _e420;
        [Caption("6.21", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
        [XmlElement(Order = 63)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E420
        {
            get { return _e420; }
            set
            {
                value = RoundUp(value, "E420");
                if (OnPropertyChanging("E420", _e420, value))
                {
                    _e420 = value;
                    OnPropertyChanged("E420");
                }
            }
        }

        private decimal? _e423;
        [Caption("6.22", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
        [XmlElement(Order = 64)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E423
        {
            get { return _e423; }
            set
            {
                value = RoundUp(value, "E423");
                if (OnPropertyChanging("E423", _e423, value))
                {
                    _e423 = value;
                    OnPropertyChanged("E423");
                }
            }
        }

        private decimal? _e440;
        [Caption("6.23", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. čl.", 1, Doc = true)]
        [XmlElement(Order = 65)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E440
        {
            get { return _e440; }
            set
            {
                value = RoundUp(value, "E440");
                if (OnPropertyChanging("E440", _e440, value))
                {
                    _e440 = value;
                    OnPropertyChanged("E440");
                }
            }
        }

        /// <summary>
        /// The 50 % in the caption describes the rule the figure follows. No percentage is applied
        /// in this setter.
        /// </summary>
        private decimal? _e450;
        /// <summary>
        /// For example, entertainment costs of 400 give 200 here, worked out before entry.
        /// </summary>
        [Caption("6.24", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
        [XmlElement(Order = 66)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E450
        {
            get { return _e450; }
            set
            {
                value = RoundUp(value, "E450");
                if (OnPropertyChanging("E450", _e450, value))
                {
                    _e450 = value;
                    OnPropertyChanged("E450");
                }
            }
        }

        private decimal? _e460;
        [Caption("6.25", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora", 1, Doc = true)]
        [XmlElement(Order = 67)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E460
        {
            get { return _e460; }
            set
            {
                value = RoundUp(value, "E460");
                if (OnPropertyChanging("E460", _e460, value))
                {
                    _e460 = value;
                    OnPropertyChanged("E460");
                }
            }
        }
 
        private decimal? _e480;
        [Caption("6.26", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
        [XmlElement(Order = 68)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E480
        {
            get { return _e480; }
            set
            {
                value = RoundUp(value, "E480");
                if (OnPropertyChanging("E480", _e480, value))
                {
                    _e480 = value;
                    OnPropertyChanged("E480");
                }
            }
        }

        private decimal? _e490;
        [Caption("6.27", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [XmlElement(Order = 69)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E490
        {
            get { return _e490; }
            set
            {
                value = RoundUp(value, "E490");
                if (OnPropertyChanging("E490", _e490, value))
                {
                    _e490 = value;
                    OnPropertyChanged("E490");
                }
            }
        }

        private decimal? _e510;
        [Caption("6.28", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
        [XmlElement(Order = 70)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E510
        {
            get { return _e510; }
            set
            {
                value = RoundUp(value, "E510");
                if (OnPropertyChanging("E510", _e510, value))
                {
                    _e510 = value;
                    OnPropertyChanged("E510");
                }
            }
        }

        /// <summary>
        /// Line 6.29 is E570, placed before E515 (6.30). Only the Order attribute fixes the
        /// sequence.
        /// </summary>
        private decimal? _e570;
        [Caption("6.29", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
        [XmlElement(Order = 71)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E570
        {
            get { return _e570; }
            set
            {
                value = RoundUp(value, "E570");
                if (OnPropertyChanging("E570", _e570, value))
                {
                    _e570 = value;
                    OnPropertyChanged("E570");
                }
            }
        }

        private decimal? _e515;
        [Caption("6.30", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  ", 1, Doc = true)]
        [XmlElement(Order = 72)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E515
        {
            get { return _e515; }
            set
            {
                value = RoundUp(value, "E515");
                if (OnPropertyChanging("E515", _e515, value))
                {
                    _e515 = value;
                    OnPropertyChanged("E515");
                }
            }
        }

        private decimal? _e520;
        [Caption("6.31", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borzno posredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev", 1, Doc = true)]
        [XmlElement(Order = 73)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E520
        {
            get { return _e520; }
            set
            {
                value = RoundUp(value, "E520");
                if (OnPropertyChanging("E520", _e520, value))
                {
                    _e520 = value;
                    OnPropertyChanged("E520");
                }
            }
        }

        private decimal? _e530;
        [Caption("6.32", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
        [XmlElement(Order = 74)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E530
        {
            get { return _e530; }
            set
            {
                value = RoundUp(value, "E530");
                if (OnPropertyChanging("E530", _e530, value))
                {
                    _e530 = value;
                    OnPropertyChanged("E530");
                }
            }
        }

        /// <summary>
        /// Line 6.33 is E560, followed by E540 (6.34). The naming order differs from form order
        /// here as well.
        /// </summary>
        private decimal? _e560;
        [Caption("6.33", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo, ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. s pogodbo o zaposlitvi", 1, Doc = true)]
        [XmlElement(Order = 75)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E560
        {
            get { return _e560; }
            set
            {
                value = RoundUp(value, "E560");
                if (OnPropertyChanging("E560", _e560, value))
                {
                    _e560 = value;
                    OnPropertyChanged("E560");
                }
            }
        }

        private decimal? _e540;
        [Caption("6.34", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
        [XmlElement(Order = 76)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E540
        {
            get { return _e540; }
            set
            {
                value = RoundUp(value, "E540");
                if (OnPropertyChanging("E540", _e540, value))
                {
                    _e540 = value;
                    OnPropertyChanged("E540");
                }
            }
        }

        private decimal? _e565;
        [Caption("6.35", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za izgubo iz odsvojitve lastniških deležev v družbi tveganega kapitala", 1, Doc = true)]
        [XmlElement(Order = 77)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E565
        {
            get { return _e565; }
            set
            {
                value = RoundUp(value, "E565");
                if (OnPropertyChanging("E565", _e565, value))
                {
                    _e565 = value;
                    OnPropertyChanged("E565");
                }
            }
        }

        private decimal? _e567;
        [Caption("6.36", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [XmlElement(Order = 78)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E567
        {
            get { return _e567; }
            set
            {
                value = RoundUp(value, "E567");
                if (OnPropertyChanging("E567", _e567, value))
                {
                    _e567 = value;
                    OnPropertyChanged("E567");
                }
            }
        }

        /// <summary>
        /// Line 7 is labelled as the sum of lines 7.1 to 7.9, which are E590, E600, E605, E615,
        /// E625, E630, E620, E640 and E645.
        /// </summary>
        private decimal? _e580;
        [Caption("7.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.9) ", 1, Doc = true)]
        [XmlElement(Order = 79)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E580
        {
            get { return _e580; }
            set
            {
                value = RoundUp(value, "E580");
                if (OnPropertyChanging("E580", _e580, value))
                {
                    _e580 = value;
                    OnPropertyChanged("E580");
                }
            }
        }

        private decimal? _e590;
        [Caption("7.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
        [XmlElement(Order = 80)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E590
        {
            get { return _e590; }
            set
            {
                value = RoundUp(value, "E590");
                if (OnPropertyChanging("E590", _e590, value))
                {
                    _e590 = value;
                    OnPropertyChanged("E590");
                }
            }
        }

        private decimal? _e600;
        [Caption("7.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
        [XmlElement(Order = 81)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E600
        {
            get { return _e600; }
            set
            {
                value = RoundUp(value, "E600");
                if (OnPropertyChanging("E600", _e600, value))
                {
                    _e600 = value;
                    OnPropertyChanged("E600");
                }
            }
        }

        private decimal? _e605;
        [Caption("7.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani ", 1, Doc = true)]
        [XmlElement(Order = 82)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E605
        {
            get { return _e605; }
            set
            {
                value = RoundUp(value, "E605");
                if (OnPropertyChanging("E605", _e605, value))
                {
                    _e605 = value;
                    OnPropertyChanged("E605");
                }
            }
        }

        private decimal? _e615;
        [Caption("7.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
        [XmlElement(Order = 83)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E615
        {
            get { return _e615; }
            set
            {
                value = RoundUp(value, "E615");
                if (OnPropertyChanging("E615", _e615, value))
                {
                    _e615 = value;
                    OnPropertyChanged("E615");
                }
            }
        }

        private decimal? _e625;
        [Caption("7.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan", 1, Doc = true)]
        [XmlElement(Order = 84)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E625
        {
            get { return _e625; }
            set
            {
                value = RoundUp(value, "E625");
                if (OnPropertyChanging("E625", _e625, value))
                {
                    _e625 = value;
                    OnPropertyChanged("E625");
                }
            }
        }

        /// <summary>
        /// Line 7.6 is E630 and line 7.7 is E620. The names run backwards here while Order 85 and
        /// 86 follow the form.
        /// </summary>
        private decimal? _e630;
        [Caption("7.6", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [XmlElement(Order = 85)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E630
        {
            get { return _e630; }
            set
            {
                value = RoundUp(value, "E630");
                if (OnPropertyChanging("E630", _e630, value))
                {
                    _e630 = value;
                    OnPropertyChanged("E630");
                }
            }
        }

        private decimal? _e620;
        [Caption("7.7", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
        [XmlElement(Order = 86)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E620
        {
            get { return _e620; }
            set
            {
                value = RoundUp(value, "E620");
                if (OnPropertyChanging("E620", _e620, value))
                {
                    _e620 = value;
                    OnPropertyChanged("E620");
                }
            }
        }

        private decimal? _e640;
        [Caption("7.8", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
        [XmlElement(Order = 87)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E640
        {
            get { return _e640; }
            set
            {
                value = RoundUp(value, "E640");
                if (OnPropertyChanging("E640", _e640, value))
                {
                    _e640 = value;
                    OnPropertyChanged("E640");
                }
            }
        }

        /// <summary>
        /// This is the counterpart of line 3.5 (E157) on the expense side, for a non-resident's
        /// business unit.
        /// </summary>
        private decimal? _e645;
        [Caption("7.9", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [XmlElement(Order = 88)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E645
        {
            get { return _e645; }
            set
            {
                value = RoundUp(value, "E645");
                if (OnPropertyChanging("E645", _e645, value))
                {
                    _e645 = value;
                    OnPropertyChanged("E645");
                }
            }
        }

        /// <summary>
        /// Line 8 = line 5 – line 6 + line 7, that is E180 – E190 + E580. For example, 800 – 50 +
        /// 30 = 780.
        /// </summary>
        private decimal? _e650;
        [Caption("8.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
        [XmlElement(Order = 89)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E650
        {
            get { return _e650; }
            set
            {
                value = RoundUp(value, "E650");
                if (OnPropertyChanging("E650", _e650, value))
                {
                    _e650 = value;
                    OnPropertyChanged("E650");
                }
            }
        }

        //Bruto osnova davka
        private decimal? _e660;
        /// <summary>
        /// Line 9 = line 4 – line 8. For example, 920 – 780 = 140. Per their captions, only one of
        /// lines 9 and 10 holds a difference, in whichever direction it is positive. Nothing here
        /// clears the other line.
        /// </summary>
        [Caption("9.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
        [XmlElement(Order = 90)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E660
        {
            get { return _e660; }
            set
            {
                value = RoundUp(value, "E660");
                if (OnPropertyChanging("E660", _e660, value))
                {
                    _e660 = value;
                    OnPropertyChanged("E660");
                }
            }
        }

        /// <summary>
        /// Line 10 = line 8 – line 4, used when expenses exceed income. For example, 780 – 700 =
        /// 80. It is kept as a positive figure rather than as a negative line 9.
        /// </summary>
        private decimal? _e670;
        [Caption("10.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
        [XmlElement(Order = 91)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E670
        {
            get { return _e670; }
            set
            {
                value = RoundUp(value, "E670");
                if (OnPropertyChanging("E670", _e670, value))
                {
                    _e670 = value;
                    OnPropertyChanged("E670");
                }
            }
        }
        
        // Ostalo
        private decimal? _e680;
        /// <summary>
        /// Line 11 = 11.1 – 11.2 + 11.3 – 11.4 + 11.5. For example, 50 – 10 + 20 – 5 + 0 = 55. The
        /// signs alternate, so the sub-lines are entered as positive amounts and the sign comes
        /// from the formula.
        /// </summary>
        [Caption("11.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5)", 1, Doc = true)]
        [XmlElement(Order = 92)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E680
        {
            get { return _e680; }
            set
            {
                value = RoundUp(value, "E680");
                if (OnPropertyChanging("E680", _e680, value))
                {
                    _e680 = value;
                    OnPropertyChanged("E680");
                }
            }
        }

        private decimal? _e690;
        [Caption("11.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [XmlElement(Order = 93)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E690
        {
            get { return _e690; }
            set
            {
                value = RoundUp(value, "E690");
                if (OnPropertyChanging("E690", _e690, value))
                {
                    _e690 = value;
                    OnPropertyChanged("E690");
                }
            }
        }

        private decimal? _e700;
        [Caption("11.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [XmlElement(Order = 94)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E700
        {
            get { return _e700; }
            set
            {
                value = RoundUp(value, "E700");
                if (OnPropertyChanging("E700", _e700, value))
                {
                    _e700 = value;
                    OnPropertyChanged("E700");
                }
            }
        }

        private decimal? _e710;
        [Caption("11.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc = true)]
        [XmlElement(Order = 95)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E710
        {
            get { return _e710; }
            set
            {
                value = RoundUp(value, "E710");
                if (OnPropertyChanging("E710", _e710, value))
                {
                    _e710 = value;
                    OnPropertyChanged("E710");
                }
            }
        }

        /// <summary>
        /// Line 11.4 is subtracted in line 11. The caption of line 15.2 (E815) also sends its
        /// amount here, so that figure belongs in E720 rather than E815.
        /// </summary>
        private decimal? _e720;
        /// <summary>
        /// Order 96. With 11.1 = 50, 11.2 = 10, 11.3 = 20 and 11.4 = 5, the result before 11.5 is
        /// 55.
        /// </summary>
        [Caption("11.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [XmlElement(Order = 96)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E720
        {
            get { return _e720; }
            set
            {
                value = RoundUp(value, "E720");
                if (OnPropertyChanging("E720", _e720, value))
                {
                    _e720 = value;
                    OnPropertyChanged("E720");
                }
            }
        }

        private decimal? _e730;
        [Caption("11.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo  ", 1, Doc = true)]
        [XmlElement(Order = 97)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E730
        {
            get { return _e730; }
            set
            {
                value = RoundUp(value, "E730");
                if (OnPropertyChanging("E730", _e730, value))
                {
                    _e730 = value;
                    OnPropertyChanged("E730");
                }
            }
        }

        /// <summary>
        /// Line 12 is labelled as the sum of lines 12.1 to 12.7, which are E750, E760, E743, E746,
        /// E753, E756 and E763.
        /// </summary>
        private decimal? _e740;
        [Caption("12.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove (vsota 12.1 do 12.7)", 1, Doc = true)]
        [XmlElement(Order = 98)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E740
        {
            get { return _e740; }
            set
            {
                value = RoundUp(value, "E740");
                if (OnPropertyChanging("E740", _e740, value))
                {
                    _e740 = value;
                    OnPropertyChanged("E740");
                }
            }
        }

        private decimal? _e750;
        [Caption("12.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS ali zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu ", 1, Doc = true)]
        [XmlElement(Order = 99)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E750
        {
            get { return _e750; }
            set
            {
                value = RoundUp(value, "E750");
                if (OnPropertyChanging("E750", _e750, value))
                {
                    _e750 = value;
                    OnPropertyChanged("E750");
                }
            }
        }

        private decimal? _e760;
        [Caption("12.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc = true)]
        [XmlElement(Order = 100)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E760
        {
            get { return _e760; }
            set
            {
                value = RoundUp(value, "E760");
                if (OnPropertyChanging("E760", _e760, value))
                {
                    _e760 = value;
                    OnPropertyChanged("E760");
                }
            }
        }

        /// <summary>
        /// Line 12.3 is E743 and sits after E760 (12.2). The names again skip around while the
        /// Order values stay in form sequence.
        /// </summary>
        private decimal? _e743;
        /// <summary>
        /// The caption sets this at 5 % of the exempt dividends. With 2.5 (E75) = 1000, this line
        /// would be 50, worked out before entry.
        /// </summary>
        [Caption("12.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 % izvzetih dohodkov", 1, Doc = true)]
        [XmlElement(Order = 101)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E743
        {
            get { return _e743; }
            set
            {
                value = RoundUp(value, "E743");
                if (OnPropertyChanging("E743", _e743, value))
                {
                    _e743 = value;
                    OnPropertyChanged("E743");
                }
            }
        }

        private decimal? _e746;
        [Caption("12.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 % izvzetih dohodkov", 1, Doc = true)]
        [XmlElement(Order = 102)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E746
        {
            get { return _e746; }
            set
            {
                value = RoundUp(value, "E746");
                if (OnPropertyChanging("E746", _e746, value))
                {
                    _e746 = value;
                    OnPropertyChanged("E746");
                }
            }
        }

        private decimal? _e753;
        [Caption("12.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc = true)]
        [XmlElement(Order = 103)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E753
        {
            get { return _e753; }
            set
            {
                value = RoundUp(value, "E753");
                if (OnPropertyChanging("E753", _e753, value))
                {
                    _e753 = value;
                    OnPropertyChanged("E753");
                }
            }
        }

        private decimal? _e756;
        [Caption("12.6", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v 2 letih po spremembi lastništva", 1, Doc = true)]
        [XmlElement(Order = 104)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E756
        {
            get { return _e756; }
            set
            {
                value = RoundUp(value, "E756");
                if (OnPropertyChanging("E756", _e756, value))
                {
                    _e756 = value;
                    OnPropertyChanged("E756");
                }
            }
        }

        private decimal? _e763;
        [Caption("12.7", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. čl. ZDDPO-2", 1, Doc = true)]
        [XmlElement(Order = 105)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E763
        {
            get { return _e763; }
            set
            {
                value = RoundUp(value, "E763");
                if (OnPropertyChanging("E763", _e763, value))
                {
                    _e763 = value;
                    OnPropertyChanged("E763");
                }
            }
        }

        /// <summary>
        /// Line 13 = 9 + 11 + 12 when line 9 holds the difference, or 11 + 12 – 10 when line 10
        /// does, and only when the result is positive. For example, 11 + 12 – 10 = 55 + 20 – 30 =
        /// 45 goes here. The same formula with a result below zero goes to line 14 instead.
        /// </summary>
        private decimal? _e780;
        [Caption("13.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0", 1, Doc = true)]
        [XmlElement(Order = 106)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E780
        {
            get { return _e780; }
            set
            {
                value = RoundUp(value, "E780");
                if (OnPropertyChanging("E780", _e780, value))
                {
                    _e780 = value;
                    OnPropertyChanged("E780");
                }
            }
        }

        /// <summary>
        /// Line 14 receives 11 + 12 – 10 when the result is negative. For example, 10 + 5 – 80 =
        /// –65 is a tax loss of 65. Whether the field holds the sign is not fixed by this class.
        /// </summary>
        private decimal? _e790;
        [Caption("14.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("DAVČNA IZGUBA (11 + 12 – 10), če < 0", 1, Doc = true)]
        [XmlElement(Order = 107)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E790
        {
            get { return _e790; }
            set
            {
                value = RoundUp(value, "E790");
                if (OnPropertyChanging("E790", _e790, value))
                {
                    _e790 = value;
                    OnPropertyChanged("E790");
                }
            }
        }
       
        // Osnova za davek in davek
        private decimal? _e800;
        /// <summary>
        /// Line 15 is labelled as the sum of lines 15.1 to 15.17 capped at line 13. For example,
        /// relief parts summing to 70 against a line 13 of 45 give a line 15 of 45. The cap is not
        /// applied in this setter.
        /// </summary>
        [Caption("15.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.17, vendar največ do višine davčne osnove iz zap. št. 13) ", 1, Doc = true)]
        [XmlElement(Order = 108)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E800
        {
            get { return _e800; }
            set
            {
                value = RoundUp(value, "E800");
                if (OnPropertyChanging("E800", _e800, value))
                {
                    _e800 = value;
                    OnPropertyChanged("E800");
                }
            }
        }

        private decimal? _e810;
        [Caption("15.1", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
        [XmlElement(Order = 109)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E810
        {
            get { return _e810; }
            set
            {
                value = RoundUp(value, "E810");
                if (OnPropertyChanging("E810", _e810, value))
                {
                    _e810 = value;
                    OnPropertyChanged("E810");
                }
            }
        }

        /// <summary>
        /// The caption itself says that an amount of this kind is entered under line 11.4 (E720)
        /// instead. The field is still serialised at Order 110 and accepts values.
        /// </summary>
        private decimal? _e815;
        [Caption("15.2", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine, pri prehodu na nov način računovodenja. Vrednost, ki bi jo po vsebini vpisali v to zap. št., vključite v podatek pod zap. št. 11.4.", 1, Doc = true)]
        [XmlElement(Order = 110)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E815
        {
            get { return _e815; }
            set
            {
                value = RoundUp(value, "E815");
                if (OnPropertyChanging("E815", _e815, value))
                {
                    _e815 = value;
                    OnPropertyChanged("E815");
                }
            }
        }
       
        /// <summary>
        /// Line 15.3 covers the use of earlier losses and is one of the parts summed into line 15
        /// before the cap.
        /// </summary>
        private decimal? _e820;
        /// <summary>
        /// Attachment 5 is captioned for covering tax loss, so EnclosedAtt05 and Att05 go with this
        /// line.
        /// </summary>
        [Caption("15.3", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Pokrivanje izgube ", 1, Doc = true)]
        [XmlElement(Order = 111)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E820
        {
            get { return _e820; }
            set
            {
                value = RoundUp(value, "E820");
                if (OnPropertyChanging("E820", _e820, value))
                {
                    _e820 = value;
                    OnPropertyChanged("E820");
                }
            }
        }

        private decimal? _e830;
        [Caption("15.4", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo in v neopredmetena dolgoročna sredstva po 1. odst. 49. čl. ZDDPO-1", 1, Doc = true)]
        [XmlElement(Order = 112)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E830
        {
            get { return _e830; }
            set
            {
                value = RoundUp(value, "E830");
                if (OnPropertyChanging("E830", _e830, value))
                {
                    _e830 = value;
                    OnPropertyChanged("E830");
                }
            }
        }

        private decimal? _e850;
        [Caption("15.5", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo za raziskave in razvoj po 2. odst. 49. čl. ZDDPO-1", 1, Doc = true)]
        [XmlElement(Order = 113)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E850
        {
            get { return _e850; }
            set
            {
                value = RoundUp(value, "E850");
                if (OnPropertyChanging("E850", _e850, value))
                {
                    _e850 = value;
                    OnPropertyChanged("E850");
                }
            }
        }

        private decimal? _e843;
        [Caption("15.6", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. čl. ", 1, Doc = true)]
        [XmlElement(Order = 114)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E843
        {
            get { return _e843; }
            set
            {
                value = RoundUp(value, "E843");
                if (OnPropertyChanging("E843", _e843, value))
                {
                    _e843 = value;
                    OnPropertyChanged("E843");
                }
            }
        }

        private decimal? _e846;
        [Caption("15.7", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku 1. odst. 55. čl.", 1, Doc = true)]
        [XmlElement(Order = 115)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E846
        {
            get { return _e846; }
            set
            {
                value = RoundUp(value, "E846");
                if (OnPropertyChanging("E846", _e846, value))
                {
                    _e846 = value;
                    OnPropertyChanged("E846");
                }
            }
        }
        
        private decimal? _e853;
        [Caption("15.8", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za zaposlovanje pripravnikov in brezposelnih oseb po 1. odst. 50. čl. ZDDPO-1  ", 1, Doc = true)]
        [XmlElement(Order = 116)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E853
        {
            get { return _e853; }
            set
            {
                value = RoundUp(value, "E853");
                if (OnPropertyChanging("E853", _e853, value))
                {
                    _e853 = value;
                    OnPropertyChanged("E853");
                }
            }
        }

        private decimal? _e870;
        [Caption("15.9", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za zaposlovanje doktorjev znanosti po 2. odst. 50. čl. ZDDPO-1", 1, Doc = true)]
        [XmlElement(Order = 117)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E870
        {
            get { return _e870; }
            set
            {
                value = RoundUp(value, "E870");
                if (OnPropertyChanging("E870", _e870, value))
                {
                    _e870 = value;
                    OnPropertyChanged("E870");
                }
            }
        }
        
        private decimal? _e880;
        [Caption("15.10", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
        [XmlElement(Order = 118)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E880
        {
            get { return _e880; }
            set
            {
                value = RoundUp(value, "E880");
                if (OnPropertyChanging("E880", _e880, value))
                {
                    _e880 = value;
                    OnPropertyChanged("E880");
                }
            }
        }

        private decimal? _e860;
        [Caption("15.11", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
        [XmlElement(Order = 119)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E860
        {
            get { return _e860; }
            set
            {
                value = RoundUp(value, "E860");
                if (OnPropertyChanging("E860", _e860, value))
                {
                    _e860 = value;
                    OnPropertyChanged("E860");
                }
            }
        }

        private decimal? _e890;
        [Caption("15.12", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
        [XmlElement(Order = 120)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E890
        {
            get { return _e890; }
            set
            {
                value = RoundUp(value, "E890");
                if (OnPropertyChanging("E890", _e890, value))
                {
                    _e890 = value;
                    OnPropertyChanged("E890");
                }
            }
        }

        private decimal? _e900;
        [Caption("15.13", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
        [XmlElement(Order = 121)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E900
        {
            get { return _e900; }
            set
            {
                value = RoundUp(value, "E900");
                if (OnPropertyChanging("E900", _e900, value))
                {
                    _e900 = value;
                    OnPropertyChanged("E900");
                }
            }
        }

        private decimal? _e903;
        [Caption("15.14", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        [XmlElement(Order = 122)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E903
        {
            get { return _e903; }
            set
            {
                value = RoundUp(value, "E903");
                if (OnPropertyChanging("E903", _e903, value))
                {
                    _e903 = value;
                    OnPropertyChanged("E903");
                }
            }
        }

        private decimal? _e910;
        [Caption("15.15", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Izplačila političnim strankam", 1, Doc = true)]
        [XmlElement(Order = 123)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E910
        {
            get { return _e910; }
            set
            {
                value = RoundUp(value, "E910");
                if (OnPropertyChanging("E910", _e910, value))
                {
                    _e910 = value;
                    OnPropertyChanged("E910");
                }
            }
        }
        
        /// <summary>
        /// Line 15.16 and line 15.17 (E930) are the economic-zone reliefs. They relate to
        /// IsTaxPayerUserOfEconomicZone, which is not checked here.
        /// </summary>
        private decimal? _e920;
        /// <summary>
        /// Order 124. This line covers initial investment in fixed assets in the zone, and 15.17
        /// covers new jobs there.
        /// </summary>
        [Caption("15.16", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva", 1, Doc = true)]
        [XmlElement(Order = 124)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E920
        {
            get { return _e920; }
            set
            {
                value = RoundUp(value, "E920");
                if (OnPropertyChanging("E920", _e920, value))
                {
                    _e920 = value;
                    OnPropertyChanged("E920");
                }
            }
        }

        private decimal? _e930;
        [Caption("15.17", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
        [XmlElement(Order = 125)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E930
        {
            get { return _e930; }
            set
            {
                value = RoundUp(value, "E930");
                if (OnPropertyChanging("E930", _e930, value))
                {
                    _e930 = value;
                    OnPropertyChanged("E930");
                }
            }
        }

        /// <summary>
        /// Line 16 = line 13 – line 15. Because line 15 is capped at line 13, this cannot go below
        /// zero. For example, 45 – 45 = 0, and 100 – 30 = 70.
        /// </summary>
        private decimal? _e940;
        [Caption("16.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        [XmlElement(Order = 126)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E940
        {
            get { return _e940; }
            set
            {
                value = RoundUp(value, "E940");
                if (OnPropertyChanging("E940", _e940, value))
                {
                    _e940 = value;
                    OnPropertyChanged("E940");
                }
            }
        }

        /// <summary>
        /// Line 17 = line 16 × E950Per %. For example, 70 × 25 % = 17.5, which is then stored after
        /// RoundUp. Captions 3 and 4 are the two halves printed around the rate, with index 4
        /// closing the bracket.
        /// </summary>
        private decimal? _e950;
        /// <summary>
        /// Index 1 holds the whole sentence with a dotted gap for the rate, while indexes 3 and 4
        /// split that sentence at the gap.
        /// </summary>
        [Caption("17.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        [Caption("DAVEK", 2, Doc = true)]
        [Caption("DAVEK (zap. št. 16 krat", 3)]
        [Caption("odstotkov)", 4)]
        [XmlElement(Order = 127)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E950
        {
            get { return _e950; }
            set
            {
                value = RoundUp(value, "E950");
                if (OnPropertyChanging("E950", _e950, value))
                {
                    _e950 = value;
                    OnPropertyChanged("E950");
                }
            }
        }

        /// <summary>
        /// The rate starts at 25 for every new document, so an untouched rate serialises as 25, not
        /// null. A caller that wants a different rate must set it. RoundUp is keyed by "E950Per",
        /// which keeps the rate's rounding separate from the amount fields.
        /// </summary>
        private decimal? _e950Per = 25;
        /// <summary>
        /// Index 1 is the short label and index 0 the Doc label; E1040Per splits its captions the
        /// same way.
        /// </summary>
        [Caption("Stopnja za davek", 1, ShortDoc = true)]
        [Caption("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
        [XmlElement(Order = 128)]
        [Format(FormatTypeEnum.PositivePercent)]
        public decimal? E950Per
        {
            get { return _e950Per; }
            set
            {
                // Null can be assigned and passes through RoundUp like any other value, replacing
                // the default 25.
                value = RoundUp(value, "E950Per");
                if (OnPropertyChanging("E950Per", _e950Per, value))
                {
                    _e950Per = value;
                    OnPropertyChanged("E950Per");
                }
            }
        }

        /// <summary>
        /// Line 18 is subtracted in line 20. The Doc caption is declared before the number caption,
        /// but the indexes 1 and 0 decide which one is used, not the declaration order.
        /// </summary>
        private decimal? _e960;
        /// <summary>
        /// Attachment 10 is captioned for the foreign-tax deduction entered here.
        /// </summary>
        [Caption("Odbitek tujega davka", 1, Doc = true)]
        [Caption("18.", 0, ShortDoc = true, ShortCut = true)]
        [XmlElement(Order = 129)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E960
        {
            get { return _e960; }
            set
            {
                value = RoundUp(value, "E960");
                if (OnPropertyChanging("E960", _e960, value))
                {
                    _e960 = value;
                    OnPropertyChanged("E960");
                }
            }
        }

        /// <summary>
        /// Line 19 may raise or lower the tax, so it is the one line added or subtracted according
        /// to its own sign in line 20.
        /// </summary>
        private decimal? _e970;
        /// <summary>
        /// Attachment 11 is captioned for this change in the foreign-tax deduction.
        /// </summary>
        [Caption("19.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
        [XmlElement(Order = 130)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E970
        {
            get { return _e970; }
            set
            {
                value = RoundUp(value, "E970");
                if (OnPropertyChanging("E970", _e970, value))
                {
                    _e970 = value;
                    OnPropertyChanged("E970");
                }
            }
        }

        /// <summary>
        /// Line 20 = 17 – 18 ± 19. For example, 17.5 – 2 + 1 = 16.5.
        /// </summary>
        private decimal? _e980;
        [Caption("20.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
        [XmlElement(Order = 131)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E980
        {
            get { return _e980; }
            set
            {
                value = RoundUp(value, "E980");
                if (OnPropertyChanging("E980", _e980, value))
                {
                    _e980 = value;
                    OnPropertyChanged("E980");
                }
            }
        }

        private decimal? _e990;
        [Caption("21.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
        [XmlElement(Order = 132)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E990
        {
            get { return _e990; }
            set
            {
                value = RoundUp(value, "E990");
                if (OnPropertyChanging("E990", _e990, value))
                {
                    _e990 = value;
                    OnPropertyChanged("E990");
                }
            }
        }

        /// <summary>
        /// Line 22 holds the advance payments already paid during the period and is subtracted in
        /// lines 23 and 24.
        /// </summary>
        private decimal? _e1000;
        [Caption("22.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Vplačane akontacije ", 1, Doc = true)]
        [XmlElement(Order = 133)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1000
        {
            get { return _e1000; }
            set
            {
                value = RoundUp(value, "E1000");
                if (OnPropertyChanging("E1000", _e1000, value))
                {
                    _e1000 = value;
                    OnPropertyChanged("E1000");
                }
            }
        }

        /// <summary>
        /// Line 23 = 20 – 21 – 22 when the result is positive. For example, 16.5 – 0 – 10 = 6.5
        /// still to pay. With a result below zero, the amount goes to line 24 instead, so at most
        /// one of these two lines holds a figure.
        /// </summary>
        private decimal? _e1010;
        /// <summary>
        /// Order 134 places the amount still to pay before the overpaid amount at Order 135.
        /// </summary>
        [Caption("23.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        [XmlElement(Order = 134)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1010
        {
            get { return _e1010; }
            set
            {
                value = RoundUp(value, "E1010");
                if (OnPropertyChanging("E1010", _e1010, value))
                {
                    _e1010 = value;
                    OnPropertyChanged("E1010");
                }
            }
        }

        /// <summary>
        /// Line 24 = 20 – 21 – 22 when the result is negative. For example, 16.5 – 0 – 20 = –3.5 of
        /// overpaid advances. This is the amount that the Return choice of
        /// ReturnOfAdvancePaymentType refers to.
        /// </summary>
        private decimal? _e1020;
        /// <summary>
        /// Whether the negative result is entered with its sign or as a positive amount is not
        /// fixed here; the setter takes either.
        /// </summary>
        [Caption("24.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        [XmlElement(Order = 135)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1020
        {
            get { return _e1020; }
            set
            {
                value = RoundUp(value, "E1020");
                if (OnPropertyChanging("E1020", _e1020, value))
                {
                    _e1020 = value;
                    OnPropertyChanged("E1020");
                }
            }
        }

        /// <summary>
        /// Line 25 is the base from which the next advance payment is derived, and line 26 is
        /// calculated from it.
        /// </summary>
        private decimal? _e1030;
        [Caption("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
        [Caption("25.", 0, ShortDoc = true, ShortCut = true)]
        [XmlElement(Order = 136)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1030
        {
            get { return _e1030; }
            set
            {
                value = RoundUp(value, "E1030");
                if (OnPropertyChanging("E1030", _e1030, value))
                {
                    _e1030 = value;
                    OnPropertyChanged("E1030");
                }
            }
        }

        /// <summary>
        /// Line 26 = line 25 × E1040Per %. For example, 70 × 25 % = 17.5.
        /// </summary>
        private decimal? _e1040;
        [Caption("26.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Akontacija", 1, Doc = true)]
        [XmlElement(Order = 137)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1040
        {
            get { return _e1040; }
            set
            {
                value = RoundUp(value, "E1040");
                if (OnPropertyChanging("E1040", _e1040, value))
                {
                    _e1040 = value;
                    OnPropertyChanged("E1040");
                }
            }
        }

        /// <summary>
        /// Like E950Per, this starts at 25 for every new document and has its own RoundUp key.
        /// </summary>
        private decimal? _e1040Per = 25;
        [Caption("Odstotki za izračun akontacije", 0, Doc = true)]
        [Caption("Stopnja za akontacijo", 1, ShortDoc = true)]
        [XmlElement(Order = 138)]
        [Format(FormatTypeEnum.PositivePercent)]
        public decimal? E1040Per
        {
            get { return _e1040Per; }
            set
            {
                value = RoundUp(value, "E1040Per");
                if (OnPropertyChanging("E1040Per", _e1040Per, value))
                {
                    _e1040Per = value;
                    OnPropertyChanged("E1040Per");
                }
            }
        }

        /// <summary>
        /// This holds the monthly instalment of line 26. It is entered, not divided here. For
        /// example, 17.5 split into twelve instalments would be about 1.46 each.
        /// </summary>
        private decimal? _e1050;
        [Caption("Mesečni obrok akontacije", 1, Doc = true)]
        [Caption("27.", 0, ShortDoc = true, ShortCut = true)]
        [XmlElement(Order = 139)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1050
        {
            get { return _e1050; }
            set
            {
                value = RoundUp(value, "E1050");
                if (OnPropertyChanging("E1050", _e1050, value))
                {
                    _e1050 = value;
                    OnPropertyChanged("E1050");
                }
            }
        }

        /// <summary>
        /// This holds the quarterly instalment of line 26. For example, 17.5 split into four
        /// instalments is 4.375 before rounding.
        /// </summary>
        private decimal? _e1060;
        [Caption("28.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("Trimesečni obrok akontacije", 1, Doc = true)]
        [XmlElement(Order = 140)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1060
        {
            get { return _e1060; }
            set
            {
                value = RoundUp(value, "E1060");
                if (OnPropertyChanging("E1060", _e1060, value))
                {
                    _e1060 = value;
                    OnPropertyChanged("E1060");
                }
            }
        }

        // Priloge
        private bool _enclosedAttDradetro;
        /// <summary>
        /// This flag and each later EnclosedAtt* flag record whether an attachment is included.
        /// Each flag is stored apart from the attachment data object it goes with.
        /// </summary>
        [XmlElement(Order = 141)]
        [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttDradetro
        {
            // False on a new document, so the attachment counts as not enclosed until this is set.
            get { return _enclosedAttDradetro; }
            set
            {
                if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value))
                {
                    _enclosedAttDradetro = value;
                    OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }

        /// <summary>
        /// Typed as object so that any attachment content can be held. The Format attribute marks
        /// it as HTML. XmlSerializer cannot map an arbitrary runtime type assigned here unless that
        /// type is known to it.
        /// </summary>
        private object _attDradetro;
        /// <summary>
        /// Unlike the Att* objects below, this starts as null, so a new document holds no content
        /// here.
        /// </summary>
        [XmlElement(Order = 142)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        [Format(FormatTypeEnum.Object)]
        public object AttDradetro
        {
            get { return _attDradetro; }
            set
            {
                // Any object passes through this setter; no type check is made.
                if (OnPropertyChanging("AttDradetro", _attDradetro, value))
                {
                    _attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }

        /// <summary>
        /// Caption index 1 and index 3 are consecutive parts of one printed sentence, and caption
        /// index 2 is the whole sentence. The date that completes the sentence is
        /// SubmitedToDRADETROOnDate.
        /// </summary>
        private bool _statementSendToDradetro;
        /// <summary>
        /// Order 143 places the statement between the attachment content and the date that
        /// completes its sentence.
        /// </summary>
        [XmlElement(Order = 143)]
        [Caption("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi", 1)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc = true)]
        [Caption("Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 3)]
        public bool StatementSendToDradetro
        {
            get { return _statementSendToDradetro; }
            set
            {
                if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
                {
                    _statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        /// <summary>
        /// This is the date at the end of the StatementSendToDradetro sentence. It is meaningful only
        /// when that statement is ticked, but the two fields are not linked here.
        /// </summary>
        private DateTime? _submitedToDRADETROOnDate;
        /// <summary>
        /// Index 1 repeats the full statement ending in "dne", so the date reads as its end when
        /// printed on one line; index 0 is the Doc label.
        /// </summary>
        [XmlElement(Order = 144)]
        [Caption("Podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc = true)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 1)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? SubmitedToDRADETROOnDate
        {
            get { return _submitedToDRADETROOnDate; }
            set
            {
                if (OnPropertyChanging("SubmitedToDRADETROOnDate", _submitedToDRADETROOnDate, value))
                {
                    _submitedToDRADETROOnDate = value;
                    OnPropertyChanged("SubmitedToDRADETROOnDate");
                }
            }
        }

        /// <summary>
        /// False on a new document, while Att03a is created whatever this flag says.
        /// </summary>
        private bool _enclosedAtt03a;
        [XmlElement(Order = 145)]
        [Caption("Priložena priloga 3a", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
        public bool EnclosedAtt03a
        {
            get { return _enclosedAtt03a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt03a", _enclosedAtt03a, value))
                {
                    _enclosedAtt03a = value;
                    OnPropertyChanged("EnclosedAtt03a");
                }
            }
        }

        /// <summary>
        /// This is created eagerly. Unlike the other properties, its setter stores the value
        /// directly, so replacing it raises no OnPropertyChanging or OnPropertyChanged, and nothing
        /// stops it from being set to null. The same applies to every Att* data property below.
        /// </summary>
        private Att03a _att03a = new Att03a();
        [XmlElement(Order = 146)]
        public Att03a Att03a
        {
            // Returns the object created at construction unless a caller has replaced it, so reads
            // on a new document never see null.
            get { return _att03a; }
            // No notification here, so listeners are not told when the whole attachment object is
            // swapped.
            set { _att03a = value; }
        }

        /// <summary>
        /// Each EnclosedAtt flag takes an odd Order and its attachment the even Order right after
        /// it, from 145 and 146 for 3a up to 179 and 180 for 17.
        /// </summary>
        private bool _enclosedAtt04;
        [XmlElement(Order = 147)]
        [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
        public bool EnclosedAtt04
        {
            get { return _enclosedAtt04; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value))
                {
                    _enclosedAtt04 = value;
                    OnPropertyChanged("EnclosedAtt04");
                }
            }
        }

        /// <summary>
        /// Created eagerly like Att03a; the data property carries no Caption attribute, unlike its
        /// flag.
        /// </summary>
        private Att04 _att04 = new Att04();
        [XmlElement(Order = 148)]
        public Att04 Att04
        {
            get { return _att04; }
            set { _att04 = value; }
        }

        private bool _enclosedAtt05;
        [XmlElement(Order = 149)]
        [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
        public bool EnclosedAtt05
        {
            get { return _enclosedAtt05; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value))
                {
                    _enclosedAtt05 = value;
                    OnPropertyChanged("EnclosedAtt05");
                }
            }
        }

        private Att05 _att05 = new Att05();
        [XmlElement(Order = 150)]
        public Att05 Att05
        {
            get { return _att05; }
            set { _att05 = value; }
        }

        private bool _enclosedAtt06;
        [XmlElement(Order = 151)]
        [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 6 – Podatki v zvezi z olajšavo za investiranje ", 1)]
        public bool EnclosedAtt06
        {
            get { return _enclosedAtt06; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value))
                {
                    _enclosedAtt06 = value;
                    OnPropertyChanged("EnclosedAtt06");
                }
            }
        }

        private Att06 _att06 = new Att06();
        [XmlElement(Order = 152)]
        public Att06 Att06
        {
            get { return _att06; }
            set { _att06 = value; }
        }

        private bool _enclosedAtt07a;
        [XmlElement(Order = 153)]
        [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
        public bool EnclosedAtt07a
        {
            get { return _enclosedAtt07a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value))
                {
                    _enclosedAtt07a = value;
                    OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }

        private Att07a _att07a = new Att07a();
        [XmlElement(Order = 154)]
        public Att07a Att07a
        {
            get { return _att07a; }
            set { _att07a = value; }
        }

        /// <summary>
        /// The 7a1 attachment belongs with the 7a relief and has its own flag and data object.
        /// </summary>
        private bool _enclosedAtt07a1;
        /// <summary>
        /// The caption names the 7a1 form for claiming research relief.
        /// </summary>
        [XmlElement(Order = 155)]
        [Caption("Priložena Priloga Pravilnik (za 7a1)", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        public bool EnclosedAtt07a1
        {
            get { return _enclosedAtt07a1; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a1", _enclosedAtt07a1, value))
                {
                    _enclosedAtt07a1 = value;
                    OnPropertyChanged("EnclosedAtt07a1");
                }
            }
        }

        private Att07a1 _att07a1 = new Att07a1();
        [XmlElement(Order = 156)]
        public Att07a1 Att07a1
        {
            get { return _att07a1; }
            set { _att07a1 = value; }
        }


        /// <summary>
        /// Attachment 7b is captioned for the regional research relief.
        /// </summary>
        private bool _enclosedAtt07b;
        [XmlElement(Order = 157)]
        [Caption("Priložena priloga 7b", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
        public bool EnclosedAtt07b
        {
            get { return _enclosedAtt07b; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07b", _enclosedAtt07b, value))
                {
                    _enclosedAtt07b = value;
                    OnPropertyChanged("EnclosedAtt07b");
                }
            }
        }

        private Att07b _att07b = new Att07b();
        [XmlElement(Order = 158)]
        public Att07b Att07b
        {
            get { return _att07b; }
            set { _att07b = value; }
        }

        /// <summary>
        /// The 7b1 attachment belongs with the 7b regional relief and has its own flag and data
        /// object.
        /// </summary>
        private bool _enclosedAtt07b1;
        [XmlElement(Order = 159)]
        [Caption("Priložena Uredba (za 7b)", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga Uredba (za 7b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 1)]
        public bool EnclosedAtt07b1
        {
            get { return _enclosedAtt07b1; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07b1", _enclosedAtt07b1, value))
                {
                    _enclosedAtt07b1 = value;
                    OnPropertyChanged("EnclosedAtt07b1");
                }
            }
        }

        /// <summary>
        /// Created eagerly, so Att07b1 is present on a new document even while EnclosedAtt07b1 is
        /// false.
        /// </summary>
        private Att07b1 _att07b1 = new Att07b1();
        [XmlElement(Order = 160)]
        public Att07b1 Att07b1
        {
            get { return _att07b1; }
            set { _att07b1 = value; }
        }

        private bool _enclosedAtt08;
        [XmlElement(Order = 161)]
        [Caption("Priložena priloga 8", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        public bool EnclosedAtt08
        {
            get { return _enclosedAtt08; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value))
                {
                    _enclosedAtt08 = value;
                    OnPropertyChanged("EnclosedAtt08");
                }
            }
        }

        private Att08 _att08 = new Att08();
        [XmlElement(Order = 162)]
        public Att08 Att08
        {
            get { return _att08; }
            set { _att08 = value; }
        }

        private bool _enclosedAtt09;
        [XmlElement(Order = 163)]
        [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 9 – Podatki v zvezi z olajšavo za donacije ", 1)]
        public bool EnclosedAtt09
        {
            get { return _enclosedAtt09; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value))
                {
                    _enclosedAtt09 = value;
                    OnPropertyChanged("EnclosedAtt09");
                }
            }
        }

        private Att09 _att09 = new Att09();
        [XmlElement(Order = 164)]
        public Att09 Att09
        {
            get { return _att09; }
            set { _att09 = value; }
        }


        /// <summary>
        /// This is the attachment for line 18 (E960).
        /// </summary>
        private bool _enclosedAtt10;
        [XmlElement(Order = 165)]
        [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 10 – Podatki v zvezi z odbitkom tujega davka", 1)]
        public bool EnclosedAtt10
        {
            get { return _enclosedAtt10; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value))
                {
                    _enclosedAtt10 = value;
                    OnPropertyChanged("EnclosedAtt10");
                }
            }
        }

        private Att10 _att10 = new Att10();
        [XmlElement(Order = 166)]
        public Att10 Att10
        {
            get { return _att10; }
            set { _att10 = value; }
        }

        /// <summary>
        /// This is the attachment for line 19 (E970).
        /// </summary>
        private bool _enclosedAtt11;
        [XmlElement(Order = 167)]
        [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ", 1)]
        public bool EnclosedAtt11
        {
            get { return _enclosedAtt11; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value))
                {
                    _enclosedAtt11 = value;
                    OnPropertyChanged("EnclosedAtt11");
                }
            }
        }

        private Att11 _att11 = new Att11();
        [XmlElement(Order = 168)]
        public Att11 Att11
        {
            get { return _att11; }
            set { _att11 = value; }
        }

        /// <summary>
        /// Attachment 12 is captioned for securities, other shares and investment coupons.
        /// </summary>
        private bool _enclosedAtt12;
        [XmlElement(Order = 169)]
        [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi", 1)]
        public bool EnclosedAtt12
        {
            get { return _enclosedAtt12; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value))
                {
                    _enclosedAtt12 = value;
                    OnPropertyChanged("EnclosedAtt12");
                }
            }
        }

        private Att12 _att12 = new Att12();
        [XmlElement(Order = 170)]
        public Att12 Att12
        {
            get { return _att12; }
            set { _att12 = value; }
        }

        /// <summary>
        /// Attachment 13 is captioned for long-term provisions.
        /// </summary>
        private bool _enclosedAtt13;
        [XmlElement(Order = 171)]
        [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
        public bool EnclosedAtt13
        {
            get { return _enclosedAtt13; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value))
                {
                    _enclosedAtt13 = value;
                    OnPropertyChanged("EnclosedAtt13");
                }
            }
        }

        private Att13 _att13 = new Att13();
        [XmlElement(Order = 172)]
        public Att13 Att13
        {
            get { return _att13; }
            set { _att13 = value; }
        }

        /// <summary>
        /// Attachment 14 is captioned for services and intangible assets bought from areas or
        /// countries with a more favourable tax regime.
        /// </summary>
        private bool _enclosedAtt14;
        [XmlElement(Order = 173)]
        [Caption("Priložena priloga 14", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom", 1)]
        public bool EnclosedAtt14
        {
            get { return _enclosedAtt14; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value))
                {
                    _enclosedAtt14 = value;
                    OnPropertyChanged("EnclosedAtt14");
                }
            }
        }

        private Att14 _att14 = new Att14();
        [XmlElement(Order = 174)]
        public Att14 Att14
        {
            get { return _att14; }
            set { _att14 = value; }
        }

        /// <summary>
        /// Attachment 15 is captioned for loans between related persons, the subject of
        /// Loan16Article and Loan17Article.
        /// </summary>
        private bool _enclosedAtt15;
        [XmlElement(Order = 175)]
        [Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami", 1)]
        public bool EnclosedAtt15
        {
            get { return _enclosedAtt15; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value))
                {
                    _enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
            }
        }

        private Att15 _att15 = new Att15();
        [XmlElement(Order = 176)]
        public Att15 Att15
        {
            get { return _att15; }
            set { _att15 = value; }
        }

        /// <summary>
        /// This is the attachment that goes with the IsTax16Article flag, and EnclosedAtt17 goes
        /// with the IsTax17Article flag. No check ties them together.
        /// </summary>
        private bool _enclosedAtt16;
        [XmlElement(Order = 177)]
        [Caption("Priložena priloga 16", 0, Doc = true, ShortDoc = true)]  
        [Caption("Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ", 1)]
        public bool EnclosedAtt16
        {
            get { return _enclosedAtt16; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt16", _enclosedAtt16, value))
                {
                    _enclosedAtt16 = value;
                    OnPropertyChanged("EnclosedAtt16");
                }
            }
        }

        /// <summary>
        /// Created eagerly, and Att16 starts with an empty Table, so Att16.Table can be read and
        /// added to on a new document without null checks.
        /// </summary>
        private Att16 _att16 = new Att16();
        [XmlElement(Order = 178)]
        public Att16 Att16
        {
            get { return _att16; }
            set { _att16 = value; }
        }

        /// <summary>
        /// Attachment 17 rows hold no country code, cap the tax number at 8 characters and add a
        /// NoAdjustment flag, unlike Att16 rows.
        /// </summary>
        private bool _enclosedAtt17;
        [XmlElement(Order = 179)]
        [Caption("Priložena priloga 17", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2", 1)]
        public bool EnclosedAtt17
        {
            get { return _enclosedAtt17; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt17", _enclosedAtt17, value))
                {
                    _enclosedAtt17 = value;
                    OnPropertyChanged("EnclosedAtt17");
                }
            }
        }

        /// <summary>
        /// Created eagerly like Att16, with an empty Table of its own.
        /// </summary>
        private Att17 _att17 = new Att17();
        [XmlElement(Order = 180)]
        public Att17 Att17
        {
            get { return _att17; }
            // Null is accepted here, and reading Att17.Table through this property afterwards
            // throws NullReferenceException.
            set { _att17 = value; }
        }

        //Vračilo
        [XmlType(AnonymousType = true)]
        public enum ReturnOfAdvancePaymentTypeEnum
        {
            /// <summary>
            /// None is the first member and is the default, meaning that no refund choice has been
            /// made. The numeric values follow declaration order, so reordering the members changes
            /// how stored values are read.
            /// </summary>
            [Caption("Nedoločeno", 0, Doc = true)]
            None,
            /// <summary>
            /// This asks for the line 24 (E1020) amount to be refunded.
            /// </summary>
            [Caption("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc = true)]
            Return,
            /// <summary>
            /// This asks for the overpaid amount to be carried into the next payments instead of
            /// refunded.
            /// </summary>
            [Caption("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc = true)]
            Compensation,
        }
        /// <summary>
        /// This defaults to None. The choice is kept even when line 24 is empty, because the setter
        /// does not look at E1020.
        /// </summary>
        private ReturnOfAdvancePaymentTypeEnum _returnOfAdvancePaymentType;
        /// <summary>
        /// Order 181 comes after all attachment elements; index 1 is the short label and index 0
        /// the Doc label that cites the legal basis.
        /// </summary>
        [Caption("Zahtevek za vračilo davka", 1, ShortDoc = true)]
        [Caption("Zahtevek za vračilo davka po 2. odst. 370. čl. ZDavP-2", 0, Doc = true)]
        [XmlElement(Order = 181)]
        public ReturnOfAdvancePaymentTypeEnum ReturnOfAdvancePaymentType
        {
            get { return _returnOfAdvancePaymentType; }
            set
            {
                // XmlSerializer writes the member name, so the output holds None, Return or
                // Compensation rather than a number.
                if (OnPropertyChanging("ReturnOfAdvancePaymentType", _returnOfAdvancePaymentType, value))
                {
                    _returnOfAdvancePaymentType = value;
                    OnPropertyChanged("ReturnOfAdvancePaymentType");
                }
            }
        }

        /// <summary>
        /// This is limited to 10 characters by the Format attribute and has no minimum, so it may
        /// be left empty or null on a first submission.
        /// </summary>
        private string _sentAgainReason;
        /// <summary>
        /// Order 182 is the last element; the caption says the reason codes are set out in a
        /// rulebook.
        /// </summary>
        [Caption("Razlog ponovne oddaje obrazca. Šifre možnih razlogov so (bodo) zapisane v pravilniku.", 0, Doc = true)]
        [XmlElement(Order = 182)]
        [Format(FormatTypeEnum.String, MaxChars = 10)]
        public string SentAgainReason
        {
            get { return _sentAgainReason; }
            set
            {
                if (OnPropertyChanging("SentAgainReason", _sentAgainReason, value))
                {
                    _sentAgainReason = value;
                    OnPropertyChanged("SentAgainReason");
                }
            }
        }


        /// <summary>
        /// XmlIgnore keeps this constant out of the serialised document. The getter always returns
        /// "001" and has no setter.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // Each attachment class shown returns its own CobolId, such as "016" from Att16 and
            // "017" from Att17, while the main document returns this value.
            get { return "001"; }
        }
    }
}
