/*
 * Models one advance income-tax return on business income as a tree of change-notifying objects
 * that the .NET XmlSerializer writes out as the filed document. Every setter passes the new value
 * through the change hooks of its base class before storing it, and nullable decimal amounts go
 * through RoundUp first. The XmlElement and XmlArray Order values fix the sequence of elements,
 * not the declaration order, so moving a property in the source changes nothing but changing an
 * Order number reshapes the XML. Sections, lists and attachments are created by field
 * initializers, so a fresh instance already has every sub-object in place. No form item is
 * computed here: the captions state each item's formula, and whoever fills the object must supply
 * the results.
 */
namespace Quataza.Classes.Ddd.V006
{
    using System.Xml.Serialization;
    using System;
    using Quataza.Common;
    
    /// <summary>
    /// Root of the return. The three class-level captions sit at indices 2, 0 and 1, and only the
    /// one at index 1 is flagged for both Doc and ShortDoc. The class derives from
    /// MainDocumentBaseClass, which directly or through its own bases provides OnPropertyChanging,
    /// OnPropertyChanged and RoundUp, used in every setter below, and the CobolId member overridden
    /// near the end.
    /// </summary>
    [Caption("Podatki o zavezancu", 2)]
    [Caption("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
    [Caption("Davčni obračun akontacije dohodnine od dohodka iz dejavnosti", 1, Doc = true, ShortDoc = true)]
    public class DDD_DDD : MainDocumentBaseClass
    {
        /// <summary>
        /// Start of the assessed period and the first element of the filed XML (Order 0). It is
        /// nullable, so a blank form holds no date. Format marks it Required, but the setter
        /// accepts null, so the requirement is enforced only by whatever reads the Format
        /// attribute. The class keeps no rule tying it to PeriodEnd.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Za obdobje od", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
        public DateTime? PeriodStart
        {
            get { return this._periodStart; }
            set
            {
                // OnPropertyChanging receives the property name, the old value and the proposed
                // value before anything changes. When it returns false the field keeps its old
                // value and OnPropertyChanged is not raised, so a handler can refuse an edit.
                // Every notifying setter in this document follows this same
                // check-then-assign-then-notify order.
                if (OnPropertyChanging("PeriodStart", this._periodStart, value))
                {
                    this._periodStart = value;
                    // Raised only after the field already holds the new value, so a handler that
                    // reads PeriodStart back sees the update rather than the old date.
                    OnPropertyChanged("PeriodStart");
                }
            }
        }
        
        /// <summary>
        /// End of the assessed period, at Order 1 directly after PeriodStart. Its short caption
        /// "do" ("to") continues PeriodStart's "Za obdobje od" ("for the period from"), so the two
        /// print as one period phrase. It is Required in the same attribute-only way, and an end
        /// date before the start date is stored as given.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("do", 0)]
        [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
        public DateTime? PeriodEnd
        {
            get { return this._periodEnd; }
            set
            {
                if (OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                {
                    this._periodEnd = value;
                    OnPropertyChanged("PeriodEnd");
                }
            }
        }
        
        /// <summary>
        /// Extra taxpayer details: activity code, registration number and residency. Table format
        /// and Required apply to the sub-object as a whole. The backing field starts as a new
        /// TaxSubjectExtData, so callers can set its members without creating it first. The setter
        /// also accepts null, which replaces the whole section.
        /// </summary>
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Object, Required=true)]
        public TaxSubjectExtData TaxSubjectExt
        {
            get { return this._taxSubjectExt; }
            set
            {
                if (OnPropertyChanging("TaxSubjectExt", this._taxSubjectExt, value))
                {
                    this._taxSubjectExt = value;
                    OnPropertyChanged("TaxSubjectExt");
                }
            }
        }
        
        /// <summary>
        /// Additional business locations in Slovenia, at Order 3. XmlArray writes the list as one
        /// wrapper element holding one child per AddActivitySlo row, in list order. The field
        /// starts as an empty list, so rows can be added straight away.
        /// </summary>
        [CaptionAttribute("Dodatne dejavnosti v Slo.: ", 1, ShortDoc = true)]
        [CaptionAttribute("Dodatne dejavnosti v Sloveniji:", 0, Doc = true)]
        [XmlArrayAttribute(Order=3)]
        public TableActivitySlo ActivitySlo
        {
            get { return this._activitySlo; }
            set
            {
                if (OnPropertyChanging("ActivitySlo", this._activitySlo, value))
                {
                    this._activitySlo = value;
                    OnPropertyChanged("ActivitySlo");
                }
            }
        }
        
        /// <summary>
        /// Additional business locations abroad, written at Order 4 with the same wrapper-and-rows
        /// layout as ActivitySlo, one AddActivityForeign row (country, foreign address, activity
        /// code) per child element.
        /// </summary>
        [XmlArray(Order = 4)]
        [Caption("Dodatne dejavnosti v tujini:", 0, Doc = true)]
        [Caption("Dodatne dejavnosti v tuj.: ", 1, ShortDoc = true)]
        public TableActivityForeign ActivityForeign
        {
            get { return this._activityForeign; }
            set
            {
                if (OnPropertyChanging("ActivityForeign", this._activityForeign, value))
                {
                    this._activityForeign = value;
                    OnPropertyChanged("ActivityForeign");
                }
            }
        }
        
        /// <summary>
        /// Bookkeeping system, single entry or double entry. The XmlSerializer writes an enum
        /// member by its name, not its number, so renaming SingleEntry or DoubleEntry changes the
        /// text of the filed XML.
        /// </summary>
        [XmlElement(Order = 5)]
        [Caption("Sistem vodenja poslovnih knjig", 0, Doc = true, ShortDoc = true)]
        public AccountingTypeEnum AccountingType
        {
            get { return this._accountingType; }
            set
            {
                if (OnPropertyChanging("AccountingType", this._accountingType, value))
                {
                    this._accountingType = value;
                    OnPropertyChanged("AccountingType");
                }
            }
        }
        
        /// <summary>
        /// First of four social-insurance tick boxes (SocialSecurityType1 to SocialSecurityType4);
        /// the caption at index 3 carries the group's heading text. The boxes are independent
        /// bools, and nothing in the class makes them exclusive, so any number of them may be true
        /// at once.
        /// </summary>
        [XmlElement(Order = 6)]
        [Caption("iz naslova opravljanja dejavnosti", 0)]
        [Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true)]
        [Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
        [Caption("Vrsta obveznega socialnega zavarovanja:", 3)]
        public bool SocialSecurityType1
        {
            get { return this._socialSecurityType1; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType1", this._socialSecurityType1, value))
                {
                    this._socialSecurityType1 = value;
                    OnPropertyChanged("SocialSecurityType1");
                }
            }
        }
        
        /// <summary>
        /// Contribution amount that belongs to the SocialSecurityType1 box ("contributions charged
        /// in this business year"). The box and the amount are separate properties, and unticking
        /// the box does not clear the amount.
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
        [Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
        [Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? SocialSecurityType1Amount
        {
            get { return this._socialSecurityType1Amount; }
            set
            {
                // RoundUp runs before OnPropertyChanging and also receives the property name. The
                // comparison with the old value, the stored value and the serialized text
                // therefore all use what RoundUp returns, not the raw input. Every nullable
                // decimal setter in this document does the same.
                value = RoundUp(value, "SocialSecurityType1Amount");
                if (OnPropertyChanging("SocialSecurityType1Amount", this._socialSecurityType1Amount, value))
                {
                    this._socialSecurityType1Amount = value;
                    OnPropertyChanged("SocialSecurityType1Amount");
                }
            }
        }
        
        /// <summary>
        /// Tick box for compulsory insurance from an employment relationship. It has no companion
        /// amount or detail property, unlike Type1 and Type3.
        /// </summary>
        [XmlElement(Order = 8)]
        [Caption("iz delovnega razmerja,", 0)]
        [Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc = true)]
        [Caption("Soc.zav.iz del.razm.", 2, ShortDoc = true)]
        public bool SocialSecurityType2
        {
            get { return this._socialSecurityType2; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType2", this._socialSecurityType2, value))
                {
                    this._socialSecurityType2 = value;
                    OnPropertyChanged("SocialSecurityType2");
                }
            }
        }
        
        /// <summary>
        /// Tick box for contributions paid under the second paragraph of article 56 of ZDoh-2. It
        /// has two companions, SocialSecurityType3Country and SocialSecurityType3Amount. All three
        /// are stored independently, so a country or amount can remain set while this box is false.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true)]
        [Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
        [Caption("Soc.z.-56. čl.", 2, ShortDoc = true)]
        public bool SocialSecurityType3
        {
            get { return this._socialSecurityType3; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType3", this._socialSecurityType3, value))
                {
                    this._socialSecurityType3 = value;
                    OnPropertyChanged("SocialSecurityType3");
                }
            }
        }
        
        /// <summary>
        /// Country of the fund that receives the Type3 contributions, held as free text. Format
        /// sets no length limit and nothing validates it against a country list here.
        /// </summary>
        [XmlElement(Order = 10)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true)]
        [Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.String)]
        public string SocialSecurityType3Country
        {
            get { return this._socialSecurityType3Country; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType3Country", this._socialSecurityType3Country, value))
                {
                    this._socialSecurityType3Country = value;
                    OnPropertyChanged("SocialSecurityType3Country");
                }
            }
        }
        
        /// <summary>
        /// Amount of the Type3 contributions for the business year. Its index 3 caption ("; višina
        /// prispevkov") continues the country caption of SocialSecurityType3Country, so on the form
        /// the country and the amount read as one phrase.
        /// </summary>
        [XmlElement(Order = 11)]
        [Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true)]
        [Caption("; višina prispevkov", 3)]
        [Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? SocialSecurityType3Amount
        {
            get { return this._socialSecurityType3Amount; }
            set
            {
                value = RoundUp(value, "SocialSecurityType3Amount");
                if (OnPropertyChanging("SocialSecurityType3Amount", this._socialSecurityType3Amount, value))
                {
                    this._socialSecurityType3Amount = value;
                    OnPropertyChanged("SocialSecurityType3Amount");
                }
            }
        }
        
        /// <summary>
        /// Fourth social-insurance box, "other types of compulsory social insurance". It stands
        /// alone, with no amount or detail field.
        /// </summary>
        [XmlElement(Order = 12)]
        [Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
        [Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc = true)]
        [Caption("Druge vrste soc.zav.", 2, ShortDoc = true)]
        public bool SocialSecurityType4
        {
            get { return this._socialSecurityType4; }
            set
            {
                if (OnPropertyChanging("SocialSecurityType4", this._socialSecurityType4, value))
                {
                    this._socialSecurityType4 = value;
                    OnPropertyChanged("SocialSecurityType4");
                }
            }
        }
        
        /// <summary>
        /// Declaration claiming the reduction of the business-income base by 15 percent of revenue
        /// for a resident self-employed in a specialised cultural occupation. The many numbered
        /// captions are fragments of one printed sentence, with the occupation and register texts
        /// from the next two properties placed inside its brackets; the Doc caption gives the
        /// sentence whole. Nothing here computes the reduction or links this flag to any E amount.
        /// </summary>
        [XmlElement(Order = 13)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
        [Caption("UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
        [Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
        [Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true)]
        [Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
        [Caption(")", 6)]
        [Caption("nimam sklenjenega delovnega razmerja in", 7)]
        [Caption("v višini 15 odstotkov prihodkov.", 8)]
        public bool BenefitType1
        {
            get { return this._benefitType1; }
            set
            {
                if (OnPropertyChanging("BenefitType1", this._benefitType1, value))
                {
                    this._benefitType1 = value;
                    OnPropertyChanged("BenefitType1");
                }
            }
        }
        
        /// <summary>
        /// Occupation named in the BenefitType1 declaration, limited by Format to 75 characters.
        /// The setter itself does not truncate or reject longer text.
        /// </summary>
        [XmlElement(Order = 14)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true)]
        public string BenefitType1Occupation
        {
            get { return this._benefitType1Occupation; }
            set
            {
                if (OnPropertyChanging("BenefitType1Occupation", this._benefitType1Occupation, value))
                {
                    this._benefitType1Occupation = value;
                    OnPropertyChanged("BenefitType1Occupation");
                }
            }
        }
        
        /// <summary>
        /// Register entry named in the BenefitType1 declaration, with the same 75-character Format
        /// limit and no check in the setter.
        /// </summary>
        [XmlElement(Order = 15)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true)]
        public string BenefitType1Evidence
        {
            get { return this._benefitType1Evidence; }
            set
            {
                if (OnPropertyChanging("BenefitType1Evidence", this._benefitType1Evidence, value))
                {
                    this._benefitType1Evidence = value;
                    OnPropertyChanged("BenefitType1Evidence");
                }
            }
        }
        
        /// <summary>
        /// Same 15 percent declaration as BenefitType1, but for self-employed journalists. Captions
        /// 0, 1, 2 and 5 are the printed fragments around BenefitType2Occupation and
        /// BenefitType2Evidence, and caption 3 is the whole sentence.
        /// </summary>
        [XmlElement(Order = 16)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
        [Caption("), nimam sklenjenega delovnega ", 2)]
        [Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
        [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
        [Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc = true)]
        public bool BenefitType2
        {
            get { return this._benefitType2; }
            set
            {
                if (OnPropertyChanging("BenefitType2", this._benefitType2, value))
                {
                    this._benefitType2 = value;
                    OnPropertyChanged("BenefitType2");
                }
            }
        }
        
        /// <summary>
        /// Journalist occupation text for the BenefitType2 declaration, limited to 75 characters by
        /// Format.
        /// </summary>
        [XmlElement(Order = 17)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true)]
        public string BenefitType2Occupation
        {
            get { return this._benefitType2Occupation; }
            set
            {
                if (OnPropertyChanging("BenefitType2Occupation", this._benefitType2Occupation, value))
                {
                    this._benefitType2Occupation = value;
                    OnPropertyChanged("BenefitType2Occupation");
                }
            }
        }
        
        /// <summary>
        /// Journalist register text for the BenefitType2 declaration, limited to 75 characters by
        /// Format.
        /// </summary>
        [XmlElement(Order = 18)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true)]
        public string BenefitType2Evidence
        {
            get { return this._benefitType2Evidence; }
            set
            {
                if (OnPropertyChanging("BenefitType2Evidence", this._benefitType2Evidence, value))
                {
                    this._benefitType2Evidence = value;
                    OnPropertyChanged("BenefitType2Evidence");
                }
            }
        }
        
        /// <summary>
        /// Sports-professional variant of the 15 percent declaration. It is numbered 4 but sits at
        /// Order 19, before BenefitType3 at Order 22, so the numeric suffixes do not follow element
        /// order. Renumbering either Order would move its element in the filed XML.
        /// </summary>
        [XmlElement(Order = 19)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic (navedite:", 0)]
        [Caption("in sem vpisan v razvid poklicnih športnikov (navedite:", 1)]
        [Caption("), nimam sklenjenega delovnega", 2)]
        [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic in sem vpisan v razvid poklicnih športnikov, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
        [Caption("Ug.po ZDoh-2 - šport.", 4, ShortDoc = true)]
        public bool BenefitType4
        {
            get { return this._benefitType4; }
            set
            {
                if (OnPropertyChanging("BenefitType4", this._benefitType4, value))
                {
                    this._benefitType4 = value;
                    OnPropertyChanged("BenefitType4");
                }
            }
        }
        
        /// <summary>
        /// Sports occupation text for the BenefitType4 declaration, limited to 75 characters by
        /// Format.
        /// </summary>
        [XmlElement(Order = 20)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Ug.po ZDoh-2, šport. - poklic", 1, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Športni poklic", 0, Doc = true)]
        public string BenefitType4Occupation
        {
            get { return this._benefitType4Occupation; }
            set
            {
                if (OnPropertyChanging("BenefitType4Occupation", this._benefitType4Occupation, value))
                {
                    this._benefitType4Occupation = value;
                    OnPropertyChanged("BenefitType4Occupation");
                }
            }
        }
        
        /// <summary>
        /// Sports register text for the BenefitType4 declaration, limited to 75 characters by
        /// Format.
        /// </summary>
        [XmlElement(Order = 21)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Ug.po ZDoh-2, šport. - razvid", 1, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid poklicnih športnikov", 0, Doc = true)]
        public string BenefitType4Evidence
        {
            get { return this._benefitType4Evidence; }
            set
            {
                if (OnPropertyChanging("BenefitType4Evidence", this._benefitType4Evidence, value))
                {
                    this._benefitType4Evidence = value;
                    OnPropertyChanged("BenefitType4Evidence");
                }
            }
        }
        
        /// <summary>
        /// Declaration that the taxpayer has requested treatment under the fourth paragraph of
        /// article 51 of ZDoh-2 within the last five years. Unlike the other benefit flags it has
        /// no occupation or register companions.
        /// </summary>
        [XmlElement(Order = 22)]
        [Caption("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
        [Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true)]
        public bool BenefitType3
        {
            get { return this._benefitType3; }
            set
            {
                if (OnPropertyChanging("BenefitType3", this._benefitType3, value))
                {
                    this._benefitType3 = value;
                    OnPropertyChanged("BenefitType3");
                }
            }
        }
        
        /// <summary>
        /// Which kind of return this is: regular annual, or one of the termination, status-change,
        /// transfer or compulsory-settlement cases. The object is created at construction together
        /// with all its detail sub-objects, so callers can tick a case and fill its details without
        /// allocating anything.
        /// </summary>
        [XmlElement(Order = 23)]
        [Format(FormatTypeEnum.Object, Required=true)]
        [Caption("OZNAKA VRSTE DAVČNEGA OBRAČUNA (USTREZNO OZNAČITE):", 0, Doc = true)]
        [Caption("Oznaka vrste davčnega obračuna", 1, ShortDoc = true)]
        public AssessmentOfTaxStatusData AssessmentOfTaxStatus
        {
            get { return this._assessmentOfTaxStatus; }
            set
            {
                if (OnPropertyChanging("AssessmentOfTaxStatus", this._assessmentOfTaxStatus, value))
                {
                    this._assessmentOfTaxStatus = value;
                    OnPropertyChanged("AssessmentOfTaxStatus");
                }
            }
        }
        
        /// <summary>
        /// Form item 1, revenue determined under accounting rules. It starts the revenue chain
        /// whose result, item 4 (E130), is 1 − 2 + 3 by its caption. The caption's "od tega" ("of
        /// which") introduces E20 as a part of this amount.
        /// </summary>
        [XmlElement(Order = 24)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true)]
        [Caption("1.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E10
        {
            get { return this._e10; }
            set
            {
                value = RoundUp(value, "E10");
                if (OnPropertyChanging("E10", this._e10, value))
                {
                    this._e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        
        /// <summary>
        /// Form item 1.1, the part of E10 from which tax was withheld at source. By the captions it
        /// is contained in E10 and is not an addend of any other item, so it must not be added on
        /// top of E10.
        /// </summary>
        [XmlElement(Order = 25)]
        [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
        [Caption("1.1", 0, ShortDoc = true, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20
        {
            get { return this._e20; }
            set
            {
                value = RoundUp(value, "E20");
                if (OnPropertyChanging("E20", this._e20, value))
                {
                    this._e20 = value;
                    OnPropertyChanged("E20");
                }
            }
        }
        
        /// <summary>
        /// Form item 2, reductions of revenue to the tax-recognised level. Its caption makes it the
        /// sum of items 2.1 to 2.7, which are E40, E50, E60, E70, E75, E80 and E83. For example,
        /// E40 100.00 and E70 250.00 with the others empty give 350.00. The setter stores whatever
        /// total the caller supplies and does not re-add the parts.
        /// </summary>
        [XmlElement(Order = 26)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", 1, Doc = true)]
        [Caption("2.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E30
        {
            get { return this._e30; }
            set
            {
                value = RoundUp(value, "E30");
                if (OnPropertyChanging("E30", this._e30, value))
                {
                    this._e30 = value;
                    OnPropertyChanged("E30");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.1, exemption of revenue from reversing or using provisions that were already
        /// fully or partly taxed. It is an addend of E30. It mirrors E196 (item 6.5), where such
        /// provisions were added back when first created.
        /// </summary>
        [XmlElement(Order = 27)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
        [Caption("2.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E40
        {
            get { return this._e40; }
            set
            {
                value = RoundUp(value, "E40");
                if (OnPropertyChanging("E40", this._e40, value))
                {
                    this._e40 = value;
                    OnPropertyChanged("E40");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.2, revenue exempt under a double-taxation treaty. It is an addend of E30.
        /// E210 (item 6.7) removes the expenses tied to this revenue, and attachment 5 carries the
        /// supporting data.
        /// </summary>
        [XmlElement(Order = 28)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
        [Caption("2.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E50
        {
            get { return this._e50; }
            set
            {
                value = RoundUp(value, "E50");
                if (OnPropertyChanging("E50", this._e50, value))
                {
                    this._e50 = value;
                    OnPropertyChanged("E50");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.3, revenue from reversing impairments whose earlier impairment was not
        /// recognised for tax. It is an addend of E30.
        /// </summary>
        [XmlElement(Order = 29)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true)]
        [Caption("2.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E60
        {
            get { return this._e60; }
            set
            {
                value = RoundUp(value, "E60");
                if (OnPropertyChanging("E60", this._e60, value))
                {
                    this._e60 = value;
                    OnPropertyChanged("E60");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.4, exempt revenue from dividends, interest, and disposals of ownership
        /// stakes or investment coupons. It is an addend of E30. E400 (item 6.24) removes the
        /// expenses incurred to earn it.
        /// </summary>
        [XmlElement(Order = 30)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc = true)]
        [Caption("2.4", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E70
        {
            get { return this._e70; }
            set
            {
                value = RoundUp(value, "E70");
                if (OnPropertyChanging("E70", this._e70, value))
                {
                    this._e70 = value;
                    OnPropertyChanged("E70");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.5, revenue already included in the tax base now or in earlier periods,
        /// removed to avoid taxing it twice. It is an addend of E30.
        /// </summary>
        [XmlElement(Order = 31)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
        [Caption("2.5", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E75
        {
            get { return this._e75; }
            set
            {
                value = RoundUp(value, "E75");
                if (OnPropertyChanging("E75", this._e75, value))
                {
                    this._e75 = value;
                    OnPropertyChanged("E75");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.6, revenue arising from expenses that were not recognised earlier. It is an
        /// addend of E30.
        /// </summary>
        [XmlElement(Order = 32)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
        [Caption("2.6", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E80
        {
            get { return this._e80; }
            set
            {
                value = RoundUp(value, "E80");
                if (OnPropertyChanging("E80", this._e80, value))
                {
                    this._e80 = value;
                    OnPropertyChanged("E80");
                }
            }
        }
        
        /// <summary>
        /// Form item 2.7, the last addend of E30: reduction of revenue for losses not recognised
        /// when assets transferred to a new private entrepreneur are disposed of, under point 1.b
        /// of article 51(4). E496 (item 7.8) handles the same case on the expense side.
        /// </summary>
        [XmlElement(Order = 33)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Caption("2.7", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E83
        {
            get { return this._e83; }
            set
            {
                value = RoundUp(value, "E83");
                if (OnPropertyChanging("E83", this._e83, value))
                {
                    this._e83 = value;
                    OnPropertyChanged("E83");
                }
            }
        }
        
        /// <summary>
        /// Form item 3, increases of revenue to the tax-recognised level. By its caption it is the
        /// sum of items 3.1 to 3.5, which are E100, E110, E115, E125 and E127, and it is added in
        /// item 4.
        /// </summary>
        [XmlElement(Order = 34)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.5)", 1, Doc = true)]
        [Caption("3.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E90
        {
            get { return this._e90; }
            set
            {
                value = RoundUp(value, "E90");
                if (OnPropertyChanging("E90", this._e90, value))
                {
                    this._e90 = value;
                    OnPropertyChanged("E90");
                }
            }
        }
        
        /// <summary>
        /// Form item 3.1, revenue increase from transfer prices between related persons. It is an
        /// addend of E90.
        /// </summary>
        [XmlElement(Order = 35)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
        [Caption("3.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E100
        {
            get { return this._e100; }
            set
            {
                value = RoundUp(value, "E100");
                if (OnPropertyChanging("E100", this._e100, value))
                {
                    this._e100 = value;
                    OnPropertyChanged("E100");
                }
            }
        }
        
        /// <summary>
        /// Form item 3.2, revenue increase from prices between resident related persons under
        /// ZDDPO-2. It is an addend of E90.
        /// </summary>
        [XmlElement(Order = 36)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true)]
        [Caption("3.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E110
        {
            get { return this._e110; }
            set
            {
                value = RoundUp(value, "E110");
                if (OnPropertyChanging("E110", this._e110, value))
                {
                    this._e110 = value;
                    OnPropertyChanged("E110");
                }
            }
        }
        
        /// <summary>
        /// Form item 3.3, increase of interest income on loans given to non-resident related
        /// persons. It is an addend of E90.
        /// </summary>
        [XmlElement(Order = 37)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true)]
        [Caption("3.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E115
        {
            get { return this._e115; }
            set
            {
                value = RoundUp(value, "E115");
                if (OnPropertyChanging("E115", this._e115, value))
                {
                    this._e115 = value;
                    OnPropertyChanged("E115");
                }
            }
        }
        
        /// <summary>
        /// Form item 3.4, increase of interest income on loans given to resident related persons
        /// under ZDDPO-2. It is an addend of E90.
        /// </summary>
        [XmlElement(Order = 38)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true)]
        [Caption("3.4", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E125
        {
            get { return this._e125; }
            set
            {
                value = RoundUp(value, "E125");
                if (OnPropertyChanging("E125", this._e125, value))
                {
                    this._e125 = value;
                    OnPropertyChanged("E125");
                }
            }
        }
        
        /// <summary>
        /// Form item 3.5, the last addend of E90: revenue increase for untaxed amounts when
        /// transferred assets are disposed of under point 1.b of article 51(4). E426 (item 6.29) is
        /// its counterpart among the expense reductions.
        /// </summary>
        [XmlElement(Order = 39)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Caption("3.5", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E127
        {
            get { return this._e127; }
            set
            {
                value = RoundUp(value, "E127");
                if (OnPropertyChanging("E127", this._e127, value))
                {
                    this._e127 = value;
                    OnPropertyChanged("E127");
                }
            }
        }
        
        /// <summary>
        /// Form item 4, tax-recognised revenue, given by its caption as 1 − 2 + 3, that is E10 −
        /// E30 + E90. For example, 10000.00 − 350.00 + 120.00 = 9770.00. It is compared with item 8
        /// (E500) to choose between item 9 and item 10.
        /// </summary>
        [XmlElement(Order = 40)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
        [Caption("4.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E130
        {
            get { return this._e130; }
            set
            {
                value = RoundUp(value, "E130");
                if (OnPropertyChanging("E130", this._e130, value))
                {
                    this._e130 = value;
                    OnPropertyChanged("E130");
                }
            }
        }
        
        /// <summary>
        /// Form item 5, expenses determined under accounting rules. It starts the expense chain:
        /// item 8 (E500) is 5 − 6 + 7.
        /// </summary>
        [XmlElement(Order = 41)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc=true)]
        [Caption("5.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E140
        {
            get { return this._e140; }
            set
            {
                value = RoundUp(value, "E140");
                if (OnPropertyChanging("E140", this._e140, value))
                {
                    this._e140 = value;
                    OnPropertyChanged("E140");
                }
            }
        }
        
        /// <summary>
        /// Form item 6, reductions of expenses to the tax-recognised level. By its caption it is
        /// the sum of items 6.1 to 6.29, the twenty-nine properties from E160 to E426 in Order 43
        /// to 71. The names skip numbers (E193, E196, E385, E422), so the Order values, not the
        /// suffixes, show which property is which item.
        /// </summary>
        [XmlElement(Order = 42)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.29)", 1, Doc=true)]
        [Caption("6.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E150
        {
            get { return this._e150; }
            set
            {
                value = RoundUp(value, "E150");
                if (OnPropertyChanging("E150", this._e150, value))
                {
                    this._e150 = value;
                    OnPropertyChanged("E150");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.1, expense reduction from transfer prices between related persons. It is the
        /// first addend of E150 and the expense-side twin of E100 (item 3.1).
        /// </summary>
        [XmlElement(Order = 43)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
        [Caption("6.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E160
        {
            get { return this._e160; }
            set
            {
                value = RoundUp(value, "E160");
                if (OnPropertyChanging("E160", this._e160, value))
                {
                    this._e160 = value;
                    OnPropertyChanged("E160");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.2, expense reduction from prices between resident related persons under
        /// ZDDPO-2. It is an addend of E150 and the twin of E110.
        /// </summary>
        [XmlElement(Order = 44)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc=true)]
        [Caption("6.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E170
        {
            get { return this._e170; }
            set
            {
                value = RoundUp(value, "E170");
                if (OnPropertyChanging("E170", this._e170, value))
                {
                    this._e170 = value;
                    OnPropertyChanged("E170");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.3, reduction of interest expense on loans received from related persons. It
        /// is an addend of E150.
        /// </summary>
        [XmlElement(Order = 45)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc=true)]
        [Caption("6.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E180
        {
            get { return this._e180; }
            set
            {
                value = RoundUp(value, "E180");
                if (OnPropertyChanging("E180", this._e180, value))
                {
                    this._e180 = value;
                    OnPropertyChanged("E180");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.4, reduction of interest expense on loans from resident related persons
        /// under ZDDPO-2. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 46)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc=true)]
        [Caption("6.4", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E193
        {
            get { return this._e193; }
            set
            {
                value = RoundUp(value, "E193");
                if (OnPropertyChanging("E193", this._e193, value))
                {
                    this._e193 = value;
                    OnPropertyChanged("E193");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.5, reduction by 50 percent of provisions created but not recognised for tax.
        /// It is an addend of E150. The later use of such provisions returns through E440 (item
        /// 7.1), and their reversal through E40 (item 2.1).
        /// </summary>
        [XmlElement(Order = 47)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc=true)]
        [Caption("6.5", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E196
        {
            get { return this._e196; }
            set
            {
                value = RoundUp(value, "E196");
                if (OnPropertyChanging("E196", this._e196, value))
                {
                    this._e196 = value;
                    OnPropertyChanged("E196");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.6, receivable revaluation expenses not recognised under article 21(1) of
        /// ZDDPO-2, excluding currency revaluations. It is an addend of E150. Recognition on a
        /// later write-off comes back through E450 (item 7.2).
        /// </summary>
        [XmlElement(Order = 48)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc=true)]
        [Caption("6.6", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E200
        {
            get { return this._e200; }
            set
            {
                value = RoundUp(value, "E200");
                if (OnPropertyChanging("E200", this._e200, value))
                {
                    this._e200 = value;
                    OnPropertyChanged("E200");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.7, expenses linked to the treaty-exempt revenue in E50 (item 2.2), removed
        /// as an addend of E150.
        /// </summary>
        [XmlElement(Order = 49)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izvzem odhodkov, ki se nanašajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
        [Caption("6.7", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E210
        {
            get { return this._e210; }
            set
            {
                value = RoundUp(value, "E210");
                if (OnPropertyChanging("E210", this._e210, value))
                {
                    this._e210 = value;
                    OnPropertyChanged("E210");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.8, unrecognised expenses for covering losses of earlier years. It is an
        /// addend of E150.
        /// </summary>
        [XmlElement(Order = 50)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let. SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida", 1, Doc=true)]
        [Caption("6.8", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E220
        {
            get { return this._e220; }
            set
            {
                value = RoundUp(value, "E220");
                if (OnPropertyChanging("E220", this._e220, value))
                {
                    this._e220 = value;
                    OnPropertyChanged("E220");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.9, unrecognised costs relating to private life. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 51)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za stroške, ki se nanašajo privatno življenje", 1, Doc=true)]
        [Caption("6.9", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E240
        {
            get { return this._e240; }
            set
            {
                value = RoundUp(value, "E240");
                if (OnPropertyChanging("E240", this._e240, value))
                {
                    this._e240 = value;
                    OnPropertyChanged("E240");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.10, unrecognised costs of enforced collection of taxes or other levies. It
        /// is an addend of E150.
        /// </summary>
        [XmlElement(Order = 52)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc=true)]
        [Caption("6.10", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E250
        {
            get { return this._e250; }
            set
            {
                value = RoundUp(value, "E250");
                if (OnPropertyChanging("E250", this._e250, value))
                {
                    this._e250 = value;
                    OnPropertyChanged("E250");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.11, unrecognised fines imposed by an authority. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 53)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc=true)]
        [Caption("6.11", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E260
        {
            get { return this._e260; }
            set
            {
                value = RoundUp(value, "E260");
                if (OnPropertyChanging("E260", this._e260, value))
                {
                    this._e260 = value;
                    OnPropertyChanged("E260");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.12, unrecognised expenses for taxes. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 54)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za davke", 1, Doc=true)]
        [Caption("6.12", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E270
        {
            get { return this._e270; }
            set
            {
                value = RoundUp(value, "E270");
                if (OnPropertyChanging("E270", this._e270, value))
                {
                    this._e270 = value;
                    OnPropertyChanged("E270");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.13, unrecognised interest on late-paid taxes or other levies. It is an
        /// addend of E150.
        /// </summary>
        [XmlElement(Order = 55)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc=true)]
        [Caption("6.13", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E280
        {
            get { return this._e280; }
            set
            {
                value = RoundUp(value, "E280");
                if (OnPropertyChanging("E280", this._e280, value))
                {
                    this._e280 = value;
                    OnPropertyChanged("E280");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.14, unrecognised interest on loans from the persons defined in point 8b of
        /// article 30(1) of ZDDPO-2. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 56)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc=true)]
        [Caption("6.14", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E290
        {
            get { return this._e290; }
            set
            {
                value = RoundUp(value, "E290");
                if (OnPropertyChanging("E290", this._e290, value))
                {
                    this._e290 = value;
                    OnPropertyChanged("E290");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.15, unrecognised bribes and other forms of material benefit. It is an addend
        /// of E150.
        /// </summary>
        [XmlElement(Order = 57)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc=true)]
        [Caption("6.15", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E300
        {
            get { return this._e300; }
            set
            {
                value = RoundUp(value, "E300");
                if (OnPropertyChanging("E300", this._e300, value))
                {
                    this._e300 = value;
                    OnPropertyChanged("E300");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.16, donations added back as unrecognised expenses. It is an addend of E150.
        /// Donations can then return as reliefs through E740 and E745 (items 15.10 and 15.11).
        /// </summary>
        [XmlElement(Order = 58)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za donacije", 1, Doc=true)]
        [Caption("6.16", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E310
        {
            get { return this._e310; }
            set
            {
                value = RoundUp(value, "E310");
                if (OnPropertyChanging("E310", this._e310, value))
                {
                    this._e310 = value;
                    OnPropertyChanged("E310");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.17, other expenses not recognised under article 29 of ZDDPO-2. It is an
        /// addend of E150.
        /// </summary>
        [XmlElement(Order = 59)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc=true)]
        [Caption("6.17", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E320
        {
            get { return this._e320; }
            set
            {
                value = RoundUp(value, "E320");
                if (OnPropertyChanging("E320", this._e320, value))
                {
                    this._e320 = value;
                    OnPropertyChanged("E320");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.18, the unrecognised 50 percent of entertainment costs. It is an addend of
        /// E150.
        /// </summary>
        [XmlElement(Order = 60)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc=true)]
        [Caption("6.18", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E330
        {
            get { return this._e330; }
            set
            {
                value = RoundUp(value, "E330");
                if (OnPropertyChanging("E330", this._e330, value))
                {
                    this._e330 = value;
                    OnPropertyChanged("E330");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.19, depreciation above straight-line at the prescribed rates. It is an
        /// addend of E150, and E480 (item 7.4) is the opposite adjustment.
        /// </summary>
        [XmlElement(Order = 61)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true)]
        [Caption("6.19", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E350
        {
            get { return this._e350; }
            set
            {
                value = RoundUp(value, "E350");
                if (OnPropertyChanging("E350", this._e350, value))
                {
                    this._e350 = value;
                    OnPropertyChanged("E350");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.20, depreciation of tangible fixed assets whose cost was already written off
        /// and recognised for tax. It is an addend of E150. It pairs with E470 (item 7.5), the full
        /// write-off when the asset is brought into use.
        /// </summary>
        [XmlElement(Order = 62)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc=true)]
        [Caption("6.20", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E370
        {
            get { return this._e370; }
            set
            {
                value = RoundUp(value, "E370");
                if (OnPropertyChanging("E370", this._e370, value))
                {
                    this._e370 = value;
                    OnPropertyChanged("E370");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.21, apprentice rewards above the legal limit. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 63)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc=true)]
        [Caption("6.21", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E380
        {
            get { return this._e380; }
            set
            {
                value = RoundUp(value, "E380");
                if (OnPropertyChanging("E380", this._e380, value))
                {
                    this._e380 = value;
                    OnPropertyChanged("E380");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.22, costs that relate only to the taxpayer personally. It is an addend of
        /// E150.
        /// </summary>
        [XmlElement(Order = 64)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc=true)]
        [Caption("6.22", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E385
        {
            get { return this._e385; }
            set
            {
                value = RoundUp(value, "E385");
                if (OnPropertyChanging("E385", this._e385, value))
                {
                    this._e385 = value;
                    OnPropertyChanged("E385");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.23, benefits and other employment payments to staff that were not taxed
        /// under the Personal Income Tax Act. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 65)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc=true)]
        [Caption("6.23", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E395
        {
            get { return this._e395; }
            set
            {
                value = RoundUp(value, "E395");
                if (OnPropertyChanging("E395", this._e395, value))
                {
                    this._e395 = value;
                    OnPropertyChanged("E395");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.24, expenses incurred for the exempt revenue in E70 (item 2.4). They are
        /// removed as an addend of E150.
        /// </summary>
        [XmlElement(Order = 66)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc=true)]
        [Caption("6.24", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E400
        {
            get { return this._e400; }
            set
            {
                value = RoundUp(value, "E400");
                if (OnPropertyChanging("E400", this._e400, value))
                {
                    this._e400 = value;
                    OnPropertyChanged("E400");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.25, expense reduction when an asset is sold before it is fully depreciated,
        /// by the difference of tax over business depreciation. It is an addend of E150. E490 (item
        /// 7.6) covers the opposite difference.
        /// </summary>
        [XmlElement(Order = 67)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc=true)]
        [Caption("6.25", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E410
        {
            get { return this._e410; }
            set
            {
                value = RoundUp(value, "E410");
                if (OnPropertyChanging("E410", this._e410, value))
                {
                    this._e410 = value;
                    OnPropertyChanged("E410");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.26, other unrecognised expenses. It is an addend of E150.
        /// </summary>
        [XmlElement(Order = 68)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Drugi nepriznani odhodki", 1, Doc=true)]
        [Caption("6.26", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E420
        {
            get { return this._e420; }
            set
            {
                value = RoundUp(value, "E420");
                if (OnPropertyChanging("E420", this._e420, value))
                {
                    this._e420 = value;
                    OnPropertyChanged("E420");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.27, expenses that already reduced the tax base in this or earlier periods.
        /// It is an addend of E150 and the expense-side counterpart of E75 (item 2.5).
        /// </summary>
        [XmlElement(Order = 69)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", 1, Doc=true)]
        [Caption("6.27", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E422
        {
            get { return this._e422; }
            set
            {
                value = RoundUp(value, "E422");
                if (OnPropertyChanging("E422", this._e422, value))
                {
                    this._e422 = value;
                    OnPropertyChanged("E422");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.28, depreciation difference at a new private entrepreneur under point 1.b of
        /// article 51(4). It is an addend of E150, and E493 (item 7.7) is the increasing
        /// counterpart.
        /// </summary>
        [XmlElement(Order = 70)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
        [Caption("6.28", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E424
        {
            get { return this._e424; }
            set
            {
                value = RoundUp(value, "E424");
                if (OnPropertyChanging("E424", this._e424, value))
                {
                    this._e424 = value;
                    OnPropertyChanged("E424");
                }
            }
        }
        
        /// <summary>
        /// Form item 6.29, the last addend of E150: expense reduction for untaxed amounts on
        /// disposal of transferred assets under point 1.b of article 51(4). It is the expense-side
        /// partner of E127 (item 3.5).
        /// </summary>
        [XmlElement(Order = 71)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc=true)]
        [Caption("6.29", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E426
        {
            get { return this._e426; }
            set
            {
                value = RoundUp(value, "E426");
                if (OnPropertyChanging("E426", this._e426, value))
                {
                    this._e426 = value;
                    OnPropertyChanged("E426");
                }
            }
        }
        
        /// <summary>
        /// Form item 7, increases of expenses to the tax-recognised level. By its caption it is the
        /// sum of items 7.1 to 7.8: E440, E450, E455, E480, E470, E490, E493 and E496, in that
        /// Order. E480 comes before E470 because it is item 7.4, not because of its name.
        /// </summary>
        [XmlElement(Order = 72)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.8)", 1, Doc = true)]
        [Caption("7.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E430
        {
            get { return this._e430; }
            set
            {
                value = RoundUp(value, "E430");
                if (OnPropertyChanging("E430", this._e430, value))
                {
                    this._e430 = value;
                    OnPropertyChanged("E430");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.1, expenses added for using provisions that were not, or only partly,
        /// recognised when created. It is an addend of E430 and releases what E196 (item 6.5) held
        /// back.
        /// </summary>
        [XmlElement(Order = 73)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
        [Caption("7.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E440
        {
            get { return this._e440; }
            set
            {
                value = RoundUp(value, "E440");
                if (OnPropertyChanging("E440", this._e440, value))
                {
                    this._e440 = value;
                    OnPropertyChanged("E440");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.2, receivable revaluation expenses recognised when the unpaid receivable is
        /// written off in whole or part. It is an addend of E430 and the later side of E200 (item
        /// 6.6).
        /// </summary>
        [XmlElement(Order = 74)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
        [Caption("7.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E450
        {
            get { return this._e450; }
            set
            {
                value = RoundUp(value, "E450");
                if (OnPropertyChanging("E450", this._e450, value))
                {
                    this._e450 = value;
                    OnPropertyChanged("E450");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.3, revaluation and write-off expenses of other assets, recognised on sale or
        /// disposal. It is an addend of E430.
        /// </summary>
        [XmlElement(Order = 75)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
        [Caption("7.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E455
        {
            get { return this._e455; }
            set
            {
                value = RoundUp(value, "E455");
                if (OnPropertyChanging("E455", this._e455, value))
                {
                    this._e455 = value;
                    OnPropertyChanged("E455");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.4, depreciation difference added up to the straight-line amount at the
        /// prescribed rates. It is an addend of E430. It sits at Order 76 ahead of E470 and is the
        /// counterpart of E350 (item 6.19).
        /// </summary>
        [XmlElement(Order = 76)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
        [Caption("7.4", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E480
        {
            get { return this._e480; }
            set
            {
                value = RoundUp(value, "E480");
                if (OnPropertyChanging("E480", this._e480, value))
                {
                    this._e480 = value;
                    OnPropertyChanged("E480");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.5, write-off of the full cost of tangible fixed assets when they are brought
        /// into use. It is an addend of E430. Although named E470, it serializes after E480 (Order
        /// 77).
        /// </summary>
        [XmlElement(Order = 77)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
        [Caption("7.5", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E470
        {
            get { return this._e470; }
            set
            {
                value = RoundUp(value, "E470");
                if (OnPropertyChanging("E470", this._e470, value))
                {
                    this._e470 = value;
                    OnPropertyChanged("E470");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.6, expense increase when an asset is sold before it is fully depreciated, by
        /// the difference of business over tax depreciation. It is an addend of E430 and the
        /// opposite of E410 (item 6.25).
        /// </summary>
        [XmlElement(Order = 78)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
        [Caption("7.6", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E490
        {
            get { return this._e490; }
            set
            {
                value = RoundUp(value, "E490");
                if (OnPropertyChanging("E490", this._e490, value))
                {
                    this._e490 = value;
                    OnPropertyChanged("E490");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.7, depreciation difference at a new private entrepreneur under point 1.b of
        /// article 51(4). It is an addend of E430 and the counterpart of E424 (item 6.28).
        /// </summary>
        [XmlElement(Order = 79)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Caption("7.7", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E493
        {
            get { return this._e493; }
            set
            {
                value = RoundUp(value, "E493");
                if (OnPropertyChanging("E493", this._e493, value))
                {
                    this._e493 = value;
                    OnPropertyChanged("E493");
                }
            }
        }
        
        /// <summary>
        /// Form item 7.8, the last addend of E430: unrecognised losses on disposal of assets
        /// transferred to a new private entrepreneur. It is the expense-side partner of E83 (item
        /// 2.7).
        /// </summary>
        [XmlElement(Order = 80)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje odhodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", 1, Doc = true)]
        [Caption("7.8", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E496
        {
            get { return this._e496; }
            set
            {
                value = RoundUp(value, "E496");
                if (OnPropertyChanging("E496", this._e496, value))
                {
                    this._e496 = value;
                    OnPropertyChanged("E496");
                }
            }
        }
        
        /// <summary>
        /// Form item 8, tax-recognised expenses, given by its caption as 5 − 6 + 7, that is E140 −
        /// E150 + E430. For example, 6000.00 − 400.00 + 150.00 = 5750.00.
        /// </summary>
        [XmlElement(Order = 81)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
        [Caption("8.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E500
        {
            get { return this._e500; }
            set
            {
                value = RoundUp(value, "E500");
                if (OnPropertyChanging("E500", this._e500, value))
                {
                    this._e500 = value;
                    OnPropertyChanged("E500");
                }
            }
        }
        
        /// <summary>
        /// Form item 9, item 4 minus item 8 (E130 − E500), used when revenue exceeds expenses.
        /// Continuing the earlier figures, 9770.00 − 5750.00 = 4020.00. It feeds the first formula
        /// of items 13 and 14.
        /// </summary>
        [XmlElement(Order = 82)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
        [Caption("9.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E510
        {
            get { return this._e510; }
            set
            {
                value = RoundUp(value, "E510");
                if (OnPropertyChanging("E510", this._e510, value))
                {
                    this._e510 = value;
                    OnPropertyChanged("E510");
                }
            }
        }
        
        /// <summary>
        /// Form item 10, item 8 minus item 4 (E500 − E130), the excess of expenses over revenue.
        /// For example, expenses 5600.00 against revenue 5000.00 give 600.00 here. It enters items
        /// 13 and 14 with a minus sign through their second formula.
        /// </summary>
        [XmlElement(Order = 83)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
        [Caption("10.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E520
        {
            get { return this._e520; }
            set
            {
                value = RoundUp(value, "E520");
                if (OnPropertyChanging("E520", this._e520, value))
                {
                    this._e520 = value;
                    OnPropertyChanged("E520");
                }
            }
        }
        
        /// <summary>
        /// Form item 11, change of the base from a new accounting method, changed policies, error
        /// corrections and revaluations. By its caption it is 11.1 − 11.2 + 11.3 − 11.4, that is
        /// E560 − E570 + E580 − E583. For example, 300.00 − 100.00 + 50.00 − 20.00 = 230.00. Unlike
        /// items 2, 3, 6 and 7, two of its parts are subtracted.
        /// </summary>
        [XmlElement(Order = 84)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 - 11.4)", 1, Doc = true)]
        [Caption("11.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E530
        {
            get { return this._e530; }
            set
            {
                value = RoundUp(value, "E530");
                if (OnPropertyChanging("E530", this._e530, value))
                {
                    this._e530 = value;
                    OnPropertyChanged("E530");
                }
            }
        }
        
        /// <summary>
        /// Form item 11.1, base increase from changes in accounting policies and error corrections.
        /// It enters E530 with a plus sign.
        /// </summary>
        [XmlElement(Order = 85)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [Caption("11.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E560
        {
            get { return this._e560; }
            set
            {
                value = RoundUp(value, "E560");
                if (OnPropertyChanging("E560", this._e560, value))
                {
                    this._e560 = value;
                    OnPropertyChanged("E560");
                }
            }
        }
        
        /// <summary>
        /// Form item 11.2, base decrease for the same kind of differences as E560. It enters E530
        /// with a minus sign.
        /// </summary>
        [XmlElement(Order = 86)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
        [Caption("11.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E570
        {
            get { return this._e570; }
            set
            {
                value = RoundUp(value, "E570");
                if (OnPropertyChanging("E570", this._e570, value))
                {
                    this._e570 = value;
                    OnPropertyChanged("E570");
                }
            }
        }
        
        /// <summary>
        /// Form item 11.3, base increase for revaluation surplus moved into retained earnings,
        /// including surplus on depreciable assets. It enters E530 with a plus sign.
        /// </summary>
        [XmlElement(Order = 87)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc = true)]
        [Caption("11.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E580
        {
            get { return this._e580; }
            set
            {
                value = RoundUp(value, "E580");
                if (OnPropertyChanging("E580", this._e580, value))
                {
                    this._e580 = value;
                    OnPropertyChanged("E580");
                }
            }
        }
        
        /// <summary>
        /// Form item 11.4, base decrease for already-taxed long-term provisions for pensions,
        /// jubilee awards and severance on a change of accounting method. It enters E530 with a
        /// minus sign.
        /// </summary>
        [XmlElement(Order = 88)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
        [Caption("11.4", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E583
        {
            get { return this._e583; }
            set
            {
                value = RoundUp(value, "E583");
                if (OnPropertyChanging("E583", this._e583, value))
                {
                    this._e583 = value;
                    OnPropertyChanged("E583");
                }
            }
        }
        
        /// <summary>
        /// Form item 12, increases of the tax base. By its caption it is the sum of 12.1 to 12.3,
        /// that is E600 + E610 + E626. For example, 80.00 + 0 + 40.00 = 120.00.
        /// </summary>
        [XmlElement(Order = 89)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc = true)]
        [Caption("12.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E590
        {
            get { return this._e590; }
            set
            {
                value = RoundUp(value, "E590");
                if (OnPropertyChanging("E590", this._e590, value))
                {
                    this._e590 = value;
                    OnPropertyChanged("E590");
                }
            }
        }
        
        /// <summary>
        /// Form item 12.1, investment relief already claimed that is clawed back because the asset
        /// was sold or disposed of before the prescribed term. It is an addend of E590.
        /// </summary>
        [XmlElement(Order = 90)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", 1, Doc = true)]
        [Caption("12.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E600
        {
            get { return this._e600; }
            set
            {
                value = RoundUp(value, "E600");
                if (OnPropertyChanging("E600", this._e600, value))
                {
                    this._e600 = value;
                    OnPropertyChanged("E600");
                }
            }
        }
        
        /// <summary>
        /// Form item 12.2, the same clawback for assets disposed of or moved out of the Pomurje
        /// region before the prescribed term. It is an addend of E590.
        /// </summary>
        [XmlElement(Order = 91)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije pred predpisanim rokom", 1, Doc = true)]
        [Caption("12.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E610
        {
            get { return this._e610; }
            set
            {
                value = RoundUp(value, "E610");
                if (OnPropertyChanging("E610", this._e610, value))
                {
                    this._e610 = value;
                    OnPropertyChanged("E610");
                }
            }
        }
        
        /// <summary>
        /// Form item 12.3, receivable impairments recognised earlier whose write-off conditions
        /// were not met, added back to the base. It is an addend of E590.
        /// </summary>
        [XmlElement(Order = 92)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", 1, Doc = true)]
        [Caption("12.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E626
        {
            get { return this._e626; }
            set
            {
                value = RoundUp(value, "E626");
                if (OnPropertyChanging("E626", this._e626, value))
                {
                    this._e626 = value;
                    OnPropertyChanged("E626");
                }
            }
        }
        
        /// <summary>
        /// Form item 13, the tax base. Its caption gives it as (9 + 11 + 12), or as (11 + 12 − 10)
        /// when item 10 is used, and fills it only when the result is positive. With E510 4020.00,
        /// E530 230.00 and E590 120.00 it is 4370.00. A negative result belongs in E640 instead, so
        /// at most one of the two should be set, although the class does not enforce that.
        /// </summary>
        [XmlElement(Order = 93)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10); če je > 0", 1, Doc = true)]
        [Caption("13.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E630
        {
            get { return this._e630; }
            set
            {
                value = RoundUp(value, "E630");
                if (OnPropertyChanging("E630", this._e630, value))
                {
                    this._e630 = value;
                    OnPropertyChanged("E630");
                }
            }
        }
        
        /// <summary>
        /// Form item 14, the tax loss: the same formulas as item 13 when the result is below zero.
        /// For example, E520 600.00, E530 230.00 and E590 120.00 give 230.00 + 120.00 − 600.00 =
        /// −250.00, which goes here. The caption does not say whether the loss is entered as a
        /// negative figure or as an absolute amount.
        /// </summary>
        [XmlElement(Order = 94)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("DAVČNA IZGUBA (9 + 11 + 12) ali (11+12-10); če je < 0", 1, Doc = true)]
        [Caption("14.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E640
        {
            get { return this._e640; }
            set
            {
                value = RoundUp(value, "E640");
                if (OnPropertyChanging("E640", this._e640, value))
                {
                    this._e640 = value;
                    OnPropertyChanged("E640");
                }
            }
        }
        
        /// <summary>
        /// Form item 15, reductions of the base and reliefs. It is the sum of items 15.1 to 15.16
        /// but capped at item 13, so with reliefs of 5000.00 and E630 4370.00 it is 4370.00. The
        /// sixteen addends are E655, E660, E663, E666, E675, E700, E710, E720, E730, E740, E745,
        /// E750, E760, E751, E752 and E753, in that Order.
        /// </summary>
        [XmlElement(Order = 95)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.16, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc = true)]
        [Caption("15.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E650
        {
            get { return this._e650; }
            set
            {
                value = RoundUp(value, "E650");
                if (OnPropertyChanging("E650", this._e650, value))
                {
                    this._e650 = value;
                    OnPropertyChanged("E650");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.1, investment relief under article 66.a of ZDoh-2. It is the first addend
        /// of E650, and attachment 7a carries its details.
        /// </summary>
        [XmlElement(Order = 96)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za investiranje po 66.a členu ZDoh-2", 1, Doc = true)]
        [Caption("15.1", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E655
        {
            get { return this._e655; }
            set
            {
                value = RoundUp(value, "E655");
                if (OnPropertyChanging("E655", this._e655, value))
                {
                    this._e655 = value;
                    OnPropertyChanged("E655");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.2, coverage of earlier tax losses. It is an addend of E650, with attachment
        /// 6 holding the loss data.
        /// </summary>
        [XmlElement(Order = 97)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Pokrivanje izgube", 1, Doc = true)]
        [Caption("15.2", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E660
        {
            get { return this._e660; }
            set
            {
                value = RoundUp(value, "E660");
                if (OnPropertyChanging("E660", this._e660, value))
                {
                    this._e660 = value;
                    OnPropertyChanged("E660");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.3, reduction for the unused part of the investment relief under the third
        /// and sixth paragraphs of article 47 of ZDoh-1. It is an addend of E650.
        /// </summary>
        [XmlElement(Order = 98)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za investiranje po tretjem in šestem odstavku 47. člena ZDoh-1", 1, Doc = true)]
        [Caption("15.3", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E663
        {
            get { return this._e663; }
            set
            {
                value = RoundUp(value, "E663");
                if (OnPropertyChanging("E663", this._e663, value))
                {
                    this._e663 = value;
                    OnPropertyChanged("E663");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.4, research and development relief under the first sentence of article
        /// 61(1). It is an addend of E650, supported by attachments 8a and the 8a rulebook form.
        /// </summary>
        [XmlElement(Order = 99)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
        [Caption("15.4", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E666
        {
            get { return this._e666; }
            set
            {
                value = RoundUp(value, "E666");
                if (OnPropertyChanging("E666", this._e666, value))
                {
                    this._e666 = value;
                    OnPropertyChanged("E666");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.5, research and development relief under the third sentence of article
        /// 61(1). It is an addend of E650, supported by attachments 8b and the 8b regulation form.
        /// </summary>
        [XmlElement(Order = 100)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
        [Caption("15.5", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E675
        {
            get { return this._e675; }
            set
            {
                value = RoundUp(value, "E675");
                if (OnPropertyChanging("E675", this._e675, value))
                {
                    this._e675 = value;
                    OnPropertyChanged("E675");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.6, relief for employing disabled persons. It is an addend of E650.
        /// </summary>
        [XmlElement(Order = 101)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za zaposlovanje invalidov", 1, Doc = true)]
        [Caption("15.6", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E700
        {
            get { return this._e700; }
            set
            {
                value = RoundUp(value, "E700");
                if (OnPropertyChanging("E700", this._e700, value))
                {
                    this._e700 = value;
                    OnPropertyChanged("E700");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.7, relief for a taxpayer who is disabled. It is an addend of E650.
        /// </summary>
        [XmlElement(Order = 102)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za zavezanca invalida", 1, Doc = true)]
        [Caption("15.7", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E710
        {
            get { return this._e710; }
            set
            {
                value = RoundUp(value, "E710");
                if (OnPropertyChanging("E710", this._e710, value))
                {
                    this._e710 = value;
                    OnPropertyChanged("E710");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.8, relief for providing practical work in vocational education. It is an
        /// addend of E650.
        /// </summary>
        [XmlElement(Order = 103)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
        [Caption("15.8", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E720
        {
            get { return this._e720; }
            set
            {
                value = RoundUp(value, "E720");
                if (OnPropertyChanging("E720", this._e720, value))
                {
                    this._e720 = value;
                    OnPropertyChanged("E720");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.9, relief for voluntary supplementary pension insurance. It is an addend of
        /// E650.
        /// </summary>
        [XmlElement(Order = 104)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
        [Caption("15.9", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E730
        {
            get { return this._e730; }
            set
            {
                value = RoundUp(value, "E730");
                if (OnPropertyChanging("E730", this._e730, value))
                {
                    this._e730 = value;
                    OnPropertyChanged("E730");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.10, donation relief for humanitarian, disability, social, charitable,
        /// scientific, educational, health, sports, ecological and religious purposes. It is an
        /// addend of E650, with attachment 10 holding the donation data.
        /// </summary>
        [XmlElement(Order = 105)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc=true)]
        [Caption("15.10", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E740
        {
            get { return this._e740; }
            set
            {
                value = RoundUp(value, "E740");
                if (OnPropertyChanging("E740", this._e740, value))
                {
                    this._e740 = value;
                    OnPropertyChanged("E740");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.11, donation relief for cultural purposes and for voluntary societies
        /// founded for protection against natural and other disasters. It is an addend of E650.
        /// </summary>
        [XmlElement(Order = 106)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc=true)]
        [Caption("15.11", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E745
        {
            get { return this._e745; }
            set
            {
                value = RoundUp(value, "E745");
                if (OnPropertyChanging("E745", this._e745, value))
                {
                    this._e745 = value;
                    OnPropertyChanged("E745");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.12, payments to political parties. It is an addend of E650.
        /// </summary>
        [XmlElement(Order = 107)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Izplačila političnim strankam", 1, Doc=true)]
        [Caption("15.12", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E750
        {
            get { return this._e750; }
            set
            {
                value = RoundUp(value, "E750");
                if (OnPropertyChanging("E750", this._e750, value))
                {
                    this._e750 = value;
                    OnPropertyChanged("E750");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.13, special personal relief. It is an addend of E650. Named E760, it still
        /// serializes before E751, E752 and E753 because its Order is 108.
        /// </summary>
        [XmlElement(Order = 108)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Posebna osebna olajšava", 1, Doc=true)]
        [Caption("15.13", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E760
        {
            get { return this._e760; }
            set
            {
                value = RoundUp(value, "E760");
                if (OnPropertyChanging("E760", this._e760, value))
                {
                    this._e760 = value;
                    OnPropertyChanged("E760");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.14, relief for employing unemployed persons under article 61.a of ZDoh-2.
        /// It is an addend of E650 and follows E760 in Order despite its lower number.
        /// </summary>
        [XmlElement(Order = 109)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za zaposlovanje brezposelnih oseb po 61.a členu ZDoh-2", 1, Doc = true)]
        [Caption("15.14", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E751
        {
            get { return this._e751; }
            set
            {
                value = RoundUp(value, "E751");
                if (OnPropertyChanging("E751", this._e751, value))
                {
                    this._e751 = value;
                    OnPropertyChanged("E751");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.15, employment relief under article 5 of ZRPPR1015 for the Pomurje region.
        /// It is an addend of E650, with the Pomurje attachment pair further down.
        /// </summary>
        [XmlElement(Order = 110)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za zaposlovanje po 5. členu ZRPPR1015 (Pomurje)", 1, Doc = true)]
        [Caption("15.15", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E752
        {
            get { return this._e752; }
            set
            {
                value = RoundUp(value, "E752");
                if (OnPropertyChanging("E752", this._e752, value))
                {
                    this._e752 = value;
                    OnPropertyChanged("E752");
                }
            }
        }
        
        /// <summary>
        /// Form item 15.16, investment relief under article 6 of ZRPPR1015 for the Pomurje region.
        /// It is the last addend of E650.
        /// </summary>
        [XmlElement(Order = 111)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Olajšava za investiranje po 6. členu ZRPPR1015 (Pomurje)", 1, Doc = true)]
        [Caption("15.16", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E753
        {
            get { return this._e753; }
            set
            {
                value = RoundUp(value, "E753");
                if (OnPropertyChanging("E753", this._e753, value))
                {
                    this._e753 = value;
                    OnPropertyChanged("E753");
                }
            }
        }
        
        /// <summary>
        /// Form item 16, the base for income tax at annual level: item 13 minus item 15, that is
        /// E630 − E650. For example, 4370.00 − 1200.00 = 3170.00. Because item 15 is capped at item
        /// 13, this does not go below zero.
        /// </summary>
        [XmlElement(Order = 112)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc = true)]
        [Caption("16.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E763
        {
            get { return this._e763; }
            set
            {
                value = RoundUp(value, "E763");
                if (OnPropertyChanging("E763", this._e763, value))
                {
                    this._e763 = value;
                    OnPropertyChanged("E763");
                }
            }
        }
        
        /// <summary>
        /// Form item 17, the general relief, subtracted in item 19.
        /// </summary>
        [XmlElement(Order = 113)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Splošna olajšava", 1, Doc=true)]
        [Caption("17.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E766
        {
            get { return this._e766; }
            set
            {
                value = RoundUp(value, "E766");
                if (OnPropertyChanging("E766", this._e766, value))
                {
                    this._e766 = value;
                    OnPropertyChanged("E766");
                }
            }
        }
        
        /// <summary>
        /// Form item 18, the special relief for dependent family members, subtracted in item 19.
        /// Its caption says the amount is to come from attachment 13, but this class does not
        /// compute it; the setter stores whatever it is given.
        /// </summary>
        [XmlElement(Order = 114)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 18 se bo izračunal iz podatkov v prilogi 13.)", 1, Doc=true)]
        [Caption("18.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E768
        {
            get { return this._e768; }
            set
            {
                value = RoundUp(value, "E768");
                if (OnPropertyChanging("E768", this._e768, value))
                {
                    this._e768 = value;
                    OnPropertyChanged("E768");
                }
            }
        }
        
        /// <summary>
        /// Form item 19, the base for the advance: 16 − 17 − 18, that is E763 − E766 − E768. For
        /// example, 3170.00 − 1000.00 − 500.00 = 1670.00.
        /// </summary>
        [XmlElement(Order = 115)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17-18)", 1, Doc = true)]
        [Caption("19.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E770
        {
            get { return this._e770; }
            set
            {
                value = RoundUp(value, "E770");
                if (OnPropertyChanging("E770", this._e770, value))
                {
                    this._e770 = value;
                    OnPropertyChanged("E770");
                }
            }
        }
        
        /// <summary>
        /// Form item 20, the advance itself. Its caption gives no formula; the AdvanceIncomeTax
        /// table that follows in the XML holds the bands used to work it out from item 19.
        /// </summary>
        [XmlElement(Order = 116)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("AKONTACIJA DOHODNINE", 1, Doc = true)]
        [Caption("20.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E780
        {
            get { return this._e780; }
            set
            {
                value = RoundUp(value, "E780");
                if (OnPropertyChanging("E780", this._e780, value))
                {
                    this._e780 = value;
                    OnPropertyChanged("E780");
                }
            }
        }

        /// <summary>
        /// Rate table for working out the advance, written as an XmlArray wrapper with one
        /// AdvanceIncomeTaxRowData per band, at Order 117 between items 20 and 21. Each row holds a
        /// lower bound, an upper bound, a tax amount and a rate. Nothing here selects a row or
        /// derives E780 from it.
        /// </summary>
        [CaptionAttribute("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc = true)]
        [CaptionAttribute("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc = true)]
        [XmlArrayAttribute(Order=117)]
        public AdvanceIncomeTaxTableData AdvanceIncomeTax
        {
            get { return this._advanceIncomeTax; }
            set
            {
                if (OnPropertyChanging("AdvanceIncomeTax", this._advanceIncomeTax, value))
                {
                    this._advanceIncomeTax = value;
                    OnPropertyChanged("AdvanceIncomeTax");
                }
            }
        }

        /// <summary>
        /// Form item 21, deduction of foreign tax, subtracted in item 23. Attachment 11 carries its
        /// details.
        /// </summary>
        [XmlElement(Order = 118)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Odbitek tujega davka", 1, Doc = true)]
        [Caption("21.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E790
        {
            get { return this._e790; }
            set
            {
                value = RoundUp(value, "E790");
                if (OnPropertyChanging("E790", this._e790, value))
                {
                    this._e790 = value;
                    OnPropertyChanged("E790");
                }
            }
        }
        
        /// <summary>
        /// Form item 22, tax increase from a change to an earlier foreign-tax deduction, added in
        /// item 23. Attachment 12 carries its details.
        /// </summary>
        [XmlElement(Order = 119)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true)]
        [Caption("22.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E800
        {
            get { return this._e800; }
            set
            {
                value = RoundUp(value, "E800");
                if (OnPropertyChanging("E800", this._e800, value))
                {
                    this._e800 = value;
                    OnPropertyChanged("E800");
                }
            }
        }
        
        /// <summary>
        /// Form item 23, the tax liability: 20 − 21 + 22, that is E780 − E790 + E800. For example,
        /// 400.00 − 50.00 + 10.00 = 360.00.
        /// </summary>
        [XmlElement(Order = 120)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("DAVČNA OBVEZNOST (20-21+22)", 1, Doc = true)]
        [Caption("23.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E810
        {
            get { return this._e810; }
            set
            {
                value = RoundUp(value, "E810");
                if (OnPropertyChanging("E810", this._e810, value))
                {
                    this._e810 = value;
                    OnPropertyChanged("E810");
                }
            }
        }
        
        /// <summary>
        /// Form item 24, reduction of the liability by withholding tax already paid, subtracted in
        /// items 26 and 27.
        /// </summary>
        [XmlElement(Order = 121)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc=true)]
        [Caption("24.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E820
        {
            get { return this._e820; }
            set
            {
                value = RoundUp(value, "E820");
                if (OnPropertyChanging("E820", this._e820, value))
                {
                    this._e820 = value;
                    OnPropertyChanged("E820");
                }
            }
        }
        
        /// <summary>
        /// Form item 25, the provisional advance already assessed for the year, subtracted in items
        /// 26 and 27.
        /// </summary>
        [XmlElement(Order = 122)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Obračunana predhodna akontacija", 1, Doc=true)]
        [Caption("25.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E830
        {
            get { return this._e830; }
            set
            {
                value = RoundUp(value, "E830");
                if (OnPropertyChanging("E830", this._e830, value))
                {
                    this._e830 = value;
                    OnPropertyChanged("E830");
                }
            }
        }
        
        /// <summary>
        /// Form item 26, the extra advance to pay: 23 − 24 − 25 when positive. With E810 360.00,
        /// E820 20.00 and E830 300.00 it is 40.00. A negative result goes to E850 instead.
        /// </summary>
        [XmlElement(Order = 123)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc = true)]
        [Caption("26.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E840
        {
            get { return this._e840; }
            set
            {
                value = RoundUp(value, "E840");
                if (OnPropertyChanging("E840", this._e840, value))
                {
                    this._e840 = value;
                    OnPropertyChanged("E840");
                }
            }
        }

        /// <summary>
        /// Form item 27, the over-assessed provisional advance: the same 23 − 24 − 25 when it is
        /// below zero. With E830 400.00 instead of 300.00 the result is −60.00 and lands here,
        /// leaving E840 for the positive case only.
        /// </summary>
        [XmlElement(Order = 124)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc = true)]
        [Caption("27.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E850
        {
            get { return this._e850; }
            set
            {
                value = RoundUp(value, "E850");
                if (OnPropertyChanging("E850", this._e850, value))
                {
                    this._e850 = value;
                    OnPropertyChanged("E850");
                }
            }
        }
        
        /// <summary>
        /// Form item 28, the base for setting the next provisional advance. No formula is given in
        /// its caption.
        /// </summary>
        [XmlElement(Order = 125)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", 1, Doc=true)]
        [Caption("28.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E860
        {
            get { return this._e860; }
            set
            {
                value = RoundUp(value, "E860");
                if (OnPropertyChanging("E860", this._e860, value))
                {
                    this._e860 = value;
                    OnPropertyChanged("E860");
                }
            }
        }
        
        /// <summary>
        /// Form item 29, the provisional advance derived from item 28.
        /// </summary>
        [XmlElement(Order = 126)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Predhodna akontacija", 1, Doc=true)]
        [Caption("29.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E870
        {
            get { return this._e870; }
            set
            {
                value = RoundUp(value, "E870");
                if (OnPropertyChanging("E870", this._e870, value))
                {
                    this._e870 = value;
                    OnPropertyChanged("E870");
                }
            }
        }
        
        /// <summary>
        /// Form item 30, the monthly instalment of the provisional advance.
        /// </summary>
        [XmlElement(Order = 127)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Obračunski mesečni obrok predhodne akontacije", 1, Doc=true)]
        [Caption("30.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E880
        {
            get { return this._e880; }
            set
            {
                value = RoundUp(value, "E880");
                if (OnPropertyChanging("E880", this._e880, value))
                {
                    this._e880 = value;
                    OnPropertyChanged("E880");
                }
            }
        }
        
        /// <summary>
        /// Form item 31, the quarterly instalment of the provisional advance. It is the last
        /// numbered item before the attachment block starts at Order 129.
        /// </summary>
        [XmlElement(Order = 128)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Obračunski trimesečni obrok predhodne akontacije", 1, Doc=true)]
        [Caption("31.", 0, ShortDoc = true, ShortCut = true)]
        public decimal? E890
        {
            get { return this._e890; }
            set
            {
                value = RoundUp(value, "E890");
                if (OnPropertyChanging("E890", this._e890, value))
                {
                    this._e890 = value;
                    OnPropertyChanged("E890");
                }
            }
        }
        
        /// <summary>
        /// Flag that the DRADETRO attachment is enclosed. It is independent of AttDradetro, so nothing
        /// stops the flag being true while AttDradetro is null, or the reverse.
        /// </summary>
        [XmlElement(Order = 129)]
        [Caption("Priložena priloga Dradetro", 0, Doc=true, ShortDoc = true)]
        public bool EnclosedAttDradetro
        {
            get { return this._enclosedAttDradetro; }
            set
            {
                if (OnPropertyChanging("EnclosedAttDradetro", this._enclosedAttDradetro, value))
                {
                    this._enclosedAttDradetro = value;
                    OnPropertyChanged("EnclosedAttDradetro");
                }
            }
        }

        /// <summary>
        /// Balance-sheet and income-statement data in RichText form, typed as object. The
        /// XmlSerializer writes an object member with an xsi:type for its runtime type, which works
        /// for primitive values such as a string; other runtime types must be known to the
        /// serializer, or writing the document fails.
        /// </summary>
        [XmlElement(Order = 130)]
        [Format(FormatTypeEnum.Object)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc=true)]
        public object AttDradetro
        {
            get { return this._attDradetro; }
            set
            {
                if (OnPropertyChanging("AttDradetro", this._attDradetro, value))
                {
                    this._attDradetro = value;
                    OnPropertyChanged("AttDradetro");
                }
            }
        }
        
        /// <summary>
        /// Statement that attachments 3 and 4 are not enclosed because the data was sent to the
        /// Agency for Public Legal Records and Related Services. Nothing clears EnclosedAtt03 or
        /// EnclosedAtt04 when this is set, so callers must keep the three flags consistent.
        /// </summary>
        [XmlElement(Order = 131)]
        [Caption("IZJAVA:", 1)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc=true)]
        public bool StatementSendToDradetro
        {
            get { return this._statementSendToDradetro; }
            set
            {
                if (OnPropertyChanging("StatementSendToDradetro", this._statementSendToDradetro, value))
                {
                    this._statementSendToDradetro = value;
                    OnPropertyChanged("StatementSendToDradetro");
                }
            }
        }

        /// <summary>
        /// Flag for attachment 3, the balance sheet. Like the rest of the attachment block, each
        /// Enclosed flag comes directly before its attachment object in Order, and the captions for
        /// the pair live on the flag.
        /// </summary>
        [XmlElement(Order = 132)]
        [Caption("Priložena priloga 3", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 3: Bilanca stanja", 1)]
        public bool EnclosedAtt03
        {
            get { return this._enclosedAtt03; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt03", this._enclosedAtt03, value))
                {
                    this._enclosedAtt03 = value;
                    OnPropertyChanged("EnclosedAtt03");
                }
            }
        }
        
        /// <summary>
        /// Unlike the surrounding properties, the setter assigns the field directly, with no
        /// OnPropertyChanging or OnPropertyChanged call. Swapping the attachment object therefore
        /// cannot be refused by a handler and sends no notification. The same holds for every Att
        /// property through AttZDavP4.
        /// </summary>
        [XmlElement(Order = 133)]
        public Att03 Att03
        {
            get { return this._att03; }
            set {this._att03 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 4, the income statement; it is covered by the DRADETRO statement
        /// together with attachment 3.
        /// </summary>
        [XmlElement(Order = 134)]
        [Caption("Priložena priloga 4", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
        public bool EnclosedAtt04
        {
            get { return this._enclosedAtt04; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt04", this._enclosedAtt04, value))
                {
                    this._enclosedAtt04 = value;
                    OnPropertyChanged("EnclosedAtt04");
                }
            }
        }
        
        /// <summary>
        /// Income-statement attachment object, created at construction and replaced without
        /// notification like Att03.
        /// </summary>
        [XmlElement(Order = 135)]
        public Att04 Att04
        {
            get { return this._att04; }
            set {this._att04 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 5, the data on revenue exempted under double-taxation treaties,
        /// which backs E50 and E210.
        /// </summary>
        [XmlElement(Order = 136)]
        [Caption("Priložena priloga 5", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
        public bool EnclosedAtt05
        {
            get { return this._enclosedAtt05; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt05", this._enclosedAtt05, value))
                {
                    this._enclosedAtt05 = value;
                    OnPropertyChanged("EnclosedAtt05");
                }
            }
        }
        
        /// <summary>
        /// Treaty-exemption attachment object, paired with EnclosedAtt05 only by its Order
        /// position.
        /// </summary>
        [XmlElement(Order = 137)]
        public Att05 Att05
        {
            get { return this._att05; }
            set {this._att05 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 6, the data on covering the tax loss claimed in E660 (item 15.2).
        /// </summary>
        [XmlElement(Order = 138)]
        [Caption("Priložena priloga 6", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
        public bool EnclosedAtt06
        {
            get { return this._enclosedAtt06; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt06", this._enclosedAtt06, value))
                {
                    this._enclosedAtt06 = value;
                    OnPropertyChanged("EnclosedAtt06");
                }
            }
        }
        
        /// <summary>
        /// Loss-coverage attachment object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 139)]
        public Att06 Att06
        {
            get { return this._att06; }
            set {this._att06 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 7, data on investment relief.
        /// </summary>
        [XmlElement(Order = 140)]
        [Caption("Priložena priloga 7", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 7: Podatki v zvezi z olajšavo za investiranje", 1)]
        public bool EnclosedAtt07
        {
            get { return this._enclosedAtt07; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07", this._enclosedAtt07, value))
                {
                    this._enclosedAtt07 = value;
                    OnPropertyChanged("EnclosedAtt07");
                }
            }
        }
        
        /// <summary>
        /// Investment-relief attachment object, always allocated by the field initializer whatever
        /// EnclosedAtt07 says.
        /// </summary>
        [XmlElement(Order = 141)]
        public Att07 Att07
        {
            get { return this._att07; }
            set {this._att07 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 7a, investment relief under article 66.a of ZDoh-2, which backs E655
        /// (item 15.1).
        /// </summary>
        [XmlElement(Order = 142)]
        [Caption("Priložena priloga 7a", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 7a: Podatki v zvezi z olajšavo za investiranje po 66. a členu ZDoh-2", 1)]
        public bool EnclosedAtt07a
        {
            get { return this._enclosedAtt07a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt07a", this._enclosedAtt07a, value))
                {
                    this._enclosedAtt07a = value;
                    OnPropertyChanged("EnclosedAtt07a");
                }
            }
        }
        
        /// <summary>
        /// Attachment 7a object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 143)]
        public Att07a Att07a
        {
            get { return this._att07a; }
            set {this._att07a = value; }
        }
        
        /// <summary>
        /// Flag for attachment 8a, research and development relief under the first sentence of
        /// article 61(1), which backs E666 (item 15.4).
        /// </summary>
        [XmlElement(Order = 144)]
        [Caption("Priložena priloga 8a", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po prvem stavku prvega odstavka 61. člena ZDoh-2)", 1)]
        public bool EnclosedAtt08a
        {
            get { return this._enclosedAtt08a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08a", this._enclosedAtt08a, value))
                {
                    this._enclosedAtt08a = value;
                    OnPropertyChanged("EnclosedAtt08a");
                }
            }
        }
        
        /// <summary>
        /// Attachment 8a object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 145)]
        public Att08a Att08a
        {
            get { return this._att08a; }
            set {this._att08a = value; }
        }
        
        /// <summary>
        /// Flag for the rulebook form that goes with attachment 8a. Its field name adds a 1 to
        /// Att08a, and the same pattern is used for 8b1.
        /// </summary>
        [XmlElement(Order = 146)]
        [Caption("Priložena priloga Pravilnik (za 8a)", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
        public bool EnclosedAtt08a1
        {
            get { return this._enclosedAtt08a1; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08a1", this._enclosedAtt08a1, value))
                {
                    this._enclosedAtt08a1 = value;
                    OnPropertyChanged("EnclosedAtt08a1");
                }
            }
        }
        
        /// <summary>
        /// Rulebook form object that accompanies 8a, assigned without notification.
        /// </summary>
        [XmlElement(Order = 147)]
        public Att08a1 Att08a1
        {
            get { return this._att08a1; }
            set {this._att08a1 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 8b, research and development relief under the third sentence of
        /// article 61(1), which backs E675 (item 15.5).
        /// </summary>
        [XmlElement(Order = 148)]
        [Caption("Priložena priloga 8b", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 8b: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po tretjem stavku prvega odstavka 61. člena ZDoh-2)", 1)]
        public bool EnclosedAtt08b
        {
            get { return this._enclosedAtt08b; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08b", this._enclosedAtt08b, value))
                {
                    this._enclosedAtt08b = value;
                    OnPropertyChanged("EnclosedAtt08b");
                }
            }
        }
        
        /// <summary>
        /// Attachment 8b object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 149)]
        public Att08b Att08b
        {
            get { return this._att08b; }
            set {this._att08b = value; }
        }
        
        /// <summary>
        /// Flag for the regulation form that goes with attachment 8b, the regional research and
        /// development relief.
        /// </summary>
        [XmlElement(Order = 150)]
        [Caption("Priložena priloga Uredba (za 8b)", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA Uredba (za 8b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganje v raziskave in razvoj", 1)]
        public bool EnclosedAtt08b1
        {
            get { return this._enclosedAtt08b1; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt08b1", this._enclosedAtt08b1, value))
                {
                    this._enclosedAtt08b1 = value;
                    OnPropertyChanged("EnclosedAtt08b1");
                }
            }
        }
        
        /// <summary>
        /// Regulation form object that accompanies 8b, assigned without notification.
        /// </summary>
        [XmlElement(Order = 151)]
        public Att08b1 Att08b1
        {
            get { return this._att08b1; }
            set {this._att08b1 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 9, the employment-relief data.
        /// </summary>
        [XmlElement(Order = 152)]
        [Caption("Priložena priloga 9", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        public bool EnclosedAtt09
        {
            get { return this._enclosedAtt09; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt09", this._enclosedAtt09, value))
                {
                    this._enclosedAtt09 = value;
                    OnPropertyChanged("EnclosedAtt09");
                }
            }
        }
        
        /// <summary>
        /// Employment-relief attachment object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 153)]
        public Att09 Att09
        {
            get { return this._att09; }
            set {this._att09 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 10, the donation-relief data behind E740 and E745.
        /// </summary>
        [XmlElement(Order = 154)]
        [Caption("Priložena priloga 10", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
        public bool EnclosedAtt10
        {
            get { return this._enclosedAtt10; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt10", this._enclosedAtt10, value))
                {
                    this._enclosedAtt10 = value;
                    OnPropertyChanged("EnclosedAtt10");
                }
            }
        }
        
        /// <summary>
        /// Donation attachment object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 155)]
        public Att10 Att10
        {
            get { return this._att10; }
            set {this._att10 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 11, the data on the foreign-tax deduction in E790 (item 21).
        /// </summary>
        [XmlElement(Order = 156)]
        [Caption("Priložena priloga 11", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
        public bool EnclosedAtt11
        {
            get { return this._enclosedAtt11; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt11", this._enclosedAtt11, value))
                {
                    this._enclosedAtt11 = value;
                    OnPropertyChanged("EnclosedAtt11");
                }
            }
        }
        
        /// <summary>
        /// Foreign-tax attachment object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 157)]
        public Att11 Att11
        {
            get { return this._att11; }
            set {this._att11 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 12, the data on the tax increase from a changed foreign-tax
        /// deduction in E800 (item 22).
        /// </summary>
        [XmlElement(Order = 158)]
        [Caption("Priložena priloga 12", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
        public bool EnclosedAtt12
        {
            get { return this._enclosedAtt12; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt12", this._enclosedAtt12, value))
                {
                    this._enclosedAtt12 = value;
                    OnPropertyChanged("EnclosedAtt12");
                }
            }
        }
        
        /// <summary>
        /// Attachment 12 object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 159)]
        public Att12 Att12
        {
            get { return this._att12; }
            set {this._att12 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 13, the notice claiming the dependent family members relief. Its
        /// data is what the E768 caption says item 18 is derived from.
        /// </summary>
        [XmlElement(Order = 160)]
        [Caption("Priložena priloga 13", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
        public bool EnclosedAtt13
        {
            get { return this._enclosedAtt13; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt13", this._enclosedAtt13, value))
                {
                    this._enclosedAtt13 = value;
                    OnPropertyChanged("EnclosedAtt13");
                }
            }
        }
        
        /// <summary>
        /// Attachment 13 object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 161)]
        public Att13 Att13
        {
            get { return this._att13; }
            set {this._att13 = value; }
        }
        
        /// <summary>
        /// Flag for attachment 13a, the average advance rate for taxpayers under article 47(2) of
        /// ZDoh-2.
        /// </summary>
        [XmlElement(Order = 162)]
        [Caption("Priložena priloga 13a", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", 1)]
        public bool EnclosedAtt13a
        {
            get { return this._enclosedAtt13a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt13a", this._enclosedAtt13a, value))
                {
                    this._enclosedAtt13a = value;
                    OnPropertyChanged("EnclosedAtt13a");
                }
            }
        }
        
        /// <summary>
        /// Attachment 13a object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 163)]
        public Att13a Att13a
        {
            get { return this._att13a; }
            set {this._att13a = value; }
        }
        
        /// <summary>
        /// Flag for attachment 14a, the effects on tax treatment for a taxpayer who stops the
        /// activity.
        /// </summary>
        [XmlElement(Order = 164)]
        [Caption("Priložena priloga 14a", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 14a: PODATKI O UČINKIH NA DAVČNO OBRAVNAVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 1)]
        public bool EnclosedAtt14a
        {
            get { return this._enclosedAtt14a; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt14a", this._enclosedAtt14a, value))
                {
                    this._enclosedAtt14a = value;
                    OnPropertyChanged("EnclosedAtt14a");
                }
            }
        }
        
        /// <summary>
        /// Attachment 14a object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 165)]
        public Att14a Att14a
        {
            get { return this._att14a; }
            set {this._att14a = value; }
        }
        
        /// <summary>
        /// Flag for attachment 14b, the effects on the tax base for a taxpayer who continues the
        /// activity.
        /// </summary>
        [XmlElement(Order = 166)]
        [Caption("Priložena priloga 14b", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 14b: PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 1)]
        public bool EnclosedAtt14b
        {
            get { return this._enclosedAtt14b; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt14b", this._enclosedAtt14b, value))
                {
                    this._enclosedAtt14b = value;
                    OnPropertyChanged("EnclosedAtt14b");
                }
            }
        }
        
        /// <summary>
        /// Attachment 14b object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 167)]
        public Att14b Att14b
        {
            get { return this._att14b; }
            set {this._att14b = value; }
        }
        
        /// <summary>
        /// Flag for annex 1 of the regulation on employment incentives and investment relief in the
        /// Pomurje region. It goes with E752 (item 15.15).
        /// </summary>
        [XmlElement(Order = 168)]
        [Caption("Priložena Priloga 1 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc=true, ShortDoc = true)]
        [Caption("ZRPPR1015 - Priloga 1", 1)]
        public bool EnclosedAttPomur1
        {
            get { return this._enclosedAttPomur1; }
            set
            {
                if (OnPropertyChanging("EnclosedAttPomur1", this._enclosedAttPomur1, value))
                {
                    this._enclosedAttPomur1 = value;
                    OnPropertyChanged("EnclosedAttPomur1");
                }
            }
        }
        
        /// <summary>
        /// Pomurje annex 1 object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 169)]
        public AttPomur1 AttPomur1
        {
            get { return this._attPomur1; }
            set {this._attPomur1 = value; }
        }
        
        /// <summary>
        /// Flag for annex 2 of the same Pomurje regulation. It goes with E753 (item 15.16).
        /// </summary>
        [XmlElement(Order = 170)]
        [Caption("Priložena Priloga 2 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc=true, ShortDoc = true)]
        [Caption("ZRPPR1015 - Priloga 2", 1)]
        public bool EnclosedAttPomur2
        {
            get { return this._enclosedAttPomur2; }
            set
            {
                if (OnPropertyChanging("EnclosedAttPomur2", this._enclosedAttPomur2, value))
                {
                    this._enclosedAttPomur2 = value;
                    OnPropertyChanged("EnclosedAttPomur2");
                }
            }
        }
        
        /// <summary>
        /// Pomurje annex 2 object, assigned without notification.
        /// </summary>
        [XmlElement(Order = 171)]
        public AttPomur2 AttPomur2
        {
            get { return this._attPomur2; }
            set {this._attPomur2 = value; }
        }
        
        /// <summary>
        /// Flag for annex 4 of the rulebook implementing ZDavP. It is the last Enclosed flag in the
        /// Order sequence.
        /// </summary>
        [XmlElement(Order = 172)]
        [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc=true, ShortDoc = true)]
        [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
        public bool EnclosedAttZDavP4
        {
            get { return this._enclosedAttZDavP4; }
            set
            {
                if (OnPropertyChanging("EnclosedAttZDavP4", this._enclosedAttZDavP4, value))
                {
                    this._enclosedAttZDavP4 = value;
                    OnPropertyChanged("EnclosedAttZDavP4");
                }
            }
        }
        
        /// <summary>
        /// ZDavP annex 4 object at Order 173, the final attachment element.
        /// </summary>
        [XmlElement(Order = 173)]
        public AttZDavP4 AttZDavP4
        {
            get { return this._attZDavP4; }
            set {this._attZDavP4 = value; }
        }

        /// <summary>
        /// Municipality code of the seat of the main activity, held as text of at most 4 characters
        /// by Format. Order 176 places it after the last attachment, and the XmlSerializer only
        /// sorts by these numbers, so the skipped 174 and 175 change nothing. Once any member uses
        /// Order, every serialized member of the class needs one, so a new property here must get
        /// an Order too.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 4)]
        [CaptionAttribute("Občina sedeža opravljanja (glavne) dejavnosti", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 176)]
        public string CommunityCode
        {
            get { return _communityCode; }
            set
            {
                if (OnPropertyChanging("CommunityCode", this._communityCode, value))
                {
                    _communityCode = value;
                    OnPropertyChanged("CommunityCode");
                }
            }
        }

        /// <summary>
        /// Type of return as a short code, limited to 10 characters by Format. It is plain text and
        /// separate from the AssessmentOfTaxStatus flags, and nothing keeps the two in agreement.
        /// </summary>
        [CaptionAttribute("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 177)]
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 10)]
        public string TypeOfDocument
        {
            get { return _typeOfDocument; }
            set
            {
                if (OnPropertyChanging("TypeOfDocument", this._typeOfDocument, value))
                {
                    _typeOfDocument = value;
                    OnPropertyChanged("TypeOfDocument");
                }
            }
        }

        /// <summary>
        /// Program or author that produced the document, written as the last element (Order 178).
        /// Format sets no length limit.
        /// </summary>
        [XmlElementAttribute(Order = 178)]
        [CaptionAttribute("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.String)]
        public string ProgramSignature
        {
            get { return _programSignature; }
            set
            {
                if (OnPropertyChanging("ProgramSignature", this._programSignature, value))
                {
                    _programSignature = value;
                    OnPropertyChanged("ProgramSignature");
                }
            }
        }

        /// <summary>
        /// Read-only override that returns the same fixed string for every instance. XmlIgnore
        /// keeps it out of the filed XML, which also exempts it from the rule that serialized
        /// members need an Order.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "001"; }
        }

        // = Assessment period

        private DateTime? _periodStart;
        private DateTime? _periodEnd;

        /// <summary>
        /// These initializers make TaxSubjectExt, ActivitySlo and ActivityForeign non-null on a new
        /// instance, so form code can fill members or add rows straight away. The DDD_DDD prefix
        /// only names the nested types declared further down.
        /// </summary>
        private DDD_DDD.TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        private DDD_DDD.TableActivitySlo _activitySlo = new TableActivitySlo();
        private DDD_DDD.TableActivityForeign _activityForeign = new TableActivityForeign();

        /// <summary>
        /// It starts at DoubleEntry (2) rather than the default 0, because AccountingTypeEnum has
        /// no member with the value 0. The XmlSerializer throws when it meets an enum value that is
        /// not a defined member, so without this initializer an untouched return could not be
        /// written.
        /// </summary>
        private AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;

        private bool _socialSecurityType1;
        private decimal? _socialSecurityType1Amount;
        private bool _socialSecurityType2;
        private bool _socialSecurityType3;
        private string _socialSecurityType3Country;
        private decimal? _socialSecurityType3Amount;
        private bool _socialSecurityType4;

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
        /// Creating this object also creates its five detail objects through their own
        /// initializers, so the whole status tree exists from the start.
        /// </summary>
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new DDD_DDD.AssessmentOfTaxStatusData();

        /// <summary>
        /// One backing field per numbered form item. Null means the item was never filled, which is
        /// kept distinct from an entered zero.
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
        private decimal? _e470;

        private decimal? _e490;
        private decimal? _e493;
        private decimal? _e496;
        private decimal? _e500;

        private decimal? _e510;
        private decimal? _e520;
        private decimal? _e530;

        private decimal? _e560;
        private decimal? _e570;
        private decimal? _e580;
        private decimal? _e583;
        private decimal? _e590;

        private decimal? _e600;
        private decimal? _e610;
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

        private decimal? _e751;
        private decimal? _e752;
        private decimal? _e753;

        private decimal? _e763;

        private decimal? _e766;
        private decimal? _e768;

        private decimal? _e770;
        private decimal? _e780;

        /// <summary>
        /// Starts as an empty band list, so rows can be added without allocating the table first.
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

        // Attachments - Priložene priloge
        private bool _enclosedAttDradetro;
        /// <summary>
        /// Declared as object to match the AttDradetro property. It starts null, unlike the other
        /// attachment fields, which are all allocated.
        /// </summary>
        private object _attDradetro;
        private bool _statementSendToDradetro;

        private bool _enclosedAtt03;
        /// <summary>
        /// Each attachment object is allocated up front, next to its flag. The flag defaults to
        /// false, so a new return has every attachment object present but none marked as enclosed.
        /// </summary>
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
        private bool _enclosedAtt14a;
        private Att14a _att14a = new Att14a();
        private bool _enclosedAtt14b;
        private Att14b _att14b = new Att14b();
        private bool _enclosedAttPomur1;
        private AttPomur1 _attPomur1 = new AttPomur1();
        private bool _enclosedAttPomur2;
        private AttPomur2 _attPomur2 = new AttPomur2();
        private bool _enclosedAttZDavP4;
        private AttZDavP4 _attZDavP4 = new AttZDavP4();

        private string _communityCode;
        private string _typeOfDocument;
        private string _programSignature;

        /// <summary>
        /// Extra taxpayer data shown as a table under TaxSubjectExt. Its own members carry Orders 0
        /// to 3, which set their sequence inside the TaxSubjectExt element independently of the
        /// outer class.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
        public class TaxSubjectExtData : BaseClass
        {
            private string _activityCode;
            private string _registrationNumber;
            private bool _resident;
            private string _countryForNonResident;

            /// <summary>
            /// Main activity code under the SKD classification. Format's two positional 5s and
            /// Required apply to the text; the setter accepts any string, including null.
            /// </summary>
            [XmlElement(Order=0)]
            [Caption("Vrsta dejavnosti (po SKD): šifra:", 0)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Šifra dejavnosti po SKD", 2, Doc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required=true)]
            public string ActivityCode
            {
                get { return this._activityCode; }
                set
                {
                    if (OnPropertyChanging("ActivityCode", this._activityCode, value))
                    {
                        this._activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }

            /// <summary>
            /// Registration number of the establishment. Format fixes it at exactly 7 characters
            /// (MinChars and MaxChars both 7), but the setter stores any length.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Matična številka", 0, ShortDoc = true)]
            [Caption("Matična številka obrata", 2, Doc = true)]
            [Format(FormatTypeEnum.String, MinChars = 7, MaxChars = 7)]
            public string RegistrationNumber
            {
                get { return this._registrationNumber; }
                set
                {
                    if (OnPropertyChanging("RegistrationNumber", this._registrationNumber, value))
                    {
                        this._registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            /// <summary>
            /// Residency of the taxpayer. When it is false, CountryForNonResident is expected to
            /// name the country, but the class does not link the two.
            /// </summary>
            [XmlElement(Order=2)]
            [Caption("Zavezanec je rezident Republike Slovenije:", 0, Doc = true)]
            [Caption("Rezident", 1, ShortDoc=true)]
            public bool Resident
            {
                get { return this._resident; }
                set
                {
                    if (OnPropertyChanging("Resident", this._resident, value))
                    {
                        this._resident = value;
                        OnPropertyChanged("Resident");
                    }
                }
            }

            /// <summary>
            /// Country code for a non-resident, held as free text. It stays stored even when
            /// Resident is true.
            /// </summary>
            [XmlElement(Order=3)]
            [Caption("Država:", 0)]
            [Caption("Šifra države nerezidenta:", 1, ShortDoc = true, Doc = true)]
            [Caption("Šifra države", 2)]
            [Format(FormatTypeEnum.String)]
            public string CountryForNonResident
            {
                get { return this._countryForNonResident; }
                set
                {
                    if (OnPropertyChanging("CountryForNonResident", this._countryForNonResident, value))
                    {
                        this._countryForNonResident = value;
                        OnPropertyChanged("CountryForNonResident");
                    }
                }
            }
        }

        /// <summary>
        /// Row list of additional Slovenian locations. The class adds nothing to BaseList; it
        /// exists so the list has its own XML type name.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivitySlo : BaseList<AddActivitySlo>
        {
        }

        [XmlType(AnonymousType=true)]
        public class AddActivitySlo : BaseClass
        {
            /// <summary>
            /// One additional Slovenian location: its registration number, address, municipality
            /// and activity code, serialized in that Order.
            /// </summary>
            private string _registrationNumber;
            private string _addressSlo;
            private string _communityCode;
            private string _activityCode;

            /// <summary>
            /// Registration number of the additional establishment. Unlike
            /// TaxSubjectExtData.RegistrationNumber it has no length rule, only plain Text format.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Dodatna matična številka:", 0)]
            [Caption("Dodatna matična številka obrata", 2, Doc = true)]
            [Caption("Dodatna matična številka", 1, ShortDoc = true)]
            [Caption("Matična številka obrata", 3)]
            [Format(FormatTypeEnum.String)]
            public string RegistrationNumber
            {
                get { return this._registrationNumber; }
                set
                {
                    if (OnPropertyChanging("RegistrationNumber", this._registrationNumber, value))
                    {
                        this._registrationNumber = value;
                        OnPropertyChanged("RegistrationNumber");
                    }
                }
            }

            /// <summary>
            /// Seat or place of business of this additional location, held as free text.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Sedež poslovanja:", 0)]
            [Caption("Dodatni podatki o sedežu oziroma kraju poslovanja:", 2, Doc = true)]
            [Caption("Dodatni sedež oziroma kraj poslovanja", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            public string AddressSlo
            {
                get { return this._addressSlo; }
                set
                {
                    if (OnPropertyChanging("AddressSlo", this._addressSlo, value))
                    {
                        this._addressSlo = value;
                        OnPropertyChanged("AddressSlo");
                    }
                }
            }

            /// <summary>
            /// Municipality of the additional location. Its captions at indices 2 and 3 are
            /// address-line labels, not municipality wording, so changing them alters the printed
            /// layout for this field.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Občina, kjer je sedež dodatne dejavnosti:", 1)]
            [Caption("Občina:", 0, Doc = true)]
            [Caption("naslov - 2. vrstica", 2)]
            [Caption("Naslov (pošta)", 3)]
            [Format(FormatTypeEnum.String)]
            public string CommunityCode
            {
                get { return this._communityCode; }
                set
                {
                    if (OnPropertyChanging("CommunityCode", this._communityCode, value))
                    {
                        this._communityCode = value;
                        OnPropertyChanged("CommunityCode");
                    }
                }
            }

            /// <summary>
            /// Activity code of the additional location, with the same 5-character Format as the
            /// main code but Required false, so a row may omit it.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
            [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
            [Caption("Šifra dejavnosti po SKD", 3)]
            [Format(FormatTypeEnum.String, 5, 5, Required=false)]
            public string ActivityCode
            {
                get { return this._activityCode; }
                set
                {
                    if (OnPropertyChanging("ActivityCode", this._activityCode, value))
                    {
                        this._activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }
        }

        /// <summary>
        /// Row list of additional foreign locations. Like TableActivitySlo, it only gives BaseList
        /// its own XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivityForeign : BaseList<AddActivityForeign>
        {
        }

        [XmlType(AnonymousType=true)]
        public class AddActivityForeign : BaseClass
        {
            /// <summary>
            /// One additional foreign location: its country, foreign address and activity code,
            /// serialized in that Order.
            /// </summary>
            private string _country;
            private string _addressForeign;
            private string _activityCode;

            /// <summary>
            /// Country code of the foreign location, held as free text with no list check.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Država:", 0)]
            [Caption("Dodatni sedež oziroma kraj poslovanja v državi (šifra države)", 1, ShortDoc = true, Doc = true)]
            [Caption("Šifra države", 2)]
            [Format(FormatTypeEnum.String)]
            public string Country
            {
                get { return this._country; }
                set
                {
                    if (OnPropertyChanging("Country", this._country, value))
                    {
                        this._country = value;
                        OnPropertyChanged("Country");
                    }
                }
            }

            /// <summary>
            /// Seat or place of business abroad. Captions 0 and 1 carry the same text, one flagged
            /// for the documents and one plain.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Sedež oziroma kraj poslovanja v tujini", 0, ShortDoc = true, Doc = true)]
            [Caption("Sedež oziroma kraj poslovanja v tujini", 1)]
            [Caption("Sedež oziroma kraj poslovanja", 2)]
            [Format(FormatTypeEnum.String)]
            public string AddressForeign
            {
                get { return this._addressForeign; }
                set
                {
                    if (OnPropertyChanging("AddressForeign", this._addressForeign, value))
                    {
                        this._addressForeign = value;
                        OnPropertyChanged("AddressForeign");
                    }
                }
            }

            /// <summary>
            /// Activity code of the foreign location, optional, with the same 5-character Format as
            /// the Slovenian rows.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
            [Caption("Šifra dejavnosti po SKD", 3)]
            [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
            [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.String, 5, 5, Required=false)]
            public string ActivityCode
            {
                get { return this._activityCode; }
                set
                {
                    if (OnPropertyChanging("ActivityCode", this._activityCode, value))
                    {
                        this._activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }
        }

        // Assessment of tax status

        [XmlType(AnonymousType = true)]
        [CaptionAttribute("OZNAKA STATUSA DAVČNEGA OBRAČUNA", 0, Doc = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
            /// <summary>
            /// Kind of return, modelled as six independent tick boxes, each followed in Order by
            /// its own detail object. Nothing makes the boxes mutually exclusive or clears a detail
            /// object when its box is false, so callers must keep one case ticked and its matching
            /// details filled. Every detail object exists from construction.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            private bool _isRegularTermination;
            private bool _isExtraordinaryTermination;
            private bool _isStatusChange;
            private bool _isCompanyTransfer;
            private bool _isDebtEnforcement;
            private RegistryRemovalData _regularTerminationDetails = new RegistryRemovalData();
            private ExtraordinaryTerminationData _extraordinaryTerminationDetails = new ExtraordinaryTerminationData();
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            private CompanyTransferData _companyTransferDetails = new CompanyTransferData();
            private DebtEnforcementData _debtEnforcementDetails = new DebtEnforcementData();

            /// <summary>
            /// Regular annual return. It is the only case with no detail object.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Redni letni obračun", 0, Doc = true)]
            [Caption("Vrsta obračuna 1.", 1, ShortDoc = true)]
            public bool IsAssessmentOfTaxRegular
            {
                get { return _isAssessmentOfTaxRegular; }
                set
                {
                    if (OnPropertyChanging("IsAssessmentOfTaxRegular", this._isAssessmentOfTaxRegular, value))
                    {
                        this._isAssessmentOfTaxRegular = value;
                        OnPropertyChanged("IsAssessmentOfTaxRegular");
                    }
                }
            }

            /// <summary>
            /// Return on cessation by removal from the business register. The removal date lives in
            /// RegularTerminationDetails.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Davčni obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra dne:", 0, Doc = true)]
            [Caption("Vrsta obračuna 2.", 1, ShortDoc = true)]
            public bool IsRegularTermination
            {
                get { return _isRegularTermination; }
                set
                {
                    if (OnPropertyChanging("IsRegularTermination", this._isRegularTermination, value))
                    {
                        this._isRegularTermination = value;
                        OnPropertyChanged("IsRegularTermination");
                    }
                }
            }

            /// <summary>
            /// Holds the removal date for the IsRegularTermination case.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Davčni obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc = true)]
            [Caption("Izbris iz registra - podatki", 1, ShortDoc = true)]
            public RegistryRemovalData RegularTerminationDetails
            {
                get { return this._regularTerminationDetails; }
                set
                {
                    if (OnPropertyChanging("RegularTerminationDetails", this._regularTerminationDetails, value))
                    {
                        this._regularTerminationDetails = value;
                        OnPropertyChanged("RegularTerminationDetails");
                    }
                }
            }

            /// <summary>
            /// Return on extraordinary cessation. Whether it is death or personal bankruptcy, and
            /// the date, go in ExtraordinaryTerminationDetails.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Davčni obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true)]
            [Caption("Vrsta obračuna 3.", 1, ShortDoc = true)]
            public bool IsExtraordinaryTermination
            {
                get { return this._isExtraordinaryTermination; }
                set
                {
                    if (OnPropertyChanging("IsExtraordinaryTermination", this._isExtraordinaryTermination, value))
                    {
                        this._isExtraordinaryTermination = value;
                        OnPropertyChanged("IsExtraordinaryTermination");
                    }
                }
            }
            /// <summary>
            /// Detail object for IsExtraordinaryTermination, allocated from the start like the
            /// other details.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Davčni obračun pri izrednem prenehanju davčnega zavezanca - podatki", 0, Doc = true)]
            [Caption("Izredno prenehanje - podatki", 1, ShortDoc = true)]
            public ExtraordinaryTerminationData ExtraordinaryTerminationDetails
            {
                get { return this._extraordinaryTerminationDetails; }
                set
                {
                    if (OnPropertyChanging("ExtraordinaryTerminationDetails", this._extraordinaryTerminationDetails, value))
                    {
                        this._extraordinaryTerminationDetails = value;
                        OnPropertyChanged("ExtraordinaryTerminationDetails");
                    }
                }
            }

            /// <summary>
            /// Return on cessation by a status change entered in the court register. The dates and
            /// the kind of change go in StatusChangeDetails.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Davčni obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.", 1, ShortDoc = true)]
            public bool IsStatusChange
            {
                get { return this._isStatusChange; }
                set
                {
                    if (OnPropertyChanging("IsStatusChange", this._isStatusChange, value))
                    {
                        this._isStatusChange = value;
                        OnPropertyChanged("IsStatusChange");
                    }
                }
            }
            /// <summary>
            /// Detail object for IsStatusChange, including its two nested groups.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Davčni obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe - podatki", 1, ShortDoc = true)]
            public StatusChangeData StatusChangeDetails
            {
                get { return this._statusChangeDetails; }
                set
                {
                    if (OnPropertyChanging("StatusChangeDetails", this._statusChangeDetails, value))
                    {
                        this._statusChangeDetails = value;
                        OnPropertyChanged("StatusChangeDetails");
                    }
                }
            }

            /// <summary>
            /// Case 5, cessation with transfer of the business or part of it to other persons; the
            /// transferees are listed in CompanyTransferDetails.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Davčni obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.", 1, ShortDoc = true)]
            public bool IsCompanyTransfer
            {
                get { return this._isCompanyTransfer; }
                set
                {
                    if (OnPropertyChanging("IsCompanyTransfer", this._isCompanyTransfer, value))
                    {
                        this._isCompanyTransfer = value;
                        OnPropertyChanged("IsCompanyTransfer");
                    }
                }
            }
            /// <summary>
            /// Detail object for IsCompanyTransfer, holding the removal date and the lists of
            /// transferees.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Davčni obračun pri prenehanju in prenosu - podatki", 0, Doc = true)]
            [Caption("Prenehanje in prenos - podatki", 1, ShortDoc = true)]
            public CompanyTransferData CompanyTransferDetails
            {
                get { return this._companyTransferDetails; }
                set
                {
                    if (OnPropertyChanging("CompanyTransferDetails", this._companyTransferDetails, value))
                    {
                        this._companyTransferDetails = value;
                        OnPropertyChanged("CompanyTransferDetails");
                    }
                }
            }

            /// <summary>
            /// Return in a compulsory settlement procedure. The start date lives in
            /// DebtEnforcementDetails.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("Davčni obračun pri postopku prisilne poravnave začete dne:", 0, Doc = true)]
            [Caption("Vrsta obračuna 6.", 1, ShortDoc = true)]
            public bool IsDebtEnforcement
            {
                get { return this._isDebtEnforcement; }
                set
                {
                    if (OnPropertyChanging("IsDebtEnforcement", this._isDebtEnforcement, value))
                    {
                        this._isDebtEnforcement = value;
                        OnPropertyChanged("IsDebtEnforcement");
                    }
                }
            }
            /// <summary>
            /// Detail object for IsDebtEnforcement, at Order 10, the last element of the status
            /// block.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("Davčni obračun pri postopku prisilne poravnave - podatki", 0, Doc = true)]
            [Caption("Prisilna poravnava - podatki", 1, ShortDoc = true)]
            public DebtEnforcementData DebtEnforcementDetails
            {
                get { return this._debtEnforcementDetails; }
                set
                {
                    if (OnPropertyChanging("DebtEnforcementDetails", this._debtEnforcementDetails, value))
                    {
                        this._debtEnforcementDetails = value;
                        OnPropertyChanged("DebtEnforcementDetails");
                    }
                }
            }
        }

        // Assessment of tax status details

        [XmlType(AnonymousType = true)]
        [Caption("Davčni obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc = true, ShortDoc = true)]
        public class RegistryRemovalData : BaseClass
        {
            /// <summary>
            /// Only the date of removal from the business register. It is nullable, so an untouched
            /// object carries no date.
            /// </summary>
            private DateTime? _registryRemovalDate;

            /// <summary>
            /// Nullable date with Date format and no Required flag, so the IsRegularTermination
            /// case may be ticked without it.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Datum izbrisa iz poslovnega registra", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistryRemovalDate
            {
                get { return this._registryRemovalDate; }
                set
                {
                    if (OnPropertyChanging("RegistryRemovalDate", this._registryRemovalDate, value))
                    {
                        this._registryRemovalDate = value;
                        OnPropertyChanged("RegistryRemovalDate");
                    }
                }
            }
        }

        // Assessment of tax status details

        [XmlType(AnonymousType = true)]
        [Caption("Davčni obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
        public class ExtraordinaryTerminationData : BaseClass
        {
            /// <summary>
            /// Two sub-cases of extraordinary cessation, death and personal bankruptcy, each a bool
            /// with a date. The backing fields are declared between the properties, but only the
            /// Order values set the XML sequence: IsDeath, DateOfDeath, IsPersonalBankruptcy,
            /// DateOfPersonalBankruptcy.
            /// </summary>
            private bool _isDeath;
            private bool _isPersonalBankruptcy;

            /// <summary>
            /// Sub-case 3.a, cessation by death; its caption at index 0 ("zaradi smrti dne") prints
            /// before the DateOfDeath value.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Davčni obračun zaradi smrti:", 1, Doc = true)]
            [Caption("Vrsta obračuna 3.a", 2, ShortDoc = true)]
            [Caption("zaradi smrti dne", 0)]
            public bool IsDeath
            {
                get { return this._isDeath; }
                set
                {
                    if (OnPropertyChanging("IsDeath", this._isDeath, value))
                    {
                        this._isDeath = value;
                        OnPropertyChanged("IsDeath");
                    }
                }
            }
            private DateTime? _dateOfDeath;

            /// <summary>
            /// Date for the death sub-case. It is stored even when IsDeath is false.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Datum smrti", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? DateOfDeath
            {
                get { return this._dateOfDeath; }
                set
                {
                    if (OnPropertyChanging("DateOfDeath", this._dateOfDeath, value))
                    {
                        this._dateOfDeath = value;
                        OnPropertyChanged("DateOfDeath");
                    }
                }
            }

            /// <summary>
            /// Sub-case 3.b, cessation by personal bankruptcy, paired with
            /// DateOfPersonalBankruptcy.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Davčni obračun zaradi osebnega stečaja:", 1, Doc = true)]
            [Caption("Vrsta obračuna 3.b", 2, ShortDoc = true)]
            [Caption("zaradi osebnega stečaja dne:", 0)]
            public bool IsPersonalBankruptcy
            {
                get { return this._isPersonalBankruptcy; }
                set
                {
                    if (OnPropertyChanging("IsPersonalBankruptcy", this._isPersonalBankruptcy, value))
                    {
                        this._isPersonalBankruptcy = value;
                        OnPropertyChanged("IsPersonalBankruptcy");
                    }
                }
            }
            private DateTime? _dateOfPersonalBankruptcy;

            /// <summary>
            /// Date for the bankruptcy sub-case, nullable and not required.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Datum osebnega stečaja", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? DateOfPersonalBankruptcy
            {
                get { return this._dateOfPersonalBankruptcy; }
                set
                {
                    if (OnPropertyChanging("DateOfPersonalBankruptcy", this._dateOfPersonalBankruptcy, value))
                    {
                        this._dateOfPersonalBankruptcy = value;
                        OnPropertyChanged("DateOfPersonalBankruptcy");
                    }
                }
            }
        }

        // Assessment of tax status details

        [XmlType(AnonymousType = true)]
        [Caption("Davčni obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne - podatki", 0, Doc = true, ShortDoc = true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// Details of a status change. It holds the court-register date, two alternative
            /// branches (GospodarskaDruzba and NiGospodarskaDruzba, each with a nested detail
            /// object), and two timing cases (DoMarca and OdMarca), each with its own date. All
            /// flags are independent bools, so which branch and timing apply is entirely up to the
            /// caller.
            /// </summary>
            private DateTime? _registrationDate;
            private bool _isGospodarskaDruzba;
            private bool _niGospodarskaDruzba;
            private bool _doMarca;
            private DateTime? _registrationDateDoMarca;
            private bool _odMarca;
            private DateTime? _registrationDateOdMarca;
            private GospodarskaDruzbaData _gospodarskaDruzbaDetails = new GospodarskaDruzbaData();
            private NiGospodarskaDruzbaData _niGospodarskaDruzbaDetails = new NiGospodarskaDruzbaData();

            /// <summary>
            /// Date of entry in the court register, written first (Order 0) ahead of the branch
            /// flags.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Dan vpisa v sodni register:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDate
            {
                get { return this._registrationDate; }
                set
                {
                    if (OnPropertyChanging("RegistrationDate", this._registrationDate, value))
                    {
                        this._registrationDate = value;
                        OnPropertyChanged("RegistrationDate");
                    }
                }
            }

            /// <summary>
            /// Branch 4.1, transformation of an entrepreneur under the Companies Act; its details
            /// sit in GospodarskaDruzbaDetails.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.1", 1, ShortDoc = true)]
            public bool IsGospodarskaDruzba
            {
                get { return this._isGospodarskaDruzba; }
                set
                {
                    if (OnPropertyChanging("IsGospodarskaDruzba", this._isGospodarskaDruzba, value))
                    {
                        this._isGospodarskaDruzba = value;
                        OnPropertyChanged("IsGospodarskaDruzba");
                    }
                }
            }
            /// <summary>
            /// Details for branch 4.1: a new capital company or a merger into an acquiring one.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            public GospodarskaDruzbaData GospodarskaDruzbaDetails
            {
                get { return this._gospodarskaDruzbaDetails; }
                set
                {
                    if (OnPropertyChanging("GospodarskaDruzbaDetails", this._gospodarskaDruzbaDetails, value))
                    {
                        this._gospodarskaDruzbaDetails = value;
                        OnPropertyChanged("GospodarskaDruzbaDetails");
                    }
                }
            }
            /// <summary>
            /// Branch 4.2, another status transformation of a taxpayer who is not an entrepreneur
            /// under the Companies Act; its details sit in NiGospodarskaDruzbaDetails.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.2", 1, ShortDoc = true)]
            public bool NiGospodarskaDruzba
            {
                get { return this._niGospodarskaDruzba; }
                set
                {
                    if (OnPropertyChanging("NiGospodarskaDruzba", this._niGospodarskaDruzba, value))
                    {
                        this._niGospodarskaDruzba = value;
                        OnPropertyChanged("NiGospodarskaDruzba");
                    }
                }
            }
            /// <summary>
            /// Details for branch 4.2: a new legal person or a merger into an acquiring legal
            /// person.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            public NiGospodarskaDruzbaData NiGospodarskaDruzbaDetails
            {
                get { return this._niGospodarskaDruzbaDetails; }
                set
                {
                    if (OnPropertyChanging("NiGospodarskaDruzbaDetails", this._niGospodarskaDruzbaDetails, value))
                    {
                        this._niGospodarskaDruzbaDetails = value;
                        OnPropertyChanged("NiGospodarskaDruzbaDetails");
                    }
                }
            }

            /// <summary>
            /// Timing case 4.a: the return for the period ending on the transformation's accounting
            /// day, filed after the court-register entry made by 31 March of the following tax
            /// year. Its date is RegistrationDateDoMarca.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Vrsta obračuna 4.a", 1, ShortDoc = true)]
            [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil izveden vpis statusnega preoblikovanja v Sodni register do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
            public bool DoMarca
            {
                get { return this._doMarca; }
                set
                {
                    if (OnPropertyChanging("DoMarca", this._doMarca, value))
                    {
                        this._doMarca = value;
                        OnPropertyChanged("DoMarca");
                    }
                }
            }
            /// <summary>
            /// Registration date for case 4.a, kept separately from RegistrationDate at Order 0.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Datum vpisa 4.a", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDateDoMarca
            {
                get { return this._registrationDateDoMarca; }
                set
                {
                    if (OnPropertyChanging("RegistrationDateDoMarca", this._registrationDateDoMarca, value))
                    {
                        this._registrationDateDoMarca = value;
                        OnPropertyChanged("RegistrationDateDoMarca");
                    }
                }
            }

            /// <summary>
            /// Timing case 4.b: a corrected return for the transformation period, filed after the
            /// calendar-year return because the register entry was not made by 31 March. Its date
            /// is RegistrationDateOdMarca.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Vrsta obračuna 4.b", 1, ShortDoc = true)]
            [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis statusnega preoblikovanja v Sodni register še ni bil izveden.", 0, Doc = true)]
            public bool OdMarca
            {
                get { return this._odMarca; }
                set
                {
                    if (OnPropertyChanging("OdMarca", this._odMarca, value))
                    {
                        this._odMarca = value;
                        OnPropertyChanged("OdMarca");
                    }
                }
            }
            /// <summary>
            /// Registration date for case 4.b, nullable and not required.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Datum vpisa 4.b", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDateOdMarca
            {
                get { return this._registrationDateOdMarca; }
                set
                {
                    if (OnPropertyChanging("RegistrationDateOdMarca", this._registrationDateOdMarca, value))
                    {
                        this._registrationDateOdMarca = value;
                        OnPropertyChanged("RegistrationDateOdMarca");
                    }
                }
            }

            // Assessment of tax status details

            [XmlType(AnonymousType = true)]
            [Caption("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
            public class GospodarskaDruzbaData : BaseClass
            {
                /// <summary>
                /// Two options for branch 4.1, each a bool followed by a TransferData record naming
                /// the receiving company. The two records are allocated up front, so their Name,
                /// Address and TaxNumber can be set at once.
                /// </summary>
                private bool _isNovaKapatalskaDruzba;

                /// <summary>
                /// Option: transformation into a new capital company, described by
                /// NovaKapatalskaDruzbaData.
                /// </summary>
                [XmlElement(Order = 0)]
                [Caption("zaradi preoblikovanja v novo kapitalsko družbo s podatki:", 0, Doc = true)]
                [Caption("Vrsta obračuna 4.1.1", 1, ShortDoc = true)]
                public bool IsNovaKapatalskaDruzba
                {
                    get { return this._isNovaKapatalskaDruzba; }
                    set
                    {
                        if (OnPropertyChanging("IsNovaKapatalskaDruzba", this._isNovaKapatalskaDruzba, value))
                        {
                            this._isNovaKapatalskaDruzba = value;
                            OnPropertyChanged("IsNovaKapatalskaDruzba");
                        }
                    }
                }
                private TransferData _novaKapatalskaDruzbaData = new TransferData();

                /// <summary>
                /// Name, address and tax number of the new capital company.
                /// </summary>
                [XmlElement(Order = 1)]
                [Caption("zaradi preoblikovanja v novo kapitalsko družbo s podatki - podatki", 0, Doc = true)]
                public TransferData NovaKapatalskaDruzbaData
                {
                    get { return this._novaKapatalskaDruzbaData; }
                    set
                    {
                        if (OnPropertyChanging("NovaKapatalskaDruzbaData", this._novaKapatalskaDruzbaData, value))
                        {
                            this._novaKapatalskaDruzbaData = value;
                            OnPropertyChanged("NovaKapatalskaDruzbaData");
                        }
                    }
                }
                private bool _isPripojitevKKapatalskiDruzbi;

                /// <summary>
                /// Option: merger into an acquiring capital company, described by
                /// PripojitevKKapatalskiDruzbiData.
                /// </summary>
                [XmlElement(Order = 2)]
                [Caption("zaradi pripojitve k prevzemni kapitalski družbi s podatki:", 0, Doc = true)]
                [Caption("Vrsta obračuna 4.1.2", 1, ShortDoc = true)]
                public bool IsPripojitevKKapatalskiDruzbi
                {
                    get { return this._isPripojitevKKapatalskiDruzbi; }
                    set
                    {
                        if (OnPropertyChanging("IsPripojitevKKapatalskiDruzbi", this._isPripojitevKKapatalskiDruzbi, value))
                        {
                            this._isPripojitevKKapatalskiDruzbi = value;
                            OnPropertyChanged("IsPripojitevKKapatalskiDruzbi");
                        }
                    }
                }
                private TransferData _pripojitevKKapatalskiDruzbiData = new TransferData();

                /// <summary>
                /// Name, address and tax number of the acquiring capital company.
                /// </summary>
                [XmlElement(Order = 3)]
                [Caption("zaradi pripojitve k prevzemni kapitalski družbi s podatki - podatki", 0, Doc = true)]
                public TransferData PripojitevKKapatalskiDruzbiData
                {
                    get { return this._pripojitevKKapatalskiDruzbiData; }
                    set
                    {
                        if (OnPropertyChanging("PripojitevKKapatalskiDruzbiData", this._pripojitevKKapatalskiDruzbiData, value))
                        {
                            this._pripojitevKKapatalskiDruzbiData = value;
                            OnPropertyChanged("PripojitevKKapatalskiDruzbiData");
                        }
                    }
                }
            }

            // Assessment of tax status details

            [XmlType(AnonymousType = true)]
            [Caption("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
            public class NiGospodarskaDruzbaData : BaseClass
            {
                /// <summary>
                /// The parallel of GospodarskaDruzbaData for branch 4.2, with legal persons in
                /// place of capital companies: two bool options, each with a pre-allocated
                /// TransferData record.
                /// </summary>
                private bool _isNovaPravnaOseba;

                /// <summary>
                /// Option 4.2.1: transformation into a new legal person, described by
                /// NovaPravnaOsebaData.
                /// </summary>
                [XmlElement(Order = 0)]
                [Caption("zaradi preoblikovanja v novo pravno osebo s podatki:", 0, Doc = true)]
                [Caption("Vrsta obračuna 4.2.1", 1, ShortDoc = true)]
                public bool IsNovaPravnaOseba
                {
                    get { return this._isNovaPravnaOseba; }
                    set
                    {
                        if (OnPropertyChanging("IsNovaPravnaOseba", this._isNovaPravnaOseba, value))
                        {
                            this._isNovaPravnaOseba = value;
                            OnPropertyChanged("IsNovaPravnaOseba");
                        }
                    }
                }
                private TransferData _novaPravnaOsebaData = new TransferData();

                /// <summary>
                /// Name, address and tax number of the new legal person.
                /// </summary>
                [XmlElement(Order = 1)]
                [Caption("zaradi preoblikovanja v novo pravno osebo s podatki - podatki", 0, Doc = true)]
                public TransferData NovaPravnaOsebaData
                {
                    get { return this._novaPravnaOsebaData; }
                    set
                    {
                        if (OnPropertyChanging("NovaPravnaOsebaData", this._novaPravnaOsebaData, value))
                        {
                            this._novaPravnaOsebaData = value;
                            OnPropertyChanged("NovaPravnaOsebaData");
                        }
                    }
                }
                private bool _isPripojitevKPravniOsebi;

                /// <summary>
                /// Option: merger into an acquiring legal person, described by
                /// PripojitevKPravniOsebiData.
                /// </summary>
                [XmlElement(Order = 2)]
                [Caption("zaradi pripojitve k prevzemni pravni osebi s podatki:", 0, Doc = true)]
                [Caption("Vrsta obračuna 4.2.2", 1, ShortDoc = true)]
                public bool IsPripojitevKPravniOsebi
                {
                    get { return this._isPripojitevKPravniOsebi; }
                    set
                    {
                        if (OnPropertyChanging("IsPripojitevKPravniOsebi", this._isPripojitevKPravniOsebi, value))
                        {
                            this._isPripojitevKPravniOsebi = value;
                            OnPropertyChanged("IsPripojitevKPravniOsebi");
                        }
                    }
                }
                private TransferData _pripojitevKPravniOsebiData = new TransferData();

                /// <summary>
                /// Name, address and tax number of the acquiring legal person.
                /// </summary>
                [XmlElement(Order = 3)]
                [Caption("zaradi pripojitve k prevzemni pravni osebi s podatki - podatki", 0, Doc = true)]
                public TransferData PripojitevKPravniOsebiData
                {
                    get { return this._pripojitevKPravniOsebiData; }
                    set
                    {
                        if (OnPropertyChanging("PripojitevKPravniOsebiData", this._pripojitevKPravniOsebiData, value))
                        {
                            this._pripojitevKPravniOsebiData = value;
                            OnPropertyChanged("PripojitevKPravniOsebiData");
                        }
                    }
                }
            }
        }

        // Assessment of tax status details

        [XmlType(AnonymousType = true)]
        [Caption("Davčni obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne in prenosu podjetja ali dela podjetja", 0, Doc = true, ShortDoc = true)]
        public class CompanyTransferData : BaseClass
        {
            /// <summary>
            /// Details of cessation with transfer. It holds the removal date and two transferee
            /// lists, one for natural persons and one for legal persons, each behind its own bool.
            /// Both lists start empty and may both hold rows at once.
            /// </summary>
            private DateTime? _transferStartDate;
            private bool _isTransferFizicna;
            private bool _isTransferPravna;

            /// <summary>
            /// Date of removal from the business register for the transfer case.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Datum izbrisa iz poslovnega registra:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? TransferStartDate
            {
                get { return this._transferStartDate; }
                set
                {
                    if (OnPropertyChanging("TransferStartDate", this._transferStartDate, value))
                    {
                        this._transferStartDate = value;
                        OnPropertyChanged("TransferStartDate");
                    }
                }
            }

            /// <summary>
            /// Case 5.a, transfer to one or more natural persons listed in FizicnaTransferData.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Prenos na drugo (druge) fizično osebo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.a", 1, ShortDoc = true)]
            public bool IsTransferFizicna
            {
                get { return this._isTransferFizicna; }
                set
                {
                    if (OnPropertyChanging("IsTransferFizicna", this._isTransferFizicna, value))
                    {
                        this._isTransferFizicna = value;
                        OnPropertyChanged("IsTransferFizicna");
                    }
                }
            }
            private TableTransferData _fizicnaTransferData = new TableTransferData();
            /// <summary>
            /// Natural-person transferees. With XmlElement rather than XmlArray on a list type, the
            /// XmlSerializer writes each TransferData row directly under this object with no
            /// wrapper element, unlike ActivitySlo.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Prenos na drugo (druge) fizično osebo - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            public TableTransferData FizicnaTransferData
            {
                get { return this._fizicnaTransferData; }
                set
                {
                    if (OnPropertyChanging("FizicnaTransferData", this._fizicnaTransferData, value))
                    {
                        this._fizicnaTransferData = value;
                        OnPropertyChanged("FizicnaTransferData");
                    }
                }
            }

            /// <summary>
            /// Case 5.b, transfer to one or more legal persons listed in PravnaTransferData.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Prenos na drugo (druge) pravno osebo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.b", 1, ShortDoc = true)]
            public bool IsTransferPravna
            {
                get { return this._isTransferPravna; }
                set
                {
                    if (OnPropertyChanging("IsTransferPravna", this._isTransferPravna, value))
                    {
                        this._isTransferPravna = value;
                        OnPropertyChanged("IsTransferPravna");
                    }
                }
            }
            private TableTransferData _pravnaTransferData = new TableTransferData();
            /// <summary>
            /// Legal-person transferees, written flat like FizicnaTransferData, one element per
            /// row.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Prenos na drugo (druge) pravno osebo - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            public TableTransferData PravnaTransferData
            {
                get { return this._pravnaTransferData; }
                set
                {
                    if (OnPropertyChanging("PravnaTransferData", this._pravnaTransferData, value))
                    {
                        this._pravnaTransferData = value;
                        OnPropertyChanged("PravnaTransferData");
                    }
                }
            }
        }

        // Assessment of tax status details

        [XmlType(AnonymousType = true)]
        [Caption("Davčni obračun v postopku prisilne poravnave začete dne:", 0, Doc = true, ShortDoc = true)]
        public class DebtEnforcementData : BaseClass
        {
            /// <summary>
            /// Only the start date of the compulsory settlement procedure, nullable and not
            /// required.
            /// </summary>
            private DateTime? _debtEnforcementStartDate;
            [XmlElement(Order = 0)]
            [Caption("Datum začetka postopka prisilne poravnave:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? DebtEnforcementStartDate
            {
                get { return this._debtEnforcementStartDate; }
                set
                {
                    if (OnPropertyChanging("DebtEnforcementStartDate", this._debtEnforcementStartDate, value))
                    {
                        this._debtEnforcementStartDate = value;
                        OnPropertyChanged("DebtEnforcementStartDate");
                    }
                }
            }
        }

        /// <summary>
        /// List of TransferData rows used for the transferees in CompanyTransferData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableTransferData : BaseList<TransferData>
        {
        }

        /// <summary>
        /// Name, address and tax number of one receiving person or company. It is shared by the
        /// list rows in CompanyTransferData and by the single records in the status-change
        /// branches.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TransferData : BaseClass
        {
            private string _name;
            private string _address;
            private string _taxNumber;

            /// <summary>
            /// Name of the receiving party. Caption 1, "Ime in Priimek" ("first and last name"), is
            /// the wording for a natural person, and caption 0 is the Doc and ShortDoc label.
            /// </summary>
            [XmlElement(Order=0)]
            [Caption("Ime in Priimek:", 1)]
            [Caption("Naziv:", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String)]
            public string Name
            {
                get { return _name; }
                set
                {
                    if (OnPropertyChanging("Name", this._name, value))
                    {
                        this._name = value;
                        OnPropertyChanged("Name");
                    }
                }
            }

            /// <summary>
            /// Address of the receiving party, as free text.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Naslov:", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String)]
            public string Address
            {
                get { return _address; }
                set
                {
                    if (OnPropertyChanging("Address", this._address, value))
                    {
                        this._address = value;
                        OnPropertyChanged("Address");
                    }
                }
            }
             
            /// <summary>
            /// Tax number, formatted as Int for display but stored as a string, so the exact text
            /// entered, including any leading zeros, is what gets serialized.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Davčna številka:", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Int)]
            public string TaxNumber
            {
                get { return _taxNumber; }
                set
                {
                    if (OnPropertyChanging("TaxNumber", this._taxNumber, value))
                    {
                        this._taxNumber = value;
                        OnPropertyChanged("TaxNumber");
                    }
                }
            }

        }

        /// <summary>
        /// Bookkeeping systems. The values start at 1, so 0 is not a member; the field initializer
        /// in DDD_DDD keeps AccountingType on a defined value, and the member names are what appear
        /// in the XML.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public enum AccountingTypeEnum
        {
            [Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
            SingleEntry = 1,

            [Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
            DoubleEntry = 2,
            
        }



        /// <summary>
        /// Band list behind AdvanceIncomeTax. Like the other Table types, it adds nothing to
        /// BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
        {
        }

        [XmlType(AnonymousType=true)]
        public class AdvanceIncomeTaxRowData : BaseClass
        {
            /// <summary>
            /// One band of the advance computation: Nad (lower bound), Do (upper bound), a tax
            /// amount and a rate. These E10 to E40 are separate from the outer class's fields of
            /// the same names, and their change notifications are raised on the row object.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;

            /// <summary>
            /// Lower bound of the band ("Nad", "over"). RoundUp applies here exactly as on the
            /// outer amounts.
            /// </summary>
            [XmlElement(Order=0)]
            [Caption("Nad", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return this._e10; }
                set
                {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
 
            /// <summary>
            /// Upper bound of the band ("Do", "up to"). Nothing checks that it is above E10 or that
            /// bands do not overlap.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return this._e20; }
                set
                {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
 
            /// <summary>
            /// Fixed tax amount for the band, stored after RoundUp.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Znesek davka", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return this._e30; }
                set
                {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
 
            /// <summary>
            /// Rate of the band, displayed with Percent2 format. It still passes through the same
            /// RoundUp call as the money amounts, with the name "E40".
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Stopnja davka", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            public decimal? E40
            {
                get { return this._e40; }
                set
                {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
        }
    }
}
