/*
 * Holds one tax-return attachment as a serializable object: eight period rows, from the current
 * period n back to n-7, plus nine class-level totals that mirror the row amount columns. Each
 * period row is a nested PeriodAtt07aData carrying two dates and nine amounts. Every setter
 * follows the same sequence: amounts first pass through RoundUp, OnPropertyChanging then decides
 * whether the write happens, and OnPropertyChanged is raised only after the field is stored.
 * XmlElement Order values fix the element sequence, and Caption attributes supply the labels,
 * column numbers and formula text. Nothing here calculates totals or formulas; values are stored
 * as assigned, after rounding.
 */
using System;

namespace Quataza.Classes.Ddpo.V003 {

	/// <summary>
	/// The captions are told apart by their numeric index (0, 1, 2), and the Doc and ShortDoc flags
	/// mark which of them are used for documentation; property captions below follow the same
	/// pattern.
	/// </summary>
	[Quataza.Common.Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
	[Quataza.Common.Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 55. člena ZDDPO-2 in drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim stavkom drugega odstavka 49. člena ZDDPO-1)", 0)]
	[Quataza.Common.Caption("PODATEK POD ZAP. ŠT. 15.5 in 15.6 OBRAČUNA DDPO", 2)]
	public class Att07a : Quataza.Common.AttachmentBaseClass {
		#region Constructor

		// Constructor
		public Att07a() {
		}

		#endregion Constructor

		#region Public Properties

		/// <summary>
		/// N7 is the oldest of the eight rows. Order 0 to 7 runs from n-7 to n, so the serialized
		/// XML lists the periods chronologically, and the totals continue at Order 8. XmlSerializer
		/// requires an Order on every element once any member uses one, so a new property needs its
		/// own distinct Order.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 0), Quataza.Common.Caption("n-7", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N7 {
			get {
				return _n7;
			}
			set {
				// OnPropertyChanging returns a boolean that gates the write. When it returns
				// false, the field keeps its old value and no change notification is raised.
				if (OnPropertyChanging(nameof(N7), _n7, value)) {
					_n7 = value;
					// The notification fires only after the field is assigned, so handlers that
					// read N7 see the new row.
					OnPropertyChanged(nameof(N7));
				}
			}
		}

		[System.Xml.Serialization.XmlElement(Order = 1), Quataza.Common.Caption("n-6", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N6 {
			get {
				return _n6;
			}
			set {
				if (OnPropertyChanging(nameof(N6), _n6, value)) {
					_n6 = value;
					OnPropertyChanged(nameof(N6));
				}
			}
		}

		[System.Xml.Serialization.XmlElement(Order = 2), Quataza.Common.Caption("n-5", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N5 {
			get {
				return _n5;
			}
			set {
				if (OnPropertyChanging(nameof(N5), _n5, value)) {
					_n5 = value;
					OnPropertyChanged(nameof(N5));
				}
			}
		}

		[System.Xml.Serialization.XmlElement(Order = 3), Quataza.Common.Caption("n-4", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N4 {
			get {
				return _n4;
			}
			set {
				if (OnPropertyChanging(nameof(N4), _n4, value)) {
					_n4 = value;
					OnPropertyChanged(nameof(N4));
				}
			}
		}

		[System.Xml.Serialization.XmlElement(Order = 4), Quataza.Common.Caption("n-3", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N3 {
			get {
				return _n3;
			}
			set {
				if (OnPropertyChanging(nameof(N3), _n3, value)) {
					_n3 = value;
					OnPropertyChanged(nameof(N3));
				}
			}
		}

		[System.Xml.Serialization.XmlElement(Order = 5), Quataza.Common.Caption("n-2", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N2 {
			get {
				return _n2;
			}
			set {
				if (OnPropertyChanging(nameof(N2), _n2, value)) {
					_n2 = value;
					OnPropertyChanged(nameof(N2));
				}
			}
		}

		[System.Xml.Serialization.XmlElement(Order = 6), Quataza.Common.Caption("n-1", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N1 {
			get {
				return _n1;
			}
			set {
				if (OnPropertyChanging(nameof(N1), _n1, value)) {
					_n1 = value;
					OnPropertyChanged(nameof(N1));
				}
			}
		}

		/// <summary>
		/// N is the current period n and is serialized last among the rows, at Order 7.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 7), Quataza.Common.Caption("n", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N {
			get {
				return _n;
			}
			set {
				if (OnPropertyChanging(nameof(N), _n, value)) {
					_n = value;
					OnPropertyChanged(nameof(N));
				}
			}
		}

		#region E10 - 20 odstotkov investiranega zneska tekočega obdobja

		/// <summary>
		/// Backing field for the total of column 2. Null means no value, which is distinct from
		/// zero. It stays null until assigned, because nothing here sums the rows into it.
		/// </summary>
		private decimal? _e10Sum;

		/// <summary>
		/// The index-0 ShortCut caption "2" pairs this total with PeriodAtt07aData.E10. Likewise,
		/// E20Sum to E80Sum pair with columns 3 to 10, with E55Sum taking column 7 and E60Sum
		/// column 8.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 8)]
		[Quataza.Common.Caption("2", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 2", 2, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - 20 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
		[Quataza.Common.Caption("Skupaj", 3)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E10Sum {
			get {
				return _e10Sum;
			}
			set {
				// RoundUp runs before the change check, together with the property name.
				// OnPropertyChanging and the stored field therefore both get the rounded value,
				// never the raw input.
				value = RoundUp(value, nameof(E10Sum));
				// If the rounded value is rejected, _e10Sum keeps its previous value.
				if (OnPropertyChanging(nameof(E10Sum), _e10Sum, value)) {
					_e10Sum = value;
					OnPropertyChanged(nameof(E10Sum));
				}
			}
		}

		/// <summary>
		/// Backing field for the total of column 3, the unused relief carried over from the
		/// previous period (per its caption).
		/// </summary>
		private decimal? _e20Sum;

		[System.Xml.Serialization.XmlElement(Order = 9), Quataza.Common.Caption("3", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 3", 2, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E20Sum {
			get {
				return _e20Sum;
			}
			set {
				value = RoundUp(value, nameof(E20Sum));
				if (OnPropertyChanging(nameof(E20Sum), _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged(nameof(E20Sum));
				}
			}
		}

		private decimal? _e30Sum;

		[System.Xml.Serialization.XmlElement(Order = 10), Quataza.Common.Caption("4", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 4", 2, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E30Sum {
			get {
				return _e30Sum;
			}
			set {
				value = RoundUp(value, nameof(E30Sum));
				if (OnPropertyChanging(nameof(E30Sum), _e30Sum, value)) {
					_e30Sum = value;
					OnPropertyChanged(nameof(E30Sum));
				}
			}
		}

		private decimal? _e40Sum;

		[System.Xml.Serialization.XmlElement(Order = 11), Quataza.Common.Caption("5", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 5", 3, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E40Sum {
			get {
				return _e40Sum;
			}
			set {
				value = RoundUp(value, nameof(E40Sum));
				if (OnPropertyChanging(nameof(E40Sum), _e40Sum, value)) {
					_e40Sum = value;
					OnPropertyChanged(nameof(E40Sum));
				}
			}
		}

		private decimal? _e50Sum;

		[System.Xml.Serialization.XmlElement(Order = 12), Quataza.Common.Caption("6", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 6", 2, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E50Sum {
			get {
				return _e50Sum;
			}
			set {
				value = RoundUp(value, nameof(E50Sum));
				if (OnPropertyChanging(nameof(E50Sum), _e50Sum, value)) {
					_e50Sum = value;
					OnPropertyChanged(nameof(E50Sum));
				}
			}
		}

		private decimal? _e55Sum;

		/// <summary>
		/// E55Sum carries column 7. Its Order of 13 places it between E50Sum and E60Sum in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 13), Quataza.Common.Caption("7", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 7", 2, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E55Sum {
			get {
				return _e55Sum;
			}
			set {
				value = RoundUp(value, nameof(E55Sum));
				if (OnPropertyChanging(nameof(E55Sum), _e55Sum, value)) {
					_e55Sum = value;
					OnPropertyChanged(nameof(E55Sum));
				}
			}
		}

		private decimal? _e60Sum;

		/// <summary>
		/// Total of column 8. The formula 8 = 2 + 3 - 4 + 5 + 6 + 7 appears only as caption text on
		/// the row property. This setter stores what it is given without checking it against E10Sum
		/// to E55Sum.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 14), Quataza.Common.Caption("8", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 8", 3, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E60Sum {
			get {
				return _e60Sum;
			}
			set {
				value = RoundUp(value, nameof(E60Sum));
				if (OnPropertyChanging(nameof(E60Sum), _e60Sum, value)) {
					_e60Sum = value;
					OnPropertyChanged(nameof(E60Sum));
				}
			}
		}

		private decimal? _e70Sum;

		/// <summary>
		/// Total of column 9, the relief used in period n (per its caption).
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 15), Quataza.Common.Caption("9", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 9", 3, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E70Sum {
			get {
				return _e70Sum;
			}
			set {
				value = RoundUp(value, nameof(E70Sum));
				if (OnPropertyChanging(nameof(E70Sum), _e70Sum, value)) {
					_e70Sum = value;
					OnPropertyChanged(nameof(E70Sum));
				}
			}
		}

		private decimal? _e80Sum;

		/// <summary>
		/// The caption "10 = 8 - 9" documents the relation. With E60Sum at 140 and E70Sum at 40,
		/// the value would read 100, but the setter neither derives nor verifies it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 16), Quataza.Common.Caption("10", 0, ShortCut = true)]
		[Quataza.Common.Caption("Skupaj 10", 3, ShortDoc = true)]
		[Quataza.Common.Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Quataza.Common.Caption("10 = 8 - 9", 1)]
		[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
		public decimal? E80Sum {
			get {
				return _e80Sum;
			}
			set {
				value = RoundUp(value, nameof(E80Sum));
				if (OnPropertyChanging(nameof(E80Sum), _e80Sum, value)) {
					_e80Sum = value;
					OnPropertyChanged(nameof(E80Sum));
				}
			}
		}

		#endregion

		#region Cobol Properties

		/// <summary>
		/// Overrides the base-class identifier with a fixed code for this attachment. The property
		/// is get-only, so XmlSerializer does not write it as an element.
		/// </summary>
		public override string CobolId {
			get {
				return "071";
			}
		}

		#endregion Cobol Properties

		#endregion

		#region Members

		/// <summary>
		/// Each row field starts as a new, empty PeriodAtt07aData, so the getters on a freshly
		/// constructed attachment return a usable row rather than null. The setters store whatever
		/// is assigned, including null.
		/// </summary>
		private PeriodAtt07aData _n7 = new PeriodAtt07aData();
		private PeriodAtt07aData _n6 = new PeriodAtt07aData();
		private PeriodAtt07aData _n5 = new PeriodAtt07aData();
		private PeriodAtt07aData _n4 = new PeriodAtt07aData();
		private PeriodAtt07aData _n3 = new PeriodAtt07aData();
		private PeriodAtt07aData _n2 = new PeriodAtt07aData();
		private PeriodAtt07aData _n1 = new PeriodAtt07aData();
		private PeriodAtt07aData _n = new PeriodAtt07aData();

		#endregion

		/// <summary>
		/// One row of the table for a single tax period: start and end dates plus the nine amount
		/// columns 2 to 10. It relies on RoundUp, OnPropertyChanging and OnPropertyChanged
		/// inherited from BaseClass and implements INPeriodRow. XmlType fixes its XML type name.
		/// </summary>
		[System.Xml.Serialization.XmlType("PeriodAtt07aData")]
		public class PeriodAtt07aData : Quataza.Common.BaseClass, Quataza.Common.Interfaces.INPeriodRow {
			#region Public Properties

			#region Period 1

			/// <summary>
			/// Start date of the period. The date setters pass the value straight to the change
			/// check, with no rounding step, unlike the amounts.
			/// </summary>
			private DateTime? _periodStart;

			/// <summary>
			/// The DateWithoutTime format applies to display only. The setter keeps any time
			/// component the assigned DateTime carries.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 0), Quataza.Common.Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Quataza.Common.Caption("Od", 2)]
			[Quataza.Common.Caption("Davčno obdobje", 0)]
			[Quataza.Common.Caption("1", 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart {
				get {
					return _periodStart;
				}
				set {
					if (OnPropertyChanging(nameof(PeriodStart), _periodStart, value)) {
						_periodStart = value;
						OnPropertyChanged(nameof(PeriodStart));
					}
				}
			}

			#endregion

			#region Period 2

			/// <summary>
			/// PeriodStart and PeriodEnd are set independently, and each change raises its own
			/// notification.
			/// </summary>
			private DateTime? _periodEnd;

			[System.Xml.Serialization.XmlElement(Order = 1), Quataza.Common.Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[Quataza.Common.Caption("Do", 0)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd {
				get {
					return _periodEnd;
				}
				set {
					if (OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value)) {
						_periodEnd = value;
						OnPropertyChanged(nameof(PeriodEnd));
					}
				}
			}

			#endregion

			#region E10 - 20 odstotkov investiranega zneska tekočega obdobja

			/// <summary>
			/// Column 2 of the row. The nine amounts E10 to E80 occupy Order 2 to 10, after the two
			/// dates at Order 0 and 1.
			/// </summary>
			private decimal? _e10;

			[System.Xml.Serialization.XmlElement(Order = 2)]
			[Quataza.Common.Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E10 {
				get {
					return _e10;
				}
				set {
					// Rounding precedes OnPropertyChanging, so both the handlers and the stored
					// field get the rounded amount.
					value = RoundUp(value, nameof(E10));
					if (OnPropertyChanging(nameof(E10), _e10, value)) {
						_e10 = value;
						OnPropertyChanged(nameof(E10));
					}
				}
			}

			private decimal? _e20;

			[System.Xml.Serialization.XmlElement(Order = 3), Quataza.Common.Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E20 {
				get {
					return _e20;
				}
				set {
					value = RoundUp(value, nameof(E20));
					if (OnPropertyChanging(nameof(E20), _e20, value)) {
						_e20 = value;
						OnPropertyChanged(nameof(E20));
					}
				}
			}

			private decimal? _e30;

			[System.Xml.Serialization.XmlElement(Order = 4), Quataza.Common.Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E30 {
				get {
					return _e30;
				}
				set {
					value = RoundUp(value, nameof(E30));
					if (OnPropertyChanging(nameof(E30), _e30, value)) {
						_e30 = value;
						OnPropertyChanged(nameof(E30));
					}
				}
			}

			private decimal? _e40;

			[System.Xml.Serialization.XmlElement(Order = 5), Quataza.Common.Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E40 {
				get {
					return _e40;
				}
				set {
					value = RoundUp(value, nameof(E40));
					if (OnPropertyChanging(nameof(E40), _e40, value)) {
						_e40 = value;
						OnPropertyChanged(nameof(E40));
					}
				}
			}

			private decimal? _e50;

			[System.Xml.Serialization.XmlElement(Order = 6), Quataza.Common.Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E50 {
				get {
					return _e50;
				}
				set {
					value = RoundUp(value, nameof(E50));
					if (OnPropertyChanging(nameof(E50), _e50, value)) {
						_e50 = value;
						OnPropertyChanged(nameof(E50));
					}
				}
			}

			/// <summary>
			/// E55 holds column 7. It sits between E50 (column 6) and E60 (column 8) and keeps that
			/// position in the XML at Order 7.
			/// </summary>
			private decimal? _e55;

			[System.Xml.Serialization.XmlElement(Order = 7), Quataza.Common.Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E55 {
				get {
					return _e55;
				}
				set {
					value = RoundUp(value, nameof(E55));
					if (OnPropertyChanging(nameof(E55), _e55, value)) {
						_e55 = value;
						OnPropertyChanged(nameof(E55));
					}
				}
			}

			private decimal? _e60;

			/// <summary>
			/// The caption formula for column 8 is 2 + 3 - 4 + 5 + 6 + 7. For example, E10 at 100,
			/// E20 at 50, E30 at 10 and zeros elsewhere give 100 + 50 - 10 = 140. The setter stores
			/// whatever is assigned, so the caller must supply a value that matches the formula.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 8), Quataza.Common.Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Quataza.Common.Caption("8=2+3-4+5+6+7", 3)]
			[Quataza.Common.Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E60 {
				get {
					return _e60;
				}
				set {
					value = RoundUp(value, nameof(E60));
					if (OnPropertyChanging(nameof(E60), _e60, value)) {
						_e60 = value;
						OnPropertyChanged(nameof(E60));
					}
				}
			}

			/// <summary>
			/// Column 9, the relief used in period n.
			/// </summary>
			private decimal? _e70;

			[System.Xml.Serialization.XmlElement(Order = 9), Quataza.Common.Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Koriščenje davčne olajšave v dav. odb. n", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E70 {
				get {
					return _e70;
				}
				set {
					value = RoundUp(value, nameof(E70));
					if (OnPropertyChanging(nameof(E70), _e70, value)) {
						_e70 = value;
						OnPropertyChanged(nameof(E70));
					}
				}
			}

			private decimal? _e80;

			/// <summary>
			/// The caption gives 10 = 8 - 9. Continuing the example, E60 at 140 and E70 at 40 give
			/// E80 = 100. As with E60, the value is assigned, not derived from the other columns.
			/// </summary>
			[System.Xml.Serialization.XmlElement(Order = 10), Quataza.Common.Caption("10 = 8 - 9", 2)]
			[Quataza.Common.Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Currency)]
			public decimal? E80 {
				get {
					return _e80;
				}
				set {
					value = RoundUp(value, nameof(E80));
					if (OnPropertyChanging(nameof(E80), _e80, value)) {
						_e80 = value;
						OnPropertyChanged(nameof(E80));
					}
				}
			}

			#endregion

			#endregion
		}
	}
}
