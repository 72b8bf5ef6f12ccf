/*
 * Att07b holds one attachment: a relief percentage, eight period rows labelled n-7 through n, and
 * a set of totals at attachment level. Each row is a PeriodAtt07bData with a start date, an end
 * date and the amount columns E10 through E80. Every setter first asks OnPropertyChanging and only
 * then stores the value and calls OnPropertyChanged. The decimal setters also pass the value
 * through RoundUp first. XmlElement Order values fix the serialized sequence: ReliefType at 0, the
 * rows at 1 to 8, and the totals at 9 to 17. No code here derives a total or a formula column from
 * other values; each value is stored as it is set.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V007 {
	/// <summary>
	/// Captions are indexed by their second argument, so the same attachment text is kept apart
	/// from the header and subheader lines.
	/// </summary>
	[Caption("Priloga 7b", 1, ShortDoc = true, Doc = true)]
	[Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po tretjem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 4., 6. in 7. členom ZDDPO-2H", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA", 2)]
	public class Att07b: AttachmentBaseClass {
		#region Public properties
		/// <summary>
		/// record identifier
		/// </summary>
		public override string CobolId {
			// This identifier is fixed for every instance, whatever the contents.
			get { return "072"; }
		}

		/// <summary>
		/// The field has no initializer, so a new attachment holds the enum default 0, which is
		/// Relief00 and reads as 0% until something assigns it.
		/// </summary>
		private ReliefTypeEnum _reliefType;
		/// <summary>
		/// Odstotek uveljavljanja olajšave
		/// </summary>
		[Caption("Odstotek uveljavljanja olajšave", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 0)]
		public ReliefTypeEnum ReliefType {
			get {
				return _reliefType;
			}
			set {
				// OnPropertyChanging decides whether the value is accepted. When it returns false,
				// the field keeps its old value and no change notification is raised.
				if( OnPropertyChanging("ReliefType", _reliefType, value) ) {
					// The field is assigned before OnPropertyChanged runs, so a handler that reads
					// ReliefType during the notification already sees the new value.
					_reliefType = value;
					this.OnPropertyChanged("ReliefType");
				}
			}
		}

			
		/// <summary>
		/// Each period row starts as an empty instance, so N7 to N are not null after construction.
		/// Only an explicit assignment through a setter can make them null.
		/// </summary>
		private PeriodAtt07bData _n7 = new PeriodAtt07bData();
		/// <summary>
		/// Orders 1 to 8 place the rows from n-7 to n, after ReliefType at 0 and before the totals
		/// that start at 9. Changing an Order value changes where the element sits in the XML.
		/// </summary>
		[Caption("n-7", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 1)]
		public PeriodAtt07bData N7 {
			get {
				return _n7;
			}
			// A setter replaces the whole PeriodAtt07bData instance rather than copying its
			// fields. A null value goes to OnPropertyChanging like any other value, and if it is
			// accepted the row reads back as null from then on.
			set {
				if( OnPropertyChanging("N7", _n7, value) ) {
					_n7 = value;
					this.OnPropertyChanged("N7");
				}
			}
		}


		private PeriodAtt07bData _n6 = new PeriodAtt07bData();
		[Caption("n-6", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 2)]
		public PeriodAtt07bData N6 {
			get {
				return _n6;
			}
			set {
				if( OnPropertyChanging("N6", _n6, value) ) {
					_n6 = value;
					this.OnPropertyChanged("N6");
				}
			}
		}


		private PeriodAtt07bData _n5 = new PeriodAtt07bData();
		[Caption("n-5", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 3)]
		public PeriodAtt07bData N5 {
			get {
				return _n5;
			}
			set {
				if( OnPropertyChanging("N5", _n5, value) ) {
					_n5 = value;
					this.OnPropertyChanged("N5");
				}
			}
		}


		private PeriodAtt07bData _n4 = new PeriodAtt07bData();
		[Caption("n-4", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 4)]
		public PeriodAtt07bData N4 {
			get {
				return _n4;
			}
			set {
				if( OnPropertyChanging("N4", _n4, value) ) {
					_n4 = value;
					this.OnPropertyChanged("N4");
				}
			}
		}


		private PeriodAtt07bData _n3 = new PeriodAtt07bData();
		[Caption("n-3", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 5)]
		public PeriodAtt07bData N3 {
			get {
				return _n3;
			}
			set {
				if( OnPropertyChanging("N3", _n3, value) ) {
					_n3 = value;
					this.OnPropertyChanged("N3");
				}
			}
		}


		private PeriodAtt07bData _n2 = new PeriodAtt07bData();
		[Caption("n-2", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 6)]
		public PeriodAtt07bData N2 {
			get {
				return _n2;
			}
			set {
				if( OnPropertyChanging("N2", _n2, value) ) {
					_n2 = value;
					this.OnPropertyChanged("N2");
				}
			}
		}


		private PeriodAtt07bData _n1 = new PeriodAtt07bData();
		[Caption("n-1", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 7)]
		public PeriodAtt07bData N1 {
			get {
				return _n1;
			}
			set {
				if( OnPropertyChanging("N1", _n1, value) ) {
					_n1 = value;
					this.OnPropertyChanged("N1");
				}
			}
		}


		/// <summary>
		/// N is the row for the current period, the last of the eight, serialized just before
		/// E10Sum.
		/// </summary>
		private PeriodAtt07bData _n = new PeriodAtt07bData();
		[Caption("n", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 8)]
		public PeriodAtt07bData N {
			get {
				return _n;
			}
			set {
				if( OnPropertyChanging("N", _n, value) ) {
					_n = value;
					this.OnPropertyChanged("N");
				}
			}
		}


		/// <summary>
		/// E10Sum through E80Sum pair by name with the row columns E10 through E80, and their short
		/// captions share the same numbers. They are stored as they are assigned and are not summed
		/// from N7 through N here. A caller that changes a row must update the matching total
		/// itself.
		/// </summary>
		private Decimal? _e10Sum;
		[Caption("Skupaj", 3)]
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[XmlElement(Order = 9)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E10Sum {
			get {
				return _e10Sum;
			}
			set {
				// The value is rounded before the change check. OnPropertyChanging therefore
				// compares the rounded amount against the stored one, so input that rounds to the
				// stored amount can still pass through as unchanged. Null is passed to RoundUp as
				// it is.
				value = RoundUp(value, "E10Sum");
				if( OnPropertyChanging("E10Sum", _e10Sum, value) ) {
					_e10Sum = value;
					this.OnPropertyChanged("E10Sum");
				}
			}
		}
		
		private Decimal? _e20Sum;
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[XmlElement(Order = 10)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E20Sum {
			get {
				return _e20Sum;
			}
			set {
				value = RoundUp(value, "E20Sum");
				if( OnPropertyChanging("E20Sum", _e20Sum, value) ) {
					_e20Sum = value;
					this.OnPropertyChanged("E20Sum");
				}
			}
		}
		
		private Decimal? _e30Sum;
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[XmlElement(Order = 11)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E30Sum {
			get {
				return _e30Sum;
			}
			set {
				value = RoundUp(value, "E30Sum");
				if( OnPropertyChanging("E30Sum", _e30Sum, value) ) {
					_e30Sum = value;
					this.OnPropertyChanged("E30Sum");
				}
			}
		}
		
		private Decimal? _e40Sum;
		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obd.obja zaradi spremembe po odločbi", 2, Doc = true)]
		[Caption("Skupaj 5", 3, ShortDoc = true)]
		[XmlElement(Order = 12)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E40Sum {
			get {
				return _e40Sum;
			}
			set {
				value = RoundUp(value, "E40Sum");
				if( OnPropertyChanging("E40Sum", _e40Sum, value) ) {
					_e40Sum = value;
					this.OnPropertyChanged("E40Sum");
				}
			}
		}
		
		private Decimal? _e50Sum;
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("Skupaj 6", 2, ShortDoc = true)]
		[XmlElement(Order = 13)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E50Sum {
			get {
				return _e50Sum;
			}
			set {
				value = RoundUp(value, "E50Sum");
				if( OnPropertyChanging("E50Sum", _e50Sum, value) ) {
					_e50Sum = value;
					this.OnPropertyChanged("E50Sum");
				}
			}
		}
		
		private Decimal? _e55Sum;
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
		[Caption("Skupaj 7", 2, ShortDoc = true)]
		[XmlElement(Order = 14)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E55Sum {
			get {
				return _e55Sum;
			}
			set {
				value = RoundUp(value, "E55Sum");
				if( OnPropertyChanging("E55Sum", _e55Sum, value) ) {
					_e55Sum = value;
					this.OnPropertyChanged("E55Sum");
				}
			}
		}
		
		private Decimal? _e60Sum;
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj 8", 2, ShortDoc = true)]
		[XmlElement(Order = 15)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E60Sum {
			get {
				return _e60Sum;
			}
			set {
				value = RoundUp(value, "E60Sum");
				if( OnPropertyChanging("E60Sum", _e60Sum, value) ) {
					_e60Sum = value;
					this.OnPropertyChanged("E60Sum");
				}
			}
		}
		
		private Decimal? _e70Sum;
		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
		[Caption("Skupaj 9", 2, ShortDoc = true)]
		[XmlElement(Order = 16)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E70Sum {
			get {
				return _e70Sum;
			}
			set {
				value = RoundUp(value, "E70Sum");
				if( OnPropertyChanging("E70Sum", _e70Sum, value) ) {
					_e70Sum = value;
					this.OnPropertyChanged("E70Sum");
				}
			}
		}
		
		private Decimal? _e80Sum;
		/// <summary>
		/// The caption formula "10 = 8 - 9" refers to E60Sum minus E70Sum, so totals of 1000 and
		/// 300 would call for 700. The setter stores whatever value arrives and does not check it.
		/// </summary>
		[Caption("10", 0, ShortCut = true)]
		[Caption("10 = 8 - 9", 1)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 10", 3, ShortDoc = true)]
		[XmlElement(Order = 17)]
		[Format( FormatTypeEnum.Decimal )]
		public Decimal? E80Sum {
			get {
				return _e80Sum;
			}
			set {
				value = RoundUp(value, "E80Sum");
				if( OnPropertyChanging("E80Sum", _e80Sum, value) ) {
					_e80Sum = value;
					this.OnPropertyChanged("E80Sum");
				}
			}
		}
		
		#endregion
		
		#region Public classes
		/// <summary>
		/// AnonymousType with an explicit type name keeps this nested enum from clashing with
		/// similarly named enums of other attachments in the XML type map.
		/// </summary>
		[XmlType("Att07bReliefTypeEnum", AnonymousType = true )]
		public enum ReliefTypeEnum
		{
			/// <summary>
			/// Each member's numeric value equals its percentage, so casting Relief10 to int gives
			/// 10. XmlSerializer writes the member name, such as Relief10, rather than the number.
			/// </summary>
			[Caption("0%", 0)]
			[Caption("0% uveljavljanja olajšave", 1, Doc = true)]
			Relief00 = 0,
			[Caption("10%", 0)]
			[Caption("10% uveljavljanja olajšave", 1, Doc = true)]
			Relief10 = 10,
			[Caption("20%", 0)]
			[Caption("20% uveljavljanja olajšave", 1, Doc = true)]
			Relief20 = 20
		}

		/// <summary>
		/// Odstatek, ki ga zahtevajo podatki po sklopu (na stran 2) in vključuje tudi: vrstico z zaporedno številko, komponente, ki predstavljajo časovni okvir podatkov na vrstici DDPO obrazca in seštevke podsklopov in celotnega sklopa.
		/// </summary>
		[XmlType("PeriodAtt07bData")]
		public class PeriodAtt07bData: BaseClass, INPeriodRow {
			/// <summary>
			/// The period dates have no RoundUp step and go straight to the change check. Nothing
			/// here requires PeriodStart to come before PeriodEnd, and either date may be null.
			/// </summary>
			private DateTime? _periodStart;
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[Caption("Od", 2)]
			[Format( FormatTypeEnum.DateWithoutTime )]
			[Quataza.Common.Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			public DateTime? PeriodStart {
				get {
					return _periodStart;
				}
				set {
					if( OnPropertyChanging("PeriodStart", _periodStart, value) ) {
						_periodStart = value;
						this.OnPropertyChanged("PeriodStart");
					}
				}
			}
			
			private DateTime? _periodEnd;
			[Caption("Do", 0)]
			[Format( FormatTypeEnum.DateWithoutTime )]
			[Quataza.Common.Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 1)]
			public DateTime? PeriodEnd {
				get {
					return _periodEnd;
				}
				set {
					if( OnPropertyChanging("PeriodEnd", _periodEnd, value) ) {
						_periodEnd = value;
						this.OnPropertyChanged("PeriodEnd");
					}
				}
			}
			
			/// <summary>
			/// Each column is rounded under its own name, so a row value and its total reach
			/// RoundUp under different keys, such as E10 here and E10Sum on the attachment. Any
			/// per-name handling inside RoundUp applies to each of them separately.
			/// </summary>
			private Decimal? _e10;
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E10 {
				get {
					return _e10;
				}
				set {
					value = RoundUp(value, "E10");
					if( OnPropertyChanging("E10", _e10, value) ) {
						_e10 = value;
						this.OnPropertyChanged("E10");
					}
				}
			}
			
			private Decimal? _e20;
			[Quataza.Common.Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
			[XmlElement(Order = 3)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E20 {
				get {
					return _e20;
				}
				set {
					value = RoundUp(value, "E20");
					if( OnPropertyChanging("E20", _e20, value) ) {
						_e20 = value;
						this.OnPropertyChanged("E20");
					}
				}
			}
			
			private Decimal? _e30;
			[Quataza.Common.Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[XmlElement(Order = 4)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E30 {
				get {
					return _e30;
				}
				set {
					value = RoundUp(value, "E30");
					if( OnPropertyChanging("E30", _e30, value) ) {
						_e30 = value;
						this.OnPropertyChanged("E30");
					}
				}
			}
			
			private Decimal? _e40;
			[Quataza.Common.Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[XmlElement(Order = 5)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E40 {
				get {
					return _e40;
				}
				set {
					value = RoundUp(value, "E40");
					if( OnPropertyChanging("E40", _e40, value) ) {
						_e40 = value;
						this.OnPropertyChanged("E40");
					}
				}
			}
			
			private Decimal? _e50;
			[Quataza.Common.Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[XmlElement(Order = 6)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E50 {
				get {
					return _e50;
				}
				set {
					value = RoundUp(value, "E50");
					if( OnPropertyChanging("E50", _e50, value) ) {
						_e50 = value;
						this.OnPropertyChanged("E50");
					}
				}
			}
			
			/// <summary>
			/// From E55 onward the property names stop following the caption numbers: E55 carries
			/// caption 7, E60 carries 8, E70 carries 9 and E80 carries 10. The formula captions use
			/// those numbers and not the names.
			/// </summary>
			private Decimal? _e55;
			[Quataza.Common.Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
			[XmlElement(Order = 7)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E55 {
				get {
					return _e55;
				}
				set {
					value = RoundUp(value, "E55");
					if( OnPropertyChanging("E55", _e55, value) ) {
						_e55 = value;
						this.OnPropertyChanged("E55");
					}
				}
			}
			
			/// <summary>
			/// In property names, the caption formula "8 = 2 + 3 - 4 + 5 + 6 + 7" is E10 + E20 -
			/// E30 + E40 + E50 + E55. For example, values of 100, 50, 20, 10, 0 and 0 give 140. The
			/// setter keeps whatever value it receives and does not recompute it.
			/// </summary>
			private Decimal? _e60;
			[Quataza.Common.Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Quataza.Common.Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Quataza.Common.Caption("8=2+3-4+5+6+7", 3)]
			[XmlElement(Order = 8)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E60 {
				get {
					return _e60;
				}
				set {
					value = RoundUp(value, "E60");
					if( OnPropertyChanging("E60", _e60, value) ) {
						_e60 = value;
						this.OnPropertyChanged("E60");
					}
				}
			}
			
			private Decimal? _e70;
			[Quataza.Common.Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
			[XmlElement(Order = 9)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E70 {
				get {
					return _e70;
				}
				set {
					value = RoundUp(value, "E70");
					if( OnPropertyChanging("E70", _e70, value) ) {
						_e70 = value;
						this.OnPropertyChanged("E70");
					}
				}
			}
			
			/// <summary>
			/// The caption "10 = 8 - 9" means E60 minus E70, so E60 at 140 and E70 at 40 would call
			/// for 100. The value is only rounded and then stored as assigned.
			/// </summary>
			private Decimal? _e80;
			[Quataza.Common.Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
			[Quataza.Common.Caption("10 = 8 - 9", 2)]
			[XmlElement(Order = 10)]
			[Format( FormatTypeEnum.Decimal )]
			public Decimal? E80 {
				get {
					return _e80;
				}
				set {
					value = RoundUp(value, "E80");
					if( OnPropertyChanging("E80", _e80, value) ) {
						_e80 = value;
						this.OnPropertyChanged("E80");
					}
				}
			}
		}

		#endregion

	}
}
