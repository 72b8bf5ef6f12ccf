/*
 * Holds the data of one tax-return attachment: an ownership-change flag, nine period rows (N8
 * through N) and seven stored totals. All of it is exposed as properties for XML serialization and
 * display. Each row is a PeriodAtt05Data holding a date range and seven nullable amounts. Every
 * setter follows the same sequence: round the value if it is an amount, ask OnPropertyChanging for
 * approval, then store it and raise OnPropertyChanged. The code only stores values; the row
 * formulas in the captions and the totals are not computed here, so whoever fills the object must
 * supply consistent numbers.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Classes.Ddpo.V003
{

	
	[Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO ", 2)]
	[Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53., 84. in 89. čl. ZDDPO-2)", 0)]
	[Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
	public class Att05 : AttachmentBaseClass
	{
		#region Class definitions

		/// <summary>
		/// One row per tax period, nested so each period property of Att05 shares the same shape.
		/// XmlType fixes the XML type name, so renaming the C# class does not change the serialized
		/// form. XmlSerializer requires Order on every serialized member once any member uses it,
		/// so a new property here needs an Order value, and the existing sequence 0 to 8 sets the
		/// element order.
		/// </summary>
		[XmlType("PeriodAtt05Data")]
		public class PeriodAtt05Data : BaseClass, INPeriodRow
		{
			/// <summary>
			/// All backing fields are nullable, so a freshly created row has no dates and no
			/// amounts, and null stays distinct from an entered zero.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e35;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e60;

			[Caption("Davčno obdobje", 0)]
			[Caption("Od", 2)]
			[Caption("1", 1)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart {
				get { return _periodStart; }
				set {
					// OnPropertyChanging receives the name, the old value and the new value. If it
					// returns false, the field keeps its old value and no change notification is
					// raised.
					if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order =1)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd {
				get { return _periodEnd; }
				set {
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
			[XmlElement(Order =2)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E10 {
				get { return _e10; }
				set {
					// RoundUp runs before OnPropertyChanging, so both the change check and the
					// stored field see the rounded amount, not the raw input. The property name is
					// passed so the inherited helper can tell which property is being rounded.
					// Every amount setter in this class uses this order.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value)) {
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
			[XmlElement(Order =3)]
			[Format(FormatTypeEnum.Currency)]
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

			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[XmlElement(Order =4)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E30 {
				get { return _e30; }
				set {
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
			[XmlElement(Order=5)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E35 {
				get { return _e35; }
				set {
					value = RoundUp(value, "E35");
					if (OnPropertyChanging("E35", _e35, value)) {
						_e35 = value;
						OnPropertyChanged("E35");
					}
				}
			}

			/// <summary>
			/// The caption states that this row equals rows 2 + 3 + 4 - 5, that is E10 + E20 + E30
			/// - E35. For example, 1000 + 200 + 0 - 300 gives 900. This setter does not enforce
			/// that sum and stores whatever value it is given, after rounding.
			/// </summary>
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("6 = 2 + 3 + 4 - 5", 1)]
			[Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
			[XmlElement(Order=6)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E40 {
				get { return _e40; }
				set {
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value)) {
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			[Caption("7", 0, ShortCut = true,ShortDoc = true)]
			[Caption("Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
			[XmlElement(Order=7)]
			[Format(FormatTypeEnum.Currency)]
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

			/// <summary>
			/// The caption gives this row as row 6 minus row 7, that is E40 - E50. For example, 900
			/// - 400 leaves 500. As with E40, the value is only rounded and stored, not derived.
			/// </summary>
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("8 = 6 - 7", 1)]
			[Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
			[XmlElement(Order=8)]	
			[Format(FormatTypeEnum.Currency)]
			public decimal? E60 {
				get { return _e60; }
				set {
					value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value)) {
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}
		}

		#endregion


		/// <summary>
		/// Non-nullable, so it defaults to false and never serializes as missing. With Order 0 it
		/// is the first element of the attachment's XML.
		/// </summary>
		private bool _changeOfOwnership50;
		[Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
		[Caption("Spr. last. > 50%", 1, ShortDoc = true)]
		[XmlElement(Order = 0)]
		public bool ChangeOfOwnership50 {
			get { return _changeOfOwnership50; }
			set {
				if (OnPropertyChanging("ChangeOfOwnership50", _changeOfOwnership50, value)) {
					_changeOfOwnership50 = value;
					OnPropertyChanged("ChangeOfOwnership50");
				}
			}
		}

		/// <summary>
		/// Each period row starts as a new instance, so reading N8 before anything is assigned
		/// gives an empty row rather than null. The setter has no null check, so code that reads
		/// the rows must allow for null if a caller assigns it.
		/// </summary>
		private PeriodAtt05Data _n8 = new PeriodAtt05Data();
		[Caption("n-8", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 1)]
		public PeriodAtt05Data N8 {
			get { return _n8; }
			set {
				if (OnPropertyChanging("N8", _n8, value)) {
					_n8 = value;
					OnPropertyChanged("N8");
				}
			}
		}

		/// <summary>
		/// The period rows run from N8 down to N with XML orders 1 to 9, so they serialize from the
		/// oldest period to the current one. That order holds only as long as the Order values stay
		/// in sequence.
		/// </summary>
		private PeriodAtt05Data _n7 = new PeriodAtt05Data();
		[Caption("n-7", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 2)]
		public PeriodAtt05Data N7 {
			get { return _n7; }
			set {
				if (OnPropertyChanging("N7", _n7, value)) {
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		private PeriodAtt05Data _n6 = new PeriodAtt05Data();
		[Caption("n-6", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
		public PeriodAtt05Data N6 {
			get { return _n6; }
			set {
				if (OnPropertyChanging("N6", _n6, value)) {
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}

		private PeriodAtt05Data _n5 = new PeriodAtt05Data();
		[Caption("n-5", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 4)]
		public PeriodAtt05Data N5 {
			get { return _n5; }
			set {
				if (OnPropertyChanging("N5", _n5, value)) {
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		private PeriodAtt05Data _n4 = new PeriodAtt05Data();
		[Caption("n-4", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 5)]
		public PeriodAtt05Data N4 {
			get { return _n4; }
			set {
				if (OnPropertyChanging("N4", _n4, value)) {
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		private PeriodAtt05Data _n3 = new PeriodAtt05Data();
		[Caption("n-3", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 6)]
		public PeriodAtt05Data N3 {
			get { return _n3; }
			set {
				if (OnPropertyChanging("N3", _n3, value)) {
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}

		private PeriodAtt05Data _n2 = new PeriodAtt05Data();
		[Caption("n-2", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 7)]
		public PeriodAtt05Data N2 {
			get { return _n2; }
			set {
				if (OnPropertyChanging("N2", _n2, value)) {
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		private PeriodAtt05Data _n1 = new PeriodAtt05Data();
		[Caption("n-1", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 8)]
		public PeriodAtt05Data N1 {
			get { return _n1; }
			set {
				if (OnPropertyChanging("N1", _n1, value)) {
					_n1 = value;
					OnPropertyChanged("N1");
				}
			}
		}

		/// <summary>
		/// N is the current period and the last row, at Order 9. The totals that follow continue at
		/// Order 10.
		/// </summary>
		private PeriodAtt05Data _n = new PeriodAtt05Data();
		[Caption("n", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 9)]
		public PeriodAtt05Data N {
			get { return _n; }
			set {
				if (OnPropertyChanging("N", _n, value)) {
					_n = value;
					OnPropertyChanged("N");
				}
			}
		}
		/// <summary>
		/// The totals are independent stored fields. Nothing in this class adds up E10 across N8 to
		/// N, so a total can disagree with its rows unless the code that fills the object sets it
		/// from them.
		/// </summary>
		private decimal? _e10Sum;
		/// <summary>
		/// Total sum of Att05.E10
		/// </summary>
		[Caption("Skupaj", 3)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[XmlElement(Order = 10)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? E10Sum {
			get { return _e10Sum; }
			set {
				// Totals go through the same RoundUp-then-approve sequence as the row amounts. A
				// total built from rounded row values is therefore rounded again on assignment.
				value = RoundUp(value, "E10Sum");
				if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}


		private decimal? _e20Sum;
		/// <summary>
		/// Total sum of Att05.E20
		/// </summary>
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[XmlElement(Order = 11)]	
	    [Format(FormatTypeEnum.Currency)]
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

		private decimal? _e30Sum;
		/// <summary>
		/// Total sum of Att05.E30
		/// </summary>
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[XmlElement(Order = 12)]	
	    [Format(FormatTypeEnum.Currency)]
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

		private decimal? _e35Sum;
		/// <summary>
		/// Total sum of Att05.E35
		/// </summary>
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		[XmlElement(Order = 13)]	
	    [Format(FormatTypeEnum.Currency)]
		public decimal? E35Sum {
			get { return _e35Sum; }
			set {
				value = RoundUp(value, "E35Sum");
				if (OnPropertyChanging("E35Sum", _e35Sum, value)) {
					_e35Sum = value;
					OnPropertyChanged("E35Sum");
				}
			}
		}

		/// <summary>
		/// The caption repeats the row formula for the totals: E10Sum + E20Sum + E30Sum - E35Sum.
		/// No code here checks it.
		/// </summary>
		private decimal? _e40Sum;
		/// <summary>
		/// Total sum of Att05.E40
		/// </summary>
		[Caption("6", 0, ShortCut = true)]
		[Caption("6 = 2 + 3 + 4 - 5", 1)]
		[Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]
		[XmlElement(Order = 14)]	
	    [Format(FormatTypeEnum.Currency)]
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

		private decimal? _e50Sum;
		/// <summary>
		/// Total sum of Att05.E50
		/// </summary>
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun    (n)", 1)]
		[Caption("Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		[XmlElement(Order = 15)]	
	    [Format(FormatTypeEnum.Currency)]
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
		/// Last serialized element of the attachment, at Order 16. The caption gives it as E40Sum
		/// minus E50Sum.
		/// </summary>
		private decimal? _e60Sum;
		/// <summary>
		/// Total sum of Att05.E60
		/// </summary>
		[Caption("8", 0, ShortCut = true)]
		[Caption("8 = 6 - 7 ", 1)]
		[Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[XmlElement(Order = 16)]	
	    [Format(FormatTypeEnum.Currency)]
		public decimal? E60Sum {
			get { return _e60Sum; }
			set {
				value = RoundUp(value, "E60Sum");
				if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
					_e60Sum = value;
					OnPropertyChanged("E60Sum");
				}
			}
		}

		/// <summary>
		/// Overrides the base member with the fixed identifier "005". It is the same for every
		/// instance and does not depend on any field.
		/// </summary>
		public override string CobolId {
			get {
				return "005";
			}
		}

	}

}
