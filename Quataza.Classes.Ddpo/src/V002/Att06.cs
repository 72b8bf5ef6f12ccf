/*
 * Holds the data of a tax return attachment as seven period rows, ordered from the oldest (n-6) to
 * the current period (n), plus one set of total values. Each row has a date range and the same
 * eight decimal fields. All properties use the same setter pattern: the base class's
 * OnPropertyChanging can veto the change, and only an accepted change is stored and then announced
 * through OnPropertyChanged. Decimal setters first pass the incoming value through RoundUp, keyed
 * by the property name. The Caption and XmlElement attributes supply the labels and the fixed XML
 * element order.
 */
namespace Quataza.Classes.Ddpo.V002
{
    using System;
    using System.Xml.Serialization;

    using Quataza.Common;
    using Quataza.Common.Interfaces;

	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim odstavkom 49. člena ZDDPO-1)", 0)]
	[Caption("Priloga 6", 1, ShortDoc = true, Doc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO", 2)]
	public class Att06 : AttachmentBaseClass
	{
		#region member vars

		/// <summary>
		/// Each row field starts with its own instance, so N6 through N are non-null on a new
		/// object and callers can fill a row's fields without creating it first; the setters still
		/// accept null, so code reading a row after an assignment or after deserialization should
		/// not assume it exists.
		/// </summary>
		private PeriodAtt06Data _n6 = new PeriodAtt06Data();
		private PeriodAtt06Data _n5 = new PeriodAtt06Data();
		private PeriodAtt06Data _n4 = new PeriodAtt06Data();
		private PeriodAtt06Data _n3 = new PeriodAtt06Data();
		private PeriodAtt06Data _n2 = new PeriodAtt06Data();
		private PeriodAtt06Data _n1 = new PeriodAtt06Data();
		private PeriodAtt06Data _n = new PeriodAtt06Data();
		/// <summary>
		/// The totals are nullable so that an empty value stays distinct from zero; this class
		/// stores them as given and adds nothing up from the rows.
		/// </summary>
		private Decimal? _e20Sum;
		private Decimal? _e30Sum;
		private Decimal? _e40Sum;
		private Decimal? _e50Sum;
		private Decimal? _e60Sum;
		private Decimal? _e70Sum;
		private Decimal? _e80Sum;
		private Decimal? _e90Sum;

		#endregion

		#region properties

        /// <summary>
        /// XmlSerializer requires an Order on every serialized element once any member of the class
        /// uses it. The rows take orders 0 to 6 from oldest to newest and the totals take 7 to 14,
        /// so any new serialized property needs an Order, and changing an Order changes the element
        /// sequence in the XML.
        /// </summary>
        [Caption("n-6", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 0)]
        public PeriodAtt06Data N6
        {
            get { return _n6; }
            set
            {
                // Passing the old and new value lets the base class reject the change; when it
                // returns false, the field keeps its old row and no PropertyChanged notification
                // is raised.
                if (OnPropertyChanging("N6", _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged("N6");
                }
            }
        }	

        [Caption("n-5", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 1)]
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

        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 2)]
        public PeriodAtt06Data N4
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

        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 3)]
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

        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 4)]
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

        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 5)]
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
        /// The current period is serialized last among the rows, with Order 6, directly before the
        /// totals.
        /// </summary>
        [Caption("n", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 6)]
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
		/// Totals E20Sum to E90Sum match the row fields E20 to E90 one for one, and they share the
		/// row fields' caption numbers 2 to 9.
		/// </summary>
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc= true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 7)]
		public Decimal? E20Sum
		{
			get { return _e20Sum; }
			set
			{
				// Rounding happens before the change check, so the comparison and the stored field
				// both use the value returned by RoundUp and not the raw input. A new value that
				// rounds to the current one is therefore compared against the current value after
				// rounding.
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 8)]
		public Decimal? E30Sum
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

		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
		[Caption("Skupaj 4", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 9)]
		public Decimal? E40Sum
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

		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 10)]
		public Decimal? E50Sum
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

		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 2, Doc = true)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 11)]
		public Decimal? E60Sum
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
		/// The formula appears only as a caption: with 2 = 2000, 3 = 300, 4 = 0, 5 = 500 and 6 = 0
		/// it gives 7 = 2000 - 300 + 0 + 500 + 0 = 2200. The setter stores whatever value it is
		/// given, and no code here checks it against the other totals.
		/// </summary>
		[Caption("7", 0, ShortCut = true)]
		[Caption("7 = 2 - 3 + 4 + 5 + 6", 1)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 12)]
		public Decimal? E70Sum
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

		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju n", 2, Doc = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 13)]
		public Decimal? E80Sum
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
		/// By the caption, the remaining relief is the total less what is used in period n; with 7
		/// = 2200 and 8 = 800 it gives 9 = 1400. Like E70Sum, the value is stored as set.
		/// </summary>
		[Caption("9", 0, ShortCut = true)]
		[Caption("9 = 7 - 8", 1)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 9", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 14)]
		public Decimal? E90Sum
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
		/// Gets COBOL id
		/// </summary>
		public override String CobolId
		{
			// The value is a fixed literal that belongs to this attachment type. The property has
			// only a getter, so XmlSerializer skips it and it does not need an Order.
			get { return "006"; }
		}

		#endregion

		#region Class PeriodAtt06Data

		/// <summary>
		/// XmlType sets the XML type name explicitly, so the serialized name stays fixed even
		/// though the class is nested inside Att06.
		/// </summary>
		[XmlType("PeriodAtt06Data")]
		public class PeriodAtt06Data : BaseClass, INPeriodRow
		{
			/// <summary>
			/// The period bounds are nullable dates; their Format attribute marks them for display
			/// without a time part, but the setter stores the full DateTime it receives.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			/// <summary>
			/// The eight amount fields of one period follow the same column numbering, 2 to 9, as
			/// the totals on the enclosing attachment.
			/// </summary>
			private Decimal? _e20;
			private Decimal? _e30;
			private Decimal? _e40;
			private Decimal? _e50;
			private Decimal? _e60;
			private Decimal? _e70;
			private Decimal? _e80;
			private Decimal? _e90;

			/// <summary>
			/// Caption "1" is the column number of the period date range, while the amount fields
			/// that follow carry the numbers 2 to 9.
			/// </summary>
			[Caption("1", 1)]
			[Caption("Davčno obdobje", 0)] 
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					// The date setters skip RoundUp; apart from that they follow the same
					// veto-then-notify pattern as the amount setters.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			[Caption("Do", 0)] 
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 1)]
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
			/// Each amount in the row keeps its own Order, 2 to 9, after the two dates at 0 and 1,
			/// so the XML always lists the dates first.
			/// </summary>
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E20
			{
				get { return _e20; }
				set
				{
					// The property name is passed to RoundUp along with the value, so the rounding
					// applied can depend on which field is being set. Only the result is checked
					// and stored.
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E30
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

			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
			[XmlElement(Order = 4)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E40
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

			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[XmlElement(Order = 5)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E50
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

			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
			[XmlElement(Order = 6)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E60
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
			/// Within a row, caption indexes 2 and 3 give the same formula with and without spaces.
			/// As for the totals, the row's own setter does not compute E70 from E20 to E60.
			/// </summary>
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("7 = 2 - 3 + 4 + 5 + 6", 2)]
			[Caption("7=2-3+4+5+6", 3)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[XmlElement(Order = 7)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E70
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

			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v dav. obdobju n", 1, Doc = true)]
			[XmlElement(Order = 8)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E80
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
			/// Per the caption, this is the row's E70 minus E80; the setter, as with the other
			/// amounts, only rounds and stores the value it receives.
			/// </summary>
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Caption("9 = 7 - 8 ", 2)]
			[Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
			[XmlElement(Order = 9)]
			[Format(FormatTypeEnum.Decimal)]
			public Decimal? E90
			{
				get { return _e90; }
				set
				{
					// As in the other amount setters, the value is rounded before
					// OnPropertyChanging sees it, so the base class compares the rounded value
					// against the current field.
					value = RoundUp(value, "E90");
					if (OnPropertyChanging("E90", _e90, value))
					{
						_e90 = value;
						OnPropertyChanged("E90");
					}
				}
			}
		}
		#endregion
	}
}
