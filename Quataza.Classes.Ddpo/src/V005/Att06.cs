/*
 * Holds the data of one tax form attachment: seven period rows, labelled n-6 through n, each with
 * a start and end date and eight whole-number amounts, followed by eight totals. Every amount
 * setter first passes the incoming value through RoundUp. It then asks OnPropertyChanging whether
 * the change may proceed, and only if that returns true does it store the value and raise
 * OnPropertyChanged. XmlElement Order values fix the XML element sequence: the rows take positions
 * 0 to 6 and the totals 7 to 14. Caption and Format attributes carry the labels and display format
 * for each member. The setters store what they are given and do not derive one amount from
 * another.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// The three class captions are told apart by their index, and only the one at index 1 carries
	/// the Doc and ShortDoc flags.
	/// </summary>
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim odstavkom 49. člena ZDDPO-1)", 0)]
	[Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO", 2)]
	public class Att06 : AttachmentBaseClass
	{
		/// <summary>
		/// Nothing needs to happen here because the field initializers already create all seven
		/// rows; a public parameterless constructor is also what XmlSerializer needs to build the
		/// object.
		/// </summary>
		public Att06()
		{
		}

		/// <summary>
		/// Koda obrasca na določenem obdobju
		/// </summary>
		public override String CobolId { get { return "006"; } }

		#region PeriodAtt06Data Class
		/// <summary>
		/// Fixes the XML type name of this nested class, so renaming or moving the class does not
		/// change what XmlSerializer writes or expects.
		/// </summary>
		[XmlType("PeriodAtt06Data")]
		public class PeriodAtt06Data : Quataza.Common.BaseClass, INPeriodRow
		{
			#region Properties
			/// <summary>
			/// The date values are stored as given, because their setters skip the RoundUp step
			/// that every amount setter applies.
			/// </summary>
			private DateTime? _periodStart;
			/// <summary>
			/// Davčno obdobje - PeriodStart
			/// </summary>
			[XmlElement(Order=0)]
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[Caption("Obdobje od", 3, ShortDoc=true, Doc=true)]
			[Caption("Od", 2)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set 
				{
					// When OnPropertyChanging returns false the old value stays in place and no
					// change notification is raised, so callers cannot assume an assignment took
					// effect.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						// The notification is raised only after the field is written, so a
						// listener that reads the property sees the new value.
						OnPropertyChanged("PeriodStart");
					}
				}
			}
			
			private DateTime? _periodEnd;
			/// <summary>
			/// Davčno obdobje - PeriodEnd
			/// </summary>
			[XmlElement(Order=1)]
			[Caption("Obdobje do", 1, ShortDoc=true, Doc=true)]
			[Caption("Do", 0)]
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
			/// E20 through E90 share one setter pattern, and only their names, captions and XML
			/// order differ.
			/// </summary>
			private decimal? _e20;
			/// <summary>
			/// Neizkoriščeni del davčne olajšave preteklega obdobja - E20
			/// </summary>
			[XmlElement(Order=2)]
			[Caption("2", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc=true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E20
			{
				get { return _e20; }
				set 
				{
					// Rounding happens before the change check, so both the comparison with the
					// old value and the stored value use the rounded amount; the name string
					// passed here must match the property when this block is copied.
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			
			private decimal? _e30;
			/// <summary>
			/// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let - E30
			/// </summary>
			[XmlElement(Order=3)]
			[Caption("3", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc=true)]
			[Format(FormatTypeEnum.Int)]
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
			
			private decimal? _e40;
			/// <summary>
			/// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi - E40
			/// </summary>
			[XmlElement(Order=4)]
			[Caption("4", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc=true)]
			[Format(FormatTypeEnum.Int)]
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
			
			private decimal? _e50;
			/// <summary>
			/// Prenos olajšave zaradi prenosa premoženja, združitve ali delitve - E50
			/// </summary>
			[XmlElement(Order=5)]
			[Caption("5", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
			[Format(FormatTypeEnum.Int)]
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
			
			private decimal? _e60;
			/// <summary>
			/// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo - E60
			/// </summary>
			[XmlElement(Order=6)]
			[Caption("6", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc=true)]
			[Format(FormatTypeEnum.Int)]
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
			/// The captions state the relation 7 = 2 - 3 + 4 + 5 + 6, but this property only stores
			/// the value it receives and does not compute it from E20 to E60.
			/// </summary>
			private decimal? _e70;
			/// <summary>
			/// Skupaj neizkoriščeni del davčne olajšave - E70
			/// </summary>
			[XmlElement(Order=7)]
			[Caption("7", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc=true)]
			[Caption("7 = 2 - 3 + 4 + 5 + 6", 2)]
			[Caption("7=2-3+4+5+6", 3)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E70
			{
				get { return _e70; }
				set 
				{
					// Like the other amounts, a total entered here is rounded first, so it may
					// differ from an unrounded sum of the rounded inputs.
					value = RoundUp(value, "E70");
					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}
			
			private decimal? _e80;
			/// <summary>
			/// Koriščenje davčne olajšave v davčnem obdobju n - E80
			/// </summary>
			[XmlElement(Order=8)]
			[Caption("8", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc=true)]
			[Format(FormatTypeEnum.Int)]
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
			/// The caption gives 9 = 7 - 8, yet the setter stores whatever E90 value it receives
			/// and does not check it against E70 and E80.
			/// </summary>
			private decimal? _e90;
			/// <summary>
			/// Neizkoriščeni del davčne olajšave - E90
			/// </summary>
			[XmlElement(Order=9)]
			[Caption("9", 0, ShortCut=true, ShortDoc=true)]
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc=true)]
			[Caption("9 = 7 - 8 ", 2)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E90
			{
				get { return _e90; }
				set 
				{
					// The same RoundUp, then guard, then notify order holds here as in every
					// amount setter of the row.
					value = RoundUp(value, "E90");
					if (OnPropertyChanging("E90", _e90, value))
					{
						_e90 = value;
						OnPropertyChanged("E90");
					}
				}
			}
			#endregion Properties
		}

		#endregion PeriodAtt06Data Class
		
		#region Properties
		/// <summary>
		/// Each row field starts with a fresh instance, so N6 through N are non-null until a caller
		/// assigns null; XML order 0 to 6 runs from n-6 up to n.
		/// </summary>
		private PeriodAtt06Data _n6 = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n-6 - N6
		/// </summary>
		[XmlElement(Order=0)]
		[Caption("n-6", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N6
		{
			get { return _n6; }
			set 
			{
				// Assigning a row replaces the whole object, and the change check compares the row
				// references passed to it, not the amounts inside them.
				if (OnPropertyChanging("N6", _n6, value))
				{
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}
		
		private PeriodAtt06Data _n5 = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n-5 - N5
		/// </summary>
		[XmlElement(Order=1)]
		[Caption("n-5", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N5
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
		
		private PeriodAtt06Data _n4 = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n-4 - N4
		/// </summary>
		[XmlElement(Order=2)]
		[Caption("n-4", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N4
		{
			get { return _n4; }
			set 
			{
				// As with every row, a rejected change keeps the previous row object and raises no
				// notification.
				if (OnPropertyChanging("N4", _n4, value))
				{
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}
		
		private PeriodAtt06Data _n3 = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n-3 - N3
		/// </summary>
		[XmlElement(Order=3)]
		[Caption("n-3", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N3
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
		
		private PeriodAtt06Data _n2 = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n-2 - N2
		/// </summary>
		[XmlElement(Order=4)]
		[Caption("n-2", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N2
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
		
		private PeriodAtt06Data _n1 = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n-1 - N1
		/// </summary>
		[XmlElement(Order=5)]
		[Caption("n-1", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N1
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
		/// N is the last row, at order 6, just before the totals begin at order 7.
		/// </summary>
		private PeriodAtt06Data _n = new Att06.PeriodAtt06Data();
		/// <summary>
		/// n - N
		/// </summary>
		[XmlElement(Order=6)]
		[Caption("n", 0, Doc=true, ShortDoc=true)]
		public PeriodAtt06Data N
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
		/// The totals come after all seven rows in the XML and are set on their own, because
		/// nothing in this class sums the rows' E20 values into E20Sum.
		/// </summary>
		private decimal? _e20Sum;
		/// <summary>
		/// 2 - Neizkoriščeni del davčne olajšave preteklega obdobja - E20Sum
		/// </summary>
		[XmlElement(Order=7)]
		[Caption("2", 0, ShortCut=true)]
		[Caption("Skupaj 2", 2, ShortDoc=true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc=true)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E20Sum
		{
			get { return _e20Sum; }
			set 
			{
				// The total is rounded before the change check, just as the per-row amounts are,
				// and the name string must match this property.
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}
		
		private decimal? _e30Sum;
		/// <summary>
		/// 3 - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let - E30Sum
		/// </summary>
		[XmlElement(Order=8)]
		[Caption("3", 0, ShortCut=true)]
		[Caption("Skupaj 3", 2, ShortDoc=true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc=true)]
		[Format(FormatTypeEnum.Int)]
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
		
		/// <summary>
		/// This total's captions use indexes 2 and 3 for the Doc and ShortDoc texts, unlike E20Sum,
		/// which uses 1 and 2, so caption indexes are not uniform across the totals.
		/// </summary>
		private decimal? _e40Sum;
		/// <summary>
		/// 4 - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi - E40Sum
		/// </summary>
		[XmlElement(Order=9)]
		[Caption("4", 0, ShortCut=true)]
		[Caption("Skupaj 4", 3, ShortDoc=true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc=true)]
		[Format(FormatTypeEnum.Int)]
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
		
		private decimal? _e50Sum;
		/// <summary>
		/// 5 - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve - E50Sum
		/// </summary>
		[XmlElement(Order=10)]
		[Caption("5", 0, ShortCut=true)]
		[Caption("Skupaj 5", 2, ShortDoc=true)]
		[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
		[Format(FormatTypeEnum.Int)]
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
		
		private decimal? _e60Sum;
		/// <summary>
		/// 6 - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo - E60Sum
		/// </summary>
		[XmlElement(Order=11)]
		[Caption("6", 0, ShortCut=true)]
		[Caption("Skupaj 6", 3, ShortDoc=true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 2, Doc=true)]
		[Format(FormatTypeEnum.Int)]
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
		
		/// <summary>
		/// The formula caption sits at index 1 here, while the row's E70 places its two formula
		/// captions at indexes 2 and 3.
		/// </summary>
		private decimal? _e70Sum;
		/// <summary>
		/// 7 - Skupaj neizkoriščeni del davčne olajšave - E70Sum
		/// </summary>
		[XmlElement(Order=12)]
		[Caption("7", 0, ShortCut=true)]
		[Caption("Skupaj 7", 3, ShortDoc=true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc=true)]
		[Caption("7 = 2 - 3 + 4 + 5 + 6", 1)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E70Sum
		{
			get { return _e70Sum; }
			set 
			{
				// The value is stored as supplied after rounding and is not recomputed from E20Sum
				// to E60Sum.
				value = RoundUp(value, "E70Sum");
				if (OnPropertyChanging("E70Sum", _e70Sum, value))
				{
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}
		
		private decimal? _e80Sum;
		/// <summary>
		/// 8 - Koriščenje davčne olajšave v davčnem obdobju n - E80Sum
		/// </summary>
		[XmlElement(Order=13)]
		[Caption("8", 0, ShortCut=true)]
		[Caption("Skupaj 8", 3, ShortDoc=true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc=true)]
		[Format(FormatTypeEnum.Int)]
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
		
		/// <summary>
		/// E90Sum is the last serialized element, at order 14.
		/// </summary>
		private decimal? _e90Sum;
		/// <summary>
		/// 9 - Neizkoriščeni del davčne olajšave - E90Sum
		/// </summary>
		[XmlElement(Order=14)]
		[Caption("9", 0, ShortCut=true)]
		[Caption("Skupaj 9", 3, ShortDoc=true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc=true)]
		[Caption("9 = 7 - 8", 1)]
		[Format(FormatTypeEnum.Int)]
		public decimal? E90Sum
		{
			get { return _e90Sum; }
			set 
			{
				// The total is rounded before the guard, so a rejected change leaves the previous
				// total in place and raises no notification.
				value = RoundUp(value, "E90Sum");
				if (OnPropertyChanging("E90Sum", _e90Sum, value))
				{
					_e90Sum = value;
					OnPropertyChanged("E90Sum");
				}
			}
		}
		#endregion Properties
	}
}
