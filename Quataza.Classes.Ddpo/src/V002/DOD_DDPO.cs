/*
 * Models the annual corporate income tax return as one bindable object: the period dates, the
 * taxpayer's yes/no answers, the economic-zone and group-taxation blocks, the numbered amount
 * lines with two rate percentages, and sixteen enclosed attachments from 3a to 17, each paired
 * with an enclosure flag. Every scalar setter follows one path: amounts go through RoundUp first,
 * then OnPropertyChanging decides whether the field is assigned and OnPropertyChanged is raised.
 * Attributes carry the form layout, with Caption for labels, Format for type and limits, and
 * XmlElement Order for the serialized sequence. The nested classes hold the taxpayer extension and
 * group-taxation details, and two enums hold the group mode and the refund choice.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V002
{
    /// <summary>
    /// Data model of the annual corporate income tax return. It holds the numbered lines of the
    /// calculation as they are entered, and it does not compute them. The formulas quoted in the
    /// line captions, such as "1 – 2 + 3", are not enforced here, so every total and every subtotal
    /// must be kept consistent by the code that fills the object.
    /// </summary>
    [Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    [Caption("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]
    public class DOD_DDPO: MainDocumentBaseClass
    {
        /// <summary>
        /// Nullable fields let an unset value stay distinct from one that was entered. A null
        /// period or amount means the field was left blank, which is not the same as zero.
        /// </summary>
        private DateTime? _periodStart;
        /// <summary>
        /// Holds the end of the tax period. No check in this class requires it to fall on or after
        /// _periodStart.
        /// </summary>
        private DateTime? _periodEnd;
        /// <summary>
        /// Created up front so that TaxSubjectExt is never null on a new object. A setter call or
        /// deserialization can still replace it.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        /// <summary>
        /// The taxpayer answers are plain bools, so a new return starts with each of them false and
        /// none can be left as a separate "not answered" state the way a nullable amount can.
        /// </summary>
        private bool _forNotResident;
        private bool _isTax9Article;
        private bool _isTax61Article;
        private bool _isTax16Article;
        private bool _isTax17Article;
        private bool _isTax17Article6Item;
        private bool _loan16Article;
        private bool _loan17Article;
        private bool _isTaxPayerUserOfEconomicZone;
        /// <summary>
        /// The four economic-zone details are kept whatever _isTaxPayerUserOfEconomicZone holds.
        /// Clearing the flag does not empty them, so the caller decides whether they are still
        /// filled.
        /// </summary>
        private string _economicZoneProvisionNumber;
        private DateTime? _economicZoneProvisionDate;
        private string _economicZoneTaxOffice;
        /// <summary>
        /// Starts null. An entered 0 is a different state from no entry, which matters because 0 is
        /// inside the range allowed by the Format attribute.
        /// </summary>
        private int? _economicZoneNo;
        /// <summary>
        /// An enum field starts at 0, which is AssessmentOfTaxTypeEnum.None, so a new return is set
        /// to individual assessment until a group mode is chosen.
        /// </summary>
        private AssessmentOfTaxTypeEnum _assessmentOfTaxType;
        /// <summary>
        /// Created up front, like TaxSubjectExt, so that the group-taxation block can be bound even
        /// when AssessmentOfTaxType is None.
        /// </summary>
        private AssessmentOfTaxData _assessmentOfTax = new AssessmentOfTaxData();
        /// <summary>
        /// The amount fields are declared in roughly form order, but not strictly (_e430 comes
        /// before _e420, _e570 before _e515). XmlElement(Order) on each property fixes the
        /// serialized sequence, and field order does not affect it.
        /// </summary>
        private decimal? _e10;
        private decimal? _e20;
        private decimal? _e30;
        private decimal? _e40;
        private decimal? _e50;
        private decimal? _e60;
        private decimal? _e70;
        private decimal? _e75;
        private decimal? _e85;
        private decimal? _e90;
        private decimal? _e95;
        private decimal? _e105;
        private decimal? _e110;
        private decimal? _e115;
        private decimal? _e120;
        private decimal? _e130;
        private decimal? _e140;
        private decimal? _e150;
        private decimal? _e155;
        private decimal? _e157;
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
        private decimal? _e560;
        private decimal? _e540;
        private decimal? _e565;
        private decimal? _e567;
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
        private decimal? _e650;
        private decimal? _e660;
        private decimal? _e670;
        private decimal? _e680;
        private decimal? _e690;
        private decimal? _e700;
        private decimal? _e710;
        private decimal? _e720;
        private decimal? _e730;
        private decimal? _e740;
        private decimal? _e750;
        private decimal? _e760;
        private decimal? _e743;
        private decimal? _e746;
        private decimal? _e753;
        private decimal? _e756;
        private decimal? _e763;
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
        private decimal? _e940;
        private decimal? _e950;
        /// <summary>
        /// Line 17 tax rate, which starts at 25 percent. A new return already carries this rate
        /// until it is overwritten. A deserialized document without the element keeps the 25 as
        /// well, because XmlSerializer leaves unmatched members at their initialized value.
        /// </summary>
        private decimal? _e950Per = 25M;
        /// <summary>
        /// _e960 to _e1030 have no initializer, so every line from 18 to 25 starts as null on a new
        /// return.
        /// </summary>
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
        /// Rate for the advance payment on line 26. It also starts at 25 percent, and the same
        /// deserialization rule applies as for _e950Per.
        /// </summary>
        private decimal? _e1040Per = 25M;
        /// <summary>
        /// _e1050 and _e1060 start null. Nothing in this class recalculates them when _e1040 or
        /// _e1040Per changes.
        /// </summary>
        private decimal? _e1050;
        private decimal? _e1060;
        private bool _enclosedAttDradetro;
        /// <summary>
        /// Typed as object because the embedded balance-sheet document has no fixed type in this
        /// model. It starts as null, unlike the numbered attachments, which are all created up
        /// front.
        /// </summary>
        private object _attDradetro;
        /// <summary>
        /// The statement and its date start as false and null and are set independently, so ticking
        /// the statement does not fill the date.
        /// </summary>
        private bool _statementSendToDradetro;
        private DateTime? _submitedToDRADETROOnDate;
        private bool _enclosedAtt03a;
        /// <summary>
        /// Each attachment has a bool flag that says whether it is enclosed, plus a data object
        /// that always exists. The flag, not the presence of data, records enclosure.
        /// </summary>
        private Att03a _att03a = new Att03a();
        /// <summary>
        /// Sixteen flag and data pairs run from 3a to 17 in form order, each with its data object
        /// created when the document is created and with each flag starting false.
        /// </summary>
        private bool _enclosedAtt04;
        private Att04 _att04 = new Att04();
        private bool _enclosedAtt05;
        private Att05 _att05 = new Att05();
        private bool _enclosedAtt06;
        private Att06 _att06 = new Att06();
        private bool _enclosedAtt07a;
        private Att07a _att07a = new Att07a();
        private bool _enclosedAtt07b;
        private Att07b _att07b = new Att07b();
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
        /// <summary>
        /// Declared last, in step with ReturnOfAdvancePaymentType, which has Order 177, the highest
        /// Order in the class.
        /// </summary>
        private ReturnOfAdvancePaymentTypeEnum _returnOfAdvancePaymentType;


        /// <summary>
        /// XmlSerializer requires Order on every serialized member of a type once any member uses
        /// it. Any new property here needs its own unique Order, or serialization of the whole type
        /// fails. CobolId has XmlIgnore, so it is exempt.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Za obdobje od", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart
        {
            // Returns null until a date is assigned. The Required flag in Format does not stop a
            // null from being stored here.
            get { return _periodStart; }
            set
            {
                // The assignment and the change notification happen only when OnPropertyChanging
                // returns true. When it returns false, the old value stays and no
                // OnPropertyChanged is raised. All notifying setters in this file follow this
                // pattern.
                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// Order 1 keeps the end date directly after the start date in the XML, matching the
        /// printed pair of captions "Za obdobje od" and "do".
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("do", 0)]
        [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodEnd
        {
            get { return _periodEnd; }
            set
            {
                // The value is stored as given, including any time of day. DateWithoutTime only
                // describes the field, and the setter does not strip the time.
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Marked Required in its Format attribute. The Required flag is metadata only and is not
        /// checked in the setter.
        /// </summary>
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Object, Required = true)]
        public TaxSubjectExtData TaxSubjectExt
        {
            // Returns the object created with the document unless it has been replaced. A null
            // assigned through the setter is stored and then returned as null.
            get { return _taxSubjectExt; }
            set
            {
                // Only a replacement of the whole object is announced as "TaxSubjectExt". Edits to
                // the activity codes raise their notifications on the nested object, not on this
                // document.
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
                {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }

        [XmlElement(Order = 3)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [Caption("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        public bool ForNotResident
        {
            // ForNotResident through Loan17Article are independent answers at orders 3 to 10.
            // Setting one never changes another or any amount line.
            get { return _forNotResident; }
            set
            {
                // OnPropertyChanging is called on every assignment, even when value equals the
                // stored flag. How equal values are treated is decided inside that call, not here.
                if (OnPropertyChanging("ForNotResident", _forNotResident, value))
                {
                    _forNotResident = value;
                    OnPropertyChanged("ForNotResident");
                }
            }
        }

        [XmlElement(Order = 4)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0)]
        [Caption("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]
        public bool IsTax9Article
        {
            // IsTax9Article is stored on its own and does not change any amount or other flag.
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

        [XmlElement(Order = 5)]
        [Caption("Davčni obračun zavezanca iz 61. člena ZDDPO-2:", 0)]
        [Caption("Dav. ob. iz 61. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca iz 61. člena ZDDPO-2", 2, Doc = true)]
        public bool IsTax61Article
        {
            // Nothing here makes IsTax61Article exclude IsTax9Article, so both can be true
            // together.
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

        [XmlElement(Order = 6)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 16. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 16. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]
        public bool IsTax16Article
        {
            // The article 16 lines of the form are 3.1 and 3.3 on the revenue side and 6.2 and 6.4
            // on the expense side. This flag neither fills nor clears them.
            get { return _isTax16Article; }
            set
            {
                if (OnPropertyChanging("IsTax16Article", _isTax16Article, value))
                {
                    _isTax16Article = value;
                    OnPropertyChanged("IsTax16Article");
                }
            }
        }

        [XmlElement(Order = 7)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 17. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]
        public bool IsTax17Article
        {
            get { return _isTax17Article; }
            set
            {
                if (OnPropertyChanging("IsTax17Article", _isTax17Article, value))
                {
                    _isTax17Article = value;
                    OnPropertyChanged("IsTax17Article");
                }
            }
        }

        [XmlElement(Order = 8)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        public bool IsTax17Article6Item
        {
            // Stored apart from IsTax17Article, so it can be true while IsTax17Article is false.
            // No rule linking the two is applied in this class.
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

        [XmlElement(Order = 9)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0)]
        [Caption("Posoj. po 16. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]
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

        [XmlElement(Order = 10)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Posoj. po. 17. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        public bool Loan17Article
        {
            // Serialized at Order 10, the last of the related-party answers before the
            // economic-zone block. The matching interest lines are 3.4 and 6.5.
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
        /// The short-document caption is empty, so this flag shows no short label. The
        /// economic-zone decision number, date, tax office and EconomicZoneNo that follow belong to
        /// it.
        /// </summary>
        [XmlElement(Order = 11)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [Caption("", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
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

        [XmlElement(Order = 12)]
        [Caption(" - številka", 0)]
        [Caption("Št. odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Št. odločbe za ekonomsko cono.", 2, Doc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 30)]
        public string EconomicZoneProvisionNumber
        {
            // Up to 30 characters by Format metadata, the same limit as
            // AssessmentOfTaxData.ProvisionNumber. The setter stores longer text unchanged.
            get { return _economicZoneProvisionNumber; }
            set
            {
                if (OnPropertyChanging("EconomicZoneProvisionNumber", _economicZoneProvisionNumber, value))
                {
                    _economicZoneProvisionNumber = value;
                    OnPropertyChanged("EconomicZoneProvisionNumber");
                }
            }
        }

        [XmlElement(Order = 13)]
        [Caption("in datum izdaje odločbe", 0)]
        [Caption("Datum odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Datum odločbe za ekonomsko cono.", 2, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? EconomicZoneProvisionDate
        {
            // Null when no decision date is given. The date is not compared with PeriodStart or
            // PeriodEnd.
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
        /// The Format attribute fixes this at exactly two characters (MinChars and MaxChars are
        /// both 2). The setter itself accepts any string.
        /// </summary>
        [XmlElement(Order = 14)]
        [Caption(", davčni urad", 0, ShortDoc = true)]
        [Caption("Davčni urad za ek. cono.", 1, ShortDoc = true)]
        [Caption("Davčni urad za ekonomsko cono.", 2, Doc = true)]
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
        /// The Format attribute limits this to 0 through 3 inclusive. Null means no value was
        /// entered, and the setter does not check the range.
        /// </summary>
        [XmlElement(Order = 15)]
        [Caption(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [Caption("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        [Caption("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal, MinInclusiveValue = 0, MaxInclusiveValue = 3)]
        public int? EconomicZoneNo
        {
            // The range 0 to 3 is metadata. A value of 5 is stored and returned as 5.
            get { return _economicZoneNo; }
            set
            {
                // Being int?, the value does not go through RoundUp the way the decimal amounts
                // do, so it is compared and stored exactly as passed in.
                if (OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value))
                {
                    _economicZoneNo = value;
                    OnPropertyChanged("EconomicZoneNo");
                }
            }
        }

        /// <summary>
        /// Selects the group-taxation mode. None (0) means individual assessment. The
        /// AssessmentOfTax details are only meaningful for Group63To67 or Group200.
        /// </summary>
        [XmlElement(Order = 16)]
        [Caption("Obdavčenje v skupini (izpolnite, če ugotavljate davčno obveznost v skupini do poteka dobe, v skladu z 89. členom ZDDPO-2):", 0)]
        [Caption("Obdavčenje v skupini.", 1, ShortDoc = true)]
        [Caption("Obdavčenje v skupini (izpolnite, če ugotavljate davčno obveznost v skupini do poteka dobe, v skladu z 89. členom ZDDPO-2)", 2, Doc = true)]
        public AssessmentOfTaxTypeEnum AssessmentOfTaxType
        {
            // Switching the mode does not reset AssessmentOfTax. Details entered under Group63To67
            // remain in place if the mode goes back to None or over to Group200.
            get { return _assessmentOfTaxType; }
            set
            {
                if (OnPropertyChanging("AssessmentOfTaxType", _assessmentOfTaxType, value))
                {
                    _assessmentOfTaxType = value;
                    OnPropertyChanged("AssessmentOfTaxType");
                }
            }
        }

        [XmlElement(Order = 17)]
        [Caption("Dodatni podatki za skupinsko po 63. do 67. čl. ZDDPO-1 / skupinsko po 200. čl. ZDavP ugotavljanje davka", 0, Doc = true)]
        public AssessmentOfTaxData AssessmentOfTax
        {
            // Returns the details object created with the document. Its fields stay empty until
            // set, whichever mode AssessmentOfTaxType holds.
            get { return _assessmentOfTax; }
            set
            {
                // A replacement is announced as "AssessmentOfTax". A null is accepted and stored,
                // after which the getter returns null instead of the empty details object.
                if (OnPropertyChanging("AssessmentOfTax", _assessmentOfTax, value))
                {
                    _assessmentOfTax = value;
                    OnPropertyChanged("AssessmentOfTax");
                }
            }
        }

        /// <summary>
        /// Line 1, the revenue reported under accounting rules. The model holds no link between a
        /// line and its breakdown lines (2.1 to 2.11 and so on), so sums must be recomputed by the
        /// caller after any change.
        /// </summary>
        [XmlElement(Order = 18)]
        [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        [Caption("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true)]
        [Caption("Zap.št.", 3)]
        [Caption("Postavka", 4)]
        [Caption("Znesek", 5)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            get { return _e10; }
            set
            {
                // Every amount setter passes the incoming value through RoundUp under the
                // property's name before the change check. OnPropertyChanging therefore compares
                // and stores the rounded value, and setting an amount that rounds to the current
                // one can be reported as no change.
                value = RoundUp(value, "E10");
                // The literal "E10" appears in the RoundUp call, in OnPropertyChanging and in
                // OnPropertyChanged. A renamed property needs all three changed, or its
                // notifications keep announcing the old name.
                if (OnPropertyChanging("E10", _e10, value))
                {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

        [XmlElement(Order = 19)]
        [Caption("1.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20
        {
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
        /// Line 2 is the reduction of revenue, whose caption defines it as the sum of lines 2.1
        /// through 2.11 (E40 through E115).
        /// </summary>
        [XmlElement(Order = 20)]
        [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.11)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30
        {
            // Holds whatever total is set. With 2.1 = 100, 2.5 = 40 and the other nine sub-lines
            // empty, a consistent E30 is 140.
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

        [XmlElement(Order = 21)]
        [Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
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

        [XmlElement(Order = 22)]
        [Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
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

        [XmlElement(Order = 23)]
        [Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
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

        [XmlElement(Order = 24)]
        [Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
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

        [XmlElement(Order = 25)]
        [Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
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

        [XmlElement(Order = 26)]
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev", 1, Doc = true)]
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

        [XmlElement(Order = 27)]
        [Caption("2.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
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

        [XmlElement(Order = 28)]
        [Caption("2.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz odpisa dolgov v postopku prisilne poravnave", 1, Doc = true)]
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

        [XmlElement(Order = 29)]
        [Caption("2.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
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

        [XmlElement(Order = 30)]
        [Caption("2.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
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

        [XmlElement(Order = 31)]
        [Caption("2.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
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
        /// Line 3 is the increase of revenue, the sum of lines 3.1 through 3.5 (E130 through E157).
        /// </summary>
        [XmlElement(Order = 32)]
        [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.5)", 1, Doc = true)]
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

        [XmlElement(Order = 33)]
        [Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. čl.", 1, Doc = true)]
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

        [XmlElement(Order = 34)]
        [Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. čl. ", 1, Doc = true)]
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

        [XmlElement(Order = 35)]
        [Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. čl. ", 1, Doc = true)]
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

        [XmlElement(Order = 36)]
        [Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. čl. ", 1, Doc = true)]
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

        [XmlElement(Order = 37)]
        [Caption("3.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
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
        /// Line 4 = line 1 − line 2 + line 3. For example, E10 = 1000, E30 = 200 and E120 = 50 give
        /// E170 = 850.
        /// </summary>
        [XmlElement(Order = 38)]
        [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E170
        {
            // When E10, E30 or E120 is null, the formula has no defined value in this class, and
            // the caller decides how blank lines count when filling E170.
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

        [XmlElement(Order = 39)]
        [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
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
        /// Line 6 is the reduction of expenses, the sum of lines 6.1 through 6.36. The E-numbers in
        /// this range are not ascending in form order: E570 sits at 6.29 between E510 and E515, and
        /// E560 sits at 6.33 before E540.
        /// </summary>
        [XmlElement(Order = 40)]
        [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.36) ", 1, Doc = true)]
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

        [XmlElement(Order = 41)]
        [Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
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

        [XmlElement(Order = 42)]
        [Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. čl. ", 1, Doc = true)]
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

        [XmlElement(Order = 43)]
        [Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. čl.", 1, Doc = true)]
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

        [XmlElement(Order = 44)]
        [Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. čl.", 1, Doc = true)]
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

        [XmlElement(Order = 45)]
        [Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. čl.", 1, Doc = true)]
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

        [XmlElement(Order = 46)]
        [Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v znesku 50 % oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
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

        [XmlElement(Order = 47)]
        [Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. čl. ne priznajo", 1, Doc = true)]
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

        [XmlElement(Order = 48)]
        [Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. čl. ne priznajo ", 1, Doc = true)]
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

        [XmlElement(Order = 49)]
        [Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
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

        [XmlElement(Order = 50)]
        [Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 % začetno izkazane vrednosti ", 1, Doc = true)]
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

        [XmlElement(Order = 51)]
        [Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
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

        [XmlElement(Order = 52)]
        [Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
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

        [XmlElement(Order = 53)]
        [Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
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
        /// Line 6.14 is a subtotal of 6.14.1 and 6.14.2 (E340 + E350). It is itself one of the
        /// addends of line 6 (E190), so adding E340 and E350 into line 6 again would double count
        /// them.
        /// </summary>
        [XmlElement(Order = 54)]
        [Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E330
        {
            // Holds the 6.14 subtotal as set. E340 = 80 and E350 = 20 make a consistent E330 of
            // 100.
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

        [XmlElement(Order = 55)]
        [Caption("6.14.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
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

        [XmlElement(Order = 56)]
        [Caption("6.14.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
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

        [XmlElement(Order = 57)]
        [Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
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

        [XmlElement(Order = 58)]
        [Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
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

        [XmlElement(Order = 59)]
        [Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za davke ", 1, Doc = true)]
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

        [XmlElement(Order = 60)]
        [Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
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

        [XmlElement(Order = 61)]
        [Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. čl.", 1, Doc = true)]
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
        /// The numbers are swapped at this point: E430 is line 6.20 and E420 is line 6.21. Both
        /// Order and caption follow the form, not the E-number.
        /// </summary>
        [XmlElement(Order = 62)]
        [Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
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

        [XmlElement(Order = 63)]
        [Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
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

        [XmlElement(Order = 64)]
        [Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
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

        [XmlElement(Order = 65)]
        [Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. čl.", 1, Doc = true)]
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

        [XmlElement(Order = 66)]
        [Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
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

        [XmlElement(Order = 67)]
        [Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora", 1, Doc = true)]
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

        [XmlElement(Order = 68)]
        [Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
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

        [XmlElement(Order = 69)]
        [Caption("6.27", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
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

        [XmlElement(Order = 70)]
        [Caption("6.28", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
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

        [XmlElement(Order = 71)]
        [Caption("6.29", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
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

        [XmlElement(Order = 72)]
        [Caption("6.30", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  ", 1, Doc = true)]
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

        [XmlElement(Order = 73)]
        [Caption("6.31", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borzno posredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev", 1, Doc = true)]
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

        [XmlElement(Order = 74)]
        [Caption("6.32", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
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

        [XmlElement(Order = 75)]
        [Caption("6.33", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo, ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. s pogodbo o zaposlitvi", 1, Doc = true)]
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

        [XmlElement(Order = 76)]
        [Caption("6.34", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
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

        [XmlElement(Order = 77)]
        [Caption("6.35", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgubo iz odsvojitve lastniških deležev v družbi tveganega kapitala", 1, Doc = true)]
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

        [XmlElement(Order = 78)]
        [Caption("6.36", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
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
        /// Line 7 is the increase of expenses, the sum of lines 7.1 through 7.9. E630 (7.6) comes
        /// before E620 (7.7) in form order.
        /// </summary>
        [XmlElement(Order = 79)]
        [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.9) ", 1, Doc = true)]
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

        [XmlElement(Order = 80)]
        [Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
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

        [XmlElement(Order = 81)]
        [Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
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

        [XmlElement(Order = 82)]
        [Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani ", 1, Doc = true)]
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

        [XmlElement(Order = 83)]
        [Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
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

        [XmlElement(Order = 84)]
        [Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan", 1, Doc = true)]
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

        [XmlElement(Order = 85)]
        [Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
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

        [XmlElement(Order = 86)]
        [Caption("7.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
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

        [XmlElement(Order = 87)]
        [Caption("7.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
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

        [XmlElement(Order = 88)]
        [Caption("7.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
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
        /// Line 8 = line 5 − line 6 + line 7. For example, E180 = 700, E190 = 100 and E580 = 20
        /// give E650 = 620.
        /// </summary>
        [XmlElement(Order = 89)]
        [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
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

        /// <summary>
        /// Line 9 = line 4 − line 8. Line 10 holds the same difference the other way round (8 − 4).
        /// For example, E170 = 850 and E650 = 620 give E660 = 230 and E670 = −230. The model does
        /// not decide which of the two is filled.
        /// </summary>
        [XmlElement(Order = 90)]
        [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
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

        [XmlElement(Order = 91)]
        [Caption("10.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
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

        /// <summary>
        /// Line 11 is a signed subtotal: 11.1 − 11.2 + 11.3 − 11.4 + 11.5. It is not a plain sum of
        /// its sub-lines.
        /// </summary>
        [XmlElement(Order = 92)]
        [Caption("11.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E680
        {
            // Holds the signed total as set. With 11.1 = 100, 11.2 = 30, 11.3 = 20, 11.4 = 10 and
            // 11.5 = 5, E680 = 100 − 30 + 20 − 10 + 5 = 85.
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

        [XmlElement(Order = 93)]
        [Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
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

        [XmlElement(Order = 94)]
        [Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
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

        [XmlElement(Order = 95)]
        [Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc = true)]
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

        [XmlElement(Order = 96)]
        [Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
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

        [XmlElement(Order = 97)]
        [Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo  ", 1, Doc = true)]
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
        /// Line 12 is the sum of lines 12.1 through 12.7. The E-numbers here also run out of order
        /// (E750, E760, E743, E746, E753, E756, E763).
        /// </summary>
        [XmlElement(Order = 98)]
        [Caption("12.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove (vsota 12.1 do 12.7)", 1, Doc = true)]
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

        [XmlElement(Order = 99)]
        [Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS ali zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu ", 1, Doc = true)]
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

        [XmlElement(Order = 100)]
        [Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc = true)]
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

        [XmlElement(Order = 101)]
        [Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 % izvzetih dohodkov", 1, Doc = true)]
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

        [XmlElement(Order = 102)]
        [Caption("12.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 % izvzetih dohodkov", 1, Doc = true)]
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

        [XmlElement(Order = 103)]
        [Caption("12.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc = true)]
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

        [XmlElement(Order = 104)]
        [Caption("12.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v 2 letih po spremembi lastništva", 1, Doc = true)]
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

        [XmlElement(Order = 105)]
        [Caption("12.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. čl. ZDDPO-2", 1, Doc = true)]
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
        /// Line 13 is the tax base, either (9 + 11 + 12) or (11 + 12 − 10) when positive. Line 14
        /// takes (11 + 12 − 10) when it is negative. For example, E670 = 300, E680 = 50 and E740 =
        /// 100 give −150, which goes into line 14, and line 13 stays empty.
        /// </summary>
        [XmlElement(Order = 106)]
        [Caption("13.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E780
        {
            // In the profit branch, E660 = 230, E680 = 85 and E740 = 50 give E780 = 230 + 85 + 50
            // = 365.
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

        [XmlElement(Order = 107)]
        [Caption("14.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA IZGUBA (11 + 12 – 10), če < 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E790
        {
            // E790 and E780 come from the same sums, and only one fits a given sign, yet each is
            // stored on its own.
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
        /// Line 15 is the sum of lines 15.1 through 15.17, capped by the caption at the line 13 tax
        /// base. For example, a base of 500 and reliefs totalling 650 give E800 = 500. The cap is
        /// not applied in this class.
        /// </summary>
        [XmlElement(Order = 108)]
        [Caption("15.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.17, vendar največ do višine davčne osnove iz zap. št. 13) ", 1, Doc = true)]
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

        [XmlElement(Order = 109)]
        [Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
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

        [XmlElement(Order = 110)]
        [Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine, pri prehodu na nov način računovodenja", 1, Doc = true)]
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

        [XmlElement(Order = 111)]
        [Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Pokrivanje izgube ", 1, Doc = true)]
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

        [XmlElement(Order = 112)]
        [Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo in v neopredmetena dolgoročna sredstva po 1. odst. 49. čl. ZDDPO-1", 1, Doc = true)]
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

        [XmlElement(Order = 113)]
        [Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo za raziskave in razvoj po 2. odst. 49. čl. ZDDPO-1", 1, Doc = true)]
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

        [XmlElement(Order = 114)]
        [Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. čl. ", 1, Doc = true)]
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

        [XmlElement(Order = 115)]
        [Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku 1. odst. 55. čl.", 1, Doc = true)]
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

        [XmlElement(Order = 116)]
        [Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje pripravnikov in brezposelnih oseb po 1. odst. 50. čl. ZDDPO-1  ", 1, Doc = true)]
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

        [XmlElement(Order = 117)]
        [Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje doktorjev znanosti po 2. odst. 50. čl. ZDDPO-1", 1, Doc = true)]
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

        [XmlElement(Order = 118)]
        [Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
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

        [XmlElement(Order = 119)]
        [Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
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

        [XmlElement(Order = 120)]
        [Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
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

        [XmlElement(Order = 121)]
        [Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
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

        [XmlElement(Order = 122)]
        [Caption("15.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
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

        [XmlElement(Order = 123)]
        [Caption("15.15", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izplačila političnim strankam", 1, Doc = true)]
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

        [XmlElement(Order = 124)]
        [Caption("15.16", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva", 1, Doc = true)]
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

        [XmlElement(Order = 125)]
        [Caption("15.17", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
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
        /// Line 16 = line 13 − line 15. With the cap on line 15 it cannot go below zero.
        /// </summary>
        [XmlElement(Order = 126)]
        [Caption("16.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E940
        {
            // With E780 = 365 and E800 = 150, a consistent E940 is 215.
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
        /// Line 17 = line 16 × E950Per percent. For example, E940 = 1000 at the default 25 gives
        /// E950 = 250. The printed caption is split around the rate, which is shown between caption
        /// parts 3 and 4.
        /// </summary>
        [XmlElement(Order = 127)]
        [Caption("17.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        [Caption("DAVEK", 2, Doc = true)]
        [Caption("DAVEK (zap. št. 16 krat", 3)]
        [Caption("odstotkov)", 4)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E950
        {
            // This setter reads neither E940 nor E950Per, so changing the rate leaves E950 as it
            // was until the caller recalculates it.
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
        /// A percentage, not a fraction: 25 means 25 %, so divide by 100 when applying it. It is
        /// still passed through RoundUp like the amounts.
        /// </summary>
        [XmlElement(Order = 128)]
        [Caption("Stopnja za davek", 1, ShortDoc = true)]
        [Caption("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
        [Format(FormatTypeEnum.PositivePercent)]
        public decimal? E950Per
        {
            // Returns 25 on a new document. Assigning another rate does not recalculate E950.
            get { return _e950Per; }
            set
            {
                // Format marks it PositivePercent, but no sign check appears in this setter.
                value = RoundUp(value, "E950Per");
                if (OnPropertyChanging("E950Per", _e950Per, value))
                {
                    _e950Per = value;
                    OnPropertyChanged("E950Per");
                }
            }
        }

        [XmlElement(Order = 129)]
        [Caption("18.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Odbitek tujega davka", 1, Doc = true)]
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

        [XmlElement(Order = 130)]
        [Caption("19.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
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
        /// Line 20 = 17 − 18 ± 19. Line 19 (E970) is signed and can add to or subtract from the
        /// tax.
        /// </summary>
        [XmlElement(Order = 131)]
        [Caption("20.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E980
        {
            // With E950 = 250, E960 = 20 and E970 = 5, E980 = 250 − 20 + 5 = 235.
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

        [XmlElement(Order = 132)]
        [Caption("21.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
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

        [XmlElement(Order = 133)]
        [Caption("22.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Vplačane akontacije ", 1, Doc = true)]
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
        /// Lines 23 and 24 split one result, 20 − 21 − 22, by sign. For example, E980 = 250, E990 =
        /// 30 and E1000 = 300 give −80, which goes into line 24, while line 23 stays empty.
        /// </summary>
        [XmlElement(Order = 134)]
        [Caption("23.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1010
        {
            // With E980 = 235, E990 = 0 and E1000 = 100, the result 135 is positive, so it goes
            // into E1010 and E1020 stays empty.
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

        [XmlElement(Order = 135)]
        [Caption("24.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1020
        {
            // E1020 is the amount that ReturnOfAdvancePaymentType refers to when a refund or
            // set-off is chosen.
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

        [XmlElement(Order = 136)]
        [Caption("25.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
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
        /// Line 26 is the advance payment, line 25 × E1040Per percent. For example, E1030 = 1000 at
        /// 25 gives 250. Lines 27 and 28 hold the monthly and quarterly instalments of that amount.
        /// </summary>
        [XmlElement(Order = 137)]
        [Caption("26.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Akontacija", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1040
        {
            // Not recomputed when E1030 or E1040Per changes. The caller has to set it again after
            // either one.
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

        [XmlElement(Order = 138)]
        [Caption("Stopnja za akontacijo", 1, ShortDoc = true)]
        [Caption("Odstotki za izračun akontacije", 0, Doc = true)]
        [Format(FormatTypeEnum.PositivePercent)]
        public decimal? E1040Per
        {
            // Returns 25 on a new document. Like E950Per it is a percentage, so 25 means a quarter
            // of E1030.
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

        [XmlElement(Order = 139)]
        [Caption("27.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Mesečni obrok akontacije", 1, Doc = true)]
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

        [XmlElement(Order = 140)]
        [Caption("28.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Trimesečni obrok akontacije", 1, Doc = true)]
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

        [XmlElement(Order = 141)]
        [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttDradetro
        {
            // Set separately from AttDradetro, so the flag can be true while the data is still
            // null.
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
        /// Has no Caption for a short document and no Order conflict. Any type assigned here must
        /// still be serializable by XmlSerializer as an object member.
        /// </summary>
        [XmlElement(Order = 142)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        [Format(FormatTypeEnum.Object)]
        public object AttDradetro
        {
            // Starts null, so code reading it has to handle an absent value, unlike the numbered
            // attachments.
            get { return _attDradetro; }
            set
            {
                if (OnPropertyChanging("AttDradetro", _attDradetro, value))
                {
                    _attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }

        /// <summary>
        /// This statement and SubmitedToDRADETROOnDate belong together: the date records when the
        /// Attachment 3 data were filed elsewhere instead of being enclosed.
        /// </summary>
        [XmlElement(Order = 143)]
        [Caption("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi", 1)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc = true)]
        [Caption("Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 3)]
        public bool StatementSendToDradetro
        {
            // Ticking the statement does not fill SubmitedToDRADETROOnDate, and clearing it leaves
            // the date as it was.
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

        [XmlElement(Order = 144)]
        [Caption("Podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc = true)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 1)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? SubmitedToDRADETROOnDate
        {
            // Null until a filing date is set. It is not compared with the tax period.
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

        [XmlElement(Order = 145)]
        [Caption("Priložena priloga 3a", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
        public bool EnclosedAtt03a
        {
            // Clearing the flag keeps the Att03a data. Nothing in this class ties the flag to
            // whether that data is written out.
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
        /// The attachment properties assign directly and raise neither OnPropertyChanging nor
        /// OnPropertyChanged. Code that observes this object sees no notification when a whole
        /// attachment is replaced.
        /// </summary>
        [XmlElement(Order = 146)]
        public Att03a Att03a
        {
            // Returns the empty Att03a created with the document until it is replaced. Assigning
            // null leaves the getter returning null.
            get { return _att03a; }
            set
            {
                _att03a = value;
            }
        }

        [XmlElement(Order = 147)]
        [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
        public bool EnclosedAtt04
        {
            // The enclosure flags announce their changes through OnPropertyChanging and
            // OnPropertyChanged, while their paired attachment properties do not.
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

        [XmlElement(Order = 148)]
        public Att04 Att04
        {
            get { return _att04; }
            set
            {
                _att04 = value;
            }
        }

        [XmlElement(Order = 149)]
        [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
        public bool EnclosedAtt05
        {
            // Ticking this flag does not check that Att05 holds any rows or amounts.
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

        [XmlElement(Order = 150)]
        public Att05 Att05
        {
            get { return _att05; }
            set
            {
                _att05 = value;
            }
        }

        [XmlElement(Order = 151)]
        [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 6 – Podatki v zvezi z olajšavo za investiranje ", 1)]
        public bool EnclosedAtt06
        {
            // Stored on its own. Clearing it does not reset Att06.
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

        [XmlElement(Order = 152)]
        public Att06 Att06
        {
            // Attachment 6 covers investment relief. Its figures are not summed into any line
            // here.
            get { return _att06; }
            set
            {
                _att06 = value;
            }
        }

        [XmlElement(Order = 153)]
        [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
        public bool EnclosedAtt07a
        {
            // Attachment 7a has its own flag, separate from the 7b flag that follows.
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

        [XmlElement(Order = 154)]
        public Att07a Att07a
        {
            get { return _att07a; }
            set
            {
                _att07a = value;
            }
        }

        [XmlElement(Order = 155)]
        [Caption("Priložena priloga 7b", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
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

        [XmlElement(Order = 156)]
        public Att07b Att07b
        {
            // Attachment 7b covers the regional research and development relief.
            get { return _att07b; }
            set
            {
                _att07b = value;
            }
        }

        [XmlElement(Order = 157)]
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

        [XmlElement(Order = 158)]
        public Att08 Att08
        {
            get { return _att08; }
            set
            {
                _att08 = value;
            }
        }

        [XmlElement(Order = 159)]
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

        [XmlElement(Order = 160)]
        public Att09 Att09
        {
            get { return _att09; }
            set
            {
                _att09 = value;
            }
        }

        [XmlElement(Order = 161)]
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

        [XmlElement(Order = 162)]
        public Att10 Att10
        {
            get { return _att10; }
            set
            {
                _att10 = value;
            }
        }

        [XmlElement(Order = 163)]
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

        [XmlElement(Order = 164)]
        public Att11 Att11
        {
            get { return _att11; }
            set
            {
                _att11 = value;
            }
        }

        [XmlElement(Order = 165)]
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

        [XmlElement(Order = 166)]
        public Att12 Att12
        {
            // Attachment 12 covers securities, other shares and investment coupons.
            get { return _att12; }
            set
            {
                _att12 = value;
            }
        }

        [XmlElement(Order = 167)]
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

        [XmlElement(Order = 168)]
        public Att13 Att13
        {
            // Att13 keeps its four column totals as separately set values. Replacing it here
            // brings its own totals along, and they are not checked against its rows.
            get { return _att13; }
            set
            {
                _att13 = value;
            }
        }

        [XmlElement(Order = 169)]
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

        [XmlElement(Order = 170)]
        public Att14 Att14
        {
            // Att14 rows are not totalled anywhere. Replacing it swaps the whole supplier list at
            // once.
            get { return _att14; }
            set
            {
                _att14 = value;
            }
        }

        [XmlElement(Order = 171)]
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

        [XmlElement(Order = 172)]
        public Att15 Att15
        {
            // Attachment 15 covers loans between related persons, the subject of Loan16Article and
            // Loan17Article.
            get { return _att15; }
            set
            {
                _att15 = value;
            }
        }

        [XmlElement(Order = 173)]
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

        [XmlElement(Order = 174)]
        public Att16 Att16
        {
            // Attachment 16 covers article 16 transfer pricing, the subject of IsTax16Article.
            get { return _att16; }
            set
            {
                _att16 = value;
            }
        }

        [XmlElement(Order = 175)]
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

        [XmlElement(Order = 176)]
        public Att17 Att17
        {
            // Attachment 17 covers article 17 transfer pricing, the subject of IsTax17Article. It
            // is the last attachment, at Order 176.
            get { return _att17; }
            set
            {
                _att17 = value;
            }
        }

        /// <summary>
        /// Only relevant when line 24 (E1020) holds an overpayment: it chooses refund or set-off
        /// against later payments.
        /// </summary>
        [Caption("Zahtevek za vračilo davka po 2. odst. 370. čl. ZDavP-2", 0, Doc = true)]
        [Caption("Zahtevek za vračilo davka", 1, ShortDoc = true)]
        [XmlElement(Order = 177)]
        public ReturnOfAdvancePaymentTypeEnum ReturnOfAdvancePaymentType
        {
            // Starts at None. When E1020 is empty, the choice has no amount to act on.
            get { return _returnOfAdvancePaymentType; }
            set
            {
                if (OnPropertyChanging("ReturnOfAdvancePaymentType", _returnOfAdvancePaymentType, value))
                {
                    _returnOfAdvancePaymentType = value;
                    OnPropertyChanged("ReturnOfAdvancePaymentType");
                }
            }
        }

        /// <summary>
        /// Excluded from XML. It is a fixed identifier for this document type and must not change
        /// with the data.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // The document returns "001", while its attachments return their own identifiers, such
            // as "013" for Att13 and "014" for Att14.
            get { return "001"; }
        }

        /// <summary>
        /// XmlSerializer writes enum member names, not their numbers. Renaming a member changes the
        /// stored XML, while the explicit numbers only matter for casts and for the default of 0.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AssessmentOfTaxTypeEnum
        {
            /// <summary>
            /// None is also what a document without this element reads back as, since the field
            /// keeps its zero default.
            /// </summary>
            [Caption("Neizpolnjeno (Individualno)", 0, Doc = true, ShortDoc = true)]
            None = 0,
            [Caption("Skupinsko po 63. do 67. čl. ZDDPO-1", 0)]
            [Caption("Skupinsko po 63. do 67. čl.", 0, ShortDoc = true, Doc = true)]
            Group63To67 = 1,
            [Caption("Skupinsko po 200. členu ZDavP", 0)]
            [Caption("Skupinsko po 200. čl.", 0, ShortDoc = true, Doc = true)]
            Group200 = 2,
        }

        /// <summary>
        /// Nested data for group taxation. The caption text distinguishes the main taxpayer (glavni
        /// zavezanec) from the proposer (predlagatelj). The same fields serve both modes, and only
        /// the captions differ.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Skupinsko po 63. do 67. čl. ZDDPO-1 / skupinsko po 200. čl. ZDavP ugotavljanje davka", 0, Doc = true)]
        [Caption("Skupinsko po 63. do 67. čl. /skupinsko po 200. čl. ugotavljanje davka", 1, ShortDoc = true)]
        public class AssessmentOfTaxData: BaseClass
        {
            /// <summary>
            /// Each field starts null. Nothing here requires them to be filled when a group mode is
            /// chosen.
            /// </summary>
            private string _provisionNumber;
            private DateTime? _provisionDate;
            private string _taxOffice;
            private string _taxSubjectName;
            private string _taxSubjectAddress;
            private string _taxNo;

            [XmlElement(Order = 0)]
            [Caption("Skupinsko ugotavljanje davka - številka odločbe", 2, Doc = true)]
            [Caption("Skup. - št. odloč.", 1, ShortDoc = true)]
            [Caption(" - številka", 0)]
            [Format(FormatTypeEnum.String, MaxChars = 30)]
            public string ProvisionNumber
            {
                // Up to 30 characters by Format metadata, the same limit as
                // EconomicZoneProvisionNumber. The setter stores longer text unchanged.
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

            [XmlElement(Order = 1)]
            [Caption("Skupinsko ugotavljanje davka - datum odločbe", 2, Doc = true)]
            [Caption("datum izdaje odločbe", 0)]
            [Caption("Skup. - datum odloč.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? ProvisionDate
            {
                // Null when no decision date is set. It is not compared with the tax period.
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
            /// Exactly two characters according to the Format attribute. As with
            /// EconomicZoneTaxOffice, the setter does not enforce it.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Skupinsko ugotavljanje davka - davčni urad", 2, Doc = true)]
            [Caption("Skup. - dav. urad.", 1, ShortDoc = true)]
            [Caption("davčni urad", 0)]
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

            [XmlElement(Order = 3)]
            [Caption("Skupinsko ugotavljanje davka - naziv glavnega zavezanca", 2, Doc = true)]
            [Caption("Skup. - naziv gl. zav.", 1, ShortDoc = true)]
            [Caption(" - predlagatelj (firma", 3)]
            [Caption(" - glavni zavezanec (firma", 0)]
            public string TaxSubjectName
            {
                // Caption 0 opens the printed "(firma" for the main taxpayer, and caption 3 does
                // the same for the proposer. TaxSubjectAddress carries the closing ")" and "in
                // sedež" captions.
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

            [XmlElement(Order = 4)]
            [Caption("Skupinsko ugotavljanje davka - sedež glavnega zavezanca", 3, Doc = true)]
            [Caption("Skup. - sedež gl. zav.", 2, ShortDoc = true)]
            [Caption(")", 1)]
            [Caption("in sedež", 0)]
            public string TaxSubjectAddress
            {
                // No Format attribute is present, so no length limit is recorded for the address,
                // the same as for TaxSubjectName.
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

            [XmlElement(Order = 5)]
            [Caption("Skupinsko ugotavljanje davka - Davčna številka", 1, Doc = true)]
            [Caption("Skup. - Davčna številka", 3, ShortDoc = true)]
            [Caption("Skupinsko ugotavljanje davka - Davčna številka predlagatelja", 2)]
            [Caption(" - davčna številka:", 0)]
            [Caption(" - davčna številka predlagatelja:", 4)]
            [Format(FormatTypeEnum.TaxNo)]
            public string TaxNo
            {
                // The TaxNo format type marks it as a tax number. Captions 0 and 4 give the
                // main-taxpayer and proposer labels for the same stored value.
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        [Caption("Dodatni podatki o zaveznacu", 0, Doc = true)]
        public class TaxSubjectExtData: BaseClass
        {
            /// <summary>
            /// Both codes start null, and TaxSubjectExtData holds no other fields.
            /// </summary>
            private string _activitySkdCode;
            private string _predominantActivityCode;

            /// <summary>
            /// Both activity codes are fixed at exactly five characters and marked Required in the
            /// Format attribute, and they are validated outside this setter.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta dejavnosti (po SKD):", 0)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Šifra vrste dejavnosti po SKD", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string ActivitySkdCode
            {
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

            [XmlElement(Order = 1)]
            [Caption("Vrsta pretežne dejavnosti:", 0)]
            [Caption("Šifra pret. dej.", 1, ShortDoc = true)]
            [Caption("Šifra vrste pretežne dejavnosti", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string PredominantActivityCode
            {
                // Same five-character rule as ActivitySkdCode. Nothing here stops the two codes
                // from holding the same value.
                get { return _predominantActivityCode; }
                set
                {
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value))
                    {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }
        }

        /// <summary>
        /// Default None (0) means no choice was made. Return (1) asks for a refund of the
        /// overpayment shown in line 24, and Compensation (2) carries it forward into later
        /// payments.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum ReturnOfAdvancePaymentTypeEnum
        {
            /// <summary>
            /// Zero is also what a document without this element reads back as.
            /// </summary>
            [Caption("Nedoločeno", 0, Doc = true)]
            None = 0,
            [Caption("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc = true)]
            Return = 1,
            [Caption("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc = true)]
            Compensation = 2,
        }
    }
}
