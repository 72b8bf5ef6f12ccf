/*
 * Models the main corporate income tax return as one XML-serialisable document. It holds the
 * period dates and subject codes, a run of yes/no declarations, and the economic zone and group
 * assessment details. Then come the numbered amount lines E10 to E1060 with the rate E950Per, and
 * finally a flag and an object for each attachment. Every setter except the attachment object
 * setters runs the change-notification guard, and the decimal setters first pass the value through
 * RoundUp with the property's own name. The XmlElement Order values of this class run from 0 to
 * 158 with no gaps and fix the element sequence, while the two nested row classes number their own
 * children from 0. Compiler warning 1591, about public members without XML comments, is turned off
 * here and restored at the end of the file.
 */
#pragma warning disable 1591
namespace Quataza.Classes.Ddpo.V001 {
    using Quataza.Common;
	using System;
    using System.Xml.Serialization;
	

    /// <summary>
    /// Obračun davka od dohodkov pravnih oseb
    /// </summary>
    [Caption("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]
    [Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    public class DOD_DDPO : MainDocumentBaseClass {
        /// <summary>
        /// The setters in this class share one pattern. The value is stored and OnPropertyChanged
        /// is raised only when OnPropertyChanging returns true, so a refused change leaves the
        /// field as it was and raises no changed notification.
        /// </summary>
        private DateTime? _periodStart;
        /// <summary>
        /// Every serialised member carries an explicit Order. XmlSerializer requires that once any
        /// member uses Order, all of them do, so a new member needs an Order value that is not
        /// already taken.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Za obdobje od", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart {
            get { return _periodStart; }
            set {
                // The string passed here must match the property name exactly, because the change
                // events identify the property only by this name.
                if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
                    // The field is written between the two calls. A handler inside
                    // OnPropertyChanging that reads PeriodStart therefore still sees the old date,
                    // and it gets the new one only as the third argument passed to that call.
                    _periodStart = value;
                    // Runs after the write, so a handler that reads PeriodStart here already gets
                    // the new date, or null if the date was cleared.
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// PeriodEnd is never compared with PeriodStart in this class, so an end date earlier than
        /// the start date is stored as given. Both dates are marked Required only through their
        /// Format attribute.
        /// </summary>
        private DateTime? _periodEnd;
        /// <summary>
        /// Order 1 puts the end date right after PeriodStart, matching the "from … to" pair formed
        /// by their index 0 captions "Za obdobje od" and "do".
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("do", 0)]
        [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodEnd {
            get { return _periodEnd; }
            set {
                // Clearing the date with null goes through the same OnPropertyChanging call as any
                // other value, so a listener can refuse a clear just as it can refuse a change.
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Initialised so a new document already holds a row object, which matters because the row
        /// is marked Required.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        /// <summary>
        /// TaxSubjectExt is written as element 2. Its two codes are its own children, numbered 0
        /// and 1 inside the nested class, separately from this class's Order sequence.
        /// </summary>
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Object, Required = true)]
        public TaxSubjectExtData TaxSubjectExt {
            get { return _taxSubjectExt; }
            set {
                // A listener that accepts null here replaces the eagerly created row with null,
                // and the getter returns null from then on. The setter does not create a fresh
                // instance in its place.
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value)) {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }
        
        /// <summary>
        /// AnonymousType keeps this nested type from being emitted as a separately named XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Dodatni podatki o zaveznacu", 0, Doc = true)]
        public class TaxSubjectExtData : BaseClass {
            /// <summary>
            /// Both activity codes start null because nothing initialises them, even though each
            /// carries Required in Format. A new document therefore has the row object but no codes
            /// in it.
            /// </summary>
            private string _activitySkdCode;
            [XmlElement(Order = 0)]
            [Caption("Vrsta dejavnosti (po SKD):", 0)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Šifra vrste dejavnosti po SKD", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required=true)]
            public string ActivitySkdCode {
                get { return _activitySkdCode; }
                set {
                    // These change calls are made by the TaxSubjectExtData instance, not by the
                    // DOD_DDPO that holds it, so the names "ActivitySkdCode" and
                    // "PredominantActivityCode" are reported on the row object.
                    if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value)) {
                        _activitySkdCode = value;
                        OnPropertyChanged("ActivitySkdCode");
                    }
                }
            }

            /// <summary>
            /// Element 1 of the row. It has the same format and Required flag as ActivitySkdCode,
            /// and neither setter compares the two codes.
            /// </summary>
            private string _predominantActivityCode;
            [XmlElement(Order = 1)]
            [Caption("Vrsta pretežne dejavnosti:", 0)]
            [Caption("Šifra pret. dej.", 1, ShortDoc = true)]
            [Caption("Šifra vrste pretežne dejavnosti", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string PredominantActivityCode {
                get { return _predominantActivityCode; }
                set {
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value)) {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }
        }

        /// <summary>
        /// The flags from here on are plain bools, so XmlSerializer always writes them out, as
        /// false when never set, and the element cannot be left absent.
        /// </summary>
        private bool _forNotResident;
        /// <summary>
        /// The declaration flags take Orders 3 to 10 in the order they are declared, so in the XML
        /// they sit between the subject row and the economic zone details.
        /// </summary>
        [XmlElement(Order=3)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        [Caption("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        public bool ForNotResident {
            get { return _forNotResident; }
            set {
                if (OnPropertyChanging("ForNotResident", _forNotResident, value)) {
                    _forNotResident = value;
                    OnPropertyChanged("ForNotResident");
                }
            }
        }

        private bool _isTax9Article;

        /// <summary>
        /// Every flag from ForNotResident to IsTax15Article has three captions. The index 0 caption
        /// ends with a colon, the Doc caption gives the same wording without it, and the ShortDoc
        /// caption is an abbreviation.
        /// </summary>
        [XmlElement(Order=4)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-1:", 0)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-1", 2, Doc = true)]
        [Caption("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        public bool IsTax9Article {
            get { return _isTax9Article; }
            set {
                if (OnPropertyChanging("IsTax9Article", _isTax9Article, value)) {
                    _isTax9Article = value;
                    OnPropertyChanged("IsTax9Article");
                }
            }
        }

        /// <summary>
        /// The flags are separate booleans with no link between them. ForNotResident, IsTax9Article
        /// and IsTax54Article can all be true at once, because setting one never clears another.
        /// </summary>
        private bool _isTax54Article;

        [XmlElement(Order=5)]
        [Caption("Davčni obračun zavezanca iz 54. člena ZDDPO-1:", 0)]
        [Caption("Davčni obračun zavezanca iz 54. člena ZDDPO-1", 2, Doc = true)]
        [Caption("Dav. ob. iz 54. čl.", 1, ShortDoc = true)]
        public bool IsTax54Article {
            get { return _isTax54Article; }
            set {
                if (OnPropertyChanging("IsTax54Article", _isTax54Article, value)) {
                    _isTax54Article = value;
                    OnPropertyChanged("IsTax54Article");
                }
            }
        }

        private bool _isTax12Article;

        /// <summary>
        /// By its caption this flag marks dealings between related parties under article 12, the
        /// article also named in EnclosedAtt15's caption. Setting it neither sets EnclosedAtt15 nor
        /// touches Att15.
        /// </summary>
        [XmlElement(Order=6)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 12. členu ZDDPO-1:", 0)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 12. členu ZDDPO-1", 2, Doc = true)]
        [Caption("Posl. po. 12. čl.", 1, ShortDoc = true)]
        public bool IsTax12Article {
            get { return _isTax12Article; }
            set {
                if (OnPropertyChanging("IsTax12Article", _isTax12Article, value)) {
                    _isTax12Article = value;
                    OnPropertyChanged("IsTax12Article");
                }
            }
        }

        private bool _isTax13Article;

        /// <summary>
        /// The article 13 counterpart of IsTax12Article. EnclosedAtt16's caption names the same
        /// article, but the two members are not linked in code.
        /// </summary>
        [XmlElement(Order=7)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 13. členu ZDDPO-1:", 0)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 13. členu ZDDPO-1", 2, Doc = true)]
        [Caption("Posl. po. 13. čl.", 1, ShortDoc = true)]
        public bool IsTax13Article {
            get { return _isTax13Article; }
            set {
                if (OnPropertyChanging("IsTax13Article", _isTax13Article, value)) {
                    _isTax13Article = value;
                    OnPropertyChanged("IsTax13Article");
                }
            }
        }

        private bool _isTax13Article4Item;
        /// <summary>
        /// A narrower case of IsTax13Article: related parties with a more favourable tax position.
        /// Att16 rows carry a BeneficialTax flag for the same notion, but this flag does not change
        /// those rows, and setting it does not require IsTax13Article to be true.
        /// </summary>
        [XmlElement(Order=8)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 13. členu ZDDPO-1, ki imajo ugodnejši davčni položaj, opredeljen v 4. odstavku 13. člena ZDDPO-1:", 0)]
        [Caption("Davčni zavezanec opravlja poslovanje med povezanimi osebami po 13. členu ZDDPO-1, ki imajo ugodnejši davčni položaj, opredeljen v 4. odstavku 13. člena ZDDPO-1", 2, Doc = true)]
        [Caption("Posl. po. 13. čl. (ug. po 13. čl.)", 1, ShortDoc = true)]
        public bool IsTax13Article4Item {
            get { return _isTax13Article4Item; }
            set {
                if (OnPropertyChanging("IsTax13Article4Item", _isTax13Article4Item, value)) {
                    _isTax13Article4Item = value;
                    OnPropertyChanged("IsTax13Article4Item");
                }
            }
        }

        private bool _isTax15Article;

        [XmlElement(Order=9)]
        [Caption("Davčni zavezanec prejema ali daje posojila povezanim osebam po 15. členu ZDDPO-1:", 0)]
        [Caption("Davčni zavezanec prejema ali daje posojila povezanim osebam po 15. členu ZDDPO-1", 2, Doc = true)]
        [Caption("Posoj. po 15. čl.", 1, ShortDoc = true)]
        public bool IsTax15Article {
            get { return _isTax15Article; }
            set {
                if (OnPropertyChanging("IsTax15Article", _isTax15Article, value)) {
                    _isTax15Article = value;
                    OnPropertyChanged("IsTax15Article");
                }
            }
        }

        private bool _isTaxPayerUserOfEconomicZone;
        /// <summary>
        /// Order 10 opens the economic zone block, which ends with EconomicZoneNo at Order 14. The
        /// flag is a plain bool, while the four details after it are nullable or strings and stay
        /// unset until assigned.
        /// </summary>
        [XmlElement(Order=10)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
        [Caption("", 1, ShortDoc = true)]
        public bool IsTaxPayerUserOfEconomicZone {
            get { return _isTaxPayerUserOfEconomicZone; }
            set {
                if (OnPropertyChanging("IsTaxPayerUserOfEconomicZone", _isTaxPayerUserOfEconomicZone, value)) {
                    _isTaxPayerUserOfEconomicZone = value;
                    OnPropertyChanged("IsTaxPayerUserOfEconomicZone");
                }
            }
        }

        /// <summary>
        /// Number, date and office (the next three members) describe the economic zone decision,
        /// but nothing in this class ties them to IsTaxPayerUserOfEconomicZone.
        /// </summary>
        private string _economicZoneProvisionNumber;
        /// <summary>
        /// Format caps the decision number at 30 characters, the same limit as
        /// AssessmentOfTaxData.ProvisionNumber. A longer string is still stored by the setter.
        /// </summary>
        [XmlElement(Order=11)]
        [Caption(" - številka", 0)]
        [Caption("Št. odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Št. odločbe za ekonomsko cono.", 2, Doc = true)]
        [Format(FormatTypeEnum.String, MaxChars=30)]
        public string EconomicZoneProvisionNumber {
            get { return _economicZoneProvisionNumber; }
            set {
                if (OnPropertyChanging("EconomicZoneProvisionNumber", _economicZoneProvisionNumber, value)) {
                    _economicZoneProvisionNumber = value;
                    OnPropertyChanged("EconomicZoneProvisionNumber");
                }
            }
        }

        /// <summary>
        /// Unlike PeriodStart and PeriodEnd, this date has no Required flag in Format, so null
        /// remains a valid value whether or not the zone flag is set.
        /// </summary>
        private DateTime? _economicZoneProvisionDate;
        [XmlElement(Order=12)]
        [Caption("in datum izdaje odločbe", 0)]
        [Caption("Datum odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("Datum odločbe za ekonomsko cono.", 2, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? EconomicZoneProvisionDate {
            get { return _economicZoneProvisionDate; }
            set {
                if (OnPropertyChanging("EconomicZoneProvisionDate", _economicZoneProvisionDate, value)) {
                    _economicZoneProvisionDate = value;
                    OnPropertyChanged("EconomicZoneProvisionDate");
                }
            }
        }

        /// <summary>
        /// MinChars and MaxChars are both 2 in the Format below, so only a code of exactly two
        /// characters fits. A one- or three-character value is still accepted and stored by the
        /// setter.
        /// </summary>
        private string _economicZoneTaxOffice;
        [XmlElement(Order=13)]
        [Caption(", davčni urad", 0, ShortDoc = true)]
        [Caption("Davčni urad za ek. cono.", 1, ShortDoc = true)]
        [Caption("Davčni urad za ekonomsko cono.", 2, Doc = true)]
        [Format(FormatTypeEnum.String, MinChars=2, MaxChars=2)]
        public string EconomicZoneTaxOffice {
            get { return _economicZoneTaxOffice; }
            set {
                if (OnPropertyChanging("EconomicZoneTaxOffice", _economicZoneTaxOffice, value)) {
                    _economicZoneTaxOffice = value;
                    OnPropertyChanged("EconomicZoneTaxOffice");
                }
            }
        }

        /// <summary>
        /// The Format range is 0 to 3 inclusive, which allows four values besides null. The setter
        /// does not check the range, so a value such as 4 is stored and left to whatever reads the
        /// Format attribute.
        /// </summary>
        private int? _economicZoneNo;
        [XmlElement(Order=14)]
        [Caption(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [Caption("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [Caption("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.Int, MinInclusiveValue=0, MaxInclusiveValue=3)]
        public int? EconomicZoneNo {
            get { return _economicZoneNo; }
            set {
                if (OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value)) {
                    _economicZoneNo = value;
                    OnPropertyChanged("EconomicZoneNo");
                }
            }
        }

        /// <summary>
        /// Holds the details for group assessment; it is filled in according to
        /// AssessmentOfTaxType.
        /// </summary>
        [XmlType(AnonymousType=true)]
        [Caption("Skupinsko/skupinsko po 200. čl. ZDavP ugotavljanje davka", 0, Doc = true)]
        [Caption("Skupinsko/skupinsko po 200. čl. ugota0vljanje davka", 1, ShortDoc = true)]
        public class AssessmentOfTaxData : BaseClass {
            /// <summary>
            /// The six fields start null because none is initialised, so the eagerly created
            /// AssessmentOfTax block holds no data until it is filled in.
            /// </summary>
            private string _provisionNumber;
            private DateTime? _provisionDate;
            private string _taxOffice;
            private string _taxSubjectName;
            private string _taxSubjectAddress;
            private string _taxNo;

            /// <summary>
            /// TaxSubjectName, TaxSubjectAddress and TaxNo carry extra caption variants that read
            /// as "predlagatelj" rather than "glavni zavezanec", so the same fields serve either
            /// wording.
            /// </summary>
            [XmlElement(Order=0)]
            [Caption("Skupinsko ugotavljanje davka - številka odločbe", 2, Doc = true)]
            [Caption(" - številka", 0)]
            [Caption("Skup. - št. odloč.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MaxChars=30)]
            public string ProvisionNumber {
                get { return _provisionNumber; }
                set {
                    if (OnPropertyChanging("ProvisionNumber", _provisionNumber, value)) {
                        _provisionNumber = value;
                        OnPropertyChanged("ProvisionNumber");
                    }
                }
            }
            /// <summary>
            /// The decision date for the group assessment. As with EconomicZoneProvisionDate,
            /// Format gives DateWithoutTime without Required, so null is accepted.
            /// </summary>
            [XmlElement(Order=1)]
            [Caption("Skupinsko ugotavljanje davka - datum odločbe", 2, Doc = true)]
            [Caption("datum izdaje odločbe", 0)]
            [Caption("Skup. - datum odloč.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? ProvisionDate {
                get { return _provisionDate; }
                set {
                    if (OnPropertyChanging("ProvisionDate", _provisionDate, value)) {
                        _provisionDate = value;
                        OnPropertyChanged("ProvisionDate");
                    }
                }
            }

            /// <summary>
            /// Exactly two characters, through MinChars and MaxChars of 2, the same rule as
            /// EconomicZoneTaxOffice.
            /// </summary>
            [XmlElement(Order=2)]
            [Caption("Skupinsko ugotavljanje davka - davčni urad", 2, Doc = true)]
            [Caption("davčni urad", 0)]
            [Caption("Skup. - dav. urad.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars=2, MaxChars=2)]
            public string TaxOffice {
                get { return _taxOffice; }
                set {
                    if (OnPropertyChanging("TaxOffice", _taxOffice, value)) {
                        _taxOffice = value;
                        OnPropertyChanged("TaxOffice");
                    }
                }
            }

            /// <summary>
            /// TaxSubjectName and TaxSubjectAddress are the only string members of this class
            /// without a Format attribute, so no length limit is declared for them. The index 0 and
            /// 3 captions open a parenthesis that the address captions close.
            /// </summary>
            [XmlElement(Order=3)]
            [Caption("Skupinsko ugotavljanje davka - naziv glavnega zavezanca", 2, Doc = true)]
            [Caption(" - glavni zavezanec (firma", 0)]
            [Caption(" - predlagatelj (firma", 3)]
            [Caption("Skup. - naziv gl. zav.", 1, ShortDoc = true)]
            public string TaxSubjectName {
                get { return _taxSubjectName; }
                set {
                    if (OnPropertyChanging("TaxSubjectName", _taxSubjectName, value)) {
                        _taxSubjectName = value;
                        OnPropertyChanged("TaxSubjectName");
                    }
                }
            }

            /// <summary>
            /// The captions here are indexed differently from the neighbouring members. Doc is at
            /// index 3 and ShortDoc at index 2, while indexes 0 and 1 hold the fragments "in sedež"
            /// and ")" that continue the name caption.
            /// </summary>
            [XmlElement(Order=4)]
            [Caption("Skupinsko ugotavljanje davka - sedež glavnega zavezanca", 3, Doc = true)]
            [Caption(")", 1)]
            [Caption("in sedež", 0)]
            [Caption("Skup. - sedež gl. zav.", 2, ShortDoc = true)]
            public string TaxSubjectAddress {
                get { return _taxSubjectAddress; }
                set {
                    if (OnPropertyChanging("TaxSubjectAddress", _taxSubjectAddress, value)) {
                        _taxSubjectAddress = value;
                        OnPropertyChanged("TaxSubjectAddress");
                    }
                }
            }

            /// <summary>
            /// The Doc caption is at index 1 here and the ShortDoc caption at index 3, with indexes
            /// 2 and 4 giving the "predlagatelj" wording. Format uses the TaxNo type instead of
            /// character limits.
            /// </summary>
            [XmlElement(Order=5)]
            [Caption("Skupinsko ugotavljanje davka - Davčna številka", 1, Doc = true)]
            [Caption("Skupinsko ugotavljanje davka - Davčna številka predlagatelja", 2)]
            [Caption(" - davčna številka:", 0)]
            [Caption(" - davčna številka predlagatelja:", 4)]
            [Caption("Skup. - Davčna številka", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo)]
            public string TaxNo {
                get { return _taxNo; }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
        }

        /// <summary>
        /// Created eagerly, so the element is serialised even under individual assessment.
        /// </summary>
        private AssessmentOfTaxData _assessmentOfTax = new AssessmentOfTaxData();
        /// <summary>
        /// Order 16 is deliberately higher than AssessmentOfTaxType's 15. In the XML the type
        /// element comes before this block, even though it is declared later in the source.
        /// </summary>
        [XmlElement(Order=16)]
        [Caption("Dodatni podatki za skupinsko/skupinsko po 200. čl. ZDavP ugotavljanje davka", 0, Doc = true)]
        public AssessmentOfTaxData AssessmentOfTax {
            // Unlike the attachment objects further down, this block's setter goes through
            // OnPropertyChanging, so replacing the whole AssessmentOfTaxData instance is announced
            // and can be refused.
            get { return _assessmentOfTax; }
            set {
                if (OnPropertyChanging("AssessmentOfTax", _assessmentOfTax, value)) {
                    _assessmentOfTax = value;
                    OnPropertyChanged("AssessmentOfTax");
                }
            }
        }

        /// <summary>
        /// XmlSerializer writes enum values by member name, so the XML holds "Individual", "Group"
        /// or "Group200". Renaming a member changes the serialised text, and XML written before the
        /// rename then no longer reads back.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AssessmentOfTaxTypeEnum {
            /// <summary>
            /// Declared first, so it has value 0, and a document whose assessment type was never
            /// set holds Individual.
            /// </summary>
            [Caption("Individualno", 0, Doc = true, ShortDoc = true)]
            Individual,
            [Caption("Skupinsko", 0, Doc = true, ShortDoc = true)]
            Group,
            /// <summary>
            /// Two captions share index 0 here. The one flagged Doc and ShortDoc is the short
            /// wording and the unflagged one is the long form, so the flags, not the index, tell
            /// them apart.
            /// </summary>
            [Caption("Skupinsko po 200. členu ZDavP (81. člen ZDDPO-1)", 0)]
            [Caption("Skupinsko po 200. čl.", 0, Doc = true, ShortDoc = true)]
            Group200,
        }

        /// <summary>
        /// Being a non-nullable enum, the element is always serialised, as Individual when never
        /// assigned. There is no "not chosen" state.
        /// </summary>
        private AssessmentOfTaxTypeEnum _assessmentOfTaxType;
        /// <summary>
        /// Order 15 places this element ahead of AssessmentOfTax in the XML, whatever the source
        /// order.
        /// </summary>
        [XmlElement(Order=15)]
        [Caption("Način ugotavljanja davka", 0)]
        [Caption("Način ug. davka", 1, ShortDoc = true)]
        [Caption("Način ugotavljanja davka:", 2, Doc = true)]
        public AssessmentOfTaxTypeEnum AssessmentOfTaxType {
            get { return _assessmentOfTaxType; }
            set {
                if (OnPropertyChanging("AssessmentOfTaxType", _assessmentOfTaxType, value)) {
                    _assessmentOfTaxType = value;
                    OnPropertyChanged("AssessmentOfTaxType");
                }
            }
        }

        /// <summary>
        /// The E-numbered properties are the numbered lines of the return in order; the first
        /// caption of each holds the line number.
        /// </summary>
        private decimal? _e10;
        [XmlElement(Order=17)]
        [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        [Caption("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true)]
        [Caption("Zap. št.", 3)]
        [Caption("Postavka", 4)]
        [Caption("Znesek", 5)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10 { 
            get { return _e10; } 
            set {
                // Rounding happens before the change check, so both OnPropertyChanging and the
                // stored field see the rounded value and never the raw input. The name passed to
                // RoundUp must match the property, like the event name.
                value = RoundUp(value, "E10"); 
                // The setter makes no equality test of its own. When the rounded value equals the
                // stored one, OnPropertyChanging still receives both, and any decision to skip the
                // change is made there.
                if (OnPropertyChanging("E10", _e10, value)) {
                    _e10 = value;
                    OnPropertyChanged("E10");
				} 
            } 
        }

        private decimal? _e20;
        [XmlElement(Order=18)]
        [Caption("1.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        /// <summary>
        /// According to its caption this line is the sum of 2.1 to 2.8 (E40 to E110); this class
        /// does not compute that sum.
        /// </summary>
        private decimal? _e30;
        [XmlElement(Order=19)]
        [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.8)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        private decimal? _e40;
        [XmlElement(Order=20)]
        [Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        private decimal? _e50;
        [XmlElement(Order=21)]
        [Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje prihodkov za odpravo in porabo že obdavčenih rezervacij ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50 { 
            get { return _e50; } 
            set {
                value = RoundUp(value, "E50"); 
                // A refused change keeps the old E50 while a later E30 set may succeed. A caller
                // that sets a part and then its total can therefore leave the two out of step,
                // because neither setter checks the other.
                if (OnPropertyChanging("E50", _e50, value)) {
                    _e50 = value;
                    OnPropertyChanged("E50");
				} 
            } 
        }

        private decimal? _e60;
        [XmlElement(Order=22)]
        [Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        private decimal? _e70;
        [XmlElement(Order=23)]
        [Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        private decimal? _e80;
        [XmlElement(Order=24)]
        [Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov od udeležbe na dobičku ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E80 { 
            get { return _e80; } 
            set {
                value = RoundUp(value, "E80"); 
                if (OnPropertyChanging("E80", _e80, value)) {
                    _e80 = value;
                    OnPropertyChanged("E80");
				} 
            } 
        }

        private decimal? _e90;
        [XmlElement(Order=25)]
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90 { 
            get { return _e90; } 
            set {
                value = RoundUp(value, "E90"); 
                if (OnPropertyChanging("E90", _e90, value)) {
                    _e90 = value;
                    OnPropertyChanged("E90");
				} 
            } 
        }

        private decimal? _e100;
        [XmlElement(Order=26)]
        [Caption("2.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje prihodkov za oblikovane dodatne rezerve po 18. čl. ZFPPod", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E100 { 
            get { return _e100; } 
            set {
                value = RoundUp(value, "E100"); 
                if (OnPropertyChanging("E100", _e100, value)) {
                    _e100 = value;
                    OnPropertyChanged("E100");
				} 
            } 
        }

        private decimal? _e110;
        [XmlElement(Order=27)]
        [Caption("2.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov, v skladu z 19.a čl.", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E110 { 
            get { return _e110; } 
            set {
                value = RoundUp(value, "E110"); 
                if (OnPropertyChanging("E110", _e110, value)) {
                    _e110 = value;
                    OnPropertyChanged("E110");
				} 
            } 
        }

        private decimal? _e120;
        [XmlElement(Order=28)]
        [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.4)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E120 { 
            get { return _e120; } 
            set {
                value = RoundUp(value, "E120"); 
                if (OnPropertyChanging("E120", _e120, value)) {
                    _e120 = value;
                    OnPropertyChanged("E120");
				} 
            } 
        }

        private decimal? _e130;
        [XmlElement(Order=29)]
        [Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E130 { 
            get { return _e130; } 
            set {
                value = RoundUp(value, "E130"); 
                if (OnPropertyChanging("E130", _e130, value)) {
                    _e130 = value;
                    OnPropertyChanged("E130");
				} 
            } 
        }

        private decimal? _e140;
        [XmlElement(Order=30)]
        [Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami rezidenti  ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E140 { 
            get { return _e140; } 
            set {
                value = RoundUp(value, "E140"); 
                if (OnPropertyChanging("E140", _e140, value)) {
                    _e140 = value;
                    OnPropertyChanged("E140");
				} 
            } 
        }
        
        private decimal? _e150;
        [XmlElement(Order=31)]
        [Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E150 { 
            get { return _e150; } 
            set {
                value = RoundUp(value, "E150"); 
                if (OnPropertyChanging("E150", _e150, value)) {
                    _e150 = value;
                    OnPropertyChanged("E150");
				} 
            } 
        }

        private decimal? _e160;
        [XmlElement(Order=32)]
        [Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi odprave nepotrebnih rezervacij", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E160 { 
            get { return _e160; } 
            set {
                value = RoundUp(value, "E160"); 
                if (OnPropertyChanging("E160", _e160, value)) {
                    _e160 = value;
                    OnPropertyChanged("E160");
				} 
            } 
        }
        
        /// <summary>
        /// According to its caption, line 4 = 1 − 2 + 3. For example, 1000 − 200 + 50 = 850.
        /// </summary>
        private decimal? _e170;
        [XmlElement(Order=33)]
        [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E170 { 
            get { return _e170; } 
            set {
                value = RoundUp(value, "E170"); 
                if (OnPropertyChanging("E170", _e170, value)) {
                    _e170 = value;
                    OnPropertyChanged("E170");
				} 
            } 
        }

        private decimal? _e180;
        [XmlElement(Order=34)]
        [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E180 { 
            get { return _e180; } 
            set {
                value = RoundUp(value, "E180"); 
                if (OnPropertyChanging("E180", _e180, value)) {
                    _e180 = value;
                    OnPropertyChanged("E180");
				} 
            } 
        }
        
        /// <summary>
        /// According to its caption this line is the sum of 6.1 to 6.35, which are E200 to E570.
        /// Lines 6.14.1 to 6.14.3 (E340 to E360) are components of 6.14 (E330).
        /// </summary>
        private decimal? _e190;
        [XmlElement(Order=35)]
        [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.35) ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E190 { 
            get { return _e190; } 
            set {
                value = RoundUp(value, "E190"); 
                if (OnPropertyChanging("E190", _e190, value)) {
                    _e190 = value;
                    OnPropertyChanged("E190");
				} 
            } 
        }

        private decimal? _e200;
        [XmlElement(Order=36)]
        [Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E200 { 
            get { return _e200; } 
            set {
                value = RoundUp(value, "E200"); 
                if (OnPropertyChanging("E200", _e200, value)) {
                    _e200 = value;
                    OnPropertyChanged("E200");
				} 
            } 
        }

        private decimal? _e210;
        [XmlElement(Order=37)]
        [Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E210 { 
            get { return _e210; } 
            set {
                value = RoundUp(value, "E210"); 
                if (OnPropertyChanging("E210", _e210, value)) {
                    _e210 = value;
                    OnPropertyChanged("E210");
				} 
            } 
        }

        private decimal? _e220;
        [XmlElement(Order=38)]
        [Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami rezidenti ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E220 { 
            get { return _e220; } 
            set {
                value = RoundUp(value, "E220"); 
                if (OnPropertyChanging("E220", _e220, value)) {
                    _e220 = value;
                    OnPropertyChanged("E220");
				} 
            } 
        }

        private decimal? _e230;
        [XmlElement(Order=39)]
        [Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E230 { 
            get { return _e230; } 
            set {
                value = RoundUp(value, "E230"); 
                if (OnPropertyChanging("E230", _e230, value)) {
                    _e230 = value;
                    OnPropertyChanged("E230");
				} 
            } 
        }

        private decimal? _e240;
        [XmlElement(Order=40)]
        [Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za oblikovane rezervacije na račun dolgoročno vnaprej vračunanih stroškov oziroma odhodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E240 { 
            get { return _e240; } 
            set {
                value = RoundUp(value, "E240"); 
                if (OnPropertyChanging("E240", _e240, value)) {
                    _e240 = value;
                    OnPropertyChanged("E240");
				} 
            } 
        }

        private decimal? _e250;
        [XmlElement(Order=41)]
        [Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov iz naslova splošnega prevrednotenja kapitala", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E250 { 
            get { return _e250; } 
            set {
                value = RoundUp(value, "E250"); 
                if (OnPropertyChanging("E250", _e250, value)) {
                    _e250 = value;
                    OnPropertyChanged("E250");
				} 
            } 
        }

        private decimal? _e260;
        [XmlElement(Order=42)]
        [Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja sredstev in dolgov (razen odhodkov prevrednotenja dolgov, terjatev, finančnih naložb, denarnih terjatev, ki se po SRS prevrednotujejo zaradi spremembe valutnega tečaja) in za odhodke zaradi uporabe kapitalske metode vrednotenja ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E260 { 
            get { return _e260; } 
            set {
                value = RoundUp(value, "E260"); 
                if (OnPropertyChanging("E260", _e260, value)) {
                    _e260 = value;
                    OnPropertyChanged("E260");
				} 
            } 
        }

        private decimal? _e270;
        [XmlElement(Order=43)]
        [Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki se nanašajo na izvzete prihodke od udeležbe na dobičku", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E270 { 
            get { return _e270; } 
            set {
                value = RoundUp(value, "E270"); 
                if (OnPropertyChanging("E270", _e270, value)) {
                    _e270 = value;
                    OnPropertyChanged("E270");
				} 
            } 
        }

        private decimal? _e280;
        [XmlElement(Order=44)]
        [Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki se nanašajo na izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E280 { 
            get { return _e280; } 
            set {
                value = RoundUp(value, "E280"); 
                if (OnPropertyChanging("E280", _e280, value)) {
                    _e280 = value;
                    OnPropertyChanged("E280");
				} 
            } 
        }

        private decimal? _e290;
        [XmlElement(Order=45)]
        [Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zneske, ki se obravnavajo kot naložbe", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E290 { 
            get { return _e290; } 
            set {
                value = RoundUp(value, "E290"); 
                if (OnPropertyChanging("E290", _e290, value)) {
                    _e290 = value;
                    OnPropertyChanged("E290");
				} 
            } 
        }
        
        private decimal? _e300;
        [XmlElement(Order=46)]
        [Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki, ki imajo naravo udeležbe v dobičku", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E300 { 
            get { return _e300; } 
            set {
                value = RoundUp(value, "E300"); 
                if (OnPropertyChanging("E300", _e300, value)) {
                    _e300 = value;
                    OnPropertyChanged("E300");
				} 
            } 
        }

        private decimal? _e310;
        [XmlElement(Order=47)]
        [Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E310 { 
            get { return _e310; } 
            set {
                value = RoundUp(value, "E310"); 
                if (OnPropertyChanging("E310", _e310, value)) {
                    _e310 = value;
                    OnPropertyChanged("E310");
				} 
            } 
        }

        private decimal? _e320;
        [XmlElement(Order=48)]
        [Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za rezervacije za kritje možnih izgub", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E320 { 
            get { return _e320; } 
            set {
                value = RoundUp(value, "E320"); 
                if (OnPropertyChanging("E320", _e320, value)) {
                    _e320 = value;
                    OnPropertyChanged("E320");
				} 
            } 
        }

        private decimal? _e330;
        [XmlElement(Order=49)]
        [Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške, ki se nanašajo na privatno življenje (6.14.1 do 6.14.3)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E330 { 
            get { return _e330; } 
            set {
                value = RoundUp(value, "E330"); 
                if (OnPropertyChanging("E330", _e330, value)) {
                    _e330 = value;
                    OnPropertyChanged("E330");
				} 
            } 
        }

        /// <summary>
        /// The first of the three sub-lines of 6.14. These are the only lines in this class
        /// numbered three levels deep, and they take elements 50 to 52, right after E330 at 49.
        /// </summary>
        private decimal? _e340;
        [XmlElement(Order=50)]
        [Caption("6.14.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki se nanašajo na privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E340 { 
            get { return _e340; } 
            set {
                value = RoundUp(value, "E340"); 
                if (OnPropertyChanging("E340", _e340, value)) {
                    _e340 = value;
                    OnPropertyChanged("E340");
				} 
            } 
        }

        private decimal? _e350;
        [XmlElement(Order=51)]
        [Caption("6.14.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki se nanašajo na privatno življenje drugih oseb", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E350 { 
            get { return _e350; } 
            set {
                value = RoundUp(value, "E350"); 
                if (OnPropertyChanging("E350", _e350, value)) {
                    _e350 = value;
                    OnPropertyChanged("E350");
				} 
            } 
        }

        private decimal? _e360;
        [XmlElement(Order=52)]
        [Caption("6.14.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški ugodnosti, ki jih delavcem zagotavlja delodajalec", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E360 { 
            get { return _e360; } 
            set {
                value = RoundUp(value, "E360"); 
                if (OnPropertyChanging("E360", _e360, value)) {
                    _e360 = value;
                    OnPropertyChanged("E360");
				} 
            } 
        }

        private decimal? _e370;
        [XmlElement(Order=53)]
        [Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov in drugih dajatev ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E370 { 
            get { return _e370; } 
            set {
                value = RoundUp(value, "E370"); 
                if (OnPropertyChanging("E370", _e370, value)) {
                    _e370 = value;
                    OnPropertyChanged("E370");
				} 
            } 
        }

        private decimal? _e380;
        [XmlElement(Order=54)]
        [Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E380 { 
            get { return _e380; } 
            set {
                value = RoundUp(value, "E380"); 
                if (OnPropertyChanging("E380", _e380, value)) {
                    _e380 = value;
                    OnPropertyChanged("E380");
				} 
            } 
        }
        
        private decimal? _e390;
        [XmlElement(Order=55)]
        [Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za davke ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E390 { 
            get { return _e390; } 
            set {
                value = RoundUp(value, "E390"); 
                if (OnPropertyChanging("E390", _e390, value)) {
                    _e390 = value;
                    OnPropertyChanged("E390");
				} 
            } 
        }

        private decimal? _e400;
        [XmlElement(Order=56)]
        [Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E400 { 
            get { return _e400; } 
            set {
                value = RoundUp(value, "E400"); 
                if (OnPropertyChanging("E400", _e400, value)) {
                    _e400 = value;
                    OnPropertyChanged("E400");
				} 
            } 
        }

        private decimal? _e410;
        [XmlElement(Order=57)]
        [Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 9. b tč. 1. odst. 21. čl.", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E410 { 
            get { return _e410; } 
            set {
                value = RoundUp(value, "E410"); 
                if (OnPropertyChanging("E410", _e410, value)) {
                    _e410 = value;
                    OnPropertyChanged("E410");
				} 
            } 
        }

        private decimal? _e420;
        [XmlElement(Order=58)]
        [Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E420 { 
            get { return _e420; } 
            set {
                value = RoundUp(value, "E420"); 
                if (OnPropertyChanging("E420", _e420, value)) {
                    _e420 = value;
                    OnPropertyChanged("E420");
				} 
            } 
        }
        
        private decimal? _e430;
        [XmlElement(Order=59)]
        [Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E430 { 
            get { return _e430; } 
            set {
                value = RoundUp(value, "E430"); 
                if (OnPropertyChanging("E430", _e430, value)) {
                    _e430 = value;
                    OnPropertyChanged("E430");
				} 
            } 
        }

        private decimal? _e440;
        [XmlElement(Order=60)]
        [Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 20. čl.", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E440 { 
            get { return _e440; } 
            set {
                value = RoundUp(value, "E440"); 
                if (OnPropertyChanging("E440", _e440, value)) {
                    _e440 = value;
                    OnPropertyChanged("E440");
				} 
            } 
        }
        
        private decimal? _e450;
        [XmlElement(Order=61)]
        [Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E450 { 
            get { return _e450; } 
            set {
                value = RoundUp(value, "E450"); 
                if (OnPropertyChanging("E450", _e450, value)) {
                    _e450 = value;
                    OnPropertyChanged("E450");
				} 
            } 
        }

        /// <summary>
        /// The same 50 percent rule applies to supervisory board costs: board costs of 90 give 45
        /// here.
        /// </summary>
        private decimal? _e460;
        [XmlElement(Order=62)]
        [Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E460 { 
            get { return _e460; } 
            set {
                value = RoundUp(value, "E460"); 
                if (OnPropertyChanging("E460", _e460, value)) {
                    _e460 = value;
                    OnPropertyChanged("E460");
				} 
            } 
        }

        private decimal? _e470;
        [XmlElement(Order=63)]
        [Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za učinke pri spremembi izbrane metode vrednotenja zalog pred potekom 5 let", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E470 { 
            get { return _e470; } 
            set {
                value = RoundUp(value, "E470"); 
                if (OnPropertyChanging("E470", _e470, value)) {
                    _e470 = value;
                    OnPropertyChanged("E470");
				} 
            } 
        }

        private decimal? _e480;
        [XmlElement(Order=64)]
        [Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E480 { 
            get { return _e480; } 
            set {
                value = RoundUp(value, "E480"); 
                if (OnPropertyChanging("E480", _e480, value)) {
                    _e480 = value;
                    OnPropertyChanged("E480");
				} 
            } 
        }

        private decimal? _e490;
        [XmlElement(Order=65)]
        [Caption("6.27", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj, oziroma celotni znesek davčno priznane amortizacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E490 { 
            get { return _e490; } 
            set {
                value = RoundUp(value, "E490"); 
                if (OnPropertyChanging("E490", _e490, value)) {
                    _e490 = value;
                    OnPropertyChanged("E490");
				} 
            } 
        }

        private decimal? _e500;
        [XmlElement(Order=66)]
        [Caption("6.28", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za amortizacijo dokončno amortiziranih sredstev", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E500 { 
            get { return _e500; } 
            set {
                value = RoundUp(value, "E500"); 
                if (OnPropertyChanging("E500", _e500, value)) {
                    _e500 = value;
                    OnPropertyChanged("E500");
				} 
            } 
        }
        
        private decimal? _e510;
        [XmlElement(Order=67)]
        [Caption("6.29", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E510 { 
            get { return _e510; } 
            set {
                value = RoundUp(value, "E510"); 
                if (OnPropertyChanging("E510", _e510, value)) {
                    _e510 = value;
                    OnPropertyChanged("E510");
				} 
            } 
        }
        
        private decimal? _e520;
        [XmlElement(Order=68)]
        [Caption("6.30", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za posebne rezervacije pri bankah, ki presegajo višino, določeno z zakonom, ki ureja bančništvo ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E520 { 
            get { return _e520; } 
            set {
                value = RoundUp(value, "E520"); 
                if (OnPropertyChanging("E520", _e520, value)) {
                    _e520 = value;
                    OnPropertyChanged("E520");
				} 
            } 
        }

        private decimal? _e530;
        [XmlElement(Order=69)]
        [Caption("6.31", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zavarovalno-tehnične rezervacije, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E530 { 
            get { return _e530; } 
            set {
                value = RoundUp(value, "E530"); 
                if (OnPropertyChanging("E530", _e530, value)) {
                    _e530 = value;
                    OnPropertyChanged("E530");
				} 
            } 
        }
        
        private decimal? _e540;
        [XmlElement(Order=70)]
        [Caption("6.32", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za nagrade vajencem", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E540 { 
            get { return _e540; } 
            set {
                value = RoundUp(value, "E540"); 
                if (OnPropertyChanging("E540", _e540, value)) {
                    _e540 = value;
                    OnPropertyChanged("E540");
				} 
            } 
        }

        private decimal? _e550;
        [XmlElement(Order=71)]
        [Caption("6.33", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za druga izplačila v zvezi z zaposlitvijo", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E550 { 
            get { return _e550; } 
            set {
                value = RoundUp(value, "E550"); 
                if (OnPropertyChanging("E550", _e550, value)) {
                    _e550 = value;
                    OnPropertyChanged("E550");
				} 
            } 
        }
        
        private decimal? _e560;
        [XmlElement(Order=72)]
        [Caption("6.34", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za plače in druga izplačila v zvezi z zaposlitvijo, ki se izplačajo na podlagi udeležbe v dobičku", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E560 { 
            get { return _e560; } 
            set {
                value = RoundUp(value, "E560"); 
                if (OnPropertyChanging("E560", _e560, value)) {
                    _e560 = value;
                    OnPropertyChanged("E560");
				} 
            } 
        }

        private decimal? _e570;
        [XmlElement(Order=73)]
        [Caption("6.35", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E570 { 
            get { return _e570; } 
            set {
                value = RoundUp(value, "E570"); 
                if (OnPropertyChanging("E570", _e570, value)) {
                    _e570 = value;
                    OnPropertyChanged("E570");
				} 
            } 
        }
        
        private decimal? _e580;
        [XmlElement(Order=74)]
        [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.6) ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E580 { 
            get { return _e580; } 
            set {
                value = RoundUp(value, "E580"); 
                if (OnPropertyChanging("E580", _e580, value)) {
                    _e580 = value;
                    OnPropertyChanged("E580");
				} 
            } 
        }

        private decimal? _e590;
        [XmlElement(Order=75)]
        [Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za porabo rezervacij", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E590 { 
            get { return _e590; } 
            set {
                value = RoundUp(value, "E590"); 
                if (OnPropertyChanging("E590", _e590, value)) {
                    _e590 = value;
                    OnPropertyChanged("E590");
				} 
            } 
        }

        private decimal? _e600;
        [XmlElement(Order=76)]
        [Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja, ki se priznajo ob prodaji oziroma odtujitvi sredstev in ob poravnavi oziroma odtujitvi dolgov", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E600 { 
            get { return _e600; } 
            set {
                value = RoundUp(value, "E600"); 
                if (OnPropertyChanging("E600", _e600, value)) {
                    _e600 = value;
                    OnPropertyChanged("E600");
				} 
            } 
        }

        private decimal? _e610;
        [XmlElement(Order=77)]
        [Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za predhodne odpise terjatev, ki niso bili davčno priznani ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E610 { 
            get { return _e610; } 
            set {
                value = RoundUp(value, "E610"); 
                if (OnPropertyChanging("E610", _e610, value)) {
                    _e610 = value;
                    OnPropertyChanged("E610");
				} 
            } 
        }
        
        private decimal? _e620;
        [XmlElement(Order=78)]
        [Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odpis celotne nabavne vrednosti za opredmetena osnovna sredstva", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E620 { 
            get { return _e620; } 
            set {
                value = RoundUp(value, "E620"); 
                if (OnPropertyChanging("E620", _e620, value)) {
                    _e620 = value;
                    OnPropertyChanged("E620");
				} 
            } 
        }
        
        private decimal? _e630;
        [XmlElement(Order=79)]
        [Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E630 { 
            get { return _e630; } 
            set {
                value = RoundUp(value, "E630"); 
                if (OnPropertyChanging("E630", _e630, value)) {
                    _e630 = value;
                    OnPropertyChanged("E630");
				} 
            } 
        }
        
        private decimal? _e640;
        [XmlElement(Order=80)]
        [Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E640 { 
            get { return _e640; } 
            set {
                value = RoundUp(value, "E640"); 
                if (OnPropertyChanging("E640", _e640, value)) {
                    _e640 = value;
                    OnPropertyChanged("E640");
				} 
            } 
        }
        
        /// <summary>
        /// Line 8 = 5 − 6 + 7. For example, 700 − 100 + 20 = 620.
        /// </summary>
        private decimal? _e650;
        [XmlElement(Order=81)]
        [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E650 { 
            get { return _e650; } 
            set {
                value = RoundUp(value, "E650"); 
                if (OnPropertyChanging("E650", _e650, value)) {
                    _e650 = value;
                    OnPropertyChanged("E650");
				} 
            } 
        }
        
        /// <summary>
        /// Lines 9 and 10 are the two signs of the same difference. With recognised revenue 850 and
        /// expenses 620, line 9 is 230. Line 10 applies when expenses exceed revenue.
        /// </summary>
        private decimal? _e660;
        [XmlElement(Order=82)]
        [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E660 { 
            get { return _e660; } 
            set {
                value = RoundUp(value, "E660"); 
                if (OnPropertyChanging("E660", _e660, value)) {
                    _e660 = value;
                    OnPropertyChanged("E660");
				} 
            } 
        }

        private decimal? _e670;
        [XmlElement(Order=83)]
        [Caption("10.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E670 { 
            get { return _e670; } 
            set {
                value = RoundUp(value, "E670"); 
                if (OnPropertyChanging("E670", _e670, value)) {
                    _e670 = value;
                    OnPropertyChanged("E670");
				} 
            } 
        }
        
        /// <summary>
        /// Line 11 = 11.1 − 11.2 + 11.3 − 11.4 + 11.5. The signs alternate, so 11.2 and 11.4 are
        /// entered as positive amounts that reduce the total.
        /// </summary>
        private decimal? _e680;
        [XmlElement(Order=84)]
        [Caption("11.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Sprememba davčne osnove pri prehodu na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 -11.4 + 11.5)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E680 { 
            get { return _e680; } 
            set {
                value = RoundUp(value, "E680"); 
                if (OnPropertyChanging("E680", _e680, value)) {
                    _e680 = value;
                    OnPropertyChanged("E680");
				} 
            } 
        }

        private decimal? _e690;
        [XmlElement(Order=85)]
        [Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E690 { 
            get { return _e690; } 
            set {
                value = RoundUp(value, "E690"); 
                if (OnPropertyChanging("E690", _e690, value)) {
                    _e690 = value;
                    OnPropertyChanged("E690");
				} 
            } 
        }

        private decimal? _e700;
        [XmlElement(Order=86)]
        [Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E700 { 
            get { return _e700; } 
            set {
                value = RoundUp(value, "E700"); 
                if (OnPropertyChanging("E700", _e700, value)) {
                    _e700 = value;
                    OnPropertyChanged("E700");
				} 
            } 
        }

        private decimal? _e710;
        [XmlElement(Order=87)]
        [Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E710 { 
            get { return _e710; } 
            set {
                value = RoundUp(value, "E710"); 
                if (OnPropertyChanging("E710", _e710, value)) {
                    _e710 = value;
                    OnPropertyChanged("E710");
				} 
            } 
        }

        private decimal? _e720;
        [XmlElement(Order=88)]
        [Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E720 { 
            get { return _e720; } 
            set {
                value = RoundUp(value, "E720"); 
                if (OnPropertyChanging("E720", _e720, value)) {
                    _e720 = value;
                    OnPropertyChanged("E720");
				} 
            } 
        }
        
        private decimal? _e730;
        [XmlElement(Order=89)]
        [Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek prevrednotovalnega popravka kapitala (presežka iz prevrednotenja) zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid  ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E730 { 
            get { return _e730; } 
            set {
                value = RoundUp(value, "E730"); 
                if (OnPropertyChanging("E730", _e730, value)) {
                    _e730 = value;
                    OnPropertyChanged("E730");
				} 
            } 
        }
        
        private decimal? _e740;
        [XmlElement(Order=90)]
        [Caption("12.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za predhodno uveljavljene davčne olajšave (vsota 12.1 do 12.3)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E740 { 
            get { return _e740; } 
            set {
                value = RoundUp(value, "E740"); 
                if (OnPropertyChanging("E740", _e740, value)) {
                    _e740 = value;
                    OnPropertyChanged("E740");
				} 
            } 
        }

        private decimal? _e750;
        [XmlElement(Order=91)]
        [Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS ali zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E750 { 
            get { return _e750; } 
            set {
                value = RoundUp(value, "E750"); 
                if (OnPropertyChanging("E750", _e750, value)) {
                    _e750 = value;
                    OnPropertyChanged("E750");
				} 
            } 
        }

        private decimal? _e760;
        [XmlElement(Order=92)]
        [Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E760 { 
            get { return _e760; } 
            set {
                value = RoundUp(value, "E760"); 
                if (OnPropertyChanging("E760", _e760, value)) {
                    _e760 = value;
                    OnPropertyChanged("E760");
				} 
            } 
        }
        
        private decimal? _e770;
        [XmlElement(Order=93)]
        [Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Neporabljeni del investicijskih rezerv ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E770 { 
            get { return _e770; } 
            set {
                value = RoundUp(value, "E770"); 
                if (OnPropertyChanging("E770", _e770, value)) {
                    _e770 = value;
                    OnPropertyChanged("E770");
				} 
            } 
        }
        
        /// <summary>
        /// Lines 13 and 14 split one result by sign. A positive outcome is the tax base on line 13;
        /// a negative outcome is the tax loss on line 14.
        /// </summary>
        private decimal? _e780;
        [XmlElement(Order=94)]
        [Caption("13.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E780 { 
            get { return _e780; } 
            set {
                value = RoundUp(value, "E780"); 
                if (OnPropertyChanging("E780", _e780, value)) {
                    _e780 = value;
                    OnPropertyChanged("E780");
				} 
            } 
        }
        
        private decimal? _e790;
        [XmlElement(Order=95)]
        [Caption("14.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA IZGUBA (11 + 12 – 10), če < 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E790 { 
            get { return _e790; } 
            set {
                value = RoundUp(value, "E790"); 
                if (OnPropertyChanging("E790", _e790, value)) {
                    _e790 = value;
                    OnPropertyChanged("E790");
				} 
            } 
        }

        /// <summary>
        /// The caption caps this sum at the tax base on line 13. With a base of 230 and reliefs of
        /// 300, line 15 is 230.
        /// </summary>
        private decimal? _e800;
        [XmlElement(Order=96)]
        [Caption("15.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.13, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E800 { 
            get { return _e800; } 
            set {
                value = RoundUp(value, "E800"); 
                if (OnPropertyChanging("E800", _e800, value)) {
                    _e800 = value;
                    OnPropertyChanged("E800");
				} 
            } 
        }

        private decimal? _e810;
        [XmlElement(Order=97)]
        [Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E810 { 
            get { return _e810; } 
            set {
                value = RoundUp(value, "E810"); 
                if (OnPropertyChanging("E810", _e810, value)) {
                    _e810 = value;
                    OnPropertyChanged("E810");
				} 
            } 
        }
        
        private decimal? _e820;
        [XmlElement(Order=98)]
        [Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Pokrivanje izgube ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E820 { 
            get { return _e820; } 
            set {
                value = RoundUp(value, "E820"); 
                if (OnPropertyChanging("E820", _e820, value)) {
                    _e820 = value;
                    OnPropertyChanged("E820");
				} 
            } 
        }
        
        private decimal? _e830;
        [XmlElement(Order=99)]
        [Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za investirani znesek v opremo in v neopredmetena dolgoročna sredstva ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E830 { 
            get { return _e830; } 
            set {
                value = RoundUp(value, "E830"); 
                if (OnPropertyChanging("E830", _e830, value)) {
                    _e830 = value;
                    OnPropertyChanged("E830");
				} 
            } 
        }

        private decimal? _e840;
        [XmlElement(Order=100)]
        [Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 2. odst. 49. čl.", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E840 { 
            get { return _e840; } 
            set {
                value = RoundUp(value, "E840"); 
                if (OnPropertyChanging("E840", _e840, value)) {
                    _e840 = value;
                    OnPropertyChanged("E840");
				} 
            } 
        }
        
        private decimal? _e850;
        [XmlElement(Order=101)]
        [Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po drugem stavku 2. odst. 49. čl.", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E850 { 
            get { return _e850; } 
            set {
                value = RoundUp(value, "E850"); 
                if (OnPropertyChanging("E850", _e850, value)) {
                    _e850 = value;
                    OnPropertyChanged("E850");
				} 
            } 
        }

        private decimal? _e860;
        [XmlElement(Order=102)]
        [Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje pripravnikov in brezposelnih oseb ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E860 { 
            get { return _e860; } 
            set {
                value = RoundUp(value, "E860"); 
                if (OnPropertyChanging("E860", _e860, value)) {
                    _e860 = value;
                    OnPropertyChanged("E860");
				} 
            } 
        }
        
        private decimal? _e870;
        [XmlElement(Order=103)]
        [Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje doktorjev znanosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E870 { 
            get { return _e870; } 
            set {
                value = RoundUp(value, "E870"); 
                if (OnPropertyChanging("E870", _e870, value)) {
                    _e870 = value;
                    OnPropertyChanged("E870");
				} 
            } 
        }

        private decimal? _e880;
        [XmlElement(Order=104)]
        [Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E880 { 
            get { return _e880; } 
            set {
                value = RoundUp(value, "E880"); 
                if (OnPropertyChanging("E880", _e880, value)) {
                    _e880 = value;
                    OnPropertyChanged("E880");
				} 
            } 
        }
        
        private decimal? _e890;
        [XmlElement(Order=105)]
        [Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E890 { 
            get { return _e890; } 
            set {
                value = RoundUp(value, "E890"); 
                if (OnPropertyChanging("E890", _e890, value)) {
                    _e890 = value;
                    OnPropertyChanged("E890");
				} 
            } 
        }
        
        private decimal? _e900;
        [XmlElement(Order=106)]
        [Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, dobrodelne, znanstvene, vzgojno-izobraževalne, športne, kulturne, ekološke in religiozne namene ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E900 { 
            get { return _e900; } 
            set {
                value = RoundUp(value, "E900"); 
                if (OnPropertyChanging("E900", _e900, value)) {
                    _e900 = value;
                    OnPropertyChanged("E900");
				} 
            } 
        }

        private decimal? _e910;
        [XmlElement(Order=107)]
        [Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izplačila političnim strankam in reprezentativnim sindikatom", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E910 { 
            get { return _e910; } 
            set {
                value = RoundUp(value, "E910"); 
                if (OnPropertyChanging("E910", _e910, value)) {
                    _e910 = value;
                    OnPropertyChanged("E910");
				} 
            } 
        }
        
        private decimal? _e920;
        [XmlElement(Order=108)]
        [Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E920 { 
            get { return _e920; } 
            set {
                value = RoundUp(value, "E920"); 
                if (OnPropertyChanging("E920", _e920, value)) {
                    _e920 = value;
                    OnPropertyChanged("E920");
				} 
            } 
        }

        private decimal? _e930;
        [XmlElement(Order=109)]
        [Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E930 { 
            get { return _e930; } 
            set {
                value = RoundUp(value, "E930"); 
                if (OnPropertyChanging("E930", _e930, value)) {
                    _e930 = value;
                    OnPropertyChanged("E930");
				} 
            } 
        }
        
        /// <summary>
        /// Line 16 = 13 − 15, so with the cap on line 15 it cannot fall below zero.
        /// </summary>
        private decimal? _e940;
        [XmlElement(Order=110)]
        [Caption("16.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E940 { 
            get { return _e940; } 
            set {
                value = RoundUp(value, "E940"); 
                if (OnPropertyChanging("E940", _e940, value)) {
                    _e940 = value;
                    OnPropertyChanged("E940");
				} 
            } 
        }

        /// <summary>
        /// The tax is line 16 multiplied by the rate held in E950Per. For example, 1000 at 25 gives
        /// 250.
        /// </summary>
        private decimal? _e950;
        /// <summary>
        /// E950 and E950Per are separate members, written as elements 111 and 112, and setting the
        /// rate does not update the tax. If the rate changes from 25 to 19, a stored tax of 250 on
        /// a base of 1000 stays 250 until E950 is set again.
        /// </summary>
        [XmlElement(Order=111)]
        [Caption("17.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVEK", 2, Doc = true)]
        [Caption("DAVEK (zap. št. 16 krat", 3)]
        [Caption("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        [Caption("odstotkov)", 4)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E950 { 
            get { return _e950; } 
            set {
                value = RoundUp(value, "E950"); 
                if (OnPropertyChanging("E950", _e950, value)) {
                    _e950 = value;
                    OnPropertyChanged("E950");
				} 
            } 
        }

        /// <summary>
        /// Defaults to 25, the rate a new document starts with. It passes through RoundUp like the
        /// amounts, and being nullable it can still be cleared.
        /// </summary>
        private decimal? _e950Per = 25;
		/// <summary>
		/// This is the only member whose Format is PositivePercent; every amount line uses Decimal.
		/// </summary>
		[XmlElement(Order = 112)]
		[Caption("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
		[Format(FormatTypeEnum.PositivePercent)]
		public decimal? E950Per { 
			get { return _e950Per; }
			set {
				// Clearing the rate with null takes the same path as the amounts, through RoundUp
				// and then OnPropertyChanging. Only the field initialiser of a newly created
				// document restores 25.
				value = RoundUp(value, "E950Per"); 
				if (OnPropertyChanging("E950Per", _e950Per, value)) {
					_e950Per = value;
					OnPropertyChanged("E950Per");
				} 
			} 
		}

        private decimal? _e960;
        [XmlElement(Order=113)]
        [Caption("18.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Odbitek tujega davka", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E960 { 
            get { return _e960; } 
            set {
                value = RoundUp(value, "E960"); 
                if (OnPropertyChanging("E960", _e960, value)) {
                    _e960 = value;
                    OnPropertyChanged("E960");
				} 
            } 
        }
        
        private decimal? _e970;
        [XmlElement(Order=114)]
        [Caption("19.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E970 { 
            get { return _e970; } 
            set {
                value = RoundUp(value, "E970"); 
                if (OnPropertyChanging("E970", _e970, value)) {
                    _e970 = value;
                    OnPropertyChanged("E970");
				} 
            } 
        }

        /// <summary>
        /// Line 20 = 17 − 18 + 19. For example, 250 − 30 + 10 = 230.
        /// </summary>
        private decimal? _e980;
        [XmlElement(Order=115)]
        [Caption("20.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OBVEZNOST (17 – 18 + 19)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E980 { 
            get { return _e980; } 
            set {
                value = RoundUp(value, "E980"); 
                if (OnPropertyChanging("E980", _e980, value)) {
                    _e980 = value;
                    OnPropertyChanged("E980");
				} 
            } 
        }
        
        private decimal? _e990;
        [XmlElement(Order=116)]
        [Caption("21.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E990 { 
            get { return _e990; } 
            set {
                value = RoundUp(value, "E990"); 
                if (OnPropertyChanging("E990", _e990, value)) {
                    _e990 = value;
                    OnPropertyChanged("E990");
				} 
            } 
        }

        private decimal? _e1000;
        [XmlElement(Order=117)]
        [Caption("22.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Vplačane akontacije ", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E1000 { 
            get { return _e1000; } 
            set {
                value = RoundUp(value, "E1000"); 
                if (OnPropertyChanging("E1000", _e1000, value)) {
                    _e1000 = value;
                    OnPropertyChanged("E1000");
				} 
            } 
        }
        
        /// <summary>
        /// Lines 23 and 24 split the same result, 20 − 21 − 22, by sign. For example, 230 − 0 − 300
        /// = −70 gives 70 of overpaid advance on line 24 and nothing on line 23.
        /// </summary>
        private decimal? _e1010;
        [XmlElement(Order=118)]
        [Caption("23.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E1010 { 
            get { return _e1010; } 
            set {
                value = RoundUp(value, "E1010"); 
                if (OnPropertyChanging("E1010", _e1010, value)) {
                    _e1010 = value;
                    OnPropertyChanged("E1010");
				} 
            } 
        }
        
        private decimal? _e1020;
        /// <summary>
        /// ReturnOfAdvancePaymentType's Return caption refers to this amount, but the two members
        /// are set independently of each other.
        /// </summary>
        [XmlElement(Order=119)]
        [Caption("24.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E1020 { 
            get { return _e1020; } 
            set {
                value = RoundUp(value, "E1020"); 
                if (OnPropertyChanging("E1020", _e1020, value)) {
                    _e1020 = value;
                    OnPropertyChanged("E1020");
				} 
            } 
        }
        
        /// <summary>
        /// Lines 25 to 28 are marked ValidateCalculation=false, unlike the computed lines above, so
        /// the advance figures are not held to a calculation check.
        /// </summary>
        private decimal? _e1030;
        [XmlElement(Order=120)]
        [Caption("25.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal, ValidateCalculation=false)]
        public decimal? E1030 { 
            get { return _e1030; } 
            set {
                value = RoundUp(value, "E1030"); 
                if (OnPropertyChanging("E1030", _e1030, value)) {
                    _e1030 = value;
                    OnPropertyChanged("E1030");
				} 
            } 
        }

        private decimal? _e1040;
        [XmlElement(Order=121)]
        [Caption("26.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Akontacija", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal, ValidateCalculation=false)]
        public decimal? E1040 { 
            get { return _e1040; } 
            set {
                value = RoundUp(value, "E1040"); 
                if (OnPropertyChanging("E1040", _e1040, value)) {
                    _e1040 = value;
                    OnPropertyChanged("E1040");
				} 
            } 
        }

        private decimal? _e1050;
        [XmlElement(Order=122)]
        [Caption("27.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Mesečni obrok akontacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal, ValidateCalculation=false)]
        public decimal? E1050 { 
            get { return _e1050; } 
            set {
                value = RoundUp(value, "E1050"); 
                if (OnPropertyChanging("E1050", _e1050, value)) {
                    _e1050 = value;
                    OnPropertyChanged("E1050");
				} 
            } 
        }
        
        private decimal? _e1060;
        [XmlElement(Order=123)]
        [Caption("28.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Trimesečni obrok akontacije", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal, ValidateCalculation=false)]
        public decimal? E1060 { 
            get { return _e1060; } 
            set {
                value = RoundUp(value, "E1060"); 
                if (OnPropertyChanging("E1060", _e1060, value)) {
                    _e1060 = value;
                    OnPropertyChanged("E1060");
				} 
            } 
        }

        /// <summary>
        /// Each Enclosed flag from here on is paired with the data member that follows it. The flag
        /// records whether that attachment is enclosed.
        /// </summary>
        private bool _enclosedAttDradetro;
        /// <summary>
        /// The attachment section runs from Order 124 to 157 in flag-then-data pairs. The one break
        /// is the statement flag and its date at 126 and 127, which sit between the Dradetro pair
        /// and the numbered attachments.
        /// </summary>
        [XmlElement(Order=124)]
        [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttDradetro {
            get { return _enclosedAttDradetro; }
            set {
                if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value)) {
                    _enclosedAttDradetro = value;
                    OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }
        /// <summary>
        /// Typed as object and formatted as BigText, so the serialiser writes whatever content is
        /// assigned here.
        /// </summary>
        private object _attDradetro;
        /// <summary>
        /// Unlike the numbered attachments, this member starts null rather than holding an
        /// instance, and its setter goes through OnPropertyChanging, so a new value can be refused.
        /// </summary>
        [XmlElement(Order=125)]
        [Format(FormatTypeEnum.Object)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        public object AttDradetro {
            get { return _attDradetro; }
            set {
                if (OnPropertyChanging("AttDradetro", _attDradetro, value)) {
                    _attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }

        /// <summary>
        /// StatementSendToDradetro is the statement that the data was filed elsewhere, and
        /// SubmitedToDRADETROOnDate is its date. No rule in this class requires the date when the
        /// statement is set.
        /// </summary>
        private bool _statementSendToDradetro;
        [XmlElement(Order=126)]
        [Caption("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi ", 1)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc = true)]
        [Caption("Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 3)]
        public bool StatementSendToDradetro {
            get { return _statementSendToDradetro; }
            set {
                if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value)) {
                    _statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        /// <summary>
        /// The index 1 caption is one whole sentence ending in "dne". StatementSendToDradetro
        /// spreads that same wording across its index 1 and 3 captions.
        /// </summary>
        private DateTime? _submitedToDRADETROOnDate;
        [XmlElement(Order=127)]
        [Caption("Podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc = true)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 1)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? SubmitedToDRADETROOnDate {
            get { return _submitedToDRADETROOnDate; }
            set {
                if (OnPropertyChanging("SubmitedToDRADETROOnDate", _submitedToDRADETROOnDate, value)) {
                    _submitedToDRADETROOnDate = value;
                    OnPropertyChanged("SubmitedToDRADETROOnDate");
                }
            }
        }

        private bool _enclosedAtt03a;
        [XmlElement(Order=128)]
        [Caption("Priložena priloga 3a", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 3a: Podatki za izračun razlike, za katero se ob prehodu na MSRP oziroma SRS (2006) preračuna preneseni poslovni izid oziroma druga postavka kapitala (14. člen ZDDPO-1B in 98. člen ZDDPO-2; priloga k zap. št. 11.1 in 11.2 obr. DDPO)", 1)]
        public bool EnclosedAtt03a {
            get { return _enclosedAtt03a; }
            set {
                if (OnPropertyChanging("EnclosedAtt03a", _enclosedAtt03a, value)) {
                    _enclosedAtt03a = value;
                    OnPropertyChanged("EnclosedAtt03a");
                }
            }
        }

        /// <summary>
        /// The attachment objects are created eagerly and always serialised. Their setters assign
        /// directly, without OnPropertyChanging or OnPropertyChanged, so replacing an attachment
        /// raises no change events and cannot be refused.
        /// </summary>
        private Att03a _att03a = new Att03a();
        /// <summary>
        /// Order 129 comes directly after the flag at 128. This flag-then-data alternation repeats
        /// up to Att16 at 157, so adding another attachment takes two consecutive free Order
        /// values.
        /// </summary>
        [XmlElement(Order=129)]
        public Att03a Att03a {
            get { return _att03a; }
            // There is no null check, so an assigned null is stored as is, and later reads of
            // Att03a return null in place of the eager instance.
            set { _att03a = value; }
        }

        /// <summary>
        /// Attachment 4 supports both treaty lines, 2.6 (E90) and 6.9 (E280), according to the
        /// index 1 caption.
        /// </summary>
        private bool _enclosedAtt04;
        [XmlElement(Order=130)]
        [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 4: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja (priloga k zap. št. 2.6 in 6.9 obr. DDPO)", 1)]
        public bool EnclosedAtt04 {
            get { return _enclosedAtt04; }
            set {
                if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value)) {
                    _enclosedAtt04 = value;
                    OnPropertyChanged("EnclosedAtt04");
                }
            }
        }

        private Att04 _att04 = new Att04();
        [XmlElement(Order=131)]
        public Att04 Att04 {
            get { return _att04; }
            set { _att04 = value; }
        }

        private bool _enclosedAtt05;
        [XmlElement(Order=132)]
        [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 5: Podatki v zvezi s pokrivanjem davčne izgube (29., 31., 42., 67. in 83. člen ZDDPO-1 ter tretji odstavek 17. člena ZDDPO-1B; priloga k zap. št. 15.2 obr. DDPO)", 1)]
        public bool EnclosedAtt05 {
            get { return _enclosedAtt05; }
            set {
                if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value)) {
                    _enclosedAtt05 = value;
                    OnPropertyChanged("EnclosedAtt05");
                }
            }
        }

        /// <summary>
        /// The initialiser gives each DOD_DDPO instance its own Att05. Two documents share one only
        /// if the same object is passed to both through this setter.
        /// </summary>
        private Att05 _att05 = new Att05();
        [XmlElement(Order=133)]
        public Att05 Att05 {
            get { return _att05; }
            set { _att05 = value; }
        }

        private bool _enclosedAtt06;
        [XmlElement(Order=134)]
        [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 6: Podatki v zvezi z olajšavo za investiranje (prvi in tretji odstavek 49. člena ZDDPO-1 ter prvi odstavek 16. člena ZDDPO-1B; priloga k zap. št. 15.3 obr. DDPO)", 1)]
        public bool EnclosedAtt06 {
            get { return _enclosedAtt06; }
            set {
                if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value)) {
                    _enclosedAtt06 = value;
                    OnPropertyChanged("EnclosedAtt06");
                }
            }
        }

        /// <summary>
        /// The getter returns the stored instance itself. A caller that fills Att06 through the
        /// getter changes this document's attachment in place, and no setter runs.
        /// </summary>
        private Att06 _att06 = new Att06();
        [XmlElement(Order=135)]
        public Att06 Att06 {
            get { return _att06; }
            set { _att06 = value; }
        }

        private bool _enclosedAtt07a;
        [XmlElement(Order=136)]
        [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 7a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po prvem stavku drugega odstavka 49. člena ZDDPO-1; priloga k zap. št. 15.4 obr. DDPO)", 1)]
        public bool EnclosedAtt07a {
            get { return _enclosedAtt07a; }
            set {
                if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value)) {
                    _enclosedAtt07a = value;
                    OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }

        /// <summary>
        /// Replacing Att07a through the setter drops the reference to the earlier instance, while
        /// EnclosedAtt07a keeps its value.
        /// </summary>
        private Att07a _att07a = new Att07a();
        [XmlElement(Order=137)]
        public Att07a Att07a {
            get { return _att07a; }
            set { _att07a = value; }
        }

        private bool _enclosedAtt07b;
        [XmlElement(Order=138)]
        [Caption("Priložena priloga 7b", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 7b: Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj (po drugem stavku drugega odstavka 49. člena ZDDPO-1; priloga k zap. št. 15.5 obr. DDPO)", 1)]
        public bool EnclosedAtt07b {
            get { return _enclosedAtt07b; }
            set {
                if (OnPropertyChanging("EnclosedAtt07b", _enclosedAtt07b, value)) {
                    _enclosedAtt07b = value;
                    OnPropertyChanged("EnclosedAtt07b");
                }
            }
        }

        private Att07b _att07b = new Att07b();
        [XmlElement(Order=139)]
        public Att07b Att07b {
            get { return _att07b; }
            set { _att07b = value; }
        }

        /// <summary>
        /// This one attachment backs three lines, 15.6 to 15.8 (E860, E870, E880).
        /// </summary>
        private bool _enclosedAtt08;
        [XmlElement(Order=140)]
        [Caption("Priložena priloga 8", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 8: Podatki v zvezi z olajšavo za zaposlovanje (50. člen ZDDPO-1; priloga k zap. št. 15.6, 15.7 in 15.8 obr. DDPO)", 1)]
        public bool EnclosedAtt08 {
            get { return _enclosedAtt08; }
            set {
                if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value)) {
                    _enclosedAtt08 = value;
                    OnPropertyChanged("EnclosedAtt08");
                }
            }
        }

        /// <summary>
        /// XmlSerializer builds a DOD_DDPO with its parameterless constructor, which runs the field
        /// initialisers. Reading XML that has no Att08 element therefore still leaves a fresh Att08
        /// here.
        /// </summary>
        private Att08 _att08 = new Att08();
        [XmlElement(Order=141)]
        public Att08 Att08 {
            get { return _att08; }
            set { _att08 = value; }
        }

        private bool _enclosedAtt09;
        [XmlElement(Order=142)]
        [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za donacije (52. člen ZDDPO-1; priloga k zap. št. 15.10 in 15.11 obr. DDPO)", 1)]
        public bool EnclosedAtt09 {
            get { return _enclosedAtt09; }
            set {
                if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value)) {
                    _enclosedAtt09 = value;
                    OnPropertyChanged("EnclosedAtt09");
                }
            }
        }

        private Att09 _att09 = new Att09();
        [XmlElement(Order=143)]
        public Att09 Att09 {
            get { return _att09; }
            set { _att09 = value; }
        }

        private bool _enclosedAtt10;
        [XmlElement(Order=144)]
        [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 10: Podatki v zvezi z odbitkom tujega davka (priloga k zap. št. 18 obr. DDPO)", 1)]
        public bool EnclosedAtt10 {
            get { return _enclosedAtt10; }
            set {
                if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value)) {
                    _enclosedAtt10 = value;
                    OnPropertyChanged("EnclosedAtt10");
                }
            }
        }

        private Att10 _att10 = new Att10();
        [XmlElement(Order=145)]
        public Att10 Att10 {
            get { return _att10; }
            set { _att10 = value; }
        }

        private bool _enclosedAtt11;
        [XmlElement(Order=146)]
        [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 11: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka (58. člen ZDDPO-1; priloga k zap. št. 19 obr. DDPO)", 1)]
        public bool EnclosedAtt11 {
            get { return _enclosedAtt11; }
            set {
                if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value)) {
                    _enclosedAtt11 = value;
                    OnPropertyChanged("EnclosedAtt11");
                }
            }
        }

        private Att11 _att11 = new Att11();
        [XmlElement(Order=147)]
        public Att11 Att11 {
            get { return _att11; }
            set { _att11 = value; }
        }

        /// <summary>
        /// Attachments 12 to 14 name no return line in their captions, only their subjects:
        /// securities, long-term provisions, and interest between related parties.
        /// </summary>
        private bool _enclosedAtt12;
        [XmlElement(Order=148)]
        [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 12: Podatki v zvezi z vrednostnimi papirji", 1)]
        public bool EnclosedAtt12 {
            get { return _enclosedAtt12; }
            set {
                if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value)) {
                    _enclosedAtt12 = value;
                    OnPropertyChanged("EnclosedAtt12");
                }
            }
        }

        private Att12 _att12 = new Att12();
        [XmlElement(Order=149)]
        public Att12 Att12 {
            get { return _att12; }
            set { _att12 = value; }
        }

        private bool _enclosedAtt13;
        [XmlElement(Order=150)]
        [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 13: Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
        public bool EnclosedAtt13 {
            get { return _enclosedAtt13; }
            set {
                if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value)) {
                    _enclosedAtt13 = value;
                    OnPropertyChanged("EnclosedAtt13");
                }
            }
        }

        private Att13 _att13 = new Att13();
        [XmlElement(Order=151)]
        public Att13 Att13 {
            get { return _att13; }
            set { _att13 = value; }
        }

        private bool _enclosedAtt14;
        [XmlElement(Order=152)]
        [Caption("Priložena priloga 14", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 14: Podatki v zvezi z obrestmi med povezanimi osebami", 1)]
        public bool EnclosedAtt14 {
            get { return _enclosedAtt14; }
            set {
                if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value)) {
                    _enclosedAtt14 = value;
                    OnPropertyChanged("EnclosedAtt14");
                }
            }
        }

        private Att14 _att14 = new Att14();
        [XmlElement(Order=153)]
        public Att14 Att14 {
            get { return _att14; }
            set { _att14 = value; }
        }

        /// <summary>
        /// The article 12 in this caption matches IsTax12Article, but neither member reads the
        /// other.
        /// </summary>
        private bool _enclosedAtt15;
        [XmlElement(Order=154)]
        [Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 15: Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 12. členu ZDDPO-1", 1)]
        public bool EnclosedAtt15 {
            get { return _enclosedAtt15; }
            set {
                if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value)) {
                    _enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
            }
        }

        /// <summary>
        /// Att15 creates its own empty Table list, so a new document carries this attachment with
        /// no rows. Its CobolId is "015".
        /// </summary>
        private Att15 _att15 = new Att15();
        [XmlElement(Order=155)]
        public Att15 Att15 {
            get { return _att15; }
            set { _att15 = value; }
        }

        /// <summary>
        /// The article 13 in this caption matches IsTax13Article, and Att16 rows carry the
        /// BeneficialTax flag that IsTax13Article4Item describes at document level. All of these
        /// are set separately.
        /// </summary>
        private bool _enclosedAtt16;
        [XmlElement(Order=156)]
        [Caption("Priložena priloga 16", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 16: Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 13. členu ZDDPO-1", 1)]
        public bool EnclosedAtt16 {
            get { return _enclosedAtt16; }
            set {
                if (OnPropertyChanging("EnclosedAtt16", _enclosedAtt16, value)) {
                    _enclosedAtt16 = value;
                    OnPropertyChanged("EnclosedAtt16");
                }
            }
        }

        private Att16 _att16 = new Att16();
        [XmlElement(Order=157)]
        public Att16 Att16 {
            get { return _att16; }
            set { _att16 = value; }
        }

        /// <summary>
        /// XmlSerializer writes Return or Compensation by name. Return, declared first, has value
        /// 0.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum ReturnOfAdvancePaymentTypeEnum {
            [Caption("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc = true)]
            Return,
            [Caption("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc = true)]
            Compensation
        }

        private ReturnOfAdvancePaymentTypeEnum _returnOfAdvancePaymentType;
        /// <summary>
        /// This choice only matters when line 24 (E1020) shows an overpayment.
        /// </summary>
        [XmlElement(Order=158)]
        [Caption("Zahtevek za vračilo davka", 1, ShortDoc = true)]
        [Caption("Zahtevek za vračilo davka po 2. odst. 349. čl. ZDavP-1", 0, Doc = true)]
        public ReturnOfAdvancePaymentTypeEnum ReturnOfAdvancePaymentType {
            get { return _returnOfAdvancePaymentType; }
            set {
                if (OnPropertyChanging("ReturnOfAdvancePaymentType", _returnOfAdvancePaymentType, value)) {
                    _returnOfAdvancePaymentType = value;
                    OnPropertyChanged("ReturnOfAdvancePaymentType");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this fixed identifier out of the XML; it is exposed only through the
        /// override.
        /// </summary>
        [XmlIgnore]
        public override string CobolId {
            // Returns "001" for the main form, where Att15 and Att16 return "015" and "016". The
            // getter holds no state, so every call gives the same text.
            get {
                return "001";
            }
        }
    }
}
#pragma warning restore
