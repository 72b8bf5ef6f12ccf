/*
 * Models the tax loss coverage attachment as twenty-one period rows, from n-20 up to the current
 * period n, followed by six total amounts, all serialized as XML elements in a fixed order. Every
 * setter follows the same sequence: an amount first passes through RoundUp with its own property
 * name, then OnPropertyChanging decides whether the value is stored, and only a stored value
 * raises OnPropertyChanged. Period rows are created eagerly, so each one exists from construction.
 * Totals and per-row results are stored exactly as set; the formulas in their captions are not
 * computed anywhere in this class.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010
{
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA oz. PRENOS OSTANKA NEPOKRITE DAVČNE IZGUBE ", 2)]
    [Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
    public class Att06 : AttachmentBaseClass 
	{
	/// <summary>
	/// Each period field starts with its own empty row, so reading N20 through N never yields null
	/// unless a caller assigns null through a setter, which accepts it unchanged.
	/// </summary>
	private PeriodAtt006Data _n20 = new PeriodAtt006Data();
	[Caption("n-20", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=0)]
	public PeriodAtt006Data N20 
	{
	    get { return _n20;}
	    // When OnPropertyChanging returns false, the old row stays and no change notification is
	    // raised; every period property below repeats this pattern.
	    set { if (OnPropertyChanging("N20", _n20, value)) { _n20 = value; OnPropertyChanged("N20"); } }
	}
	private PeriodAtt006Data _n19 = new PeriodAtt006Data();
	[Caption("n-19", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=1)]
	public PeriodAtt006Data N19 
	{
	    get { return _n19;}
	    set { if (OnPropertyChanging("N19", _n19, value)) { _n19 = value; OnPropertyChanged("N19"); } }
	}
	private PeriodAtt006Data _n18 = new PeriodAtt006Data();
	[Caption("n-18", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=2)]
	public PeriodAtt006Data N18 
	{
	    get { return _n18;}
	    set { if (OnPropertyChanging("N18", _n18, value)) { _n18 = value; OnPropertyChanged("N18"); } }
	}
	private PeriodAtt006Data _n17 = new PeriodAtt006Data();
	[Caption("n-17", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=3)]
	public PeriodAtt006Data N17 
	{
	    get { return _n17;}
	    set { if (OnPropertyChanging("N17", _n17, value)) { _n17 = value; OnPropertyChanged("N17"); } }
	}
	private PeriodAtt006Data _n16 = new PeriodAtt006Data();
	[Caption("n-16", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=4)]
	public PeriodAtt006Data N16 
	{
	    get { return _n16;}
	    set { if (OnPropertyChanging("N16", _n16, value)) { _n16 = value; OnPropertyChanged("N16"); } }
	}
	private PeriodAtt006Data _n15 = new PeriodAtt006Data();
	[Caption("n-15", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=5)]
	public PeriodAtt006Data N15 
	{
	    get { return _n15;}
	    set { if (OnPropertyChanging("N15", _n15, value)) { _n15 = value; OnPropertyChanged("N15"); } }
	}
	private PeriodAtt006Data _n14 = new PeriodAtt006Data();
	[Caption("n-14", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=6)]
	public PeriodAtt006Data N14 
	{
	    get { return _n14;}
	    set { if (OnPropertyChanging("N14", _n14, value)) { _n14 = value; OnPropertyChanged("N14"); } }
	}
	private PeriodAtt006Data _n13 = new PeriodAtt006Data();
	[Caption("n-13", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=7)]
	public PeriodAtt006Data N13 
	{
	    get { return _n13;}
	    set { if (OnPropertyChanging("N13", _n13, value)) { _n13 = value; OnPropertyChanged("N13"); } }
	}
	private PeriodAtt006Data _n12 = new PeriodAtt006Data();
	[Caption("n-12", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=8)]
	public PeriodAtt006Data N12 
	{
	    get { return _n12;}
	    set { if (OnPropertyChanging("N12", _n12, value)) { _n12 = value; OnPropertyChanged("N12"); } }
	}
	private PeriodAtt006Data _n11 = new PeriodAtt006Data();
	[Caption("n-11", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=9)]
	public PeriodAtt006Data N11 
	{
	    get { return _n11;}
	    set { if (OnPropertyChanging("N11", _n11, value)) { _n11 = value; OnPropertyChanged("N11"); } }
	}
	private PeriodAtt006Data _n10 = new PeriodAtt006Data();
	[Caption("n-10", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=10)]
	public PeriodAtt006Data N10 
	{
	    get { return _n10;}
	    set { if (OnPropertyChanging("N10", _n10, value)) { _n10 = value; OnPropertyChanged("N10"); } }
	}
	private PeriodAtt006Data _n9 = new PeriodAtt006Data();
	[Caption("n-9", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=11)]
	public PeriodAtt006Data N9 
	{
	    get { return _n9;}
	    set { if (OnPropertyChanging("N9", _n9, value)) { _n9 = value; OnPropertyChanged("N9"); } }
	}
	private PeriodAtt006Data _n8 = new PeriodAtt006Data();
	[Caption("n-8", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=12)]
	public PeriodAtt006Data N8 
	{
	    get { return _n8;}
	    set { if (OnPropertyChanging("N8", _n8, value)) { _n8 = value; OnPropertyChanged("N8"); } }
	}
	private PeriodAtt006Data _n7 = new PeriodAtt006Data();
	[Caption("n-7", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=13)]
	public PeriodAtt006Data N7 
	{
	    get { return _n7;}
	    set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } }
	}
	private PeriodAtt006Data _n6 = new PeriodAtt006Data();
	[Caption("n-6", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=14)]
	public PeriodAtt006Data N6 
	{
	    get { return _n6;}
	    set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } }
	}
	private PeriodAtt006Data _n5 = new PeriodAtt006Data();
	[Caption("n-5", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=15)]
	public PeriodAtt006Data N5 
	{
	    get { return _n5;}
	    set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } }
	}
	private PeriodAtt006Data _n4 = new PeriodAtt006Data();
	[Caption("n-4", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=16)]
	public PeriodAtt006Data N4 
	{
	    get { return _n4;}
	    set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } }
	}
	private PeriodAtt006Data _n3 = new PeriodAtt006Data();
	[Caption("n-3", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=17)]
	public PeriodAtt006Data N3 
	{
	    get { return _n3;}
	    set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } }
	}
	private PeriodAtt006Data _n2 = new PeriodAtt006Data();
	[Caption("n-2", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=18)]
	public PeriodAtt006Data N2 
	{
	    get { return _n2;}
	    set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } }
	}
	private PeriodAtt006Data _n1 = new PeriodAtt006Data();
	[Caption("n-1", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=19)]
	public PeriodAtt006Data N1 
	{
	    get { return _n1;}
	    set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } }
	}
	private PeriodAtt006Data _n = new PeriodAtt006Data();
	[Caption("n", 0, Doc = true, ShortDoc=true)]
	[XmlElement(Order=20)]
	public PeriodAtt006Data N 
	{
	    get { return _n;}
	    // N, the current period, is serialized last among the rows at Order 20, and the totals
	    // follow directly from Order 21.
	    set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } }
	}
	/// <summary>
	/// Each total pairs with the row column that has the same shortcut caption, for example E10Sum
	/// with E10 as column 2. Nothing here adds the rows together, so a total changes only when a
	/// caller sets it.
	/// </summary>
	private Nullable<Decimal> _e10Sum;
	[Caption("Skupaj", 3)]
	[Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
	[Caption("Skupaj 2", 2, ShortDoc = true)]
	[Caption("2", 0, ShortCut = true)]
	[Format(FormatTypeEnum.Currency)]
   	[XmlElement(Order=21)]
	public Nullable<Decimal> E10Sum 
	{
	    get { return _e10Sum;} 
	    // RoundUp runs before the change check, so OnPropertyChanging compares the old total with
	    // the rounded value, and the stored total is always the value returned by RoundUp.
	    set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } }
	}
	private Nullable<Decimal> _e20Sum;
	[Caption("Skupaj 3", 2, ShortDoc = true)]
	[Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
	[Caption("3", 0, ShortCut = true)]
	[Format(FormatTypeEnum.Currency)]
   	[XmlElement(Order=22)]
	public Nullable<Decimal> E20Sum 
	{
	    get { return _e20Sum;} 
	    set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } }
	}
	private Nullable<Decimal> _e25Sum;
	[Caption("Skupaj 4", 2, ShortDoc = true)]
	[Caption("Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
	[Caption("4", 0, ShortCut = true)]
	[Format(FormatTypeEnum.Currency)]
   	[XmlElement(Order=23)]
	public Nullable<Decimal> E25Sum 
	{
	    get { return _e25Sum;} 
	    set { value = RoundUp(value, "E25Sum"); if (OnPropertyChanging("E25Sum", _e25Sum, value)) { _e25Sum = value; OnPropertyChanged("E25Sum"); } }
	}
	private Nullable<Decimal> _e30Sum;
	/// <summary>
	/// The caption states 5 = 2 + 3 + 4, for example 1000 + 200 + 0 = 1200, but the setter simply
	/// stores whatever value it is given.
	/// </summary>
	[Caption("Skupaj 5", 2, ShortDoc = true)]
	[Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc = true)]
	[Caption("5 = 2 + 3 + 4", 3)]
	[Caption("5", 0, ShortCut = true)]
	[Format(FormatTypeEnum.Currency)]
   	[XmlElement(Order=24)]
	public Nullable<Decimal> E30Sum 
	{
	    get { return _e30Sum;} 
	    set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } }
	}
	private Nullable<Decimal> _e40Sum;
	[Caption("Skupaj 6", 2, ShortDoc = true)]
	[Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc = true)]
	[Caption("6", 0, ShortCut = true)]
	[Format(FormatTypeEnum.Currency)]
   	[XmlElement(Order=25)]
	public Nullable<Decimal> E40Sum 
	{
	    get { return _e40Sum;} 
	    set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } }
	}
	private Nullable<Decimal> _e50Sum;
	/// <summary>
	/// The caption states 7 = 5 - 6: with 1200 in column 5 and 300 covered in column 6, the
	/// remainder would be 900, yet this class never derives it.
	/// </summary>
	[Caption("Skupaj 7", 2, ShortDoc = true)]
	[Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc = true)]
	[Caption("7", 0, ShortCut = true)]
	[Caption("7 = 5 - 6", 3)]
	[Format(FormatTypeEnum.Currency)]
   	[XmlElement(Order=26)]
	public Nullable<Decimal> E50Sum 
	{
	    get { return _e50Sum;} 
	    set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } }
	}
	/// <summary>
	/// XmlIgnore keeps this constant out of the XML; the value differs per attachment type, "005"
	/// here and "004" for the treaty attachment.
	/// </summary>
	[XmlIgnore]
        public override string CobolId { get { return "005"; } }

	/// <summary>
	/// One period row holds its start and end dates followed by amount columns 2 to 7, serialized
	/// in Order 0 to 7 inside the period element. Each amount's shortcut caption carries the column
	/// number that the matching total on the attachment also uses.
	/// </summary>
	public class PeriodAtt006Data : BaseClass, INPeriodRow
    {
	    /// <summary>
	    /// The dates skip RoundUp and go straight to the change check, and either one may stay
	    /// null.
	    /// </summary>
	    private Nullable<DateTime> _periodStart;
	    [Caption("Davčno obdobje", 0)]
	    [Caption("Od", 2)]
	    [Caption("1", 1)]
	    [Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
	    [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order=0)]
	    public Nullable<DateTime> PeriodStart 
	    {
	        get { return _periodStart;} 
	        set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } }
	    }
	    private Nullable<DateTime> _periodEnd;
	    [Caption("Do", 0)]
	    [Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
	    [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order=1)]
	    public Nullable<DateTime> PeriodEnd 
	    {
	        get { return _periodEnd;} 
	        set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } }
	    }
	    private Nullable<Decimal> _e10;
	    [Caption("2", 0, ShortCut = true, ShortDoc = true)]
	    [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
	    [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=2)]
	    public Nullable<Decimal> E10 
	    {
	        get { return _e10;} 
	        // Amounts use the same rounding-before-check order as the totals: OnPropertyChanging
	        // sees the rounded value, and that value is what gets stored. If OnPropertyChanging
	        // returns false, the field keeps its prior amount and OnPropertyChanged is not raised.
	        set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
	    }
	    private Nullable<Decimal> _e20;
	    [Caption("3", 0, ShortCut = true, ShortDoc = true)]
	    [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
	    [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=3)]
	    public Nullable<Decimal> E20 
	    {
	        get { return _e20;} 
	        set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
	    }
	    private Nullable<Decimal> _e25;
	    [Caption("4", 0, ShortCut = true, ShortDoc = true)]
	    [Caption("Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
	    [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=4)]
	    public Nullable<Decimal> E25 
	    {
	        get { return _e25;} 
	        set { value = RoundUp(value, "E25"); if (OnPropertyChanging("E25", _e25, value)) { _e25 = value; OnPropertyChanged("E25"); } }
	    }
	    private Nullable<Decimal> _e30;
	    /// <summary>
	    /// The caption 5 = 2 + 3 + 4 is only text. Nothing in this class recomputes E30 when E10,
	    /// E20 or E25 change, so E30 holds only what was last assigned to it.
	    /// </summary>
	    [Caption("5", 0, ShortCut = true, ShortDoc = true)]
	    [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
	    [Caption("5 = 2 + 3 + 4", 1)]
	    [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=5)]
	    public Nullable<Decimal> E30 
	    {
	        get { return _e30;} 
	        set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
	    }
	    private Nullable<Decimal> _e40;
	    [Caption("6", 0, ShortCut = true, ShortDoc = true)]
	    [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc = true)]
	    [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=6)]
	    public Nullable<Decimal> E40 
	    {
	        get { return _e40;} 
	        set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
	    }
	    private Nullable<Decimal> _e50;
	    /// <summary>
	    /// The caption 7 = 5 – 6 is likewise only text. With E30 at 800 and E40 at 300 the caption
	    /// implies 500, but E50 keeps whatever value a caller sets.
	    /// </summary>
	    [Caption("7", 0, ShortCut = true, ShortDoc = true)]
	    [Caption("7 = 5 – 6", 1)]
	    [Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
	    [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order=7)]
	    public Nullable<Decimal> E50 
	    {
	        get { return _e50;} 
	        set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
	    }
    }
  }
}
