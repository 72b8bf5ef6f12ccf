/*
 * Holds one attachment as change-notifying properties: eight period rows, N7 down to N, each a
 * PeriodAtt07aData, followed by nine nullable amount totals. Every setter in both classes follows
 * one path: amounts are first passed through RoundUp with their own property name, then the base
 * OnPropertyChanging call decides whether the new value is accepted, and only then is the field
 * written and OnPropertyChanged raised. The XmlElement Order values fix the element sequence for
 * XmlSerializer: period rows at 0 to 7 and totals at 8 to 16 in the outer class, and dates then
 * amounts at 0 to 10 inside each row. No member computes one field from another, so totals and the
 * formulas quoted in captions hold only if callers set matching values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ 
	/// (prvi stavek prvega odstavka 55. člena ZDDPO-2 in drugi odstavek 77. člena ZDDPO-2 
	/// v povezavi s prvim stavkom drugega odstavka 49. člena ZDDPO-1)
	/// </summary>
	[Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.5 in 15.6 OBRAČUNA DDPO", 2)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 55. člena ZDDPO-2 in drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim stavkom drugega odstavka 49. člena ZDDPO-1)", 0)]
    public class Att07a : AttachmentBaseClass
	{
		#region OutputStructure

		/// <summary>
		/// n-7
		/// </summary>
		[XmlElement(Order = 0)]
        [Caption("n-7", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N7
		{
			// Returns the row object itself, so callers that edit its members change this
			// attachment's data in place without going through this setter.
			get { return _n7; }

			set
			{
				// The change is applied only when OnPropertyChanging returns true. A false result
				// leaves _n7 untouched and raises no changed notification.
				if (OnPropertyChanging("N7", _n7, value))
				{
					_n7 = value;
					// Raised after the field is written, so handlers that read N7 see the new row.
					OnPropertyChanged("N7");
				}
			}
		}
		/// <summary>
		/// Starts as an empty row, so a fresh attachment always has a row here to fill in. A later
		/// null assignment is not rejected, so readers cannot assume non-null once the setter has
		/// been used.
		/// </summary>
		private PeriodAtt07aData _n7 = new PeriodAtt07aData();

		/// <summary>
		/// n-6
		/// </summary>
		[XmlElement(Order = 1)]
		[Caption("n-6", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N6
		{
			// Like every period getter, this returns the live row and not a copy.
			get { return _n6; }

			set
			{
				// Uses the same gate as N7: if the base call refuses the change, both the old row
				// and the event state stay unchanged.
				if (OnPropertyChanging("N6", _n6, value))
				{
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}
		/// <summary>
		/// Each period field gets its own new instance, so the eight rows never share one object at
		/// construction.
		/// </summary>
		private PeriodAtt07aData _n6 = new PeriodAtt07aData();

		/// <summary>
		/// n-5
		/// </summary>
		[XmlElement(Order = 2)]
		[Caption("n-5", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N5
		{
			get { return _n5; }

			set
			{
				// The name passed here must match the property name so notification consumers can
				// tell which period changed.
				if (OnPropertyChanging("N5", _n5, value))
				{
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}
		/// <summary>
		/// Period fields are the only members of the outer class with non-null defaults. Every
		/// total starts as null.
		/// </summary>
		private PeriodAtt07aData _n5 = new PeriodAtt07aData();

		/// <summary>
		/// n-4
		/// </summary>
		[XmlElement(Order = 3)]
		[Caption("n-4", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N4
		{
			get { return _n4; }

			set
			{
				// Every period setter compares the current row reference with the incoming one
				// through OnPropertyChanging before replacing it.
				if (OnPropertyChanging("N4", _n4, value))
				{
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}
		private PeriodAtt07aData _n4 = new PeriodAtt07aData();

		/// <summary>
		/// n-3
		/// </summary>
		[XmlElement(Order = 4)]
		[Caption("n-3", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N3
		{
			get { return _n3; }

			set
			{
				// Replacing a whole row raises one notification for the period property. Edits
				// inside the row raise that row's own notifications instead.
				if (OnPropertyChanging("N3", _n3, value))
				{
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}
		private PeriodAtt07aData _n3 = new PeriodAtt07aData();

		/// <summary>
		/// n-2
		/// </summary>
		[XmlElement(Order = 5)]
		[Caption("n-2", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N2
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
		/// <summary>
		/// Order 5 in XmlElement puts this row sixth in the serialized sequence. Renumbering would
		/// change the element order written and expected on reading.
		/// </summary>
		private PeriodAtt07aData _n2 = new PeriodAtt07aData();

		/// <summary>
		/// n-1
		/// </summary>
		[XmlElement(Order = 6)]
		[Caption("n-1", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N1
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
		private PeriodAtt07aData _n1 = new PeriodAtt07aData();

		/// <summary>
		/// n
		/// </summary>
		[XmlElement(Order = 7)]
		[Caption("n", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N
		{
			// N is the last of the eight rows and carries Order 7, just before the first total.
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
		/// The row field is created once with the attachment, like the other seven.
		/// </summary>
		private PeriodAtt07aData _n = new PeriodAtt07aData();

		/// <summary>
		/// Vlaganja v raziskave in razvoj
		/// </summary>
		[Caption("Skupaj - 40 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Caption("Skupaj", 3)]
		[Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 8)]
		public decimal? E10Sum
		{
			get { return _e10Sum; }

			set
			{
				// Rounding happens before the change check, so OnPropertyChanging compares the
				// stored value with the rounded one. An input that rounds to the current value is
				// judged against exactly that value.
				value = RoundUp(value, "E10Sum");

				// A null value passes through RoundUp and this check the same way as a number.
				// Null is how the total shows it is blank.
				if (OnPropertyChanging("E10Sum", _e10Sum, value))
				{
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}
		/// <summary>
		/// Stays null until set; nothing here sums the rows' E10 values into this total.
		/// </summary>
		private decimal? _e10Sum;

		/// <summary>
		/// Neizkoriščeni del davčne olajšave preteklega obdobja
		/// </summary>
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 9)]
        public decimal? E20Sum
		{
			get { return _e20Sum; }

			set
			{
				// The property name string given to RoundUp and to both notification calls must
				// stay in step with the property name.
				value = RoundUp(value, "E20Sum");

				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}
		/// <summary>
		/// Like all totals, this is a nullable decimal with no default, so serialization and
		/// display see null for an unset amount.
		/// </summary>
		private decimal? _e20Sum;

		/// <summary>
		/// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let
		/// </summary>
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 10)]
        public decimal? E30Sum
		{
			get { return _e30Sum; }

			set
			{
				// Every total setter rounds first and gates second, in that order.
				value = RoundUp(value, "E30Sum");

				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}
		private decimal? _e30Sum;

		/// <summary>
		/// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
		/// </summary>
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj 5", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 11)]
        public decimal? E40Sum
		{
			get { return _e40Sum; }

			set
			{
				// The total is stored independently of the per-row E40 values. Any agreement
				// between them depends on the caller.
				value = RoundUp(value, "E40Sum");

				if (OnPropertyChanging("E40Sum", _e40Sum, value))
				{
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}
		private decimal? _e40Sum;

		/// <summary>
		/// Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
		/// </summary>
		[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj 6", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 12)]
        public decimal? E50Sum
		{
			get { return _e50Sum; }

			set
			{
				// Reassigning value before the gate means the original unrounded input is not kept
				// anywhere.
				value = RoundUp(value, "E50Sum");

				if (OnPropertyChanging("E50Sum", _e50Sum, value))
				{
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}
		private decimal? _e50Sum;

		/// <summary>
		/// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo 
		/// </summary>
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj 7", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 13)]
        public decimal? E55Sum
		{
			get { return _e55Sum; }

			set
			{
				// Uses the same round, gate, assign and notify steps as the other totals.
				value = RoundUp(value, "E55Sum");

				if (OnPropertyChanging("E55Sum", _e55Sum, value))
				{
					_e55Sum = value;
					OnPropertyChanged("E55Sum");
				}
			}
		}
		private decimal? _e55Sum;

		/// <summary>
		/// Skupaj neizkoriščeni del davčne olajšave
		/// </summary>
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 14)]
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
		private decimal? _e60Sum;

		/// <summary>
		/// Koriščenje davčne olajšave v davčnem obdobju n
		/// </summary>
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true)]
		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj 9", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 15)]
        public decimal? E70Sum
		{
			get { return _e70Sum; }

			set
			{
				// Order 15 places this just before the last total in the XML output.
				value = RoundUp(value, "E70Sum");

				if (OnPropertyChanging("E70Sum", _e70Sum, value))
				{
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}
		private decimal? _e70Sum;

		/// <summary>
		/// Neizkoriščeni del davčne olajšave
		/// </summary>
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("10", 0, ShortCut = true)]
        [Caption("Skupaj 10", 3, ShortDoc = true)]
        [Caption("10 = 8 - 9", 1)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 16)]
        public decimal? E80Sum
		{
			get { return _e80Sum; }

			set
			{
				// The caption states 10 = 8 - 9, but the setter accepts any value after rounding.
				// E80Sum equals E60Sum minus E70Sum only when the caller sets it that way.
				value = RoundUp(value, "E80Sum");

				if (OnPropertyChanging("E80Sum", _e80Sum, value))
				{
					_e80Sum = value;
					OnPropertyChanged("E80Sum");
				}
			}
		}
		/// <summary>
		/// This is the last serialized member of the outer class, with Order 16.
		/// </summary>
		private decimal? _e80Sum;

		#endregion

		/// <summary>
		/// Overrides a base member with a fixed constant that does not depend on any field values.
		/// </summary>
		public override string CobolId
		{
			get { return "071"; }
		}

		/// <summary>
		/// XmlType keeps the serialized type name PeriodAtt07aData regardless of the class being
		/// nested inside Att07a. The row implements INPeriodRow from the common interfaces.
		/// </summary>
		[XmlType("PeriodAtt07aData")]
		public class PeriodAtt07aData : BaseClass, Quataza.Common.Interfaces.INPeriodRow
		{
			#region OutputStructure

			/// <summary>
			/// Davčno obdobje - od
			/// </summary>
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 0)]
			public DateTime? PeriodStart
			{
				// The getter returns null until a start date is set.
				get { return _periodStart; }

				set
				{
					// Dates are not rounded, and nothing here checks that PeriodStart lies before
					// PeriodEnd. The only gate is OnPropertyChanging.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}
			/// <summary>
			/// A nullable date, so a row can exist with no period filled in, as it does when the
			/// outer class first creates it.
			/// </summary>
			private DateTime? _periodStart;

			/// <summary>
			/// Davčno obdobje - do
			/// </summary>
			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 1)]
			public DateTime? PeriodEnd
			{
				get { return _periodEnd; }

				set
				{
					// Uses the same accept-then-assign-then-notify order as PeriodStart. A refused
					// change leaves the old end date in place.
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
					{
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}
			private DateTime? _periodEnd;

			/// <summary>
			/// Vlaganja v raziskave in razvoj
			/// </summary>
			[Caption("40 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? E10
			{
				get { return _e10; }

				set
				{
					// Row amounts are rounded with the row's own property name, in the same way as
					// the totals in the outer class.
					value = RoundUp(value, "E10");

					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}
			private decimal? _e10;

			/// <summary>
			/// Neizkoriščeni del davčne olajšave preteklega obdobja
			/// </summary>
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 3)]
			public decimal? E20
			{
				get { return _e20; }

				set
				{
					// The value as rounded is the one compared and stored, so a later read returns
					// the rounded value and not the input.
					value = RoundUp(value, "E20");

					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			private decimal? _e20;

			/// <summary>
			/// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let
			/// </summary>
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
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
			private decimal? _e30;

			/// <summary>
			/// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
			/// </summary>
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 5)]
			public decimal? E40
			{
				get { return _e40; }

				set
				{
					// Follows the same round and gate steps as every other row amount.
					value = RoundUp(value, "E40");

					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}
			private decimal? _e40;

			/// <summary>
			/// Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
			/// </summary>
			[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 6)]
			public decimal? E50
			{
				get { return _e50; }

				set
				{
					// The name string here feeds both RoundUp and the notifications, so a typo
					// would split them from the property.
					value = RoundUp(value, "E50");

					if (OnPropertyChanging("E50", _e50, value))
					{
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}
			private decimal? _e50;

			/// <summary>
			/// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo 
			/// </summary>
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 7)]
			public decimal? E55
			{
				get { return _e55; }

				set
				{
					// Rounded before the change check, so two inputs that round alike count as the
					// same value.
					value = RoundUp(value, "E55");

					if (OnPropertyChanging("E55", _e55, value))
					{
						_e55 = value;
						OnPropertyChanged("E55");
					}
				}
			}
			private decimal? _e55;

			/// <summary>
			/// Skupaj neizkoriščeni del davčne olajšave
			/// </summary>
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("8=2+3-4+5+6+7", 3)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			public decimal? E60
			{
				get { return _e60; }

				set
				{
					// The caption gives 8 = 2 + 3 - 4 + 5 + 6 + 7, for example 100 + 20 - 5 + 0 +
					// 0 + 0 = 115, but this setter only rounds and stores what it is given.
					// Matching that sum is up to whoever sets E60.
					value = RoundUp(value, "E60");

					if (OnPropertyChanging("E60", _e60, value))
					{
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}
			private decimal? _e60;

			/// <summary>
			/// Koriščenje davčne olajšave v davčnem obdobju n
			/// </summary>
			[Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 9)]
			public decimal? E70
			{
				get { return _e70; }

				set
				{
					// This amount and E60 are both inputs to the relation stated for E80, yet
					// neither setter updates E80.
					value = RoundUp(value, "E70");

					if (OnPropertyChanging("E70", _e70, value))
					{
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}
			private decimal? _e70;

			/// <summary>
			/// Neizkoriščeni del davčne olajšave
			/// </summary>
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Caption("10 = 8 - 9", 2)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 10)]
			public decimal? E80
			{
				get { return _e80; }

				set
				{
					// Under the caption 10 = 8 - 9, E60 of 115 and E70 of 40 call for E80 of 75.
					// The setter does not derive or verify that value.
					value = RoundUp(value, "E80");

					if (OnPropertyChanging("E80", _e80, value))
					{
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}
			/// <summary>
			/// Starts as null like every row amount, so an untouched row serializes with empty
			/// amounts.
			/// </summary>
			private decimal? _e80;

			#endregion
		}
	}
}
