/*
 * Holds one attachment as six period rows, from N5 (oldest) to N (current), plus a set of totals,
 * and exposes them to XML serialization and to caption-driven display. Every setter follows the
 * same path. Decimal values first go through the inherited RoundUp with the property name.
 * OnPropertyChanging then decides whether the new value is accepted, and only then does the field
 * change and OnPropertyChanged fire. Rows and totals share no state, and the formulas in the
 * captions are text only: nothing here evaluates them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V006 {
	/// <summary>
	/// A member can carry several captions, told apart by the integer argument; the integers need
	/// not follow declaration order, as PeriodStart shows, where index 3 is declared before index
	/// 1.
	/// </summary>
	[CaptionAttribute("Priloga 8a", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA ", 2)]
	[CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)", 0)]
	public class Att08a : AttachmentBaseClass {
		/// <summary>
		/// Each row starts as its own empty instance, so a new attachment, or one deserialized
		/// without a given period element, never returns null from N5 to N; a setter can still
		/// assign null, since it checks nothing but OnPropertyChanging.
		/// </summary>
		private PeriodAtt008aData _n5 = new PeriodAtt008aData();
		private PeriodAtt008aData _n4 = new PeriodAtt008aData();
		private PeriodAtt008aData _n3 = new PeriodAtt008aData();
		private PeriodAtt008aData _n2 = new PeriodAtt008aData();
		private PeriodAtt008aData _n1 = new PeriodAtt008aData();
		private PeriodAtt008aData _n = new PeriodAtt008aData();
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to rebuild the object, and the
		/// row initializers above run through it.
		/// </summary>
		public Att08a() {}
		/// <summary>
		/// The Order values put the rows in XML as N5, N4, N3, N2, N1, N (0 to 5), oldest first.
		/// The setter replaces the whole row; if OnPropertyChanging returns false, the old row
		/// stays and no change is reported.
		/// </summary>
		[CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order=0)]
		public PeriodAtt008aData N5 { get {return _n5;} set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } }

		[CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order=1)]
		public PeriodAtt008aData N4 { get {return _n4;} set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } }

		[CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order=2)]
		public PeriodAtt008aData N3 { get {return _n3;} set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } }

		[CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order=3)]
		public PeriodAtt008aData N2 { get {return _n2;} set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } }

		[CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order=4)]
		public PeriodAtt008aData N1 { get {return _n1;} set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } }

		[CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order=5)]
		public PeriodAtt008aData N { get {return _n;} set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } }

		/// <summary>
		/// XmlIgnore keeps this fixed identifier out of the XML; it overrides the base member and
		/// always returns the same string.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "008a"; } }

		/// <summary>
		/// One period row: two dates bounding the period, then the numbered amounts E10 to E70.
		/// Rows hold no reference to each other, so no value flows from one period to the next
		/// here.
		/// </summary>
		public class PeriodAtt008aData : BaseClass, INPeriodRow {
				private DateTime? _periodStart;
				private DateTime? _periodEnd;
				/// <summary>
				/// Amounts are nullable, so a blank cell can stay distinct from zero.
				/// </summary>
				private decimal? _e10;
				private decimal? _e20;
				private decimal? _e30;
				private decimal? _e40;
				private decimal? _e50;
				private decimal? _e60;
				private decimal? _e70;
				/// <summary>
				/// Dates skip RoundUp and go straight to the change check.
				/// </summary>
				[CaptionAttribute("Davčno obdobje", 0)]
				[CaptionAttribute("Od", 2)]
				[CaptionAttribute("Obdobje od", 3, ShortDoc = true, Doc = true)]
				[CaptionAttribute("1", 1)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order=0)]
				public DateTime? PeriodStart { get {return _periodStart;} set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }

				[CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true)]
				[CaptionAttribute("Do", 0)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order=1)]
				public DateTime? PeriodEnd { get {return _periodEnd;} set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }

				/// <summary>
				/// RoundUp runs before OnPropertyChanging, so the check compares the stored value
				/// with the adjusted one, and the field only ever holds the adjusted value, never
				/// the raw input.
				/// </summary>
				[CaptionAttribute("40 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
				[CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=2)]
				public decimal? E10 { get {return _e10;} set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
				/// <summary>
				/// Nothing copies the previous row's E70 into this field; it holds whatever is
				/// assigned, after RoundUp.
				/// </summary>
				[CaptionAttribute("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
				[CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=3)]
				public decimal? E20 { get {return _e20;} set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
				[CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
				[CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=4)]
				public decimal? E30 { get {return _e30;} set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
				[CaptionAttribute("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
				[CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=5)]
				public decimal? E40 { get {return _e40;} set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
				/// <summary>
				/// The caption 6=2+3+4+5 reads, by the ShortCut numbers, as E50 = E10 + E20 + E30 +
				/// E40. For example, E10 100, E20 50, E30 0 and E40 10 give 160. The setter only
				/// rounds what it is given, so keeping this sum consistent rests with the caller.
				/// </summary>
				[CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
				[CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]
				[CaptionAttribute("6=2+3+4+5", 1)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=6)]
				public decimal? E50 { get {return _e50;} set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }
				[CaptionAttribute("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
				[CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=7)]
				public decimal? E60 { get {return _e60;} set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }
				/// <summary>
				/// The caption 8 = 6 - 7 reads as E70 = E50 - E60; with E50 160 and E60 40 that is
				/// 120. As with E50, the setter does not compute it.
				/// </summary>
				[CaptionAttribute("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
				[CaptionAttribute("8", 0, ShortCut = true, ShortDoc = true)]
				[CaptionAttribute("8 = 6 - 7", 1)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order=8)]
				public decimal? E70 { get {return _e70;} set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }
		}
		/// <summary>
		/// Totals are stored values, not sums drawn from N5 to N on read. Each mirrors one row
		/// column, E10Sum for E10 and so on, and repeats that column's ShortCut number.
		/// </summary>
		private decimal? _e10Sum;
		/// <summary>
		/// Order 6 follows N's Order 5, so all totals serialize after the six rows, even though the
		/// row class is declared between them.
		/// </summary>
		[CaptionAttribute("Skupaj - 40 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
		[CaptionAttribute("2", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj 2", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=6)]
		public decimal? E10Sum { get {return _e10Sum;} set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } } }

		private decimal? _e20Sum;
		[CaptionAttribute("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
		[CaptionAttribute("3", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=7)]
		public decimal? E20Sum { get {return _e20Sum;} set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }

		private decimal? _e30Sum;
		/// <summary>
		/// Unlike E10Sum, this total places its long caption at index 2 and its short caption at
		/// index 3; E50Sum, E60Sum and E70Sum use the same layout.
		/// </summary>
		[CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
		[CaptionAttribute("4", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj 4", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=8)]
		public decimal? E30Sum { get {return _e30Sum;} set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }

		private decimal? _e40Sum;
		[CaptionAttribute("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
		[CaptionAttribute("5", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj 5", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=9)]
		public decimal? E40Sum { get {return _e40Sum;} set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }

		private decimal? _e50Sum;
		/// <summary>
		/// Like E50, this total carries the meaning 2+3+4+5 but is never derived from the other
		/// totals.
		/// </summary>
		[CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[CaptionAttribute("6", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj 6", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=10)]
		public decimal? E50Sum { get {return _e50Sum;} set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } }

		private decimal? _e60Sum;
		[CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
		[CaptionAttribute("7", 0, ShortCut = true)]
		[CaptionAttribute("Skupaj 7", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=11)]
		public decimal? E60Sum { get {return _e60Sum;} set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } }

		private decimal? _e70Sum;
		/// <summary>
		/// This total also repeats the row's 8 = 6 - 7 formula caption at index 1. Its value is
		/// still only rounded on assignment and never derived from E50Sum and E60Sum.
		/// </summary>
		[CaptionAttribute("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
		[CaptionAttribute("8", 0, ShortCut = true)]
		[CaptionAttribute("8 = 6 - 7", 1)]
		[CaptionAttribute("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order=12)]
		public decimal? E70Sum { get {return _e70Sum;} set { value = RoundUp(value, "E70Sum"); if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } } }
	}
}
