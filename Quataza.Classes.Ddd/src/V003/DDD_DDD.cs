/*
 * Holds every value of one advance income-tax return on business income as a mutable object that
 * XmlSerializer can write and read. Per-property Caption and Format attributes describe how each
 * value is labelled and constrained. Each public property wraps a private field, and setters route
 * changes through the inherited OnPropertyChanging and OnPropertyChanged hooks; numeric setters
 * first pass the value through the inherited RoundUp. XmlElement Order numbers fix the element
 * sequence, so the form's row order governs the XML rather than declaration order. Totals named in
 * captions are stored as given, because no property here computes one value from another. Nested
 * types carry the taxpayer extension data, the bookkeeping choice and the advance-tax bracket
 * table.
 */
namespace Quataza.Classes.Ddd.V003
{
	using System;
	using System.Xml.Serialization;
	using Quataza.Common;


	/// <summary>
	/// Root document type. It inherits the change hooks, RoundUp and the overridable CobolId from
	/// MainDocumentBaseClass, directly or through that class's own base. The three class captions
	/// differ only in index and in their Doc and ShortDoc flags, and properties below repeat that
	/// scheme. A new member should copy the indexes and flags used by its neighbours of the same
	/// kind.
	/// </summary>
	[Caption("Podatki o zavezancu", 2)]
	[Caption("Davčni obračun akontacije dohodnine od dohodka iz dejavnosti", 1, Doc = true, ShortDoc = true)]
	[Caption("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
	public class DDD_DDD : MainDocumentBaseClass
	{
		/// <summary>
		/// Both period bounds are nullable, so a return that has not been filled in holds null
		/// rather than DateTime.MinValue. Their Format attributes mark them as required, which
		/// leaves enforcement to whatever reads those attributes.
		/// </summary>
		private DateTime? _periodStart;
		private DateTime? _periodEnd;
		/// <summary>
		/// Created eagerly so that TaxSubjectExt.ActivityCode can be set on a fresh document
		/// without a null check. The property setter still accepts null and stores it as given.
		/// </summary>
		private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
		/// <summary>
		/// Defaults to DoubleEntry. Without this initializer the field would hold the enum's zero
		/// value, which names no member, because the members start at 1.
		/// </summary>
		private AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;
		/// <summary>
		/// Flag-and-amount pairs for the compulsory social-security section. Types 1 and 3 each
		/// carry an amount, and type 3 also carries a country; types 2 and 4 are bare flags.
		/// </summary>
		private bool _socialSecurityType1;
		private decimal? _socialSecurityType1Amount;
		private bool _socialSecurityType2;
		private bool _socialSecurityType3;
		private string _socialSecurityType3Country;
		private decimal? _socialSecurityType3Amount;
		private bool _socialSecurityType4;
		/// <summary>
		/// The first two relief declarations each pair a flag with two free-text fields, one for
		/// the occupation and one for the registry entry. BenefitType3 is a flag with no text.
		/// </summary>
		private bool _benefitType1;
		private string _benefitType1Occupation;
		private string _benefitType1Evidence;
		private bool _benefitType2;
		private string _benefitType2Occupation;
		private string _benefitType2Evidence;
		private bool _benefitType3;
		/// <summary>
		/// Form rows as nullable decimals, with null meaning the row is empty. The numeric suffix
		/// is not the row label and is not evenly spaced: E193 and E196 are rows 6.4 and 6.5, and
		/// E663 and E666 are rows 15.3 and 15.4. Read each row label from the property's caption.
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
		private decimal? _e90;
		private decimal? _e100;
		private decimal? _e110;
		private decimal? _e115;
		private decimal? _e125;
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
		private decimal? _e430;
		private decimal? _e440;
		private decimal? _e450;
		private decimal? _e455;
		/// <summary>
		/// _e480 is declared before _e470 because row 7.4 (E480) comes before row 7.5 (E470) on the
		/// form. The properties keep the same sequence, and their Order values 65 and 66 follow it.
		/// </summary>
		private decimal? _e480;
		private decimal? _e470;
		private decimal? _e490;
		private decimal? _e500;
		private decimal? _e510;
		private decimal? _e520;
		private decimal? _e530;
		private decimal? _e540;
		private decimal? _e550;
		private decimal? _e560;
		private decimal? _e570;
		private decimal? _e580;
		private decimal? _e590;
		private decimal? _e600;
		private decimal? _e610;
		private decimal? _e620;
		private decimal? _e630;
		private decimal? _e640;
		private decimal? _e650;
		private decimal? _e655;
		private decimal? _e660;
		private decimal? _e663;
		private decimal? _e666;
		private decimal? _e675;
		private decimal? _e680;
		private decimal? _e690;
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
		/// The bracket table sits among the E fields because its XML position, Order 104, falls
		/// between E780 and E790.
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
		/// Attachment section: each enclosed flag is followed by its attachment data. Att03 to
		/// Att14 are created up front, so their properties are non-null on a new document even
		/// though every flag starts false. _attDradetro starts as null.
		/// </summary>
		private bool _enclosedAttDradetro;
		private object _attDradetro;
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
		private bool _enclosedAtt08a;
		private Att08a _att08a = new Att08a();
		private bool _enclosedAtt08b;
		private Att08b _att08b = new Att08b();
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

		/// <summary>
		/// Start of the return's period and the first element written, at Order 0. Once any
		/// serialized member carries an Order, XmlSerializer requires every serialized member to
		/// carry one. A new property therefore needs an explicit Order that places it where
		/// intended, and later Orders may need shifting.
		/// </summary>
		[Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
		[Caption("Za obdobje od", 0)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
		[XmlElement(Order = 0)]
		public DateTime? PeriodStart
		{
			get { return _periodStart; }
			// Shared setter pattern. The hook receives the property name, the old value and the
			// candidate value. Only when it returns true is the field overwritten and
			// OnPropertyChanged raised, so a false return leaves the old value in place and sends
			// no change notice. The names are string literals, so renaming a property means
			// editing both strings by hand.
			set
			{
				if (OnPropertyChanging("PeriodStart", _periodStart, value))
				{
					_periodStart = value;
					// Raised only after the field holds the new value, so a handler that reads
					// PeriodStart sees the update.
					OnPropertyChanged("PeriodStart");
				}
			}
		}

		/// <summary>
		/// End of the period, at Order 1. Nothing in this class relates it to PeriodStart, so an
		/// end date earlier than the start is stored as given.
		/// </summary>
		[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
		[Caption("do", 0)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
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
		/// Taxpayer extension data, written at Order 2 as a child element that wraps ActivityCode.
		/// The Data format with Required marks the nested object as mandatory.
		/// </summary>
		[XmlElement(Order = 2)]
		[Format(FormatTypeEnum.Object, Required = true)]
		public TaxSubjectExtData TaxSubjectExt
		{
			get { return _taxSubjectExt; }
			set
			{
				// Replacing the whole object goes through these hooks. Changing ActivityCode
				// inside the object goes through the nested object's own setter instead and does
				// not pass here.
				if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
				{
					_taxSubjectExt = value;
					OnPropertyChanged("TaxSubjectExt");
				}
			}
		}

		/// <summary>
		/// Bookkeeping system at Order 3. XmlSerializer writes an enum by member name, so the XML
		/// holds SingleEntry or DoubleEntry rather than 1 or 2.
		/// </summary>
		[XmlElement(Order = 3)]
		[Caption("Sistem vodenja poslovnih knjig", 0, Doc = true, ShortDoc = true)]
		public AccountingTypeEnum AccountingType
		{
			get { return _accountingType; }
			set
			{
				if (OnPropertyChanging("AccountingType", _accountingType, value))
				{
					_accountingType = value;
					OnPropertyChanged("AccountingType");
				}
			}
		}

		/// <summary>
		/// First of four social-security flags, at Order 4. The flags are independent bools and
		/// nothing here makes them exclusive, so several may be true at once.
		/// SocialSecurityType1Amount is kept even while this flag is false.
		/// </summary>
		[Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true)]
		[Caption("iz naslova opravljanja dejavnosti", 0)]
		[Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
		[Caption("Vrsta obveznega socialnega zavarovanja:", 3)]
		[XmlElement(Order = 4)]
		public bool SocialSecurityType1
		{
			get { return _socialSecurityType1; }
			set
			{
				if (OnPropertyChanging("SocialSecurityType1", _socialSecurityType1, value))
				{
					_socialSecurityType1 = value;
					OnPropertyChanged("SocialSecurityType1");
				}
			}
		}

		/// <summary>
		/// Contribution amount that goes with SocialSecurityType1, at Order 5, placed directly
		/// after its flag so the XML reads flag then amount.
		/// </summary>
		[Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
		[Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
		[Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
		[XmlElement(Order = 5)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? SocialSecurityType1Amount
		{
			get { return _socialSecurityType1Amount; }
			set
			{
				// Rounding happens before the change hook, so the hook, the stored field and the
				// change notice all see the adjusted value and never the raw input. RoundUp
				// receives the property name together with the value, and null passes through the
				// same call.
				value = RoundUp(value, "SocialSecurityType1Amount");
				if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value))
				{
					_socialSecurityType1Amount = value;
					OnPropertyChanged("SocialSecurityType1Amount");
				}
			}
		}



		/// <summary>
		/// Flag for insurance arising from employment, at Order 6. It has no amount field.
		/// </summary>
		[Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc = true)]
		[Caption("iz delovnega razmerja,", 0)]
		[Caption("Soc.zav.iz del.razm.", 2, ShortDoc = true)]
		[XmlElement(Order = 6)]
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
		/// Flag for contributions paid under the second paragraph of Article 56 of ZDoh-2, at Order
		/// 7. Its country and amount follow at Orders 8 and 9.
		/// </summary>
		[Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true)]
		[Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
		[Caption("Soc.z.-56. čl.", 2, ShortDoc = true)]
		[Caption("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
		[XmlElement(Order = 7)]
		public bool SocialSecurityType3
		{
			get { return _socialSecurityType3; }
			set
			{
				if (OnPropertyChanging("SocialSecurityType3", _socialSecurityType3, value))
				{
					_socialSecurityType3 = value;
					OnPropertyChanged("SocialSecurityType3");
				}
			}
		}

		/// <summary>
		/// Country of the contribution fund for type 3, at Order 8. Format declares exactly three
		/// characters, since MinChars and MaxChars are both 3. The setter stores any string,
		/// including null or a longer one, so the length rule exists only in the attribute.
		/// </summary>
		[Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true)]
		[Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3)]
		[XmlElement(Order = 8)]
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
		/// Contribution amount under type 3, at Order 9. It follows the country so the XML reads
		/// flag, country, amount. It is rounded before the hook, like every other decimal here.
		/// </summary>
		[Caption("; višina prispevkov", 3)]
		[Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true)]
		[Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
		[Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
		[XmlElement(Order = 9)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? SocialSecurityType3Amount
		{
			get { return _socialSecurityType3Amount; }
			set
			{
				value = RoundUp(value, "SocialSecurityType3Amount");
				if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value))
				{
					_socialSecurityType3Amount = value;
					OnPropertyChanged("SocialSecurityType3Amount");
				}
			}
		}

		/// <summary>
		/// Catch-all flag for other kinds of compulsory insurance, at Order 10 and the last of the
		/// social-security block.
		/// </summary>
		[Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc = true)]
		[Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
		[Caption("Druge vrste soc.zav.", 2, ShortDoc = true)]
		[XmlElement(Order = 10)]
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
		/// Declaration for the cultural-profession relief, at Order 11. The caption wording is
		/// split into fragments that open parentheses with "(navedite:", and BenefitType1Occupation
		/// (Order 12) and BenefitType1Evidence (Order 13) supply that text. The flag and the two
		/// strings are stored independently, so text can remain while the flag is false.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true)]
		[Caption("UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
		[Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
		[Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
		[Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
		[Caption(")", 6)]
		[Caption("nimam sklenjenega delovnega razmerja in", 7)]
		[Caption("v višini 15 odstotkov prihodkov.", 8)]
		[Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
		[XmlElement(Order = 11)]
		public bool BenefitType1
		{
			get { return _benefitType1; }
			set
			{
				if (OnPropertyChanging("BenefitType1", _benefitType1, value))
				{
					_benefitType1 = value;
					OnPropertyChanged("BenefitType1");
				}
			}
		}

		/// <summary>
		/// Occupation text for BenefitType1, declared with a 75-character limit in its Format. The
		/// setter does not truncate, so longer text is stored as given.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
		[Format(FormatTypeEnum.String, MaxChars = 75)]
		[XmlElement(Order = 12)]
		public string BenefitType1Occupation
		{
			get { return _benefitType1Occupation; }
			set
			{
				if (OnPropertyChanging("BenefitType1Occupation", _benefitType1Occupation, value))
				{
					_benefitType1Occupation = value;
					OnPropertyChanged("BenefitType1Occupation");
				}
			}
		}

		/// <summary>
		/// Registry-entry text for BenefitType1. It carries the same 75-character declaration and
		/// is stored the same way.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
		[Format(FormatTypeEnum.String, MaxChars = 75)]
		[XmlElement(Order = 13)]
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
		/// Declaration for the journalist relief, at Order 14, built like BenefitType1 with its own
		/// occupation and registry fields at Orders 15 and 16. Nothing here stops BenefitType1 and
		/// BenefitType2 from both being true.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
		[Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
		[Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc = true)]
		[Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
		[Caption("), nimam sklenjenega delovnega ", 2)]
		[Caption("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 5)]
		[XmlElement(Order = 14)]
		public bool BenefitType2
		{
			get { return _benefitType2; }
			set
			{
				if (OnPropertyChanging("BenefitType2", _benefitType2, value))
				{
					_benefitType2 = value;
					OnPropertyChanged("BenefitType2");
				}
			}
		}

		/// <summary>
		/// Occupation text for BenefitType2, declared with a 75-character limit and stored as
		/// given.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
		[Format(FormatTypeEnum.String, MaxChars = 75)]
		[XmlElement(Order = 15)]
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
		/// Registry-entry text for BenefitType2, at Order 16, the last of the text fields before
		/// the numeric rows begin.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
		[Format(FormatTypeEnum.String, MaxChars = 75)]
		[XmlElement(Order = 16)]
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
		/// Declaration about tax treatment under the fourth paragraph of Article 51 of ZDoh-2
		/// within the last five years, at Order 17. The caption of EnclosedAtt14 names the same
		/// provision, but no code links the two.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true)]
		[Caption("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
		[Caption("Ug. po ZDoh-2 - 51.čl.", 2, ShortDoc = true)]
		[XmlElement(Order = 17)]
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
		/// Row 1, revenue under accounting rules, at Order 18. Rows 1 to 31 follow as E properties
		/// with Order values 18 to 115, except Order 104, which belongs to the bracket table.
		/// </summary>
		[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true)]
		[Caption("1.", 0, ShortDoc = true, ShortCut = true)]
		[XmlElement(Order = 18)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E10
		{
			get { return _e10; }
			set
			{
				// Same rounding-before-hook step as the other amounts, keyed by "E10". Every E
				// setter below repeats it with its own name, so a copied setter must have both
				// name strings changed.
				value = RoundUp(value, "E10");
				if (OnPropertyChanging("E10", _e10, value))
				{
					_e10 = value;
					OnPropertyChanged("E10");
				}
			}
		}

		/// <summary>
		/// Row 1.1, the part of row 1 from which tax was withheld at source. It is a portion of
		/// E10, not an addition to it, and this class does not check that E20 stays within E10.
		/// </summary>
		[Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]
		[Caption("1.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 19)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 2, revenue reductions. Its caption defines it as the sum of rows 2.1 to 2.6, which
		/// are E40, E50, E60, E70, E75 and E80. The setter stores whatever total it receives, so
		/// the filler keeps it equal to that sum, for example 1,000 + 500 + 0 + 200 + 0 + 300 =
		/// 2,000.
		/// </summary>
		[Caption("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.6)", 1, Doc = true)]
		[Caption("2.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 20)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 2.1, the first part of E30. It covers revenue from reversing or using provisions
		/// that were already wholly or partly taxed.
		/// </summary>
		[Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]
		[Caption("2.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 21)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 2.2, revenue exempted under double-taxation treaties. Its supporting data belongs to
		/// Att05, whose caption names the same exemption, and the matching expenses sit in row 6.7
		/// (E210).
		/// </summary>
		[Caption("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[Caption("2.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 22)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true)]
		[Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 23)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 2.4, exempted dividends, interest and disposal gains. Row 6.24 (E400) holds the
		/// expenses tied to this revenue, so the two rows are entered as a pair.
		/// </summary>
		[Caption("Izvzem prihodkov, doseženih od dividend, obresti, prihodkov, doseženih na podlagi odsvojitve lastniških deležev, ali odsvojitve investicijskih kuponov", 1, Doc = true)]
		[Caption("2.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 24)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
		[Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 25)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 2.6, the last part of E30. Any new reduction row would need both a caption inside
		/// the 2.x range and an Order before E90's 27.
		/// </summary>
		[Caption("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov", 1, Doc = true)]
		[Caption("2.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 26)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 3, revenue increases. Its caption defines it as the sum of rows 3.1 to 3.4, which
		/// are E100, E110, E115 and E125, for example 300 + 0 + 150 + 50 = 500.
		/// </summary>
		[Caption("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.4)", 1, Doc = true)]
		[Caption("3.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 27)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
		[Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 28)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 29)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 3.3 covers interest on loans to related non-residents, and row 3.4 (E125) covers the
		/// resident case under ZDDPO-2, so the two must not both hold the same interest.
		/// </summary>
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true)]
		[Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 30)]
		[Format(FormatTypeEnum.Decimal)]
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


		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 31)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 4, tax-recognised revenue, captioned as rows 1 − 2 + 3, that is E10 − E30 + E90. For
		/// example, 50,000 − 2,000 + 500 = 48,500, which is stored here as typed and not
		/// recomputed.
		/// </summary>
		[Caption("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc = true)]
		[Caption("4.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 32)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 5, expenses under accounting rules and the start of the expense half. It mirrors the
		/// revenue half, with reductions in row 6 and increases in row 7.
		/// </summary>
		[Caption("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc = true)]
		[Caption("5.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 33)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 6, expense reductions. Its caption defines it as the sum of rows 6.1 to 6.26, which
		/// are E160 through E420 at Orders 35 to 60. For example, 600 + 250 + 150 = 1,000 when only
		/// three of them are filled.
		/// </summary>
		[Caption("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.26)", 1, Doc = true)]
		[Caption("6.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 34)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
		[Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 35)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 36)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc = true)]
		[Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 37)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 6.4 despite the name E193. The next row, 6.5, is E196, so the suffixes here break
		/// the step-of-ten pattern used elsewhere.
		/// </summary>
		[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 38)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
		[Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 39)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc = true)]
		[Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 40)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 41)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
		[Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 42)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje", 1, Doc = true)]
		[Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 43)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
		[Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 44)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
		[Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 45)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za davke", 1, Doc = true)]
		[Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 46)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
		[Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 47)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc = true)]
		[Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 48)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc = true)]
		[Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 49)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
		[Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 50)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc = true)]
		[Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 51)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 6.18, the unrecognised half of representation costs. The caption fixes the share at
		/// 50 percent, but the amount itself is entered, not derived from another row.
		/// </summary>
		[Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
		[Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 52)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 53)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
		[Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 54)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
		[Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 55)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc = true)]
		[Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 56)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
		[Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 57)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 6.24, expenses tied to revenue exempted in row 2.4 (E70).
		/// </summary>
		[Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc = true)]
		[Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 58)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc = true)]
		[Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 59)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 6.26, the last part of E150. Its Order of 60 is the last Order before E430.
		/// </summary>
		[Caption("Drugi nepriznani odhodki", 1, Doc = true)]
		[Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 60)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 7, expense increases. Its caption defines it as the sum of rows 7.1 to 7.6, which
		/// are E440, E450, E455, E480, E470 and E490. For example, 100 + 0 + 50 + 200 + 50 + 0 =
		/// 400.
		/// </summary>
		[Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.6)", 1, Doc = true)]
		[Caption("7.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 61)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
		[Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 62)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
		[Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 63)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
		[Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 64)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 7.4, stored in E480 but written before E470 (row 7.5). The XML follows Order 65 and
		/// then 66, not the numeric order of the names.
		/// </summary>
		[Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 65)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 7.5, stored in E470. Its Order of 66 puts it after E480, matching the form.
		/// </summary>
		[Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
		[Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 66)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
		[Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 67)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 8, tax-recognised expenses, captioned as rows 5 − 6 + 7, that is E140 − E150 + E430.
		/// For example, 30,000 − 1,000 + 400 = 29,400.
		/// </summary>
		[Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
		[Caption("8.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 68)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 9, revenue minus expenses (rows 4 − 8). With the figures above, 48,500 − 29,400 =
		/// 19,100 goes here, and E520 is left empty.
		/// </summary>
		[Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
		[Caption("9.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 69)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 10, the reverse difference (rows 8 − 4), used when expenses exceed revenue. For
		/// example, revenue of 20,000 against expenses of 25,000 puts 5,000 here and leaves E510
		/// empty. Both rows hold positive magnitudes.
		/// </summary>
		[Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
		[Caption("10.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 70)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 11, the change from accounting transitions, captioned as 11.1 − 11.2 + 11.3 − 11.4 +
		/// 11.5 over E540 to E580. Because two parts are subtracted, the result can be negative,
		/// for example 1,000 − 200 + 0 − 0 + 100 = 900, or 0 − 600 + 0 − 0 + 0 = −600.
		/// </summary>
		[Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 - 11.4 + 11.5)", 1, Doc = true)]
		[Caption("11.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 71)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc = true)]
		[Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 72)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc = true)]
		[Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 73)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 74)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 75)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc = true)]
		[Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 76)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 12, tax-base increases. Its caption defines it as the sum of rows 12.1 to 12.3,
		/// which are E600, E610 and E620, for example 500 + 0 + 400 = 900.
		/// </summary>
		[Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc = true)]
		[Caption("12.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 77)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 12.1 recaptures investment relief already used when the asset is sold, moved abroad
		/// or otherwise leaves the business. The investment-relief data is carried by Att07.
		/// </summary>
		[Caption("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS, zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu, zaradi prenosa sredstva iz podjetja v gospodinjstvo in odtujitve sredstva v skladu s 147. členom ZDoh-2 ", 1, Doc = true)]
		[Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 78)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc = true)]
		[Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 79)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Neporabljeni del investicijskih rezerv", 1, Doc = true)]
		[Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 80)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 13, the tax base. According to the caption it is rows 9 + 11 + 12, or rows 11 + 12 −
		/// 10 when that result is positive. For example, 19,100 + 0 + 900 = 20,000, or, with row 10
		/// at 1,000, row 11 at 0 and row 12 at 1,500, 0 + 1,500 − 1,000 = 500.
		/// </summary>
		[Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10)  če je > 0", 1, Doc = true)]
		[Caption("13.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 81)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 14, tax loss, when rows 11 + 12 − 10 fall below zero. For example, row 10 at 5,000,
		/// row 11 at 0 and row 12 at 1,000 give −4,000. Only one of E630 and E640 is meant to be
		/// filled.
		/// </summary>
		[Caption("DAVČNA IZGUBA (11 + 12 – 10); če je < 0", 1, Doc = true)]
		[Caption("14.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 82)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 15, reductions and reliefs, captioned as the sum of rows 15.1 to 15.15 (E655 through
		/// E760) but at most the base in row 13. For example, reliefs totalling 25,000 against a
		/// base of 20,000 are entered as 20,000.
		/// </summary>
		[Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.15, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc = true)]
		[Caption("15.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 83)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
		[Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 84)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 15.2, loss coverage. Att06 carries the supporting loss data, according to its
		/// caption.
		/// </summary>
		[Caption("Pokrivanje izgube", 1, Doc = true)]
		[Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 85)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za investiranje po tretjem in šestem odstavku 47. člena ZDoh-1", 1, Doc = true)]
		[Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 86)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Rows 15.4 and 15.5 (E666 and E675) are the two research-and-development reliefs under
		/// the first paragraph of Article 61 of ZDoh-2. Their data is carried by Att08a and Att08b
		/// respectively.
		/// </summary>
		[Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
		[Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 87)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
		[Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 88)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Rows 15.6 to 15.8 are employment reliefs, and Att09 is captioned as the
		/// employment-relief data.
		/// </summary>
		[Caption("Olajšava za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje, in brezposelnih oseb po ZDoh-1", 1, Doc = true)]
		[Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 89)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E680
		{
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

		[Caption("Olajšava za zaposlovanje doktorjev znanosti po ZDoh-1", 1, Doc = true)]
		[Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 90)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Olajšava za zaposlovanje invalidov", 1, Doc = true)]
		[Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 91)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Olajšava za zavezanca invalida", 1, Doc = true)]
		[Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 92)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
		[Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 93)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
		[Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 94)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Rows 15.12 and 15.13 (E740 and E745) are donation reliefs for different purposes, and
		/// Att10 holds their data. Row 6.16 (E310), by contrast, removes donations from expenses.
		/// </summary>
		[Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene,  dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
		[Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 95)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
		[Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 96)]
		[Format(FormatTypeEnum.Decimal)]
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

		[Caption("Izplačila političnim strankam", 1, Doc = true)]
		[Caption("15.14", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 97)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 15.15, the last part of E650, at Order 98. It is followed by row 16, the first row
		/// after the reliefs.
		/// </summary>
		[Caption("Posebna osebna olajšava", 1, Doc = true)]
		[Caption("15.15", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 98)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 16, the income-tax base at annual level, captioned as rows 13 − 15. For example,
		/// 20,000 − 3,000 = 17,000.
		/// </summary>
		[Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc = true)]
		[Caption("16.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 99)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 17, general allowance, subtracted in row 19.
		/// </summary>
		[Caption("Splošna olajšava", 1, Doc = true)]
		[Caption("17.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 100)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 18, the allowance for dependent family members, also subtracted in row 19. Att13 is
		/// captioned as the notice supporting this allowance.
		/// </summary>
		[Caption("Posebna olajšava za vzdrževane družinske člane", 1, Doc = true)]
		[Caption("18.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 101)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 19, the base for the advance payment, captioned as rows 16 − 17 − 18. For example,
		/// 17,000 − 3,500 − 2,400 = 11,100.
		/// </summary>
		[Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17-18)", 1, Doc = true)]
		[Caption("19.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 102)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 20, the advance income tax itself. The bracket table that follows at Order 104 shows
		/// the calculation from row 19.
		/// </summary>
		[Caption("AKONTACIJA DOHODNINE", 1, Doc = true)]
		[Caption("20.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 103)]
		[Format(FormatTypeEnum.Decimal)]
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

		/// <summary>
		/// Bracket rows used to compute row 20 from row 19. XmlArray writes the list as one wrapper
		/// element with a child per row, and Order 104 keeps that wrapper between E780 and E790.
		/// The list is created with the document and starts with no rows.
		/// </summary>
		[Caption("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc = true)]
		[Caption("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc = true)]
		[XmlArray(Order = 104)]
		public AdvanceIncomeTaxTableData AdvanceIncomeTax
		{
			get { return _advanceIncomeTax; }
			set
			{
				// Replacing the whole table goes through the hooks, but adding or removing rows in
				// the existing list does not pass through this setter.
				if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value))
				{
					_advanceIncomeTax = value;
					OnPropertyChanged("AdvanceIncomeTax");
				}
			}
		}

		/// <summary>
		/// Row 21, the foreign-tax credit. Att11 is captioned as the supporting data for it.
		/// </summary>
		[Caption("Odbitek tujega davka", 1, Doc = true)]
		[Caption("21.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 105)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 22, the tax increase from a change in the foreign-tax credit. Att12 is captioned as
		/// its supporting data.
		/// </summary>
		[Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true)]
		[Caption("22.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 106)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 23, the tax liability, captioned as rows 20 − 21 − 22 over E780, E790 and E800. The
		/// value is stored as entered.
		/// </summary>
		[Caption("DAVČNA OBVEZNOST (20-21-22)", 1, Doc = true)]
		[Caption("23.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 107)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 24 reduces the liability by tax already withheld. That tax relates to revenue
		/// reported in row 1.1 (E20).
		/// </summary>
		[Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
		[Caption("24.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 108)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 25, the advance already assessed for the period, subtracted in rows 26 and 27.
		/// </summary>
		[Caption("Obračunana predhodna akontacija", 1, Doc = true)]
		[Caption("25.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 109)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 26, the amount still owed, from rows 23 − 24 − 25 when positive. For example, 3,000
		/// − 200 − 2,500 = 300 goes here.
		/// </summary>
		[Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc = true)]
		[Caption("26.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 110)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 27, the over-assessed advance, from the same difference when negative. For example,
		/// 2,000 − 200 − 2,500 = −700 belongs here rather than in E840.
		/// </summary>
		[Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc = true)]
		[Caption("27.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 111)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 28, the base for setting the next advance. It opens the final block of rows 28 to
		/// 31.
		/// </summary>
		[Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", 1, Doc = true)]
		[Caption("28.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 112)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 29, the next advance, split into instalments in rows 30 and 31.
		/// </summary>
		[Caption("Predhodna akontacija", 1, Doc = true)]
		[Caption("29.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 113)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 30, the monthly instalment of the next advance. Row 31 (E890) is the quarterly
		/// alternative, and both are stored independently.
		/// </summary>
		[Caption("Mesečni obrok predhodne akontacije", 1, Doc = true)]
		[Caption("30.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 114)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// Row 31, the quarterly instalment, at Order 115. It is the last numeric element before
		/// the attachment section.
		/// </summary>
		[Caption("Trimesečni obrok predhodne akontacije", 1, Doc = true)]
		[Caption("31.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 115)]
		[Format(FormatTypeEnum.Decimal)]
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

		/// <summary>
		/// Flag that the attachment named in the caption is enclosed, at Order 116. Its data
		/// follows in AttDradetro.
		/// </summary>
		[XmlElement(Order = 116)]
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
		/// Balance-sheet and income-statement data, typed as object and formatted as SummaryLink.
		/// It starts as null, and XmlSerializer omits a null reference member from the output.
		/// </summary>
		[Caption("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
		[XmlElement(Order = 117)]
		[Format(FormatTypeEnum.Object)]
		public object AttDradetro
		{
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
		/// Declaration that Attachments 3 and 4 are not enclosed because the data went to the
		/// agency named in the caption. Setting it does not clear EnclosedAtt03 or EnclosedAtt04,
		/// so the flags can contradict it.
		/// </summary>
		[Caption("IZJAVA:", 1)]
		[Caption("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc = true)]
		[XmlElement(Order = 118)]
		public bool StatementSendToDradetro
		{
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

		/// <summary>
		/// Flag for Attachment 3, the balance sheet. Each attachment follows this flag-then-data
		/// layout, with the data at the next Order.
		/// </summary>
		[Caption("PRILOGA 3: Bilanca stanja", 1)]
		[Caption("Priložena priloga 3", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 119)]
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
		/// Unlike the other properties, this setter assigns directly, without the change hooks.
		/// Replacing the attachment object sends no change notice, and null is stored as given.
		/// </summary>
		[XmlElement(Order = 120)]
		public Att03 Att03
		{
			get { return _att03; }
			set { _att03 = value; }
		}

		/// <summary>
		/// Flag for Attachment 4, the income statement. StatementSendToDradetro declares this one and
		/// Attachment 3 as sent elsewhere.
		/// </summary>
		[Caption("PRILOGA 4: Izkaz poslovnega izida", 1)]
		[Caption("Priložena priloga 4", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 121)]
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
		/// Income-statement data, always present in the object whether or not EnclosedAtt04 is set.
		/// Its setter also bypasses the hooks.
		/// </summary>
		[XmlElement(Order = 122)]
		public Att04 Att04
		{
			get { return _att04; }
			set { _att04 = value; }
		}

		/// <summary>
		/// Flag for Attachment 5, the treaty-exemption data behind rows 2.2 and 6.7.
		/// </summary>
		[Caption("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
		[Caption("Priložena priloga 5", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 123)]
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
		/// Treaty-exemption data. It is created with the document and assigned without the change
		/// hooks.
		/// </summary>
		[XmlElement(Order = 124)]
		public Att05 Att05
		{
			get { return _att05; }
			set { _att05 = value; }
		}

		/// <summary>
		/// Flag for Attachment 6, the tax-loss coverage data behind row 15.2.
		/// </summary>
		[Caption("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
		[Caption("Priložena priloga 6", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 125)]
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
		/// Loss-coverage data object, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 126)]
		public Att06 Att06
		{
			get { return _att06; }
			set { _att06 = value; }
		}

		/// <summary>
		/// Flag for Attachment 7, the investment-relief data named in the captions of rows 12.1 and
		/// 15.3.
		/// </summary>
		[Caption("PRILOGA 7: Podatki v zvezi z olajšavo za investiranje", 1)]
		[Caption("Priložena priloga 7", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 127)]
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
		/// Investment-relief data object, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 128)]
		public Att07 Att07
		{
			get { return _att07; }
			set { _att07 = value; }
		}

		/// <summary>
		/// Flag for Attachment 8a, the research-and-development relief under the first sentence of
		/// Article 61, which is row 15.4.
		/// </summary>
		[Caption("PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (prvi stavek prvega odstavka 61. člena ZDoh-2)", 1)]
		[Caption("Priložena priloga 8a", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 129)]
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

		/// <summary>
		/// R&amp;D relief data for row 15.4, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 130)]
		public Att08a Att08a
		{
			get { return _att08a; }
			set { _att08a = value; }
		}

		/// <summary>
		/// Flag for Attachment 8b, the regional research-and-development relief under the third
		/// sentence of Article 61, which is row 15.5.
		/// </summary>
		[Caption("PRILOGA 8b: Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj (tretji stavek prvega odstavka 61. člena ZDoh-2)", 1)]
		[Caption("Priložena priloga 8b", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 131)]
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

		/// <summary>
		/// Regional R&amp;D relief data for row 15.5, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 132)]
		public Att08b Att08b
		{
			get { return _att08b; }
			set { _att08b = value; }
		}

		/// <summary>
		/// Flag for Attachment 9, the employment-relief data.
		/// </summary>
		[Caption("PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
		[Caption("Priložena priloga 9", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 133)]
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
		/// Employment-relief data object, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 134)]
		public Att09 Att09
		{
			get { return _att09; }
			set { _att09 = value; }
		}

		/// <summary>
		/// Flag for Attachment 10, the donation-relief data for rows 15.12 and 15.13.
		/// </summary>
		[Caption("PRILOGA 10: Podatki v zvezi z olajšavo za donacije", 1)]
		[Caption("Priložena priloga 10", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 135)]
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

		/// <summary>
		/// Donation-relief data object, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 136)]
		public Att10 Att10
		{
			get { return _att10; }
			set { _att10 = value; }
		}

		/// <summary>
		/// Flag for Attachment 11, the foreign-tax credit data for row 21.
		/// </summary>
		[Caption("PRILOGA 11: Podatki v zvezi z odbitkom tujega davka", 1)]
		[Caption("Priložena priloga 11", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 137)]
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

		/// <summary>
		/// Foreign-tax credit data object, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 138)]
		public Att11 Att11
		{
			get { return _att11; }
			set { _att11 = value; }
		}

		/// <summary>
		/// Flag for Attachment 12, the data on the tax increase in row 22.
		/// </summary>
		[Caption("PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
		[Caption("Priložena priloga 12", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 139)]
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

		/// <summary>
		/// Data object for the row-22 increase, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 140)]
		public Att12 Att12
		{
			get { return _att12; }
			set { _att12 = value; }
		}

		/// <summary>
		/// Flag for Attachment 13, the notice for the dependants allowance in row 18.
		/// </summary>
		[Caption("PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine", 1)]
		[Caption("Priložena priloga 13", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 141)]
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

		/// <summary>
		/// Dependants-allowance notice object, replaced without the change hooks.
		/// </summary>
		[XmlElement(Order = 142)]
		public Att13 Att13
		{
			get { return _att13; }
			set { _att13 = value; }
		}

		/// <summary>
		/// Flag for Attachment 14, the data on the Article 51 treatment declared by BenefitType3.
		/// </summary>
		[Caption("PRILOGA 14: Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", 1)]
		[Caption("Priložena priloga 14", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 143)]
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
		/// Article 51 data object at Order 144, the last serialized element of the document.
		/// </summary>
		[XmlElement(Order = 144)]
		public Att14 Att14
		{
			get { return _att14; }
			set { _att14 = value; }
		}

		/// <summary>
		/// XmlIgnore keeps this identifier out of the XML. The getter returns a fixed string and
		/// there is no setter, so the value is the same for every instance.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "001"; }
		}

		/// <summary>
		/// Taxpayer extension holding only the activity code. AnonymousType gives it no named type
		/// of its own in the generated schema, and it uses the same hook pattern as the root.
		/// </summary>
		[Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
		[XmlType(AnonymousType = true)]
		public class TaxSubjectExtData : BaseClass
		{
			private string _activityCode;

			/// <summary>
			/// Activity code, declared required as text with positional format arguments 5 and 5.
			/// The setter stores the string unchecked.
			/// </summary>
			[Caption("Vrsta dejavnosti (po SKD): šifra:", 0)]
			[Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
			[Caption("Šifra dejejavnosti po SKD", 2, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String, 5, 5, Required = true)]
			public string ActivityCode
			{
				get { return _activityCode; }
				set
				{
					// As in the root, only a true hook result changes the code and sends the
					// change notice.
					if (OnPropertyChanging("ActivityCode", _activityCode, value))
					{
						_activityCode = value;
						OnPropertyChanged("ActivityCode");
					}
				}
			}
		}

		/// <summary>
		/// Bookkeeping system choice. The explicit values 1 and 2 leave 0 unnamed, which is why the
		/// root field is initialised to DoubleEntry.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum AccountingTypeEnum
		{
			[Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
			SingleEntry = 1,
			[Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
			DoubleEntry = 2
		}

		/// <summary>
		/// Named list type for the bracket rows. All of its behaviour is inherited from BaseList of
		/// AdvanceIncomeTaxRowData, and the class exists so the XmlArray property has a concrete
		/// element type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
		{
		}

		/// <summary>
		/// One bracket row: the lower bound, the upper bound, the tax amount and the rate, written
		/// in that order by Orders 0 to 3.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class AdvanceIncomeTaxRowData : BaseClass
		{
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;

			/// <summary>
			/// Lower bound of the bracket, captioned "Nad". It shares the name E10 with the root's
			/// row 1 but belongs only to this row class.
			/// </summary>
			[Caption("Nad", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Rounded before the hook, like the root amounts. Row properties go through
					// their own instance's hooks, not the document's.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// Upper bound of the bracket, captioned "Do". Nothing here checks that it exceeds E10.
			/// </summary>
			[Caption("Do", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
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
			/// Tax amount for the bracket, captioned "Znesek davka". It is stored as entered and
			/// not derived from the bounds and rate.
			/// </summary>
			[Caption("Znesek davka", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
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
			/// Bracket rate, formatted as Percent rather than Decimal.
			/// </summary>
			[Caption("Stopnja davka", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.PositivePercent)]
			public decimal? E40
			{
				get { return _e40; }
				set
				{
					// The rate passes through the same RoundUp call as the amounts, with "E40" as
					// its key.
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}
		}
	}
}
