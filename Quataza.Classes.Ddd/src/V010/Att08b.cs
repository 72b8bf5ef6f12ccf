/*
 * Holds one tax return attachment as seven rows of one shared row type, six periods from n-5 to n
 * and a total row, plus six attachment-level total amounts. XML serialization writes them in the
 * fixed sequence given by the XmlElement Order values. Every setter follows one pattern. Amount
 * setters first pass the incoming value through RoundUp with the property name. Then
 * OnPropertyChanging decides whether the assignment goes ahead, and only when it returns true is
 * the field stored and OnPropertyChanged raised with the same name.
 */
namespace Quataza.Classes.Ddd.V010 {
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using System;
	using System.Xml.Serialization;

	[Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
	[Caption("PODATKI V ZVEZI S KORIŠČENJEM PREOSTANKA REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2 v povezavi s petim členom ZDoh-2J)", 0)]
	[Caption("Priloga 8b", 1, Doc = true, ShortDoc = true)]
	public class Att08b : AttachmentBaseClass {

		/// <summary>
		/// Each row field starts as a new empty instance, so a freshly built attachment exposes
		/// seven non-null rows until a setter replaces one.
		/// </summary>
		private PeriodAtt008bData _n5 = new PeriodAtt008bData();
		private PeriodAtt008bData _n4 = new PeriodAtt008bData();
		private PeriodAtt008bData _n3 = new PeriodAtt008bData();
		private PeriodAtt008bData _n2 = new PeriodAtt008bData();
		private PeriodAtt008bData _n1 = new PeriodAtt008bData();
		private PeriodAtt008bData _n = new PeriodAtt008bData();
		/// <summary>
		/// The total row has the same type as the period rows, and nothing in this class fills it
		/// from the six period rows.
		/// </summary>
		private PeriodAtt008bData _skupaj = new PeriodAtt008bData();
		/// <summary>
		/// Orders 0 to 12 run from the oldest period (n-5) through n and Skupaj to the
		/// E20Sum–E70Sum amounts, so changing any Order value changes the serialized element
		/// sequence.
		/// </summary>
		[XmlElement(Order = 0)]
		[Caption("n-5", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData N5 {
			get {
				return _n5;
			}
			set {
				// The field changes and a notification is raised only when OnPropertyChanging
				// returns true; on false the previous row object stays in place and no change
				// notification follows.
				if (OnPropertyChanging("N5", _n5, value)) {
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		[XmlElement(Order = 1)]
		[Caption("n-4", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData N4 {
			get {
				return _n4;
			}
			set {
				if (OnPropertyChanging("N4", _n4, value)) {
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		[XmlElement(Order = 2)]
		[Caption("n-3", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData N3 {
			get {
				return _n3;
			}
			set {
				if (OnPropertyChanging("N3", _n3, value)) {
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}

		[XmlElement(Order = 3)]
		[Caption("n-2", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData N2 {
			get {
				return _n2;
			}
			set {
				if (OnPropertyChanging("N2", _n2, value)) {
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		[XmlElement(Order = 4)]
		[Caption("n-1", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData N1 {
			get {
				return _n1;
			}
			set {
				if (OnPropertyChanging("N1", _n1, value)) {
					_n1 = value;
					OnPropertyChanged("N1");
				}
			}
		}

		[XmlElement(Order = 5)]
		[Caption("n", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData N {
			get {
				return _n;
			}
			set {
				// The property name passed to both calls must match the property's own name,
				// because it is the only link from the change calls back to this member.
				if (OnPropertyChanging("N", _n, value)) {
					_n = value;
					OnPropertyChanged("N");
				}
			}
		}

		[XmlElement(Order = 6)]
		[Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt008bData Skupaj {
			get {
				return _skupaj;
			}
			set {
				if (OnPropertyChanging("Skupaj", _skupaj, value)) {
					_skupaj = value;
					OnPropertyChanged("Skupaj");
				}
			}
		}

		/// <summary>
		/// These six totals are stored independently of the Skupaj row's E20–E70 values; no code
		/// here keeps the two sets equal.
		/// </summary>
		private decimal? _e20Sum;
		[XmlElement(Order = 7)]
		[Format(FormatTypeEnum.Currency)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščen del dav. olaj. preteklega obdobja (pred 2012)", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		public decimal? E20Sum {
			get {
				return _e20Sum;
			}
			set {
				// The value is replaced before the change check, so OnPropertyChanging receives
				// and the field stores the RoundUp result rather than the raw input, including
				// when the input is null.
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		private decimal? _e30Sum;
		[XmlElement(Order = 8)]
		[Format(FormatTypeEnum.Currency)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		public decimal? E30Sum {
			get {
				return _e30Sum;
			}
			set {
				value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}

		private decimal? _e40Sum;
		[XmlElement(Order = 9)]
		[Format(FormatTypeEnum.Currency)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
		[Caption("Skupaj 4", 3, ShortDoc = true)]
		public decimal? E40Sum {
			get {
				return _e40Sum;
			}
			set {
				// The name passed to RoundUp must match the property name, since RoundUp receives
				// it alongside the value on every assignment.
				value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}

		private decimal? _e50Sum;
		[XmlElement(Order = 10)]
		[Format(FormatTypeEnum.Currency)]
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		public decimal? E50Sum {
			get {
				return _e50Sum;
			}
			set {
				value = RoundUp(value, "E50Sum");
				if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}

		private decimal? _e60Sum;
		[XmlElement(Order = 11)]
		[Format(FormatTypeEnum.Currency)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]
		public decimal? E60Sum {
			get {
				return _e60Sum;
			}
			set {
				value = RoundUp(value, "E60Sum");
				if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
					_e60Sum = value;
					OnPropertyChanged("E60Sum");
				}
			}
		}

		private decimal? _e70Sum;
		[XmlElement(Order = 12)]
		[Format(FormatTypeEnum.Currency)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj -Preostanek neizkoriščenega dela davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		public decimal? E70Sum {
			get {
				return _e70Sum;
			}
			set {
				value = RoundUp(value, "E70Sum");
				if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps this fixed identifier out of the serialized XML, and it has no setter,
		/// so every instance reports the same constant.
		/// </summary>
		[XmlIgnore]
		public override string CobolId {
			get {
				return "072";
			}
		}

		/// <summary>
		/// One row of the attachment: a date range followed by amount columns 2 to 7, serialized in
		/// Order 0 to 7 and implementing INPeriodRow so it can be handled as a generic period row.
		/// </summary>
		public class PeriodAtt008bData : BaseClass, INPeriodRow {
			private DateTime? _periodStart;
			[XmlElement(Order = 0)]
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart {
				// Dates skip RoundUp and go straight to the change check; nothing here requires
				// PeriodStart to precede PeriodEnd or either to be set.
				get {
					return _periodStart;
				}
				set {
					if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			private DateTime? _periodEnd;
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			public DateTime? PeriodEnd {
				get {
					return _periodEnd;
				}
				set {
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			private decimal? _e20;
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščen del dav. olaj. preteklega obdobja (pred 2012)", 1, Doc = true)]
			public decimal? E20 {
				get {
					return _e20;
				}
				set {
					// Every amount column uses the same RoundUp-then-guard sequence as the
					// attachment totals, keyed by its own column name.
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value)) {
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			private decimal? _e30;
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
			public decimal? E30 {
				get {
					return _e30;
				}
				set {
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			private decimal? _e40;
			[XmlElement(Order = 4)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
			public decimal? E40 {
				get {
					return _e40;
				}
				set {
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value)) {
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			private decimal? _e50;
			[XmlElement(Order = 5)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
			[Caption("5=2+3+4", 1)]
			public decimal? E50 {
				get {
					return _e50;
				}
				set {
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value)) {
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}

			private decimal? _e60;
			[XmlElement(Order = 6)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
			public decimal? E60 {
				get {
					return _e60;
				}
				set {
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value)) {
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}

			private decimal? _e70;
			[XmlElement(Order = 7)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Preostanek neizkoriščenega dela davčne olajšave", 2, Doc = true)]
			[Caption("7=5-6", 1)]
			public decimal? E70 {
				get {
					return _e70;
				}
				set {
					// Because rounding happens per column, a total derived elsewhere from
					// already-rounded columns can differ from rounding the raw sum once.
					value = RoundUp(value, "E70");
					if (OnPropertyChanging("E70", _e70, value)) {
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}
		}
	}
}
