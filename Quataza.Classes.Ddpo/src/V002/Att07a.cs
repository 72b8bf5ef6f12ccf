/*
 * Models one data attachment of the DDPO form: a grid of eight period rows, from n-7 up to the
 * current period n, each holding a date range and nine decimal amounts, followed by one column
 * total for each amount. Each row is a PeriodAtt07aData instance owned by a property on the outer
 * class, and the totals are separate nullable decimals on the outer class. Every setter follows
 * the same pattern: decimals are first passed through RoundUp, then the base-class
 * OnPropertyChanging hook decides whether the assignment happens, and OnPropertyChanged fires only
 * after the field is stored. The class only stores the values; it does not compute the row
 * formulas or the totals.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V002
{
	/// <summary>
	/// The Caption attributes with indices 0, 1 and 2 give the attachment's heading texts, and
	/// index 1 is flagged for ShortDoc and Doc output; CobolId at the end supplies the identifier
	/// "071".
	/// </summary>
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 55. člena ZDDPO-2 in drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim stavkom drugega odstavka 49. člena ZDDPO-1)", 0)]
	[Caption("Priloga 7a", 1, ShortDoc = true, Doc = true)]
	[Caption("PODATEK POD ZAP. ŠT. 15.5 in 15.6 OBRAČUNA DDPO", 2)]
	public class Att07a : AttachmentBaseClass
	{
		/// <summary>
		/// XmlType fixes the XML type name to the class's own simple name, so serialization does
		/// not depend on the class being nested inside Att07a.
		/// </summary>
		[XmlType("PeriodAtt07aData")]
		public class PeriodAtt07aData : BaseClass, INPeriodRow
		{
			/// <summary>
			/// Null means the period start has not been entered; the field is nullable so an unused
			/// row can stay empty instead of holding DateTime.MinValue.
			/// </summary>
			private DateTime? _periodStart;

			/// <summary>
			/// The four captions give the column group, its number, the short label and the
			/// documentation label; Format marks the value for date-only display, so any time part
			/// is not meant to be shown.
			/// </summary>
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					// OnPropertyChanging receives the old and new values and can veto the change;
					// when it returns false the field keeps its old value and no OnPropertyChanged
					// is raised.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			private DateTime? _periodEnd;

			/// <summary>
			/// PeriodEnd pairs with PeriodStart to bound one tax period, but nothing in this class
			/// checks that the end falls after the start.
			/// </summary>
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
			/// Backing store for column 2 of a row; null and zero are distinct, so an untouched
			/// cell stays null rather than reading as 0.
			/// </summary>
			private decimal? _e10;

			/// <summary>
			/// ShortCut marks the column number "2" as the short label for this amount, and
			/// XmlElement Order 2 places it right after the two dates in the serialized row.
			/// </summary>
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Rounding happens before the change check, so OnPropertyChanging and
					// listeners see the rounded value, never the raw input; every amount setter in
					// this file repeats this order under its own property name.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			private decimal? _e20;

			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
			[XmlElement(Order = 3)]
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

			private decimal? _e30;

			/// <summary>
			/// Column 4 is subtracted in the column 8 formula, so it is entered as a positive
			/// amount even though it reduces the total.
			/// </summary>
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[XmlElement(Order = 4)]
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

			private decimal? _e40;

			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
			[XmlElement(Order = 5)]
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

			private decimal? _e50;

			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[XmlElement(Order = 6)]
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

			private decimal? _e55;

			/// <summary>
			/// Column 7 is the last term of the column 8 formula given in the next property's
			/// caption.
			/// </summary>
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
			[XmlElement(Order = 7)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E55
			{
				get { return _e55; }
				set
				{
					value = RoundUp(value, "E55");
					if (OnPropertyChanging("E55", _e55, value))
					{
						_e55 = value;
						OnPropertyChanged("E55");
					}
				}
			}

			private decimal? _e60;

			/// <summary>
			/// The captions state column 8 = 2 + 3 - 4 + 5 + 6 + 7; for example 2 = 100, 3 = 50, 4
			/// = 20, 5 = 0, 6 = 10 and 7 = 0 give 140, but this setter stores whatever value it is
			/// given and does not check that sum.
			/// </summary>
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("8=2+3-4+5+6+7", 3)]
			[XmlElement(Order = 8)]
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

			private decimal? _e70;

			/// <summary>
			/// Column 9 is the amount of the relief used in period n, which the column 10 formula
			/// subtracts from column 8.
			/// </summary>
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v dav. odb. n", 1, Doc = true)]
			[XmlElement(Order = 9)]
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

			private decimal? _e80;

			/// <summary>
			/// Per the caption, column 10 = 8 - 9, so with column 8 at 140 and column 9 at 40 the
			/// expected value is 100; as with column 8, the setter only rounds and stores, so
			/// keeping the two consistent is up to the caller.
			/// </summary>
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Caption("10 = 8 - 9", 2)]
			[Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
			[XmlElement(Order = 10)]
			[Format(FormatTypeEnum.Decimal)]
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
		}

		/// <summary>
		/// Each period row starts as an empty instance rather than null, so readers can reach
		/// N7.E10 and the other cells without a null check unless a setter later assigns null.
		/// </summary>
		private PeriodAtt07aData _n7 = new PeriodAtt07aData();

		/// <summary>
		/// XmlElement Order values 0 to 7 fix the serialized row sequence from the oldest period
		/// n-7 to the current period n, ahead of the totals, which start at Order 8.
		/// </summary>
		[XmlElement(Order = 0)]
		[Caption("n-7", 0, ShortDoc = true, Doc = true)]
		public PeriodAtt07aData N7
		{
			get { return _n7; }
			set
			{
				// Replacing a whole row goes through the same veto hook as a single cell, but only
				// "N7" is reported as changed, not the individual amounts inside the new row.
				if (OnPropertyChanging("N7", _n7, value))
				{
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		private PeriodAtt07aData _n6 = new PeriodAtt07aData();

		[XmlElement(Order = 1)]
		[Caption("n-6", 0, ShortDoc = true, Doc = true)]
		public PeriodAtt07aData N6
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

		private PeriodAtt07aData _n5 = new PeriodAtt07aData();

		[XmlElement(Order = 2)]
		[Caption("n-5", 0, ShortDoc = true, Doc = true)]
		public PeriodAtt07aData N5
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

		private PeriodAtt07aData _n4 = new PeriodAtt07aData();

		[XmlElement(Order = 3)]
		[Caption("n-4", 0, ShortDoc = true, Doc = true)]
		public PeriodAtt07aData N4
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

		private PeriodAtt07aData _n3 = new PeriodAtt07aData();

		[XmlElement(Order = 4)]
		[Caption("n-3", 0, ShortDoc = true, Doc = true)]
		public PeriodAtt07aData N3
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

		private PeriodAtt07aData _n2 = new PeriodAtt07aData();

		[XmlElement(Order = 5)]
		[Caption("n-2", 0, ShortDoc = true, Doc = true)]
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

		private PeriodAtt07aData _n1 = new PeriodAtt07aData();

		[XmlElement(Order = 6)]
		[Caption("n-1", 0, ShortDoc = true, Doc = true)]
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

		/// <summary>
		/// Row n is the current tax period and the last of the eight rows.
		/// </summary>
		private PeriodAtt07aData _n = new PeriodAtt07aData();

		[XmlElement(Order = 7)]
		[Caption("n", 0, ShortDoc = true, Doc = true)]
		public PeriodAtt07aData N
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
		/// The totals are stored values, not computed from the eight rows, so they can drift from
		/// the row contents unless whoever fills the rows also sets them.
		/// </summary>
		private decimal? _e10Sum;

		/// <summary>
		/// This total uses caption index 3 for a plain "Skupaj" label next to the indexed labels
		/// that the other totals share.
		/// </summary>
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Caption("Skupaj", 3)]
		[Caption("Skupaj - 20 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true)]
		[XmlElement(Order = 8)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E10Sum
		{
			get { return _e10Sum; }
			set
			{
				// The total is rounded with the same RoundUp call as the row cells, under its own
				// property name "E10Sum".
				value = RoundUp(value, "E10Sum");
				if (OnPropertyChanging("E10Sum", _e10Sum, value))
				{
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}

		private decimal? _e20Sum;

		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
		[XmlElement(Order = 9)]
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

		private decimal? _e30Sum;

		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[XmlElement(Order = 10)]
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

		private decimal? _e40Sum;

		/// <summary>
		/// This total and the ones for columns 8, 9 and 10 put their Doc and ShortDoc captions at
		/// indices 2 and 3 instead of 1 and 2.
		/// </summary>
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj 5", 3, ShortDoc = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
		[XmlElement(Order = 11)]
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

		private decimal? _e50Sum;

		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj 6", 2, ShortDoc = true)]
		[Caption("Skupaj - Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[XmlElement(Order = 12)]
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

		private decimal? _e55Sum;

		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj 7", 2, ShortDoc = true)]
		[Caption("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
		[XmlElement(Order = 13)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E55Sum
		{
			get { return _e55Sum; }
			set
			{
				value = RoundUp(value, "E55Sum");
				if (OnPropertyChanging("E55Sum", _e55Sum, value))
				{
					_e55Sum = value;
					OnPropertyChanged("E55Sum");
				}
			}
		}

		private decimal? _e60Sum;

		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[XmlElement(Order = 14)]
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

		private decimal? _e70Sum;

		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj 9", 3, ShortDoc = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
		[XmlElement(Order = 15)]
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

		private decimal? _e80Sum;

		/// <summary>
		/// The caption repeats the row rule 10 = 8 - 9 for the totals, so E80Sum is expected to
		/// equal E60Sum minus E70Sum; for example 500 - 120 = 380. Nothing in this class enforces
		/// that.
		/// </summary>
		[Caption("10", 0, ShortCut = true)]
		[Caption("10 = 8 - 9", 1)]
		[Caption("Skupaj 10", 3, ShortDoc = true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[XmlElement(Order = 16)]
		[Format(FormatTypeEnum.Decimal)]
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
		/// CobolId is a fixed override returning "071" for this attachment, and it has no setter or
		/// change notification.
		/// </summary>
		public override string CobolId => "071";
	}
}
