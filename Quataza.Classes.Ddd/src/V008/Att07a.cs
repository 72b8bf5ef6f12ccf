/*
 * Models one tax-return attachment as an XML-serializable object: a top-level invested amount, six
 * period rows of the nested row type kept for n-5 through n, and one stored total per row amount.
 * Every setter follows the same path. Amounts first go through RoundUp with their own property
 * name, then OnPropertyChanging decides whether the change may proceed, and only on approval is
 * the field written and OnPropertyChanged raised. Nothing here computes a value: the formulas
 * shown in captions, and the totals, are filled in by whoever sets the properties. XmlElement
 * Order values fix the element sequence for both serialization and deserialization.
 */
namespace Quataza.Classes.Ddd.V008 {
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using Quataza.Common;
	using Quataza.Common.Interfaces;

/// <summary>
/// The class-level Caption attributes carry its titles at indexes 0 to 2, with index 1 flagged Doc
/// and ShortDoc. RoundUp, OnPropertyChanging and OnPropertyChanged, used by every setter below,
/// come from AttachmentBaseClass.
/// </summary>
[Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012)", 0)]
[Caption("PODATEK POD ZAP. ŠT. 15.1 OBRAČUNA oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
public class Att07a : AttachmentBaseClass {
	/// <summary>
	/// Backing fields for the top-level amount and the nine totals. They start null, so a total
	/// that was never set stays distinguishable from one set to zero.
	/// </summary>
	private System.Nullable<decimal> _e00;
	private System.Nullable<decimal> _e20Sum;
	private System.Nullable<decimal> _e30Sum;
	private System.Nullable<decimal> _e40Sum;
	private System.Nullable<decimal> _e60Sum;
	private System.Nullable<decimal> _e70Sum;
	private System.Nullable<decimal> _e80Sum;
	private System.Nullable<decimal> _e90Sum;
	private System.Nullable<decimal> _e100Sum;
	/// <summary>
	/// XmlType gives the nested row its own schema type name, so all six rows serialize with the
	/// same element content.
	/// </summary>
	[XmlType("PeriodAtt07aData")]
	public class PeriodAtt07aData : BaseClass, INPeriodRow {
		#region INPeriodRow Members

		private System.Nullable<DateTime> _periodStart;
		/// <summary>
		/// Each field carries several Caption attributes at different indexes. Some are flagged
		/// Doc, ShortDoc or ShortCut, and they can be given before or after XmlElement without
		/// changing their effect.
		/// </summary>
		[Caption("1", 1)]
		[XmlElement(Order=0)]
		[Caption("Davčno obdobje", 0)]
		[Caption("Od", 2)]
		[Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
		#region field 1
		[Format(FormatTypeEnum.DateWithoutTime)]
		public System.Nullable<DateTime> PeriodStart  
		{ 
			get { return _periodStart; }
			set 
			{ 
				// Date setters skip RoundUp, unlike every amount setter. A rejected change leaves
				// the old date in place and raises no event.
				if (OnPropertyChanging("PeriodStart", _periodStart, value)) { 
					_periodStart = value; 
					OnPropertyChanged("PeriodStart");
				}
			}

		}
		#endregion

		private System.Nullable<DateTime> _periodEnd;
		[Caption("Do", 0)]
		[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
		[XmlElement(Order=1)]
		#region field 2
		[Format(FormatTypeEnum.DateWithoutTime)]
		public System.Nullable<DateTime> PeriodEnd  
		{ 
			get { return _periodEnd; }
			set 
			{ 
				if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { 
					_periodEnd = value; 
					OnPropertyChanged("PeriodEnd");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e20;
		/// <summary>
		/// The Order values 2 onward place the amounts after PeriodStart (0) and PeriodEnd (1) in
		/// the row's XML.
		/// </summary>
		[Caption("2", 0, ShortCut=true, ShortDoc = true)]
		[Caption("40 % investir. zneska tekočega obdobja", 1, Doc = true)]
		[XmlElement(Order=2)]
		#region field E20
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E20  
		{ 
			get { return _e20; }
			set 
			{ 
				// Rounding happens before the change check, so OnPropertyChanging compares the old
				// value with the rounded one, and this setter never stores an unrounded amount. A
				// null is also handed to RoundUp rather than short-circuited.
				value = RoundUp (value, "E20");
				if (OnPropertyChanging("E20", _e20, value)) { 
					_e20 = value; 
					OnPropertyChanged("E20");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e30;
		[Caption("3", 0, ShortCut=true, ShortDoc = true)]
		[Caption("Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
		[XmlElement(Order=3)]
		#region field E30
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E30  
		{ 
			get { return _e30; }
			set 
			{ 
				value = RoundUp (value, "E30");
				if (OnPropertyChanging("E30", _e30, value)) { 
					_e30 = value; 
					OnPropertyChanged("E30");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e40;
		[Caption("4", 0, ShortCut=true, ShortDoc = true)]
		[XmlElement(Order=4)]
		[Caption("Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 1, Doc = true)]
		#region field E40
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E40  
		{ 
			get { return _e40; }
			set 
			{ 
				value = RoundUp (value, "E40");
				if (OnPropertyChanging("E40", _e40, value)) { 
					_e40 = value; 
					OnPropertyChanged("E40");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e60;
		/// <summary>
		/// No row element has Order 5. XmlSerializer only sorts by Order, so E60 is written and
		/// read right after E40.
		/// </summary>
		[Caption("5", 0, ShortCut=true, ShortDoc = true)]
		[XmlElement(Order=6)]
		[Caption("Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
		#region field 5
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E60  
		{ 
			get { return _e60; }
			set 
			{ 
				value = RoundUp (value, "E60");
				if (OnPropertyChanging("E60", _e60, value)) { 
					_e60 = value; 
					OnPropertyChanged("E60");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e70;
		[Caption("6", 0, ShortCut=true, ShortDoc = true)]
		[XmlElement(Order=7)]
		[Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
		#region field E70
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E70  
		{ 
			get { return _e70; }
			set 
			{ 
				value = RoundUp (value, "E70");
				if (OnPropertyChanging("E70", _e70, value)) { 
					_e70 = value; 
					OnPropertyChanged("E70");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e80;
		/// <summary>
		/// The captions state 7 = 2 + 3 - 4 + 5 + 6, meaning E80 = E20 + E30 - E40 + E60 + E70. The
		/// setter neither checks nor derives it. For example, 400 + 100 - 50 + 0 + 20 would give an
		/// E80 of 470.
		/// </summary>
		[Caption("7", 0, ShortCut=true, ShortDoc = true)]
		[Caption("Skupaj  neizkoriščena davčna olajšava", 1, Doc = true)]
		[Caption("7 = 2 + 3 - 4 + 5 + 6", 2)]
		[Caption("7=2+3-4+5+6", 3)]
		[XmlElement(Order=8)]
		#region field E80
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E80  
		{ 
			get { return _e80; }
			set 
			{ 
				value = RoundUp (value, "E80");
				if (OnPropertyChanging("E80", _e80, value)) { 
					_e80 = value; 
					OnPropertyChanged("E80");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e90;
		[Caption("8", 0, ShortCut=true, ShortDoc = true)]
		[Caption("8", 2)]
		[Caption("Koriščenje davčne olajšave v obdobju n", 1, Doc = true)]
		[XmlElement(Order=9)]
		#region field E90
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E90  
		{ 
			get { return _e90; }
			set 
			{ 
				value = RoundUp (value, "E90");
				if (OnPropertyChanging("E90", _e90, value)) { 
					_e90 = value; 
					OnPropertyChanged("E90");
				}
			}

		}
		#endregion

		private System.Nullable<decimal> _e100;
		/// <summary>
		/// The caption 9 = 7 - 8 maps to E100 = E80 - E90, so an E80 of 470 and an E90 of 300 would
		/// leave 170. As with E80, the value is stored as set and not computed here.
		/// </summary>
		[Caption("9", 0, ShortCut=true, ShortDoc = true)]
		[Caption("9 = 7 - 8 ", 2)]
		[Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true)]
		[XmlElement(Order=10)]
		#region field E100
		[Format(FormatTypeEnum.Currency)]
		public System.Nullable<decimal> E100  
		{ 
			get { return _e100; }
			set 
			{ 
				value = RoundUp (value, "E100");
				if (OnPropertyChanging("E100", _e100, value)) { 
					_e100 = value; 
					OnPropertyChanged("E100");
				}
			}

		}
		#endregion

		#endregion
		/// <summary>
		/// A public parameterless constructor is required by XmlSerializer to rebuild rows and is
		/// used by the field initializers of the outer class.
		/// </summary>
		public PeriodAtt07aData() {

		}
	}
	/// <summary>
	/// Each row is created eagerly, so a new attachment already holds six empty rows and the N5 to
	/// N getters return objects until a setter replaces one.
	/// </summary>
	private PeriodAtt07aData _n5 = new PeriodAtt07aData();
	private PeriodAtt07aData _n4 = new PeriodAtt07aData();
	private PeriodAtt07aData _n3 = new PeriodAtt07aData();
	private PeriodAtt07aData _n2 = new PeriodAtt07aData();
	private PeriodAtt07aData _n1 = new PeriodAtt07aData();
	private PeriodAtt07aData _n = new PeriodAtt07aData();
	#region classFld 0
	/// <summary>
	/// At Order 0, E00 is the first element, ahead of the rows that start at Order 2.
	/// </summary>
	[XmlElement(Order=0)]
	[Caption("Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:", 0, Doc = true)]
	[Caption("Znesek investicij", 1, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E00  
	{ 
		get { return _e00; }
		set 
		{ 
			value = RoundUp (value, "E00");
			if (OnPropertyChanging("E00", _e00, value)) { 
				_e00 = value; 
				OnPropertyChanged("E00");
			}
		}

	}
	#endregion

	#region classFld 2
	[XmlElement(Order=2)]
	[Caption("n-5", 0, Doc = true, ShortDoc = true)]
	public PeriodAtt07aData N5  
	{ 
		get { return _n5; }
		set 
		{ 
			// Row setters do no rounding and pass whole row objects to OnPropertyChanging. Editing
			// a field inside an existing row goes through that row's own setters and never reaches
			// this one.
			if (OnPropertyChanging("N5", _n5, value)) { 
				_n5 = value; 
				OnPropertyChanged("N5");
			}
		}

	}
	#endregion

	#region classFld 3
	/// <summary>
	/// N4 follows the same pattern as N5, one Order step later. Its row elements appear in the XML
	/// in sequence from n-5 to n.
	/// </summary>
	[XmlElement(Order=3)]
	[Caption("n-4", 0, Doc = true, ShortDoc = true)]
	public PeriodAtt07aData N4  
	{ 
		get { return _n4; }
		set 
		{ 
			if (OnPropertyChanging("N4", _n4, value)) { 
				_n4 = value; 
				OnPropertyChanged("N4");
			}
		}

	}
	#endregion

	#region classFld 4
	[XmlElement(Order=4)]
	[Caption("n-3", 0, Doc = true, ShortDoc = true)]
	public PeriodAtt07aData N3  
	{ 
		get { return _n3; }
		set 
		{ 
			if (OnPropertyChanging("N3", _n3, value)) { 
				_n3 = value; 
				OnPropertyChanged("N3");
			}
		}

	}
	#endregion

	#region classFld 5
	[XmlElement(Order=5)]
	[Caption("n-2", 0, Doc = true, ShortDoc = true)]
	public PeriodAtt07aData N2  
	{ 
		get { return _n2; }
		set 
		{ 
			if (OnPropertyChanging("N2", _n2, value)) { 
				_n2 = value; 
				OnPropertyChanged("N2");
			}
		}

	}
	#endregion

	#region classFld 6
	[XmlElement(Order=6)]
	[Caption("n-1", 0, Doc = true, ShortDoc = true)]
	public PeriodAtt07aData N1  
	{ 
		get { return _n1; }
		set 
		{ 
			if (OnPropertyChanging("N1", _n1, value)) { 
				_n1 = value; 
				OnPropertyChanged("N1");
			}
		}

	}
	#endregion

	#region classFld 7
	[XmlElement(Order=7)]
	[Caption("n", 0, Doc = true, ShortDoc = true)]
	public PeriodAtt07aData N  
	{ 
		// N is the current period. Its E90 is the only row amount whose caption names period n as
		// the one in which the relief is used.
		get { return _n; }
		set 
		{ 
			if (OnPropertyChanging("N", _n, value)) { 
				_n = value; 
				OnPropertyChanged("N");
			}
		}

	}
	#endregion

	#region classFld 8
	/// <summary>
	/// Totals begin at Order 8, after the six rows at Orders 2 to 7. Like the row amounts they are
	/// plain stored values, and nothing in this class adds the row fields into them.
	/// </summary>
	[XmlElement(Order=8)]
	[Caption("2", 0, ShortCut=true)]
	[Caption("Skupaj - 40 % investir. zneska tekočega obdobja", 1, Doc = true)]
	[Caption("Skupaj 2", 2, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E20Sum  
	{ 
		get { return _e20Sum; }
		set 
		{ 
			// Totals are rounded under their own names, such as E20Sum, which RoundUp receives as
			// its second argument.
			value = RoundUp (value, "E20Sum");
			if (OnPropertyChanging("E20Sum", _e20Sum, value)) { 
				_e20Sum = value; 
				OnPropertyChanged("E20Sum");
			}
		}

	}
	#endregion

	#region classFld 9
	[XmlElement(Order=9)]
	[Caption("3", 0, ShortCut=true)]
	[Caption("Skupaj - Neizkoriščeni del davčne olajšave iz preteklega obdobja ", 1, Doc = true)]
	[Caption("Skupaj 3", 2, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E30Sum  
	{ 
		get { return _e30Sum; }
		set 
		{ 
			value = RoundUp (value, "E30Sum");
			if (OnPropertyChanging("E30Sum", _e30Sum, value)) { 
				_e30Sum = value; 
				OnPropertyChanged("E30Sum");
			}
		}

	}
	#endregion

	#region classFld 10
	[XmlElement(Order=10)]
	[Caption("4", 0, ShortCut=true)]
	[Caption("Skupaj - Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odtujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let", 2, Doc = true)]
	[Caption("Skupaj 4", 3, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E40Sum  
	{ 
		get { return _e40Sum; }
		set 
		{ 
			value = RoundUp (value, "E40Sum");
			if (OnPropertyChanging("E40Sum", _e40Sum, value)) { 
				_e40Sum = value; 
				OnPropertyChanged("E40Sum");
			}
		}

	}
	#endregion

	#region classFld 12
	/// <summary>
	/// No class element has Order 11. E60Sum follows E40Sum directly, mirroring the missing Order 5
	/// inside the row.
	/// </summary>
	[XmlElement(Order=12)]
	[Caption("5", 0, ShortCut=true)]
	[Caption("Skupaj - Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true)]
	[Caption("Skupaj 5", 3, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E60Sum  
	{ 
		get { return _e60Sum; }
		set 
		{ 
			value = RoundUp (value, "E60Sum");
			if (OnPropertyChanging("E60Sum", _e60Sum, value)) { 
				_e60Sum = value; 
				OnPropertyChanged("E60Sum");
			}
		}

	}
	#endregion

	#region classFld 13
	[XmlElement(Order=13)]
	[Caption("6", 0, ShortCut=true)]
	[Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
	[Caption("Skupaj 6", 3, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E70Sum  
	{ 
		get { return _e70Sum; }
		set 
		{ 
			value = RoundUp (value, "E70Sum");
			if (OnPropertyChanging("E70Sum", _e70Sum, value)) { 
				_e70Sum = value; 
				OnPropertyChanged("E70Sum");
			}
		}

	}
	#endregion

	#region classFld 14
	/// <summary>
	/// The caption repeats the row formula for totals: E80Sum = E20Sum + E30Sum - E40Sum + E60Sum +
	/// E70Sum. With totals of 1000, 300, 100, 0 and 50, it would read 1250.
	/// </summary>
	[XmlElement(Order=14)]
	[Caption("7", 0, ShortCut=true)]
	[Caption("Skupaj - Skupaj neizkoriščena davčna olajšava", 2, Doc = true)]
	[Caption("7 = 2 + 3 - 4 + 5 + 6", 1)]
	[Caption("Skupaj 7", 3, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E80Sum  
	{ 
		get { return _e80Sum; }
		set 
		{ 
			value = RoundUp (value, "E80Sum");
			if (OnPropertyChanging("E80Sum", _e80Sum, value)) { 
				_e80Sum = value; 
				OnPropertyChanged("E80Sum");
			}
		}

	}
	#endregion

	#region classFld 15
	[XmlElement(Order=15)]
	[Caption("8", 0, ShortCut=true)]
	[Caption("Skupaj - Koriščenje davčne olajšave v obdobju n", 2, Doc = true)]
	[Caption("Skupaj 8", 3, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E90Sum  
	{ 
		get { return _e90Sum; }
		set 
		{ 
			value = RoundUp (value, "E90Sum");
			if (OnPropertyChanging("E90Sum", _e90Sum, value)) { 
				_e90Sum = value; 
				OnPropertyChanged("E90Sum");
			}
		}

	}
	#endregion

	#region classFld 16
	/// <summary>
	/// Per its caption, E100Sum is E80Sum minus E90Sum. For example, 1250 - 900 would be 350. It is
	/// still set from outside like every other total.
	/// </summary>
	[XmlElement(Order=16)]
	[Caption("9", 0, ShortCut=true)]
	[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
	[Caption("9 = 7 - 8", 1)]
	[Caption("Skupaj 9", 3, ShortDoc = true)]
	[Format(FormatTypeEnum.Currency)]
	public System.Nullable<decimal> E100Sum  
	{ 
		get { return _e100Sum; }
		set 
		{ 
			value = RoundUp (value, "E100Sum");
			if (OnPropertyChanging("E100Sum", _e100Sum, value)) { 
				_e100Sum = value; 
				OnPropertyChanged("E100Sum");
			}
		}

	}
	#endregion

	#region CobolId implementation
	/// <summary>
	/// Overrides the base identifier with a fixed string that is the same for every instance of
	/// this attachment.
	/// </summary>
	public override string CobolId {
		get { return "061"; }
	}
	#endregion

}}
