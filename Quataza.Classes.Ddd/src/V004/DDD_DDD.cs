/*
 * Holds one filing of the advance income tax return on business income as a flat, XML-serialisable
 * object: the filing period, extra taxpayer data, bookkeeping and social-insurance flags, relief
 * declarations, the numbered calculation lines E10 to E890, a rate table, and a flag-plus-object
 * pair for each schedule. Every scalar setter follows the same path. Currency values first pass
 * through RoundUp, then OnPropertyChanging may veto the change, and only after approval is the
 * field written and OnPropertyChanged raised. No property computes another, so the arithmetic
 * between lines lives only in the captions and whatever fills the model must keep totals
 * consistent. XmlElement Order values fix the element sequence and run from 0 to 151.
 */
using System;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V004
{
  /// <summary>
  /// Captions on the class sit at levels 0 to 2: an upper-case form title, a sentence-case title
  /// flagged for both full and short documentation, and a heading for the taxpayer block. RoundUp,
  /// OnPropertyChanging and OnPropertyChanged are not declared here, so every setter below relies
  /// on the inherited MainDocumentBaseClass chain for rounding and change notification.
  /// </summary>
  [Caption("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
  [Caption("Davčni obračun akontacije dohodnine od dohodka iz dejavnosti", 1, Doc=true,ShortDoc=true)]
  [Caption("Podatki o zavezancu", 2)]
  public class DDD_DDD : MainDocumentBaseClass
  {
    /// <summary>
    /// Nullable, so an unfilled period stays distinct from any real date. Format marks it Required,
    /// yet the setter accepts null, so the requirement has to be checked wherever the Format
    /// metadata is read.
    /// </summary>
    private DateTime? _periodStart;
    /// <summary>
    /// Shared setter pattern: OnPropertyChanging receives the literal name, the old value and the
    /// new one, and a false return skips both the store and OnPropertyChanged. The name is a plain
    /// string, so renaming a property also means editing that string, or listeners will be told the
    /// wrong name.
    /// </summary>
    [Caption("Za obdobje od", 0)]
    [Caption("Obdobje od", 1, ShortDoc=true, Doc=true)]
    [XmlElement(Order=0)]
    [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
    public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }

    /// <summary>
    /// No comparison with PeriodStart happens here. An end before the start, or an end filled while
    /// the start is still null, is stored as given.
    /// </summary>
    private DateTime? _periodEnd;
    /// <summary>
    /// The level 0 caption is only the word "do", which reads as the second half of PeriodStart's
    /// level 0 caption "Za obdobje od". The two are printed as one phrase, so editing either
    /// caption changes how the whole period label reads.
    /// </summary>
    [Caption("do", 0)]
    [Caption("Obdobje do", 1, ShortDoc=true, Doc=true)]
    [XmlElement(Order=1)]
    [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
    public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }

    /// <summary>
    /// Created eagerly, so the ActivityCode slot exists on a fresh document and a serialised empty
    /// form still carries the element. The setter does accept a replacement, null included, subject
    /// to the usual OnPropertyChanging veto.
    /// </summary>
    private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
    /// <summary>
    /// ExtData with Required marks the whole block as mandatory. Order 2 places it straight after
    /// the two period dates.
    /// </summary>
    [XmlElement(Order=2)]
    [Format(FormatTypeEnum.Object, Required=true)]
    public TaxSubjectExtData TaxSubjectExt { get { return _taxSubjectExt; } set { if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value)) { _taxSubjectExt = value; OnPropertyChanged("TaxSubjectExt"); } } }

    /// <summary>
    /// Nested holder for extra taxpayer data. AnonymousType keeps it from getting a named type in
    /// the generated schema, so its element is defined inline under TaxSubjectExt. It derives from
    /// BaseClass rather than the main document base but uses the same vetoable setter pattern.
    /// </summary>
    [Caption("Dodatni podatki o zavezancu", 0, Doc=true)]
    [XmlType(AnonymousType=true)]
    public class TaxSubjectExtData : BaseClass
    {
      /// <summary>
      /// The text format receives 5 twice as positional bounds, and Required is set. The setter
      /// stores any string, so length and presence are enforced only by whatever reads the Format
      /// metadata.
      /// </summary>
      private string _activityCode;
      /// <summary>
      /// Three captions cover levels 0 to 2. The Doc and ShortDoc flags, not the declaration order,
      /// say which label serves which documentation. Level 0, the form label, carries neither flag.
      /// </summary>
      [Caption("Šifra dejejavnosti po SKD", 2, Doc=true)]
      [Caption("Šifra dej. po SKD", 1, ShortDoc=true)]
      [Caption("Vrsta dejavnosti (po SKD): šifra:", 0)]
      [XmlElement(Order=0)]
      [Format(FormatTypeEnum.String, 5, 5, Required=true)]
      public string ActivityCode { get { return _activityCode; } set { if (OnPropertyChanging("ActivityCode", _activityCode, value)) { _activityCode = value; OnPropertyChanged("ActivityCode"); } } }
    }

    /// <summary>
    /// Initialised to DoubleEntry because the enum below has no member with value 0. Without this
    /// initialiser a new document would hold 0, which names neither bookkeeping system.
    /// </summary>
    private AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;
    /// <summary>
    /// Carries no Format attribute, unlike the text and date fields. The enum type alone limits the
    /// choice to its two members.
    /// </summary>
    [Caption("Sistem vodenja poslovnih knjig", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=3)]
    public AccountingTypeEnum AccountingType   { get { return _accountingType; } set { if (OnPropertyChanging("AccountingType", _accountingType, value)) { _accountingType = value; OnPropertyChanged("AccountingType"); } } }

    /// <summary>
    /// XmlSerializer writes enum members by name, so the XML carries SingleEntry or DoubleEntry,
    /// not 1 or 2. Renaming a member changes the file format, while the numbers matter only for
    /// casts and storage.
    /// </summary>
    [XmlType(AnonymousType=true)]
    public enum AccountingTypeEnum
    {
    ///<summary>
    ///Enostavno knjigovodstvo
    ///</summary>
      [Caption("Enostavno knjigovodstvo", 0, Doc=true, ShortDoc=true)]
      SingleEntry = 1,
    ///<summary>
    ///Dvostavno knjigovodstvo
    ///</summary>
      [Caption("Dvostavno knjigovodstvo", 0, Doc=true, ShortDoc=true)]
      DoubleEntry = 2,
    }

    /// <summary>
    /// First of four independent social-insurance flags, types 1 to 4. Nothing ties them together:
    /// several can be true at once, and only types 1 and 3 have companion amount fields.
    /// </summary>
    private bool _socialSecurityType1;
    /// <summary>
    /// Bools have no empty state, so an unticked box and a box never touched both serialise as
    /// false.
    /// </summary>
    [Caption("Vrsta obveznega socialnega zavarovanja:", 3)]
    [XmlElement(Order=4)]
    [Caption("iz naslova opravljanja dejavnosti", 0)]
    [Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc=true)]
    [Caption("Soc. zav. iz dej.", 2, ShortDoc=true)]
    public bool SocialSecurityType1   { get { return _socialSecurityType1; } set { if (OnPropertyChanging("SocialSecurityType1", _socialSecurityType1, value)) { _socialSecurityType1 = value; OnPropertyChanged("SocialSecurityType1"); } } }

    /// <summary>
    /// Contribution amount that goes with SocialSecurityType1. RoundUp runs before
    /// OnPropertyChanging, so the veto check, the stored field and the notification all see the
    /// rounded value, never the raw input. Filling it while the flag is false is not prevented.
    /// </summary>
    private decimal? _socialSecurityType1Amount;
    /// <summary>
    /// The level 0 caption opens with a bracket and ends with a comma, so on the form it continues
    /// the SocialSecurityType1 label rather than standing alone. Level 2 is the short documentation
    /// label and level 1 the full one.
    /// </summary>
    [Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
    [Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc=true)]
    [Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc=true)]
    [XmlElement(Order=5)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? SocialSecurityType1Amount     { get { return _socialSecurityType1Amount; } set { value = RoundUp(value, "SocialSecurityType1Amount"); if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value)) { _socialSecurityType1Amount = value; OnPropertyChanged("SocialSecurityType1Amount"); } } }

    /// <summary>
    /// Employment-based insurance flag. Unlike types 1 and 3 it has no amount or country field
    /// after it.
    /// </summary>
    private bool _socialSecurityType2;
    /// <summary>
    /// Order 6 places this flag between the type 1 amount and the type 3 flag. The four insurance
    /// flags are therefore interleaved with their companion fields in the XML rather than grouped
    /// together.
    /// </summary>
    [Caption("iz delovnega razmerja,", 0)]
    [Caption("Soc.zav.iz del.razm.", 2, ShortDoc=true)]
    [Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc=true)]
    [XmlElement(Order=6)]
    public bool SocialSecurityType2   { get { return _socialSecurityType2; } set { if (OnPropertyChanging("SocialSecurityType2", _socialSecurityType2, value)) { _socialSecurityType2 = value; OnPropertyChanged("SocialSecurityType2"); } } }

    /// <summary>
    /// Type 3 has two companions, SocialSecurityType3Country and SocialSecurityType3Amount. Its
    /// level 3 caption introduces the sentence printed before the country field.
    /// </summary>
    private bool _socialSecurityType3;
    /// <summary>
    /// Levels 0 and 3 are form text, while levels 1 and 2 are documentation labels. Level 0 ends
    /// with a semicolon and a space, and level 3 ends just before the country value, so the
    /// trailing characters of each caption affect the printed sentence.
    /// </summary>
    [Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
    [Caption("Soc.z.-56. čl.", 2, ShortDoc=true)]
    [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc=true)]
    [Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
    [XmlElement(Order=7)]
    public bool SocialSecurityType3   { get { return _socialSecurityType3; } set { if (OnPropertyChanging("SocialSecurityType3", _socialSecurityType3, value)) { _socialSecurityType3 = value; OnPropertyChanged("SocialSecurityType3"); } } }

    /// <summary>
    /// Country of the contribution fund, fixed at exactly three characters by MinChars and
    /// MaxChars. Being a string, it skips RoundUp and goes straight to the change check.
    /// </summary>
    private string _socialSecurityType3Country;
    /// <summary>
    /// Only Doc and ShortDoc captions are attached here. The form sentence around the country box
    /// comes from the level 3 captions of SocialSecurityType3 and SocialSecurityType3Amount.
    /// </summary>
    [XmlElement(Order=8)]
    [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc=true)]
    [Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc=true)]
    [Format(FormatTypeEnum.String, MinChars=3, MaxChars=3)]
    public string SocialSecurityType3Country   { get { return _socialSecurityType3Country; } set { if (OnPropertyChanging("SocialSecurityType3Country", _socialSecurityType3Country, value)) { _socialSecurityType3Country = value; OnPropertyChanged("SocialSecurityType3Country"); } } }

    /// <summary>
    /// Amount paid under the type 3 arrangement. Its level 3 caption continues the sentence after
    /// the country, and the value is rounded on entry like every currency field.
    /// </summary>
    private decimal? _socialSecurityType3Amount;
    /// <summary>
    /// Levels 0 and 3 are form fragments, and levels 1 and 2 are documentation labels. Level 3
    /// starts with a semicolon, which joins it to the country text printed before it.
    /// </summary>
    [Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
    [Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc=true)]
    [Caption("; višina prispevkov", 3)]
    [Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc=true)]
    [XmlElement(Order=9)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? SocialSecurityType3Amount   { get { return _socialSecurityType3Amount; } set { value = RoundUp(value, "SocialSecurityType3Amount"); if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value)) { _socialSecurityType3Amount = value; OnPropertyChanged("SocialSecurityType3Amount"); } } }

    /// <summary>
    /// Last insurance flag, a bare yes/no with no detail fields. It serialises at Order 10, between
    /// the type 3 amount and the first relief declaration.
    /// </summary>
    private bool _socialSecurityType4;
    /// <summary>
    /// The level 0 caption ends in a full stop. It closes the list of insurance types that opens
    /// with the level 3 heading on SocialSecurityType1.
    /// </summary>
    [Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
    [Caption("Druge vrste soc.zav.", 2, ShortDoc=true)]
    [Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc=true)]
    [XmlElement(Order=10)]
    public bool SocialSecurityType4   { get { return _socialSecurityType4; } set { if (OnPropertyChanging("SocialSecurityType4", _socialSecurityType4, value)) { _socialSecurityType4 = value; OnPropertyChanged("SocialSecurityType4"); } } }

    /// <summary>
    /// Declaration for the cultural-profession relief. Its caption pieces are declared out of index
    /// order (0, 6, 2, 3, 4, 4, 1, 7, 8), and reflection does not promise attribute order, so the
    /// index value is what identifies each piece. Index 4 is used twice, once by the short and once
    /// by the full documentation label, told apart by their flags.
    /// </summary>
    private bool _benefitType1;
    /// <summary>
    /// The level 0 caption is the heading of the whole relief section and sits on the first relief
    /// flag, so moving or removing BenefitType1 takes the heading with it. The other non-Doc
    /// pieces, at indexes 1, 2, 3, 6, 7 and 8, are fragments of the declaration sentence printed
    /// around the occupation and register boxes.
    /// </summary>
    [Caption("UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
    [Caption(")", 6)]
    [XmlElement(Order=11)]
    [Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
    [Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
    [Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc=true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc=true)]
    [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
    [Caption("nimam sklenjenega delovnega razmerja in", 7)]
    [Caption("v višini 15 odstotkov prihodkov.", 8)]
    public bool BenefitType1   { get { return _benefitType1; } set { if (OnPropertyChanging("BenefitType1", _benefitType1, value)) { _benefitType1 = value; OnPropertyChanged("BenefitType1"); } } }

    /// <summary>
    /// Free text naming the specialised cultural profession, at most 75 characters. It only has
    /// meaning alongside BenefitType1, though the setter stores it whatever that flag says.
    /// </summary>
    private string _benefitType1Occupation;
    /// <summary>
    /// There are only two captions: a short label at level 1 and a full one at level 0. The
    /// surrounding form sentence, including the bracket fragments, is carried by BenefitType1.
    /// </summary>
    [Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc=true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc=true)]
    [XmlElement(Order=12)]
    [Format(FormatTypeEnum.String, MaxChars=75)]
    public string BenefitType1Occupation   { get { return _benefitType1Occupation; } set { if (OnPropertyChanging("BenefitType1Occupation", _benefitType1Occupation, value)) { _benefitType1Occupation = value; OnPropertyChanged("BenefitType1Occupation"); } } }

    /// <summary>
    /// Register entry text for the same relief, also capped at 75 characters. The flag, occupation
    /// and evidence sit at Order 11, 12 and 13, so the three serialise together.
    /// </summary>
    private string _benefitType1Evidence;
    /// <summary>
    /// Like the occupation, the register text has no form caption of its own. The "(navedite:" and
    /// ")" fragments on BenefitType1 frame the typed entry on the form.
    /// </summary>
    [Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc=true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc=true)]
    [XmlElement(Order=13)]
    [Format(FormatTypeEnum.String, MaxChars=75)]
    public string BenefitType1Evidence   { get { return _benefitType1Evidence; } set { if (OnPropertyChanging("BenefitType1Evidence", _benefitType1Evidence, value)) { _benefitType1Evidence = value; OnPropertyChanged("BenefitType1Evidence"); } } }

    /// <summary>
    /// Journalist relief declaration, built like BenefitType1, with its own occupation and register
    /// fields at Order 15 and 16. Both relief flags may be set at once, because neither setter
    /// looks at the other.
    /// </summary>
    private bool _benefitType2;
    /// <summary>
    /// This flag has no section heading, because BenefitType1 carries it. Its full documentation
    /// label is at index 3 and its short one at index 4, so code that looks captions up by index
    /// must allow different indexes on different properties.
    /// </summary>
    [Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
    [Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
    [Caption("), nimam sklenjenega delovnega ", 2)]
    [Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
    [Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc=true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc=true)]
    [XmlElement(Order=14)]
    public bool BenefitType2   { get { return _benefitType2; } set { if (OnPropertyChanging("BenefitType2", _benefitType2, value)) { _benefitType2 = value; OnPropertyChanged("BenefitType2"); } } }

    /// <summary>
    /// Journalist profession text, limited to 75 characters by its Format attribute.
    /// </summary>
    private string _benefitType2Occupation;
    /// <summary>
    /// The short label at level 1 and the full label at level 0 mirror BenefitType1Occupation.
    /// Order 15 keeps this field directly after the journalist flag.
    /// </summary>
    [Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc=true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc=true)]
    [XmlElement(Order=15)]
    [Format(FormatTypeEnum.String, MaxChars=75)]
    public string BenefitType2Occupation   { get { return _benefitType2Occupation; } set { if (OnPropertyChanging("BenefitType2Occupation", _benefitType2Occupation, value)) { _benefitType2Occupation = value; OnPropertyChanged("BenefitType2Occupation"); } } }

    /// <summary>
    /// Journalist register text, likewise at most 75 characters. Strings bypass RoundUp.
    /// </summary>
    private string _benefitType2Evidence;
    /// <summary>
    /// Order 16 ends the journalist group. BenefitType3 at Order 17 is the last declaration before
    /// the calculation lines start at Order 18.
    /// </summary>
    [Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc=true)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc=true)]
    [XmlElement(Order=16)]
    [Format(FormatTypeEnum.String, MaxChars=75)]
    public string BenefitType2Evidence   { get { return _benefitType2Evidence; } set { if (OnPropertyChanging("BenefitType2Evidence", _benefitType2Evidence, value)) { _benefitType2Evidence = value; OnPropertyChanged("BenefitType2Evidence"); } } }

    /// <summary>
    /// Declares earlier treatment under the fourth paragraph of article 51. The same provision is
    /// the subject of schedule 14 (EnclosedAtt14 and Att14 near the end), and nothing here links
    /// the two automatically.
    /// </summary>
    private bool _benefitType3;
    /// <summary>
    /// Unlike the two profession reliefs, this declaration has no text fields, so a single flag is
    /// the whole declaration. Short, full and form captions sit at levels 2, 1 and 0.
    /// </summary>
    [Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc=true)]
    [XmlElement(Order=17)]
    [Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc=true)]
    [Caption("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
    public bool BenefitType3   { get { return _benefitType3; } set { if (OnPropertyChanging("BenefitType3", _benefitType3, value)) { _benefitType3 = value; OnPropertyChanged("BenefitType3"); } } }

    private decimal? _e10;
    [Caption("1.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc=true)]
    [XmlElement(Order=18)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

    private decimal? _e20;
    [Caption("1.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc=true)]
    [XmlElement(Order=19)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

    private decimal? _e30;
    [Caption("2.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.6)", 1, Doc=true)]
    [XmlElement(Order=20)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

    private decimal? _e40;
    [Caption("2.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc=true)]
    [XmlElement(Order=21)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

    private decimal? _e50;
    [Caption("2.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
    [XmlElement(Order=22)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

    private decimal? _e60;
    [Caption("2.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc=true)]
    [XmlElement(Order=23)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }

    private decimal? _e70;
    [Caption("2.4", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc=true)]
    [XmlElement(Order=24)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }

    private decimal? _e75;
    [Caption("2.5", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc=true)]
    [XmlElement(Order=25)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E75 { get { return _e75; } set { value = RoundUp(value, "E75"); if (OnPropertyChanging("E75", _e75, value)) { _e75 = value; OnPropertyChanged("E75"); } } }

    private decimal? _e80;
    [Caption("2.6", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc=true)]
    [XmlElement(Order=26)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }

    private decimal? _e90;
    [Caption("3.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.4)", 1, Doc=true)]
    [XmlElement(Order=27)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E90 { get { return _e90; } set { value = RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }

    private decimal? _e100;
    [Caption("3.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
    [XmlElement(Order=28)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E100 { get { return _e100; } set { value = RoundUp(value, "E100"); if (OnPropertyChanging("E100", _e100, value)) { _e100 = value; OnPropertyChanged("E100"); } } }

    private decimal? _e110;
    [Caption("3.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc=true)]
    [XmlElement(Order=29)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E110 { get { return _e110; } set { value = RoundUp(value, "E110"); if (OnPropertyChanging("E110", _e110, value)) { _e110 = value; OnPropertyChanged("E110"); } } }

    private decimal? _e115;
    [Caption("3.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc=true)]
    [XmlElement(Order=30)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E115 { get { return _e115; } set { value = RoundUp(value, "E115"); if (OnPropertyChanging("E115", _e115, value)) { _e115 = value; OnPropertyChanged("E115"); } } }

    private decimal? _e125;
    [Caption("3.4", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc=true)]
    [XmlElement(Order=31)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E125 { get { return _e125; } set { value = RoundUp(value, "E125"); if (OnPropertyChanging("E125", _e125, value)) { _e125 = value; OnPropertyChanged("E125"); } } }

    private decimal? _e130;
    [Caption("4.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc=true)]
    [XmlElement(Order=32)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E130 { get { return _e130; } set { value = RoundUp(value, "E130"); if (OnPropertyChanging("E130", _e130, value)) { _e130 = value; OnPropertyChanged("E130"); } } }

    private decimal? _e140;
    [Caption("5.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc=true)]
    [XmlElement(Order=33)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E140 { get { return _e140; } set { value = RoundUp(value, "E140"); if (OnPropertyChanging("E140", _e140, value)) { _e140 = value; OnPropertyChanged("E140"); } } }

    private decimal? _e150;
    [Caption("6.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.26)", 1, Doc=true)]
    [XmlElement(Order=34)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E150 { get { return _e150; } set { value = RoundUp(value, "E150"); if (OnPropertyChanging("E150", _e150, value)) { _e150 = value; OnPropertyChanged("E150"); } } }

    private decimal? _e160;
    [Caption("6.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
    [XmlElement(Order=35)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E160 { get { return _e160; } set { value = RoundUp(value, "E160"); if (OnPropertyChanging("E160", _e160, value)) { _e160 = value; OnPropertyChanged("E160"); } } }

    private decimal? _e170;
    [Caption("6.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc=true)]
    [XmlElement(Order=36)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E170 { get { return _e170; } set { value = RoundUp(value, "E170"); if (OnPropertyChanging("E170", _e170, value)) { _e170 = value; OnPropertyChanged("E170"); } } }

    private decimal? _e180;
    [Caption("6.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc=true)]
    [XmlElement(Order=37)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E180 { get { return _e180; } set { value = RoundUp(value, "E180"); if (OnPropertyChanging("E180", _e180, value)) { _e180 = value; OnPropertyChanged("E180"); } } }

    private decimal? _e193;
    [Caption("6.4", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc=true)]
    [XmlElement(Order=38)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E193 { get { return _e193; } set { value = RoundUp(value, "E193"); if (OnPropertyChanging("E193", _e193, value)) { _e193 = value; OnPropertyChanged("E193"); } } }

    private decimal? _e196;
    [Caption("6.5", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc=true)]
    [XmlElement(Order=39)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E196 { get { return _e196; } set { value = RoundUp(value, "E196"); if (OnPropertyChanging("E196", _e196, value)) { _e196 = value; OnPropertyChanged("E196"); } } }

    private decimal? _e200;
    [Caption("6.6", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc=true)]
    [XmlElement(Order=40)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E200 { get { return _e200; } set { value = RoundUp(value, "E200"); if (OnPropertyChanging("E200", _e200, value)) { _e200 = value; OnPropertyChanged("E200"); } } }

    private decimal? _e210;
    [Caption("6.7", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
    [XmlElement(Order=41)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E210 { get { return _e210; } set { value = RoundUp(value, "E210"); if (OnPropertyChanging("E210", _e210, value)) { _e210 = value; OnPropertyChanged("E210"); } } }

    private decimal? _e220;
    [Caption("6.8", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let. SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida", 1, Doc=true)]
    [XmlElement(Order=42)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E220 { get { return _e220; } set { value = RoundUp(value, "E220"); if (OnPropertyChanging("E220", _e220, value)) { _e220 = value; OnPropertyChanged("E220"); } } }

    private decimal? _e240;
    [Caption("6.9", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje", 1, Doc=true)]
    [XmlElement(Order=43)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E240 { get { return _e240; } set { value = RoundUp(value, "E240"); if (OnPropertyChanging("E240", _e240, value)) { _e240 = value; OnPropertyChanged("E240"); } } }

    private decimal? _e250;
    [Caption("6.10", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc=true)]
    [XmlElement(Order=44)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E250 { get { return _e250; } set { value = RoundUp(value, "E250"); if (OnPropertyChanging("E250", _e250, value)) { _e250 = value; OnPropertyChanged("E250"); } } }

    private decimal? _e260;
    [Caption("6.11", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc=true)]
    [XmlElement(Order=45)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E260 { get { return _e260; } set { value = RoundUp(value, "E260"); if (OnPropertyChanging("E260", _e260, value)) { _e260 = value; OnPropertyChanged("E260"); } } }

    private decimal? _e270;
    [Caption("6.12", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za davke", 1, Doc=true)]
    [XmlElement(Order=46)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E270 { get { return _e270; } set { value = RoundUp(value, "E270"); if (OnPropertyChanging("E270", _e270, value)) { _e270 = value; OnPropertyChanged("E270"); } } }

    private decimal? _e280;
    [Caption("6.13", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc=true)]
    [XmlElement(Order=47)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E280 { get { return _e280; } set { value = RoundUp(value, "E280"); if (OnPropertyChanging("E280", _e280, value)) { _e280 = value; OnPropertyChanged("E280"); } } }

    private decimal? _e290;
    [Caption("6.14", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc=true)]
    [XmlElement(Order=48)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E290 { get { return _e290; } set { value = RoundUp(value, "E290"); if (OnPropertyChanging("E290", _e290, value)) { _e290 = value; OnPropertyChanged("E290"); } } }

    private decimal? _e300;
    [Caption("6.15", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc=true)]
    [XmlElement(Order=49)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E300 { get { return _e300; } set { value = RoundUp(value, "E300"); if (OnPropertyChanging("E300", _e300, value)) { _e300 = value; OnPropertyChanged("E300"); } } }

    private decimal? _e310;
    [Caption("6.16", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za donacije", 1, Doc=true)]
    [XmlElement(Order=50)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E310 { get { return _e310; } set { value = RoundUp(value, "E310"); if (OnPropertyChanging("E310", _e310, value)) { _e310 = value; OnPropertyChanged("E310"); } } }

    private decimal? _e320;
    [Caption("6.17", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc=true)]
    [XmlElement(Order=51)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E320 { get { return _e320; } set { value = RoundUp(value, "E320"); if (OnPropertyChanging("E320", _e320, value)) { _e320 = value; OnPropertyChanged("E320"); } } }

    private decimal? _e330;
    [Caption("6.18", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc=true)]
    [XmlElement(Order=52)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E330 { get { return _e330; } set { value = RoundUp(value, "E330"); if (OnPropertyChanging("E330", _e330, value)) { _e330 = value; OnPropertyChanged("E330"); } } }

    private decimal? _e350;
    [Caption("6.19", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true)]
    [XmlElement(Order=53)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E350 { get { return _e350; } set { value = RoundUp(value, "E350"); if (OnPropertyChanging("E350", _e350, value)) { _e350 = value; OnPropertyChanged("E350"); } } }

    private decimal? _e370;
    [Caption("6.20", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc=true)]
    [XmlElement(Order=54)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E370 { get { return _e370; } set { value = RoundUp(value, "E370"); if (OnPropertyChanging("E370", _e370, value)) { _e370 = value; OnPropertyChanged("E370"); } } }

    private decimal? _e380;
    [Caption("6.21", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc=true)]
    [XmlElement(Order=55)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E380 { get { return _e380; } set { value = RoundUp(value, "E380"); if (OnPropertyChanging("E380", _e380, value)) { _e380 = value; OnPropertyChanged("E380"); } } }

    private decimal? _e385;
    [Caption("6.22", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc=true)]
    [XmlElement(Order=56)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E385 { get { return _e385; } set { value = RoundUp(value, "E385"); if (OnPropertyChanging("E385", _e385, value)) { _e385 = value; OnPropertyChanged("E385"); } } }

    private decimal? _e395;
    [Caption("6.23", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc=true)]
    [XmlElement(Order=57)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E395 { get { return _e395; } set { value = RoundUp(value, "E395"); if (OnPropertyChanging("E395", _e395, value)) { _e395 = value; OnPropertyChanged("E395"); } } }

    private decimal? _e400;
    [Caption("6.24", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc=true)]
    [XmlElement(Order=58)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E400 { get { return _e400; } set { value = RoundUp(value, "E400"); if (OnPropertyChanging("E400", _e400, value)) { _e400 = value; OnPropertyChanged("E400"); } } }

    private decimal? _e410;
    [Caption("6.25", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc=true)]
    [XmlElement(Order=59)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E410 { get { return _e410; } set { value = RoundUp(value, "E410"); if (OnPropertyChanging("E410", _e410, value)) { _e410 = value; OnPropertyChanged("E410"); } } }

    private decimal? _e420;
    [Caption("6.26", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Drugi nepriznani odhodki", 1, Doc=true)]
    [XmlElement(Order=60)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E420 { get { return _e420; } set { value = RoundUp(value, "E420"); if (OnPropertyChanging("E420", _e420, value)) { _e420 = value; OnPropertyChanged("E420"); } } }

    private decimal? _e430;
    [Caption("7.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.6)", 1, Doc=true)]
    [XmlElement(Order=61)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E430 { get { return _e430; } set { value = RoundUp(value, "E430"); if (OnPropertyChanging("E430", _e430, value)) { _e430 = value; OnPropertyChanged("E430"); } } }

    private decimal? _e440;
    [Caption("7.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc=true)]
    [XmlElement(Order=62)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E440 { get { return _e440; } set { value = RoundUp(value, "E440"); if (OnPropertyChanging("E440", _e440, value)) { _e440 = value; OnPropertyChanged("E440"); } } }

    private decimal? _e450;
    [Caption("7.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc=true)]
    [XmlElement(Order=63)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E450 { get { return _e450; } set { value = RoundUp(value, "E450"); if (OnPropertyChanging("E450", _e450, value)) { _e450 = value; OnPropertyChanged("E450"); } } }

    private decimal? _e455;
    [Caption("7.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc=true)]
    [XmlElement(Order=64)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E455 { get { return _e455; } set { value = RoundUp(value, "E455"); if (OnPropertyChanging("E455", _e455, value)) { _e455 = value; OnPropertyChanged("E455"); } } }

    private decimal? _e480;
    [Caption("7.4", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true)]
    [XmlElement(Order=65)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E480 { get { return _e480; } set { value = RoundUp(value, "E480"); if (OnPropertyChanging("E480", _e480, value)) { _e480 = value; OnPropertyChanged("E480"); } } }

    private decimal? _e470;
    [Caption("7.5", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc=true)]
    [XmlElement(Order=66)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E470 { get { return _e470; } set { value = RoundUp(value, "E470"); if (OnPropertyChanging("E470", _e470, value)) { _e470 = value; OnPropertyChanged("E470"); } } }

    private decimal? _e490;
    [Caption("7.6", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc=true)]
    [XmlElement(Order=67)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E490 { get { return _e490; } set { value = RoundUp(value, "E490"); if (OnPropertyChanging("E490", _e490, value)) { _e490 = value; OnPropertyChanged("E490"); } } }

    private decimal? _e500;
    [Caption("8.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc=true)]
    [XmlElement(Order=68)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E500 { get { return _e500; } set { value = RoundUp(value, "E500"); if (OnPropertyChanging("E500", _e500, value)) { _e500 = value; OnPropertyChanged("E500"); } } }

    private decimal? _e510;
    [Caption("9.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc=true)]
    [XmlElement(Order=69)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E510 { get { return _e510; } set { value = RoundUp(value, "E510"); if (OnPropertyChanging("E510", _e510, value)) { _e510 = value; OnPropertyChanged("E510"); } } }

    private decimal? _e520;
    [Caption("10.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc=true)]
    [XmlElement(Order=70)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E520 { get { return _e520; } set { value = RoundUp(value, "E520"); if (OnPropertyChanging("E520", _e520, value)) { _e520 = value; OnPropertyChanged("E520"); } } }

    private decimal? _e530;
    [Caption("11.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 - 11.4 + 11.5)", 1, Doc=true)]
    [XmlElement(Order=71)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E530 { get { return _e530; } set { value = RoundUp(value, "E530"); if (OnPropertyChanging("E530", _e530, value)) { _e530 = value; OnPropertyChanged("E530"); } } }

    private decimal? _e540;
    [Caption("11.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc=true)]
    [XmlElement(Order=72)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E540 { get { return _e540; } set { value = RoundUp(value, "E540"); if (OnPropertyChanging("E540", _e540, value)) { _e540 = value; OnPropertyChanged("E540"); } } }

    private decimal? _e550;
    [Caption("11.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc=true)]
    [XmlElement(Order=73)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E550 { get { return _e550; } set { value = RoundUp(value, "E550"); if (OnPropertyChanging("E550", _e550, value)) { _e550 = value; OnPropertyChanged("E550"); } } }

    private decimal? _e560;
    [Caption("11.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
    [XmlElement(Order=74)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E560 { get { return _e560; } set { value = RoundUp(value, "E560"); if (OnPropertyChanging("E560", _e560, value)) { _e560 = value; OnPropertyChanged("E560"); } } }

    private decimal? _e570;
    [Caption("11.4", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
    [XmlElement(Order=75)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E570 { get { return _e570; } set { value = RoundUp(value, "E570"); if (OnPropertyChanging("E570", _e570, value)) { _e570 = value; OnPropertyChanged("E570"); } } }

    private decimal? _e580;
    [Caption("11.5", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc=true)]
    [XmlElement(Order=76)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E580 { get { return _e580; } set { value = RoundUp(value, "E580"); if (OnPropertyChanging("E580", _e580, value)) { _e580 = value; OnPropertyChanged("E580"); } } }

    private decimal? _e590;
    [Caption("12.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc=true)]
    [XmlElement(Order=77)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E590 { get { return _e590; } set { value = RoundUp(value, "E590"); if (OnPropertyChanging("E590", _e590, value)) { _e590 = value; OnPropertyChanged("E590"); } } }

    private decimal? _e600;
    [Caption("12.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS, zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu, zaradi prenosa sredstva iz podjetja v gospodinjstvo in odtujitve sredstva v skladu s 147. členom ZDoh-2 ", 1, Doc=true)]
    [XmlElement(Order=78)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E600 { get { return _e600; } set { value = RoundUp(value, "E600"); if (OnPropertyChanging("E600", _e600, value)) { _e600 = value; OnPropertyChanged("E600"); } } }

    private decimal? _e610;
    [Caption("12.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc=true)]
    [XmlElement(Order=79)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E610 { get { return _e610; } set { value = RoundUp(value, "E610"); if (OnPropertyChanging("E610", _e610, value)) { _e610 = value; OnPropertyChanged("E610"); } } }

    private decimal? _e620;
    [Caption("12.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Neporabljeni del investicijskih rezerv", 1, Doc=true)]
    [XmlElement(Order=80)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E620 { get { return _e620; } set { value = RoundUp(value, "E620"); if (OnPropertyChanging("E620", _e620, value)) { _e620 = value; OnPropertyChanged("E620"); } } }

    private decimal? _e630;
    [Caption("13.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10)  če je > 0", 1, Doc=true)]
    [XmlElement(Order=81)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E630 { get { return _e630; } set { value = RoundUp(value, "E630"); if (OnPropertyChanging("E630", _e630, value)) { _e630 = value; OnPropertyChanged("E630"); } } }

    private decimal? _e640;
    [Caption("14.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("DAVČNA IZGUBA (11 + 12 – 10); če je < 0", 1, Doc=true)]
    [XmlElement(Order=82)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E640 { get { return _e640; } set { value = RoundUp(value, "E640"); if (OnPropertyChanging("E640", _e640, value)) { _e640 = value; OnPropertyChanged("E640"); } } }

    private decimal? _e650;
    [Caption("15.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.15, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc=true)]
    [XmlElement(Order=83)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E650 { get { return _e650; } set { value = RoundUp(value, "E650"); if (OnPropertyChanging("E650", _e650, value)) { _e650 = value; OnPropertyChanged("E650"); } } }

    private decimal? _e655;
    [Caption("15.1", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja. Vrednost, ki bi jo po vsebini vpisali v to zap. št., vključite v podatek pod zap. št. 11.4.", 1, Doc=true)]
    [XmlElement(Order=84)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E655 { get { return _e655; } set { value = RoundUp(value, "E655"); if (OnPropertyChanging("E655", _e655, value)) { _e655 = value; OnPropertyChanged("E655"); } } }

    private decimal? _e660;
    [Caption("15.2", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Pokrivanje izgube", 1, Doc=true)]
    [XmlElement(Order=85)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E660 { get { return _e660; } set { value = RoundUp(value, "E660"); if (OnPropertyChanging("E660", _e660, value)) { _e660 = value; OnPropertyChanged("E660"); } } }

    private decimal? _e663;
    [Caption("15.3", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za investiranje po tretjem in šestem odstavku 47. člena ZDoh-1", 1, Doc=true)]
    [XmlElement(Order=86)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E663 { get { return _e663; } set { value = RoundUp(value, "E663"); if (OnPropertyChanging("E663", _e663, value)) { _e663 = value; OnPropertyChanged("E663"); } } }

    private decimal? _e666;
    [Caption("15.4", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc=true)]
    [XmlElement(Order=87)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E666 { get { return _e666; } set { value = RoundUp(value, "E666"); if (OnPropertyChanging("E666", _e666, value)) { _e666 = value; OnPropertyChanged("E666"); } } }

    private decimal? _e675;
    [Caption("15.5", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc=true)]
    [XmlElement(Order=88)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E675 { get { return _e675; } set { value = RoundUp(value, "E675"); if (OnPropertyChanging("E675", _e675, value)) { _e675 = value; OnPropertyChanged("E675"); } } }

    private decimal? _e680;
    [Caption("15.6", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje, in brezposelnih oseb po ZDoh-1", 1, Doc=true)]
    [XmlElement(Order=89)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E680 { get { return _e680; } set { value = RoundUp(value, "E680"); if (OnPropertyChanging("E680", _e680, value)) { _e680 = value; OnPropertyChanged("E680"); } } }

    private decimal? _e690;
    [Caption("15.7", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za zaposlovanje doktorjev znanosti po ZDoh-1", 1, Doc=true)]
    [XmlElement(Order=90)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E690 { get { return _e690; } set { value = RoundUp(value, "E690"); if (OnPropertyChanging("E690", _e690, value)) { _e690 = value; OnPropertyChanged("E690"); } } }

    private decimal? _e700;
    [Caption("15.8", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za zaposlovanje invalidov", 1, Doc=true)]
    [XmlElement(Order=91)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E700 { get { return _e700; } set { value = RoundUp(value, "E700"); if (OnPropertyChanging("E700", _e700, value)) { _e700 = value; OnPropertyChanged("E700"); } } }

    private decimal? _e710;
    [Caption("15.9", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za zavezanca invalida", 1, Doc=true)]
    [XmlElement(Order=92)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E710 { get { return _e710; } set { value = RoundUp(value, "E710"); if (OnPropertyChanging("E710", _e710, value)) { _e710 = value; OnPropertyChanged("E710"); } } }

    private decimal? _e720;
    [Caption("15.10", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc=true)]
    [XmlElement(Order=93)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E720 { get { return _e720; } set { value = RoundUp(value, "E720"); if (OnPropertyChanging("E720", _e720, value)) { _e720 = value; OnPropertyChanged("E720"); } } }

    private decimal? _e730;
    [Caption("15.11", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc=true)]
    [XmlElement(Order=94)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E730 { get { return _e730; } set { value = RoundUp(value, "E730"); if (OnPropertyChanging("E730", _e730, value)) { _e730 = value; OnPropertyChanged("E730"); } } }

    private decimal? _e740;
    [Caption("15.12", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene,  dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc=true)]
    [XmlElement(Order=95)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E740 { get { return _e740; } set { value = RoundUp(value, "E740"); if (OnPropertyChanging("E740", _e740, value)) { _e740 = value; OnPropertyChanged("E740"); } } }

    private decimal? _e745;
    [Caption("15.13", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc=true)]
    [XmlElement(Order=96)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E745 { get { return _e745; } set { value = RoundUp(value, "E745"); if (OnPropertyChanging("E745", _e745, value)) { _e745 = value; OnPropertyChanged("E745"); } } }

    private decimal? _e750;
    [Caption("15.14", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Izplačila političnim strankam", 1, Doc=true)]
    [XmlElement(Order=97)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E750 { get { return _e750; } set { value = RoundUp(value, "E750"); if (OnPropertyChanging("E750", _e750, value)) { _e750 = value; OnPropertyChanged("E750"); } } }

    private decimal? _e760;
    [Caption("15.15", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Posebna osebna olajšava", 1, Doc=true)]
    [XmlElement(Order=98)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E760 { get { return _e760; } set { value = RoundUp(value, "E760"); if (OnPropertyChanging("E760", _e760, value)) { _e760 = value; OnPropertyChanged("E760"); } } }

    private decimal? _e763;
    [Caption("16.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc=true)]
    [XmlElement(Order=99)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E763 { get { return _e763; } set { value = RoundUp(value, "E763"); if (OnPropertyChanging("E763", _e763, value)) { _e763 = value; OnPropertyChanged("E763"); } } }

    private decimal? _e766;
    [Caption("17.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Splošna olajšava", 1, Doc=true)]
    [XmlElement(Order=100)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E766 { get { return _e766; } set { value = RoundUp(value, "E766"); if (OnPropertyChanging("E766", _e766, value)) { _e766 = value; OnPropertyChanged("E766"); } } }

    private decimal? _e768;
    [Caption("18.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Posebna olajšava za vzdrževane družinske člane. (Zavezanec, ki želi uveljavljati posebno olajšavo za VDČ, mora obvezno izpolniti Prilogo 13. Znesek olajšave v zap. 18 se bo izračunal iz podatkov v prilogi 13.)", 1, Doc=true)]
    [XmlElement(Order=101)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E768 { get { return _e768; } set { value = RoundUp(value, "E768"); if (OnPropertyChanging("E768", _e768, value)) { _e768 = value; OnPropertyChanged("E768"); } } }

    private decimal? _e770;
    [Caption("19.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17-18)", 1, Doc=true)]
    [XmlElement(Order=102)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E770 { get { return _e770; } set { value = RoundUp(value, "E770"); if (OnPropertyChanging("E770", _e770, value)) { _e770 = value; OnPropertyChanged("E770"); } } }

    private decimal? _e780;
    [Caption("20.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("AKONTACIJA DOHODNINE", 1, Doc=true)]
    [XmlElement(Order=103)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E780 { get { return _e780; } set { value = RoundUp(value, "E780"); if (OnPropertyChanging("E780", _e780, value)) { _e780 = value; OnPropertyChanged("E780"); } } }

    /// <summary>
    /// The table is created eagerly, so an empty wrapper exists from the start. Replacing the whole
    /// table goes through OnPropertyChanging and OnPropertyChanged, unlike the schedule objects.
    /// Adding or removing rows changes the list, not this property, so this setter does not see it.
    /// </summary>
    private AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();
    [Caption("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc=true)]
    [Caption("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc=true)]
    [XmlArray(Order=104)]
    public AdvanceIncomeTaxTableData AdvanceIncomeTax { get { return _advanceIncomeTax; } set { if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value)) { _advanceIncomeTax = value; OnPropertyChanged("AdvanceIncomeTax"); } } }

    /// <summary>
    /// Empty subclass that fixes the BaseList element type to the row type, giving the serializer a
    /// concrete collection type. AnonymousType keeps it unnamed in the schema.
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
    {
    }

    /// <summary>
    /// One band of the rate table, whose captions name its columns as over, up to, tax amount and
    /// rate. Its E10 to E40 are members of this nested type and are unrelated to the document's own
    /// properties of the same names.
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class AdvanceIncomeTaxRowData : BaseClass
    {
      /// <summary>
      /// Lower band bound, rounded on entry like the document's currency lines.
      /// </summary>
      private decimal? _e10;
      /// <summary>
      /// Orders 0 to 3 in the row fix the column sequence, so each serialised row lists lower
      /// bound, upper bound, tax amount and rate in that order.
      /// </summary>
      [XmlElement(Order=0)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("Nad", 0, Doc=true, ShortDoc=true)]
      public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

      /// <summary>
      /// Upper band bound. Nothing requires it to exceed E10, nor the rows to be kept in order.
      /// </summary>
      private decimal? _e20;
      /// <summary>
      /// RoundUp here receives the plain name E20, the same string that the document's own E20
      /// setter passes.
      /// </summary>
      [XmlElement(Order=1)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("Do", 0, Doc=true, ShortDoc=true)]
      public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

      /// <summary>
      /// Tax amount for the band, a rounded currency value.
      /// </summary>
      private decimal? _e30;
      [XmlElement(Order=2)]
      [Format(FormatTypeEnum.Currency)]
      [Caption("Znesek davka", 0, Doc=true, ShortDoc=true)]
      public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

      /// <summary>
      /// This is the band's tax rate, the only column in the row that is not a currency value.
      /// </summary>
      private decimal? _e40;
      /// <summary>
      /// The format is PositivePercent, yet the setter still calls RoundUp with the name E40 before
      /// the veto check, so the rate takes the same path as the currency columns.
      /// </summary>
      [XmlElement(Order=3)]
      [Format(FormatTypeEnum.PositivePercent)]
      [Caption("Stopnja davka", 0, Doc=true, ShortDoc=true)]
      public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
    }

    private decimal? _e790;
    [Caption("21.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Odbitek tujega davka", 1, Doc=true)]
    [XmlElement(Order=105)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E790 { get { return _e790; } set { value = RoundUp(value, "E790"); if (OnPropertyChanging("E790", _e790, value)) { _e790 = value; OnPropertyChanged("E790"); } } }

    private decimal? _e800;
    [Caption("22.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc=true)]
    [XmlElement(Order=106)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E800 { get { return _e800; } set { value = RoundUp(value, "E800"); if (OnPropertyChanging("E800", _e800, value)) { _e800 = value; OnPropertyChanged("E800"); } } }

    private decimal? _e810;
    [Caption("23.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("DAVČNA OBVEZNOST (20-21-22)", 1, Doc=true)]
    [XmlElement(Order=107)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E810 { get { return _e810; } set { value = RoundUp(value, "E810"); if (OnPropertyChanging("E810", _e810, value)) { _e810 = value; OnPropertyChanged("E810"); } } }

    private decimal? _e820;
    [Caption("24.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc=true)]
    [XmlElement(Order=108)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E820 { get { return _e820; } set { value = RoundUp(value, "E820"); if (OnPropertyChanging("E820", _e820, value)) { _e820 = value; OnPropertyChanged("E820"); } } }

    private decimal? _e830;
    [Caption("25.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Obračunana predhodna akontacija", 1, Doc=true)]
    [XmlElement(Order=109)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E830 { get { return _e830; } set { value = RoundUp(value, "E830"); if (OnPropertyChanging("E830", _e830, value)) { _e830 = value; OnPropertyChanged("E830"); } } }

    private decimal? _e840;
    [Caption("26.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc=true)]
    [XmlElement(Order=110)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E840 { get { return _e840; } set { value = RoundUp(value, "E840"); if (OnPropertyChanging("E840", _e840, value)) { _e840 = value; OnPropertyChanged("E840"); } } }

    private decimal? _e850;
    [Caption("27.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc=true)]
    [XmlElement(Order=111)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E850 { get { return _e850; } set { value = RoundUp(value, "E850"); if (OnPropertyChanging("E850", _e850, value)) { _e850 = value; OnPropertyChanged("E850"); } } }

    private decimal? _e860;
    [Caption("28.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", 1, Doc=true)]
    [XmlElement(Order=112)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E860 { get { return _e860; } set { value = RoundUp(value, "E860"); if (OnPropertyChanging("E860", _e860, value)) { _e860 = value; OnPropertyChanged("E860"); } } }

    private decimal? _e870;
    [Caption("29.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Predhodna akontacija", 1, Doc=true)]
    [XmlElement(Order=113)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E870 { get { return _e870; } set { value = RoundUp(value, "E870"); if (OnPropertyChanging("E870", _e870, value)) { _e870 = value; OnPropertyChanged("E870"); } } }

    private decimal? _e880;
    [Caption("30.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Mesečni obrok predhodne akontacije", 1, Doc=true)]
    [XmlElement(Order=114)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E880 { get { return _e880; } set { value = RoundUp(value, "E880"); if (OnPropertyChanging("E880", _e880, value)) { _e880 = value; OnPropertyChanged("E880"); } } }

    private decimal? _e890;
    [Caption("31.", 0, ShortDoc=true, ShortCut=true)]
    [Caption("Trimesečni obrok predhodne akontacije", 1, Doc=true)]
    [XmlElement(Order=115)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E890 { get { return _e890; } set { value = RoundUp(value, "E890"); if (OnPropertyChanging("E890", _e890, value)) { _e890 = value; OnPropertyChanged("E890"); } } }

    /// <summary>
    /// Flag for the agency attachment. The attachment itself, AttDradetro, comes next in Order and is
    /// serialised whenever it is non-null, whatever this flag says.
    /// </summary>
    private bool _enclosedAttDradetro;
    /// <summary>
    /// There is a single caption at level 0, flagged for both documentation kinds, and no separate
    /// form heading, unlike the numbered schedule flags.
    /// </summary>
    [Caption("Priložena priloga Dradetro", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=116)]
    public bool EnclosedAttDradetro   { get { return _enclosedAttDradetro; } set { if (OnPropertyChanging("EnclosedAttDradetro", _enclosedAttDradetro, value)) { _enclosedAttDradetro = value; OnPropertyChanged("EnclosedAttDradetro"); } } }

    /// <summary>
    /// Typed as object, so any attachment value fits. XmlSerializer records the runtime type with
    /// xsi:type, and a value of a type the serializer was not built to know fails when the document
    /// is serialised.
    /// </summary>
    private object _attDradetro;
    /// <summary>
    /// Unlike the numbered schedules, this field starts null, so no element is written until an
    /// object is assigned. Format Object is set without Required.
    /// </summary>
    [Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc=true)]
    [XmlElement(Order=117)]
    [Format(FormatTypeEnum.Object)]
    public object AttDradetro     { get { return _attDradetro; } set { if (OnPropertyChanging("AttDradetro", _attDradetro, value)) { _attDradetro = value; OnPropertyChanged("AttDradetro"); } } }

    /// <summary>
    /// Statement that schedules 3 and 4 were submitted to the public records agency instead of
    /// being attached. It is independent of EnclosedAtt03 and EnclosedAtt04, and setting it does
    /// not change them.
    /// </summary>
    private bool _statementSendToDradetro;
    /// <summary>
    /// Level 1 is the form heading "IZJAVA:", and the level 0 Doc caption is the whole declaration.
    /// Order 118 places the flag between AttDradetro and the schedule 3 pair.
    /// </summary>
    [Caption("IZJAVA:", 1)]
    [Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc=true)]
    [XmlElement(Order=118)]
    public bool StatementSendToDradetro   { get { return _statementSendToDradetro; } set { if (OnPropertyChanging("StatementSendToDradetro", _statementSendToDradetro, value)) { _statementSendToDradetro = value; OnPropertyChanged("StatementSendToDradetro"); } } }

    /// <summary>
    /// Schedules 3 to 14 all follow this pair pattern: a bool at an odd Order saying whether the
    /// schedule is enclosed, then the schedule object at the next even Order.
    /// </summary>
    private bool _enclosedAtt03;
    /// <summary>
    /// The level 1 caption is the schedule's form heading, and level 0 is the documentation label.
    /// The same two-caption layout repeats on every schedule flag, though the order of declaration
    /// varies.
    /// </summary>
    [Caption("PRILOGA 3: Bilanca stanja", 1)]
    [XmlElement(Order=119)]
    [Caption("Priložena priloga 3", 0, Doc=true, ShortDoc=true)]
    public bool EnclosedAtt03   { get { return _enclosedAtt03; } set { if (OnPropertyChanging("EnclosedAtt03", _enclosedAtt03, value)) { _enclosedAtt03 = value; OnPropertyChanged("EnclosedAtt03"); } } }

    /// <summary>
    /// Schedule objects are created up front and, being non-null, are written to the XML even when
    /// the matching flag is false. Their setters store directly, without OnPropertyChanging or
    /// OnPropertyChanged, so swapping a whole schedule object is not seen by change listeners and
    /// cannot be vetoed.
    /// </summary>
    private Att03 _att03 = new Att03();
    /// <summary>
    /// A null assigned here is stored as given. A null schedule is left out of the XML, and code
    /// that reads Att03 must allow for it.
    /// </summary>
    [XmlElement(Order=120)]
    public Att03 Att03    { get { return _att03; } set { _att03 = value; } }

    /// <summary>
    /// Schedule 4 flag, the income statement. StatementSendToDradetro is the alternative declaration
    /// to enclosing it.
    /// </summary>
    private bool _enclosedAtt04;
    /// <summary>
    /// Both captions are on the flag, the heading at level 1 and the label at level 0. The Att04
    /// object itself carries no caption.
    /// </summary>
    [Caption("Priložena priloga 4", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
    [XmlElement(Order=121)]
    public bool EnclosedAtt04   { get { return _enclosedAtt04; } set { if (OnPropertyChanging("EnclosedAtt04", _enclosedAtt04, value)) { _enclosedAtt04 = value; OnPropertyChanged("EnclosedAtt04"); } } }

    /// <summary>
    /// Schedule 4 object, serialised right after its flag at Order 122.
    /// </summary>
    private Att04 _att04 = new Att04();
    [XmlElement(Order=122)]
    public Att04 Att04    { get { return _att04; } set { _att04 = value; } }

    private bool _enclosedAtt05;
    [Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
    [Caption("Priložena priloga 5", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=123)]
    public bool EnclosedAtt05   { get { return _enclosedAtt05; } set { if (OnPropertyChanging("EnclosedAtt05", _enclosedAtt05, value)) { _enclosedAtt05 = value; OnPropertyChanged("EnclosedAtt05"); } } }

    /// <summary>
    /// Like every schedule object, Att05 is created with the document, so a new filing already has
    /// an empty schedule 5 in place.
    /// </summary>
    private Att05 _att05 = new Att05();
    [XmlElement(Order=124)]
    public Att05 Att05    { get { return _att05; } set { _att05 = value; } }

    private bool _enclosedAtt06;
    [XmlElement(Order=125)]
    [Caption("Priložena priloga 6", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
    public bool EnclosedAtt06   { get { return _enclosedAtt06; } set { if (OnPropertyChanging("EnclosedAtt06", _enclosedAtt06, value)) { _enclosedAtt06 = value; OnPropertyChanged("EnclosedAtt06"); } } }

    /// <summary>
    /// Att06 is replaced without notification, so a bound view showing schedule 6 will not refresh
    /// when a new object is assigned.
    /// </summary>
    private Att06 _att06 = new Att06();
    [XmlElement(Order=126)]
    public Att06 Att06    { get { return _att06; } set { _att06 = value; } }

    private bool _enclosedAtt07;
    [Caption("Priložena priloga 7", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=127)]
    [Caption("PRILOGA 7: Podatki v zvezi z olajšavo za investiranje", 1)]
    public bool EnclosedAtt07   { get { return _enclosedAtt07; } set { if (OnPropertyChanging("EnclosedAtt07", _enclosedAtt07, value)) { _enclosedAtt07 = value; OnPropertyChanged("EnclosedAtt07"); } } }

    /// <summary>
    /// Att07 at Order 128 is followed directly by the schedule 8a pair.
    /// </summary>
    private Att07 _att07 = new Att07();
    [XmlElement(Order=128)]
    public Att07 Att07    { get { return _att07; } set { _att07 = value; } }

    /// <summary>
    /// The flags for schedule 8a and for its rulebook form 8a1 are separate, so enclosing the
    /// schedule does not mark its form as enclosed.
    /// </summary>
    private bool _enclosedAtt08a;
    [Caption("Priložena priloga 8a", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (prvi stavek prvega odstavka 61. člena ZDoh-2)", 1)]
    [XmlElement(Order=129)]
    public bool EnclosedAtt08a   { get { return _enclosedAtt08a; } set { if (OnPropertyChanging("EnclosedAtt08a", _enclosedAtt08a, value)) { _enclosedAtt08a = value; OnPropertyChanged("EnclosedAtt08a"); } } }

    /// <summary>
    /// Att08a is created eagerly like the other schedules and serialises at Order 130, before the
    /// 8a1 flag.
    /// </summary>
    private Att08a _att08a = new Att08a();
    [XmlElement(Order=130)]
    public Att08a Att08a    { get { return _att08a; } set { _att08a = value; } }

    /// <summary>
    /// Rulebook form for 8a, kept at Order 131 and 132, between schedule 8a and schedule 8b.
    /// </summary>
    private bool _enclosedAtt08a1;
    /// <summary>
    /// The level 1 heading names the rulebook form for 8a. This flag is independent of
    /// EnclosedAtt08a.
    /// </summary>
    [Caption("Priložena priloga Pravilnik (za 8a)", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 1)]
    [XmlElement(Order=131)]
    public bool EnclosedAtt08a1   { get { return _enclosedAtt08a1; } set { if (OnPropertyChanging("EnclosedAtt08a1", _enclosedAtt08a1, value)) { _enclosedAtt08a1 = value; OnPropertyChanged("EnclosedAtt08a1"); } } }

    /// <summary>
    /// Att08a1 is written whenever it is non-null, even if EnclosedAtt08a1 is false.
    /// </summary>
    private Att08a1 _att08a1 = new Att08a1();
    [XmlElement(Order=132)]
    public Att08a1 Att08a1    { get { return _att08a1; } set { _att08a1 = value; } }

    /// <summary>
    /// Regional research schedule 8b, paired with its decree form 8b1 in the same way that 8a is
    /// paired with 8a1.
    /// </summary>
    private bool _enclosedAtt08b;
    [Caption("PRILOGA 8b: Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj (tretji stavek prvega odstavka 61. člena ZDoh-2)", 1)]
    [Caption("Priložena priloga 8b", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=133)]
    public bool EnclosedAtt08b   { get { return _enclosedAtt08b; } set { if (OnPropertyChanging("EnclosedAtt08b", _enclosedAtt08b, value)) { _enclosedAtt08b = value; OnPropertyChanged("EnclosedAtt08b"); } } }

    /// <summary>
    /// Att08b serialises at Order 134, between its flag and the decree form 8b1.
    /// </summary>
    private Att08b _att08b = new Att08b();
    [XmlElement(Order=134)]
    public Att08b Att08b    { get { return _att08b; } set { _att08b = value; } }

    private bool _enclosedAtt08b1;
    /// <summary>
    /// The 8b1 flag pairs with Att08b1 at Order 136. Setting EnclosedAtt08b does not set this flag.
    /// </summary>
    [Caption("Priložena priloga Uredba (za 8b)", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=135)]
    [Caption("PRILOGA Uredba (za 8b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganje v raziskave in razvoj", 1)]
    public bool EnclosedAtt08b1   { get { return _enclosedAtt08b1; } set { if (OnPropertyChanging("EnclosedAtt08b1", _enclosedAtt08b1, value)) { _enclosedAtt08b1 = value; OnPropertyChanged("EnclosedAtt08b1"); } } }

    /// <summary>
    /// Att08b1 is the last of the four research-relief objects. Its bare setter bypasses the veto
    /// like every schedule setter.
    /// </summary>
    private Att08b1 _att08b1 = new Att08b1();
    [XmlElement(Order=136)]
    public Att08b1 Att08b1    { get { return _att08b1; } set { _att08b1 = value; } }

    private bool _enclosedAtt09;
    [Caption("Priložena priloga 9", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
    [XmlElement(Order=137)]
    public bool EnclosedAtt09   { get { return _enclosedAtt09; } set { if (OnPropertyChanging("EnclosedAtt09", _enclosedAtt09, value)) { _enclosedAtt09 = value; OnPropertyChanged("EnclosedAtt09"); } } }

    /// <summary>
    /// Att09 is created with the document and assigned directly, without change notification.
    /// </summary>
    private Att09 _att09 = new Att09();
    [XmlElement(Order=138)]
    public Att09 Att09    { get { return _att09; } set { _att09 = value; } }

    private bool _enclosedAtt10;
    [Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
    [Caption("Priložena priloga 10", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=139)]
    public bool EnclosedAtt10   { get { return _enclosedAtt10; } set { if (OnPropertyChanging("EnclosedAtt10", _enclosedAtt10, value)) { _enclosedAtt10 = value; OnPropertyChanged("EnclosedAtt10"); } } }

    /// <summary>
    /// Att10 at Order 140 sits between the schedule 10 flag and the schedule 11 flag.
    /// </summary>
    private Att10 _att10 = new Att10();
    [XmlElement(Order=140)]
    public Att10 Att10    { get { return _att10; } set { _att10 = value; } }

    private bool _enclosedAtt11;
    [Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
    [Caption("Priložena priloga 11", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order=141)]
    public bool EnclosedAtt11   { get { return _enclosedAtt11; } set { if (OnPropertyChanging("EnclosedAtt11", _enclosedAtt11, value)) { _enclosedAtt11 = value; OnPropertyChanged("EnclosedAtt11"); } } }

    /// <summary>
    /// Att11 is written to the XML whenever it is non-null, whether or not a credit is claimed in
    /// E790.
    /// </summary>
    private Att11 _att11 = new Att11();
    [XmlElement(Order=142)]
    public Att11 Att11    { get { return _att11; } set { _att11 = value; } }

    private bool _enclosedAtt12;
    [Caption("Priložena priloga 12", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
    [XmlElement(Order=143)]
    public bool EnclosedAtt12   { get { return _enclosedAtt12; } set { if (OnPropertyChanging("EnclosedAtt12", _enclosedAtt12, value)) { _enclosedAtt12 = value; OnPropertyChanged("EnclosedAtt12"); } } }

    /// <summary>
    /// Att12 follows its flag at Order 144. Replacing it cannot be vetoed.
    /// </summary>
    private Att12 _att12 = new Att12();
    [XmlElement(Order=144)]
    public Att12 Att12    { get { return _att12; } set { _att12 = value; } }

    private bool _enclosedAtt13;
    [Caption("Priložena priloga 13", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
    [XmlElement(Order=145)]
    public bool EnclosedAtt13   { get { return _enclosedAtt13; } set { if (OnPropertyChanging("EnclosedAtt13", _enclosedAtt13, value)) { _enclosedAtt13 = value; OnPropertyChanged("EnclosedAtt13"); } } }

    /// <summary>
    /// Att13 is not read by the E768 setter. Any calculation from it happens outside this class.
    /// </summary>
    private Att13 _att13 = new Att13();
    [XmlElement(Order=146)]
    public Att13 Att13    { get { return _att13; } set { _att13 = value; } }

    /// <summary>
    /// Schedule 13a, the average advance-tax rate for taxpayers under the second paragraph of
    /// article 47.
    /// </summary>
    private bool _enclosedAtt13a;
    /// <summary>
    /// Level 1 is the form heading and level 0 the documentation label. Schedule 13a sits between
    /// schedule 13 and schedule 14 in Order.
    /// </summary>
    [Caption("Priložena priloga 13a", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2", 1)]
    [XmlElement(Order=147)]
    public bool EnclosedAtt13a   { get { return _enclosedAtt13a; } set { if (OnPropertyChanging("EnclosedAtt13a", _enclosedAtt13a, value)) { _enclosedAtt13a = value; OnPropertyChanged("EnclosedAtt13a"); } } }

    /// <summary>
    /// Att13a at Order 148 is the second-to-last schedule object.
    /// </summary>
    private Att13a _att13a = new Att13a();
    [XmlElement(Order=148)]
    public Att13a Att13a    { get { return _att13a; } set { _att13a = value; } }

    /// <summary>
    /// Schedule 14, the counterpart of the BenefitType3 declaration. The two flags are independent
    /// properties.
    /// </summary>
    private bool _enclosedAtt14;
    /// <summary>
    /// Both captions name the fourth paragraph of article 51, the same provision as the
    /// BenefitType3 declaration.
    /// </summary>
    [Caption("Priložena priloga 14", 0, Doc=true, ShortDoc=true)]
    [Caption("PRILOGA 14: Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", 1)]
    [XmlElement(Order=149)]
    public bool EnclosedAtt14   { get { return _enclosedAtt14; } set { if (OnPropertyChanging("EnclosedAtt14", _enclosedAtt14, value)) { _enclosedAtt14 = value; OnPropertyChanged("EnclosedAtt14"); } } }

    /// <summary>
    /// Att14 is the last schedule object, at Order 150, and is created eagerly like the others.
    /// </summary>
    private Att14 _att14 = new Att14();
    [XmlElement(Order=150)]
    public Att14 Att14    { get { return _att14; } set { _att14 = value; } }

    /// <summary>
    /// Resubmission reason code, at most 10 characters. It is the last serialised element, at Order
    /// 151.
    /// </summary>
    private string _sentAgainReason;
    /// <summary>
    /// There is no MinChars and no Required flag, so an empty or null reason is allowed. A null
    /// string writes no element.
    /// </summary>
    [Caption("Razlog ponovne oddaje obrazca. Šifre možnih razlogov so (bodo) zapisane v pravilniku.", 0, Doc=true)]
    [XmlElement(Order=151)]
    [Format(FormatTypeEnum.String, MaxChars=10)]
    public string SentAgainReason   { get { return _sentAgainReason; } set { if (OnPropertyChanging("SentAgainReason", _sentAgainReason, value)) { _sentAgainReason = value; OnPropertyChanged("SentAgainReason"); } } }

    /// <summary>
    /// Constant identifier supplied through the base-class override. XmlIgnore keeps it out of the
    /// XML, so it needs no Order value.
    /// </summary>
    [XmlIgnore]
    public override string CobolId { get { return "001"; } }
  }
}
