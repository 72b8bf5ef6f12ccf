/*
 * Att06a holds the data for one attachment: a single investment amount, eight per-period rows
 * running from seven periods back (N7) to the current period (N), and one total field for each
 * numbered row column. Every setter follows the same protocol inherited from AttachmentBaseClass
 * or BaseClass. Currency values first pass through RoundUp with the property name.
 * OnPropertyChanging then receives the old and new values, and only when it returns true is the
 * field written and OnPropertyChanged raised. The XmlElement Order values fix the serialized
 * element sequence: E00, N7 to N, then the sums E20Sum to E100Sum.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V007
{
	/// <summary>
	/// The Caption attributes on the class differ by their integer argument and the Doc/ShortDoc
	/// flags, so each caption targets a different rendering of the same attachment.
	/// </summary>
	[Caption("PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA", 2)]                
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2", 0)] 
	[Caption("Priloga 6a", 1, Doc = true, ShortDoc = true)]
	public class Att06a : AttachmentBaseClass
	{
		#region private members
		/// <summary>
		/// Stored already rounded, because the E00 setter applies RoundUp before the change check.
		/// </summary>
		private decimal? _e00;
		/// <summary>
		/// The eight period rows are created eagerly, so a freshly constructed Att06a always
		/// exposes non-null rows that callers can fill in directly without assigning a new
		/// PeriodAtt06aData first.
		/// </summary>
		private PeriodAtt06aData _n7 = new PeriodAtt06aData();
		private PeriodAtt06aData _n6 = new PeriodAtt06aData();
		private PeriodAtt06aData _n5 = new PeriodAtt06aData();
		private PeriodAtt06aData _n4 = new PeriodAtt06aData();
		private PeriodAtt06aData _n3 = new PeriodAtt06aData();
		private PeriodAtt06aData _n2 = new PeriodAtt06aData();
		private PeriodAtt06aData _n1 = new PeriodAtt06aData();
		private PeriodAtt06aData _n = new PeriodAtt06aData();
		/// <summary>
		/// Totals are plain stored values; nothing in this class sums the period rows into them, so
		/// they hold whatever was last assigned after rounding.
		/// </summary>
		private decimal? _e20Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;
		private decimal? _e50Sum;
		private decimal? _e60Sum;
		private decimal? _e70Sum;
		private decimal? _e80Sum;
		private decimal? _e90Sum;
		private decimal? _e100Sum;
		#endregion

		#region Public Properties
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 0)] 
		[Caption("Znesek investicij", 1, ShortDoc = true)]
		[Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
		public decimal? E00 
		{
			get { return _e00; }
			set
			{
				// Rounding happens before OnPropertyChanging, so change handlers and the equality
				// decision see the rounded value. For example, assigning a value that rounds to
				// the current one can still be reported as a change or rejected, depending on how
				// OnPropertyChanging compares.
				value = RoundUp(value, "E00");
				// When OnPropertyChanging returns false, the assignment is silently dropped: the
				// field keeps its old value and no change notification fires.
				if (OnPropertyChanging("E00", _e00, value))
				{
					_e00 = value;
					OnPropertyChanged("E00");
				}
			}
		}

		/// <summary>
		/// Row properties are not rounded because they are reference types. Rounding of the money
		/// columns happens inside each PeriodAtt06aData setter instead.
		/// </summary>
		[XmlElement(Order=1)] [Caption("n-7", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N7 
		{
			get { return _n7; }
			set
			{
				// There is no null check, so assigning null replaces the eagerly created row, and
				// later reads of N7 return null.
				if (OnPropertyChanging("N7", _n7, value))
				{
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		[XmlElement(Order=2)] [Caption("n-6", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N6 
		{
			get { return _n6; }
			set
			{
				if (OnPropertyChanging("N6", _n6, value))
				{
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}

		[XmlElement(Order=3)] [Caption("n-5", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N5 
		{
			get { return _n5; }
			set
			{
				if (OnPropertyChanging("N5", _n5, value))
				{
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		[XmlElement(Order=4)] [Caption("n-4", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N4 
		{
			get { return _n4; }
			set
			{
				if (OnPropertyChanging("N4", _n4, value))
				{
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		[XmlElement(Order=5)] [Caption("n-3", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N3 
		{
			get { return _n3; }
			set
			{
				if (OnPropertyChanging("N3", _n3, value))
				{
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}

		[XmlElement(Order=6)] [Caption("n-2", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N2 
		{
			get { return _n2; }
			set
			{
				if (OnPropertyChanging("N2", _n2, value))
				{
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		[XmlElement(Order=7)] [Caption("n-1", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N1 
		{
			get { return _n1; }
			set
			{
				if (OnPropertyChanging("N1", _n1, value))
				{
					_n1 = value;
					OnPropertyChanged("N1");
				}
			}
		}

		/// <summary>
		/// N is the current period. Its Order of 8 places it last among the rows, directly before
		/// the totals in the XML output.
		/// </summary>
		[XmlElement(Order=8)] [Caption("n", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06aData N 
		{
			get { return _n; }
			set
			{
				if (OnPropertyChanging("N", _n, value))
				{
					_n = value;
					OnPropertyChanged("N");
				}
			}
		}

		
		
		/// <summary>
		/// Each total mirrors the column of the same number in PeriodAtt06aData. The sums start at
		/// Order 9, so any property added between the rows and the totals must shift these Order
		/// values to keep the sequence unique.
		/// </summary>
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 9)]
		[Caption("Skupaj - 40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)] [Caption("Skupaj 2", 2, ShortDoc = true)]
		[Caption("2", 0, ShortCut = true)] 
		public decimal? E20Sum 
		{
			get { return _e20Sum; }
			set
			{
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 10)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)] [Caption("Skupaj 3", 2, ShortDoc = true)]
		[Caption("3", 0, ShortCut = true)] 
		public decimal? E30Sum 
		{
			get { return _e30Sum; }
			set
			{
				value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}

		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 11)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 2, Doc = true)] [Caption("Skupaj 4", 3, ShortDoc = true)]
		[Caption("4", 0, ShortCut = true)] 
		public decimal? E40Sum 
		{
			get { return _e40Sum; }
			set
			{
				value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value))
				{
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}

		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 12)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)] [Caption("Skupaj 5", 2, ShortDoc = true)]
		[Caption("5", 0, ShortCut = true)] 
		public decimal? E50Sum 
		{
			get { return _e50Sum; }
			set
			{
				value = RoundUp(value, "E50Sum");
				if (OnPropertyChanging("E50Sum", _e50Sum, value))
				{
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}
		
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 13)]
		[Caption("Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 2, Doc = true)] [Caption("Skupaj 6", 3, ShortDoc = true)]
		[Caption("6", 0, ShortCut = true)] 
		public decimal? E60Sum 
		{
			get { return _e60Sum; }
			set
			{
				value = RoundUp(value, "E60Sum");
				if (OnPropertyChanging("E60Sum", _e60Sum, value))
				{
					_e60Sum = value;
					OnPropertyChanged("E60Sum");
				}
			}
		}
		
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 14)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 2, Doc = true)] 
		[Caption("7", 0, ShortCut = true)]
		public decimal? E70Sum 
		{
			get { return _e70Sum; }
			set
			{
				value = RoundUp(value, "E70Sum");
				if (OnPropertyChanging("E70Sum", _e70Sum, value))
				{
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}
		
		/// <summary>
		/// The caption formula is display text only. With column 2 = 400, 3 = 100, 4 = 50 and 5, 6,
		/// 7 = 0, the caption gives 400 + 100 - 50 = 450, but the code stores whatever value is
		/// assigned to E80Sum.
		/// </summary>
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 15)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)] [Caption("Skupaj 8", 3, ShortDoc = true)]
		[Caption("8", 0, ShortCut = true)] [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 1)]
		public decimal? E80Sum 
		{
			get { return _e80Sum; }
			set
			{
				value = RoundUp(value, "E80Sum");
				if (OnPropertyChanging("E80Sum", _e80Sum, value))
				{
					_e80Sum = value;
					OnPropertyChanged("E80Sum");
				}
			}
		}
		
		[Format(FormatTypeEnum.Currency)][XmlElement(Order = 16)]
		[Caption("Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n", 2, Doc = true)] [Caption("Skupaj 9", 3, ShortDoc = true)]
		[Caption("9", 0, ShortCut = true)] 
		public decimal? E90Sum 
		{
			get { return _e90Sum; }
			set
			{
				value = RoundUp(value, "E90Sum");
				if (OnPropertyChanging("E90Sum", _e90Sum, value))
				{
					_e90Sum = value;
					OnPropertyChanged("E90Sum");
				}
			}
		}
		
		/// <summary>
		/// The caption documents 10 = 8 - 9, for example 450 - 300 = 150, but the setter does not
		/// derive this. Callers must assign E100Sum themselves, and it is then rounded like the
		/// other totals.
		/// </summary>
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 17)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)] [Caption("Skupaj 10", 3, ShortDoc = true)]
		[Caption("10", 0, ShortCut = true)] 
		[Caption("10 = 8 - 9", 1)]
		public decimal? E100Sum 
		{
			get { return _e100Sum; }
			set
			{
				value = RoundUp(value, "E100Sum");
				if (OnPropertyChanging("E100Sum", _e100Sum, value))
				{
					_e100Sum = value;
					OnPropertyChanged("E100Sum");
				}
			}
		}

		#endregion

		/// <summary>
		/// The override returns a constant identifier for this attachment type, independent of any
		/// field values.
		/// </summary>
		public override string CobolId { get { return "061"; } }


		/// <summary>
		/// XmlType fixes the XML type name of the nested class. The INPeriodRow interface lets code
		/// elsewhere treat these rows generically alongside other period-row types.
		/// </summary>
		[XmlType("PeriodAtt06aData")]
		public class PeriodAtt06aData : BaseClass, INPeriodRow
		{
			#region private members
			/// <summary>
			/// All members are nullable, so an empty row distinguishes "not entered" (null) from an
			/// explicit zero.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;
			private decimal? _e90;
			private decimal? _e100;
			#endregion

			#region Public Properties

			/// <summary>
			/// The period dates are stored exactly as assigned, with no rounding and no check that
			/// the start comes before the end. FormatTypeEnum.DateWithoutTime applies only when the dates
			/// are displayed.
			/// </summary>
			[XmlElement(Order = 0)] 
			[Caption("1", 1)]
			[Caption("Davčno obdobje", 0)] [Caption("Od", 2)] [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart 
			{
				get { return _periodStart; }
				set
				{
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			/// <summary>
			/// PeriodEnd follows the same unvalidated pattern as PeriodStart, so a row can hold an
			/// end date without a start date or the reverse.
			/// </summary>
			[XmlElement(Order=1)] [Caption("Do", 0)] [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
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
			/// Column 2 of each period row. Every money column from here to E100 uses the same
			/// round-then-check setter as the outer class, so values compared and stored are always
			/// post-RoundUp.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)] 
			[Caption("40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			public decimal? E20 
			{
				get { return _e20; }
				set
				{
					// The property name passed to RoundUp matches the property itself, so any
					// per-property rounding rule looked up by name applies to this column.
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 3)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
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

			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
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
			
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 5)]
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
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
			
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 6)]
			[Caption("Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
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
			
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 7)]
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 1, Doc = true)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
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
			
			/// <summary>
			/// As with E80Sum, the formula exists only in captions. Setting E20, E30 and the other
			/// inputs does not update E80, so a caller that changes an input must recompute and
			/// assign E80.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("8=2+3-4+5+6+7", 3)]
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
			
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 9)]
			[Caption("Koriščenje  davčne olajšave v davčnem obdobju n", 1, Doc = true)]
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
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
			
			/// <summary>
			/// Column 10 is the remainder after column 9. For a row with E80 = 450 and E90 = 300,
			/// the intended value is 150, but it is stored exactly as assigned after rounding.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 10)]
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Caption("10 = 8 - 9", 2)]
			public decimal? E100 
			{
				get { return _e100; }
				set
				{
					// Rounding precedes the change check here as well, so an unrounded input that
					// rounds to the current E100 is compared as equal-valued by
					// OnPropertyChanging.
					value = RoundUp(value, "E100");
					if (OnPropertyChanging("E100", _e100, value))
					{
						_e100 = value;
						OnPropertyChanged("E100");
					}
				}
			}
			#endregion
		}
	}
}
