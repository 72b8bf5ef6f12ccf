/*
 * Holds one annex of a return as thirteen fixed period rows, from n-12 (the oldest) to n (the
 * current one), plus five total amounts that match the row columns. Each row is a nested
 * PeriodAtt006Data with a date range and five money columns. Every setter in both classes calls
 * OnPropertyChanging first, and only stores the value and raises OnPropertyChanged when that call
 * returns true. Money setters first pass the value through RoundUp, so the rounded value is the
 * one compared and stored. The XmlElement orders fix the element sequence: rows 0–12, then totals
 * 13–17, and within a row dates 0–1, then amounts 2–6.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
namespace Quataza.Classes.Ddd.V006 {
using System; 
 
/// <summary>
/// Captions at class level label the whole annex for documents, and the column captions below reuse
/// the same numbering 1–6 used by the row and total properties.
/// </summary>
[Caption("Priloga 6",1,Doc=true,ShortDoc=true)]
[Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA",2)]
[Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE")]
public	 class Att06 : AttachmentBaseClass {
 
	/// <summary>
	/// Each row field is built when the annex is built, so a fresh annex always has all thirteen
	/// rows present and empty. The setter does not put a new row in place of a null value it is
	/// given, so after N12 = null the getter returns null.
	/// </summary>
	private PeriodAtt006Data _n12 = new PeriodAtt006Data();
	///<summary>n-12</summary>
	[Caption("n-12",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 0)]
	public PeriodAtt006Data N12 {
		get { return _n12;} 
		set { 
      // The old row and the proposed row both go to OnPropertyChanging before anything is stored;
      // if it returns false, the field keeps the old row and no change notification is raised.
      if (OnPropertyChanging("N12",_n12,value)) {
				_n12 = value;
        OnPropertyChanged("N12");
			}
		}
	}
 
	/// <summary>
	/// Rows follow one pattern and differ only in name, field and order, and the orders must stay
	/// consecutive from N12 to N. For example, N12 is written first (order 0), and N11 is written
	/// second (order 1).
	/// </summary>
	private PeriodAtt006Data _n11 = new PeriodAtt006Data();
	///<summary>n-11</summary>
	[Caption("n-11",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 1)]
	public PeriodAtt006Data N11 {
		get { return _n11;} 
		set { 
      if (OnPropertyChanging("N11",_n11,value)) {
				_n11 = value;
        OnPropertyChanged("N11");
			}
		}
	}
 
	private PeriodAtt006Data _n10 = new PeriodAtt006Data();
	///<summary>n-10</summary>
	[Caption("n-10",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 2)]
	public PeriodAtt006Data N10 {
		get { return _n10;} 
		set { 
      if (OnPropertyChanging("N10",_n10,value)) {
				_n10 = value;
        OnPropertyChanged("N10");
			}
		}
	}
 
	private PeriodAtt006Data _n9 = new PeriodAtt006Data();
	///<summary>n-9</summary>
	[Caption("n-9",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 3)]
	public PeriodAtt006Data N9 {
		get { return _n9;} 
		set { 
      if (OnPropertyChanging("N9",_n9,value)) {
				_n9 = value;
        OnPropertyChanged("N9");
			}
		}
	}
 
	private PeriodAtt006Data _n8 = new PeriodAtt006Data();
	///<summary>n-8</summary>
	[Caption("n-8",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 4)]
	public PeriodAtt006Data N8 {
		get { return _n8;} 
		set { 
      if (OnPropertyChanging("N8",_n8,value)) {
				_n8 = value;
        OnPropertyChanged("N8");
			}
		}
	}
 
	private PeriodAtt006Data _n7 = new PeriodAtt006Data();
	///<summary>n-7</summary>
	[Caption("n-7",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 5)]
	public PeriodAtt006Data N7 {
		get { return _n7;} 
		set { 
      if (OnPropertyChanging("N7",_n7,value)) {
				_n7 = value;
        OnPropertyChanged("N7");
			}
		}
	}
 
	private PeriodAtt006Data _n6 = new PeriodAtt006Data();
	///<summary>n-6</summary>
	[Caption("n-6",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 6)]
	public PeriodAtt006Data N6 {
		get { return _n6;} 
		set { 
      if (OnPropertyChanging("N6",_n6,value)) {
				_n6 = value;
        OnPropertyChanged("N6");
			}
		}
	}
 
	private PeriodAtt006Data _n5 = new PeriodAtt006Data();
	///<summary>n-5</summary>
	[Caption("n-5",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 7)]
	public PeriodAtt006Data N5 {
		get { return _n5;} 
		set { 
      if (OnPropertyChanging("N5",_n5,value)) {
				_n5 = value;
        OnPropertyChanged("N5");
			}
		}
	}
 
	private PeriodAtt006Data _n4 = new PeriodAtt006Data();
	///<summary>n-4</summary>
	[Caption("n-4",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 8)]
	public PeriodAtt006Data N4 {
		get { return _n4;} 
		set { 
      if (OnPropertyChanging("N4",_n4,value)) {
				_n4 = value;
        OnPropertyChanged("N4");
			}
		}
	}
 
	private PeriodAtt006Data _n3 = new PeriodAtt006Data();
	///<summary>n-3</summary>
	[Caption("n-3",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 9)]
	public PeriodAtt006Data N3 {
		get { return _n3;} 
		set { 
      if (OnPropertyChanging("N3",_n3,value)) {
				_n3 = value;
        OnPropertyChanged("N3");
			}
		}
	}
 
	private PeriodAtt006Data _n2 = new PeriodAtt006Data();
	///<summary>n-2</summary>
	[Caption("n-2",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 10)]
	public PeriodAtt006Data N2 {
		get { return _n2;} 
		set { 
      if (OnPropertyChanging("N2",_n2,value)) {
				_n2 = value;
        OnPropertyChanged("N2");
			}
		}
	}
 
	private PeriodAtt006Data _n1 = new PeriodAtt006Data();
	///<summary>n-1</summary>
	[Caption("n-1",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 11)]
	public PeriodAtt006Data N1 {
		get { return _n1;} 
		set { 
      if (OnPropertyChanging("N1",_n1,value)) {
				_n1 = value;
        OnPropertyChanged("N1");
			}
		}
	}
 
	/// <summary>
	/// N is the current period and is written last among the rows (order 12), just before the first
	/// total.
	/// </summary>
	private PeriodAtt006Data _n = new PeriodAtt006Data();
	///<summary>n</summary>
	[Caption("n",0,Doc=true,ShortDoc=true)]
	[System.Xml.Serialization.XmlElement(Order = 12)]
	public PeriodAtt006Data N {
		get { return _n;} 
		set { 
      if (OnPropertyChanging("N",_n,value)) {
				_n = value;
        OnPropertyChanged("N");
			}
		}
	}
 
	/// <summary>
	/// The totals are not computed from the rows in this class; each one stores whatever value it
	/// is given, after rounding.
	/// </summary>
	private decimal? _e10Sum;
	[Caption("2",0,ShortCut=true)]
	[Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij",1,Doc=true)]
	[Caption("Skupaj 2",2,ShortDoc=true)]
	[Caption("Skupaj",3)]
	[Format(FormatTypeEnum.Currency)]
	[System.Xml.Serialization.XmlElement(Order = 13)]
	public decimal? E10Sum { 
		get {return _e10Sum;}
		set {
			// Rounding is done on the incoming value before the change check, so
			// OnPropertyChanging sees the rounded value; a new value that rounds to the stored one
			// is still passed through the same check. The property name tells RoundUp which
			// property is being set.
			value = RoundUp(value, "E10Sum");
			if (OnPropertyChanging("E10Sum", _e10Sum,value)) { 
				_e10Sum = value;
          OnPropertyChanged("E10Sum");
			}
		}
	}
 
	private decimal? _e20Sum;
	[Caption("3",0,ShortCut=true)]
	[Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora",1,Doc=true)]
	[Caption("Skupaj 3",2,ShortDoc=true)]
	[Format(FormatTypeEnum.Currency)]
	[System.Xml.Serialization.XmlElement(Order = 14)]
	public decimal? E20Sum { 
		get {return _e20Sum;}
		set {
			value = RoundUp(value, "E20Sum");
			if (OnPropertyChanging("E20Sum", _e20Sum,value)) { 
				_e20Sum = value;
          OnPropertyChanged("E20Sum");
			}
		}
	}
 
	/// <summary>
	/// The caption "4 = 2 + 3" states the form relation between the totals; the setter does not
	/// enforce it.
	/// </summary>
	private decimal? _e30Sum;
	[Caption("4",0,ShortCut=true)]
	[Caption("Skupaj - Skupaj nepokrita davčna izguba",1,Doc=true)]
	[Caption("Skupaj 4",2,ShortDoc=true)]
	[Caption("4 = 2 + 3",3)]
	[Format(FormatTypeEnum.Currency)]
	[System.Xml.Serialization.XmlElement(Order = 15)]
	public decimal? E30Sum { 
		get {return _e30Sum;}
		set {
			// For example, with E10Sum 100 and E20Sum 20, the relation on the form gives 120 here,
			// but the setter keeps any value it is handed.
			value = RoundUp(value, "E30Sum");
			if (OnPropertyChanging("E30Sum", _e30Sum,value)) { 
				_e30Sum = value;
          OnPropertyChanged("E30Sum");
			}
		}
	}
 
	private decimal? _e40Sum;
	[Caption("5",0,ShortCut=true)]
	[Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n",1,Doc=true)]
	[Caption("Skupaj 5",2,ShortDoc=true)]
	[Format(FormatTypeEnum.Currency)]
	[System.Xml.Serialization.XmlElement(Order = 16)]
	public decimal? E40Sum { 
		get {return _e40Sum;}
		set {
			value = RoundUp(value, "E40Sum");
			if (OnPropertyChanging("E40Sum", _e40Sum,value)) { 
				_e40Sum = value;
          OnPropertyChanged("E40Sum");
			}
		}
	}
 
	/// <summary>
	/// The caption "6 = 4 - 5" ties this total to E30Sum and E40Sum. For example, with E30Sum 120
	/// and E40Sum 50, the form expects 70.
	/// </summary>
	private decimal? _e50Sum;
	[Caption("6",0,ShortCut=true)]
	[Caption("Skupaj - Ostanek nepokrite davčne izgube",1,Doc=true)]
	[Caption("Skupaj 6",2,ShortDoc=true)]
	[Caption("6 = 4 - 5",3)]
	[Format(FormatTypeEnum.Currency)]
	[System.Xml.Serialization.XmlElement(Order = 17)]
	public decimal? E50Sum { 
		get {return _e50Sum;}
		set {
			value = RoundUp(value, "E50Sum");
			if (OnPropertyChanging("E50Sum", _e50Sum,value)) { 
				_e50Sum = value;
          OnPropertyChanged("E50Sum");
			}
		}
	}
 
	/// <summary>
	/// The identifier is a fixed constant and is excluded from XML by XmlIgnore, so it never
	/// appears among the serialized elements.
	/// </summary>
	[XmlIgnore]
	public override string CobolId { 
		get { return "005";}
	}
 
	/// <summary>
	/// Each row carries the period dates and the five amount columns, and implements INPeriodRow.
	/// It derives from BaseClass, which supplies the same change-check and notification calls that
	/// the annex uses.
	/// </summary>
	public class PeriodAtt006Data : BaseClass, INPeriodRow {
 
		/// <summary>
		/// The dates are nullable and are stored without rounding or any check that PeriodStart
		/// comes before PeriodEnd.
		/// </summary>
		private DateTime? _periodStart;
		[Caption("Obdobje od",3,ShortDoc=true,Doc=true)]
		[Caption("Od",2)]
		[Caption("Davčno obdobje",0)]
		[Caption("1",1)]
		[Format(FormatTypeEnum.DateWithoutTime)]
		[System.Xml.Serialization.XmlElement(Order = 0)]
		public DateTime? PeriodStart { 
			get {return _periodStart;}
			set {
				if (OnPropertyChanging("PeriodStart", _periodStart,value)) { 
					_periodStart = value;
          OnPropertyChanged("PeriodStart");
				}
			}
		}
 
		private DateTime? _periodEnd;
		[Caption("Obdobje do",1,ShortDoc=true,Doc=true)]
		[Caption("Do",0)]
		[Format(FormatTypeEnum.DateWithoutTime)]
		[System.Xml.Serialization.XmlElement(Order = 1)]
		public DateTime? PeriodEnd { 
			get {return _periodEnd;}
			set {
				if (OnPropertyChanging("PeriodEnd", _periodEnd,value)) { 
					_periodEnd = value;
          OnPropertyChanged("PeriodEnd");
				}
			}
		}
 
		private decimal? _e10;
		[Caption("2",0,ShortCut=true,ShortDoc=true)]
		[Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij",1,Doc=true)]
		[Format(FormatTypeEnum.Currency)]
		[System.Xml.Serialization.XmlElement(Order = 2)]
		public decimal? E10 { 
			get {return _e10;}
			set {
				// Row amounts are rounded the same way as the totals, with the row property name
				// passed to RoundUp.
				value = RoundUp(value, "E10");
				if (OnPropertyChanging("E10", _e10,value)) { 
					_e10 = value;
          OnPropertyChanged("E10");
				}
			}
		}
 
		private decimal? _e20;
		[Caption("3",0,ShortCut=true,ShortDoc=true)]
		[Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora",1,Doc=true)]
		[Format(FormatTypeEnum.Currency)]
		[System.Xml.Serialization.XmlElement(Order = 3)]
		public decimal? E20 { 
			get {return _e20;}
			set {
				value = RoundUp(value, "E20");
				if (OnPropertyChanging("E20", _e20,value)) { 
					_e20 = value;
          OnPropertyChanged("E20");
				}
			}
		}
 
		/// <summary>
		/// E30 holds column 4, described as column 2 plus column 3, but it is set on its own and is
		/// not recomputed when E10 or E20 changes.
		/// </summary>
		private decimal? _e30;
		///<summary>   
		///4 = 2+3
		///</summary>
		[Caption("4",0,ShortCut=true,ShortDoc=true)]
		[Caption("4 = 2 + 3",1)]
		[Caption("Skupaj nepokrita davčna izguba",2,Doc=true)]
		[Format(FormatTypeEnum.Currency)]
		[System.Xml.Serialization.XmlElement(Order = 4)]
		public decimal? E30 { 
			get {return _e30;}
			set {
				value = RoundUp(value, "E30");
				if (OnPropertyChanging("E30", _e30,value)) { 
					_e30 = value;
          OnPropertyChanged("E30");
				}
			}
		}
 
		private decimal? _e40;
		[Caption("5",0,ShortCut=true,ShortDoc=true)]
		[Caption("Pokrivanje davčne izgube v dav. obdobju n",1,Doc=true)]
		[Format(FormatTypeEnum.Currency)]
		[System.Xml.Serialization.XmlElement(Order = 5)]
		public decimal? E40 { 
			get {return _e40;}
			set {
				value = RoundUp(value, "E40");
				if (OnPropertyChanging("E40", _e40,value)) { 
					_e40 = value;
          OnPropertyChanged("E40");
				}
			}
		}
 
		/// <summary>
		/// E50 holds column 6, described as column 4 minus column 5. For example, with E30 at 120
		/// and E40 at 50 the form expects 70, yet this setter stores whatever value it is given,
		/// after rounding.
		/// </summary>
		private decimal? _e50;
		///<summary>   
		///6 = 4-5
		///</summary>
		[Caption("6",0,ShortCut=true,ShortDoc=true)]
		[Caption("6 = 4 – 5",1)]
		[Caption("Ostanek nepokrite davčne izgube",2,Doc=true)]
		[Format(FormatTypeEnum.Currency)]
		[System.Xml.Serialization.XmlElement(Order = 6)]
		public decimal? E50 { 
			get {return _e50;}
			set {
				value = RoundUp(value, "E50");
				if (OnPropertyChanging("E50", _e50,value)) { 
					_e50 = value;
          OnPropertyChanged("E50");
				}
			}
		}
	}
}
}
