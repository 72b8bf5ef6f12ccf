/*
 * Holds the taxpayer-entered data of a Slovenian corporate income tax return (DDPO) as a partial
 * class derived from MainDocumentBaseClass. It covers the period dates, taxpayer and return-type
 * objects, yes/no declarations, economic-zone details and amounts by form row. Every setter
 * follows one sequence: it passes the property name, the current value and the proposed value to
 * OnPropertyChanging, and only when that returns true does it store the value and raise
 * OnPropertyChanged. Currency setters first run the value through RoundUp, so the change check and
 * the stored amount both use the rounded value. Caption, Format and XmlElement attributes carry
 * the labels, input constraints and XML element order.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V007
{
    [Caption("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]
    [Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    public partial class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// Bounds of the reporting period. Null means the date has not been entered, and nothing in
        /// these setters checks that the start comes before the end.
        /// </summary>
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        /// <summary>
        /// Backing fields for the yes/no declarations; they default to false.
        /// ForResidentManagmementSlo and ForNotResident are stored independently, so nothing here
        /// stops both from being true.
        /// </summary>
        private bool _forResidentManagmementSlo;
        private bool _forNotResident;
        private bool _isTax9Article;
        /// <summary>
        /// Enum-typed backing fields default to the enum's zero value until a setter stores another
        /// member.
        /// </summary>
        private Tax61ArticleEnum _tax61Article;
        private bool _isTax16Article;
        private bool _isTax17Article;
        private bool _isTax17Article6Item;
        private bool _loan16Article;
        private bool _loan17Article;
        private bool _isTaxPayerUserOfEconomicZone;
        /// <summary>
        /// Details of the economic-zone decision. The setters store them whatever the value of
        /// _isTaxPayerUserOfEconomicZone.
        /// </summary>
        private string _economicZoneProvisionNumber;
        private DateTime? _economicZoneProvisionDate;
        private string _economicZoneTaxOffice;
        /// <summary>
        /// Limited to 0 through 3 by the Format attribute on EconomicZoneNo, not by its setter.
        /// </summary>
        private Int32? _economicZoneNo;
        private TonnageTaxEnum _tonnageTax;
        /// <summary>
        /// Amount fields named after form rows. Null means the row is empty, which differs from an
        /// entered zero. In places the declaration order is not numeric (for example _e760 precedes
        /// _e743 and _e860 follows _e880). This does not affect the XML, because XmlSerializer
        /// takes element order from each property's XmlElement Order.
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
        private decimal? _e182;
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
        private decimal? _e647;
        private decimal? _e648;
        private decimal? _e650;
        private decimal? _e660;
        private decimal? _e670;
        private decimal? _e680;
        private decimal? _e682;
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
        /// <summary>
        /// Attachment flags for the return; they default to false.
        /// </summary>
        private bool _enclosedAtt15;
        private bool _enclosedAtt16;
        private bool _enclosedAtt17;
        private bool _enclosedAtt18;
        private bool _enclosedAtt19;
        private bool _enclosedAtt20;
        private bool _enclosedAttPomur1;
        private bool _enclosedAttPomur2;
        private bool _enclosedAttZSRR1;
        private bool _enclosedAttZSRR2;
        private bool _enclosedAttZDavP4;
        private string _typeOfDocument;
        private string _programSignature;
        
        #region IZPOLNJUJE DAVČNI ZAVEZANEC

        /// <summary>
        /// Required = true marks the start date as mandatory, but the setter itself does not reject
        /// null. DateWithoutTime describes the format only, and the setter stores any time part it
        /// is given unchanged.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
        [Caption("Za obdobje od", 0)]
        [Caption("Obdobje od", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 0)]
        public DateTime? PeriodStart
        {
            get { return _periodStart; }
            set
            {
                // OnPropertyChanging receives the name, the current value and the proposed value,
                // and its result decides the change. On false, the field keeps its old value and
                // no change notification is raised. The name string must match the property name
                // exactly, because it is the only link between the notifications and this
                // property.
                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// Caption slot 0 holds only "do", which continues the PeriodStart label. Slot 1, flagged
        /// ShortDoc and Doc, gives this property a standalone label.
        /// </summary>
        [Caption("do", 0)]
        [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
        [XmlElement(Order = 1)]
        public DateTime? PeriodEnd
        {
            get { return _periodEnd; }
            set
            {
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Required with Object format. The setter compares and stores only the reference and does
        /// not inspect the object's contents.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Object, Required = true)]
        [XmlElement(Order = 2)]
        public TaxSubjectExtData TaxSubjectExt { get => _taxSubjectExt; set {
            if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
            {
                _taxSubjectExt = value;
                OnPropertyChanged("TaxSubjectExt");
            }
        } }

        /// <summary>
        /// Slot 0 carries the label with a trailing colon, slot 1 an abbreviated form flagged
        /// ShortDoc, and slot 2 the full text flagged Doc. Most yes/no properties below use the
        /// same three slots, though their attributes are listed in varying order.
        /// </summary>
        [Caption("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji:", 0)]
        [Caption("Dav. obr. rezidenta s krajem posl. v Slo.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji", 2, Doc = true)]
        [XmlElement(Order = 3)]
        public bool ForResidentManagmementSlo
        {
            get { return _forResidentManagmementSlo; }
            set
            {
                if (OnPropertyChanging("ForResidentManagmementSlo", _forResidentManagmementSlo, value))
                {
                    _forResidentManagmementSlo = value;
                    OnPropertyChanged("ForResidentManagmementSlo");
                }
            }
        }

        /// <summary>
        /// Order 4 follows ForResidentManagmementSlo at 3. XmlSerializer writes elements by Order,
        /// and once any member uses Order, every serialized member of the class must have one. A
        /// new property therefore needs its own number, and inserting one mid-sequence means
        /// shifting the numbers after it.
        /// </summary>
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        [Caption("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public bool ForNotResident
        {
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
        /// Typed as a VrstaOdhodkovData object, and only the reference passes through this setter.
        /// Edits made inside the object afterwards do not go through it and do not raise its
        /// OnPropertyChanged.
        /// </summary>
        [Caption("Podatki v zvezi z ugotavljanjem davčne osnove z upoštevanjem normiranih odhodkov:", 0, ShortDoc = true, Doc = true)]
        [Caption("Sprememba načina ugotaljanja davčne osnove v naslednjem davčnem obdobju:", 1)]
        [XmlElement(Order = 5)]
        public VrstaOdhodkovData UgotavljanjeNorm
        {
            get { return _ugotavljanjeNorm; }
            set
            {
                if (OnPropertyChanging("UgotavljanjeNorm", _ugotavljanjeNorm, value))
                {
                    _ugotavljanjeNorm = value;
                    OnPropertyChanged("UgotavljanjeNorm");
                }
            }
        }



        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0)]
        [Caption("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 6)]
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
        /// Uses an enum rather than a bool but the same veto-then-store sequence. Until set, the
        /// stored value is the enum's zero member.
        /// </summary>
        [Caption("Davčni obračun v skladu z 61. členom ZDDPO-2:", 0)]
        [Caption("Dav. ob. iz 61. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun v skladu z 61. členom ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 7)]
        public Tax61ArticleEnum Tax61Article
        {
            get { return _tax61Article; }
            set
            {
                if (OnPropertyChanging("Tax61Article", _tax61Article, value))
                {
                    _tax61Article = value;
                    OnPropertyChanged("Tax61Article");
                }
            }
        }

        [Caption("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 16. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 8)]
        public bool IsTax16Article
        {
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

        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 17. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 9)]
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

        /// <summary>
        /// Stored independently of IsTax17Article; this setter does not require the broader article
        /// 17 flag to be set.
        /// </summary>
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [XmlElement(Order = 10)]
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

        /// <summary>
        /// Loan16Article and Loan17Article are separate from IsTax16Article and IsTax17Article
        /// here; setting one never changes another.
        /// </summary>
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0)]
        [Caption("Posoj. po 16. čl.", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]
        [XmlElement(Order = 11)]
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

        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [Caption("Posoj. po. 17. čl.", 1, ShortDoc = true)]
        [XmlElement(Order = 12)]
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
        /// Clearing this flag does not clear the economic-zone number, date, tax office or item
        /// number below, which are separate properties.
        /// </summary>
        [Caption("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [Caption("", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
        [XmlElement(Order = 13)]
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
        /// MaxChars = 30 declares the length limit for the decision number through the Format
        /// attribute; the setter itself applies no length check.
        /// </summary>
        [Caption(" - številka", 0)]
        [Caption("Št. odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Št. odločbe za ekonomsko cono.", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 30)]
        [XmlElement(Order = 14)]
        public string EconomicZoneProvisionNumber
        {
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

        /// <summary>
        /// The Format attribute sits between the captions here. Caption slots are distinguished by
        /// their index argument, not by the order the attributes are listed in.
        /// </summary>
        [Caption("in datum izdaje odločbe", 0)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
        [Caption("Datum odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Datum odločbe za ekonomsko cono.", 2, Doc = true)]
        [XmlElement(Order = 15)]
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
        /// MinChars and MaxChars are both 2, so the tax office is declared as exactly two
        /// characters. Caption slot 0 begins with a comma because it continues the decision-date
        /// label.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MinChars = 2, MaxChars = 2)]
        [Caption(", davčni urad", 0, ShortDoc = true)]
        [Caption("Davčni urad za ek. cono.", 1, ShortDoc = true)]
        [Caption("Davčni urad za ekonomsko cono.", 2, Doc = true)]
        [XmlElement(Order = 16)]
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
        /// MinInclusiveValue 0 and MaxInclusiveValue 3 allow exactly the four values 0, 1, 2 and 3.
        /// Being nullable, the property can also hold null when nothing has been entered.
        /// </summary>
        [Caption(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [FormatAttribute(FormatTypeEnum.Int, MinInclusiveValue = 0, MaxInclusiveValue = 3)]
        [Caption("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        [Caption("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [XmlElement(Order = 17)]
        public Int32? EconomicZoneNo
        {
            get { return _economicZoneNo; }
            set
            {
                if (OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value))
                {
                    _economicZoneNo = value;
                    OnPropertyChanged("EconomicZoneNo");
                }
            }
        }

        /// <summary>
        /// Unlike the yes/no properties above, slot 0 carries the Doc flag and slot 1 the ShortDoc
        /// flag, with no third slot.
        /// </summary>
        [Caption("Zavezanec po Zakonu o davku na tonažo", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec, ki ugotavlja davčno osnovo tudi po sistemu davka na tonažo (označite z obkrožitvijo)", 0, Doc = true)]
        [XmlElement(Order = 18)]
        public TonnageTaxEnum TonnageTax { get => _tonnageTax; set {
            if (OnPropertyChanging("TonnageTax", _tonnageTax, value))
            {
                _tonnageTax = value;
                OnPropertyChanged("TonnageTax");
            }
        } }

        /// <summary>
        /// A required object at Order 19, the last element before the currency rows begin at Order
        /// 20.
        /// </summary>
        [Caption("Vrsta oddanega obračuna:", 0, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Object, Required = true)]
        [XmlElement(Order = 19)]
        public AssessmentOfTaxStatusData AssessmentOfTaxStatus
        {
            get { return _assessmentOfTaxStatus; }
            set
            {
                if (OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value))
                {
                    _assessmentOfTaxStatus = value;
                    OnPropertyChanged("AssessmentOfTaxStatus");
                }
            }
        }

        /// <summary>
        /// E10 is the only row here with caption slots 3, 4 and 5, which hold the column headings
        /// for number, item and amount. Slot 0 gives the form row number, flagged ShortCut.
        /// </summary>
        [Caption("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 20)]
        [Caption("Zap.št.", 3)]
        [Caption("Postavka", 4)]
        [Caption("Znesek", 5)]
        [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        public decimal? E10
        {
            get { return _e10; }
            set
            {
                // RoundUp runs before OnPropertyChanging, so the veto check sees the rounded
                // value. An input that rounds to the amount already stored reaches
                // OnPropertyChanging with equal old and new values. RoundUp also receives the
                // property name, which must stay equal to "E10".
                value = RoundUp(value, "E10");
                if (OnPropertyChanging("E10", _e10, value)) 

                {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

        [Caption("1.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [XmlElement(Order = 21)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? E20 {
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
        /// The caption describes row 2 as the sum of rows 2.1 to 2.14, but this setter only rounds
        /// and stores the value it is given. Nothing here adds up E40 through E80 or keeps E30 in
        /// step with them.
        /// </summary>
        [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.14)", 1, Doc = true)]
        [XmlElement(Order = 22)]
        [FormatAttribute(FormatTypeEnum.Currency)]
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
        /// E40 is the only row in this section that carries NormAttribute, here with the argument
        /// false.
        /// </summary>
        [Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [XmlElement(Order = 23)]
        [NormAttribute(false)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? E40 { get => _e40; set {
            // A compact form of the same round, check, store and notify sequence used by E10; the
            // name strings must still match E40.
            value = RoundUp(value, "E40");
            if (OnPropertyChanging("E40", _e40, value)) {
                _e40 = value;
                OnPropertyChanged("E40");
            }
        } }

        [Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        [XmlElement(Order = 24)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? E50 { get => _e50; set {
            value = RoundUp(value, "E50");
            if (OnPropertyChanging("E50", _e50, value)) {
                _e50 = value;
                OnPropertyChanged("E50");
            }
        } }


        [Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
        [XmlElement(Order = 25)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? E60 { get => _e60; set {
            value = RoundUp(value, "E60");
            if (OnPropertyChanging("E60", _e60, value)) {
                _e60 = value;
                OnPropertyChanged("E60");
            }
        } }
        
        [Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
        [XmlElement(Order = 26)]
        [FormatAttribute(FormatTypeEnum.Currency)]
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
        /// Rows 2.5 and 2.6 map to E75 and E80, so property numbers do not step evenly by ten. The
        /// row number in caption slot 0 is the reliable link between a property and its form row.
        /// </summary>
        [Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
        [XmlElement(Order = 27)]
        [FormatAttribute(FormatTypeEnum.Currency)]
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

        /// <summary>
        /// Order 28 is the highest value used here, so a row serialized after E80 needs an Order
        /// above 28.
        /// </summary>
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev razen dobičkov, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [XmlElement(Order = 28)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? E80
        {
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
        #endregion
    }
}
