/*
 * Holds attachment 5 of the Slovenian corporate income tax return, the schedule for covering tax
 * losses, as a bindable, XML-serialisable object. The outer class carries one ownership-change
 * flag, twenty-one period rows from n-20 down to the current period n, and seven total amounts.
 * Each row is a nested PeriodAtt05Data with its own dates and the same seven amounts. Every setter
 * goes through the base class change protocol: OnPropertyChanging decides whether the new value is
 * accepted, and OnPropertyChanged follows only after the field is written. The amount setters
 * first pass the value through RoundUp. No setter derives one amount from another, so whoever
 * fills the object must keep the column formulas stated in the captions.
 */
using System;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008 {
#pragma warning disable 1591
  /// <summary>
  /// The captions are in Slovenian. The first names the schedule and cites the articles of ZDDPO-2,
  /// and the one marked Doc and ShortDoc gives the short title "Priloga 5" (attachment 5).
  /// </summary>
  [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53. in 84. člen ZDDPO-2)", 0), Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA ", 2), Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
  public class Att05 : Quataza.Common.AttachmentBaseClass {

    /// <summary>
    /// Per its caption, this flags a change of ownership by more than 50 percent together with one
    /// of the further conditions. It defaults to false and, unlike the amounts, is not rounded
    /// before the change check.
    /// </summary>
    private bool _changeOfOwnership50;
    [Caption("Spr. last. > 50%", 1, ShortDoc = true)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 0), Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
    public bool ChangeOfOwnership50 { 
      get { return this._changeOfOwnership50;  } 
      set  { 
        // The field is assigned and the change is reported only when OnPropertyChanging returns
        // true. A refused change therefore keeps the old value and raises no OnPropertyChanged,
        // and every setter in this file repeats this pattern.
        if (OnPropertyChanging("ChangeOfOwnership50", this._changeOfOwnership50, value)) {
          this._changeOfOwnership50 = value; 
          // OnPropertyChanged runs after the field is written, so a handler that reads the
          // property back sees the new value.
          OnPropertyChanged("ChangeOfOwnership50");
        } 
      } 
    }

    /// <summary>
    /// Each period-row field starts as an empty PeriodAtt05Data instance rather than null, so a
    /// freshly built attachment can be read and bound row by row. The rows run from n-20, twenty
    /// periods back, to N, the period itself, 21 rows in all.
    /// </summary>
    private PeriodAtt05Data _n20=new PeriodAtt05Data();
    /// <summary>
    /// Once any member uses Order, XmlSerializer requires it on every serialised member and writes
    /// the elements in Order sequence. Here 0 is the flag, 1 to 21 are the rows with the oldest
    /// first, and 22 to 28 are the totals, so any new member needs its own Order value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    [Caption("n-20", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N20 {
      get { return this._n20; } 
      set {
        // Setting a row swaps the whole object reference. The amounts of the new instance are not
        // copied into the existing one.
        if (OnPropertyChanging("N20", this._n20, value)) {
          this._n20 = (PeriodAtt05Data)value;
          OnPropertyChanged("N20");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n19=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    [Caption("n-19", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N19 {
      get { return this._n19; } 
      set {
        if (OnPropertyChanging("N19", this._n19, value)) {
          this._n19 = (PeriodAtt05Data)value;
          OnPropertyChanged("N19");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n18=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    [Caption("n-18", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N18 {
      get { return this._n18; } 
      set {
        if (OnPropertyChanging("N18", this._n18, value)) {
          this._n18 = (PeriodAtt05Data)value;
          OnPropertyChanged("N18");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n17=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    [Caption("n-17", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N17 {
      get { return this._n17; } 
      set {
        if (OnPropertyChanging("N17", this._n17, value)) {
          this._n17 = (PeriodAtt05Data)value;
          OnPropertyChanged("N17");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n16=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    [Caption("n-16", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N16 {
      get { return this._n16; } 
      set {
        if (OnPropertyChanging("N16", this._n16, value)) {
          this._n16 = (PeriodAtt05Data)value;
          OnPropertyChanged("N16");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n15=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    [Caption("n-15", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N15 {
      get { return this._n15; } 
      set {
        if (OnPropertyChanging("N15", this._n15, value)) {
          this._n15 = (PeriodAtt05Data)value;
          OnPropertyChanged("N15");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n14=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    [Caption("n-14", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N14 {
      get { return this._n14; } 
      set {
        if (OnPropertyChanging("N14", this._n14, value)) {
          this._n14 = (PeriodAtt05Data)value;
          OnPropertyChanged("N14");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n13=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    [Caption("n-13", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N13 {
      get { return this._n13; } 
      set {
        if (OnPropertyChanging("N13", this._n13, value)) {
          this._n13 = (PeriodAtt05Data)value;
          OnPropertyChanged("N13");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n12=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    [Caption("n-12", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N12 {
      get { return this._n12; } 
      set {
        if (OnPropertyChanging("N12", this._n12, value)) {
          this._n12 = (PeriodAtt05Data)value;
          OnPropertyChanged("N12");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n11=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    [Caption("n-11", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N11 {
      get { return this._n11; } 
      set {
        if (OnPropertyChanging("N11", this._n11, value)) {
          this._n11 = (PeriodAtt05Data)value;
          OnPropertyChanged("N11");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n10=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    [Caption("n-10", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N10 {
      get { return this._n10; } 
      set {
        if (OnPropertyChanging("N10", this._n10, value)) {
          this._n10 = (PeriodAtt05Data)value;
          OnPropertyChanged("N10");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n9=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    [Caption("n-9", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N9 {
      get { return this._n9; } 
      set {
        if (OnPropertyChanging("N9", this._n9, value)) {
          this._n9 = (PeriodAtt05Data)value;
          OnPropertyChanged("N9");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n8=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    [Caption("n-8", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N8 {
      get { return this._n8; } 
      set {
        if (OnPropertyChanging("N8", this._n8, value)) {
          this._n8 = (PeriodAtt05Data)value;
          OnPropertyChanged("N8");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n7=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    [Caption("n-7", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N7 {
      get { return this._n7; } 
      set {
        if (OnPropertyChanging("N7", this._n7, value)) {
          this._n7 = (PeriodAtt05Data)value;
          OnPropertyChanged("N7");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n6=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    [Caption("n-6", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N6 {
      get { return this._n6; } 
      set {
        if (OnPropertyChanging("N6", this._n6, value)) {
          this._n6 = (PeriodAtt05Data)value;
          OnPropertyChanged("N6");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n5=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N5 {
      get { return this._n5; } 
      set {
        if (OnPropertyChanging("N5", this._n5, value)) {
          this._n5 = (PeriodAtt05Data)value;
          OnPropertyChanged("N5");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n4=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N4 {
      get { return this._n4; } 
      set {
        if (OnPropertyChanging("N4", this._n4, value)) {
          this._n4 = (PeriodAtt05Data)value;
          OnPropertyChanged("N4");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n3=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N3 {
      get { return this._n3; } 
      set {
        if (OnPropertyChanging("N3", this._n3, value)) {
          this._n3 = (PeriodAtt05Data)value;
          OnPropertyChanged("N3");
        } 
      } 
    } 
    
    private PeriodAtt05Data _n2=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N2 {
      get { return this._n2; } 
      set {
        if (OnPropertyChanging("N2", this._n2, value)) {
          this._n2 = (PeriodAtt05Data)value;
          OnPropertyChanged("N2");
        } 
      } 
    } 
    
    /// <summary>
    /// N1 is the period directly before N and is the last prior-period row in serialisation order.
    /// </summary>
    private PeriodAtt05Data _n1=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N1 {
      get { return this._n1; } 
      set {
        if (OnPropertyChanging("N1", this._n1, value)) {
          this._n1 = (PeriodAtt05Data)value;
          OnPropertyChanged("N1");
        } 
      } 
    } 
    
    /// <summary>
    /// The current period row comes last among the rows, at Order 21, directly ahead of the totals.
    /// </summary>
    private PeriodAtt05Data _n=new PeriodAtt05Data();
    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    [Caption("n", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt05Data N { 
      get { return this._n; } 
      set  { 
        if (OnPropertyChanging("N", this._n, value)) {
          this._n = (PeriodAtt05Data)value; 
          OnPropertyChanged("N");
        } 
      } 
    }

    /// <summary>
    /// These are the total counterparts of the row amounts. E10Sum shares the caption number 2 with
    /// each row's E10, and the same pairing holds for 3 to 8. The class stores the totals as given
    /// and does not add up the rows.
    /// </summary>
    private decimal? _e10Sum;
    [Caption("2", 0, ShortCut = true), Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true), Caption("Skupaj 2", 2, ShortDoc = true), Caption("Skupaj", 3), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
    public decimal? E10Sum {
      get { return this._e10Sum; }
      set {
        // The value is replaced by the RoundUp result before the change check. Both the comparison
        // in OnPropertyChanging and the stored field therefore see the rounded amount, never the
        // raw input.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum", this._e10Sum, value)) {
          this._e10Sum = value;
          OnPropertyChanged("E10Sum");
        } 
      } 
    }
    
    private decimal? _e20Sum;
    [Caption("3", 0, ShortCut = true), Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true), Caption("Skupaj 3", 2, ShortDoc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
    public decimal? E20Sum {
      get { return this._e20Sum; }
      set {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum", this._e20Sum, value)) {
          this._e20Sum = value;
          OnPropertyChanged("E20Sum");
        } 
      } 
    }
    
    private decimal? _e30Sum;
    [Caption("4", 0, ShortCut = true), Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), Caption("Skupaj 4", 2, ShortDoc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
    public decimal? E30Sum {
      get { return this._e30Sum; }
      set {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum", this._e30Sum, value)) {
          this._e30Sum = value;
          OnPropertyChanged("E30Sum");
        } 
      } 
    }
    
    private decimal? _e35Sum;
    [Caption("5", 0, ShortCut = true), Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true), Caption("Skupaj 5", 2, ShortDoc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
    public decimal? E35Sum {
      get { return this._e35Sum; }
      set {
        value = RoundUp(value, "E35Sum");
        if (OnPropertyChanging("E35Sum", this._e35Sum, value)) {
          this._e35Sum = value;
          OnPropertyChanged("E35Sum");
        } 
      } 
    }
    
    /// <summary>
    /// The caption states 6 = 2 + 3 + 4 - 5, that is E40Sum = E10Sum + E20Sum + E30Sum - E35Sum.
    /// For example, 1000 + 200 + 0 - 100 gives 1100. The setter does not enforce this, so a value
    /// that breaks the formula is stored unchanged.
    /// </summary>
    private decimal? _e40Sum;
    [Caption("6", 0, ShortCut = true), Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true), Caption("Skupaj 6", 3, ShortDoc = true), Caption("6 = 2 + 3 + 4 - 5", 1), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
    public decimal? E40Sum {
      get { return this._e40Sum; }
      set {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum", this._e40Sum, value)) {
          this._e40Sum = value;
          OnPropertyChanged("E40Sum");
        } 
      } 
    }
    
    private decimal? _e50Sum;
    [Caption("7", 0, ShortCut = true), Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun    (n)", 1), Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 2, Doc = true), Caption("Skupaj 7", 3, ShortDoc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
    public decimal? E50Sum {
      get { return this._e50Sum; }
      set {
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum", this._e50Sum, value)) {
          this._e50Sum = value;
          OnPropertyChanged("E50Sum");
        } 
      } 
    }
    
    /// <summary>
    /// The caption states 8 = 6 - 7. Continuing the example, 1100 less a coverage of 400 in E50Sum
    /// leaves 700. Only the caption records this rule; the setter just rounds and stores.
    /// </summary>
    private decimal? _e60Sum;
    [Caption("8", 0, ShortCut = true), Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true), Caption("Skupaj 8", 3, ShortDoc = true), Caption("8 = 6 - 7 ", 1), Format(Quataza.Common.FormatTypeEnum.Currency)]
    [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
    public decimal? E60Sum {
      get { return this._e60Sum; }
      set {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum", this._e60Sum, value)) {
          this._e60Sum = value;
          OnPropertyChanged("E60Sum");
        } 
      } 
    }
      
    /// <summary>
    /// Fixed identifier for this attachment type, overriding the base class member. Every instance
    /// returns the same string.
    /// </summary>
    public override string CobolId { get { return "005"; } }

    /// <summary>
    /// One row of the schedule for one tax period. The XmlType attribute fixes the XML type name of
    /// the nested class, and the row implements INPeriodRow from the common library. Its amounts
    /// match the outer totals column for column.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("PeriodAtt05Data")]
    public class PeriodAtt05Data : Quataza.Common.BaseClass, Quataza.Common.Interfaces.INPeriodRow {
  
      /// <summary>
      /// Both dates are nullable and stored as given, without rounding or cross-checks, so an empty
      /// row has neither set.
      /// </summary>
      private DateTime? _periodStart;
      [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
      [Caption("Davčno obdobje", 0), Caption("1", 1), Caption("Od", 2), Caption("Obdobje od", 3, ShortDoc = true, Doc = true), Format(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodStart { 
        get { return this._periodStart; } 
        set  { 
          if (OnPropertyChanging("PeriodStart", this._periodStart, value)) {
            this._periodStart = value; 
            OnPropertyChanged("PeriodStart");
          } 
        } 
      } 
  
      private DateTime? _periodEnd;
      [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
      [Caption("Do", 0), Caption("Obdobje do", 1, ShortDoc = true, Doc = true), Format(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd { 
        get { return this._periodEnd; } 
        set  { 
          if (OnPropertyChanging("PeriodEnd", this._periodEnd, value)) {
            this._periodEnd = value; 
            OnPropertyChanged("PeriodEnd");
          } 
        } 
      } 

    /// <summary>
    /// Row amounts use the same round-then-check setter as the totals. The number in each caption
    /// (2 to 8) matches the number in the corresponding Sum property's caption.
    /// </summary>
    private decimal? _e10;
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    [Caption("2", 0, ShortCut = true, ShortDoc = true), Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E10 { 
      get { return this._e10;  } 
      set  { 
        value = RoundUp(value, "E10");
        if (OnPropertyChanging("E10", this._e10, value)) {
          this._e10 = value; 
          OnPropertyChanged("E10");
        } 
      } 
    }

    /// <summary>
    /// Per its caption, this is the change in the loss amount caused by a decision in a supervisory
    /// procedure. The setter places no sign restriction on it.
    /// </summary>
    private decimal? _e20;
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    [Caption("3", 0, ShortCut = true, ShortDoc = true), Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E20 { 
      get { return this._e20;  } 
      set  { 
        value = RoundUp(value, "E20");
        if (OnPropertyChanging("E20", this._e20, value)) {
          this._e20 = value; 
          OnPropertyChanged("E20");
        } 
      } 
    }

    private decimal? _e30;
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    [Caption("4", 0, ShortCut = true, ShortDoc = true), Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E30 { 
      get { return this._e30;  } 
      set  { 
        value = RoundUp(value, "E30");
        if (OnPropertyChanging("E30", this._e30, value)) {
          this._e30 = value; 
          OnPropertyChanged("E30");
        } 
      } 
    }

    /// <summary>
    /// E35 is the only input that the caption formula for E40 subtracts, while E10, E20 and E30 are
    /// added.
    /// </summary>
    private decimal? _e35;
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    [Caption("5", 0, ShortCut = true, ShortDoc = true), Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E35 { 
      get { return this._e35;  } 
      set  { 
        value = RoundUp(value, "E35");
        if (OnPropertyChanging("E35", this._e35, value)) {
          this._e35 = value; 
          OnPropertyChanged("E35");
        } 
      } 
    }

    /// <summary>
    /// E40 holds the row's total uncovered loss, which the caption defines as E10 + E20 + E30 -
    /// E35. With E10 = 500, E20 = 0, E30 = 50 and E35 = 20, that is 530. The row does not compute
    /// it, so a caller that changes any of those inputs must also set E40.
    /// </summary>
    private decimal? _e40;
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    [Caption("6", 0, ShortCut = true, ShortDoc = true), Caption("Skupaj nepokrita davčna izguba", 2, Doc = true), Caption("6 = 2 + 3 + 4 - 5", 1), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E40 { 
      get { return this._e40;  } 
      set  { 
        value = RoundUp(value, "E40");
        if (OnPropertyChanging("E40", this._e40, value)) {
          this._e40 = value; 
          OnPropertyChanged("E40");
        } 
      } 
    }

    /// <summary>
    /// This is the coverage of the loss in period n, the period the return is prepared for. The
    /// caption formula subtracts it from E40 to give E60.
    /// </summary>
    private decimal? _e50;
    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    [Caption("7", 0, ShortCut = true, ShortDoc = true), Caption("Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 1, Doc = true), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E50 { 
      get { return this._e50;  } 
      set  { 
        value = RoundUp(value, "E50");
        if (OnPropertyChanging("E50", this._e50, value)) {
          this._e50 = value; 
          OnPropertyChanged("E50");
        } 
      } 
    }

    /// <summary>
    /// This is the remaining uncovered loss, caption 8 = 6 - 7. With E40 = 530 and E50 = 130, the
    /// row should hold 400. Like E40, it is stored as set and not derived.
    /// </summary>
    private decimal? _e60;
    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    [Caption("8", 0, ShortCut = true, ShortDoc = true), Caption("Ostanek nepokrite davčne izgube", 2, Doc = true), Caption("8 = 6 - 7", 1), Format(Quataza.Common.FormatTypeEnum.Currency)]
    public decimal? E60 { 
      get { return this._e60;  } 
      set  { 
        value = RoundUp(value, "E60");
        if (OnPropertyChanging("E60", this._e60, value)) {
          this._e60 = value; 
          OnPropertyChanged("E60");
        } 
      } 
    }
  }

#pragma warning restore 1591
  }
}
