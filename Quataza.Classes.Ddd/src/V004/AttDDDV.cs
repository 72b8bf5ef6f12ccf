/*
 * Defines the attachment as a fixed grid of six period rows (N5, N4, N3, N2, N1, N), plus one
 * stored total for each of the seven amount columns. Every settable property follows the same
 * setter pipeline. Amounts first go through RoundUp, keyed by the property name. The base class's
 * OnPropertyChanging then decides whether the assignment happens, and OnPropertyChanged is raised
 * only when the value is stored. The XmlElement Order values fix the element order when the object
 * is serialized.
 */
using System;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V004 {

	#region Att08a
	/// <summary>
	/// The Caption attributes carry an index in their second argument, so one member can hold
	/// several labels. The Doc and ShortDoc flags mark which label is used for each kind of output.
	/// </summary>
	[Caption("Priloga 8a", 1, Doc = true, ShortDoc = true)]
  [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA ", 2)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)", 0)]
	public class Att08a : Quataza.Common.AttachmentBaseClass {

    #region ItemClass

    /// <summary>
    /// Holds one period row: the period bounds and seven amounts (E10 to E70). The parent creates
    /// six instances of this type, one per period slot. Because it implements INPeriodRow, shared
    /// code can treat the rows uniformly.
    /// </summary>
    public class PeriodAtt008aData : BaseClass, Quataza.Common.Interfaces.INPeriodRow {  

      /// <summary>
      /// Both period bounds are nullable, so an empty row serializes with no dates. Nothing in this
      /// type checks that the start date comes before the end date.
      /// </summary>
      private DateTime? _periodStart;
      private DateTime? _periodEnd;
      /// <summary>
      /// Each amount is nullable, so an unfilled cell can be told apart from a zero. A stored value
      /// has always passed through RoundUp in its setter.
      /// </summary>
      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;
      private decimal? _e40;
      private decimal? _e50;
      private decimal? _e60;
      private decimal? _e70;
 
      [Caption("1", 1)]
      [Caption("Davčno obdobje", 0)]
      [Caption("Od", 2)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]          
      [System.Xml.Serialization.XmlElement(Order = 0)]
      public DateTime? PeriodStart {
        get { return _periodStart; }
        set {
          // The assignment and the change notification run only when OnPropertyChanging returns
          // true. If it returns false, the old value stays and no event is raised.
          if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc=true,Doc=true)]
      [Format(FormatTypeEnum.DateWithoutTime)]          
      [System.Xml.Serialization.XmlElement(Order = 1)]
      public DateTime? PeriodEnd {
        get { return _periodEnd; }
        set {
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      [Caption("2", 0, ShortCut = true,ShortDoc=true)]
      [Caption("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]          
      [Format(FormatTypeEnum.Decimal)]      
      [System.Xml.Serialization.XmlElement(Order = 2)]
      public decimal? E10 {
        get { return _e10; }
        set {
            // Rounding happens before OnPropertyChanging, so the change check compares the old
            // value with the rounded new value. The string passed to RoundUp matches the property
            // name, which lets the base class pick a rule for each field.
            value = RoundUp(value, "E10");
            if (OnPropertyChanging("E10", _e10, value)) {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }
 
      [Caption("3", 0, ShortCut = true,ShortDoc=true)]
      [Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [System.Xml.Serialization.XmlElement(Order = 3)]
      public decimal? E20 {
        get { return _e20; }
        set {
            value = RoundUp(value, "E20");
            if (OnPropertyChanging("E20", _e20, value)) {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      [Caption("4", 0, ShortCut = true,ShortDoc=true)]
      [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc =true)]
      [Format(FormatTypeEnum.Decimal)]
      [System.Xml.Serialization.XmlElement(Order = 4)]
      public decimal? E30 {
        get { return _e30; }
        set {
            value = RoundUp(value, "E30");
            if (OnPropertyChanging("E30", _e30, value)) {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      [Caption("5", 0, ShortCut = true,ShortDoc=true)]
      [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [System.Xml.Serialization.XmlElement(Order = 5)]
      public decimal? E40 {
        get { return _e40; }
        set {
            value = RoundUp(value, "E40");
            if (OnPropertyChanging("E40", _e40, value)) {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }

      /// <summary>
      /// The caption "6=2+3+4+5" is only a label. This setter stores whatever it is given, and
      /// nothing in the class computes E50 from E10 through E40.
      /// </summary>
      [Caption("6", 0, ShortCut = true,ShortDoc=true)]
      [Caption("6=2+3+4+5", 1)]
      [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [System.Xml.Serialization.XmlElement(Order = 6)]
      public decimal? E50 {
        get { return _e50; }
        set {
            value = RoundUp(value, "E50");
            if (OnPropertyChanging("E50", _e50, value)) {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      [Caption("7", 0, ShortCut = true,ShortDoc=true)]
      [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [System.Xml.Serialization.XmlElement(Order = 7)]
      public decimal? E60 {
        get { return _e60; }
        set {
            value = RoundUp(value, "E60");
            if (OnPropertyChanging("E60", _e60, value)) {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }
 
      /// <summary>
      /// As with E50, the "8 = 6 - 7" caption is not enforced here. E70 is set independently of E50
      /// and E60.
      /// </summary>
      [Caption("8", 0, ShortCut = true,ShortDoc=true)]
      [Caption("8 = 6 - 7", 1)]
      [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [System.Xml.Serialization.XmlElement(Order = 8)]
      public decimal? E70 {
        get { return _e70; }
        set {
            value = RoundUp(value, "E70");
            // Only the rounded value reaches the field, so the getter never returns an unrounded
            // amount.
            if (OnPropertyChanging("E70", _e70, value)) {
            _e70 = value;
            OnPropertyChanged("E70");
          }          
        }
      }
    }

    /// <summary>
    /// Each period slot starts out as an empty row object rather than null. Code that reads N5.E10
    /// on a fresh attachment therefore gets null instead of an exception. A caller can still assign
    /// null through the setter.
    /// </summary>
    PeriodAtt008aData _n5 = new PeriodAtt008aData();    
    /// <summary>
    /// These column totals are separate stored values, not sums computed from the six rows. Each
    /// one stays as last set, even if a row amount changes later.
    /// </summary>
    private decimal? _e10Sum;
    private decimal? _e20Sum;
    private decimal? _e30Sum;
    private decimal? _e40Sum;
    private decimal? _e50Sum;
    private decimal? _e60Sum;
    private decimal? _e70Sum;
    #endregion

    /// <summary>
    /// Order 0 makes the oldest period the first child element in the XML, and N comes last at
    /// Order 5. The totals follow at Orders 6 to 12.
    /// </summary>
    [Caption("n-5", 0, ShortDoc = true,Doc=true)]
    [System.Xml.Serialization.XmlElement(Order = 0)]
    public PeriodAtt008aData N5 {
      get { return _n5; }
      set {
        // Assigning a row replaces the whole object. OnPropertyChanging receives the old and new
        // row references, not their field values.
        if (OnPropertyChanging("N5", _n5, value)) {
          _n5 = value;
          OnPropertyChanged("N5");
        }
      }
    }

    PeriodAtt008aData _n4 = new PeriodAtt008aData();
    [System.Xml.Serialization.XmlElement(Order = 1)]
    [Caption("n-4", 0, ShortDoc = true,Doc = true)]
    public PeriodAtt008aData N4 {
      get { return _n4; }
      set {
        if (OnPropertyChanging("N4", _n4, value)) {
          _n4 = value;
          OnPropertyChanged("N4");
        }
      }
    }

    PeriodAtt008aData _n3 = new PeriodAtt008aData();
    [Caption("n-3", 0, ShortDoc = true,Doc = true)]
    [System.Xml.Serialization.XmlElement(Order = 2)]
    public PeriodAtt008aData N3 {
      get { return _n3; }
      set {
        if (OnPropertyChanging("N3", _n3, value)) {
          _n3 = value;
          OnPropertyChanged("N3");
        }
      }
    }

    PeriodAtt008aData _n2 = new PeriodAtt008aData();
    [System.Xml.Serialization.XmlElement(Order = 3)]
    [Caption("n-2", 0, ShortDoc = true,Doc = true)]
    public PeriodAtt008aData N2 {
      get { return _n2; }
      set {
        if (OnPropertyChanging("N2", _n2, value)) {
          _n2 = value;
          OnPropertyChanged("N2");
        }
      }
    }

    PeriodAtt008aData _n1 = new PeriodAtt008aData();
    [System.Xml.Serialization.XmlElement(Order = 4)]
    [Caption("n-1", 0, ShortDoc = true,Doc = true)]
    public PeriodAtt008aData N1 {
      get { return _n1; }
      set {
        if (OnPropertyChanging("N1", _n1, value)) {
          _n1 = value;
          OnPropertyChanged("N1");
        }
      }
    }

    /// <summary>
    /// N is the current period. It is serialized just before the totals block.
    /// </summary>
    PeriodAtt008aData _n = new PeriodAtt008aData();
    [Caption("n", 0, ShortDoc=true,Doc = true)]
    [System.Xml.Serialization.XmlElement(Order = 5)]
    public PeriodAtt008aData N {
      get { return _n; }
      set {
        if (OnPropertyChanging("N", _n, value)) {
          _n = value;
          OnPropertyChanged("N");
        }
      }
    }


    /// <summary>
    /// The caption at index 0 reuses the row-column number "2". This lets a total be matched to its
    /// column label in the period rows.
    /// </summary>
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj - 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 6)]
    public decimal? E10Sum {
      get { return _e10Sum; }
      set {
        // Totals go through the same RoundUp-then-gate sequence as the row amounts. Each uses its
        // own key, such as "E10Sum", which is separate from the key of the matching row field.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 7)]
    public decimal? E20Sum {
      get { return _e20Sum; }
      set {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
          _e20Sum = value;
          OnPropertyChanged("E20Sum");
        }
      }
    }

    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
    [Caption("Skupaj 4", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 8)]
    public decimal? E30Sum {
      get { return _e30Sum; }
      set {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 9)]
    public decimal? E40Sum {
      get { return _e40Sum; }
      set {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
          _e40Sum = value;
          OnPropertyChanged("E40Sum");
        }
      }
    }

    [Caption("6", 0, ShortCut = true)]
    [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 10)]
    public decimal? E50Sum {
      get { return _e50Sum; }
      set {
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }

    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 11)]
    public decimal? E60Sum {
      get { return _e60Sum; }
      set {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }

    /// <summary>
    /// Like the row field E70, this total is stored directly and is not derived from E50Sum and
    /// E60Sum in this class.
    /// </summary>
    [Caption("8", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
    [Caption("8 = 6 - 7", 1)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    [System.Xml.Serialization.XmlElement(Order = 12)]
    public decimal? E70Sum {
      get { return _e70Sum; }
      set {
        value = RoundUp(value, "E70Sum");
        if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
          _e70Sum = value;
          OnPropertyChanged("E70Sum");
        }
      }
    }    

    /// <summary>
    /// XmlIgnore keeps this identifier out of the serialized XML. The getter always returns the
    /// same constant "008a" for every instance.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public override string CobolId {
      get {
        return "008a";
      }
    }

  }
  #endregion  
  }
