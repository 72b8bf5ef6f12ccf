/*
 * Holds one return attachment: a single investment amount, six period rows (N5 to N, captioned n-5
 * to n), and nine totals, all exposed as properties for XmlSerializer and for caption-driven
 * display. Every decimal setter, in both the outer class and the nested row class, follows the
 * same path. The incoming value goes through RoundUp with the property name, and the rounded value
 * is offered to OnPropertyChanging together with the old value. Only if that call returns true is
 * the value stored and OnPropertyChanged raised. The rows share the totals' columns without the
 * Sum suffix, yet no code here adds rows into totals or applies the caption formulas, so every
 * value is whatever callers assign.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Classes.Ddd.V006
{
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 15.1 DAVČNEGA OBRAČUNA",2)]
	[CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2008)",0)]
	[CaptionAttribute("Priloga 7a", 1, Doc = true, ShortDoc = true)]
	public class Att07a : AttachmentBaseClass
	{
		/// <summary>
		/// Constant override: every instance returns the same identifier, whatever data it holds.
		/// </summary>
		public override string CobolId
		{
			get { return "061"; }
		}

		#region Class properties

		#region E00
		/// <summary>
		/// Null means no amount has been entered; the setter hands null to RoundUp like any other
		/// value, so the result depends on how RoundUp treats null.
		/// </summary>
		private decimal? _e00;
		/// <summary>
		/// Order 1 is unused, so E00 is written first and N5 second; XmlSerializer only sorts by
		/// these values, and once one member of a type has an Order every serialized member of it
		/// needs one.
		/// </summary>
		[XmlElement(Order = 0)]
		[CaptionAttribute("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
		[CaptionAttribute("Znesek investicij", 1, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		public decimal? E00
		{
			get { return _e00; }
			set 
            { 
                // Rounding runs before the change check, so OnPropertyChanging, the stored field
                // and subscribers all see the rounded value rather than the raw input.
                value = RoundUp(value, "E00");
				// When OnPropertyChanging returns false the assignment is dropped without error:
				// the field keeps its old value and no OnPropertyChanged is raised.
				if (OnPropertyChanging("E00", _e00, value))
				{
					_e00 = value;
					OnPropertyChanged("E00");
				}
			}
		}
		#endregion

		#region N5
		/// <summary>
		/// Each row starts as an empty instance, so on a new attachment the getter returns a usable
		/// object; it becomes null only if null is assigned through the setter.
		/// </summary>
		private PeriodAtt07aData _n5 = new PeriodAtt07aData();
		[XmlElement(Order = 2)]
		[CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N5
		{
			get
			{
				return _n5;
			}
			set
			{
				// Only replacing the whole row is reported under N5; edits to fields inside the
				// row raise notifications on the row object itself, not on Att07a, and the row
				// reference is not rounded.
				if (OnPropertyChanging("N5", _n5, value))
				{
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}
		#endregion

		#region N4
		/// <summary>
		/// Same pattern as N5, one period later; XML order places it third.
		/// </summary>
		private PeriodAtt07aData _n4 = new PeriodAtt07aData();
		[XmlElement(Order = 3)]
		[CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N4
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
		#endregion

		#region N3
		private PeriodAtt07aData _n3 = new PeriodAtt07aData();
		[XmlElement(Order = 4)]
		[CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N3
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
		#endregion

		#region N2
		private PeriodAtt07aData _n2 = new PeriodAtt07aData();
		[XmlElement(Order = 5)]
		[CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N2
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
		#endregion

		#region N1
		private PeriodAtt07aData _n1 = new PeriodAtt07aData();
		[XmlElement(Order = 6)]
		[CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N1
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
		#endregion

		#region N
		/// <summary>
		/// N is the current-period row and the last row in XML order, directly before the totals.
		/// </summary>
		private PeriodAtt07aData _n = new PeriodAtt07aData();
		[XmlElement(Order = 7)]
		[CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07aData N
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
		#endregion

		#region E20Sum
		/// <summary>
		/// Stored on its own: nothing here sums N5.E20 through N.E20 into it, so it keeps its
		/// assigned value when row values change.
		/// </summary>
		private decimal? _e20Sum;
		[XmlElement(Order = 8)]
		[CaptionAttribute("Skupaj - 30 % investir. zneska tekočega obdobja", 1, Doc = true)]
		[CaptionAttribute("2", 0, ShortCut=true)]
		[CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		public decimal? E20Sum
		{
			get { return _e20Sum; }
			set 
            { 
                // Each total is rounded with its own property name, so RoundUp can treat totals
                // and row columns differently by name.
                value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}
		#endregion

		#region E30Sum
		private decimal? _e30Sum;
		[XmlElement(Order = 9)]
		[CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
		[CaptionAttribute("Skupaj 3", 2, ShortDoc=true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("3", 0, ShortCut=true)]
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
		#endregion

		#region E40Sum
		private decimal? _e40Sum;
		/// <summary>
		/// Order jumps from 10 to 12, leaving 11 unused; E40Sum still serializes directly before
		/// E60Sum.
		/// </summary>
		[XmlElement(Order = 10)]
		[CaptionAttribute("4", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja  zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 2, Doc = true)]
		[CaptionAttribute("Skupaj 4", 3, ShortDoc=true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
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
		#endregion

		#region E60Sum
		private decimal? _e60Sum;
		[XmlElement(Order = 12)]
		[CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
		[CaptionAttribute("Skupaj 5", 3, ShortDoc=true)]
		[CaptionAttribute("5", 0, ShortCut = true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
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
		#endregion

		#region E70Sum
		private decimal? _e70Sum;
		[XmlElement(Order = 13)]
		[CaptionAttribute("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
		[CaptionAttribute("Skupaj 6", 3, ShortDoc=true)]
		[CaptionAttribute("6", 0, ShortCut=true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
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
		#endregion

		#region E80Sum
		private decimal? _e80Sum;
		/// <summary>
		/// The caption formula 7 = 2 + 3 - 4 + 5 + 6 is display text only. For example, with E20Sum
		/// 300, E30Sum 100, E40Sum 50, E60Sum 0 and E70Sum 20 it reads 300 + 100 - 50 + 0 + 20 =
		/// 370, but the setter stores whatever is assigned, after rounding.
		/// </summary>
		[XmlElement(Order = 14)]
		[CaptionAttribute("7 = 2 + 3 - 4 + 5 + 6", 1)]
		[CaptionAttribute("Skupaj - Skupaj neizkoriščena davčna olajšava", 2, Doc = true)]
		[CaptionAttribute("Skupaj 7", 3, ShortDoc = true)]
		[CaptionAttribute("7", 0, ShortCut = true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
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
		#endregion

		#region E90Sum
		private decimal? _e90Sum;
		[XmlElement(Order = 15)]
		[CaptionAttribute("8", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj - Koriščenje davčne olajšave v obdobju n", 2, Doc = true)]
		[CaptionAttribute("Skupaj 8", 3, ShortDoc=true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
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
		#endregion

		#region E100Sum
		private decimal? _e100Sum;
		/// <summary>
		/// Following the 9 = 7 - 8 caption, E80Sum 370 and E90Sum 120 would give 250, though this
		/// setter neither computes nor checks that value.
		/// </summary>
		[XmlElement(Order = 16)]
		[CaptionAttribute("9 = 7 - 8", 1)]
		[CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[CaptionAttribute("Skupaj 9", 3, ShortDoc=true)]
		[CaptionAttribute("9", 0, ShortCut=true)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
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

		#endregion

		/// <summary>
		/// XmlType fixes the XML type name regardless of the nesting; each instance is one period
		/// row that raises its own change notifications, separate from the containing Att07a.
		/// </summary>
		[XmlType("PeriodAtt07aData")]
		public class PeriodAtt07aData : BaseClass, INPeriodRow
		{
			#region PeriodStart
			/// <summary>
			/// Dates are stored as given, without RoundUp, and the setters never compare
			/// PeriodStart with PeriodEnd.
			/// </summary>
			private DateTime? _periodStart;
			[XmlElement(Order = 0)]
			[CaptionAttribute("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[CaptionAttribute("Davčno obdobje", 0)]
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("Od", 2)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart
			{
				get
				{
					return _periodStart;
				}
				set
				{
					// A rejected change leaves the previous date in place and raises no
					// PeriodStart notification.
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}
			#endregion

			#region PeriodEnd
			private DateTime? _periodEnd;
			[XmlElement(Order = 1)]
			[CaptionAttribute("Do", 0)]
			[CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd
			{
				get
				{
					return _periodEnd;
				}
				set
				{
					if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
					{
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}
			#endregion

			#region E20
			private decimal? _e20;
			[XmlElement(Order = 2)]
			[CaptionAttribute("2", 0, ShortDoc = true, ShortCut = true)]
			[CaptionAttribute("30 % investir. zneska tekočega obdobja", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get { return _e20; }
				set 
                { 
                    // Row columns use the same round-then-check pipeline as the totals, keyed by
                    // the bare column name without the Sum suffix.
                    value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			#endregion

			#region E30
			private decimal? _e30;
			[XmlElement(Order = 3)]
			[CaptionAttribute("3", 0, ShortDoc = true, ShortCut = true)]
			[CaptionAttribute("Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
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
			#endregion

			#region E40
			private decimal? _e40;
			[XmlElement(Order = 4)]
			[CaptionAttribute("4", 0, ShortDoc = true, ShortCut = true)]
			[CaptionAttribute("Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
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
			#endregion

			#region E60
			private decimal? _e60;
			/// <summary>
			/// Order 5 is skipped, so E60 follows E40 directly in the XML, matching the totals
			/// where E60Sum follows E40Sum.
			/// </summary>
			[XmlElement(Order = 6)]
			[CaptionAttribute("5", 0, ShortDoc = true, ShortCut = true)]
			[CaptionAttribute("Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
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
			#endregion

			#region E70
			private decimal? _e70;
			[XmlElement(Order = 7)]
			[CaptionAttribute("6", 0, ShortDoc = true, ShortCut = true)]
			[CaptionAttribute("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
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
			#endregion

			#region E80
			/// <summary>
			/// Two captions carry the same formula, with and without spaces; as with the totals,
			/// the row value is not derived from E20 through E70 here.
			/// </summary>
			private decimal? _e80;
			[XmlElement(Order = 8)]
			[CaptionAttribute("7", 0, ShortDoc=true, ShortCut=true)]
			[CaptionAttribute("7 = 2 + 3 - 4 + 5 + 6", 2)]
			[CaptionAttribute("7=2+3-4+5+6", 3)]
			[CaptionAttribute("Skupaj  neizkoriščena davčna olajšava", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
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
			#endregion

			#region E90
			private decimal? _e90;
			[XmlElement(Order = 9)]
			[CaptionAttribute("8", 2)]
			[CaptionAttribute("8", 0, ShortDoc = true, ShortCut = true)]
			[CaptionAttribute("Koriščenje davčne olajšave v obdobju n", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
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
			#endregion

			#region E100
			/// <summary>
			/// E100 is the last element of each row; the 9 = 7 - 8 relation to E80 and E90 exists
			/// only in its caption.
			/// </summary>
			private decimal? _e100;
			[XmlElement(Order = 10)]
			[CaptionAttribute("9", 0, ShortDoc=true, ShortCut=true)]
			[CaptionAttribute("9 = 7 - 8 ", 2)]
			[CaptionAttribute("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			public decimal? E100
			{
				get { return _e100; }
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
			#endregion

		}

	}
}
