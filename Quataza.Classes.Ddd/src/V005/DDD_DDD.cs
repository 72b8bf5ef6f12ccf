/*
 * Holds one self-employment income-tax advance return as a mutable, change-notifying object that
 * XmlSerializer can write and read. DDD_DDD derives from MainDocumentBaseClass and nests row
 * classes derived from BaseClass and list classes derived from BaseList, so the taxpayer
 * extension, the additional activities at home and abroad and the rate table all sit inside the
 * one root element. Nearly every setter takes the same path: a decimal line first goes through
 * RoundUp, then OnPropertyChanging decides whether the value is accepted, and only then is the
 * field written and OnPropertyChanged raised. Caption and Format attributes attach the form's
 * wording, line numbers, lengths and required flags as metadata, and no property body here reads
 * them directly. No totals are computed in this class, and XmlElement and XmlArray Order values
 * fix the element sequence to follow the printed form.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// Index 0 holds the upper-case title as printed on the form, index 1 the title used for Doc
    /// and ShortDoc output, and index 2 the heading "Podatki o zavezancu" (taxpayer data), which
    /// precedes the period and TaxSubjectExt. OnPropertyChanging, OnPropertyChanged and RoundUp are
    /// called unqualified throughout, by the return and by its nested row classes, but none of them
    /// is defined in this file.
    /// </summary>
    [Caption("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0), Caption("Davčni obračun akontacije dohodnine od dohodka iz dejavnosti", 1, Doc = true, ShortDoc = true)]
    [Caption("Podatki o zavezancu", 2)]
    public class DDD_DDD : MainDocumentBaseClass
    {
        #region Fields

        /// <summary>
        /// Both period bounds are nullable, so a new return has no period until one is assigned.
        /// Their Format attributes mark them Required, but the setters store null or any date
        /// without comparing start and end.
        /// </summary>
        private DateTime? _periodStart;
        private DateTime? _periodEnd;
        /// <summary>
        /// These three members are created with the object, so a fresh instance already has an
        /// empty taxpayer extension and two empty activity lists that callers can fill without a
        /// null check. Assigning null through the matching property replaces them, and from then on
        /// the getter returns null.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        private TableActivitySlo _activitySlo = new TableActivitySlo();
        private TableActivityForeign _activityForeign = new TableActivityForeign();
        /// <summary>
        /// AccountingTypeEnum has no member with the value 0, so this initializer is what gives a
        /// new return a named value. A new instance therefore reports double-entry bookkeeping
        /// until SingleEntry is assigned.
        /// </summary>
        private AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;
        /// <summary>
        /// Four independent insurance flags. Only types 1 and 3 carry an amount, and only type 3
        /// carries a country. The flags are not mutually exclusive in code: any combination can be
        /// set at once.
        /// </summary>
        private bool _socialSecurityType1;
        /// <summary>
        /// Nullable, so an amount left blank stays null and can be told apart from an entered 0.
        /// The same holds for _socialSecurityType3Amount and for every _e field below.
        /// </summary>
        private decimal? _socialSecurityType1Amount;
        private bool _socialSecurityType2;
        private bool _socialSecurityType3;
        private string _socialSecurityType3Country;
        private decimal? _socialSecurityType3Amount;
        private bool _socialSecurityType4;
        /// <summary>
        /// Benefit declaration state. Types 1, 2 and 4 each carry an occupation text and a register
        /// text, while type 3 is a flag alone. The declaration order 1, 2, 4, 3 matches the XML
        /// Order values 13 to 22 of the properties below.
        /// </summary>
        private bool _benefitType1;
        private string _benefitType1Occupation;
        private string _benefitType1Evidence;
        private bool _benefitType2;
        private string _benefitType2Occupation;
        private string _benefitType2Evidence;
        private bool _benefitType4;
        private string _benefitType4Occupation;
        private string _benefitType4Evidence;
        private bool _benefitType3;
        /// <summary>
        /// Backing fields of the numbered form items. The suffix is not the item number: _e10 backs
        /// item 1., _e630 item 13. and _e890 item 31. Only each property's index-0 caption gives
        /// the pairing. Declaration order here does not decide the XML order, which comes from the
        /// Order values on the properties.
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
        private decimal? _e90;
        private decimal? _e100;
        private decimal? _e110;
        private decimal? _e115;
        private decimal? _e125;
        private decimal? _e127;
        private decimal? _e130;
        private decimal? _e140;
        private decimal? _e150;
        private decimal? _e160;
        private decimal? _e170;
        private decimal? _e180;
        private decimal? _e193;
        private decimal? _e196;
        private decimal? _e200;
        private decimal? _e210;
        private decimal? _e220;
        private decimal? _e240;
        private decimal? _e250;
        private decimal? _e260;
        private decimal? _e270;
        private decimal? _e280;
        private decimal? _e290;
        private decimal? _e300;
        private decimal? _e310;
        private decimal? _e320;
        private decimal? _e330;
        private decimal? _e350;
        private decimal? _e370;
        private decimal? _e380;
        private decimal? _e385;
        private decimal? _e395;
        private decimal? _e400;
        private decimal? _e410;
        private decimal? _e420;
        private decimal? _e422;
        private decimal? _e424;
        private decimal? _e426;
        private decimal? _e430;
        private decimal? _e440;
        private decimal? _e450;
        private decimal? _e455;
        private decimal? _e480;
        /// <summary>
        /// Declared after _e480 because E480 carries item 7.4 and E470 carries item 7.5. Following
        /// the form therefore puts the higher suffix first. The properties keep the same pairing,
        /// with Order 75 for E480 and Order 76 for E470.
        /// </summary>
        private decimal? _e470;
        private decimal? _e490;
        private decimal? _e493;
        private decimal? _e496;
        private decimal? _e500;
        private decimal? _e510;
        private decimal? _e520;
        private decimal? _e530;
        private decimal? _e540;
        private decimal? _e550;
        private decimal? _e560;
        private decimal? _e570;
        private decimal? _e580;
        private decimal? _e583;
        private decimal? _e590;
        private decimal? _e600;
        private decimal? _e610;
        private decimal? _e620;
        private decimal? _e626;
        private decimal? _e630;
        private decimal? _e640;
        private decimal? _e650;
        private decimal? _e655;
        private decimal? _e660;
        private decimal? _e663;
        private decimal? _e666;
        private decimal? _e675;
        private decimal? _e700;
        private decimal? _e710;
        private decimal? _e720;
        private decimal? _e730;
        private decimal? _e740;
        private decimal? _e745;
        private decimal? _e750;
        private decimal? _e760;
        private decimal? _e763;
        private decimal? _e766;
        private decimal? _e768;
        private decimal? _e770;
        private decimal? _e780;
        /// <summary>
        /// Sits between _e780 and _e790 because the rate table is serialized at Order 117, between
        /// item 20 (Order 116) and item 21 (Order 118).
        /// </summary>
        private AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();
        private decimal? _e790;
        private decimal? _e800;
        private decimal? _e810;
        private decimal? _e820;
        private decimal? _e830;
        private decimal? _e840;
        private decimal? _e850;
        private decimal? _e860;
        private decimal? _e870;
        private decimal? _e880;
        private decimal? _e890;
        /// <summary>
        /// Each attachment is a flag paired with a data object. Every object except _attDradetro is
        /// created up front, so it exists whether or not its flag is set. _attDradetro starts as null.
        /// </summary>
        private bool _enclosedAttDradetro;
        private object _attDradetro;
        /// <summary>
        /// A flag on its own, false on a new return, with no data object paired with it.
        /// </summary>
        private bool _statementSendToDradetro;
        private bool _enclosedAtt03;
        private Att03 _att03 = new Att03();
        private bool _enclosedAtt04;
        private Att04 _att04 = new Att04();
        private bool _enclosedAtt05;
        private Att05 _att05 = new Att05();
        private bool _enclosedAtt06;
        private Att06 _att06 = new Att06();
        private bool _enclosedAtt07;
        private Att07 _att07 = new Att07();
        private bool _enclosedAtt07a;
        private Att07a _att07a = new Att07a();
        private bool _enclosedAtt08a;
        private Att08a _att08a = new Att08a();
        private bool _enclosedAtt08a1;
        private Att08a1 _att08a1 = new Att08a1();
        private bool _enclosedAtt08b;
        private Att08b _att08b = new Att08b();
        private bool _enclosedAtt08b1;
        private Att08b1 _att08b1 = new Att08b1();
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
        private bool _enclosedAtt13a;
        private Att13a _att13a = new Att13a();
        private bool _enclosedAtt14;
        private Att14 _att14 = new Att14();
        private bool _enclosedAttZDavP4;
        private AttZDavP4 _attZDavP4 = new AttZDavP4();
        /// <summary>
        /// Free text of at most ten characters per its Format attribute, written as the last XML
        /// element.
        /// </summary>
        private string _typeOfDocument;

        #endregion

        #region Body

        /// <summary>
        /// XmlSerializer writes elements in ascending Order, and once any member of a type uses
        /// Order it requires one on every serialized element of that type. A new property therefore
        /// needs its own Order value, placed where it should appear in the sequence.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Za obdobje od", 0), Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        public DateTime? PeriodStart
        {
            get { return _periodStart; }
            // OnPropertyChanging receives the property name, the old value and the proposed value.
            // Only when it returns true is the field replaced and OnPropertyChanged raised. A
            // false result leaves the stored value untouched and raises no notification. Every
            // notifying setter in this file has this shape.
            set
            {
                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                {
                    _periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// The index-0 caption is only "do" (to) because on the form it continues the "Za obdobje
        /// od" caption of PeriodStart. The Doc and ShortDoc caption spells out "Obdobje do" so the
        /// field reads on its own.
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
                if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                {
                    _periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }

        /// <summary>
        /// Format Class with Required marks the nested taxpayer block as mandatory. The setter
        /// itself still accepts null.
        /// </summary>
        [Format(FormatTypeEnum.Object, Required = true)]
        [XmlElement(Order = 2)]
        public TaxSubjectExtData TaxSubjectExt
        {
            // Once null has been assigned, nothing here recreates the object. XmlElement's
            // IsNullable defaults to false, so no TaxSubjectExt element is then written.
            get { return _taxSubjectExt; }
            set
            {
                // Only assigning a different object, or null, reaches this check. Editing
                // ActivityCode, RegistrationNumber or Resident on the current object runs that
                // object's own setters, and the change is reported from that object under the
                // member's own name.
                if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
                {
                    _taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }

        /// <summary>
        /// XmlArray writes one wrapper element with one child per list item, so an empty list still
        /// yields the wrapper element as long as the property is not null.
        /// </summary>
        [XmlArray(Order = 3)]
        [Caption("Dodatne dejavnosti v Sloveniji:", 0, Doc = true), Caption("Dodatne dejavnosti v Slo.: ", 1, ShortDoc = true)]
        public TableActivitySlo ActivitySlo
        {
            get { return _activitySlo; }
            set
            {
                // Adding or removing activity rows changes the list in place and never calls this
                // setter, so this check only sees a whole-list replacement. A null list writes no
                // wrapper element at all, unlike an empty list.
                if (OnPropertyChanging("ActivitySlo", _activitySlo, value))
                {
                    _activitySlo = value;
                    OnPropertyChanged("ActivitySlo");
                }
            }
        }

        /// <summary>
        /// Same shape as ActivitySlo, but it holds AddActivityForeign rows, which have a country
        /// code in place of a registration number and municipality. Its captions name the activities
        /// abroad.
        /// </summary>
        [XmlArray(Order = 4)]
        [Caption("Dodatne dejavnosti v tujini:", 0, Doc = true), Caption("Dodatne dejavnosti v tuj.: ", 1, ShortDoc = true)]
        public TableActivityForeign ActivityForeign
        {
            get { return _activityForeign; }
            set
            {
                if (OnPropertyChanging("ActivityForeign", _activityForeign, value))
                {
                    // The rows of the previous list are not carried over. They stay in the old
                    // list object, which the return no longer references.
                    _activityForeign = value;
                    OnPropertyChanged("ActivityForeign");
                }
            }
        }

        /// <summary>
        /// Nested enum that is written as XML without a named schema type. XmlSerializer writes the
        /// member name rather than the number, so renaming SingleEntry or DoubleEntry changes the
        /// serialized text and stops older files from reading back. The explicit values 1 and 2
        /// matter only to code that casts the enum.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AccountingTypeEnum
        {
            /// <summary>
            /// Label "Enostavno knjigovodstvo" (single-entry bookkeeping), used for both the Doc
            /// and the ShortDoc text of this option.
            /// </summary>
            [Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
            SingleEntry = 1,
            /// <summary>
            /// Label "Dvostavno knjigovodstvo" (double-entry bookkeeping), also shared by Doc and
            /// ShortDoc output.
            /// </summary>
            [Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
            DoubleEntry = 2
        }

        /// <summary>
        /// A non-nullable enum element, so it is always written, holding DoubleEntry unless
        /// changed.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("Sistem vodenja poslovnih knjig", 0, Doc = true, ShortDoc = true)]
        public AccountingTypeEnum AccountingType
        {
            get { return _accountingType; }
            set
            {
                // A value cast from an integer that matches no member, such as
                // (AccountingTypeEnum)0 or 3, passes this setter unchanged. XmlSerializer cannot
                // write such a value, so serializing the return fails while it is stored.
                if (OnPropertyChanging("AccountingType", _accountingType, value))
                {
                    _accountingType = value;
                    OnPropertyChanged("AccountingType");
                }
            }
        }

        /// <summary>
        /// Four captions serve different uses: index 0 is the short option text on the form, index
        /// 1 is the full Doc text, index 2 is the ShortDoc abbreviation, and index 3 is the heading
        /// "Vrsta obveznega socialnega zavarovanja" (type of compulsory social insurance). The
        /// heading is attached only to this first of the four options.
        /// </summary>
        [XmlElement(Order = 6)]
        [Caption("iz naslova opravljanja dejavnosti", 0), Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true), Caption("Vrsta obveznega socialnega zavarovanja:", 3), Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
        public bool SocialSecurityType1
        {
            get { return _socialSecurityType1; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType1", _socialSecurityType1, value))
                {
                    // Storing true or false here leaves SocialSecurityType1Amount as it was.
                    // Clearing the flag does not null the amount, and both are still written, as
                    // elements 6 and 7.
                    _socialSecurityType1 = value;
                    OnPropertyChanged("SocialSecurityType1");
                }
            }
        }

        /// <summary>
        /// Amount of social security contributions charged in this business year for insurance type
        /// 1. It is a separate nullable value, and its setter does not look at SocialSecurityType1,
        /// so an amount can be stored while the flag is false.
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
        [Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
        [Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? SocialSecurityType1Amount
        {
            // Returns the value exactly as stored. Adjustment happens only on the way in, so a
            // value read back is already the one RoundUp produced.
            get { return _socialSecurityType1Amount; }
            set
            {
                // The value is passed through RoundUp, keyed by the property's own name, before
                // the change test. This way OnPropertyChanging compares and the field stores the
                // adjusted value, not the raw input. Moving this line after the test would store
                // an unadjusted amount. All currency setters repeat this order.
                value = RoundUp(value, "SocialSecurityType1Amount");

                if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value))
                {
                    _socialSecurityType1Amount = value;
                    OnPropertyChanged("SocialSecurityType1Amount");
                }
            }
        }

        /// <summary>
        /// Employment-based insurance option. Unlike types 1 and 3 it has no amount or country, so
        /// nothing sits between it at Order 8 and type 3 at Order 9. Like the other flags it starts
        /// false.
        /// </summary>
        [XmlElement(Order = 8)]
        [Caption("iz delovnega razmerja,", 0)]
        [Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc = true), Caption("Soc.zav.iz del.razm.", 2, ShortDoc = true)]
        public bool SocialSecurityType2
        {
            get { return _socialSecurityType2; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType2", _socialSecurityType2, value))
                {
                    _socialSecurityType2 = value;
                    OnPropertyChanged("SocialSecurityType2");
                }
            }
        }

        /// <summary>
        /// Option for contributions paid under the second paragraph of article 56 of ZDoh-2.
        /// Caption index 3 ("sklad ... je v državi", the fund is in the country) introduces the
        /// country field that follows.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true), Caption("Soc.z.-56. čl.", 2, ShortDoc = true), Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
        public bool SocialSecurityType3
        {
            get { return _socialSecurityType3; }
            set
            {
                // Setting type 3 neither requires nor creates a country or amount.
                // SocialSecurityType3Country and SocialSecurityType3Amount keep their own values
                // whether this flag is true or false.
                if (OnPropertyChanging("SocialSecurityType3", _socialSecurityType3, value))
                {
                    _socialSecurityType3 = value;
                    OnPropertyChanged("SocialSecurityType3");
                }
            }
        }

        /// <summary>
        /// Country of the fund for insurance type 3, exactly three characters per Format. The
        /// setter stores any string, including null or one of another length.
        /// </summary>
        [XmlElement(Order = 10)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true), Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3)]
        public string SocialSecurityType3Country
        {
            get { return _socialSecurityType3Country; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType3Country", _socialSecurityType3Country, value))
                {
                    _socialSecurityType3Country = value;
                    OnPropertyChanged("SocialSecurityType3Country");
                }
            }
        }

        /// <summary>
        /// Contribution amount for insurance type 3. Its captions 0 and 3 are two wordings of the
        /// same prompt, and it is rounded through RoundUp like the type 1 amount.
        /// </summary>
        [XmlElement(Order = 11)]
        [Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
        [Caption("; višina prispevkov", 3)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true), Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? SocialSecurityType3Amount
        {
            get { return _socialSecurityType3Amount; }
            set
            {
                // The key passed to RoundUp is a string literal, like the names passed to
                // OnPropertyChanging and OnPropertyChanged. Renaming the property does not update
                // these three strings, so they must be edited by hand to keep matching the
                // property name.
                value = RoundUp(value, "SocialSecurityType3Amount");

                if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value))
                {
                    _socialSecurityType3Amount = value;
                    OnPropertyChanged("SocialSecurityType3Amount");
                }
            }
        }

        /// <summary>
        /// Catch-all option for other kinds of compulsory insurance. It has no amount or country
        /// field.
        /// </summary>
        [XmlElement(Order = 12)]
        [Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
        [Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc = true), Caption("Druge vrste soc.zav.", 2, ShortDoc = true)]
        public bool SocialSecurityType4
        {
            get { return _socialSecurityType4; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType4", _socialSecurityType4, value))
                {
                    _socialSecurityType4 = value;
                    OnPropertyChanged("SocialSecurityType4");
                }
            }
        }

        /// <summary>
        /// Declaration by a resident in a specialised cultural profession, listed in the register
        /// of self-employed in culture, claiming a 15 percent reduction of the tax base. Index 0 is
        /// the section heading, indices 1 to 3 and 6 to 8 are pieces of the printed sentence, and
        /// index 4 carries both the full Doc text and the ShortDoc label. The two "(navedite:"
        /// prompts match the occupation and register properties that follow.
        /// </summary>
        [XmlElement(Order = 13)]
        [Caption("UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
        [Caption("nimam sklenjenega delovnega razmerja in", 7)]
        [Caption("v višini 15 odstotkov prihodkov.", 8)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true), Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
        [Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
        [Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
        [Caption(")", 6)]
        public bool BenefitType1
        {
            get { return _benefitType1; }
            set
            {
                // Setting this declaration does not clear BenefitType2 or BenefitType4, so the
                // cultural, journalist and sports declarations can all be true together in the
                // stored data.
                if (OnPropertyChanging("BenefitType1", _benefitType1, value))
                {
                    _benefitType1 = value;
                    OnPropertyChanged("BenefitType1");
                }
            }
        }

        /// <summary>
        /// Occupation text for the cultural declaration, at most 75 characters per Format. It is
        /// stored regardless of BenefitType1.
        /// </summary>
        [XmlElement(Order = 14)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true), Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        public string BenefitType1Occupation
        {
            get { return _benefitType1Occupation; }
            set
            {
                // A null assignment clears the text. An over-long string is kept whole, because no
                // code in this class reads the 75-character MaxChars.
                if (OnPropertyChanging("BenefitType1Occupation", _benefitType1Occupation, value))
                {
                    _benefitType1Occupation = value;
                    OnPropertyChanged("BenefitType1Occupation");
                }
            }
        }

        /// <summary>
        /// Register entry for the cultural declaration, with the same 75-character limit. Nothing
        /// ties it to BenefitType1 or BenefitType1Occupation.
        /// </summary>
        [XmlElement(Order = 15)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true), Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        public string BenefitType1Evidence
        {
            get { return _benefitType1Evidence; }
            set
            {
                if (OnPropertyChanging("BenefitType1Evidence", _benefitType1Evidence, value))
                {
                    _benefitType1Evidence = value;
                    OnPropertyChanged("BenefitType1Evidence");
                }
            }
        }

        /// <summary>
        /// Journalist variant of the 15 percent declaration, with the same layout: printed
        /// fragments at 0 to 2 and 5, full Doc text at 3, ShortDoc at 4, followed by its own
        /// occupation and register text fields.
        /// </summary>
        [XmlElement(Order = 16)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
        [Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
        [Caption("), nimam sklenjenega delovnega ", 2)]
        [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true), Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc = true)]
        public bool BenefitType2
        {
            get { return _benefitType2; }
            set
            {
                // Stored independently of the other declarations. Clearing it leaves
                // BenefitType2Occupation and BenefitType2Evidence filled, and both are still
                // written at Orders 17 and 18.
                if (OnPropertyChanging("BenefitType2", _benefitType2, value))
                {
                    _benefitType2 = value;
                    OnPropertyChanged("BenefitType2");
                }
            }
        }

        /// <summary>
        /// Journalist occupation text, at most 75 characters.
        /// </summary>
        [XmlElement(Order = 17)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true), Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        public string BenefitType2Occupation
        {
            get { return _benefitType2Occupation; }
            set
            {
                if (OnPropertyChanging("BenefitType2Occupation", _benefitType2Occupation, value))
                {
                    _benefitType2Occupation = value;
                    OnPropertyChanged("BenefitType2Occupation");
                }
            }
        }

        /// <summary>
        /// Entry in the register of self-employed journalists, at most 75 characters.
        /// </summary>
        [XmlElement(Order = 18)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true), Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        public string BenefitType2Evidence
        {
            get { return _benefitType2Evidence; }
            set
            {
                if (OnPropertyChanging("BenefitType2Evidence", _benefitType2Evidence, value))
                {
                    _benefitType2Evidence = value;
                    OnPropertyChanged("BenefitType2Evidence");
                }
            }
        }

        /// <summary>
        /// Sports-profession variant of the declaration. Its Order 19 puts it after the journalist
        /// group and before BenefitType3 at Order 22, which is why the backing fields are declared
        /// 1, 2, 4, 3.
        /// </summary>
        [XmlElement(Order = 19)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic (navedite:", 0)]
        [Caption("in sem vpisan v razvid poklicnih športnikov (navedite:", 1)]
        [Caption("), nimam sklenjenega delovnega", 2)]
        [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic in sem vpisan v razvid poklicnih športnikov, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true), Caption("Ug.po ZDoh-2 - šport.", 4, ShortDoc = true)]
        public bool BenefitType4
        {
            get { return _benefitType4; }
            set
            {
                // Clearing the sports declaration keeps BenefitType4Occupation and
                // BenefitType4Evidence, which are written at Orders 20 and 21 regardless of this
                // flag.
                if (OnPropertyChanging("BenefitType4", _benefitType4, value))
                {
                    _benefitType4 = value;
                    OnPropertyChanged("BenefitType4");
                }
            }
        }

        /// <summary>
        /// Sports occupation text, at most 75 characters.
        /// </summary>
        [XmlElement(Order = 20)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Športni poklic", 0, Doc = true), Caption("Ug.po ZDoh-2, šport. - poklic", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        public string BenefitType4Occupation
        {
            get { return _benefitType4Occupation; }
            set
            {
                if (OnPropertyChanging("BenefitType4Occupation", _benefitType4Occupation, value))
                {
                    _benefitType4Occupation = value;
                    OnPropertyChanged("BenefitType4Occupation");
                }
            }
        }

        /// <summary>
        /// Entry in the register of professional athletes, at most 75 characters.
        /// </summary>
        [XmlElement(Order = 21)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid poklicnih športnikov", 0, Doc = true), Caption("Ug.po ZDoh-2, šport. - razvid", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        public string BenefitType4Evidence
        {
            get { return _benefitType4Evidence; }
            set
            {
                if (OnPropertyChanging("BenefitType4Evidence", _benefitType4Evidence, value))
                {
                    _benefitType4Evidence = value;
                    OnPropertyChanged("BenefitType4Evidence");
                }
            }
        }

        /// <summary>
        /// Declaration that the taxpayer asked for treatment under the fourth paragraph of article
        /// 51 of ZDoh-2 in the last five years. It has no occupation or register text, and its
        /// Order 22 makes it the last element of the benefit group. No setter ties it to
        /// EnclosedAtt14 or Att14.
        /// </summary>
        [XmlElement(Order = 22)]
        [Caption("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true), Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc = true)]
        public bool BenefitType3
        {
            get { return _benefitType3; }
            set
            {
                if (OnPropertyChanging("BenefitType3", _benefitType3, value))
                {
                    _benefitType3 = value;
                    OnPropertyChanged("BenefitType3");
                }
            }
        }

        /// <summary>
        /// Item 1., revenue determined under accounting rules, the starting amount of the revenue
        /// part. Item 1.1 (E20) is an "of which" share of it, and items 2. and 3. are subtracted
        /// from and added to it to reach item 4. (E130). In this class ShortCut appears only on the
        /// index-0 item-number captions of E10 to E890.
        /// </summary>
        [XmlElement(Order = 23)]
        [Caption("1.", 0, ShortDoc = true, ShortCut = true)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            get { return _e10; }
            set
            {
                value = RoundUp(value, "E10");

                if (OnPropertyChanging("E10", _e10, value))
                {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }

        /// <summary>
        /// Item 1.1, income from which tax was withheld at source, including the tax deduction. It
        /// is a share of item 1. and not a separate addition, so it does not appear in the "1 – 2 +
        /// 3" formula of E130's caption.
        /// </summary>
        [XmlElement(Order = 24)]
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
        /// Item 2., decreases that bring revenue to the tax-recognised level. The caption defines
        /// it as the sum of items 2.1 to 2.7, held in E40, E50, E60, E70, E75, E80 and E83. With
        /// 100, 0, 50, 0, 0, 20 and 0 the form total is 170. The setter stores whatever total it is
        /// given.
        /// </summary>
        [XmlElement(Order = 25)]
        [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc = true)]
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
        /// Item 2.1, exemption of revenue from releasing or using provisions that were already
        /// taxed in full or in part. It is the first of the seven addends of E30.
        /// </summary>
        [XmlElement(Order = 26)]
        [Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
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

        /// <summary>
        /// Item 2.2, revenue exempted under treaties against double taxation. Attachment 5
        /// (EnclosedAtt05, Att05) carries data on the same subject, and E210 (item 6.7) holds the
        /// matching expenses, but no code here links the three.
        /// </summary>
        [XmlElement(Order = 27)]
        [Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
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

        /// <summary>
        /// Item 2.3, exemption of revenue from reversing impairments when the earlier impairment
        /// was not taken into account. Third addend of E30.
        /// </summary>
        [XmlElement(Order = 28)]
        [Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true)]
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

        /// <summary>
        /// Item 2.4, exemption of revenue from dividends, interest and the disposal of ownership
        /// shares or investment coupons. E400 (item 6.24) holds the expenses incurred in connection
        /// with this revenue.
        /// </summary>
        [XmlElement(Order = 29)]
        [Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc = true)]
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
        /// Item 2.5, exemption of revenue already included in the tax base in this or earlier
        /// periods, to remove double taxation. The suffix jumps from 70 to 75 while Order runs on
        /// from 29 to 30, so the suffixes are not evenly spaced and cannot show where a new item
        /// belongs.
        /// </summary>
        [XmlElement(Order = 30)]
        [Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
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

        /// <summary>
        /// Item 2.6, exemption of revenue arising from expenses that were not recognised earlier.
        /// Sixth addend of E30.
        /// </summary>
        [XmlElement(Order = 31)]
        [Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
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

        /// <summary>
        /// Item 2.7, the last addend of E30. It decreases revenue when transferred assets are
        /// disposed of, for losses not taken into account when the assets passed to a new sole
        /// trader under point 1.b of the fourth paragraph of article 51 of ZDoh-2. E496 (item 7.8)
        /// is its expense-side counterpart.
        /// </summary>
        [XmlElement(Order = 32)]
        [Caption("2.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E83
        {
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
        /// Item 3., increases that bring revenue to the tax-recognised level. The caption defines
        /// it as the sum of items 3.1 to 3.5 (E100, E110, E115, E125, E127). With 300, 0, 40, 0 and
        /// 10 the form total is 350.
        /// </summary>
        [XmlElement(Order = 33)]
        [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.5)", 1, Doc = true)]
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

        /// <summary>
        /// Item 3.1, revenue increase from transfer pricing between related persons. E160 (item
        /// 6.1) is the matching decrease on the expense side.
        /// </summary>
        [XmlElement(Order = 34)]
        [Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E100
        {
            get { return _e100; }
            set
            {
                value = RoundUp(value, "E100");

                if (OnPropertyChanging("E100", _e100, value))
                {
                    _e100 = value;
                    OnPropertyChanged("E100");
                }
            }
        }

        /// <summary>
        /// Item 3.2, revenue increase from prices between resident related persons under ZDDPO-2.
        /// Second addend of E90.
        /// </summary>
        [XmlElement(Order = 35)]
        [Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true)]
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

        /// <summary>
        /// Item 3.3, increase of interest revenue on loans given to non-resident related persons.
        /// </summary>
        [XmlElement(Order = 36)]
        [Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true)]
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
        /// Item 3.4, increase of interest revenue on loans given to resident related persons under
        /// ZDDPO-2.
        /// </summary>
        [XmlElement(Order = 37)]
        [Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E125
        {
            get { return _e125; }
            set
            {
                value = RoundUp(value, "E125");

                if (OnPropertyChanging("E125", _e125, value))
                {
                    _e125 = value;
                    OnPropertyChanged("E125");
                }
            }
        }

        /// <summary>
        /// Item 3.5, the last addend of E90. It increases revenue on disposal of transferred assets
        /// for amounts not taxed under point 1.b of the fourth paragraph of article 51 of ZDoh-2.
        /// E426 (item 6.29) uses the same wording on the expense side.
        /// </summary>
        [XmlElement(Order = 38)]
        [Caption("3.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E127
        {
            get { return _e127; }
            set
            {
                value = RoundUp(value, "E127");

                if (OnPropertyChanging("E127", _e127, value))
                {
                    _e127 = value;
                    OnPropertyChanged("E127");
                }
            }
        }

        /// <summary>
        /// Item 4., tax-recognised revenue, given by the caption as 1 – 2 + 3, that is E10 – E30 +
        /// E90. With E10 = 10,000, E30 = 170 and E90 = 350 the form result is 10,180. It is one of
        /// the two inputs of items 9. and 10.
        /// </summary>
        [XmlElement(Order = 39)]
        [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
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
        /// Item 5., expenses determined under accounting rules, the starting amount of the expense
        /// part that items 6. and 7. adjust.
        /// </summary>
        [XmlElement(Order = 40)]
        [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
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

        /// <summary>
        /// Item 6., decreases of expenses to the tax-recognised level. The caption defines it as
        /// the sum of items 6.1 to 6.29, which run from E160 to E426 at Orders 42 to 70, one Order
        /// each.
        /// </summary>
        [XmlElement(Order = 41)]
        [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.29)", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.1, expense decrease from transfer pricing between related persons, the
        /// expense-side partner of E100.
        /// </summary>
        [XmlElement(Order = 42)]
        [Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E160
        {
            get { return _e160; }
            set
            {
                value = RoundUp(value, "E160");

                if (OnPropertyChanging("E160", _e160, value))
                {
                    _e160 = value;
                    OnPropertyChanged("E160");
                }
            }
        }

        /// <summary>
        /// Item 6.2, expense decrease from prices between resident related persons under ZDDPO-2,
        /// the expense-side partner of E110.
        /// </summary>
        [XmlElement(Order = 43)]
        [Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.3, decrease of interest expense on loans received from related persons.
        /// </summary>
        [XmlElement(Order = 44)]
        [Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc = true)]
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
        /// Item 6.4, decrease of interest expense on loans from resident related persons under
        /// ZDDPO-2. Its suffix 193 follows 180 although the items are consecutive, so the numbers
        /// have no fixed step.
        /// </summary>
        [XmlElement(Order = 45)]
        [Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E193
        {
            get { return _e193; }
            set
            {
                value = RoundUp(value, "E193");

                if (OnPropertyChanging("E193", _e193, value))
                {
                    _e193 = value;
                    OnPropertyChanged("E193");
                }
            }
        }

        /// <summary>
        /// Item 6.5, expense decrease equal to 50 percent of provisions formed that are not
        /// tax-recognised.
        /// </summary>
        [XmlElement(Order = 46)]
        [Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E196
        {
            get { return _e196; }
            set
            {
                value = RoundUp(value, "E196");

                if (OnPropertyChanging("E196", _e196, value))
                {
                    _e196 = value;
                    OnPropertyChanged("E196");
                }
            }
        }

        /// <summary>
        /// Item 6.6, expense decrease for revaluation of receivables not recognised under the first
        /// paragraph of article 21 of ZDDPO-2. Revaluation caused by exchange-rate changes is
        /// excluded.
        /// </summary>
        [XmlElement(Order = 47)]
        [Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.7, exempted expenses tied to revenue exempted under double-taxation treaties, the
        /// expense side of E50.
        /// </summary>
        [XmlElement(Order = 48)]
        [Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izvzem odhodkov, ki se nanašajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.8, unrecognised expenses for covering losses from earlier years.
        /// </summary>
        [XmlElement(Order = 49)]
        [Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let. SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.9, unrecognised expenses relating to private life. The class has no suffix 230,
        /// so the fields go straight from _e220 to _e240.
        /// </summary>
        [XmlElement(Order = 50)]
        [Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške, ki se nanašajo privatno življenje", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E240
        {
            get { return _e240; }
            set
            {
                value = RoundUp(value, "E240");

                if (OnPropertyChanging("E240", _e240, value))
                {
                    _e240 = value;
                    OnPropertyChanged("E240");
                }
            }
        }

        /// <summary>
        /// Item 6.10, unrecognised costs of enforced collection of taxes or other levies.
        /// </summary>
        [XmlElement(Order = 51)]
        [Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E250
        {
            get { return _e250; }
            set
            {
                value = RoundUp(value, "E250");

                if (OnPropertyChanging("E250", _e250, value))
                {
                    _e250 = value;
                    OnPropertyChanged("E250");
                }
            }
        }

        /// <summary>
        /// Item 6.11, unrecognised expenses for fines imposed by a competent authority.
        /// </summary>
        [XmlElement(Order = 52)]
        [Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.12, unrecognised expenses for taxes.
        /// </summary>
        [XmlElement(Order = 53)]
        [Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za davke", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E270
        {
            get { return _e270; }
            set
            {
                value = RoundUp(value, "E270");

                if (OnPropertyChanging("E270", _e270, value))
                {
                    _e270 = value;
                    OnPropertyChanged("E270");
                }
            }
        }

        /// <summary>
        /// Item 6.13, unrecognised interest on late-paid taxes or other levies.
        /// </summary>
        [XmlElement(Order = 54)]
        [Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.14, unrecognised interest on loans from persons under point 8b of the first
        /// paragraph of article 30 of ZDDPO-2.
        /// </summary>
        [XmlElement(Order = 55)]
        [Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E290
        {
            get { return _e290; }
            set
            {
                value = RoundUp(value, "E290");

                if (OnPropertyChanging("E290", _e290, value))
                {
                    _e290 = value;
                    OnPropertyChanged("E290");
                }
            }
        }

        /// <summary>
        /// Item 6.15, unrecognised expenses for bribes and other pecuniary benefits.
        /// </summary>
        [XmlElement(Order = 56)]
        [Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.16, unrecognised expenses for donations. The relief for donations is a separate
        /// matter, held in E740 and E745 (items 15.10 and 15.11).
        /// </summary>
        [XmlElement(Order = 57)]
        [Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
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
        /// Item 6.17, other expenses not recognised under article 29 of ZDDPO-2.
        /// </summary>
        [XmlElement(Order = 58)]
        [Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E320
        {
            get { return _e320; }
            set
            {
                value = RoundUp(value, "E320");

                if (OnPropertyChanging("E320", _e320, value))
                {
                    _e320 = value;
                    OnPropertyChanged("E320");
                }
            }
        }

        /// <summary>
        /// Item 6.18, the unrecognised 50 percent of entertainment costs.
        /// </summary>
        [XmlElement(Order = 59)]
        [Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.19, unrecognised depreciation above the straight-line amount at the prescribed
        /// rates. E480 (item 7.4) is its counterpart among the expense increases.
        /// </summary>
        [XmlElement(Order = 60)]
        [Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.20, unrecognised depreciation of tangible fixed assets whose cost was already
        /// written off and recognised.
        /// </summary>
        [XmlElement(Order = 61)]
        [Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.21, unrecognised apprentice awards above the statutory level.
        /// </summary>
        [XmlElement(Order = 62)]
        [Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.22, unrecognised costs relating only to the taxpayer.
        /// </summary>
        [XmlElement(Order = 63)]
        [Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E385
        {
            get { return _e385; }
            set
            {
                value = RoundUp(value, "E385");

                if (OnPropertyChanging("E385", _e385, value))
                {
                    _e385 = value;
                    OnPropertyChanged("E385");
                }
            }
        }

        /// <summary>
        /// Item 6.23, unrecognised expenses for benefits and other employment payments to
        /// employees, where these are not taxed under the personal income tax act.
        /// </summary>
        [XmlElement(Order = 64)]
        [Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E395
        {
            get { return _e395; }
            set
            {
                value = RoundUp(value, "E395");

                if (OnPropertyChanging("E395", _e395, value))
                {
                    _e395 = value;
                    OnPropertyChanged("E395");
                }
            }
        }

        /// <summary>
        /// Item 6.24, expenses incurred in connection with the revenue of item 2.4 (E70).
        /// </summary>
        [XmlElement(Order = 65)]
        [Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.25, expense decrease when an asset is sold or otherwise disposed of before
        /// depreciation is completed, by the difference between tax and business depreciation. E490
        /// (item 7.6) holds the opposite difference.
        /// </summary>
        [XmlElement(Order = 66)]
        [Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc = true)]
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
        /// Item 6.26, other unrecognised expenses.
        /// </summary>
        [XmlElement(Order = 67)]
        [Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Drugi nepriznani odhodki", 1, Doc = true)]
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

        /// <summary>
        /// Item 6.27, decrease for expenses that already reduced the tax base in this or earlier
        /// periods.
        /// </summary>
        [XmlElement(Order = 68)]
        [Caption("6.27", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E422
        {
            get { return _e422; }
            set
            {
                value = RoundUp(value, "E422");

                if (OnPropertyChanging("E422", _e422, value))
                {
                    _e422 = value;
                    OnPropertyChanged("E422");
                }
            }
        }

        /// <summary>
        /// Item 6.28, depreciation difference for a new sole trader under point 1.b of the fourth
        /// paragraph of article 51 of ZDoh-2. E493 (item 7.7) has the same wording as an increase.
        /// </summary>
        [XmlElement(Order = 69)]
        [Caption("6.28", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E424
        {
            get { return _e424; }
            set
            {
                value = RoundUp(value, "E424");

                if (OnPropertyChanging("E424", _e424, value))
                {
                    _e424 = value;
                    OnPropertyChanged("E424");
                }
            }
        }

        /// <summary>
        /// Item 6.29, the last addend of E150, for untaxed amounts on disposal of transferred
        /// assets under the same point 1.b.
        /// </summary>
        [XmlElement(Order = 70)]
        [Caption("6.29", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E426
        {
            get { return _e426; }
            set
            {
                value = RoundUp(value, "E426");

                if (OnPropertyChanging("E426", _e426, value))
                {
                    _e426 = value;
                    OnPropertyChanged("E426");
                }
            }
        }

        /// <summary>
        /// Item 7., increases of expenses to the tax-recognised level. The caption defines it as
        /// the sum of items 7.1 to 7.8, held in E440, E450, E455, E480, E470, E490, E493 and E496
        /// in that order. With 0, 120, 0, 60, 0, 0, 0 and 0 the form total is 180.
        /// </summary>
        [XmlElement(Order = 71)]
        [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.8)", 1, Doc = true)]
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

        /// <summary>
        /// Item 7.1, expense increase for using provisions that were not recognised, or only partly
        /// recognised, as an expense when formed.
        /// </summary>
        [XmlElement(Order = 72)]
        [Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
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
        /// Item 7.2, expense increase for revaluation of receivables, recognised when all or part
        /// of an unpaid receivable is written off.
        /// </summary>
        [XmlElement(Order = 73)]
        [Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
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

        /// <summary>
        /// Item 7.3, expense increase for revaluation and write-downs of other assets, recognised
        /// on sale or disposal.
        /// </summary>
        [XmlElement(Order = 74)]
        [Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E455
        {
            get { return _e455; }
            set
            {
                value = RoundUp(value, "E455");

                if (OnPropertyChanging("E455", _e455, value))
                {
                    _e455 = value;
                    OnPropertyChanged("E455");
                }
            }
        }

        /// <summary>
        /// Item 7.4 is held in E480 although it comes before E470 (item 7.5). Code that walks the
        /// items in suffix order would visit these two the other way round from the form and from
        /// Order values 75 and 76.
        /// </summary>
        [XmlElement(Order = 75)]
        [Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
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

        /// <summary>
        /// Item 7.5, increase for writing off up to the full cost of tangible fixed assets when
        /// they are put into use.
        /// </summary>
        [XmlElement(Order = 76)]
        [Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E470
        {
            get { return _e470; }
            set
            {
                value = RoundUp(value, "E470");

                if (OnPropertyChanging("E470", _e470, value))
                {
                    _e470 = value;
                    OnPropertyChanged("E470");
                }
            }
        }

        /// <summary>
        /// Item 7.6, expense increase on disposal before depreciation is completed, by the
        /// difference between business and tax depreciation. It is the reverse of E410.
        /// </summary>
        [XmlElement(Order = 77)]
        [Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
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

        /// <summary>
        /// Item 7.7, depreciation difference for a new sole trader under point 1.b of the fourth
        /// paragraph of article 51 of ZDoh-2, taken as an increase.
        /// </summary>
        [XmlElement(Order = 78)]
        [Caption("7.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E493
        {
            get { return _e493; }
            set
            {
                value = RoundUp(value, "E493");

                if (OnPropertyChanging("E493", _e493, value))
                {
                    _e493 = value;
                    OnPropertyChanged("E493");
                }
            }
        }

        /// <summary>
        /// Item 7.8, the last addend of E430. It covers losses not taken into account on transfer
        /// to a new sole trader and is the expense-side counterpart of E83.
        /// </summary>
        [XmlElement(Order = 79)]
        [Caption("7.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje odhodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E496
        {
            get { return _e496; }
            set
            {
                value = RoundUp(value, "E496");

                if (OnPropertyChanging("E496", _e496, value))
                {
                    _e496 = value;
                    OnPropertyChanged("E496");
                }
            }
        }

        /// <summary>
        /// Item 8., tax-recognised expenses, given by the caption as 5 – 6 + 7, that is E140 – E150
        /// + E430. With E140 = 7,000, E150 = 400 and E430 = 180 the form result is 6,780.
        /// </summary>
        [XmlElement(Order = 80)]
        [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E500
        {
            get { return _e500; }
            set
            {
                value = RoundUp(value, "E500");

                if (OnPropertyChanging("E500", _e500, value))
                {
                    _e500 = value;
                    OnPropertyChanged("E500");
                }
            }
        }

        /// <summary>
        /// Item 9., tax-recognised revenue minus expenses, 4 – 8 = E130 – E500. With the figures
        /// above, 10,180 – 6,780 gives 3,400. Item 10. (E520) holds the difference the other way
        /// round.
        /// </summary>
        [XmlElement(Order = 81)]
        [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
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
        /// Item 10., expenses minus revenue, 8 – 4 = E500 – E130. With E500 = 12,000 and E130 =
        /// 10,180 the form gives 1,820, the case in which item 9. has no positive difference. E510
        /// and E520 are each stored as given, so a caller may fill both, either or neither.
        /// </summary>
        [XmlElement(Order = 82)]
        [Caption("10.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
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

        /// <summary>
        /// Item 11., change of the tax base from a new accounting method, changed policies, error
        /// corrections and revaluations. The caption alternates signs: E540 – E550 + E560 – E570 +
        /// E580 – E583. With 500, 100, 0, 50, 0 and 30 the form result is 320.
        /// </summary>
        [XmlElement(Order = 83)]
        [Caption("11.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 - 11.4 + 11.5 - 11.6)", 1, Doc = true)]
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
        /// Item 11.1, base increase from the change to a new way of preparing financial statements,
        /// to the extent included in this return. It is added in item 11.
        /// </summary>
        [XmlElement(Order = 84)]
        [Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc = true)]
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

        /// <summary>
        /// Item 11.2, the matching base decrease, subtracted in item 11.
        /// </summary>
        [XmlElement(Order = 85)]
        [Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E550
        {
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
        /// Item 11.3, base increase from changed accounting policies and corrected errors, added in
        /// item 11.
        /// </summary>
        [XmlElement(Order = 86)]
        [Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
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

        /// <summary>
        /// Item 11.4, the matching decrease, subtracted in item 11.
        /// </summary>
        [XmlElement(Order = 87)]
        [Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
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

        /// <summary>
        /// Item 11.5, base increase for revaluation surplus transferred to retained earnings,
        /// including surplus on depreciable assets.
        /// </summary>
        [XmlElement(Order = 88)]
        [Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc = true)]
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

        /// <summary>
        /// Item 11.6, base decrease for already taxed long-term provisions for pensions, jubilee
        /// awards and severance pay on the change of accounting method. It is the last term of item
        /// 11 and is subtracted.
        /// </summary>
        [XmlElement(Order = 89)]
        [Caption("11.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E583
        {
            get { return _e583; }
            set
            {
                value = RoundUp(value, "E583");

                if (OnPropertyChanging("E583", _e583, value))
                {
                    _e583 = value;
                    OnPropertyChanged("E583");
                }
            }
        }

        /// <summary>
        /// Item 12., increase of the tax base, defined by the caption as the sum of items 12.1 to
        /// 12.4: E600 + E610 + E620 + E626. With 0, 200, 0 and 40 the form total is 240.
        /// </summary>
        [XmlElement(Order = 90)]
        [Caption("12.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove (vsota 12.1 do 12.4)", 1, Doc = true)]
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

        /// <summary>
        /// Item 12.1, investment relief used earlier that is recaptured because the asset was sold
        /// or disposed of before the prescribed time.
        /// </summary>
        [XmlElement(Order = 91)]
        [Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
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

        /// <summary>
        /// Item 12.2, relief for newly employed workers that is recaptured because the employment
        /// ended early.
        /// </summary>
        [XmlElement(Order = 92)]
        [Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E610
        {
            get { return _e610; }
            set
            {
                value = RoundUp(value, "E610");

                if (OnPropertyChanging("E610", _e610, value))
                {
                    _e610 = value;
                    OnPropertyChanged("E610");
                }
            }
        }

        /// <summary>
        /// Item 12.3, the unused part of investment reserves.
        /// </summary>
        [XmlElement(Order = 93)]
        [Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Neporabljeni del investicijskih rezerv", 1, Doc = true)]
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

        /// <summary>
        /// Item 12.4, base increase for impairments of receivables recognised earlier when the
        /// conditions for write-off were not met. Order jumps from 93 to 95 here. XmlSerializer
        /// only sorts by Order, so the unused 94 changes nothing in the written sequence.
        /// </summary>
        [XmlElement(Order = 95)]
        [Caption("12.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E626
        {
            get { return _e626; }
            set
            {
                value = RoundUp(value, "E626");

                if (OnPropertyChanging("E626", _e626, value))
                {
                    _e626 = value;
                    OnPropertyChanged("E626");
                }
            }
        }

        /// <summary>
        /// Item 13., the tax base, taken only when positive. The caption gives two routes: 9 + 11 +
        /// 12 (E510 + E530 + E590) when revenue exceeds expenses, or 11 + 12 – 10 (E530 + E590 –
        /// E520). With E510 = 3,400, E530 = 320 and E590 = 240 the form base is 3,960.
        /// </summary>
        [XmlElement(Order = 96)]
        [Caption("13.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10); če je > 0", 1, Doc = true)]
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

        /// <summary>
        /// Item 14., tax loss, 11 + 12 – 10 when that result is negative. With E520 = 1,820, E530 =
        /// 320 and E590 = 240 it is –1,260, and item 13. stays empty. The setter stores the number
        /// it is given, so the sign kept is whatever the caller passes.
        /// </summary>
        [XmlElement(Order = 97)]
        [Caption("14.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA IZGUBA (11 + 12 – 10); če je < 0", 1, Doc = true)]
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
        /// Item 15., reductions of the base and reliefs. It is the sum of items 15.1 to 15.13
        /// (thirteen properties, E655 to E760, at Orders 99 to 111), capped at item 13. With claims
        /// of 5,000 against a base of 3,960 the form allows 3,960.
        /// </summary>
        [XmlElement(Order = 98)]
        [Caption("15.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.13, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc = true)]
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
        /// Item 15.1, investment relief under article 66.a of ZDoh-2. Attachment 7a covers the same
        /// article.
        /// </summary>
        [XmlElement(Order = 99)]
        [Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za investiranje po 66.a členu ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E655
        {
            get { return _e655; }
            set
            {
                value = RoundUp(value, "E655");

                if (OnPropertyChanging("E655", _e655, value))
                {
                    _e655 = value;
                    OnPropertyChanged("E655");
                }
            }
        }

        /// <summary>
        /// Item 15.2, coverage of loss. Attachment 6 holds the data on covering tax loss.
        /// </summary>
        [XmlElement(Order = 100)]
        [Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Pokrivanje izgube", 1, Doc = true)]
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
        /// Item 15.3, reduction for the unused part of investment relief under the third and sixth
        /// paragraphs of article 47 of ZDoh-1.
        /// </summary>
        [XmlElement(Order = 101)]
        [Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za investiranje po tretjem in šestem odstavku 47. člena ZDoh-1", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E663
        {
            get { return _e663; }
            set
            {
                value = RoundUp(value, "E663");

                if (OnPropertyChanging("E663", _e663, value))
                {
                    _e663 = value;
                    OnPropertyChanged("E663");
                }
            }
        }

        /// <summary>
        /// Item 15.4, R&amp;D relief under the first sentence of the first paragraph of article 61
        /// of ZDoh-2. Attachments 8a and 8a1 cover it.
        /// </summary>
        [XmlElement(Order = 102)]
        [Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E666
        {
            get { return _e666; }
            set
            {
                value = RoundUp(value, "E666");

                if (OnPropertyChanging("E666", _e666, value))
                {
                    _e666 = value;
                    OnPropertyChanged("E666");
                }
            }
        }

        /// <summary>
        /// Item 15.5, R&amp;D relief under the third sentence of the same paragraph, matched by
        /// attachments 8b and 8b1. The suffix 675 follows 666 with a gap, as elsewhere in this
        /// part.
        /// </summary>
        [XmlElement(Order = 103)]
        [Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E675
        {
            get { return _e675; }
            set
            {
                value = RoundUp(value, "E675");

                if (OnPropertyChanging("E675", _e675, value))
                {
                    _e675 = value;
                    OnPropertyChanged("E675");
                }
            }
        }

        /// <summary>
        /// Item 15.6, relief for employing disabled persons.
        /// </summary>
        [XmlElement(Order = 104)]
        [Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zaposlovanje invalidov", 1, Doc = true)]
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

        /// <summary>
        /// Item 15.7, relief for a taxpayer who is disabled.
        /// </summary>
        [XmlElement(Order = 105)]
        [Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za zavezanca invalida", 1, Doc = true)]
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
        /// Item 15.8, relief for practical work in vocational education.
        /// </summary>
        [XmlElement(Order = 106)]
        [Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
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

        /// <summary>
        /// Item 15.9, relief for voluntary supplementary pension insurance.
        /// </summary>
        [XmlElement(Order = 107)]
        [Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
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
        /// Item 15.10, relief for donations for humanitarian, disability, social, charitable,
        /// scientific, educational, health, sports, ecological and religious purposes. Attachment
        /// 10 holds the donation data.
        /// </summary>
        [XmlElement(Order = 108)]
        [Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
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

        /// <summary>
        /// Item 15.11, relief for donations for cultural purposes and to volunteer societies for
        /// protection against natural and other disasters.
        /// </summary>
        [XmlElement(Order = 109)]
        [Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E745
        {
            get { return _e745; }
            set
            {
                value = RoundUp(value, "E745");

                if (OnPropertyChanging("E745", _e745, value))
                {
                    _e745 = value;
                    OnPropertyChanged("E745");
                }
            }
        }

        /// <summary>
        /// Item 15.12, payments to political parties.
        /// </summary>
        [XmlElement(Order = 110)]
        [Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Izplačila političnim strankam", 1, Doc = true)]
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

        /// <summary>
        /// Item 15.13, special personal relief, the last addend of E650.
        /// </summary>
        [XmlElement(Order = 111)]
        [Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Posebna osebna olajšava", 1, Doc = true)]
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
        /// Item 16., the base for personal income tax on a yearly level, 13 – 15 = E630 – E650.
        /// With E630 = 3,960 and E650 = 1,000 the form gives 2,960.
        /// </summary>
        [XmlElement(Order = 112)]
        [Caption("16.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc = true)]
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
        /// Item 17., the general allowance, subtracted from item 16. to reach item 19.
        /// </summary>
        [XmlElement(Order = 113)]
        [Caption("17.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Splošna olajšava", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E766
        {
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
        /// Item 18., the special allowance for dependent family members. The Doc caption states
        /// that the amount comes from attachment 13. This setter only passes the value it is given
        /// through RoundUp and stores it, and it reads nothing from Att13.
        /// </summary>
        [XmlElement(Order = 114)]
        [Caption("18.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 18 se bo izračunal iz podatkov v prilogi 13.)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E768
        {
            get { return _e768; }
            set
            {
                value = RoundUp(value, "E768");

                if (OnPropertyChanging("E768", _e768, value))
                {
                    _e768 = value;
                    OnPropertyChanged("E768");
                }
            }
        }

        /// <summary>
        /// Item 19., the base for the advance, 16 – 17 – 18 = E763 – E766 – E768. With 2,960, 1,500
        /// and 0 the form gives 1,460.
        /// </summary>
        [XmlElement(Order = 115)]
        [Caption("19.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17-18)", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E770
        {
            get { return _e770; }
            set
            {
                value = RoundUp(value, "E770");

                if (OnPropertyChanging("E770", _e770, value))
                {
                    _e770 = value;
                    OnPropertyChanged("E770");
                }
            }
        }

        /// <summary>
        /// Item 20., the advance of personal income tax and the first term of item 23. The rate
        /// table written next, at Order 117, is captioned as the calculation of this advance from
        /// the base in item 19.
        /// </summary>
        [XmlElement(Order = 116)]
        [Caption("20.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("AKONTACIJA DOHODNINE", 1, Doc = true)]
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

        #region AdvanceIncomeTax

        /// <summary>
        /// Rate table, written as a wrapper element with one child per row. The field is created
        /// empty with the object, and the setter replaces the whole list, not single rows.
        /// </summary>
        [XmlArray(Order = 117)]
        [Caption("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc = true), Caption("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc = true)]
        public AdvanceIncomeTaxTableData AdvanceIncomeTax
        {
            // Never null on a new return. After null is assigned, no AdvanceIncomeTax wrapper
            // element is written, because XmlArray's IsNullable defaults to false.
            get { return _advanceIncomeTax; }
            set
            {
                // Only replacing the whole table reaches this check. Rows added to or removed from
                // the existing table bypass it.
                if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value))
                {
                    _advanceIncomeTax = value;
                    OnPropertyChanged("AdvanceIncomeTax");
                }
            }
        }

        /// <summary>
        /// An empty subclass of BaseList gives the rate-table list its own type that XmlType can
        /// mark anonymous. All list behaviour comes from BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
        {
        }

        /// <summary>
        /// One row of the rate table. Its E10 to E40 are its own fields and are separate from the
        /// return lines with the same names on DDD_DDD.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxRowData : BaseClass
        {
            /// <summary>
            /// A new row has all four columns null. Nothing in the row relates the amount E30 or
            /// the rate E40 to the bounds, so each column is entered on its own.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;

            /// <summary>
            /// Lower bound of the row, captioned "Nad" (over). E20 below is the upper bound, "Do"
            /// (up to). No check keeps the lower bound below the upper one.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Nad", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The key "E10" is the same string the return's own E10 setter passes,
                    // although the two are separate properties on separate objects.
                    value = RoundUp(value, "E10");

                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Upper bound of the row. By the captions, a row with E10 = 8,000 and E20 = 20,000
            /// covers bases over 8,000 and up to 20,000. Nothing here checks that bounds of
            /// different rows meet or do not overlap.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0, ShortDoc = true, Doc = true)]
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
            /// Fixed tax amount of the row, captioned "Znesek davka" (tax amount), rounded like the
            /// other currency columns.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Znesek davka", 0, ShortDoc = true, Doc = true)]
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
            /// Tax rate of the row, captioned "Stopnja davka" (tax rate). Its Format is Percentage,
            /// yet it goes through the same RoundUp call as the currency columns, keyed "E40". The
            /// setter applies no range check.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Stopnja davka", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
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
        }

        #endregion

        /// <summary>
        /// Item 21., deduction of foreign tax, subtracted in item 23. Attachment 11 holds the data
        /// on the deduction.
        /// </summary>
        [XmlElement(Order = 118)]
        [Caption("21.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Odbitek tujega davka", 1, Doc = true)]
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

        /// <summary>
        /// Item 22., tax increase due to a change in the foreign tax deduction, added in item 23.
        /// Attachment 12 covers it.
        /// </summary>
        [XmlElement(Order = 119)]
        [Caption("22.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true)]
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

        /// <summary>
        /// Item 23., the tax liability, 20 – 21 + 22 = E780 – E790 + E800. With 1,200, 100 and 0
        /// the form gives 1,100.
        /// </summary>
        [XmlElement(Order = 120)]
        [Caption("23.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("DAVČNA OBVEZNOST (20-21+22)", 1, Doc = true)]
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
        /// Item 24., reduction for withheld tax that was paid. It is the first amount subtracted
        /// from item 23. in items 26. and 27.
        /// </summary>
        [XmlElement(Order = 121)]
        [Caption("24.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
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

        /// <summary>
        /// Item 25., the preliminary advance already charged, the second amount subtracted in items
        /// 26. and 27.
        /// </summary>
        [XmlElement(Order = 122)]
        [Caption("25.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Obračunana predhodna akontacija", 1, Doc = true)]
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

        /// <summary>
        /// Item 26., the additional advance to pay, 23 – 24 – 25 when positive. With E810 = 1,100,
        /// E820 = 100 and E830 = 700 the form gives 300, and item 27. stays empty.
        /// </summary>
        [XmlElement(Order = 123)]
        [Caption("26.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E840
        {
            get { return _e840; }
            set
            {
                value = RoundUp(value, "E840");

                if (OnPropertyChanging("E840", _e840, value))
                {
                    _e840 = value;
                    OnPropertyChanged("E840");
                }
            }
        }

        /// <summary>
        /// Item 27., preliminary advance charged in excess, the same difference when negative. With
        /// E830 = 1,200 instead, 1,100 – 100 – 1,200 = –200 lands here, and item 26. stays empty.
        /// The two are stored independently.
        /// </summary>
        [XmlElement(Order = 124)]
        [Caption("27.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc = true)]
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

        /// <summary>
        /// Item 28., the base for setting the preliminary advance.
        /// </summary>
        [XmlElement(Order = 125)]
        [Caption("28.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", 1, Doc = true)]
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

        /// <summary>
        /// Item 29., the preliminary advance itself.
        /// </summary>
        [XmlElement(Order = 126)]
        [Caption("29.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Predhodna akontacija", 1, Doc = true)]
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

        /// <summary>
        /// Item 30., the monthly instalment of the preliminary advance. It and the quarterly
        /// instalment in E890 are separate values, and no code derives either one from the other or
        /// from E870.
        /// </summary>
        [XmlElement(Order = 127)]
        [Caption("30.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Obračunski mesečni obrok predhodne akontacije", 1, Doc = true)]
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

        /// <summary>
        /// Item 31., the quarterly instalment. It is the last numbered item and the last amount
        /// before the attachment flags begin at Order 129.
        /// </summary>
        [XmlElement(Order = 128)]
        [Caption("31.", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Obračunski trimesečni obrok predhodne akontacije", 1, Doc = true)]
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

        #endregion

        #region Attachment

        /// <summary>
        /// Flag that the agency-data attachment is enclosed. It is separate from AttDradetro, which
        /// may hold data whatever this flag says.
        /// </summary>
        [XmlElement(Order = 129)]
        [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttDradetro
        {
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
        /// Declared as object with Blob format, and null on a new return. The compiler places no
        /// restriction on what is stored here. Unlike the other attachments, it uses the notifying
        /// setter.
        /// </summary>
        [XmlElement(Order = 130)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true), Format(FormatTypeEnum.Object)]
        public object AttDradetro
        {
            // Returns null on a new return, so code reading the agency data must allow for null
            // before using or casting it.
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
        /// Declaration that attachments 3 and 4 are not enclosed because their data was submitted
        /// to the agency named in the caption. Caption index 1 is the heading "IZJAVA:"
        /// (statement). It is not tied in code to EnclosedAtt03 or EnclosedAtt04.
        /// </summary>
        [XmlElement(Order = 131)]
        [Caption("IZJAVA:", 1)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc = true)]
        public bool StatementSendToDradetro
        {
            get { return _statementSendToDradetro; }
            set
            {
                // Setting the statement leaves EnclosedAtt03 and EnclosedAtt04 as they are, so
                // either or both can also be true at the same time.
                if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value))
                {
                    _statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }


        /// <summary>
        /// Attachment 3, balance sheet. The flag and the Att03 object are independent: clearing the
        /// flag keeps the object and its data.
        /// </summary>
        [XmlElement(Order = 132)]
        [Caption("Priložena priloga 3", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 3: Bilanca stanja", 1)]
        public bool EnclosedAtt03
        {
            get { return _enclosedAtt03; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt03", _enclosedAtt03, value))
                {
                    _enclosedAtt03 = value;
                    OnPropertyChanged("EnclosedAtt03");
                }
            }
        }

        /// <summary>
        /// Plain auto-style accessors: replacing the attachment object skips OnPropertyChanging and
        /// raises no OnPropertyChanged, unlike the scalar properties. The same holds for every Att
        /// property below except AttDradetro.
        /// </summary>
        [XmlElement(Order = 133)]
        public Att03 Att03
        {
            get { return _att03; }
            // A new Att03 object or null is stored directly, with no change check. XmlElement's
            // IsNullable defaults to false, so a null attachment writes no Att03 element.
            set { _att03 = value; }
        }

        /// <summary>
        /// Attachment 4, income statement. Like attachment 3, it is covered by
        /// StatementSendToDradetro.
        /// </summary>
        [XmlElement(Order = 134)]
        [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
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
        /// Attachment 4 object, serialized right after its flag. It uses the same direct store as
        /// Att03, so replacing it reports no change.
        /// </summary>
        [XmlElement(Order = 135)]
        public Att04 Att04
        {
            get { return _att04; }
            set { _att04 = value; }
        }

        /// <summary>
        /// Attachment 5, data on revenue exempted under double-taxation treaties, the subject of
        /// E50 and E210. Index 1 holds the attachment heading and index 0 the Doc and ShortDoc flag
        /// label. Every flag from EnclosedAtt03 to EnclosedAttZDavP4 uses the same split.
        /// </summary>
        [XmlElement(Order = 136)]
        [Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
        [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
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

        /// <summary>
        /// The object exists from construction, so code can fill attachment 5 before setting
        /// EnclosedAtt05, or without setting it.
        /// </summary>
        [XmlElement(Order = 137)]
        public Att05 Att05
        {
            get { return _att05; }
            set { _att05 = value; }
        }

        /// <summary>
        /// Attachment 6, data on covering tax loss, the subject of item 15.2 (E660).
        /// </summary>
        [XmlElement(Order = 138)]
        [Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
        [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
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

        /// <summary>
        /// Order 139 places attachment 6 right after its flag at 138. Every flag and object pair
        /// takes two consecutive Order values.
        /// </summary>
        [XmlElement(Order = 139)]
        public Att06 Att06
        {
            get { return _att06; }
            set { _att06 = value; }
        }

        /// <summary>
        /// Attachment 7, investment relief data.
        /// </summary>
        [XmlElement(Order = 140)]
        [Caption("Priložena priloga 7", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 7: Podatki v zvezi z olajšavo za investiranje", 1)]
        public bool EnclosedAtt07
        {
            get { return _enclosedAtt07; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07", _enclosedAtt07, value))
                {
                    _enclosedAtt07 = value;
                    OnPropertyChanged("EnclosedAtt07");
                }
            }
        }

        /// <summary>
        /// Attachment 7 object holding the investment relief data. It is replaced directly, without
        /// notification.
        /// </summary>
        [XmlElement(Order = 141)]
        public Att07 Att07
        {
            get { return _att07; }
            set { _att07 = value; }
        }

        /// <summary>
        /// Attachment 7a, investment relief under article 66.a of ZDoh-2, the subject of item 15.1
        /// (E655).
        /// </summary>
        [XmlElement(Order = 142)]
        [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 7a: Podatki v zvezi z olajšavo za investiranje po 66. a členu ZDoh-2", 1)]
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

        [XmlElement(Order = 143)]
        public Att07a Att07a
        {
            get { return _att07a; }
            set { _att07a = value; }
        }

        /// <summary>
        /// Attachment 8a, R&amp;D relief under the first sentence of the first paragraph of article
        /// 61, the subject of item 15.4 (E666). Its companion 8a1 has its own flag at Order 146.
        /// </summary>
        [XmlElement(Order = 144)]
        [Caption("Priložena priloga 8a", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po prvem stavku prvega odstavka 61. člena ZDoh-2)", 1)]
        public bool EnclosedAtt08a
        {
            get { return _enclosedAtt08a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08a", _enclosedAtt08a, value))
                {
                    _enclosedAtt08a = value;
                    OnPropertyChanged("EnclosedAtt08a");
                }
            }
        }

        [XmlElement(Order = 145)]
        public Att08a Att08a
        {
            get { return _att08a; }
            set { _att08a = value; }
        }

        /// <summary>
        /// Rules-form attachment for claiming R&amp;D relief, the companion of 8a.
        /// </summary>
        [XmlElement(Order = 146)]
        [Caption("Priložena priloga Pravilnik (za 8a)", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        public bool EnclosedAtt08a1
        {
            get { return _enclosedAtt08a1; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08a1", _enclosedAtt08a1, value))
                {
                    _enclosedAtt08a1 = value;
                    OnPropertyChanged("EnclosedAtt08a1");
                }
            }
        }

        /// <summary>
        /// Companion form object for 8a. EnclosedAtt08a1 and EnclosedAtt08a are separate flags, so
        /// either can be set without the other.
        /// </summary>
        [XmlElement(Order = 147)]
        public Att08a1 Att08a1
        {
            get { return _att08a1; }
            set { _att08a1 = value; }
        }

        /// <summary>
        /// Attachment 8b, R&amp;D relief under the third sentence of the same paragraph, the
        /// subject of item 15.5 (E675).
        /// </summary>
        [XmlElement(Order = 148)]
        [Caption("Priložena priloga 8b", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 8b: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po tretjem stavku prvega odstavka 61. člena ZDoh-2)", 1)]
        public bool EnclosedAtt08b
        {
            get { return _enclosedAtt08b; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08b", _enclosedAtt08b, value))
                {
                    _enclosedAtt08b = value;
                    OnPropertyChanged("EnclosedAtt08b");
                }
            }
        }

        [XmlElement(Order = 149)]
        public Att08b Att08b
        {
            get { return _att08b; }
            set { _att08b = value; }
        }

        /// <summary>
        /// Decree-form attachment for the regional R&amp;D relief, the companion of 8b.
        /// </summary>
        [XmlElement(Order = 150)]
        [Caption("Priložena priloga Uredba (za 8b)", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA Uredba (za 8b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganje v raziskave in razvoj", 1)]
        public bool EnclosedAtt08b1
        {
            get { return _enclosedAtt08b1; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08b1", _enclosedAtt08b1, value))
                {
                    _enclosedAtt08b1 = value;
                    OnPropertyChanged("EnclosedAtt08b1");
                }
            }
        }

        /// <summary>
        /// Companion object of 8b at Order 151. Like 8a1, it is created together with the return.
        /// </summary>
        [XmlElement(Order = 151)]
        public Att08b1 Att08b1
        {
            get { return _att08b1; }
            set { _att08b1 = value; }
        }

        /// <summary>
        /// Attachment 9, employment relief data.
        /// </summary>
        [XmlElement(Order = 152)]
        [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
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

        /// <summary>
        /// Attachment 9 object holding the employment relief data.
        /// </summary>
        [XmlElement(Order = 153)]
        public Att09 Att09
        {
            get { return _att09; }
            set { _att09 = value; }
        }

        /// <summary>
        /// Attachment 10, donation relief data, the subject of items 15.10 and 15.11 (E740, E745).
        /// </summary>
        [XmlElement(Order = 154)]
        [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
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

        [XmlElement(Order = 155)]
        public Att10 Att10
        {
            get { return _att10; }
            set { _att10 = value; }
        }

        /// <summary>
        /// Attachment 11, data on the foreign tax deduction entered in item 21. (E790).
        /// </summary>
        [XmlElement(Order = 156)]
        [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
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

        [XmlElement(Order = 157)]
        public Att11 Att11
        {
            get { return _att11; }
            set { _att11 = value; }
        }

        /// <summary>
        /// Attachment 12, data on the tax increase from changes to the foreign tax deduction,
        /// entered in item 22. (E800).
        /// </summary>
        [XmlElement(Order = 158)]
        [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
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

        [XmlElement(Order = 159)]
        public Att12 Att12
        {
            get { return _att12; }
            set { _att12 = value; }
        }

        /// <summary>
        /// Attachment 13, the notice on the dependants allowance, which the caption of item 18.
        /// (E768) names as its source.
        /// </summary>
        [XmlElement(Order = 160)]
        [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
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

        [XmlElement(Order = 161)]
        public Att13 Att13
        {
            get { return _att13; }
            set { _att13 = value; }
        }

        /// <summary>
        /// Attachment 13a, calculation of the average advance rate for taxpayers under the second
        /// paragraph of article 47 of ZDoh-2.
        /// </summary>
        [XmlElement(Order = 162)]
        [Caption("Priložena priloga 13a", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", 1)]
        public bool EnclosedAtt13a
        {
            get { return _enclosedAtt13a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt13a", _enclosedAtt13a, value))
                {
                    _enclosedAtt13a = value;
                    OnPropertyChanged("EnclosedAtt13a");
                }
            }
        }

        /// <summary>
        /// Attachment 13a object. Its flag at Order 162 and the object at 163 are independent, like
        /// every other pair.
        /// </summary>
        [XmlElement(Order = 163)]
        public Att13a Att13a
        {
            get { return _att13a; }
            set { _att13a = value; }
        }

        /// <summary>
        /// Attachment 14, data on treatment under the fourth paragraph of article 51 of ZDoh-2, the
        /// treatment BenefitType3 declares.
        /// </summary>
        [XmlElement(Order = 164)]
        [Caption("Priložena priloga 14", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 14: Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", 1)]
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

        /// <summary>
        /// Attachment 14 object. Nothing in BenefitType3's setter creates or clears it.
        /// </summary>
        [XmlElement(Order = 165)]
        public Att14 Att14
        {
            get { return _att14; }
            set { _att14 = value; }
        }

        /// <summary>
        /// Attachment 4 of the rules implementing ZDavP, the last attachment, at Order 166 to 167.
        /// </summary>
        [XmlElement(Order = 166)]
        [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc = true, ShortDoc = true)]
        [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
        public bool EnclosedAttZDavP4
        {
            get { return _enclosedAttZDavP4; }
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
        /// The last attachment object, an AttZDavP4 created with the return. Its own members notify
        /// through their own setters, but swapping the whole object here reports nothing.
        /// </summary>
        [XmlElement(Order = 167)]
        public AttZDavP4 AttZDavP4
        {
            get { return _attZDavP4; }
            set { _attZDavP4 = value; }
        }

        #endregion

        /// <summary>
        /// Type of return as free text of at most ten characters per Format. Its Order 168 makes it
        /// the final element.
        /// </summary>
        [XmlElement(Order = 168)]
        [Caption("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.String, MaxChars = 10)]
        public string TypeOfDocument
        {
            get { return _typeOfDocument; }
            set
            {
                // Stored as given. A text longer than ten characters is kept whole, because this
                // setter does not read MaxChars.
                if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value))
                {
                    _typeOfDocument = value;
                    OnPropertyChanged("TypeOfDocument");
                }
            }
        }

        /// <summary>
        /// Fixed identifier overriding the base class. XmlIgnore keeps it out of the XML, so it is
        /// neither written nor read back.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "001"; } }

        #region Tax subject and activities

        /// <summary>
        /// Extra taxpayer data: the main activity code, the registration number and the residency
        /// flag. It is created with the return and written as one element at Order 2.
        /// </summary>
        [Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// No initializers, so a new taxpayer block starts with null ActivityCode and
            /// RegistrationNumber.
            /// </summary>
            private string _activityCode;
            private string _registrationNumber;
            private bool _resident;

            /// <summary>
            /// Main activity code under SKD, marked Required, unlike the optional codes of
            /// additional activities. The setter stores any string.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Vrsta dejavnosti (po SKD): šifra:", 0), Caption("Šifra dej. po SKD", 1, ShortDoc = true), Caption("Šifra dejavnosti po SKD", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string ActivityCode
            {
                get { return _activityCode; }
                set
                {
                    // Passes the name "ActivityCode", the same string the activity rows use. Each
                    // notification comes from its own object, so the shared name does not mix them
                    // up.
                    if (OnPropertyChanging("ActivityCode", _activityCode, value))
                    {
                        _activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }

            /// <summary>
            /// Registration number of the establishment, exactly seven characters per Format, the
            /// same rule as the additional Slovenian activities.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Matična številka", 0, ShortDoc = true), Caption("Matična številka obrata", 2, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 7, MinChars = 7)]
            public string RegistrationNumber
            {
                get { return _registrationNumber; }
                set
                {
                    // Stores any length. A six- or eight-character number is kept even though
                    // Format asks for exactly seven.
                    if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
                    {
                        _registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            /// <summary>
            /// Residency flag, a plain bool that defaults to false on a new return.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Zavezanec je rezident Republike Slovenije:", 0, Doc = true), Caption("Rezident", 1, ShortDoc = true)]
            public bool Resident
            {
                get { return _resident; }
                set
                {
                    if (OnPropertyChanging("Resident", _resident, value))
                    {
                        _resident = value;
                        OnPropertyChanged("Resident");
                    }
                }
            }
        }

        /// <summary>
        /// Empty subclass of BaseList that gives the list of additional Slovenian activities its
        /// own anonymous XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivitySlo : BaseList<AddActivitySlo>
        {
        }

        /// <summary>
        /// One additional activity in Slovenia, with registration number, address, municipality and
        /// activity code in that XML order.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AddActivitySlo : BaseClass
        {
            /// <summary>
            /// All four fields start null on a new row. A row appended to ActivitySlo without
            /// values is written as an element with no children, because null strings are not
            /// written.
            /// </summary>
            private string _registrationNumber;
            private string _addressSlo;
            private string _communityCode;
            private string _activityCode;

            /// <summary>
            /// Seven-character registration number. Its caption index 3 matches the Doc wording of
            /// the main RegistrationNumber.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Dodatna matična številka:", 0), Caption("Dodatna matična številka", 1, ShortDoc = true), Caption("Dodatna matična številka obrata", 2, Doc = true), Caption("Matična številka obrata", 3)]
            [Format(FormatTypeEnum.String, MaxChars = 7, MinChars = 7)]
            public string RegistrationNumber
            {
                get { return _registrationNumber; }
                set
                {
                    // Row edits go through this check on the row object itself, not through
                    // DDD_DDD.ActivitySlo.
                    if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value))
                    {
                        _registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            /// <summary>
            /// Place of business, free text with no length limit in Format.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Sedež poslovanja:", 0), Caption("Dodatni sedež oziroma kraj poslovanja", 1, ShortDoc = true), Caption("Dodatni podatki o sedežu oziroma kraju poslovanja:", 2, Doc = true)]
            [Format(FormatTypeEnum.String)]
            public string AddressSlo
            {
                get { return _addressSlo; }
                set
                {
                    // The address text is stored whole, with no limit applied.
                    if (OnPropertyChanging("AddressSlo", _addressSlo, value))
                    {
                        _addressSlo = value;
                        OnPropertyChanged("AddressSlo");
                    }
                }
            }

            /// <summary>
            /// Municipality of the additional activity. Its captions also include address-line
            /// wording at indices 2 and 3, and Format allows any text.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Občina:", 0, Doc = true), Caption("Občina, kjer je sedež dodatne dejavnosti:", 1), Caption("naslov - 2. vrstica", 2), Caption("Naslov (pošta)", 3)]
            [Format(FormatTypeEnum.String)]
            public string CommunityCode
            {
                get { return _communityCode; }
                set
                {
                    // Format is String with no length limits, so any text is stored.
                    if (OnPropertyChanging("CommunityCode", _communityCode, value))
                    {
                        _communityCode = value;
                        OnPropertyChanged("CommunityCode");
                    }
                }
            }

            /// <summary>
            /// Activity code of the additional activity, with Required set to false, so a row can
            /// lack a code where the main TaxSubjectExt code is required.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Dodatna dejavnost (po SKD): šifra:", 0), Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true), Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true), Caption("Šifra dejavnosti po SKD", 3)]
            [Format(FormatTypeEnum.String, 5, 5, Required = false)]
            public string ActivityCode
            {
                get { return _activityCode; }
                set
                {
                    // Optional. Null is stored, and because it is a string, no element is written
                    // for it in this row.
                    if (OnPropertyChanging("ActivityCode", _activityCode, value))
                    {
                        _activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }
        }

        /// <summary>
        /// Empty subclass of BaseList that gives the foreign activity list its own anonymous XML
        /// type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivityForeign : BaseList<AddActivityForeign>
        {
        }

        /// <summary>
        /// One additional activity abroad: country, foreign address and activity code. It has no
        /// registration number or municipality.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AddActivityForeign : BaseClass
        {
            /// <summary>
            /// All three fields start null on a new foreign row.
            /// </summary>
            private string _country;
            private string _addressForeign;
            private string _activityCode;

            /// <summary>
            /// Country of the foreign place of business, exactly three characters per Format, the
            /// same rule as SocialSecurityType3Country.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Država:", 0), Caption("Dodatni sedež oziroma kraj poslovanja v državi (šifra države)", 1, ShortDoc = true, Doc = true), Caption("Šifra države", 2)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3)]
            public string Country
            {
                get { return _country; }
                set
                {
                    // The exact length of three is metadata only, and the setter keeps any string.
                    if (OnPropertyChanging("Country", _country, value))
                    {
                        _country = value;
                        OnPropertyChanged("Country");
                    }
                }
            }

            /// <summary>
            /// Foreign place of business as free text. The three captions are variants of the same
            /// wording.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Sedež oziroma kraj poslovanja v tujini", 0, ShortDoc = true, Doc = true), Caption("Sedež oziroma kraj poslovanja v tujini", 1), Caption("Sedež oziroma kraj poslovanja", 2)]
            [Format(FormatTypeEnum.String)]
            public string AddressForeign
            {
                get { return _addressForeign; }
                set
                {
                    if (OnPropertyChanging("AddressForeign", _addressForeign, value))
                    {
                        _addressForeign = value;
                        OnPropertyChanged("AddressForeign");
                    }
                }
            }

            /// <summary>
            /// Optional activity code of the foreign activity, with the same captions and Format as
            /// in AddActivitySlo.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Dodatna dejavnost (po SKD): šifra:", 0), Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true), Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true), Caption("Šifra dejavnosti po SKD", 3)]
            [Format(FormatTypeEnum.String, 5, 5, Required = false)]
            public string ActivityCode
            {
                get { return _activityCode; }
                set
                {
                    // Same name and Format as the Slovenian row's ActivityCode. A change here is
                    // reported by the foreign row object.
                    if (OnPropertyChanging("ActivityCode", _activityCode, value))
                    {
                        _activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }
        }

        #endregion
    }
}
