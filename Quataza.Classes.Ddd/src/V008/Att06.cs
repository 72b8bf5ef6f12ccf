/*
 * Holds one attachment's loss-coverage table as twenty-one period rows, each with two dates and
 * six money amounts, followed by six stored column totals. Every money setter first passes the
 * incoming value through RoundUp together with the property's name. It then asks
 * OnPropertyChanging whether the change may proceed, and only on a true result stores the value
 * and raises OnPropertyChanged. Date and row setters skip the rounding step. Rows and totals are
 * independent stored values: nothing here derives a row's total or remainder, or any column sum,
 * from other fields. XmlElement Order numbers fix the element sequence, with rows N20 through N
 * first and then the totals.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V008 {
	#region Basic data
	// Several Caption attributes are stacked on the class, each with its own level number and
	// optional Doc and ShortDoc flags; the class's own code never reads them.
	[Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA oz. PRENOS OSTANKA NEPOKRITE DAVČNE IZGUBE ", 2)]
	[Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
	#endregion Basic data
	public class Att06 : AttachmentBaseClass {

		#region Nested classes

		#region Class PeriodAtt006Data
		/// <summary>
		/// One row of the table for a single tax period. Its six amounts map to the printed columns
		/// 2 to 7 through the ShortCut captions: E10 is 2, E20 is 3, E25 is 4, E30 is 5, E40 is 6
		/// and E50 is 7. The jump from E25 to E30 in the names does not mean a column is absent.
		/// </summary>
		public class PeriodAtt006Data : BaseClass, INPeriodRow {

			#region Private data
			/// <summary>
			/// Both period bounds are nullable and unchecked, so nothing here requires the start to
			/// come before the end, and they are never rounded.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			/// <summary>
			/// Backing fields for the six amounts; each is nullable, so a cell can hold no value at
			/// all rather than zero.
			/// </summary>
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e25;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;

			#endregion Private data

			#region Public properties

			/// <summary>
			/// This setter, like PeriodEnd's, goes straight to the change check with no rounding,
			/// since only money fields pass through RoundUp.
			/// </summary>
			[Caption("Davčno obdobje", 0), Caption("1", 1), Format(FormatTypeEnum.DateWithoutTime), XmlElement(Order = 0)]
			[Caption("Od", 2), Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			public DateTime? PeriodStart {
				get { return _periodStart; }
				set {
					if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true), Caption("Do", 0), Format(FormatTypeEnum.DateWithoutTime), XmlElement(Order = 1)]
			public DateTime? PeriodEnd {
				get { return _periodEnd; }
				set {
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			/// <summary>
			/// E10 is the loss brought forward from earlier periods; together with E20 and E25 it
			/// forms the inputs that E30's captions add up.
			/// </summary>
			[Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true), Caption("2", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), XmlElement(Order = 2)]
			public decimal? E10 {
				get { return _e10; }
				set {
					// Rounding runs before the change check, so OnPropertyChanging receives and
					// the field stores the already-rounded amount rather than the raw input.
					value = RoundUp(value, "E10");
					// When OnPropertyChanging returns false, the assignment and the
					// OnPropertyChanged notice are both skipped and the old value stays in place;
					// every setter in this file uses the same guard.
					if (OnPropertyChanging("E10", _e10, value)) {
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// E20 holds the change from a supervision decision, and nothing in the setter limits
			/// its sign, so a reduction can be entered as a negative amount.
			/// </summary>
			[Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true), Caption("3", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), XmlElement(Order = 3)]
			public decimal? E20 {
				get { return _e20; }
				set {
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value)) {
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[Caption("Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true), Caption("4", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), XmlElement(Order = 4)]
			public decimal? E25 {
				get { return _e25; }
				set {
					value = RoundUp(value, "E25");
					if (OnPropertyChanging("E25", _e25, value)) {
						_e25 = value;
						OnPropertyChanged("E25");
					}
				}
			}

			/// <summary>
			/// 5	5=2+3+4
			/// </summary>
			[Caption("Skupaj nepokrita davčna izguba", 2, Doc = true), Caption("5 = 2 + 3 + 4", 1), Caption("5", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), XmlElement(Order = 5)]
			public decimal? E30 {
				// E30's captions state 5 = 2 + 3 + 4, but the setter stores whatever is assigned.
				// For example, E10 1000, E20 -200 and E25 50 call for 850 here, and keeping E30
				// consistent with them is up to whoever sets it.
				get { return _e30; }
				set {
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			/// <summary>
			/// 6	Pokrivanje davčne izgube v dav. obdobju n
			/// </summary>
			[Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc = true), Caption("6", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), XmlElement(Order = 6)]
			public decimal? E40 {
				// E40 is the part of the loss covered in the current period n; like the other
				// amounts it is a plain input, not checked against E30.
				get { return _e40; }
				set {
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value)) {
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			/// <summary>
			/// E50's caption states 7 = 5 – 6. Continuing the example, E30 850 with E40 300 should
			/// leave 550, yet this setter, like E30's, only rounds and stores the given value.
			/// </summary>
			[Caption("Ostanek nepokrite davčne izgube", 2, Doc = true), Caption("7 = 5 – 6", 1), Caption("7", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), XmlElement(Order = 7)]
			public decimal? E50 {
				get { return _e50; }
				set {
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value)) {
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}
			#endregion Public properties

		}
		#endregion Class PeriodAtt006Data

		#endregion Nested classes

		#region Private data
		/// <summary>
		/// Column totals for the six amounts are kept as separate fields rather than computed from
		/// the twenty-one rows, so changing a row does not update them.
		/// </summary>
		private decimal? _e10Sum;
		private decimal? _e20Sum;
		private decimal? _e25Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;
		private decimal? _e50Sum;
		/// <summary>
		/// Each row field starts as its own new instance, so a fresh attachment has twenty-one
		/// empty rows. The N getters return a non-null object unless a setter later assigns null.
		/// </summary>
		private PeriodAtt006Data _n20 = new PeriodAtt006Data();
		private PeriodAtt006Data _n19 = new PeriodAtt006Data();
		private PeriodAtt006Data _n18 = new PeriodAtt006Data();
		private PeriodAtt006Data _n17 = new PeriodAtt006Data();
		private PeriodAtt006Data _n16 = new PeriodAtt006Data();
		private PeriodAtt006Data _n15 = new PeriodAtt006Data();
		private PeriodAtt006Data _n14 = new PeriodAtt006Data();
		private PeriodAtt006Data _n13 = new PeriodAtt006Data();
		private PeriodAtt006Data _n12 = new PeriodAtt006Data();
		private PeriodAtt006Data _n11 = new PeriodAtt006Data();
		private PeriodAtt006Data _n10 = new PeriodAtt006Data();
		private PeriodAtt006Data _n9 = new PeriodAtt006Data();
		private PeriodAtt006Data _n8 = new PeriodAtt006Data();
		private PeriodAtt006Data _n7 = new PeriodAtt006Data();
		private PeriodAtt006Data _n6 = new PeriodAtt006Data();
		private PeriodAtt006Data _n5 = new PeriodAtt006Data();
		private PeriodAtt006Data _n4 = new PeriodAtt006Data();
		private PeriodAtt006Data _n3 = new PeriodAtt006Data();
		private PeriodAtt006Data _n2 = new PeriodAtt006Data();
		private PeriodAtt006Data _n1 = new PeriodAtt006Data();
		private PeriodAtt006Data _n = new PeriodAtt006Data();
		#endregion Private data

		#region Construction and initialization
		/// <summary>
		/// XmlSerializer requires a public parameterless constructor to create the attachment; all
		/// setup is done by the field initializers.
		/// </summary>
		public Att06() {
		}
		#endregion Construction and initialization

		#region Public properties

		/// <summary>
		/// N20 is the oldest period, twenty before the current one. Its XmlElement Order of 0 puts
		/// it first, and the orders rise by one down to N at 20, so rows serialize from oldest to
		/// newest.
		/// </summary>
		[Caption("n-20", 0, Doc = true, ShortDoc = true), XmlElement(Order = 0)]
		public PeriodAtt006Data N20 {
			get { return _n20; }
			set {
				// Replacing a row swaps the whole object reference after the change check; edits
				// made inside a row raise notices from that row's own setters, not from this
				// property.
				if (OnPropertyChanging("N20", _n20, value)) {
					_n20 = value;
					OnPropertyChanged("N20");
				}
			}
		}

		[Caption("n-19", 0, Doc = true, ShortDoc = true), XmlElement(Order = 1)]
		public PeriodAtt006Data N19 {
			get { return _n19; }
			set {
				if (OnPropertyChanging("N19", _n19, value)) {
					_n19 = value;
					OnPropertyChanged("N19");
				}
			}
		}

		[Caption("n-18", 0, Doc = true, ShortDoc = true), XmlElement(Order = 2)]
		public PeriodAtt006Data N18 {
			get { return _n18; }
			set {
				if (OnPropertyChanging("N18", _n18, value)) {
					_n18 = value;
					OnPropertyChanged("N18");
				}
			}
		}

		[Caption("n-17", 0, Doc = true, ShortDoc = true), XmlElement(Order = 3)]
		public PeriodAtt006Data N17 {
			get { return _n17; }
			set {
				if (OnPropertyChanging("N17", _n17, value)) {
					_n17 = value;
					OnPropertyChanged("N17");
				}
			}
		}

		[Caption("n-16", 0, Doc = true, ShortDoc = true), XmlElement(Order = 4)]
		public PeriodAtt006Data N16 {
			get { return _n16; }
			set {
				if (OnPropertyChanging("N16", _n16, value)) {
					_n16 = value;
					OnPropertyChanged("N16");
				}
			}
		}

		[Caption("n-15", 0, Doc = true, ShortDoc = true), XmlElement(Order = 5)]
		public PeriodAtt006Data N15 {
			get { return _n15; }
			set {
				if (OnPropertyChanging("N15", _n15, value)) {
					_n15 = value;
					OnPropertyChanged("N15");
				}
			}
		}

		[Caption("n-14", 0, Doc = true, ShortDoc = true), XmlElement(Order = 6)]
		public PeriodAtt006Data N14 {
			get { return _n14; }
			set {
				if (OnPropertyChanging("N14", _n14, value)) {
					_n14 = value;
					OnPropertyChanged("N14");
				}
			}
		}

		[Caption("n-13", 0, Doc = true, ShortDoc = true), XmlElement(Order = 7)]
		public PeriodAtt006Data N13 {
			get { return _n13; }
			set {
				if (OnPropertyChanging("N13", _n13, value)) {
					_n13 = value;
					OnPropertyChanged("N13");
				}
			}
		}

		[Caption("n-12", 0, Doc = true, ShortDoc = true), XmlElement(Order = 8)]
		public PeriodAtt006Data N12 {
			get { return _n12; }
			set {
				if (OnPropertyChanging("N12", _n12, value)) {
					_n12 = value;
					OnPropertyChanged("N12");
				}
			}
		}

		[Caption("n-11", 0, Doc = true, ShortDoc = true), XmlElement(Order = 9)]
		public PeriodAtt006Data N11 {
			get { return _n11; }
			set {
				if (OnPropertyChanging("N11", _n11, value)) {
					_n11 = value;
					OnPropertyChanged("N11");
				}
			}
		}

		[Caption("n-10", 0, Doc = true, ShortDoc = true), XmlElement(Order = 10)]
		public PeriodAtt006Data N10 {
			get { return _n10; }
			set {
				if (OnPropertyChanging("N10", _n10, value)) {
					_n10 = value;
					OnPropertyChanged("N10");
				}
			}
		}

		[Caption("n-9", 0, Doc = true, ShortDoc = true), XmlElement(Order = 11)]
		public PeriodAtt006Data N9 {
			get { return _n9; }
			set {
				if (OnPropertyChanging("N9", _n9, value)) {
					_n9 = value;
					OnPropertyChanged("N9");
				}
			}
		}

		[Caption("n-8", 0, Doc = true, ShortDoc = true), XmlElement(Order = 12)]
		public PeriodAtt006Data N8 {
			get { return _n8; }
			set {
				if (OnPropertyChanging("N8", _n8, value)) {
					_n8 = value;
					OnPropertyChanged("N8");
				}
			}
		}

		[Caption("n-7", 0, Doc = true, ShortDoc = true), XmlElement(Order = 13)]
		public PeriodAtt006Data N7 {
			get { return _n7; }
			set {
				if (OnPropertyChanging("N7", _n7, value)) {
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		[Caption("n-6", 0, Doc = true, ShortDoc = true), XmlElement(Order = 14)]
		public PeriodAtt006Data N6 {
			get { return _n6; }
			set {
				if (OnPropertyChanging("N6", _n6, value)) {
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}

		[Caption("n-5", 0, Doc = true, ShortDoc = true), XmlElement(Order = 15)]
		public PeriodAtt006Data N5 {
			get { return _n5; }
			set {
				if (OnPropertyChanging("N5", _n5, value)) {
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		[Caption("n-4", 0, Doc = true, ShortDoc = true), XmlElement(Order = 16)]
		public PeriodAtt006Data N4 {
			get { return _n4; }
			set {
				if (OnPropertyChanging("N4", _n4, value)) {
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		[Caption("n-3", 0, Doc = true, ShortDoc = true), XmlElement(Order = 17)]
		public PeriodAtt006Data N3 {
			get { return _n3; }
			set {
				if (OnPropertyChanging("N3", _n3, value)) {
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}

		[Caption("n-2", 0, Doc = true, ShortDoc = true), XmlElement(Order = 18)]
		public PeriodAtt006Data N2 {
			get { return _n2; }
			set {
				if (OnPropertyChanging("N2", _n2, value)) {
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		[Caption("n-1", 0, Doc = true, ShortDoc = true), XmlElement(Order = 19)]
		public PeriodAtt006Data N1 {
			get { return _n1; }
			set {
				if (OnPropertyChanging("N1", _n1, value)) {
					_n1 = value;
					OnPropertyChanged("N1");
				}
			}
		}

		/// <summary>
		/// N is the current period n, the row whose E40 holds coverage taken in that period.
		/// </summary>
		[Caption("n", 0, Doc = true, ShortDoc = true), XmlElement(Order = 20)]
		public PeriodAtt006Data N {
			get { return _n; }
			set {
				if (OnPropertyChanging("N", _n, value)) {
					_n = value;
					OnPropertyChanged("N");
				}
			}
		}

		/// <summary>
		/// Totals follow the rows with Orders 21 to 26. Their ShortCut captions 2 to 7 pair each
		/// sum with the row field of the same column, so E10Sum goes with E10 and so on.
		/// </summary>
		[Caption("Skupaj", 3), Caption("Skupaj 2", 2, ShortDoc = true), Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true), Caption("2", 0, ShortCut = true), XmlElement(Order = 21), Format(FormatTypeEnum.Currency)]
		public decimal? E10Sum {
			get { return _e10Sum; }
			set {
				// Totals go through the same RoundUp call as row amounts, under their own names,
				// so the stored sum is rounded as a value in its own right rather than assembled
				// from rounded row values here.
				value = RoundUp(value, "E10Sum");
				if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}

		[Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true), Caption("3", 0, ShortCut = true), Caption("Skupaj 3", 2, ShortDoc = true), XmlElement(Order = 22), Format(FormatTypeEnum.Currency)]
		public decimal? E20Sum {
			get { return _e20Sum; }
			set {
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		[Caption("Skupaj 4", 2, ShortDoc = true), Caption("Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true), Caption("4", 0, ShortCut = true), XmlElement(Order = 23), Format(FormatTypeEnum.Currency)]
		public decimal? E25Sum {
			get { return _e25Sum; }
			set {
				value = RoundUp(value, "E25Sum");
				if (OnPropertyChanging("E25Sum", _e25Sum, value)) {
					_e25Sum = value;
					OnPropertyChanged("E25Sum");
				}
			}
		}

		/// <summary>
		/// E30Sum's captions repeat 5 = 2 + 3 + 4 for the totals; as with the rows, the relation is
		/// only displayed and not enforced by the setter.
		/// </summary>
		[Caption("Skupaj 5", 2, ShortDoc = true), Caption("5 = 2 + 3 + 4", 3), Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc = true), Caption("5", 0, ShortCut = true), XmlElement(Order = 24), Format(FormatTypeEnum.Currency)]
		public decimal? E30Sum {
			get { return _e30Sum; }
			set {
				value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}

		[Caption("Skupaj 6", 2, ShortDoc = true), Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc = true), Caption("6", 0, ShortCut = true), XmlElement(Order = 25), Format(FormatTypeEnum.Currency)]
		public decimal? E40Sum {
			get { return _e40Sum; }
			set {
				value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}

		/// <summary>
		/// E50Sum carries the 7 = 5 - 6 caption for the totals and, like the others, is stored as
		/// given after rounding.
		/// </summary>
		[Caption("Skupaj 7", 2, ShortDoc = true), Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc = true), Caption("7", 0, ShortCut = true), Caption("7 = 5 - 6", 3), XmlElement(Order = 26), Format(FormatTypeEnum.Currency)]
		public decimal? E50Sum {
			get { return _e50Sum; }
			set {
				value = RoundUp(value, "E50Sum");
				if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}

		/// <summary>
		/// The override returns a fixed identifier string, and XmlIgnore keeps it out of the
		/// serialized XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "005"; } }
		#endregion Public properties

	}
}
