/*
 * Holds the data of one tax attachment: seven per-period rows for periods n-6 through n, plus one
 * total for each amount column, laid out for XmlSerializer with the element order fixed by each
 * XmlElement Order. Every setter offers its change to OnPropertyChanging with the property name,
 * old value and new value. Only if that call returns true is the field assigned and
 * OnPropertyChanged raised. Decimal setters first pass the value through RoundUp, so any check and
 * the stored value both see the rounded figure. The caption attributes give the formulas 7 = 2 - 3
 * + 4 + 5 + 6 and 9 = 7 - 8, but the setters here store whatever they receive and never compute or
 * check those results.
 */
namespace Quataza.Classes.Ddpo.V003
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
	[CaptionAttribute("Priloga 6", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim odstavkom 49. člena ZDDPO-1)", 0)]
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO", 2)]
	public class Att06 : AttachmentBaseClass
	{

		#region Private Fields

		/// <summary>
		/// Each period row starts as its own empty instance, so the getters return a usable row
		/// until a setter assigns something else, null included.
		/// </summary>
		private PeriodAtt06Data _n6 = new PeriodAtt06Data();
		private PeriodAtt06Data _n5 = new PeriodAtt06Data();
		private PeriodAtt06Data _n4 = new PeriodAtt06Data();
		private PeriodAtt06Data _n3 = new PeriodAtt06Data();
		private PeriodAtt06Data _n2 = new PeriodAtt06Data();
		private PeriodAtt06Data _n1 = new PeriodAtt06Data();
		/// <summary>
		/// _n is the current period n, and _n6 through _n1 are the six periods before it. The
		/// XmlElement Order values on the properties set their XML order from n-6 up to n.
		/// </summary>
		private PeriodAtt06Data _n = new PeriodAtt06Data();
		/// <summary>
		/// The column totals start as null, which the nullable type keeps apart from an explicit
		/// zero; they stay null until a setter stores a value.
		/// </summary>
		private decimal? _e20Sum;
		private decimal? _e30Sum;
		private decimal? _e40Sum;
		private decimal? _e50Sum;
		private decimal? _e60Sum;
		private decimal? _e70Sum;
		private decimal? _e80Sum;
		private decimal? _e90Sum;

		#endregion

		#region Public Properties

		/// <remarks/>
		[XmlElement(Order = 0)]
		[CaptionAttribute("n-6", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N6
		{
			// Returns the stored instance itself, so callers that edit the row's members change
			// this attachment directly, and the setter below is not called.
			get
			{
				return this._n6;
			}
			set
			{
				// OnPropertyChanging gets the old and new row before the field changes; a false
				// result drops the assignment and sends no change notification.
				if (this.OnPropertyChanging("N6", this._n6, value))
				{
					this._n6 = value;
					// The notification comes only after the field holds the new value, so handlers
					// that read N6 see the updated row.
					this.OnPropertyChanged("N6");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 1)]
		[CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N5
		{
			get
			{
				return this._n5;
			}
			set
			{
				// Same guarded-assignment pattern as N6. Replacing the row object goes through the
				// guard, but edits made inside the existing row go through that row's own setters
				// instead.
				if (this.OnPropertyChanging("N5", this._n5, value))
				{
					this._n5 = value;
					this.OnPropertyChanged("N5");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 2)]
		[CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N4
		{
			get
			{
				return this._n4;
			}
			set
			{
				if (this.OnPropertyChanging("N4", this._n4, value))
				{
					this._n4 = value;
					this.OnPropertyChanged("N4");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 3)]
		[CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N3
		{
			get
			{
				return this._n3;
			}
			set
			{
				if (this.OnPropertyChanging("N3", this._n3, value))
				{
					this._n3 = value;
					this.OnPropertyChanged("N3");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 4)]
		[CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N2
		{
			get
			{
				return this._n2;
			}
			set
			{
				if (this.OnPropertyChanging("N2", this._n2, value))
				{
					this._n2 = value;
					this.OnPropertyChanged("N2");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 5)]
		[CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N1
		{
			get
			{
				return this._n1;
			}
			set
			{
				// Assigning the same instance again still calls OnPropertyChanging; whether that
				// counts as a change is decided there and not in this setter.
				if (this.OnPropertyChanging("N1", this._n1, value))
				{
					this._n1 = value;
					this.OnPropertyChanged("N1");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 6)]
		[CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt06Data N
		{
			get
			{
				return this._n;
			}
			set
			{
				// The current-period row follows the same rule: a rejected change leaves the
				// previous row in place.
				if (this.OnPropertyChanging("N", this._n, value))
				{
					this._n = value;
					this.OnPropertyChanged("N");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 7), CaptionAttribute("Skupaj 2", 2, ShortDoc = true), CaptionAttribute("2", 0, ShortCut = true), CaptionAttribute("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E20Sum
		{
			get
			{
				return this._e20Sum;
			}
			set
			{
				// Rounding comes before the change check, so a value that rounds to the stored
				// total is compared in its rounded form. RoundUp also gets the property name, so
				// the name passed must match the property.
				value = this.RoundUp(value, "E20Sum");

				// The rounded value, not the raw input, is what OnPropertyChanging sees and what
				// gets stored.
				if (this.OnPropertyChanging("E20Sum", this._e20Sum, value))
				{
					this._e20Sum = value;
					this.OnPropertyChanged("E20Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 8), CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom 3 let", 1, Doc = true), CaptionAttribute("3", 0, ShortCut = true), CaptionAttribute("Skupaj 3", 2, ShortDoc = true), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E30Sum
		{
			get
			{
				return this._e30Sum;
			}
			set
			{
				// Same round-then-guard order as E20Sum. Each total is set on its own and is not
				// recomputed from the period rows.
				value = this.RoundUp(value, "E30Sum");

				if (this.OnPropertyChanging("E30Sum", this._e30Sum, value))
				{
					this._e30Sum = value;
					this.OnPropertyChanged("E30Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 9), CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true), CaptionAttribute("4", 0, ShortCut = true), CaptionAttribute("Skupaj 4", 3, ShortDoc = true), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E40Sum
		{
			get
			{
				return this._e40Sum;
			}
			set
			{
				// The captions on E40Sum use levels 2 and 3 where E20Sum uses 1 and 2. The setter
				// logic is the same.
				value = this.RoundUp(value, "E40Sum");

				if (this.OnPropertyChanging("E40Sum", this._e40Sum, value))
				{
					this._e40Sum = value;
					this.OnPropertyChanged("E40Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 10), CaptionAttribute("Skupaj - Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), CaptionAttribute("5", 0, ShortCut = true), CaptionAttribute("Skupaj 5", 2, ShortDoc = true), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E50Sum
		{
			get
			{
				return this._e50Sum;
			}
			set
			{
				value = this.RoundUp(value, "E50Sum");

				if (this.OnPropertyChanging("E50Sum", this._e50Sum, value))
				{
					this._e50Sum = value;
					this.OnPropertyChanged("E50Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 11), CaptionAttribute("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 2, Doc = true), CaptionAttribute("6", 0, ShortCut = true), CaptionAttribute("Skupaj 6", 3, ShortDoc = true), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E60Sum
		{
			get
			{
				return this._e60Sum;
			}
			set
			{
				value = this.RoundUp(value, "E60Sum");

				if (this.OnPropertyChanging("E60Sum", this._e60Sum, value))
				{
					this._e60Sum = value;
					this.OnPropertyChanged("E60Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 12), CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true), CaptionAttribute("7", 0, ShortCut = true), CaptionAttribute("Skupaj 7", 3, ShortDoc = true), CaptionAttribute("7 = 2 - 3 + 4 + 5 + 6", 1), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E70Sum
		{
			get
			{
				return this._e70Sum;
			}
			set
			{
				// E70Sum's captions carry the formula 7 = 2 - 3 + 4 + 5 + 6. This setter stores
				// the given value as is, so keeping it consistent with E20Sum through E60Sum is up
				// to the caller. For example, 1000 - 200 + 50 + 0 + 100 = 950.
				value = this.RoundUp(value, "E70Sum");

				if (this.OnPropertyChanging("E70Sum", this._e70Sum, value))
				{
					this._e70Sum = value;
					this.OnPropertyChanged("E70Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 13), CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obdobju n", 2, Doc = true), CaptionAttribute("8", 0, ShortCut = true), CaptionAttribute("Skupaj 8", 3, ShortDoc = true), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E80Sum
		{
			get
			{
				return this._e80Sum;
			}
			set
			{
				value = this.RoundUp(value, "E80Sum");

				if (this.OnPropertyChanging("E80Sum", this._e80Sum, value))
				{
					this._e80Sum = value;
					this.OnPropertyChanged("E80Sum");
				}
			}
		}

		/// <remarks/>
		[XmlElement(Order = 14), CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true), CaptionAttribute("9", 0, ShortCut = true), CaptionAttribute("Skupaj 9", 3, ShortDoc = true), CaptionAttribute("9 = 7 - 8", 1), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? E90Sum
		{
			get
			{
				return this._e90Sum;
			}
			set
			{
				// The E90Sum caption says 9 = 7 - 8. Continuing the example, 950 - 300 = 650 is
				// what a caller would assign; this setter only rounds and guards it.
				value = this.RoundUp(value, "E90Sum");

				if (this.OnPropertyChanging("E90Sum", this._e90Sum, value))
				{
					this._e90Sum = value;
					this.OnPropertyChanged("E90Sum");
				}
			}
		}

		#endregion
		#region Public Properties Overrides

		/// <remarks/>
		public override string CobolId
		{
			get
			{
				// A fixed identifier, the same for every instance, with no setter.
				return "006";
			}
		}
		#endregion

		#region Classes
		/// <summary>
		/// XmlType fixes the XML type name to PeriodAtt06Data, no matter that the class is nested
		/// inside Att06.
		/// </summary>
		[XmlType(TypeName = "PeriodAtt06Data")]
		public class PeriodAtt06Data : BaseClass, INPeriodRow, IPeriodRow, IDataObject
		{

			#region Private Fields

			/// <summary>
			/// The period bounds are nullable and set on their own. Nothing here requires the start
			/// to be before the end.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			/// <summary>
			/// E20 through E90 are the amount columns of one period row, matching the shortcut
			/// captions 2 to 9, and they line up with the E20Sum to E90Sum totals on the outer
			/// class.
			/// </summary>
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;
			private decimal? _e90;

			#endregion

			#region Public Properties

			/// <remarks/>
			[XmlElement(Order = 0)]
			[CaptionAttribute("Davčno obdobje", 0)]
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("Od", 2)]
			[CaptionAttribute("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart
			{
				get
				{
					return this._periodStart;
				}
				set
				{
					// Date setters skip RoundUp and go straight to the change guard, unlike the
					// decimal columns.
					if (this.OnPropertyChanging("PeriodStart", this._periodStart, value))
					{
						this._periodStart = value;
						this.OnPropertyChanged("PeriodStart");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 1)]
			[CaptionAttribute("Do", 0)]
			[CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd
			{
				get
				{
					return this._periodEnd;
				}
				set
				{
					if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value))
					{
						this._periodEnd = value;
						this.OnPropertyChanged("PeriodEnd");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 2)]
			[CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E20
			{
				get
				{
					return this._e20;
				}
				set
				{
					// Rounding happens before the guard here too, with the property name passed to
					// RoundUp, so the stored E20 is always the rounded figure.
					value = this.RoundUp(value, "E20");

					if (this.OnPropertyChanging("E20", this._e20, value))
					{
						this._e20 = value;
						this.OnPropertyChanged("E20");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 3)]
			[CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E30
			{
				get
				{
					return this._e30;
				}
				set
				{
					// Same round-then-guard sequence; a rejected change leaves the earlier E30 in
					// place.
					value = this.RoundUp(value, "E30");

					if (this.OnPropertyChanging("E30", this._e30, value))
					{
						this._e30 = value;
						this.OnPropertyChanged("E30");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 4)]
			[CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E40
			{
				get
				{
					return this._e40;
				}
				set
				{
					value = this.RoundUp(value, "E40");

					if (this.OnPropertyChanging("E40", this._e40, value))
					{
						this._e40 = value;
						this.OnPropertyChanged("E40");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 5)]
			[CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E50
			{
				get
				{
					return this._e50;
				}
				set
				{
					value = this.RoundUp(value, "E50");

					if (this.OnPropertyChanging("E50", this._e50, value))
					{
						this._e50 = value;
						this.OnPropertyChanged("E50");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 6)]
			[CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E60
			{
				get
				{
					return this._e60;
				}
				set
				{
					value = this.RoundUp(value, "E60");

					if (this.OnPropertyChanging("E60", this._e60, value))
					{
						this._e60 = value;
						this.OnPropertyChanged("E60");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 7)]
			[CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[CaptionAttribute("7 = 2 - 3 + 4 + 5 + 6", 2)]
			[CaptionAttribute("7=2-3+4+5+6", 3)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E70
			{
				get
				{
					return this._e70;
				}
				set
				{
					// The caption formula 7 = 2 - 3 + 4 + 5 + 6 is only text for display. E70 is
					// stored as given, so after changing E20 to E60 a caller must also set E70 for
					// the row to stay consistent.
					value = this.RoundUp(value, "E70");

					if (this.OnPropertyChanging("E70", this._e70, value))
					{
						this._e70 = value;
						this.OnPropertyChanged("E70");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 8)]
			[CaptionAttribute("8", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Koriščenje davčne olajšave v dav. obdobju n", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E80
			{
				get
				{
					return this._e80;
				}
				set
				{
					// E80 is the amount used in period n and feeds the 9 = 7 - 8 caption formula
					// of the next column.
					value = this.RoundUp(value, "E80");

					if (this.OnPropertyChanging("E80", this._e80, value))
					{
						this._e80 = value;
						this.OnPropertyChanged("E80");
					}
				}
			}

			/// <remarks/>
			[XmlElement(Order = 9)]
			[CaptionAttribute("9", 0, ShortCut = true, ShortDoc = true)]
			[CaptionAttribute("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
			[CaptionAttribute("9 = 7 - 8 ", 2)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E90
			{
				get
				{
					return this._e90;
				}
				set
				{
					// E90 follows the caption 9 = 7 - 8, for example E70 of 500 and E80 of 120
					// give 380. The value is still rounded and stored as given, not derived.
					value = this.RoundUp(value, "E90");

					if (this.OnPropertyChanging("E90", this._e90, value))
					{
						this._e90 = value;
						this.OnPropertyChanged("E90");
					}
				}
			}

			#endregion
		}
		#endregion
	}
}
