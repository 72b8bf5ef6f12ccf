/*
 * Defines one part of a partial document class for the corporate income tax return (header flags,
 * reporting period, norm rate and the first income lines), built on MainDocumentBaseClass. Every
 * writable property follows the same path: its setter offers old and new values to
 * OnPropertyChanging, and only when that returns true does it store the value and raise
 * OnPropertyChanged. Decimal setters first pass the value through RoundUp, keyed by property name,
 * so the change check and the stored field both see the rounded amount. Read-only caption strings
 * are built from NormRate and from CbCRLimit, which looks up a limit for the year of PeriodStart
 * through TaxDdpoLoader. Members marked XmlIgnore stay out of XML, and the rest serialize in the
 * sequence given by their XmlElement Order values.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009 {

    [CaptionAttribute("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    [CaptionAttribute("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]
    public partial class DOD_DDPO : MainDocumentBaseClass {

        #region Glava

        /// <summary>
        /// Order sets the element's position in XmlSerializer output and in what it expects when
        /// reading. Once one member of a class uses Order, XmlSerializer requires it on every
        /// serialized element member, so a new serialized property here needs its own Order value
        /// that doesn't clash with the others.
        /// </summary>
        [XmlElement(Order = 0)]
        [CaptionAttribute("Za obdobje od", 0)]
        [CaptionAttribute("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart {
            get { return _periodStart; }
            set {
                // The veto-and-notify step used by every writable property in this class. When
                // OnPropertyChanging returns false, the field keeps its old value and no
                // OnPropertyChanged is raised, so listeners never see a change that was rejected.
                if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }
        DateTime? _periodStart;

        [XmlElement(Order = 1)]
        [CaptionAttribute("do", 0)]
        [CaptionAttribute("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodEnd {
            get { return _periodEnd; }
            set {
                // The setter does not compare PeriodEnd with PeriodStart, so an end date earlier
                // than the start date is stored as given.
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }
        DateTime? _periodEnd;

        [XmlElement(Order = 2)]
        [FormatAttribute(FormatTypeEnum.Object, Required = true)]
        public TaxSubjectExtData TaxSubjectExt {
            get { return _taxSubjectExt; }
            set {
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value)) {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }

        [XmlElement(Order = 3)]
        [CaptionAttribute("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji:", 0)]
        [CaptionAttribute("Dav. obr. rezidenta s krajem posl. v Slo.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji", 2, Doc = true)]
        public bool ForResidentManagmementSlo {
            get { return _forResidentManagmementSlo; }
            set {
                if (OnPropertyChanging("ForResidentManagmementSlo", _forResidentManagmementSlo, value)) {
                    _forResidentManagmementSlo = value;
                    OnPropertyChanged("ForResidentManagmementSlo");
                }
            }
        }
        bool _forResidentManagmementSlo;

        [XmlElement(Order = 4)]
        [CaptionAttribute("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [CaptionAttribute("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        public bool ForNotResident {
            get { return _forNotResident; }
            set {
                if (OnPropertyChanging("ForNotResident", _forNotResident, value)) {
                    _forNotResident = value;
                    OnPropertyChanged("ForNotResident");
                }
            }
        }
        bool _forNotResident;

        [XmlElement(Order = 5)]
        [CaptionAttribute("Podatki v zvezi z ugotavljanjem davčne osnove z upoštevanjem normiranih odhodkov:", 0, Doc = true, ShortDoc = true)]
        [CaptionAttribute("Sprememba načina ugotaljanja davčne osnove v naslednjem davčnem obdobju:", 1)]
        public VrstaOdhodkovData UgotavljanjeNorm {
            get { return _ugotavljanjeNorm; }
            set {
                if (OnPropertyChanging("UgotavljanjeNorm", _ugotavljanjeNorm, value)) {
                    _ugotavljanjeNorm = value;
                    OnPropertyChanged("UgotavljanjeNorm");
                }
            }
        }

        [XmlElement(Order = 6)]
        [CaptionAttribute("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0)]
        [CaptionAttribute("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]
        public bool IsTax9Article {
            get { return _isTax9Article; }
            set {
                if (OnPropertyChanging("IsTax9Article", _isTax9Article, value)) {
                    _isTax9Article = value;
                    OnPropertyChanged("IsTax9Article");
                }
            }
        }
        bool _isTax9Article;

        [XmlElement(Order = 7)]
        [CaptionAttribute("Davčni obračun v skladu z 61. členom ZDDPO-2:", 0)]
        [CaptionAttribute("Dav. ob. iz 61. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni obračun v skladu z 61. členom ZDDPO-2", 2, Doc = true)]
        public Tax61ArticleEnum Tax61Article {
            get { return _tax61Article; }
            set {
                if (OnPropertyChanging("Tax61Article", _tax61Article, value)) {
                    _tax61Article = value;
                    OnPropertyChanged("Tax61Article");
                }
            }
        }
        Tax61ArticleEnum _tax61Article;


        [XmlElement(Order = 8)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2:", 0)]
        [CaptionAttribute("Posl. po. 16. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]
        public bool IsTax16Article {
            get { return _isTax16Article; }
            set {
                if (OnPropertyChanging("IsTax16Article", _isTax16Article, value)) {
                    _isTax16Article = value;
                    OnPropertyChanged("IsTax16Article");
                }
            }
        }
        bool _isTax16Article;

        [XmlElement(Order = 9)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0)]
        [CaptionAttribute("Posl. po. 17. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]
        public bool IsTax17Article {
            get { return _isTax17Article; }
            set {
                if (OnPropertyChanging("IsTax17Article", _isTax17Article, value)) {
                    _isTax17Article = value;
                    OnPropertyChanged("IsTax17Article");
                }
            }
        }
        bool _isTax17Article;

        [XmlElement(Order = 10)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [CaptionAttribute("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        public bool IsTax17Article6Item {
            get { return _isTax17Article6Item; }
            set {
                if (OnPropertyChanging("IsTax17Article6Item", _isTax17Article6Item, value)) {
                    _isTax17Article6Item = value;
                    OnPropertyChanged("IsTax17Article6Item");
                }
            }
        }
        bool _isTax17Article6Item;

        [XmlElement(Order = 11)]
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0)]
        [CaptionAttribute("Posoj. po 16. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]
        public bool Loan16Article {
            get { return _loan16Article; }
            set {
                if (OnPropertyChanging("Loan16Article", _loan16Article, value)) {
                    _loan16Article = value;
                    OnPropertyChanged("Loan16Article");
                }
            }
        }
        bool _loan16Article;

        [XmlElement(Order = 12)]
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [CaptionAttribute("Posoj. po. 17. čl.", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        public bool Loan17Article {
            get { return _loan17Article; }
            set {
                if (OnPropertyChanging("Loan17Article", _loan17Article, value)) {
                    _loan17Article = value;
                    OnPropertyChanged("Loan17Article");
                }
            }
        }
        bool _loan17Article;

        [XmlElement(Order = 13)]
        [CaptionAttribute("Davčni zavezanec za CBCR:", 0)]
        [CaptionAttribute("", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec je del mednarodne skupine podjetij, katere skupni konsolidirani prihodki v poslovnem letu neposredno pred poslovnim letom poročanja so enaki ali presegajo 750.000.000 evrov", 2, Doc = true)]
        public bool IsTaxPayerForCbCR {
            get { return _isTaxPayerForCbCR; }
            set {
                if (OnPropertyChanging("IsTaxPayerForCbCR", _isTaxPayerForCbCR, value)) {
                    _isTaxPayerForCbCR = value;
                    OnPropertyChanged("IsTaxPayerForCbCR");
                }
            }
        }
        bool _isTaxPayerForCbCR;

        [XmlIgnore]
        [CaptionAttribute("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [CaptionAttribute("", 1, ShortDoc = true)]
        [CaptionAttribute("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
        public bool IsTaxPayerUserOfEconomicZone {
            // Getter is fixed at false, whatever has been assigned, so code that reads this flag
            // always takes the "not a user of an economic zone" path.
            get { return false; }
            // Any incoming value is discarded and false is written into the field, with no
            // OnPropertyChanging or OnPropertyChanged call. Because of XmlIgnore, the flag is
            // neither written to XML nor read from it.
            set { _isTaxPayerUserOfEconomicZone = false; }
        }
        [XmlIgnore]
        bool _isTaxPayerUserOfEconomicZone;

        [XmlIgnore]
        [CaptionAttribute(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [CaptionAttribute("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        [CaptionAttribute("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Int, MinInclusiveValue = 0, MaxInclusiveValue = 3)]
        public int? EconomicZoneNo {
            get {
                return _economicZoneNo;
            }
            // The setter ignores the value it receives and stores null, without change
            // notification. So the getter returns whatever is in _economicZoneNo, which this
            // setter can only make null.
            set { _economicZoneNo = null; }
        }
        int? _economicZoneNo;

        /// <summary>
        /// XmlSerializer needs Order values to be distinct and is fine with gaps, so this sequence
        /// may continue from any number higher than the ones before it.
        /// </summary>
        [XmlElement(Order = 18)]
        [CaptionAttribute("Davčni zavezanec, ki ugotavlja davčno osnovo tudi po sistemu davka na tonažo (označite z obkrožitvijo)", 0, Doc = true)]
        [CaptionAttribute("Zavezanec po Zakonu o davku na tonažo", 1, ShortDoc = true)]
        public TonnageTaxEnum TonnageTax {
            get { return _tonnageTax; }
            set {
                if (OnPropertyChanging("TonnageTax", _tonnageTax, value)) {
                    _tonnageTax = value;
                    OnPropertyChanged("TonnageTax");
                }
            }
        }
        TonnageTaxEnum _tonnageTax;

        [XmlElement(Order = 19)]
        [CaptionAttribute("Vrsta oddanega obračuna:", 0, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Object, Required = true)]
        public AssessmentOfTaxStatusData AssessmentOfTaxStatus {
            get { return _assessmentOfTaxStatus; }
            set {
                if (OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value)) {
                    _assessmentOfTaxStatus = value;
                    OnPropertyChanged("AssessmentOfTaxStatus");
                }
            }
        }

        [XmlIgnore]
        public decimal? CbCRLimit {
            // Derived on every read: with PeriodStart set, it returns TaxDdpoLoader.GetLimitCbCR
            // for that year, for example a period starting in some year yields the limit the
            // loader holds for that same year; with no PeriodStart it returns null. Changing
            // PeriodStart changes this value, but the PeriodStart setter raises a notification
            // only for "PeriodStart".
            get { return PeriodStart.HasValue ? TaxDdpoLoader.GetLimitCbCR(PeriodStart.Value.Year) : (decimal?)null; }
            set {
                // Rounded through RoundUp before the change check, matching the other decimal
                // setters. Being XmlIgnore, the value is not part of the serialized document.
                value = RoundUp(value, "CbCRLimit");
                if (OnPropertyChanging("CbCRLimit", _cbCRLimit, value)) {
                    _cbCRLimit = value;
                    OnPropertyChanged("CbCRLimit");
                }
            }
        }
        [XmlIgnore]
        decimal? _cbCRLimit;

        [XmlIgnore]
        public string NazivCbCR {
            // Null limit becomes 0. "N" formatting uses the current culture's group separator and
            // its default of two decimals, so a limit of 750000000 prints as "750.000.000,00"
            // under a Slovenian culture and "750,000,000.00" under the invariant culture.
            get { return "Davčni zavezanec je del mednarodne skupine podjetij, katere skupni konsolidirani prihodki v poslovnem letu neposredno pred poslovnim letom poročanja so enaki ali presegajo " + (CbCRLimit ?? 0).ToString("N") + " evrov:"; }
        }

        [XmlIgnore]
        public string Naziv182 {
            // Null NormRate prints as 0. The decimal is concatenated with its default ToString, so
            // a rate of 80 yields "NORMIRANI ODHODKI v višini 80 % davčno priznanih prihodkov",
            // using the current culture's decimal separator for fractional rates.
            get { return "NORMIRANI ODHODKI v višini " + (NormRate ?? 0) + " % davčno priznanih prihodkov"; }
        }

        [XmlIgnore]
        public string Naziv682 {
            // The rate is turned into a fraction by dividing by 100 inside the text: NormRate 80
            // gives 0.8, so the caption ends "(zap.št.11 krat (1-0.8))", and a null rate gives 0
            // and "(1-0)". The arithmetic is done in decimal, so no binary floating-point digits
            // show up in the text.
            get { return "Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih za zavezanca, ki ugotavlja davčno osnovo z upoštevanjem normiranih odhodkov (zap.št.11 krat (1-" + (NormRate != null ? NormRate : (decimal?)0) / 100 + "))"; }
        }

        [XmlElement(Order = 20)]
        [CaptionAttribute("Stopnja normiranih stroškov", 0, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public decimal? NormRate {
            get { return _normRate; }
            set {
                // Rounding comes before OnPropertyChanging, so a value that only differs from the
                // stored one before rounding is offered to the change check in rounded form.
                // NormRate is read by both Naziv182 and Naziv682, so changing it changes those
                // captions.
                value = RoundUp(value, "NormRate");
                if (OnPropertyChanging("NormRate", _normRate, value)) {
                    _normRate = value;
                    OnPropertyChanged("NormRate");
                }
            }
        }
        decimal? _normRate;

        [XmlElement(Order = 21)]
        [CaptionAttribute("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        [CaptionAttribute("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true)]
        [CaptionAttribute("1.", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Zap.št.", 3)]
        [CaptionAttribute("Postavka", 4)]
        [CaptionAttribute("Znesek", 5)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public decimal? E10 {
            get { return _e10; }
            set {
                // Same rounding-then-check sequence as NormRate. Null stays allowed, so an empty
                // line is kept distinct from a line entered as zero.
                value = RoundUp(value, "E10");
                if (OnPropertyChanging("E10", _e10, value)) {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        decimal? _e10;

        [XmlElement(Order = 22)]
        [CaptionAttribute("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [CaptionAttribute("1.1", 0, ShortCut = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public decimal? E20 {
            get { return _e20; }
            set {
                value = RoundUp(value, "E20");
                if (OnPropertyChanging("E20", _e20, value)) {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }
        decimal? _e20;

        [XmlElement(Order = 23)]
        [CaptionAttribute("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.14)", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("2.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E30 {
            get { return _e30; }
            set {
                value = RoundUp(value, "E30");
                if (OnPropertyChanging("E30", _e30, value)) {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }
        decimal? _e30;

        [XmlElement(Order = 24)]
        [CaptionAttribute("2.1", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [NormAttribute(false)]
        public decimal? E40 {
            get { return _e40; }
            set {
                value = RoundUp(value, "E40");
                if (OnPropertyChanging("E40", _e40, value)) {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }
        decimal? _e40;

        [XmlElement(Order = 25)]
        [CaptionAttribute("2.2", 0, ShortCut = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        public decimal? E50 {
            get { return _e50; }
            set {
                value = RoundUp(value, "E50");
                if (OnPropertyChanging("E50", _e50, value)) {
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }
        decimal? _e50;

        [XmlElement(Order = 26)]
        [CaptionAttribute("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
        [CaptionAttribute("2.3", 0, ShortCut = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public decimal? E60 {
            get { return _e60; }
            set {
                value = RoundUp(value, "E60");
                if (OnPropertyChanging("E60", _e60, value)) {
                    _e60 = value;
                    OnPropertyChanged("E60");
                }
            }
        }
        decimal? _e60;

        [XmlElement(Order = 27)]
        [CaptionAttribute("2.4", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public decimal? E70 {
            get { return _e70; }
            set {
                value = RoundUp(value, "E70");
                if (OnPropertyChanging("E70", _e70, value)) {
                    _e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }
        decimal? _e70;

        [XmlElement(Order = 28)]
        [CaptionAttribute("2.5", 0, ShortCut = true, ShortDoc = true)]
        [CaptionAttribute("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        public decimal? E75 {
            get { return _e75; }
            set {
                value = RoundUp(value, "E75");
                if (OnPropertyChanging("E75", _e75, value)) {
                    _e75 = value;
                    OnPropertyChanged("E75");
                }
            }
        }
        decimal? _e75;

        #endregion

        /// <summary>
        /// Backing fields for further amount lines, named by line code. They are nullable like the
        /// E-properties above, so an unentered amount stays null and is not taken as zero; their
        /// declaration order is not numeric and has no effect on XML order, which only Order
        /// attributes control.
        /// </summary>
        decimal? _e80;
        decimal? _e83;
        decimal? _e86;
        decimal? _e90;
        decimal? _e95;
        decimal? _e105;
        decimal? _e110;
        decimal? _e115;
        decimal? _e117;
        decimal? _e120;
        decimal? _e130;
        decimal? _e140;
        decimal? _e150;
        decimal? _e155;
        decimal? _e157;
        decimal? _e158;
        decimal? _e170;
        decimal? _e180;
        decimal? _e182;
        decimal? _e190;
        decimal? _e200;
        decimal? _e210;
        decimal? _e220;
        decimal? _e230;
        decimal? _e233;
        decimal? _e236;
        decimal? _e260;
        decimal? _e263;
        decimal? _e266;
        decimal? _e273;
        decimal? _e280;
        decimal? _e300;
        decimal? _e310;
        decimal? _e330;
        decimal? _e340;
        decimal? _e350;
        decimal? _e370;
        decimal? _e380;
        decimal? _e390;
        decimal? _e647;
        decimal? _e648;
        decimal? _e650;
        decimal? _e660;
        decimal? _e670;
        decimal? _e680;
        decimal? _e682;
        decimal? _e690;
        decimal? _e700;
        decimal? _e710;
        decimal? _e720;
        decimal? _e730;
        decimal? _e732;
        decimal? _e740;
        decimal? _e750;
        decimal? _e760;
        decimal? _e743;
        decimal? _e746;
        decimal? _e753;
        decimal? _e756;
        decimal? _e763;
        decimal? _e766;
        decimal? _e780;
        decimal? _e790;
        decimal? _e800;
        decimal? _e810;
        decimal? _e815;
        decimal? _e820;
        decimal? _e830;
        decimal? _e850;
        decimal? _e843;
        decimal? _e846;
        decimal? _e853;
        decimal? _e870;
        decimal? _e880;
        decimal? _e860;
        decimal? _e890;
        decimal? _e900;
        decimal? _e903;
        decimal? _e910;
        decimal? _e920;
        decimal? _e930;
        decimal? _e932;
        decimal? _e934;
        decimal? _e936;
        decimal? _e940;
        decimal? _e950;
        decimal? _e960;
        decimal? _e970;
        decimal? _e980;
        decimal? _e990;
        decimal? _e1000;
        decimal? _e1010;
        decimal? _e1020;
        decimal? _e1030;
        decimal? _e1040;
        decimal? _e1050;
        decimal? _e1060;
        /// <summary>
        /// Fields for the _attDradetro group: a bool flag, an untyped object, a second bool and a
        /// nullable date. The object field can hold any reference, so whoever reads it must cast
        /// it.
        /// </summary>
        bool _enclosedAttDradetro;
        object _attDradetro;
        bool _statementSendToDradetro;
        DateTime? _submitedToDRADETROOnDate;
        /// <summary>
        /// Flags of the _enclosedAtt group, one per attachment name. As plain bools they start as
        /// false for a new document.
        /// </summary>
        bool _enclosedAtt03a;
        bool _enclosedAtt04;
        bool _enclosedAtt05;
        bool _enclosedAtt06a;
        bool _enclosedAtt07a;
        bool _enclosedAtt07a1;
        bool _enclosedAtt07b;
        bool _enclosedAtt08;
        bool _enclosedAtt09;
        bool _enclosedAtt10;
        bool _enclosedAtt11;
        bool _enclosedAtt12;
        bool _enclosedAtt13;
        bool _enclosedAtt14;
        bool _enclosedAtt15;
        bool _enclosedAtt16;
        bool _enclosedAtt17;
        bool _enclosedAtt18;
        bool _enclosedAtt19;
        bool _enclosedAtt20;
        bool _enclosedAttPomur1;
        bool _enclosedAttPomur2;
        bool _enclosedAttZSRR1;
        bool _enclosedAttZSRR2;
        bool _enclosedAttCbCR;
        bool _enclosedAttZDavP4;
        /// <summary>
        /// Two free-text strings. Like every field in this block, they have no property, captions
        /// or XmlElement Order in this part of the class.
        /// </summary>
        string _typeOfDocument;
        string _programSignature;

    }

}
