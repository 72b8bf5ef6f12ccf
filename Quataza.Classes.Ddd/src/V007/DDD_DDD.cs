/*
 * Holds one advance income-tax return on business income as a single object graph that can be
 * bound to and serialised to XML, with DDD_DDD as the root and nested classes for the extra
 * taxpayer data, the additional-activity tables, the return-type block and the tax-bracket table.
 * Every editable property uses the same setter pattern: it calls OnPropertyChanging with the name,
 * the old value and the new value, and only when that returns true does it store the value and
 * call OnPropertyChanged. Decimal setters first pass the value through RoundUp. XmlElement and
 * XmlArray Order numbers, not source order, fix the element sequence. The numbered return lines
 * are stored values only; the formulas in their captions are never computed in this class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddd.V007
{
    /// <summary>
    /// Stacks three labels on the root type, told apart only by their flags and Order: the plain
    /// upper-case form heading, the Doc/ShortDoc title at Order 1 and the taxpayer-data section
    /// heading at Order 2. The base class MainDocumentBaseClass supplies the OnPropertyChanging,
    /// OnPropertyChanged and RoundUp members that every setter below calls, and the CobolId member
    /// that this class overrides.
    /// </summary>
    [CaptionAttribute("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI")]
    [CaptionAttribute("Davčni obračun akontacije dohodnine od dohodka iz dejavnosti", Doc = true, ShortDoc = true, Order = 1)]
    [CaptionAttribute("Podatki o zavezancu", Order = 2)]
    public class DDD_DDD : MainDocumentBaseClass
    {
        /// <summary>
        /// Nullable, so a blank return holds null rather than DateTime.MinValue. This class never
        /// compares the two dates, so a start that falls after the end is stored exactly as given.
        /// </summary>
        private DateTime? _periodStart;
        /// <summary>
        /// Backs PeriodEnd and, like _periodStart, starts null. Neither setter reads the other
        /// field, so a listener that checks the period has to react to both the "PeriodStart" and
        /// the "PeriodEnd" notifications.
        /// </summary>
        private DateTime? _periodEnd;

        /// <summary>
        /// Required = true is declared only on the attribute; the nullable type and the setter
        /// still accept null. The Order 0 caption "Za obdobje od" is the form label, and it is
        /// completed by PeriodEnd's Order 0 caption "do", so the two read as one phrase.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
        [CaptionAttribute("Za obdobje od", Order = 0)]
        [CaptionAttribute("Obdobje od", Doc = true, ShortDoc = true, Order = 1)]
        [XmlElement(Order = 0)]
        public DateTime? PeriodStart
        {
            // Returns the stored value exactly, including any time of day. DateWithoutTime lives
            // on FormatAttribute, which the XML serialiser does not read, and this XmlElement sets
            // no DataType. A time part assigned by a caller is therefore kept and written out with
            // the date.
            get { return _periodStart; }
            // The new value goes to OnPropertyChanging together with the literal name and the
            // current value. Only a true result stores it and raises OnPropertyChanged, so a
            // vetoed change leaves the old date in place and raises no notification. The literal
            // must match the property name exactly, because nothing ties the string to the member.
            set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } }
        }

        /// <summary>
        /// Element Order 1 keeps the end date directly after the start date in the XML. The
        /// serialiser orders these elements by these numbers, not by where the properties appear in
        /// the source.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
        [CaptionAttribute("do", Order = 0)]
        [CaptionAttribute("Obdobje do", Doc = true, ShortDoc = true, Order = 1)]
        [XmlElement(Order = 1)]
        public DateTime? PeriodEnd
        {
            // Returns the raw field. No end date is derived from PeriodStart, so a return that has
            // only its start date set reads null here.
            get { return _periodEnd; }
            // Raises a notification for "PeriodEnd" only. PeriodStart is not re-read or
            // re-notified here, so anything bound to the start date is not refreshed by a change
            // to the end date.
            set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } }
        }

        #region TaxSubjectExt [V] - Podatki o zavezancu
        
        /// <summary>
        /// Created with the document, so TaxSubjectExt is non-null on a fresh return and bindings
        /// to ActivityCode or Resident work at once. Only an explicit assignment of null through
        /// the setter can empty it.
        /// </summary>
        private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();

        /// <summary>
        /// Declared as a required Base64String even though it holds a nested object; the serialiser
        /// writes that object's own members as child elements. Order 2 places this block after the
        /// two period dates.
        /// </summary>
        [Format(FormatTypeEnum.Object, Required = true)]
        [XmlElement(Order = 2)]
        public TaxSubjectExtData TaxSubjectExt
        {
            // Hands out the live nested object, not a copy. A caller that still holds this
            // reference after the setter installs a different object keeps editing the old one,
            // and those edits are no longer part of this return.
            get { return _taxSubjectExt; }
            // Replacing the object raises change events for the reference only. Later edits inside
            // the nested TaxSubjectExtData go through that object's own setters and notify on that
            // object, not on DDD_DDD.
            set { if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value)) { _taxSubjectExt = value; OnPropertyChanged("TaxSubjectExt"); } }
        }

        #endregion // TaxSubjectExt

        #region ActivitySlo [T] - Dodatne dejavnosti v Slovenji

        /// <summary>
        /// Holds one AddActivitySlo row per additional establishment in Slovenia. It starts empty
        /// rather than null, so callers can add rows without creating the list first.
        /// </summary>
        private TableActivitySlo _activitySlo = new TableActivitySlo();

        /// <summary>
        /// XmlArray rather than XmlElement: the list is written as one wrapper element at position
        /// 3, with one child element per row. An empty but non-null list still produces the wrapper
        /// element.
        /// </summary>
        [CaptionAttribute("Dodatne dejavnosti v Slo.: ", ShortDoc = true, Order = 1)]
        [CaptionAttribute("Dodatne dejavnosti v Sloveniji:", Doc = true, Order = 0)]
        [XmlArray(Order = 3)]
        public TableActivitySlo ActivitySlo
        {
            // Returns the live list itself. Rows added to it belong to the return at once and
            // appear inside the ActivitySlo wrapper the next time the document is serialised.
            get { return _activitySlo; }
            // Only replacing the whole list passes through here. Adding, removing or editing rows
            // happens on the list and its AddActivitySlo rows and never calls this setter, so no
            // "ActivitySlo" notification follows such edits.
            set { if (OnPropertyChanging("ActivitySlo", _activitySlo, value)) { _activitySlo = value; OnPropertyChanged("ActivitySlo"); } }
        }

        #endregion // Slo

        #region ActivityForeign [T] - Dodatne dejavnosti v Tujini

        /// <summary>
        /// Foreign counterpart of _activitySlo. It holds AddActivityForeign rows, which carry a
        /// country code where the Slovenian rows carry a municipality, and it also starts as an
        /// empty list.
        /// </summary>
        private TableActivityForeign _activityForeign = new TableActivityForeign();

        /// <summary>
        /// Serialised as the array at position 4, directly after the Slovenian activities and
        /// before the bookkeeping system.
        /// </summary>
        [CaptionAttribute("Dodatne dejavnosti v tujini: ", ShortDoc = true, Order = 1)]
        [CaptionAttribute("Dodatne dejavnosti v tujini:", Doc=true, Order = 0)]
        [XmlArray(Order = 4)]
        public TableActivityForeign ActivityForeign
        {
            // Live list of foreign rows, handed out like ActivitySlo, so callers add
            // AddActivityForeign rows straight to the returned object.
            get { return _activityForeign; }
            // If OnPropertyChanging returns false, the previous list stays in place with all its
            // rows, and the rejected list is simply not referenced by the return.
            set { if (OnPropertyChanging("ActivityForeign", _activityForeign, value)) { _activityForeign = value; OnPropertyChanged("ActivityForeign"); } }
        }

        #endregion // Tujina

        #region AccountingType - Sistem-vodenja-poslovnih-knjig
        /// <summary>
        /// Defaults to DoubleEntry because the enum defines only the values 1 and 2. Without this
        /// initialiser the field would hold 0, which matches no member, and the XML serialiser
        /// rejects undefined enum values when it writes the document.
        /// </summary>
        private AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;

        /// <summary>
        /// Element 5. The serialiser writes the enum by member name, so renaming SingleEntry or
        /// DoubleEntry changes the XML text that readers of the file see.
        /// </summary>
        [CaptionAttribute("Sistem vodenja poslovnih knjig", Doc = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 5)]
        public AccountingTypeEnum AccountingType
        {
            // A fresh return reads DoubleEntry (value 2) here until a caller assigns SingleEntry
            // (value 1).
            get { return _accountingType; }
            // No range check is made, so a cast such as (AccountingTypeEnum)3 passes through
            // OnPropertyChanging and is stored like a named value. Only 1 and 2 have members and
            // captions.
            set { if (OnPropertyChanging("AccountingType", _accountingType, value)) { _accountingType = value; OnPropertyChanged("AccountingType"); } }
        }
        #endregion // AccountingType

        #region SocialSecurityType1 [V]
        /// <summary>
        /// First of four independent social-insurance checkboxes. The class does not make them
        /// mutually exclusive, so any combination, including none at all, can be stored and
        /// serialised.
        /// </summary>
        private bool _socialSecurityType1;

        /// <summary>
        /// Four captions for one checkbox. Order 3 is the group heading placed before all four
        /// insurance types, Order 0 is the checkbox text on the form, and the Doc and ShortDoc
        /// captions name the item in generated documents.
        /// </summary>
        [CaptionAttribute("Vrsta obveznega socialnega zavarovanja:", Order=3)]
        [CaptionAttribute("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", Doc = true, Order = 1)]
        [CaptionAttribute("iz naslova opravljanja dejavnosti", Order = 0)]
        [CaptionAttribute("Soc. zav. iz dej.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 6)]
        public bool SocialSecurityType1
        {
            // False on a fresh return. A bool has no null state, so element 6 is written as false
            // rather than left out when the box is not ticked.
            get { return _socialSecurityType1; }
            // Setting this flag leaves SocialSecurityType1Amount untouched. Clearing the box
            // therefore keeps any earlier amount, which is still written at element 7.
            set { if (OnPropertyChanging("SocialSecurityType1", _socialSecurityType1, value)) { _socialSecurityType1 = value; OnPropertyChanged("SocialSecurityType1"); } }
        }
        #endregion // SocialSecurityType1

        #region SocialSecurityType1Amount [V]
        /// <summary>
        /// Contribution amount that belongs with SocialSecurityType1. The two properties are not
        /// linked, so an amount stays stored even when the flag is false.
        /// </summary>
        private decimal? _socialSecurityType1Amount;
        /// <summary>
        /// The first caption carries no flags and no Order; on the form it is the bracketed text
        /// after the first insurance checkbox. The Doc caption (Order 1) and the ShortDoc caption
        /// (Order 2) spell the amount out for generated documents, and element 7 places it right
        /// after its flag at 6.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),")]
        [CaptionAttribute("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", Doc = true, Order = 1)]
        [CaptionAttribute("Soc.z.iz dej.-znes.prisp.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 7)]
        public decimal? SocialSecurityType1Amount
        {
            // Null until an amount is set. An entered 0 is not null: it goes through RoundUp like
            // any other amount, and it is stored and written.
            get { return _socialSecurityType1Amount; }
            // The incoming value is replaced by what RoundUp returns before anything else happens.
            // Both the change check in OnPropertyChanging and the stored field therefore see the
            // adjusted number, never the raw input. The property name is passed to RoundUp as
            // well, so it must stay in step with the member name.
            set { value = RoundUp(value, "SocialSecurityType1Amount"); if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value)) { _socialSecurityType1Amount = value; OnPropertyChanged("SocialSecurityType1Amount"); } }
        }
        #endregion // SocialSecurityType1Amount

        #region SocialSecurityType2 [V]
        /// <summary>
        /// Social insurance from employment. It is a plain flag, with no amount field of its own.
        /// </summary>
        private bool _socialSecurityType2;

        /// <summary>
        /// The caption without flags is the checkbox text on the form; the Doc caption (Order 1)
        /// and the ShortDoc caption (Order 2) label it in generated documents.
        /// </summary>
        [CaptionAttribute("iz delovnega razmerja,")]
        [CaptionAttribute("Obvezno socialno zavarovanje iz delovnega razmerja", Doc = true, Order = 1)]
        [CaptionAttribute("Soc.zav.iz del.razm.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 8)]
        public bool SocialSecurityType2
        {
            // False by default and always present in the XML as element 8, between the first
            // amount at 7 and the third flag at 9.
            get { return _socialSecurityType2; }
            set { if (OnPropertyChanging("SocialSecurityType2", _socialSecurityType2, value)) { _socialSecurityType2 = value; OnPropertyChanged("SocialSecurityType2"); } }
        }
        #endregion // SocialSecurityType2

        #region SocialSecurityType3 [V]
        /// <summary>
        /// Third insurance type. Unlike the others, it pairs with both a country
        /// (SocialSecurityType3Country) and an amount (SocialSecurityType3Amount), which follow it
        /// as elements 10 and 11.
        /// </summary>
        private bool _socialSecurityType3;

        /// <summary>
        /// The Order 3 caption is the phrase placed before the country box, so on the form the
        /// checkbox text, the fund's country and the contribution amount read as one sentence.
        /// </summary>
        [CaptionAttribute("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", Order=3)]
        [CaptionAttribute("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ")]
        [CaptionAttribute("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("Soc.z.-56. čl.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 9)]
        public bool SocialSecurityType3
        {
            // Returns only the flag. The country at element 10 and the amount at element 11 are
            // separate fields and keep their values when this flag is false.
            get { return _socialSecurityType3; }
            // Nothing here checks SocialSecurityType3Country or SocialSecurityType3Amount, so the
            // flag can be set while the country is blank. Any rule tying the three together is not
            // part of this class.
            set { if (OnPropertyChanging("SocialSecurityType3", _socialSecurityType3, value)) { _socialSecurityType3 = value; OnPropertyChanged("SocialSecurityType3"); } }
        }
        #endregion

        #region SocialSecurityType3Country [V]
        /// <summary>
        /// Country of the fund, kept as free text. Required = false is the only format setting, so
        /// no length limit or code list is declared for it.
        /// </summary>
        private string _socialSecurityType3Country;

        /// <summary>
        /// This Doc caption sets no Order, the ShortDoc caption uses 2, and there is no plain form
        /// caption. On the form the country box is introduced by the Order 3 caption on
        /// SocialSecurityType3. Element 10 keeps the country between its flag and the amount.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, Required = false)]
        [CaptionAttribute("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", Doc = true)]
        [CaptionAttribute("Soc.z.-56. čl. - drž.sklada", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 10)]
        public string SocialSecurityType3Country
        {
            // Returns the text as stored. Null means never set; an empty string assigned by a
            // caller is kept as an empty string.
            get { return _socialSecurityType3Country; }
            // The value is stored without trimming or case change, so "abc" and "ABC" are kept as
            // different values.
            set { if (OnPropertyChanging("SocialSecurityType3Country", _socialSecurityType3Country, value)) { _socialSecurityType3Country = value; OnPropertyChanged("SocialSecurityType3Country"); } }
        }
        #endregion // SocialSecurityType3Country

        #region SocialSecurityType3Amount [V]
        /// <summary>
        /// Null means no contribution amount was entered, which is different from an entered amount
        /// of 0.
        /// </summary>
        private decimal? _socialSecurityType3Amount;
        /// <summary>
        /// The unflagged caption is the sentence fragment shown before the amount, and the Order 3
        /// caption is a shorter label placed next to the country box.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("višina prispevkov je v tem poslovnem letu znašala ")]
        [CaptionAttribute("; višina prispevkov", Order = 3)]
        [CaptionAttribute("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", Doc = true, Order = 1)]
        [CaptionAttribute("Soc.z.-56. čl. - znes.prisp.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 11)]
        public decimal? SocialSecurityType3Amount
        {
            // Returns what RoundUp produced when the amount was set, not the raw number the caller
            // passed in.
            get { return _socialSecurityType3Amount; }
            // Rounded through RoundUp under its own name before the change check, like every other
            // decimal on the return.
            set { value = RoundUp(value, "SocialSecurityType3Amount"); if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value)) { _socialSecurityType3Amount = value; OnPropertyChanged("SocialSecurityType3Amount"); } }
        }

        #endregion // SocialSecurityType3Amount

        #region SocialSecurityType4 [V]
        /// <summary>
        /// Fourth, catch-all insurance type. It is a flag only, with no amount or country field.
        /// </summary>
        private bool _socialSecurityType4;

        /// <summary>
        /// Element 12 closes the insurance block, and the benefit declarations start at 13. The
        /// captions follow the SocialSecurityType2 layout: one unflagged form fragment, then the
        /// Doc caption at Order 1 and the ShortDoc caption at Order 2.
        /// </summary>
        [CaptionAttribute("druge vrste obveznega socialnega zavarovanja.")]
        [CaptionAttribute("Druge vrste obveznega socialnega zavarovanja", Doc = true, Order = 1)]
        [CaptionAttribute("Druge vrste soc.zav.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 12)]
        public bool SocialSecurityType4
        {
            get { return _socialSecurityType4; }
            // Like the other three insurance flags, this one changes only when OnPropertyChanging
            // returns true. Setting it clears none of SocialSecurityType1 to 3.
            set { if (OnPropertyChanging("SocialSecurityType4", _socialSecurityType4, value)) { _socialSecurityType4 = value; OnPropertyChanged("SocialSecurityType4"); } }
        }
        #endregion // SocialSecurityType4
    
        #region BenefitType1 [V]
        /// <summary>
        /// Declaration for the cultural profession. Its form text is split across captions with
        /// Orders 0 to 8, so the occupation box (BenefitType1Occupation) and the register box
        /// (BenefitType1Evidence) can sit between the pieces of the sentence.
        /// </summary>
        private bool _benefitType1;

        /// <summary>
        /// Only the Doc caption carries the whole declaration; the plain ones are fragments. The
        /// Order 0 caption is the section heading for all the benefit declarations that follow.
        /// </summary>
        [CaptionAttribute("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", Order = 1)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", Doc = true, Order = 4)]
        [CaptionAttribute(")", Order = 6)]
        [CaptionAttribute("nimam sklenjenega delovnega razmerja in", Order = 7)]
        [CaptionAttribute("v višini 15 odstotkov prihodkov.", Order = 8)]
        [CaptionAttribute("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", Order = 2)]
        [CaptionAttribute("UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", Order = 0)]
        [CaptionAttribute("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", Order = 3)]
        [CaptionAttribute("Ug.po ZDoh-2 - kult. dej.", ShortDoc = true, Order = 4)]
        [XmlElement(Order = 13)]
        public bool BenefitType1
        {
            // Returns the declaration flag only. The occupation at element 14 and the register
            // entry at element 15 are separate fields and are not cleared when this reads false.
            get { return _benefitType1; }
            // Ticking this declaration does not require the occupation or register text. It also
            // does not clear BenefitType2, BenefitType3 or BenefitType4, so several declarations
            // can be true at once.
            set { if (OnPropertyChanging("BenefitType1", _benefitType1, value)) { _benefitType1 = value; OnPropertyChanged("BenefitType1"); } }
        }
        #endregion // BenefitType1

        #region BenefitType1Occupation [V]
        /// <summary>
        /// Free-text occupation named in the cultural declaration. MaxChars 75 and Required = false
        /// are declared on the attribute, but the setter stores longer or empty strings unchanged.
        /// </summary>
        private string _benefitType1Occupation;

        /// <summary>
        /// Element 14 follows the flag directly, so in the XML the flag, the occupation and the
        /// register entry appear as one group.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 75, Required = false)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", Doc = true, Order = 0)]
        [CaptionAttribute("Ug.po ZDoh-2, kult.dej. - poklic", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 14)]
        public string BenefitType1Occupation
        {
            // Returns the occupation as stored, null until set, even while BenefitType1 is false.
            get { return _benefitType1Occupation; }
            set { if (OnPropertyChanging("BenefitType1Occupation", _benefitType1Occupation, value)) { _benefitType1Occupation = value; OnPropertyChanged("BenefitType1Occupation"); } }
        }
        #endregion // BenefitType1Occupation

        #region BenefitType1Evidence [V]
        /// <summary>
        /// Register entry that backs the cultural status. It has the same declared 75-character
        /// limit as the occupation, and the setter does not check that limit either.
        /// </summary>
        private string _benefitType1Evidence;

        /// <summary>
        /// Element 15 ends the cultural group. The Doc caption names the register that the Order 2
        /// fragment on BenefitType1 asks the taxpayer to specify. There is no unflagged form
        /// caption; the form text around this box comes from BenefitType1's fragments.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 75, Required = false)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", Doc = true, Order = 0)]
        [CaptionAttribute("Ug.po ZDoh-2, kult.dej. - razvid", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 15)]
        public string BenefitType1Evidence
        {
            get { return _benefitType1Evidence; }
            set { if (OnPropertyChanging("BenefitType1Evidence", _benefitType1Evidence, value)) { _benefitType1Evidence = value; OnPropertyChanged("BenefitType1Evidence"); } }
        }
        #endregion // BenefitType1Evidence

        #region BenefitType2 [V]
        /// <summary>
        /// Journalist declaration, built like BenefitType1: a flag followed by occupation and
        /// register fields at elements 17 and 18.
        /// </summary>
        private bool _benefitType2;

        /// <summary>
        /// The plain caption pieces use Orders 0, 1, 2 and 5 around the two text boxes. Order 3 is
        /// the full Doc sentence and Order 4 is the ShortDoc label.
        /// </summary>
        [CaptionAttribute("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", Order=5)]
        [CaptionAttribute("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", Order=0)]
        [CaptionAttribute("in sem vpisan v razvid samostojnih novinarjev (navedite:", Order=1)]
        [CaptionAttribute("), nimam sklenjenega delovnega ", Order=2)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", Doc = true, Order = 3)]
        [CaptionAttribute("Ug.po ZDoh-2 - novinar", ShortDoc = true, Order = 4)]
        [XmlElement(Order = 16)]
        public bool BenefitType2
        {
            // Journalist flag at element 16, between the cultural group that ends at 15 and its
            // own texts at 17 and 18.
            get { return _benefitType2; }
            // Notifies under "BenefitType2" only. The occupation and register fields at 17 and 18
            // raise their own notifications when they are set.
            set { if (OnPropertyChanging("BenefitType2", _benefitType2, value)) { _benefitType2 = value; OnPropertyChanged("BenefitType2"); } }
        }
        #endregion // BenefitType2

        #region BenefitType2Occupation [V]
        /// <summary>
        /// Journalist occupation text, stored unchanged, with a declared limit of 75 characters.
        /// </summary>
        private string _benefitType2Occupation;

        /// <summary>
        /// The Doc caption is at Order 0 and the ShortDoc caption at Order 1, with no unflagged
        /// caption. On the form the box sits inside the BenefitType2 fragments, after the Order 0
        /// piece that ends in "(navedite:".
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 75, Required = false)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", Doc = true, Order = 0)]
        [CaptionAttribute("Ug.po ZDoh-2, nov. - poklic", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 17)]
        public string BenefitType2Occupation
        {
            get { return _benefitType2Occupation; }
            set { if (OnPropertyChanging("BenefitType2Occupation", _benefitType2Occupation, value)) { _benefitType2Occupation = value; OnPropertyChanged("BenefitType2Occupation"); } }
        }
        #endregion
    
        #region BenefitType2Evidence [V]
        /// <summary>
        /// Register entry for the journalist declaration, element 18.
        /// </summary>
        private string _benefitType2Evidence;

        /// <summary>
        /// Element 18 ends the journalist group; the sports group starts at 19.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 75, Required = false)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", Doc = true, Order = 0)]
        [CaptionAttribute("Ug.po ZDoh-2, nov. - razvid", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 18)]
        public string BenefitType2Evidence
        {
            get { return _benefitType2Evidence; }
            // Stored as given, without trimming or a length check, and notified under its own name
            // only.
            set { if (OnPropertyChanging("BenefitType2Evidence", _benefitType2Evidence, value)) { _benefitType2Evidence = value; OnPropertyChanged("BenefitType2Evidence"); } }
        }
        #endregion // BenefitType2Evidence

        #region BenefitType4 [V]
        /// <summary>
        /// Sports-profession declaration, the third flag-occupation-register group, at elements 19
        /// to 21.
        /// </summary>
        private bool _benefitType4;

        /// <summary>
        /// The captions follow the same fragment layout as BenefitType2: Orders 0 to 2 and 5 are
        /// the pieces around the text boxes, and Order 3 is the full Doc sentence.
        /// </summary>
        [CaptionAttribute("Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic (navedite:", Order = 0)]
        [CaptionAttribute("), nimam sklenjenega delovnega", Order=2)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic in sem vpisan v razvid poklicnih športnikov, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", Doc = true, Order = 3)]
        [CaptionAttribute("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", Order=5)]
        [CaptionAttribute("in sem vpisan v razvid poklicnih športnikov (navedite:", Order=1)]
        [CaptionAttribute("Ug.po ZDoh-2 - šport.", ShortDoc = true, Order = 4)]
        [XmlElement(Order = 19)]
        public bool BenefitType4
        {
            // Reads the sports flag. BenefitType4 and its texts take elements 19 to 21 and
            // BenefitType3 follows at 22, so the digits in the property names do not give the XML
            // order.
            get { return _benefitType4; }
            // Same veto-and-notify step as BenefitType1 and BenefitType2. Setting this flag has no
            // effect on the journalist or cultural declarations.
            set { if (OnPropertyChanging("BenefitType4", _benefitType4, value)) { _benefitType4 = value; OnPropertyChanged("BenefitType4"); } }
        }
        #endregion //BenefitType4

        #region BenefitType4Occupation [V]
        /// <summary>
        /// Sports occupation text, with a declared limit of 75 characters that the setter does not
        /// enforce.
        /// </summary>
        private string _benefitType4Occupation;

        /// <summary>
        /// Doc caption at Order 0, ShortDoc caption at Order 1. Element 20 follows the sports flag
        /// at 19 directly.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 75, Required = false)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Športni poklic", Doc = true, Order = 0)]
        [CaptionAttribute("Ug.po ZDoh-2, šport. - poklic", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 20)]
        public string BenefitType4Occupation
        {
            get { return _benefitType4Occupation; }
            // An empty string and null are both accepted and stored as they come, and they remain
            // distinct values for this field.
            set { if (OnPropertyChanging("BenefitType4Occupation", _benefitType4Occupation, value)) { _benefitType4Occupation = value; OnPropertyChanged("BenefitType4Occupation"); } }
        }
        #endregion // BenefitType4Occupation

        #region BenefitType4Evidence [V]
        /// <summary>
        /// Register entry for the sports declaration, element 21.
        /// </summary>
        private string _benefitType4Evidence;

        /// <summary>
        /// Element 21 is the last of the three flag-and-text groups; BenefitType3 at 22 and the
        /// return-type block at 23 follow.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 75, Required = false)]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Razvid poklicnih športnikov", Doc = true, Order = 0)]
        [CaptionAttribute("Ug.po ZDoh-2, šport. - razvid", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 21)]
        public string BenefitType4Evidence
        {
            get { return _benefitType4Evidence; }
            set { if (OnPropertyChanging("BenefitType4Evidence", _benefitType4Evidence, value)) { _benefitType4Evidence = value; OnPropertyChanged("BenefitType4Evidence"); } }
        }
        #endregion // BenefitType4Evidence

        #region BenefitType3  [V]
        /// <summary>
        /// Declared after the sports group and serialised at element 22, right after
        /// BenefitType4Evidence. It has no text fields of its own.
        /// </summary>
        private bool _benefitType3;

        /// <summary>
        /// The single unflagged caption is the whole form sentence, so unlike the other benefit
        /// flags it needs no split into fragments.
        /// </summary>
        [CaptionAttribute("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.")]
        [CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("Ug. po ZDoh-2 - 51.čl.", ShortDoc = true, Order = 2)]
        [XmlElement(Order = 22)]
        public bool BenefitType3
        {
            // Reads the article-51 declaration. It has no text fields of its own, so this bool at
            // element 22 is all the XML carries for it.
            get { return _benefitType3; }
            // Independent of the three other benefit flags, so setting it clears none of them.
            set { if (OnPropertyChanging("BenefitType3", _benefitType3, value)) { _benefitType3 = value; OnPropertyChanged("BenefitType3"); } }
        }
        #endregion // BenefitType3

        #region AssessmentOfTaxStatus [V] - Oznaka statusa davcnega obracuna
        /// <summary>
        /// Return-type block, created with the document so its nested detail objects exist from the
        /// start. The five return-type flags are in AssessmentOfTaxStatusData.
        /// </summary>
        private AssessmentOfTaxStatusData _assessmentOfTaxStatus = new AssessmentOfTaxStatusData();

        /// <summary>
        /// A required Base64String like TaxSubjectExt. Element 23 places it after all declaration
        /// flags and before the first numbered line.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Object, Required = true)]
        [CaptionAttribute("OZNAKA VRSTE DAVČNEGA OBRAČUNA (USTREZNO OZNAČITE):", Doc = true, Order = 0)]
        [CaptionAttribute("Oznaka vrste davčnega obračuna", ShortDoc = true, Order = 1)]
        [XmlElement(Order = 23)]
        public AssessmentOfTaxStatusData AssessmentOfTaxStatus
        {
            // Returns the live block. Its flags and details objects are changed on it directly and
            // notify on AssessmentOfTaxStatusData, not under "AssessmentOfTaxStatus".
            get { return _assessmentOfTaxStatus; }
            // Assigning a new block replaces every nested details object at once. The previous
            // block's dates and transferee lists are then no longer part of this return.
            set { if (OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value)) { _assessmentOfTaxStatus = value; OnPropertyChanged("AssessmentOfTaxStatus"); } }
        }
        #endregion // AssessmentOfTaxStatus

        #region AdvanceIncomeTax [T] - Izracun akontacije dohodnine od osnove za akontacijo dohodnine
        /// <summary>
        /// Tax-bracket rows of type AdvanceIncomeTaxRowData, created as an empty list.
        /// </summary>
        private AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();

        /// <summary>
        /// XmlArray Order 117 falls between E780 (116) and E790 (118), so in the XML the table
        /// appears after the advance-payment line even though it is declared here. Keep the number
        /// if readers of the file depend on element order.
        /// </summary>
        [CaptionAttribute("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", Doc = true, Order = 0)]
        [CaptionAttribute("Izračun akon. doh. od osn. za akont. doh.", ShortDoc = true, Order = 1)]
        [XmlArray(Order = 117)]
        public AdvanceIncomeTaxTableData AdvanceIncomeTax
        {
            // Returns the live bracket list. On a fresh return it is empty, and nothing in this
            // class fills it from E770 or E780.
            get { return _advanceIncomeTax; }
            // Notifies under "AdvanceIncomeTax" only when the whole list is swapped. Row edits
            // notify on the AdvanceIncomeTaxRowData rows.
            set { if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value)) { _advanceIncomeTax = value; OnPropertyChanged("AdvanceIncomeTax"); } }
        }  
        #endregion // AdvanceIncomeTax

        #region E10  [V]
        /// <summary>
        /// Nullable like every numbered item, so an unfilled item 1 reads null, not 0.
        /// </summary>
        private decimal? _e10;

        /// <summary>
        /// Item 1, revenue under accounting rules. It enters the caption formula of item 4 (E130 =
        /// 1 − 2 + 3): for example 10 000 − 175 + 250 = 10 075 would go into E130. Setting E10 does
        /// not touch E130, so keeping the two in step is up to the caller.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", Doc = true, Order = 1)]
        [CaptionAttribute("1.", ShortDoc = true, ShortCut = true, Order = 0)]
        [XmlElement(Order = 24)]
        public decimal? E10
        {
            // Returns the value RoundUp produced when E10 was last set. Reading it never
            // recomputes anything from the sub-items.
            get { return _e10; }
            // Goes through RoundUp with the name "E10" before the veto check, so the stored and
            // compared value is always the adjusted one.
            set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
        }

        #endregion // E10
    
        #region E20  [V]
        /// <summary>
        /// Item 1.1, the part of item 1 that the "od tega" ending of E10's caption introduces.
        /// </summary>
        private decimal? _e20;

        /// <summary>
        /// Item 1.1 appears in no caption formula: with E10 = 10 000 and E20 = 2 000, item 4 still
        /// starts from the full 10 000. Element 25 follows item 1 directly.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", Doc = true, Order = 1)]
        [CaptionAttribute("1.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 25)]
        public decimal? E20
        {
            get { return _e20; }
            set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
        }

        #endregion // E20
    
        #region E30  [V]
        /// <summary>
        /// Item 2 total, null until a caller sets it.
        /// </summary>
        private decimal? _e30;

        /// <summary>
        /// Item 2 is the sum of items 2.1 to 2.7, which are E40, E50, E60, E70, E75, E80 and E83 at
        /// elements 27 to 33. For example 100 + 0 + 50 + 0 + 0 + 25 + 0 = 175 belongs here. None of
        /// those seven setters updates E30.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.7)", Doc = true, Order = 1)]
        [CaptionAttribute("2.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 26)]
        public decimal? E30
        {
            // Reads the stored total as assigned. It is not compared with the seven items its
            // caption names.
            get { return _e30; }
            set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
        }

        #endregion // E30
    
        #region E40  [V]
        private decimal? _e40;

        /// <summary>
        /// Item 2.1, first of the seven reductions summed into item 2. Its setter notifies only
        /// "E40", so E30 keeps its old value until the caller sets it again.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", Doc = true, Order = 1)]
        [CaptionAttribute("2.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 27)]
        public decimal? E40
        {
            get { return _e40; }
            set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
        }

        #endregion // E40
    
        #region E50  [V]
        private decimal? _e50;

        /// <summary>
        /// Item 2.2, revenue exempted under double-taxation treaties. Item 6.7 (E210) covers the
        /// matching expenses, and attachment 5 (EnclosedAtt05) carries the supporting data; the
        /// class links none of the three.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", Doc = true, Order = 1)]
        [CaptionAttribute("2.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 28)]
        public decimal? E50
        {
            get { return _e50; }
            set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
        }

        #endregion // E50
    
        #region E60  [V]
        private decimal? _e60;

        /// <summary>
        /// Item 2.3, one of the item 2 reductions, at element 29.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", Doc = true, Order = 1)]
        [CaptionAttribute("2.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 29)]
        public decimal? E60
        {
            get { return _e60; }
            set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
        }

        #endregion // E60
    
        #region E70  [V]
        private decimal? _e70;

        /// <summary>
        /// Item 2.4, exempt revenue from dividends, interest and disposals. Item 6.24 (E400) refers
        /// back to it by number for the related expenses.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", Doc = true, Order = 1)]
        [CaptionAttribute("2.4", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 30)]
        public decimal? E70
        {
            get { return _e70; }
            set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
        }

        #endregion // E70
    
        #region E75  [V]
        private decimal? _e75;

        /// <summary>
        /// Item 2.5 at element 31, although the name E75 breaks the steps of ten. The XML order
        /// comes from the attribute, not from the name.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", Doc = true, Order = 1)]
        [CaptionAttribute("2.5", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 31)]
        public decimal? E75
        {
            get { return _e75; }
            set { value = RoundUp(value, "E75"); if (OnPropertyChanging("E75", _e75, value)) { _e75 = value; OnPropertyChanged("E75"); } }
        }

        #endregion // E75
    
        #region E80  [V]
        private decimal? _e80;

        /// <summary>
        /// Item 2.6, element 32, placed before the last reduction in item 2.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", Doc = true, Order = 1)]
        [CaptionAttribute("2.6", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 32)]
        public decimal? E80
        {
            get { return _e80; }
            set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
        }

        #endregion // E80
    
        #region E83  [V]
        private decimal? _e83;

        /// <summary>
        /// Item 2.7, the last reduction in item 2. It is one of several items that cite point 1.b
        /// of article 51, together with E127, E424, E426, E493 and E496.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje prihodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("2.7", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 33)]
        public decimal? E83
        {
            get { return _e83; }
            set { value = RoundUp(value, "E83"); if (OnPropertyChanging("E83", _e83, value)) { _e83 = value; OnPropertyChanged("E83"); } }
        }

        #endregion // E83
    
        #region E90  [V]
        private decimal? _e90;

        /// <summary>
        /// Item 3 is the sum of items 3.1 to 3.5, which are E100, E110, E115, E125 and E127 at
        /// elements 35 to 39. For example 200 + 0 + 40 + 0 + 10 = 250 belongs here. It is the "+ 3"
        /// in item 4.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.5)", Doc = true, Order = 1)]
        [CaptionAttribute("3.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 34)]
        public decimal? E90
        {
            get { return _e90; }
            set { value = RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
        }

        #endregion // E90
    
        #region E100  [V]
        private decimal? _e100;

        /// <summary>
        /// Item 3.1, revenue raised for transfer prices between related persons. Item 6.1 (E160) is
        /// the matching step on the expense side.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", Doc = true, Order = 1)]
        [CaptionAttribute("3.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 35)]
        public decimal? E100
        {
            get { return _e100; }
            set { value = RoundUp(value, "E100"); if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } }
        }

        #endregion // E100
    
        #region E110  [V]
        private decimal? _e110;

        /// <summary>
        /// Item 3.2, the resident counterpart of 3.1. Its expense-side partner is item 6.2 (E170).
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", Doc = true, Order = 1)]
        [CaptionAttribute("3.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 36)]
        public decimal? E110
        {
            get { return _e110; }
            set { value = RoundUp(value, "E110"); if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } }
        }

        #endregion // E110
    
        #region E115  [V]
        private decimal? _e115;

        /// <summary>
        /// Item 3.3, interest on loans to related non-residents, element 37.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", Doc = true, Order = 1)]
        [CaptionAttribute("3.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 37)]
        public decimal? E115
        {
            get { return _e115; }
            set { value = RoundUp(value, "E115"); if (OnPropertyChanging("E115", _e115, value)) { _e115 = value; OnPropertyChanged("E115"); } }
        }

        #endregion // E115
    
        #region E125  [V]
        private decimal? _e125;

        /// <summary>
        /// Item 3.4, the resident counterpart of 3.3, element 38. Item 6.4 (E193) covers interest
        /// on loans received from related residents.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", Doc = true, Order = 1)]
        [CaptionAttribute("3.4", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 38)]
        public decimal? E125
        {
            get { return _e125; }
            set { value = RoundUp(value, "E125"); if (OnPropertyChanging("E125", _e125, value)) { _e125 = value; OnPropertyChanged("E125"); } }
        }

        #endregion // E125
    
        #region E127  [V]
        private decimal? _e127;

        /// <summary>
        /// Item 3.5, the last item added into item 3. Item 6.29 (E426) uses nearly the same wording
        /// on the expense side.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje prihodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("3.5", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 39)]
        public decimal? E127
        {
            get { return _e127; }
            set { value = RoundUp(value, "E127"); if (OnPropertyChanging("E127", _e127, value)) { _e127 = value; OnPropertyChanged("E127"); } }
        }

        #endregion // E127
    
        #region E130:R1  [V]
        /// <summary>
        /// Item 4 total, stored like any other amount.
        /// </summary>
        private decimal? _e130;

        /// <summary>
        /// Item 4 is 1 − 2 + 3, that is E10 − E30 + E90: with 10 000, 175 and 250 it is 10 075.
        /// Items 9 and 10 both start from it, so a stale E130 makes any E510 or E520 a caller
        /// derives from it stale too.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", Doc = true, Order = 1)]
        [CaptionAttribute("4.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 40)]
        public decimal? E130
        {
            get { return _e130; }
            set { value = RoundUp(value, "E130"); if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } }
        }

        #endregion // E130
    
        #region E140  [V]
        private decimal? _e140;

        /// <summary>
        /// Item 5, expenses under accounting rules, the starting figure of item 8 (5 − 6 + 7).
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("ODHODKI, ugotovljeni po računovodskih predpisih", Doc = true, Order = 1)]
        [CaptionAttribute("5.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 41)]
        public decimal? E140
        {
            get { return _e140; }
            set { value = RoundUp(value, "E140"); if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } }
        }

        #endregion // E140
    
        #region E150  [V]
        private decimal? _e150;

        /// <summary>
        /// Item 6 sums items 6.1 to 6.29, the 29 properties from E160 to E426 at elements 43 to 71.
        /// It is the "− 6" in item 8.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.29)", Doc = true, Order = 1)]
        [CaptionAttribute("6.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 42)]
        public decimal? E150
        {
            get { return _e150; }
            set { value = RoundUp(value, "E150"); if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } }
        }

        #endregion // E150
    
        #region E160  {V}  
        private decimal? _e160;

        /// <summary>
        /// Item 6.1, expenses reduced for transfer prices between related persons. The revenue-side
        /// partner is item 3.1 (E100).
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", Doc = true, Order = 1)]
        [CaptionAttribute("6.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 43)]
        public decimal? E160
        {
            get { return _e160; }
            set { value = RoundUp(value, "E160"); if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } }
        }

        #endregion // E160
    
        #region E170  [V]
        private decimal? _e170;

        /// <summary>
        /// Item 6.2, the resident counterpart of 6.1, element 44.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", Doc = true, Order = 1)]
        [CaptionAttribute("6.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 44)]
        public decimal? E170
        {
            get { return _e170; }
            set { value = RoundUp(value, "E170"); if (OnPropertyChanging("E170", _e170, value)) { _e170 = value; OnPropertyChanged("E170"); } }
        }

        #endregion // E170
    
        #region E180  [V]
        private decimal? _e180;

        /// <summary>
        /// Item 6.3, interest on loans received from related persons, element 45.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", Doc = true, Order = 1)]
        [CaptionAttribute("6.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 45)]
        public decimal? E180
        {
            get { return _e180; }
            set { value = RoundUp(value, "E180"); if (OnPropertyChanging("E180", _e180, value)) { _e180 = value; OnPropertyChanged("E180"); } }
        }

        #endregion // E180
    
        #region E193  [V]
        private decimal? _e193;

        /// <summary>
        /// Item 6.4, the resident variant of 6.3. It sits at element 46 although its name, E193,
        /// does not follow the steps of ten.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", Doc = true, Order = 1)]
        [CaptionAttribute("6.4", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 46)]
        public decimal? E193
        {
            get { return _e193; }
            set { value = RoundUp(value, "E193"); if (OnPropertyChanging("E193", _e193, value)) { _e193 = value; OnPropertyChanged("E193"); } }
        }

        #endregion // E193
    
        #region E196  [V]
        private decimal? _e196;

        /// <summary>
        /// Item 6.5, element 47. The 50% figure appears only in the caption; nothing here
        /// multiplies an input by 0.5, so the caller enters the reduced amount.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", Doc = true, Order = 1)]
        [CaptionAttribute("6.5", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 47)]
        public decimal? E196
        {
            get { return _e196; }
            set { value = RoundUp(value, "E196"); if (OnPropertyChanging("E196", _e196, value)) { _e196 = value; OnPropertyChanged("E196"); } }
        }

        #endregion // E196
    
        #region E200  [V]
        private decimal? _e200;

        /// <summary>
        /// Item 6.6, write-downs of receivables not recognised under the cited article 21 of
        /// ZDDPO-2, element 48.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", Doc = true, Order = 1)]
        [CaptionAttribute("6.6", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 48)]
        public decimal? E200
        {
            get { return _e200; }
            set { value = RoundUp(value, "E200"); if (OnPropertyChanging("E200", _e200, value)) { _e200 = value; OnPropertyChanged("E200"); } }
        }

        #endregion // E200
    
        #region E210  [V]
        private decimal? _e210;

        /// <summary>
        /// Item 6.7, expenses tied to the treaty-exempt revenue of item 2.2 (E50), element 49.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izvzem odhodkov, ki se nanašajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", Doc = true, Order = 1)]
        [CaptionAttribute("6.7", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 49)]
        public decimal? E210
        {
            get { return _e210; }
            set { value = RoundUp(value, "E210"); if (OnPropertyChanging("E210", _e210, value)) { _e210 = value; OnPropertyChanged("E210"); } }
        }

        #endregion // E210
    
        #region E220  [V]
        private decimal? _e220;

        /// <summary>
        /// Item 6.8, element 50, inside the run of items 6.8 to 6.23 that list non-recognised
        /// expenses.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za pokrivanje izgub iz preteklih let. SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida", Doc = true, Order = 1)]
        [CaptionAttribute("6.8", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 50)]
        public decimal? E220
        {
            get { return _e220; }
            set { value = RoundUp(value, "E220"); if (OnPropertyChanging("E220", _e220, value)) { _e220 = value; OnPropertyChanged("E220"); } }
        }

        #endregion // E220
    
        #region E240  [V]
        private decimal? _e240;

        /// <summary>
        /// Item 6.9, element 51.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za stroške, ki se nanašajo privatno življenje", Doc = true, Order = 1)]
        [CaptionAttribute("6.9", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 51)]
        public decimal? E240
        {
            get { return _e240; }
            set { value = RoundUp(value, "E240"); if (OnPropertyChanging("E240", _e240, value)) { _e240 = value; OnPropertyChanged("E240"); } }
        }

        #endregion // E240
    
        #region E250  [V]
        private decimal? _e250;

        /// <summary>
        /// Item 6.10, element 52, the first two-digit sub-item of item 6.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", Doc = true, Order = 1)]
        [CaptionAttribute("6.10", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 52)]
        public decimal? E250
        {
            get { return _e250; }
            set { value = RoundUp(value, "E250"); if (OnPropertyChanging("E250", _e250, value)) { _e250 = value; OnPropertyChanged("E250"); } }
        }

        #endregion // E250
    
        #region E260  [V]
        private decimal? _e260;

        /// <summary>
        /// Item 6.11, fines imposed by an authority, element 53.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", Doc = true, Order = 1)]
        [CaptionAttribute("6.11", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 53)]
        public decimal? E260
        {
            get { return _e260; }
            set { value = RoundUp(value, "E260"); if (OnPropertyChanging("E260", _e260, value)) { _e260 = value; OnPropertyChanged("E260"); } }
        }

        #endregion // E260
    
        #region E270  [V]
        private decimal? _e270;

        /// <summary>
        /// Item 6.12, element 54.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za davke", Doc = true, Order = 1)]
        [CaptionAttribute("6.12", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 54)]
        public decimal? E270
        {
            get { return _e270; }
            set { value = RoundUp(value, "E270"); if (OnPropertyChanging("E270", _e270, value)) { _e270 = value; OnPropertyChanged("E270"); } }
        }

        #endregion // E270
    
        #region E280  [V]
        private decimal? _e280;

        /// <summary>
        /// Item 6.13, interest on late-paid taxes, element 55.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", Doc = true, Order = 1)]
        [CaptionAttribute("6.13", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 55)]
        public decimal? E280
        {
            get { return _e280; }
            set { value = RoundUp(value, "E280"); if (OnPropertyChanging("E280", _e280, value)) { _e280 = value; OnPropertyChanged("E280"); } }
        }

        #endregion // E280
    
        #region E290  [V]
        private decimal? _e290;

        /// <summary>
        /// Item 6.14, element 56.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", Doc = true, Order = 1)]
        [CaptionAttribute("6.14", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 56)]
        public decimal? E290
        {
            get { return _e290; }
            set { value = RoundUp(value, "E290"); if (OnPropertyChanging("E290", _e290, value)) { _e290 = value; OnPropertyChanged("E290"); } }
        }

        #endregion // E290
    
        #region E300  [V]
        private decimal? _e300;

        /// <summary>
        /// Item 6.15, element 57.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", Doc = true, Order = 1)]
        [CaptionAttribute("6.15", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 57)]
        public decimal? E300
        {
            get { return _e300; }
            set { value = RoundUp(value, "E300"); if (OnPropertyChanging("E300", _e300, value)) { _e300 = value; OnPropertyChanged("E300"); } }
        }

        #endregion // E300
    
        #region E310  [V]
        private decimal? _e310;

        /// <summary>
        /// Item 6.16, donations not recognised as expenses, element 58. Donations also appear as
        /// reliefs in items 15.10 and 15.11 (E740, E745); those fields are separate and not derived
        /// from this one.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za donacije", Doc = true, Order = 1)]
        [CaptionAttribute("6.16", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 58)]
        public decimal? E310
        {
            get { return _e310; }
            set { value = RoundUp(value, "E310"); if (OnPropertyChanging("E310", _e310, value)) { _e310 = value; OnPropertyChanged("E310"); } }
        }

        #endregion // E310
    
        #region E320  [V]
        private decimal? _e320;

        /// <summary>
        /// Item 6.17, element 59.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", Doc = true, Order = 1)]
        [CaptionAttribute("6.17", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 59)]
        public decimal? E320
        {
            get { return _e320; }
            set { value = RoundUp(value, "E320"); if (OnPropertyChanging("E320", _e320, value)) { _e320 = value; OnPropertyChanged("E320"); } }
        }

        #endregion // E320
    
        #region E330  [V]
        private decimal? _e330;

        /// <summary>
        /// Item 6.18, element 60. As with 6.5, the 50 percent figure is only in the caption and is
        /// not applied here.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", Doc = true, Order = 1)]
        [CaptionAttribute("6.18", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 60)]
        public decimal? E330
        {
            get { return _e330; }
            set { value = RoundUp(value, "E330"); if (OnPropertyChanging("E330", _e330, value)) { _e330 = value; OnPropertyChanged("E330"); } }
        }

        #endregion // E330
    
        #region E350  [V]
        private decimal? _e350;

        /// <summary>
        /// Item 6.19, element 61. Item 7.4 (E480) is the increase for amortisation on the other
        /// side.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", Doc = true, Order = 1)]
        [CaptionAttribute("6.19", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 61)]
        public decimal? E350
        {
            get { return _e350; }
            set { value = RoundUp(value, "E350"); if (OnPropertyChanging("E350", _e350, value)) { _e350 = value; OnPropertyChanged("E350"); } }
        }

        #endregion // E350
    
        #region E370  [V]
        private decimal? _e370;

        /// <summary>
        /// Item 6.20, element 62.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", Doc = true, Order = 1)]
        [CaptionAttribute("6.20", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 62)]
        public decimal? E370
        {
            get { return _e370; }
            set { value = RoundUp(value, "E370"); if (OnPropertyChanging("E370", _e370, value)) { _e370 = value; OnPropertyChanged("E370"); } }
        }

        #endregion // E370
    
        #region E380  [V]
        private decimal? _e380;

        /// <summary>
        /// Item 6.21, element 63.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", Doc = true, Order = 1)]
        [CaptionAttribute("6.21", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 63)]
        public decimal? E380
        {
            get { return _e380; }
            set { value = RoundUp(value, "E380"); if (OnPropertyChanging("E380", _e380, value)) { _e380 = value; OnPropertyChanged("E380"); } }
        }

        #endregion // E380

        #region E385  [V]
        private decimal? _e385;

        /// <summary>
        /// Item 6.22, element 64.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", Doc = true, Order = 1)]
        [CaptionAttribute("6.22", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 64)]
        public decimal? E385
        {
            get { return _e385; }
            set { value = RoundUp(value, "E385"); if (OnPropertyChanging("E385", _e385, value)) { _e385 = value; OnPropertyChanged("E385"); } }
        }

        #endregion // E385
    
        #region E395  [V]
        private decimal? _e395;

        /// <summary>
        /// Item 6.23, element 65.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", Doc = true, Order = 1)]
        [CaptionAttribute("6.23", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 65)]
        public decimal? E395
        {
            get { return _e395; }
            set { value = RoundUp(value, "E395"); if (OnPropertyChanging("E395", _e395, value)) { _e395 = value; OnPropertyChanged("E395"); } }
        }

        #endregion // E395

        #region E400  [V]
        private decimal? _e400;

        /// <summary>
        /// Item 6.24, the expenses for the item 2.4 revenue held in E70, element 66.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", Doc = true, Order = 1)]
        [CaptionAttribute("6.24", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 66)]
        public decimal? E400
        {
            get { return _e400; }
            set { value = RoundUp(value, "E400"); if (OnPropertyChanging("E400", _e400, value)) { _e400 = value; OnPropertyChanged("E400"); } }
        }

        #endregion // E400
    
        #region E410  [V]
        private decimal? _e410;

        /// <summary>
        /// Item 6.25, element 67. Item 7.6 (E490) uses the same wording with the two amortisation
        /// bases swapped.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", Doc = true, Order = 1)]
        [CaptionAttribute("6.25", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 67)]
        public decimal? E410
        {
            get { return _e410; }
            set { value = RoundUp(value, "E410"); if (OnPropertyChanging("E410", _e410, value)) { _e410 = value; OnPropertyChanged("E410"); } }
        }

        #endregion // E410
    
        #region E420  [V]
        private decimal? _e420;

        /// <summary>
        /// Item 6.26, element 68.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Drugi nepriznani odhodki", Doc = true, Order = 1)]
        [CaptionAttribute("6.26", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 68)]
        public decimal? E420
        {
            get { return _e420; }
            set { value = RoundUp(value, "E420"); if (OnPropertyChanging("E420", _e420, value)) { _e420 = value; OnPropertyChanged("E420"); } }
        }

        #endregion // E420
    
        #region E422  [V]
        private decimal? _e422;

        /// <summary>
        /// Item 6.27, element 69.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov za odhodke, ki so že zniževali davčno osnovo v tekočem ali preteklih davčnih obdobjih", Doc = true, Order = 1)]
        [CaptionAttribute("6.27", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 69)]
        public decimal? E422
        {
            get { return _e422; }
            set { value = RoundUp(value, "E422"); if (OnPropertyChanging("E422", _e422, value)) { _e422 = value; OnPropertyChanged("E422"); } }
        }

        #endregion // E422
    
        #region E424  [V]
        private decimal? _e424;

        /// <summary>
        /// Item 6.28, element 70. Item 7.7 (E493) is its counterpart on the increase side.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("6.28", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 70)]
        public decimal? E424
        {
            get { return _e424; }
            set { value = RoundUp(value, "E424"); if (OnPropertyChanging("E424", _e424, value)) { _e424 = value; OnPropertyChanged("E424"); } }
        }

        #endregion // E424
    
        #region E426  [V]
        private decimal? _e426;

        /// <summary>
        /// Item 6.29, the last of the 29 items in item 6, at element 71.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje odhodkov v primeru odtujitve prenesenih sredstev za neobdavčene zneske glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("6.29", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 71)]
        public decimal? E426
        {
            get { return _e426; }
            set { value = RoundUp(value, "E426"); if (OnPropertyChanging("E426", _e426, value)) { _e426 = value; OnPropertyChanged("E426"); } }
        }

        #endregion // E426
    
        #region E430  [V]
        private decimal? _e430;

        /// <summary>
        /// Item 7 sums items 7.1 to 7.8: E440, E450, E455, E480, E470, E490, E493 and E496 at
        /// elements 73 to 80. It is the "+ 7" in item 8.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.8)", Doc = true, Order = 1)]
        [CaptionAttribute("7.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 72)]
        public decimal? E430
        {
            get { return _e430; }
            set { value = RoundUp(value, "E430"); if (OnPropertyChanging("E430", _e430, value)) { _e430 = value; OnPropertyChanged("E430"); } }
        }

        #endregion // E430
    
        #region E440  [V]
        private decimal? _e440;

        /// <summary>
        /// Item 7.1, element 73.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", Doc = true, Order = 1)]
        [CaptionAttribute("7.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 73)]
        public decimal? E440
        {
            get { return _e440; }
            set { value = RoundUp(value, "E440"); if (OnPropertyChanging("E440", _e440, value)) { _e440 = value; OnPropertyChanged("E440"); } }
        }

        #endregion // E440
    
        #region E450  [V]
        private decimal? _e450;

        /// <summary>
        /// Item 7.2, element 74.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", Doc = true, Order = 1)]
        [CaptionAttribute("7.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 74)]
        public decimal? E450
        {
            get { return _e450; }
            set { value = RoundUp(value, "E450"); if (OnPropertyChanging("E450", _e450, value)) { _e450 = value; OnPropertyChanged("E450"); } }
        }

        #endregion // E450
    
        #region E455  [V]
        private decimal? _e455;

        /// <summary>
        /// Item 7.3, element 75.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", Doc = true, Order = 1)]
        [CaptionAttribute("7.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 75)]
        public decimal? E455
        {
            get { return _e455; }
            set { value = RoundUp(value, "E455"); if (OnPropertyChanging("E455", _e455, value)) { _e455 = value; OnPropertyChanged("E455"); } }
        }

        #endregion // E455
    
        #region E480  [V]
        private decimal? _e480;

        /// <summary>
        /// Item 7.4. The name E480 is higher than E470, yet this is item 7.4 at element 76 and E470
        /// is item 7.5 at 77. The Order values, not the names, give the XML sequence.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", Doc = true, Order = 1)]
        [CaptionAttribute("7.4", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 76)]
        public decimal? E480
        {
            get { return _e480; }
            set { value = RoundUp(value, "E480"); if (OnPropertyChanging("E480", _e480, value)) { _e480 = value; OnPropertyChanged("E480"); } }
        }

        #endregion // E480
    
        #region E470  [V]
        private decimal? _e470;

        /// <summary>
        /// Item 7.5 at element 77, written after E480.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", Doc = true, Order = 1)]
        [CaptionAttribute("7.5", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 77)]
        public decimal? E470
        {
            get { return _e470; }
            set { value = RoundUp(value, "E470"); if (OnPropertyChanging("E470", _e470, value)) { _e470 = value; OnPropertyChanged("E470"); } }
        }

        #endregion // E470
    
        #region E490  [V]
        private decimal? _e490;

        /// <summary>
        /// Item 7.6, element 78.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", Doc = true, Order = 1)]
        [CaptionAttribute("7.6", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 78)]
        public decimal? E490
        {
            get { return _e490; }
            set { value = RoundUp(value, "E490"); if (OnPropertyChanging("E490", _e490, value)) { _e490 = value; OnPropertyChanged("E490"); } }
        }

        #endregion // E490
    
        #region E493  [V]
        private decimal? _e493;

        /// <summary>
        /// Item 7.7, element 79.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov za razliko v amortizaciji pri novem zasebniku glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("7.7", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 79)]
        public decimal? E493
        {
            get { return _e493; }
            set { value = RoundUp(value, "E493"); if (OnPropertyChanging("E493", _e493, value)) { _e493 = value; OnPropertyChanged("E493"); } }
        }

        #endregion // E493
    
        #region E496  [V]
        private decimal? _e496;

        /// <summary>
        /// Item 7.8, the last item added into item 7, element 80.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje odhodkov v primeru odtujitve prenesenih sredstev za neupoštevane izgube pri prenosu sredstev na novega zasebnika glede na določbo 1.b točke četrtega odstavka 51. člena ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("7.8", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 80)]
        public decimal? E496
        {
            get { return _e496; }
            set { value = RoundUp(value, "E496"); if (OnPropertyChanging("E496", _e496, value)) { _e496 = value; OnPropertyChanged("E496"); } }
        }

        #endregion // E496
    
        #region E500  [V]
        private decimal? _e500;

        /// <summary>
        /// Item 8 is 5 − 6 + 7, that is E140 − E150 + E430; for example 7 000 − 400 + 100 = 6 700.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", Doc = true, Order = 1)]
        [CaptionAttribute("8.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 81)]
        public decimal? E500
        {
            get { return _e500; }
            set { value = RoundUp(value, "E500"); if (OnPropertyChanging("E500", _e500, value)) { _e500 = value; OnPropertyChanged("E500"); } }
        }

        #endregion // E500
    
        #region E510  [V]
        private decimal? _e510;

        /// <summary>
        /// Item 9 is 4 − 8, E130 − E500: 10 075 − 6 700 = 3 375. E520 holds the reverse difference.
        /// The two are stored separately, and nothing here sets one to zero when the other is
        /// filled.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", Doc = true, Order = 1)]
        [CaptionAttribute("9.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 82)]
        public decimal? E510
        {
            get { return _e510; }
            set { value = RoundUp(value, "E510"); if (OnPropertyChanging("E510", _e510, value)) { _e510 = value; OnPropertyChanged("E510"); } }
        }

        #endregion // E510
    
        #region E520  [V]
        private decimal? _e520;

        /// <summary>
        /// Item 10 is 8 − 4, E500 − E130. With the figures above, 6 700 − 10 075 = −3 375. The sign
        /// of the stored value is whatever the caller assigns.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", Doc = true, Order = 1)]
        [CaptionAttribute("10.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 83)]
        public decimal? E520
        {
            get { return _e520; }
            set { value = RoundUp(value, "E520"); if (OnPropertyChanging("E520", _e520, value)) { _e520 = value; OnPropertyChanged("E520"); } }
        }

        #endregion // E520
    
        #region E530  [V]
        private decimal? _e530;

        /// <summary>
        /// Item 11 is 11.1 − 11.2 + 11.3 − 11.4, that is E560 − E570 + E580 − E583; for example 500
        /// − 200 + 100 − 50 = 350.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 - 11.4)", Doc = true, Order = 1)]
        [CaptionAttribute("11.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 84)]
        public decimal? E530
        {
            get { return _e530; }
            set { value = RoundUp(value, "E530"); if (OnPropertyChanging("E530", _e530, value)) { _e530 = value; OnPropertyChanged("E530"); } }
        }

        #endregion // E530
    
        #region E560  [V]
        private decimal? _e560;

        /// <summary>
        /// Item 11.1, added in item 11.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", Doc = true, Order = 1)]
        [CaptionAttribute("11.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 85)]
        public decimal? E560
        {
            get { return _e560; }
            set { value = RoundUp(value, "E560"); if (OnPropertyChanging("E560", _e560, value)) { _e560 = value; OnPropertyChanged("E560"); } }
        }

        #endregion // E560
    
        #region E570  [V]
        private decimal? _e570;

        /// <summary>
        /// Item 11.2, subtracted in item 11.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", Doc = true, Order = 1)]
        [CaptionAttribute("11.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 86)]
        public decimal? E570
        {
            get { return _e570; }
            set { value = RoundUp(value, "E570"); if (OnPropertyChanging("E570", _e570, value)) { _e570 = value; OnPropertyChanged("E570"); } }
        }

        #endregion // E570
    
        #region E580  [V]
        private decimal? _e580;

        /// <summary>
        /// Item 11.3, added in item 11.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", Doc = true, Order = 1)]
        [CaptionAttribute("11.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 87)]
        public decimal? E580
        {
            get { return _e580; }
            set { value = RoundUp(value, "E580"); if (OnPropertyChanging("E580", _e580, value)) { _e580 = value; OnPropertyChanged("E580"); } }
        }

        #endregion // E580
    
        #region E583  [V]
        private decimal? _e583;

        /// <summary>
        /// Item 11.4, subtracted in item 11, the last item before the item 12 group.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", Doc = true, Order = 1)]
        [CaptionAttribute("11.4", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 88)]
        public decimal? E583
        {
            get { return _e583; }
            set { value = RoundUp(value, "E583"); if (OnPropertyChanging("E583", _e583, value)) { _e583 = value; OnPropertyChanged("E583"); } }
        }

        #endregion // E583
    
        #region E590  [V]
        private decimal? _e590;

        /// <summary>
        /// Item 12 sums items 12.1 to 12.3, which are E600, E610 and E626 at elements 90 to 92.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje davčne osnove (vsota 12.1 do 12.3)", Doc = true, Order = 1)]
        [CaptionAttribute("12.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 89)]
        public decimal? E590
        {
            get { return _e590; }
            set { value = RoundUp(value, "E590"); if (OnPropertyChanging("E590", _e590, value)) { _e590 = value; OnPropertyChanged("E590"); } }
        }

        #endregion // E590
    
        #region E600  [V]
        private decimal? _e600;

        /// <summary>
        /// Item 12.1, element 90.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi prodaje ali odtujitve sredstva pred predpisanim rokom", Doc = true, Order = 1)]
        [CaptionAttribute("12.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 90)]
        public decimal? E600
        {
            get { return _e600; }
            set { value = RoundUp(value, "E600"); if (OnPropertyChanging("E600", _e600, value)) { _e600 = value; OnPropertyChanged("E600"); } }
        }

        #endregion // E600
    
        #region E610  [V]
        private decimal? _e610;

        /// <summary>
        /// Item 12.2, element 91.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Znesek izkoriščene davčne olajšave za investiranje zaradi odsvojitve ali prenosa sredstva iz Pomurske regije oziroma iz problemskega območja z visoko brezposelnostjo pred predpisanim rokom", Doc = true, Order = 1)]
        [CaptionAttribute("12.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 91)]
        public decimal? E610
        {
            get { return _e610; }
            set { value = RoundUp(value, "E610"); if (OnPropertyChanging("E610", _e610, value)) { _e610 = value; OnPropertyChanged("E610"); } }
        }

        #endregion // E610
    
        #region E626  [V]
        private decimal? _e626;

        /// <summary>
        /// Item 12.3, element 92, the last part of item 12.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje davčne osnove za predhodno davčno priznane odhodke iz oslabitve terjatev, zaradi neizpolnitve pogojev za odpis", Doc = true, Order = 1)]
        [CaptionAttribute("12.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 92)]
        public decimal? E626
        {
            get { return _e626; }
            set { value = RoundUp(value, "E626"); if (OnPropertyChanging("E626", _e626, value)) { _e626 = value; OnPropertyChanged("E626"); } }
        }

        #endregion // E626
    
        #region E630  [V]
        private decimal? _e630;

        /// <summary>
        /// Item 13 is 9 + 11 + 12, or 11 + 12 − 10, when the result is above 0. With 3 375 + 350 +
        /// 0 the base is 3 725. E640 takes the result when it is below 0; both fields can be filled
        /// at once, because nothing here clears either.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10); če je > 0", Doc = true, Order = 1)]
        [CaptionAttribute("13.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 93)]
        public decimal? E630
        {
            get { return _e630; }
            // A negative value passes through RoundUp and is stored here like any other; the "če
            // je > 0" condition in the caption is not checked.
            set { value = RoundUp(value, "E630"); if (OnPropertyChanging("E630", _e630, value)) { _e630 = value; OnPropertyChanged("E630"); } }
        }

        #endregion // E630
    
        #region E640  [V]
        private decimal? _e640;

        /// <summary>
        /// Item 14, the loss side of the same formula. For example, with item 10 at 3 000, item 11
        /// at 500 and item 12 at 200, 11 + 12 − 10 gives −2 300, which belongs here rather than in
        /// E630.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("DAVČNA IZGUBA (9 + 11 + 12) ali (11+12-10); če je < 0", Doc = true, Order = 1)]
        [CaptionAttribute("14.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 94)]
        public decimal? E640
        {
            get { return _e640; }
            // Stores whichever sign the caller supplies. A loss may be assigned as −2 300 or 2
            // 300, and this setter treats both the same way.
            set { value = RoundUp(value, "E640"); if (OnPropertyChanging("E640", _e640, value)) { _e640 = value; OnPropertyChanged("E640"); } }
        }

        #endregion // E640
    
        #region E650  [V]
        private decimal? _e650;

        /// <summary>
        /// Item 15 sums items 15.1 to 15.16, capped by its caption at item 13: reliefs adding up to
        /// 6 000 against a base of 4 000 give 4 000.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.16, vendar največ do višine davčne osnove iz zap. št. 13)", Doc = true, Order = 1)]
        [CaptionAttribute("15.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 95)]
        public decimal? E650
        {
            get { return _e650; }
            // No cap against E630 is applied here, so a sum larger than the base is stored
            // unchanged after RoundUp.
            set { value = RoundUp(value, "E650"); if (OnPropertyChanging("E650", _e650, value)) { _e650 = value; OnPropertyChanged("E650"); } }
        }

        #endregion // E650
    
        #region E655  [V]
        private decimal? _e655;

        /// <summary>
        /// Item 15.1, investment relief under article 66.a, element 96. Attachment 7a carries the
        /// supporting data.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za investiranje po 66.a členu ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("15.1", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 96)]
        public decimal? E655
        {
            get { return _e655; }
            set { value = RoundUp(value, "E655"); if (OnPropertyChanging("E655", _e655, value)) { _e655 = value; OnPropertyChanged("E655"); } }
        }

        #endregion // E655
    
        #region E660  [V]
        private decimal? _e660;

        /// <summary>
        /// Item 15.2, covering of losses, element 97. Attachment 6 (EnclosedAtt06) carries the
        /// supporting data.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Pokrivanje izgube", Doc = true, Order = 1)]
        [CaptionAttribute("15.2", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 97)]
        public decimal? E660
        {
            get { return _e660; }
            set { value = RoundUp(value, "E660"); if (OnPropertyChanging("E660", _e660, value)) { _e660 = value; OnPropertyChanged("E660"); } }
        }

        #endregion // E660
    
        #region E663  [V]
        private decimal? _e663;

        /// <summary>
        /// Item 15.3, element 98, between the loss cover and the research relief.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx", Doc = true, Order = 1)]
        [CaptionAttribute("15.3", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 98)]
        public decimal? E663
        {
            get { return _e663; }
            set { value = RoundUp(value, "E663"); if (OnPropertyChanging("E663", _e663, value)) { _e663 = value; OnPropertyChanged("E663"); } }
        }

        #endregion // E663
    
        #region E666  [V]
        private decimal? _e666;

        /// <summary>
        /// Item 15.4, the research-and-development relief under article 61, element 99. Attachment
        /// 8a and the separate 8a1 form relate to it.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za vlaganja v raziskave in razvoj po 61. členu ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("15.4", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 99)]
        public decimal? E666
        {
            get { return _e666; }
            set { value = RoundUp(value, "E666"); if (OnPropertyChanging("E666", _e666, value)) { _e666 = value; OnPropertyChanged("E666"); } }
        }

        #endregion // E666
    
        #region E675  [V]
        private decimal? _e675;

        /// <summary>
        /// Item 15.5, the remaining regional research relief under ZDoh-2J, element 100. Attachment
        /// 8b carries its data.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje davčne osnove za preostanek neizkoriščenega dela regijske olajšave za vlaganja v raziskave in razvoj po 5. členu ZDoh-2J", Doc = true, Order = 1)]
        [CaptionAttribute("15.5", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 100)]
        public decimal? E675
        {
            get { return _e675; }
            set { value = RoundUp(value, "E675"); if (OnPropertyChanging("E675", _e675, value)) { _e675 = value; OnPropertyChanged("E675"); } }
        }

        #endregion // E675
       
        #region E700  [V]
        private decimal? _e700;

        /// <summary>
        /// Item 15.6, employment of disabled persons, element 101.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za zaposlovanje invalidov", Doc = true, Order = 1)]
        [CaptionAttribute("15.6", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 101)]
        public decimal? E700
        {
            get { return _e700; }
            set { value = RoundUp(value, "E700"); if (OnPropertyChanging("E700", _e700, value)) { _e700 = value; OnPropertyChanged("E700"); } }
        }

        #endregion // E700
    
        #region E710  [V]
        private decimal? _e710;

        /// <summary>
        /// Item 15.7, relief for a disabled taxpayer, element 102.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za zavezanca invalida", Doc = true, Order = 1)]
        [CaptionAttribute("15.7", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 102)]
        public decimal? E710
        {
            get { return _e710; }
            set { value = RoundUp(value, "E710"); if (OnPropertyChanging("E710", _e710, value)) { _e710 = value; OnPropertyChanged("E710"); } }
        }

        #endregion // E710
    
        #region E720  [V]
        private decimal? _e720;

        /// <summary>
        /// Item 15.8, element 103.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", Doc = true, Order = 1)]
        [CaptionAttribute("15.8", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 103)]
        public decimal? E720
        {
            get { return _e720; }
            set { value = RoundUp(value, "E720"); if (OnPropertyChanging("E720", _e720, value)) { _e720 = value; OnPropertyChanged("E720"); } }
        }

        #endregion // E720
    
        #region E730  [V]
        private decimal? _e730;

        /// <summary>
        /// Item 15.9, voluntary supplementary pension insurance, element 104.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", Doc = true, Order = 1)]
        [CaptionAttribute("15.9", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 104)]
        public decimal? E730
        {
            get { return _e730; }
            set { value = RoundUp(value, "E730"); if (OnPropertyChanging("E730", _e730, value)) { _e730 = value; OnPropertyChanged("E730"); } }
        }

        #endregion // E730
    
        #region E740  [V]
        private decimal? _e740;

        /// <summary>
        /// Item 15.10, the first donation relief, element 105. Attachment 10 carries donation data.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene, dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", Doc = true, Order = 1)]
        [CaptionAttribute("15.10", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 105)]
        public decimal? E740
        {
            get { return _e740; }
            set { value = RoundUp(value, "E740"); if (OnPropertyChanging("E740", _e740, value)) { _e740 = value; OnPropertyChanged("E740"); } }
        }

        #endregion // E740
    
        #region E745  [V]
        private decimal? _e745;

        /// <summary>
        /// Item 15.11, the second donation relief, element 106.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", Doc = true, Order = 1)]
        [CaptionAttribute("15.11", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 106)]
        public decimal? E745
        {
            get { return _e745; }
            set { value = RoundUp(value, "E745"); if (OnPropertyChanging("E745", _e745, value)) { _e745 = value; OnPropertyChanged("E745"); } }
        }

        #endregion // E745
    
        #region E750  [V]
        private decimal? _e750;

        /// <summary>
        /// Item 15.12, payments to political parties, element 107.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Izplačila političnim strankam", Doc = true, Order = 1)]
        [CaptionAttribute("15.12", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 107)]
        public decimal? E750
        {
            get { return _e750; }
            set { value = RoundUp(value, "E750"); if (OnPropertyChanging("E750", _e750, value)) { _e750 = value; OnPropertyChanged("E750"); } }
        }

        #endregion // E750
    
        #region E760  [V]
        private decimal? _e760;

        /// <summary>
        /// Item 15.13. Although named E760, it comes before E751 (15.14) at element 108; E751, E752
        /// and E753 follow at 109 to 111.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Posebna osebna olajšava", Doc = true, Order = 1)]
        [CaptionAttribute("15.13", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 108)]
        public decimal? E760
        {
            get { return _e760; }
            set { value = RoundUp(value, "E760"); if (OnPropertyChanging("E760", _e760, value)) { _e760 = value; OnPropertyChanged("E760"); } }
        }

        #endregion // E760
    
        #region E751  [V]
        private decimal? _e751;

        /// <summary>
        /// Item 15.14, employment of unemployed persons under article 61.a, element 109. Attachment
        /// 9 (EnclosedAtt09) covers employment relief.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za zaposlovanje brezposelnih oseb po 61.a členu ZDoh-2", Doc = true, Order = 1)]
        [CaptionAttribute("15.14", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 109)]
        public decimal? E751
        {
            get { return _e751; }
            set { value = RoundUp(value, "E751"); if (OnPropertyChanging("E751", _e751, value)) { _e751 = value; OnPropertyChanged("E751"); } }
        }

        #endregion // E751
    
        #region E752  [V]
        private decimal? _e752;

        /// <summary>
        /// Item 15.15, employment relief under ZRPPR1015 or ZSRR-2, element 110. The attachment
        /// block has flags labelled with the same two acts.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za zaposlovanje po 5. členu ZRPPR1015 oziroma drugem odstavku 28. člena ZSRR-2", Doc = true, Order = 1)]
        [CaptionAttribute("15.15", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 110)]
        public decimal? E752
        {
            get { return _e752; }
            set { value = RoundUp(value, "E752"); if (OnPropertyChanging("E752", _e752, value)) { _e752 = value; OnPropertyChanged("E752"); } }
        }

        #endregion // E752
    
        #region E753  [V]
        private decimal? _e753;

        /// <summary>
        /// Item 15.16, investment relief under the same two acts, the last part of item 15, at
        /// element 111.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Olajšava za investiranje po 6. členu ZRPPR1015 oziroma petem odstavku 28. člena ZSRR-2", Doc = true, Order = 1)]
        [CaptionAttribute("15.16", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 111)]
        public decimal? E753
        {
            get { return _e753; }
            set { value = RoundUp(value, "E753"); if (OnPropertyChanging("E753", _e753, value)) { _e753 = value; OnPropertyChanged("E753"); } }
        }

        #endregion // E753
    
        #region E763  [V]
        private decimal? _e763;

        /// <summary>
        /// Item 16 is 13 − 15, E630 − E650. With a base of 4 000 and capped reliefs of 4 000 it is
        /// 0.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", Doc = true, Order = 1)]
        [CaptionAttribute("16.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 112)]
        public decimal? E763
        {
            get { return _e763; }
            // Returns the stored base; it is not recomputed when E630 or E650 change.
            set { value = RoundUp(value, "E763"); if (OnPropertyChanging("E763", _e763, value)) { _e763 = value; OnPropertyChanged("E763"); } }
        }

        #endregion // E763
    
        #region E766  [V]
        private decimal? _e766;

        /// <summary>
        /// Item 17, general relief, element 113, subtracted in item 19.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Splošna olajšava", Doc = true, Order = 1)]
        [CaptionAttribute("17.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 113)]
        public decimal? E766
        {
            get { return _e766; }
            set { value = RoundUp(value, "E766"); if (OnPropertyChanging("E766", _e766, value)) { _e766 = value; OnPropertyChanged("E766"); } }
        }

        #endregion // E766
    
        #region E768  [V]
        private decimal? _e768;

        /// <summary>
        /// Item 18. Its caption says the amount is calculated from the attachment 13 data. Nothing
        /// here reads Att13, so the stored value is whatever the caller assigns.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 18 se bo izračunal iz podatkov v prilogi 13.)", Doc = true, Order = 1)]
        [CaptionAttribute("18.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 114)]
        public decimal? E768
        {
            get { return _e768; }
            set { value = RoundUp(value, "E768"); if (OnPropertyChanging("E768", _e768, value)) { _e768 = value; OnPropertyChanged("E768"); } }
        }

        #endregion // E768
    
        #region E770  [V]
        private decimal? _e770;

        /// <summary>
        /// Item 19 is 16 − 17 − 18; for example 20 000 − 3 000 − 2 500 = 14 500.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("OSNOVA ZA AKONTACIJO DOHODNINE (16-17-18)", Doc = true, Order = 1)]
        [CaptionAttribute("19.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 115)]
        public decimal? E770
        {
            get { return _e770; }
            set { value = RoundUp(value, "E770"); if (OnPropertyChanging("E770", _e770, value)) { _e770 = value; OnPropertyChanged("E770"); } }
        }

        #endregion // E770
    
        #region E780  [V]
        private decimal? _e780;

        /// <summary>
        /// Item 20 at element 116. The AdvanceIncomeTax bracket table follows at 117, before item
        /// 21 at 118.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("AKONTACIJA DOHODNINE", Doc = true, Order = 1)]
        [CaptionAttribute("20.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 116)]
        public decimal? E780
        {
            get { return _e780; }
            set { value = RoundUp(value, "E780"); if (OnPropertyChanging("E780", _e780, value)) { _e780 = value; OnPropertyChanged("E780"); } }
        }

        #endregion // E780

        #region E790  [V]
        private decimal? _e790;

        /// <summary>
        /// Item 21, foreign tax deduction, element 118. Attachment 11 covers it.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Odbitek tujega davka", Doc = true, Order = 1)]
        [CaptionAttribute("21.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 118)]
        public decimal? E790
        {
            get { return _e790; }
            set { value = RoundUp(value, "E790"); if (OnPropertyChanging("E790", _e790, value)) { _e790 = value; OnPropertyChanged("E790"); } }
        }

        #endregion // E790
    
        #region E800  [V]
        private decimal? _e800;

        /// <summary>
        /// Item 22, element 119. Attachment 12 covers this increase.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Povečanje davka zaradi spremembe odbitka tujega davka", Doc = true, Order = 1)]
        [CaptionAttribute("22.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 119)]
        public decimal? E800
        {
            get { return _e800; }
            set { value = RoundUp(value, "E800"); if (OnPropertyChanging("E800", _e800, value)) { _e800 = value; OnPropertyChanged("E800"); } }
        }

        #endregion // E800
    
        #region E810  [V]
        private decimal? _e810;

        /// <summary>
        /// Item 23 is 20 − 21 + 22, E780 − E790 + E800; for example 2 000 − 300 + 50 = 1 750.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("DAVČNA OBVEZNOST (20-21+22)", Doc = true, Order = 1)]
        [CaptionAttribute("23.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 120)]
        public decimal? E810
        {
            get { return _e810; }
            set { value = RoundUp(value, "E810"); if (OnPropertyChanging("E810", _e810, value)) { _e810 = value; OnPropertyChanged("E810"); } }
        }

        #endregion // E810

        #region E820  [V]
        private decimal? _e820;

        /// <summary>
        /// Item 24, element 121, subtracted in items 26 and 27.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", Doc = true, Order = 1)]
        [CaptionAttribute("24.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 121)]
        public decimal? E820
        {
            get { return _e820; }
            set { value = RoundUp(value, "E820"); if (OnPropertyChanging("E820", _e820, value)) { _e820 = value; OnPropertyChanged("E820"); } }
        }

        #endregion // E820
    
        #region E830  [V]
        private decimal? _e830;

        /// <summary>
        /// Item 25, element 122, also subtracted in items 26 and 27.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Obračunana predhodna akontacija", Doc = true, Order = 1)]
        [CaptionAttribute("25.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 122)]
        public decimal? E830
        {
            get { return _e830; }
            set { value = RoundUp(value, "E830"); if (OnPropertyChanging("E830", _e830, value)) { _e830 = value; OnPropertyChanged("E830"); } }
        }

        #endregion // E830
    
        #region E840  [V]
        private decimal? _e840;

        /// <summary>
        /// Item 26 is 23 − 24 − 25 when the result is above 0: for example 1 750 − 100 − 1 000 =
        /// 650 goes here.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", Doc = true, Order = 1)]
        [CaptionAttribute("26.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 123)]
        public decimal? E840
        {
            get { return _e840; }
            // A zero or negative value is accepted; the "> 0" condition in the caption is not
            // applied by this setter.
            set { value = RoundUp(value, "E840"); if (OnPropertyChanging("E840", _e840, value)) { _e840 = value; OnPropertyChanged("E840"); } }
        }

        #endregion // E840
    
        #region E850  [V]
        private decimal? _e850;

        /// <summary>
        /// Item 27 holds the same difference when it is below 0: 1 200 − 100 − 1 500 = −400 belongs
        /// here and item 26 stays unset. Nothing in this class clears one when the other is filled.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", Doc = true, Order = 1)]
        [CaptionAttribute("27.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 124)]
        public decimal? E850
        {
            get { return _e850; }
            set { value = RoundUp(value, "E850"); if (OnPropertyChanging("E850", _e850, value)) { _e850 = value; OnPropertyChanged("E850"); } }
        }

        #endregion // E850
    
        #region E860  [V]
        private decimal? _e860;

        /// <summary>
        /// Item 28, element 125.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", Doc = true, Order = 1)]
        [CaptionAttribute("28.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 125)]
        public decimal? E860
        {
            get { return _e860; }
            set { value = RoundUp(value, "E860"); if (OnPropertyChanging("E860", _e860, value)) { _e860 = value; OnPropertyChanged("E860"); } }
        }

        #endregion // E860
    
        #region E870  [V]
        private decimal? _e870;

        /// <summary>
        /// Item 29, element 126.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Predhodna akontacija", Doc = true, Order = 1)]
        [CaptionAttribute("29.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 126)]
        public decimal? E870
        {
            get { return _e870; }
            set { value = RoundUp(value, "E870"); if (OnPropertyChanging("E870", _e870, value)) { _e870 = value; OnPropertyChanged("E870"); } }
        }

        #endregion // E870
    
        #region E880  [V]
        private decimal? _e880;

        /// <summary>
        /// Item 30, element 127.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Obračunski mesečni obrok predhodne akontacije", Doc = true, Order = 1)]
        [CaptionAttribute("30.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 127)]
        public decimal? E880
        {
            get { return _e880; }
            set { value = RoundUp(value, "E880"); if (OnPropertyChanging("E880", _e880, value)) { _e880 = value; OnPropertyChanged("E880"); } }
        }

        #endregion // E880
    
        #region E890  [V]
        private decimal? _e890;

        /// <summary>
        /// Item 31, the last numbered item, at element 128; the attachment block starts at 129.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [CaptionAttribute("Obračunski trimesečni obrok predhodne akontacije", Doc = true, Order = 1)]
        [CaptionAttribute("31.", ShortCut = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 128)]
        public decimal? E890
        {
            get { return _e890; }
            set { value = RoundUp(value, "E890"); if (OnPropertyChanging("E890", _e890, value)) { _e890 = value; OnPropertyChanged("E890"); } }
        }

        #endregion // E890

        #region Enclosed [V]
        
        /// <summary>
        /// Each EnclosedAtt… flag records whether the matching attachment is enclosed. The
        /// attachment objects themselves are declared next to their properties further down.
        /// </summary>
        private bool _enclosedAttDradetro;
        /// <summary>
        /// The one attachment payload typed as object rather than a concrete class.
        /// </summary>
        private object _attDradetro;
        /// <summary>
        /// Flag for the statement that attachments 3 and 4 were submitted to the registry agency
        /// instead of being enclosed.
        /// </summary>
        private bool _statementSendToDradetro;
        /// <summary>
        /// Flags for attachment 3 onwards. All start false, yet each paired payload below is
        /// created with the document, and a non-null payload is written to the XML whatever its
        /// flag says.
        /// </summary>
        private bool _enclosedAtt03;
        private bool _enclosedAtt04;
        private bool _enclosedAtt05;
        private bool _enclosedAtt06;
        private bool _enclosedAtt07a;
        private bool _enclosedAtt08a;
        private bool _enclosedAtt08a1;
        private bool _enclosedAtt08b;
        private bool _enclosedAtt09;
        private bool _enclosedAtt10;
        private bool _enclosedAtt11;
        private bool _enclosedAtt12;
        private bool _enclosedAtt13;
        private bool _enclosedAtt13a;
        private bool _enclosedAtt14a;
        private bool _enclosedAtt14b;
        /// <summary>
        /// The regional-scheme and ZDaVP flags come after the numbered attachments; each still
        /// pairs with its own payload property.
        /// </summary>
        private bool _enclosedAttPomur1;
        private bool _enclosedAttPomur2;
        private bool _enclosedAttZSRR1;
        private bool _enclosedAttZSRR2;
        private bool _enclosedAttZDavP4;
        
        #region EnclosedAttDradetro
        /// <summary>
        /// Element 129, the first element of the attachment block. Its single caption serves both
        /// Doc and ShortDoc output.
        /// </summary>
        [CaptionAttribute("Priložena priloga Dradetro", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 129)]
        public bool EnclosedAttDradetro
        {
            // Reads the Dradetro flag. Its payload AttDradetro at 130 starts null, unlike the
            // other payloads, so it is left out of the XML until a caller assigns one.
            get { return _enclosedAttDradetro; }
            // Setting this flag does not create, clear or check AttDradetro.
            set { if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value)) { _enclosedAttDradetro = value; OnPropertyChanged("EnclosedAttDradetro"); } }
        }
        #endregion // EnclosedAttDradetro

        #region AttDradetro
        /// <summary>
        /// Typed as object and marked Zlib. Because of the object type, the XML serialiser must be
        /// able to resolve the runtime type of whatever is assigned here.
        /// </summary>
        [CaptionAttribute("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", Doc = true)]
        [FormatAttribute(FormatTypeEnum.Object)]
        [XmlElement(Order = 130)]
        public object AttDradetro
        {
            // Null on a fresh return, because _attDradetro has no initialiser.
            get { return _attDradetro; }
            // Unlike the Att… payloads below, this payload goes through OnPropertyChanging and
            // OnPropertyChanged, so replacing it can be vetoed and is notified.
            set { if (OnPropertyChanging("AttDradetro", _attDradetro, value)) { _attDradetro = value; OnPropertyChanged("AttDradetro"); } }
        }
        #endregion // AttDradetro

        #region StatementSendToDradetro
        /// <summary>
        /// The caption says attachments 3 and 4 are not enclosed when this is set. The setter
        /// leaves EnclosedAtt03, EnclosedAtt04, Att03 and Att04 untouched, so keeping them
        /// consistent is up to the caller.
        /// </summary>
        [XmlElement(Order = 131)]
        [CaptionAttribute("IZJAVA:", Order=1)]
        [CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.",Doc = true, Order = 0)]
        public bool StatementSendToDradetro
        {
            // Reads the statement flag at element 131, placed between the Dradetro pair and
            // attachment 3.
            get { return _statementSendToDradetro; }
            set { if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value)) { _statementSendToDradetro = value; OnPropertyChanged("StatementSendToDradetro"); } }
        }
        #endregion // StatementSendToDradetro

        #region Att03
        /// <summary>
        /// Flag for attachment 3, the balance sheet. Its payload Att03 follows at element 133.
        /// </summary>
        [CaptionAttribute("Priložena priloga 3", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 3: Bilanca stanja", Order=1)]
        [XmlElement(Order = 132)]
        public bool EnclosedAtt03
        {
            // Attachment 3 flag, false by default. Att03 is written at 133 whether or not this is
            // true.
            get { return _enclosedAtt03; }
            set { if (OnPropertyChanging("EnclosedAtt03", _enclosedAtt03, value)) { _enclosedAtt03 = value; OnPropertyChanged("EnclosedAtt03"); } }
        }

        /// <summary>
        /// Created with the document, so Att03 is never null unless a caller assigns null. Nothing
        /// in this class links the flag to whether Att03 is written.
        /// </summary>
        private Att03 _att03 = new Att03();

        /// <summary>
        /// Every serialised member of this class carries an XmlElement or XmlArray Order. The XML
        /// serialiser rejects a type that mixes ordered and unordered members, so a new property
        /// here needs an Order too.
        /// </summary>
        [XmlElement(Order = 133)]
        public Att03 Att03
        {
            // Returns the payload directly. It is non-null on a fresh return.
            get { return _att03; }
            // A plain assignment, unlike the other setters: it bypasses OnPropertyChanging and
            // OnPropertyChanged, so a replacement cannot be vetoed and raises no notification. The
            // same holds for every Att… payload setter below.
            set { _att03 = value; }
        }
	#endregion // Att03

        #region Att04

        /// <summary>
        /// The payload field is declared before its flag here; declaration order does not affect
        /// the XML, which follows Orders 134 and 135.
        /// </summary>
        private Att04 _att04 = new Att04();

        /// <summary>
        /// Flag for attachment 4, the income statement, which the statement at element 131 also
        /// refers to.
        /// </summary>
        [CaptionAttribute("Priložena priloga 4", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 4: Izkaz poslovnega izida", Order = 1)]
        [XmlElement(Order = 134)]
        public bool EnclosedAtt04
        {
            // Attachment 4 flag at element 134, paired with the payload at 135.
            get { return _enclosedAtt04; }
            set { if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value)) { _enclosedAtt04 = value; OnPropertyChanged("EnclosedAtt04"); } }
        }

        /// <summary>
        /// Payload written at 135. It has no caption of its own; only the flag carries captions.
        /// </summary>
        [XmlElement(Order = 135)]
        public Att04 Att04
        {
            get { return _att04; }
            set { _att04 = value; }
        }
        #endregion // Att04

        #region Att05
        /// <summary>
        /// Attachment 5 flag at 136. As on every flag here, one caption serves both Doc and
        /// ShortDoc, and the Order 1 caption is the form heading.
        /// </summary>
        [CaptionAttribute("Priložena priloga 5", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", Order=1)]
        [XmlElement(Order = 136)]
        public bool EnclosedAtt05
        {
            get { return _enclosedAtt05; }
            set { if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value)) { _enclosedAtt05 = value; OnPropertyChanged("EnclosedAtt05"); } }
        }

        /// <summary>
        /// The attachment 5 payload, always created.
        /// </summary>
        private Att05 _att05 = new Att05();

        /// <summary>
        /// Attachment 5 payload at element 137.
        /// </summary>
        [XmlElement(Order = 137)]
        public Att05 Att05
        {
            get { return _att05; }
            set { _att05 = value; }
        }
        #endregion // Att05

        #region Att06
        /// <summary>
        /// Attachment 6 flag at 138. Its payload at 139 is the last element before the unused
        /// values 140 and 141.
        /// </summary>
        [CaptionAttribute("Priložena priloga 6", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", Order = 1)]
        [XmlElement(Order = 138)]
        public bool EnclosedAtt06
        {
            get { return _enclosedAtt06; }
            set { if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value)) { _enclosedAtt06 = value; OnPropertyChanged("EnclosedAtt06"); } }
        }

        /// <summary>
        /// The attachment 6 payload, serialised at element 139.
        /// </summary>
        private Att06 _att06 = new Att06();

        /// <summary>
        /// After this element the numbering jumps from 139 to 142. The serialiser only sorts by the
        /// numbers and writes nothing for unused values, so the gap has no effect on the XML.
        /// </summary>
        [XmlElement(Order = 139)]
        public Att06 Att06
        {
            get { return _att06; }
            set { _att06 = value; } 
        }

        #endregion // Att06

        #region Att07a
        /// <summary>
        /// Attachment 7a flag at 142, the first value after the gap.
        /// </summary>
        [CaptionAttribute("Priložena priloga 7a", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 7a: PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)", Order = 1)]
        [XmlElement(Order = 142)]
        public bool EnclosedAtt07a
        {
            get { return _enclosedAtt07a; }
            set { if (OnPropertyChanging("EnclosedAtt07a", _enclosedAtt07a, value)) { _enclosedAtt07a = value; OnPropertyChanged("EnclosedAtt07a"); } }
        }

        /// <summary>
        /// The attachment 7a payload, always created.
        /// </summary>
        private Att07a _att07a = new Att07a();

        /// <summary>
        /// Attachment 7a payload at element 143.
        /// </summary>
        [XmlElement(Order = 143)]
        public Att07a Att07a
        {
            get { return _att07a; }
            set { _att07a = value; }
        }
        #endregion // Att07a

        #region Att08
        /// <summary>
        /// Attachment 8a flag at 144. EnclosedAtt08a1 at 146 is a separate flag for the form that
        /// goes with it.
        /// </summary>
        [CaptionAttribute("Priložena priloga 8a", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 8a: PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 61. členu ZDoh-2 (po 1. 1. 2012))", Order=1)]
        [XmlElement(Order = 144)]
        public bool EnclosedAtt08a
        {
            get { return _enclosedAtt08a; }
            set { if (OnPropertyChanging("EnclosedAtt08a", _enclosedAtt08a, value)) { _enclosedAtt08a = value; OnPropertyChanged("EnclosedAtt08a"); } }
        }

        /// <summary>
        /// The attachment 8a payload, element 145.
        /// </summary>
        private Att08a _att08a = new Att08a();

        /// <summary>
        /// Attachment 8a payload at element 145.
        /// </summary>
        [XmlElement(Order = 145)]
        public Att08a Att08a
        {
            get { return _att08a; }
            set { _att08a = value; }
        }
        #endregion // Att08

        #region Att08a1
        /// <summary>
        /// Flag for the form enclosed alongside attachment 8a. It is tracked separately from
        /// EnclosedAtt08a, so either can be set alone.
        /// </summary>
        [CaptionAttribute("Priložena priloga Pravilnik (za 8a)", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", Order = 1)]
        [XmlElement(Order = 146)]
        public bool EnclosedAtt08a1
        {
            get { return _enclosedAtt08a1; }
            set { if (OnPropertyChanging("EnclosedAtt08a1", _enclosedAtt08a1, value)) { _enclosedAtt08a1 = value; OnPropertyChanged("EnclosedAtt08a1"); } }
        }

        /// <summary>
        /// The payload for that form, element 147.
        /// </summary>
        private Att08a1 _att08a1 = new Att08a1();

        /// <summary>
        /// Payload for the 8a form at element 147.
        /// </summary>
        [XmlElement(Order = 147)]
        public Att08a1 Att08a1
        {
            get { return _att08a1; }
            set { _att08a1 = value; }
        }

        #endregion // Att08a1
       
        #region Att08b
        /// <summary>
        /// Attachment 8b flag at 148. Its payload at 149 is followed by a jump to 152.
        /// </summary>
        [CaptionAttribute("Priložena priloga 8b", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 8b: PODATKI V ZVEZI Z NEIZKORIŠČENIM DELOM REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 5. členu ZDoh-2J", Order = 1)]
        [XmlElement(Order = 148)]
        public bool EnclosedAtt08b
        {
            get { return _enclosedAtt08b; }
            set { if (OnPropertyChanging("EnclosedAtt08b", _enclosedAtt08b, value)) { _enclosedAtt08b = value; OnPropertyChanged("EnclosedAtt08b"); } }
        }

        /// <summary>
        /// The attachment 8b payload, element 149.
        /// </summary>
        private Att08b _att08b = new Att08b();

        /// <summary>
        /// The second gap follows: 150 and 151 are unused, and attachment 9 starts at 152.
        /// </summary>
        [XmlElement(Order = 149)]
        public Att08b Att08b
        {
            get { return _att08b; }
            set { _att08b = value; }
        }
        #endregion // Att08b

        #region Att09
        /// <summary>
        /// Flag for attachment 9, the employment relief data for the employment lines in group 15.
        /// It is serialised at 152.
        /// </summary>
        [CaptionAttribute("Priložena priloga 9", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", Order=1)]
        [XmlElement(Order = 152)]
        public bool EnclosedAtt09
        {
            get { return _enclosedAtt09; }
            set { if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value)) { _enclosedAtt09 = value; OnPropertyChanged("EnclosedAtt09"); } }
        }

        /// <summary>
        /// The attachment 9 payload, always created.
        /// </summary>
        private Att09 _att09 = new Att09();

        /// <summary>
        /// Attachment 9 payload at element 153.
        /// </summary>
        [XmlElement(Order = 153)]
        public Att09 Att09
        {
            get { return _att09; }
            set { _att09 = value; }
        }
        #endregion // Att09

        #region Att10
        /// <summary>
        /// Attachment 10 flag at 154; donations in items 15.10 and 15.11 relate to it.
        /// </summary>
        [CaptionAttribute("Priložena priloga 10", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", Order=1)]
        [XmlElement(Order = 154)]
        public bool EnclosedAtt10
        {
            get { return _enclosedAtt10; }
            set { if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value)) { _enclosedAtt10 = value; OnPropertyChanged("EnclosedAtt10"); } }
        }

        /// <summary>
        /// The attachment 10 payload, element 155.
        /// </summary>
        private Att10 _att10 = new Att10();

        /// <summary>
        /// Attachment 10 payload at element 155.
        /// </summary>
        [XmlElement(Order = 155)]
        public Att10 Att10
        {
            get { return _att10; }
            set { _att10 = value; }
        }
        #endregion // Att10

        #region Att11
        /// <summary>
        /// Attachment 11 flag at 156, tied by its caption to the foreign tax deduction of item 21.
        /// </summary>
        [CaptionAttribute("Priložena priloga 11", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", Order=1)]
        [XmlElement(Order = 156)]
        public bool EnclosedAtt11
        {
            get { return _enclosedAtt11; }
            set { if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value)) { _enclosedAtt11 = value; OnPropertyChanged("EnclosedAtt11"); } }
        }

        /// <summary>
        /// The attachment 11 payload, element 157.
        /// </summary>
        private Att11 _att11 = new Att11();

        /// <summary>
        /// Attachment 11 payload at element 157.
        /// </summary>
        [XmlElement(Order = 157)]
        public Att11 Att11
        {
            get { return _att11; }
            set { _att11 = value; }
        }
        #endregion // Att11

        #region Att12
        /// <summary>
        /// Attachment 12 flag at 158, tied by its caption to the increase in item 22.
        /// </summary>
        [CaptionAttribute("Priložena priloga 12", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", Order=1)]
        [XmlElement(Order = 158)]
        public bool EnclosedAtt12
        {
            get { return _enclosedAtt12; }
            set { if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value)) { _enclosedAtt12 = value; OnPropertyChanged("EnclosedAtt12"); } }
        }

        /// <summary>
        /// The attachment 12 payload, element 159.
        /// </summary>
        private Att12 _att12 = new Att12();

        /// <summary>
        /// Attachment 12 payload at element 159.
        /// </summary>
        [XmlElement(Order = 159)]
        public Att12 Att12
        {
            get { return _att12; }
            set { _att12 = value; }
        }
        #endregion // Att12

        #region Att13
        /// <summary>
        /// Attachment 13 flag at 160. The caption of item 18 (E768) refers to this attachment, but
        /// neither field reads the other.
        /// </summary>
        [CaptionAttribute("Priložena priloga 13", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", Order=1)]
        [XmlElement(Order = 160)]
        public bool EnclosedAtt13
        {
            get { return _enclosedAtt13; }
            set { if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value)) { _enclosedAtt13 = value; OnPropertyChanged("EnclosedAtt13"); } }
        }

        /// <summary>
        /// The attachment 13 payload, element 161.
        /// </summary>
        private Att13 _att13 = new Att13();

        /// <summary>
        /// Attachment 13 payload at element 161.
        /// </summary>
        [XmlElement(Order = 161)]
        public Att13 Att13
        {
            get { return _att13; }
            set { _att13 = value; }
        }
        #endregion // Att13

        #region Att13a
        /// <summary>
        /// Flag for attachment 13a, the average advance-payment rate calculation.
        /// </summary>
        [CaptionAttribute("Priložena priloga 13a", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", Order=1)]
        [XmlElement(Order = 162)]
        public bool EnclosedAtt13a
        {
            get { return _enclosedAtt13a; }
            set { if (OnPropertyChanging("EnclosedAtt13a", _enclosedAtt13a, value)) { _enclosedAtt13a = value; OnPropertyChanged("EnclosedAtt13a"); } }
        }

        /// <summary>
        /// The attachment 13a payload, element 163.
        /// </summary>
        private Att13a _att13a = new Att13a();

        /// <summary>
        /// Attachment 13a payload at element 163.
        /// </summary>
        [XmlElement(Order = 163)]
        public Att13a Att13a
        {
            get { return _att13a; }
            set { _att13a = value; }
        }
        #endregion // Att13a

        #region Att14a
        /// <summary>
        /// Flag for attachment 14a, effects for a taxpayer who stops the activity.
        /// </summary>
        [CaptionAttribute("Priložena priloga 14a", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 14a: PODATKI O UČINKIH NA DAVČNO OBRAVNAVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVNOSTI", Order=1)]
        [XmlElement(Order = 164)]
        public bool EnclosedAtt14a
        {
            get { return _enclosedAtt14a; }
            set { if (OnPropertyChanging("EnclosedAtt14a", _enclosedAtt14a, value)) { _enclosedAtt14a = value; OnPropertyChanged("EnclosedAtt14a"); } }
        }

        /// <summary>
        /// The attachment 14a payload, element 165.
        /// </summary>
        private Att14a _att14a = new Att14a();

        /// <summary>
        /// Attachment 14a payload at element 165.
        /// </summary>
        [XmlElement(Order = 165)]
        public Att14a Att14a
        {
            get { return _att14a; }
            set { _att14a = value; }
        }
        #endregion // Att14a        

        #region Att14b
        /// <summary>
        /// Flag for attachment 14b, effects for a taxpayer who continues the activity. It is
        /// independent of 14a, and the class does not prevent both flags being set.
        /// </summary>
        [CaptionAttribute("Priložena priloga 14b", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 14b: PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI NADALJUJE Z OPRAVLJANJEM DEJAVNOSTI", Order=1)]
        [XmlElement(Order = 166)]
        public bool EnclosedAtt14b
        {
            get { return _enclosedAtt14b; }
            set { if (OnPropertyChanging("EnclosedAtt14b", _enclosedAtt14b, value)) { _enclosedAtt14b = value; OnPropertyChanged("EnclosedAtt14b"); } }
        }

        /// <summary>
        /// The attachment 14b payload, element 167.
        /// </summary>
        private Att14b _att14b = new Att14b();

        /// <summary>
        /// Attachment 14b payload at element 167.
        /// </summary>
        [XmlElement(Order = 167)]
        public Att14b Att14b
        {
            get { return _att14b; }
            set { _att14b = value; }
        }
        #endregion // Att14b

        #region AttPomur
        /// <summary>
        /// First ZRPPR1015 attachment flag at 168. Its Doc/ShortDoc caption is the full title, and
        /// the Order 1 caption is the short form label.
        /// </summary>
        [CaptionAttribute("Priložena Priloga 1 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", Doc = true, ShortDoc = true)]
        [CaptionAttribute("ZRPPR1015 - Priloga 1", Order=1)]
        [XmlElement(Order = 168)]
        public bool EnclosedAttPomur1
        {
            get { return _enclosedAttPomur1; }
            set { if (OnPropertyChanging("EnclosedAttPomur1", _enclosedAttPomur1, value)) { _enclosedAttPomur1 = value; OnPropertyChanged("EnclosedAttPomur1"); } }
        }

        /// <summary>
        /// The first regional-scheme payload, element 169.
        /// </summary>
        private AttPomur1 _attPomur1 = new AttPomur1();

        /// <summary>
        /// First ZRPPR1015 payload at element 169.
        /// </summary>
        [XmlElement(Order = 169)]
        public AttPomur1 AttPomur1
        {
            get { return _attPomur1; }
            set { _attPomur1 = value; }
        }
        #endregion // AttPomur

        #region AttPomur2
        /// <summary>
        /// Flag for the second attachment of the same regional scheme.
        /// </summary>
        [CaptionAttribute("Priložena Priloga 2 Uredbe o kriterijih in pogojih ter načinu uveljavljanja spodbud za zaposlovanje in davčne olajšave za investiranje v Pomurski regiji v obdobju 2010 do 2015", Doc = true, ShortDoc = true)]
        [CaptionAttribute("ZRPPR1015 - Priloga 2", Order = 1)]
        [XmlElement(Order = 170)]
        public bool EnclosedAttPomur2
        {
            get { return _enclosedAttPomur2; }
            set { if (OnPropertyChanging("EnclosedAttPomur2", _enclosedAttPomur2, value)) { _enclosedAttPomur2 = value; OnPropertyChanged("EnclosedAttPomur2"); } }
        }

        /// <summary>
        /// The second regional-scheme payload, element 171.
        /// </summary>
        private AttPomur2 _attPomur2 = new AttPomur2();

        /// <summary>
        /// Second ZRPPR1015 payload at element 171.
        /// </summary>
        [XmlElement(Order = 171)]
        public AttPomur2 AttPomur2
        {
            get { return _attPomur2; }
            set { _attPomur2 = value; }
        }
        #endregion
        
        #region AttZSRR Priloga 1
        /// <summary>
        /// First ZSRR attachment flag at 172, citing article 27 of ZSRR-2; the second one cites
        /// article 28.
        /// </summary>
        [CaptionAttribute("Priložena Priloga 1 Uredbe o dodeljevanju regionalnih državnih pomoči (27. člen ZSRR-2)", Doc = true, ShortDoc = true)]
        [CaptionAttribute("ZSRR - Priloga 1", Order = 1)]
        [XmlElement(Order = 172)]
        public bool EnclosedAttZSRR1
        {
            get { return _enclosedAttZSRR1; }
            set { if (OnPropertyChanging("EnclosedAttZSRR1", _enclosedAttZSRR1, value)) { _enclosedAttZSRR1 = value; OnPropertyChanged("EnclosedAttZSRR1"); } }
        }

        /// <summary>
        /// Its payload, element 173.
        /// </summary>
        private AttZSRR1 _attZSRR1 = new AttZSRR1();

        /// <summary>
        /// First ZSRR payload at element 173.
        /// </summary>
        [XmlElement(Order = 173)]
        public AttZSRR1 AttZSRR1
        {
            get { return _attZSRR1; }
            set { _attZSRR1 = value; }
        }
        #endregion

        #region AttZSRR Priloga 2

        /// <summary>
        /// Flag for the second attachment under the regional-aid rules.
        /// </summary>
        [CaptionAttribute("Priložena Priloga 2 Uredbe o dodeljevanju regionalnih državnih pomoči (28. člen ZSRR-2)", Doc = true, ShortDoc = true)]
        [CaptionAttribute("ZSRR - Priloga 2", Order = 1)]
        [XmlElement(Order = 174)]
        public bool EnclosedAttZSRR2
        {
            get { return _enclosedAttZSRR2; }
            set { if (OnPropertyChanging("EnclosedAttZSRR2", _enclosedAttZSRR2, value)) { _enclosedAttZSRR2 = value; OnPropertyChanged("EnclosedAttZSRR2"); } }
        }

        /// <summary>
        /// Its payload, element 175.
        /// </summary>
        private AttZSRR2 _attZSRR2 = new AttZSRR2();

        /// <summary>
        /// Second ZSRR payload at element 175.
        /// </summary>
        [XmlElement(Order = 175)]
        public AttZSRR2 AttZSRR2
        {
            get { return _attZSRR2; }
            set { _attZSRR2 = value; }
        }
        #endregion

        #region AttZDavP4 

        /// <summary>
        /// Flag for attachment 4 of the tax-procedure rules, the last flag in the attachment block.
        /// </summary>
        [CaptionAttribute("Priložena Priloga 4 Pravilnika o izvajanju ZDaVP", Doc = true, ShortDoc = true)]
        [CaptionAttribute("PRILOGA 4 Pravilnika o izvajanju ZDaVP", Order = 1)]
        [XmlElement(Order = 176)]
        public bool EnclosedAttZDavP4
        {
            get { return _enclosedAttZDavP4; }
            set { if (OnPropertyChanging("EnclosedAttZDavP4", _enclosedAttZDavP4, value)) { _enclosedAttZDavP4 = value; OnPropertyChanged("EnclosedAttZDavP4"); } }
        }

        /// <summary>
        /// Its payload, element 177, which closes the attachment block.
        /// </summary>
        private AttZDavP4 _attZDavP4 = new AttZDavP4();

        /// <summary>
        /// ZDaVP payload at element 177. The three root fields that follow start at 178.
        /// </summary>
        [XmlElement(Order = 177)]
        public AttZDavP4 AttZDavP4
        {
            get { return _attZDavP4; }
            set { _attZDavP4 = value; }
        }
        #endregion

        #endregion // Enclosed
    
        /// <summary>
        /// Municipality of the main business seat, serialised at 178, after every attachment.
        /// </summary>
        private string _communityCode;
        /// <summary>
        /// MaxChars 4 is only declared; the setter stores any length.
        /// </summary>
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 4)]
        [CaptionAttribute("Občina sedeža opravljanja (glavne) dejavnosti", Doc = true, ShortDoc = true, Order = 0)]
        [XmlElement(Order = 178)]
        public string CommunityCode
        {
            // Returns the main seat's municipality as stored. It is separate from the
            // CommunityCode on each AddActivitySlo row.
            get { return _communityCode; }
            set { if (OnPropertyChanging("CommunityCode", _communityCode, value)) { _communityCode = value; OnPropertyChanged("CommunityCode"); } }
        }

        /// <summary>
        /// Return type as free text with a declared limit of 10 characters, stored separately from
        /// the AssessmentOfTaxStatus flags. Nothing here keeps the two in agreement.
        /// </summary>
        private string _typeOfDocument;
        /// <summary>
        /// Element 179, after the municipality and before the program signature.
        /// </summary>
        [XmlElement(Order = 179)]
        [CaptionAttribute("Vrsta obračuna.", Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.String, MaxChars = 10)]
        public string TypeOfDocument
        {
            get { return _typeOfDocument; }
            set { if (OnPropertyChanging("TypeOfDocument", _typeOfDocument, value)) { _typeOfDocument = value; OnPropertyChanged("TypeOfDocument"); } }
        }

        /// <summary>
        /// Free-text signature of whatever produced the document, optional by its format attribute.
        /// </summary>
        private string _programSignature;
        /// <summary>
        /// Element 180, the last element of the root document.
        /// </summary>
        [CaptionAttribute("Program ali avtor, ki je pripravil dokument.", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 180)]
        [FormatAttribute(FormatTypeEnum.String, Required=false)]
        public string ProgramSignature
        {
            // Null until set; no default text is filled in.
            get { return _programSignature; }
            set { if (OnPropertyChanging("ProgramSignature", _programSignature, value)) { _programSignature = value; OnPropertyChanged("ProgramSignature"); } }
        }

        #region CobolId [V]
        /// <summary>
        /// Gets variable identification number.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // Returns the same constant for every instance and overrides the base member.
            // XmlIgnore keeps it out of the serialised document.
            get { return "001"; }
        }
        #endregion // CobolId

        /// <summary>
        /// Does nothing; all defaults come from the field initialisers, which run before this body.
        /// The XML serialiser needs this public parameterless constructor to create the object when
        /// reading.
        /// </summary>
        public DDD_DDD()
        {
        }

        #region DataStructures

          #region AccountingTypeEnum
        /// <summary>
        /// AnonymousType keeps the serialiser from emitting a separate named schema type for this
        /// nested enum. The explicit values start at 1, which is why _accountingType needs an
        /// initialiser.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AccountingTypeEnum
        {
            /// <summary>
            /// Single-entry bookkeeping, value 1.
            /// </summary>
            [CaptionAttribute("Enostavno knjigovodstvo", Doc=true, ShortDoc=true)]
            SingleEntry = 1,
            /// <summary>
            /// Double-entry bookkeeping, value 2, the default for a new return.
            /// </summary>
            [CaptionAttribute("Dvostavno knjigovodstvo", Doc = true, ShortDoc = true)]
            DoubleEntry = 2,
        }
         #endregion // Enum AccountingType

        #region AdvanceIncomeTaxTableData [T] - Izracun akontacije dohodnine od osnove za akontacijo dohodnine

        /// <summary>
        /// List of bracket rows. All list behaviour comes from BaseList, so the empty body only
        /// fixes the element type for serialisation.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
        {
        }

        /// <summary>
        /// One bracket row: a lower bound ("Nad"), an upper bound ("Do"), a tax amount and a rate.
        /// Each field goes through the same veto-and-notify setter on the row, not on DDD_DDD.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxRowData : BaseClass
        {
            /// <summary>
            /// Lower bound of the bracket. The name E10 repeats the root's line-1 property but
            /// belongs to this row object.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// Lower bound, element 0 of each row. The row numbers its elements from 0 again,
            /// independently of the root's numbering.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Nad", Doc = true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal, Required = false)]
            public decimal? E10
            {
                get { return _e10; }
                // RoundUp receives the row's own property name, so whatever per-name handling it
                // applies to "E10" acts on this row.
                set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
            }

            /// <summary>
            /// Upper bound of the bracket, element 1.
            /// </summary>
            private decimal? _e20;
            /// <summary>
            /// Upper bound at element 1. The setter does not compare it with E10, so a row with Nad
            /// 5 000 and Do 2 000 is stored as given.
            /// </summary>
            [Format(FormatTypeEnum.Decimal, Required = false)]
            [XmlElement(Order = 1)]
            [CaptionAttribute("Do", Doc = true, ShortDoc = true)]
            public decimal? E20
            {
                get { return _e20; }
                set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
            }

            /// <summary>
            /// Tax amount for the bracket, element 2.
            /// </summary>
            private decimal? _e30;
            /// <summary>
            /// Tax amount for the bracket at element 2. It is not computed from the bounds and the
            /// rate.
            /// </summary>
            [Format(FormatTypeEnum.Decimal, Required = false)]
            [XmlElement(Order = 2)]
            [CaptionAttribute("Znesek davka", Doc = true, ShortDoc = true)]
            public decimal? E30
            {
                get { return _e30; }
                set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
            }

            /// <summary>
            /// Rate, marked Percent rather than Numeric. It still passes through RoundUp in its
            /// setter like the amounts.
            /// </summary>
            private decimal? _e40;
            /// <summary>
            /// Rate at element 3. PositivePercent is only declared here; this setter does not
            /// reject a negative rate such as −5.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.PositivePercent, Required = false)]
            [XmlElement(Order = 3)]
            [CaptionAttribute("Stopnja davka", Doc = true, ShortDoc = true)]
            public decimal? E40
            {
                get { return _e40; }
                // Goes through RoundUp under the name "E40" before the change check, so the stored
                // rate is the adjusted value.
                set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
            }
        }
        #endregion // AdvanceIncomeTax

        #region AssessmentOfTaxStatus [V] - Oznaka statusa davcnega obracuna
        /// <summary>
        /// Return-type block: five type flags, each paired with a details object (registry removal,
        /// extraordinary termination, status change, company transfer, compulsory settlement). The
        /// flags are independent bools, so nothing here makes the choice exclusive.
        /// </summary>
        [CaptionAttribute("OZNAKA STATUSA DAVČNEGA OBRAČUNA", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class AssessmentOfTaxStatusData : BaseClass
        {
            /// <summary>
            /// Regular annual return, type 1. It has no details object.
            /// </summary>
            private bool _isAssessmentOfTaxRegular;
            /// <summary>
            /// Type 1 flag at element 0 of the block. It has no details object.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Vrsta obračuna 1.", ShortDoc = true, Order = 1)]
            [CaptionAttribute("Redni letni obračun", Doc = true)]
            public bool IsAssessmentOfTaxRegular
            {
                get { return _isAssessmentOfTaxRegular; }
                // Setting it does not clear the other type flags, so type 1 and type 6, for
                // example, can both read true.
                set { if (OnPropertyChanging("IsAssessmentOfTaxRegular", _isAssessmentOfTaxRegular, value)) { _isAssessmentOfTaxRegular = value; OnPropertyChanged("IsAssessmentOfTaxRegular"); } }
            }

            /// <summary>
            /// Type 2: cessation by removal from the business register. Its date is in
            /// RegularTerminationDetails.
            /// </summary>
            private bool _isRegularTermination;
            /// <summary>
            /// Type 2 flag at element 1; its details follow at 2.
            /// </summary>
            [XmlElement(Order = 1)]
            [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra dne:", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 2.", ShortDoc = true, Order = 1)]
            public bool IsRegularTermination
            {
                get { return _isRegularTermination; }
                set { if (OnPropertyChanging("IsRegularTermination", _isRegularTermination, value)) { _isRegularTermination = value; OnPropertyChanged("IsRegularTermination"); } }
            }

            /// <summary>
            /// Created eagerly, so the details object is serialised even while IsRegularTermination
            /// is false.
            /// </summary>
            private RegistryRemovalData _regularTerminationDetails = new RegistryRemovalData();
            [XmlElement(Order = 2)]
            [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", Doc = true)]
            [CaptionAttribute("Izbris iz registra - podatki", ShortDoc = true, Order = 1)]
            public RegistryRemovalData RegularTerminationDetails 
            {
                // Returns the details object whether or not IsRegularTermination is set.
                get { return _regularTerminationDetails; }
                set { if (OnPropertyChanging("RegularTerminationDetails", _regularTerminationDetails, value)) { _regularTerminationDetails = value; OnPropertyChanged("RegularTerminationDetails"); } }
            }

            /// <summary>
            /// Type 3: extraordinary cessation. The death and bankruptcy options are in
            /// ExtraordinaryTerminationDetails.
            /// </summary>
            private bool _isExtraordinaryTermination;
            /// <summary>
            /// Type 3 flag at element 3; its details follow at 4.
            /// </summary>
            [XmlElement(Order = 3)]
            [CaptionAttribute("Davčni obračun pri izrednem prenehanju davčnega zavezanca", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 3.", ShortDoc = true, Order = 1)]
            public bool IsExtraordinaryTermination
            {
                get { return _isExtraordinaryTermination; }
                set { if (OnPropertyChanging("IsExtraordinaryTermination", _isExtraordinaryTermination, value)) { _isExtraordinaryTermination = value; OnPropertyChanged("IsExtraordinaryTermination"); } }
            }

            /// <summary>
            /// Details for type 3, always present.
            /// </summary>
            private ExtraordinaryTerminationData _extraordinaryTerminationDetails = new ExtraordinaryTerminationData();
            [XmlElement(Order = 4)]
            [CaptionAttribute("Davčni obračun pri izrednem prenehanju davčnega zavezanca - podatki", Doc = true)]
            [CaptionAttribute("Izredno prenehanje - podatki", ShortDoc = true, Order = 1)]
            public ExtraordinaryTerminationData ExtraordinaryTerminationDetails 
            {
                // Always returns an object on a fresh return, so bindings to IsDeath or
                // IsPersonalBankruptcy work before type 3 is chosen.
                get { return _extraordinaryTerminationDetails; }
                set { if (OnPropertyChanging("ExtraordinaryTerminationDetails", _extraordinaryTerminationDetails, value)) { _extraordinaryTerminationDetails = value; OnPropertyChanged("ExtraordinaryTerminationDetails"); } }
            }

            /// <summary>
            /// Type 4: cessation through a status change entered in the court register.
            /// </summary>
            private bool _isStatusChange;
            /// <summary>
            /// Type 4 flag at element 5; its details follow at 6.
            /// </summary>
            [XmlElement(Order = 5)]
            [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 4.", ShortDoc = true, Order = 1)]
            public bool IsStatusChange
            {
                get { return _isStatusChange; }
                set { if (OnPropertyChanging("IsStatusChange", _isStatusChange, value)) { _isStatusChange = value; OnPropertyChanged("IsStatusChange"); } }
            }


            /// <summary>
            /// Details for type 4, holding the registration date and the 4.1, 4.2, 4.a and 4.b
            /// options.
            /// </summary>
            private StatusChangeData _statusChangeDetails = new StatusChangeData();
            [XmlElement(Order = 6)]
            [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register - podatki", Doc = true)]
            [CaptionAttribute("Statusne spremembe - podatki", ShortDoc = true, Order = 1)]
            public StatusChangeData StatusChangeDetails 
            {
                // Returns the live details. Editing its dates or options notifies on
                // StatusChangeData, not under "StatusChangeDetails".
                get { return _statusChangeDetails; }
                set { if (OnPropertyChanging("StatusChangeDetails", _statusChangeDetails, value)) { _statusChangeDetails = value; OnPropertyChanged("StatusChangeDetails"); } }
            }

            /// <summary>
            /// Type 5: cessation with transfer of the business. The transferees are listed in
            /// CompanyTransferDetails.
            /// </summary>
            private bool _isCompanyTransfer;
            /// <summary>
            /// Type 5 flag at element 7. Its Doc caption differs from type 2's only in spacing, so
            /// the ShortDoc labels "Vrsta obračuna 2." and "Vrsta obračuna 5." are what tell them
            /// apart in generated documents.
            /// </summary>
            [XmlElement(Order = 7)]
            [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne:", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 5.", ShortDoc = true, Order = 1)]
            public bool IsCompanyTransfer
            {
                get { return _isCompanyTransfer; }
                set { if (OnPropertyChanging("IsCompanyTransfer", _isCompanyTransfer, value)) { _isCompanyTransfer = value; OnPropertyChanged("IsCompanyTransfer"); } }
            }

            /// <summary>
            /// Details for type 5, with separate lists for natural and legal persons.
            /// </summary>
            private CompanyTransferData _companyTransferDetails = new CompanyTransferData();
            [XmlElement(Order = 8)]
            [CaptionAttribute("Davčni obračun pri prenehanju in prenosu - podatki", Doc = true)]
            [CaptionAttribute("Prenehanje in prenos - podatki", ShortDoc = true, Order = 1)]
            public CompanyTransferData CompanyTransferDetails 
            {
                // Returns the transfer details with both transferee lists, which are empty on a
                // fresh return.
                get { return _companyTransferDetails; }
                set { if (OnPropertyChanging("CompanyTransferDetails", _companyTransferDetails, value)) { _companyTransferDetails = value; OnPropertyChanged("CompanyTransferDetails"); } }
            }

            /// <summary>
            /// Type 6: return in compulsory-settlement proceedings.
            /// </summary>
            private bool _isDebtEnforcement;
            /// <summary>
            /// Type 6 flag at element 9. Its details at 10 are the last element of the block.
            /// </summary>
            [XmlElement(Order = 9)]
            [CaptionAttribute("Davčni obračun pri postopku prisilne poravnave začete dne:", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 6.", ShortDoc = true, Order = 1)]
            public bool IsDebtEnforcement
            {
                get { return _isDebtEnforcement; }
                set { if (OnPropertyChanging("IsDebtEnforcement", _isDebtEnforcement, value)) { _isDebtEnforcement = value; OnPropertyChanged("IsDebtEnforcement"); } }
            }

            /// <summary>
            /// Details for type 6, holding the start date of the proceedings.
            /// </summary>
            private DebtEnforcementData _debtEnforcementDetails = new DebtEnforcementData();
            [XmlElement(Order = 10)]
            [CaptionAttribute("Davčni obračun pri postopku prisilne poravnave - podatki", Doc = true)]
            [CaptionAttribute("Prisilna poravnava - podatki", ShortDoc = true, Order = 1)]
            public DebtEnforcementData DebtEnforcementDetails 
            {
                get { return _debtEnforcementDetails; }
                set { if (OnPropertyChanging("DebtEnforcementDetails", _debtEnforcementDetails, value)) { _debtEnforcementDetails = value; OnPropertyChanged("DebtEnforcementDetails"); } }
            }
        }

        /// <summary>
        /// Holds only the date of removal from the business register.
        /// </summary>
        [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca z  izbrisom iz Poslovnega registra - podatki", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class RegistryRemovalData : BaseClass
        {
            /// <summary>
            /// Nullable, so an unfilled date is null; no Required setting is declared on it.
            /// </summary>
            private DateTime? _registryRemovalDate;
            /// <summary>
            /// The only member of this class, at element 0. It is not tied to IsRegularTermination
            /// on the parent block.
            /// </summary>
            [XmlElement(Order = 0)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [CaptionAttribute("Datum izbrisa iz poslovnega registra", Doc = true, ShortDoc = true)]
            public DateTime? RegistryRemovalDate
            {
                get { return _registryRemovalDate; }
                set { if (OnPropertyChanging("RegistryRemovalDate", _registryRemovalDate, value)) { _registryRemovalDate = value; OnPropertyChanged("RegistryRemovalDate"); } }
            }
        }

        /// <summary>
        /// Two options for extraordinary cessation, death (3.a) and personal bankruptcy (3.b), each
        /// with its own optional date. The class links neither date to its flag.
        /// </summary>
        [CaptionAttribute("Davčni obračun pri izrednem prenehanju davčnega zavezanca", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class ExtraordinaryTerminationData : BaseClass
        {
            /// <summary>
            /// The death option. The Order 0 caption is the form text placed before the date box.
            /// </summary>
            private bool _isDeath;
            /// <summary>
            /// Death option at element 0, with its date at 1. Its form fragment "zaradi smrti dne"
            /// is the Order 0 caption.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Vrsta obračuna 3.a", ShortDoc = true, Order = 2)]
            [CaptionAttribute("zaradi smrti dne", Order=0)]
            [CaptionAttribute("Davčni obračun zaradi smrti:", Order = 1, Doc = true)]
            public bool IsDeath
            {
                get { return _isDeath; }
                set { if (OnPropertyChanging("IsDeath", _isDeath, value)) { _isDeath = value; OnPropertyChanged("IsDeath"); } }
            }

            /// <summary>
            /// Date of death, optional by its format attribute.
            /// </summary>
            private DateTime? _dateOfDeath;
            /// <summary>
            /// Date of death. It is not cleared when IsDeath is set to false, so an earlier date
            /// stays stored.
            /// </summary>
            [XmlElement(Order = 1)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
            [CaptionAttribute("Datum smrti", Doc = true, ShortDoc = true)]
            public DateTime? DateOfDeath
            {
                get { return _dateOfDeath; }
                set { if (OnPropertyChanging("DateOfDeath", _dateOfDeath, value)) { _dateOfDeath = value; OnPropertyChanged("DateOfDeath"); } }
            }

            /// <summary>
            /// The personal-bankruptcy option, element 2, directly after the date of death.
            /// </summary>
            private bool _isPersonalBankruptcy;
            /// <summary>
            /// Bankruptcy option at element 2. Its unflagged caption is the form text before the
            /// date box. It is not checked against IsDeath, so both options can be true.
            /// </summary>
            [XmlElement(Order = 2)]
            [CaptionAttribute("zaradi osebnega stečaja dne:")]
            [CaptionAttribute("Davčni obračun zaradi osebnega stečaja:", Doc = true, Order=1)]
            [CaptionAttribute("Vrsta obračuna 3.b", ShortDoc = true, Order = 2)]
            public bool IsPersonalBankruptcy
            {
                get { return _isPersonalBankruptcy; }
                set { if (OnPropertyChanging("IsPersonalBankruptcy", _isPersonalBankruptcy, value)) { _isPersonalBankruptcy = value; OnPropertyChanged("IsPersonalBankruptcy"); } }
            }
            
            /// <summary>
            /// Date of the personal bankruptcy, optional.
            /// </summary>
            private DateTime? _dateOfPersonalBankruptcy;
            /// <summary>
            /// Bankruptcy date at element 3, the last member of this class.
            /// </summary>
            [XmlElement(Order = 3)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
            [CaptionAttribute("Datum osebnega stečaja", Doc = true, ShortDoc = true)]
            public DateTime? DateOfPersonalBankruptcy
            {
                get { return _dateOfPersonalBankruptcy; }
                set { if (OnPropertyChanging("DateOfPersonalBankruptcy", _dateOfPersonalBankruptcy, value)) { _dateOfPersonalBankruptcy = value; OnPropertyChanged("DateOfPersonalBankruptcy"); } }
            }
        }

        /// <summary>
        /// Status-change details: the registration date, the 4.1 and 4.2 alternatives with their
        /// own detail objects, then the 4.a and 4.b timing options, each with a date.
        /// </summary>
        [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca s statusno spremembo vpisano v Sodni register dne - podatki", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class StatusChangeData : BaseClass
        {
            /// <summary>
            /// Date of entry in the court register, shared by every status-change option below.
            /// </summary>
            private DateTime? _registrationDate;
            /// <summary>
            /// Registration date at element 0. The 4.a and 4.b options carry their own dates at 6
            /// and 8 as well.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Dan vpisa v sodni register:", Doc = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public DateTime? RegistrationDate
            {
                get { return _registrationDate; }
                set { if (OnPropertyChanging("RegistrationDate", _registrationDate, value)) { _registrationDate = value; OnPropertyChanged("RegistrationDate"); } }
            }

            /// <summary>
            /// Option 4.1: conversion of a sole trader under the companies law. The details are in
            /// GospodarskaDruzbaDetails.
            /// </summary>
            private bool _isGospodarskaDruzba;
            /// <summary>
            /// Option 4.1 flag at element 1; its details follow at 2.
            /// </summary>
            [XmlElement(Order = 1)]
            [CaptionAttribute("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 4.1", ShortDoc = true, Order = 1)]
            public bool IsGospodarskaDruzba
            {
                get { return _isGospodarskaDruzba; }
                set { if (OnPropertyChanging("IsGospodarskaDruzba", _isGospodarskaDruzba, value)) { _isGospodarskaDruzba = value; OnPropertyChanged("IsGospodarskaDruzba"); } }
            }

            /// <summary>
            /// Created eagerly, so both its TransferData children exist from the start.
            /// </summary>
            private GospodarskaDruzbaData _gospodarskaDruzbaDetails = new GospodarskaDruzbaData();
            [XmlElement(Order = 2)]
            [CaptionAttribute("V okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah - podatki", Doc = true)]
            [CaptionAttribute("Statusne spremembe", ShortDoc = true, Order = 1)]
            public GospodarskaDruzbaData GospodarskaDruzbaDetails 
            {
                get { return _gospodarskaDruzbaDetails; }
                set { if (OnPropertyChanging("GospodarskaDruzbaDetails", _gospodarskaDruzbaDetails, value)) { _gospodarskaDruzbaDetails = value; OnPropertyChanged("GospodarskaDruzbaDetails"); } }
            }

            /// <summary>
            /// Option 4.2: another status conversion, for a taxpayer who is not such a trader.
            /// </summary>
            private bool _niGospodarskaDruzba;
            /// <summary>
            /// Option 4.2 flag at element 3. It is not exclusive with 4.1, so both can be true.
            /// </summary>
            [XmlElement(Order = 3)]
            [CaptionAttribute("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 4.2", ShortDoc = true, Order = 1)]
            public bool NiGospodarskaDruzba
            {
                get { return _niGospodarskaDruzba; }
                set { if (OnPropertyChanging("NiGospodarskaDruzba", _niGospodarskaDruzba, value)) { _niGospodarskaDruzba = value; OnPropertyChanged("NiGospodarskaDruzba"); } }
            }
            /// <summary>
            /// Details for option 4.2, also created eagerly.
            /// </summary>
            private NiGospodarskaDruzbaData _niGospodarskaDruzbaDetails = new NiGospodarskaDruzbaData();
            [XmlElement(Order = 4)]
            [CaptionAttribute("V okviru drugega statusnega preoblikovanja davčnega zavezanca, ki ni podjetnik po Zakonu o gospodarskih družbah - podatki", Doc = true)]
            [CaptionAttribute("Statusne spremembe", ShortDoc = true, Order = 1)]
            public NiGospodarskaDruzbaData NiGospodarskaDruzbaDetails 
            {
                get { return _niGospodarskaDruzbaDetails; }
                set { if (OnPropertyChanging("NiGospodarskaDruzbaDetails", _niGospodarskaDruzbaDetails, value)) { _niGospodarskaDruzbaDetails = value; OnPropertyChanged("NiGospodarskaDruzbaDetails"); } }
            }
            /// <summary>
            /// Option 4.a: the return for the period ending on the conversion date, filed after the
            /// registration. Its date follows at element 6.
            /// </summary>
            private bool _doMarca;
            /// <summary>
            /// Option 4.a flag at element 5; its date follows at 6.
            /// </summary>
            [XmlElement(Order = 5)]
            [CaptionAttribute("Obračun oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil izveden vpis statusnega preoblikovanja v Sodni register do vključno 31. marca naslednjega davčnega leta.", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 4.a", ShortDoc = true, Order = 1)]
            public bool DoMarca
            {
                get { return _doMarca; }
                set { if (OnPropertyChanging("DoMarca", _doMarca, value)) { _doMarca = value; OnPropertyChanged("DoMarca"); } }
            }

            /// <summary>
            /// Registration date for option 4.a, optional.
            /// </summary>
            private DateTime? _registrationDateDoMarca;
            [XmlElement(Order = 6)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
            [CaptionAttribute("Datum vpisa 4.a", Doc = true, ShortDoc = true)]
            public DateTime? RegistrationDateDoMarca
            {
                get { return _registrationDateDoMarca; }
                set { if (OnPropertyChanging("RegistrationDateDoMarca", _registrationDateDoMarca, value)) { _registrationDateDoMarca = value; OnPropertyChanged("RegistrationDateDoMarca"); } }
            }

            /// <summary>
            /// Option 4.b: a corrected return for the same period, filed when the registration came
            /// too late for 4.a. Its date follows at element 8.
            /// </summary>
            private bool _odMarca;
            /// <summary>
            /// Option 4.b flag at element 7; its date follows at 8. It is not exclusive with 4.a.
            /// </summary>
            [XmlElement(Order = 7)]
            [CaptionAttribute("Popravek obračuna oddan za obdobje, ki se zaključi z obračunskim dnem statusnega preoblikovanja, potem, ko je bil že oddan obračun za obdobje, ki se zaključi z zadnjim dnem koledarskega leta, ker do vključno 31. marca naslednjega davčnega leta vpis statusnega preoblikovanja v Sodni register še ni bil izveden.", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 4.b", ShortDoc = true, Order = 1)]
            public bool OdMarca
            {
                get { return _odMarca; }
                set { if (OnPropertyChanging("OdMarca", _odMarca, value)) { _odMarca = value; OnPropertyChanged("OdMarca"); } }
            }

            /// <summary>
            /// Registration date for option 4.b, optional.
            /// </summary>
            private DateTime? _registrationDateOdMarca;
            [XmlElement(Order = 8)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
            [CaptionAttribute("Datum vpisa 4.b", Doc = true, ShortDoc = true)]
            public DateTime? RegistrationDateOdMarca
            {
                get { return _registrationDateOdMarca; }
                set { if (OnPropertyChanging("RegistrationDateOdMarca", _registrationDateOdMarca, value)) { _registrationDateOdMarca = value; OnPropertyChanged("RegistrationDateOdMarca"); } }
            }


            /// <summary>
            /// Nested inside StatusChangeData: two alternatives for option 4.1, each flag paired
            /// with one TransferData describing the receiving company.
            /// </summary>
            [CaptionAttribute("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", Doc = true, ShortDoc = true)]
            [XmlType(AnonymousType = true)]
            public class GospodarskaDruzbaData : BaseClass
            {
                /// <summary>
                /// Conversion into a new capital company.
                /// </summary>
                private bool _isNovaKapatalskaDruzba;
                /// <summary>
                /// Option 4.1.1 flag at element 0; the company data follows at 1.
                /// </summary>
                [XmlElement(Order = 0)]
                [CaptionAttribute("zaradi preoblikovanja v novo kapitalsko družbo s podatki:", Doc = true)]
                [CaptionAttribute("Vrsta obračuna 4.1.1", ShortDoc = true, Order = 1)]
                public bool IsNovaKapatalskaDruzba
                {
                    get { return _isNovaKapatalskaDruzba; }
                    set { if (OnPropertyChanging("IsNovaKapatalskaDruzba", _isNovaKapatalskaDruzba, value)) { _isNovaKapatalskaDruzba = value; OnPropertyChanged("IsNovaKapatalskaDruzba"); } }
                }

                /// <summary>
                /// The receiving company's name, address and tax number, created eagerly.
                /// </summary>
                private TransferData _novaKapatalskaDruzbaData = new TransferData();
                /// <summary>
                /// This data property has only a Doc caption, with no ShortDoc label.
                /// </summary>
                [XmlElement(Order = 1)]
                [CaptionAttribute("zaradi preoblikovanja v novo kapitalsko družbo s podatki - podatki", Doc = true)]
                public TransferData NovaKapatalskaDruzbaData 
                {
                    get { return _novaKapatalskaDruzbaData; }
                    set { if (OnPropertyChanging("NovaKapatalskaDruzbaData", _novaKapatalskaDruzbaData, value)) { _novaKapatalskaDruzbaData = value; OnPropertyChanged("NovaKapatalskaDruzbaData"); } }
                }

                /// <summary>
                /// Merger into an acquiring capital company.
                /// </summary>
                private bool _isPripojitevKKapatalskiDruzbi;
                /// <summary>
                /// Option 4.1.2 flag at element 2; the company data follows at 3. Not exclusive
                /// with 4.1.1.
                /// </summary>
                [XmlElement(Order = 2)]
                [CaptionAttribute("zaradi pripojitve k prevzemni kapitalski družbi s podatki:", Doc = true)]
                [CaptionAttribute("Vrsta obračuna 4.1.2", ShortDoc = true, Order = 1)]
                public bool IsPripojitevKKapatalskiDruzbi
                {
                    get { return _isPripojitevKKapatalskiDruzbi; }
                    set { if (OnPropertyChanging("IsPripojitevKKapatalskiDruzbi", _isPripojitevKKapatalskiDruzbi, value)) { _isPripojitevKKapatalskiDruzbi = value; OnPropertyChanged("IsPripojitevKKapatalskiDruzbi"); } }
                }

                /// <summary>
                /// The acquiring company's data, created eagerly.
                /// </summary>
                private TransferData _pripojitevKKapatalskiDruzbiData = new TransferData();
                [XmlElement(Order = 3)]
                [CaptionAttribute("zaradi pripojitve k prevzemni kapitalski družbi s podatki - podatki", Doc = true)]
                public TransferData PripojitevKKapatalskiDruzbiData 
                {
                    get { return _pripojitevKKapatalskiDruzbiData; }
                    set { if (OnPropertyChanging("PripojitevKKapatalskiDruzbiData", _pripojitevKKapatalskiDruzbiData, value)) { _pripojitevKKapatalskiDruzbiData = value; OnPropertyChanged("PripojitevKKapatalskiDruzbiData"); } }
                }
            }

            /// <summary>
            /// The alternatives for option 4.2, laid out like GospodarskaDruzbaData: two flags,
            /// each with one TransferData.
            /// </summary>
            [CaptionAttribute("v okviru statusnega preoblikovanja podjetnika po Zakonu o gospodarskih družbah", Doc = true, ShortDoc = true)]
            [XmlType(AnonymousType = true)]
            public class NiGospodarskaDruzbaData : BaseClass
            {
                /// <summary>
                /// Conversion into a new legal person.
                /// </summary>
                private bool _isNovaPravnaOseba;
                /// <summary>
                /// Option 4.2.1 flag at element 0; the legal person's data follows at 1.
                /// </summary>
                [XmlElement(Order = 0)]
                [CaptionAttribute("zaradi preoblikovanja v novo pravno osebo s podatki:", Doc = true)]
                [CaptionAttribute("Vrsta obračuna 4.2.1", ShortDoc = true, Order = 1)]
                public bool IsNovaPravnaOseba
                {
                    get { return _isNovaPravnaOseba; }
                    set { if (OnPropertyChanging("IsNovaPravnaOseba", _isNovaPravnaOseba, value)) { _isNovaPravnaOseba = value; OnPropertyChanged("IsNovaPravnaOseba"); } }
                }

                /// <summary>
                /// The new legal person's data.
                /// </summary>
                private TransferData _novaPravnaOsebaData = new TransferData();
                [XmlElement(Order = 1)]
                [CaptionAttribute("zaradi preoblikovanja v novo pravno osebo s podatki - podatki", Doc = true)]
                public TransferData NovaPravnaOsebaData 
                {
                    get { return _novaPravnaOsebaData; }
                    set { if (OnPropertyChanging("NovaPravnaOsebaData", _novaPravnaOsebaData, value)) { _novaPravnaOsebaData = value; OnPropertyChanged("NovaPravnaOsebaData"); } }
                }

                /// <summary>
                /// Merger into an acquiring legal person.
                /// </summary>
                private bool _isPripojitevKPravniOsebi;
                /// <summary>
                /// Option 4.2.2 flag at element 2; the data follows at 3. Not exclusive with 4.2.1.
                /// </summary>
                [XmlElement(Order = 2)]
                [CaptionAttribute("zaradi pripojitve k prevzemni pravni osebi s podatki:", Doc = true)]
                [CaptionAttribute("Vrsta obračuna 4.2.2", ShortDoc = true, Order = 1)]
                public bool IsPripojitevKPravniOsebi
                {
                    get { return _isPripojitevKPravniOsebi; }
                    set { if (OnPropertyChanging("IsPripojitevKPravniOsebi", _isPripojitevKPravniOsebi, value)) { _isPripojitevKPravniOsebi = value; OnPropertyChanged("IsPripojitevKPravniOsebi"); } }
                }

                /// <summary>
                /// The acquiring legal person's data.
                /// </summary>
                private TransferData _pripojitevKPravniOsebiData = new TransferData();
                [XmlElement(Order = 3)]
                [CaptionAttribute("zaradi pripojitve k prevzemni pravni osebi s podatki - podatki", Doc = true)]
                public TransferData PripojitevKPravniOsebiData 
                {
                    get { return _pripojitevKPravniOsebiData; }
                    set { if (OnPropertyChanging("PripojitevKPravniOsebiData", _pripojitevKPravniOsebiData, value)) { _pripojitevKPravniOsebiData = value; OnPropertyChanged("PripojitevKPravniOsebiData"); } }
                }
            }
        }

        /// <summary>
        /// Transfer details: the removal date, then two flag-and-list pairs. Unlike the
        /// status-change options, each pair can hold several transferees.
        /// </summary>
        [CaptionAttribute("Davčni obračun pri prenehanju davčnega zavezanca z izbrisom iz Poslovnega registra dne in prenosu podjetja ali dela podjetja", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class CompanyTransferData : BaseClass
        {
            /// <summary>
            /// Date of removal from the business register, despite the "Start" in the name.
            /// </summary>
            private DateTime? _transferStartDate;
            /// <summary>
            /// Removal date at element 0, before both transfer options.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Datum izbrisa iz poslovnega registra:", Doc = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public DateTime? TransferStartDate
            {
                get { return _transferStartDate; }
                set { if (OnPropertyChanging("TransferStartDate", _transferStartDate, value)) { _transferStartDate = value; OnPropertyChanged("TransferStartDate"); } }
            }
            /// <summary>
            /// Option 5.a: transfer to one or more natural persons.
            /// </summary>
            private bool _isTransferFizicna;
            /// <summary>
            /// Option 5.a flag at element 1; its transferee list follows at 2.
            /// </summary>
            [XmlElement(Order = 1)]
            [CaptionAttribute("Prenos na drugo (druge) fizično osebo s podatki:", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 5.a", ShortDoc = true, Order = 1)]
            public bool IsTransferFizicna
            {
                get { return _isTransferFizicna; }
                set { if (OnPropertyChanging("IsTransferFizicna", _isTransferFizicna, value)) { _isTransferFizicna = value; OnPropertyChanged("IsTransferFizicna"); } }
            }

            /// <summary>
            /// The list of natural-person transferees, created empty. One TransferData is added per
            /// person.
            /// </summary>
            private TableTransferData _fizicnaTransferData = new TableTransferData();
            /// <summary>
            /// Uses XmlElement rather than XmlArray on a list. The serialiser therefore writes each
            /// TransferData as its own FizicnaTransferData element with no wrapper, unlike
            /// ActivitySlo on the root.
            /// </summary>
            [XmlElement(Order = 2)]
            [CaptionAttribute("Prenos na drugo (druge) fizično osebo - podatki", Doc = true)]
            [CaptionAttribute("Statusne spremembe", ShortDoc = true, Order = 1)]
            public TableTransferData FizicnaTransferData 
            {
                get { return _fizicnaTransferData; }
                set { if (OnPropertyChanging("FizicnaTransferData", _fizicnaTransferData, value)) { _fizicnaTransferData = value; OnPropertyChanged("FizicnaTransferData"); } }
            }

            /// <summary>
            /// Option 5.b: transfer to one or more legal persons.
            /// </summary>
            private bool _isTransferPravna;
            /// <summary>
            /// Option 5.b flag at element 3. It is not exclusive with 5.a.
            /// </summary>
            [XmlElement(Order = 3)]
            [CaptionAttribute("Prenos na drugo (druge) pravno osebo s podatki:", Doc = true)]
            [CaptionAttribute("Vrsta obračuna 5.b", ShortDoc = true, Order = 1)]
            public bool IsTransferPravna
            {
                get { return _isTransferPravna; }
                set { if (OnPropertyChanging("IsTransferPravna", _isTransferPravna, value)) { _isTransferPravna = value; OnPropertyChanged("IsTransferPravna"); } }
            }
            /// <summary>
            /// The list of legal-person transferees, created empty.
            /// </summary>
            private TableTransferData _pravnaTransferData = new TableTransferData();
            /// <summary>
            /// Also a list under XmlElement, so legal-person transferees are written as repeated
            /// PravnaTransferData elements without a wrapper.
            /// </summary>
            [XmlElement(Order = 4)]
            [CaptionAttribute("Prenos na drugo (druge) pravno osebo - podatki", Doc = true)]
            [CaptionAttribute("Statusne spremembe", ShortDoc = true, Order = 1)]
            public TableTransferData PravnaTransferData 
            {
                get { return _pravnaTransferData; }
                set { if (OnPropertyChanging("PravnaTransferData", _pravnaTransferData, value)) { _pravnaTransferData = value; OnPropertyChanged("PravnaTransferData"); } }
            }
        }

        /// <summary>
        /// Holds only the start date of the compulsory-settlement proceedings.
        /// </summary>
        [CaptionAttribute("Davčni obračun v postopku prisilne poravnave začete dne:", Doc = true, ShortDoc = true)]
        [XmlType(AnonymousType = true)]
        public class DebtEnforcementData : BaseClass
        {
            /// <summary>
            /// Start date, nullable; no Required setting is declared.
            /// </summary>
            private DateTime? _debtEnforcementStartDate;
            /// <summary>
            /// The only member of this class, at element 0.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Datum začetka postopka prisilne poravnave:", Doc = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            public DateTime? DebtEnforcementStartDate
            {
                get { return _debtEnforcementStartDate; }
                set { if (OnPropertyChanging("DebtEnforcementStartDate", _debtEnforcementStartDate, value)) { _debtEnforcementStartDate = value; OnPropertyChanged("DebtEnforcementStartDate"); } }
            }
        }

        /// <summary>
        /// List of TransferData, used for the transferees of option 5. The empty body only fixes
        /// the element type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableTransferData : BaseList<TransferData>
        {
        }

        /// <summary>
        /// One counterparty: a name, an address and a tax number, all optional strings. It is
        /// reused by both the status-change and the transfer options.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TransferData : BaseClass
        {
            /// <summary>
            /// Has two captions: the Doc/ShortDoc caption for a company name, and the Order 1
            /// caption for a person's name.
            /// </summary>
            private string _name;
            /// <summary>
            /// Name at element 0. The Order 1 caption labels a person's name, the Doc/ShortDoc
            /// caption a company name.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Naziv:", Doc = true, ShortDoc = true)]
            [CaptionAttribute("Ime in Priimek:", Order = 1)]
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            public string Name
            {
                get { return _name; }
                set { if (OnPropertyChanging("Name", _name, value)) { _name = value; OnPropertyChanged("Name"); } }
            }

            /// <summary>
            /// Backs Address: one free-text value with no declared length.
            /// </summary>
            private string _address;
            /// <summary>
            /// Address at element 1, between the name and the tax number.
            /// </summary>
            [XmlElement(Order = 1)]
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            [CaptionAttribute("Naslov:", Doc = true, ShortDoc = true)]
            public string Address
            {
                get { return _address; }
                set { if (OnPropertyChanging("Address", _address, value)) { _address = value; OnPropertyChanged("Address"); } }
            }

            /// <summary>
            /// Marked with the Taxpayer format rather than String. The setter still stores any
            /// text.
            /// </summary>
            private string _taxNumber;
            /// <summary>
            /// Tax number at element 2. TaxNo is only declared on FormatAttribute; the setter does
            /// not check the value.
            /// </summary>
            [XmlElement(Order = 2)]
            [CaptionAttribute("Davčna številka:", Doc = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = false)]
            public string TaxNumber
            {
                get { return _taxNumber; }
                set { if (OnPropertyChanging("TaxNumber", _taxNumber, value)) { _taxNumber = value; OnPropertyChanged("TaxNumber"); } }
            }
        }

        #endregion // AssessmentOfTaxStatus

        #region TaxSubjectExt [V] - Podatki o zavezancu
        /// <summary>
        /// Extra taxpayer data: the activity code, the establishment registration number, residency
        /// and the non-resident's country code.
        /// </summary>
        [CaptionAttribute("Dodatni podatki o zavezancu", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TaxSubjectExtData : BaseClass
        {
            /// <summary>
            /// Activity code with a declared length of exactly five characters (MinChars = MaxChars
            /// = 5) and Required = true. The setter does not check either.
            /// </summary>
            private string _activityCode;
            /// <summary>
            /// Element 0. Three captions: the unflagged form label, the ShortDoc label at Order 1
            /// and the Doc label at Order 2. Values such as "1234" or "123456" are stored as given.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Šifra dejavnosti po SKD", Doc = true, Order = 2)]
            [CaptionAttribute("Šifra dej. po SKD", ShortDoc = true, Order = 1)]
            [CaptionAttribute("Vrsta dejavnosti (po SKD): šifra:")]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 5, MaxChars = 5, Required = true)]
            public string ActivityCode
            {
                get { return _activityCode; }
                set { if (OnPropertyChanging("ActivityCode", _activityCode, value)) { _activityCode = value; OnPropertyChanged("ActivityCode"); } }
            }

            /// <summary>
            /// Registration number with a declared length of exactly seven characters, optional.
            /// </summary>
            private string _registrationNumber;
            /// <summary>
            /// Element 1. The ShortDoc caption sets no Order, while the Doc caption uses 2.
            /// </summary>
            [XmlElement(Order = 1)]
            [CaptionAttribute("Matična številka", ShortDoc = true)]
            [CaptionAttribute("Matična številka obrata", Doc = true, Order = 2)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 7, MaxChars = 7, Required = false)]
            public string RegistrationNumber
            {
                get { return _registrationNumber; }
                set { if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value)) { _registrationNumber = value; OnPropertyChanged("RegistrationNumber"); } }
            }

            /// <summary>
            /// Residency flag. The class does not tie it to CountryForNonResident, so a country can
            /// be stored for a resident.
            /// </summary>
            private bool _resident;
            /// <summary>
            /// Element 2. A bool is always written, so a non-resident is recorded as false rather
            /// than left out.
            /// </summary>
            [XmlElement(Order = 2)]
            [CaptionAttribute("Zavezanec je rezident Republike Slovenije:", Doc = true)]
            [CaptionAttribute("Rezident", ShortDoc = true, Order = 1)]
            public bool Resident
            {
                get { return _resident; }
                set { if (OnPropertyChanging("Resident", _resident, value)) { _resident = value; OnPropertyChanged("Resident"); } }
            }

            /// <summary>
            /// Country code for a non-resident, optional free text.
            /// </summary>
            private string _countryForNonResident;
            /// <summary>
            /// Element 3, written only when a caller has set it.
            /// </summary>
            [XmlElement(Order = 3)]
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            [CaptionAttribute("Država:")]
            [CaptionAttribute("Šifra države nerezidenta:", Doc = true, ShortDoc = true, Order = 1)]
            [CaptionAttribute("Šifra države", Order = 2)]
            public string CountryForNonResident
            {
                get { return _countryForNonResident; }
                set { if (OnPropertyChanging("CountryForNonResident", _countryForNonResident, value)) { _countryForNonResident = value; OnPropertyChanged("CountryForNonResident"); } }
            }
        }
        #endregion // TaxSubjectExt

        #region ActivitySlo [T] - Povecana-ali-zmanjsana-davcna

        /// <summary>
        /// List of additional Slovenian activities, one AddActivitySlo per establishment.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivitySlo : BaseList<AddActivitySlo>
        {
        }

        /// <summary>
        /// One additional Slovenian establishment: registration number, seat address, municipality
        /// and activity code, all optional.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AddActivitySlo : BaseClass
        {
            /// <summary>
            /// Unlike the main registration number, no length is declared here.
            /// </summary>
            private string _registrationNumber;
            /// <summary>
            /// Element 0 of each Slovenian row. It has four captions: the unflagged form label,
            /// ShortDoc at 1, Doc at 2, and a further label at 3.
            /// </summary>
            [XmlElement(Order = 0)]
            [CaptionAttribute("Dodatna matična številka:")]
            [CaptionAttribute("Dodatna matična številka", ShortDoc = true, Order = 1)]
            [CaptionAttribute("Dodatna matična številka obrata", Doc = true, Order = 2)]
            [CaptionAttribute("Matična številka obrata", Order = 3)]
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            public string RegistrationNumber
            {
                get { return _registrationNumber; }
                set { if (OnPropertyChanging("RegistrationNumber", _registrationNumber, value)) { _registrationNumber = value; OnPropertyChanged("RegistrationNumber"); } }
            }

            /// <summary>
            /// Backs AddressSlo: the seat of the additional establishment, as one free-text value.
            /// </summary>
            private string _addressSlo;
            /// <summary>
            /// Element 1, between the registration number and the municipality.
            /// </summary>
            [XmlElement(Order = 1)]
            [CaptionAttribute("Sedež poslovanja:")]
            [CaptionAttribute("Dodatni sedež oziroma kraj poslovanja", ShortDoc = true, Order = 1)]
            [CaptionAttribute("Dodatni podatki o sedežu oziroma kraju poslovanja:", Doc = true, Order = 2)]
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            public string AddressSlo
            {
                get { return _addressSlo; }
                set { if (OnPropertyChanging("AddressSlo", _addressSlo, value)) { _addressSlo = value; OnPropertyChanged("AddressSlo"); } }
            }

            /// <summary>
            /// Municipality of the additional establishment, as free text with no declared length.
            /// </summary>
            private string _communityCode;
            /// <summary>
            /// Element 2. The Order 2 and Order 3 captions label it as address lines, while the Doc
            /// and Order 1 captions call it a municipality.
            /// </summary>
            [CaptionAttribute("Občina:", Doc = true)]
            [CaptionAttribute("Občina, kjer je sedež dodatne dejavnosti:", Order = 1)]
            [XmlElement(Order = 2)]
            [CaptionAttribute("naslov - 2. vrstica", Order = 2)]
            [CaptionAttribute("Naslov (pošta)", Order = 3)]
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            public string CommunityCode
            {
                get { return _communityCode; }
                set { if (OnPropertyChanging("CommunityCode", _communityCode, value)) { _communityCode = value; OnPropertyChanged("CommunityCode"); } }
            }

            /// <summary>
            /// Activity code with the same declared five-character length as the main one, but
            /// optional here.
            /// </summary>
            private string _activityCode;
            /// <summary>
            /// Element 3, the last in each Slovenian row.
            /// </summary>
            [CaptionAttribute("Dodatna dejavnost (po SKD): šifra:")]
            [XmlElement(Order = 3)]
            [CaptionAttribute("Šifra dejavnosti po SKD", Order = 3)]
            [CaptionAttribute("Dodatna šifra dej. po SKD", ShortDoc = true, Order = 1)]
            [CaptionAttribute("Dodatna šifra dejavnosti po SKD", Doc = true, Order = 2)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 5, MaxChars = 5, Required = false)]
            public string ActivityCode
            {
                get { return _activityCode; }
                set { if (OnPropertyChanging("ActivityCode", _activityCode, value)) { _activityCode = value; OnPropertyChanged("ActivityCode"); } }
            }
        }
        #endregion // ActivitySlo

        #region ActivityForeign [T] - Povecana-ali-zmanjsana-davcna  
       
        /// <summary>
        /// List of additional activities abroad, one AddActivityForeign per place of business.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableActivityForeign : BaseList<AddActivityForeign>
        {
        }

        /// <summary>
        /// One foreign place of business: country code, address and activity code, all optional.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AddActivityForeign : BaseClass
        {
            /// <summary>
            /// Country code as free text, with no code list or length declared.
            /// </summary>
            private string _country;
            /// <summary>
            /// Element 0 of each foreign row. The row has no municipality, so it numbers its
            /// elements 0 to 2.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            [XmlElement(Order = 0)]
            [CaptionAttribute("Dodatni sedež oziroma kraj poslovanja v državi (šifra države)", ShortDoc = true, Doc = true, Order = 1)]
            [CaptionAttribute("Država:")]
            [CaptionAttribute("Šifra države", Order = 2)]
            public string Country
            {
                get { return _country; }
                set { if (OnPropertyChanging("Country", _country, value)) { _country = value; OnPropertyChanged("Country"); } }
            }

            /// <summary>
            /// Foreign address as one free-text value.
            /// </summary>
            private string _addressForeign;
            /// <summary>
            /// Element 1. Two captions share the same text: one serves Doc and ShortDoc without an
            /// Order, and the other is the Order 1 form label.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.String, Required = false)]
            [XmlElement(Order = 1)]
            [CaptionAttribute("Sedež oziroma kraj poslovanja", Order = 2)]
            [CaptionAttribute("Sedež oziroma kraj poslovanja v tujini", ShortDoc = true, Doc = true)]
            [CaptionAttribute("Sedež oziroma kraj poslovanja v tujini", Order = 1)]
            public string AddressForeign
            {
                get { return _addressForeign; }
                set { if (OnPropertyChanging("AddressForeign", _addressForeign, value)) { _addressForeign = value; OnPropertyChanged("AddressForeign"); } }
            }
            

            /// <summary>
            /// Activity code with a declared length of exactly five characters, optional.
            /// </summary>
            private string _activityCode;
            /// <summary>
            /// Element 2, the last in each foreign row. Its captions match the Slovenian row's
            /// activity code apart from their Order numbers.
            /// </summary>
            [CaptionAttribute("Dodatna dejavnost (po SKD): šifra:")]
            [XmlElement(Order = 2)]
            [CaptionAttribute("Dodatna šifra dej. po SKD", ShortDoc = true, Order = 1)]
            [CaptionAttribute("Dodatna šifra dejavnosti po SKD", Doc = true, Order = 2)]
            [CaptionAttribute("Šifra dejavnosti po SKD", Order = 3)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 5, MaxChars = 5, Required = false)]
            public string ActivityCode
            {
                get { return _activityCode; }
                set { if (OnPropertyChanging("ActivityCode", _activityCode, value)) { _activityCode = value; OnPropertyChanged("ActivityCode"); } }
            }
        }

    #endregion // ActivityForeign
        #endregion // DataStructures
    }
}
