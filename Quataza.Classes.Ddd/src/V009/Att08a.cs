/*
 * Holds the attachment as six period rows, from n-5 up to the current period n, plus seven summary
 * amounts, all written to XML in a fixed order. Every setter follows one path. Amount properties
 * first pass the incoming value through RoundUp with their own name. OnPropertyChanging then gets
 * the old and new values, and only when it returns true is the value stored and OnPropertyChanged
 * raised. The rows are created with the object, so callers can fill them in place, and no amount
 * here is computed from another.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// The Caption attributes carry the titles used for this attachment at several levels. RoundUp,
    /// OnPropertyChanging, OnPropertyChanged and the CobolId being overridden all come through
    /// AttachmentBaseClass.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA  oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
    [Caption("Priloga 8a", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)", 0)]
    public class Att08a : AttachmentBaseClass
    {

		/// <summary>
		/// XmlIgnore keeps this value out of both writing and reading XML. It is a constant, the
		/// same for every instance, so it never depends on the data.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "071"; }
		}

		/// <summary>
		/// The row starts as an empty instance so N5 is never null after construction. Its fields
		/// can be filled directly without assigning a new row.
		/// </summary>
		private PeriodAtt008aData _n5 = new PeriodAtt008aData();
        /// <summary>
        /// Orders 0 to 5 on N5 through N put the oldest period first in the XML and the current
        /// period last. The summary amounts continue from Order 6.
        /// </summary>
        [XmlElement(Order=0)]
		[Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008aData N5
        {
            get	{ return _n5; }
            set
            {
                // A replacement row is kept only when OnPropertyChanging returns true. Otherwise
                // the old row object stays in place and no change is reported.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
		            OnPropertyChanged("N5");
                }
            }
        }

		/// <summary>
		/// Same pattern as N5; Order 1 makes this the second row element.
		/// </summary>
		private PeriodAtt008aData _n4 = new PeriodAtt008aData();
        [XmlElement(Order=1)]
		[Caption("n-4", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008aData N4
        {
            get	{ return _n4; }
            set
            {
                if (OnPropertyChanging("N4", _n4, value))
                {
                    _n4 = value;
		            OnPropertyChanged("N4");
                }
            }
        }

		/// <summary>
		/// Order 2 places this third-oldest row after N4.
		/// </summary>
		private PeriodAtt008aData _n3 = new PeriodAtt008aData();
        [XmlElement(Order=2)]
		[Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008aData N3
        {
            get	{ return _n3; }
            set
            {
                if (OnPropertyChanging("N3", _n3, value))
                {
                    _n3 = value;
		            OnPropertyChanged("N3");
                }
            }
        }

		/// <summary>
		/// Order 3 places this row before N1 and N.
		/// </summary>
		private PeriodAtt008aData _n2 = new PeriodAtt008aData();
        [XmlElement(Order=3)]
		[Caption("n-2", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008aData N2
        {
            get	{ return _n2; }
            set
            {
                if (OnPropertyChanging("N2", _n2, value))
                {
                    _n2 = value;
		            OnPropertyChanged("N2");
                }
            }
        }

		/// <summary>
		/// The row just before the current period, at Order 4.
		/// </summary>
		private PeriodAtt008aData _n1 = new PeriodAtt008aData();
        [XmlElement(Order=4)]
		[Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008aData N1
        {
            get	{ return _n1; }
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
		/// The current period n, written last among the rows at Order 5.
		/// </summary>
		private PeriodAtt008aData _n = new PeriodAtt008aData();
        [XmlElement(Order=5)]
		[Caption("n", 0, Doc = true, ShortDoc = true)]
        public PeriodAtt008aData N
        {
            get	{ return _n; }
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
    	/// Null means the total has not been entered, and it serializes that way until a value is
    	/// set.
    	/// </summary>
    	private decimal? _e10Sum = null;
        [XmlElement(Order=6)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum
        {
            get { return _e10Sum; }
            set
            {
                // Rounding comes before the change check. That way OnPropertyChanging compares the
                // old value with the rounded one, and the field only ever holds what RoundUp
                // returned.
                value = RoundUp(value, "E10Sum");
				if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum =value;
					OnPropertyChanged("E10Sum");
                }
            }
        }

    	/// <summary>
    	/// Column total for the amounts the rows keep in E20. It follows the same round-then-check
    	/// setter.
    	/// </summary>
    	private decimal? _e20Sum = null;
        [XmlElement(Order=7)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum =value;
					OnPropertyChanged("E20Sum");
                }
            }
        }

    	/// <summary>
    	/// Column total matching E30 in the rows, at Order 8.
    	/// </summary>
    	private decimal? _e30Sum = null;
        [XmlElement(Order=8)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj 4", 3, ShortDoc = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]		
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum
        {
            get { return _e30Sum; }
            set
            {
                value = RoundUp(value, "E30Sum");
				if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum =value;
					OnPropertyChanged("E30Sum");
                }
            }
        }

    	/// <summary>
    	/// Column total matching E40 in the rows, at Order 9.
    	/// </summary>
    	private decimal? _e40Sum = null;
        [XmlElement(Order=9)]
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		[Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]		
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E40Sum
        {
            get { return _e40Sum; }
            set
            {
                value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum =value;
					OnPropertyChanged("E40Sum");
                }
            }
        }

    	/// <summary>
    	/// The caption states 6 = 2 + 3 + 4 + 5, but nothing here adds the totals. With 1000, 200,
    	/// 0 and 50 in E10Sum to E40Sum, the caption implies 1250, yet E50Sum keeps whatever
    	/// rounded value the caller sets.
    	/// </summary>
    	private decimal? _e50Sum = null;
        [XmlElement(Order=10)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("6 = 2 + 3 + 4 + 5", 1)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]		
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum
        {
            get { return _e50Sum; }
            set
            {
                value = RoundUp(value, "E50Sum");
				if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum =value;
					OnPropertyChanged("E50Sum");
                }
            }
        }

    	/// <summary>
    	/// Column total matching E60 in the rows, at Order 11.
    	/// </summary>
    	private decimal? _e60Sum = null;
        [XmlElement(Order=11)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]		
		[Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E60Sum
        {
            get { return _e60Sum; }
            set
            {
                value = RoundUp(value, "E60Sum");
				if (OnPropertyChanging("E60Sum", _e60Sum, value))
                {
                    _e60Sum =value;
					OnPropertyChanged("E60Sum");
                }
            }
        }

    	/// <summary>
    	/// The caption states 8 = 6 - 7. For E50Sum = 1250 and E60Sum = 400 that gives 850, which
    	/// the caller has to compute and set, because this setter only rounds and stores.
    	/// </summary>
    	private decimal? _e70Sum = null;
        [XmlElement(Order=12)]
		[Caption("8", 0, ShortCut = true)]
		[Caption("8 = 6 - 7", 1)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]		
		[Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
        public decimal? E70Sum
        {
            get { return _e70Sum; }
            set
            {
                value = RoundUp(value, "E70Sum");
				if (OnPropertyChanging("E70Sum", _e70Sum, value))
                {
                    _e70Sum =value;
					OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>
        /// One table row for a single tax period: a date range and seven amounts, numbered 2 to 8
        /// by their captions. BaseClass supplies the RoundUp, OnPropertyChanging and
        /// OnPropertyChanged members that every setter here calls. The row also implements
        /// IPeriodRow and INPeriodRow, so it can be handled through those interfaces.
        /// </summary>
        public class PeriodAtt008aData : BaseClass, IPeriodRow, INPeriodRow
        {

    		/// <summary>
    		/// Dates are not rounded. Nothing here checks that PeriodStart falls before PeriodEnd,
    		/// or that the six rows follow one another in time.
    		/// </summary>
    		private DateTime? _periodStart = null;
            [XmlElement(Order=0)]
			[Caption("1", 1)]
			[Caption("Davčno obdobje", 0)]
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
            public Nullable<DateTime> PeriodStart
            {
                get { return _periodStart; }
                set
                {
					// Only change-checked, so a date is stored exactly as given, including its
					// time part.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart =value;
						OnPropertyChanged("PeriodStart");
                    }
                }
            }

    		private DateTime? _periodEnd = null;
            [XmlElement(Order=1)]
			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]			
			[Format(FormatTypeEnum.DateWithoutTime)]
            public Nullable<DateTime> PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd =value;
						OnPropertyChanged("PeriodEnd");
                    }
                }
            }

			/// <summary>
			/// Row amounts use the same round-then-check setter as the summary amounts. Each column
			/// has a matching E..Sum on Att08a, and that total is set on its own rather than summed
			/// from the six rows.
			/// </summary>
			private decimal? _e10 = null;
            [XmlElement(Order=2)]
			[Caption("2", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]           
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
				get { return _e10; }
                set
                {
                    // The property name goes to RoundUp along with the value, so the stored amount
                    // is RoundUp's result, not the raw input.
                    value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
						OnPropertyChanged("E10");
                    }
                }
            }

			private decimal? _e20 = null;
            [XmlElement(Order=3)]
			[Caption("3", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]			
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
				get { return _e20; }
                set
                {
                    // Unused relief carried in from the earlier period, rounded like the other
                    // amounts before the check.
                    value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
						OnPropertyChanged("E20");
                    }
                }
            }

			private decimal? _e30 = null;
            [XmlElement(Order=4)]
			[Caption("4", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]			
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
				get { return _e30; }
                set
                {
                    // Null stays possible after rounding input, so an unfilled column serializes
                    // as absent or nil rather than as zero.
                    value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
						OnPropertyChanged("E30");
                    }
                }
            }

			private decimal? _e40 = null;
            [XmlElement(Order=5)]
			[Caption("5", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]			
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
			/// The caption states 6=2+3+4+5 for this row. With E10 = 1000, E20 = 200, E30 = 0 and
			/// E40 = 50 that gives 1250, but this setter stores only the rounded value it is given.
			/// </summary>
			private decimal? _e50 = null;
            [XmlElement(Order=6)]
			[Caption("6", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("6=2+3+4+5", 1)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]			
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

			private decimal? _e60 = null;
            [XmlElement(Order=7)]
			[Caption("7", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]			
			[Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
				get { return _e60; }
                set
                {
                    // Relief used in period n. E70 for the same row is expected to be E50 minus
                    // this amount, by its caption.
                    value = RoundUp(value, "E60");
					if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
						OnPropertyChanged("E60");
                    }
                }
            }

			/// <summary>
			/// The caption states 8 = 6 - 7. For E50 = 1250 and E60 = 400 that gives 850, which the
			/// caller must set, since nothing in this row computes it.
			/// </summary>
			private decimal? _e70 = null;
            [XmlElement(Order=8)]
			[Caption("8", 0,  ShortCut = true, ShortDoc = true)]
			[Caption("8 = 6 - 7", 1)]
			[Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]			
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
   		}
    }
}
