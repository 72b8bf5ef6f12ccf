/*
 * Holds one attachment's figures on unused investment tax relief as six period rows, N5 through N,
 * followed by seven column totals. Each row is a PeriodAtt007Data holding two dates and seven
 * amounts, and the outer class adds total fields that mirror those amounts. Every setter calls
 * OnPropertyChanging first and stores the value only if that call returns true, then raises
 * OnPropertyChanged. Decimal setters pass the value through RoundUp with the property name before
 * that check. The Caption, Format and XmlElement attributes carry the display captions, the value
 * formats and the fixed XML element sequence.
 */
using Quataza.Common;
using System;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V006
{
	/// <summary>
	/// Several Caption attributes sit on one member, each with its own index, and the ShortDoc, Doc
	/// and ShortCut flags mark which caption is used where.
	/// </summary>
	[Caption("Priloga 7", 1, ShortDoc = true, Doc = true)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (po tretjem in šestem odstavku 47. člena ZDoh-1 v skladu z drugim odstavkom 147. člena ZDoh-2)", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA", 2)]
	public class Att07 : AttachmentBaseClass
    {
		/// <summary>
		/// The six period rows take XmlElement orders 0 to 5, oldest first, so N5 is written before
		/// N. XmlSerializer needs every serialized member to carry an Order once any member has
		/// one, so an added member needs an order as well.
		/// </summary>
		[Caption("n-5", 0, ShortDoc = true, Doc = true)]
	    [XmlElement(Order = 0)]
	    public PeriodAtt007Data N5 { get { return _n5; } set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } }   
		/// <summary>
		/// Each row field starts as an empty PeriodAtt007Data, so a new attachment already holds
		/// all six rows with every value null.
		/// </summary>
		private PeriodAtt007Data _n5 = new PeriodAtt007Data();

		[Caption("n-4", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 1)]
	    public PeriodAtt007Data N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } }   
		private PeriodAtt007Data _n4 = new PeriodAtt007Data();
	
		[Caption("n-3", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 2)]
	    public PeriodAtt007Data N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } }   
		private PeriodAtt007Data _n3 = new PeriodAtt007Data();
	
		[Caption("n-2", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 3)]
	    public PeriodAtt007Data N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } }   
		private PeriodAtt007Data _n2 = new PeriodAtt007Data();

		[Caption("n-1", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 4)]
	    public PeriodAtt007Data N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } }   
		private PeriodAtt007Data _n1 = new PeriodAtt007Data();

		/// <summary>
		/// N is the current period, the last row in the serialized sequence.
		/// </summary>
		[Caption("n", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 5)]
	    public PeriodAtt007Data N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } }   
		private PeriodAtt007Data _n = new PeriodAtt007Data();

		/// <summary>
		/// The totals continue the XML order from 6 to 12, after the six rows. Each total matches a
		/// row column of the same name without the Sum suffix.
		/// </summary>
		[Caption("2", 0, ShortCut = true)]
		[Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
		[Caption("Skupaj 2", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 6)]
	    public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }   
		/// <summary>
		/// Nothing in this class adds the rows into the totals, so each Sum field holds only what a
		/// caller or the deserializer assigns.
		/// </summary>
		private decimal? _e20Sum;

		[Caption("3", 0, ShortCut = true)]
		[Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
		[Caption("Skupaj 3", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 7)]
	    public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }   
		private decimal? _e30Sum;

		[Caption("4", 0, ShortCut = true)]
		[Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
		[Caption("Skupaj 4", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 8)]
	    public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }   
		private decimal? _e40Sum;

		[Caption("5", 0, ShortCut = true)]
		[Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
		[Caption("Skupaj 5", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 9)]
	    public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } }   
		private decimal? _e50Sum;

		[Caption("6", 0, ShortCut = true)]
		[Caption("Skupaj - Skupaj neizkoriščeni del  davčne olajšave", 2, Doc = true)]
		[Caption("Skupaj 6", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 10)]
	    public decimal? E60Sum { get { return _e60Sum; } set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } }   
		private decimal? _e60Sum;

		/// <summary>
		/// E70Sum totals column 7, the relief used in year n, which E80Sum subtracts from E60Sum.
		/// </summary>
		[Caption("7", 0, ShortCut = true)]
		[Caption("Skupaj - Koriščenje  davčne olajšave v letu n", 2, Doc = true)]
		[Caption("Skupaj 7", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 11)]
	    public decimal? E70Sum { get { return _e70Sum; } set { value = RoundUp(value, "E70Sum"); if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } } }   
		private decimal? _e70Sum;

		/// <summary>
		/// The "8 = 6 - 7" caption is text only, and no setter here enforces it. For example, if
		/// E60Sum is 850 and E70Sum is 300, a consistent E80Sum would be 550.
		/// </summary>
		[Caption("8", 0, ShortCut = true)]
		[Caption("8 = 6 - 7", 1)]
		[Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
		[Caption("Skupaj 8", 3, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 12)]
	    public decimal? E80Sum { get { return _e80Sum; } set { value = RoundUp(value, "E80Sum"); if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); } } }   
		private decimal? _e80Sum;

		/// <summary>
		/// XmlIgnore leaves this fixed "006" value out of the serialized attachment. The override
		/// always returns the same constant.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "006"; } }

		/// <summary>
		/// One period row, shared as the type of all six N properties. Its XmlElement orders
		/// restart at 0 because they apply only inside the row's own element.
		/// </summary>
		public class PeriodAtt007Data : BaseClass, INPeriodRow
		{
			/// <summary>
			/// Dates go through no rounding step, so the setter compares and stores the value
			/// exactly as passed. Both dates stay null until they are set, and nothing here checks
			/// that PeriodStart comes before PeriodEnd.
			/// </summary>
			[Caption("Od", 2)]
			[Caption("1", 1)]
			[Caption("Davčno obdobje", 0)]
			[Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 0)]
		    public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }   
			private DateTime? _periodStart;

			[Caption("Do", 0)]
			[Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 1)]
		    public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }   
			private DateTime? _periodEnd;

			/// <summary>
			/// RoundUp runs before OnPropertyChanging, so the change check compares the rounded
			/// value with the stored one. Setting a value that rounds to the current amount reaches
			/// OnPropertyChanging with an equal old and new value.
			/// </summary>
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
		    public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }   
			private decimal? _e20;

			[Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc = true)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
		    public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }   
			private decimal? _e30;

			[Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi  ", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
		    public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }   
			private decimal? _e40;

			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
		    public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }   
			private decimal? _e50;

			/// <summary>
			/// The "6=2-3+4+5" caption only documents the column. For example, with E20 at 1000,
			/// E30 at 200, E40 at 0 and E50 at 50, a consistent E60 is 850, but the setter stores
			/// whatever value it is given.
			/// </summary>
			[Caption("6=2-3+4+5", 1)]
			[Caption("6", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
		    public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }   
			private decimal? _e60;

			/// <summary>
			/// E70 is the relief used in the period. The caption of E80 subtracts it from E60.
			/// </summary>
			[Caption("7", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Koriščenje davčne olajšave v letu n", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
		    public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }   
			private decimal? _e70;

			/// <summary>
			/// Continuing that example, an E70 of 300 makes a consistent E80 equal 550, following
			/// the "8 = 6 - 7" caption. Keeping the value consistent is up to whoever sets it.
			/// </summary>
			[Caption("8", 0, ShortCut = true, ShortDoc = true)]
			[Caption("8 = 6 - 7", 1)]
			[Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 8)]
		    public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }   
			/// <summary>
			/// E80 takes XML order 8, the last element of a row, so a new amount column must take
			/// order 9 or the sequence must be renumbered.
			/// </summary>
			private decimal? _e80;
    	}

    }

}
