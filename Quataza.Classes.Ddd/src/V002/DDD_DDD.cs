/*
 * Models one advance income-tax return on business income as an object that announces its changes
 * and serialises to XML: the period, activity code, bookkeeping system, insurance and relief
 * declarations, numbered amount entries, a bracket table, and attachments with their flags. Nearly
 * every setter first passes a decimal through the inherited RoundUp along with its property name.
 * It then lets OnPropertyChanging refuse the change, and only after that writes the field and
 * raises OnPropertyChanged. Captions hold the form text at numbered positions, Format holds the
 * input kind and limits, and Order values 0 to 144 set the XML element sequence. The caption
 * formulas, such as 4 = 1 – 2 + 3, are never computed here.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V002
{
	/// <summary>
	/// The three class captions give the form title in capitals at index 0, the Doc/ShortDoc
	/// document name at index 1, and at index 2 the heading of the taxpayer-data section that opens
	/// the form.
	/// </summary>
	[Caption("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI", 0)]
	[Caption("Davčni obračun akontacije dohodnine od dohodka iz dejavnosti", 1, Doc = true, ShortDoc = true)]
	[Caption("Podatki o zavezancu", 2)]
	public class DDD_DDD : MainDocumentBaseClass
	{
		/// <summary>
		/// Both period fields start as null. Format marks both dates Required, but neither setter
		/// checks that a date is present or that the start comes before the end, so any pair is
		/// stored as given, including a reversed one.
		/// </summary>
		private DateTime? _periodStart;
		private DateTime? _periodEnd;
		/// <summary>
		/// Created together with the document, so TaxSubjectExt is non-null on a new return and
		/// ActivityCode can be filled without first building the extension. The TaxSubjectExt
		/// setter can still replace the extension or set it to null.
		/// </summary>
		private TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
		/// <summary>
		/// A new return therefore claims double-entry bookkeeping until SingleEntry is chosen.
		/// </summary>
		private AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;

		/// <summary>
		/// Each social-insurance kind is an independent flag. The amount and country fields are
		/// stored separately and are not cleared when their flag is turned off, so a value entered
		/// under a flag stays stored after that flag is cleared.
		/// </summary>
		private bool _socialSecurityType1;
		private decimal? _socialSecurityType1Amount;
		private bool _socialSecurityType2;
		private bool _socialSecurityType3;
		private string _socialSecurityType3Country;
		private decimal? _socialSecurityType3Amount;
		private bool _socialSecurityType4;

		/// <summary>
		/// Reliefs 1 and 2 each pair a flag with an occupation text and a register text, and their
		/// Format attributes limit each text to 75 characters. Relief 3 is a flag alone. No setter
		/// reads the other flags, so several reliefs can be true at once.
		/// </summary>
		private bool _benefitType1;
		private string _benefitType1Occupation;
		private string _benefitType1Evidence;

		private bool _benefitType2;
		private string _benefitType2Occupation;
		private string _benefitType2Evidence;

		private bool _benefitType3;

		/// <summary>
		/// Amount entries of the calculation. The digits in a property name are not the entry
		/// number on the form; that number is the ShortCut caption on the property (E10 is entry 1,
		/// E20 entry 1.1, E130 entry 4). Each is nullable, so a blank entry stays distinct from
		/// zero.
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

		/// <summary>
		/// Entry 6 (E150) and its items 6.1 to 6.24. The names jump from E180 to E193 and E196,
		/// while the form items run 6.3, 6.4, 6.5 without a gap.
		/// </summary>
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

		/// <summary>
		/// Items 6.25 and 6.26, the last two counted into entry 6.
		/// </summary>
		private decimal? _e410;
		private decimal? _e420;

		/// <summary>
		/// Entry 7 and its items 7.1 to 7.6. _e480 is declared before _e470, matching item 7.4
		/// (E480) preceding 7.5 (E470). In the XML, the Order values decide the sequence, not the
		/// field order.
		/// </summary>
		private decimal? _e430;
		private decimal? _e440;
		private decimal? _e450;
		private decimal? _e455;
		private decimal? _e480;
		private decimal? _e470;
		private decimal? _e490;

		/// <summary>
		/// Entry 8, the expenses recognised for tax.
		/// </summary>
		private decimal? _e500;

		/// <summary>
		/// Entries 9 and 10 hold the difference between recognised revenue and recognised expenses,
		/// one in each direction.
		/// </summary>
		private decimal? _e510;
		private decimal? _e520;

		/// <summary>
		/// Entry 11, the net of items 11.1 to 11.5, which are held in the next four fields and in
		/// _e580.
		/// </summary>
		private decimal? _e530;

		private decimal? _e540;
		private decimal? _e550;
		private decimal? _e560;
		private decimal? _e570;

		private decimal? _e580;

		/// <summary>
		/// Entry 12 and its items 12.1 to 12.3.
		/// </summary>
		private decimal? _e590;
		private decimal? _e600;
		private decimal? _e610;
		private decimal? _e620;

		/// <summary>
		/// Entry 13, the tax base, and entry 14, the tax loss.
		/// </summary>
		private decimal? _e630;
		private decimal? _e640;

		/// <summary>
		/// Entry 15 and its items 15.1 to 15.9. Items 15.10 to 15.15 are in the next group.
		/// </summary>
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

		/// <summary>
		/// Items 15.10 to 15.15, still counted into entry 15.
		/// </summary>
		private decimal? _e720;
		private decimal? _e730;
		private decimal? _e740;
		private decimal? _e745;
		private decimal? _e750;
		private decimal? _e760;

		/// <summary>
		/// Entries 16 to 18: the annual income-tax base, the general relief and the relief for
		/// dependent family members.
		/// </summary>
		private decimal? _e763;
		private decimal? _e766;
		private decimal? _e768;

		/// <summary>
		/// Entry 19, the base for the advance. The bracket table follows it in the XML.
		/// </summary>
		private decimal? _e770;
		/// <summary>
		/// Created with the document, so rows can be added immediately. Its property is serialised
		/// with XmlArray rather than XmlElement.
		/// </summary>
		private AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();

		/// <summary>
		/// Entries 20 to 31: the advance itself, the tax liability, the balance due or overpaid,
		/// and the base and instalments of the next provisional advance.
		/// </summary>
		private decimal? _e780;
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
		/// Flag saying that the agency attachment in _attDradetro is enclosed. The flag and the
		/// attachment are set independently of each other.
		/// </summary>
		private bool _enclosedAttDradetro;

		/// <summary>
		/// Held as object, so any payload can be stored. What the XML contains depends on the
		/// runtime type of the value at serialisation time.
		/// </summary>
		private object _attDradetro;
		private bool _statementSendToDradetro;
		/// <summary>
		/// Attachment objects 3 to 14 are created up front, so each is non-null on a new return
		/// whether or not its Enclosed flag is set.
		/// </summary>
		private Att03 _att03 = new Att03();
		private Att04 _att04 = new Att04();
		private Att05 _att05 = new Att05();
		private Att06 _att06 = new Att06();
		private Att07 _att07 = new Att07();
		private Att08a _att08a = new Att08a();
		private Att08b _att08b = new Att08b();
		private Att09 _att09 = new Att09();
		private Att10 _att10 = new Att10();
		private Att11 _att11 = new Att11();
		private Att12 _att12 = new Att12();
		private Att13 _att13 = new Att13();
		private Att14 _att14 = new Att14();
		/// <summary>
		/// Enclosed flags default to false. No setter here links a flag to the contents of its
		/// attachment object.
		/// </summary>
		private bool _enclosedAtt03;
		private bool _enclosedAtt04;
		private bool _enclosedAtt05;
		private bool _enclosedAtt06;
		private bool _enclosedAtt07;
		private bool _enclosedAtt08a;
		private bool _enclosedAtt08b;
		private bool _enclosedAtt09;
		private bool _enclosedAtt10;
		private bool _enclosedAtt11;
		private bool _enclosedAtt12;
		private bool _enclosedAtt13;
		private bool _enclosedAtt14;

		/// <summary>
		/// Order 0 makes this the first element of the document's XML. Caption index 0 is the
		/// on-form wording; index 1 is the label used in the Doc and ShortDoc forms.
		/// </summary>
		[Caption("Za obdobje od", 0)]
		[Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 0)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
		public DateTime? PeriodStart
		{
			get { return _periodStart; }
			set
			{
				// OnPropertyChanging receives the name, the old value and the proposed value
				// before anything changes. If it returns false, the field keeps its old value and
				// OnPropertyChanged is not raised. Every notifying setter in this class follows
				// this order, so a handler on the changing step always sees the field still
				// holding its old value.
				if (OnPropertyChanging("PeriodStart", _periodStart, value))
				{
					_periodStart = value;
					OnPropertyChanged("PeriodStart");
				}
			}
		}

		/// <summary>
		/// PeriodEnd is accepted even when it is earlier than PeriodStart, because neither setter
		/// reads the other's field.
		/// </summary>
		[Caption("do", 0)]
		[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 1)]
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
		/// Replacing the whole extension goes through this veto. Editing ActivityCode inside the
		/// extension runs only the nested object's own OnPropertyChanging and OnPropertyChanged,
		/// not this object's.
		/// </summary>
		[XmlElement(Order = 2)]
		[Format(FormatTypeEnum.Object, Required = true)]
		public TaxSubjectExtData TaxSubjectExt
		{
			get { return _taxSubjectExt; }
			set
			{
				if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
				{
					_taxSubjectExt = value;
					OnPropertyChanged("TaxSubjectExt");
				}
			}
		}

		/// <summary>
		/// XmlSerializer writes an enum by member name, so the XML holds SingleEntry or DoubleEntry
		/// rather than the numbers 1 or 2.
		/// </summary>
		[Caption("Sistem vodenja poslovnih knjig", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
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
		/// Caption index 3 is the heading of the whole social-insurance block, placed on its first
		/// member. Index 0 is the checkbox text beside this flag.
		/// </summary>
		[Caption("Vrsta obveznega socialnega zavarovanja:", 3)]
		[Caption("iz naslova opravljanja dejavnosti", 0)]
		[Caption("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc = true)]
		[Caption("Soc. zav. iz dej.", 2, ShortDoc = true)]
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
		/// The contributions amount for kind 1. It is kept whatever SocialSecurityType1 holds.
		/// </summary>
		[Caption("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
		[Caption("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc = true)]
		[Caption("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc = true)]
		[XmlElement(Order = 5)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? SocialSecurityType1Amount
		{
			get { return _socialSecurityType1Amount; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "SocialSecurityType1Amount");

				// RoundUp has already run at this point, so the veto, the stored field and the
				// notification all see the rounded amount, never the raw input. Setting the same
				// value again still calls OnPropertyChanging, because the setter makes no equality
				// check of its own.
				if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value))
				{
					_socialSecurityType1Amount = value;
					OnPropertyChanged("SocialSecurityType1Amount");
				}
			}
		}

		/// <summary>
		/// Employment-based insurance. It is a plain flag with no amount of its own.
		/// </summary>
		[Caption("iz delovnega razmerja,", 0)]
		[Caption("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc = true)]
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
		/// Caption index 3 is the lead-in printed before the country of the fund. The text of this
		/// flag therefore continues into SocialSecurityType3Country and SocialSecurityType3Amount.
		/// </summary>
		[Caption("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ", 0)]
		[Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2", 1, Doc = true)]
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
		/// Format sets both MinChars and MaxChars to 3, so the form expects exactly three
		/// characters. The setter does not check the length and stores any string, null included.
		/// </summary>
		[Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc = true)]
		[Caption("Soc.z.-56. čl. - drž.sklada", 2, ShortDoc = true)]
		[XmlElement(Order = 8)]
		[Format(FormatTypeEnum.String, MaxChars = 3, MinChars = 3)]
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
		/// These captions are pieces of the same sentence as SocialSecurityType3 and the country:
		/// index 0 is the text before the amount box, and index 3 is a short label. The amount is
		/// rounded on entry like every decimal entry.
		/// </summary>
		[Caption("; višina prispevkov", 3)]
		[Caption("Obvezno socialno zavarovanje v skladu z drugim odstavkom 56. člena ZDoh-2 - višina prispevkov je v tem poslovnem letu", 1, Doc = true)]
		[Caption("Soc.z.-56. čl. - znes.prisp.", 2, ShortDoc = true)]
		[Caption("višina prispevkov je v tem poslovnem letu znašala ", 0)]
		[XmlElement(Order = 9)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? SocialSecurityType3Amount
		{
			get { return _socialSecurityType3Amount; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "SocialSecurityType3Amount");

				if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value))
				{
					_socialSecurityType3Amount = value;
					OnPropertyChanged("SocialSecurityType3Amount");
				}
			}
		}

		/// <summary>
		/// Other compulsory insurance, a flag only.
		/// </summary>
		[Caption("druge vrste obveznega socialnega zavarovanja.", 0)]
		[Caption("Druge vrste obveznega socialnega zavarovanja", 1, Doc = true)]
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
		/// The on-form declaration is split into caption fragments at indices 0 to 3 and 6 to 8, so
		/// the occupation and register text boxes can sit inside the sentence. Index 4 appears
		/// twice: once with the full Doc sentence and once with the ShortDoc abbreviation. Setting
		/// the flag changes no amount entry; the 15 percent reduction it declares is not applied
		/// anywhere in this class.
		/// </summary>
		[Caption("UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)", 0)]
		[Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc = true)]
		[Caption("Ug.po ZDoh-2 - kult. dej.", 4, ShortDoc = true)]
		[Caption("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
		[Caption(")", 6)]
		[Caption("nimam sklenjenega delovnega razmerja in", 7)]
		[Caption("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 3)]
		[Caption("v višini 15 odstotkov prihodkov.", 8)]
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
		/// Fills the first gap in the BenefitType1 sentence. It is limited to 75 characters by
		/// Format and is kept even when BenefitType1 is false.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, kult.dej. - poklic", 1, ShortDoc = true)]
		[XmlElement(Order = 12)]
		[Format(FormatTypeEnum.String, MaxChars = 75)]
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
		/// Register entry for the same declaration, filling the second gap in its sentence, with
		/// the same 75-character limit.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samozaposlenih v kulturi", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, kult.dej. - razvid", 1, ShortDoc = true)]
		[XmlElement(Order = 13)]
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
		/// Same layout as BenefitType1, for the journalist declaration: fragments at indices 0, 1,
		/// 2 and 5 surround the two text fields, index 3 is the full Doc sentence and index 4 the
		/// ShortDoc label. BenefitType1 and BenefitType2 can both be true, since neither setter
		/// clears the other.
		/// </summary>
		[Caption("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
		[Caption("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc = true)]
		[Caption("Ug.po ZDoh-2 - novinar", 4, ShortDoc = true)]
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
		/// Occupation text for the first gap of the BenefitType2 sentence, at most 75 characters.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Novinarski poklic", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, nov. - poklic", 1, ShortDoc = true)]
		[XmlElement(Order = 15)]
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
		/// Register text for the second gap of the BenefitType2 sentence, at most 75 characters.
		/// </summary>
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Razvid samostojnih novinarjev", 0, Doc = true)]
		[Caption("Ug.po ZDoh-2, nov. - razvid", 1, ShortDoc = true)]
		[XmlElement(Order = 16)]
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
		/// The captions cite the fourth paragraph of Article 51 ZDoh-2, the same provision named by
		/// attachment 14 (EnclosedAtt14). This flag and that attachment are set separately, and
		/// nothing here keeps them in step.
		/// </summary>
		[Caption("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku  51. člena ZDoh-2.", 0)]
		[Caption("Uveljavljanje ugodnosti po ZDoh-2 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 51. člena ZDoh-2", 1, Doc = true)]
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
		/// Entry 1, revenue under the accounting rules. The caption ends with "of which", so E20
		/// (entry 1.1) is a part of this amount, but no setter compares the two values.
		/// </summary>
		[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc = true)]
		[Caption("1.", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 18)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E10
		{
			get { return _e10; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E10");

				if (OnPropertyChanging("E10", _e10, value))
				{
					_e10 = value;
					OnPropertyChanged("E10");
				}
			}
		}

		/// <summary>
		/// Entry 1.1, the part of entry 1 from which tax was withheld at source. It is not
		/// subtracted from anything in this class.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E20");

				if (OnPropertyChanging("E20", _e20, value))
				{
					_e20 = value;
					OnPropertyChanged("E20");
				}
			}
		}

		/// <summary>
		/// Entry 2 is the sum of items 2.1 to 2.6, held in E40, E50, E60, E70, E75 and E80. For
		/// example, 100 + 0 + 50 + 0 + 0 + 25 gives 175. The setter stores whatever total it
		/// receives and does not add the items itself.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E30");

				if (OnPropertyChanging("E30", _e30, value))
				{
					_e30 = value;
					OnPropertyChanged("E30");
				}
			}
		}

		/// <summary>
		/// Item 2.1, counted into entry 2 (E30).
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
				// Zaokrozevanje.
				value = RoundUp(value, "E40");

				if (OnPropertyChanging("E40", _e40, value))
				{
					_e40 = value;
					OnPropertyChanged("E40");
				}
			}
		}

		/// <summary>
		/// Item 2.2. Its expense counterpart is item 6.7 (E210), and by its caption attachment 5
		/// carries the supporting data.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E50");

				if (OnPropertyChanging("E50", _e50, value))
				{
					_e50 = value;
					OnPropertyChanged("E50");
				}
			}
		}

		/// <summary>
		/// Item 2.3, counted into entry 2.
		/// </summary>
		[Caption("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc = true)]
		[Caption("2.3", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 23)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E60
		{
			get { return _e60; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E60");

				if (OnPropertyChanging("E60", _e60, value))
				{
					_e60 = value;
					OnPropertyChanged("E60");
				}
			}
		}

		/// <summary>
		/// Item 2.4. Expenses linked to these revenues are entered separately as item 6.24 (E400).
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
				// Zaokrozevanje.
				value = RoundUp(value, "E70");

				if (OnPropertyChanging("E70", _e70, value))
				{
					_e70 = value;
					OnPropertyChanged("E70");
				}
			}
		}

		/// <summary>
		/// Item 2.5, counted into entry 2.
		/// </summary>
		[Caption("Izvzem prihodkov, ki so v tekočem oz. so bili v preteklih davčnih obdobjih že vključeni v davčno osnovo, zaradi odprave dvojne obdavčitve", 1, Doc = true)]
		[Caption("2.5", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 25)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E75
		{
			get { return _e75; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E75");

				if (OnPropertyChanging("E75", _e75, value))
				{
					_e75 = value;
					OnPropertyChanged("E75");
				}
			}
		}

		/// <summary>
		/// Item 2.6, the last item of entry 2.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E80");

				if (OnPropertyChanging("E80", _e80, value))
				{
					_e80 = value;
					OnPropertyChanged("E80");
				}
			}
		}

		/// <summary>
		/// Entry 3 is the sum of items 3.1 to 3.4, held in E100, E110, E115 and E125. For example,
		/// 40 + 0 + 10 + 0 = 50.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E90");

				if (OnPropertyChanging("E90", _e90, value))
				{
					_e90 = value;
					OnPropertyChanged("E90");
				}
			}
		}

		/// <summary>
		/// Item 3.1, counted into entry 3.
		/// </summary>
		[Caption("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
		[Caption("3.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 28)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E100
		{
			get { return _e100; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E100");

				if (OnPropertyChanging("E100", _e100, value))
				{
					_e100 = value;
					OnPropertyChanged("E100");
				}
			}
		}

		/// <summary>
		/// Item 3.2, counted into entry 3.
		/// </summary>
		[Caption("Povečanje prihodkov zaradi cen med povezanimi osebami rezidenti v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Caption("3.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 29)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E110
		{
			get { return _e110; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E110");

				if (OnPropertyChanging("E110", _e110, value))
				{
					_e110 = value;
					OnPropertyChanged("E110");
				}
			}
		}

		/// <summary>
		/// Item 3.3. The names jump from E115 to E125, while the form items run 3.3 then 3.4.
		/// </summary>
		[Caption("3.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam nerezidentom", 1, Doc = true)]
		[XmlElement(Order = 30)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E115
		{
			get { return _e115; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E115");

				if (OnPropertyChanging("E115", _e115, value))
				{
					_e115 = value;
					OnPropertyChanged("E115");
				}
			}
		}

		/// <summary>
		/// Item 3.4, the last item of entry 3.
		/// </summary>
		[Caption("3.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje prihodkov od obresti na dana posojila povezanim osebam rezidentom v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 31)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E125
		{
			get { return _e125; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E125");

				if (OnPropertyChanging("E125", _e125, value))
				{
					_e125 = value;
					OnPropertyChanged("E125");
				}
			}
		}

		/// <summary>
		/// Entry 4 follows the caption formula 1 – 2 + 3, that is E10 – E30 + E90. With E10 =
		/// 10000, E30 = 175 and E90 = 50 it is 9875. The value is stored as entered and is not
		/// recomputed when any of the three operands changes.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E130");

				if (OnPropertyChanging("E130", _e130, value))
				{
					_e130 = value;
					OnPropertyChanged("E130");
				}
			}
		}

		/// <summary>
		/// Entry 5, expenses under the accounting rules and the starting point of entry 8.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E140");

				if (OnPropertyChanging("E140", _e140, value))
				{
					_e140 = value;
					OnPropertyChanged("E140");
				}
			}
		}

		/// <summary>
		/// Entry 6 sums the 26 items 6.1 to 6.26, from E160 through E420. The names skip numbers
		/// (E180, E193, E196, E200), so match items by their ShortCut captions, not by the digits
		/// in the names.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E150");

				if (OnPropertyChanging("E150", _e150, value))
				{
					_e150 = value;
					OnPropertyChanged("E150");
				}
			}
		}

		/// <summary>
		/// Item 6.1, counted into entry 6.
		/// </summary>
		[Caption("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc = true)]
		[Caption("6.1", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 35)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E160
		{
			get { return _e160; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E160");

				if (OnPropertyChanging("E160", _e160, value))
				{
					_e160 = value;
					OnPropertyChanged("E160");
				}
			}
		}

		/// <summary>
		/// Item 6.2, counted into entry 6.
		/// </summary>
		[Caption("Zmanjšanje odhodkov zaradi cen med povezanimi osebami rezidenti  v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[Caption("6.2", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 36)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E170
		{
			get { return _e170; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E170");

				if (OnPropertyChanging("E170", _e170, value))
				{
					_e170 = value;
					OnPropertyChanged("E170");
				}
			}
		}

		/// <summary>
		/// Item 6.3. The next item, 6.4, is E193.
		/// </summary>
		[Caption("6.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb", 1, Doc = true)]
		[XmlElement(Order = 37)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E180
		{
			get { return _e180; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E180");

				if (OnPropertyChanging("E180", _e180, value))
				{
					_e180 = value;
					OnPropertyChanged("E180");
				}
			}
		}

		/// <summary>
		/// Item 6.4, counted into entry 6.
		/// </summary>
		[Caption("6.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje odhodkov za obresti na prejeta posojila od povezanih oseb rezidentov v skladu z določbami ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 38)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E193
		{
			get { return _e193; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E193");

				if (OnPropertyChanging("E193", _e193, value))
				{
					_e193 = value;
					OnPropertyChanged("E193");
				}
			}
		}

		/// <summary>
		/// Item 6.5, counted into entry 6.
		/// </summary>
		[Caption("6.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje odhodkov v znesku 50% oblikovanih rezervacij, ki niso davčno priznane", 1, Doc = true)]
		[XmlElement(Order = 39)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E196
		{
			get { return _e196; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E196");

				if (OnPropertyChanging("E196", _e196, value))
				{
					_e196 = value;
					OnPropertyChanged("E196");
				}
			}
		}

		/// <summary>
		/// Item 6.6. The caption leaves out write-downs caused by exchange-rate changes.
		/// </summary>
		[Caption("6.6", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje odhodkov za odhodke prevrednotenja terjatev (razen odhodkov prevrednotenja terjatev, ki se po računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja), ki se po prvem odstavku  21. člena ZDDPO-2 ne priznajo", 1, Doc = true)]
		[XmlElement(Order = 40)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E200
		{
			get { return _e200; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E200");

				if (OnPropertyChanging("E200", _e200, value))
				{
					_e200 = value;
					OnPropertyChanged("E200");
				}
			}
		}

		/// <summary>
		/// Item 6.7, the expense side of revenue item 2.2 (E50).
		/// </summary>
		[Caption("6.7", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Izvzem odhodkov, ki zadevajo izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc = true)]
		[XmlElement(Order = 41)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E210
		{
			get { return _e210; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E210");

				if (OnPropertyChanging("E210", _e210, value))
				{
					_e210 = value;
					OnPropertyChanged("E210");
				}
			}
		}

		/// <summary>
		/// Item 6.8, counted into entry 6.
		/// </summary>
		[Caption("6.8", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc = true)]
		[XmlElement(Order = 42)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E220
		{
			get { return _e220; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E220");

				if (OnPropertyChanging("E220", _e220, value))
				{
					_e220 = value;
					OnPropertyChanged("E220");
				}
			}
		}

		/// <summary>
		/// Item 6.9, counted into entry 6.
		/// </summary>
		[Caption("6.9", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za stroške, ki zadevajo privatno življenje", 1, Doc = true)]
		[XmlElement(Order = 43)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E240
		{
			get { return _e240; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E240");

				if (OnPropertyChanging("E240", _e240, value))
				{
					_e240 = value;
					OnPropertyChanged("E240");
				}
			}
		}

		/// <summary>
		/// Item 6.10, counted into entry 6.
		/// </summary>
		[Caption("6.10", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za stroške prisilne izterjave davkov ali drugih dajatev ", 1, Doc = true)]
		[XmlElement(Order = 44)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E250
		{
			get { return _e250; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E250");

				if (OnPropertyChanging("E250", _e250, value))
				{
					_e250 = value;
					OnPropertyChanged("E250");
				}
			}
		}

		/// <summary>
		/// Item 6.11, counted into entry 6.
		/// </summary>
		[Caption("6.11", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc = true)]
		[XmlElement(Order = 45)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E260
		{
			get { return _e260; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E260");

				if (OnPropertyChanging("E260", _e260, value))
				{
					_e260 = value;
					OnPropertyChanged("E260");
				}
			}
		}

		/// <summary>
		/// Item 6.12, counted into entry 6.
		/// </summary>
		[Caption("6.12", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za davke", 1, Doc = true)]
		[XmlElement(Order = 46)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E270
		{
			get { return _e270; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E270");

				if (OnPropertyChanging("E270", _e270, value))
				{
					_e270 = value;
					OnPropertyChanged("E270");
				}
			}
		}

		/// <summary>
		/// Item 6.13, counted into entry 6.
		/// </summary>
		[Caption("6.13", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc = true)]
		[XmlElement(Order = 47)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E280
		{
			get { return _e280; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E280");

				if (OnPropertyChanging("E280", _e280, value))
				{
					_e280 = value;
					OnPropertyChanged("E280");
				}
			}
		}

		/// <summary>
		/// Item 6.14, counted into entry 6.
		/// </summary>
		[Caption("6.14", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 8b. točki prvega odstavka 30. člena ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 48)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E290
		{
			get { return _e290; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E290");

				if (OnPropertyChanging("E290", _e290, value))
				{
					_e290 = value;
					OnPropertyChanged("E290");
				}
			}
		}

		/// <summary>
		/// Item 6.15, counted into entry 6.
		/// </summary>
		[Caption("6.15", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi", 1, Doc = true)]
		[XmlElement(Order = 49)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E300
		{
			get { return _e300; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E300");

				if (OnPropertyChanging("E300", _e300, value))
				{
					_e300 = value;
					OnPropertyChanged("E300");
				}
			}
		}

		/// <summary>
		/// Item 6.16, non-deductible donations. The donation relief is a separate entry, 15.12
		/// (E740).
		/// </summary>
		[Caption("6.16", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za donacije", 1, Doc = true)]
		[XmlElement(Order = 50)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E310
		{
			get { return _e310; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E310");

				if (OnPropertyChanging("E310", _e310, value))
				{
					_e310 = value;
					OnPropertyChanged("E310");
				}
			}
		}

		/// <summary>
		/// Item 6.17, counted into entry 6.
		/// </summary>
		[Caption("6.17", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Drugi odhodki, ki se ne priznajo v skladu z 29. členom ZDDPO-2", 1, Doc = true)]
		[XmlElement(Order = 51)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E320
		{
			get { return _e320; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E320");

				if (OnPropertyChanging("E320", _e320, value))
				{
					_e320 = value;
					OnPropertyChanged("E320");
				}
			}
		}

		/// <summary>
		/// Item 6.18, counted into entry 6.
		/// </summary>
		[Caption("6.18", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc = true)]
		[XmlElement(Order = 52)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E330
		{
			get { return _e330; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E330");

				if (OnPropertyChanging("E330", _e330, value))
				{
					_e330 = value;
					OnPropertyChanged("E330");
				}
			}
		}

		/// <summary>
		/// Item 6.19. Its reverse adjustment is item 7.4 (E480).
		/// </summary>
		[Caption("6.19", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[XmlElement(Order = 53)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E350
		{
			get { return _e350; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E350");

				if (OnPropertyChanging("E350", _e350, value))
				{
					_e350 = value;
					OnPropertyChanged("E350");
				}
			}
		}

		/// <summary>
		/// Item 6.20, counted into entry 6.
		/// </summary>
		[Caption("6.20", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc = true)]
		[XmlElement(Order = 54)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E370
		{
			get { return _e370; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E370");

				if (OnPropertyChanging("E370", _e370, value))
				{
					_e370 = value;
					OnPropertyChanged("E370");
				}
			}
		}

		/// <summary>
		/// Item 6.21, counted into entry 6.
		/// </summary>
		[Caption("6.21", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za nagrade vajencem, ki presegajo višino, določeno z zakonom", 1, Doc = true)]
		[XmlElement(Order = 55)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E380
		{
			get { return _e380; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E380");

				if (OnPropertyChanging("E380", _e380, value))
				{
					_e380 = value;
					OnPropertyChanged("E380");
				}
			}
		}

		/// <summary>
		/// Item 6.22, counted into entry 6.
		/// </summary>
		[Caption("6.22", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za stroške, ki se nanašajo izključno na zavezanca", 1, Doc = true)]
		[XmlElement(Order = 56)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E385
		{
			get { return _e385; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E385");

				if (OnPropertyChanging("E385", _e385, value))
				{
					_e385 = value;
					OnPropertyChanged("E385");
				}
			}
		}

		/// <summary>
		/// Item 6.23, counted into entry 6.
		/// </summary>
		[Caption("6.23", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Nepriznani odhodki za zagotavljanje bonitet in drugih izplačil v zvezi z zaposlitvijo zaposlenih pri zavezancu, če niso obdavčeni po Zakonu o dohodnini", 1, Doc = true)]
		[XmlElement(Order = 57)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E395
		{
			get { return _e395; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E395");

				if (OnPropertyChanging("E395", _e395, value))
				{
					_e395 = value;
					OnPropertyChanged("E395");
				}
			}
		}

		/// <summary>
		/// Item 6.24 covers expenses linked to revenue item 2.4 (E70). The two are entered
		/// independently.
		/// </summary>
		[Caption("6.24", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc = true)]
		[XmlElement(Order = 58)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E400
		{
			get { return _e400; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E400");

				if (OnPropertyChanging("E400", _e400, value))
				{
					_e400 = value;
					OnPropertyChanged("E400");
				}
			}
		}

		/// <summary>
		/// Item 6.25 mirrors item 7.6 (E490). Both captions describe the difference between tax and
		/// business depreciation when an asset is disposed of early, one as a decrease of expenses
		/// and the other as an increase.
		/// </summary>
		[Caption("6.25", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene, in amortizacijo, obračunano za poslovne namene ", 1, Doc = true)]
		[XmlElement(Order = 59)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E410
		{
			get { return _e410; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E410");

				if (OnPropertyChanging("E410", _e410, value))
				{
					_e410 = value;
					OnPropertyChanged("E410");
				}
			}
		}

		/// <summary>
		/// Item 6.26, the last item counted into entry 6.
		/// </summary>
		[Caption("6.26", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Drugi nepriznani odhodki", 1, Doc = true)]
		[XmlElement(Order = 60)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E420
		{
			get { return _e420; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E420");

				if (OnPropertyChanging("E420", _e420, value))
				{
					_e420 = value;
					OnPropertyChanged("E420");
				}
			}
		}

		/// <summary>
		/// Entry 7 sums items 7.1 to 7.6: E440 + E450 + E455 + E480 + E470 + E490. For example, 20
		/// + 0 + 0 + 30 + 50 + 0 = 100.
		/// </summary>
		[Caption("7.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.6)", 1, Doc = true)]
		[XmlElement(Order = 61)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E430
		{
			get { return _e430; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E430");

				if (OnPropertyChanging("E430", _e430, value))
				{
					_e430 = value;
					OnPropertyChanged("E430");
				}
			}
		}

		/// <summary>
		/// Item 7.1, counted into entry 7.
		/// </summary>
		[Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov za porabo rezervacij, ki ob oblikovanju niso bile ali so bile delno priznane kot odhodek", 1, Doc = true)]
		[XmlElement(Order = 62)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E440
		{
			get { return _e440; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E440");

				if (OnPropertyChanging("E440", _e440, value))
				{
					_e440 = value;
					OnPropertyChanged("E440");
				}
			}
		}

		/// <summary>
		/// Item 7.2, counted into entry 7.
		/// </summary>
		[Caption("7.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov za odhodke prevrednotenja terjatev, ki se priznajo ob odpisu celote ali dela terjatev, ki niso bile poplačane oz. poravnane", 1, Doc = true)]
		[XmlElement(Order = 63)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E450
		{
			get { return _e450; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E450");

				if (OnPropertyChanging("E450", _e450, value))
				{
					_e450 = value;
					OnPropertyChanged("E450");
				}
			}
		}

		/// <summary>
		/// Item 7.3, counted into entry 7.
		/// </summary>
		[Caption("7.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov za odhodke prevrednotenja in odpise drugih sredstev, ki se priznajo ob prodaji oz. odtujitvi", 1, Doc = true)]
		[XmlElement(Order = 64)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E455
		{
			get { return _e455; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E455");

				if (OnPropertyChanging("E455", _e455, value))
				{
					_e455 = value;
					OnPropertyChanged("E455");
				}
			}
		}

		/// <summary>
		/// Item 7.4 has Order 65, ahead of E470 at 66, so E480 comes before E470 in the XML even
		/// though its name sorts later. Changing either Order value would reverse their sequence in
		/// the XML.
		/// </summary>
		[Caption("7.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc = true)]
		[XmlElement(Order = 65)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E480
		{
			get { return _e480; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E480");

				if (OnPropertyChanging("E480", _e480, value))
				{
					_e480 = value;
					OnPropertyChanged("E480");
				}
			}
		}

		/// <summary>
		/// Item 7.5, counted into entry 7.
		/// </summary>
		[Caption("7.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov za odpis do celotne nabavne vrednosti opredmetenih osnovnih sredstev ob prenosu v uporabo", 1, Doc = true)]
		[XmlElement(Order = 66)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E470
		{
			get { return _e470; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E470");

				if (OnPropertyChanging("E470", _e470, value))
				{
					_e470 = value;
					OnPropertyChanged("E470");
				}
			}
		}

		/// <summary>
		/// Item 7.6, the last item of entry 7 and the counterpart of item 6.25.
		/// </summary>
		[Caption("7.6", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc = true)]
		[XmlElement(Order = 67)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E490
		{
			get { return _e490; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E490");

				if (OnPropertyChanging("E490", _e490, value))
				{
					_e490 = value;
					OnPropertyChanged("E490");
				}
			}
		}

		/// <summary>
		/// Entry 8 follows 5 – 6 + 7, that is E140 – E150 + E430. For example, 6000 – 400 + 100 =
		/// 5700.
		/// </summary>
		[Caption("8.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc = true)]
		[XmlElement(Order = 68)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E500
		{
			get { return _e500; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E500");

				if (OnPropertyChanging("E500", _e500, value))
				{
					_e500 = value;
					OnPropertyChanged("E500");
				}
			}
		}

		/// <summary>
		/// Entry 9 is entry 4 minus entry 8 (E130 – E500). With 9875 and 5700 it is 4175.
		/// </summary>
		[Caption("9.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc = true)]
		[XmlElement(Order = 69)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E510
		{
			get { return _e510; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E510");

				if (OnPropertyChanging("E510", _e510, value))
				{
					_e510 = value;
					OnPropertyChanged("E510");
				}
			}
		}

		/// <summary>
		/// Entry 10 is the reverse, entry 8 minus entry 4. With the same figures it would be –4175,
		/// so for any pair of values only one of entries 9 and 10 is positive. The setters accept
		/// both being filled.
		/// </summary>
		[Caption("10.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc = true)]
		[XmlElement(Order = 70)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E520
		{
			get { return _e520; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E520");

				if (OnPropertyChanging("E520", _e520, value))
				{
					_e520 = value;
					OnPropertyChanged("E520");
				}
			}
		}

		/// <summary>
		/// Entry 11 combines its items with alternating signs: E540 – E550 + E560 – E570 + E580.
		/// For example, 200 – 50 + 0 – 30 + 10 = 130, and the result can be negative.
		/// </summary>
		[Caption("11.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 - 11.4 + 11.5)", 1, Doc = true)]
		[XmlElement(Order = 71)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E530
		{
			get { return _e530; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E530");

				if (OnPropertyChanging("E530", _e530, value))
				{
					_e530 = value;
					OnPropertyChanged("E530");
				}
			}
		}

		/// <summary>
		/// Item 11.1, added in entry 11.
		/// </summary>
		[Caption("11.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc = true)]
		[XmlElement(Order = 72)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E540
		{
			get { return _e540; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E540");

				if (OnPropertyChanging("E540", _e540, value))
				{
					_e540 = value;
					OnPropertyChanged("E540");
				}
			}
		}

		/// <summary>
		/// Item 11.2, subtracted in entry 11.
		/// </summary>
		[Caption("11.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc = true)]
		[XmlElement(Order = 73)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E550
		{
			get { return _e550; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E550");

				if (OnPropertyChanging("E550", _e550, value))
				{
					_e550 = value;
					OnPropertyChanged("E550");
				}
			}
		}

		/// <summary>
		/// Item 11.3, added in entry 11.
		/// </summary>
		[Caption("11.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[XmlElement(Order = 74)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E560
		{
			get { return _e560; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E560");

				if (OnPropertyChanging("E560", _e560, value))
				{
					_e560 = value;
					OnPropertyChanged("E560");
				}
			}
		}

		/// <summary>
		/// Item 11.4, subtracted in entry 11.
		/// </summary>
		[Caption("11.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc = true)]
		[XmlElement(Order = 75)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E570
		{
			get { return _e570; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E570");

				if (OnPropertyChanging("E570", _e570, value))
				{
					_e570 = value;
					OnPropertyChanged("E570");
				}
			}
		}

		/// <summary>
		/// Item 11.5, the last term added in entry 11.
		/// </summary>
		[Caption("11.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove za znesek presežka iz prevrednotenja zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid, vključno s presežki iz prevrednotenja sredstev, ki se amortizirajo", 1, Doc = true)]
		[XmlElement(Order = 76)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E580
		{
			get { return _e580; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E580");

				if (OnPropertyChanging("E580", _e580, value))
				{
					_e580 = value;
					OnPropertyChanged("E580");
				}
			}
		}

		/// <summary>
		/// Entry 12 sums items 12.1 to 12.3: E600 + E610 + E620.
		/// </summary>
		[Caption("12.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc = true)]
		[XmlElement(Order = 77)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E590
		{
			get { return _e590; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E590");

				if (OnPropertyChanging("E590", _e590, value))
				{
					_e590 = value;
					OnPropertyChanged("E590");
				}
			}
		}

		/// <summary>
		/// Item 12.1 adds back investment relief that was used earlier. By its caption, attachment
		/// 7 concerns the same relief.
		/// </summary>
		[Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS, zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu, zaradi prenosa sredstva iz podjetja v gospodinjstvo in odtujitve sredstva v skladu s 147. členom ZDoh-2 ", 1, Doc = true)]
		[XmlElement(Order = 78)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E600
		{
			get { return _e600; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E600");

				if (OnPropertyChanging("E600", _e600, value))
				{
					_e600 = value;
					OnPropertyChanged("E600");
				}
			}
		}

		/// <summary>
		/// Item 12.2, employment relief added back after an early end of employment.
		/// </summary>
		[Caption("12.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc = true)]
		[XmlElement(Order = 79)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E610
		{
			get { return _e610; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E610");

				if (OnPropertyChanging("E610", _e610, value))
				{
					_e610 = value;
					OnPropertyChanged("E610");
				}
			}
		}

		/// <summary>
		/// Item 12.3, the last item of entry 12.
		/// </summary>
		[Caption("12.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Neporabljeni del investicijskih rezerv", 1, Doc = true)]
		[XmlElement(Order = 80)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E620
		{
			get { return _e620; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E620");

				if (OnPropertyChanging("E620", _e620, value))
				{
					_e620 = value;
					OnPropertyChanged("E620");
				}
			}
		}

		/// <summary>
		/// Entry 13 has two caption formulas: 9 + 11 + 12, or 11 + 12 – 10, kept only when the
		/// result is above zero. With 4175, 130 and 0 the first gives 4305. With entry 10 = 500,
		/// entry 11 = 130 and entry 12 = 0, the second gives –370, which belongs in entry 14
		/// instead.
		/// </summary>
		[Caption("13.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10)  če je > 0", 1, Doc = true)]
		[XmlElement(Order = 81)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E630
		{
			get { return _e630; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E630");

				if (OnPropertyChanging("E630", _e630, value))
				{
					_e630 = value;
					OnPropertyChanged("E630");
				}
			}
		}

		/// <summary>
		/// Entry 14 takes the 11 + 12 – 10 result when it is below zero, so the –370 from the
		/// example above goes here. The setters accept entries 13 and 14 both being filled.
		/// </summary>
		[Caption("14.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNA IZGUBA (11 + 12 – 10); če je < 0", 1, Doc = true)]
		[XmlElement(Order = 82)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E640
		{
			get { return _e640; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E640");

				if (OnPropertyChanging("E640", _e640, value))
				{
					_e640 = value;
					OnPropertyChanged("E640");
				}
			}
		}

		/// <summary>
		/// Entry 15 is the sum of items 15.1 to 15.15 (E655 through E760), capped at entry 13. With
		/// a tax base of 4305 and items totalling 5000, entry 15 is 4305; with items of 1000 it is
		/// 1000.
		/// </summary>
		[Caption("15.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.15, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc = true)]
		[XmlElement(Order = 83)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E650
		{
			get { return _e650; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E650");

				if (OnPropertyChanging("E650", _e650, value))
				{
					_e650 = value;
					OnPropertyChanged("E650");
				}
			}
		}

		/// <summary>
		/// Item 15.1, counted into entry 15.
		/// </summary>
		[Caption("15.1", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za že obdavčene dolgoročne rezervacije za pokojnine, jubilejne nagrade in za odpravnine pri prehodu na nov način računovodenja", 1, Doc = true)]
		[XmlElement(Order = 84)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E655
		{
			get { return _e655; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E655");

				if (OnPropertyChanging("E655", _e655, value))
				{
					_e655 = value;
					OnPropertyChanged("E655");
				}
			}
		}

		/// <summary>
		/// Item 15.2, loss coverage. By its caption, attachment 6 concerns the same subject.
		/// </summary>
		[Caption("15.2", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Pokrivanje izgube", 1, Doc = true)]
		[XmlElement(Order = 85)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E660
		{
			get { return _e660; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E660");

				if (OnPropertyChanging("E660", _e660, value))
				{
					_e660 = value;
					OnPropertyChanged("E660");
				}
			}
		}

		/// <summary>
		/// Item 15.3, counted into entry 15.
		/// </summary>
		[Caption("15.3", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne osnove za neizkoriščeni del olajšave za investiranje po tretjem in šestem odstavku 47. člena ZDoh-1", 1, Doc = true)]
		[XmlElement(Order = 86)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E663
		{
			get { return _e663; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E663");

				if (OnPropertyChanging("E663", _e663, value))
				{
					_e663 = value;
					OnPropertyChanged("E663");
				}
			}
		}

		/// <summary>
		/// Item 15.4. Its caption cites the first sentence of Article 61, like attachment 8a.
		/// </summary>
		[Caption("15.4", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za vlaganja v raziskave in razvoj po prvem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
		[XmlElement(Order = 87)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E666
		{
			get { return _e666; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E666");

				if (OnPropertyChanging("E666", _e666, value))
				{
					_e666 = value;
					OnPropertyChanged("E666");
				}
			}
		}

		/// <summary>
		/// Item 15.5. Its caption cites the third sentence of Article 61, like attachment 8b.
		/// </summary>
		[Caption("15.5", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za vlaganja v raziskave in razvoj po tretjem stavku prvega odstavka 61. člena ZDoh-2", 1, Doc = true)]
		[XmlElement(Order = 88)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E675
		{
			get { return _e675; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E675");

				if (OnPropertyChanging("E675", _e675, value))
				{
					_e675 = value;
					OnPropertyChanged("E675");
				}
			}
		}

		/// <summary>
		/// Item 15.6. By caption, this and the other employment reliefs relate to attachment 9.
		/// </summary>
		[Caption("15.6", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje, in brezposelnih oseb po ZDoh-1", 1, Doc = true)]
		[XmlElement(Order = 89)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E680
		{
			get { return _e680; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E680");

				if (OnPropertyChanging("E680", _e680, value))
				{
					_e680 = value;
					OnPropertyChanged("E680");
				}
			}
		}

		/// <summary>
		/// Item 15.7, counted into entry 15.
		/// </summary>
		[Caption("15.7", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zaposlovanje doktorjev znanosti po ZDoh-1", 1, Doc = true)]
		[XmlElement(Order = 90)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E690
		{
			get { return _e690; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E690");

				if (OnPropertyChanging("E690", _e690, value))
				{
					_e690 = value;
					OnPropertyChanged("E690");
				}
			}
		}

		/// <summary>
		/// Item 15.8, counted into entry 15.
		/// </summary>
		[Caption("15.8", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zaposlovanje invalidov", 1, Doc = true)]
		[XmlElement(Order = 91)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E700
		{
			get { return _e700; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E700");

				if (OnPropertyChanging("E700", _e700, value))
				{
					_e700 = value;
					OnPropertyChanged("E700");
				}
			}
		}

		/// <summary>
		/// Item 15.9, counted into entry 15.
		/// </summary>
		[Caption("15.9", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za zavezanca invalida", 1, Doc = true)]
		[XmlElement(Order = 92)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E710
		{
			get { return _e710; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E710");

				if (OnPropertyChanging("E710", _e710, value))
				{
					_e710 = value;
					OnPropertyChanged("E710");
				}
			}
		}

		/// <summary>
		/// Item 15.10, counted into entry 15.
		/// </summary>
		[Caption("15.10", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc = true)]
		[XmlElement(Order = 93)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E720
		{
			get { return _e720; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E720");

				if (OnPropertyChanging("E720", _e720, value))
				{
					_e720 = value;
					OnPropertyChanged("E720");
				}
			}
		}

		/// <summary>
		/// Item 15.11, counted into entry 15.
		/// </summary>
		[Caption("15.11", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc = true)]
		[XmlElement(Order = 94)]
		[Format(FormatTypeEnum.Decimal)]

		public decimal? E730
		{
			get { return _e730; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E730");

				if (OnPropertyChanging("E730", _e730, value))
				{
					_e730 = value;
					OnPropertyChanged("E730");
				}
			}
		}

		/// <summary>
		/// Item 15.12, donations for the listed purposes. Attachment 10 carries the donation data.
		/// </summary>
		[Caption("15.12", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za donacije – izplačila za humanitarne, invalidske, socialno varstvene,  dobrodelne, znanstvene, vzgojno-izobraževalne, zdravstvene, športne, ekološke in religiozne namene", 1, Doc = true)]
		[XmlElement(Order = 95)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E740
		{
			get { return _e740; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E740");

				if (OnPropertyChanging("E740", _e740, value))
				{
					_e740 = value;
					OnPropertyChanged("E740");
				}
			}
		}

		/// <summary>
		/// Item 15.13, counted into entry 15.
		/// </summary>
		[Caption("15.13", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Olajšava za donacije – izplačila za kulturne namene in izplačila prostovoljnim društvom, ustanovljenim za varstvo pred naravnimi in drugimi nesrečami", 1, Doc = true)]
		[XmlElement(Order = 96)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E745
		{
			get { return _e745; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E745");

				if (OnPropertyChanging("E745", _e745, value))
				{
					_e745 = value;
					OnPropertyChanged("E745");
				}
			}
		}

		/// <summary>
		/// Item 15.14, counted into entry 15.
		/// </summary>
		[Caption("15.14", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Izplačila političnim strankam", 1, Doc = true)]
		[XmlElement(Order = 97)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E750
		{
			get { return _e750; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E750");

				if (OnPropertyChanging("E750", _e750, value))
				{
					_e750 = value;
					OnPropertyChanged("E750");
				}
			}
		}

		/// <summary>
		/// Item 15.15, the last item summed into entry 15.
		/// </summary>
		[Caption("15.15", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Posebna osebna olajšava", 1, Doc = true)]
		[XmlElement(Order = 98)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E760
		{
			get { return _e760; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E760");

				if (OnPropertyChanging("E760", _e760, value))
				{
					_e760 = value;
					OnPropertyChanged("E760");
				}
			}
		}

		/// <summary>
		/// Entry 16 is 13 – 15. With a base of 4305 and reliefs of 1000 it is 3305; when entry 15
		/// is capped at 4305 it is zero.
		/// </summary>
		[Caption("16.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("OSNOVA ZA DOHODNINO (izračun dohodnine na letni ravni) (13-15)", 1, Doc = true)]
		[XmlElement(Order = 99)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E763
		{
			get { return _e763; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E763");

				if (OnPropertyChanging("E763", _e763, value))
				{
					_e763 = value;
					OnPropertyChanged("E763");
				}
			}
		}

		/// <summary>
		/// Entry 17, the general relief, which is subtracted in entry 19.
		/// </summary>
		[Caption("17.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Splošna olajšava", 1, Doc = true)]
		[XmlElement(Order = 100)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E766
		{
			get { return _e766; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E766");

				if (OnPropertyChanging("E766", _e766, value))
				{
					_e766 = value;
					OnPropertyChanged("E766");
				}
			}
		}

		/// <summary>
		/// Entry 18. By its caption, attachment 13 is the notice for this relief.
		/// </summary>
		[Caption("18.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Posebna olajšava za vzdrževane družinske člane", 1, Doc = true)]
		[XmlElement(Order = 101)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E768
		{
			get { return _e768; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E768");

				if (OnPropertyChanging("E768", _e768, value))
				{
					_e768 = value;
					OnPropertyChanged("E768");
				}
			}
		}

		/// <summary>
		/// Entry 19 is 16 – 17 – 18, for example 3305 – 300 – 0 = 3005. The caption of the bracket
		/// table says the table calculates the advance from this base.
		/// </summary>
		[Caption("19.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("OSNOVA ZA AKONTACIJO DOHODNINE (16-17-18)", 1, Doc = true)]
		[XmlElement(Order = 102)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E770
		{
			get { return _e770; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E770");

				if (OnPropertyChanging("E770", _e770, value))
				{
					_e770 = value;
					OnPropertyChanged("E770");
				}
			}
		}

		/// <summary>
		/// Entry 20, the advance itself. Its Order of 103 comes just before the table at 104, so
		/// the table rows are written between entries 20 and 21.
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
				// Zaokrozevanje.
				value = RoundUp(value, "E780");

				if (OnPropertyChanging("E780", _e780, value))
				{
					_e780 = value;
					OnPropertyChanged("E780");
				}
			}
		}

		/// <summary>
		/// Bracket table used for entry 20, with one AdvanceIncomeTaxRowData per row. This setter
		/// refuses or announces only a replacement of the whole table; adding or removing rows does
		/// not pass through it.
		/// </summary>
		[Caption("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc = true)]
		[Caption("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc = true)]
		[XmlArray(Order = 104)]
		public AdvanceIncomeTaxTableData AdvanceIncomeTax
		{
			get { return _advanceIncomeTax; }
			set
			{
				if (OnPropertyChanging("AdvanceIncomeTax", _advanceIncomeTax, value))
				{
					_advanceIncomeTax = value;
					OnPropertyChanged("AdvanceIncomeTax");
				}
			}
		}

		/// <summary>
		/// Entry 21, the foreign tax credit. By caption, attachment 11 carries its data.
		/// </summary>
		[Caption("21.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Odbitek tujega davka", 1, Doc = true)]
		[XmlElement(Order = 105)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E790
		{
			get { return _e790; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E790");

				if (OnPropertyChanging("E790", _e790, value))
				{
					_e790 = value;
					OnPropertyChanged("E790");
				}
			}
		}

		/// <summary>
		/// Entry 22. By caption, it relates to attachment 12.
		/// </summary>
		[Caption("22.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc = true)]
		[XmlElement(Order = 106)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E800
		{
			get { return _e800; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E800");

				if (OnPropertyChanging("E800", _e800, value))
				{
					_e800 = value;
					OnPropertyChanged("E800");
				}
			}
		}

		/// <summary>
		/// Entry 23 follows the caption formula 20 – 21 – 22. With 800, 100 and 0 it is 700.
		/// </summary>
		[Caption("23.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("DAVČNA OBVEZNOST (20-21-22)", 1, Doc = true)]
		[XmlElement(Order = 107)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E810
		{
			get { return _e810; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E810");

				if (OnPropertyChanging("E810", _e810, value))
				{
					_e810 = value;
					OnPropertyChanged("E810");
				}
			}
		}

		/// <summary>
		/// Entry 24, withheld tax that has already been paid.
		/// </summary>
		[Caption("24.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc = true)]
		[XmlElement(Order = 108)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E820
		{
			get { return _e820; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E820");

				if (OnPropertyChanging("E820", _e820, value))
				{
					_e820 = value;
					OnPropertyChanged("E820");
				}
			}
		}

		/// <summary>
		/// Entry 25, the provisional advance charged for the period.
		/// </summary>
		[Caption("25.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Obračunana predhodna akontacija", 1, Doc = true)]
		[XmlElement(Order = 109)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E830
		{
			get { return _e830; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E830");

				if (OnPropertyChanging("E830", _e830, value))
				{
					_e830 = value;
					OnPropertyChanged("E830");
				}
			}
		}

		/// <summary>
		/// Entry 26 is 23 – 24 – 25 when positive, for example 700 – 50 – 600 = 50 still to pay.
		/// </summary>
		[Caption("26.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("OBVEZNOST ZA DOPLAČILO AKONTACIJE (23 – 24 – 25), če je > 0", 1, Doc = true)]
		[XmlElement(Order = 110)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E840
		{
			get { return _e840; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E840");

				if (OnPropertyChanging("E840", _e840, value))
				{
					_e840 = value;
					OnPropertyChanged("E840");
				}
			}
		}

		/// <summary>
		/// Entry 27 takes the same result when it is negative, for example 700 – 50 – 700 = –50
		/// overpaid. As with entries 9 and 10 and entries 13 and 14, the setters accept both
		/// entries being filled.
		/// </summary>
		[Caption("27.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (23 – 24 – 25 ), če je < 0", 1, Doc = true)]
		[XmlElement(Order = 111)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E850
		{
			get { return _e850; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E850");

				if (OnPropertyChanging("E850", _e850, value))
				{
					_e850 = value;
					OnPropertyChanged("E850");
				}
			}
		}

		/// <summary>
		/// Entry 28, the base for the next provisional advance. Entries 29 to 31 hold that advance
		/// and its instalments.
		/// </summary>
		[Caption("28.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", 1, Doc = true)]
		[XmlElement(Order = 112)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E860
		{
			get { return _e860; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E860");

				if (OnPropertyChanging("E860", _e860, value))
				{
					_e860 = value;
					OnPropertyChanged("E860");
				}
			}
		}

		/// <summary>
		/// Entry 29, the provisional advance.
		/// </summary>
		[Caption("29.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Predhodna akontacija", 1, Doc = true)]
		[XmlElement(Order = 113)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E870
		{
			get { return _e870; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E870");

				if (OnPropertyChanging("E870", _e870, value))
				{
					_e870 = value;
					OnPropertyChanged("E870");
				}
			}
		}

		/// <summary>
		/// Entry 30, the monthly instalment.
		/// </summary>
		[Caption("30.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Mesečni obrok predhodne akontacije", 1, Doc = true)]
		[XmlElement(Order = 114)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E880
		{
			get { return _e880; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E880");

				if (OnPropertyChanging("E880", _e880, value))
				{
					_e880 = value;
					OnPropertyChanged("E880");
				}
			}
		}

		/// <summary>
		/// Entry 31, the quarterly instalment. Both instalments are stored as entered, with no
		/// check against entry 29.
		/// </summary>
		[Caption("31.", 0, ShortCut = true, ShortDoc = true)]
		[Caption("Trimesečni obrok predhodne akontacije", 1, Doc = true)]
		[XmlElement(Order = 115)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E890
		{
			get { return _e890; }
			set
			{
				// Zaokrozevanje.
				value = RoundUp(value, "E890");

				if (OnPropertyChanging("E890", _e890, value))
				{
					_e890 = value;
					OnPropertyChanged("E890");
				}
			}
		}

		/// <summary>
		/// Flag for the agency attachment. It does not set or clear AttDradetro.
		/// </summary>
		[Caption("Priložena priloga Dradetro", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 116)]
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
		/// The attachment payload itself, typed as object. XmlSerializer writes an object-typed
		/// element according to its runtime type, so the stored value must be of a type the
		/// serializer can handle.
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
		/// Declaration that attachments 3 and 4 are not enclosed because their data went to the
		/// agency named in the caption. Setting it leaves EnclosedAtt03, EnclosedAtt04 and the
		/// Att03 and Att04 objects untouched.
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
		/// Marks attachment 3, the balance sheet, as enclosed. Att03 exists whether or not this
		/// flag is set, because it is created with the document.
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
		/// Unlike the flags, this setter writes the field directly: there is no OnPropertyChanging
		/// veto and no OnPropertyChanged, and null is stored as given.
		/// </summary>
		[XmlElement(Order = 120)]
		public Att03 Att03
		{
			get { return _att03; }
			set { _att03 = value; }
		}

		/// <summary>
		/// Marks attachment 4, the income statement, as enclosed.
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
		/// Direct setter with no veto or notification, as for Att03.
		/// </summary>
		[XmlElement(Order = 122)]
		public Att04 Att04
		{
			get { return _att04; }
			set { _att04 = value; }
		}

		/// <summary>
		/// Marks attachment 5, the data behind revenue item 2.2, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 124)]
		public Att05 Att05
		{
			get { return _att05; }
			set { _att05 = value; }
		}

		/// <summary>
		/// Marks attachment 6, the loss-coverage data for item 15.2, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 126)]
		public Att06 Att06
		{
			get { return _att06; }
			set { _att06 = value; }
		}

		/// <summary>
		/// Marks attachment 7, the investment relief data, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 128)]
		public Att07 Att07
		{
			get { return _att07; }
			set { _att07 = value; }
		}

		/// <summary>
		/// Marks attachment 8a, which goes with item 15.4, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 130)]
		public Att08a Att08a
		{
			get { return _att08a; }
			set { _att08a = value; }
		}

		/// <summary>
		/// Marks attachment 8b, which goes with item 15.5, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 132)]
		public Att08b Att08b
		{
			get { return _att08b; }
			set { _att08b = value; }
		}

		/// <summary>
		/// Marks attachment 9, the employment relief data, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 134)]
		public Att09 Att09
		{
			get { return _att09; }
			set { _att09 = value; }
		}

		/// <summary>
		/// Marks attachment 10, the donation data, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 136)]
		public Att10 Att10
		{
			get { return _att10; }
			set { _att10 = value; }
		}

		/// <summary>
		/// Marks attachment 11, the foreign tax credit of entry 21, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 138)]
		public Att11 Att11
		{
			get { return _att11; }
			set { _att11 = value; }
		}

		/// <summary>
		/// Marks attachment 12, which goes with entry 22, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 140)]
		public Att12 Att12
		{
			get { return _att12; }
			set { _att12 = value; }
		}

		/// <summary>
		/// Marks attachment 13, the notice for the relief in entry 18, as enclosed.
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
		/// Direct setter with no veto or notification.
		/// </summary>
		[XmlElement(Order = 142)]
		public Att13 Att13
		{
			get { return _att13; }
			set { _att13 = value; }
		}

		/// <summary>
		/// Marks attachment 14 as enclosed. It cites the same Article 51 provision as BenefitType3,
		/// with no link between the two in code.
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
		/// Direct setter with no veto or notification, the last element at Order 144.
		/// </summary>
		[XmlElement(Order = 144)]
		public Att14 Att14
		{
			get { return _att14; }
			set { _att14 = value; }
		}

		/// <summary>
		/// Returns the same constant for every instance. XmlIgnore keeps it out of the XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId => "001";

		/// <summary>
		/// Taxpayer extension holding the activity code. AnonymousType stops XmlSerializer from
		/// naming this type in a generated schema, so it appears only as the content of the
		/// TaxSubjectExt element.
		/// </summary>
		[Caption("Dodatni podatki o zavezancu", 0, Doc = true)]
		[XmlType(AnonymousType = true)]
		public class TaxSubjectExtData : BaseClass
		{
			private string _activityCode;

			/// <summary>
			/// Captions at indices 0, 1 and 2 give the on-form, ShortDoc and Doc labels. Format
			/// passes 5 and 5 with Required, but the setter stores any string, null included,
			/// through the usual veto and notification.
			/// </summary>
			[Caption("Vrsta dejavnosti (po SKD): šifra:", 0)]
			[Caption("Šifra dej. po SKD", 1, ShortDoc = true)]
			[Caption("Šifra dejejavnosti po SKD", 2, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String, 5, 5, Required = true)]
			public string ActivityCode
			{
				get
				{
					return _activityCode;
				}
				set
				{
					if (OnPropertyChanging("ActivityCode", _activityCode, value))
					{
						_activityCode = value;
						OnPropertyChanged("ActivityCode");
					}
				}
			}
		}

		/// <summary>
		/// Bookkeeping system choices. The values 1 and 2 exist only in code, because XmlSerializer
		/// writes the member names.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum AccountingTypeEnum
		{
			[Caption("Enostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
			SingleEntry = 1,
			[Caption("Dvostavno knjigovodstvo", 0, Doc = true, ShortDoc = true)]
			DoubleEntry = 2,
		}

		/// <summary>
		/// Adds no members. It names the row list type used by AdvanceIncomeTax, and all its
		/// behaviour comes from BaseList.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
		{
		}

		/// <summary>
		/// One bracket row, written in XML as lower bound, upper bound, tax amount and rate. E10 to
		/// E40 share names with outer properties but belong to this row object, so RoundUp and the
		/// change calls run on the row with the row's own property names.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class AdvanceIncomeTaxRowData : BaseClass
		{
			/// <summary>
			/// Row values stay null until they are set.
			/// </summary>
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;

			/// <summary>
			/// "Nad" (over) is the lower bound of the bracket. Nothing compares it with E20 of the
			/// same row.
			/// </summary>
			[Caption("Nad", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Zaokrozevanje.
					value = RoundUp(value, "E10");

					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// Upper bound of the bracket. It may stay null and is not compared with neighbouring
			/// rows.
			/// </summary>
			[Caption("Do", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					// Zaokrozevanje.
					value = RoundUp(value, "E20");

					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			/// <summary>
			/// Tax amount for the bracket, entered as a value rather than derived from the bounds
			/// and rate.
			/// </summary>
			[Caption("Znesek davka", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					// Zaokrozevanje.
					value = RoundUp(value, "E30");

					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			/// <summary>
			/// Format marks the rate as Percent, yet it passes through the same RoundUp call as the
			/// money fields, receiving "E40" as its name, so the row keeps whatever precision
			/// RoundUp gives that name.
			/// </summary>
			[Caption("Stopnja davka", 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.PositivePercent)]
			public decimal? E40
			{
				get { return _e40; }
				set
				{
					// Zaokrozevanje.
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
