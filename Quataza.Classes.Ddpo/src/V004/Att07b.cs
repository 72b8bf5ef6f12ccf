/*
 * Holds the data for one tax-return attachment: a relief percentage, eight yearly period rows, and
 * a row of totals. Each row of type PeriodAtt07bData carries a date range and nine amounts,
 * numbered 2 to 10 in the captions. Every setter first offers the change to OnPropertyChanging and
 * only stores the value and calls OnPropertyChanged when that call returns true. Decimal setters
 * pass the incoming value through RoundUp, keyed by property name, before the check. The
 * XmlElement Order values fix the serialized sequence: ReliefType, then rows N7 through N, then
 * the totals.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V004 {
	/// <summary>
	/// Three captions are stacked on the class with different second arguments; Caption and
	/// CaptionAttribute name the same attribute type in C#, so the mixed spelling has no effect.
	/// </summary>
	[Caption("Priloga 7b", 1, Doc = true, ShortDoc = true),
	 CaptionAttribute("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA DDPO ", 2),
	Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 55. člena ZDDPO-2 in tretji stavek drugega odstavka 49. člena ZDDPO-1 v skladu z drugim odstavkom 77. člena ZDDPO-2 )", 0)]
	public class Att07b:AttachmentBaseClass {
		/// <summary>
		/// A constant code returned through the base-class override, so every instance of this
		/// attachment reports the same value.
		/// </summary>
		public override string CobolId {
			get {
				return "072";
			}
		}

		/// <summary>
		/// AnonymousType with an explicit name keeps this nested enum from being emitted as a
		/// separate named schema type, and the "Att07b" prefix keeps its XML name distinct from
		/// similar enums elsewhere.
		/// </summary>
		[XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
		public enum ReliefTypeEnum {
			/// <summary>
			/// The numeric value 10 matches the percentage shown in the caption, so a cast to int
			/// yields the percentage directly.
			/// </summary>
			[CaptionAttribute("10%", 0), Caption("10% uveljavljanja olajšave", 1, Doc = true)]
			Relief10 = 10,
			/// <summary>
			/// Likewise 20 for the 20% option; any other integer cast to this enum would have no
			/// caption.
			/// </summary>
			[CaptionAttribute("20%", 0), Caption("20% uveljavljanja olajšave", 1, Doc = true)]
			Relief20 = 20,
		}

		/// <summary>
		/// One instance describes one tax period; the attachment holds eight of them plus a
		/// separate set of totals with the same column numbering.
		/// </summary>
		[XmlType("PeriodAtt07bData")]
		public class PeriodAtt07bData : BaseClass, INPeriodRow {

			#region PeriodStart

			/// <summary>
			/// Null until set; nothing here checks that the start date precedes PeriodEnd.
			/// </summary>
			private DateTime? _periodStart = null;
			/// <summary>
			/// Obdobje Od
			/// </summary>
			[Caption("Davčno obdobje", 0), Caption("1", 1), CaptionAttribute("Od", 2),
			 Caption("Obdobje od", 3, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime), XmlElement(Order = 0)]
			public DateTime? PeriodStart {
				get {
					return _periodStart;
				}
				set {
					// The change is applied only when OnPropertyChanging approves it; on refusal
					// the field keeps its old value and no changed notification is raised.
					if(OnPropertyChanging("PeriodStart", _periodStart, value)) {
						_periodStart = value;
						OnPropertyChanged("PeriodStart");
					}
				}
			}

			#endregion // PeriodStart

			#region PeriodEnd

			/// <summary>
			/// Captioned as the end of the same period range that PeriodStart opens; serialized
			/// second, right after it.
			/// </summary>
			private DateTime? _periodEnd = null;
			/// <summary>
			/// Obdoje Do
			/// </summary>
			[Caption("Do", 0),
			 Caption("Obdobje do", 1, ShortDoc = true, Doc  = true), Format(FormatTypeEnum.DateWithoutTime), XmlElement(Order = 1)]
			public DateTime? PeriodEnd {
				get {
					return _periodEnd;
				}
				set {
					if(OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
						_periodEnd = value;
						OnPropertyChanged("PeriodEnd");
					}
				}
			}

			#endregion // PeriodEnd

			#region E10
			/// <summary>
			/// Column 2 of the row, the 10 or 20 percent share of the period's research investment;
			/// which percentage applies is held once in the attachment's ReliefType, not per row.
			/// </summary>
			private decimal? _e10 = null;
			/// <summary>
			/// 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
			/// </summary>
			[Caption("2", 0, ShortCut = true, ShortDoc = true), Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 2)]
			public decimal? E10 {
				get {
					return _e10;
				}
				set {
					// Rounding happens before the change check, so OnPropertyChanging and the
					// stored field both see the rounded value rather than the raw input.
					value = RoundUp(value, "E10");
					if(OnPropertyChanging("E10", _e10, value)) {
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			#endregion // E10

			#region E20
			/// <summary>
			/// Column 3, the unused relief carried in from the previous period.
			/// </summary>
			private decimal? _e20 = null;
			/// <summary>
			/// Neizkoriščeni del davčne olajšave preteklega obdobja
			/// </summary>
			[Caption("3", 0, ShortCut = true, ShortDoc = true), Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 3)]
			public decimal? E20 {
				get {
					return _e20;
				}
				set {
					value = RoundUp(value, "E20");
					if(OnPropertyChanging("E20", _e20, value)) {
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			#endregion // E20
	
			#region E30
			/// <summary>
			/// Column 4, a reduction; it is the only term subtracted in the column 8 caption
			/// formula.
			/// </summary>
			private decimal? _e30 = null;
			/// <summary>
			/// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let
			/// </summary>
			[Caption("4", 0, ShortCut = true, ShortDoc = true), Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 4)]
			public decimal? E30 {
				get {
					return _e30;
				}
				set {
					value = RoundUp(value, "E30");
					if(OnPropertyChanging("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			#endregion // E30

			#region E40
			/// <summary>
			/// Column 5, a change to the carried-in relief; added in the column 8 formula.
			/// </summary>
			private decimal? _e40 = null;
			/// <summary>
			/// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
			/// </summary>
			[Caption("5", 0, ShortCut = true, ShortDoc = true), Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 5)]
			public decimal? E40 {
				get {
					return _e40;
				}
				set {
					value = RoundUp(value, "E40");
					if(OnPropertyChanging("E40", _e40, value)) {
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			#endregion // E40

			#region E50
			/// <summary>
			/// Column 6, relief transferred on a transfer of assets, merger or division.
			/// </summary>
			private decimal? _e50 = null;
			/// <summary>
			/// Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
			/// </summary>
			[Caption("6", 0, ShortCut = true, ShortDoc = true), Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 6)]
			public decimal? E50 {
				get {
					return _e50;
				}
				set {
					value = RoundUp(value, "E50");
					if(OnPropertyChanging("E50", _e50, value)) {
						_e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}

			#endregion // E50

			#region E55
			/// <summary>
			/// Column 7, the last term of the column 8 sum.
			/// </summary>
			private decimal? _e55 = null;
			/// <summary>
			/// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo
			/// </summary>
			[Caption("7", 0, ShortCut = true, ShortDoc = true), Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 7)]
			public decimal? E55 {
				get {
					return _e55;
				}
				set {
					value = RoundUp(value, "E55");
					if (OnPropertyChanging("E55", _e55, value)) {
						_e55 = value;
						OnPropertyChanged("E55");
					}
				}
			}

			#endregion // E55

			#region E60
			/// <summary>
			/// Column 8; its caption gives 8 = 2 + 3 - 4 + 5 + 6 + 7, e.g. 100 + 50 - 20 + 0 + 0 +
			/// 0 = 130, but this class only stores the value and does not compute it.
			/// </summary>
			private decimal? _e60 = null;
			/// <summary>
			/// Skupaj neizkoriščeni del davčne olajšave
			/// </summary>
			[Caption("8", 0, ShortCut = true, ShortDoc = true), Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true),
			 Caption("8=2+3-4+5+6+7", 3), Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 8)]
			public decimal? E60 {
				get {
					return _e60;
				}
				set {
					// The stored total is not refreshed when columns 2 to 7 change afterwards;
					// whoever fills the row must set it again.
					value = RoundUp(value, "E60");
					if(OnPropertyChanging("E60", _e60, value)) {
						_e60 = value;
						OnPropertyChanged("E60");
					}
				}
			}

			#endregion // E60

			#region E70
			/// <summary>
			/// Column 9, the relief used in the current period n.
			/// </summary>
			private decimal? _e70 = null;
			/// <summary>
			/// Koriščenje davčne olajšave v davčnem obdobju n
			/// </summary>
			[Caption("9", 0, ShortCut = true, ShortDoc = true), Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 9)]
			public decimal? E70 {
				get {
					return _e70;
				}
				set {
					value = RoundUp(value, "E70");
					if(OnPropertyChanging("E70", _e70, value)) {
						_e70 = value;
						OnPropertyChanged("E70");
					}
				}
			}

			#endregion // E70
			#region E80
			/// <summary>
			/// Column 10, captioned 10 = 8 - 9; continuing the example, 130 - 30 = 100 unused
			/// relief remaining.
			/// </summary>
			private decimal? _e80 = null;
			/// <summary>
			/// Neizkoriščeni del davčne olajšave
			/// </summary>
			[Caption("10", 0, ShortCut = true, ShortDoc = true), Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true),
			 Caption("10 = 8 - 9", 2),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 10)]
			public decimal? E80 {
				get {
					return _e80;
				}
				set {
					value = RoundUp(value, "E80");
					if(OnPropertyChanging("E80", _e80, value)) {
						_e80 = value;
						OnPropertyChanged("E80");
					}
				}
			}

			#endregion // E80

		}

		/// <summary>
		/// Nothing to do here; the field initializers already set the default relief type and
		/// create the eight empty period rows.
		/// </summary>
		public Att07b() {

		}

		#region ReliefType

		/// <summary>
		/// Defaults to the 10% option, so an attachment that is never edited reports 10%.
		/// </summary>
		private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;
		/// <summary>
		/// Odstotek uveljavljanja olajšave
		/// </summary>
		[Caption("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc = true), XmlElement(Order = 0)]
		public ReliefTypeEnum ReliefType {
			get {
				return _reliefType;
			}
			set {
				// No rounding step here because the value is an enum; only the approval check
				// applies.
				if(OnPropertyChanging("ReliefType", _reliefType, value)) {
					_reliefType = value;
					OnPropertyChanged("ReliefType");
				}
			}
		}

		#endregion // ReliefType

		#region N7

		/// <summary>
		/// Created eagerly, so reading N7 on a new attachment gives a row whose amounts are all
		/// null rather than a null row; n-7 is the oldest period and is serialized first among the
		/// rows.
		/// </summary>
		private PeriodAtt07bData _n7 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-7
		/// </summary>
		[Caption("n-7", 0, Doc = true, ShortDoc = true), XmlElement(Order = 1)]
		public PeriodAtt07bData N7 {
			get {
				return _n7;
			}
			set {
				// This fires only when the whole row object is replaced; edits to the row's own
				// amounts raise notifications on the row, not on the attachment.
				if(OnPropertyChanging("N7", _n7, value)) {
					_n7 = value;
					OnPropertyChanged("N7");
				}
			}
		}

		#endregion // N7
		#region N6

		/// <summary>
		/// Period n-6, serialized after n-7.
		/// </summary>
		private PeriodAtt07bData _n6 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-6
		/// </summary>
		[Caption("n-6", 0, Doc = true, ShortDoc = true), XmlElement(Order = 2)]
		public PeriodAtt07bData N6 {
			get {
				return _n6;
			}
			set {
				if(OnPropertyChanging("N6", _n6, value)) {
					_n6 = value;
					OnPropertyChanged("N6");
				}
			}
		}

		#endregion // N6
		#region N5

		/// <summary>
		/// Period n-5; the rows run from oldest to newest in XML order 1 through 8.
		/// </summary>
		private PeriodAtt07bData _n5 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-5
		/// </summary>
		[Caption("n-5", 0, Doc = true, ShortDoc = true), XmlElement(Order = 3)]
		public PeriodAtt07bData N5 {
			get {
				return _n5;
			}
			set {
				if(OnPropertyChanging("N5", _n5, value)) {
					_n5 = value;
					OnPropertyChanged("N5");
				}
			}
		}

		#endregion // N5
		#region N4

		/// <summary>
		/// Period n-4.
		/// </summary>
		private PeriodAtt07bData _n4 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-4
		/// </summary>
		[Caption("n-4", 0, Doc = true, ShortDoc = true), XmlElement(Order = 4)]
		public PeriodAtt07bData N4 {
			get {
				return _n4;
			}
			set {
				if(OnPropertyChanging("N4", _n4, value)) {
					_n4 = value;
					OnPropertyChanged("N4");
				}
			}
		}

		#endregion // N4
		#region N3

		/// <summary>
		/// Period n-3.
		/// </summary>
		private PeriodAtt07bData _n3 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-3
		/// </summary>
		[Caption("n-3", 0, Doc = true, ShortDoc = true), XmlElement(Order = 5)]
		public PeriodAtt07bData N3 {
			get {
				return _n3;
			}
			set {
				if(OnPropertyChanging("N3", _n3, value)) {
					_n3 = value;
					OnPropertyChanged("N3");
				}
			}
		}

		#endregion // N3
		#region N2

		/// <summary>
		/// Period n-2.
		/// </summary>
		private PeriodAtt07bData _n2 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-2
		/// </summary>
		[Caption("n-2", 0, Doc = true, ShortDoc = true), XmlElement(Order = 6)]
		public PeriodAtt07bData N2 {
			get {
				return _n2;
			}
			set {
				if(OnPropertyChanging("N2", _n2, value)) {
					_n2 = value;
					OnPropertyChanged("N2");
				}
			}
		}

		#endregion // N2
		#region N1

		/// <summary>
		/// Period n-1, the period just before the current one.
		/// </summary>
		private PeriodAtt07bData _n1 = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n-1
		/// </summary>
		[Caption("n-1", 0, Doc = true, ShortDoc = true), XmlElement(Order = 7)]
		public PeriodAtt07bData N1 {
			get {
				return _n1;
			}
			set {
				if(OnPropertyChanging("N1", _n1, value)) {
					_n1 = value;
					OnPropertyChanged("N1");
				}
			}
		}

		#endregion // N1
		#region N

		/// <summary>
		/// The current period n; column 9 in each row refers to relief used in this period.
		/// </summary>
		private PeriodAtt07bData _n = new PeriodAtt07bData();
		/// <summary>
		/// Davčno obdobje n
		/// </summary>
		[Caption("n", 0, Doc = true, ShortDoc = true), XmlElement(Order = 8)]
		public PeriodAtt07bData N {
			get {
				return _n;
			}
			set {
				if(OnPropertyChanging("N", _n, value)) {
					_n = value;
					OnPropertyChanged("N");
				}
			}
		}

		#endregion // N

		#region E10Sum
		/// <summary>
		/// Totals are stored as separate fields and are not derived from the N7 to N rows here, so
		/// they stay unchanged when a row is edited.
		/// </summary>
		private decimal? _e10Sum = null;
		/// <summary>
		/// Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
		/// </summary>
		[Caption("Skupaj", 3), Caption("2", 0, ShortCut = true), 
		 Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true), 
		 Caption("Skupaj 2", 2, ShortDoc = true),
		 Format(FormatTypeEnum.Decimal), XmlElement(Order = 9)]
		public decimal? E10Sum {
			get {
				return _e10Sum;
			}
			set {
				// The same RoundUp call as the row amounts, keyed by "E10Sum", so totals follow
				// the same rounding as the values they summarize.
				value = RoundUp(value, "E10Sum");
				if(OnPropertyChanging("E10Sum", _e10Sum, value)) {
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}

		#endregion // E10Sum

		#region E20Sum
		/// <summary>
		/// Total of column 3 across all periods; XML order 10 follows E10Sum.
		/// </summary>
		private decimal? _e20Sum = null;
		/// <summary>
		/// Skupaj - Neizkoriščeni del davčne olajšave iz preteklega davčnega obdobja 
		/// </summary>
		[Caption("3", 0, ShortCut = true), 
		 Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true),  
		 Caption("Skupaj 3", 2, ShortDoc = true), 
		 Format(FormatTypeEnum.Decimal), XmlElement(Order = 10)]
		public decimal? E20Sum {
			get {
				return _e20Sum;
			}
			set {
				value = RoundUp(value, "E20Sum");
				if(OnPropertyChanging("E20Sum", _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}

		#endregion // E20Sum

			#region E30Sum
			/// <summary>
			/// Despite the deeper indentation, this and the following totals are members of Att07b,
			/// not of PeriodAtt07bData; their XML order continues from 11 to 17.
			/// </summary>
			private decimal? _e30Sum = null;
			/// <summary>
			/// Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave
			/// </summary>
			[Caption("4", 0, ShortCut = true), 
			 Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true), 
			 Caption("Skupaj 4", 2, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 11)]
			public decimal? E30Sum {
				get {
					return _e30Sum;
				}
				set {
					value = RoundUp(value, "E30Sum");
					if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
						_e30Sum = value;
						OnPropertyChanged("E30Sum");
					}
				}
			}

			#endregion // E30Sum
			#region E40Sum
			/// <summary>
			/// Total of column 5, the changes made by decision.
			/// </summary>
			private decimal? _e40Sum = null;
			/// <summary>
			/// Skupaj - Sprememba neizkoriščenega dela davčne olajšave
			/// </summary>
			[Caption("5", 0, ShortCut = true), 
			 Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obd.obja zaradi spremembe po odločbi", 2, Doc = true), 
			 Caption("Skupaj 5", 3, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 12)]
			public decimal? E40Sum {
				get {
					return _e40Sum;
				}
				set {
					value = RoundUp(value, "E40Sum");
					if(OnPropertyChanging("E40Sum", _e40Sum, value)) {
						_e40Sum = value;
						OnPropertyChanged("E40Sum");
					}
				}
			}

			#endregion // E40Sum
			#region E50Sum
			/// <summary>
			/// Total of column 6, the transferred relief.
			/// </summary>
			private decimal? _e50Sum = null;
			/// <summary>
			/// Skupaj - Prenos olajšave 
			/// </summary>
			[Caption("6", 0, ShortCut = true), 
			 Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), 
			 Caption("Skupaj 6", 2, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 13)]
			public decimal? E50Sum {
				get {
					return _e50Sum;
				}
				set {
					value = RoundUp(value, "E50Sum");
					if(OnPropertyChanging("E50Sum", _e50Sum, value)) {
						_e50Sum = value;
						OnPropertyChanged("E50Sum");
					}
				}
			}

			#endregion // E50Sum

			#region E55Sum
			/// <summary>
			/// Total of column 7.
			/// </summary>
			private decimal? _e55Sum = null;
			/// <summary>
			/// Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo
			/// </summary>
			[Caption("7", 0, ShortCut = true), 
			 Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true), 
			 Caption("Skupaj 7", 2, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 14)]
			public decimal? E55Sum {
				get {
					return _e55Sum;
				}
				set {
					value = RoundUp(value, "E55Sum");
					if(OnPropertyChanging("E55Sum", _e55Sum, value)) {
						_e55Sum = value;
						OnPropertyChanged("E55Sum");
					}
				}
			}

			#endregion // E55Sum

			#region E60Sum
			/// <summary>
			/// Total of column 8; like the per-row E60, it is stored as given rather than summed
			/// from the other totals.
			/// </summary>
			private decimal? _e60Sum = null;
			/// <summary>
			/// Skupaj - Skupaj neizkoriščeni del davčne olajšave
			/// </summary>
			[Caption("8", 0, ShortCut = true),
			 Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true),  
			 Caption("Skupaj 8", 2, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 15)]
			public decimal? E60Sum {
				get {
					return _e60Sum;
				}
				set {
					value = RoundUp(value, "E60Sum");
					if(OnPropertyChanging("E60Sum", _e60Sum, value)) {
						_e60Sum = value;
						OnPropertyChanged("E60Sum");
					}
				}
			}

			#endregion // E60Sum

			#region E70Sum
			/// <summary>
			/// Total of column 9, the relief used in period n.
			/// </summary>
			private decimal? _e70Sum = null;
			/// <summary>
			/// Skupaj - Koriščenje davčne olajšave v davčnem obdobju n
			/// </summary>
			[Caption("9", 0, ShortCut = true), 
			 Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true), 
			 Caption("Skupaj 9", 2, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 16)]
			public decimal? E70Sum {
				get {
					return _e70Sum;
				}
				set {
					value = RoundUp(value, "E70Sum");
					if(OnPropertyChanging("E70Sum", _e70Sum, value)) {
						_e70Sum = value;
						OnPropertyChanged("E70Sum");
					}
				}
			}

			#endregion // E70Sum
			#region E80Sum
			/// <summary>
			/// Total of column 10, captioned 10 = 8 - 9, so it is meant to equal E60Sum minus
			/// E70Sum; the class does not enforce this.
			/// </summary>
			private decimal? _e80Sum = null;
			/// <summary>
			/// Skupaj - Neizkoriščeni del davčne olajšave
			/// </summary>
			[Caption("10", 0, ShortCut = true), Caption("10 = 8 - 9",1),
			 Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true),  
			 Caption("Skupaj 10", 3, ShortDoc = true),
			 Format(FormatTypeEnum.Decimal), XmlElement(Order = 17)]
			public decimal? E80Sum {
				get {
					return _e80Sum;
				}
				set {
					value = RoundUp(value, "E80Sum");
					// Last element written for the attachment, at XML order 17.
					if (OnPropertyChanging("E80Sum", _e80Sum, value)) {
						_e80Sum = value;
						OnPropertyChanged("E80Sum");
					}
				}
			}

			#endregion // E80Sum
	}
}
