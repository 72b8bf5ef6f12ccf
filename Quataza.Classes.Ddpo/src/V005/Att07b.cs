/*
 * Holds one tax-return attachment as a bindable, XML-serializable object. It has a relief
 * percentage choice, eight per-period rows of nullable amounts labelled n-7 through n, and nine
 * total amounts. Every setter asks OnPropertyChanging whether the change may proceed, and only
 * then stores the field and raises OnPropertyChanged. The amount setters first pass the value
 * through RoundUp. Caption attributes carry the labels and form formulas, and XmlElement Order
 * fixes the element sequence. The class stores whatever it is given and computes none of the
 * totals or formulas itself.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// Index 0 holds the full title, which covers data on the regional relief for investment in
	/// research and development under the cited tax acts. Index 2 refers to item 15.7 of the DDPO
	/// calculation, and index 1 gives the short name Priloga 7b, flagged for both short and full
	/// documentation.
	/// </summary>
	[Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 55. člena ZDDPO-2 in tretji stavek drugega odstavka 49. člena ZDDPO-1 v skladu z drugim odstavkom 77. člena ZDDPO-2 )", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA DDPO ", 2)]
	[Caption("Priloga 7b", 1, ShortDoc=true, Doc=true)]
	public class Att07b : AttachmentBaseClass
	{
		/// <summary>
		/// The explicit values equal the percentages the members name, so casting to int gives 10
		/// or 20. XmlSerializer still writes the member name (Relief10 or Relief20), because no
		/// XmlEnum attribute overrides it.
		/// </summary>
		[XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
		public enum ReliefTypeEnum
		{
			[Caption("10%", 0)]
			[Caption("10% uveljavljanja olajšave", 1, Doc=true)]
			Relief10 = 10,
			[Caption("20%", 0)]
			[Caption("20% uveljavljanja olajšave", 1, Doc=true)]
			Relief20 = 20
		}

		/// <summary>
		/// A fixed identifier, the same for every instance; no field of the attachment affects it.
		/// </summary>
		public override string CobolId
		{
			get { return "072"; }
		}

		/// <summary>
		/// Selects the 10% or 20% relief rate. Only these two named values exist, but as with any
		/// C# enum a cast can still put another integer here.
		/// </summary>
		[Caption("Odstotek uveljavljanja olajšave", 0, ShortDoc=true, Doc=true)]
		[XmlElement(Order=0)]
		public ReliefTypeEnum ReliefType
		{
			get { return _reliefType; }
			set
			{
				// When OnPropertyChanging returns false, the field keeps its old value, no change
				// notification is raised, and the new value is dropped without an error.
				if (OnPropertyChanging("ReliefType", _reliefType, value))
				{
					_reliefType = value;
					OnPropertyChanged("ReliefType");
				}
			}
		}
		/// <summary>
		/// A new attachment starts at the 10% rate. The initializer writes the field directly, so
		/// this default raises no change events.
		/// </summary>
		private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;

		/// <summary>
		/// One table row for a single tax period: start and end dates plus nine amounts that map
		/// through their ShortCut captions to form columns 2 to 10. E55 is column 7, between E50
		/// (6) and E60 (8), so the field names do not follow the column numbers in steps of ten.
		/// </summary>
		[XmlType("PeriodAtt07bData")]
		public class PeriodAtt07bData : BaseClass,INPeriodRow
		{
			/// <summary>
			/// Nullable fields let an unfilled cell stay null, which keeps it distinct from an
			/// explicit zero amount or a known date.
			/// </summary>
			private DateTime? _periodStart;
			private DateTime? _periodEnd;
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;
			private decimal? _e50;
			private decimal? _e55;
			private decimal? _e60;
			private decimal? _e70;
			private decimal? _e80;

			/// <summary>
			/// Column 1 of the row. The captions supply the group heading (tax period), the Od
			/// ("from") label, the column number and the documentation text. The setter does not
			/// strip any time part, so the DateWithoutTime format affects display only.
			/// </summary>
			[Caption("Davčno obdobje", 0)]
			[Caption("Od", 2)]
			[Caption("1", 1)]
			[Caption("Obdobje od", 3,ShortDoc=true,Doc=true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order=0)]
			public DateTime? PeriodStart
			{
				get { return _periodStart; }
				set
				{
					if (OnPropertyChanging("PeriodStart", _periodStart, value))
					{
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}
			/// <summary>
			/// PeriodEnd is not checked against PeriodStart, so an end date earlier than the start
			/// is accepted.
			/// </summary>
			[Caption("Do", 0)]
			[Caption("Obdobje do",1,ShortDoc=true,Doc=true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order=1)]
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
			/// Column 2 holds 10 or 20 percent of the period's research and development investment,
			/// per its caption. It is not linked to ReliefType, so changing the rate does not
			/// recompute this amount.
			/// </summary>
			[Caption("2",0,ShortCut=true,ShortDoc=true)]
			[Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=2)]
			public decimal? E10
			{
				get { return _e10; }
				set 
				{ 
					// Rounding comes before the change check, so OnPropertyChanging receives the
					// rounded value and the field stores it. The property's own name appears three
					// times in every amount setter (RoundUp, OnPropertyChanging,
					// OnPropertyChanged), and renaming a property means updating all three strings
					// together.
					value = RoundUp(value, "E10"); 
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// Column 3. Like every amount in the row, it is set independently and is not derived
			/// from other columns.
			/// </summary>
			[Caption("3",0,ShortCut=true,ShortDoc=true)]
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=3)]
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

			[Caption("4",0,ShortCut=true,ShortDoc=true)]
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=4)]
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

			[Caption("5",0,ShortCut=true,ShortDoc=true)]
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=5)]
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

			[Caption("6",0,ShortCut=true,ShortDoc=true)]
			[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=6)]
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

			[Caption("7",0,ShortCut=true,ShortDoc=true)]
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=7)]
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

			/// <summary>
			/// Column 8 is labelled 2 + 3 - 4 + 5 + 6 + 7, but the setter stores whatever is
			/// assigned. For example, with column 2 = 1000, 3 = 500, 4 = 200 and 5, 6, 7 = 0, the
			/// label calls for 1300. Keeping E60 at that value is up to the caller.
			/// </summary>
			[Caption("8",0,ShortCut=true,ShortDoc=true)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7",2)]
			[Caption("8=2+3-4+5+6+7",3)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=8)]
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
			[Caption("9",0,ShortCut=true,ShortDoc=true)]
			[Caption("Koriščenje davčne olajšave v davčnem obdobju n",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=9)]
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

			/// <summary>
			/// Labelled 10 = 8 - 9. Continuing the example, E60 = 1300 and E70 = 400 should give
			/// 900, and this property does not compute it either.
			/// </summary>
			[Caption("10",0,ShortCut=true,ShortDoc=true)]
			[Caption("10 = 8 - 9",2)]
			[Caption("Neizkoriščeni del dav. olajšave",1,Doc=true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order=10)]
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
		/// All eight period rows are created eagerly, so a fresh attachment's row properties can be
		/// read without a null check. The setters still accept null if OnPropertyChanging allows
		/// it. XML order runs from n-7 (order 1) to n (order 8).
		/// </summary>
		private PeriodAtt07bData _n7 = new PeriodAtt07bData();
		[Caption("n-7",0,ShortDoc=true,Doc=true)]
		[XmlElement(Order=1)]
		public PeriodAtt07bData N7
		{
			get { return _n7; }
			set
			{
				// Assigning a row replaces the whole object. The change events fire for N7 itself,
				// not for the amounts inside the new row.
				if (OnPropertyChanging("N7", _n7, value))
				{
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		private PeriodAtt07bData _n6 = new PeriodAtt07bData();
		[Caption("n-6", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=2)]
		public PeriodAtt07bData N6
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

		private PeriodAtt07bData _n5 = new PeriodAtt07bData();
		[Caption("n-5", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=3)]
		public PeriodAtt07bData N5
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

		private PeriodAtt07bData _n4 = new PeriodAtt07bData();
		[Caption("n-4", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=4)]
		public PeriodAtt07bData N4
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

		private PeriodAtt07bData _n3 = new PeriodAtt07bData();
		[Caption("n-3", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=5)]
		public PeriodAtt07bData N3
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

		private PeriodAtt07bData _n2 = new PeriodAtt07bData();
		[Caption("n-2", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=6)]
		public PeriodAtt07bData N2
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

		private PeriodAtt07bData _n1 = new PeriodAtt07bData();
		[Caption("n-1", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=7)]
		public PeriodAtt07bData N1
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
		/// The current period n is the last row in XML order, just before the totals.
		/// </summary>
		private PeriodAtt07bData _n = new PeriodAtt07bData();
		[Caption("n", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order=8)]
		public PeriodAtt07bData N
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

		#region Skupaj 2
		/// <summary>
		/// The Skupaj ("total") properties follow the rows in XML order 9 to 17, one per amount
		/// column from 2 to 10. They are stored values, not sums over N7 through N, so they can
		/// disagree with the rows until the caller assigns them.
		/// </summary>
		private decimal? _e10Sum;
		[Caption("Skupaj 2", 2,ShortDoc=true)]
		[Caption("Skupaj",3)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=9)]
		public decimal? E10Sum
		{
			get { return _e10Sum; }
			set 
			{ 
				// The total is rounded before the change check, just like the row amounts.
				value = RoundUp(value, "E10Sum"); 
				if (OnPropertyChanging("E10Sum", _e10Sum, value))
				{
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}

		#endregion Skupaj 2

		#region Skupaj 3
		private decimal? _e20Sum;
		[Caption("Skupaj 3", 2,ShortDoc=true)]
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=10)]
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
		#endregion Skupaj 3

		#region Skupaj 4
		private decimal? _e30Sum;
		[Caption("Skupaj 4", 2,ShortDoc=true)]
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=11)]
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
		#endregion Skupaj 4

		#region Skupaj 5
		private decimal? _e40Sum;
		[Caption("Skupaj 5", 3,ShortDoc=true)]
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obd.obja zaradi spremembe po odločbi", 2, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=12)]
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
		#endregion Skupaj 5

		#region Skupaj 6
		private decimal? _e50Sum;
		[Caption("Skupaj 6", 2,ShortDoc=true)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=13)]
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
		#endregion Skupaj 6

		#region Skupaj 7
		private decimal? _e55Sum;
		[Caption("Skupaj 7", 2,ShortDoc=true)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=14)]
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
		#endregion Skupaj 7

		#region Skupaj 8
		private decimal? _e60Sum;
		[Caption("Skupaj 8", 2,ShortDoc=true)]
		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=15)]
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
		#endregion Skupaj 8

		#region Skupaj 9
		private decimal? _e70Sum;
		[Caption("Skupaj 9", 2,ShortDoc=true)]
		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=16)]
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
		#endregion Skupaj 9

		#region Skupaj 10
		/// <summary>
		/// The column-10 total is labelled 10 = 8 - 9. With E60Sum = 1300 and E70Sum = 400 the
		/// label implies 900, which must be assigned explicitly.
		/// </summary>
		private decimal? _e80Sum;
		[Caption("Skupaj 10", 3,ShortDoc=true)]
		[Caption("10", 0, ShortCut = true)]
		[Caption("10 = 8 - 9", 1)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order=17)]
		public decimal? E80Sum
		{
			get { return _e80Sum; }
			set 
			{ 
				// Same rounding-then-check order as every amount setter, so the stored total is
				// the rounded form of the assigned value.
				value = RoundUp(value, "E80Sum"); 
				if (OnPropertyChanging("E80Sum", _e80Sum, value))
				{
					_e80Sum = value;
					OnPropertyChanged("E80Sum");
				}
			}
		}
		#endregion Skupaj 10
	}
}
