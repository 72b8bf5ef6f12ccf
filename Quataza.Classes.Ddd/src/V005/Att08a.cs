/*
 * Holds one attachment as six period rows, n-5 through n, each with the same eight columns, plus a
 * separate set of column totals. Every setter follows one pattern: numeric values first pass
 * through RoundUp under the property's own name, then OnPropertyChanging may refuse the change,
 * and only if it is accepted is the field stored and OnPropertyChanged raised. The totals and the
 * derived columns are plain stored values. Nothing in this class computes them from the rows or
 * checks the relations that the captions state. XmlElement orders and caption and format
 * attributes describe how the data is serialized and labelled.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V005
{
	/// <summary>
	/// Three class-level captions at different levels; only the first is flagged for both the Doc
	/// and ShortDoc outputs.
	/// </summary>
	[Caption("Priloga 8a", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA ", 2)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)")]
	public class Att08a : AttachmentBaseClass
	{
		#region PeriodAtt008aData class

		/// <summary>
		/// One table row for a single tax period: a start and end date (column 1) and amounts
		/// E10..E70, which the captions number as columns 2 through 8.
		/// </summary>
		public class PeriodAtt008aData : BaseClass, IPeriodRow, INPeriodRow
		{
			#region Private Declarations

			/// <summary>
			/// Both dates are nullable, and nothing here checks that the start comes before the
			/// end.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e60;
			private decimal? _e70;

			#endregion Private Declarations


			#region Properties

			/// <summary>
			/// Caption "1" at level 1 gives the column number, and the YearMonthShortDotted format
			/// is applied to the date.
			/// </summary>
			[XmlElement(Order=0)]
			[Caption("Davčno obdobje")]
			[Caption("Od", 2)]
			[Caption("Obdobje od", ShortDoc = true, Doc = true, Order = 3)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[Caption("1", 1)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					// OnPropertyChanging receives the old and new values and decides whether to
					// proceed. When it returns false, the field keeps its old value and no change
					// notification is raised.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			[XmlElement(Order=1)]
			[Caption("Do")]
			[Caption("Obdobje do", ShortDoc = true, Doc = true, Order = 1)]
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

			[XmlElement(Order=2)]
			[Caption("2", ShortCut = true, ShortDoc = true)]
			[Caption("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", Doc = true, Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Rounding happens before the change check, so both the veto and the stored
					// field see the rounded value. A null value is handed to RoundUp unchanged,
					// under the key "E10".
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[XmlElement(Order=3)]
			[Caption("3", ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščen del dav. ol. preteklega obdobja", Doc = true, Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[XmlElement(Order=4)]
			[Caption("4", ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", Doc = true, Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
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

			[XmlElement(Order=5)]
			[Caption("5", ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", Doc = true, Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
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

			/// <summary>
			/// The caption states 6=2+3+4+5, which in this row's terms is E50 = E10+E20+E30+E40.
			/// For example, 100 + 50 + 0 + 10 gives 160. The setter stores whatever is assigned and
			/// does not enforce this.
			/// </summary>
			[XmlElement(Order=6)]
			[Caption("6=2+3+4+5", 1)]
			[Caption("6", ShortCut = true, ShortDoc = true)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", Doc = true, Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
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

			/// <summary>
			/// Column 7, the amount of relief used in period n, is what column 8 subtracts from
			/// column 6.
			/// </summary>
			[XmlElement(Order=7)]
			[Caption("7", ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v dav. obd. n", Doc = true, Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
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
			/// The caption states 8 = 6 - 7, that is E70 = E50 - E60. For example, 160 - 60 leaves
			/// 100 unused. Like E50, it is stored as assigned and not computed.
			/// </summary>
			[XmlElement(Order=8)]
			[Caption("8", ShortCut = true, ShortDoc = true)]
			[Caption("8 = 6 - 7", 1)]
			[Caption("Neizkoriščeni del dav. olajšave", Doc = true, Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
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

			#endregion Properties
		}

		#endregion PeriodAtt008aData class

		#region Private Declarations

		/// <summary>
		/// All six rows start as empty instances, so N5..N are non-null on a fresh attachment.
		/// Their setters have no null check, so a row can later be replaced with null.
		/// </summary>
		private PeriodAtt008aData _n5 = new PeriodAtt008aData();
        private PeriodAtt008aData _n4 = new PeriodAtt008aData();
        private PeriodAtt008aData _n3 = new PeriodAtt008aData();
        private PeriodAtt008aData _n2 = new PeriodAtt008aData();
        private PeriodAtt008aData _n1 = new PeriodAtt008aData();
        private PeriodAtt008aData _n = new PeriodAtt008aData();
		
        /// <summary>
        /// Column totals across the period rows. They are separate stored values with their own
        /// rounding keys, not sums computed from N5..N.
        /// </summary>
        private decimal? _e10Sum;
		private decimal? _e20Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;
		private decimal? _e50Sum;
		private decimal? _e60Sum;
		private decimal? _e70Sum;

		#endregion Private Declarations


		#region Properties

		/// <summary>
		/// XmlElement Order puts the rows in sequence from the oldest, n-5 at 0, through n at 5.
		/// The totals follow at Orders 6 to 12.
		/// </summary>
		[XmlElement(Order = 0)]
		[Caption("n-5", ShortDoc = true, Doc = true)]
		public PeriodAtt008aData N5
		{
			get { return _n5; }
			set
			{
				// Replacing a whole row goes through the same veto. Edits to fields inside a row
				// raise notifications on that row object, not "N5" on the attachment.
				if (OnPropertyChanging("N5", _n5, value))
				{
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		[XmlElement(Order = 1)]
		[Caption("n-4", ShortDoc = true, Doc = true)]
		public PeriodAtt008aData N4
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

		[XmlElement(Order = 2)]
		[Caption("n-3", ShortDoc = true, Doc = true)]
		public PeriodAtt008aData N3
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

		[XmlElement(Order = 3)]
		[Caption("n-2", ShortDoc = true, Doc = true)]
		public PeriodAtt008aData N2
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

		[XmlElement(Order = 4)]
		[Caption("n-1", ShortDoc = true, Doc = true)]
		public PeriodAtt008aData N1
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
		/// Row n is the current tax period, the one whose relief use the E60 captions refer to.
		/// </summary>
		[XmlElement(Order = 5)]
		[Caption("n", ShortDoc = true, Doc = true)]
		public PeriodAtt008aData N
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
		/// The ShortCut caption "2" links this total to column 2 of the rows. Rounding uses the key
		/// "E10Sum", not "E10".
		/// </summary>
		[XmlElement(Order = 6)]
		[Caption("2", ShortCut = true)]
		[Caption("Skupaj 2", ShortDoc = true, Order = 2)]
		[Caption("Skupaj - 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", Doc = true, Order = 1)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E10Sum
		{
			get { return _e10Sum; }
			set
			{
				value = RoundUp(value, "E10Sum");
				if (OnPropertyChanging("E10Sum", _e10Sum, value))
				{
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}

		[XmlElement(Order = 7)]
		[Caption("3", ShortCut = true)]
		[Caption("Skupaj 3", ShortDoc = true, Order = 2)]
		[Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", Doc = true, Order = 1)]
		[Format(FormatTypeEnum.Decimal)]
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

		[XmlElement(Order = 8)]
		[Caption("4", ShortCut = true)]
		[Caption("Skupaj 4", ShortDoc = true, Order = 3)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", Doc = true, Order = 2)]
		[Format(FormatTypeEnum.Decimal)]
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

		[XmlElement(Order = 9)]
		[Caption("5", ShortCut = true)]
		[Caption("Skupaj 5", ShortDoc = true, Order = 2)]
		[Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", Doc = true, Order = 1)]
		[Format(FormatTypeEnum.Decimal)]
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

		/// <summary>
		/// The total of column 6. Like the row value, it is not checked against the totals of
		/// columns 2 to 5.
		/// </summary>
		[XmlElement(Order = 10)]
		[Caption("6", ShortCut = true)]
		[Caption("Skupaj 6", ShortDoc = true, Order = 3)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", Doc = true, Order = 2)]
		[Format(FormatTypeEnum.Decimal)]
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

		[XmlElement(Order = 11)]
		[Caption("7", ShortCut = true)]
		[Caption("Skupaj 7", ShortDoc = true, Order = 3)]
		[Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", Doc = true, Order = 2)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// The 8 = 6 - 7 caption is repeated here for the totals, for example E50Sum 500 minus
		/// E60Sum 200 gives 300. It is still only a caption, and the setter does not compute it.
		/// </summary>
		[XmlElement(Order = 12)]
		[Caption("8", ShortCut = true)]
		[Caption("8 = 6 - 7", 1)]
		[Caption("Skupaj 8", ShortDoc = true, Order = 3)]
		[Caption("Skupaj - Neizkoriščeni del dav. olajšave", Doc = true, Order = 2)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// XmlIgnore keeps this identifier out of the serialized XML. The override always returns
		/// the fixed value "008a".
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "008a"; } }

		#endregion Properties
	}
}
