/*
 * Models one attachment as an XML-serializable object holding a relief percentage, eight period
 * rows from N7 to N, and a set of total amounts. Every property setter calls OnPropertyChanging
 * with the property name, old value and new value, and only when it returns true stores the value
 * and calls OnPropertyChanged, so the base class can veto or observe each edit. Amount setters
 * first pass the value through RoundUp, so the change check and the stored field both see the same
 * rounded number. The XmlElement Order values fix the element sequence in the XML. No setter here
 * computes one amount from another.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V008 {
  [Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA", 2)]
  [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po tretjem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 4., 6. in 7. členom ZDDPO-2H")]
  [Caption("Priloga 7b", 1, Doc = true, ShortDoc = true)]
  public class Att07b : AttachmentBaseClass {

    /// <summary>
    /// The prefixed XML type name keeps this nested enum distinct from any other serialized type
    /// that is also called ReliefTypeEnum. Without XmlEnum attributes, XmlSerializer writes member
    /// names such as Relief10, not the numbers 0, 10 or 20.
    /// </summary>
    [XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
    public enum ReliefTypeEnum {
      /// <summary>
      /// Each member's numeric value equals the percentage its caption shows, so casting to int
      /// gives the percentage directly, for example (int)Relief20 is 20.
      /// </summary>
      [Caption("0%")]
      [Caption("0% uveljavljanja olajšave", 1, Doc = true)]
      Relief00 = 00,

      [Caption("10%")]
      [Caption("10% uveljavljanja olajšave", 1, Doc = true)]
      Relief10 = 10,
      
      [Caption("20%")]
      [Caption("20% uveljavljanja olajšave", 1, Doc = true)]
      Relief20 = 20
    }
    /// <summary>
    /// Holds no initializer, so a new instance starts at the enum's zero value, which is Relief00,
    /// meaning 0%.
    /// </summary>
    private ReliefTypeEnum _reliefType;

    [XmlElement(Order = 0)]
    [Caption("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc =true)]
    public ReliefTypeEnum ReliefType {
      get => _reliefType;
      set {
        // The field is assigned only when OnPropertyChanging approves, and OnPropertyChanged runs
        // after the assignment so listeners read the new value.
        if (OnPropertyChanging("ReliefType", _reliefType, value)) {
          _reliefType = value;
          OnPropertyChanged("ReliefType");
        }
      }
    }

    /// <summary>
    /// Each period row starts as a fresh instance, so a newly constructed object, including one
    /// built by XmlSerializer before it reads elements, already has eight non-null rows.
    /// Deserialized rows replace these through the setters.
    /// </summary>
    private PeriodAtt07bData _n7 = new PeriodAtt07bData();
    /// <summary>
    /// Orders 1 to 8 place the rows in the XML from N7 to N, matching the captions n-7 through n.
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("n-7", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N7 {
      get => _n7;
      set {
        if (OnPropertyChanging("N7", _n7, value)) {
          _n7 = value;
          OnPropertyChanged("N7");
        }
      }
    }
    
    private PeriodAtt07bData _n6 = new PeriodAtt07bData();
    [XmlElement(Order = 2)]
    [Caption("n-6", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N6 {
      get => _n6;
      set {
        if (OnPropertyChanging("N6", _n6, value)) {
          _n6 = value;
          OnPropertyChanged("N6");
        }
      }
    }
    
    private PeriodAtt07bData _n5 = new PeriodAtt07bData();
    [XmlElement(Order = 3)]
    [Caption("n-5", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N5 {
      get => _n5;
      set {
        if (OnPropertyChanging("N5", _n5, value)) {
          _n5 = value;
          OnPropertyChanged("N5");
        }
      }
    }
    
    private PeriodAtt07bData _n4 = new PeriodAtt07bData();
    [XmlElement(Order = 4)]
    [Caption("n-4", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N4 {
      get => _n4;
      set {
        if (OnPropertyChanging("N4", _n4, value)) {
          _n4 = value;
          OnPropertyChanged("N4");
        }
      }
    }
    
    private PeriodAtt07bData _n3 = new PeriodAtt07bData();
    [XmlElement(Order = 5)]
    [Caption("n-3", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N3 {
      get => _n3;
      set {
        if (OnPropertyChanging("N3", _n3, value)) {
          _n3 = value;
          OnPropertyChanged("N3");
        }
      }
    }
    
    private PeriodAtt07bData _n2 = new PeriodAtt07bData();
    [XmlElement(Order = 6)]
    [Caption("n-2", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N2 {
      get => _n2;
      set {
        if (OnPropertyChanging("N2", _n2, value)) {
          _n2 = value;
          OnPropertyChanged("N2");
        }
      }
    }
    
    private PeriodAtt07bData _n1 = new PeriodAtt07bData();
    [XmlElement(Order = 7)]
    [Caption("n-1", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N1 {
      get => _n1;
      set {
        if (OnPropertyChanging("N1", _n1, value)) {
          _n1 = value;
          OnPropertyChanged("N1");
        }
      }
    }
    
    /// <summary>
    /// N is the last row in XML order and the one the captions label as the current period n.
    /// </summary>
    private PeriodAtt07bData _n = new PeriodAtt07bData();
    [XmlElement(Order = 8)]
    [Caption("n", 0, Doc = true, ShortDoc =true)]
    public PeriodAtt07bData N {
      get => _n;
      set {
        if (OnPropertyChanging("N", _n, value)) {
          _n = value;
          OnPropertyChanged("N");
        }
      }
    }

    /// <summary>
    /// One row of the period table: a start and end date plus ten amounts. It uses the same
    /// approval-gated setter pattern as the outer class. Because the row has its own XmlType name,
    /// every period property of the outer class serializes with the same element structure.
    /// </summary>
    [XmlType("PeriodAtt07bData")]
    public class PeriodAtt07bData : BaseClass, INPeriodRow, IPeriodRow {
      /// <summary>
      /// Both dates are nullable, so a row can exist with no period set. The Format attribute marks
      /// them for date-only display, but the stored DateTime still carries whatever time part was
      /// assigned.
      /// </summary>
      private DateTime? _periodStart;
      [XmlElement(Order = 0)]
      [Caption("1", 1)]
      [Caption("Od", 2)]
      [Caption("Davčno obdobje", 0)]
      [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodStart {
        get => _periodStart;
        set {
          if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      private DateTime? _periodEnd;
      [XmlElement(Order = 1)]
      [Caption("Do", 0)]
      [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd {
        get => _periodEnd;
        set {
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }
      
      private decimal? _e10;
      [XmlElement(Order = 2)]
      [Caption("2", 0, ShortCut = true, ShortDoc = true)]
      [Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E10 {
        get => _e10;
        set {
          // Rounding happens before the change check, so assigning a value that rounds to the
          // current one is compared as equal input. The property name tells RoundUp which property
          // is being set.
          value = RoundUp(value, nameof(E10));

          if (OnPropertyChanging("E10", _e10, value)) {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      private decimal? _e20;
      [XmlElement(Order = 3)]
      [Caption("3", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E20 {
        get => _e20;
        set {
          value = RoundUp(value, nameof(E20));

          if (OnPropertyChanging("E20", _e20, value)) {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }
      
      private decimal? _e30;
      [XmlElement(Order = 4)]
      [Caption("4", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E30 {
        get => _e30;
        set {
          value = RoundUp(value, nameof(E30));

          // nameof(E30) yields the same "E30" string the other setters write as literals. Unlike
          // those literals, it follows a rename of the property.
          if (OnPropertyChanging(nameof(E30), _e30, value)) {
            _e30 = value;
            OnPropertyChanged(nameof(E30));
          }
        }
      }

      private decimal? _e40;
      [XmlElement(Order = 5)]
      [Caption("5", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E40 {
        get => _e40;
        set {
          value = RoundUp(value, nameof(E40));

          if (OnPropertyChanging("E40", _e40, value)) {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }
      
      private decimal? _e50;
      [XmlElement(Order = 6)]
      [Caption("6", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E50 {
        get => _e50;
        set {
          value = RoundUp(value, nameof(E50));

          if (OnPropertyChanging("E50", _e50, value)) {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      /// <summary>
      /// E55 sits between E50 and E60 in both XML order and caption numbering (7 between 6 and 8).
      /// That is why its name breaks the step of ten.
      /// </summary>
      private decimal? _e55;
      [XmlElement(Order = 7)]
      [Caption("7", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E55 {
        get => _e55;
        set {
          value = RoundUp(value, nameof(E55));

          if (OnPropertyChanging("E55", _e55, value)) {
            _e55 = value;
            OnPropertyChanged("E55");
          }
        }
      }

      /// <summary>
      /// The captions record the relation 8 = 2 + 3 - 4 + 5 + 6 + 7, yet the setter stores whatever
      /// arrives after rounding. Tracing the captions with E10 = 100, E20 = 50, E30 = 20, E40 = 0,
      /// E50 = 10 and E55 = 0 gives E60 = 100 + 50 - 20 + 0 + 10 + 0 = 140. The subtraction
      /// corresponds to E30, the reduction line.
      /// </summary>
      private decimal? _e60;
      [XmlElement(Order = 8)]
      [Caption("8", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
      [Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
      [Caption("8=2+3-4+5+6+7", 3)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E60 {
        get => _e60;
        set {
          value = RoundUp(value, nameof(E60));

          if (OnPropertyChanging("E60", _e60, value)) {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }

      /// <summary>
      /// E70 is the amount the captions treat as used in period n. It feeds the caption relation
      /// for E80.
      /// </summary>
      private decimal? _e70;
      [XmlElement(Order = 9)]
      [Caption("9", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E70 {
        get => _e70;
        set {
          value = RoundUp(value, nameof(E70));

          if (OnPropertyChanging("E70", _e70, value)) {
            _e70 = value;
            OnPropertyChanged("E70");
          }
        }
      }

      /// <summary>
      /// Caption relation 10 = 8 - 9. Continuing the earlier trace, E60 = 140 and E70 = 40 give E80
      /// = 100. As with E60, no code here enforces this, so a stored E80 can disagree with E60 and
      /// E70.
      /// </summary>
      private decimal? _e80;
      [XmlElement(Order = 10)]
      [Caption("10", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true)]
      [Caption("10 = 8 - 9", 2)]
      [Format(FormatTypeEnum.Currency)]
      public decimal? E80 {
        get => _e80;
        set {
          value = RoundUp(value, nameof(E80));

          if (OnPropertyChanging("E80", _e80, value)) {
            _e80 = value;
            OnPropertyChanged("E80");
          }
        }
      }
    }

    /// <summary>
    /// The totals follow the rows in XML order, starting at Order 9 after N at Order 8. Each Sum
    /// property mirrors the row amount of the same number. Each is stored as given after rounding
    /// and is never summed from N7 through N here, so code that changes row amounts must also set
    /// the matching totals.
    /// </summary>
    private decimal? _e10Sum;
    [XmlElement(Order = 9)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj", 3)]
    [Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
    [Caption("Skupaj 2", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E10Sum {
      get => _e10Sum;
      set {
        // Same rounding-before-check step as the row amounts, applied to the total column.
        value = RoundUp(value, nameof(E10Sum));
        if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    private decimal? _e20Sum;
    [XmlElement(Order = 10)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
    [Caption("Skupaj 3", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E20Sum {
      get => _e20Sum;
      set {
        value = RoundUp(value, nameof(E20Sum));
        if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
          _e20Sum = value;
          OnPropertyChanged("E20Sum");
        }
      }
    }
    
    private decimal? _e30Sum;
    [XmlElement(Order = 11)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
    [Caption("Skupaj 4", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E30Sum {
      get => _e30Sum;
      set {
        value = RoundUp(value, nameof(E30Sum));
        if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    private decimal? _e40Sum;
    /// <summary>
    /// This caption list uses indexes 0, 2 and 3, where most totals use 0, 1 and 2. Keep that in
    /// mind when matching captions by index across properties.
    /// </summary>
    [XmlElement(Order = 12)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obd.obja zaradi spremembe po odločbi", 2, Doc = true)]
    [Caption("Skupaj 5", 3, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E40Sum {
      get => _e40Sum;
      set {
        value = RoundUp(value, nameof(E40Sum));
        if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
          _e40Sum = value;
          OnPropertyChanged("E40Sum");
        }
      }
    }
    
    private decimal? _e50Sum;
    [XmlElement(Order = 13)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
    [Caption("Skupaj 6", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E50Sum {
      get => _e50Sum;
      set {
        value = RoundUp(value, nameof(E50Sum));
        if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }

    private decimal? _e55Sum;
    [XmlElement(Order = 14)]
    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
    [Caption("Skupaj 7", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E55Sum {
      get => _e55Sum;
      set {
        value = RoundUp(value, nameof(E55Sum));
        if (OnPropertyChanging("E55Sum", _e55Sum, value)) {
          _e55Sum = value;
          OnPropertyChanged("E55Sum");
        }
      }
    }

    /// <summary>
    /// The E60 and E80 totals share the row formulas: E60Sum follows 8 = 2 + 3 - 4 + 5 + 6 + 7 and
    /// E80Sum follows 10 = 8 - 9. The values are only stored, never checked against the other
    /// totals.
    /// </summary>
    private decimal? _e60Sum;
    [XmlElement(Order = 15)]
    [Caption("8", 0, ShortCut = true)]
    [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
    [Caption("Skupaj 8", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E60Sum {
      get => _e60Sum;
      set {
        value = RoundUp(value, nameof(E60Sum));
        if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }

    private decimal? _e70Sum;
    [XmlElement(Order = 16)]
    [Caption("9", 0, ShortCut = true)]
    [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
    [Caption("Skupaj 9", 2, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E70Sum {
      get => _e70Sum;
      set {
        value = RoundUp(value, nameof(E70Sum));
        if (OnPropertyChanging("E70Sum", _e70Sum, value)) {
          _e70Sum = value;
          OnPropertyChanged("E70Sum");
        }
      }
    }

    /// <summary>
    /// Order 17 is the last element, so E80Sum closes the serialized attachment.
    /// </summary>
    private decimal? _e80Sum;
    [XmlElement(Order = 17)]
    [Caption("10", 0, ShortCut = true)]
    [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [Caption("10 = 8 - 9", 1)]
    [Caption("Skupaj 10", 3, ShortDoc =true)]
    [Format(FormatTypeEnum.Currency)]
    public decimal? E80Sum {
      get => _e80Sum;
      set {
        value = RoundUp(value, nameof(E80Sum));
        if (OnPropertyChanging("E80Sum", _e80Sum, value)) {
          _e80Sum = value;
          OnPropertyChanged("E80Sum");
        }
      }
    }

    /// <summary>
    /// A fixed identifier string returned by the override; it does not depend on any property of
    /// the instance.
    /// </summary>
    public override string CobolId { get => "072"; }

  }
}
