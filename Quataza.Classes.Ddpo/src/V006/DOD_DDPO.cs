/*
 * Models one corporate income tax return as an object graph that raises change notifications and
 * is serialized to XML. The top-level class holds the header flags and dates, the numbered amount
 * items of the form (E10 to E1060 plus two rates) and, for each attachment, one Enclosed flag and
 * one object. Nested section types hold the extra taxpayer data and the kind of return. Most
 * setters go through OnPropertyChanging and OnPropertyChanged, amount setters round first through
 * RoundUp, and the typed attachment setters notify no one. None of the form's arithmetic is done
 * here: sums, differences and rate products are stored exactly as supplied.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Common;
using System.Xml.Serialization;
using System.Xml;

namespace Quataza.Classes.Ddpo.V006
{
    ///<summary>
    ///OBRAČUN DAVKA OD DOHODKOV PRAVNIIH OSEB
    ///</summary>
    [Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]
    [Caption("Obračun davka od dohodkov pravnih oseb", 1, ShortDoc = true, Doc = true)]
    public class DOD_DDPO : MainDocumentBaseClass
    {
        /// <summary>
        /// Field order here does not drive the XML layout. Element order comes only from the
        /// XmlElement Order values on the properties, so fields can be reordered freely.
        /// </summary>
        private DateTime? _periodStart;
        /// <summary>
        /// Fields without an initializer start at their type's default: null for the nullable
        /// dates, amounts, strings and the zone number, false for the flags, and the zero-valued
        /// None member for both enums. That combination is what a freshly constructed, unfilled
        /// return looks like before any setter runs, and a listener sees no event for these
        /// starting values.
        /// </summary>
        private DateTime? _periodEnd;
        private bool _forResidentManagmementSlo;
        private bool _forNotResident;
        private bool _isTax9Article;
        /// <summary>
        /// An unset _tax61Article equals Tax61ArticleEnum.None, whose caption says the return is
        /// not made under Article 61. A new return therefore claims none of the investment fund,
        /// pension fund, insurer or risk capital cases until a setter changes it.
        /// </summary>
        private Tax61ArticleEnum _tax61Article;
        private bool _isTax16Article;
        private bool _isTax17Article;
        private bool _isTax17Article6Item;
        private bool _loan16Article;
        private bool _loan17Article;
        private bool _isTaxPayerUserOfEconomicZone;
        private string _economicZoneProvisionNumber;
        private DateTime? _economicZoneProvisionDate;
        private string _economicZoneTaxOffice;
        /// <summary>
        /// Nullable, so an empty entry (null) stays distinct from 0, which is itself a legal value
        /// inside the 0 to 3 range that the Format tag on EconomicZoneNo allows.
        /// </summary>
        private int? _economicZoneNo;
        /// <summary>
        /// Defaults to TonnageTaxEnum.None, the member for a taxpayer outside the tonnage tax, so a
        /// new return is an ordinary return until this is set.
        /// </summary>
        private TonnageTaxEnum _tonnageTax;
        /// <summary>
        /// The amount fields are nullable, so an item never entered (null) can be told apart from
        /// one entered as 0. Code that adds items must choose how to treat null, because lifted
        /// decimal? arithmetic gives null if any operand is null. For example, E40 = 1,000 plus an
        /// untouched E50 yields null, not 1,000, so a sum over items has to treat null as zero
        /// before adding.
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
        private decimal? _e430;
        /// <summary>
        /// Item 6.21 is held in _e420 and item 6.20 in _e430, so the numeric suffixes do not follow
        /// the form's item order. Order 67 on E430 and Order 68 on E420 are what put 6.20 before
        /// 6.21 in the XML.
        /// </summary>
        private decimal? _e420;
        private decimal? _e423;
        private decimal? _e440;
        private decimal? _e450;
        private decimal? _e460;
        private decimal? _e480;
        private decimal? _e490;
        private decimal? _e510;
        /// <summary>
        /// Item 6.29 lives in _e570 although its neighbours are _e510 (6.28) and _e515 (6.30). The
        /// suffix is only a key: the same string goes to RoundUp and to both change calls, and it
        /// must stay identical to the property name.
        /// </summary>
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
        /// <summary>
        /// _e620 holds item 7.7 and _e630 holds item 7.6, another place where a larger suffix comes
        /// earlier on the form. Anything that walks items in form order has to use the Order values
        /// or the captions, not the suffixes.
        /// </summary>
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
        /// <summary>
        /// _e850 holds item 15.5 and _e843 holds item 15.6. Further on, _e880 is item 15.10 and
        /// _e860 is item 15.11.
        /// </summary>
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
        private decimal? _e960;
        private decimal? _e970;
        private decimal? _e980;
        private decimal? _e990;
        private decimal? _e1000;
        private decimal? _e1010;
        private decimal? _e1020;
        private decimal? _e1030;
        private decimal? _e1040;
        private decimal? _e1050;
        private decimal? _e1060;
        private bool _enclosedAttDradetro;
        /// <summary>
        /// Unlike the typed attachment fields below, this one has no initializer and starts null,
        /// so code that reads AttDradetro on a new return must allow for null. Its static type is
        /// object, so any value can be stored; what survives serialization depends on its runtime
        /// type.
        /// </summary>
        private object _attDradetro;
        /// <summary>
        /// The statement flag and the date after it are separate fields. Setting the flag does not
        /// set a date, and clearing it does not clear one.
        /// </summary>
        private bool _statementSendToDradetro;
        private DateTime? _submitedToDRADETROOnDate;
        /// <summary>
        /// Each Enclosed flag starts false, so a new return marks no annex as enclosed, and only a
        /// setter call turns one on.
        /// </summary>
        private bool _enclosedAtt03a;
        private bool _enclosedAtt04;
        private bool _enclosedAtt05;
        private bool _enclosedAtt06;
        private bool _enclosedAtt06a;
        private bool _enclosedAtt07a;
        private bool _enclosedAtt07a1;
        private bool _enclosedAtt07b;
        private bool _enclosedAtt07b1;
        private bool _enclosedAtt08;
        private bool _enclosedAtt09;
        private bool _enclosedAtt10;
        private bool _enclosedAtt11;
        private bool _enclosedAtt12;
        private bool _enclosedAtt13;
        private bool _enclosedAtt14;
        private bool _enclosedAtt15;
        private bool _enclosedAtt16;
        private bool _enclosedAtt17;
        private bool _enclosedAtt18;
        private bool _enclosedAtt19;
        private bool _enclosedAttPomur1;
        private bool _enclosedAttPomur2;
        private bool _enclosedAttZSRR1;
        private bool _enclosedAttZSRR2;
        private bool _enclosedAttZDavP4;
        /// <summary>
        /// Two free strings at the end of the return. The Format tag limits TypeOfDocument to 10
        /// characters and gives ProgramSignature no limit; neither setter trims text or checks its
        /// length.
        /// </summary>
        private string _typeOfDocument;
        private string _programSignature;
        /// <summary>
        /// Nested sections and attachments start non-null, so a new return serializes every section
        /// and code can read them without null checks. Their setters still accept null.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();
        /// <summary>
        /// Both rates start at 25 rather than null, so a new return already carries a rate for line
        /// 17 and for the advance payment. A null assigned later goes through the setter and is
        /// kept.
        /// </summary>
        private decimal? _e950Per = 25m;
        /// <summary>
        /// Because the initializer sets them, the starting 25 for both rates never passes through
        /// RoundUp or OnPropertyChanging and raises no change event. A return read back by
        /// XmlSerializer from XML that lacks an E950Per or E1040Per element keeps 25, because the
        /// serializer assigns only members it finds in the input.
        /// </summary>
        private decimal? _e1040Per = 25m;
        /// <summary>
        /// Every attachment object exists from construction, whatever its Enclosed flag says.
        /// Whether an annex counts as enclosed is carried only by the matching bool, not by whether
        /// the object is null.
        /// </summary>
        private Att03a _att03a = new Att03a();
        /// <summary>
        /// The same holds for attachments: XML with no Att04 element leaves the empty Att04 built
        /// by this initializer in place. After reading, an absent attachment still shows up as an
        /// empty object rather than null.
        /// </summary>
        private Att04 _att04 = new Att04();
        private Att05 _att05 = new Att05();
        private Att06 _att06 = new Att06();
        private Att06a _att06a = new Att06a();
        private Att07a _att07a = new Att07a();
        private Att07a1 _att07a1 = new Att07a1();
        private Att07b _att07b = new Att07b();
        private Att07b1 _att07b1 = new Att07b1();
        private Att08 _att08 = new Att08();
        private Att09 _att09 = new Att09();
        private Att10 _att10 = new Att10();
        private Att11 _att11 = new Att11();
        private Att12 _att12 = new Att12();
        private Att13 _att13 = new Att13();
        private Att14 _att14 = new Att14();
        private Att15 _att15 = new Att15();
        private Att16 _att16 = new Att16();
        private Att17 _att17 = new Att17();
        private Att18 _att18 = new Att18();
        private Att19 _att19 = new Att19();
        private AttPomur1 _attPomur1 = new AttPomur1();
        private AttPomur2 _attPomur2 = new AttPomur2();
        private AttZSRR1 _attZSRR1 = new AttZSRR1();
        private AttZSRR2 _attZSRR2 = new AttZSRR2();
        private AttZDavP4 _attZDavP4 = new AttZDavP4();

        ///<summary>
        ///Za obdobje od
        ///</summary>
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        [Caption("Za obdobje od", 0)]
        [XmlElement(Order = 0)]
        public DateTime? PeriodStart
        {
            // This is the pattern every notifying property in this file uses. OnPropertyChanging
            // receives the name, the old value and the new value. The field is written only when
            // it returns true, and OnPropertyChanged is raised only after the write. A false
            // return leaves the old value in place and raises no change event.
            get
            {
                // The Format tag marks this as Required, yet a new return answers null here
                // because _periodStart has no initializer. The tag is metadata for whatever
                // validates the return; this property enforces nothing and accepts null from the
                // setter as well.
                return _periodStart;
            }
            set
            {
                // The name string must match the property name exactly, because it is the only
                // link between this property and its change events.
                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        ///<summary>
        ///Obdobje do
        ///</summary>
        [XmlElement(Order = 1)]
        [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        [Caption("do", 0)]
        public DateTime? PeriodEnd
        {
            get
            {
                return _periodEnd;
            }
            set
            {
                // No check links this date to PeriodStart. An end earlier than the start, or an
                // end with no start at all, is accepted and stored as given.
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        ///<summary>
        ///Dodatni podatki o zavezancu
        ///</summary>
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Object, Required = true)]
        public TaxSubjectExtData TaxSubjectExt
        {
            get
            {
                return _taxSubjectExt;
            }
            set
            {
                // Replacing the section swaps the whole object and is announced as one change of
                // TaxSubjectExt. Later edits inside the new section are announced by that object's
                // own setters, not by this property. A null section is accepted and stays until
                // another object is assigned, after which code reading TaxSubjectExt.Resident
                // would throw without a check.
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
                {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }

        ///<summary>
        ///Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji
        ///</summary>
        [Caption("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji", 2, Doc = true)]
        [Caption("Dav. obr. rezidenta s krajem posl. v Slo.", 1, ShortDoc = true)]
        [XmlElement(Order = 3)]
        [Caption("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji:", 0)]
        public bool ForResidentManagmementSlo
        {
            get
            {
                return _forResidentManagmementSlo;
            }
            set
            {
                // This flag, ForNotResident and TaxSubjectExt.Resident are three independent
                // bools. The class does not keep them mutually exclusive, so all three can be
                // true, or all false, at the same time.
                if (OnPropertyChanging("ForResidentManagmementSlo", _forResidentManagmementSlo, value))
                {
                    _forResidentManagmementSlo = value;
                    OnPropertyChanged("ForResidentManagmementSlo");
                }
            }
        }

        ///<summary>
        ///Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote
        ///</summary>
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0)]
        [Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]
        [XmlElement(Order = 4)]
        [Caption("Dav. obr. nerezidenta", 1, ShortDoc = true)]
        public bool ForNotResident
        {
            get
            {
                return _forNotResident;
            }
            set
            {
                // Items 3.5 (E157) and 7.9 (E645) are captioned for a non-resident's business
                // unit, but they accept amounts whatever this flag holds. No property in this
                // class reads the flag.
                if (OnPropertyChanging("ForNotResident", _forNotResident, value))
                {
                    _forNotResident = value;
                    OnPropertyChanged("ForNotResident");
                }
            }
        }

        ///<summary>
        ///Davčni obračun zavezanca iz 9. člena ZDDPO-2
        ///</summary>
        [Caption("Dav. obr. iz 9. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]
        [Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0)]
        [XmlElement(Order = 5)]
        public bool IsTax9Article
        {
            get
            {
                return _isTax9Article;
            }
            set
            {
                // The setter calls OnPropertyChanging even when the new value equals the stored
                // one. It makes no equality check of its own, so skipping unchanged values, if
                // wanted, must happen inside the hook.
                if (OnPropertyChanging("IsTax9Article", _isTax9Article, value))
                {
                    _isTax9Article = value;
                    OnPropertyChanged("IsTax9Article");
                }
            }
        }

        ///<summary>
        ///Davčni obračun v skladu z 61. členom ZDDPO-2
        ///</summary>
        [XmlElement(Order = 6)]
        [Caption("Davčni obračun v skladu z 61. členom ZDDPO-2:", 0)]
        [Caption("Dav. ob. iz 61. čl.", 1, ShortDoc = true)]
        [Caption("Davčni obračun v skladu z 61. členom ZDDPO-2", 2, Doc = true)]
        public Tax61ArticleEnum Tax61Article
        {
            get
            {
                return _tax61Article;
            }
            set
            {
                // XmlSerializer writes an enum by member name, so this element holds text such as
                // PensionFund, not the number 2. Renaming a Tax61ArticleEnum member therefore
                // changes the XML, and files that still hold the old name no longer read back.
                if (OnPropertyChanging("Tax61Article", _tax61Article, value))
                {
                    _tax61Article = value;
                    OnPropertyChanged("Tax61Article");
                }
            }
        }

        ///<summary>
        ///Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2
        ///</summary>
        [Caption("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2:", 0)]
        [Caption("Posl. po. 16. čl.", 1, ShortDoc = true)]
        [XmlElement(Order = 7)]
        public bool IsTax16Article
        {
            get
            {
                return _isTax16Article;
            }
            set
            {
                // Items 3.1 (E130), 3.3 (E150), 6.2 (E210) and 6.4 (E230) and attachment 16 carry
                // Article 16 related-party captions. None of them reads this flag, so they can
                // hold amounts while it is false, and the flag can be true with all of them empty.
                if (OnPropertyChanging("IsTax16Article", _isTax16Article, value))
                {
                    _isTax16Article = value;
                    OnPropertyChanged("IsTax16Article");
                }
            }
        }

        ///<summary>
        ///Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2
        ///</summary>
        [Caption("Posl. po. 17. čl.", 1, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]
        public bool IsTax17Article
        {
            get
            {
                return _isTax17Article;
            }
            set
            {
                // The Article 17 counterparts are items 3.2 (E140), 3.4 (E155), 6.3 (E220), 6.5
                // (E233) and attachment 17. As with Article 16, the flag and those amounts are not
                // tied together in code.
                if (OnPropertyChanging("IsTax17Article", _isTax17Article, value))
                {
                    _isTax17Article = value;
                    OnPropertyChanged("IsTax17Article");
                }
            }
        }

        ///<summary>
        ///Davčni zavezanec mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo
        ///</summary>
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [Caption("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true)]
        [XmlElement(Order = 9)]
        public bool IsTax17Article6Item
        {
            get
            {
                return _isTax17Article6Item;
            }
            set
            {
                // Its caption includes the Article 17 condition, so on the form it implies
                // IsTax17Article. This setter does not set that flag, so true here with false
                // there can be stored and is written out that way.
                if (OnPropertyChanging("IsTax17Article6Item", _isTax17Article6Item, value))
                {
                    _isTax17Article6Item = value;
                    OnPropertyChanged("IsTax17Article6Item");
                }
            }
        }

        ///<summary>
        ///Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2
        ///</summary>
        [XmlElement(Order = 10)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0)]
        [Caption("Posoj. po 16. čl.", 1, ShortDoc = true)]
        public bool Loan16Article
        {
            get
            {
                return _loan16Article;
            }
            set
            {
                // Items 3.3 (E150) and 6.4 (E230) cover interest on loans with Article 16 persons,
                // and attachment 15 covers related-party loans. This flag only records the answer
                // and drives none of them.
                if (OnPropertyChanging("Loan16Article", _loan16Article, value))
                {
                    _loan16Article = value;
                    OnPropertyChanged("Loan16Article");
                }
            }
        }

        ///<summary>
        ///Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2
        ///</summary>
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0)]
        [XmlElement(Order = 11)]
        [Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]
        [Caption("Posoj. po. 17. čl.", 1, ShortDoc = true)]
        public bool Loan17Article
        {
            get
            {
                return _loan17Article;
            }
            set
            {
                // The same pattern applies to resident related persons: items 3.4 (E155) and 6.5
                // (E233) take the matching interest amounts, and they are stored independently of
                // this flag.
                if (OnPropertyChanging("Loan17Article", _loan17Article, value))
                {
                    _loan17Article = value;
                    OnPropertyChanged("Loan17Article");
                }
            }
        }

        ///<summary>
        ///Davčni zavezanec je uporabnik ekonomske cone
        ///</summary>
        [Caption("Davčni zavezanec je uporabnik ekonomske cone:", 0)]
        [Caption("", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]
        [XmlElement(Order = 12)]
        public bool IsTaxPayerUserOfEconomicZone
        {
            get
            {
                return _isTaxPayerUserOfEconomicZone;
            }
            set
            {
                // Turning this off leaves the provision number, date, tax office, EconomicZoneNo
                // and items 15.16 (E920) and 15.17 (E930) as they were. Clearing them is left to
                // the caller, so a return can still serialize zone data with this flag false.
                if (OnPropertyChanging("IsTaxPayerUserOfEconomicZone", _isTaxPayerUserOfEconomicZone, value))
                {
                    _isTaxPayerUserOfEconomicZone = value;
                    OnPropertyChanged("IsTaxPayerUserOfEconomicZone");
                }
            }
        }

        ///<summary>
        ///Številka odločbe za ekonomsko cono
        ///</summary>
        [XmlElement(Order = 13)]
        [Caption("Št. odločbe za ek. cono.", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 30)]
        [Caption(" - številka", 0)]
        [Caption("Št. odločbe za ekonomsko cono.", 2, Doc = true)]
        public string EconomicZoneProvisionNumber
        {
            get
            {
                return _economicZoneProvisionNumber;
            }
            set
            {
                // The Format tag caps this at 30 characters, but a 31-character string still
                // passes the setter unchanged. It can only be refused where the Format metadata is
                // checked, or by the OnPropertyChanging hook.
                if (OnPropertyChanging("EconomicZoneProvisionNumber", _economicZoneProvisionNumber, value))
                {
                    _economicZoneProvisionNumber = value;
                    OnPropertyChanged("EconomicZoneProvisionNumber");
                }
            }
        }

        ///<summary>
        ///Datum odločbe za ekonomsko cono
        ///</summary>
        [Caption("Datum odločbe za ek. cono.", 1, ShortDoc = true)]
        [Caption("in datum izdaje odločbe", 0)]
        [Caption("Datum odločbe za ekonomsko cono.", 2, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 14)]
        public DateTime? EconomicZoneProvisionDate
        {
            get
            {
                return _economicZoneProvisionDate;
            }
            set
            {
                // Not marked Required, so null is a valid stored state even when
                // IsTaxPayerUserOfEconomicZone is true.
                if (OnPropertyChanging("EconomicZoneProvisionDate", _economicZoneProvisionDate, value))
                {
                    _economicZoneProvisionDate = value;
                    OnPropertyChanged("EconomicZoneProvisionDate");
                }
            }
        }

        ///<summary>
        ///Davčni urad za ekonomsko cono
        ///</summary>
        [Caption("Davčni urad za ekonomsko cono.", 2, Doc = true)]
        [XmlElement(Order = 15)]
        [Caption(", davčni urad", 0, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MinChars = 2, MaxChars = 2)]
        [Caption("Davčni urad za ek. cono.", 1, ShortDoc = true)]
        public string EconomicZoneTaxOffice
        {
            get
            {
                return _economicZoneTaxOffice;
            }
            // The Format attribute requires exactly 2 characters. The setter stores whatever it is
            // given.
            set
            {
                if (OnPropertyChanging("EconomicZoneTaxOffice", _economicZoneTaxOffice, value))
                {
                    _economicZoneTaxOffice = value;
                    OnPropertyChanged("EconomicZoneTaxOffice");
                }
            }
        }

        ///<summary>
        ///Navedeni obračun zadeva (številka v skladu z metodologijo)
        ///</summary>
        [Caption("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]
        [Format(FormatTypeEnum.Int, MinInclusiveValue = 0, MaxInclusiveValue = 3)]
        [XmlElement(Order = 16)]
        [Caption(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0)]
        [Caption("Št. v skladu z metodologijo", 1, ShortDoc = true)]
        public int? EconomicZoneNo
        {
            get
            {
                return _economicZoneNo;
            }
            // The Format attribute allows 0 to 3. The setter does not check the range, and null is
            // accepted because the property is nullable.
            set
            {
                if (OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value))
                {
                    _economicZoneNo = value;
                    OnPropertyChanged("EconomicZoneNo");
                }
            }
        }

        ///<summary>
        ///Zavezanec po Zakonu o davku na tonažo
        ///</summary>
        [XmlElement(Order = 17)]
        [Caption("Zavezanec po Zakonu o davku na tonažo", 1, ShortDoc = true)]
        [Caption("Davčni zavezanec, ki ugotavlja davčno osnovo tudi po sistemu davka na tonažo (označite z obkrožitvijo)", 0, Doc = true)]
        public TonnageTaxEnum TonnageTax
        {
            get
            {
                return _tonnageTax;
            }
            set
            {
                // Going by the captions, the member says which activities this return covers: None
                // for a taxpayer outside the tonnage tax, TonnageZDDPO for activities taxed under
                // ZDDPO-2, and TonnageZDT for those under the tonnage tax act. An unset field
                // reads None, and the choice is written to XML by member name.
                if (OnPropertyChanging("TonnageTax", _tonnageTax, value))
                {
                    _tonnageTax = value;
                    OnPropertyChanged("TonnageTax");
                }
            }
        }

        ///<summary>
        ///Vrsta oddanega obračuna
        ///</summary>
        [XmlElement(Order = 18)]
        [Caption("Vrsta oddanega obračuna:", 0, Doc = true)]
        [Format(FormatTypeEnum.Object, Required = true)]
        public AssessmentOfTaxStatusData AssessmentOfTaxStatus
        {
            get
            {
                return _assessmentOfTaxStatus;
            }
            set
            {
                // Marked Required and created non-null. Assigning another
                // AssessmentOfTaxStatusData replaces every inner flag and detail object at once,
                // because nothing is copied from the old section to the new one.
                if (OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value))
                {
                    _assessmentOfTaxStatus = value;
                    OnPropertyChanged("AssessmentOfTaxStatus");
                }
            }
        }

        ///<summary>
        ///1. Prihodki, ugotovljeni po računovodskih predpisih
        ///</summary>
        [Caption("Postavka", 4)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1)]
        [XmlElement(Order = 19)]
        [Caption("Zap.št.", 3)]
        [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true)]
        [Caption("Znesek", 5)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            // Item 1 is the accounting revenue that item 4 (E170) starts from. E20 below is an 'of
            // which' part of it, not a term of the 1 – 2 + 3 formula, so adding E20 into item 4
            // would count it twice.
            get
            {
                return _e10;
            }
            set
            {
                // Rounding runs before OnPropertyChanging, so listeners and the equality check see
                // the rounded value rather than the raw input. If the order were swapped, the
                // stored amount could differ from the value that was approved. The second argument
                // names the line whose rounding rule applies.
                value = RoundUp(value, "E10");
                if (OnPropertyChanging("E10", _e10, value))
                {
                    // The stored value is the rounded one computed above. OnPropertyChanged
                    // carries only the name, so listeners must read the new amount back through
                    // this getter.
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

        ///<summary>
        ///1.1 Dohodki, od katerih je bil odtegnjen davek na viru
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [Caption("1.1", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 20)]
        public decimal? E20
        {
            get
            {
                return _e20;
            }
            set
            {
                value = RoundUp(value, "E20");
                // Item 1.1 is part of item 1, so E20 is expected not to exceed E10. With E10 =
                // 100,000, an E20 of 120,000 is still accepted, because no setter compares the
                // two.
                if (OnPropertyChanging("E20", _e20, value))
                {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }

        ///<summary>
        ///2. Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje
        ///</summary>
        [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 21)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.14)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30
        {
            get
            {
                return _e30;
            }
            set
            {
                value = RoundUp(value, "E30");
                // Item 2 is the sum of items 2.1 to 2.14, held in E40, E50, E60, E70, E75, E80,
                // E83, E86, E90, E95, E105, E110, E115 and E117. For example, E40 = 1,000, E75 =
                // 4,000 and E90 = 500 with the rest empty give 5,500. The sum is stored as given
                // and is not recomputed when a part changes, so a later edit to E75 leaves E30
                // stale until someone sets it again.
                if (OnPropertyChanging("E30", _e30, value))
                {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }

        ///<summary>
        ///2.1 Izvzem prihodkov od nepridobitne dejavnosti
        ///</summary>
        [XmlElement(Order = 22)]
        [Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40
        {
            get
            {
                return _e40;
            }
            set
            {
                value = RoundUp(value, "E40");
                // Item 2.1 removes revenue of non-profit activity, and the matching expense
                // exemption is item 6.1 (E200). The two are entered separately and not kept in
                // step.
                if (OnPropertyChanging("E40", _e40, value))
                {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }

        ///<summary>
        ///2.2 Izvzem prihodkov iz odprave ali porabe že obdavčenih rezervacij
        ///</summary>
        [XmlElement(Order = 23)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        public decimal? E50
        {
            get
            {
                return _e50;
            }
            set
            {
                value = RoundUp(value, "E50");
                // This is revenue from releasing provisions that were already fully or partly
                // taxed. Item 7.1 (E590) is the expense side for using such provisions, and
                // neither value is derived from the other.
                if (OnPropertyChanging("E50", _e50, value))
                {
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }

        ///<summary>
        ///2.3 Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij
        ///</summary>
        [Caption("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]
        [Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 24)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E60
        {
            get
            {
                return _e60;
            }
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

        ///<summary>
        ///2.4 Izvzem prihodkov iz naslova odprave oslabitev
        ///</summary>
        [XmlElement(Order = 25)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala ", 1, Doc = true)]
        public decimal? E70
        {
            get
            {
                return _e70;
            }
            set
            {
                value = RoundUp(value, "E70");
                // Item 2.4 removes reversals of impairments whose earlier impairment was not
                // recognised. It is one of the fourteen parts behind E30, and its Format is
                // Currency rather than a positive-only type, so the tag alone does not exclude a
                // negative entry.
                if (OnPropertyChanging("E70", _e70, value))
                {
                    _e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }

        ///<summary>
        ///2.5 Izvzem dividend in dohodkov, podobnih dividendam
        ///</summary>
        [Caption("Izvzem dividend in dohodkov, podobnih dividendam", 1, Doc = true)]
        [XmlElement(Order = 26)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E75
        {
            get
            {
                return _e75;
            }
            set
            {
                value = RoundUp(value, "E75");
                // Per the captions, item 12.3 (E743) adds back 5 percent of the dividends exempted
                // here, so E75 = 40,000 calls for E743 = 2,000. The two properties are
                // independent, and changing E75 does not update E743.
                if (OnPropertyChanging("E75", _e75, value))
                {
                    _e75 = value;
                    OnPropertyChanged("E75");
                }
            }
        }

        ///<summary>
        ///2.6 Izvzem dobičkov iz odsvojitve lastniških deležev
        ///</summary>
        [XmlElement(Order = 27)]
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev razen dobičkov, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        public decimal? E80
        {
            get
            {
                return _e80;
            }
            set
            {
                value = RoundUp(value, "E80");
                // The companion items are 12.4 (E746), 5 percent of the exempt gains, and 6.35
                // (E545) for losses on the same kind of disposal. With E80 = 60,000, E746 would be
                // 3,000; neither value is derived here.
                if (OnPropertyChanging("E80", _e80, value))
                {
                    _e80 = value;
                    OnPropertyChanged("E80");
                }
            }
        }

        ///<summary>
        ///2.7 Izvzem dobičkov iz naložb tveganega kapitala
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Caption("2.7", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 28)]
        public decimal? E83
        {
            get
            {
                return _e83;
            }
            set
            {
                value = RoundUp(value, "E83");
                // Gains from risk-capital stakes. The matching losses sit in item 6.36 (E550), and
                // attachment 19 is captioned for the detail; no value is copied between them.
                if (OnPropertyChanging("E83", _e83, value))
                {
                    _e83 = value;
                    OnPropertyChanged("E83");
                }
            }
        }

        ///<summary>
        ///2.8 Izvzem dobičkov iz odsvojitve deležev v bankah
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 29)]
        [Caption("Izvzem dobičkov iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Caption("2.8", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E86
        {
            get
            {
                return _e86;
            }
            set
            {
                value = RoundUp(value, "E86");
                // Gains on bank shares under the seventh paragraph of Article 25. The matching
                // losses are item 6.37 (E555), which is entered on its own.
                if (OnPropertyChanging("E86", _e86, value))
                {
                    _e86 = value;
                    OnPropertyChanged("E86");
                }
            }
        }

        ///<summary>
        ///2.9 Izvzem prihodkov na podlagi mednarodnih pogodb
        ///</summary>
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 30)]
        [Caption("2.9", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E90
        {
            get
            {
                return _e90;
            }
            set
            {
                value = RoundUp(value, "E90");
                // Treaty-exempt revenue. Item 6.11 (E280) removes the related expenses, and
                // attachment 4 is captioned for the same treaty exemptions; each holds its own
                // value.
                if (OnPropertyChanging("E90", _e90, value))
                {
                    _e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }

        ///<summary>
        ///2.10
        ///</summary>
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [Caption("2.10", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 31)]
        public decimal? E95
        {
            get
            {
                return _e95;
            }
            set
            {
                value = RoundUp(value, "E95");
                // Item 2.10 sits between 2.9 (E90) and 2.11 (E105). Order 31 fixes that position
                // in the XML, and the amount is one of the fourteen parts behind E30.
                if (OnPropertyChanging("E95", _e95, value))
                {
                    _e95 = value;
                    OnPropertyChanged("E95");
                }
            }
        }

        ///<summary>
        ///2.11 Izvzem prihodkov zaradi odprave dvojne obdavčitve
        ///</summary>
        [Caption("2.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov, ki so v tekočem davčnem obdobju oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 32)]
        public decimal? E105
        {
            get
            {
                return _e105;
            }
            set
            {
                value = RoundUp(value, "E105");
                // Revenue already included in the base in this or earlier periods is removed here
                // so it is not taxed twice. Item 6.41 (E573) uses the same wording on the expense
                // side, and the two are separate entries.
                if (OnPropertyChanging("E105", _e105, value))
                {
                    _e105 = value;
                    OnPropertyChanged("E105");
                }
            }
        }

        ///<summary>
        ///2.12 Izvzem prihodkov zaradi predhodno nepriznanih odhodkov
        ///</summary>
        [Caption("2.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 33)]
        public decimal? E110
        {
            get
            {
                return _e110;
            }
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

        ///<summary>
        ///2.13 Izvzem dobičkov pri prenosu premoženja, združitvah in delitvah
        ///</summary>
        [Caption("Izvzem dobičkov v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [Caption("2.13", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 34)]
        public decimal? E115
        {
            get
            {
                return _e115;
            }
            set
            {
                value = RoundUp(value, "E115");
                // Gains exempted under the reorganisation rules. The loss side is item 6.38
                // (E567).
                if (OnPropertyChanging("E115", _e115, value))
                {
                    _e115 = value;
                    OnPropertyChanged("E115");
                }
            }
        }

        ///<summary>
        ///2.14 Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev
        ///</summary>
        [Caption("2.14", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 35)]
        [Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        public decimal? E117
        {
            get
            {
                return _e117;
            }
            set
            {
                value = RoundUp(value, "E117");
                // Items 2.14 (here), 3.6 (E158), 6.39 (E569) and 7.10 (E646) share one long
                // caption about disposing of transferred assets. They are split by direction
                // (reduce or increase) and by whether the untaxed amount was a gain or a loss.
                // Choosing the right one of the four is up to whoever fills in the return, because
                // the code treats them as four unrelated numbers.
                if (OnPropertyChanging("E117", _e117, value))
                {
                    _e117 = value;
                    OnPropertyChanged("E117");
                }
            }
        }

        ///<summary>
        ///3. Popravek prihodkov na raven davčno priznanih prihodkov – povečanje
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 36)]
        [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih prihodkov – povečanje (vsota 3.1 do 3.6)", 1, Doc = true)]
        public decimal? E120
        {
            get
            {
                return _e120;
            }
            set
            {
                value = RoundUp(value, "E120");
                // Item 3 is the sum of 3.1 to 3.6, held in E130, E140, E150, E155, E157 and E158.
                // For example, E130 = 2,000 and E150 = 500 with the rest empty give E120 = 2,500,
                // which is stored as given.
                if (OnPropertyChanging("E120", _e120, value))
                {
                    _e120 = value;
                    OnPropertyChanged("E120");
                }
            }
        }

        ///<summary>
        ///3.1 Povečanje prihodkov zaradi transfernih cen
        ///</summary>
        [Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 37)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami iz 16. člena", 1, Doc = true)]
        public decimal? E130
        {
            get
            {
                return _e130;
            }
            set
            {
                value = RoundUp(value, "E130");
                // Transfer-price increases for Article 16 persons. The expense-side counterpart is
                // item 6.2 (E210).
                if (OnPropertyChanging("E130", _e130, value))
                {
                    _e130 = value;
                    OnPropertyChanged("E130");
                }
            }
        }

        ///<summary>
        ///3.2 Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti
        ///</summary>
        [Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 38)]
        public decimal? E140
        {
            get
            {
                return _e140;
            }
            set
            {
                value = RoundUp(value, "E140");
                // Price adjustments with resident related persons under Article 17. The
                // expense-side counterpart is item 6.3 (E220).
                if (OnPropertyChanging("E140", _e140, value))
                {
                    _e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }

        ///<summary>
        ///3.3 Povečanje prihodkov od obresti na dana posojila povezanim osebam
        ///</summary>
        [XmlElement(Order = 39)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam iz 16. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E150
        {
            get
            {
                return _e150;
            }
            set
            {
                value = RoundUp(value, "E150");
                // Interest income on loans given to Article 16 persons. Interest expense on loans
                // received from them is item 6.4 (E230).
                if (OnPropertyChanging("E150", _e150, value))
                {
                    _e150 = value;
                    OnPropertyChanged("E150");
                }
            }
        }

        ///<summary>
        ///3.4 Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom
        ///</summary>
        [XmlElement(Order = 40)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom iz 17. člena", 1, Doc = true)]
        public decimal? E155
        {
            get
            {
                return _e155;
            }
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

        ///<summary>
        ///3.5 Povečanje prihodkov nerezidenta
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 41)]
        [Caption("Povečanje prihodkov nerezidenta za prihodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [Caption("3.5", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E157
        {
            get
            {
                return _e157;
            }
            set
            {
                value = RoundUp(value, "E157");
                // Revenue attributed to a non-resident's business unit. The expense side is item
                // 7.9 (E645).
                if (OnPropertyChanging("E157", _e157, value))
                {
                    _e157 = value;
                    OnPropertyChanged("E157");
                }
            }
        }

        ///<summary>
        ///3.6 Povečanje prihodkov v primeru odtujitve prenesenih sredstev
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("3.6", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 42)]
        [Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        public decimal? E158
        {
            get
            {
                return _e158;
            }
            set
            {
                value = RoundUp(value, "E158");
                // Increases revenue for untaxed gains when transferred assets are disposed of. It
                // mirrors item 6.39 (E569), which reduces expenses for the same gains, and the two
                // are separate entries.
                if (OnPropertyChanging("E158", _e158, value))
                {
                    _e158 = value;
                    OnPropertyChanged("E158");
                }
            }
        }

        ///<summary>
        ///4. Davčno priznani prihodki
        ///</summary>
        [XmlElement(Order = 43)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        public decimal? E170
        {
            get
            {
                return _e170;
            }
            set
            {
                value = RoundUp(value, "E170");
                // Item 4 is 1 – 2 + 3, that is E10 − E30 + E120. With E10 = 100,000, E30 = 5,000
                // and E120 = 2,000 it is 97,000. The class stores whatever is assigned, so E170
                // goes stale if a part changes and no one sets it again.
                if (OnPropertyChanging("E170", _e170, value))
                {
                    _e170 = value;
                    OnPropertyChanged("E170");
                }
            }
        }

        ///<summary>
        ///5. Odhodki, ugotovljeni po računovodskih predpisih
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
        [XmlElement(Order = 44)]
        [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E180
        {
            get
            {
                return _e180;
            }
            set
            {
                value = RoundUp(value, "E180");
                // Item 5, the accounting expenses, is where item 8 (E650) starts, just as E10 is
                // where item 4 starts.
                if (OnPropertyChanging("E180", _e180, value))
                {
                    _e180 = value;
                    OnPropertyChanged("E180");
                }
            }
        }

        ///<summary>
        ///6. Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje
        ///</summary>
        [XmlElement(Order = 45)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – zmanjšanje (vsota 6.1 do 6.43)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E190
        {
            get
            {
                return _e190;
            }
            set
            {
                value = RoundUp(value, "E190");
                // Item 6 sums 6.1 to 6.43, held in E200 to E579 but not in suffix order: 6.20 is
                // E430, 6.21 is E420, 6.29 is E570 and 6.30 is E515. The Order range 46 to 90 also
                // includes 6.14.1 (E340) and 6.14.2 (E350), which already sit inside 6.14 (E330).
                // A sum over that whole range therefore counts them twice.
                if (OnPropertyChanging("E190", _e190, value))
                {
                    _e190 = value;
                    OnPropertyChanged("E190");
                }
            }
        }

        ///<summary>
        ///6.1 Izvzem odhodkov od nepridobitne dejavnosti
        ///</summary>
        [Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 46)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Izvzem odhodkov od nepridobitne dejavnosti", 1, Doc = true)]
        public decimal? E200
        {
            get
            {
                return _e200;
            }
            set
            {
                value = RoundUp(value, "E200");
                // Non-profit expenses are removed here, and the revenue side is item 2.1 (E40). If
                // only one side is entered, the base shifts by the full amount; nothing here
                // balances them.
                if (OnPropertyChanging("E200", _e200, value))
                {
                    _e200 = value;
                    OnPropertyChanged("E200");
                }
            }
        }

        ///<summary>
        ///6.2 Zmanjšanje odhodkov zaradi transfernih cen
        ///</summary>
        [XmlElement(Order = 47)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami iz 16. člena ", 1, Doc = true)]
        public decimal? E210
        {
            get
            {
                return _e210;
            }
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

        ///<summary>
        ///6.3 Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti
        ///</summary>
        [XmlElement(Order = 48)]
        [Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti iz 17. člena", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E220
        {
            get
            {
                return _e220;
            }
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

        ///<summary>
        ///6.4 Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 49)]
        [Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb iz 16. člena", 1, Doc = true)]
        public decimal? E230
        {
            get
            {
                return _e230;
            }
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

        ///<summary>
        ///6.5 Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov iz 17. člena", 1, Doc = true)]
        [Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 50)]
        public decimal? E233
        {
            get
            {
                return _e233;
            }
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

        ///<summary>
        ///6.6 Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Zmanjšanje odhodkov v znesku 50 odstotkov oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
        [Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 51)]
        public decimal? E236
        {
            get
            {
                return _e236;
            }
            set
            {
                value = RoundUp(value, "E236");
                // Per the caption, this is 50 percent of provisions that are not tax recognised,
                // so provisions of 8,000 call for 4,000. The setter stores the given amount and
                // does not halve anything.
                if (OnPropertyChanging("E236", _e236, value))
                {
                    _e236 = value;
                    OnPropertyChanged("E236");
                }
            }
        }

        ///<summary>
        ///6.7 Zmanjšanje odhodkov za odhodke prevrednotenja terjatev
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po 1. odst. 21. člena ne priznajo", 1, Doc = true)]
        [XmlElement(Order = 52)]
        public decimal? E260
        {
            get
            {
                return _e260;
            }
            set
            {
                value = RoundUp(value, "E260");
                // Per its caption, this excludes write-downs of receivables that come from
                // exchange-rate changes; those stay recognised. Write-downs recognised later, when
                // receivables are written off, come back through item 7.2 (E600).
                if (OnPropertyChanging("E260", _e260, value))
                {
                    _e260 = value;
                    OnPropertyChanged("E260");
                }
            }
        }

        ///<summary>
        ///6.8 Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb
        ///</summary>
        [Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 53)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja finančnih naložb, ki se po 22. členu ne priznajo.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E263
        {
            get
            {
                return _e263;
            }
            set
            {
                value = RoundUp(value, "E263");
                // The reverse step for financial investments, recognising such write-downs later,
                // is item 7.3 (E605).
                if (OnPropertyChanging("E263", _e263, value))
                {
                    _e263 = value;
                    OnPropertyChanged("E263");
                }
            }
        }

        ///<summary>
        ///6.9 Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil
        ///</summary>
        [Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov pri banki za odhodke prevrednotenja posojil, vrednotenih po metodi odplačne vrednosti, za znesek nad višino, ki jo določa zakon, ki ureja bančništvo", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 54)]
        public decimal? E266
        {
            get
            {
                return _e266;
            }
            set
            {
                value = RoundUp(value, "E266");
                // The caption applies this to banks only, yet no check on the taxpayer type runs
                // before an amount is accepted.
                if (OnPropertyChanging("E266", _e266, value))
                {
                    _e266 = value;
                    OnPropertyChanged("E266");
                }
            }
        }

        ///<summary>
        ///6.10 Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja dobrega imena, nad zneskom, ki presega 20 odstotkov začetno izkazane vrednosti ", 1, Doc = true)]
        [XmlElement(Order = 55)]
        public decimal? E273
        {
            get
            {
                return _e273;
            }
            set
            {
                value = RoundUp(value, "E273");
                // Per the caption, only the part above 20 percent of the initial value counts. For
                // example, goodwill of 100,000 written down by 30,000 gives 30,000 − 20,000 =
                // 10,000 here. The unrecognised excess can come back later through item 7.5
                // (E625).
                if (OnPropertyChanging("E273", _e273, value))
                {
                    _e273 = value;
                    OnPropertyChanged("E273");
                }
            }
        }

        ///<summary>
        ///6.11 Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb
        ///</summary>
        [Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [XmlElement(Order = 56)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E280
        {
            get
            {
                return _e280;
            }
            set
            {
                value = RoundUp(value, "E280");
                // Expenses tied to the treaty-exempt revenue of item 2.9 (E90). The two are
                // entered separately, so an exemption on one side only is storable.
                if (OnPropertyChanging("E280", _e280, value))
                {
                    _e280 = value;
                    OnPropertyChanged("E280");
                }
            }
        }

        ///<summary>
        ///6.12 Nepriznani odhodki za dohodke, podobne dividendam
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 57)]
        [Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za dohodke, podobne dividendam, vključno s prikritim izplačilom dobička", 1, Doc = true)]
        public decimal? E300
        {
            get
            {
                return _e300;
            }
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

        ///<summary>
        ///6.13 Nepriznani odhodki za pokrivanje izgub iz preteklih let
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 58)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
        [Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E310
        {
            get
            {
                return _e310;
            }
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

        ///<summary>
        ///6.14 Nepriznani odhodki za stroške, ki zadevajo privatno življenje
        ///</summary>
        [XmlElement(Order = 59)]
        [Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje (6.14.1 do 6.14.2)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E330
        {
            get
            {
                return _e330;
            }
            set
            {
                // Item 6.14 is 6.14.1 + 6.14.2, that is E340 + E350, so 1,200 and 300 give 1,500.
                // Only E330 belongs in the item 6 total; adding E340 and E350 as well counts them
                // twice.
                value = RoundUp(value, "E330");
                if (OnPropertyChanging("E330", _e330, value))
                {
                    _e330 = value;
                    OnPropertyChanged("E330");
                }
            }
        }

        ///<summary>
        ///6.14.1 Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb
        ///</summary>
        [XmlElement(Order = 60)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Stroški, ki zadevajo privatno življenje lastnikov in povezanih oseb", 1, Doc = true)]
        [Caption("6.14.1", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E340
        {
            get
            {
                return _e340;
            }
            set
            {
                value = RoundUp(value, "E340");
                // This sub-item of 6.14 covers owners and related persons. It has its own Order
                // (60) and element, but it feeds E330, not E190 directly.
                if (OnPropertyChanging("E340", _e340, value))
                {
                    _e340 = value;
                    OnPropertyChanged("E340");
                }
            }
        }

        ///<summary>
        ///6.14.2 Stroški, ki zadevajo privatno življenje drugih oseb
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.14.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Stroški, ki zadevajo privatno življenje drugih oseb", 1, Doc = true)]
        [XmlElement(Order = 61)]
        public decimal? E350
        {
            get
            {
                return _e350;
            }
            set
            {
                value = RoundUp(value, "E350");
                // The other sub-item of 6.14. E340 and E350 together are expected to equal E330,
                // though nothing here compares them.
                if (OnPropertyChanging("E350", _e350, value))
                {
                    _e350 = value;
                    OnPropertyChanged("E350");
                }
            }
        }

        ///<summary>
        ///6.15 Nepriznani odhodki za stroške prisilne izterjave
        ///</summary>
        [XmlElement(Order = 62)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
        [Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E370
        {
            get
            {
                return _e370;
            }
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

        ///<summary>
        ///6.16 Nepriznani odhodki za kazni
        ///</summary>
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 63)]
        [Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E380
        {
            get
            {
                return _e380;
            }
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

        ///<summary>
        ///6.17 Nepriznani odhodki za davke
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Nepriznani odhodki za davke ", 1, Doc = true)]
        [Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 64)]
        public decimal? E390
        {
            get
            {
                return _e390;
            }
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

        ///<summary>
        ///6.18 Nepriznani odhodki za obresti od nepravočasno plačanih davkov
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
        [XmlElement(Order = 65)]
        [Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E400
        {
            get
            {
                return _e400;
            }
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

        ///<summary>
        ///6.19 Nepriznani odhodki za obresti od posojil
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8. b tč. 1. odst. 30. člena", 1, Doc = true)]
        [XmlElement(Order = 66)]
        public decimal? E410
        {
            get
            {
                return _e410;
            }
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

        ///<summary>
        ///6.20 Nepriznani odhodki za donacije
        ///</summary>
        [Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
        [XmlElement(Order = 67)]
        public decimal? E430
        {
            get
            {
                return _e430;
            }
            set
            {
                value = RoundUp(value, "E430");
                // Item 6.20, non-deductible donations. Donations also appear as reliefs in items
                // 15.13 (E900) and 15.14 (E903); the three are entered independently.
                if (OnPropertyChanging("E430", _e430, value))
                {
                    _e430 = value;
                    OnPropertyChanged("E430");
                }
            }
        }

        ///<summary>
        ///6.21 Nepriznani odhodki za podkupnine
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc = true)]
        [Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 68)]
        public decimal? E420
        {
            get
            {
                return _e420;
            }
            set
            {
                value = RoundUp(value, "E420");
                // Item 6.21, although its suffix is lower than E430's. Search for it by caption or
                // by Order (68), not by suffix.
                if (OnPropertyChanging("E420", _e420, value))
                {
                    _e420 = value;
                    OnPropertyChanged("E420");
                }
            }
        }

        ///<summary>
        ///6.22 Nepriznani odhodki za zagotavljanje bonitet
        ///</summary>
        [XmlElement(Order = 69)]
        [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E423
        {
            get
            {
                return _e423;
            }
            set
            {
                value = RoundUp(value, "E423");
                // Benefits and other employment payments that were not taxed as personal income
                // are non-deductible here. The setter follows the same round, ask and write order
                // as the other amounts.
                if (OnPropertyChanging("E423", _e423, value))
                {
                    _e423 = value;
                    OnPropertyChanged("E423");
                }
            }
        }

        ///<summary>
        ///6.23 Drugi odhodki, ki se ne priznajo v skladu z 29. členom
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 70)]
        [Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom", 1, Doc = true)]
        public decimal? E440
        {
            get
            {
                return _e440;
            }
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

        ///<summary>
        ///6.24 Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance
        ///</summary>
        [Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 71)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
        public decimal? E450
        {
            get
            {
                return _e450;
            }
            set
            {
                value = RoundUp(value, "E450");
                // Per the caption, this is 50 percent of representation costs, so costs of 6,000
                // mean 3,000 here. The halving is the filler's job; the setter stores what it
                // gets.
                if (OnPropertyChanging("E450", _e450, value))
                {
                    _e450 = value;
                    OnPropertyChanged("E450");
                }
            }
        }

        ///<summary>
        ///6.25 Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta
        ///</summary>
        [XmlElement(Order = 72)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov nadzornega sveta oz. drugega organa, ki opravlja zgolj funkcijo nadzora", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E460
        {
            get
            {
                return _e460;
            }
            set
            {
                value = RoundUp(value, "E460");
                // Likewise 50 percent of supervisory board costs: 10,000 of costs give 5,000.
                if (OnPropertyChanging("E460", _e460, value))
                {
                    _e460 = value;
                    OnPropertyChanged("E460");
                }
            }
        }

        ///<summary>
        ///6.26 Nepriznani odhodki za obresti od presežka posojil
        ///</summary>
        [Caption("Nepriznani odhodki za obresti od presežka posojil", 1, Doc = true)]
        [Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 73)]
        public decimal? E480
        {
            get
            {
                return _e480;
            }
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

        ///<summary>
        ///6.27 Nepriznani odhodki za presežno obračunano amortizacijo
        ///</summary>
        [XmlElement(Order = 74)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [Caption("6.27", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E490
        {
            get
            {
                return _e490;
            }
            set
            {
                value = RoundUp(value, "E490");
                // Depreciation above the straight-line prescribed rates. Item 7.6 (E630)
                // recognises such differences up to the straight-line amount later, and the two
                // are separate entries.
                if (OnPropertyChanging("E490", _e490, value))
                {
                    _e490 = value;
                    OnPropertyChanged("E490");
                }
            }
        }

        ///<summary>
        ///6.28 Nepriznani odhodki za amortizacijo predhodno odpisanih sredstev
        ///</summary>
        [XmlElement(Order = 75)]
        [Caption("6.28", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E510
        {
            get
            {
                return _e510;
            }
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

        ///<summary>
        ///6.29 Zmanjšanje odhodkov v primeru odtujitve sredstva pred dokončno obračunano amortizacijo
        ///</summary>
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 76)]
        [Caption("6.29", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E570
        {
            get
            {
                return _e570;
            }
            set
            {
                value = RoundUp(value, "E570");
                // Items 6.29 and 7.8 (E640) are mirror images: this caption subtracts
                // tax-minus-book depreciation, and 7.8 adds book-minus-tax depreciation. For one
                // asset's difference at most one direction fits, yet nothing here stops both from
                // holding amounts.
                if (OnPropertyChanging("E570", _e570, value))
                {
                    _e570 = value;
                    OnPropertyChanged("E570");
                }
            }
        }

        ///<summary>
        ///6.30 Nepriznani odhodki za rezervacije banke
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.30", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za rezervacije, ki jih oblikuje banka glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja bančništvo  ", 1, Doc = true)]
        [XmlElement(Order = 77)]
        public decimal? E515
        {
            get
            {
                return _e515;
            }
            set
            {
                value = RoundUp(value, "E515");
                // Items 6.30 to 6.32 (E515, E520, E530) are sector specific, for banks, brokerage
                // firms and insurers. They are stored whatever the taxpayer's sector.
                if (OnPropertyChanging("E515", _e515, value))
                {
                    _e515 = value;
                    OnPropertyChanged("E515");
                }
            }
        }

        ///<summary>
        ///6.31 Nepriznani odhodki za posebne rezervacije borznoposredniške družbe
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 78)]
        [Caption("6.31", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za posebne rezervacije, ki jih oblikuje borznoposredniška družba glede na posebna tveganja, ki presegajo višino, določeno z zakonom, ki ureja trg vrednostnih papirjev", 1, Doc = true)]
        public decimal? E520
        {
            get
            {
                return _e520;
            }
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

        ///<summary>
        ///6.32 Nepriznani odhodki za zavarovalno-tehnične rezervacije
        ///</summary>
        [XmlElement(Order = 79)]
        [Caption("Nepriznani odhodki za zavarovalno-tehnične rezervacije pri zavarovalnicah, ki presegajo višino ali zgornjo mejo, določeno z zakonom, ki ureja zavarovalništvo ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.32", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E530
        {
            get
            {
                return _e530;
            }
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

        ///<summary>
        ///6.33 Nepriznani odhodki za plače poslovodnih delavcev nad zneskom po zakonu oz. pogodbi
        ///</summary>
        [Caption("6.33", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 80)]
        [Caption("Nepriznani odhodki za plače, druga izplačila v zvezi z zaposlitvijo ter nadomestila plače za čas odsotnosti z dela zaradi izrabe letnega dopusta in zaradi drugih odsotnosti z dela poslovodnih delavcev, prokuristov in delavcev s posebnimi pooblastili in odgovornostmi, ki presegajo znesek, obračunan v skladu z zakonom oz. pogodbo o zaposlitvi", 1, Doc = true)]
        public decimal? E535
        {
            get
            {
                return _e535;
            }
            set
            {
                value = RoundUp(value, "E535");
                // The Doc caption carries the full wording and the ShortCut caption only the item
                // number 6.33. The flags on each Caption, not its position among the attributes,
                // tell them apart, since reflection does not promise attribute order.
                if (OnPropertyChanging("E535", _e535, value))
                {
                    _e535 = value;
                    OnPropertyChanged("E535");
                }
            }
        }

        ///<summary>
        ///6.34 Nepriznani odhodki za nagrade vajencem
        ///</summary>
        [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.34", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 81)]
        public decimal? E540
        {
            get
            {
                return _e540;
            }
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

        ///<summary>
        ///6.35 Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 82)]
        [Caption("6.35", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev, razen za izgube, ki se izvzamejo v skladu s šestim in sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        public decimal? E545
        {
            get
            {
                return _e545;
            }
            set
            {
                value = RoundUp(value, "E545");
                // Losses on share disposals are removed here. This is the loss-side counterpart of
                // the gains exempted in item 2.6 (E80).
                if (OnPropertyChanging("E545", _e545, value))
                {
                    _e545 = value;
                    OnPropertyChanged("E545");
                }
            }
        }

        ///<summary>
        ///6.36 Zmanjšanje odhodkov za izgube iz naložb tveganega kapitala
        ///</summary>
        [Caption("6.36", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev na podlagi naložb tveganega kapitala v družbi tveganega kapitala, v skladu s šestim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 83)]
        public decimal? E550
        {
            get
            {
                return _e550;
            }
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

        ///<summary>
        ///6.37 Zmanjšanje odhodkov za izgube iz odsvojitve deležev v bankah
        ///</summary>
        [Caption("6.37", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube iz odsvojitve lastniških deležev oziroma delnic v bankah, v skladu s sedmim odstavkom 25. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 84)]
        public decimal? E555
        {
            get
            {
                return _e555;
            }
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

        ///<summary>
        ///6.38 Zmanjšanje odhodkov za izgube pri prenosu premoženja, združitvah in delitvah
        ///</summary>
        [XmlElement(Order = 85)]
        [Caption("6.38", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za izgube v primeru uveljavljanja upravičenj pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E567
        {
            get
            {
                return _e567;
            }
            set
            {
                value = RoundUp(value, "E567");
                // The loss-side counterpart of item 2.13 (E115) for reorganisations.
                if (OnPropertyChanging("E567", _e567, value))
                {
                    _e567 = value;
                    OnPropertyChanged("E567");
                }
            }
        }

        ///<summary>
        ///6.39 Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev
        ///</summary>
        [Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neobdavčene dobičke pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 86)]
        [Caption("6.39", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E569
        {
            get
            {
                return _e569;
            }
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

        ///<summary>
        ///6.40 Zmanjšanje odhodkov za razliko v amortizaciji pri prevzemni družbi
        ///</summary>
        [XmlElement(Order = 87)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.40", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
        public decimal? E571
        {
            get
            {
                return _e571;
            }
            set
            {
                value = RoundUp(value, "E571");
                // Items 6.40 and 7.11 (E647) share one caption apart from the direction: a
                // reduction here, an increase there.
                if (OnPropertyChanging("E571", _e571, value))
                {
                    _e571 = value;
                    OnPropertyChanged("E571");
                }
            }
        }

        ///<summary>
        ///6.41 Zmanjšanje odhodkov, ki so že zniževali davčno osnovo
        ///</summary>
        [Caption("6.41", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 88)]
        [Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc = true)]
        public decimal? E573
        {
            get
            {
                return _e573;
            }
            set
            {
                value = RoundUp(value, "E573");
                // Expenses that already reduced the base in this or earlier periods are removed,
                // so they do not count twice.
                if (OnPropertyChanging("E573", _e573, value))
                {
                    _e573 = value;
                    OnPropertyChanged("E573");
                }
            }
        }

        ///<summary>
        ///6.42 Nepriznani odhodki v skladu s petim odstavkom 31. člena ZUDDob
        ///</summary>
        [Caption("Nepriznani odhodki v skladu s petim odstavkom 31. člena ZUDDob", 1, Doc = true)]
        [XmlElement(Order = 89)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("6.42", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E578
        {
            get
            {
                return _e578;
            }
            set
            {
                value = RoundUp(value, "E578");
                // Items 6.42, 6.43 (E579) and 7.12 (E648) follow ZUDDob, and attachment 18 is
                // captioned for the ZUDDob relief. They are all entered independently.
                if (OnPropertyChanging("E578", _e578, value))
                {
                    _e578 = value;
                    OnPropertyChanged("E578");
                }
            }
        }

        ///<summary>
        ///6.43 Nepriznani odhodki iz naslova udeležbe delavcev pri dobičku
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 90)]
        [Caption("6.43", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki iz naslova udeležbe delavcev pri dobičku v skladu z ZUDDob", 1, Doc = true)]
        public decimal? E579
        {
            get
            {
                return _e579;
            }
            set
            {
                value = RoundUp(value, "E579");
                // The last part of item 6, at Order 90. Order 91 starts item 7, so a new item 6
                // part would need an Order value placed before it.
                if (OnPropertyChanging("E579", _e579, value))
                {
                    _e579 = value;
                    OnPropertyChanged("E579");
                }
            }
        }

        ///<summary>
        ///7. Popravek odhodkov na raven davčno priznanih odhodkov – povečanje
        ///</summary>
        [XmlElement(Order = 91)]
        [Caption("Popravek odhodkov na raven davčno priznanih odhodkov – povečanje (vsota 7.1 do 7.12) ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E580
        {
            get
            {
                return _e580;
            }
            set
            {
                value = RoundUp(value, "E580");
                // Item 7 is the sum of 7.1 to 7.12, held in E590, E600, E605, E615, E625, E630,
                // E620, E640, E645, E646, E647 and E648; 7.6 is E630 and 7.7 is E620. With E590 =
                // 700 and E630 = 300 the total is 1,000, which is stored as given.
                if (OnPropertyChanging("E580", _e580, value))
                {
                    _e580 = value;
                    OnPropertyChanged("E580");
                }
            }
        }

        ///<summary>
        ///7.1 Povečanje odhodkov za porabo rezervacij
        ///</summary>
        [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
        [XmlElement(Order = 92)]
        [Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E590
        {
            get
            {
                return _e590;
            }
            set
            {
                value = RoundUp(value, "E590");
                // Using provisions that were not, or only partly, recognised when made. The
                // revenue-side relative is item 2.2 (E50).
                if (OnPropertyChanging("E590", _e590, value))
                {
                    _e590 = value;
                    OnPropertyChanged("E590");
                }
            }
        }

        ///<summary>
        ///7.2 Povečanje odhodkov za odhodke prevrednotenja terjatev
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 93)]
        [Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote, ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
        public decimal? E600
        {
            get
            {
                return _e600;
            }
            set
            {
                value = RoundUp(value, "E600");
                // Recognises, once receivables are actually written off, the receivable
                // write-downs that item 6.7 (E260) had excluded.
                if (OnPropertyChanging("E600", _e600, value))
                {
                    _e600 = value;
                    OnPropertyChanged("E600");
                }
            }
        }

        ///<summary>
        ///7.3 Povečanje odhodkov za odhodke prevrednotenja finančnih naložb
        ///</summary>
        [Caption("Povečanje odhodkov za odhodke prevrednotenja finančnih naložb, ki niso bili davčno priznani ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 94)]
        [Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E605
        {
            get
            {
                return _e605;
            }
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

        ///<summary>
        ///7.4 Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 95)]
        [Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
        public decimal? E615
        {
            get
            {
                return _e615;
            }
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

        ///<summary>
        ///7.5 Povečanje odhodkov za odhodke prevrednotenja dobrega imena
        ///</summary>
        [XmlElement(Order = 96)]
        [Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja dobrega imena za presežni znesek, ki kot odhodek ni bil priznan", 1, Doc = true)]
        public decimal? E625
        {
            get
            {
                return _e625;
            }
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

        ///<summary>
        ///7.6 Povečanje odhodkov za razliko pri amortizaciji
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 97)]
        public decimal? E630
        {
            get
            {
                return _e630;
            }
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

        ///<summary>
        ///7.7 Povečanje odhodkov za odpis nabavne vrednosti osnovnih sredstev ob prenosu v uporabo
        ///</summary>
        [Caption("7.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 98)]
        public decimal? E620
        {
            get
            {
                return _e620;
            }
            set
            {
                value = RoundUp(value, "E620");
                // Item 7.7 comes after 7.6 (E630) despite its lower suffix; Order 98 places it.
                if (OnPropertyChanging("E620", _e620, value))
                {
                    _e620 = value;
                    OnPropertyChanged("E620");
                }
            }
        }

        ///<summary>
        ///7.8 Povečanje odhodkov v primeru odtujitve sredstva pred dokončno obračunano amortizacijo
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("7.8", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 99)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
        public decimal? E640
        {
            get
            {
                return _e640;
            }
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

        ///<summary>
        ///7.9 Povečanje odhodkov nerezidenta
        ///</summary>
        [XmlElement(Order = 100)]
        [Caption("Povečanje odhodkov nerezidenta za odhodke, ki se pripišejo poslovni enoti", 1, Doc = true)]
        [Caption("7.9", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E645
        {
            get
            {
                return _e645;
            }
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

        ///<summary>
        ///7.10 Povečanje odhodkov v primeru odtujitve prenesenih sredstev
        ///</summary>
        [Caption("7.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru odtujitve prenesenih sredstev oziroma vrednostnih papirjev za neupoštevane izgube pri prenosu premoženja, zamenjavah kapitalskih deležev, združitvah in delitvah glede na določbe VII. poglavja ZDDPO-2 ter pri preoblikovanju samostojnega podjetnika po 51. členu ZDoh-2.", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 101)]
        public decimal? E646
        {
            get
            {
                return _e646;
            }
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

        ///<summary>
        ///7.11 Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi
        ///</summary>
        [Caption("Povečanje odhodkov za razliko v amortizaciji pri prevzemni družbi glede na določbe VII. poglavja ZDDPO-2 ter pri novi pravni osebi oziroma prevzemni pravni osebi glede na določbe 2. točke četrtega odstavka  51. člena ZDoh-2.", 1, Doc = true)]
        [XmlElement(Order = 102)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("7.11", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E647
        {
            get
            {
                return _e647;
            }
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

        ///<summary>
        ///7.12 Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("7.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v skladu s šestim odstavkom 31. člena ZUDDob", 1, Doc = true)]
        [XmlElement(Order = 103)]
        public decimal? E648
        {
            get
            {
                return _e648;
            }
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

        ///<summary>
        ///8. Davčno priznani odhodki
        ///</summary>
        [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
        [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 104)]
        public decimal? E650
        {
            get
            {
                return _e650;
            }
            set
            {
                value = RoundUp(value, "E650");
                // Item 8 is 5 – 6 + 7, that is E180 − E190 + E580. With E180 = 80,000, E190 =
                // 3,000 and E580 = 1,000 it is 78,000.
                if (OnPropertyChanging("E650", _e650, value))
                {
                    _e650 = value;
                    OnPropertyChanged("E650");
                }
            }
        }

        ///<summary>
        ///9. Razlika med davčno priznanimi prihodki in odhodki
        ///</summary>
        [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
        [XmlElement(Order = 105)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E660
        {
            get
            {
                return _e660;
            }
            set
            {
                value = RoundUp(value, "E660");
                // Item 9 is 4 – 8 (E170 − E650), and item 10 is the reverse. With E170 = 97,000
                // and E650 = 78,000, item 9 is 19,000 and item 10 stays empty. Which of the two
                // carries a value is decided by whoever fills both, not by this setter.
                if (OnPropertyChanging("E660", _e660, value))
                {
                    _e660 = value;
                    OnPropertyChanged("E660");
                }
            }
        }

        ///<summary>
        ///10. Razlika med davčno priznanimi odhodki in prihodki
        ///</summary>
        [XmlElement(Order = 106)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("10.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
        public decimal? E670
        {
            get
            {
                return _e670;
            }
            set
            {
                value = RoundUp(value, "E670");
                // Item 10 is 8 – 4 when expenses exceed revenue. For example, E170 = 50,000 and
                // E650 = 60,000 give 10,000 here and nothing in E660.
                if (OnPropertyChanging("E670", _e670, value))
                {
                    _e670 = value;
                    OnPropertyChanged("E670");
                }
            }
        }

        ///<summary>
        ///11. Sprememba davčne osnove zaradi prehoda na nov način računovodenja
        ///</summary>
        [Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 – 11.2 + 11.3 – 11.4 + 11.5 - 11.6)", 1, Doc = true)]
        [Caption("11.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 107)]
        public decimal? E680
        {
            get
            {
                return _e680;
            }
            set
            {
                value = RoundUp(value, "E680");
                // Item 11 is 11.1 – 11.2 + 11.3 – 11.4 + 11.5 – 11.6, that is E690 − E700 + E710 −
                // E720 + E730 − E732. With E690 = 5,000, E720 = 2,000 and E732 = 1,000 it is
                // 2,000. Because the signs alternate, mapping a property to the wrong slot flips
                // its effect.
                if (OnPropertyChanging("E680", _e680, value))
                {
                    _e680 = value;
                    OnPropertyChanged("E680");
                }
            }
        }

        ///<summary>
        ///11.1 Povečanje davčne osnove zaradi prehoda na spremenjen način sestavljanja poročil
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 108)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E690
        {
            get
            {
                return _e690;
            }
            set
            {
                value = RoundUp(value, "E690");
                // Transition differences from a changed reporting method that raise the base. Item
                // 11.2 (E700) holds the reducing side, and they enter item 11 with opposite signs.
                if (OnPropertyChanging("E690", _e690, value))
                {
                    _e690 = value;
                    OnPropertyChanged("E690");
                }
            }
        }

        ///<summary>
        ///11.2 Zmanjšanje davčne osnove zaradi prehoda na spremenjen način sestavljanja poročil
        ///</summary>
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu ", 1, Doc = true)]
        [Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 109)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E700
        {
            get
            {
                return _e700;
            }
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

        ///<summary>
        ///11.3 Povečanje davčne osnove zaradi sprememb računovodskih usmeritev in popravkov napak
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 110)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E710
        {
            get
            {
                return _e710;
            }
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

        ///<summary>
        ///11.4 Zmanjšanje davčne osnove zaradi sprememb računovodskih usmeritev in popravkov napak
        ///</summary>
        [XmlElement(Order = 111)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak, vključno z rezervacijami za pokojnine, jubilejne nagrade in odpravnine", 1, Doc = true)]
        [Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E720
        {
            get
            {
                return _e720;
            }
            set
            {
                value = RoundUp(value, "E720");
                // Per its caption, item 11.4 includes pension, jubilee and severance provisions,
                // while item 11.6 (E732) covers already taxed long-term provisions of the same
                // kinds. Attachment 13 is captioned for long-term provisions.
                if (OnPropertyChanging("E720", _e720, value))
                {
                    _e720 = value;
                    OnPropertyChanged("E720");
                }
            }
        }

        ///<summary>
        ///11.5 Povečanje davčne osnove za znesek presežka iz prevrednotenja
        ///</summary>
        [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo  ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 112)]
        [Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E730
        {
            get
            {
                return _e730;
            }
            set
            {
                value = RoundUp(value, "E730");
                // Revaluation surplus moved into retained earnings raises the base here. It is the
                // positive 11.5 term of item 11.
                if (OnPropertyChanging("E730", _e730, value))
                {
                    _e730 = value;
                    OnPropertyChanged("E730");
                }
            }
        }

        ///<summary>
        ///11.6 Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije
        ///</summary>
        [Caption("11.6", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 113)]
        [Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
        public decimal? E732
        {
            get
            {
                return _e732;
            }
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

        ///<summary>
        ///12. Povečanje davčne osnove
        ///</summary>
        [Caption("Povečanje davčne osnove (vsota 12.1 do 12.8)", 1, Doc = true)]
        [XmlElement(Order = 114)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("12.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E740
        {
            get
            {
                return _e740;
            }
            set
            {
                value = RoundUp(value, "E740");
                // Item 12 sums 12.1 to 12.8, held in E750, E760, E743, E746, E753, E756, E763 and
                // E766 in that order. For example, E743 = 2,000 and E746 = 3,000 with the rest
                // empty give 5,000.
                if (OnPropertyChanging("E740", _e740, value))
                {
                    _e740 = value;
                    OnPropertyChanged("E740");
                }
            }
        }

        ///<summary>
        ///12.1 Znesek izkoriščene olajšave za investiranje zaradi prodaje sredstva pred rokom
        ///</summary>
        [Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 115)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
        public decimal? E750
        {
            get
            {
                return _e750;
            }
            set
            {
                value = RoundUp(value, "E750");
                // Adds back investment relief already used when an asset is sold before the
                // required term. Attachment 6 is captioned for investment relief.
                if (OnPropertyChanging("E750", _e750, value))
                {
                    _e750 = value;
                    OnPropertyChanged("E750");
                }
            }
        }

        ///<summary>
        ///12.2 Znesek izkoriščene olajšave za investiranje zaradi prenosa sredstva iz regije pred rokom
        ///</summary>
        [XmlElement(Order = 116)]
        [Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oz. iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E760
        {
            get
            {
                return _e760;
            }
            set
            {
                value = RoundUp(value, "E760");
                // The regional counterpart of 12.1, for assets moved out of the Pomurje region or
                // a high-unemployment area before the term. The regional investment forms are the
                // AttPomur and AttZSRR attachments.
                if (OnPropertyChanging("E760", _e760, value))
                {
                    _e760 = value;
                    OnPropertyChanged("E760");
                }
            }
        }

        ///<summary>
        ///12.3 Izvzem odhodkov, ki zadevajo izvzete dividende
        ///</summary>
        [Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki zadevajo izvzete dividende in dohodke, podobne dividendam, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 117)]
        public decimal? E743
        {
            get
            {
                return _e743;
            }
            set
            {
                value = RoundUp(value, "E743");
                // Per the caption, this is 5 percent of the dividends exempted in item 2.5 (E75),
                // so 40,000 exempt gives 2,000. It follows E760 in the XML because Order 117 comes
                // after 116, whatever the suffix says.
                if (OnPropertyChanging("E743", _e743, value))
                {
                    _e743 = value;
                    OnPropertyChanged("E743");
                }
            }
        }

        ///<summary>
        ///12.4 Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev
        ///</summary>
        [Caption("Izvzem odhodkov, ki zadevajo izvzem dobičkov iz odsvojitve lastniških deležev, v višini 5 odstotkov izvzetih dohodkov", 1, Doc = true)]
        [XmlElement(Order = 118)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("12.4", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E746
        {
            get
            {
                return _e746;
            }
            set
            {
                value = RoundUp(value, "E746");
                // 5 percent of the gains exempted in item 2.6 (E80), so 60,000 gives 3,000.
                if (OnPropertyChanging("E746", _e746, value))
                {
                    _e746 = value;
                    OnPropertyChanged("E746");
                }
            }
        }

        ///<summary>
        ///12.5 Povečanje davčne osnove za izvzeti del dobičkov v primeru likvidacije
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("12.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za izvzeti del dobičkov iz odsvojitve lastniških deležev v primeru likvidacije oz. prenehanja zavezanca v obdobju 10 let po ustanovitvi", 1, Doc = true)]
        [XmlElement(Order = 119)]
        public decimal? E753
        {
            get
            {
                return _e753;
            }
            set
            {
                value = RoundUp(value, "E753");
                // The caption sets a ten-year window after founding for this add-back. The class
                // holds no founding date and checks no window.
                if (OnPropertyChanging("E753", _e753, value))
                {
                    _e753 = value;
                    OnPropertyChanged("E753");
                }
            }
        }

        ///<summary>
        ///12.6 Povečanje davčne osnove za že uveljavljene davčne izgube
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("12.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za že uveljavljene davčne izgube zaradi bistvene spremembe dejavnosti v dveh letih po spremembi lastništva", 1, Doc = true)]
        [XmlElement(Order = 120)]
        public decimal? E756
        {
            get
            {
                return _e756;
            }
            set
            {
                value = RoundUp(value, "E756");
                // Per the caption, this is triggered by a substantial change of activity within
                // two years after a change of ownership. The class holds no ownership data and
                // checks no such condition.
                if (OnPropertyChanging("E756", _e756, value))
                {
                    _e756 = value;
                    OnPropertyChanged("E756");
                }
            }
        }

        ///<summary>
        ///12.7 Povečanje davčne osnove za skrite rezerve prenosne družbe
        ///</summary>
        [XmlElement(Order = 121)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Povečanje davčne osnove za skrite rezerve prenosne družbe pri združitvah in delitvah, v skladu z 38. člena ZDDPO-2", 1, Doc = true)]
        [Caption("12.7", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E763
        {
            get
            {
                return _e763;
            }
            set
            {
                value = RoundUp(value, "E763");
                // Hidden reserves of the transferring company in mergers and divisions. Attachment
                // 3a is captioned for the same disclosure.
                if (OnPropertyChanging("E763", _e763, value))
                {
                    _e763 = value;
                    OnPropertyChanged("E763");
                }
            }
        }

        ///<summary>
        ///12.8 Povečanje davčne osnove za predhodno priznane odhodke iz oslabitve terjatev
        ///</summary>
        [Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 122)]
        [Caption("12.8", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E766
        {
            get
            {
                return _e766;
            }
            set
            {
                value = RoundUp(value, "E766");
                // Receivable write-downs recognised earlier are added back here when the write-off
                // conditions were not met.
                if (OnPropertyChanging("E766", _e766, value))
                {
                    _e766 = value;
                    OnPropertyChanged("E766");
                }
            }
        }

        ///<summary>
        ///13. Davčna osnova
        ///</summary>
        [XmlElement(Order = 123)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11 + 12 – 10), če > 0", 1, Doc = true)]
        [Caption("13.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E780
        {
            get
            {
                return _e780;
            }
            set
            {
                value = RoundUp(value, "E780");
                // Item 13 is (9 + 11 + 12), or (11 + 12 – 10) when item 10 is used, and it is kept
                // only if positive. With E660 = 19,000, E680 = −1,000 and E740 = 2,000 it is
                // 20,000. The sign test that chooses between E780 and E790 is not coded here.
                if (OnPropertyChanging("E780", _e780, value))
                {
                    _e780 = value;
                    OnPropertyChanged("E780");
                }
            }
        }

        ///<summary>
        ///14. Davčna izguba
        ///</summary>
        [XmlElement(Order = 124)]
        [Caption("DAVČNA IZGUBA (9 + 11 + 12) ali (11 + 12 – 10), če < 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("14.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E790
        {
            get
            {
                return _e790;
            }
            set
            {
                value = RoundUp(value, "E790");
                // The same expression when negative. For example, E670 = 10,000, E680 = 0 and E740
                // = 3,000 give 3,000 − 10,000 = −7,000, which belongs here rather than in E780.
                // Whether it is stored as −7,000 or 7,000 is decided by whoever sets it.
                if (OnPropertyChanging("E790", _e790, value))
                {
                    _e790 = value;
                    OnPropertyChanged("E790");
                }
            }
        }

        ///<summary>
        ///15. Zmanjšanje davčne osnove in davčne olajšave
        ///</summary>
        [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.20, vendar največ do višine davčne osnove pod zap. št. 13) ", 1, Doc = true)]
        [Caption("15.", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 125)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E800
        {
            get
            {
                return _e800;
            }
            set
            {
                value = RoundUp(value, "E800");
                // Item 15 sums 15.1 to 15.20 but is capped at item 13 (E780). Parts adding to
                // 25,000 with E780 = 20,000 give 20,000. Neither the sum nor the cap is applied
                // here.
                if (OnPropertyChanging("E800", _e800, value))
                {
                    _e800 = value;
                    OnPropertyChanged("E800");
                }
            }
        }

        ///<summary>
        ///15.1 Zmanjšanje davčne osnove za prejete obresti od vrednostnih papirjev
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Zmanjšanje davčne osnove za prejete obresti od kratkoročnih in dolgoročnih vrednostnih papirjev, ki so jih do 8. aprila 1995 izdale Republika Slovenija, občine ali javna podjetja, ki so jih ustanovile Republika Slovenija ali občine", 1, Doc = true)]
        [XmlElement(Order = 126)]
        [Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E810
        {
            get
            {
                return _e810;
            }
            set
            {
                value = RoundUp(value, "E810");
                // Interest on public-sector securities issued before the cut-off named in the
                // caption. It is one of the twenty parts of E800.
                if (OnPropertyChanging("E810", _e810, value))
                {
                    _e810 = value;
                    OnPropertyChanged("E810");
                }
            }
        }

        ///<summary>
        ///15.2
        ///</summary>
        [Caption("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", 1, Doc = true)]
        [XmlElement(Order = 127)]
        [Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E815
        {
            get
            {
                return _e815;
            }
            set
            {
                value = RoundUp(value, "E815");
                // Item 15.2 sits between E810 (15.1) and E820 (15.3) at Order 127 and is still
                // part of the E800 total.
                if (OnPropertyChanging("E815", _e815, value))
                {
                    _e815 = value;
                    OnPropertyChanged("E815");
                }
            }
        }

        ///<summary>
        ///15.3 Pokrivanje izgube
        ///</summary>
        [XmlElement(Order = 128)]
        [Caption("Pokrivanje izgube ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E820
        {
            get
            {
                return _e820;
            }
            set
            {
                value = RoundUp(value, "E820");
                // Covers tax losses from earlier periods. Attachment 5 is captioned for the loss
                // coverage data behind this amount, and the two are filled separately.
                if (OnPropertyChanging("E820", _e820, value))
                {
                    _e820 = value;
                    OnPropertyChanged("E820");
                }
            }
        }

        ///<summary>
        ///15.4 Neizkoriščeni del olajšave za vlaganja v opremo po 1. odst. 49. člena ZDDPO-1
        ///</summary>
        [XmlElement(Order = 129)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo in v neopredmetena dolgoročna sredstva po 1. odst. 49. člena ZDDPO-1", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E830
        {
            get
            {
                return _e830;
            }
            set
            {
                value = RoundUp(value, "E830");
                // Items 15.4 and 15.5 (E850) carry unused parts of reliefs under ZDDPO-1, as their
                // captions say. They stay in the E800 sum like the others.
                if (OnPropertyChanging("E830", _e830, value))
                {
                    _e830 = value;
                    OnPropertyChanged("E830");
                }
            }
        }

        ///<summary>
        ///15.5 Neizkoriščeni del olajšave za vlaganja v opremo za raziskave in razvoj
        ///</summary>
        [XmlElement(Order = 130)]
        [Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za vlaganja v opremo za raziskave in razvoj po 2. odst. 49. člena ZDDPO-1", 1, Doc = true)]
        public decimal? E850
        {
            get
            {
                return _e850;
            }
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

        ///<summary>
        ///15.6 Olajšava za vlaganja v raziskave in razvoj
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 131)]
        [Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku 1. odst. 55. člena ZDDPO-2", 1, Doc = true)]
        public decimal? E843
        {
            get
            {
                return _e843;
            }
            set
            {
                value = RoundUp(value, "E843");
                // Item 15.6, although its suffix is lower than that of E850 (15.5). Attachment 7a
                // is captioned for this R&D relief.
                if (OnPropertyChanging("E843", _e843, value))
                {
                    _e843 = value;
                    OnPropertyChanged("E843");
                }
            }
        }

        ///<summary>
        ///15.7 Regijska olajšava za vlaganja v raziskave in razvoj
        ///</summary>
        [XmlElement(Order = 132)]
        [Caption("Zmanjšanje davčne osnove za koriščenje regijske olajšave za vlaganja v raziskave in razvoj po 55. členu ZDDPO-2", 1, Doc = true)]
        [Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E846
        {
            get
            {
                return _e846;
            }
            set
            {
                value = RoundUp(value, "E846");
                // The regional R&D relief. Attachments 7b and 7b1 are captioned for it.
                if (OnPropertyChanging("E846", _e846, value))
                {
                    _e846 = value;
                    OnPropertyChanged("E846");
                }
            }
        }

        ///<summary>
        ///15.8 Olajšava za investiranje po 55.a členu ZDDPO-2
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [Caption("Olajšava za investiranje po 55.a členu ZDDPO-2", 1, Doc = true)]
        [XmlElement(Order = 133)]
        [Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E853
        {
            get
            {
                return _e853;
            }
            set
            {
                value = RoundUp(value, "E853");
                // The investment relief under Article 55.a. Attachment 6a is captioned for it.
                if (OnPropertyChanging("E853", _e853, value))
                {
                    _e853 = value;
                    OnPropertyChanged("E853");
                }
            }
        }

        ///<summary>
        ///15.9 Olajšava za pripadajoči znesek dobička, ki se izplača delavcem
        ///</summary>
        [Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 134)]
        [Caption("Olajšava za pripadajoči znesek dobička, ki se izplača delavcem", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E870
        {
            get
            {
                return _e870;
            }
            set
            {
                value = RoundUp(value, "E870");
                // The relief for profit paid out to employees, part of the E800 total. The cap at
                // item 13 applies to the sum, not to this part on its own.
                if (OnPropertyChanging("E870", _e870, value))
                {
                    _e870 = value;
                    OnPropertyChanged("E870");
                }
            }
        }

        ///<summary>
        ///15.10 Olajšava za zaposlovanje invalidov
        ///</summary>
        [XmlElement(Order = 135)]
        [Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje invalidov ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E880
        {
            get
            {
                return _e880;
            }
            set
            {
                value = RoundUp(value, "E880");
                // Item 15.10 comes before 15.11 (E860) on the form although E860 has the smaller
                // suffix. Orders 135 and 136 set the XML sequence.
                if (OnPropertyChanging("E880", _e880, value))
                {
                    _e880 = value;
                    OnPropertyChanged("E880");
                }
            }
        }

        ///<summary>
        ///15.11 Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju
        ///</summary>
        [Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 136)]
        public decimal? E860
        {
            get
            {
                return _e860;
            }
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

        ///<summary>
        ///15.12 Olajšava za prostovoljno dodatno pokojninsko zavarovanje
        ///</summary>
        [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
        [Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 137)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E890
        {
            get
            {
                return _e890;
            }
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

        ///<summary>
        ///15.13 Olajšava za donacije
        ///</summary>
        [XmlElement(Order = 138)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialnovarstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
        public decimal? E900
        {
            get
            {
                return _e900;
            }
            set
            {
                value = RoundUp(value, "E900");
                // Items 15.13 and 15.14 (E903) split donations by purpose, per their captions, and
                // attachment 9 is captioned for donation relief. Non-deductible donation expenses
                // are item 6.20 (E430), a separate entry.
                if (OnPropertyChanging("E900", _e900, value))
                {
                    _e900 = value;
                    OnPropertyChanged("E900");
                }
            }
        }

        ///<summary>
        ///15.14 Olajšava za donacije za kulturne namene
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 139)]
        [Caption("15.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        public decimal? E903
        {
            get
            {
                return _e903;
            }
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

        ///<summary>
        ///15.15 Izplačila političnim strankam
        ///</summary>
        [Caption("Izplačila političnim strankam", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("15.15", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 140)]
        public decimal? E910
        {
            get
            {
                return _e910;
            }
            set
            {
                value = RoundUp(value, "E910");
                // Payments to political parties, listed among the E800 parts.
                if (OnPropertyChanging("E910", _e910, value))
                {
                    _e910 = value;
                    OnPropertyChanged("E910");
                }
            }
        }

        ///<summary>
        ///15.16 Davčna ugodnost za začetno investicijo v ekonomski coni
        ///</summary>
        [XmlElement(Order = 141)]
        [Caption("Davčna ugodnost za začetno investicijo v ekonomski coni – vlaganja v osnovna sredstva in neopredmetena sredstva", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("15.16", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E920
        {
            get
            {
                return _e920;
            }
            set
            {
                value = RoundUp(value, "E920");
                // Items 15.16 and 15.17 (E930) are the economic-zone benefits. They accept amounts
                // whether or not IsTaxPayerUserOfEconomicZone is true.
                if (OnPropertyChanging("E920", _e920, value))
                {
                    _e920 = value;
                    OnPropertyChanged("E920");
                }
            }
        }

        ///<summary>
        ///15.17 Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni
        ///</summary>
        [Caption("15.17", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Davčna ugodnost za odpiranje novih delovnih mest v ekonomski coni", 1, Doc = true)]
        [XmlElement(Order = 142)]
        public decimal? E930
        {
            get
            {
                return _e930;
            }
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

        ///<summary>
        ///15.18 Olajšava za zaposlovanje brezposelnih oseb po 55.b členu ZDDPO-2
        ///</summary>
        [Caption("15.18", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje brezposelnih oseb po 55.b členu ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 143)]
        public decimal? E932
        {
            get
            {
                return _e932;
            }
            set
            {
                value = RoundUp(value, "E932");
                // The relief for hiring unemployed persons under Article 55.b. Attachment 8 is
                // captioned for employment relief.
                if (OnPropertyChanging("E932", _e932, value))
                {
                    _e932 = value;
                    OnPropertyChanged("E932");
                }
            }
        }

        ///<summary>
        ///15.19 Olajšava za zaposlovanje po ZRPPR1015 oz. ZSRR-2
        ///</summary>
        [Caption("15.19", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 144)]
        [Caption("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oz. drugem odstavku 28. člena ZSRR-2", 1, Doc = true)]
        public decimal? E934
        {
            get
            {
                return _e934;
            }
            set
            {
                value = RoundUp(value, "E934");
                // The employment relief under ZRPPR1015 or the second paragraph of Article 28 of
                // ZSRR-2. It is entered as one figure, whichever law applies.
                if (OnPropertyChanging("E934", _e934, value))
                {
                    _e934 = value;
                    OnPropertyChanged("E934");
                }
            }
        }

        ///<summary>
        ///15.20 Olajšava za investiranje po ZRPPR1015 oz. ZSRR-2
        ///</summary>
        [Caption("Olajšava za investiranje po 6. členu ZRPPR1015 oz. petem odstavku 28. člena ZSRR-2", 1, Doc = true)]
        [XmlElement(Order = 145)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("15.20", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E936
        {
            get
            {
                return _e936;
            }
            set
            {
                value = RoundUp(value, "E936");
                // The AttZSRR2 attachment is captioned for the same Article 28 investment relief,
                // and its E40Sum column is captioned as relief used. No code copies E40Sum into
                // this item.
                if (OnPropertyChanging("E936", _e936, value))
                {
                    _e936 = value;
                    OnPropertyChanged("E936");
                }
            }
        }

        ///<summary>
        ///16. Osnova za davek
        ///</summary>
        [XmlElement(Order = 146)]
        [Caption("16.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DAVEK (13 – 15)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E940
        {
            get
            {
                return _e940;
            }
            set
            {
                value = RoundUp(value, "E940");
                // Item 16 is 13 – 15, that is E780 − E800, so 20,000 − 4,000 gives 16,000. If the
                // cap on item 15 was applied, the result is never below 0.
                if (OnPropertyChanging("E940", _e940, value))
                {
                    _e940 = value;
                    OnPropertyChanged("E940");
                }
            }
        }

        ///<summary>
        ///17. Davek
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 147)]
        [Caption("DAVEK (zap. št. 16 krat", 3)]
        [Caption("odstotkov)", 4)]
        [Caption("DAVEK", 2, Doc = true)]
        [Caption("17.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVEK (zap. št. 16 krat ……. odstotkov)", 1)]
        public decimal? E950
        {
            // The tax amount is stored independently of E940 and E950Per. For example, with a base
            // of 10,000 at the default 25, the expected amount is 2,500, but nothing here
            // recomputes or checks it.
            get
            {
                return _e950;
            }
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

        ///<summary>
        ///Stopnja za davek
        ///</summary>
        [Caption("Zap. št. 16 krat ……. odstotkov", 0, Doc = true)]
        [Caption("Stopnja za davek", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.PositivePercent)]
        [XmlElement(Order = 148)]
        public decimal? E950Per
        {
            get
            {
                // E950Per holds a percent, not a fraction: the initial 25 means 25 percent, so
                // item 17 is E940 × E950Per / 100. For example, 12,000 × 25 / 100 = 3,000.
                return _e950Per;
            }
            // The rate goes through the same rounding hook as amounts, under its own name
            // "E950Per". How many decimals a percent keeps is therefore set by RoundUp, not here.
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

        ///<summary>
        ///18. Odbitek tujega davka
        ///</summary>
        [Caption("Odbitek tujega davka", 1, Doc = true)]
        [XmlElement(Order = 149)]
        [Caption("18.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E960
        {
            get
            {
                return _e960;
            }
            set
            {
                value = RoundUp(value, "E960");
                // The foreign tax credit. Attachment 10 is captioned for the same.
                if (OnPropertyChanging("E960", _e960, value))
                {
                    _e960 = value;
                    OnPropertyChanged("E960");
                }
            }
        }

        ///<summary>
        ///19. Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka
        ///</summary>
        [Caption("19.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 150)]
        [Caption("Povečanje ali zmanjšanje davka zaradi sprememb odbitka tujega davka", 1, Doc = true)]
        public decimal? E970
        {
            get
            {
                return _e970;
            }
            set
            {
                value = RoundUp(value, "E970");
                // This can raise or lower the tax (the ± in item 20), so a negative value is
                // meaningful here. Attachment 11 is captioned for it.
                if (OnPropertyChanging("E970", _e970, value))
                {
                    _e970 = value;
                    OnPropertyChanged("E970");
                }
            }
        }

        ///<summary>
        ///20. Davčna obveznost
        ///</summary>
        [Caption("20.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OBVEZNOST (17 – 18 ± 19)", 1, Doc = true)]
        [XmlElement(Order = 151)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E980
        {
            get
            {
                return _e980;
            }
            set
            {
                value = RoundUp(value, "E980");
                // Item 20 is 17 – 18 ± 19, that is E950 − E960 + E970 with E970 signed. For
                // example, 4,000 − 500 + 100 = 3,600, or 3,400 with E970 = −100.
                if (OnPropertyChanging("E980", _e980, value))
                {
                    _e980 = value;
                    OnPropertyChanged("E980");
                }
            }
        }

        ///<summary>
        ///21. Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka
        ///</summary>
        [XmlElement(Order = 152)]
        [Caption("21.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
        public decimal? E990
        {
            get
            {
                return _e990;
            }
            set
            {
                value = RoundUp(value, "E990");
                // Withholding tax already paid reduces the liability. It is the 21 in the 20 – 21
                // – 22 that items 23 and 24 use.
                if (OnPropertyChanging("E990", _e990, value))
                {
                    _e990 = value;
                    OnPropertyChanged("E990");
                }
            }
        }

        ///<summary>
        ///22. Vplačane akontacije
        ///</summary>
        [Caption("Vplačane akontacije ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 153)]
        [Caption("22.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E1000
        {
            get
            {
                return _e1000;
            }
            set
            {
                value = RoundUp(value, "E1000");
                // Advances already paid, the 22 in that same expression.
                if (OnPropertyChanging("E1000", _e1000, value))
                {
                    _e1000 = value;
                    OnPropertyChanged("E1000");
                }
            }
        }

        ///<summary>
        ///23. Obveznost za doplačilo davka
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 154)]
        [Caption("23.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OBVEZNOST ZA DOPLAČILO DAVKA (20 – 21 – 22), če > 0", 1, Doc = true)]
        public decimal? E1010
        {
            // Lines 23 and 24 share the expression 20 − 21 − 22. For example, with 20 = 1,000, 21
            // = 100 and 22 = 1,200 the result is −300, which belongs on line 24 as 300. Nothing
            // here derives either value.
            get
            {
                return _e1010;
            }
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

        ///<summary>
        ///24. Preveč vplačane akontacije
        ///</summary>
        [Caption("PREVEČ VPLAČANE AKONTACIJE (20 – 21 – 22), če < 0", 1, Doc = true)]
        [Caption("24.", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 155)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1020
        {
            get
            {
                return _e1020;
            }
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

        ///<summary>
        ///25. Osnova za določitev akontacije davka
        ///</summary>
        [XmlElement(Order = 156)]
        [Caption("OSNOVA ZA DOLOČITEV AKONTACIJE DAVKA", 1, Doc = true)]
        [Caption("25.", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E1030
        {
            get
            {
                return _e1030;
            }
            set
            {
                value = RoundUp(value, "E1030");
                // The base for the tax advance, entered separately from item 16 (E940). Item 26
                // (E1040) applies E1040Per to it.
                if (OnPropertyChanging("E1030", _e1030, value))
                {
                    _e1030 = value;
                    OnPropertyChanged("E1030");
                }
            }
        }

        ///<summary>
        ///26. Akontacija
        ///</summary>
        [Caption("Akontacija", 1, Doc = true)]
        [XmlElement(Order = 157)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("26.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E1040
        {
            // Like E950, this stores a given value. For example, a base of 8,000 at the default 25
            // gives 2,000, which this class does not compute.
            get
            {
                return _e1040;
            }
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

        ///<summary>
        ///Stopnja za akontacijo
        ///</summary>
        [Caption("Odstotki za izračun akontacije", 0, Doc = true)]
        [Format(FormatTypeEnum.PositivePercent)]
        [XmlElement(Order = 158)]
        [Caption("Stopnja za akontacijo", 1, ShortDoc = true)]
        public decimal? E1040Per
        {
            get
            {
                // A percent, like E950Per: E1030 = 16,000 at 25 gives an advance of 4,000.
                return _e1040Per;
            }
            // Same rounding hook as E950Per, keyed by "E1040Per".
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

        ///<summary>
        ///27. Mesečni obrok akontacije
        ///</summary>
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 159)]
        [Caption("27.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Mesečni obrok akontacije", 1, Doc = true)]
        public decimal? E1050
        {
            get
            {
                return _e1050;
            }
            set
            {
                value = RoundUp(value, "E1050");
                // The monthly and quarterly instalments (E1050, E1060) are stored apart from
                // E1040. Which of the two applies is not decided in this class, and both can hold
                // amounts.
                if (OnPropertyChanging("E1050", _e1050, value))
                {
                    _e1050 = value;
                    OnPropertyChanged("E1050");
                }
            }
        }

        ///<summary>
        ///28. Trimesečni obrok akontacije
        ///</summary>
        [XmlElement(Order = 160)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Trimesečni obrok akontacije", 1, Doc = true)]
        [Caption("28.", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E1060
        {
            get
            {
                return _e1060;
            }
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

        ///<summary>
        ///Priložena priloga Dradetro
        ///</summary>
        [XmlElement(Order = 161)]
        [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttDradetro
        {
            get
            {
                return _enclosedAttDradetro;
            }
            set
            {
                // The Dradetro flag takes Order 161 and its object Order 162. This is the same
                // flag-then-object layout that each numbered attachment below uses.
                if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value))
                {
                    _enclosedAttDradetro = value;
                    OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }

        ///<summary>
        ///Podatki iz bilance stanja, izkaza poslovnega izida oziroma drugih ustreznih poročil
        ///</summary>
        [XmlElement(Order = 162)]
        [Format(FormatTypeEnum.Object)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        public object AttDradetro
        {
            // Typed as object, so XmlSerializer can only write values whose runtime types it
            // already knows. The Attachment format tag is for consumers of the metadata, not the
            // serializer.
            get
            {
                return _attDradetro;
            }
            set
            {
                // Unlike the typed attachment properties, replacing this one goes through
                // OnPropertyChanging and raises OnPropertyChanged.
                if (OnPropertyChanging("AttDradetro", _attDradetro, value))
                {
                    _attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }

        ///<summary>
        ///Izjava, da so bili podatki Priloge 3 predloženi agenciji za javnopravne evidence
        ///</summary>
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi", 1)]
        [Caption("Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 3)]
        [Caption("Izjava (izpolnijo zavezanci v skladu z metodologijo, ki je Priloga 3):", 0)]
        [XmlElement(Order = 163)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve", 2, Doc = true)]
        public bool StatementSendToDradetro
        {
            get
            {
                return _statementSendToDradetro;
            }
            set
            {
                // Per the captions, this statement says the attachment 3 data went to the agency
                // instead of being enclosed. The class does not stop it and EnclosedAttDradetro
                // from both being true.
                if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
                {
                    _statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        ///<summary>
        ///Datum predložitve podatkov agenciji za javnopravne evidence
        ///</summary>
        [Format(FormatTypeEnum.DateWithoutTime)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, ker so bili ti podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 1)]
        [Caption("Podatkov, ki so navedeni kot Priloga 3 davčnega obračuna, so bili predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve, dne", 0, Doc = true)]
        [XmlElement(Order = 164)]
        public DateTime? SubmitedToDRADETROOnDate
        {
            get
            {
                return _submitedToDRADETROOnDate;
            }
            set
            {
                // Filled in with the statement above. A date with the statement false, or the
                // statement true with no date, can both be stored.
                if (OnPropertyChanging("SubmitedToDRADETROOnDate", _submitedToDRADETROOnDate, value))
                {
                    _submitedToDRADETROOnDate = value;
                    OnPropertyChanged("SubmitedToDRADETROOnDate");
                }
            }
        }

        ///<summary>
        ///Priložena priloga 3a
        ///</summary>
        [Caption("Priložena priloga 3a", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 165)]
        [Caption("Priloga 3a – Podatki v zvezi z razkritjem skritih rezerv v primeru združitev in delitev", 1)]
        public bool EnclosedAtt03a
        {
            get
            {
                return _enclosedAtt03a;
            }
            set
            {
                // Attachment 3a covers hidden reserves in mergers and divisions, the subject of
                // item 12.7 (E763). The flag is not derived from that amount.
                if (OnPropertyChanging("EnclosedAtt03a", _enclosedAtt03a, value))
                {
                    _enclosedAtt03a = value;
                    OnPropertyChanged("EnclosedAtt03a");
                }
            }
        }

        /// <summary>
        /// This property has no OnPropertyChanging or OnPropertyChanged call. Replacing the whole
        /// attachment object is never vetoed and raises no event, unlike the flag above it.
        /// </summary>
        [XmlElement(Order = 166)]
        public Att03a Att03a
        {
            get
            {
                return _att03a;
            }
            // A null assigned here is stored as is. Afterwards readers of Att03a can no longer
            // rely on the non-null object created at construction.
            set
            {
                _att03a = value;
            }
        }

        ///<summary>
        ///Priložena priloga 4
        ///</summary>
        [XmlElement(Order = 167)]
        [Caption("Priloga 4 – Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja ", 1)]
        [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt04
        {
            get
            {
                return _enclosedAtt04;
            }
            set
            {
                // Attachment 4 covers treaty exemptions, the subject of items 2.9 (E90) and 6.11
                // (E280).
                if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value))
                {
                    _enclosedAtt04 = value;
                    OnPropertyChanged("EnclosedAtt04");
                }
            }
        }

        /// <summary>
        /// Attachment properties from here on follow the Att03a pattern: a plain store with no
        /// change events. The Enclosed flag beside each one still notifies.
        /// </summary>
        [XmlElement(Order = 168)]
        public Att04 Att04
        {
            get
            {
                return _att04;
            }
            set
            {
                _att04 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 5
        ///</summary>
        [Caption("Priloga 5 – Podatki v zvezi s pokrivanjem davčne izgube ", 1)]
        [XmlElement(Order = 169)]
        [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt05
        {
            get
            {
                return _enclosedAtt05;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value))
                {
                    _enclosedAtt05 = value;
                    OnPropertyChanged("EnclosedAtt05");
                }
            }
        }

        /// <summary>
        /// Attachment 5 backs item 15.3 (E820). Each flag takes the Order value just before its
        /// object, here 169 and 170, so the XML reads the flag and then the attachment.
        /// </summary>
        [XmlElement(Order = 170)]
        public Att05 Att05
        {
            get
            {
                return _att05;
            }
            set
            {
                _att05 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 6
        ///</summary>
        [Caption("Priloga 6 – Podatki v zvezi z olajšavo za investiranje ", 1)]
        [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 171)]
        public bool EnclosedAtt06
        {
            get
            {
                return _enclosedAtt06;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value))
                {
                    _enclosedAtt06 = value;
                    OnPropertyChanged("EnclosedAtt06");
                }
            }
        }

        /// <summary>
        /// Attachment 6 covers investment relief, and the add-back in item 12.1 (E750) concerns the
        /// same relief.
        /// </summary>
        [XmlElement(Order = 172)]
        public Att06 Att06
        {
            get
            {
                return _att06;
            }
            set
            {
                _att06 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 6a
        ///</summary>
        [XmlElement(Order = 173)]
        [Caption("Priložena priloga 6a", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 6a – Podatki v zvezi z olajšavo za investiranje po 55.a členu ZDDPO-2", 1)]
        public bool EnclosedAtt06a
        {
            get
            {
                return _enclosedAtt06a;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt06a", _enclosedAtt06a, value))
                {
                    _enclosedAtt06a = value;
                    OnPropertyChanged("EnclosedAtt06a");
                }
            }
        }

        /// <summary>
        /// Attachment 6a covers the Article 55.a relief of item 15.8 (E853).
        /// </summary>
        [XmlElement(Order = 174)]
        public Att06a Att06a
        {
            get
            {
                return _att06a;
            }
            set
            {
                _att06a = value;
            }
        }

        ///<summary>
        ///Priložena priloga 7a
        ///</summary>
        [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 175)]
        [Caption("Priloga 7a – Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj ", 1)]
        public bool EnclosedAtt07a
        {
            get
            {
                return _enclosedAtt07a;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value))
                {
                    _enclosedAtt07a = value;
                    OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }

        /// <summary>
        /// Attachment 7a covers the R&amp;D relief of item 15.6 (E843).
        /// </summary>
        [XmlElement(Order = 176)]
        public Att07a Att07a
        {
            get
            {
                return _att07a;
            }
            set
            {
                _att07a = value;
            }
        }

        ///<summary>
        ///Priložena priloga Pravilnik (za 7a1)
        ///</summary>
        [XmlElement(Order = 177)]
        [Caption("Priloga Pravilnik (za 7a1) – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        [Caption("Priložena Priloga Pravilnik (za 7a1)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt07a1
        {
            get
            {
                return _enclosedAtt07a1;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a1", _enclosedAtt07a1, value))
                {
                    _enclosedAtt07a1 = value;
                    OnPropertyChanged("EnclosedAtt07a1");
                }
            }
        }

        /// <summary>
        /// 7a1 is the claim form for R&amp;D reliefs, with its own flag at Order 177.
        /// </summary>
        [XmlElement(Order = 178)]
        public Att07a1 Att07a1
        {
            get
            {
                return _att07a1;
            }
            set
            {
                _att07a1 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 7b
        ///</summary>
        [Caption("Priložena priloga 7b", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga priloga 7b – Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj ", 1)]
        [XmlElement(Order = 179)]
        public bool EnclosedAtt07b
        {
            get
            {
                return _enclosedAtt07b;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07b", _enclosedAtt07b, value))
                {
                    _enclosedAtt07b = value;
                    OnPropertyChanged("EnclosedAtt07b");
                }
            }
        }

        /// <summary>
        /// Attachment 7b covers the regional R&amp;D relief of item 15.7 (E846), and 7b1 follows as
        /// its claim form.
        /// </summary>
        [XmlElement(Order = 180)]
        public Att07b Att07b
        {
            get
            {
                return _att07b;
            }
            set
            {
                _att07b = value;
            }
        }

        ///<summary>
        ///Priložena Uredba (za 7b)
        ///</summary>
        [Caption("Priložena Uredba (za 7b)", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 181)]
        [Caption("Priloga Uredba (za 7b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 1)]
        public bool EnclosedAtt07b1
        {
            get
            {
                return _enclosedAtt07b1;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07b1", _enclosedAtt07b1, value))
                {
                    _enclosedAtt07b1 = value;
                    OnPropertyChanged("EnclosedAtt07b1");
                }
            }
        }

        [XmlElement(Order = 182)]
        public Att07b1 Att07b1
        {
            get
            {
                return _att07b1;
            }
            set
            {
                _att07b1 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 8
        ///</summary>
        [XmlElement(Order = 183)]
        [Caption("Priložena priloga 8", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 8 – Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        public bool EnclosedAtt08
        {
            get
            {
                return _enclosedAtt08;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value))
                {
                    _enclosedAtt08 = value;
                    OnPropertyChanged("EnclosedAtt08");
                }
            }
        }

        /// <summary>
        /// Attachment 8 covers employment reliefs such as items 15.10 (E880) and 15.18 (E932).
        /// </summary>
        [XmlElement(Order = 184)]
        public Att08 Att08
        {
            get
            {
                return _att08;
            }
            set
            {
                _att08 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 9
        ///</summary>
        [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 185)]
        [Caption("Priloga 9 – Podatki v zvezi z olajšavo za donacije ", 1)]
        public bool EnclosedAtt09
        {
            get
            {
                return _enclosedAtt09;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value))
                {
                    _enclosedAtt09 = value;
                    OnPropertyChanged("EnclosedAtt09");
                }
            }
        }

        /// <summary>
        /// Attachment 9 covers the donation relief of items 15.13 (E900) and 15.14 (E903).
        /// </summary>
        [XmlElement(Order = 186)]
        public Att09 Att09
        {
            get
            {
                return _att09;
            }
            set
            {
                _att09 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 10
        ///</summary>
        [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 10 – Podatki v zvezi z odbitkom tujega davka", 1)]
        [XmlElement(Order = 187)]
        public bool EnclosedAtt10
        {
            get
            {
                return _enclosedAtt10;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value))
                {
                    _enclosedAtt10 = value;
                    OnPropertyChanged("EnclosedAtt10");
                }
            }
        }

        /// <summary>
        /// Attachment 10 covers the foreign tax credit of item 18 (E960).
        /// </summary>
        [XmlElement(Order = 188)]
        public Att10 Att10
        {
            get
            {
                return _att10;
            }
            set
            {
                _att10 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 11
        ///</summary>
        [XmlElement(Order = 189)]
        [Caption("Priloga 11 – Podatki v zvezi s povečanjem ali zmanjšanjem davka zaradi sprememb odbitka tujega davka ", 1)]
        [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt11
        {
            get
            {
                return _enclosedAtt11;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value))
                {
                    _enclosedAtt11 = value;
                    OnPropertyChanged("EnclosedAtt11");
                }
            }
        }

        /// <summary>
        /// Attachment 11 covers the change in that credit, item 19 (E970).
        /// </summary>
        [XmlElement(Order = 190)]
        public Att11 Att11
        {
            get
            {
                return _att11;
            }
            set
            {
                _att11 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 12
        ///</summary>
        [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 12 – Podatki v zvezi z vrednostnimi papirji, drugimi deleži in investicijskimi kuponi", 1)]
        [XmlElement(Order = 191)]
        public bool EnclosedAtt12
        {
            get
            {
                return _enclosedAtt12;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value))
                {
                    _enclosedAtt12 = value;
                    OnPropertyChanged("EnclosedAtt12");
                }
            }
        }

        [XmlElement(Order = 192)]
        public Att12 Att12
        {
            get
            {
                return _att12;
            }
            set
            {
                _att12 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 13
        ///</summary>
        [XmlElement(Order = 193)]
        [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
        [Caption("Priloga 13 – Podatki v zvezi z dolgoročnimi rezervacijami", 1)]
        public bool EnclosedAtt13
        {
            get
            {
                return _enclosedAtt13;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value))
                {
                    _enclosedAtt13 = value;
                    OnPropertyChanged("EnclosedAtt13");
                }
            }
        }

        /// <summary>
        /// Attachment 13 covers long-term provisions, the subject of items 11.4 (E720) and 11.6
        /// (E732).
        /// </summary>
        [XmlElement(Order = 194)]
        public Att13 Att13
        {
            get
            {
                return _att13;
            }
            set
            {
                _att13 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 14
        ///</summary>
        [XmlElement(Order = 195)]
        [Caption("Priloga 14 – Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev z območij oziroma držav z davčno ugodnejšim režimom", 1)]
        [Caption("Priložena priloga 14", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt14
        {
            get
            {
                return _enclosedAtt14;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value))
                {
                    _enclosedAtt14 = value;
                    OnPropertyChanged("EnclosedAtt14");
                }
            }
        }

        /// <summary>
        /// Attachment 14 covers purchases of services and intangibles from lower-tax jurisdictions.
        /// </summary>
        [XmlElement(Order = 196)]
        public Att14 Att14
        {
            get
            {
                return _att14;
            }
            set
            {
                _att14 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 15
        ///</summary>
        [Caption("Priloga 15 – Podatki v zvezi s posojili  med povezanimi osebami", 1)]
        [XmlElement(Order = 197)]
        [Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt15
        {
            get
            {
                return _enclosedAtt15;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt15", _enclosedAtt15, value))
                {
                    _enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
            }
        }

        /// <summary>
        /// Attachment 15 covers loans between related persons, the subject of the Loan16Article and
        /// Loan17Article flags.
        /// </summary>
        [XmlElement(Order = 198)]
        public Att15 Att15
        {
            get
            {
                return _att15;
            }
            set
            {
                _att15 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 16
        ///</summary>
        [XmlElement(Order = 199)]
        [Caption("Priloga 16 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2 ", 1)]
        [Caption("Priložena priloga 16", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt16
        {
            get
            {
                return _enclosedAtt16;
            }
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
        /// Attachment 16 covers Article 16 transfer prices, the subject of IsTax16Article and of
        /// items 3.1 (E130) and 6.2 (E210).
        /// </summary>
        [XmlElement(Order = 200)]
        public Att16 Att16
        {
            get
            {
                return _att16;
            }
            set
            {
                _att16 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 17
        ///</summary>
        [Caption("Priloga 17 – Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 17. členu ZDDPO-2", 1)]
        [XmlElement(Order = 201)]
        [Caption("Priložena priloga 17", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt17
        {
            get
            {
                return _enclosedAtt17;
            }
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
        /// Attachment 17 covers Article 17 prices, the subject of IsTax17Article and of items 3.2
        /// (E140) and 6.3 (E220).
        /// </summary>
        [XmlElement(Order = 202)]
        public Att17 Att17
        {
            get
            {
                return _att17;
            }
            set
            {
                _att17 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 18
        ///</summary>
        [Caption("Priloga 18 – Podatki v zvezi z olajšavo po ZUDDob", 1)]
        [XmlElement(Order = 203)]
        [Caption("Priložena priloga 18", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt18
        {
            get
            {
                return _enclosedAtt18;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt18", _enclosedAtt18, value))
                {
                    _enclosedAtt18 = value;
                    OnPropertyChanged("EnclosedAtt18");
                }
            }
        }

        /// <summary>
        /// Attachment 18 covers the ZUDDob relief, and items 6.42 (E578), 6.43 (E579) and 7.12
        /// (E648) cite the same act.
        /// </summary>
        [XmlElement(Order = 204)]
        public Att18 Att18
        {
            get
            {
                return _att18;
            }
            set
            {
                _att18 = value;
            }
        }

        ///<summary>
        ///Priložena priloga 19
        ///</summary>
        [Caption("Priloga 19 – Podatki v zvezi z ustvarjenimi dobički in izgubami iz naložb v družbe tveganega kapitala", 1)]
        [XmlElement(Order = 205)]
        [Caption("Priložena priloga 19", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt19
        {
            get
            {
                return _enclosedAtt19;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAtt19", _enclosedAtt19, value))
                {
                    _enclosedAtt19 = value;
                    OnPropertyChanged("EnclosedAtt19");
                }
            }
        }

        /// <summary>
        /// Attachment 19 covers risk-capital gains and losses, items 2.7 (E83) and 6.36 (E550).
        /// </summary>
        [XmlElement(Order = 206)]
        public Att19 Att19
        {
            get
            {
                return _att19;
            }
            set
            {
                _att19 = value;
            }
        }

        ///<summary>
        ///Priložena Priloga 1 (ZRPPR1015)
        ///</summary>
        [Caption("ZRPPR1015 - Priloga 1", 1)]
        [XmlElement(Order = 207)]
        [Caption("Priložena Priloga 1 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttPomur1
        {
            get
            {
                return _enclosedAttPomur1;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAttPomur1", _enclosedAttPomur1, value))
                {
                    _enclosedAttPomur1 = value;
                    OnPropertyChanged("EnclosedAttPomur1");
                }
            }
        }

        /// <summary>
        /// The Pomurje attachments are typed AttPomur1 and AttPomur2, and the ZSRR-2 pair follows
        /// at Orders 211 to 214.
        /// </summary>
        [XmlElement(Order = 208)]
        public AttPomur1 AttPomur1
        {
            get
            {
                return _attPomur1;
            }
            set
            {
                _attPomur1 = value;
            }
        }

        ///<summary>
        ///Priložena Priloga 2 (ZRPPR1015)
        ///</summary>
        [XmlElement(Order = 209)]
        [Caption("ZRPPR1015 - Priloga 2", 1)]
        [Caption("Priložena Priloga 2 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttPomur2
        {
            get
            {
                return _enclosedAttPomur2;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value))
                {
                    _enclosedAttPomur2 = value;
                    OnPropertyChanged("EnclosedAttPomur2");
                }
            }
        }

        /// <summary>
        /// Per the captions, AttPomur2 relates to the investment relief of item 15.20 (E936), which
        /// cites ZRPPR1015.
        /// </summary>
        [XmlElement(Order = 210)]
        public AttPomur2 AttPomur2
        {
            get
            {
                return _attPomur2;
            }
            set
            {
                _attPomur2 = value;
            }
        }

        ///<summary>
        ///Priložena Priloga 1 (ZSRR-2)
        ///</summary>
        [Caption("ZSRR - Priloga 1", 1)]
        [Caption("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči (27. člen ZSRR-2)", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 211)]
        public bool EnclosedAttZSRR1
        {
            get
            {
                return _enclosedAttZSRR1;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR1", _enclosedAttZSRR1, value))
                {
                    _enclosedAttZSRR1 = value;
                    OnPropertyChanged("EnclosedAttZSRR1");
                }
            }
        }

        [XmlElement(Order = 212)]
        public AttZSRR1 AttZSRR1
        {
            get
            {
                return _attZSRR1;
            }
            set
            {
                _attZSRR1 = value;
            }
        }

        ///<summary>
        ///Priložena Priloga 2 (ZSRR-2)
        ///</summary>
        [Caption("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči (28. člen ZSRR-2)", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 213)]
        [Caption("ZSRR - Priloga 2", 1)]
        public bool EnclosedAttZSRR2
        {
            get
            {
                return _enclosedAttZSRR2;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR2", _enclosedAttZSRR2, value))
                {
                    _enclosedAttZSRR2 = value;
                    OnPropertyChanged("EnclosedAttZSRR2");
                }
            }
        }

        /// <summary>
        /// AttZSRR2 holds the Article 28 investment form. Its E40Sum column reports relief used,
        /// the same kind of figure as item 15.20 (E936), but nothing copies one into the other.
        /// </summary>
        [XmlElement(Order = 214)]
        public AttZSRR2 AttZSRR2
        {
            get
            {
                return _attZSRR2;
            }
            set
            {
                _attZSRR2 = value;
            }
        }

        ///<summary>
        ///Priložena Priloga 4 Pravilnika o izvajanju ZDavP
        ///</summary>
        [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 215)]
        [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
        public bool EnclosedAttZDavP4
        {
            get
            {
                return _enclosedAttZDavP4;
            }
            set
            {
                if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value))
                {
                    _enclosedAttZDavP4 = value;
                    OnPropertyChanged("EnclosedAttZDavP4");
                }
            }
        }

        /// <summary>
        /// The last attachment pair, at Orders 215 and 216. TypeOfDocument and ProgramSignature
        /// follow at 217 and 218.
        /// </summary>
        [XmlElement(Order = 216)]
        public AttZDavP4 AttZDavP4
        {
            get
            {
                return _attZDavP4;
            }
            set
            {
                _attZDavP4 = value;
            }
        }

        ///<summary>
        ///Vrsta obračuna
        ///</summary>
        [XmlElement(Order = 217)]
        [Format(FormatTypeEnum.String, MaxChars = 10)]
        [Caption("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
        public string TypeOfDocument
        {
            get
            {
                return _typeOfDocument;
            }
            set
            {
                // The Format tag caps this at 10 characters, but longer strings still pass the
                // setter.
                if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value))
                {
                    _typeOfDocument = value;
                    OnPropertyChanged("TypeOfDocument");
                }
            }
        }

        ///<summary>
        ///Program ali avtor, ki je pripravil dokument
        ///</summary>
        [XmlElement(Order = 218)]
        [Format(FormatTypeEnum.String)]
        [Caption("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
        public string ProgramSignature
        {
            get
            {
                return _programSignature;
            }
            set
            {
                // Free text with no length in its Format tag; null is stored like any other value.
                if (OnPropertyChanging("ProgramSignature", _programSignature, value))
                {
                    _programSignature = value;
                    OnPropertyChanged("ProgramSignature");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this identifier out of the serialized return. The value is fixed and
        /// carries no setter or change event.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                // This literal is returned for every instance of this document class, regardless
                // of its content.
                return "001";
            }
        }

        ///<summary>
        ///Dodatni podatki o zavezancu.
        ///</summary>
        [Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// Field order here does not drive the XML layout. Element order inside this nested
            /// type is set by its own Order values, which restart at 0.
            /// </summary>
            private string _activitySkdCode;
            /// <summary>
            /// The predominant-activity code carries the same 5-character, required Format tag as
            /// the SKD code. Like it, the tag is not checked by the setter.
            /// </summary>
            private string _predominantActivityCode;
            private string _registrationNumber;
            private bool _resident;

            ///<summary>
            ///Šifra vrste dejavnosti po SKD.
            ///</summary>
            [Format(FormatTypeEnum.String, MinChars = 5, MaxChars = 5, Required = true)]
            [Caption("Vrsta dejavnosti (po SKD):", 0)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Šifra vrste dejavnosti po SKD", 2, Doc = true)]
            [XmlElement(Order = 0)]
            public string ActivitySkdCode
            {
                get
                {
                    return _activitySkdCode;
                }
                set
                {
                    // The Format attribute asks for exactly 5 characters and marks the field as
                    // required. The setter itself accepts any string, including null, so that rule
                    // only holds where the Format metadata is enforced.
                    if (OnPropertyChanging("ActivitySkdCode", _activitySkdCode, value))
                    {
                        _activitySkdCode = value;
                        OnPropertyChanged("ActivitySkdCode");
                    }
                }
            }

            ///<summary>
            ///Šifra pretežne dejavnosti.
            ///</summary>
            [Caption("Vrsta pretežne dejavnosti:", 0)]
            [Caption("Šifra pret. dej.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 5, MaxChars = 5, Required = true)]
            [Caption("Šifra vrste pretežne dejavnosti", 2, Doc = true)]
            [XmlElement(Order = 1)]
            public string PredominantActivityCode
            {
                get
                {
                    return _predominantActivityCode;
                }
                set
                {
                    // Held apart from ActivitySkdCode; the two codes may differ or match, and
                    // nothing compares them.
                    if (OnPropertyChanging("PredominantActivityCode", _predominantActivityCode, value))
                    {
                        _predominantActivityCode = value;
                        OnPropertyChanged("PredominantActivityCode");
                    }
                }
            }

            ///<summary>
            ///Matična številka obrata.
            ///</summary>
            [Format(FormatTypeEnum.String)]
            [Caption("Matična številka", 0, ShortDoc = true)]
            [Caption("Matična številka obrata", 2, Doc = true)]
            [XmlElement(Order = 2)]
            public string RegistrationNumber
            {
                get
                {
                    return _registrationNumber;
                }
                set
                {
                    // The Format tag is String with no length limits, so any registration number
                    // text passes, including null.
                    if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
                    {
                        _registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            ///<summary>
            ///Rezident
            ///</summary>
            [Caption("Rezident", 1, ShortDoc = true)]
            [Caption("Davčni obračun zavezanca rezidenta, ki ima sedež v Republiki Sloveniji:", 0, Doc = true)]
            [XmlElement(Order = 3)]
            public bool Resident
            {
                get
                {
                    return _resident;
                }
                set
                {
                    // This lives in the nested section, not beside ForResidentManagmementSlo and
                    // ForNotResident on the main class. The three residence answers are therefore
                    // edited through two different objects and raise events from two sources.
                    if (OnPropertyChanging("Resident", _resident, value))
                    {
                        _resident = value;
                        OnPropertyChanged("Resident");
                    }
                }
            }

        }

        ///<summary>
        ///Vrsta oddanega obračuna.
        ///</summary>
        [Caption("Vrsta oddanega obračuna", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
            /// <summary>
            /// The regular-return flag and its detail enum are separate. IsAssessmentOfTaxRegular
            /// true with AssessmentOfTaxRegularDetails None, or the reverse, can both be stored.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            private AssessmentOfTaxRegularEnum _assessmentOfTaxRegularDetails;
            private bool _isStatusChange;
            private bool _isDebtEnforcement;
            private bool _isDissolvingCorporation;
            /// <summary>
            /// Detail objects exist even when IsStatusChange or IsDissolvingCorporation is false.
            /// The flags, not the presence of these objects, say which case applies.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            private DissolvingCorporationData _dissolvingCorporationDetails = new DissolvingCorporationData();
            ///<summary>
            ///Redni davčni obračun (358. člen ZDavP-2)
            ///</summary>
            [Caption("Redni davčni obračun (358. člen ZDavP-2)", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public bool IsAssessmentOfTaxRegular
            {
                get
                {
                    return _isAssessmentOfTaxRegular;
                }
                set
                {
                    // The four kinds of return (regular, status change, compulsory settlement and
                    // dissolution) are four independent bools. The class does not keep exactly one
                    // of them set.
                    if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value))
                    {
                        _isAssessmentOfTaxRegular = value;
                        OnPropertyChanged("IsAssessmentOfTaxRegular");
                    }
                }
            }

            ///<summary>
            ///Redni davčni obračun (358. člen ZDavP-2):
            ///</summary>
            [Caption("Redni davčni obračun (358. člen ZDavP-2) - podatki", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public AssessmentOfTaxRegularEnum AssessmentOfTaxRegularDetails
            {
                get
                {
                    return _assessmentOfTaxRegularDetails;
                }
                set
                {
                    // Stored by enum member name. The default is None, whose caption says the
                    // return is not regular; RegularYear, FiskalYear and TransitionPeriod are the
                    // other choices.
                    if (OnPropertyChanging("AssessmentOfTaxRegularDetails", _assessmentOfTaxRegularDetails, value))
                    {
                        _assessmentOfTaxRegularDetails = value;
                        OnPropertyChanged("AssessmentOfTaxRegularDetails");
                    }
                }
            }

            ///<summary>
            ///Davčni obračun v primeru statusnih sprememb
            ///</summary>
            [Caption("Davčni obračun v primeru statusnih sprememb", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public bool IsStatusChange
            {
                get
                {
                    return _isStatusChange;
                }
                set
                {
                    if (OnPropertyChanging("IsStatusChange", _isStatusChange, value))
                    {
                        // StatusChangeDetails exists whatever this flag says, and clearing the
                        // flag keeps whatever was entered there.
                        _isStatusChange = value;
                        OnPropertyChanged("IsStatusChange");
                    }
                }
            }

            ///<summary>
            ///Statusne spremembe
            ///</summary>
            [Caption("Davčni obračun v primeru statusnih sprememb - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public StatusChangeData StatusChangeDetails
            {
                get
                {
                    return _statusChangeDetails;
                }
                set
                {
                    // A replacement details object brings its own company list; entries from the
                    // old object are not merged into it.
                    if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value))
                    {
                        _statusChangeDetails = value;
                        OnPropertyChanged("StatusChangeDetails");
                    }
                }
            }

            ///<summary>
            ///Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2).
            ///</summary>
            [Caption("Davčni obračun pri začetku postopka prisilne poravnave (367. člen ZDavP-2)", 0, Doc = true)]
            [Caption("Prisilna poravnava", 1, ShortDoc = true)]
            [XmlElement(Order = 4)]
            public bool IsDebtEnforcement
            {
                get
                {
                    return _isDebtEnforcement;
                }
                set
                {
                    if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value))
                    {
                        // Compulsory settlement has only this flag in the section and no details
                        // object of its own.
                        _isDebtEnforcement = value;
                        OnPropertyChanged("IsDebtEnforcement");
                    }
                }
            }

            ///<summary>
            ///Davčni obračun v primeru prenehanja davčnega zavezanca.
            ///</summary>
            [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            public bool IsDissolvingCorporation
            {
                get
                {
                    return _isDissolvingCorporation;
                }
                set
                {
                    if (OnPropertyChanging("IsDissolvingCorporation", _isDissolvingCorporation, value))
                    {
                        // Pairs with DissolvingCorporationDetails below; turning the flag off
                        // leaves the details as they were.
                        _isDissolvingCorporation = value;
                        OnPropertyChanged("IsDissolvingCorporation");
                    }
                }
            }

            ///<summary>
            ///Davčni obračun v primeru prenehanja davčnega zavezanca.
            ///</summary>
            [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca - podatki", 0, Doc = true)]
            [Caption("Prenehanje", 1, ShortDoc = true)]
            [XmlElement(Order = 6)]
            public DissolvingCorporationData DissolvingCorporationDetails
            {
                get
                {
                    return _dissolvingCorporationDetails;
                }
                set
                {
                    // Null is accepted here too. After that, code reading
                    // DissolvingCorporationDetails.Bankruptcy throws unless it checks for null
                    // first.
                    if (OnPropertyChanging("DissolvingCorporationDetails", _dissolvingCorporationDetails, value))
                    {
                        _dissolvingCorporationDetails = value;
                        OnPropertyChanged("DissolvingCorporationDetails");
                    }
                }
            }
        }

        ///<summary>
        ///Statusne spremembe.
        ///</summary>
        [Caption("Statusne spremembe", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// Both dates are nullable and independent; no check orders the registration date
            /// against the assessment date.
            /// </summary>
            private DateTime? _assessmentDate;
            private DateTime? _registrationDate;
            private StatusChangeTypeEnum1 _statusChangeType1;
            private StatusChangeTypeEnum2 _statusChangeType2;
            /// <summary>
            /// Starts as an empty list, so an empty transaction serializes as an empty array
            /// element rather than being omitted.
            /// </summary>
            private StatusChangeCompaniesData _statusChangeCompaniesDetails = new StatusChangeCompaniesData();
            ///<summary>
            ///Obračunski dan:
            ///</summary>
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Obračunski dan:", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public DateTime? AssessmentDate
            {
                get
                {
                    return _assessmentDate;
                }
                set
                {
                    if (OnPropertyChanging("AssessmentDate", _assessmentDate, value))
                    {
                        _assessmentDate = value;
                        OnPropertyChanged("AssessmentDate");
                    }
                }
            }

            ///<summary>
            ///Dan vpisa spremembe v register:
            ///</summary>
            [Caption("Dan vpisa spremembe v register:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
            public DateTime? RegistrationDate
            {
                get
                {
                    return _registrationDate;
                }
                set
                {
                    if (OnPropertyChanging("RegistrationDate", _registrationDate, value))
                    {
                        _registrationDate = value;
                        OnPropertyChanged("RegistrationDate");
                    }
                }
            }

            ///<summary>
            ///Združitev/razdelitev/oddelitev/izčlenitev/prenos
            ///</summary>
            [Caption("Združitev/razdelitev/oddelitev/izčlenitev/prenos", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public StatusChangeTypeEnum1 StatusChangeType1
            {
                get
                {
                    return _statusChangeType1;
                }
                set
                {
                    // Two separate enums describe the transaction. StatusChangeType1 is the kind
                    // (merger, division, spin-off, carve-out or property transfer), and
                    // StatusChangeType2 is the side (transferring or acquiring company). Both
                    // default to None.
                    if (OnPropertyChanging("StatusChangeType1", _statusChangeType1, value))
                    {
                        _statusChangeType1 = value;
                        OnPropertyChanged("StatusChangeType1");
                    }
                }
            }

            ///<summary>
            ///Prenosna/prevzemna družba
            ///</summary>
            [Caption("Prenosna/prevzemna družba", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public StatusChangeTypeEnum2 StatusChangeType2
            {
                get
                {
                    return _statusChangeType2;
                }
                set
                {
                    if (OnPropertyChanging("StatusChangeType2", _statusChangeType2, value))
                    {
                        _statusChangeType2 = value;
                        OnPropertyChanged("StatusChangeType2");
                    }
                }
            }

            ///<summary>
            ///Družbe v transakciji
            ///</summary>
            [Caption("Družbe v transakciji", 0, Doc = true, ShortDoc = true)]
            [XmlArray(Order = 4)]
            public StatusChangeCompaniesData StatusChangeCompaniesDetails
            {
                get
                {
                    return _statusChangeCompaniesDetails;
                }
                set
                {
                    // XmlArray wraps all companies in one element at Order 4. Replacing the list
                    // through this setter can be vetoed, but adding items to the existing list
                    // does not pass through this setter.
                    if (OnPropertyChanging("StatusChangeCompaniesDetails", _statusChangeCompaniesDetails, value))
                    {
                        _statusChangeCompaniesDetails = value;
                        OnPropertyChanged("StatusChangeCompaniesDetails");
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing to BaseList. It exists as a named, anonymous XML type for the company list.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class StatusChangeCompaniesData : BaseList<CompaniesData>
        {
        }

        /// <summary>
        /// The type name is fixed to "CompaniesData", so each list item keeps that element name
        /// even if the class is renamed.
        /// </summary>
        [XmlType("CompaniesData", AnonymousType = true)]
        public class CompaniesData : BaseClass
        {
            /// <summary>
            /// IsAcquired and IsAcquiringOrNew are independent bools. Nothing here stops both, or
            /// neither, being set for one company.
            /// </summary>
            private bool _isAcquired;
            private bool _isAcquiringOrNew;
            /// <summary>
            /// Name is free text, and TaxNumber is limited to 20 characters only by its Format tag.
            /// </summary>
            private string _name;
            private string _taxNumber;

            ///<summary>
            ///Prevzete družbe v transakciji
            ///</summary>
            [Caption("Prevzete", 1, ShortDoc = true)]
            [Caption("Prevzete družbe v transakciji", 0, Doc = true)]
            [XmlElement(Order = 0)]
            public bool IsAcquired
            {
                get
                {
                    return _isAcquired;
                }
                set
                {
                    if (OnPropertyChanging("IsAcquired", _isAcquired, value))
                    {
                        _isAcquired = value;
                        OnPropertyChanged("IsAcquired");
                    }
                }
            }

            ///<summary>
            ///Prevzemne/novoustanovljene družbe v transakciji
            ///</summary>
            [Caption("Prevzemne", 1, ShortDoc = true)]
            [Caption("Prevzemne/novoustanovljene družbe v transakciji", 0, Doc = true)]
            [XmlElement(Order = 1)]
            public bool IsAcquiringOrNew
            {
                get
                {
                    return _isAcquiringOrNew;
                }
                set
                {
                    if (OnPropertyChanging("IsAcquiringOrNew", _isAcquiringOrNew, value))
                    {
                        _isAcquiringOrNew = value;
                        OnPropertyChanged("IsAcquiringOrNew");
                    }
                }
            }

            ///<summary>
            ///Naziv
            ///</summary>
            [Format(FormatTypeEnum.String)]
            [Caption("Naziv", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 2)]
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    // Two companies with the same name or tax number can both sit in the list;
                    // this class does not check for duplicates.
                    if (OnPropertyChanging("Name", _name, value))
                    {
                        _name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }

            ///<summary>
            ///Davčna številka.
            ///</summary>
            [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.String, MaxChars = 20)]
            public string TaxNumber
            {
                get
                {
                    return _taxNumber;
                }
                set
                {
                    // A 21-character tax number still passes this setter unchanged.
                    if (OnPropertyChanging("TaxNumber", _taxNumber, value))
                    {
                        _taxNumber = value;
                        OnPropertyChanged("TaxNumber");
                    }
                }
            }
        }

        ///<summary>
        ///Davčni obračun v primeru prenehanja davčnega zavezanca.
        ///</summary>
        [Caption("Davčni obračun v primeru prenehanja davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class DissolvingCorporationData : BaseClass
        {
            /// <summary>
            /// Bankruptcy and Liquidation are enums that default to None, the member captioned 'ni
            /// izpolnjeno', and the two bools after them default to false.
            /// </summary>
            private BankruptcyEnum _bankruptcy;
            private LiquidationEnum _liquidation;
            private bool _reductionProcess;
            private bool _otherTermination;

            ///<summary>
            ///Prenehanje po stečajnem postopku (368. člen ZDavP-2):
            ///</summary>
            [Caption("Prenehanje po stečajnem postopku (368. člen ZDavP-2):", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public BankruptcyEnum Bankruptcy
            {
                get
                {
                    return _bankruptcy;
                }
                set
                {
                    // Before, During and After give the point in the bankruptcy procedure that the
                    // return covers. Nothing stops Liquidation from also being set, so the
                    // termination routes are not exclusive here.
                    if (OnPropertyChanging("Bankruptcy", _bankruptcy, value))
                    {
                        _bankruptcy = value;
                        OnPropertyChanged("Bankruptcy");
                    }
                }
            }

            ///<summary>
            ///Prenehanje po postopku likvidacije (368.a člen ZDavP-2):
            ///</summary>
            [Caption("Prenehanje po postopku likvidacije (368.a člen ZDavP-2):", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public LiquidationEnum Liquidation
            {
                get
                {
                    return _liquidation;
                }
                set
                {
                    // Uses the same Before, During and After scale as Bankruptcy and is stored by
                    // name, so During appears in the XML as the text During.
                    if (OnPropertyChanging("Liquidation", _liquidation, value))
                    {
                        _liquidation = value;
                        OnPropertyChanged("Liquidation");
                    }
                }
            }

            ///<summary>
            ///Davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-2)
            ///</summary>
            [Caption("Davčni obračun v primeru prenehanja po skrajšanjem postopku (369. člen ZDavP-2)", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public bool ReductionProcess
            {
                get
                {
                    return _reductionProcess;
                }
                set
                {
                    if (OnPropertyChanging("ReductionProcess", _reductionProcess, value))
                    {
                        _reductionProcess = value;
                        OnPropertyChanged("ReductionProcess");
                    }
                }
            }

            ///<summary>
            ///Davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v primerih statusnih sprememb iz 361. do 366. člena ZDavP-2)
            ///</summary>
            [Caption("Davčni obračun pri drugih postopkih prenehanja (360. člen ZDavP-2) (razen v primerih statusnih sprememb iz 361. do 366. člena ZDavP-2)", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public bool OtherTermination
            {
                get
                {
                    return _otherTermination;
                }
                set
                {
                    // The last element of this section, at Order 3. Like the others, it is
                    // independent of IsDissolvingCorporation on the parent section.
                    if (OnPropertyChanging("OtherTermination", _otherTermination, value))
                    {
                        _otherTermination = value;
                        OnPropertyChanged("OtherTermination");
                    }
                }
            }
        }

        ///<summary>
        ///Način redni davčni obračun:
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum AssessmentOfTaxRegularEnum
        {
            ///<summary>
            ///ni redni davčni obračun
            ///</summary>
            [Caption("ni redni davčni obračun", 0, Doc = true, ShortDoc = true)]
            None = 0,

            ///<summary>
            ///za koledarsko leto
            ///</summary>
            [Caption("za koledarsko leto", 0, Doc = true, ShortDoc = true)]
            RegularYear = 1,

            ///<summary>
            ///za poslovno leto, ki je različno od koledarskega leta
            ///</summary>
            [Caption("za poslovno leto, ki je različno od koledarskega leta", 0, Doc = true, ShortDoc = true)]
            FiskalYear = 2,

            ///<summary>
            ///za prehodno obdobje
            ///</summary>
            [Caption("za prehodno obdobje", 0, Doc = true, ShortDoc = true)]
            TransitionPeriod = 3
        }

        ///<summary>
        ///Davčni obračun v primeru prenehanja po stečajnem postopku
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum BankruptcyEnum
        {
            ///<summary>
            ///ni izpolnjeno
            ///</summary>
            [Caption("ni izpolnjeno", 0, Doc = true, ShortDoc = true)]
            None = 0,

            ///<summary>
            ///davčni obračun na dan pred začetkom stečajnega postopka
            ///</summary>
            [Caption("davčni obračun na dan pred začetkom stečajnega postopka", 0, Doc = true)]
            [Caption("Pred stečajnim postopkom", 1, ShortDoc = true)]
            Before = 1,

            ///<summary>
            ///davčni obračun v času stečajnega postopka
            ///</summary>
            [Caption("Med stečajnim postopkom", 1, ShortDoc = true)]
            [Caption("davčni obračun v času stečajnega postopka", 0, Doc = true)]
            During = 2,

            ///<summary>
            ///končni davčni obračun ob koncu stečajnega postopka
            ///</summary>
            [Caption("Po stečajnem postopku", 1, ShortDoc = true)]
            [Caption("končni davčni obračun ob koncu stečajnega postopka", 0, Doc = true)]
            After = 3
        }

        ///<summary>
        ///Davčni obračun v primeru prenehanja po postopku likvidacije
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum LiquidationEnum
        {
            ///<summary>
            ///ni izpolnjeno
            ///</summary>
            [Caption("ni izpolnjeno", 0, Doc = true, ShortDoc = true)]
            None = 0,

            ///<summary>
            ///davčni obračun na dan pred začetkom likvidacije
            ///</summary>
            [Caption("davčni obračun na dan pred začetkom likvidacije", 0, Doc = true)]
            [Caption("Pred likvidacijo", 1, ShortDoc = true)]
            Before = 1,

            ///<summary>
            ///davčni obračun v času likvidacijskega postopka
            ///</summary>
            [Caption("davčni obračun v času likvidacijskega postopka", 0, Doc = true)]
            [Caption("Med likvidacijo", 1, ShortDoc = true)]
            During = 2,

            ///<summary>
            ///končni davčni obračun ob zaključku likvidacije
            ///</summary>
            [Caption("končni davčni obračun ob zaključku likvidacije", 0, Doc = true)]
            [Caption("Po likvidaciji", 1, ShortDoc = true)]
            After = 3
        }

        ///<summary>
        ///Vračilo ali poračun preveč plačane akontacije
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum ReturnOfAdvancePaymentTypeEnum
        {
            ///<summary>
            ///Nedoločeno
            ///</summary>
            [Caption("Nedoločeno", 0, Doc = true)]
            None = 0,

            ///<summary>
            ///Vračilo preveč plačane akontacije
            ///</summary>
            [Caption("Zahtevam vračilo preveč plačane akontacije v znesku iz zap. št. 24", 0, Doc = true)]
            Return = 1,

            ///<summary>
            ///Poračun v naslednjih plačilih
            ///</summary>
            [Caption("Preveč plačani znesek davka naj se šteje v naslednja plačila", 0, Doc = true)]
            Compensation = 2
        }

        ///<summary>
        ///Združitev/razdelitev/oddelitev/izčlenitev/prenos
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum StatusChangeTypeEnum1
        {
            ///<summary>
            ///ni izpolnjeno
            ///</summary>
            [Caption("ni izpolnjeno", 0, Doc = true)]
            None = 0,

            ///<summary>
            ///davčni obračun pri združitvah – pripojitvah ali spojitvah (361. in 362. člen ZDavP-2)
            ///</summary>
            [Caption("Združitev", 1, ShortDoc = true)]
            [Caption("davčni obračun pri združitvah – pripojitvah ali spojitvah (361. in 362. člen ZDavP-2)", 0, Doc = true)]
            Join = 1,

            ///<summary>
            ///davčni obračun pri razdelitvah (361. in 362. člen ZDavP-2)
            ///</summary>
            [Caption("davčni obračun pri razdelitvah (361. in 362. člen ZDavP-2)", 0, Doc = true)]
            [Caption("Razdelitev", 1, ShortDoc = true)]
            Divide = 2,

            ///<summary>
            ///davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)
            ///</summary>
            [Caption("Oddelitev", 1, ShortDoc = true)]
            [Caption("davčni obračun pri oddelitvah (365. in 366. člen ZDavP-2)", 0, Doc = true)]
            SpinOff = 3,

            ///<summary>
            ///davčni obračun pri izčlenitvah
            ///</summary>
            [Caption("davčni obračun pri izčlenitvah", 0, Doc = true)]
            [Caption("Izčlenitev", 1, ShortDoc = true)]
            SpinOut = 4,

            ///<summary>
            ///davčni obračun pri prenosu premoženja
            ///</summary>
            [Caption("Prenos premoženja", 1, ShortDoc = true)]
            [Caption("davčni obračun pri prenosu premoženja", 0, Doc = true)]
            PropertyTransfer = 5
        }

        ///<summary>
        ///Prenosna/prevzemna družba
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum StatusChangeTypeEnum2
        {
            ///<summary>
            ///ni izpolnjeno
            ///</summary>
            [Caption("ni izpolnjeno", 0, Doc = true)]
            None = 0,

            ///<summary>
            ///davčni obračun prevzete (prenosne) družbe
            ///</summary>
            [Caption("Prenosna", 1, ShortDoc = true)]
            [Caption("davčni obračun prevzete (prenosne) družbe", 0, Doc = true)]
            Transmission = 1,

            ///<summary>
            ///davčni obračun prevzemne družbe
            ///</summary>
            [Caption("davčni obračun prevzemne družbe", 0, Doc = true)]
            [Caption("Prevzemna", 1, ShortDoc = true)]
            Acquiring = 2
        }

        ///<summary>
        ///Davčni obračun v skladu z 61. členom ZDDPO-2
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum Tax61ArticleEnum
        {
            ///<summary>
            ///Davčni obračun ni v skladu z 61. členom ZDDPO-2
            ///</summary>
            [Caption("Davčni obračun NI v skladu z 61. členom ZDDPO-2", 0, Doc = true, ShortDoc = true)]
            None = 0,

            ///<summary>
            ///Obračun investicijskega sklada
            ///</summary>
            [Caption("Obračun investicijskega sklada (prvi odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            InvestmenetFund = 1,

            ///<summary>
            ///Obračun pokojninskega sklada
            ///</summary>
            [Caption("Obračun pokojninskega sklada (drugi odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            PensionFund = 2,

            ///<summary>
            ///Obračun zavarovalnice za izvajanje pokojninskega načrta
            ///</summary>
            [Caption("Obračun zavarovalnice za izvajanje pokojninskega načrta (tretji odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            InsuranceBenefitsScheme = 3,

            ///<summary>
            ///Obračun družbe tveganega kapitala
            ///</summary>
            [Caption("Obračun družbe tveganega kapitala za izvajanje dopustnih naložb tveganega kapitala (četrti odstavek 61. člena)", 0, Doc = true, ShortDoc = true)]
            RiskCapital = 4
        }

        ///<summary>
        ///Zavezanec po Zakonu o davku na tonažo
        ///</summary>
        [XmlType(AnonymousType = true)]
        public enum TonnageTaxEnum
        {
            ///<summary>
            ///Ni zavezanec po Zakonu o davku na tonažo
            ///</summary>
            [Caption("Ni zavezanec po Zakonu o davku na tonažo", 0, Doc = true, ShortDoc = true)]
            None = 0,

            ///<summary>
            ///Davčni obračun za dejavnosti obdavčene po ZDDPO-2
            ///</summary>
            [Caption("Davčni obračun za dejavnosti obdavčene po ZDDPO-2", 0, Doc = true, ShortDoc = true)]
            TonnageZDDPO = 1,

            ///<summary>
            ///Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo
            ///</summary>
            [Caption("Davčni obračun za dejavnosti obdavčene po Zakonu o davku na tonažo", 0, Doc = true, ShortDoc = true)]
            TonnageZDT = 2
        }
    }
}
