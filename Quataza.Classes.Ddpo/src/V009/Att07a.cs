/*
 * Holds the amounts of one attachment as eight period rows, N7 through N (periods n-7 to n), plus
 * one set of totals E10Sum to E80Sum. Each row has a start date, an end date and nine nullable
 * amounts, E10 to E80. Every setter takes the same path. Amount setters first pass the value
 * through RoundUp with the property's own name. Then OnPropertyChanging receives the old and new
 * value, and only if it returns true is the field written and OnPropertyChanged raised. The
 * XmlElement Order values fix the element sequence when XmlSerializer writes or reads the object.
 */
namespace Quataza.Classes.Ddpo.V009 {
	using System;
	using System.Xml.Serialization;
	using Quataza.Common;
	using Quataza.Common.Interfaces;

	/// <summary>
	/// PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po prvem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 7. členom ZDDPO-2H
	/// Priloga 7a
	/// PODATEK POD ZAP. ŠT. 15.6 OBRAČUNA
	/// </summary>
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po prvem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 7. členom ZDDPO-2H", 0)]
	[Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.6 OBRAČUNA", 2)]
	public class Att07a : AttachmentBaseClass {
		/// <summary>
		/// One period row. XmlType gives it the fixed XML type name "PeriodAtt07aData", and it
		/// implements INPeriodRow so it can be handled as a period row. Its captions number the
		/// columns 1 to 10. Column 1 is the date pair and columns 2 to 10 are E10 to E80.
		/// </summary>
		[XmlType("PeriodAtt07aData")]
		public class PeriodAtt07aData : BaseClass, INPeriodRow {
			/// <summary>
			/// All backing fields start as null, so a new row has no dates and no amounts. Null
			/// stays distinct from zero until a setter stores a value.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			/// <summary>
			/// The amount fields are written only through their setters, which means only after
			/// RoundUp has adjusted the incoming value.
			/// </summary>
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e55;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;
			

			/// <summary>
			/// Davčno obdobje
			/// Obdobje od
			/// Od
			/// 1
			/// </summary>
			[Caption("Davčno obdobje", 0)]
			[Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
			[Caption("Od", 2)]
			[Caption("1", 1)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 0)]
			public DateTime? PeriodStart {
				get { return _periodStart; }
				// Dates are not passed through RoundUp. The value goes straight to the change
				// guard.
				set {
					// OnPropertyChanging gets the old field value before it is overwritten. If it
					// returns false, the field keeps its old value and no change notification is
					// raised.
					if(OnPropertyChanging("PeriodStart", _periodStart, value)) {
						_periodStart = value;
						// The notification is raised after the assignment, so a handler that reads
						// PeriodStart sees the new value.
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			/// <summary>
			/// Obdobje do
			/// Do
			/// </summary>
			[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
			[Caption("Do", 0)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 1)]
			public DateTime? PeriodEnd {
				get { return _periodEnd; }
				set {
					// Same guard as PeriodStart. Start and end are set independently, and nothing
					// here checks that PeriodEnd falls after PeriodStart.
					if(OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			/// <summary>
			/// 100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
			/// </summary>
			[Caption("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
			public decimal? E10 {
				get { return _e10; }
				set {
					// The value is replaced by RoundUp's result before the guard, so
					// OnPropertyChanging and the stored field both see the adjusted value, not the
					// raw input. The name string must match the property ("E10"), since RoundUp
					// and both notifications receive it.
					value = RoundUp(value, "E10");
					if(OnPropertyChanging("E10", _e10, value)) {
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// Neizkoriščeni del davčne olajšave preteklega obdobja
			/// </summary>
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E20 {
				get { return _e20; }
				set {
					// Same rounding-then-guard order as E10, keyed by "E20".
					value = RoundUp(value, "E20");
					if(OnPropertyChanging("E20", _e20, value)) {
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			/// <summary>
			/// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let
			/// </summary>
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public decimal? E30 {
				get { return _e30; }
				set {
					// E30 is stored as a value like the others. The subtraction it takes part in,
					// per E60's caption, happens only in whatever computes E60.
					value = RoundUp(value, "E30");
					if(OnPropertyChanging("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			/// <summary>
			/// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
			/// </summary>
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			public decimal? E40 {
				get { return _e40; }
				set {
					// Keyed by "E40". Its caption allows a change in either direction, and the
					// setter places no sign restriction on the value.
					value = RoundUp(value, "E40");
					if(OnPropertyChanging("E40", _e40, value)) {
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			/// <summary>
			/// Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
			/// </summary>
			[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			public decimal? E50 {
				get { return _e50; }
				set {
					// Same pattern, keyed by "E50".
					value = RoundUp(value, "E50");
					if(OnPropertyChanging("E50", _e50, value)) {
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}
			
			/// <summary>
			/// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo 
			/// </summary>
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
			public decimal? E55 {
				get { return _e55; }
				set {
					// E55 carries caption column 7 even though its name breaks the step-of-ten
					// sequence. It sits between E50 and E60 in the XML order (Order = 7).
					value = RoundUp(value, "E55");
					if(OnPropertyChanging("E55", _e55, value)) {
						_e55 = value;
						OnPropertyChanged("E55");
					}
				}
			}

			/// <summary>
			/// Skupaj neizkoriščeni del davčne olajšave
			/// 8 = 2 + 3 - 4 + 5 + 6 + 7
			/// 8=2+3-4+5+6+7
			/// </summary>
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("8=2+3-4+5+6+7", 3)]
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 8)]
			public decimal? E60 {
				get { return _e60; }
				set {
					// E60 is stored as given, and this setter does not evaluate its caption
					// formula 8 = 2 + 3 - 4 + 5 + 6 + 7. For example, with E10 = 100, E20 = 20,
					// E30 = 5, E40 = 0, E50 = 0 and E55 = 10, the formula gives 100 + 20 - 5 + 0 +
					// 0 + 10 = 125.
					value = RoundUp(value, "E60");
					if(OnPropertyChanging("E60", _e60, value)) {
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}

			/// <summary>
			/// Koriščenje davčne olajšave v davčnem obdobju n
			/// </summary>
			[Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 9)]
			public decimal? E70 {
				get { return _e70; }
				set {
					// E70 is the amount used in period n. Any relation to E60 is checked outside
					// this setter.
					value = RoundUp(value, "E70");
					if(OnPropertyChanging("E70", _e70, value)) {
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}

			/// <summary>
			/// Neizkoriščeni del davčne olajšave
			/// 10 = 8 - 9
			/// </summary>
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("10 = 8 - 9", 2)]
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 10)]
			public decimal? E80 {
				get { return _e80; }
				set {
					// Stored as given. The caption rule 10 = 8 - 9 means that, continuing the E60
					// example, E60 = 125 and E70 = 40 give E80 = 85.
					value = RoundUp(value, "E80");
					if(OnPropertyChanging("E80", _e80, value)) {
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}
		}

		/// <summary>
		/// Each period row is created up front, so N7 to N return an empty row rather than null on
		/// a new instance. The fields run from the oldest period, n-7, to the current one, n.
		/// </summary>
		private PeriodAtt07aData _n7 = new PeriodAtt07aData();
		private PeriodAtt07aData _n6 = new PeriodAtt07aData();
		private PeriodAtt07aData _n5 = new PeriodAtt07aData();
		private PeriodAtt07aData _n4 = new PeriodAtt07aData();
		private PeriodAtt07aData _n3 = new PeriodAtt07aData();
		private PeriodAtt07aData _n2 = new PeriodAtt07aData();
		private PeriodAtt07aData _n1 = new PeriodAtt07aData();
		/// <summary>
		/// _n is the row for the current period n, serialized last among the rows (Order = 7).
		/// </summary>
		private PeriodAtt07aData _n = new PeriodAtt07aData();
		/// <summary>
		/// The totals are kept in their own fields and set independently of the eight rows. No code
		/// in this class adds the rows' E10 to E80 into them.
		/// </summary>
		private decimal? _e10Sum;
		private decimal? _e20Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;
		private decimal? _e50Sum;
		private decimal? _e55Sum;
		private decimal? _e60Sum;
		private decimal? _e70Sum;
		private decimal? _e80Sum;
		


		/// <summary>
		/// n-7
		/// </summary>
		[Caption("n-7", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 0)]
		public PeriodAtt07aData N7 {
			get { return _n7; }
			set {
				// The incoming row is not checked. Assigning null replaces the row created up
				// front, and the getter then returns null.
				if(OnPropertyChanging("N7", _n7, value)) {
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		/// <summary>
		/// n-6
		/// </summary>
		[Caption("n-6", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 1)]
		public PeriodAtt07aData N6 {
			get { return _n6; }
			set {
				// Same guard as N7. The whole row object is swapped, not its individual amounts,
				// so only "N6" is reported as changed.
				if(OnPropertyChanging("N6", _n6, value)) {
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}

		/// <summary>
		/// n-5
		/// </summary>
		[Caption("n-5", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 2)]
		public PeriodAtt07aData N5 {
			get { return _n5; }
			set {
				// Same row-replacement pattern for period n-5.
				if(OnPropertyChanging("N5", _n5, value)) {
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		/// <summary>
		/// n-4
		/// </summary>
		[Caption("n-4", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 3)]
		public PeriodAtt07aData N4 {
			get { return _n4; }
			set {
				// Same row-replacement pattern for period n-4.
				if(OnPropertyChanging("N4", _n4, value)) {
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		/// <summary>
		/// n-3
		/// </summary>
		[Caption("n-3", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 4)]
		public PeriodAtt07aData N3 {
			get { return _n3; }
			set {
				// Same row-replacement pattern for period n-3.
				if(OnPropertyChanging("N3", _n3, value)) {
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}
		
		/// <summary>
		/// n-2
		/// </summary>
		[Caption("n-2", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 5)]
		public PeriodAtt07aData N2 {
			get { return _n2; }
			set {
				// Same row-replacement pattern for period n-2.
				if(OnPropertyChanging("N2", _n2, value)) {
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		/// <summary>
		/// n-1
		/// </summary>
		[Caption("n-1", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 6)]
		public PeriodAtt07aData N1 {
			get { return _n1; }
			set {
				// Same row-replacement pattern for period n-1.
				if(OnPropertyChanging("N1", _n1, value)) {
					_n1 = value;
					OnPropertyChanged("N1");
				}
			}
		}

		/// <summary>
		/// n
		/// </summary>
		[Caption("n", 0, Doc=true, ShortDoc=true)]
		[XmlElement(Order = 7)]
		public PeriodAtt07aData N {
			get { return _n; }
			set {
				// Replacing N swaps the current-period row. The totals below are not touched by
				// this.
				if(OnPropertyChanging("N", _n, value)) {
					_n = value;
					OnPropertyChanged("N");
				}
			}
		}

		/// <summary>
		/// 2
		/// Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj
		/// Skupaj 2
		/// Skupaj
		/// </summary>
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Caption("Skupaj", 3)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 8)]
		public decimal? E10Sum {
			get { return _e10Sum; }
			set {
				// The rounding key is "E10Sum", not "E10", so RoundUp sees the total and the row
				// amounts under different names.
				value = RoundUp(value, "E10Sum");
				if(OnPropertyChanging("E10Sum", _e10Sum, value)) {
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}

		/// <summary>
		/// 3
		/// Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja
		/// Skupaj 3
		/// </summary>
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 9)]
		public decimal? E20Sum {
			get { return _e20Sum; }
			set {
				// Same rounding-then-guard order, keyed by "E20Sum".
				value = RoundUp(value, "E20Sum");
				if(OnPropertyChanging("E20Sum", _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		/// <summary>
		/// 4
		/// Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let
		/// Skupaj 4
		/// </summary>
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 10)]
		public decimal? E30Sum {
			get { return _e30Sum; }
			set {
				// Same pattern, keyed by "E30Sum".
				value = RoundUp(value, "E30Sum");
				if(OnPropertyChanging("E30Sum", _e30Sum, value)) {
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}

		/// <summary>
		/// 5
		/// Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
		/// Skupaj 5
		/// </summary>
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
		[Caption("Skupaj 5", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 11)]
		public decimal? E40Sum {
			get { return _e40Sum; }
			set {
				// Same pattern, keyed by "E40Sum".
				value = RoundUp(value, "E40Sum");
				if(OnPropertyChanging("E40Sum", _e40Sum, value)) {
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}

		/// <summary>
		/// 6
		/// Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
		/// Skupaj 6
		/// </summary>
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("Skupaj 6", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 12)]
		public decimal? E50Sum {
			get { return _e50Sum; }
			set {
				// Same pattern, keyed by "E50Sum".
				value = RoundUp(value, "E50Sum");
				if(OnPropertyChanging("E50Sum", _e50Sum, value)) {
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}
		
		/// <summary>
		/// 7
		/// Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo 
		/// Skupaj 7
		/// </summary>
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
		[Caption("Skupaj 7", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 13)]
		public decimal? E55Sum {
			get { return _e55Sum; }
			set {
				// Same pattern, keyed by "E55Sum". Its XML position (Order = 13) keeps caption
				// column 7 between the column 6 and column 8 totals.
				value = RoundUp(value, "E55Sum");
				if(OnPropertyChanging("E55Sum", _e55Sum, value)) {
					_e55Sum = value;
					OnPropertyChanged("E55Sum");
				}
			}
		}

		/// <summary>
		/// 8
		/// Skupaj - Skupaj neizkoriščeni del davčne olajšave
		/// Skupaj 8
		/// </summary>
		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 14)]
		public decimal? E60Sum {
			get { return _e60Sum; }
			set {
				// Stored as given, like the row's E60. Summing the rows' E60 values would be one
				// source for it, but that sum is not made here.
				value = RoundUp(value, "E60Sum");
				if(OnPropertyChanging("E60Sum", _e60Sum, value)) {
					_e60Sum = value;
					OnPropertyChanged("E60Sum");
				}
			}
		}

		/// <summary>
		/// 9
		/// Skupaj - Koriščenje davčne olajšave v davčnem obdobju n
		/// Skupaj 9
		/// </summary>
		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true)]
		[Caption("Skupaj 9", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 15)]
		public decimal? E70Sum {
			get { return _e70Sum; }
			set {
				// Keyed by "E70Sum". It is stored as given and not derived from the rows' E70
				// values.
				value = RoundUp(value, "E70Sum");
				if(OnPropertyChanging("E70Sum", _e70Sum, value)) {
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}

		/// <summary>
		/// 10
		/// 10 = 8 - 9
		/// Skupaj - Neizkoriščeni del davčne olajšave
		/// Skupaj 10
		/// </summary>
		[Caption("10", 0, ShortCut = true)]
		[Caption("10 = 8 - 9", 1)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 10", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 16)]
		public decimal? E80Sum {
			get { return _e80Sum; }
			set {
				// Caption rule 10 = 8 - 9 applied to the totals: E60Sum = 500 and E70Sum = 120
				// give E80Sum = 380. The setter stores whatever value it receives.
				value = RoundUp(value, "E80Sum");
				if(OnPropertyChanging("E80Sum", _e80Sum, value)) {
					_e80Sum = value;
					OnPropertyChanged("E80Sum");
				}
			}
		}
		
		/// <summary>
		/// Overrides the base class's identifier with the fixed string "071". The value does not
		/// depend on any row or total.
		/// </summary>
		public override string CobolId { get { return "071"; } }
	}
}
