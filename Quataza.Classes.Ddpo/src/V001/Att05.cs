/*
 * Att05 holds one attachment of the tax return: an ownership-change flag, ten yearly rows from N9
 * down to N, and six stored totals. Every setter follows one pattern. Numeric values first pass
 * through RoundUp. OnPropertyChanging then decides whether the field is replaced and
 * OnPropertyChanged raised. XmlElement Order values fix the serialized sequence: the flag, then
 * the rows in the order N9 to N, then the totals. Nothing in the class adds the row values into
 * the totals or checks the formulas in the captions, so callers must supply consistent numbers.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V001
{

	/// <summary>
	/// 5 Podatki v zvezi s pokrivanjem davčne izgube
	/// </summary>
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA DDPO", 2)]
	[CaptionAttribute("Priloga 5", 1, Doc=true, ShortDoc=true)]
	[CaptionAttribute("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (29., 31., 42., 67. in 83. čl. ZDDPO-1 ter 3. odst. 17. čl. ZDDPO-1B)", 0)]
	public class Att05 : AttachmentBaseClass
	{
        #region Basic
        /// <summary>
        /// Sprememba lastništva za več kakor 25 odstotkov	
        /// </summary>
        private bool _changeOfOwnership25;
        /// <summary>
        /// A plain bool that defaults to false and is serialized first (Order 0). It is not
        /// rounded; it goes straight to the change check.
        /// </summary>
        [CaptionAttribute("Sprememba lastništva za več kakor 25 odstotkov", 0, Doc=true)]
        [CaptionAttribute("Spr. last. > 25%", 1, ShortDoc=true)]
        [XmlElementAttribute(Order=0)]
		public bool ChangeOfOwnership25
		{
			get
			{
				return this._changeOfOwnership25;
			}
			set
			{
				// OnPropertyChanging receives the property name, the old value and the new value.
				// The field is replaced and OnPropertyChanged raised only when it returns true. A
				// false result keeps the old value and raises nothing. The name literal must match
				// the property name exactly.
				if (this.OnPropertyChanging("ChangeOfOwnership25", _changeOfOwnership25, value))
				{
					this._changeOfOwnership25 = value;
					this.OnPropertyChanged("ChangeOfOwnership25");
				}
			}
		}

        /// <summary>
        /// Each row field starts as a new PeriodAtt05Data, so N9 through N all hold a row from
        /// construction. Serializing a fresh instance therefore emits ten rows, each with empty
        /// values.
        /// </summary>
        private PeriodAtt05Data _n9 = new PeriodAtt05Data();
        /// <summary>
        /// The ten rows use consecutive Order values 1 to 10, from N9 (Order 1) to N (Order 10).
        /// Changing one Order shifts the element sequence in the XML.
        /// </summary>
        [CaptionAttribute("n-9", 0, Doc=true, ShortDoc=true)]
        [XmlElementAttribute(Order = 1)]
		public PeriodAtt05Data N9
		{
			get
			{
                return this._n9;
			}
			set
			{
				// Row setters are not rounded because the value is an object. Any PeriodAtt05Data,
				// or null, passes to the change check as given.
				if (this.OnPropertyChanging("N9", _n9, value))
				{
                    this._n9 = value;
					this.OnPropertyChanged("N9");
				}
			}
		}

        private PeriodAtt05Data _n8 = new PeriodAtt05Data();
        [CaptionAttribute("n-8", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 2)]
		public PeriodAtt05Data N8
		{
			get
			{
                return this._n8;
			}
			set
			{
				if (this.OnPropertyChanging("N8", _n8, value))
				{
                    this._n8 = value;
					this.OnPropertyChanged("N8");
				}
			}
		}

        private PeriodAtt05Data _n7 = new PeriodAtt05Data();
        [CaptionAttribute("n-7", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 3)]
		public PeriodAtt05Data N7
		{
			get
			{
                return this._n7;
			}
			set
			{
				if (this.OnPropertyChanging("N7", _n7, value))
				{
                    this._n7 = value;
					this.OnPropertyChanged("N7");
				}
			}
		}

        /// <summary>
        /// N6 follows the same pattern as the other rows. Only the property name literal and the
        /// Order value (4) differ.
        /// </summary>
        private PeriodAtt05Data _n6 = new PeriodAtt05Data();
        [CaptionAttribute("n-6", 0, Doc=true, ShortDoc=true)]
        [XmlElementAttribute(Order = 4)]
		public PeriodAtt05Data N6
		{
			get
			{
                return this._n6;
			}
			set
			{
				if (this.OnPropertyChanging("N6", _n6, value))
				{
                    this._n6 = value;
					this.OnPropertyChanged("N6");
				}
			}
		}

        private PeriodAtt05Data _n5 = new PeriodAtt05Data();
        [CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 5)]
		public PeriodAtt05Data N5
		{
			get
			{
                return this._n5;
			}
			set
			{
				if (this.OnPropertyChanging("N5", _n5, value))
				{
                    this._n5 = value;
					this.OnPropertyChanged("N5");
				}
			}
		}

        private PeriodAtt05Data _n4 = new PeriodAtt05Data();
        [CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 6)]
		public PeriodAtt05Data N4
		{
			get
			{
                return this._n4;
			}
			set
			{
                if (this.OnPropertyChanging("N4", _n4, value))
				{
                    this._n4 = value;
					this.OnPropertyChanged("N4");
				}
			}
		}

        private PeriodAtt05Data _n3 = new PeriodAtt05Data();
        [CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 7)]
		public PeriodAtt05Data N3
		{
			get
			{
                return this._n3;
			}
			set
			{
				if (this.OnPropertyChanging("N3", _n3, value))
				{
                    this._n3 = value;
					this.OnPropertyChanged("N3");
				}
			}
		}

        private PeriodAtt05Data _n2 = new PeriodAtt05Data();
        [CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 8)]
		public PeriodAtt05Data N2
		{
			get
			{
                return this._n2;
			}
			set
			{
                if (this.OnPropertyChanging("N2", _n2, value))
				{
                    this._n2 = value;
					this.OnPropertyChanged("N2");
				}
			}
		}

        private PeriodAtt05Data _n1 = new PeriodAtt05Data();
        [CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 9)]
		public PeriodAtt05Data N1
		{
			get
			{
                return this._n1;
			}
			set
			{
                if (this.OnPropertyChanging("N1", _n1, value))
				{
                    this._n1 = value;
					this.OnPropertyChanged("N1");
				}
			}
		}

        /// <summary>
        /// N is the last row at Order 10. The totals start right after it at Order 11.
        /// </summary>
        private PeriodAtt05Data _n = new PeriodAtt05Data();
        [CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
        [XmlElementAttribute(Order = 10)]
		public PeriodAtt05Data N
		{
			get
			{
                return this._n;
			}
			set
			{
				if (this.OnPropertyChanging("N", _n, value))
				{
                    this._n = value;
					this.OnPropertyChanged("N");
				}
			}
		}

		/// <summary>
		/// Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij	
		/// </summary>
		private Nullable<decimal> _e10Sum;
		/// <summary>
		/// E10Sum is stored on its own and is not summed from the rows' E10 values. Its ShortCut
		/// caption "2" matches the E10 column's ShortCut in PeriodAtt05Data, which pairs the total
		/// with that column.
		/// </summary>
		[FormatAttribute(FormatTypeEnum.Currency)]
        [CaptionAttribute("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
        [CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
        [CaptionAttribute("Skupaj", 3)]
        [CaptionAttribute("2", 0, ShortCut=true)]
        [XmlElementAttribute(Order=11)]
		public Nullable<decimal> E10Sum
		{
			get
			{
				return this._e10Sum;
			}
			set
			{
				// Rounding happens before OnPropertyChanging. The change check and the stored
				// field therefore both see the rounded value, not the raw input.
				value = RoundUp(value, "E10Sum");

				if (this.OnPropertyChanging("E10Sum", _e10Sum, value))
				{
                    this._e10Sum = value;
					this.OnPropertyChanged("E10Sum");
				}
			}
		}

		/// <summary>
		/// Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora 	
		/// </summary>
		private Nullable<decimal> _e20Sum;
		[FormatAttribute(FormatTypeEnum.Currency)]
        [CaptionAttribute("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
        [CaptionAttribute("3", 0, ShortCut = true)]
        [XmlElementAttribute(Order = 12)]
		public Nullable<decimal> E20Sum
		{
			get
			{
				return this._e20Sum;
			}
			set
			{
				// Passes "E20Sum" to RoundUp, the same literal later used for the change
				// notification.
				value = RoundUp(value, "E20Sum");

				if (this.OnPropertyChanging("E20Sum", _e20Sum, value))
				{
                    this._e20Sum = value;
					this.OnPropertyChanged("E20Sum");
				}
			}
		}

		/// <summary>
		/// Skupaj - Prenos izgub zaradi prenosa dejavnosti, združitve ali delitve 	
		/// </summary>
		private Nullable<decimal> _e30Sum;
		[FormatAttribute(FormatTypeEnum.Currency)]
        [CaptionAttribute("Skupaj - Prenos izgub zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc = true)]
        [CaptionAttribute("Skupaj 4", 2, ShortDoc = true)]
        [CaptionAttribute("4", 0, ShortCut = true)]
        [XmlElementAttribute(Order = 13)]
		public Nullable<decimal> E30Sum
		{
			get
			{
				return this._e30Sum;
			}
			set
			{
				// Same rounding-then-check sequence as the other totals, keyed by the "E30Sum"
				// name.
				value = RoundUp(value, "E30Sum");

				if (this.OnPropertyChanging("E30Sum", _e30Sum, value))
				{
                    this._e30Sum = value;
					this.OnPropertyChanged("E30Sum");
				}
			}
		}

		/// <summary>
		/// Skupaj - Skupaj nepokrita davčna izguba	
		/// </summary>
		private Nullable<decimal> _e40Sum;
		/// <summary>
		/// The caption states 5 = 2 + 3 + 4, but the setter does not compute it. If E10Sum is 100,
		/// E20Sum 20 and E30Sum 30, E40Sum stays whatever the caller assigns, not necessarily 150.
		/// </summary>
		[FormatAttribute(FormatTypeEnum.Currency)]
		[CaptionAttribute("5 = 2 + 3 + 4", 1)]
        [CaptionAttribute("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
        [CaptionAttribute("Skupaj 5", 3, ShortDoc = true)]
        [CaptionAttribute("5", 0, ShortCut = true)]
        [XmlElementAttribute(Order=14)]
		public Nullable<decimal> E40Sum
		{
			get
			{
				return this._e40Sum;
			}
			set
			{
				value = RoundUp(value, "E40Sum");

				if (this.OnPropertyChanging("E40Sum", _e40Sum, value))
				{
                    this._e40Sum = value;
					this.OnPropertyChanged("E40Sum");
				}
			}
		}

		/// <summary>
		/// Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun    (n)	
		/// </summary>
		private Nullable<decimal> _e50Sum;
		/// <summary>
		/// Two captions carry nearly the same text. The entry with argument 1 has extra spaces
		/// before "(n)", and the entry with argument 2 is the one flagged Doc.
		/// </summary>
		[FormatAttribute(FormatTypeEnum.Currency)]
        [CaptionAttribute("Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun    (n)", 1)]
        [CaptionAttribute("Skupaj - Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
        [CaptionAttribute("Skupaj 6", 3, ShortDoc = true)]
        [CaptionAttribute("6", 0, ShortCut = true)]
        [XmlElementAttribute(Order=15)]
		public Nullable<decimal> E50Sum
		{
			get
			{
				return this._e50Sum;
			}
			set
			{
				value = RoundUp(value, "E50Sum");

				if (this.OnPropertyChanging("E50Sum", _e50Sum, value))
				{
                    this._e50Sum = value;
					this.OnPropertyChanged("E50Sum");
				}
			}
		}

		/// <summary>
		/// Skupaj - Ostanek nepokrite davčne izgube		
		/// </summary>
		private Nullable<decimal> _e60Sum;
		/// <summary>
		/// The caption states 7 = 5 – 6, which is not enforced. With E40Sum 1000 and E50Sum 300,
		/// E60Sum is 700 only if the caller computes and sets it. This total is the last serialized
		/// element (Order 16).
		/// </summary>
		[FormatAttribute(FormatTypeEnum.Currency)]
        [CaptionAttribute("7 = 5 – 6", 1)]
        [CaptionAttribute("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
        [CaptionAttribute("Skupaj 7", 3, ShortDoc = true)]
        [CaptionAttribute("7", 0, ShortCut = true)]
        [XmlElementAttribute(Order=16)]
		public Nullable<decimal> E60Sum
		{
			get
			{
				return this._e60Sum;
			}
			set
			{
				value = RoundUp(value, "E60Sum");

				if (this.OnPropertyChanging("E60Sum", _e60Sum, value))
				{
                    this._e60Sum = value;
					this.OnPropertyChanged("E60Sum");
				}
			}
		}
		#endregion
		/// <summary>
		/// Returns the fixed text "005" for every instance, overriding the base member. No setter
		/// exists, so it cannot change.
		/// </summary>
		public override string CobolId
		{
			get { return "005"; }
		}

        /// <summary>
        /// PeriodAtt05Data
        /// </summary>
        [XmlType("PeriodAtt05Data")]
        public class PeriodAtt05Data : BaseClass, INPeriodRow
        {
            #region Basic
            /// <summary>
            /// Davčno obdobje: od	
            /// </summary>
            private Nullable<DateTime> _periodStart;
			/// <summary>
			/// The start date is not rounded and is not compared with PeriodEnd. Any combination of
			/// dates, including null or an end earlier than the start, is stored as given.
			/// </summary>
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [CaptionAttribute("Davčno obdobje", 0)]
            [CaptionAttribute("1", 1)]
            [CaptionAttribute("Obdobje od", 3, Doc=true, ShortDoc=true)]
            [CaptionAttribute("Od", 2)]
            [XmlElementAttribute(Order=0)]
			public Nullable<DateTime> PeriodStart
			{
				get
				{
					return this._periodStart;
				}
				set
				{
					// Date properties skip RoundUp and go straight to the change check.
					if (this.OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						this._periodStart = value;
						this.OnPropertyChanged("PeriodStart");
					}
				}
			}

			/// <summary>
			/// Davčno obdobje: do	
			/// </summary>
			private Nullable<DateTime> _periodEnd;
			/// <summary>
			/// Pairs with PeriodStart: both use the date-without-time format and are serialized
			/// first in the row (Orders 0 and 1).
			/// </summary>
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [CaptionAttribute("Obdobje do", 1, Doc=true, ShortDoc=true)]
            [CaptionAttribute("Do", 0)]
            [XmlElementAttribute(Order=1)]
			public Nullable<DateTime> PeriodEnd
			{
				get
				{
					return this._periodEnd;
				}
				set
				{
					if (this.OnPropertyChanging("PeriodEnd", _periodEnd, value))
					{
						this._periodEnd = value;
						this.OnPropertyChanged("PeriodEnd");
					}
				}
			}

            /// <summary>
            /// Nepokrita davčna izguba iz preteklih davčnih obdobij	
            /// </summary>
            private Nullable<decimal> _e10;
            /// <summary>
            /// Row column 2. Its ShortCut caption "2" matches E10Sum, so each row value lines up
            /// with its total in Att05.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc=true)]
            [XmlElementAttribute(Order=2)]
			public Nullable<decimal> E10
			{
				get
				{
					return this._e10;
				}
				set
				{
					// The row passes its own name "E10" to RoundUp, not the total's "E10Sum". The
					// two are rounded under separate names.
					value = RoundUp(value, "E10");

					if (this.OnPropertyChanging("E10", _e10, value))
					{
                        this._e10 = value;
						this.OnPropertyChanged("E10");
					}
				}
			}

            /// <summary>
            /// Sprememba višine davčne izgube zaradi odločbe v postopku nadzora 	
            /// </summary>
            private Nullable<decimal> _e20;
            /// <summary>
            /// Column 3 follows the same rounding and change-check sequence, keyed by "E20".
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 3)]
            public Nullable<decimal> E20
			{
				get
				{
					return this._e20;
				}
				set
				{
					value = RoundUp(value, "E20");

					if (this.OnPropertyChanging("E20", _e20, value))
					{
                        this._e20 = value;
						this.OnPropertyChanged("E20");
					}
				}
			}

            /// <summary>
            /// Prenos izgub zaradi prenosa dejavnosti, združitve ali delitve 	
            /// </summary>
            private Nullable<decimal> _e30;
            /// <summary>
            /// Column 4, serialized at Order 4 after the two dates and columns 2 and 3.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("Prenos izgub zaradi prenosa dejavnosti, združitve ali delitve", 1, Doc = true)]
            [CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 4)]
            public Nullable<decimal> E30
			{
				get
				{
					return this._e30;
				}
				set
				{
					value = RoundUp(value, "E30");

					if (this.OnPropertyChanging("E30", _e30, value))
					{
                        this._e30 = value;
						this.OnPropertyChanged("E30");
					}
				}
			}

            /// <summary>
            /// Skupaj nepokrita davčna izguba	
            /// </summary>
            private Nullable<decimal> _e40;
            /// <summary>
            /// The caption formula 5 = 2 + 3 + 4 is not enforced per row either. E40 holds only
            /// what the caller sets, after rounding.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("5 = 2 + 3 + 4", 1)]
            [CaptionAttribute("Skupaj nepokrita davčna izguba", 2, Doc = true)]
            [CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 5)]
            public Nullable<decimal> E40
			{
				get
				{
					return this._e40;
				}
				set
				{
					value = RoundUp(value, "E40");

					if (this.OnPropertyChanging("E40", _e40, value))
					{
                        this._e40 = value;
						this.OnPropertyChanged("E40");
					}
				}
			}

            /// <summary>
            /// Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)	
            /// </summary>
            private Nullable<decimal> _e50;
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]
            [CaptionAttribute("Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
            [XmlElementAttribute(Order = 6)]
            public Nullable<decimal> E50
			{
				get
				{
					return this._e50;
				}
				set
				{
					// Rounded under "E50" before the change check, so a value that rounds to the
					// current one is compared against the current one.
					value = RoundUp(value, "E50");

					if (this.OnPropertyChanging("E50", _e50, value))
					{
                        this._e50 = value;
						this.OnPropertyChanged("E50");
					}
				}
			}

            /// <summary>
            /// Ostanek nepokrite davčne izgube	
            /// </summary>
            private Nullable<decimal> _e60;
            /// <summary>
            /// The last element of each row (Order 7). The caption 7 = 5 – 6 is descriptive only;
            /// E40 minus E50 is not computed here.
            /// </summary>
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("7 = 5 – 6", 1)]
            [CaptionAttribute("Ostanek nepokrite davčne izgube", 2, Doc = true)]
            [CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 7)]
            public Nullable<decimal> E60
			{
				get
				{
					return this._e60;
				}
				set
				{
					value = RoundUp(value, "E60");

					if (this.OnPropertyChanging("E60", _e60, value))
					{
                        this._e60 = value;
						this.OnPropertyChanged("E60");
					}
				}
			}
			#endregion
        }
	}
}
