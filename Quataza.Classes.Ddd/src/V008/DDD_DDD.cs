/*
 * DDD_DDD is the root model of one return and a tree of nested data objects that XmlSerializer
 * turns into XML and back. The XmlElement and XmlArray Order values fix the element sequence.
 * Every settable value goes through the same guarded setter: OnPropertyChanging receives the
 * property name, the old value and the new value, and only when it returns true is the field
 * replaced and OnPropertyChanged raised. The two contribution amounts are first passed through
 * RoundUp, so the rounded value is the one checked and stored. Sub-objects and tables are created
 * in field initializers, so a new or deserialized document starts with non-null children. The
 * attachment objects are the exception to the guarded pattern: they are plain get/set pairs, each
 * next to a bool Enclosed flag that is managed on its own.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V008
{
    /// <summary>
    /// Three captions sit on the class itself, with keys 0, 1 and 2. The third repeats the section
    /// II heading that also labels TaxSubjectExt. A change to that heading text has to be made in
    /// both places to keep them equal.
    /// </summary>
    [Caption("OBRAČUN AKONTACIJE DOHODNINE IN DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
    [Caption("Obračun akontacije dohodnine in dohodnine od dohodka iz dejavnosti", 1, Doc = true, ShortDoc = true)]
    [Caption("II. OSNOVNI PODATKI O ZAVEZANCU", 2)]
    public class DDD_DDD : MainDocumentBaseClass
    {
        #region constructor
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the document during
        /// deserialization. The body is empty because every sub-object and table is already built
        /// by a field initializer, and those initializers run before this body.
        /// </summary>
        public DDD_DDD()
        {
        }
        #endregion constructor

        #region overriden abstract methods
        /// <summary>
        /// XmlIgnore keeps the identifier out of the XML. Because the property has only a getter,
        /// nothing read from XML could set it anyway. It returns the constant "001" for every
        /// instance and satisfies the abstract member of MainDocumentBaseClass.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "001"; }
        }
        #endregion overriden abstract methods

        #region Xml properties
  
        /// <summary>
        /// Start of the period covered by the return, written first (Order 0). It is nullable, so
        /// an unfilled form holds null rather than a default date. The Format attribute marks it as
        /// a Required Date, but the setter itself accepts null.
        /// </summary>
        private System.Nullable<DateTime> _periodStart;
        [XmlElement(Order = 0)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        [Caption("Za obdobje od", 0)]
        [Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
        public System.Nullable<DateTime> PeriodStart
        {
            get { return this._periodStart; }
            set
            {
                // The name is passed as a string literal, the current field value as the old
                // value, and the incoming value as the new one. Only on a true result is the field
                // overwritten and OnPropertyChanged raised, so a false result leaves the old date
                // in place with no notice. Renaming the property requires renaming both literals
                // to keep them in step.
                if (OnPropertyChanging("PeriodStart", this._periodStart, value))
                {
                    this._periodStart = value;
                    OnPropertyChanged("PeriodStart");
                }
            }
        }

        /// <summary>
        /// End of the period, at Order 1 right after PeriodStart. Both are Required dates by their
        /// Format attribute. No code here compares the two, so an end date before the start date is
        /// stored as given.
        /// </summary>
        private System.Nullable<DateTime> _periodEnd;
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
        [Caption("do", 0)]
        [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
        public System.Nullable<DateTime> PeriodEnd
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
        /// XmlSerializer writes an enum by its member name, so renaming Dejanski or Normirani
        /// changes the XML text and breaks reading older files. The numeric values matter only
        /// inside the program. AnonymousType makes the enum an unnamed inline type in any generated
        /// schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum VrstaOdhodkovEnum
        {
            /// <summary>
            /// This member has the value 0, so a new document, and any document whose XML lacks the
            /// element, reports Dejanski until something assigns Normirani.
            /// </summary>
            [Caption("D – Dejanski: na podlagi dejanskih prihodkov in dejanskih odhodkov", 0, Doc = true, ShortDoc = true)]
            [Caption("D", 1, ShortDoc = true)]
            [Caption("Dejanski", 2, ShortDoc = true)]
            Dejanski = 0,
            [Caption("N – Normirani: na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true, ShortDoc = true)]
            [Caption("N", 1, ShortDoc = true)]
            [Caption("Normirani", 2, ShortDoc = true)]
            Normirani = 1

        }

        /// <summary>
        /// The chosen method for determining the tax base, serialized at Order 2. The two
        /// calculation sheets Att01d and Att01n have their own Enclosed flags further down. This
        /// setter does not switch those flags, so keeping them consistent with the chosen method is
        /// left to the caller.
        /// </summary>
        private VrstaOdhodkovEnum _vrstaOdhodkov;
        [XmlElement(Order = 2)]
        [Caption("I.", 1)]
        [Caption("NAČIN UGOTAVLJANJA DAVČNE OSNOVE od dohodka iz dejavnosti v obdobju, za katerega se predlaga obračun:", 0, Doc = true, ShortDoc = true)]
        public VrstaOdhodkovEnum VrstaOdhodkov
        {
            get { return this._vrstaOdhodkov; }
            set
            {
                if (OnPropertyChanging("VrstaOdhodkov", this._vrstaOdhodkov, value))
                {
                    this._vrstaOdhodkov = value;
                    OnPropertyChanged("VrstaOdhodkov");
                }
            }
        }

        /// <summary>
        /// Contact and registration data, created eagerly so callers can write to
        /// TaxSubjectExt.Telephone on a new document without a null check. Assigning null through
        /// the setter would remove that guarantee, and the setter does not reject null.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
        [XmlElement(Order = 3)]
        [Caption("II. OSNOVNI PODATKI O ZAVEZANCU", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Object, Required = true)]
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
        /// Extra business locations in Slovenia. XmlArray places all rows inside one wrapper
        /// element named after the property, unlike the XmlElement-tagged lists elsewhere in this
        /// file, whose rows repeat without a wrapper. The table starts empty but never null until
        /// replaced.
        /// </summary>
        private TableActivitySlo _activitySlo = new TableActivitySlo();
        [XmlArray(Order = 4)]
        [Caption("Dodatne dejavnosti v Sloveniji:", 0, Doc = true)]
        [Caption("Dodatne dejavnosti v Slo.: ", 1, ShortDoc = true)]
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
        /// Foreign counterpart of ActivitySlo, with the same XmlArray layout at Order 5. Its rows
        /// are AddActivityForeign, which carry a country code and a free address in place of a
        /// registration number and municipality.
        /// </summary>
        private TableActivityForeign _activityForeign = new TableActivityForeign();
        [XmlArray(Order = 5)]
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
        /// Bookkeeping system. The members start at 1, so the value 0 that an unset field holds
        /// matches no named member here.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AccountingTypeEnum
        {
            [Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
            SingleEntry = 1,
            [Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
            DoubleEntry = 2,
            [Caption("Evidence", 0, Doc = true, ShortDoc = true)]
            Records = 3
        }

        /// <summary>
        /// The setter performs no range check before OnPropertyChanging. Any AccountingTypeEnum
        /// value reaches the field, including a number cast to the enum that has no named member.
        /// Before the first assignment the field holds 0.
        /// </summary>
        private AccountingTypeEnum _accountingType;
        [XmlElement(Order = 6)]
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
        /// First of four independent social insurance checkboxes, at Orders 7, 9, 10 and 13.
        /// Nothing here makes them mutually exclusive. Only types 1 and 3 have amount fields beside
        /// them.
        /// </summary>
        private bool _socialSecurityType1;
        [XmlElement(Order = 7)]
        [Caption("Vrsta obveznega socialnega zavarovanja (Ustrezno označite in vpišite):", 3)]
        [Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true)]
        [Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
        [Caption("iz naslova opravljanja dejavnosti", 0)]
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
        /// Contributions for insurance type 1, in Money format. The field is nullable so that a
        /// blank amount differs from zero. Setting an amount does not tick SocialSecurityType1, and
        /// clearing the checkbox leaves the amount in place.
        /// </summary>
        private System.Nullable<decimal> _socialSecurityType1Amount;
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
        [Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
        [Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
        public System.Nullable<decimal> SocialSecurityType1Amount
        {
            get { return this._socialSecurityType1Amount; }
            set
            {
                // The caller's value is replaced by RoundUp's result before the change check.
                // OnPropertyChanging therefore sees the rounded amount and the field stores it, so
                // reading the property back can return a different number than the one assigned.
                // RoundUp receives the property name as text alongside the value.
                value = RoundUp(value, "SocialSecurityType1Amount");
                if (OnPropertyChanging("SocialSecurityType1Amount", this._socialSecurityType1Amount, value))
                {
                    this._socialSecurityType1Amount = value;
                    OnPropertyChanged("SocialSecurityType1Amount");
                }
            }
        }

        /// <summary>
        /// Insurance from employment. This is a flag only, with no amount or country field.
        /// </summary>
        private bool _socialSecurityType2;
        [XmlElement(Order = 9)]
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
        /// Type 3 has two companions that follow it directly: SocialSecurityType3Country at Order
        /// 11 and SocialSecurityType3Amount at Order 12. Neither is cleared when this flag goes
        /// false.
        /// </summary>
        private bool _socialSecurityType3;
        [XmlElement(Order = 10)]
        [Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true)]
        [Caption("Soc.z.-56. čl.", 2, ShortDoc = true)]
        [Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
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
        /// Country of the fund for type 3, held as free text. Its Format attribute sets no
        /// MaxChars, unlike CommunityCode, which is capped at four characters.
        /// </summary>
        private string _socialSecurityType3Country;
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.String)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true)]
        [Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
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
        /// Amount for insurance type 3. It uses the same rounding path as
        /// SocialSecurityType1Amount. These two are the only setters in the whole file that alter
        /// the value they are given.
        /// </summary>
        private System.Nullable<decimal> _socialSecurityType3Amount;
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
        [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true)]
        [Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
        [Caption("; višina prispevkov", 3)]
        public System.Nullable<decimal> SocialSecurityType3Amount
        {
            get { return this._socialSecurityType3Amount; }
            set
            {
                // The amount is rounded before the veto check, exactly as for type 1. The rounded
                // value is what OnPropertyChanging compares and what the field keeps.
                value = RoundUp(value, "SocialSecurityType3Amount");
                if (OnPropertyChanging("SocialSecurityType3Amount", this._socialSecurityType3Amount, value))
                {
                    this._socialSecurityType3Amount = value;
                    OnPropertyChanged("SocialSecurityType3Amount");
                }
            }
        }

        /// <summary>
        /// Other compulsory insurance, as a flag only. It is the last element of the insurance
        /// block, at Order 13, before the benefit claims start at Order 14.
        /// </summary>
        private bool _socialSecurityType4;
        [XmlElement(Order = 13)]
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
        /// Benefit claim for one profession group. It carries eleven captions, far more than any
        /// other member, because the form sentence is split into pieces around its two fill-in
        /// fields, BenefitType1Occupation and BenefitType1Evidence. Two captions share key 4, one
        /// flagged Doc and one ShortDoc.
        /// </summary>
        private bool _benefitType1;
        [XmlElement(Order = 14)]
        [Caption("III.", 9)]
        [Caption("III.A", 10)]
        [Caption("v višini 15 odstotkov prihodkov.", 8)]
        [Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
        [Caption("nimam sklenjenega delovnega razmerja in", 7)]
        [Caption(")", 6)]
        [Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
        [Caption("III. UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true)]
        [Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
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
        /// Profession text for claim type 1. The Format attribute limits it to 75 characters, but
        /// the setter stores longer text unchanged, so any limit is enforced wherever that
        /// attribute is read.
        /// </summary>
        private string _benefitType1Occupation;
        [XmlElement(Order = 15)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true)]
        [Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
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
        /// Register entry for claim type 1, with the same 75-character Format limit as the
        /// occupation. Neither text field is cleared when BenefitType1 is set to false, so stale
        /// text stays in the XML.
        /// </summary>
        private string _benefitType1Evidence;
        [XmlElement(Order = 16)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true)]
        [Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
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
        /// Second profession claim. It is built like type 1, with its own Occupation and Evidence
        /// text pair at Orders 18 and 19, and its sentence split across captions 0, 1, 2 and 5.
        /// </summary>
        private bool _benefitType2;
        [XmlElement(Order = 17)]
        [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
        [Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
        [Caption("), nimam sklenjenega delovnega ", 2)]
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
        /// Profession text for claim type 2, capped at 75 characters by its Format attribute only.
        /// </summary>
        private string _benefitType2Occupation;
        [XmlElement(Order = 18)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true)]
        [Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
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
        /// Register entry for claim type 2. Like the other evidence fields, the setter accepts null
        /// or text of any length.
        /// </summary>
        private string _benefitType2Evidence;
        [XmlElement(Order = 19)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true)]
        [Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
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
        /// Claim type 4 is written before type 3. Its Orders 20 to 22 fall between type 2 and type
        /// 3 (Order 23), because XML order follows the Order values, not the number in the name.
        /// </summary>
        private bool _benefitType4;
        [XmlElement(Order = 20)]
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
        /// Profession text for claim type 4, with the same 75-character Format limit as types 1 and
        /// 2.
        /// </summary>
        private string _benefitType4Occupation;
        [XmlElement(Order = 21)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Športni poklic", 0, Doc = true)]
        [Caption("Ug.po ZDoh-2, šport. - poklic", 1, ShortDoc = true)]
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
        /// Register entry for claim type 4, stored as given, with no trimming or validation in the
        /// setter.
        /// </summary>
        private string _benefitType4Evidence;
        [XmlElement(Order = 22)]
        [Format(FormatTypeEnum.String, MaxChars = 75)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid poklicnih športnikov", 0, Doc = true)]
        [Caption("Ug.po ZDoh-2, šport. - razvid", 1, ShortDoc = true)]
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
        /// Claim type 3 is a single statement flag with no text fields, captioned as section III.B.
        /// At Order 23 it closes the benefit section.
        /// </summary>
        private bool _benefitType3;
        [XmlElement(Order = 23)]
        [Caption("Izjavljam, da sem v zadnjih petih letih uveljavljal davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
        [Caption("III.B", 3)]
        [Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc = true)]
        [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih uveljavljal davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true)]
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
        /// Return-type section, created eagerly. Its Order is 24, and the next member jumps to 124.
        /// XmlSerializer only compares Order values, so the gap changes nothing in the output and
        /// leaves room for elements added between them later.
        /// </summary>
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();
        [XmlElement(Order = 24)]
        [Caption("IV", 2)]
        [Caption("IV. PODATKI O VRSTI OBRAČUNA (ustrezno označite)", 0, Doc = true)]
        [Caption("Podatki o vrsti obračuna", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.Object, Required = true)]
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
        /// Section on changing the method in the next return, at Order 124. Like the other section
        /// objects it is non-null from construction, and the setter passes the whole object to
        /// OnPropertyChanging rather than individual fields.
        /// </summary>
        private MannerChangeData _mannerChange = new MannerChangeData();
        [XmlElement(Order = 124)]
        [Caption("VII", 2)]
        [Caption("VII. SPREMEMBA NAČINA UGOTAVLJANJA DAVČNE OSNOVE V NASLEDNJEM OBRAČUNU", 0, Doc = true)]
        [Caption("Sprememba načina ugotavljanja osnove", 1, ShortDoc = true)]
        [Format(FormatTypeEnum.Object, Required = true)]
        public MannerChangeData MannerChange
        {
            get { return this._mannerChange; }
            set
            {
                if (OnPropertyChanging("MannerChange", this._mannerChange, value))
                {
                    this._mannerChange = value;
                    OnPropertyChanged("MannerChange");
                }
            }
        }

        /// <summary>
        /// Flag saying the balance-sheet data is attached. The setter does not touch AttDradetro, so
        /// the flag and the attached value can disagree.
        /// </summary>
        private bool _enclosedAttDradetro;
        [XmlElement(Order = 125)]
        [Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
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
        /// Declared as object, so XmlSerializer writes the runtime value with an xsi:type
        /// attribute. Only types the serializer knows when it is built can be written or read back
        /// here. The field starts as null, unlike the typed attachments, which start as new
        /// instances.
        /// </summary>
        private object _attDradetro;
        [XmlElement(Order = 126)]
        [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        [Format(FormatTypeEnum.Object)]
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
        /// Declaration flag whose caption refers to attachments 3 and 4. Setting it does not clear
        /// EnclosedAtt03 or EnclosedAtt04, nor empty Att03 or Att04.
        /// </summary>
        private bool _statementSendToDradetro;
        [XmlElement(Order = 127)]
        [Caption("IZJAVA:", 1)]
        [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc = true)]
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
        /// Marks calculation sheet Att01d as filled in. The flag is guarded by OnPropertyChanging,
        /// while the sheet object beside it is not.
        /// </summary>
        private bool _enclosedAtt01d;
        [XmlElement(Order = 128)]
        [Caption("PRILOGA 1 - V. (IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 1)]
        [Caption("Izpolnjena PRILOGA 1 - V. (IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt01d
        {
            get { return this._enclosedAtt01d; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt01d", this._enclosedAtt01d, value))
                {
                    this._enclosedAtt01d = value;
                    OnPropertyChanged("EnclosedAtt01d");
                }
            }
        }

        /// <summary>
        /// Calculation sheet for actual expenses. It is created eagerly and serialized at Order 129
        /// whether or not EnclosedAtt01d is true, since nothing here ties the flag to the object.
        /// </summary>
        private Att01d _att01d = new Att01d();
        [XmlElement(Order = 129)]
        [Caption("V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI)", 0)]
        public Att01d Att01d
        {
            get { return this._att01d; }
            // Plain assignment: there is no OnPropertyChanging veto and no OnPropertyChanged
            // notice, and null is accepted. Every attachment object property below uses this same
            // unguarded setter, so code that watches changes will not see an attachment being
            // replaced.
            set { this._att01d = value; }
        }

        /// <summary>
        /// Marks calculation sheet Att01n as filled in. It is independent of VrstaOdhodkov, so both
        /// Att01d and Att01n can be flagged at once.
        /// </summary>
        private bool _enclosedAtt01n;
        [XmlElement(Order = 130)]
        [Caption("PRILOGA 1 - VI. (IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 1)]
        [Caption("Izpolnjena PRILOGA 1 - VI. (IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt01n
        {
            get { return this._enclosedAtt01n; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt01n", this._enclosedAtt01n, value))
                {
                    this._enclosedAtt01n = value;
                    OnPropertyChanged("EnclosedAtt01n");
                }
            }
        }

        /// <summary>
        /// Calculation sheet for standardized expenses, at Order 131. It is replaced only by direct
        /// assignment, without notification.
        /// </summary>
        private Att01n _att01n = new Att01n();
        [XmlElement(Order = 131)]
        [Caption("VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)", 0)]
        public Att01n Att01n
        {
            get { return this._att01n; }
            set { this._att01n = value; }
        }

        /// <summary>
        /// Flag for attachment 3. Its getter reads the field without this., which behaves the same
        /// as the other getters.
        /// </summary>
        private bool _enclosedAtt03;
        [XmlElement(Order = 132)]
        [Caption("PRILOGA 3: Bilanca stanja", 1)]
        [Caption("Priložena priloga 3", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt03
        {
            get { return _enclosedAtt03; }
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
        /// Attachment 3 object. It carries no Caption attribute of its own; the caption with key 1
        /// on EnclosedAtt03 names it.
        /// </summary>
        private Att03 _att03 = new Att03();
        [XmlElement(Order = 133)]
        public Att03 Att03
        {
            get { return this._att03; }
            set { this._att03 = value; }
        }

        /// <summary>
        /// Flag for attachment 4, paired with Att04 at the next Order value.
        /// </summary>
        private bool _enclosedAtt04;
        [XmlElement(Order = 134)]
        [Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
        [Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt04
        {
            get { return _enclosedAtt04; }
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
        /// Attachment 4 object, created eagerly. Because both attachments 3 and 4 are always
        /// constructed, an empty attachment is still present as an object after a round trip.
        /// </summary>
        private Att04 _att04 = new Att04();
        [XmlElement(Order = 135)]
        public Att04 Att04
        {
            get { return this._att04; }
            set { this._att04 = value; }
        }

        /// <summary>
        /// Flag for attachment 5, which concerns income exempted under double taxation treaties
        /// according to its caption.
        /// </summary>
        private bool _enclosedAtt05;
        [XmlElement(Order = 136)]
        [Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
        [Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt05
        {
            get { return _enclosedAtt05; }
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
        /// Attachment 5 object at Order 137. The next pair skips Orders 140 and 141, which leaves
        /// the output unchanged.
        /// </summary>
        private Att05 _att05 = new Att05();
        [XmlElement(Order = 137)]
        public Att05 Att05
        {
            get { return this._att05; }
            set { this._att05 = value; }
        }

        /// <summary>
        /// Flag for attachment 6, on covering a tax loss according to its caption.
        /// </summary>
        private bool _enclosedAtt06;
        [XmlElement(Order = 138)]
        [Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
        [Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt06
        {
            get { return _enclosedAtt06; }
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
        /// Attachment 6 object. It is the last member before the Order gap from 139 to 142.
        /// </summary>
        private Att06 _att06 = new Att06();
        [XmlElement(Order = 139)]
        public Att06 Att06
        {
            get { return this._att06; }
            set { this._att06 = value; }
        }

        /// <summary>
        /// Flag for attachment 7a, resuming at Order 142. Only relative order matters, so inserting
        /// another pair into Orders 140 and 141 would place it between 6 and 7a in the XML.
        /// </summary>
        private bool _enclosedAtt07a;
        [XmlElement(Order = 142)]
        [Caption("PRILOGA 7a: PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)", 1)]
        [Caption("Priložena priloga 7a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt07a
        {
            get { return _enclosedAtt07a; }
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
        /// Attachment 7a object, with an unguarded setter like the other attachments.
        /// </summary>
        private Att07a _att07a = new Att07a();
        [XmlElement(Order = 143)]
        public Att07a Att07a
        {
            get { return this._att07a; }
            set { this._att07a = value; }
        }

        /// <summary>
        /// Flag for attachment 8a. It and EnclosedAtt08a1 are set independently, so the supporting
        /// form can be flagged without 8a itself.
        /// </summary>
        private bool _enclosedAtt08a;
        [XmlElement(Order = 144)]
        [Caption("PRILOGA 8a: PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 61. členu ZDoh-2 (po 1. 1. 2012))", 1)]
        [Caption("Priložena priloga 8a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt08a
        {
            get { return _enclosedAtt08a; }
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
        /// Attachment 8a object at Order 145.
        /// </summary>
        private Att08a _att08a = new Att08a();
        [XmlElement(Order = 145)]
        public Att08a Att08a
        {
            get { return this._att08a; }
            set { this._att08a = value; }
        }

        /// <summary>
        /// Flag for the supporting form captioned as belonging to 8a, kept in its own Att08a1
        /// object.
        /// </summary>
        private bool _enclosedAtt08a1;
        [XmlElement(Order = 146)]
        [Caption("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 1)]
        [Caption("Priložena priloga Pravilnik (za 8a)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt08a1
        {
            get { return _enclosedAtt08a1; }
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
        /// Att08a1 object at Order 147, directly after Att08a's flag pair.
        /// </summary>
        private Att08a1 _att08a1 = new Att08a1();
        [XmlElement(Order = 147)]
        public Att08a1 Att08a1
        {
            get { return this._att08a1; }
            set { this._att08a1 = value; }
        }

        /// <summary>
        /// Flag for attachment 8b. It is the last pair before the gap from Order 149 to 152.
        /// </summary>
        private bool _enclosedAtt08b;
        [XmlElement(Order = 148)]
        [Caption("PRILOGA 8b: PODATKI V ZVEZI Z NEIZKORIŠČENIM DELOM REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 5. členu ZDoh-2J", 1)]
        [Caption("Priložena priloga 8b", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt08b
        {
            get { return _enclosedAtt08b; }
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
        /// Attachment 8b object at Order 149. Orders 150 and 151 are unused.
        /// </summary>
        private Att08b _att08b = new Att08b();
        [XmlElement(Order = 149)]
        public Att08b Att08b
        {
            get { return this._att08b; }
            set { this._att08b = value; }
        }

        /// <summary>
        /// Flag for attachment 9, resuming at Order 152.
        /// </summary>
        private bool _enclosedAtt09;
        [XmlElement(Order = 152)]
        [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
        [Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt09
        {
            get { return _enclosedAtt09; }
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
        /// Attachment 9 object, created eagerly and serialized regardless of the flag.
        /// </summary>
        private Att09 _att09 = new Att09();
        [XmlElement(Order = 153)]
        public Att09 Att09
        {
            get { return this._att09; }
            set { this._att09 = value; }
        }

        /// <summary>
        /// Flag for attachment 10, on donations according to its caption.
        /// </summary>
        private bool _enclosedAtt10;
        [XmlElement(Order = 154)]
        [Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
        [Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt10
        {
            get { return _enclosedAtt10; }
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
        /// Attachment 10 object at Order 155.
        /// </summary>
        private Att10 _att10 = new Att10();
        [XmlElement(Order = 155)]
        public Att10 Att10
        {
            get { return this._att10; }
            set { this._att10 = value; }
        }

        /// <summary>
        /// Flag for attachment 11, on deducting foreign tax according to its caption.
        /// </summary>
        private bool _enclosedAtt11;
        [XmlElement(Order = 156)]
        [Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
        [Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt11
        {
            get { return _enclosedAtt11; }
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
        /// Attachment 11 object. Replacing it bypasses OnPropertyChanging, so no veto can stop the
        /// swap.
        /// </summary>
        private Att11 _att11 = new Att11();
        [XmlElement(Order = 157)]
        public Att11 Att11
        {
            get { return this._att11; }
            set { this._att11 = value; }
        }

        /// <summary>
        /// Flag for attachment 12. Its caption links it to changes in the foreign tax deduction
        /// covered by attachment 11, but the two flags are independent in code.
        /// </summary>
        private bool _enclosedAtt12;
        [XmlElement(Order = 158)]
        [Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
        [Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt12
        {
            get { return _enclosedAtt12; }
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
        /// Attachment 12 object at Order 159.
        /// </summary>
        private Att12 _att12 = new Att12();
        [XmlElement(Order = 159)]
        public Att12 Att12
        {
            get { return this._att12; }
            set { this._att12 = value; }
        }

        /// <summary>
        /// Flag for attachment 13, on relief for dependent family members according to its caption.
        /// </summary>
        private bool _enclosedAtt13;
        [XmlElement(Order = 160)]
        [Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
        [Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt13
        {
            get { return _enclosedAtt13; }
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
        /// Attachment 13 object at Order 161.
        /// </summary>
        private Att13 _att13 = new Att13();
        [XmlElement(Order = 161)]
        public Att13 Att13
        {
            get { return this._att13; }
            set { this._att13 = value; }
        }

        /// <summary>
        /// Flag for attachment 13a, a separate object from Att13 despite the shared number in the
        /// name.
        /// </summary>
        private bool _enclosedAtt13a;
        [XmlElement(Order = 162)]
        [Caption("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", 1)]
        [Caption("Priložena priloga 13a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt13a
        {
            get { return _enclosedAtt13a; }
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
        /// Attachment 13a object at Order 163.
        /// </summary>
        private Att13a _att13a = new Att13a();
        [XmlElement(Order = 163)]
        public Att13a Att13a
        {
            get { return this._att13a; }
            set { this._att13a = value; }
        }

        /// <summary>
        /// Flag for attachment 14a, captioned for a taxpayer who stops the activity. That fits the
        /// termination types in AssessmentOfTaxStatus, but no code links them.
        /// </summary>
        private bool _enclosedAtt14a;
        [XmlElement(Order = 164)]
        [Caption("PRILOGA 14a: PODATKI O UČINKIH NA DAVČNO OBRAVNAVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", 1)]
        [Caption("Priložena priloga 14a", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt14a
        {
            get { return _enclosedAtt14a; }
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
        /// Attachment 14a object at Order 165.
        /// </summary>
        private Att14a _att14a = new Att14a();
        [XmlElement(Order = 165)]
        public Att14a Att14a
        {
            get { return this._att14a; }
            set { this._att14a = value; }
        }

        /// <summary>
        /// Flag for attachment 14b, captioned for a taxpayer who continues the activity. Nothing
        /// prevents both 14a and 14b from being flagged.
        /// </summary>
        private bool _enclosedAtt14b;
        [XmlElement(Order = 166)]
        [Caption("PRILOGA 14b: PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", 1)]
        [Caption("Priložena priloga 14b", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt14b
        {
            get { return _enclosedAtt14b; }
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
        /// Attachment 14b object at Order 167.
        /// </summary>
        private Att14b _att14b = new Att14b();
        [XmlElement(Order = 167)]
        public Att14b Att14b
        {
            get { return this._att14b; }
            set { this._att14b = value; }
        }

        /// <summary>
        /// Flag for attachment 15. Its caption describes the same notification as
        /// MannerChange.IsNormNextYear, yet the two values are stored separately and not
        /// synchronized.
        /// </summary>
        private bool _enclosedAtt15;
        [XmlElement(Order = 168)]
        [Caption("PRILOGA 15: PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov za naslednje davčno leto", 1)]
        [Caption("Priložena priloga 15", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAtt15
        {
            get { return _enclosedAtt15; }
            set
            {
                if (OnPropertyChanging("EnclosedAtt15", this._enclosedAtt15, value))
                {
                    this._enclosedAtt15 = value;
                    OnPropertyChanged("EnclosedAtt15");
                }
            }
        }

        /// <summary>
        /// Attachment 15 object at Order 169.
        /// </summary>
        private Att15 _att15 = new Att15();
        [XmlElement(Order = 169)]
        public Att15 Att15
        {
            get { return this._att15; }
            set { this._att15 = value; }
        }

        /// <summary>
        /// Flag for the first of two attachments identified by the ZRPPR1015 caption, paired with
        /// AttPomur1.
        /// </summary>
        private bool _enclosedAttPomur1;
        [XmlElement(Order = 170)]
        [Caption("ZRPPR1015 - Priloga 1", 1)]
        [Caption("Priložena Priloga 1 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttPomur1
        {
            get { return _enclosedAttPomur1; }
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
        /// AttPomur1 object at Order 171.
        /// </summary>
        private AttPomur1 _attPomur1 = new AttPomur1();
        [XmlElement(Order = 171)]
        public AttPomur1 AttPomur1
        {
            get { return this._attPomur1; }
            set { this._attPomur1 = value; }
        }

        /// <summary>
        /// Flag for the second ZRPPR1015 attachment, paired with AttPomur2.
        /// </summary>
        private bool _enclosedAttPomur2;
        [XmlElement(Order = 172)]
        [Caption("ZRPPR1015 - Priloga 2", 1)]
        [Caption("Priložena Priloga 2 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttPomur2
        {
            get { return _enclosedAttPomur2; }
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
        /// AttPomur2 object at Order 173.
        /// </summary>
        private AttPomur2 _attPomur2 = new AttPomur2();
        [XmlElement(Order = 173)]
        public AttPomur2 AttPomur2
        {
            get { return this._attPomur2; }
            set { this._attPomur2 = value; }
        }

        /// <summary>
        /// Flag for the first ZSRR attachment. Its caption refers to a different article than the
        /// second one.
        /// </summary>
        private bool _enclosedAttZSRR1;
        [XmlElement(Order = 174)]
        [Caption("ZSRR - Priloga 1", 1)]
        [Caption("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči (27. člen ZSRR-2)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttZSRR1
        {
            get { return _enclosedAttZSRR1; }
            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR1", this._enclosedAttZSRR1, value))
                {
                    this._enclosedAttZSRR1 = value;
                    OnPropertyChanged("EnclosedAttZSRR1");
                }
            }
        }

        /// <summary>
        /// AttZSRR1 object at Order 175.
        /// </summary>
        private AttZSRR1 _attZSRR1 = new AttZSRR1();
        [XmlElement(Order = 175)]
        public AttZSRR1 AttZSRR1
        {
            get { return this._attZSRR1; }
            set { this._attZSRR1 = value; }
        }

        /// <summary>
        /// Flag for the second ZSRR attachment, paired with AttZSRR2.
        /// </summary>
        private bool _enclosedAttZSRR2;
        [XmlElement(Order = 176)]
        [Caption("ZSRR - Priloga 2", 1)]
        [Caption("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči (28. člen ZSRR-2)", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttZSRR2
        {
            get { return _enclosedAttZSRR2; }
            set
            {
                if (OnPropertyChanging("EnclosedAttZSRR2", this._enclosedAttZSRR2, value))
                {
                    this._enclosedAttZSRR2 = value;
                    OnPropertyChanged("EnclosedAttZSRR2");
                }
            }
        }

        /// <summary>
        /// AttZSRR2 object at Order 177.
        /// </summary>
        private AttZSRR2 _attZSRR2 = new AttZSRR2();
        [XmlElement(Order = 177)]
        public AttZSRR2 AttZSRR2
        {
            get { return this._attZSRR2; }
            set { this._attZSRR2 = value; }
        }

        /// <summary>
        /// Flag for the last attachment, the one captioned for the ZDavP rules.
        /// </summary>
        private bool _enclosedAttZDavP4;
        [XmlElement(Order = 178)]
        [Caption("PRILOGA 4 Pravilnika o izvajanju ZDaVP", 1)]
        [Caption("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", 0, Doc = true, ShortDoc = true)]
        public bool EnclosedAttZDavP4
        {
            get { return _enclosedAttZDavP4; }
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
        /// AttZDavP4 object at Order 179, the final attachment before the trailing metadata fields.
        /// </summary>
        private AttZDavP4 _attZDavP4 = new AttZDavP4();
        [XmlElement(Order = 179)]
        public AttZDavP4 AttZDavP4
        {
            get { return this._attZDavP4; }
            set { this._attZDavP4 = value; }
        }

        /// <summary>
        /// Municipality code of the main activity, capped at four characters by its Format
        /// attribute. It comes after all attachments at Order 180. It is separate from the
        /// per-location CommunityCode in AddActivitySlo.
        /// </summary>
        private string _communityCode;
        [XmlElement(Order = 180)]
        [Format(FormatTypeEnum.String, MaxChars = 4)]
        [Caption("Občina sedeža opravljanja (glavne) dejavnosti", 0, Doc = true, ShortDoc = true)]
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
        /// Kind of return as a short string of at most ten characters. It is stored independently
        /// of the AssessmentOfTaxStatus flags; nothing here derives one from the other.
        /// </summary>
        private string _typeOfDocument;
        [XmlElement(Order = 181)]
        [Format(FormatTypeEnum.String, MaxChars = 10)]
        [Caption("Vrsta obračuna.", 0, Doc = true, ShortDoc = true)]
        public string TypeOfDocument
        {
            get { return this._typeOfDocument; }
            set
            {
                if (OnPropertyChanging("TypeOfDocument", this._typeOfDocument, value))
                {
                    this._typeOfDocument = value;
                    OnPropertyChanged("TypeOfDocument");
                }
            }
        }

        /// <summary>
        /// Identifies the program or person who prepared the document. As the last element at Order
        /// 182, it is written after everything else.
        /// </summary>
        private string _programSignature;
        [XmlElement(Order = 182)]
        [Format(FormatTypeEnum.String)]
        [Caption("Program ali avtor, ki je pripravil dokument.", 0, Doc = true, ShortDoc = true)]
        public string ProgramSignature
        {
            get { return this._programSignature; }
            set
            {
                if (OnPropertyChanging("ProgramSignature", this._programSignature, value))
                {
                    this._programSignature = value;
                    OnPropertyChanged("ProgramSignature");
                }
            }
        }
        #endregion Xml properties

        /// <summary>
        /// Contact and identity data for the taxpayer. It derives BaseClass and uses the same
        /// veto-then-notify setter pattern as the document, with its own Order sequence starting at
        /// 0.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// Phone number as free text. The Format attribute sets no length, and the setter does
            /// no parsing.
            /// </summary>
            private string _telephone;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String)]
            [Caption("Telefon", 0, Doc = true, ShortDoc = true)]
            public string Telephone
            {
                get { return this._telephone; }
                set
                {
                    if (OnPropertyChanging("Telephone", this._telephone, value))
                    {
                        this._telephone = value;
                        OnPropertyChanged("Telephone");
                    }
                }
            }

            /// <summary>
            /// E-mail address. A caption states that at least one of telephone and e-mail must be
            /// filled, but neither setter checks this. The rule can only be applied by code that
            /// reads both values.
            /// </summary>
            private string _mail;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String)]
            [Caption("Elektronski naslov", 0, Doc = true)]
            [Caption("Obvezna je izpolnitev vsaj enega polja (telefon, elektronski naslov)", 2)]
            [Caption("Mail", 1, ShortDoc = true)]
            public string Mail
            {
                get { return this._mail; }
                set
                {
                    if (OnPropertyChanging("Mail", this._mail, value))
                    {
                        this._mail = value;
                        OnPropertyChanged("Mail");
                    }
                }
            }

            /// <summary>
            /// SKD activity codes. XmlElement on this list type makes XmlSerializer write each row
            /// directly under TaxSubjectExt with no wrapper element, unlike the XmlArray-tagged
            /// ActivitySlo.
            /// </summary>
            private TableActivityCodes _activityCodeList = new TableActivityCodes();
            [XmlElement(Order = 2)]
            [Caption("Šifre dejavnosti po SKD", 2, Doc = true)]
            [Caption("Šifre dej. po SKD", 1, ShortDoc = true)]
            [Caption("Vrste dejavnosti (po SKD): šifre:", 0)]
            public TableActivityCodes ActivityCodeList
            {
                get { return this._activityCodeList; }
                set
                {
                    if (OnPropertyChanging("ActivityCodeList", this._activityCodeList, value))
                    {
                        this._activityCodeList = value;
                        OnPropertyChanged("ActivityCodeList");
                    }
                }
            }

            /// <summary>
            /// Registration number with MinChars and MaxChars both set to 7 in its Format
            /// attribute, so a valid value has exactly seven characters. The setter stores anything
            /// it is given.
            /// </summary>
            private string _registrationNumber;
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.String, MinChars = 7, MaxChars = 7)]
            [Caption("Matična številka obrata", 2, Doc = true)]
            [Caption("Matična številka", 0, ShortDoc = true)]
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
            /// Residency flag. When it is false, CountryForNonResident is the field meant to say
            /// which country, though nothing clears or requires it.
            /// </summary>
            private bool _resident;
            [XmlElement(Order = 4)]
            [Caption("Zavezanec je rezident Republike Slovenije:", 0, Doc = true)]
            [Caption("Rezident", 1, ShortDoc = true)]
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
            /// Country code for a non-resident. It carries three captions with keys 0, 1 and 5;
            /// only key 1 is flagged for Doc and ShortDoc output.
            /// </summary>
            private string _countryForNonResident;
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.String)]
            [Caption("Država:", 0)]
            [Caption("Šifra države nerezidenta:", 1, Doc = true, ShortDoc = true)]
            [Caption("Šifra države", 5)]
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
        /// The empty body means all list behaviour comes from BaseList of ActivityCodes. The
        /// subclass gives the serializer a concrete, non-generic type to use for the member.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivityCodes : BaseList<ActivityCodes>
        {
        }

        /// <summary>
        /// A row holding one SKD code. The positional arguments 5 and 5 passed to its Format
        /// attribute are the only constraint declared on it.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class ActivityCodes : BaseClass
        {
            private string _activityCode;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, 5, 5)]
            [Caption("Šifra dejavnosti po SKD", 2, Doc = true)]
            [Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
            [Caption("Vrsta dejavnosti (po SKD): šifra:", 0)]
            public string ActivityCode
            {
                // The getter returns the raw stored text. Callers get null for a row added without
                // a code.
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
        /// List type for the Slovenian extra locations, likewise an empty subclass of BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivitySlo : BaseList<AddActivitySlo>
        {
        }

        /// <summary>
        /// One extra business location in Slovenia. Its members put the Format attribute before
        /// XmlElement, which has no effect on behaviour because attribute order is irrelevant.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AddActivitySlo : BaseClass
        {
            /// <summary>
            /// Extra registration number for this location. Unlike
            /// TaxSubjectExt.RegistrationNumber, its Format attribute sets no seven-character
            /// length.
            /// </summary>
            private string _registrationNumber;
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            [Caption("Dodatna matična številka obrata", 2, Doc = true)]
            [Caption("Matična številka obrata", 3)]
            [Caption("Dodatna matična številka obrata:", 0)]
            [Caption("Dodatna matična številka obrata", 1, ShortDoc = true)]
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
            /// Business address for this location, held as one free-text string.
            /// </summary>
            private string _addressSlo;
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 1)]
            [Caption("Dodatni podatki o sedežu oziroma kraju poslovanja:", 2, Doc = true)]
            [Caption("Dodatni sedež oziroma kraj poslovanja", 1, ShortDoc = true)]
            [Caption("Sedež poslovanja:", 0)]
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
            /// Municipality for this location, without the four-character limit the document-level
            /// CommunityCode has. Captions 2 and 3 are address-line texts attached to this same
            /// member.
            /// </summary>
            private string _communityCode;
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 2)]
            [Caption("Občina:", 0, Doc = true)]
            [Caption("Občina, kjer je sedež dodatne dejavnosti:", 1)]
            [Caption("Naslov (pošta)", 3)]
            [Caption("naslov - 2. vrstica", 2)]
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
            /// Activity code for this location. Required is explicitly false here, so a row may
            /// leave it empty, while still passing 5 and 5 like ActivityCodes.
            /// </summary>
            private string _activityCode;
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.String, 5, 5, Required=false)]
            [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
            [Caption("Šifra dejavnosti po SKD", 3)]
            [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
            [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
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
        /// List type for foreign locations, an empty subclass of BaseList of AddActivityForeign.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivityForeign : BaseList<AddActivityForeign>
        {
        }

        /// <summary>
        /// One business location abroad. Its three elements are ordered country, address, code.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AddActivityForeign : BaseClass
        {
            /// <summary>
            /// Country code of the foreign location as free text, with no list of allowed values
            /// enforced here.
            /// </summary>
            private string _country;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String)]
            [Caption("Država:", 0)]
            [Caption("Dodatni sedež oziroma kraj poslovanja v državi (šifra države)", 1, Doc = true, ShortDoc = true)]
            [Caption("Šifra države", 2)]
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
            /// Foreign address as a single string. Its captions are keyed 0, 1 and 2, but only key
            /// 0 carries the Doc and ShortDoc flags.
            /// </summary>
            private string _addressForeign;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String)]
            [Caption("Naslov", 0, Doc = true, ShortDoc = true)]
            [Caption("Sedež oziroma kraj poslovanja", 2)]
            [Caption("Sedež oziroma kraj poslovanja v tujini", 1)]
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
            /// Optional activity code for the foreign location, with the same attribute setup as
            /// the Slovenian one.
            /// </summary>
            private string _activityCode;
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.String, 5, 5, Required = false)]
            [Caption("Dodatna šifra dejavnosti po SKD", 2, Doc = true)]
            [Caption("Šifra dejavnosti po SKD", 3)]
            [Caption("Dodatna dejavnost (po SKD): šifra:", 0)]
            [Caption("Dodatna šifra dej. po SKD", 1, ShortDoc = true)]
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
        /// Return-type choices. Seven bool kinds are listed, and every kind except the regular
        /// return is followed at the next Order by a details object. The setters do not make the
        /// kinds mutually exclusive, so several can be true at once.
        /// </summary>
        [Caption("IV", 1)]
        [Caption("PODATKI O VRSTI OBRAČUNA (ustrezno označite)", 0, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
            /// <summary>
            /// Regular return. It is the only kind without a details object, and it defaults to
            /// false like every other kind.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            [XmlElement(Order = 0)]
            [Caption("Redni letni obračun", 0, Doc = true)]
            [Caption("Vrsta obračuna 1.", 1, ShortDoc = true)]
            public bool IsAssessmentOfTaxRegular
            {
                get { return this._isAssessmentOfTaxRegular; }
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
            /// Termination by removal from the register. Its date lives in
            /// RegularTerminationDetails, which exists even while this flag is false.
            /// </summary>
            private bool _isRegularTermination;
            [XmlElement(Order = 1)]
            [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 0, Doc = true)]
            [Caption("Vrsta obračuna 2.", 1, ShortDoc = true)]
            public bool IsRegularTermination
            {
                get { return this._isRegularTermination; }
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
            /// Holds the removal date. It is created eagerly so the date can be filled before or
            /// after the flag is set.
            /// </summary>
            private RegistryRemovalData _regularTerminationDetails = new RegistryRemovalData();
            [XmlElement(Order = 2)]
            [Caption("Obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc = true)]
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
            /// Extraordinary termination. Its two subcases, death and personal bankruptcy, are
            /// flags inside ExtraordinaryTerminationDetails.
            /// </summary>
            private bool _isExtraordinaryTermination;
            [XmlElement(Order = 3)]
            [Caption("Obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true)]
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
            /// Subcases and dates for extraordinary termination, serialized at Order 4 regardless
            /// of IsExtraordinaryTermination.
            /// </summary>
            private ExtraordinaryTerminationData _extraordinaryTerminationDetails = new ExtraordinaryTerminationData();
            [XmlElement(Order = 4)]
            [Caption("Obračun pri izrednem prenehanju davčnega zavezanca - podatki", 0, Doc = true)]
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
            /// Termination through a status change entered in the court register. The entry date
            /// and subcases live in StatusChangeDetails.
            /// </summary>
            private bool _isStatusChange;
            [XmlElement(Order = 5)]
            [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne", 0, Doc = true)]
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
            /// Status change details. They hold two nested levels of objects, each created eagerly
            /// down to the TransferData leaves.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            [XmlElement(Order = 6)]
            [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register - podatki", 0, Doc = true)]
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
            /// Termination with transfer of the business. It carries four captions because the form
            /// splits its sentence around a date.
            /// </summary>
            private bool _isCompanyTransfer;
            [XmlElement(Order = 7)]
            [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra in prenosu:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.", 1, ShortDoc = true)]
            [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", 2)]
            [Caption("in prenosu:", 3)]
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
            /// Transfer details, including two TableTransferData lists for several receiving
            /// persons.
            /// </summary>
            private CompanyTransferData _companyTransferDetails = new CompanyTransferData();
            [XmlElement(Order = 8)]
            [Caption("Obračun pri prenehanju in prenosu - podatki", 0, Doc = true)]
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
            /// Return during a compulsory settlement. The start date is kept in
            /// DebtEnforcementDetails.
            /// </summary>
            private bool _isDebtEnforcement;
            [XmlElement(Order = 9)]
            [Caption("Obračun v postopku prisilne poravnave začete dne:", 0, Doc = true)]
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
            /// Holds the date on which the settlement began. The object is replaced as a whole
            /// through the guarded setter.
            /// </summary>
            private DebtEnforcementData _debtEnforcementDetails = new DebtEnforcementData();
            [XmlElement(Order = 10)]
            [Caption("Obračun pri postopku prisilne poravnave - podatki", 0, Doc = true)]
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

            /// <summary>
            /// Return filed after the activity has ended, for income paid later. Its long sentence
            /// is spread over captions 0, 2 and 3.
            /// </summary>
            private bool _isAfterTermination;
            [XmlElement(Order = 11)]
            [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra dne;", 2)]
            [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra dne, zaradi naknadnega plačila prihodkov, ki so nastali v okviru opravljanja dejavnosti v davčnih letih pred 1.1.2013, v katerih se je davčna osnova ugotavljala na podlagi dejanskih prihodkov in normiranih odhodkov", 0, Doc = true)]
            [Caption("zaradi naknadnega plačila prihodkov, ki so nastali v okviru opravljanja dejavnosti v davčnih letih pred 1.1.2013, v katerih se je davčna osnova ugotavljala na podlagi dejanskih prihodkov in normiranih odhodkov", 3)]
            [Caption("Vrsta obračuna 7.", 1, ShortDoc = true)]
            public bool IsAfterTermination
            {
                get { return this._isAfterTermination; }
                set
                {
                    if (OnPropertyChanging("IsAfterTermination", this._isAfterTermination, value))
                    {
                        this._isAfterTermination = value;
                        OnPropertyChanged("IsAfterTermination");
                    }
                }
            }
            /// <summary>
            /// Holds the removal date for this kind.
            /// </summary>
            private AfterTerminationData _afterTerminationDetails = new AfterTerminationData();
            [XmlElement(Order = 12)]
            [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra - podatki", 0, Doc = true)]
            [Caption("Po zaključku dejavnosti - podatki", 1, ShortDoc = true)]
            public AfterTerminationData AfterTerminationDetails
            {
                get { return this._afterTerminationDetails; }
                set
                {
                    if (OnPropertyChanging("AfterTerminationDetails", this._afterTerminationDetails, value))
                    {
                        this._afterTerminationDetails = value;
                        OnPropertyChanged("AfterTerminationDetails");
                    }
                }
            }
        }

        /// <summary>
        /// Details for termination by removal from the register: one nullable date.
        /// </summary>
        [Caption("Obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class RegistryRemovalData : BaseClass
        {
            /// <summary>
            /// Date of removal from the business register. Null means not given.
            /// </summary>
            private System.Nullable<DateTime> _registryRemovalDate;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum izbrisa iz poslovnega registra", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> RegistryRemovalDate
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

        /// <summary>
        /// Details for extraordinary termination, made of two flag-and-date pairs.
        /// </summary>
        [Caption("Obračun pri izrednem prenehanju davčnega zavezanca", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class ExtraordinaryTerminationData : BaseClass
        {
            /// <summary>
            /// Death subcase. Its date is DateOfDeath, which is set separately.
            /// </summary>
            private bool _isDeath;
            [XmlElement(Order = 0)]
            [Caption("Obračun zaradi smrti:", 1, Doc = true)]
            [Caption("zaradi smrti dne", 0)]
            [Caption("Vrsta obračuna 3.a", 2, ShortDoc = true)]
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

            /// <summary>
            /// Date of death. It is nullable, and the setter does not check it against IsDeath.
            /// </summary>
            private System.Nullable<DateTime> _dateOfDeath;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum smrti", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> DateOfDeath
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
            /// Personal bankruptcy subcase. It and IsDeath can both be true, since no check here
            /// stops that.
            /// </summary>
            private bool _isPersonalBankruptcy;
            [XmlElement(Order = 2)]
            [Caption("Obračun zaradi osebnega stečaja:", 1, Doc = true)]
            [Caption("zaradi osebnega stečaja dne:", 0)]
            [Caption("Vrsta obračuna 3.b", 2, ShortDoc = true)]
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

            /// <summary>
            /// Bankruptcy date, stored as given.
            /// </summary>
            private System.Nullable<DateTime> _dateOfPersonalBankruptcy;
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum osebnega stečaja", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> DateOfPersonalBankruptcy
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

        /// <summary>
        /// Details for termination through a status change. It holds the register date, two form
        /// groups, and two filing-timing cases.
        /// </summary>
        [Caption("Obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne - podatki", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// Date of entry in the court register. It is separate from the DoMarca and OdMarca
            /// dates below.
            /// </summary>
            private System.Nullable<DateTime> _registrationDate;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Dan vpisa v sodni register:", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> RegistrationDate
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
            /// First form group of the status change. Its subcases are the flags inside
            /// GospodarskaDruzbaDetails.
            /// </summary>
            private bool _isGospodarskaDruzba;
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
            /// Subcases for the first group, created eagerly with both of its TransferData slots.
            /// </summary>
            private GospodarskaDruzbaData _gospodarskaDruzbaDetails = new GospodarskaDruzbaData();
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
            /// Second form group, the alternative to IsGospodarskaDruzba. Both flags can still be
            /// true, since the setters do not check each other.
            /// </summary>
            private bool _niGospodarskaDruzba;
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
            /// Subcases for the second group.
            /// </summary>
            private NiGospodarskaDruzbaData _niGospodarskaDruzbaDetails = new NiGospodarskaDruzbaData();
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
            /// Filing-timing case 4.a by its ShortDoc caption. Its date is RegistrationDateDoMarca.
            /// </summary>
            private bool _doMarca;
            [XmlElement(Order = 5)]
            [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil izveden vpis statusnega preoblikovanja v Sodni register do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.a", 1, ShortDoc = true)]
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
            /// Date for case 4.a. It is nullable and is not required when DoMarca is true.
            /// </summary>
            private System.Nullable<DateTime> _registrationDateDoMarca;
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum vpisa 4.a", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> RegistrationDateDoMarca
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
            /// Filing-timing case 4.b, the counterpart of DoMarca. The two flags are independent
            /// bools.
            /// </summary>
            private bool _odMarca;
            [XmlElement(Order = 7)]
            [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis statusnega preoblikovanja v Sodni register še ni bil izveden.", 0, Doc = true)]
            [Caption("Vrsta obračuna 4.b", 1, ShortDoc = true)]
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
            /// Date for case 4.b, stored without comparison to the 4.a date.
            /// </summary>
            private System.Nullable<DateTime> _registrationDateOdMarca;
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum vpisa 4.b", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> RegistrationDateOdMarca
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

            /// <summary>
            /// The nested type is reached as StatusChangeData.GospodarskaDruzbaData from outside.
            /// Its two subcases each pair a flag with one TransferData.
            /// </summary>
            [Caption("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
            [XmlType(AnonymousType = true)]
            public class GospodarskaDruzbaData : BaseClass
            {
                /// <summary>
                /// Subcase 4.1.1. Its counterparty name, address and tax number go in
                /// NovaKapitalskaDruzbaData.
                /// </summary>
                private bool _isNovaKapitalskaDruzba;
                [XmlElement(Order = 0)]
                [Caption("zaradi prenosa podjetja na novo kapitalsko družbo s podatki:", 0, Doc = true)]
                [Caption("Vrsta obračuna 4.1.1", 1, ShortDoc = true)]
                public bool IsNovaKapitalskaDruzba
                {
                    get { return this._isNovaKapitalskaDruzba; }
                    set
                    {
                        if (OnPropertyChanging("IsNovaKapitalskaDruzba", this._isNovaKapitalskaDruzba, value))
                        {
                            this._isNovaKapitalskaDruzba = value;
                            OnPropertyChanged("IsNovaKapitalskaDruzba");
                        }
                    }
                }

                /// <summary>
                /// Counterparty for 4.1.1. It is a single TransferData, not a list.
                /// </summary>
                private TransferData _novaKapitalskaDruzbaData = new TransferData();
                [XmlElement(Order = 1)]
                [Caption("zaradi prenosa podjetja na novo kapitalsko družbo s podatki - podatki", 0, Doc = true)]
                public TransferData NovaKapitalskaDruzbaData
                {
                    get { return this._novaKapitalskaDruzbaData; }
                    set
                    {
                        if (OnPropertyChanging("NovaKapitalskaDruzbaData", this._novaKapitalskaDruzbaData, value))
                        {
                            this._novaKapitalskaDruzbaData = value;
                            OnPropertyChanged("NovaKapitalskaDruzbaData");
                        }
                    }
                }

                /// <summary>
                /// Subcase 4.1.2. The spelling Kapatalski in the name is part of the property name
                /// and the XML element name, so changing it alters the XML.
                /// </summary>
                private bool _isPripojitevKKapatalskiDruzbi;
                [XmlElement(Order = 2)]
                [Caption("zaradi prenosa podjetja na prevzemno kapitalsko družbo s podatki:", 0, Doc = true)]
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

                /// <summary>
                /// Counterparty for 4.1.2. It is created eagerly like every TransferData slot.
                /// </summary>
                private TransferData _pripojitevKKapatalskiDruzbiData = new TransferData();
                [XmlElement(Order = 3)]
                [Caption("zaradi prenosa podjetja na prevzemno kapitalsko družbo - podatki", 0, Doc = true)]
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

            /// <summary>
            /// Second-group subcases, with the same shape as GospodarskaDruzbaData.
            /// </summary>
            [Caption("v okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", 0, Doc = true, ShortDoc = true)]
            [XmlType(AnonymousType = true)]
            public class NiGospodarskaDruzbaData : BaseClass
            {
                /// <summary>
                /// Subcase 4.2.1, paired with NovaPravnaOsebaData.
                /// </summary>
                private bool _isNovaPravnaOseba;
                [XmlElement(Order = 0)]
                [Caption("zaradi prenosa podjetja na novo pravno osebo s podatki:", 0, Doc = true)]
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

                /// <summary>
                /// Counterparty for 4.2.1, a single TransferData.
                /// </summary>
                private TransferData _novaPravnaOsebaData= new TransferData();
                [XmlElement(Order = 1)]
                [Caption("zaradi prenosa podjetja na novo pravno osebo s podatki - podatki", 0, Doc = true)]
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

                /// <summary>
                /// Subcase 4.2.2, paired with PripojitevKPravniOsebiData.
                /// </summary>
                private bool _isPripojitevKPravniOsebi;
                [XmlElement(Order = 2)]
                [Caption("zaradi prenosa podjetja na prevzemno pravno osebo s podatki:", 0, Doc = true)]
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

                /// <summary>
                /// Counterparty for 4.2.2. It is replaced only through the guarded setter.
                /// </summary>
                private TransferData _pripojitevKPravniOsebiData = new TransferData();
                [XmlElement(Order = 3)]
                [Caption("zaradi prenosa podjetja na prevzemno pravno osebo s podatki - podatki", 0, Doc = true)]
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

        /// <summary>
        /// Details for termination with transfer. It covers one transfer to a single counterparty,
        /// two filing-timing cases, and two lists of receiving persons.
        /// </summary>
        [Caption("Obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne in prenosu", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class CompanyTransferData : BaseClass
        {
            /// <summary>
            /// Despite its name, this date is captioned as the date of removal from the business
            /// register.
            /// </summary>
            private System.Nullable<DateTime> _transferStartDate;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum izbrisa iz poslovnega registra:", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> TransferStartDate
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
            /// Transfer case 5.1. Its counterparty is the single ZGDTransferData.
            /// </summary>
            private bool _isTransferZGD;
            [XmlElement(Order = 1)]
            [Caption("podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družbah s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.1", 1, ShortDoc = true)]
            public bool IsTransferZGD
            {
                get { return this._isTransferZGD; }
                set
                {
                    if (OnPropertyChanging("IsTransferZGD", this._isTransferZGD, value))
                    {
                        this._isTransferZGD = value;
                        OnPropertyChanged("IsTransferZGD");
                    }
                }
            }

            /// <summary>
            /// Counterparty for 5.1. The field name starts with an uppercase letter after the
            /// underscore, unlike the other fields, which does not change behaviour.
            /// </summary>
            private TransferData _ZGDTransferData = new TransferData();
            [XmlElement(Order = 2)]
            [Caption("Obračun pri prenosu podjetja na drugega podjetnika v skladu z Zakonom o gospodarskih družbah - podatki", 0, Doc = true)]
            [Caption("Statusne spremembe", 1, ShortDoc = true)]
            public TransferData ZGDTransferData
            {
                get { return this._ZGDTransferData; }
                set
                {
                    if (OnPropertyChanging("ZGDTransferData", this._ZGDTransferData, value))
                    {
                        this._ZGDTransferData = value;
                        OnPropertyChanged("ZGDTransferData");
                    }
                }
            }

            /// <summary>
            /// Filing-timing case 5.1.a, using the same property name as StatusChangeData.DoMarca
            /// but stored in a different object.
            /// </summary>
            private bool _doMarca;
            [XmlElement(Order = 3)]
            [Caption("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem prenosa podjetja, potem, ko je bil izveden vpis prenosa podjetja podjetnika v PRS do vključno 31. marca naslednjega davčnega leta.", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.1.a", 1, ShortDoc = true)]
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
            /// Date for case 5.1.a, captioned as the settlement day of the transfer.
            /// </summary>
            private System.Nullable<DateTime> _registrationDateDoMarca;
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Obračunski dan prenosa podjetja 5.1.a", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> RegistrationDateDoMarca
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
            /// Filing-timing case 5.1.b, the counterpart of 5.1.a, with no exclusion between the
            /// two.
            /// </summary>
            private bool _odMarca;
            [XmlElement(Order = 5)]
            [Caption("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem prenosa podjetja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis prenosa podjetja podjetnika v PRS še ni bil izveden.", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.1.b", 1, ShortDoc = true)]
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
            /// Date for case 5.1.b, stored as given.
            /// </summary>
            private System.Nullable<DateTime> _registrationDateOdMarca;
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Obračunski dan prenosa podjetja 5.1.b", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> RegistrationDateOdMarca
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

            /// <summary>
            /// Transfer case 5.2, to one or more natural persons. The persons are rows in
            /// FizicnaTransferData.
            /// </summary>
            private bool _isTransferFizicna;
            [XmlElement(Order = 7)]
            [Caption("podjetja ali dela podjetja na drugo (druge) fizično  osebo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.2", 1, ShortDoc = true)]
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

            /// <summary>
            /// List of receiving natural persons. With XmlElement on the list type, each row is
            /// written as a repeated element with no wrapper.
            /// </summary>
            private TableTransferData _fizicnaTransferData = new TableTransferData();
            [XmlElement(Order = 8)]
            [Caption("Obračun pri prenosu podjetja ali dela podjetja na drugo (druge) fizično  osebo", 0, Doc = true)]
            [Caption("Seznam FO", 1, ShortDoc = true)]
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
            /// Transfer case 5.3, to one or more legal persons. The persons are rows in
            /// PravnaTransferData.
            /// </summary>
            private bool _isTransferPravna;
            [XmlElement(Order = 9)]
            [Caption("podjetja ali dela podjetja na drugo (druge) pravno osebo s podatki:", 0, Doc = true)]
            [Caption("Vrsta obračuna 5.3", 1, ShortDoc = true)]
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

            /// <summary>
            /// List of receiving legal persons. It has the same layout as FizicnaTransferData and
            /// the same row type.
            /// </summary>
            private TableTransferData _pravnaTransferData = new TableTransferData();
            [XmlElement(Order = 10)]
            [Caption("Obračun pri prenosu podjetja ali dela podjetja na drugo (druge) pravno osebo - podatki", 0, Doc = true)]
            [Caption("Seznam PO", 1, ShortDoc = true)]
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

        /// <summary>
        /// Details for the compulsory settlement: one date.
        /// </summary>
        [Caption("Obračun v postopku prisilne poravnave začete dne:", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class DebtEnforcementData : BaseClass
        {
            /// <summary>
            /// Start date of the settlement. It is nullable, and the setter accepts any date.
            /// </summary>
            private System.Nullable<DateTime> _debtEnforcementStartDate;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum začetka postopka prisilne poravnave:", 0, Doc = true, ShortDoc = true)]
            public System.Nullable<DateTime> DebtEnforcementStartDate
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
        /// Details for the return filed after termination. Its class caption names that return,
        /// and its single date is captioned as the removal date.
        /// </summary>
        [Caption("Obračun po zaključku opravljanja dejavnosti z izbrisom iz Poslovnega registra - podatki", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class AfterTerminationData : BaseClass
        {
            /// <summary>
            /// Removal date for the return filed after termination.
            /// </summary>
            private System.Nullable<DateTime> _afterTerminationDate;
            [XmlElement(Order = 0)]
            [Caption("Datum izbrisa iz Poslovnega registra", 0, Doc = true)]
            [Caption("Vrsta obračuna 7. - datum", 1, ShortDoc = true)]
            public System.Nullable<DateTime> AfterTerminationDate
            {
                get { return this._afterTerminationDate; }
                set
                {
                    if (OnPropertyChanging("AfterTerminationDate", this._afterTerminationDate, value))
                    {
                        this._afterTerminationDate = value;
                        OnPropertyChanged("AfterTerminationDate");
                    }
                }
            }
        }


        /// <summary>
        /// Row list of TransferData used by the two person lists in CompanyTransferData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableTransferData : BaseList<TransferData>
        {
        }

        /// <summary>
        /// One counterparty: name, address and tax number. The same type serves the single transfer
        /// slots and the list rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TransferData : BaseClass
        {
            /// <summary>
            /// Counterparty name. It has two captions, one for a company name and one for a
            /// person's full name, because the type serves both kinds of counterparty.
            /// </summary>
            private string _name;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String)]
            [Caption("Naziv:", 0, Doc = true, ShortDoc = true)]
            [Caption("Ime in Priimek:", 1)]
            public string Name
            {
                get { return this._name; }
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
            /// Counterparty address as free text.
            /// </summary>
            private string _address;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String)]
            [Caption("Naslov:", 0, Doc = true, ShortDoc = true)]
            public string Address
            {
                get { return this._address; }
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
            /// Counterparty tax number. Its Format attribute is TaxPayerId rather than String, and
            /// the setter stores the text unchecked.
            /// </summary>
            private string _taxNumber;
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.TaxNo)]
            [Caption("Davčna številka:", 0, Doc = true, ShortDoc = true)]
            public string TaxNumber
            {
                get { return this._taxNumber; }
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
        /// Two opposite notices about next year's method. The setters do not stop both from being
        /// true.
        /// </summary>
        [Caption("VII. SPREMEMBA NAČINA UGOTAVLJANJA DAVČNE OSNOVE V NASLEDNJEM OBRAČUNU", 0, Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class MannerChangeData : BaseClass
        {
            /// <summary>
            /// Notice that standardized expenses will be used next year. It is kept apart from
            /// EnclosedAtt15, whose caption describes the same notice.
            /// </summary>
            private bool _isNormNextYear;
            [XmlElement(Order = 0)]
            [Caption("VII.A Priglašam ugotavljanje davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov: DA", 0, Doc = true)]
            [Caption("Priglasitev ugotavljanje davčne osnove na podlagi normiranih odhodkov", 1, ShortDoc = true)]
            public bool IsNormNextYear
            {
                get { return this._isNormNextYear; }
                set
                {
                    if (OnPropertyChanging("IsNormNextYear", this._isNormNextYear, value))
                    {
                        this._isNormNextYear = value;
                        OnPropertyChanged("IsNormNextYear");
                    }
                }
            }

            /// <summary>
            /// Notice that standardized expenses will stop being used. It is independent of
            /// IsNormNextYear and of VrstaOdhodkov.
            /// </summary>
            private bool _isNotNormNextYear;
            [XmlElement(Order = 1)]
            [Caption("VII.B Obveščam o prenehanju ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiranih odhodkov: DA", 0, Doc = true, ShortDoc = true)]
            [Caption("Obvestilo o prenehanju ugotavljanje davčne osnove na podlagi normiranih odhodkov", 1, ShortDoc = true)]
            public bool IsNotNormNextYear
            {
                get { return this._isNotNormNextYear; }
                set
                {
                    if (OnPropertyChanging("IsNotNormNextYear", this._isNotNormNextYear, value))
                    {
                        this._isNotNormNextYear = value;
                        OnPropertyChanged("IsNotNormNextYear");
                    }
                }
            }
        }
    }
}
