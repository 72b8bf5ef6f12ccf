/*
 * Holds the data of one tax-return attachment: an investment amount, eight yearly rows labelled
 * from n-7 to n, and a total for each row column. Each row is a PeriodAtt06aData with a period
 * start and end plus nine decimal columns, E20 to E100. Every setter follows the same path:
 * decimal values first pass through RoundUp, then OnPropertyChanging gets the name, old value and
 * new value, and only if it returns true is the field written and OnPropertyChanged raised. The
 * Caption, Format and XmlElement attributes carry labels, display formats and XML element order.
 */
using System;

using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V009
{
	/// <summary>
	/// PRILOGA 6a
	/// </summary>
    [Caption("Priloga 6a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2", 0)]
	public class Att06a : AttachmentBaseClass
	{

		/// <summary>
		/// The constructor does nothing because every row field already gets a new instance from
		/// its initializer; a public parameterless constructor is also what XmlSerializer needs to
		/// build the object when reading XML.
		/// </summary>
		public Att06a()
		{
		}

		/// <summary>
		/// Names the nested type "PeriodAtt06aData" in XML, so the eight row properties of the
		/// outer class all use this one type, and its schema name does not depend on the nesting.
		/// </summary>
		[XmlType("PeriodAtt06aData")]
		public class PeriodAtt06aData : BaseClass, INPeriodRow 
		{

			/// <summary>
			/// The backing fields start as null, so a row that was never filled in holds no dates
			/// and no amounts rather than zeros.
			/// </summary>
			private  DateTime? _periodStart;
			private  DateTime? _periodEnd;
			private  decimal? _e20;
			private  decimal? _e30;
			private  decimal? _e40;
			private  decimal? _e50;
			private  decimal? _e60;
			private  decimal? _e70;
			private  decimal? _e80;
			private  decimal? _e90;
			private  decimal? _e100;


			/// <summary>
			/// Serialized first in each row, with XmlElement Order 0; the row's decimal columns
			/// follow in Order 1 to 10.
			/// </summary>
			[Caption("Davčno obdobje", 0)]
			[Caption("Od", 2)]
			[Caption("1", 1)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 0)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			public  DateTime? PeriodStart
			{
				get
				{
					return _periodStart;
				}
				set
				{
					// OnPropertyChanging gets both the current and the proposed value and can veto
					// the change; when it returns false, the field keeps its old value and no
					// change notification is raised.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						// This is raised only after the field is written, so a listener that reads
						// PeriodStart inside the notification sees the new value.
						OnPropertyChanged("PeriodStart");
					}
				}
			}
			
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[Caption("Do", 0)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 1)]
			public  DateTime? PeriodEnd
			{
				get
				{
					return _periodEnd;
				}
				set
				{
					// Same guarded write as PeriodStart: the end date changes only if
					// OnPropertyChanging allows it. Nothing here checks it against PeriodStart.
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
					{
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}
			
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("40 odstotkov investiranega zneska tekočega obdobja", 1, Doc=true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
			public  decimal? E20
			{
				get
				{
					return _e20;
				}
				set
				{
					// RoundUp runs before the change check, so OnPropertyChanging compares the old
					// value with the already-rounded value, and the field only ever stores the
					// rounded form. The name is passed so RoundUp can tell which column it is
					// handling.
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public  decimal? E30
			{
				get
				{
					return _e30;
				}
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
			
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 1, Doc=true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public  decimal? E40
			{
				get
				{
					return _e40;
				}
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
			
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			public  decimal? E50
			{
				get
				{
					return _e50;
				}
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
			
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			public  decimal? E60
			{
				get
				{
					return _e60;
				}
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

			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
			public  decimal? E70
			{
				get
				{
					return _e70;
				}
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
			/// The captions give the formula 8 = 2 + 3 - 4 + 5 + 6 + 7, but this setter only rounds
			/// and stores whatever value it is given. For example, E20 = 100, E30 = 50, E40 = 20,
			/// E50 = 0, E60 = 10 and E70 = 0 give 100 + 50 - 20 + 0 + 10 + 0 = 140 under that
			/// caption.
			/// </summary>
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("8=2+3-4+5+6+7", 3)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 8)]
			public  decimal? E80
			{
				get
				{
					return _e80;
				}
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

			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje  davčne olajšave v davčnem obdobju n", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 9)]
			public  decimal? E90
			{
				get
				{
					return _e90;
				}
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
			/// The caption formula is 10 = 8 - 9. Continuing the example, E80 = 140 and E90 = 60
			/// give E100 = 80. As with E80, the setter stores the value as given.
			/// </summary>
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Caption("10 = 8 - 9", 2)]
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 10)]
			public  decimal? E100
			{
				get
				{
					return _e100;
				}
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
			
		}

		/// <summary>
		/// There is one investment amount per attachment, not one per row. It is serialized before
		/// any row, with Order 0.
		/// </summary>
		private decimal? _e00;

		/// <summary>
		/// Each row starts as a non-null empty instance, so code that reads N7.E20 and the like
		/// does not meet a null row unless a setter has put one there. In XML the rows are written
		/// from the oldest (n-7, Order 1) to the current period (n, Order 8).
		/// </summary>
		private  PeriodAtt06aData _n7 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n6 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n5 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n4 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n3 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n2 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n1 = new PeriodAtt06aData();
		private  PeriodAtt06aData _n = new PeriodAtt06aData();

		/// <summary>
		/// These totals hold one value per row column, E20 to E100. Their setters round and store
		/// the value given, and do not read the eight rows.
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

		/// <summary>
		/// The value passes through RoundUp under the name "E00", just like the row columns, before
		/// the change check.
		/// </summary>
		[Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
		[Caption("Znesek investicij", 1, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 0)]
		public decimal? E00
		{
			get
			{
				return _e00;
			}
			set
			{
				value = RoundUp(value, "E00");
				if (OnPropertyChanging("E00", _e00, value))
				{
					_e00 = value;
					OnPropertyChanged("E00");
				}
			}
		}

		/// <summary>
		/// Assigning here swaps the whole row object, and the notification names only "N7". Changes
		/// made later to fields inside the row are announced by that row under its own property
		/// names.
		/// </summary>
		[Caption("n-7", 0, Doc=true, ShortDoc = true)]
		[XmlElement(Order = 1)]
		public PeriodAtt06aData N7
		{
			get
			{
				return _n7;
			}
			set
			{
				if (OnPropertyChanging("N7", _n7, value))
				{
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		[Caption("n-6", 0, Doc=true, ShortDoc = true)]
		[XmlElement(Order = 2)]
		public PeriodAtt06aData N6
		{
			get
			{
				return _n6;
			}
			set
			{
				if (OnPropertyChanging("N6", _n6, value))
				{
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}

		[Caption("n-5", 0, Doc=true, ShortDoc = true)]
		[XmlElement(Order = 3)]
		public PeriodAtt06aData N5
		{
			get
			{
				return _n5;
			}
			set
			{
				if (OnPropertyChanging("N5", _n5, value))
				{
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		[Caption("n-4", 0, Doc=true, ShortDoc = true)]
		[XmlElement(Order = 4)]
		public PeriodAtt06aData N4
		{
			get
			{
				return _n4;
			}
			set
			{
				if (OnPropertyChanging("N4", _n4, value))
				{
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		[Caption("n-3", 0, Doc=true, ShortDoc = true)]
		[XmlElement(Order = 5)]
		public PeriodAtt06aData N3
		{
			get
			{
				return _n3;
			}
			set
			{
				if (OnPropertyChanging("N3", _n3, value))
				{
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}

		[Caption("n-2", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 6)]
		public PeriodAtt06aData N2
		{
			get
			{
				return _n2;
			}
			set
			{
				if (OnPropertyChanging("N2", _n2, value))
				{
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		[Caption("n-1", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 7)]
		public PeriodAtt06aData N1
		{
			get
			{
				return _n1;
			}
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
		/// This is the current period. Its Order 8 places it last among the rows and directly
		/// before the totals, which start at Order 9.
		/// </summary>
		[Caption("n", 0, Doc=true, ShortDoc = true)]
		[XmlElement(Order = 8)]
		public PeriodAtt06aData N
		{
			get
			{
				return _n;
			}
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
		/// The totals are serialized after all eight rows, in Order 9 to 17, in the same column
		/// order as a row.
		/// </summary>
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - 40 odstotkov investiranega zneska tekočega obdobja", 1, Doc=true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 9)]
		public decimal? E20Sum
		{
			get
			{
				return _e20Sum;
			}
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
		
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc=true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 10)]
		public decimal? E30Sum
		{
			get
			{
				return _e30Sum;
			}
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
		
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let", 2, Doc=true)]
		[Caption("Skupaj 4", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 11)]
		public decimal? E40Sum
		{
			get
			{
				return _e40Sum;
			}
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
		
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc=true)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 12)]
		public decimal? E50Sum
		{
			get
			{
				return _e50Sum;
			}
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
		
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve", 2, Doc=true)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 13)]
		public decimal? E60Sum
		{
			get
			{
				return _e60Sum;
			}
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

		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo", 2, Doc = true)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 14)]
		public decimal? E70Sum
		{
			get
			{
				return _e70Sum;
			}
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
		/// The captions state 8 = 2 + 3 - 4 + 5 + 6 + 7 for the totals too. With the totals set to
		/// 300, 120, 40, 0, 10 and 0, that gives 390. The setter stores the rounded value it is
		/// given.
		/// </summary>
		[Caption("8", 0, ShortCut = true)]
		[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 1)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 15)]
		public decimal? E80Sum
		{
			get
			{
				return _e80Sum;
			}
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
		
		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje  davčne olajšave v davčnem obdobju n", 2, Doc = true)]
		[Caption("Skupaj 9", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 16)]
		public decimal? E90Sum
		{
			get
			{
				return _e90Sum;
			}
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
		/// The caption formula is 10 = 8 - 9. With E80Sum = 390 and E90Sum = 150, that gives 240.
		/// The setter does not compute this value itself.
		/// </summary>
		[Caption("10", 0, ShortCut = true)]
		[Caption("10 = 8 - 9", 1)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 10", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 17)]
		public decimal? E100Sum
		{
			get
			{
				return _e100Sum;
			}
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

		/// <summary>
		/// Overrides the base class member with a fixed identifier for this attachment type. It has
		/// no setter, and the same string comes back on every call.
		/// </summary>
		public override string CobolId
		{
			get { return "061"; }
		}
	}
}
