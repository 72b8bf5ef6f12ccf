/*
 * Holds the data of one tax-return attachment as a serializable object graph: a relief percentage
 * choice, eight period rows and a row of totals, each labelled by stacked Caption attributes.
 * Every settable property follows one pattern: the new value (decimals first passed through
 * RoundUp) is offered to OnPropertyChanging, and only when that call returns true is the field
 * replaced and OnPropertyChanged raised. The period rows are PeriodAtt07bData instances created
 * with the object, so a fresh object exposes no null rows unless a caller assigns one. XmlElement
 * Order values fix the element sequence when XmlSerializer writes or reads the object.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V006 {
	#region Att07b

	/// <summary>
	/// No member here evaluates the formulas quoted in captions, such as 8 = 2 + 3 - 4 + 5 + 6 + 7,
	/// so every total and derived line holds only what callers assign.
	/// </summary>
	[Caption("Priloga 7b", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 55. člena ZDDPO-2 v povezavi s 4., 6. in 7. členom ZDDPO-2H in tretji stavek drugega odstavka 49. člena ZDDPO-1 v skladu z drugim odstavkom 77. člena ZDDPO-2)", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA DDPO ", 2)]
	public class Att07b : AttachmentBaseClass {

		#region Properties

		#region ReliefType

		/// <summary>
		/// The underlying values equal the percentage in each caption, so casting ReliefType to int
		/// yields 10 or 20. XmlSerializer writes the member names Relief10 and Relief20 rather than
		/// the numbers, because no XmlEnum attribute renames them; renaming a member changes the
		/// serialized text and stops older XML from loading.
		/// </summary>
		[XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
		public enum ReliefTypeEnum : int {
			[Caption("10%", 0), Caption("10% uveljavljanja olajšave", 1, Doc = true)]
			Relief10 = 10,
			[Caption("20%", 0), Caption("20% uveljavljanja olajšave", 1, Doc = true)]
			Relief20 = 20,
		}

		/// <summary>
		/// Defaults to 10 percent, so a new object, or one deserialized from XML that lacks a
		/// ReliefType element, reports Relief10.
		/// </summary>
		ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;
		[XmlElement(Order = 0)]
		[Caption("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc = true)]
		public ReliefTypeEnum ReliefType { get { return _reliefType; } set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } } }
		#endregion ReliefType

		#region Periods

		#region N7

		/// <summary>
		/// Captions label the rows n-7 through n, and Order values 1 to 8 keep them in that
		/// sequence in XML. Each field gets its own instance, so no two rows share an object.
		/// </summary>
		PeriodAtt07bData _n7 = new PeriodAtt07bData();

		/// <summary>
		/// Once any member of a class carries an explicit XmlElement Order, XmlSerializer requires
		/// one on every serialized member, so a new property added without Order makes creating the
		/// serializer fail.
		/// </summary>
		[XmlElement(Order = 1)]
		[Caption("n-7", 0, Doc = true, ShortDoc = true)]
		public PeriodAtt07bData N7 { get { return _n7; } set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } } }
		#endregion N7

		#region N6

		PeriodAtt07bData _n6 = new PeriodAtt07bData();
		[Caption("n-6", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 2)]
		public PeriodAtt07bData N6 { get { return _n6; } set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } } }
		#endregion N6

		#region N5

		PeriodAtt07bData _n5 = new PeriodAtt07bData();
		[Caption("n-5", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
		public PeriodAtt07bData N5 { get { return _n5; } set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } }
		#endregion N5

		#region N4

		PeriodAtt07bData _n4 = new PeriodAtt07bData();
		[Caption("n-4", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 4)]
		public PeriodAtt07bData N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } }
		#endregion N4

		#region N3

		PeriodAtt07bData _n3 = new PeriodAtt07bData();
		[Caption("n-3", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 5)]
		public PeriodAtt07bData N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } }
		#endregion N3

		#region N2

		PeriodAtt07bData _n2 = new PeriodAtt07bData();
		[Caption("n-2", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 6)]
		public PeriodAtt07bData N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } }
		#endregion N2

		#region N1

		PeriodAtt07bData _n1 = new PeriodAtt07bData();
		[Caption("n-1", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 7)]
		public PeriodAtt07bData N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } }
		#endregion N1

		#region N

		/// <summary>
		/// Null is offered to OnPropertyChanging like any other value; if accepted, the row is
		/// stored as null and XmlSerializer omits its element on output.
		/// </summary>
		PeriodAtt07bData _n = new PeriodAtt07bData();
		[Caption("n", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 8)]
		public PeriodAtt07bData N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } }
		#endregion N

		#endregion Periods

		#region E10Sum

		/// <summary>
		/// E10Sum through E80Sum mirror E10 through E80 of PeriodAtt07bData, with Order 9 to 17
		/// placing them after the rows; nothing in this class adds up the period rows, so these
		/// stay null until assigned.
		/// </summary>
		decimal? _e10Sum;
		[XmlElement(Order = 9)]
		[Caption("Skupaj", 3)]
		[Caption("2", 0, ShortCut = true), Caption("Skupaj 2", 2, ShortDoc = true), Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E10Sum {
			get {
				return _e10Sum;
			}
			set {
				// Rounding runs before OnPropertyChanging, so the handler is offered, and the
				// field stores, RoundUp's result rather than the raw input; the property name is
				// passed along with the value.
				value = RoundUp(value, "E10Sum");
				// A false return leaves _e10Sum unchanged and raises no OnPropertyChanged, which
				// is how an edit can be refused.
				if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
					_e10Sum = value;
					OnPropertyChanged("E10Sum");
				}
			}
		}
		#endregion E10Sum

		#region E20Sum

		decimal? _e20Sum;
		[XmlElement(Order = 10)]
		[Caption("Skupaj 3", 2, ShortDoc = true), Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E20Sum {
			get {
				return _e20Sum;
			}
			set {
				value = RoundUp(value, "E20Sum");
				if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}
		#endregion E20Sum

		#region E30Sum

		decimal? _e30Sum;
		[XmlElement(Order = 11)]
		[Caption("4", 0, ShortCut = true), Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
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
		#endregion E30Sum

		#region E40Sum

		decimal? _e40Sum;
		[XmlElement(Order = 12)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obd.obja zaradi spremembe po odločbi", 2, Doc = true)]
		[Caption("5", 0, ShortCut = true), Caption("Skupaj 5", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E40Sum {
			get {
				return _e40Sum;
			}
			set {
				value = RoundUp(value, "E40Sum");
				if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}
		#endregion E40Sum

		#region E50Sum

		decimal? _e50Sum;
		[XmlElement(Order = 13)]
		[Caption("6", 0, ShortCut = true), Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("Skupaj 6", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E50Sum {
			get {
				return _e50Sum;
			}
			set {
				value = RoundUp(value, "E50Sum");
				if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
					_e50Sum = value;
					OnPropertyChanged("E50Sum");
				}
			}
		}
		#endregion E50Sum

		#region E55Sum

		decimal? _e55Sum;
		[XmlElement(Order = 14)]
		[Caption("7", 0, ShortCut = true), Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
		[Caption("Skupaj 7", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E55Sum {
			get {
				return _e55Sum;
			}
			set {
				value = RoundUp(value, "E55Sum");
				if (OnPropertyChanging("E55Sum", _e55Sum, value)) {
					_e55Sum = value;
					OnPropertyChanged("E55Sum");
				}
			}
		}
		#endregion E55Sum

		#region E60Sum

		decimal? _e60Sum;
		[XmlElement(Order = 15)]
		[Caption("8", 0, ShortCut = true), Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
		[Caption("Skupaj 8", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E60Sum {
			get {
				return _e60Sum;
			}
			set {
				value = RoundUp(value, "E60Sum");
				if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
					_e60Sum = value;
					OnPropertyChanged("E60Sum");
				}
			}
		}
		#endregion E60Sum

		#region E70Sum

		decimal? _e70Sum;
		[XmlElement(Order = 16)]
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
		[Caption("9", 0, ShortCut = true), Caption("Skupaj 9", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E70Sum {
			get {
				return _e70Sum;
			}
			set {
				value = RoundUp(value, "E70Sum");
				if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
					_e70Sum = value;
					OnPropertyChanged("E70Sum");
				}
			}
		}
		#endregion E70Sum

		#region E80Sum

		decimal? _e80Sum;
		/// <summary>
		/// The caption 10 = 8 - 9 states that E80Sum should equal E60Sum minus E70Sum; totals of
		/// 2500 and 900 would give 1600, but the setter stores whatever is assigned without
		/// checking.
		/// </summary>
		[XmlElement(Order = 17)]
		[Caption("Skupaj 10", 3, ShortDoc = true), Caption("10", 0, ShortCut = true), Caption("10 = 8 - 9", 1), Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E80Sum {
			get {
				return _e80Sum;
			}
			set {
				value = RoundUp(value, "E80Sum");
				if (OnPropertyChanging("E80Sum", _e80Sum, value)) {
					_e80Sum = value;
					OnPropertyChanged("E80Sum");
				}
			}
		}
		#endregion E80Sum

		/// <summary>
		/// Read-only with no setter, so XmlSerializer skips it; every instance returns the same
		/// fixed code.
		/// </summary>
		public override string CobolId {
			get { return "072"; }
		}

		#endregion Properties

		#region PeriodAtt07bData

		/// <summary>
		/// One row of the attachment per tax period; the explicit XmlType name keeps the serialized
		/// type name independent of the class being nested inside Att07b.
		/// </summary>
		[XmlType("PeriodAtt07bData")]
		public class PeriodAtt07bData : BaseClass, INPeriodRow, IPeriodRow {

		#region Properties

		#region PeriodStart

		/// <summary>
		/// PeriodStart and PeriodEnd are neither rounded nor compared with each other, so an end
		/// date before the start date is stored as given.
		/// </summary>
		DateTime? _periodStart;
		[XmlElement(Order = 0)]
		[Caption("Davčno obdobje", 0)]
		[Caption("Od", 2), Caption("1", 1), Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime)]
		public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }
		#endregion PeriodStart

		#region PeriodEnd

		DateTime? _periodEnd;
		[XmlElement(Order = 1)]
		[Caption("Do", 0), Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime)]
		public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }
		#endregion PeriodEnd

		#region E10

		/// <summary>
		/// E10 through E80 follow the caption numbers 2 through 10, and Order 2 to 10 places them
		/// after the two dates.
		/// </summary>
		decimal? _e10;
		[XmlElement(Order = 2)]
		[Caption("2", 0, ShortCut = true, ShortDoc = true), Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E10 {
			get {
				return _e10;
			}
			set {
				value = RoundUp(value, "E10");
				if (OnPropertyChanging("E10", _e10, value)) {
					_e10 = value;
					OnPropertyChanged("E10");
				}
			}
		}
		#endregion E10

		#region E20

		decimal? _e20;
		[XmlElement(Order = 3)]
		[Caption("3", 0, ShortCut = true, ShortDoc = true), Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E20 {
			get {
				return _e20;
			}
			set {
				value = RoundUp(value, "E20");
				if (OnPropertyChanging("E20", _e20, value)) {
					_e20 = value;
					OnPropertyChanged("E20");
				}
			}
		}
		#endregion E20

		#region E30

		decimal? _e30;
		[XmlElement(Order = 4)]
		[Caption("4", 0, ShortCut = true, ShortDoc = true), Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E30 {
			get {
				return _e30;
			}
			set {
				value = RoundUp(value, "E30");
				if (OnPropertyChanging("E30", _e30, value)) {
					_e30 = value;
					OnPropertyChanged("E30");
				}
			}
		}
		#endregion E30

		#region E40

		decimal? _e40;
		[XmlElement(Order = 5)]
		[Caption("5", 0, ShortCut = true, ShortDoc = true), Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E40 {
			get {
				return _e40;
			}
			set {
				value = RoundUp(value, "E40");
				if (OnPropertyChanging("E40", _e40, value)) {
					_e40 = value;
					OnPropertyChanged("E40");
				}
			}
		}
		#endregion E40

		#region E50

		decimal? _e50;
		[XmlElement(Order = 6)]
		[Caption("6", 0, ShortCut = true, ShortDoc = true), Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E50 {
			get {
				return _e50;
			}
			set {
				value = RoundUp(value, "E50");
				if (OnPropertyChanging("E50", _e50, value)) {
					_e50 = value;
					OnPropertyChanged("E50");
				}
			}
		}
		#endregion E50

		#region E55

		decimal? _e55;
		[XmlElement(Order = 7)]
		[Caption("7", 0, ShortCut = true, ShortDoc = true), Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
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
		#endregion E55

		#region E60

		decimal? _e60;
		[XmlElement(Order = 8)]
		[Caption("8", 0, ShortCut = true, ShortDoc = true), Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2), Caption("8=2+3-4+5+6+7", 3), Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E60 {
			get {
				return _e60;
			}
			set {
				value = RoundUp(value, "E60");
				if (OnPropertyChanging("E60", _e60, value)) {
					_e60 = value;
					OnPropertyChanged("E60");
				}
			}
		}
		#endregion E60

		#region E70

		decimal? _e70;
		[XmlElement(Order = 9)]
		[Caption("9", 0, ShortCut = true, ShortDoc = true), Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E70 {
			get {
				return _e70;
			}
			set {
				value = RoundUp(value, "E70");
				if (OnPropertyChanging("E70", _e70, value)) {
					_e70 = value;
					OnPropertyChanged("E70");
				}
			}
		}
		#endregion E70

		#region E80

		/// <summary>
		/// Caption 10 = 8 - 9 makes E80 what remains after use in period n: E60 = 1200 with E70 =
		/// 500 leaves 700. As elsewhere, the value is only stored, not derived.
		/// </summary>
		decimal? _e80;
		[XmlElement(Order = 10)]
		[Caption("10", 0, ShortCut = true, ShortDoc = true), Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true), Caption("10 = 8 - 9", 2)]
		[Format(FormatTypeEnum.Decimal)]
		public decimal? E80 {
			get {
				return _e80;
			}
			set {
				// Null is passed to RoundUp as well, as in every decimal setter here, so whatever
				// RoundUp returns for null is what OnPropertyChanging sees and what gets stored.
				value = RoundUp(value, "E80");
				if (OnPropertyChanging("E80", _e80, value)) {
					_e80 = value;
					OnPropertyChanged("E80");
				}
			}
		}
		#endregion E80

		#endregion Properties

		}
		#endregion PeriodAtt07bData

	}
	#endregion Att07b
}
