/*
 * Holds the data of one corporate income tax return as a serializable document derived from
 * MainDocumentBaseClass. Each public property wraps a private field and sends every assignment
 * through the base class. OnPropertyChanging receives the property name, the old value and the new
 * value, and can refuse the change. Only when it accepts is the field written and
 * OnPropertyChanged raised. Decimal amounts are first passed through RoundUp, so the value that is
 * checked and stored is the one RoundUp returns. XmlElement Order values fix the element sequence
 * that XmlSerializer writes, and the two XmlIgnore properties here build row labels from NormRate.
 */
using System;



using System.Xml.Serialization;



using Quataza.Common;

using Quataza.Classes.Common;





namespace Quataza.Classes.Ddpo.V008 {
	[Caption("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB", 0)]

	[Caption("Obračun davka od dohodkov pravnih oseb", 1, Doc = true, ShortDoc = true)]

	public partial class DOD_DDPO : MainDocumentBaseClass {



		#region Variables



		/// <summary>
		/// Start and end of the reporting period are nullable, so an unfilled form can exist even
		/// though the properties declare both as required dates.
		/// </summary>
		private DateTime? _periodStart;

		private DateTime? _periodEnd;





		/// <summary>
		/// The residency flags are stored independently, so both can be true or both false at the
		/// same time.
		/// </summary>
		private Boolean _forResidentManagmementSlo;

		private Boolean _forNotResident;



		/// <summary>
		/// Article-based options of the form; every one except the article 61 choice is a plain
		/// two-state flag.
		/// </summary>
		private Boolean _isTax9Article;

		/// <summary>
		/// Unlike the neighbouring flags, the article 61 choice is an enum, so it can hold more
		/// than two states.
		/// </summary>
		private Tax61ArticleEnum _tax61Article;

		private Boolean _isTax16Article;

		private Boolean _isTax17Article;

		private Boolean _isTax17Article6Item;



		/// <summary>
		/// Loan flags for articles 16 and 17 are kept apart from the IsTax16Article and
		/// IsTax17Article flags and are set separately.
		/// </summary>
		private Boolean _loan16Article;

		private Boolean _loan17Article;



		/// <summary>
		/// The economic zone values belong together: the flag, then the number, date, tax office
		/// and index of the decision. Each is stored by its own setter without looking at the flag.
		/// </summary>
		private Boolean _isTaxPayerUserOfEconomicZone;

		private String _economicZoneProvisionNumber;

		private DateTime? _economicZoneProvisionDate;

		private String _economicZoneTaxOffice;



		private Int32? _economicZoneNo;

		/// <summary>
		/// Tonnage tax choice, kept as an enum rather than a flag.
		/// </summary>
		private TonnageTaxEnum _tonnageTax;



		/// <summary>
		/// Percentage as returned by RoundUp; Naziv182 and Naziv682 both read it through NormRate
		/// to build their label text.
		/// </summary>
		private Decimal? _normRate;



		/// <summary>
		/// Form rows are nullable decimals, so an empty row stays distinct from an amount of zero.
		/// Declaration order does not always follow the numbers (for example _e430 comes before
		/// _e420). This has no effect on the XML, because XmlSerializer orders the public
		/// properties by their Order values.
		/// </summary>
		private Decimal? _e10;

		private Decimal? _e20;

		private Decimal? _e30;

		private Decimal? _e40;

		private Decimal? _e50;

		private Decimal? _e60;

		private Decimal? _e70;

		private Decimal? _e75;

		private Decimal? _e80;

		private Decimal? _e83;

		private Decimal? _e86;

		private Decimal? _e90;

		private Decimal? _e95;

		private Decimal? _e105;

		private Decimal? _e110;

		private Decimal? _e115;

		private Decimal? _e117;

		private Decimal? _e120;

		private Decimal? _e130;

		private Decimal? _e140;

		private Decimal? _e150;

		private Decimal? _e155;

		private Decimal? _e157;

		private Decimal? _e158;

		private Decimal? _e170;

		private Decimal? _e180;

		private Decimal? _e182;

		private Decimal? _e190;

		private Decimal? _e200;

		private Decimal? _e210;

		private Decimal? _e220;

		private Decimal? _e230;

		private Decimal? _e233;

		private Decimal? _e236;

	    private Decimal? _e260;

		private Decimal? _e263;

		private Decimal? _e266;

		private Decimal? _e273;

		private Decimal? _e280;

		private Decimal? _e300;

		private Decimal? _e310;

		private Decimal? _e330;

		private Decimal? _e340;

		private Decimal? _e350;

		private Decimal? _e370;

		private Decimal? _e380;

		private Decimal? _e390;

		private Decimal? _e400;

		private Decimal? _e410;

		private Decimal? _e430;

		private Decimal? _e420;

		private Decimal? _e423;

		private Decimal? _e440;

		private Decimal? _e450;

		private Decimal? _e460;

		private Decimal? _e480;

		private Decimal? _e490;

		private Decimal? _e510;

		private Decimal? _e570;



		private Decimal? _e515;

		private Decimal? _e520;

		private Decimal? _e530;

		private Decimal? _e535;

		private Decimal? _e540;

		private Decimal? _e545;

		private Decimal? _e550;

		private Decimal? _e555;

		private Decimal? _e567;

		private Decimal? _e569;

		private Decimal? _e571;

		private Decimal? _e573;

		private Decimal? _e578;

		private Decimal? _e579;



		private Decimal? _e580;

		private Decimal? _e590;

		private Decimal? _e600;

		private Decimal? _e605;

		private Decimal? _e615;

		private Decimal? _e625;

		private Decimal? _e630;

		private Decimal? _e620;

		private Decimal? _e640;

		private Decimal? _e645;

		private Decimal? _e646;

		private Decimal? _e647;

		private Decimal? _e648;

		private Decimal? _e650;

		private Decimal? _e660;

		private Decimal? _e670;

		private Decimal? _e680;

		private Decimal? _e682;

		private Decimal? _e690;

		private Decimal? _e700;

		private Decimal? _e710;

		private Decimal? _e720;

		private Decimal? _e730;

		private Decimal? _e732;

		private Decimal? _e740;

		private Decimal? _e750;

		private Decimal? _e760;

		private Decimal? _e743;

		private Decimal? _e746;

		private Decimal? _e753;

		private Decimal? _e756;

		private Decimal? _e763;

		private Decimal? _e766;

		private Decimal? _e780;

		private Decimal? _e790;

		private Decimal? _e800;

		private Decimal? _e810;

		private Decimal? _e815;

		private Decimal? _e820;

		private Decimal? _e830;

		private Decimal? _e850;

		private Decimal? _e843;

		private Decimal? _e846;

		private Decimal? _e853;

		private Decimal? _e870;

		private Decimal? _e880;

		private Decimal? _e860;

		private Decimal? _e890;

		private Decimal? _e900;

		private Decimal? _e903;

		private Decimal? _e910;

		private Decimal? _e920;

		private Decimal? _e930;

		private Decimal? _e932;

		private Decimal? _e934;

		private Decimal? _e936;

		private Decimal? _e940;

		private Decimal? _e950;

		private Decimal? _e960;

		private Decimal? _e970;

		private Decimal? _e980;

		private Decimal? _e990;

		private Decimal? _e1000;

		private Decimal? _e1010;

		private Decimal? _e1020;

		private Decimal? _e1030;

		private Decimal? _e1040;

		private Decimal? _e1050;

		private Decimal? _e1060;



		/// <summary>
		/// State of the Dradetro attachment: whether it is enclosed, the attachment itself typed as
		/// Object, whether a statement was sent, and on which date.
		/// </summary>
		private Boolean _enclosedAttDradetro;

		private Object _attDradetro;

		private Boolean _statementSendToDradetro;

		private DateTime? _submitedToDRADETROOnDate;



		/// <summary>
		/// One enclosure flag per further attachment, each set and serialized on its own.
		/// </summary>
		private Boolean _enclosedAtt03a;

		private Boolean _enclosedAtt04;

		private Boolean _enclosedAtt05;

		private Boolean _enclosedAtt06a;

		private Boolean _enclosedAtt07a;

		private Boolean _enclosedAtt07a1;

		private Boolean _enclosedAtt07b;

		private Boolean _enclosedAtt08;

		private Boolean _enclosedAtt09;

		private Boolean _enclosedAtt10;

		private Boolean _enclosedAtt11;

		private Boolean _enclosedAtt12;

		private Boolean _enclosedAtt13;

		private Boolean _enclosedAtt14;

		private Boolean _enclosedAtt15;

		private Boolean _enclosedAtt16;

		private Boolean _enclosedAtt17;

		private Boolean _enclosedAtt18;

		private Boolean _enclosedAtt19;

		private Boolean _enclosedAtt20;

		private Boolean _enclosedAttPomur1;

		private Boolean _enclosedAttPomur2;

		private Boolean _enclosedAttZSRR1;

		private Boolean _enclosedAttZSRR2;

		private Boolean _enclosedAttZDavP4;



		private String _typeOfDocument;

		private String _programSignature;

		#endregion Variables



		#region Public Properties



		/// <summary>
		/// Serialized first (Order 0). The Format attribute declares a required date without time,
		/// but the setter itself accepts null and any time part.
		/// </summary>
		[Caption("Za obdobje od", 0), Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]

		[XmlElement(Order = 0)]

		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]

		public DateTime? PeriodStart {

			get { return _periodStart; }

			set {

				// The base class can veto the change. When it returns false, the field keeps its
				// old value and no change notification is raised.
				if (base.OnPropertyChanging("PeriodStart", _periodStart, value)) {

					_periodStart = value;

					// Raised only after the field holds the new value, so a listener that reads
					// PeriodStart in response sees the update.
					base.OnPropertyChanged("PeriodStart");

				}

			}

		}



		/// <summary>
		/// Same pattern as PeriodStart. The setter does not compare the two dates, so an end date
		/// before the start date is stored as given.
		/// </summary>
		[Caption("do", 0), Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]

		[XmlElement(Order = 1)]

		[Format(FormatTypeEnum.DateWithoutTime, Required = true)]

		public DateTime? PeriodEnd {

			get { return _periodEnd; }

			set {

				if (base.OnPropertyChanging("PeriodEnd", _periodEnd, value)) {

					_periodEnd = value;

					base.OnPropertyChanged("PeriodEnd");

				}

			}

		}



		/// <summary>
		/// A nested object at Order 2. The setter stores the reference it receives, so later
		/// changes made inside that object do not go through this class's OnPropertyChanging.
		/// </summary>
		[XmlElement(Order = 2)]

		[Format(FormatTypeEnum.Object, Required = true)]

		public TaxSubjectExtData TaxSubjectExt {

			get { return _taxSubjectExt; }

			set {

				if (base.OnPropertyChanging("TaxSubjectExt", _taxSubjectExt, value)) {

					_taxSubjectExt = value;

					base.OnPropertyChanged("TaxSubjectExt");

				}

			}

		}



		/// <summary>
		/// Caption indexes 0 to 2 give the long, short and document forms of one text. The setter
		/// does not clear ForNotResident.
		/// </summary>
		[Caption("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji:", 0), Caption("Dav. obr. rezidenta s krajem posl. v Slo.", 1, ShortDoc = true), Caption("Davčni obračun zavezanca rezidenta, ki ima kraj dejanskega delovanja poslovodstva v Sloveniji", 2, Doc = true)]

		[XmlElement(Order = 3)]

		public Boolean ForResidentManagmementSlo {

			get { return _forResidentManagmementSlo; }

			set {

				if (base.OnPropertyChanging("ForResidentManagmementSlo", _forResidentManagmementSlo, value)) {

					_forResidentManagmementSlo = value;

					base.OnPropertyChanged("ForResidentManagmementSlo");

				}

			}

		}



		/// <summary>
		/// Serialized at Order 4, directly after the resident flag, and independent of it.
		/// </summary>
		[Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote:", 0), Caption("Dav. obr. nerezidenta", 1, ShortDoc = true), Caption("Davčni obračun zavezanca nerezidenta, za dobiček poslovne enote", 2, Doc = true)]

		[XmlElement(Order = 4)]

		public Boolean ForNotResident {

			get { return _forNotResident; }

			set {

				if (base.OnPropertyChanging("ForNotResident", _forNotResident, value)) {

					_forNotResident = value;

					base.OnPropertyChanged("ForNotResident");

				}

			}

		}



		/// <summary>
		/// A VrstaOdhodkovData object at Order 5. Captions 0 and 1 carry different texts: one about
		/// the data for the normed-expense base, the other about changing the method in the next
		/// period.
		/// </summary>
		[Caption("Podatki v zvezi z ugotavljanjem davčne osnove z upoštevanjem normiranih odhodkov:", 0, Doc = true, ShortDoc = true), Caption("Sprememba načina ugotaljanja davčne osnove v naslednjem davčnem obdobju:", 1)]

		[XmlElement(Order = 5)]

		public VrstaOdhodkovData UgotavljanjeNorm {

			get { return _ugotavljanjeNorm; }

			set {

				if (base.OnPropertyChanging("UgotavljanjeNorm", _ugotavljanjeNorm, value)) {

					_ugotavljanjeNorm = value;

					base.OnPropertyChanged("UgotavljanjeNorm");

				}

			}

		}



		/// <summary>
		/// Plain flag at Order 6, changed through the same veto-then-notify sequence as the other
		/// properties.
		/// </summary>
		[Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2:", 0), Caption("Dav. obr. iz 9. čl.", 1, ShortDoc = true), Caption("Davčni obračun zavezanca iz 9. člena ZDDPO-2", 2, Doc = true)]

		[XmlElement(Order = 6)]

		public Boolean IsTax9Article {

			get { return _isTax9Article; }

			set {

				if (base.OnPropertyChanging("IsTax9Article", _isTax9Article, value)) {

					_isTax9Article = value;

					base.OnPropertyChanged("IsTax9Article");

				}

			}

		}



		/// <summary>
		/// Enum value at Order 7. Its old and new values reach OnPropertyChanging just like the
		/// Boolean flags.
		/// </summary>
		[Caption("Davčni obračun v skladu z 61. členom ZDDPO-2:", 0), Caption("Dav. ob. iz 61. čl.", 1, ShortDoc = true), Caption("Davčni obračun v skladu z 61. členom ZDDPO-2", 2, Doc = true)]

		[XmlElement(Order = 7)]

		public Tax61ArticleEnum Tax61Article {

			get { return _tax61Article; }

			set {

				if (base.OnPropertyChanging("Tax61Article", _tax61Article, value)) {

					_tax61Article = value;

					base.OnPropertyChanged("Tax61Article");

				}

			}

		}



		/// <summary>
		/// Related-party flag for article 16, stored without reference to the article 17 flags.
		/// </summary>
		[Caption("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2:", 0), Caption("Posl. po. 16. čl.", 1, ShortDoc = true), Caption("Davčni zavezanec posluje s povezanimi osebami po 16. členu ZDDPO-2", 2, Doc = true)]

		[XmlElement(Order = 8)]

		public Boolean IsTax16Article {

			get { return _isTax16Article; }

			set {

				if (base.OnPropertyChanging("IsTax16Article", _isTax16Article, value)) {

					_isTax16Article = value;

					base.OnPropertyChanged("IsTax16Article");

				}

			}

		}



		[Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2:", 0), Caption("Posl. po. 17. čl.", 1, ShortDoc = true), Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2", 2, Doc = true)]

		[XmlElement(Order = 9)]

		public Boolean IsTax17Article {

			get { return _isTax17Article; }

			set {

				if (base.OnPropertyChanging("IsTax17Article", _isTax17Article, value)) {

					_isTax17Article = value;

					base.OnPropertyChanged("IsTax17Article");

				}

			}

		}



		/// <summary>
		/// Its caption describes a narrower case of IsTax17Article, yet the setter does not require
		/// or set IsTax17Article.
		/// </summary>
		[Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo:", 0), Caption("Posl. po. 17. čl. (ug. po 17. čl.)", 1, ShortDoc = true), Caption("Davčni zavezanec posluje s povezanimi osebami rezidenti po 17. členu ZDDPO-2 in mora v skladu s šestim odstavkom 17. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]

		[XmlElement(Order = 10)]

		public Boolean IsTax17Article6Item {

			get { return _isTax17Article6Item; }

			set {

				if (base.OnPropertyChanging("IsTax17Article6Item", _isTax17Article6Item, value)) {

					_isTax17Article6Item = value;

					base.OnPropertyChanged("IsTax17Article6Item");

				}

			}

		}



		/// <summary>
		/// Loan flag for article 16, independent of IsTax16Article in the setter.
		/// </summary>
		[Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2:", 0), Caption("Posoj. po 16. čl.", 1, ShortDoc = true), Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami iz 16. člena ZDDPO-2", 2, Doc = true)]

		[XmlElement(Order = 11)]

		public Boolean Loan16Article {

			get { return _loan16Article; }

			set {

				if (base.OnPropertyChanging("Loan16Article", _loan16Article, value)) {

					_loan16Article = value;

					base.OnPropertyChanged("Loan16Article");

				}

			}

		}



		/// <summary>
		/// The caption for this article 17 flag refers to the sixth paragraph of article 19. The
		/// setter stores the flag without regard to IsTax17Article.
		/// </summary>
		[Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo:", 0), Caption("Posoj. po. 17. čl.", 1, ShortDoc = true), Caption("Davčni zavezanec prejema ali daje posojila ali izkazuje obresti s povezanimi osebami rezidenti iz 17. člena ZDDPO-2 in mora v skladu s šestim odstavkom 19. člena ZDDPO-2 prilagajati davčno osnovo", 2, Doc = true)]

		[XmlElement(Order = 12)]

		public Boolean Loan17Article {

			get { return _loan17Article; }

			set {

				if (base.OnPropertyChanging("Loan17Article", _loan17Article, value)) {

					_loan17Article = value;

					base.OnPropertyChanged("Loan17Article");

				}

			}

		}



		/// <summary>
		/// Zone flag at Order 13; the zone details at Orders 14 to 17 follow it in the XML.
		/// </summary>
		[Caption("Davčni zavezanec je uporabnik ekonomske cone:", 0), Caption("Ekonomska cona", 1, ShortDoc = true), Caption("Davčni zavezanec je uporabnik ekonomske cone", 2, Doc = true)]

		[XmlElement(Order = 13)]

		public Boolean IsTaxPayerUserOfEconomicZone {

			get { return _isTaxPayerUserOfEconomicZone; }

			set {

				if (base.OnPropertyChanging("IsTaxPayerUserOfEconomicZone", _isTaxPayerUserOfEconomicZone, value)) {

					_isTaxPayerUserOfEconomicZone = value;

					base.OnPropertyChanged("IsTaxPayerUserOfEconomicZone");

				}

			}

		}



		/// <summary>
		/// MaxChars 30 is declared only on the attribute. The setter stores longer strings, empty
		/// strings or null unchanged.
		/// </summary>
		[Caption(" - številka", 0), Caption("Št. odločbe za ek. cono.", 1, ShortDoc = true), Caption("Št. odločbe za ekonomsko cono.", 2, Doc = true)]

		[XmlElement(Order = 14)]

		[Format(FormatTypeEnum.String, MaxChars = 30)]

		public String EconomicZoneProvisionNumber {

			get { return _economicZoneProvisionNumber; }

			set {

				if (base.OnPropertyChanging("EconomicZoneProvisionNumber", _economicZoneProvisionNumber, value)) {

					_economicZoneProvisionNumber = value;

					base.OnPropertyChanged("EconomicZoneProvisionNumber");

				}

			}

		}



		/// <summary>
		/// Declared as a date without time and not required, so null is an accepted value.
		/// </summary>
		[Caption("in datum izdaje odločbe", 0), Caption("Datum odločbe za ek. cono.", 1, ShortDoc = true), Caption("Datum odločbe za ekonomsko cono.", 2, Doc = true)]

		[XmlElement(Order = 15)]

		[Format(FormatTypeEnum.DateWithoutTime)]

		public DateTime? EconomicZoneProvisionDate {

			get { return _economicZoneProvisionDate; }

			set {

				if (base.OnPropertyChanging("EconomicZoneProvisionDate", _economicZoneProvisionDate, value)) {

					_economicZoneProvisionDate = value;

					base.OnPropertyChanged("EconomicZoneProvisionDate");

				}

			}

		}



		/// <summary>
		/// MinChars and MaxChars are both 2, so the declared format allows exactly two characters.
		/// The setter still stores any string it is given.
		/// </summary>
		[Caption(", davčni urad", 0, ShortDoc = true), Caption("Davčni urad za ek. cono.", 1, ShortDoc = true), Caption("Davčni urad za ekonomsko cono.", 2, Doc = true)]

		[XmlElement(Order = 16)]

		[Format(FormatTypeEnum.String, MinChars = 2, MaxChars = 2)]

		public String EconomicZoneTaxOffice {

			get { return _economicZoneTaxOffice; }

			set {

				if (base.OnPropertyChanging("EconomicZoneTaxOffice", _economicZoneTaxOffice, value)) {

					_economicZoneTaxOffice = value;

					base.OnPropertyChanged("EconomicZoneTaxOffice");

				}

			}

		}



		/// <summary>
		/// The declared range is 0 to 3 inclusive, and there is no Required flag, so null is also
		/// an accepted value. The setter checks neither condition.
		/// </summary>
		[Caption(" - navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo):", 0), Caption("Št. v skladu z metodologijo", 1, ShortDoc = true), Caption("Navedeni obračun zadeva (vpišite ustrezno številko v skladu z metodologijo)", 2, Doc = true)]

		[XmlElement(Order = 17)]

		[Format(FormatTypeEnum.Decimal, MinInclusiveValue = 0, MaxInclusiveValue = 3)]

		public Int32? EconomicZoneNo {

			get { return _economicZoneNo; }

			set {

				if (base.OnPropertyChanging("EconomicZoneNo", _economicZoneNo, value)) {

					_economicZoneNo = value;

					base.OnPropertyChanged("EconomicZoneNo");

				}

			}

		}



		/// <summary>
		/// Enum value at Order 18; caption 0 is marked Doc and caption 1 is marked ShortDoc.
		/// </summary>
		[Caption("Davčni zavezanec, ki ugotavlja davčno osnovo tudi po sistemu davka na tonažo (označite z obkrožitvijo)", 0, Doc = true), Caption("Zavezanec po Zakonu o davku na tonažo", 1, ShortDoc = true)]

		[XmlElement(Order = 18)]

		public TonnageTaxEnum TonnageTax {

			get { return _tonnageTax; }

			set {

				if (base.OnPropertyChanging("TonnageTax", _tonnageTax, value)) {

					_tonnageTax = value;

					base.OnPropertyChanged("TonnageTax");

				}

			}

		}



		/// <summary>
		/// A required nested object at Order 19, set by reference like TaxSubjectExt.
		/// </summary>
		[Caption("Vrsta oddanega obračuna:", 0, Doc = true)]

		[XmlElement(Order = 19)]

		[Format(FormatTypeEnum.Object, Required = true)]

		public AssessmentOfTaxStatusData AssessmentOfTaxStatus {

			get { return _assessmentOfTaxStatus; }

			set {

				if (base.OnPropertyChanging("AssessmentOfTaxStatus", _assessmentOfTaxStatus, value)) {

					_assessmentOfTaxStatus = value;

					base.OnPropertyChanged("AssessmentOfTaxStatus");

				}

			}

		}



		/// <summary>
		/// Excluded from the XML and rebuilt on every read from NormRate, with a missing rate shown
		/// as 0. With NormRate 80, the text reads "NORMIRANI ODHODKI v višini 80 % davčno priznanih
		/// prihodkov".
		/// </summary>
		[XmlIgnore]

		public String Naziv182 {

			get {

				// String concatenation formats the decimal with the current culture, so a
				// fractional rate can appear with a comma instead of a point.
				return "NORMIRANI ODHODKI v višini " + (NormRate.HasValue ? NormRate : 0) + " % davčno priznanih prihodkov";

			}

		}



		/// <summary>
		/// Excluded from the XML. The label ends with the factor applied to row 11, derived from
		/// the current NormRate.
		/// </summary>
		[XmlIgnore]

		public String Naziv682 {

			get {

				// Reading NormRate once into a local keeps the null test and the division working
				// on the same value.
				Decimal? tmpNormRate = NormRate;

				// The parentheses apply the null fallback before dividing by 100. A rate of 80
				// gives 0.8, so the text ends with 1 minus 0.8. A null rate gives 0, so the text
				// ends with 1 minus 0.
				return "Sprememba davčne osnove zaradi prehoda na nov način računovodenja, pri spremembah računovodskih usmeritev, popravkih napak in prevrednotenjih za zavezanca, ki ugotavlja davčno osnovo z upoštevanjem normiranih odhodkov (zap.št.11 krat (1-" + (tmpNormRate.HasValue ? tmpNormRate : 0) / 100 + "))";

			}

		}



		#region Prihodki, ugotovljeni po računovodskih predpisih



		/// <summary>
		/// Percentage at Order 20. A new value changes both Naziv labels at their next read, but
		/// only a NormRate notification is raised, not one for Naziv182 or Naziv682.
		/// </summary>
		[Caption("Stopnja normiranih stroškov", 0, Doc = true, ShortDoc = true)]

		[XmlElement(Order = 20)]

		[Format(FormatTypeEnum.PositivePercent)]

		public Decimal? NormRate {

			get { return _normRate; }

			set {

				// Rounding happens before the veto check. OnPropertyChanging sees the RoundUp
				// result, and the field keeps that result, not the raw input.
				value = RoundUp(value, "NormRate");

				if (base.OnPropertyChanging("NormRate", _normRate, value)) {

					_normRate = value;

					base.OnPropertyChanged("NormRate");

				}

			}

		}



		/// <summary>
		/// Carries several captions. Index 0 is the row label "1.", and indexes 1 to 5 hold the
		/// section heading and the column headings for row number, item and amount. The rows of
		/// this section follow from E20 to E60 at Orders 22 to 26.
		/// </summary>
		[Caption("PRIHODKI, ugotovljeni po računovodskih predpisih, od tega:", 1), Caption("Prihodki, ugotovljeni po računovodskih predpisih", 2, Doc = true), Caption("Zap.št.", 3), Caption("Postavka", 4), Caption("Znesek", 5)]

		[Caption("1.", 0, ShortCut = true, ShortDoc = true)]

		[XmlElement(Order = 21)]

		[Format(FormatTypeEnum.Currency)]

		public Decimal? E10 {

			get { return _e10; }

			set {

				// Each amount setter repeats this step with its own name, so the rounding applied
				// can depend on the property name passed in.
				value = RoundUp(value, "E10");

				if (base.OnPropertyChanging("E10", _e10, value)) {

					_e10 = value;

					base.OnPropertyChanged("E10");

				}

			}

		}



		/// <summary>
		/// Its caption 1.1 marks it as a part of E10, yet the setter does not limit it to E10 or
		/// update E10.
		/// </summary>
		[Caption("1.1", 0, ShortCut = true, ShortDoc = true), Caption("Dohodki, od katerih je bil odtegnjen davek na viru, vključno z davčnim odtegljajem", 1, Doc = true)]

		[XmlElement(Order = 22)]

		[Format(FormatTypeEnum.Currency)]

		public Decimal? E20 {

			get { return _e20; }

			set {

				value = RoundUp(value, "E20");

				if (base.OnPropertyChanging("E20", _e20, value)) {

					_e20 = value;

					base.OnPropertyChanged("E20");

				}

			}

		}



		/// <summary>
		/// Its caption calls it the sum of rows 2.1 to 2.14, but the setter stores whatever is
		/// assigned and adds nothing up. E40, E50 and E60 carry the captions 2.1 to 2.3.
		/// </summary>
		[Caption("2.", 0, ShortCut = true, ShortDoc = true), Caption("Popravek prihodkov na raven davčno priznanih prihodkov – zmanjšanje (vsota 2.1 do 2.14)", 1, Doc = true)]

		[XmlElement(Order = 23)]

		[Format(FormatTypeEnum.Currency)]

		public Decimal? E30 {

			get { return _e30; }

			set {

				value = RoundUp(value, "E30");

				if (base.OnPropertyChanging("E30", _e30, value)) {

					_e30 = value;

					base.OnPropertyChanged("E30");

				}

			}

		}



		/// <summary>
		/// Unlike the other amounts, E40 also carries Norm(false).
		/// </summary>
		[Caption("2.1", 0, ShortCut = true, ShortDoc = true), Caption("Izvzem prihodkov od nepridobitne dejavnosti", 1, Doc = true)]

		[XmlElement(Order = 24)]

		[Format(FormatTypeEnum.Currency)]

		[Norm(false)]

		public Decimal? E40 {

			get { return _e40; }

			set {

				value = RoundUp(value, "E40");

				if (base.OnPropertyChanging("E40", _e40, value)) {

					_e40 = value;

					base.OnPropertyChanged("E40");

				}

			}

		}



		/// <summary>
		/// Row 2.2 at Order 25, rounded and then vetoable like the other amounts.
		/// </summary>
		[Caption("2.2", 0, ShortCut = true, ShortDoc = true), Caption("Izvzem prihodkov iz odprave ali porabe že obdavčenih ali delno obdavčenih rezervacij", 1, Doc = true)]

		[XmlElement(Order = 25)]

		[Format(FormatTypeEnum.Currency)]

		public Decimal? E50 {

			get { return _e50; }

			set {

				value = RoundUp(value, "E50");

				if (base.OnPropertyChanging("E50", _e50, value)) {

					_e50 = value;

					base.OnPropertyChanged("E50");

				}

			}

		}



		/// <summary>
		/// Row 2.3 at Order 26, the last element of this section and of the properties listed here.
		/// </summary>
		[Caption("2.3", 0, ShortCut = true, ShortDoc = true), Caption("Izvzem prihodkov za že obdavčene prihodke zaradi odprave nepotrebnih rezervacij ", 1, Doc = true)]

		[XmlElement(Order = 26)]

		[Format(FormatTypeEnum.Currency)]

		public Decimal? E60 {

			get { return _e60; }

			set {

				value = RoundUp(value, "E60");

				if (base.OnPropertyChanging("E60", _e60, value)) {

					_e60 = value;

					base.OnPropertyChanged("E60");

				}

			}

		}

		#endregion



		#endregion Public Properties

	}

}
