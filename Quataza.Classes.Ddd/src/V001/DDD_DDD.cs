/*
 * Holds one advance income-tax return as a bindable object that XmlSerializer writes in a fixed
 * element order. Every setter follows the same path. Numeric values first go through the inherited
 * RoundUp. OnPropertyChanging then decides whether the change is kept, and only after that is the
 * backing field written and OnPropertyChanged raised. The attachment objects Att03 to Att13 are
 * the exception and are assigned directly. The numbered lines E10 to E890 are plain stored values:
 * the sums their captions name are not computed here, so whoever fills them must keep them
 * consistent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V001
{
    #region AnonymousType classes
    [CaptionAttribute("Podatki o zavezancu", 2)]
	[CaptionAttribute("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA, DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI", 0)]
	[CaptionAttribute("Davčni obračun akontacije dohodnine od dohodka, doseženega z opravljanjem dejavnosti", 1, Doc=true, ShortDoc=true)]
	public partial class DDD_DDD : MainDocumentBaseClass
	{
        /// <summary>
        /// Values 1 and 2 are explicit and there is no member for 0, so a default-initialised field
        /// of this type would hold an undefined value. XmlSerializer writes enum members by name
        /// and fails on undefined values, so _accountingType starts at DoubleEntry and a new
        /// document still serialises. AnonymousType keeps the type from being emitted as a named
        /// schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum AccountingTypeEnum 
	    {
            /// <summary>
            /// Choosing this member changes only the stored value; nothing in the class clears or
            /// fills other lines according to the accounting system.
            /// </summary>
            [CaptionAttribute("Enostavno knjigovodstvo", Doc = true, ShortDoc = true)]
            SingleEntry = 1,
            /// <summary>
            /// This is the value a new document carries, through the initialiser of
            /// _accountingType, if AccountingType is never set.
            /// </summary>
            [CaptionAttribute("Dvostavno knjigovodstvo", Doc = true, ShortDoc = true)]
            DoubleEntry = 2
        }

        /// <summary>
        /// Nested block written as its own element at Order 2 of the parent. It derives from
        /// BaseClass, so it uses the same change-notification pair as the outer document. The
        /// parent creates one instance up front, but the parent's setter also accepts null.
        /// </summary>
        [CaptionAttribute("Dodatni podatki o zavezancu", Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TaxSubjectExtData : BaseClass
        {
		    /// <summary>
		    /// Text marked Required in its Format attribute with two fives for its size. The setter
		    /// itself stores any string, null or longer ones included, so these rules apply only
		    /// where the Format attribute is checked.
		    /// </summary>
		    [CaptionAttribute("Vrsta dejavnosti (po SKD): šifra:", 0)]
            [XmlElement(Order=0)]
            [CaptionAttribute("Šifra dej. po SKD", 1, ShortDoc = true)]
		    [CaptionAttribute("Šifra dejejavnosti po SKD", 2, Doc = true)]
		    [Format(FormatTypeEnum.String, 5, 5, Required = true)]
            public string ActivityCode
            {
                // Returns null on a new TaxSubjectExtData, because _activityCode has no
                // initialiser. Code that needs the five-character code has to handle null and
                // short strings itself, since neither the getter nor the setter applies the Format
                // rule.
                get { return _activityCode; }
                set 
                {
                    // A change is kept only when OnPropertyChanging returns true; a rejected value
                    // leaves _activityCode untouched and raises no OnPropertyChanged. The field is
                    // written before OnPropertyChanged so that handlers reading the property see
                    // the new value; swapping the two lines would show them the old one.
                    if (OnPropertyChanging("ActivityCode", _activityCode, value))
                    {
                        _activityCode = value;
                        OnPropertyChanged("ActivityCode");
                    }
                }
            }

            /// <summary>
            /// Private, so XmlSerializer reads and writes the public property rather than this
            /// field.
            /// </summary>
            string _activityCode;
        }

        /// <summary>
        /// Empty subclass that gives the bracket list its own anonymous XML type; all list
        /// behaviour comes from BaseList, and each item is an AdvanceIncomeTaxRowData. The parent
        /// property uses XmlArray, so the rows appear as child elements of one wrapper element.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxTableData : BaseList<AdvanceIncomeTaxRowData>
        {
        }

        /// <summary>
        /// First element in the XML (Order 0). Once any member has an Order, XmlSerializer requires
        /// one on every serialised member. A new property therefore needs its own unique Order in
        /// the 0 to 132 sequence. Null means not yet entered; Required in the Format attribute is
        /// the only thing marking the date as mandatory.
        /// </summary>
        [CaptionAttribute("Obdobje od", 1, Doc=true, ShortDoc=true)]
		[CaptionAttribute("Za obdobje od", 0)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
		[XmlElement(Order=0)]
		public DateTime? PeriodStart 
		{
			get { return _periodStart; }
			// XmlSerializer assigns public properties through their setters when it reads a
			// document, so loading a saved return also calls OnPropertyChanging for each element
			// it finds. If that call returns false during loading, the value from the XML is
			// dropped and the previous value stays.
			set
			{
				// The setter does not check that PeriodStart comes before PeriodEnd; each date is
				// accepted on its own, so an inverted range is stored as given.
				if (OnPropertyChanging("PeriodStart", _periodStart, value))
				{
					// The field is written before OnPropertyChanged. A handler that compares the
					// two dates therefore sees the new start next to the unchanged end.
					_periodStart = value;
					OnPropertyChanged("PeriodStart");
				}
			}
		}
		
		/// <summary>
		/// Paired with PeriodStart at Order 1; the setter stores the DateTime as given, time part
		/// included.
		/// </summary>
		[CaptionAttribute("do", 0)]
		[CaptionAttribute("Obdobje do", 1, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
		[XmlElement(Order=1)]
		public DateTime? PeriodEnd 
		{
			// Null on a new document, like PeriodStart. Nothing fills either date from the other
			// or from AccountingType.
			get { return _periodEnd; }
			set
			{
				// Clearing the end date with null goes through the same OnPropertyChanging check
				// as setting it. The setter has no special case for null.
				if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
				{
					_periodEnd = value;
					OnPropertyChanged("PeriodEnd");
				}
			}
		}
		/// <summary>
		/// Holds the extension block with the activity code, marked as a nested group by its Table
		/// format. Replacing the whole object raises one notification for TaxSubjectExt, while
		/// later edits inside it call OnPropertyChanged on the inner object.
		/// </summary>
		[Format(FormatTypeEnum.Object, Required = true)]
        [XmlElement(Order = 2)]
		public TaxSubjectExtData TaxSubjectExt
		{
			// The field starts with an instance, but the setter accepts null. After such an
			// assignment this getter returns null, and reading TaxSubjectExt.ActivityCode without
			// a check would throw a NullReferenceException.
			get { return _taxSubjectExt; }
			set
			{
				// The setter does not compare the old and new instances itself. Whether assigning
				// the same object again counts as a change is left to OnPropertyChanging, which
				// receives both references.
				if (OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value))
				{
					_taxSubjectExt = value;
					OnPropertyChanged("TaxSubjectExt");
				}
			}
		}
		/// <summary>
		/// Starts as DoubleEntry. Because the enum has no zero member, assigning
		/// (AccountingTypeEnum)0 would pass this setter and fail only when the document is
		/// serialised.
		/// </summary>
		[CaptionAttribute("Sistem vodenja poslovnih knjig:", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 3)]
		public AccountingTypeEnum AccountingType
		{
			// A document read from XML takes its accounting type from the element at Order 3. If
			// that element is absent, the DoubleEntry start value remains, because XmlSerializer
			// calls setters only for the elements it finds.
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
		/// First of four check boxes for the kind of compulsory social insurance. The setters do
		/// not make them exclusive, so any combination can be stored, including none or all four.
		/// The amount for this option is kept in SocialSecurityType1Amount and is not cleared when
		/// the flag is turned off.
		/// </summary>
		[CaptionAttribute("Vrsta obveznega socialnega zavarovanja:", 3)]
        [XmlElement(Order=4)]
		[CaptionAttribute("iz naslova opravljanja dejavnosti", 0)]
		[CaptionAttribute("Obvezno socialno zavarovanje iz naslova opravljanja dejavnosti", 1, Doc=true)]
		[CaptionAttribute("Soc. zav. iz dej.", 2, ShortDoc=true)]
		public bool SocialSecurityType1
		{
			// Returns false on a new document, because the field has no initialiser and bool
			// defaults to false. None of the four insurance flags is preselected.
			get { return _socialSecurityType1; }
			set
			{
				// Each flag change is checked on its own. OnPropertyChanging receives only this
				// property's old and new values, so any rule tying the four flags together would
				// have to live there.
				if (OnPropertyChanging("SocialSecurityType1", _socialSecurityType1, value))
				{
					_socialSecurityType1 = value;
					OnPropertyChanged("SocialSecurityType1");
				}
			}
		}
		/// <summary>
		/// Contribution amount that belongs to option 1 by its caption. Setting it does not set
		/// SocialSecurityType1, and clearing the flag leaves this amount in place.
		/// </summary>
		[CaptionAttribute("(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),", 0)]
		[CaptionAttribute("Socialno zavarovanje iz naslova opravljanja dejavnosti - obračunani znesek prispevkov za socialno varnost v tem poslovnem letu", 1, Doc=true)]
		[CaptionAttribute("Soc.z.iz dej.-znes.prisp.", 2, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order=5)]
		public decimal? SocialSecurityType1Amount 
		{
			// Returns the stored RoundUp result, or null if nothing was entered. Rounding happens
			// in the setter, not here, so the getter does no work of its own.
			get { return _socialSecurityType1Amount; }
			set
			{
                // The value is replaced before OnPropertyChanging, so the changing handler
                // receives, and the field stores, the RoundUp result and never the raw input. The
                // name string must be kept in step with the property name, as must the literals
                // given to the notification calls.
                value = RoundUp(value, "SocialSecurityType1Amount");
				// The old value passed here is the previous RoundUp result and the new one is the
				// current RoundUp result. A handler comparing them sees two processed values, not
				// raw input.
				if (OnPropertyChanging("SocialSecurityType1Amount", _socialSecurityType1Amount, value))
				{
					_socialSecurityType1Amount = value;
					OnPropertyChanged("SocialSecurityType1Amount");
				}
			}
		}
		/// <summary>
		/// Option 2 has no amount or country; only the flag is stored. Its backing field is
		/// explicitly initialised to false, the same as the default for bool.
		/// </summary>
		[CaptionAttribute("iz delovnega razmerja,", 0)]
		[CaptionAttribute("Obvezno socialno zavarovanje iz delovnega razmerja", 1, Doc=true)]
		[CaptionAttribute("Soc.zav.iz del.razm.", 2, ShortDoc=true)]
		[XmlElement(Order=6)]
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
		/// Option 3 has two companion values, SocialSecurityType3Country and
		/// SocialSecurityType3Amount. The flag setter neither requires nor clears them. Caption
		/// index 3 holds the lead-in text for the country field that follows.
		/// </summary>
		[CaptionAttribute("plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 43. člena ZDoh-1; ", 0)]
		[CaptionAttribute("Obvezno socialno zavarovanje v skladu z drugim odstavkom 43. člena ZDoh-1", 1, Doc=true)]
		[CaptionAttribute("Soc.z.-43. čl.", 2, ShortDoc=true)]
		[CaptionAttribute("sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi", 3)]
		[XmlElement(Order=7)]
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
		/// Exactly three characters according to MinChars and MaxChars; the setter enforces neither
		/// bound and accepts null or any other length.
		/// </summary>
		[CaptionAttribute("Obvezno socialno zavarovanje v skladu z drugim odstavkom 43. člena ZDoh-1 - država sklada v katerega se plačujejo prispevki za socialno varnost", 0, Doc=true)]
		[CaptionAttribute("Soc.z.-43. čl. - drž.sklada", 2, ShortDoc=true)]
		[Format(FormatTypeEnum.String, MinChars=3, MaxChars=3)]
		[XmlElement(Order=8)]
		public string SocialSecurityType3Country 
		{
			// Returns the country text exactly as it was set, with no trimming or case change. A
			// value with surrounding spaces, or one of four letters, comes back as entered.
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
		/// Contribution amount for option 3, stored whether or not SocialSecurityType3 is set.
		/// </summary>
		[CaptionAttribute("; višina prispevkov je v tem poslovnem letu znašala", 0)]
		[CaptionAttribute("Obvezno socialno zavarovanje v skladu z drugim odstavkom 43. člena ZDoh-1 - višina prispevkov je v tem poslovnem letu", 1, Doc=true)]
		[CaptionAttribute("Soc.z.-43. čl. - znes.prisp.", 2, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=9)]
		public decimal? SocialSecurityType3Amount 
		{
			get { return _socialSecurityType3Amount; }
			set
			{
                // Same rounding step as the other amounts, so two different raw inputs can end up
                // as the same stored value.
                value = RoundUp(value, "SocialSecurityType3Amount");
				if (OnPropertyChanging("SocialSecurityType3Amount", _socialSecurityType3Amount, value))
				{
					_socialSecurityType3Amount = value;
					OnPropertyChanged("SocialSecurityType3Amount");
				}
			}
		}
		/// <summary>
		/// Option 4 is a bare flag with no amount or country, at Order 10.
		/// </summary>
		[CaptionAttribute("druge vrste obveznega socialnega zavarovanja.", 0)]
		[CaptionAttribute("Druge vrste obveznega socialnega zavarovanja", 1, Doc=true)]
		[CaptionAttribute("Druge vrste soc.zav.", 2, ShortDoc=true)]
		[XmlElement(Order=10)]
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
		/// Declaration flag for the first benefit. Its caption states a 15 percent reduction of the
		/// tax base, taken from revenue: with revenue of 10000 that would be 1500. This class
		/// applies no reduction; it only records the choice. The occupation and register text for
		/// the benefit are in the next two properties.
		/// </summary>
		[CaptionAttribute("UVELJAVLJANJE UGODNOSTI PO ZDoh-1 (USTREZNO OZNAČITE)", 0)]
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 4, Doc=true)]
		[CaptionAttribute("Ug.po ZDoh-1 - kult. dej.", 4, ShortDoc=true)]
		[CaptionAttribute("Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (navedite:", 1)]
		[CaptionAttribute("na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (navedite:", 2)]
		[CaptionAttribute(")", 6)]
		[CaptionAttribute("v višini 15 odstotkov prihodkov.", 3)]
		[CaptionAttribute("nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti", 7)]
		[XmlElement(Order=11)]
		public bool BenefitZDoh1Type1
		{
			get { return _benefitZDoh1Type1; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type1", _benefitZDoh1Type1, value))
				{
					_benefitZDoh1Type1 = value;
					OnPropertyChanged("BenefitZDoh1Type1");
				}
			}
		}
		/// <summary>
		/// Free text of at most 75 characters by Format. The setter accepts empty text or null even
		/// when BenefitZDoh1Type1 is true.
		/// </summary>
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Specializiran poklic na področju kulturne dejavnosti", 0, Doc=true)]
		[CaptionAttribute("Ug.po ZDoh-1, kult.dej. - poklic", 1, ShortDoc=true)]
		[Format(FormatTypeEnum.String, MaxChars=75)]
		[XmlElement(Order=12)]
		public string BenefitZDoh1Type1Occupation
		{
			// Returns the occupation text as stored. A string longer than 75 characters is
			// returned whole, since the limit exists only in the Format attribute.
			get { return _benefitZDoh1Type1Occupation; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type1Occupation", _benefitZDoh1Type1Occupation, value))
				{
					_benefitZDoh1Type1Occupation = value;
					OnPropertyChanged("BenefitZDoh1Type1Occupation");
				}
			}
		}
		/// <summary>
		/// Register entry for benefit 1, with the same 75-character Format limit and no check in
		/// the setter.
		/// </summary>
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Razvid samozaposlenih v kulturi", 0, Doc=true)]
		[CaptionAttribute("Ug.po ZDoh-1, kult.dej. - razvid", 1, ShortDoc=true)]
		[Format(FormatTypeEnum.String, MaxChars=75)]
		[XmlElement(Order=13)]
		public string BenefitZDoh1Type1Evidence
		{
			get { return _benefitZDoh1Type1Evidence; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type1Evidence", _benefitZDoh1Type1Evidence, value))
				{
					_benefitZDoh1Type1Evidence = value;
					OnPropertyChanged("BenefitZDoh1Type1Evidence");
				}
			}
		}
		/// <summary>
		/// Second declaration flag, parallel to BenefitZDoh1Type1 with its own occupation and
		/// register fields. The setters do not stop both flags being true at once.
		/// </summary>
		[CaptionAttribute("Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (navedite:", 0)]
		[CaptionAttribute("in sem vpisan v razvid samostojnih novinarjev (navedite:", 1)]
		[CaptionAttribute("nimam sklenjenega delovnega", 2)]
		[CaptionAttribute("in sem vpisan v razvid samostojnih novinarjev (navedite:", 5)]
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic in sem vpisan v razvid samostojnih novinarjev, nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 3, Doc=true)]
		[CaptionAttribute("Ug.po ZDoh-1 - novinar", 4, ShortDoc=true)]
		[CaptionAttribute("razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osnove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.", 6)]
		[XmlElement(Order=14)]
		public bool BenefitZDoh1Type2
		{
			get { return _benefitZDoh1Type2; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type2", _benefitZDoh1Type2, value))
				{
					_benefitZDoh1Type2 = value;
					OnPropertyChanged("BenefitZDoh1Type2");
				}
			}
		}
		/// <summary>
		/// Stored separately from BenefitZDoh1Type1Occupation; filling one does not copy into or
		/// clear the other.
		/// </summary>
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Novinarski poklic", 0, Doc=true)]
		[CaptionAttribute("Ug.po ZDoh-1, nov. - poklic", 1, ShortDoc=true)]
		[Format(FormatTypeEnum.String, MaxChars=75)]
		[XmlElement(Order=15)]
		public string BenefitZDoh1Type2Occupation
		{
			get { return _benefitZDoh1Type2Occupation; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type2Occupation", _benefitZDoh1Type2Occupation, value))
				{
					_benefitZDoh1Type2Occupation = value;
					OnPropertyChanged("BenefitZDoh1Type2Occupation");
				}
			}
		}
		/// <summary>
		/// Register entry for benefit 2. Format limits it to 75 characters, and the setter does not
		/// check that limit. It is independent of BenefitZDoh1Type1Evidence, so filling one leaves
		/// the other as it was.
		/// </summary>
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Razvid samostojnih novinarjev", 0, Doc=true)]
		[CaptionAttribute("Ug.po ZDoh-1, nov. - razvid", 1, ShortDoc=true)]
		[Format(FormatTypeEnum.String, MaxChars=75)]
		[XmlElement(Order=16)]
		public string BenefitZDoh1Type2Evidence
		{
			get { return _benefitZDoh1Type2Evidence; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type2Evidence", _benefitZDoh1Type2Evidence, value))
				{
					_benefitZDoh1Type2Evidence = value;
					OnPropertyChanged("BenefitZDoh1Type2Evidence");
				}
			}
		}
		/// <summary>
		/// Third flag, a bare declaration with no companion text. By caption it matches
		/// EnclosedAtt13 at Order 131, but the setters do not link the two.
		/// </summary>
		[CaptionAttribute("Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odstavku 38. člena ZDoh-1.", 0)]
		[CaptionAttribute("Uveljavljanje ugodnosti po ZDoh-1 - Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po 4. odstavku 38. člena ZDoh-1", 1, Doc=true)]
		[CaptionAttribute("Ug. po ZDoh-1 - 38.čl.", 2, ShortDoc=true)]
		[XmlElement(Order=17)]
		public bool BenefitZDoh1Type3
		{
			get { return _benefitZDoh1Type3; }
			set
			{
				if (OnPropertyChanging("BenefitZDoh1Type3", _benefitZDoh1Type3, value))
				{
					_benefitZDoh1Type3 = value;
					OnPropertyChanged("BenefitZDoh1Type3");
				}
			}
		}
		[CaptionAttribute("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1, Doc=true)]
		[CaptionAttribute("1.", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=18)]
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
		[CaptionAttribute("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc=true)]
		[CaptionAttribute("1.1", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=19)]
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
		[CaptionAttribute("2.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Popravek prihodkov na raven davčno priznanih – zmanjšanja (vsota 2.1 do 2.5)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=20)]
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
		/// First part of the E30 sum. Like the other parts, it raises only its own
		/// OnPropertyChanged, so anything that shows E30 has to be updated separately.
		/// </summary>
		[CaptionAttribute("Zmanjšanje prihodkov za odpravo in porabo že obdavčenih rezervacij", 1, Doc=true)]
		[CaptionAttribute("2.1", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=21)]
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
		[CaptionAttribute("2.2", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Izvzem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=22)]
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
		[CaptionAttribute("2.3", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Izvzem prihodkov iz naslova odprave oslabitev, če se predhodna oslabitev ni upoštevala", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=23)]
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
		[CaptionAttribute("2.4", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Izvzem prihodkov iz naslova dividend, obresti, dohodka iz vzajemnih skladov, dohodka iz odsvojitve lastniških deležev ali odsvojitve dolžniških vrednostnih papirjev, ki se obdavčujejo kot dohodek iz premoženja", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=24)]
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
		[CaptionAttribute("2.5", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Izvzem prihodkov zaradi predhodno nepriznanih odhodkov, v skladu z 19.a členom ZDDPO-1", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=25)]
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
		[CaptionAttribute("3.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Popravek prihodkov na raven davčno priznanih – povečanja (vsota 3.1 do 3.3)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=26)]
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
		[CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
		[CaptionAttribute("3.1", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=27)]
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
		[CaptionAttribute("Povečanje prihodkov zaradi transfernih cen med povezanimi osebami rezidenti  ", 1, Doc=true)]
		[CaptionAttribute("3.2", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=28)]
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
		[CaptionAttribute("Povečanje prihodkov od obresti na dana posojila povezanim osebam", 1, Doc=true)]
		[CaptionAttribute("3.3", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=29)]
		public decimal? E120 
		{
			get { return _e120; }
			set
			{
                value = RoundUp(value, "E120");
                if (OnPropertyChanging("E120", _e120, value))
				{
					_e120 = value;
					OnPropertyChanged("E120");
				}
			}
		}
		[CaptionAttribute("DAVČNO PRIZNANI PRIHODKI (1 – 2 + 3)", 1, Doc=true)]
		[CaptionAttribute("4.", 0, ShortCut=true, ShortDoc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=30)]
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
		[CaptionAttribute("5.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("ODHODKI, ugotovljeni po računovodskih predpisih", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=31)]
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
		[CaptionAttribute("6.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Popravek odhodkov na raven davčno priznanih – zmanjšanja (vsota 6.1 do 6.27)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=32)]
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
		[CaptionAttribute("6.1", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=33)]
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
		[CaptionAttribute("6.2", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov zaradi transfernih cen med povezanimi osebami rezidenti ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=34)]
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
		[CaptionAttribute("6.3", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov od obresti na prejeta posojila od povezanih oseb", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=35)]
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
		[CaptionAttribute("6.4", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov za oblikovane rezervacije na račun dolgoročno vnaprej vračunanih stroškov oziroma odhodkov", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=36)]
		public decimal? E190 
		{
			get { return _e190; }
			set
			{
                value = RoundUp(value, "E190");
                if (OnPropertyChanging("E190", _e190, value))
				{
					_e190 = value;
					OnPropertyChanged("E190");
				}
			}
		}
		[CaptionAttribute("6.5", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov za odhodke prevrednotenja sredstev in dolgov (razen odhodkov prevrednotenja dolgov, terjatev, finančnih naložb in denarnih terjatev, ki se po slovenskih računovodskih standardih prevrednotujejo zaradi spremembe valutnega tečaja)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=37)]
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
		[CaptionAttribute("6.6", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Izvzem odhodkov, ki se nanašajo na izvzete prihodke na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=38)]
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
		[CaptionAttribute("6.7", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za pokrivanje izgub iz preteklih let", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=39)]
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
		[CaptionAttribute("6.8", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za rezervacije za kritje možnih izgub", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=40)]
		public decimal? E230 
		{
			get { return _e230; }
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
		[CaptionAttribute("6.9", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za stroške, ki se nanašajo na privatno življenje ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=41)]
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
		[CaptionAttribute("6.10", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za stroške prisilne izterjave davkov in drugih dajatev ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=42)]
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
		[CaptionAttribute("6.11", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za kazni, ki jih izreče pristojni organ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=43)]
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
		[CaptionAttribute("6.12", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za davke ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=44)]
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
		[CaptionAttribute("6.13", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za obresti od nepravočasno plačanih davkov ali drugih dajatev ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=45)]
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
		[CaptionAttribute("6.14", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za obresti od posojil, prejetih od oseb, določenih v 9.b točki prvega odstavka 21. čl. ZDDPO-1", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=46)]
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
		[CaptionAttribute("6.15", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za podkupnine in druge oblike premoženjskih koristi ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=47)]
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
		[CaptionAttribute("6.16", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za donacije", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=48)]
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
		[CaptionAttribute("6.17", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Drugi odhodki, ki se ne priznajo v skladu z 20. členom ZDDPO-1", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=49)]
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
		[CaptionAttribute("6.18", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki v višini 50 odstotkov stroškov reprezentance ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=50)]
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
		[CaptionAttribute("6.19", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov za učinke ob spremembi izbrane metode vrednotenja zalog pred potekom petih let", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=51)]
		public decimal? E340 
		{
			get { return _e340; }
			set
			{
                value = RoundUp(value, "E340");
                if (OnPropertyChanging("E340", _e340, value))
				{
					_e340 = value;
					OnPropertyChanged("E340");
				}
			}
		}
		[CaptionAttribute("6.20", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za obračunano amortizacijo, ki presega amortizacijo, obračunano po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj, oziroma celotni znesek davčno priznane amortizacije", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=52)]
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
		[CaptionAttribute("6.21", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za amortizacijo dokončno amortiziranih sredstev", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=53)]
		public decimal? E360 
		{
			get { return _e360; }
			set
			{
                value = RoundUp(value, "E360");
                if (OnPropertyChanging("E360", _e360, value))
				{
					_e360 = value;
					OnPropertyChanged("E360");
				}
			}
		}
		[CaptionAttribute("6.22", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za amortizacijo opredmetenih osnovnih sredstev, katerih nabavna vrednost je bila predhodno odpisana in davčno priznana", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=54)]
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
		[CaptionAttribute("6.23", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za nagrade vajencem", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=55)]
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
		[CaptionAttribute("6.24", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Nepriznani odhodki za druga izplačila v zvezi z zaposlitvijo", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=56)]
		public decimal? E390 
		{
			get { return _e390; }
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
		[CaptionAttribute("6.25", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Odhodki, nastali v zvezi s prihodki iz zap. št. 2.4", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=57)]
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
		[CaptionAttribute("6.26", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za davčne namene in amortizacijo, obračunano za poslovne namene", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=58)]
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
		[CaptionAttribute("6.27", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Drugi nepriznani odhodki", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=59)]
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
		[CaptionAttribute("7.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Popravek odhodkov na raven davčno priznanih – povečanja (vsota 7.1 do 7.6)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=60)]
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
		[CaptionAttribute("7.1", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje odhodkov za porabo rezervacij", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=61)]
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
		[CaptionAttribute("7.2", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje odhodkov za odhodke prevrednotenja, ki se priznajo ob prodaji  oziroma odtujitvi sredstev in ob poravnavi oziroma odtujitvi dolgov", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=62)]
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
		[CaptionAttribute("7.3", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje odhodkov za predhodne odpise terjatev, ki niso bili davčno priznani ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=63)]
		public decimal? E460 
		{
			get { return _e460; }
			set
			{
                value = RoundUp(value, "E460");
                if (OnPropertyChanging("E460", _e460, value))
				{
					_e460 = value;
					OnPropertyChanged("E460");
				}
			}
		}
		[CaptionAttribute("7.4", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje odhodkov za odpis celotne nabavne vrednosti za opredmetena osnovna sredstva", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=64)]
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
		[CaptionAttribute("7.5", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje odhodkov za razliko pri amortizaciji, do zneska, obračunanega po metodi enakomernega časovnega amortiziranja in na podlagi predpisanih stopenj", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=65)]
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
		[CaptionAttribute("7.6", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje odhodkov v primeru prodaje ali drugačne odtujitve sredstva pred dokončno obračunano amortizacijo za znesek razlike med amortizacijo, obračunano za poslovne namene, in amortizacijo, obračunano za davčne namene", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=66)]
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
		[CaptionAttribute("8.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("DAVČNO PRIZNANI ODHODKI (5 – 6 + 7)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=67)]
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
		[CaptionAttribute("9.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("RAZLIKA med davčno priznanimi prihodki in odhodki (4 – 8)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=68)]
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
		[CaptionAttribute("10.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("RAZLIKA med davčno priznanimi odhodki in prihodki (8 – 4)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=69)]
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
		[CaptionAttribute("11.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Sprememba davčne osnove pri prehodu na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih (11.1 - 11.2 + 11.3 -11.4 + 11.5)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=70)]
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
		[CaptionAttribute("11.1", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=71)]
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
		[CaptionAttribute("11.2", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi prehoda na spremenjen način sestavljanja računovodskih poročil, ki se vključi v davčno osnovo v tem obračunu", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=72)]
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
		[CaptionAttribute("11.3", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=73)]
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
		[CaptionAttribute("11.4", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje davčne osnove za znesek razlik zaradi sprememb računovodskih usmeritev in popravkov napak", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=74)]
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
		[CaptionAttribute("11.5", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje davčne osnove za znesek prevrednotovalnega popravka kapitala zaradi prevrednotenja gospodarskih kategorij, ki ga zavezanec prenese v preneseni poslovni izid", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=75)]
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
		[CaptionAttribute("12.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje davčne osnove (vsota 12.1 do 12.3)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=76)]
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
		[CaptionAttribute("12.1", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Znesek izkoriščene davčne olajšave za znesek investicij, zaradi prodaje oziroma odtujitve ali prenosa sredstev izven RS, zaradi izgube pravice do uporabe opredmetenega osnovnega sredstva pri finančnem najemu, zaradi prenosa sredstva iz podjetja v gospodinjstvo in odtujitve sredstva, kakor je določeno s prvim odstavkom 38. člena ZDoh-1 ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=77)]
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
		[CaptionAttribute("12.2", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Znesek izkoriščene davčne olajšave za novozaposlene delavce zaradi predčasne prekinitve delovnega razmerja", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=78)]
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
		[CaptionAttribute("12.3", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Neporabljeni del investicijskih rezerv ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=79)]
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
		[CaptionAttribute("13.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("DAVČNA OSNOVA (9 + 11 + 12) ali (11+12-10),  če je > 0", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=80)]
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
		[CaptionAttribute("14.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("DAVČNA IZGUBA (11 + 12 – 10), če je < 0", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=81)]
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
		[CaptionAttribute("15.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje davčne osnove in davčne olajšave (vsota 15.1 do 15.11, vendar največ do višine davčne osnove iz zap. št. 13)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=82)]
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
		[CaptionAttribute("15.1", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Pokrivanje izgube", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=83)]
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
		[CaptionAttribute("15.2", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za investirani znesek v opredmetena osnovna sredstva in v neopredmetena dolgoročna sredstva", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=84)]
		public decimal? E670 
		{
			get { return _e670; }
			set
			{
                value = RoundUp(value, "E670");
                if (OnPropertyChanging("E670", _e670, value))
				{
					_e670 = value;
					OnPropertyChanged("E670");
				}
			}
		}
		[CaptionAttribute("15.3", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje, in brezposelnih oseb", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=85)]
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
		[CaptionAttribute("15.4", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za zaposlovanje doktorjev znanosti", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=86)]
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
		[CaptionAttribute("15.5", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za zaposlovanje invalidov ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=87)]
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
		[CaptionAttribute("15.6", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za zavezanca invalida", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=88)]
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
		[CaptionAttribute("15.7", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za izvajanje praktičnega dela v strokovnem izobraževanju", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=89)]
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
		[CaptionAttribute("15.8", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za prostovoljno dodatno pokojninsko zavarovanje", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=90)]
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
		[CaptionAttribute("15.9", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Olajšava za donacije – izplačila za humanitarne, dobrodelne, znanstvene, vzgojno-izobraževalne, športne, kulturne, ekološke in religiozne namene", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=91)]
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
		[CaptionAttribute("15.10", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Izplačila političnim strankam in reprezentativnim sindikatom", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=92)]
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
		[CaptionAttribute("15.11", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Posebna osebna olajšava", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=93)]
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
		[CaptionAttribute("16.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("OSNOVA ZA AKONTACIJO DOHODNINE (13 – 15)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=94)]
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
		[CaptionAttribute("17.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("AKONTACIJA DOHODNINE", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=95)]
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
		/// Bracket table written at Order 96, between E780 and E790, as one wrapper element with a
		/// child per row. The setter accepts null. A null list is left out of the XML by
		/// XmlSerializer, whereas the initial empty list produces an empty wrapper.
		/// </summary>
		[CaptionAttribute("Izračun akon. doh. od osn. za akont. doh.", 1, ShortDoc=true)]
		[CaptionAttribute("Izračun akontacije dohodnine od osnove za akontacijo dohodnine", 0, Doc=true)]
		[XmlArray(Order=96)]
        public AdvanceIncomeTaxTableData AdvanceIncomeTax 
		{
			// Returns the live list, not a copy. Adding or removing rows changes it in place
			// without passing through this setter, so row edits raise no OnPropertyChanging or
			// OnPropertyChanged for AdvanceIncomeTax; any notice of them would have to come from
			// BaseList.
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
		[CaptionAttribute("18.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Odbitek tujega davka", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=97)]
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
		[CaptionAttribute("19.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Povečanje davka zaradi spremembe odbitka tujega davka", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=98)]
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
		[CaptionAttribute("20.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("DAVČNA OBVEZNOST (17 – 18 + 19)", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=99)]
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
		[CaptionAttribute("21.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Zmanjšanje davčne obveznosti za plačani znesek odtegnjenega davka ", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=100)]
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
		[CaptionAttribute("22.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Obračunana predhodna akontacija", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=101)]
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
		[CaptionAttribute("23.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("OBVEZNOST ZA DOPLAČILO AKONTACIJE (20 – 21 – 22), če je > 0", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=102)]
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
		[CaptionAttribute("24.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("PREVEČ OBRAČUNANA PREDHODNA AKONTACIJA (20 – 21 – 22), če je < 0", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=103)]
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
		[CaptionAttribute("25.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("OSNOVA ZA DOLOČITEV PREDHODNE AKONTACIJE", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal, ValidateCalculation = false)]
		[XmlElement(Order=104)]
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
		[CaptionAttribute("26.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Predhodna akontacija", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal, ValidateCalculation = false)]
		[XmlElement(Order=105)]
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
		[CaptionAttribute("27.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Mesečni obrok predhodne akontacije", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal, ValidateCalculation = false)]
		[XmlElement(Order=106)]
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
		[CaptionAttribute("28.", 0, ShortCut=true, ShortDoc=true)]
		[CaptionAttribute("Trimesečni obrok predhodne akontacije", 1, Doc=true)]
		[Format(FormatTypeEnum.Decimal, ValidateCalculation = false)]
		[XmlElement(Order=107)]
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
		/// Marks that AttDradetro content is attached. It is stored independently of AttDradetro, so it
		/// can be true while AttDradetro is null, and the other way round.
		/// </summary>
		[CaptionAttribute("Priložena priloga Dradetro", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order=108)]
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
		/// Typed as object with Blob format. XmlSerializer can write an object-typed member only
		/// when the runtime value's type is one it knows, such as a byte array; other instances
		/// make serialisation fail.
		/// </summary>
		[Format(FormatTypeEnum.Object)]
		[CaptionAttribute("Podatki iz bilance stanja, izkaza poslovnega izida oziroma podatki iz drugih ustreznih poročil", 0, Doc = true)]
        [XmlElement(Order=109)]
        public object AttDradetro
		{
			// Returns whatever object was last accepted. The property type says nothing about the
			// runtime type, so callers have to test or cast it.
			get { return _attDradetro; }
			set
			{
			    // Any object, null included, reaches OnPropertyChanging. The setter checks neither
			    // its type nor its size.
			    if (OnPropertyChanging("AttDradetro", _attDradetro, value))
			    {
                    _attDradetro = value;
			        OnPropertyChanged("AttDradetro");
			    }
			}
		}
		/// <summary>
		/// A statement that attachments 3 and 4 are not enclosed because the data was submitted
		/// elsewhere. The setter does not clear EnclosedAtt03 or EnclosedAtt04, so the statement
		/// and both enclosed flags can be true at once.
		/// </summary>
		[CaptionAttribute("IZJAVA:", 1)]
		[CaptionAttribute("Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ker so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidence in storitve.", 0, Doc = true)]
        [XmlElement(Order=110)]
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
		/// Each attachment from 3 to 13 is a pair: a flag and the attachment object at the next
		/// Order. Setting the flag false leaves the object in place, and setting it true creates
		/// nothing.
		/// </summary>
		[CaptionAttribute("Priložena priloga 3", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 3: Bilanca stanja", 1)]
		[XmlElement(Order=111)]
		public bool EnclosedAtt03 
		{
			// Only this flag records that attachment 3 is enclosed. Att03 is non-null on a new
			// document whether or not the flag is true, so testing Att03 for null cannot stand in
			// for reading the flag.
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
		/// Unlike the other properties, this setter writes the field directly, with no
		/// OnPropertyChanging or OnPropertyChanged. Replacing the attachment therefore cannot be
		/// vetoed and is not announced, and null is accepted. The same holds for Att04 to Att13.
		/// </summary>
		[XmlElement(Order=112)]
		public Att03 Att03 
		{
			get { return _att03; }
			set { _att03 = value; }
		}
		/// <summary>
		/// Attachment 4, the income statement, is the second of the two attachments covered by
		/// StatementSendToDradetro.
		/// </summary>
		[CaptionAttribute("Priložena priloga 4", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 4: Izkaz poslovnega izida", 1)]
		[XmlElement(Order=113)]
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
		/// Like Att03, this starts as a new instance and is replaced by direct assignment.
		/// EnclosedAtt04 is the property to read to learn whether it is enclosed.
		/// </summary>
		[XmlElement(Order=114)]
		public Att04 Att04 
		{
			get { return _att04; }
			set { _att04 = value; }
		}
		[CaptionAttribute("Priložena priloga 5", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja", 1)]
		[XmlElement(Order=115)]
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
		[XmlElement(Order=116)]
		public Att05 Att05 
		{
			get { return _att05; }
			set { _att05 = value; }
		}
		[CaptionAttribute("Priložena priloga 6", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube", 1)]
		[XmlElement(Order=117)]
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
		[XmlElement(Order=118)]
		public Att06 Att06 
		{
			get { return _att06; }
			set { _att06 = value; }
		}
		[CaptionAttribute("Priložena priloga 7", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 7: Podatki v zvezi z olajšavo za investiranje", 1)]
		[XmlElement(Order=119)]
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
		[XmlElement(Order=120)]
		public Att07 Att07 
		{
			get { return _att07; }
			set { _att07 = value; }
		}
		[CaptionAttribute("Priložena priloga 8", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 8: Podatki v zvezi z olajšavo za zaposlovanje", 1)]
		[XmlElement(Order=121)]
		public bool EnclosedAtt08 
		{
			get { return _enclosedAtt08; }
			set
			{
				if (OnPropertyChanging("EnclosedAtt08", _enclosedAtt08, value))
				{
					_enclosedAtt08 = value;
					OnPropertyChanged("EnclosedAtt08");
				}
			}
		}
		[XmlElement(Order=122)]
		public Att08 Att08 
		{
			get { return _att08; }
			set { _att08 = value; }
		}
		[CaptionAttribute("Priložena priloga 9", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 9: Podatki v zvezi z olajšavo za donacije", 1)]
		[XmlElement(Order=123)]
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
		[XmlElement(Order=124)]
		public Att09 Att09 
		{
			get { return _att09; }
			set { _att09 = value; }
		}
		[CaptionAttribute("Priložena priloga 10", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 10: Podatki v zvezi z odbitkom tujega davka", 1)]
		[XmlElement(Order=125)]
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
		[XmlElement(Order=126)]
		public Att10 Att10 
		{
			get { return _att10; }
			set { _att10 = value; }
		}
		[CaptionAttribute("Priložena priloga 11", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 11: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka", 1)]
		[XmlElement(Order=127)]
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
		[XmlElement(Order=128)]
		public Att11 Att11 
		{
			get { return _att11; }
			set { _att11 = value; }
		}
		/// <summary>
		/// Attachment 12 covers rental income and income from transferring property rights; no
		/// numbered line refers to it by caption.
		/// </summary>
		[CaptionAttribute("Priložena priloga 12", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 12: Podatki o dohodku iz oddajanja premoženja v najem in dohodku iz prenosa premoženjskih pravic", 1)]
		[XmlElement(Order=129)]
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
		/// Same direct-assignment pattern as Att03. Replacing it raises no notification, and a null
		/// assignment is kept.
		/// </summary>
		[XmlElement(Order=130)]
		public Att12 Att12 
		{
			get { return _att12; }
			set { _att12 = value; }
		}
		/// <summary>
		/// Attachment 13 matches the declaration flag BenefitZDoh1Type3.
		/// </summary>
		[CaptionAttribute("Priložena priloga 13", 0, Doc=true, ShortDoc=true)]
		[CaptionAttribute("PRILOGA 13: Podatki o davčni obravnavi po četrtem odstavku 38. člena ZDoh-1", 1)]
		[XmlElement(Order=131)]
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
		/// Order 132 is the highest Order in the class, so a new serialised member after it would
		/// take 133. Att13's own E10 to E50 are fields of that object and have no link to this
		/// document's E10 to E50, despite the shared names.
		/// </summary>
		[XmlElement(Order=132)]
		public Att13 Att13 
		{
			get { return _att13; }
			set { _att13 = value; }
		}

        #region ICobolIdentifiable Members
        /// <summary>
        /// Constant identifier overriding the base class member. XmlIgnore keeps it out of the XML,
        /// which also frees it from the Order sequence. Every instance returns the same value.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            // Att13 returns a different fixed string from its own override, so a document and that
            // attachment can be told apart by this member.
            get { return "001"; }
        }
        #endregion

		/// <summary>
		/// Created when the object is built, so TaxSubjectExt starts non-null; whoever reads the
		/// property gets this same instance.
		/// </summary>
		TaxSubjectExtData _taxSubjectExt = new TaxSubjectExtData();
		/// <summary>
		/// Starting member chosen so that the field never holds the undefined zero value.
		/// </summary>
		AccountingTypeEnum _accountingType = AccountingTypeEnum.DoubleEntry;
		/// <summary>
		/// Neither date has an initialiser, so both start null and stay null until a caller or
		/// XmlSerializer sets them.
		/// </summary>
		DateTime? _periodStart;
		DateTime? _periodEnd;
		bool _socialSecurityType1;
		decimal? _socialSecurityType1Amount;
		bool _socialSecurityType2 = false;
		bool _socialSecurityType3;
		/// <summary>
		/// Null on a new document. The three-character rule in the Format attribute is not applied
		/// to this field anywhere in this class.
		/// </summary>
		string _socialSecurityType3Country;
		decimal? _socialSecurityType3Amount;
		bool _socialSecurityType4;
		bool _benefitZDoh1Type1;
		string _benefitZDoh1Type1Occupation;
		string _benefitZDoh1Type1Evidence;
		bool _benefitZDoh1Type2;
		string _benefitZDoh1Type2Occupation;
		string _benefitZDoh1Type2Evidence;
		bool _benefitZDoh1Type3;
		/// <summary>
		/// Starts as an empty list, so a fresh document writes an empty bracket-table element
		/// instead of leaving it out.
		/// </summary>
		AdvanceIncomeTaxTableData _advanceIncomeTax = new AdvanceIncomeTaxTableData();
		/// <summary>
		/// The 89 line fields E10 to E890 are nullable, so a line never touched stays null and is
		/// told apart from an entered zero.
		/// </summary>
		decimal? _e10;
		/// <summary>
		/// Each field in this run backs the line property with the same number and is written by
		/// that property's setter after RoundUp.
		/// </summary>
		decimal? _e20;
		decimal? _e30;
		decimal? _e40;
		decimal? _e50;
		decimal? _e60;
		decimal? _e70;
		decimal? _e80;
		decimal? _e90;
		decimal? _e100;
		decimal? _e110;
		decimal? _e120;
		decimal? _e130;
		decimal? _e140;
		decimal? _e150;
		decimal? _e160;
		decimal? _e170;
		decimal? _e180;
		decimal? _e190;
		decimal? _e200;
		decimal? _e210;
		decimal? _e220;
		decimal? _e230;
		decimal? _e240;
		decimal? _e250;
		decimal? _e260;
		decimal? _e270;
		decimal? _e280;
		decimal? _e290;
		decimal? _e300;
		decimal? _e310;
		decimal? _e320;
		decimal? _e330;
		decimal? _e340;
		decimal? _e350;
		decimal? _e360;
		decimal? _e370;
		decimal? _e380;
		decimal? _e390;
		decimal? _e400;
		decimal? _e410;
		decimal? _e420;
		decimal? _e430;
		decimal? _e440;
		decimal? _e450;
		decimal? _e460;
		decimal? _e470;
		decimal? _e480;
		decimal? _e490;
		decimal? _e500;
		decimal? _e510;
		decimal? _e520;
		decimal? _e530;
		decimal? _e540;
		decimal? _e550;
		decimal? _e560;
		decimal? _e570;
		decimal? _e580;
		decimal? _e590;
		decimal? _e600;
		decimal? _e610;
		decimal? _e620;
		decimal? _e630;
		decimal? _e640;
		decimal? _e650;
		decimal? _e660;
		decimal? _e670;
		decimal? _e680;
		decimal? _e690;
		decimal? _e700;
		decimal? _e710;
		decimal? _e720;
		decimal? _e730;
		decimal? _e740;
		decimal? _e750;
		decimal? _e760;
		decimal? _e770;
		decimal? _e780;
		decimal? _e790;
		decimal? _e800;
		decimal? _e810;
		decimal? _e820;
		decimal? _e830;
		decimal? _e840;
		decimal? _e850;
		decimal? _e860;
		decimal? _e870;
		decimal? _e880;
		decimal? _e890;
		/// <summary>
		/// Starts false while _attDradetro starts null, so a new document neither claims nor holds
		/// that content.
		/// </summary>
		bool _enclosedAttDradetro;
		/// <summary>
		/// Payload for AttDradetro; null until assigned.
		/// </summary>
		object _attDradetro;
		/// <summary>
		/// Explicitly false, the same as the default for bool, so a new document does not carry the
		/// statement about attachments 3 and 4.
		/// </summary>
		bool _statementSendToDradetro = false;
		bool _enclosedAtt03;
		/// <summary>
		/// Each attachment object starts non-null while its flag starts false, so a new document
		/// holds empty attachments marked as not enclosed.
		/// </summary>
		Att03 _att03 = new Att03();
		bool _enclosedAtt04;
		Att04 _att04 = new Att04();
		bool _enclosedAtt05;
		Att05 _att05 = new Att05();
		bool _enclosedAtt06;
		Att06 _att06 = new Att06();
		bool _enclosedAtt07;
		Att07 _att07 = new Att07();
		bool _enclosedAtt08;
		Att08 _att08 = new Att08();
		bool _enclosedAtt09;
		Att09 _att09 = new Att09();
		bool _enclosedAtt10;
		Att10 _att10 = new Att10();
		bool _enclosedAtt11;
		Att11 _att11 = new Att11();
		bool _enclosedAtt12;
		Att12 _att12 = new Att12();
		bool _enclosedAtt13;
		/// <summary>
		/// Created with the other attachments when the document is constructed. Its five amounts
		/// start null, because Att13's backing fields have no initialisers.
		/// </summary>
		Att13 _att13 = new Att13();
    }
    #endregion	
}
