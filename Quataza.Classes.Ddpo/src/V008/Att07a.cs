/*
 * Holds the data of one tax-return attachment as a change-notifying object that XmlSerializer can
 * read and write. The data is eight period rows, oldest first, followed by ten nullable totals.
 * Every setter follows the same path: numeric values first go through RoundUp with the property's
 * name, then OnPropertyChanging receives the name, the old value and the new one. Only when that
 * call returns true is the field replaced and OnPropertyChanged raised. No property derives its
 * value from another, so whoever fills the rows and totals must keep them consistent.
 */
namespace Quataza.Classes.Ddpo.V008
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	#region Att07a

	/// <summary>
	/// Several Caption attributes can stack on one target and are told apart by their second
	/// argument, here 0 to 2; the property captions below use the same scheme.
	/// </summary>
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po prvem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 7. členom ZDDPO-2H", 0)] // 0
	[Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)] // 1
	[Caption("PODATEK POD ZAP. ŠT. 15.6 OBRAČUNA", 2)] // 2
	public class Att07a : AttachmentBaseClass
	{

		/// <summary>
		/// The eight period properties N7 to N are serialized as elements 0 through 7, so in XML
		/// the oldest period comes first and the current period n last. Each backing field starts
		/// as a new PeriodAtt07aData, so a freshly constructed attachment already has all eight
		/// rows. The setter itself has no null check.
		/// </summary>
		[Caption("n-7", 0, Doc = true, ShortDoc = true), XmlElement(Order = 0)]
		public PeriodAtt07aData N7 { get { return _n7; } set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } } } PeriodAtt07aData _n7 = new PeriodAtt07aData();

		/// <summary>
		/// Same pattern as N7, one period later. Both name strings in the setter must match the
		/// property name, so a copied property needs each of them changed.
		/// </summary>
		[Caption("n-6", 0, Doc = true, ShortDoc = true), XmlElement(Order = 1)]
		public PeriodAtt07aData N6 { get { return _n6; } set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } } } PeriodAtt07aData _n6 = new PeriodAtt07aData();

		[Caption("n-5", 0, Doc = true, ShortDoc = true), XmlElement(Order = 2)]
		public PeriodAtt07aData N5 { get { return _n5; } set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } } PeriodAtt07aData _n5 = new PeriodAtt07aData();

		[Caption("n-4", 0, Doc = true, ShortDoc = true), XmlElement(Order = 3)]
		public PeriodAtt07aData N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } } PeriodAtt07aData _n4 = new PeriodAtt07aData();

		/// <summary>
		/// Dates are not assigned to the rows here, so a row's slot from N7 to N and its
		/// PeriodStart and PeriodEnd are set independently.
		/// </summary>
		[Caption("n-3", 0, Doc = true, ShortDoc = true), XmlElement(Order = 4)]
		public PeriodAtt07aData N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } } PeriodAtt07aData _n3 = new PeriodAtt07aData();

		[Caption("n-2", 0, Doc = true, ShortDoc = true), XmlElement(Order = 5)]
		public PeriodAtt07aData N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } } PeriodAtt07aData _n2 = new PeriodAtt07aData();

		[Caption("n-1", 0, Doc = true, ShortDoc = true), XmlElement(Order = 6)]
		public PeriodAtt07aData N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } } PeriodAtt07aData _n1 = new PeriodAtt07aData();

		/// <summary>
		/// N is the current period and the last row in element order. The totals continue at Order
		/// 8, so inserting another row means renumbering every later Order value.
		/// </summary>
		[Caption("n", 0, Doc = true, ShortDoc = true), XmlElement(Order = 7)]
		public PeriodAtt07aData N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } } PeriodAtt07aData _n = new PeriodAtt07aData();

		/// <summary>
		/// E10Sum to E80Sum are totals whose names mirror the row fields E10 to E80. Nothing here
		/// adds the rows up, so a caller has to keep each total in line with the eight rows. The
		/// ShortCut caption holds the column number that the matching row field also carries, here
		/// 2.
		/// </summary>
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Caption("Skupaj", 3)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 8)]
		public decimal? E10Sum { get { return _e10Sum; } set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } } } decimal? _e10Sum;

		/// <summary>
		/// E20Sum belongs to column 3. Like every total it passes through RoundUp before the change
		/// check, so the stored value is whatever RoundUp returns, and a null input is handed to
		/// RoundUp as well.
		/// </summary>
		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 9)]
		public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } } decimal? _e20Sum;

		/// <summary>
		/// E30Sum belongs to column 4, the one item that the formula on column 8 subtracts rather
		/// than adds.
		/// </summary>
		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
		[Caption("Skupaj 4", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 10)]
		public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } } decimal? _e30Sum;

		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
		[Caption("Skupaj 5", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 11)]
		public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } } decimal? _e40Sum;

		/// <summary>
		/// E50Sum belongs to column 6, which the formula on column 8 adds.
		/// </summary>
		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
		[Caption("Skupaj 6", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 12)]
		public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } } decimal? _e50Sum;

		/// <summary>
		/// E55Sum belongs to column 7 even though its name breaks the step of ten used by the other
		/// totals.
		/// </summary>
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
		[Caption("Skupaj 7", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 13)]
		public decimal? E55Sum { get { return _e55Sum; } set { value = RoundUp(value, "E55Sum"); if (OnPropertyChanging("E55Sum", _e55Sum, value)) { _e55Sum = value; OnPropertyChanged("E55Sum"); } } } decimal? _e55Sum;

		/// <summary>
		/// E60Sum belongs to column 8, which the row captions define as 8 = 2 + 3 - 4 + 5 + 6 + 7.
		/// The setter stores what it is given and does not check that relation against the other
		/// totals.
		/// </summary>
		[Caption("8", 0, ShortCut = true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 14)]
		public decimal? E60Sum { get { return _e60Sum; } set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } } decimal? _e60Sum;

		[Caption("9", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true)]
		[Caption("Skupaj 9", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 15)]
		public decimal? E70Sum { get { return _e70Sum; } set { value = RoundUp(value, "E70Sum"); if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } } } decimal? _e70Sum;

		/// <summary>
		/// E80Sum carries its own formula caption, 10 = 8 - 9. For example, totals of 1400 in
		/// column 8 and 900 in column 9 would call for 500 here, but the value is only stored and
		/// never computed.
		/// </summary>
		[Caption("10", 0, ShortCut = true)]
		[Caption("10 = 8 - 9", 1)]
		[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 10", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Int)]
		[XmlElement(Order = 16)]
		public decimal? E80Sum { get { return _e80Sum; } set { value = RoundUp(value, "E80Sum"); if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); } } } decimal? _e80Sum;

		/// <summary>
		/// CobolId overrides the base member with a fixed string that does not depend on any
		/// property value.
		/// </summary>
		public override string CobolId
		{
			get { return "071"; }
		}

		#region PeriodData

		/// <summary>
		/// XmlType sets the XML type name explicitly, so renaming the C# class leaves the
		/// serialized type name unchanged.
		/// </summary>
		[XmlType("PeriodAtt07aData")]
		public class PeriodAtt07aData : BaseClass, INPeriodRow
		{

			/// <summary>
			/// PeriodStart and PeriodEnd are nullable and independent of each other. Nothing here
			/// requires the start to precede the end. The dates skip RoundUp, which only the amount
			/// setters call.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Davčno obdobje", 0)]
			[Caption("1", 1)]
			[Caption("Od", 2)]
			[Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } } DateTime? _periodStart;

			[XmlElement(Order = 1)]
			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } } DateTime? _periodEnd;

			/// <summary>
			/// E10 to E80 continue the Order sequence from 2 to 10 after the two dates.
			/// XmlSerializer requires an Order on every serialized member once any member has one,
			/// so a new field needs its own Order.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } } decimal? _e10;

			[XmlElement(Order = 3)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } } decimal? _e20;

			[XmlElement(Order = 4)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)] 
			public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } } decimal? _e30;

			/// <summary>
			/// E40 belongs to column 5. Being a decimal?, it accepts negative as well as positive
			/// amounts, and nothing here limits its sign.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } } decimal? _e40;

			[XmlElement(Order = 6)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } } decimal? _e50;

			/// <summary>
			/// E55 belongs to column 7, the last item added in the formula on E60.
			/// </summary>
			[XmlElement(Order = 7)]
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E55 { get { return _e55; } set { value = RoundUp(value, "E55"); if (OnPropertyChanging("E55", _e55, value)) { _e55 = value; OnPropertyChanged("E55"); } } } decimal? _e55;

			/// <summary>
			/// E60's captions state 8 = 2 + 3 - 4 + 5 + 6 + 7 over the column numbers, that is E10
			/// + E20 - E30 + E40 + E50 + E55. With 100, 50, 10, 0, 0 and 0 that gives 140. The
			/// setter neither computes nor verifies this.
			/// </summary>
			[XmlElement(Order = 8)]
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
			[Caption("8=2+3-4+5+6+7", 3)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } } decimal? _e60;

			/// <summary>
			/// E70 belongs to column 9, the amount used in the period, which the formula on E80
			/// subtracts from E60.
			/// </summary>
			[XmlElement(Order = 9)]
			[Caption("9", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } } decimal? _e70;

			/// <summary>
			/// E80 is the remainder 10 = 8 - 9, that is E60 - E70. Continuing the example, using 90
			/// of 140 leaves 50. Like E60, it is stored as given.
			/// </summary>
			[XmlElement(Order = 10)]
			[Caption("10", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
			[Caption("10 = 8 - 9", 2)]
			[Format(FormatTypeEnum.Int)]
			public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } } decimal? _e80;
		}

		#endregion
	}

	#endregion
}
