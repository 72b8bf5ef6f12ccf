/*
 * Holds every entry of the corporate income tax return form as an XML-serializable object: the
 * header dates and taxpayer flags, the numbered amount rows, two rate percentages, the attachment
 * flags with their attachment objects, and nested classes for taxpayer details and for the kind of
 * return filed. Every settable property except the attachment objects follows one path. Its setter
 * calls OnPropertyChanging with the property name, the old value and the new value, and stores the
 * value and calls OnPropertyChanged only when that call returns true. Decimal setters first
 * replace the incoming value with what RoundUp returns for that property name. XmlElement Order
 * numbers fix the element sequence XmlSerializer writes, while the CaptionAttribute and
 * FormatAttribute data are never read by this class. No member computes one row from another, so
 * the totals that captions describe are always set by the caller.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
    #region DOD_DDPO

    /// <summary>
    /// Obrazec za pripravo elektronsko izpolnjenega obrazca za davčni obračun.
    /// </summary>
    [CaptionAttribute("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    public class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// The constructor does nothing; a new object's state comes entirely from the field
        /// initializers. TaxSubjectExt, AssessmentOfTaxStatus and every attachment object start as
        /// fresh instances, and E950Per and E1040Per start at 25. Every other amount, date and
        /// string starts null, every flag starts false, and every enum field starts at its first
        /// member, None. Initializers write the fields directly, so neither RoundUp nor the change
        /// callbacks run for these starting values, and no listener hears about them.
        /// </summary>
        public DOD_DDPO()
        { }

        /// <summary>
        /// Dodatni podatki o zavezancu
        /// </summary>
        [CaptionAttribute("Dodatni podatki o zavezancu", 0, Doc=true)]
        [XmlType(AnonymousType=true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// Šifra vrste dejavnosti po SKD
            /// </summary>
            [CaptionAttribute("Šifra dej. po SKD", 1, ShortDoc=true)]
            [CaptionAttribute("Vrsta dejavnosti (po SKD):", 0)]
            [CaptionAttribute("Šifra vrste dejavnosti po SKD", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.String, 5, 5, Required=true)]
            [XmlElement(Order=0)]
            public string ActivitySkdCode
            {
                // Returns the stored code unchanged, or null if it was never set, because the
                // backing field has no initializer. The FormatAttribute arguments on this
                // property, including Required, are not checked by the getter or the setter, so a
                // code of any length can sit here.
                get { return _activitySkdCode; }
                set
                {
                    // OnPropertyChanging receives the property name as text together with the old
                    // and new values. A false result leaves the field as it was and skips the
                    // notification. The name is a literal rather than derived from the property,
                    // so renaming the property without updating both strings would report changes
                    // under the old name.
                    if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value))
                    {
                        // The field is written before OnPropertyChanged is called. A handler that
                        // reacts to the notification by reading ActivitySkdCode therefore sees the
                        // new code. Swapping these two steps would hand listeners the stale value.
                        _activitySkdCode = value;
                        OnPropertyChanged("ActivitySkdCode");
                    }
                }
            }

            /// <summary>
            /// Šifra vrste pretežne dejavnosti
            /// </summary>
            [CaptionAttribute("Vrsta pretežne dejavnosti:", 0)]
            [CaptionAttribute("Šifra pret. dej.", 1, ShortDoc=true)]
            [CaptionAttribute("Šifra vrste pretežne dejavnosti", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.String, 5, 5, Required = true)]
            [XmlElement(Order=1)]
            public string PredominantActivityCode
            {
                get { return _predominantActivityCode; }
                set
                {
                    // Uses the same guarded pattern as the activity code. The two codes are stored
                    // independently, so nothing ties the predominant activity to the SKD activity
                    // entered above. Either code can be changed, or left null, without affecting
                    // the other.
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value))
                    {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }

            /// <summary>
            /// Registracijska številka
            /// </summary>
            [CaptionAttribute("Matična številka", 0, ShortDoc=true)]
            [CaptionAttribute("Matična številka obrata", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.String)]
            [XmlElement(Order=2)]
            public string RegistrationNumber
            {
                get { return _registrationNumber; }
                set
                {
                    // Unlike the two codes above, FormatAttribute here names only the String type
                    // and gives no length limits. The setter accepts any string, including null or
                    // empty, and compares it with the old one only through OnPropertyChanging.
                    if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
                    {
                        _registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            /// <summary>
            /// Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji
            /// </summary>
            [CaptionAttribute("Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji:", 0, Doc=true)]
            [CaptionAttribute("Rezident", 1, ShortDoc=true)]
            [XmlElement(Order=3)]
            public bool Resident
            {
                get { return _resident; }
                set
                {
                    // A plain bool, so XmlSerializer writes it for every object, and a details
                    // object whose flag was never set carries false. It lives inside
                    // TaxSubjectExtData, apart from the resident-related flags declared on
                    // DOD_DDPO itself, and no code keeps the two places consistent.
                    if (OnPropertyChanging("Resident", _resident, value))
                    {
                        _resident = value;
                        OnPropertyChanged("Resident");
                    }
                }
            }

            /// <summary>
            /// Backing fields for the nested taxpayer details. The shown code changes them only
            /// through the guarded setters above. With no initializers, a fresh instance has three
            /// null strings and false for the resident flag.
            /// </summary>
            private string _activitySkdCode;
            private string _predominantActivityCode;
            private string _registrationNumber;
            private bool _resident;
        }

        /// <summary>
        /// Created up front so that TaxSubjectExt is not null on a new return, which lets callers
        /// assign its members without first building the object. Because the reference is non-null,
        /// XmlSerializer writes its element even when none of its members were filled. The setter
        /// below can still replace it with another instance or with null.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();

        /// <summary>
        /// Začetek obdobja obračuna.
        /// </summary>
        [CaptionAttribute("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [CaptionAttribute("Za obdobje od", 0)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
        [XmlElement(Order=0)]
        public DateTime? PeriodStart
        {
            // Nullable, so an empty form can exist before the period is known. The Required flag
            // in FormatAttribute is only metadata, and this getter returns null as is.
            get { return _periodStart; }
            set
            {
                // Neither this setter nor PeriodEnd's setter compares the two dates, so a start
                // later than the end is stored without complaint. Any ordering rule has to be
                // applied by code that validates the object. A time-of-day part is kept as given,
                // because the DateWithoutTime format is declared but not applied here.
                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// Konec obdobja obračuna.
        /// </summary>
        [CaptionAttribute("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [CaptionAttribute("do", 0)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
        [XmlElement(Order=1)]
        public DateTime? PeriodEnd
        {
            get { return _periodEnd; }
            set
            {
                // Stored independently of PeriodStart. Because neither setter reads the other
                // field, setting the two dates in either order gives the same final state and the
                // same two notifications.
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Dodatni podatki o zavezancu
        /// </summary>
        [XmlElement(Order=2)]
        [FormatAttribute(FormatTypeEnum.Object, Required=true)]
        public TaxSubjectExtData TaxSubjectExt
        {
            get { return _taxSubjectExt; }
            set
            {
                // Replacing the whole details object goes through the change check like any scalar
                // value. Later edits to the members of the new object raise notifications only on
                // that nested object, through its own callbacks, and never under the name
                // TaxSubjectExt here. A listener on this class alone therefore does not see a
                // changed activity code.
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
                {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }

        /// <summary>
        /// Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji.
        /// </summary>
        [CaptionAttribute("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji:", 0)]
        [CaptionAttribute("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji", 2, Doc = true)]
        [CaptionAttribute("Dav. obr. rezidenta s krajem posl. v Slo.", 1, ShortDoc = true)]
        [XmlElement(Order=3)]
        public bool ForResidentManagmementSlo
        {
            get { return _forResidentManagmementSlo; }
            set
            {
                // ForResidentManagmementSlo, ForNotResident and IsTax9Article are three separate
                // bools. No setter clears the others, so more than one can be true at once.
                // Keeping the choice consistent with each other and with TaxSubjectExt.Resident is
                // left to the caller.
                if (OnPropertyChanging("ForResidentManagmementSlo", _forResidentManagmementSlo, value))
                {
                    _forResidentManagmementSlo = value;
                    OnPropertyChanged("ForResidentManagmementSlo");
                }
            }
        }

        /// <summary>
        /// Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote.
        /// </summary>
        [CaptionAttribute("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [CaptionAttribute("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        [CaptionAttribute("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        [XmlElement(Order=4)]
        public bool ForNotResident
        {
            get { return _forNotResident; }
            set
            {
                // Stored on its own like the flags around it. Its Order of 4 places its element
                // directly after ForResidentManagmementSlo. Changing an Order value anywhere here
                // changes the element sequence XmlSerializer produces for this class.
                if (OnPropertyChanging("ForNotResident", _forNotResident, value))
                {
                    _forNotResident = value;
                    OnPropertyChanged("ForNotResident");
                }
            }
        }

        /// <summary>
        /// Davčni obračun zavezanca iz 9. člena ZDDPO-2.
        /// </summary>
        [CaptionAttribute("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0)]
        [CaptionAttribute("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 5)]
        public bool IsTax9Article
        {
            get { return _isTax9Article; }
            set
            {
                // Order 5 places this flag between the non-resident flag and Tax61Article in the
                // serialized sequence. Like the other bools it always appears in the output, as
                // true or false, because there is no null state to omit.
                if (OnPropertyChanging("IsTax9Article", _isTax9Article, value))
                {
                    _isTax9Article = value;
                    OnPropertyChanged("IsTax9Article");
                }
            }
        }

        /// <summary>
        /// Davčni obračun v skladu z 61. členom ZDDPO-2.
        /// </summary>
        [CaptionAttribute("Davčni obračun v skladu z 61. členom ZDDPO-2:", 0)]
        [CaptionAttribute("Dav. ob. iz 61. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni obračun v skladu z 61. členom ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order=6)]
        public Tax61ArticleEnum Tax61Article
        {
            get { return _tax61Article; }
            set
            {
                // A single enum field holds one fund type at a time, with None for returns that do
                // not fall under article 61. Assigning the member already stored still calls
                // OnPropertyChanging with equal old and new values, and that call decides whether
                // anything is stored or notified again.
                if (OnPropertyChanging("Tax61Article", _tax61Article, value))
                {
                    _tax61Article = value;
                    OnPropertyChanged("Tax61Article");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2.
        /// </summary>
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2:", 0)]
        [CaptionAttribute("Posl. po. 16. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order=7)]
        public bool IsTax16Article
        {
            get { return _isTax16Article; }
            set
            {
                // Marks dealings with related persons under article 16. The flag is independent of
                // Loan16Article, of EnclosedAtt16 and of the transfer-price rows E130 and E210;
                // setting it changes none of them.
                if (OnPropertyChanging("IsTax16Article", _isTax16Article, value))
                {
                    _isTax16Article = value;
                    OnPropertyChanged("IsTax16Article");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2.
        /// </summary>
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0)]
        [CaptionAttribute("Posl. po. 17. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order=8)]
        public bool IsTax17Article
        {
            get { return _isTax17Article; }
            set
            {
                // The resident-related-party flag under article 17. It is set separately from
                // IsTax17Article6Item below, so the broader flag can be false while the narrower
                // one is true.
                if (OnPropertyChanging("IsTax17Article", _isTax17Article, value))
                {
                    _isTax17Article = value;
                    OnPropertyChanged("IsTax17Article");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo.
        /// </summary>
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [CaptionAttribute("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [XmlElement(Order=9)]
        public bool IsTax17Article6Item
        {
            get { return _isTax17Article6Item; }
            set
            {
                // Its caption describes a narrower case of the article 17 dealings that requires
                // adjusting the tax base. The code still keeps no link to IsTax17Article, so each
                // flag must be set on its own.
                if (OnPropertyChanging("IsTax17Article6Item", _isTax17Article6Item, value))
                {
                    _isTax17Article6Item = value;
                    OnPropertyChanged("IsTax17Article6Item");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2.
        /// </summary>
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0)]
        [CaptionAttribute("Posoj. po 16. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order=10)]
        public bool Loan16Article
        {
            get { return _loan16Article; }
            set
            {
                // The two loan flags follow the transfer-pricing flags in element order, with
                // Orders 10 and 11. Like those flags, they do not touch the related interest rows
                // E150 and E230, which a caller fills separately.
                if (OnPropertyChanging("Loan16Article", _loan16Article, value))
                {
                    _loan16Article = value;
                    OnPropertyChanged("Loan16Article");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo.
        /// </summary>
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [CaptionAttribute("Posoj. po. 17. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [XmlElement(Order=11)]
        public bool Loan17Article
        {
            get { return _loan17Article; }
            set
            {
                // Matches by caption subject the interest rows E155 and E233, which cover resident
                // related persons under article 17. Setting this flag changes neither amount and
                // does not mark attachment 15 as enclosed.
                if (OnPropertyChanging("Loan17Article", _loan17Article, value))
                {
                    _loan17Article = value;
                    OnPropertyChanged("Loan17Article");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec je uporabnik ekonomske cone.
        /// </summary>
        [CaptionAttribute("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [CaptionAttribute("", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
        [XmlElement(Order=12)]
        public bool IsTaxPayerUserOfEconomicZone
        {
            get { return _isTaxPayerUserOfEconomicZone; }
            set
            {
                // Clearing this flag leaves the four economic-zone fields below as they were. They
                // are stored and serialized regardless of it, so a false flag can appear next to a
                // filled number, date, tax office and EconomicZoneNo.
                if (OnPropertyChanging("IsTaxPayerUserOfEconomicZone", _isTaxPayerUserOfEconomicZone, value))
                {
                    _isTaxPayerUserOfEconomicZone = value;
                    OnPropertyChanged("IsTaxPayerUserOfEconomicZone");
                }
            }
        }

        /// <summary>
        /// Številka odločbe za ekonomsko cono.
        /// </summary>
        [CaptionAttribute(" - številka", 0)]
        [CaptionAttribute("Št. odločbe za ek. cono.", 1, ShortDoc = true)]
        [CaptionAttribute("Št. odločbe za ekonomsko cono.", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.String, MaxChars=30)]
        [XmlElement(Order=13)]
        public string EconomicZoneProvisionNumber
        {
            get { return _economicZoneProvisionNumber; }
            set
            {
                // The MaxChars of 30 in FormatAttribute is not applied here, so a longer string is
                // stored in full. Trimming or rejecting it must happen in validation outside this
                // setter.
                if (OnPropertyChanging("EconomicZoneProvisionNumber", _economicZoneProvisionNumber, value))
                {
                    _economicZoneProvisionNumber = value;
                    OnPropertyChanged("EconomicZoneProvisionNumber");
                }
            }
        }

        /// <summary>
        /// Datum odločbe za ekonomsko cono.
        /// </summary>
        [CaptionAttribute("in datum izdaje odločbe", 0)]
        [CaptionAttribute("Datum odločbe za ek. cono.", 1, ShortDoc = true)]
        [CaptionAttribute("Datum odločbe za ekonomsko cono.", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order=14)]
        public DateTime? EconomicZoneProvisionDate
        {
            get { return _economicZoneProvisionDate; }
            set
            {
                // The decision date is stored with whatever time component it carries;
                // DateWithoutTime is only declared. It is also independent of PeriodStart and
                // PeriodEnd, with no range check against them.
                if (OnPropertyChanging("EconomicZoneProvisionDate", _economicZoneProvisionDate, value))
                {
                    _economicZoneProvisionDate = value;
                    OnPropertyChanged("EconomicZoneProvisionDate");
                }
            }
        }

        /// <summary>
        /// Davčni urad za ekonomsko cono.
        /// </summary>
        [CaptionAttribute(", davčni urad", 0, ShortDoc = true)]
        [CaptionAttribute("Davčni urad za ek. cono.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni urad za ekonomsko cono.", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.String, MinChars = 2, MaxChars = 2)]
        [XmlElement(Order=15)]
        public string EconomicZoneTaxOffice
        {
            get { return _economicZoneTaxOffice; }
            set
            {
                // FormatAttribute sets both MinChars and MaxChars to 2, asking for exactly two
                // characters. The setter still stores any string, including null, empty or longer
                // codes, and leaves the length check to validation.
                if (OnPropertyChanging("EconomicZoneTaxOffice", _economicZoneTaxOffice, value))
                {
                    _economicZoneTaxOffice = value;
                    OnPropertyChanged("EconomicZoneTaxOffice");
                }
            }
        }

        /// <summary>
        /// Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo).
        /// </summary>
        [CaptionAttribute(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [CaptionAttribute("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        [CaptionAttribute("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Int, MinInclusiveValue = 0, MaxInclusiveValue = 3)]
        [XmlElement(Order=16)]
        public int? EconomicZoneNo
        {
            get { return _economicZoneNo; }
            set
            {
                // A nullable int lets an unanswered item differ from an answered 0. The declared
                // range of 0 to 3 is not enforced, so 4 or −1 would also be stored. For example,
                // setting 2 stores 2, and setting null afterwards passes old 2 and new null to the
                // change check.
                if (OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value))
                {
                    _economicZoneNo = value;
                    OnPropertyChanged("EconomicZoneNo");
                }
            }
        }

        /// <summary>
        /// Davčni zavezanec po Zakonu o davku na tonažo.
        /// </summary>
        [CaptionAttribute("Zavezanec po Zakonu o davku na tonažo", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec, ki ugotavlja davčno osnovo po sistemu davka na tonažo (označite z obkrožitvijo)", 0, Doc = true)]
        [XmlElement(Order=17)]
        public TonnageTaxEnum TonnageTax
        {
            get { return _tonnageTax; }
            set
            {
                // A three-member enum whose first member, None, covers taxpayers outside the
                // tonnage-tax system. It is also the value a fresh object holds, because the
                // backing field has no initializer.
                if (OnPropertyChanging("TonnageTax", _tonnageTax, value))
                {
                    _tonnageTax = value;
                    OnPropertyChanged("TonnageTax");
                }
            }
        }

        /// <summary>
        /// Created up front, like TaxSubjectExt, so AssessmentOfTaxStatus members can be set on a
        /// new return without a null check. The nested object in turn creates its own
        /// StatusChangeData and DissolvingCorporationData, so a new return carries all three
        /// objects from the start.
        /// </summary>
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();

        /// <summary>
        /// Vrsta oddanega obračuna.
        /// </summary>
        [CaptionAttribute("Vrsta oddanega obračuna:", 0, Doc=true)]
        [FormatAttribute(FormatTypeEnum.Object, Required=true)]
        [XmlElement(Order=18)]
        public AssessmentOfTaxStatusData AssessmentOfTaxStatus
        {
            get { return _assessmentOfTaxStatus; }
            set
            {
                // Swapping the whole object is guarded and notified here. Edits inside it, such as
                // setting IsStatusChange, notify only on the nested object.
                if (OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value))
                {
                    _assessmentOfTaxStatus = value;
                    OnPropertyChanged("AssessmentOfTaxStatus");
                }
            }
        }

        /// <summary>
        /// PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:
        /// </summary>
        [CaptionAttribute("1.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        [CaptionAttribute("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc=true)]
        [CaptionAttribute("Postavka", 4)]
        [CaptionAttribute("Zap.št.", 3)]
        [CaptionAttribute("Znesek", 5)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=19)]
        public decimal? E10
        {
            // Row 1 of the form and the start of the revenue chain. By the captions, row 4 (E170)
            // is row 1 minus row 2 (E30) plus row 3 (E120). The getter returns the stored amount;
            // nothing here derives it from other rows.
            get { return _e10; }
            set
            {
                // RoundUp runs first and its result replaces value. OnPropertyChanging therefore
                // compares the old field with the adjusted amount, and the field stores exactly
                // what RoundUp returned. RoundUp also receives the property name as text; how it
                // treats each field, and what it returns for null, is up to RoundUp itself.
                value = RoundUp(value, "E10");
                if (OnPropertyChanging("E10", _e10, value))
                {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

        /// <summary>
        /// Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem.
        /// </summary>
        [CaptionAttribute("1.1", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=20)]
        public decimal? E20
        {
            // The caption of row 1 ends with "od tega", marking row 1.1 as a part of row 1. The
            // setters never check that E20 stays within E10, and E20 is not one of the parts added
            // into row 2 or row 3.
            get { return _e20; }
            set
            {
                value = RoundUp(value, "E20");
                if (OnPropertyChanging("E20", _e20, value))
                {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }

        /// <summary>
        /// Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.14)
        /// </summary>
        [CaptionAttribute("2.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.14)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=21)]
        public decimal? E30
        {
            // Row 2 is the sum of rows 2.1 to 2.14, which are E40 through E117 in declaration
            // order. For example, E40 = 100, E75 = 250 and every other part null give a caption
            // total of 350. This setter stores whatever total the caller supplies and does not
            // recompute it when a part changes.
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
        /// Izvzem prihodkov od nepridobitne dejavnosti.
        /// </summary>
        [CaptionAttribute("2.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=22)]
        public decimal? E40
        {
            // The first part of row 2. A change raises OnPropertyChanged for E40 only, and no
            // notification for E30 follows. A listener that keeps row 2 up to date therefore has
            // to react to the name of each part itself.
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

        /// <summary>
        /// Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij
        /// </summary>
        [CaptionAttribute("2.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=23)]
        public decimal? E50
        {
            // Row 2.2. Property names mostly step by ten but skip numbers elsewhere, as with E75,
            // E83 and E86. The caption row number, not the name, tells where an amount sits on the
            // form.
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

        /// <summary>
        /// Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij 
        /// </summary>
        [CaptionAttribute("2.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=24)]
        public decimal? E60
        {
            // Row 2.3. Its long caption keeps a trailing space, which is part of the label text
            // and is not trimmed anywhere here.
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

        /// <summary>
        /// Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala
        /// </summary>
        [CaptionAttribute("2.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=25)]
        public decimal? E70
        {
            // Row 2.4, the last of the reversal-type exclusions before the dividend rows. The
            // setter applies no sign check of its own, so any sign RoundUp returns is kept.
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
        /// Izvzem dividend in dohodkov, podobnih dividendam
        /// </summary>
        [CaptionAttribute("2.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=26)]
        public decimal? E75
        {
            // Row 2.5. By caption it is tied to row 12.3 (E743), which adds back five percent of
            // exempted dividend income; the code keeps the two independent. For example, an E75 of
            // 10,000 corresponds to an E743 of 500, which the caller must enter.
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

        /// <summary>
        /// Izvzem dobičkov iz odsvojitve lastniških deležev razen dobičkov, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("2.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev razen dobičkov, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=27)]
        public decimal? E80
        {
            // Row 2.6. Its counterpart by caption is row 12.4 (E746), five percent of exempted
            // gains: 2,000 here would pair with 100 there. Losses on the same kind of disposal go
            // to row 6.35 (E545).
            get { return _e80; }
            set
            {
                value = RoundUp(value, "E80");
                if (OnPropertyChanging("E80", _e80, value))
                {
                    _e80 = value;
                    OnPropertyChanged("E80");
                }   
            }
        }

        /// <summary>
        /// Izvzem dobičkov iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("2.7", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=28)]
        public decimal? E83
        {
            // Row 2.7, the venture-capital case that the caption sets apart from row 2.6. It
            // shares its subject with attachment 19 and with row 6.36 (E550), but filling it does
            // not set EnclosedAtt19.
            get { return _e83; }
            set
            {
                value = RoundUp(value, "E83");
                if (OnPropertyChanging("E83", _e83, value))
                {
                    _e83 = value;
                    OnPropertyChanged("E83");
                }
            }
        }

        /// <summary>
        /// Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("2.8", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=29)]
        public decimal? E86
        {
            // Row 2.8, the bank-share case. Rows 2.6, 2.7 and 2.8 are three separate fields, and
            // the caption total of row 2 needs all three added in, with none of them counted
            // inside another.
            get { return _e86; }
            set
            {
                value = RoundUp(value, "E86");
                if (OnPropertyChanging("E86", _e86, value))
                {
                    _e86 = value;
                    OnPropertyChanged("E86");
                }
            }
        }

        /// <summary>
        /// Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja
        /// </summary>
        [CaptionAttribute("2.9", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=30)]
        public decimal? E90
        {
            // Row 2.9. It shares its subject with attachment 4 and with row 6.11 (E280), which
            // removes the expenses tied to the same exempt revenue. No code copies values between
            // them.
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

        /// <summary>
        /// Row 2.10 has an empty long caption and no summary, so only its row number labels it. It
        /// still counts among the fourteen parts of row 2 and is serialized at Order 31 like its
        /// neighbours.
        /// </summary>
        [CaptionAttribute("2.10", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=31)]
        public decimal? E95
        {
            get { return _e95; }
            set
            {
                // The rounding and change check here match those of every amount row. An empty
                // caption has no effect on how the value is stored or written.
                value = RoundUp(value, "E95");
                if (OnPropertyChanging("E95", _e95, value))
                {
                    _e95 = value;
                    OnPropertyChanged("E95");
                }
            }
        }

        /// <summary>
        /// Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve
        /// </summary>
        [CaptionAttribute("2.11", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=32)]
        public decimal? E105
        {
            // Row 2.11, an exclusion for revenue already taxed in this or an earlier period. Its
            // Order of 32 follows E95 directly, because the Order numbers count properties rather
            // than row numbers.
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

        /// <summary>
        /// Izvzem prihodkov zaradi predhodno nepriznanih odhodkov
        /// </summary>
        [CaptionAttribute("2.12", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=33)]
        public decimal? E110
        {
            // Row 2.12. Both this row and row 6.41 (E573) concern amounts already counted in an
            // earlier base, one on the revenue side and one on the expense side.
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

        /// <summary>
        /// Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah
        /// </summary>
        [CaptionAttribute("2.13", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=34)]
        public decimal? E115
        {
            // Row 2.13. Its expense-side counterpart by caption is row 6.38 (E567), which covers
            // losses in the same transactions.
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
        /// Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.
        /// </summary>
        [CaptionAttribute("2.14", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=35)]
        public decimal? E117
        {
            // Row 2.14, the last part of row 2. Its caption subject of transferred assets under
            // chapter VII and article 51 recurs in rows 3.6 (E158), 6.39 (E569) and 7.10 (E646),
            // each kept as its own field.
            get { return _e117; }
            set
            {
                value = RoundUp(value, "E117");
                if (OnPropertyChanging("E117", _e117, value))
                {
                    _e117 = value;
                    OnPropertyChanged("E117");
                }
            }
        }

        /// <summary>
        /// Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.6)
        /// </summary>
        [CaptionAttribute("3.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.6)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=36)]
        public decimal? E120
        {
            // Row 3 is the sum of rows 3.1 to 3.6, which are E130, E140, E150, E155, E157 and
            // E158. For example, E130 = 400 and E157 = 600 with the rest null give a row 3 of
            // 1,000 under the caption. The value is stored as given.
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
        /// Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. člena
        /// </summary>
        [CaptionAttribute("3.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=37)]
        public decimal? E130
        {
            // Row 3.1, transfer prices with article 16 related persons. It shares its subject with
            // IsTax16Article, attachment 16 and expense row 6.2 (E210), none of which this setter
            // changes.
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
        /// Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena 
        /// </summary>
        [CaptionAttribute("3.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=38)]
        public decimal? E140
        {
            // Row 3.2, the resident article 17 counterpart of row 3.1. The matching expense row is
            // 6.3 (E220) and the matching attachment is 17.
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

        /// <summary>
        /// Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. člena
        /// </summary>
        [CaptionAttribute("3.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=39)]
        public decimal? E150
        {
            // Row 3.3, interest on loans given to article 16 persons. It shares its subject with
            // Loan16Article and with row 6.4 (E230) on the expense side.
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

        /// <summary>
        /// Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. člena
        /// </summary>
        [CaptionAttribute("3.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=40)]
        public decimal? E155
        {
            // Row 3.4, interest on loans given to resident related persons. Loan17Article and row
            // 6.5 (E233) cover the same dealings.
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
        /// Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti
        /// </summary>
        [CaptionAttribute("3.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=41)]
        public decimal? E157
        {
            // Row 3.5, revenue attributed to a non-resident's business unit. Its expense-side twin
            // is row 7.9 (E645), and the ForNotResident flag marks this kind of return; no code
            // sets one from another.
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
        /// Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.
        /// </summary>
        [CaptionAttribute("3.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=42)]
        public decimal? E158
        {
            // Row 3.6, the revenue-side increase in the chapter VII transfer group. Row 6.39
            // (E569) reduces expenses for the same untaxed gains.
            get { return _e158; }
            set
            {
                value = RoundUp(value, "E158");
                if (OnPropertyChanging("E158", _e158, value))
                {
                    _e158 = value;
                    OnPropertyChanged("E158");
                }
            }
        }

        /// <summary>
        /// DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)
        /// </summary>
        [CaptionAttribute("4.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=43)]
        public decimal? E170
        {
            // Row 4, whose caption formula is 1 − 2 + 3. For example, E10 = 1,000,000, E30 =
            // 50,000 and E120 = 20,000 give 970,000. The setter only stores the value, so a caller
            // that changes any of the three rows must set this row again.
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

        /// <summary>
        /// ODHODKI, ugotovljeni po računovodskih predpisih
        /// </summary>
        [CaptionAttribute("5.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=44)]
        public decimal? E180
        {
            // Row 5, the accounting expenses. By the captions it starts the expense chain that
            // ends in row 8 (E650) as 5 − 6 + 7.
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
        /// Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.43)
        /// </summary>
        [CaptionAttribute("6.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.43)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=45)]
        public decimal? E190
        {
            // Row 6 is the sum of rows 6.1 to 6.43. Row 6.14 (E330) is itself the sum of 6.14.1
            // and 6.14.2, so by the numbering E340 and E350 enter row 6 only through E330. For
            // example, E340 = 200 and E350 = 100 give an E330 of 300, which is added once.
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

        /// <summary>
        /// Izvzem odhodkov od nepridobitne dejavnosti
        /// </summary>
        [CaptionAttribute("6.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=46)]
        public decimal? E200
        {
            // Row 6.1, the expense counterpart of row 2.1 (E40). Both exclude non-profit activity,
            // one from revenue and one from expenses.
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

        /// <summary>
        /// Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. člena 
        /// </summary>
        [CaptionAttribute("6.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. člena ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=47)]
        public decimal? E210
        {
            // Row 6.2, the expense-side adjustment for article 16 transfer prices, paired by
            // caption with row 3.1 (E130).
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

        /// <summary>
        /// Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena
        /// </summary>
        [CaptionAttribute("6.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=48)]
        public decimal? E220
        {
            // Row 6.3, the resident article 17 counterpart of row 6.2, paired with row 3.2 (E140).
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

        /// <summary>
        /// Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. člena
        /// </summary>
        [CaptionAttribute("6.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=49)]
        public decimal? E230
        {
            // Row 6.4, interest on loans received from article 16 persons. Its caption subject
            // matches Loan16Article and attachment 15.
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

        /// <summary>
        /// Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. člena
        /// </summary>
        [CaptionAttribute("6.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=50)]
        public decimal? E233
        {
            // Row 6.5, interest on loans received from resident related persons, paired with row
            // 3.4 (E155).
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
        /// Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij, ki niso davčno priznane
        /// </summary>
        [CaptionAttribute("6.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=51)]
        public decimal? E236
        {
            // Row 6.6. Its caption fixes the amount at 50 percent of provisions not recognised for
            // tax: provisions of 8,000 give 4,000 here. The caller computes the figure, and row
            // 7.1 (E590) covers the later use of such provisions.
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

        /// <summary>
        /// Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. člena ne priznajo
        /// </summary>
        [CaptionAttribute("6.7", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. člena ne priznajo", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=52)]
        public decimal? E260
        {
            // Row 6.7, revaluation of receivables under article 21. Rows 7.2 (E600) and 12.8
            // (E766) deal with the same receivables on later write-off or failure to meet the
            // conditions.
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

        /// <summary>
        /// Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. členu ne priznajo.
        /// </summary>
        [CaptionAttribute("6.8", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. členu ne priznajo.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=53)]
        public decimal? E263
        {
            // Row 6.8, revaluation of financial investments under article 22. Row 7.3 (E605) adds
            // back the previously unrecognised amount.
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

        /// <summary>
        /// Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo
        /// </summary>
        [CaptionAttribute("6.9", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=54)]
        public decimal? E266
        {
            // Row 6.9, a bank-specific reduction for loan revaluation above the banking-law limit.
            // It is stored as given with no check against any limit.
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

        /// <summary>
        /// Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 odstotkov začetno izkazane vrednosti 
        /// </summary>
        [CaptionAttribute("6.10", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 odstotkov začetno izkazane vrednosti ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=55)]
        public decimal? E273
        {
            // Row 6.10. By caption, only goodwill impairment above 20 percent of the initial value
            // goes here. For example, initial goodwill of 100,000 and an impairment of 30,000 give
            // 30,000 − 20,000 = 10,000. Row 7.5 (E625) holds the later add-back.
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

        /// <summary>
        /// Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja
        /// </summary>
        [CaptionAttribute("6.11", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=56)]
        public decimal? E280
        {
            // Row 6.11, the expense side of the treaty exemption in row 2.9 (E90). Both rows share
            // their subject with attachment 4.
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

        /// <summary>
        /// Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička
        /// </summary>
        [CaptionAttribute("6.12", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=57)]
        public decimal? E300
        {
            // Row 6.12, non-recognised expenses for dividend-like income, including hidden profit
            // distributions. It has its own Order, 57, in the serialized sequence.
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

        /// <summary>
        /// Nepriznani odhodki za pokrivanje izgub iz preteklih let
        /// </summary>
        [CaptionAttribute("6.13", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=58)]
        public decimal? E310
        {
            // Row 6.13. Covering past losses through expenses is not recognised here; loss
            // coverage against the base goes to row 15.3 (E820) instead.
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
        /// Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)
        /// </summary>
        [CaptionAttribute("6.14", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=59)]
        public decimal? E330
        {
            // Row 6.14, whose caption makes it the total of 6.14.1 (E340) and 6.14.2 (E350). For
            // example, 1,200 plus 800 gives 2,000. The setter never adds the two subrows.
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

        /// <summary>
        /// Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb
        /// </summary>
        [CaptionAttribute("6.14.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=60)]
        public decimal? E340
        {
            // Row 6.14.1, private costs of owners and related persons, one of the two parts of
            // E330.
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

        /// <summary>
        /// Stroški, ki zadevajo privatno življenje drugih oseb
        /// </summary>
        [CaptionAttribute("6.14.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=61)]
        public decimal? E350
        {
            // Row 6.14.2, private costs of other persons, the second part of E330. Changing it
            // leaves E330 as it was.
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

        /// <summary>
        /// Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev 
        /// </summary>
        [CaptionAttribute("6.15", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=62)]
        public decimal? E370
        {
            // Row 6.15, costs of enforced collection of taxes or levies.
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

        /// <summary>
        /// Nepriznani odhodki za kazni, ki jih izreče pristojni organ
        /// </summary>
        [CaptionAttribute("6.16", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=63)]
        public decimal? E380
        {
            // Row 6.16, fines imposed by a competent authority. Each of these non-recognised rows
            // is a separate nullable amount that stays null until set.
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

        /// <summary>
        /// Nepriznani odhodki za davke 
        /// </summary>
        [CaptionAttribute("6.17", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za davke ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=64)]
        public decimal? E390
        {
            // Row 6.17, taxes that are not recognised as expenses.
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

        /// <summary>
        /// Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev 
        /// </summary>
        [CaptionAttribute("6.18", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=65)]
        public decimal? E400
        {
            // Row 6.18, interest on late-paid taxes and levies.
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

        /// <summary>
        /// Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. člena
        /// </summary>
        [CaptionAttribute("6.19", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=66)]
        public decimal? E410
        {
            // Row 6.19, interest on loans from the persons named in article 30.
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
        /// Nepriznani odhodki za donacije
        /// </summary>
        [CaptionAttribute("6.20", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za donacije", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=67)]
        public decimal? E430
        {
            // Row 6.20, donations, stored under the name E430 but declared and ordered before E420
            // (row 6.21). XmlSerializer follows the Order values, 67 here and 68 for E420, so E430
            // is written first despite its larger number.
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

        /// <summary>
        /// Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi 
        /// </summary>
        [CaptionAttribute("6.21", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=68)]
        public decimal? E420
        {
            // Row 6.21, bribes and other pecuniary advantages, stored as E420 at Order 68.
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

        /// <summary>
        /// Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po Zakonu o dohodnini
        /// </summary>
        [CaptionAttribute("6.22", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=69)]
        public decimal? E423
        {
            // Row 6.22, benefits and employment payments not taxed under the personal income tax
            // act.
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

        /// <summary>
        /// Drugi odhodki, ki se ne priznajo v skladu z 29. členom
        /// </summary>
        [CaptionAttribute("6.23", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Drugi odhodki, ki se ne priznajo v skladu z 29. členom", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=70)]
        public decimal? E440
        {
            // Row 6.23, other expenses not recognised under article 29.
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
        /// Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance 
        /// </summary>
        [CaptionAttribute("6.24", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=71)]
        public decimal? E450
        {
            // Row 6.24. Its caption fixes the amount at half of entertainment costs: costs of
            // 6,000 give 3,000 here. The calculation is left to the caller.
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

        /// <summary>
        /// Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora
        /// </summary>
        [CaptionAttribute("6.25", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=72)]
        public decimal? E460
        {
            // Row 6.25, half of supervisory-body costs by caption. Costs of 10,000 give 5,000,
            // which the caller enters.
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

        /// <summary>
        /// Nepriznani odhodki za obresti od presežka posojil
        /// </summary>
        [CaptionAttribute("6.26", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=73)]
        public decimal? E480
        {
            // Row 6.26, interest on excess loans. It shares its subject with the loan flags and
            // attachment 15.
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

        /// <summary>
        /// Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj
        /// </summary>
        [CaptionAttribute("6.27", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=74)]
        public decimal? E490
        {
            // Row 6.27, depreciation above the straight-line amount at prescribed rates. Row 7.6
            // (E630) adds back the difference in later periods.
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

        /// <summary>
        /// Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana 
        /// </summary>
        [CaptionAttribute("6.28", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=75)]
        public decimal? E510
        {
            // Row 6.28, depreciation of assets whose cost was already written off for tax. It is
            // paired by caption with row 7.7 (E620).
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
        /// Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene
        /// </summary>
        [CaptionAttribute("6.29", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=76)]
        public decimal? E570
        {
            // Row 6.29, stored as E570 but placed at Order 76 between rows 6.28 and 6.30. Its
            // mirror for the opposite difference is row 7.8 (E640).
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

        /// <summary>
        /// Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  
        /// </summary>
        [CaptionAttribute("6.30", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=77)]
        public decimal? E515
        {
            // Row 6.30, special-risk provisions of banks above the legal level.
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

        /// <summary>
        /// Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borznoposredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev
        /// </summary>
        [CaptionAttribute("6.31", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borznoposredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=78)]
        public decimal? E520
        {
            // Row 6.31, the brokerage-firm counterpart of row 6.30.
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

        /// <summary>
        /// Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo 
        /// </summary>
        [CaptionAttribute("6.32", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=79)]
        public decimal? E530
        {
            // Row 6.32, insurers' technical provisions above the legal level or ceiling.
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
        /// Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. pogodbo o zaposlitvi
        /// </summary>
        [CaptionAttribute("6.33", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. pogodbo o zaposlitvi", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=80)]
        public decimal? E535
        {
            // Row 6.33, pay of managers and persons with special powers above the amount set by
            // law or contract.
            get { return _e535; }
            set
            {
                value = RoundUp(value, "E535");
                if (OnPropertyChanging("E535", _e535, value))
                {
                    _e535 = value;
                    OnPropertyChanged("E535");
                }
            }
        }

        /// <summary>
        /// Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom
        /// </summary>
        [CaptionAttribute("6.34", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=81)]
        public decimal? E540
        {
            // Row 6.34, apprentice awards above the statutory level.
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

        /// <summary>
        /// Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev, razen za izgube, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("6.35", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev, razen za izgube, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=82)]
        public decimal? E545
        {
            // Row 6.35, losses on disposal of ownership shares. It is the expense-side counterpart
            // of row 2.6 (E80).
            get { return _e545; }
            set
            {
                value = RoundUp(value, "E545");
                if (OnPropertyChanging("E545", _e545, value))
                {
                    _e545 = value;
                    OnPropertyChanged("E545");
                }
            }
        }

        /// <summary>
        /// Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("6.36", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=83)]
        public decimal? E550
        {
            // Row 6.36, venture-capital losses, the counterpart of row 2.7 (E83).
            get { return _e550; }
            set
            {
                value = RoundUp(value, "E550");
                if (OnPropertyChanging("E550", _e550, value))
                {
                    _e550 = value;
                    OnPropertyChanged("E550");
                }
            }
        }

        /// <summary>
        /// Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("6.37", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=84)]
        public decimal? E555
        {
            // Row 6.37, bank-share losses, the counterpart of row 2.8 (E86).
            get { return _e555; }
            set
            {
                value = RoundUp(value, "E555");
                if (OnPropertyChanging("E555", _e555, value))
                {
                    _e555 = value;
                    OnPropertyChanged("E555");
                }
            }
        }

        /// <summary>
        /// Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah
        /// </summary>
        [CaptionAttribute("6.38", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=85)]
        public decimal? E567
        {
            // Row 6.38, losses in asset transfers, share exchanges, mergers and divisions, paired
            // with row 2.13 (E115).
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
        /// Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.
        /// </summary>
        [CaptionAttribute("6.39", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=86)]
        public decimal? E569
        {
            // Row 6.39, the expense reduction for untaxed gains on transferred assets, mirroring
            // row 3.6 (E158).
            get { return _e569; }
            set
            {
                value = RoundUp(value, "E569");
                if (OnPropertyChanging("E569", _e569, value))
                {
                    _e569 = value;
                    OnPropertyChanged("E569");
                }
            }
        }

        /// <summary>
        /// Zmanjšanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.
        /// </summary>
        [CaptionAttribute("6.40", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=87)]
        public decimal? E571
        {
            // Row 6.40, the depreciation difference at the acquiring company. Row 7.11 (E647)
            // holds the opposite difference.
            get { return _e571; }
            set
            {
                value = RoundUp(value, "E571");
                if (OnPropertyChanging("E571", _e571, value))
                {
                    _e571 = value;
                    OnPropertyChanged("E571");
                }
            }
        }

        /// <summary>
        /// Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih
        /// </summary>
        [CaptionAttribute("6.41", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=88)]
        public decimal? E573
        {
            // Row 6.41, expenses that already reduced the base in this or earlier periods.
            get { return _e573; }
            set
            {
                value = RoundUp(value, "E573");
                if (OnPropertyChanging("E573", _e573, value))
                {
                    _e573 = value;
                    OnPropertyChanged("E573");
                }
            }
        }

        /// <summary>
        /// Nepriznani odhodki v skladu s petim odstavkom 31. člena ZUDDob
        /// </summary>
        [CaptionAttribute("6.42", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki v skladu s petim odstavkom 31. člena ZUDDob", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=89)]
        public decimal? E578
        {
            // Row 6.42, based on the fifth paragraph of article 31 of ZUDDob. Row 7.12 (E648) uses
            // the sixth paragraph of the same article.
            get { return _e578; }
            set
            {
                value = RoundUp(value, "E578");
                if (OnPropertyChanging("E578", _e578, value))
                {
                    _e578 = value;
                    OnPropertyChanged("E578");
                }
            }
        }

        /// <summary>
        /// Nepriznani odhodki iz naslova udeležbe delavcev pri dobičku v skladu z ZUDDob
        /// </summary>
        [CaptionAttribute("6.43", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Nepriznani odhodki iz naslova udeležbe delavcev pri dobičku v skladu z ZUDDob", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=90)]
        public decimal? E579
        {
            // Row 6.43, the last part of row 6, covering worker profit sharing under ZUDDob. After
            // it, Order 91 starts the row 7 group.
            get { return _e579; }
            set
            {
                value = RoundUp(value, "E579");
                if (OnPropertyChanging("E579", _e579, value))
                {
                    _e579 = value;
                    OnPropertyChanged("E579");
                }
            }
        }

        /// <summary>
        /// Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.12) 
        /// </summary>
        [CaptionAttribute("7.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.12) ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=91)]
        public decimal? E580
        {
            // Row 7 is the sum of rows 7.1 to 7.12: E590, E600, E605, E615, E625, E630, E620,
            // E640, E645, E646, E647 and E648. Like the other totals, it is stored as supplied.
            // For example, E590 = 500 and E630 = 1,500 with the rest null give 2,000.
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

        /// <summary>
        /// Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek
        /// </summary>
        [CaptionAttribute("7.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=92)]
        public decimal? E590
        {
            // Row 7.1, use of provisions that were not, or were only partly, recognised when
            // formed, the later side of row 6.6 (E236).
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

        /// <summary>
        /// Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote, ali dela terjatev, ki niso bile poplačane oz. poravnane
        /// </summary>
        [CaptionAttribute("7.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote, ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=93)]
        public decimal? E600
        {
            // Row 7.2, revaluation of receivables recognised once they are written off, following
            // row 6.7 (E260).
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

        /// <summary>
        /// Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani 
        /// </summary>
        [CaptionAttribute("7.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=94)]
        public decimal? E605
        {
            // Row 7.3, the later recognition of revaluation of financial investments, following
            // row 6.8 (E263).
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

        /// <summary>
        /// Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi
        /// </summary>
        [CaptionAttribute("7.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=95)]
        public decimal? E615
        {
            // Row 7.4, revaluation and write-off of other assets, recognised on sale or disposal.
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

        /// <summary>
        /// Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan
        /// </summary>
        [CaptionAttribute("7.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=96)]
        public decimal? E625
        {
            // Row 7.5, the excess goodwill impairment that row 6.10 (E273) disallowed earlier.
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
        /// Povečanje odhodkov za razliko pri amortizaciji do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj
        /// </summary>
        [CaptionAttribute("7.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za razliko pri amortizaciji do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=97)]
        public decimal? E630
        {
            // Row 7.6, the depreciation difference up to the straight-line amount, paired with row
            // 6.27 (E490).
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

        /// <summary>
        /// Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo
        /// </summary>
        [CaptionAttribute("7.7", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=98)]
        public decimal? E620
        {
            // Row 7.7, stored as E620 after E630 in both declaration and Order. The name again
            // does not follow the row sequence.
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

        /// <summary>
        /// Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene
        /// </summary>
        [CaptionAttribute("7.8", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=99)]
        public decimal? E640
        {
            // Row 7.8, the business-over-tax depreciation difference on early disposal, the mirror
            // of row 6.29 (E570).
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
        /// Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti
        /// </summary>
        [CaptionAttribute("7.9", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=100)]
        public decimal? E645
        {
            // Row 7.9, expenses attributed to a non-resident's business unit, the twin of revenue
            // row 3.5 (E157).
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
        /// Povečanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.
        /// </summary>
        [CaptionAttribute("7.10", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=101)]
        public decimal? E646
        {
            // Row 7.10, the expense increase in the chapter VII transfer group for losses not yet
            // taken into account.
            get { return _e646; }
            set
            {
                value = RoundUp(value, "E646");
                if (OnPropertyChanging("E646", _e646, value))
                {
                    _e646 = value;
                    OnPropertyChanged("E646");
                }
            }
        }

        /// <summary>
        /// Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.
        /// </summary>
        [CaptionAttribute("7.11", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=102)]
        public decimal? E647
        {
            // Row 7.11, the increase side of the depreciation difference from row 6.40 (E571).
            get { return _e647; }
            set
            {
                value = RoundUp(value, "E647");
                if (OnPropertyChanging("E647", _e647, value))
                {
                    _e647 = value;
                    OnPropertyChanged("E647");
                }
            }
        }

        /// <summary>
        /// Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob
        /// </summary>
        [CaptionAttribute("7.12", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=103)]
        public decimal? E648
        {
            // Row 7.12, the last part of row 7, under the sixth paragraph of article 31 of ZUDDob.
            get { return _e648; }
            set
            {
                value = RoundUp(value, "E648");
                if (OnPropertyChanging("E648", _e648, value))
                {
                    _e648 = value;
                    OnPropertyChanged("E648");
                }
            }
        }

        /// <summary>
        /// DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)
        /// </summary>
        [CaptionAttribute("8.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=104)]
        public decimal? E650
        {
            // Row 8, with caption formula 5 − 6 + 7. For example, E180 = 900,000, E190 = 60,000
            // and E580 = 10,000 give 850,000. Nothing updates this row when its inputs change.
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

        /// <summary>
        /// RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)
        /// </summary>
        [CaptionAttribute("9.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=105)]
        public decimal? E660
        {
            // Row 9 is row 4 minus row 8 and, by the next caption, is meant for a positive
            // difference. With E170 = 970,000 and E650 = 850,000 it would hold 120,000. No setter
            // checks the sign.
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
        /// RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)
        /// </summary>
        [CaptionAttribute("10.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=106)]
        public decimal? E670
        {
            // Row 10 is row 8 minus row 4, the opposite case. With row 4 = 1,000 and row 8 =
            // 1,200, row 9's formula gives −200 and this row gives 200. Rows 9 and 10 are stored
            // independently, and nothing keeps one of them empty.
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

        /// <summary>
        /// Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)
        /// </summary>
        [CaptionAttribute("11.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=107)]
        public decimal? E680
        {
            // Row 11 combines its six parts as 11.1 − 11.2 + 11.3 − 11.4 + 11.5 − 11.6. For
            // example, 300 − 100 + 50 − 20 + 0 − 30 gives 200. The parts are E690, E700, E710,
            // E720, E730 and E732, and the caller supplies the result.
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

        /// <summary>
        /// Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu 
        /// </summary>
        [CaptionAttribute("11.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=108)]
        public decimal? E690
        {
            // Row 11.1, an increase from transition to a changed way of preparing accounts. It is
            // added in row 11's formula.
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

        /// <summary>
        /// Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu 
        /// </summary>
        [CaptionAttribute("11.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=109)]
        public decimal? E700
        {
            // Row 11.2, the matching decrease for the same transition. It is subtracted in row
            // 11's formula.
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

        /// <summary>
        /// Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak
        /// </summary>
        [CaptionAttribute("11.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=110)]
        public decimal? E710
        {
            // Row 11.3, an increase from changed accounting policies and error corrections, added
            // in row 11.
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
        /// Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine
        /// </summary>
        [CaptionAttribute("11.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=111)]
        public decimal? E720
        {
            // Row 11.4, the matching decrease, which by caption includes pension, jubilee and
            // severance provisions. It is subtracted in row 11.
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

        /// <summary>
        /// Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo  
        /// </summary>
        [CaptionAttribute("11.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo  ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=112)]
        public decimal? E730
        {
            // Row 11.5, the revaluation surplus transferred to retained earnings, added in row 11.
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
        /// Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja
        /// </summary>
        [CaptionAttribute("11.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=113)]
        public decimal? E732
        {
            // Row 11.6, already-taxed long-term provisions on transition, subtracted as the last
            // term of row 11.
            get { return _e732; }
            set
            {
                value = RoundUp(value, "E732");
                if (OnPropertyChanging("E732", _e732, value))
                {
                    _e732 = value;
                    OnPropertyChanged("E732");
                }
            }
        }

        /// <summary>
        /// Povečanje davčne osnove (vsota 12.1 do 12.8)
        /// </summary>
        [CaptionAttribute("12.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove (vsota 12.1 do 12.8)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=114)]
        public decimal? E740
        {
            // Row 12 is the sum of rows 12.1 to 12.8, stored in declaration order as E750, E760,
            // E743, E746, E753, E756, E763 and E766, so name order differs from row order. For
            // example, E743 = 500 and E746 = 100 alone give 600.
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

        /// <summary>
        /// Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom
        /// </summary>
        [CaptionAttribute("12.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=115)]
        public decimal? E750
        {
            // Row 12.1, relief for investment that was already used, added back when the asset is
            // sold or disposed of before the required time.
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

        /// <summary>
        /// Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije pred predpisanim rokom
        /// </summary>
        [CaptionAttribute("12.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije pred predpisanim rokom", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=116)]
        public decimal? E760
        {
            // Row 12.2, the same add-back for assets disposed of or moved out of the Pomurje
            // region. It is declared before E743 although its name number is higher.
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
        /// Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov
        /// </summary>
        [CaptionAttribute("12.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=117)]
        public decimal? E743
        {
            // Row 12.3, five percent of exempted dividends by caption. An E75 of 10,000 implies
            // 500 here, but no code derives it.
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

        /// <summary>
        /// Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov
        /// </summary>
        [CaptionAttribute("12.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=118)]
        public decimal? E746
        {
            // Row 12.4, five percent of exempted disposal gains. 2,000 in E80 implies 100 here,
            // entered by the caller.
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

        /// <summary>
        /// Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi
        /// </summary>
        [CaptionAttribute("12.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=119)]
        public decimal? E753
        {
            // Row 12.5, the add-back of exempted disposal gains when the taxpayer is liquidated or
            // ceases within 10 years of founding.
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

        /// <summary>
        /// Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva
        /// </summary>
        [CaptionAttribute("12.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=120)]
        public decimal? E756
        {
            // Row 12.6, previously used tax losses added back after a substantial change of
            // activity following a change of ownership.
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

        /// <summary>
        /// Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2
        /// </summary>
        [CaptionAttribute("12.7", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=121)]
        public decimal? E763
        {
            // Row 12.7, hidden reserves of the transferring company under article 38. It shares
            // its subject with attachment 3a.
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
        /// Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis
        /// </summary>
        [CaptionAttribute("12.8", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=122)]
        public decimal? E766
        {
            // Row 12.8, the last part of row 12, for receivable impairments that did not meet the
            // write-off conditions.
            get { return _e766; }
            set
            {
                value = RoundUp(value, "E766");
                if (OnPropertyChanging("E766", _e766, value))
                {
                    _e766 = value;
                    OnPropertyChanged("E766");
                }
            }
        }

        /// <summary>
        /// DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0
        /// </summary>
        [CaptionAttribute("13.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=123)]
        public decimal? E780
        {
            // Row 13. Its caption gives 9 + 11 + 12, or 11 + 12 − 10 when row 10 is used, and this
            // row takes the result when it is positive. For example, row 9 = 500, row 11 = −100
            // and row 12 = 50 give 450, which belongs here.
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
        /// DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0
        /// </summary>
        [CaptionAttribute("14.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=124)]
        public decimal? E790
        {
            // Row 14 takes the same formula when the result is negative. For example, row 10 =
            // 800, row 11 = −100 and row 12 = 50 give −100 + 50 − 800 = −850. The setter does not
            // decide between rows 13 and 14; both can be set at once.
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

        /// <summary>
        /// Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) 
        /// </summary>
        [CaptionAttribute("15.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=125)]
        public decimal? E800
        {
            // Row 15 sums rows 15.1 to 15.20 but, per its caption, is capped at row 13. For
            // example, a base of 450 and reliefs totalling 600 give 450, not 600. The cap is not
            // applied by this setter.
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

        /// <summary>
        /// Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine
        /// </summary>
        [CaptionAttribute("15.1", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=126)]
        public decimal? E810
        {
            // Row 15.1, interest from the old public securities named in the caption, the first
            // part of row 15.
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
        /// Row 15.2 has an empty long caption and no summary, like row 2.10. It still counts among
        /// the twenty parts of row 15 and is written at Order 127.
        /// </summary>
        [CaptionAttribute("15.2", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=127)]
        public decimal? E815
        {
            get { return _e815; }
            set
            {
                // Rounding and the change check here follow every other amount row; the empty
                // caption does not change how E815 is stored or written.
                value = RoundUp(value, "E815");
                if (OnPropertyChanging("E815", _e815, value))
                {
                    _e815 = value;
                    OnPropertyChanged("E815");
                }
            }
        }

        /// <summary>
        /// Pokrivanje izgub 
        /// </summary>
        [CaptionAttribute("15.3", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Pokrivanje izgube ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=128)]
        public decimal? E820
        {
            // Row 15.3, coverage of tax losses. It shares its subject with attachment 5. The long
            // caption is singular while the summary is plural, and only the attribute text is data
            // the code carries.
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

        /// <summary>
        /// Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo in v neopredmetena dolgoročna sredstva po 1. odst. 49. člena ZDDPO-1
        /// </summary>
        [CaptionAttribute("15.4", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo in v neopredmetena dolgoročna sredstva po 1. odst. 49. člena ZDDPO-1", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=129)]
        public decimal? E830
        {
            // Row 15.4, the unused part of the ZDDPO-1 relief for equipment and intangible assets.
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

        /// <summary>
        /// Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo za raziskave in razvoj po 2. odst. 49. člena ZDDPO-1
        /// </summary>
        [CaptionAttribute("15.5", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo za raziskave in razvoj po 2. odst. 49. člena ZDDPO-1", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=130)]
        public decimal? E850
        {
            // Row 15.5, the ZDDPO-1 relief for research equipment. It is declared before E843
            // although its name number is higher.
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

        /// <summary>
        /// Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena 
        /// </summary>
        [CaptionAttribute("15.6", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=131)]
        public decimal? E843
        {
            // Row 15.6, research and development relief under the first sentence of article 55,
            // one of the R&D rows that attachments 7a and 7b address.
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

        /// <summary>
        /// Olajšava za vlaganja v raziskave in razvoj po tretjem stavku 1. odst. 55. člena
        /// </summary>
        [CaptionAttribute("15.7", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku 1. odst. 55. člena", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=132)]
        public decimal? E846
        {
            // Row 15.7, research and development relief under the third sentence of article 55.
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

        /// <summary>
        /// Olajšava za investiranje po 55.a členu
        /// </summary>
        [CaptionAttribute("15.8", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za investiranje po 55.a členu", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=133)]
        public decimal? E853
        {
            // Row 15.8, investment relief under article 55.a. It shares its subject with
            // attachment 6a, whose caption names the same article.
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

        /// <summary>
        /// Olajšava za pripadajoči znesek dobička, ki se izplača delavcem
        /// </summary>
        [CaptionAttribute("15.9", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za pripadajoči znesek dobička, ki se izplača delavcem", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=134)]
        public decimal? E870
        {
            // Row 15.9, relief for the share of profit paid to workers.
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

        /// <summary>
        /// Olajšava za zaposlovanje invalidov 
        /// </summary>
        [CaptionAttribute("15.10", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=135)]
        public decimal? E880
        {
            // Row 15.10, relief for employing disabled persons. It is placed before E860 in both
            // declaration and Order.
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

        /// <summary>
        /// Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju
        /// </summary>
        [CaptionAttribute("15.11", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=136)]
        public decimal? E860
        {
            // Row 15.11, stored as E860 after E880, relief for practical work in vocational
            // training.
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

        /// <summary>
        /// Olajšava za prostovoljno dodatno pokojninsko zavarovanje
        /// </summary>
        [CaptionAttribute("15.12", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=137)]
        public decimal? E890
        {
            // Row 15.12, relief for voluntary supplementary pension insurance.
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

        /// <summary>
        /// Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene
        /// </summary>
        [CaptionAttribute("15.13", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=138)]
        public decimal? E900
        {
            // Row 15.13, the first donation relief. It shares its subject with attachment 9.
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

        /// <summary>
        /// Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami
        /// </summary>
        [CaptionAttribute("15.14", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=139)]
        public decimal? E903
        {
            // Row 15.14, the second donation relief for cultural purposes and disaster-relief
            // societies. It is kept separate from row 15.13, so each feeds row 15 on its own.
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

        /// <summary>
        /// Izplačila političnim strankam
        /// </summary>
        [CaptionAttribute("15.15", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Izplačila političnim strankam", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=140)]
        public decimal? E910
        {
            // Row 15.15, payments to political parties.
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
        /// Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva
        /// </summary>
        [CaptionAttribute("15.16", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=141)]
        public decimal? E920
        {
            // Row 15.16, the economic-zone initial investment benefit. It is not tied in code to
            // IsTaxPayerUserOfEconomicZone.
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

        /// <summary>
        /// Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni
        /// </summary>
        [CaptionAttribute("15.17", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=142)]
        public decimal? E930
        {
            // Row 15.17, the economic-zone benefit for new jobs, also independent of the zone flag
            // and decision fields.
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
        /// Olajšava za zaposlovanje brezposelnih oseb po 55. b členu
        /// </summary>
        [CaptionAttribute("15.18", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za zaposlovanje brezposelnih oseb po 55. b členu", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=143)]
        public decimal? E932
        {
            // Row 15.18, relief for employing unemployed persons under article 55.b.
            get { return _e932; }
            set
            {
                value = RoundUp(value, "E932");
                if (OnPropertyChanging("E932", _e932, value))
                {
                    _e932 = value;
                    OnPropertyChanged("E932");
                }
            }
        }

        /// <summary>
        /// Olajšava za zaposlovanje po 5. členu ZRPPR1015
        /// </summary>
        [CaptionAttribute("15.19", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za zaposlovanje po 5. členu ZRPPR1015", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=144)]
        public decimal? E934
        {
            // Row 15.19, the ZRPPR1015 employment relief. It shares its subject with the two
            // Pomurje attachments.
            get { return _e934; }
            set
            {
                value = RoundUp(value, "E934");
                if (OnPropertyChanging("E934", _e934, value))
                {
                    _e934 = value;
                    OnPropertyChanged("E934");
                }
            }
        }

        /// <summary>
        /// Olajšava za investiranje po 6. členu ZRPPR1015
        /// </summary>
        [CaptionAttribute("15.20", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Olajšava za investiranje po 6. členu ZRPPR1015", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=145)]
        public decimal? E936
        {
            // Row 15.20, the last part of row 15, the ZRPPR1015 investment relief.
            get { return _e936; }
            set
            {
                value = RoundUp(value, "E936");
                if (OnPropertyChanging("E936", _e936, value))
                {
                    _e936 = value;
                    OnPropertyChanged("E936");
                }
            }
        }

        /// <summary>
        /// OSNOVA ZA DAVEK (13 – 15)
        /// </summary>
        [CaptionAttribute("16.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=146)]
        public decimal? E940
        {
            // Row 16 is row 13 minus row 15. With the capped example, 450 − 450 gives 0; with
            // reliefs of 100, it gives 350. The value is stored as given.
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
        /// DAVEK (zap. št. 16 krat …… odstotkov)
        /// </summary>
        [CaptionAttribute("17.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("odstotkov)", 4)]
        [CaptionAttribute("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        [CaptionAttribute("DAVEK", 2, Doc = true)]
        [CaptionAttribute("DAVEK (zap. št. 16 krat", 3)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=147)]
        public decimal? E950
        {
            // Row 17 is row 16 times the rate in E950Per, split across five captions that frame
            // the rate. For example, E940 = 10,000 and the default E950Per of 25 give 2,500. The
            // multiplication is not done here.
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
        /// Zap. št. 16 krat ……. odstotkov
        /// </summary>
        [CaptionAttribute("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
        [CaptionAttribute("Stopnja za davek", 1, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.PositivePercent)]
        [XmlElement(Order = 148)]
        public decimal? E950Per
        {
            // The tax rate for row 17, starting at 25 through its field initializer. It also
            // passes through RoundUp, under its own name, so RoundUp's rule for "E950Per" governs
            // how the percentage is kept.
            get { return _e950Per; }
            set
            {
                value = RoundUp(value, "E950Per");
                if (OnPropertyChanging("E950Per", _e950Per, value))
                {
                    _e950Per = value;
                    OnPropertyChanged("E950Per");
                }
            }
        }

        /// <summary>
        /// Odbitek tujega davka
        /// </summary>
        [CaptionAttribute("18.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Odbitek tujega davka", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=149)]
        public decimal? E960
        {
            // Row 18, the foreign tax credit, subtracted in row 20. It shares its subject with
            // attachment 10.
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
        /// Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka
        /// </summary>
        [CaptionAttribute("19.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=150)]
        public decimal? E970
        {
            // Row 19 can raise or lower the tax, so its caption shows it with ± in row 20. It
            // shares its subject with attachment 11.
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
        /// DAVČNA OBVEZNOST (17 – 18 ± 19)
        /// </summary>
        [CaptionAttribute("20.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=151)]
        public decimal? E980
        {
            // Row 20 by caption is 17 − 18 ± 19. For example, 2,500 − 300 + 100 gives 2,300. A
            // caller that changes E950, E960 or E970 must set this row again.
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

        /// <summary>
        /// Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka 
        /// </summary>
        [CaptionAttribute("21.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=152)]
        public decimal? E990
        {
            // Row 21, withheld tax already paid, the first deduction from row 20 in rows 23 and
            // 24.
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
        /// Vplačane akontacije 
        /// </summary>
        [CaptionAttribute("22.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Vplačane akontacije ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=153)]
        public decimal? E1000
        {
            // Row 22, advance payments made, the second deduction from row 20.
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
        /// OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0
        /// </summary>
        [CaptionAttribute("23.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=154)]
        public decimal? E1010
        {
            // Row 23 holds 20 − 21 − 22 when that is positive. For example, 2,300 − 0 − 2,000
            // gives 300. Nothing here chooses between rows 23 and 24.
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
        /// PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0
        /// </summary>
        [CaptionAttribute("24.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=155)]
        public decimal? E1020
        {
            // Row 24 holds the same difference when it is negative. With advance payments of 2,600
            // the result is −300. This setter and row 23's are independent.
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
        /// OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA
        /// </summary>
        [CaptionAttribute("25.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=156)]
        public decimal? E1030
        {
            // Row 25, the base for the next advance payment. Its caption gives no formula, so the
            // value comes entirely from the caller.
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
        /// Akontacija
        /// </summary>
        [CaptionAttribute("26.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Akontacija", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=157)]
        public decimal? E1040
        {
            // Row 26, the advance payment itself, paired with the rate in E1040Per.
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
        /// Odstotki za izračun akontacije
        /// </summary>
        [CaptionAttribute("Odstotki za izračun akontacije", 0, Doc = true)]
        [CaptionAttribute("Stopnja za akontacijo", 1, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.PositivePercent)]
        [XmlElement(Order = 158)]
        public decimal? E1040Per
        {
            // The rate for the advance payment, which also starts at 25 through its initializer.
            // It is rounded by RoundUp under the name "E1040Per" and is kept apart from E950Per,
            // so changing one rate leaves the other as it was.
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
        /// Mesečni obrok akontacije
        /// </summary>
        [CaptionAttribute("27.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Mesečni obrok akontacije", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=159)]
        public decimal? E1050
        {
            // Row 27, the monthly instalment. No link to row 26 is coded.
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
        /// Trimesečni obrok akontacije
        /// </summary>
        [CaptionAttribute("28.", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Trimesečni obrok akontacije", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [XmlElement(Order=160)]
        public decimal? E1060
        {
            // Row 28, the quarterly instalment. It is stored beside row 27 without any check that
            // only one of them is filled.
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

        /// <summary>
        /// Priložena priloga Dradetro
        /// </summary>
        [CaptionAttribute("Priložena priloga Dradetro", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=161)]
        public bool EnclosedAttDradetro
        {
            get { return _enclosedAttDradetro; }
            set
            {
                // Marks whether the accounting-statement data in AttDradetro are enclosed. The
                // flag does not create, clear or check that object.
                if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value))
                {
                    _enclosedAttDradetro = value;
                    OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }

        /// <summary>
        /// Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil
        /// </summary>
        [CaptionAttribute("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc=true)]
        [FormatAttribute(FormatTypeEnum.Object)]
        [XmlElement(Order=162)]
        public object AttDradetro
        {
            get { return _attDradetro; }
            set
            {
                // Declared as object, so the setter accepts a value of any type, and the field
                // starts null. Unlike the numbered attachments, it is created on demand and goes
                // through the change check.
                if (OnPropertyChanging("AttDradetro", _attDradetro, value))
                {
                    _attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }

        /// <summary>
        /// Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):
        /// </summary>
        [CaptionAttribute("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi", 1)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc=true)]
        [CaptionAttribute("Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 3)]
        [XmlElement(Order=163)]
        public bool StatementSendToDradetro
        {
            // The statement flag and SubmitedToDRADETROOnDate are separate members. Setting the flag
            // does not fill or require the date.
            get { return _statementSendToDradetro; }
            set
            {
                // Stored with the usual guard and notification. StatementSendToDradetro and
                // SubmitedToDRADETROOnDate are independent, so either one can be set without the
                // other.
                if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
                {
                    _statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        /// <summary>
        /// Podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne
        /// </summary>
        [CaptionAttribute("Podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc=true)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 1)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order=164)]
        public DateTime? SubmitedToDRADETROOnDate
        {
            get { return _submitedToDRADETROOnDate; }
            set
            {
                // A nullable date, null until set, with no check against the period dates or the
                // statement flag.
                if (OnPropertyChanging("SubmitedToDRADETROOnDate", _submitedToDRADETROOnDate, value))
                {
                    _submitedToDRADETROOnDate = value;
                    OnPropertyChanged("SubmitedToDRADETROOnDate");
                }
            }
        }

        /// <summary>
        /// Priložena priloga 3a
        /// </summary>
        [CaptionAttribute("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
        [CaptionAttribute("Priložena priloga 3a", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=165)]
        public bool EnclosedAtt03a
        {
            get { return _enclosedAtt03a; }
            set
            {
                // Flag for attachment 3a on hidden reserves, a topic shared with row 12.7 (E763).
                // The flag and the Att03a object are set separately, and this setter does not read
                // the object.
                if (OnPropertyChanging("EnclosedAtt03a", _enclosedAtt03a, value))
                {
                    _enclosedAtt03a = value;
                    OnPropertyChanged("EnclosedAtt03a");
                }
            }
        }

        /// <summary>
        /// Priloga 3a.
        /// </summary>
        [XmlElement(Order=166)]
        public Att03a Att03a
        {
            get { return _att03a; }
            set
            {
                // The attachment object is assigned directly, with no OnPropertyChanging or
                // OnPropertyChanged call. Replacing it is therefore never reported to listeners.
                // Null is accepted, after which the getter returns null instead of the instance
                // created by the field initializer.
                _att03a = value;
            }
        }


        /// <summary>
        /// Priložena priloga 4
        /// </summary>
        [CaptionAttribute("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
        [CaptionAttribute("Priložena priloga 4", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=167)]
        public bool EnclosedAtt04
        {
            get { return _enclosedAtt04; }
            set
            {
                // Flag for attachment 4 on treaty exemptions, the subject of rows 2.9 (E90) and
                // 6.11 (E280).
                if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value))
                {
                    _enclosedAtt04 = value;
                    OnPropertyChanged("EnclosedAtt04");
                }
            }
        }

        /// <summary>
        /// Priloga 4.
        /// </summary>
        [XmlElement(Order=168)]
        public Att04 Att04
        {
            get { return _att04; }
            set
            {
                // As with every numbered attachment object, the assignment is silent. Edits inside
                // Att04 are not reported under any property name of this class.
                _att04 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 5
        /// </summary>
        [CaptionAttribute("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
        [CaptionAttribute("Priložena priloga 5", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=169)]
        public bool EnclosedAtt05
        {
            get { return _enclosedAtt05; }
            set
            {
                // Flag for attachment 5, the subject of loss coverage in row 15.3 (E820).
                if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value))
                {
                    _enclosedAtt05 = value;
                    OnPropertyChanged("EnclosedAtt05");
                }
            }
        }

        /// <summary>
        /// Priloga 5.
        /// </summary>
        [XmlElement(Order=170)]
        public Att05 Att05
        {
            get { return _att05; }
            set
            {
                // Direct assignment, as with the other numbered attachment objects; a new return
                // starts with a non-null Att05 from its initializer.
                _att05 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 6
        /// </summary>
        [CaptionAttribute("Priloga 6 – Podatki v zvezi z olajšavo za investiranje ", 1)]
        [CaptionAttribute("Priložena priloga 6", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=171)]
        public bool EnclosedAtt06
        {
            get { return _enclosedAtt06; }
            set
            {
                // Flag for attachment 6, the general investment relief.
                if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value))
                {
                    _enclosedAtt06 = value;
                    OnPropertyChanged("EnclosedAtt06");
                }
            }
        }

        /// <summary>
        /// Priloga 6.
        /// </summary>
        [XmlElement(Order=172)]
        public Att06 Att06
        {
            get { return _att06; }
            set
            {
                // The Att06 object is replaced without notification; the flag above stays as it
                // was.
                _att06 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 6a
        /// </summary>
        [CaptionAttribute("Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2", 1)]
        [CaptionAttribute("Priložena priloga 6a", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order=173)]
        public bool EnclosedAtt06a
        {
            get { return _enclosedAtt06a; }
            set
            {
                // Flag for attachment 6a, which by caption belongs to row 15.8 (E853) under
                // article 55.a.
                if (OnPropertyChanging("EnclosedAtt06a", _enclosedAtt06a, value))
                {
                    _enclosedAtt06a = value;
                    OnPropertyChanged("EnclosedAtt06a");
                }
            }
        }

        /// <summary>
        /// Priloga 6a.
        /// </summary>
        [XmlElement(Order=174)]
        public Att06a Att06a
        {
            get { return _att06a; }
            set
            {
                // Silent assignment of the 6a data, independent of EnclosedAtt06a.
                _att06a = value;
            }
        }


        /// <summary>
        /// Priložena priloga 7a
        /// </summary>
        [CaptionAttribute("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [CaptionAttribute("Priložena priloga 7a", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=175)]
        public bool EnclosedAtt07a
        {
            get { return _enclosedAtt07a; }
            set
            {
                // Flag for attachment 7a on research and development relief.
                if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value))
                {
                    _enclosedAtt07a = value;
                    OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }

        /// <summary>
        /// Priloga 7a.
        /// </summary>
        [XmlElement(Order=176)]
        public Att07a Att07a
        {
            get { return _att07a; }
            set
            {
                // Replaces the 7a data without notification or a check on EnclosedAtt07a.
                _att07a = value;
            }
        }


        /// <summary>
        /// Priložena priloga 7a1
        /// </summary>
        [CaptionAttribute("Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        [CaptionAttribute("Priložena Priloga Pravilnik (za 7a1)", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=177)]
        public bool EnclosedAtt07a1
        {
            get { return _enclosedAtt07a1; }
            set
            {
                // Flag for the rulebook form that accompanies 7a, kept separate from
                // EnclosedAtt07a so the two can differ.
                if (OnPropertyChanging("EnclosedAtt07a1", _enclosedAtt07a1, value))
                {
                    _enclosedAtt07a1 = value;
                    OnPropertyChanged("EnclosedAtt07a1");
                }
            }
        }

        /// <summary>
        /// Priloga 7a1.
        /// </summary>
        [XmlElement(Order=178)]
        public Att07a1 Att07a1
        {
            get { return _att07a1; }
            set
            {
                // Direct assignment of the 7a1 data.
                _att07a1 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 7b
        /// </summary>
        [CaptionAttribute("Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [CaptionAttribute("Priložena priloga 7b", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=179)]
        public bool EnclosedAtt07b
        {
            get { return _enclosedAtt07b; }
            set
            {
                // Flag for attachment 7b on regional research and development relief.
                if (OnPropertyChanging("EnclosedAtt07b", _enclosedAtt07b, value))
                {
                    _enclosedAtt07b = value;
                    OnPropertyChanged("EnclosedAtt07b");
                }
            }
        }

        /// <summary>
        /// Priloga 7b.
        /// </summary>
        [XmlElement(Order=180)]
        public Att07b Att07b
        {
            get { return _att07b; }
            set
            {
                // Direct assignment of the 7b data, with no notification.
                _att07b = value;
            }
        }


        /// <summary>
        /// Priložena priloga 7b1
        /// </summary>
        [CaptionAttribute("Priloga Uredba (za 7b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 1)]
        [CaptionAttribute("Priložena Uredba (za 7b)", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=181)]
        public bool EnclosedAtt07b1
        {
            get { return _enclosedAtt07b1; }
            set
            {
                // Flag for the decree form that accompanies 7b.
                if (OnPropertyChanging("EnclosedAtt07b1", _enclosedAtt07b1, value))
                {
                    _enclosedAtt07b1 = value;
                    OnPropertyChanged("EnclosedAtt07b1");
                }
            }
        }

        /// <summary>
        /// Priloga 7b1.
        /// </summary>
        [XmlElement(Order=182)]
        public Att07b1 Att07b1
        {
            get { return _att07b1; }
            set
            {
                // Direct assignment of the 7b1 data.
                _att07b1 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 8
        /// </summary>
        [CaptionAttribute("Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        [CaptionAttribute("Priložena priloga 8", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=183)]
        public bool EnclosedAtt08
        {
            get { return _enclosedAtt08; }
            set
            {
                // Flag for attachment 8 on employment relief.
                if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value))
                {
                    _enclosedAtt08 = value;
                    OnPropertyChanged("EnclosedAtt08");
                }
            }
        }

        /// <summary>
        /// Priloga 8.
        /// </summary>
        [XmlElement(Order=184)]
        public Att08 Att08
        {
            get { return _att08; }
            set
            {
                // Replaces the attachment 8 data silently.
                _att08 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 9
        /// </summary>
        [CaptionAttribute("Priloga 9 – Podatki v zvezi z olajšavo za donacije ", 1)]
        [CaptionAttribute("Priložena priloga 9", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=185)]
        public bool EnclosedAtt09
        {
            get { return _enclosedAtt09; }
            set
            {
                // Flag for attachment 9 on donations, the subject of rows 15.13 (E900) and 15.14
                // (E903).
                if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value))
                {
                    _enclosedAtt09 = value;
                    OnPropertyChanged("EnclosedAtt09");
                }
            }
        }

        /// <summary>
        /// Priloga 9.
        /// </summary>
        [XmlElement(Order=186)]
        public Att09 Att09
        {
            get { return _att09; }
            set
            {
                // Direct assignment of the attachment 9 data.
                _att09 = value;
            }
        }


        /// <summary>
        /// Priloga 10 – Podatki v zvezi z odbitkom tujega davka
        /// </summary>
        [CaptionAttribute("Priloga 10 – Podatki v zvezi z odbitkom tujega davka", 1)]
        [CaptionAttribute("Priložena priloga 10", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=187)]
        public bool EnclosedAtt10
        {
            get { return _enclosedAtt10; }
            set
            {
                // Flag for attachment 10, the foreign tax credit of row 18 (E960).
                if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value))
                {
                    _enclosedAtt10 = value;
                    OnPropertyChanged("EnclosedAtt10");
                }
            }
        }

        /// <summary>
        /// Priloga 10.
        /// </summary>
        [XmlElement(Order=188)]
        public Att10 Att10
        {
            get { return _att10; }
            set
            {
                // Direct assignment of the attachment 10 data.
                _att10 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 11
        /// </summary>
        [CaptionAttribute("Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ", 1)]
        [CaptionAttribute("Priložena priloga 11", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=189)]
        public bool EnclosedAtt11
        {
            get { return _enclosedAtt11; }
            set
            {
                // Flag for attachment 11, the change in foreign tax credit of row 19 (E970).
                if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value))
                {
                    _enclosedAtt11 = value;
                    OnPropertyChanged("EnclosedAtt11");
                }
            }
        }

        /// <summary>
        /// Priloga 11.
        /// </summary>
        [XmlElement(Order=190)]
        public Att11 Att11
        {
            get { return _att11; }
            set
            {
                // Direct assignment of the attachment 11 data.
                _att11 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 12
        /// </summary>
        [CaptionAttribute("Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi", 1)]
        [CaptionAttribute("Priložena priloga 12", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=191)]
        public bool EnclosedAtt12
        {
            get { return _enclosedAtt12; }
            set
            {
                // Flag for attachment 12 on securities, shares and investment coupons.
                if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value))
                {
                    _enclosedAtt12 = value;
                    OnPropertyChanged("EnclosedAtt12");
                }
            }
        }

        /// <summary>
        /// Priloga 12.
        /// </summary>
        [XmlElement(Order=192)]
        public Att12 Att12
        {
            get { return _att12; }
            set
            {
                // Direct assignment of the attachment 12 data.
                _att12 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 13
        /// </summary>
        [CaptionAttribute("Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
        [CaptionAttribute("Priložena priloga 13", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=193)]
        public bool EnclosedAtt13
        {
            get { return _enclosedAtt13; }
            set
            {
                // Flag for attachment 13 on long-term provisions.
                if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value))
                {
                    _enclosedAtt13 = value;
                    OnPropertyChanged("EnclosedAtt13");
                }
            }
        }

        /// <summary>
        /// Priloga 13.
        /// </summary>
        [XmlElement(Order=194)]
        public Att13 Att13
        {
            get { return _att13; }
            set
            {
                // Direct assignment of the attachment 13 data.
                _att13 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 14
        /// </summary>
        [CaptionAttribute("Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom", 1)]
        [CaptionAttribute("Priložena priloga 14", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=195)]
        public bool EnclosedAtt14
        {
            get { return _enclosedAtt14; }
            set
            {
                // Flag for attachment 14 on purchases from areas with more favourable tax regimes.
                if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value))
                {
                    _enclosedAtt14 = value;
                    OnPropertyChanged("EnclosedAtt14");
                }
            }
        }

        /// <summary>
        /// Priloga 14.
        /// </summary>
        [XmlElement(Order=196)]
        public Att14 Att14
        {
            get { return _att14; }
            set
            {
                // Direct assignment of the attachment 14 data.
                _att14 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 15
        /// </summary>
        [CaptionAttribute("Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami", 1)]
        [CaptionAttribute("Priložena priloga 15", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=197)]
        public bool EnclosedAtt15
        {
            get { return _enclosedAtt15; }
            set
            {
                // Flag for attachment 15 on loans between related persons, the subject of the two
                // loan flags and rows 6.26 (E480), 3.3 (E150) and 6.4 (E230).
                if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value))
                {
                    _enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
            }
        }

        /// <summary>
        /// Priloga 15.
        /// </summary>
        [XmlElement(Order=198)]
        public Att15 Att15
        {
            get { return _att15; }
            set
            {
                // Direct assignment of the attachment 15 data.
                _att15 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 16
        /// </summary>
        [CaptionAttribute("Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ", 1)]
        [CaptionAttribute("Priložena priloga 16", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=199)]
        public bool EnclosedAtt16
        {
            get { return _enclosedAtt16; }
            set
            {
                // Flag for attachment 16, transfer prices under article 16, alongside
                // IsTax16Article.
                if (OnPropertyChanging("EnclosedAtt16", _enclosedAtt16, value))
                {
                    _enclosedAtt16 = value;
                    OnPropertyChanged("EnclosedAtt16");
                }
            }
        }

        /// <summary>
        /// Priloga 16.
        /// </summary>
        [XmlElement(Order=200)]
        public Att16 Att16
        {
            get { return _att16; }
            set
            {
                // Direct assignment of the attachment 16 data.
                _att16 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 17
        /// </summary>
        [CaptionAttribute("Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2", 1)]
        [CaptionAttribute("Priložena priloga 17", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=201)]
        public bool EnclosedAtt17
        {
            get { return _enclosedAtt17; }
            set
            {
                // Flag for attachment 17, transfer prices under article 17, alongside
                // IsTax17Article.
                if (OnPropertyChanging("EnclosedAtt17", _enclosedAtt17, value))
                {
                    _enclosedAtt17 = value;
                    OnPropertyChanged("EnclosedAtt17");
                }
            }
        }

        /// <summary>
        /// Priloga 17.
        /// </summary>
        [XmlElement(Order=202)]
        public Att17 Att17
        {
            get { return _att17; }
            set
            {
                // Direct assignment of the attachment 17 data.
                _att17 = value;
            }
        }


        /// <summary>
        /// Priloga 18 – Podatki v zvezi z olajšavo po ZUDDob
        /// </summary>
        [CaptionAttribute("Priloga 18 – Podatki v zvezi z olajšavo po ZUDDob", 1)]
        [CaptionAttribute("Priložena priloga 18", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=203)]
        public bool EnclosedAtt18
        {
            get { return _enclosedAtt18; }
            set
            {
                // Flag for attachment 18 on ZUDDob relief.
                if (OnPropertyChanging("EnclosedAtt18", _enclosedAtt18, value))
                {
                    _enclosedAtt18 = value;
                    OnPropertyChanged("EnclosedAtt18");
                }
            }
        }

        /// <summary>
        /// Priloga 18.
        /// </summary>
        [XmlElement(Order=204)]
        public Att18 Att18
        {
            get { return _att18; }
            set
            {
                // Direct assignment of the attachment 18 data.
                _att18 = value;
            }
        }


        /// <summary>
        /// Priložena priloga 19
        /// </summary>
        [CaptionAttribute("Priloga 19 – Podatki v zvezi z ustvarjenimi dobički in izgubami iz naložb v družbe tveganega kapitala", 1)]
        [CaptionAttribute("Priložena priloga 19", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=205)]
        public bool EnclosedAtt19
        {
            get { return _enclosedAtt19; }
            set
            {
                // Flag for attachment 19 on venture-capital gains and losses, the subject of rows
                // 2.7 (E83) and 6.36 (E550).
                if (OnPropertyChanging("EnclosedAtt19", _enclosedAtt19, value))
                {
                    _enclosedAtt19 = value;
                    OnPropertyChanged("EnclosedAtt19");
                }
            }
        }

        /// <summary>
        /// Priloga 19.
        /// </summary>
        [XmlElement(Order=206)]
        public Att19 Att19
        {
            get { return _att19; }
            set
            {
                // Direct assignment of the attachment 19 data.
                _att19 = value;
            }
        }


        /// <summary>
        /// ZRPPR1015 - Priloga 1
        /// </summary>
        [CaptionAttribute("ZRPPR1015 - Priloga 1", 1)]
        [CaptionAttribute("Priložena Priloga 1 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc =true, ShortDoc = true)]
        [XmlElement(Order=207)]
        public bool EnclosedAttPomur1
        {
            get { return _enclosedAttPomur1; }
            set
            {
                // Flag for the first ZRPPR1015 attachment, whose subject overlaps rows 15.19
                // (E934) and 15.20 (E936).
                if (OnPropertyChanging("EnclosedAttPomur1", _enclosedAttPomur1, value))
                {
                    _enclosedAttPomur1 = value;
                    OnPropertyChanged("EnclosedAttPomur1");
                }
            }
        }

        /// <summary>
        /// ZRPPR1015 - Priloga 1.
        /// </summary>
        [XmlElement(Order=208)]
        public AttPomur1 AttPomur1
        {
            get { return _attPomur1; }
            set
            {
                // Direct assignment of the first Pomurje attachment.
                _attPomur1 = value;
            }
        }


        /// <summary>
        /// ZRPPR1015 - Priloga 2
        /// </summary>
        [CaptionAttribute("ZRPPR1015 - Priloga 2", 1)]
        [CaptionAttribute("Priložena Priloga 2 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc =true, ShortDoc = true)]
        [XmlElement(Order=209)]
        public bool EnclosedAttPomur2
        {
            get { return _enclosedAttPomur2; }
            set
            {
                // Flag for the second ZRPPR1015 attachment, stored separately from the first.
                if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value))
                {
                    _enclosedAttPomur2 = value;
                    OnPropertyChanged("EnclosedAttPomur2");
                }
            }
        }

        /// <summary>
        /// ZRPPR1015 - Priloga 2.
        /// </summary>
        [XmlElement(Order=210)]
        public AttPomur2 AttPomur2
        {
            get { return _attPomur2; }
            set
            {
                // Direct assignment of the second Pomurje attachment.
                _attPomur2 = value;
            }
        }


        /// <summary>
        /// PRILOGA 4 Pravilnika o izvajanju ZDaVP
        /// </summary>
        [CaptionAttribute("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
        [CaptionAttribute("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=211)]
        public bool EnclosedAttZDavP4
        {
            get { return _enclosedAttZDavP4; }
            set
            {
                // Flag for attachment 4 of the ZDavP rulebook, distinct from form attachment 4
                // (EnclosedAtt04).
                if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value))
                {
                    _enclosedAttZDavP4 = value;
                    OnPropertyChanged("EnclosedAttZDavP4");
                }
            }
        }

        /// <summary>
        /// PRILOGA 4 Pravilnika o izvajanju ZDaVP.
        /// </summary>
        [XmlElement(Order=212)]
        public AttZDavP4 AttZDavP4
        {
            get { return _attZDavP4; }
            set
            {
                // The last silent attachment assignment; its Order of 212 is followed only by the
                // two closing strings.
                _attZDavP4 = value;
            }
        }


        /// <summary>
        /// Vrsta obračuna.
        /// </summary>
        [CaptionAttribute("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.String, MaxChars=10)]
        [XmlElement(Order=213)]
        public string TypeOfDocument
        {
            get { return _typeOfDocument; }
            set
            {
                // A free-form type string declared with MaxChars of 10. The limit is not enforced
                // here, and null is the starting value.
                if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value))
                {
                    _typeOfDocument = value;
                    OnPropertyChanged("TypeOfDocument");
                }
            }
        }

        /// <summary>
        /// Program ali avtor, ki je pripravil dokument.
        /// </summary>
        [CaptionAttribute("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.String)]
        [XmlElement(Order=214)]
        public string ProgramSignature
        {
            get { return _programSignature; }
            set
            {
                // Records the program or author that prepared the document. It has no length limit
                // in FormatAttribute and is stored as given.
                if (OnPropertyChanging("ProgramSignature", _programSignature, value))
                {
                    _programSignature = value;
                    OnPropertyChanged("ProgramSignature");
                }
            }
        }


        /// <summary>
        /// Vrsta davčni obračun davka od dohodkov pravnih oseb.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // Returns a fixed code on every call and overrides the base member. XmlIgnore keeps it
            // out of the serialized form, so it is never written or read back.
            get { return "001"; }
        }

        /// <summary>
        /// Backing fields for the period dates, null until set, since only the setters above write
        /// them.
        /// </summary>
        private DateTime? _periodStart;
        private DateTime? _periodEnd;

        /// <summary>
        /// Backing flags for the taxpayer-type questions, all false on a new object, with no field
        /// shared between them.
        /// </summary>
        private bool _forResidentManagmementSlo;
        private bool _forNotResident;
        private bool _isTax9Article;
        /// <summary>
        /// Defaults to None, the enum's first member, because there is no initializer.
        /// </summary>
        private Tax61ArticleEnum _tax61Article;
        private bool _isTax16Article;
        private bool _isTax17Article;
        private bool _isTax17Article6Item;
        private bool _loan16Article;
        private bool _loan17Article;

        /// <summary>
        /// Backing state for the economic-zone block. The flag and the four detail fields are
        /// independent storage.
        /// </summary>
        private bool _isTaxPayerUserOfEconomicZone;
        private string _economicZoneProvisionNumber;
        private DateTime? _economicZoneProvisionDate;
        private string _economicZoneTaxOffice;
        private int? _economicZoneNo;

        /// <summary>
        /// Defaults to None, the first member of TonnageTaxEnum.
        /// </summary>
        private TonnageTaxEnum _tonnageTax;

        /// <summary>
        /// The amount rows start null, which lets an untouched row differ from one set to zero.
        /// Field order here follows declaration order, not row numbers.
        /// </summary>
        private decimal? _e10;
        private decimal? _e20;
        private decimal? _e30;
        private decimal? _e40;
        private decimal? _e50;
        private decimal? _e60;
        private decimal? _e70;
        private decimal? _e75;
        private decimal? _e80;
        private decimal? _e83;
        private decimal? _e86;
        private decimal? _e90;
        private decimal? _e95;
        private decimal? _e105;
        private decimal? _e110;
        private decimal? _e115;
        private decimal? _e117;
        private decimal? _e120;
        private decimal? _e130;
        private decimal? _e140;
        private decimal? _e150;
        private decimal? _e155;
        private decimal? _e157;
        private decimal? _e158;
        private decimal? _e170;
        private decimal? _e180;
        private decimal? _e190;
        private decimal? _e200;
        private decimal? _e210;
        private decimal? _e220;
        private decimal? _e230;
        private decimal? _e233;
        private decimal? _e236;
        private decimal? _e260;
        private decimal? _e263;
        private decimal? _e266;
        private decimal? _e273;
        private decimal? _e280;
        private decimal? _e300;
        private decimal? _e310;
        private decimal? _e330;
        private decimal? _e340;
        private decimal? _e350;
        private decimal? _e370;
        private decimal? _e380;
        private decimal? _e390;
        private decimal? _e400;
        private decimal? _e410;
        /// <summary>
        /// Declared before _e420 to match the property order, where E430 is row 6.20 and E420 is
        /// row 6.21.
        /// </summary>
        private decimal? _e430;
        private decimal? _e420;
        private decimal? _e423;
        private decimal? _e440;
        private decimal? _e450;
        private decimal? _e460;
        private decimal? _e480;
        private decimal? _e490;
        private decimal? _e510;
        private decimal? _e570;
        private decimal? _e515;
        private decimal? _e520;
        private decimal? _e530;
        private decimal? _e535;
        private decimal? _e540;
        private decimal? _e545;
        private decimal? _e550;
        private decimal? _e555;
        private decimal? _e567;
        private decimal? _e569;
        private decimal? _e571;
        private decimal? _e573;
        private decimal? _e578;
        private decimal? _e579;
        private decimal? _e580;
        private decimal? _e590;
        private decimal? _e600;
        private decimal? _e605;
        private decimal? _e615;
        private decimal? _e625;
        private decimal? _e630;
        private decimal? _e620;
        private decimal? _e640;
        private decimal? _e645;
        private decimal? _e646;
        private decimal? _e647;
        private decimal? _e648;
        private decimal? _e650;
        private decimal? _e660;
        private decimal? _e670;
        private decimal? _e680;
        private decimal? _e690;
        private decimal? _e700;
        private decimal? _e710;
        private decimal? _e720;
        private decimal? _e730;
        private decimal? _e732;
        private decimal? _e740;
        private decimal? _e750;
        private decimal? _e760;
        private decimal? _e743;
        private decimal? _e746;
        private decimal? _e753;
        private decimal? _e756;
        private decimal? _e763;
        private decimal? _e766;
        private decimal? _e780;
        private decimal? _e790;
        private decimal? _e800;
        private decimal? _e810;
        private decimal? _e815;
        private decimal? _e820;
        private decimal? _e830;
        private decimal? _e850;
        private decimal? _e843;
        private decimal? _e846;
        private decimal? _e853;
        private decimal? _e870;
        private decimal? _e880;
        private decimal? _e860;
        private decimal? _e890;
        private decimal? _e900;
        private decimal? _e903;
        private decimal? _e910;
        private decimal? _e920;
        private decimal? _e930;
        private decimal? _e932;
        private decimal? _e934;
        private decimal? _e936;
        private decimal? _e940;
        private decimal? _e950;
        /// <summary>
        /// Starts at 25 through the initializer, bypassing RoundUp and the change callbacks, so the
        /// first notification for this rate comes only when a caller sets it.
        /// </summary>
        private decimal? _e950Per = new decimal?(25);
        private decimal? _e960;
        private decimal? _e970;
        private decimal? _e980;
        private decimal? _e990;
        private decimal? _e1000;
        private decimal? _e1010;
        private decimal? _e1020;
        private decimal? _e1030;
        private decimal? _e1040;
        /// <summary>
        /// The advance-payment rate also starts at 25, independently of _e950Per.
        /// </summary>
        private decimal? _e1040Per = new decimal?(25);
        private decimal? _e1050;
        private decimal? _e1060;
        
        private bool _enclosedAttDradetro;
        /// <summary>
        /// An untyped slot that starts null, unlike the numbered attachment fields, which are
        /// created eagerly.
        /// </summary>
        private object _attDradetro;
        private bool _statementSendToDradetro;
        private DateTime? _submitedToDRADETROOnDate;

        private bool _enclosedAtt03a;
        /// <summary>
        /// Each numbered attachment object is created with the return. A flag that is false
        /// therefore still sits next to a non-null, empty attachment object, and only the flag says
        /// whether the attachment counts as enclosed.
        /// </summary>
        private Att03a _att03a = new Att03a();
        
        private bool _enclosedAtt04;
        private Att04 _att04 = new Att04();
        
        private bool _enclosedAtt05;
        private Att05 _att05 = new Att05();
        
        private bool _enclosedAtt06;
        private Att06 _att06 = new Att06();
        
        private bool _enclosedAtt06a;
        private Att06a _att06a = new Att06a();
        
        private bool _enclosedAtt07a;
        private Att07a _att07a = new Att07a();

        private bool _enclosedAtt07a1;
        private Att07a1 _att07a1 = new Att07a1();

        private bool _enclosedAtt07b;
        private Att07b _att07b = new Att07b();

        private bool _enclosedAtt07b1;
        private Att07b1 _att07b1 = new Att07b1();
        
        private bool _enclosedAtt08;
        private Att08 _att08 = new Att08();
        
        private bool _enclosedAtt09;
        private Att09 _att09 = new Att09();
        
        private bool _enclosedAtt10;
        private Att10 _att10 = new Att10();
        
        private bool _enclosedAtt11;
        private Att11 _att11 = new Att11();
        
        private bool _enclosedAtt12;
        private Att12 _att12 = new Att12();
        
        private bool _enclosedAtt13;
        private Att13 _att13 = new Att13();
        
        private bool _enclosedAtt14;
        private Att14 _att14 = new Att14();
        
        private bool _enclosedAtt15;
        private Att15 _att15 = new Att15();
        
        private bool _enclosedAtt16;
        private Att16 _att16 = new Att16();
        
        private bool _enclosedAtt17;
        private Att17 _att17 = new Att17();
        
        private bool _enclosedAtt18;
        private Att18 _att18 = new Att18();
        
        private bool _enclosedAtt19;
        private Att19 _att19 = new Att19();
        
        private bool _enclosedAttPomur1;
        private AttPomur1 _attPomur1 = new AttPomur1();
        
        private bool _enclosedAttPomur2;
        private AttPomur2 _attPomur2 = new AttPomur2();
        
        private bool _enclosedAttZDavP4;
        /// <summary>
        /// The last attachment pair. All pairs follow the same layout: a bool flag that starts
        /// false and an object that starts as a new instance.
        /// </summary>
        private AttZDavP4 _attZDavP4 = new AttZDavP4();

        /// <summary>
        /// The two closing strings start null, as neither has an initializer.
        /// </summary>
        private string _typeOfDocument;
        private string _programSignature;


        #region  Vrsta oddanega obračuna

        /// <summary>
        /// Vrsta oddanega obračuna.
        /// </summary>
        [CaptionAttribute("Vrsta oddanega obračuna", 0, Doc=true)]
        [XmlType(AnonymousType=true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
            /// <summary>
            /// Redni davčni obračun 358. člen ZDavP-2.
            /// </summary>
            [XmlElement(Order=0)]
            [CaptionAttribute("Redni davčni obračun (358. člen ZDavP-2)", 0, Doc=true, ShortDoc=true)]
            public bool IsAssessmentOfTaxRegular
            {
                // Whether this is a regular return. It is stored apart from the detail enum below,
                // so the flag can be false while a period kind other than None is chosen.
                get { return _isAssessmentOfTaxRegular; }
                set
                {
                    // Uses the same guarded store and notify as the outer class, but notifications
                    // come from this nested object under its own property names.
                    if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value))
                    {
                        _isAssessmentOfTaxRegular = value;
                        OnPropertyChanged("IsAssessmentOfTaxRegular");
                    }
                }
            }

            /// <summary>
            /// Redni davčni obračun (358. člen ZDavP-2) - podatki
            /// </summary>
            [XmlElement(Order=1)]
            [CaptionAttribute("Redni davčni obračun (358. člen ZDavP-2) - podatki", 0, Doc=true, ShortDoc=true)]
            public AssessmentOfTaxRegularEnum AssessmentOfTaxRegularDetails
            {
                get { return _assessmentOfTaxRegularDetails; }
                set
                {
                    // The enum's None member marks a return that is not regular. Its default is
                    // None, because the field has no initializer.
                    if (OnPropertyChanging("AssessmentOfTaxRegularDetails", _assessmentOfTaxRegularDetails, value))
                    {
                        _assessmentOfTaxRegularDetails = value;
                        OnPropertyChanged("AssessmentOfTaxRegularDetails");
                    }
                }
            }

            /// <summary>
            /// Davčni obračun v primeru statusnih sprememb
            /// </summary>
            [XmlElement(Order=2)]
            [CaptionAttribute("Davčni obračun v primeru statusnih sprememb", 0, Doc=true, ShortDoc=true)]
            public bool IsStatusChange
            {
                get { return _isStatusChange; }
                set
                {
                    // Marks a return for a status change. The StatusChangeDetails object exists
                    // whether or not this is true.
                    if (OnPropertyChanging("IsStatusChange", _isStatusChange, value))
                    {
                        _isStatusChange = value;
                        OnPropertyChanged("IsStatusChange");
                    }
                }
            }

            /// <summary>
            /// Davčni obračun v primeru statusnih sprememb - podatki
            /// </summary>
            [XmlElement(Order=3)]
            [CaptionAttribute("Davčni obračun v primeru statusnih sprememb - podatki", 0, Doc=true)]
            [CaptionAttribute("Statusne spremembe", 1, ShortDoc=true)]
            public StatusChangeData StatusChangeDetails
            {
                get { return _statusChangeDetails; }
                set
                {
                    // Replacing the details object is guarded and notified here. Edits to its
                    // dates or change types notify only on the details object.
                    if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value))
                    {
                        _statusChangeDetails = value;
                        OnPropertyChanged("StatusChangeDetails");
                    }
                }
            }

            /// <summary>
            /// Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)
            /// </summary>
            [XmlElement(Order=4)]
            [CaptionAttribute("Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)", 0, Doc=true)]
            [CaptionAttribute("Prisilna poravnava", 1, ShortDoc=true)]
            public bool IsDebtEnforcement
            {
                get { return _isDebtEnforcement; }
                set
                {
                    // Compulsory-settlement flag, set independently of the other return kinds, so
                    // several kinds can be marked at once.
                    if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value))
                    {
                        _isDebtEnforcement = value;
                        OnPropertyChanged("IsDebtEnforcement");
                    }
                }
            }

            /// <summary>
            /// Davčni obračun v primeru prenehanja davčnega zavezanca
            /// </summary>
            [XmlElement(Order=5)]
            [CaptionAttribute("Davčni obračun v primeru prenehanja davčnega zavezanca", 0, Doc=true, ShortDoc=true)]
            public bool IsDissolvingCorporation
            {
                get { return _isDissolvingCorporation; }
                set
                {
                    // Marks a return on the taxpayer's cessation. The DissolvingCorporationDetails
                    // object is always present alongside it.
                    if (OnPropertyChanging("IsDissolvingCorporation", _isDissolvingCorporation, value))
                    {
                        _isDissolvingCorporation = value;
                        OnPropertyChanged("IsDissolvingCorporation");
                    }
                }
            }

            /// <summary>
            /// Davčni obračun v primeru prenehanja davčnega zavezanca - podatki
            /// </summary>
            [XmlElement(Order=6)]
            [CaptionAttribute("Davčni obračun v primeru prenehanja davčnega zavezanca - podatki", 0, Doc=true)]
            [CaptionAttribute("Prenehanje", 1, ShortDoc=true)]
            public DissolvingCorporationData DissolvingCorporationDetails
            {
                get { return _dissolvingCorporationDetails; }
                set
                {
                    // Guarded replacement of the cessation details object; null is accepted and
                    // stored.
                    if (OnPropertyChanging("DissolvingCorporationDetails", _dissolvingCorporationDetails, value))
                    {
                        _dissolvingCorporationDetails = value;
                        OnPropertyChanged("DissolvingCorporationDetails");
                    }
                }
            }

            private bool _isAssessmentOfTaxRegular;
            private AssessmentOfTaxRegularEnum _assessmentOfTaxRegularDetails;
            private bool _isStatusChange;
            /// <summary>
            /// Created eagerly, as is the cessation details object below, so callers can fill the
            /// details without a null check. XmlSerializer writes both objects even when their
            /// flags are false.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            private bool _isDebtEnforcement;
            private bool _isDissolvingCorporation;
            private DissolvingCorporationData _dissolvingCorporationDetails = new DissolvingCorporationData();
        }

        /// <summary>
        /// V primeru statusnih sprememb
        /// </summary>
        [CaptionAttribute("Statusne spremembe", 0, Doc=true, ShortDoc=true)]
        [XmlType(AnonymousType=true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// Obračunski dan
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Obračunski dan:", 0, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public DateTime? AssessmentDate
            {
                get { return _assessmentDate; }
                set
                {
                    // The settlement date, null until set, and not compared with RegistrationDate
                    // or the outer period dates.
                    if (OnPropertyChanging("AssessmentDate", _assessmentDate, value))
                    {
                        _assessmentDate = value;
                        OnPropertyChanged("AssessmentDate");
                    }
                }
            }

            /// <summary>
            /// Dan vpisa spremembe v register
            /// </summary>
            [XmlElement(Order = 1)]
            [CaptionAttribute("Dan vpisa spremembe v register:", 0, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDate
            {
                get { return _registrationDate; }
                set
                {
                    // The register-entry date, stored independently of AssessmentDate, so either
                    // may be the later one.
                    if (OnPropertyChanging("RegistrationDate", _registrationDate, value))
                    {
                        _registrationDate = value;
                        OnPropertyChanged("RegistrationDate");
                    }
                }
            }

            /// <summary>
            /// Združitve/razdelitve/oddelitve
            /// </summary>
            [XmlElement(Order = 2)]
            [CaptionAttribute("Združitev/razdelitev/oddelitev", 0, Doc=true, ShortDoc=true)]
            public StatusChangeTypeEnum1 StatusChangeType1
            {
                get { return _statusChangeType1; }
                set
                {
                    // Kind of status change, with None as its default. It does not depend on
                    // IsStatusChange.
                    if (OnPropertyChanging("StatusChangeType1", _statusChangeType1, value))
                    {
                        _statusChangeType1 = value;
                        OnPropertyChanged("StatusChangeType1");
                    }
                }
            }

            /// <summary>
            /// Prenosna/prevzemna družba
            /// </summary>
            [XmlElement(Order = 3)]
            [CaptionAttribute("Prenosna/prevzemna družba", 0, Doc=true, ShortDoc=true)]
            public StatusChangeTypeEnum2 StatusChangeType2
            {
                get { return _statusChangeType2; }
                set
                {
                    // Whether the return is the transferring or the acquiring company's, with None
                    // as its default.
                    if (OnPropertyChanging("StatusChangeType2", _statusChangeType2, value))
                    {
                        _statusChangeType2 = value;
                        OnPropertyChanged("StatusChangeType2");
                    }
                }
            }

            /// <summary>
            /// Backing fields for the status-change details, null dates and None enums on creation.
            /// </summary>
            private DateTime? _assessmentDate;
            private DateTime? _registrationDate;
            private StatusChangeTypeEnum1 _statusChangeType1;
            private StatusChangeTypeEnum2 _statusChangeType2;
        }

        /// <summary>
        /// Davčni obračun v primeru prenehanja davčnega zavezanca
        /// </summary>
        [CaptionAttribute("Davčni obračun v primeru prenehanja davčnega zavezanca", 0, Doc=true, ShortDoc=true)]
        [XmlType(AnonymousType=true)]
        public class DissolvingCorporationData : BaseClass
        {
            /// <summary>
            /// Prenehanje po stečajnem postopku.
            /// </summary>
            [XmlElement(Order=0)]
            [CaptionAttribute("Prenehanje po stečajnem postopku (368. člen ZDavP-2):", 0, Doc=true, ShortDoc=true)]
            public BankruptcyEnum Bankruptcy
            {
                get { return _bankruptcy; }
                set
                {
                    // The bankruptcy stage, with None meaning not filled. It is stored
                    // independently of Liquidation.
                    if (OnPropertyChanging("Bankruptcy", _bankruptcy, value))
                    {
                        _bankruptcy = value;
                        OnPropertyChanged("Bankruptcy");
                    }
                }
            }

            /// <summary>
            /// Prenehanje po postopku likvidacije.
            /// </summary>
            [XmlElement(Order=1)]
            [CaptionAttribute("Prenehanje po postopku likvidacije (368.a člen ZDavP-2):", 0, Doc=true, ShortDoc=true)]
            public LiquidationEnum Liquidation
            {
                get { return _liquidation; }
                set
                {
                    // The liquidation stage, also None by default. Nothing stops both a bankruptcy
                    // stage and a liquidation stage from being set at once.
                    if (OnPropertyChanging("Liquidation", _liquidation, value))
                    {
                        _liquidation = value;
                        OnPropertyChanged("Liquidation");
                    }
                }
            }

            /// <summary>
            /// Skrajšani postopek.
            /// </summary>
            [XmlElement(Order=2)]
            [CaptionAttribute("Davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-2)", 0, Doc=true, ShortDoc=true)]
            public bool ReductionProcess
            {
                get { return _reductionProcess; }
                set
                {
                    // The shortened-procedure flag, kept apart from the bankruptcy and liquidation
                    // enums.
                    if (OnPropertyChanging("ReductionProcess", _reductionProcess, value))
                    {
                        _reductionProcess = value;
                        OnPropertyChanged("ReductionProcess");
                    }
                }
            }

            /// <summary>
            /// Drugi postopki prenehanja.
            /// </summary>
            [XmlElement(Order=3)]
            [CaptionAttribute("Davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v primerih statusnih sprememb iz 361. do 366. člena ZDavP-2)", 0, Doc=true, ShortDoc=true)]
            public bool OtherTermination
            {
                get { return _otherTermination; }
                set
                {
                    // Marks the other termination procedures named in its caption, which excludes
                    // the status changes covered by StatusChangeData.
                    if (OnPropertyChanging("OtherTermination", _otherTermination, value))
                    {
                        _otherTermination = value;
                        OnPropertyChanged("OtherTermination");
                    }
                }
            }

            /// <summary>
            /// Backing fields for the cessation details, with enums at None and flags false on a
            /// new object.
            /// </summary>
            private BankruptcyEnum _bankruptcy;
            private LiquidationEnum _liquidation;
            private bool _reductionProcess;
            private bool _otherTermination;
        }

        /// <summary>
        /// Redni davčni obračun.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum AssessmentOfTaxRegularEnum
        {
            /// <summary>
            /// Ni redni davčni obračun.
            /// </summary>
            [CaptionAttribute("ni redni davčni obračun", 0, Doc=true, ShortDoc=true)]
            None,

            /// <summary>
            /// Redni davčni obračun za koledarsko leto.
            /// </summary>
            [CaptionAttribute("za koledarsko leto", 0, Doc=true, ShortDoc=true)]
            RegularYear,

            /// <summary>
            /// Redni davčni obračun za poslovno leto, ki je različno od koledarskega leta.
            /// </summary>
            [CaptionAttribute("za poslovno leto, ki je različno od koledarskega leta", 0, Doc=true, ShortDoc=true)]
            FiskalYear,

            /// <summary>
            /// Redni davčni obračun za prehodno obdobje.
            /// </summary>
            [CaptionAttribute("za prehodno obdobje", 0, Doc=true, ShortDoc=true)]
            TransitionPeriod
        }

        /// <summary>
        /// Stečaj.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum BankruptcyEnum
        {
            /// <summary>
            /// Ni izpolnjeno.
            /// </summary>
            [CaptionAttribute("ni izpolnjeno", 0, Doc=true, ShortDoc=true)]
            None,

            /// <summary>
            /// Spredaj.
            /// </summary>
            [CaptionAttribute("davčni obračun na dan pred začetkom stečajnega postopka", 0, Doc=true)]
            [CaptionAttribute("Pred stečajnim postopkom", 1, ShortDoc=true)]
            Before,

            /// <summary>
            /// V času.
            /// </summary>
            [CaptionAttribute("davčni obračun v času stečajnega postopka", 0, Doc=true)]
            [CaptionAttribute("Med stečajnim postopkom", 1, ShortDoc=true)]
            During,

            /// <summary>
            /// Zad.
            /// </summary>
            [CaptionAttribute("končni davčni obračun ob koncu stečajnega postopka", 0, Doc=true)]
            [CaptionAttribute("Po stečajnem postopku", 1, ShortDoc=true)]
            After
        }

        /// <summary>
        /// Likvidacija.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum LiquidationEnum
        {
            /// <summary>
            /// Ni izpolnjeno.
            /// </summary>
            [CaptionAttribute("ni izpolnjeno", 0, Doc=true, ShortDoc=true)]
            None,

            /// <summary>
            /// Spredaj.
            /// </summary>
            [CaptionAttribute("davčni obračun na dan pred začetkom likvidacije", 0, Doc=true)]
            [CaptionAttribute("Pred likvidacijo", 1, ShortDoc=true)]
            Before,

            /// <summary>
            /// V času.
            /// </summary>
            [CaptionAttribute("davčni obračun v času likvidacijskega postopka", 0, Doc=true)]
            [CaptionAttribute("Med likvidacijo", 1, ShortDoc=true)]
            During,

            /// <summary>
            /// Zad.
            /// </summary>
            [CaptionAttribute("končni davčni obračun ob zaključku likvidacije", 0, Doc=true)]
            [CaptionAttribute("Po likvidaciji", 1, ShortDoc=true)]
            After
        }

        #endregion


        #region  Vračilo preveč plačane akontacije

        /// <summary>
        /// Vračilo preveč plačane akontacije.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum ReturnOfAdvancePaymentTypeEnum
        {
            /// <summary>
            /// Ni določeno.
            /// </summary>
            [CaptionAttribute("Nedoločeno", 0, Doc=true)]
            None,

            /// <summary>
            /// Zahtevam vračilo.
            /// </summary>
            [CaptionAttribute("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc=true)]
            Return,

            /// <summary>
            /// Štejem v plačilo.
            /// </summary>
            [CaptionAttribute("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc=true)]
            Compensation
        }

        #endregion


        #region  Statusne spremembe

        /// <summary>
        /// Združitve/razdelitve/oddelitve.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum StatusChangeTypeEnum1
        {
            /// <summary>
            /// Ni izpolnjeno.
            /// </summary>
            [CaptionAttribute("ni izpolnjeno", 0, Doc=true)]
            None,

            /// <summary>
            /// Davčni obračun pri združitvah.
            /// </summary>
            [CaptionAttribute("davčni obračun pri združitvah (361. in 362. člen ZDavP-2)", 0, Doc=true)]
            [CaptionAttribute("Združitev", 1, ShortDoc=true)]
            Join,

            /// <summary>
            /// Davčni obračun pri razdelitvah.
            /// </summary>
            [CaptionAttribute("davčni obračun pri razdelitvah (361. in 362. člen ZDavP-2)", 0, Doc=true)]
            [CaptionAttribute("Razdelitev", 1, ShortDoc=true)]
            Divide,

            /// <summary>
            /// Davčni obračun pri oddelitvah.
            /// </summary>
            [CaptionAttribute("davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)", 0, Doc=true)]
            [CaptionAttribute("Oddelitev", 1, ShortDoc=true)]
            SpinOff
        }

        /// <summary>
        /// Prenosna/prevzemna družba
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum StatusChangeTypeEnum2
        {
            /// <summary>
            /// Ni izpolnjeno.
            /// </summary>
            [CaptionAttribute("ni izpolnjeno", 0, Doc=true)]
            None,

            /// <summary>
            /// Davčni obračun prenosne družbe.
            /// </summary>
            [CaptionAttribute("davčni obračun prevzete (prenosne) družbe", 0, Doc=true)]
            [CaptionAttribute("Prenosna", 1, ShortDoc=true)]
            Transmission,

            /// <summary>
            /// Davčni obračun prevzemne družbe.
            /// </summary>
            [CaptionAttribute("davčni obračun prevzemne družbe", 0, Doc=true)]
            [CaptionAttribute("Prevzemna", 1, ShortDoc=true)]
            Acquiring
        }

        #endregion


        #region  Vrsta zavezanca

        /// <summary>
        /// Davčni obračun v skladu z 61. členom ZDDPO-2.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum Tax61ArticleEnum
        {
            /// <summary>
            /// Ni davčni obračun v skladu z 61. členom ZDDPO-2.
            /// </summary>
            [CaptionAttribute("Davčni obračun NI v skladu z 61. členom ZDDPO-2", 0, Doc=true, ShortDoc=true)]
            None,
            
            /// <summary>
            /// Obračun investicijskega sklada (prvi odstavek 61. člena).
            /// </summary>
            [CaptionAttribute("Obračun investicijskega sklada (prvi odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
            InvestmenetFund,
            
            /// <summary>
            /// Obračun pokojninskega sklada (drugi odstavek 61. člena).
            /// </summary>
            [CaptionAttribute("Obračun pokojninskega sklada (drugi odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
            PensionFund,
            
            /// <summary>
            /// Obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člena).
            /// </summary>
            [CaptionAttribute("Obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
            InsuranceBenefitsScheme,
            
            /// <summary>
            /// Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena).
            /// </summary>
            [CaptionAttribute("Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)", 0, Doc=true, ShortDoc=true)]
            RiskCapital
        }

        /// <summary>
        /// Zavezanec po Zakonu o davku na tonažo.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum TonnageTaxEnum
        {
            /// <summary>
            /// Ni zavezanec po Zakonu o davku na tonažo.
            /// </summary>
            [CaptionAttribute("Ni zavezanec po Zakonu o davku na tonažo", 0, Doc=true, ShortDoc=true)]
            None,

            /// <summary>
            /// Davčni obračun za dejavnosti obdavčene po ZDDPO-2.
            /// </summary>
            [CaptionAttribute("Davčni obračun za dejavnosti obdavčene po ZDDPO-2", 0, Doc=true, ShortDoc=true)]
            TonnageZDDPO,

            /// <summary>
            /// Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo.
            /// </summary>
            [CaptionAttribute("Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo", 0, Doc=true, ShortDoc=true)]
            TonnageZDT
        }

        #endregion
    }

    #endregion
}
