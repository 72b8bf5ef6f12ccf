/*
 * Models one tax-return attachment as a single object: a choice of relief percentage, six period
 * rows running from n-5 to n, and seven column totals. Every setter follows the same path.
 * Monetary values first pass through RoundUp with the property name. OnPropertyChanging then
 * decides whether the change goes ahead, and only after that is the field written and
 * OnPropertyChanged raised. The nested period-row type repeats this pattern for its own dates and
 * amounts, and the XmlElement Order values fix the element sequence when the object is written to
 * or read from XML.
 */
namespace Quataza.Classes.Ddd.V002
{
  using System;
  using System.Xml.Serialization;
  using Quataza.Common;
  using Quataza.Common.Interfaces;
  using Quataza.Classes.Ddd;

  [CaptionAttribute("Priloga 8b", 1, Doc = true, ShortDoc = true)]
  [CaptionAttribute("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 61. člena ZDoh-2)", 0)]
  [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA", 2)]
  public class Att08b : AttachmentBaseClass
  {
    #region private variables

    /// <summary>
    /// Starts at Relief10, so a new attachment uses the 10% rate until a caller changes it. When
    /// XmlSerializer reads a document that lacks this element, the field keeps this default.
    /// </summary>
    private Att08b.ReliefTypeEnum _reliefType = Att08b.ReliefTypeEnum.Relief10;
    /// <summary>
    /// The totals start as null, meaning no value has been entered. Nothing in this class fills
    /// them from the period rows, so they hold whatever the caller or the XML supplies.
    /// </summary>
    private decimal? _e10Sum;
    private decimal? _e20Sum;
    private decimal? _e30Sum;
    private decimal? _e40Sum;
    private decimal? _e50Sum;
    private decimal? _e60Sum;
    private decimal? _e70Sum;
    /// <summary>
    /// All six rows are created up front, so the getters return a usable row on a new object. A
    /// setter can still replace a row with null. N5 is the oldest period and N the current one,
    /// which matches their XML order of 1 through 6.
    /// </summary>
    private Att08b.PeriodAtt008bData _n5 = new PeriodAtt008bData();
    private Att08b.PeriodAtt008bData _n4 = new PeriodAtt008bData();
    private Att08b.PeriodAtt008bData _n3 = new PeriodAtt008bData();
    private Att08b.PeriodAtt008bData _n2 = new PeriodAtt008bData();
    private Att08b.PeriodAtt008bData _n1 = new PeriodAtt008bData();
    private Att08b.PeriodAtt008bData _n = new PeriodAtt008bData();
    #endregion private variables

    #region public properties

    [CaptionAttribute("Odstotek uveljavljanja olajšave", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 0)]
    public Att08b.ReliefTypeEnum ReliefType
    {
      get { return _reliefType; }
      set
      {
        // OnPropertyChanging gets the property name and the old and new values, and its result
        // gates the write. If it returns false, the field keeps its old value and
        // OnPropertyChanged is not raised.
        if (OnPropertyChanging("ReliefType", _reliefType, value))
        {
          _reliefType = value;
          OnPropertyChanged("ReliefType");
        }
      }
    }



    /// <summary>
    /// Every serialized member has an explicit Order. XmlSerializer requires this once any member
    /// in the class uses one, so a newly added serialized property also needs an Order.
    /// </summary>
    [XmlElement(Order = 1)]
    [CaptionAttribute("n-5", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt008bData N5
    {
      get { return _n5; }
      set
      {
        // Replacing a row swaps the whole object reference. This setter raises a change named N5
        // only and does not compare the amounts inside the old and new rows.
        if (OnPropertyChanging("N5", _n5, value))
        {
          _n5 = value;
          OnPropertyChanged("N5");
        }
      }
    }

    [XmlElement(Order = 2)]
    [CaptionAttribute("n-4", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt008bData N4
    {
      get { return _n4; }
      set
      {
        if (OnPropertyChanging("N4", _n4, value))
        {
          _n4 = value;
          OnPropertyChanged("N4");
        }
      }
    }

    [XmlElement(Order = 3)]
    [CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt008bData N3
    {
      get { return _n3; }
      set
      {
        if (OnPropertyChanging("N3", _n3, value))
        {
          _n3 = value;
          OnPropertyChanged("N3");
        }
      }
    }

    [XmlElement(Order = 4)]
    [CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt008bData N2
    {
      get { return _n2; }
      set
      {
        if (OnPropertyChanging("N2", _n2, value))
        {
          _n2 = value;
          OnPropertyChanged("N2");
        }
      }
    }

    [XmlElement(Order = 5)]
    [CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt008bData N1
    {
      get { return _n1; }
      set
      {
        if (OnPropertyChanging("N1", _n1, value))
        {
          _n1 = value;
          OnPropertyChanged("N1");
        }
      }
    }

    [XmlElement(Order = 6)]
    [CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
    public PeriodAtt008bData N
    {
      get { return _n; }
      set 
      {
        if (OnPropertyChanging("N", _n, value))
        {
          _n = value;
          OnPropertyChanged("N");
        }
      }
    }


    /// <summary>
    /// Orders 7 to 13 place the seven totals after the six period elements, in the same column
    /// sequence as the row amounts E10 to E70.
    /// </summary>
    [XmlElement(Order = 7)]
    [CaptionAttribute("2", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
    [CaptionAttribute("Skupaj 2", 2, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E10Sum
    {
      get { return _e10Sum; }
      set
      {
        // Rounding happens before the change check, so OnPropertyChanging sees and compares the
        // rounded value, and that same rounded value is what gets stored. A raw input whose
        // rounded result equals the current total reaches the check with identical old and new
        // values.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum", _e10Sum, value))
        {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    [XmlElement(Order = 8)]
    [CaptionAttribute("3", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]
    [CaptionAttribute("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E20Sum
    {
      get { return _e20Sum; }
      set
      {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum", _e20Sum, value))
        {
          _e20Sum = value;
          OnPropertyChanged("E20Sum");
        }
      }
    }

    [XmlElement(Order = 9)]
    [CaptionAttribute("4", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
    [CaptionAttribute("Skupaj 4", 3, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E30Sum
    {
      get { return _e30Sum; }
      set
      {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum", _e30Sum, value))
        {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    [XmlElement(Order = 10)]
    [CaptionAttribute("5", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj 5", 2, ShortDoc = true)]
    [CaptionAttribute("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E40Sum
    {
      get { return _e40Sum; }
      set
      {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum", _e40Sum, value))
        {
          _e40Sum = value;
          OnPropertyChanged("E40Sum");
        }
      }
    }

    [XmlElement(Order = 11)]
    [CaptionAttribute("6", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
    [CaptionAttribute("Skupaj 6", 3, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E50Sum
    {
      get { return _e50Sum; }
      set
      {
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum", _e50Sum, value))
        {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }

    [XmlElement(Order = 12)]
    [CaptionAttribute("7", 0, ShortCut = true)]
    [CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obd", 2, Doc = true)]
    [CaptionAttribute("Skupaj 7", 3, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E60Sum
    {
      get { return _e60Sum; }
      set
      {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum", _e60Sum, value))
        {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }

    [XmlElement(Order = 13)]
    [CaptionAttribute("8", 0, ShortCut = true)]
    [CaptionAttribute("8 = 6 - 7", 1)]
    [CaptionAttribute("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
    [CaptionAttribute("Skupaj 8", 3, ShortDoc = true)]
    [FormatAttribute(FormatTypeEnum.Currency)]
    public decimal? E70Sum
    {
      get { return _e70Sum; }
      set
      {
        value = RoundUp(value, "E70Sum");
        if (OnPropertyChanging("E70Sum", _e70Sum, value))
        {
          _e70Sum = value;
          OnPropertyChanged("E70Sum");
        }
      }
    }



    /// <summary>
    /// XmlIgnore keeps this identifier out of the XML. The override is read-only and always returns
    /// "008b".
    /// </summary>
    [XmlIgnore]
    public override string CobolId
    {
      get { return "008b"; }
    }
    #endregion public properties

    /// <summary>
    /// Attachment Att008b relief type enum.
    /// </summary>

    [XmlType("Att08bReliefTypeEnum", AnonymousType = true)]
    public enum ReliefTypeEnum
    {
      /// <summary>
      /// XmlSerializer writes enum values by member name, so the XML holds Relief10 or Relief20,
      /// not 10 or 20. Renaming a member therefore changes the XML. The numeric values equal the
      /// percentages and matter only to code that casts the enum to a number.
      /// </summary>
      [CaptionAttribute("10%", 0)]
      [CaptionAttribute("10% uveljavljanja olajšave", 1, Doc = true)]
      Relief10 = 10,
      [CaptionAttribute("20%", 0)]
      [CaptionAttribute("20% uveljavljanja olajšave", 1, Doc = true)]
      Relief20 = 20,

    }

    #region nested classes

    /// <summary>
    /// One row of the table for a single tax period: start and end dates plus seven amounts that
    /// match the parent's totals column by column (E10 with E10Sum through E70 with E70Sum). It
    /// uses the same guarded setter pattern as the parent and implements INPeriodRow.
    /// </summary>
    public class PeriodAtt008bData : BaseClass, INPeriodRow
    {

      #region private variables

      /// <summary>
      /// The dates are nullable and are not passed through RoundUp. The setters accept any pair of
      /// dates, so nothing here requires PeriodStart to come before PeriodEnd.
      /// </summary>
      private DateTime? _periodStart;
      private DateTime? _periodEnd;

      private decimal? _e10;
      private decimal? _e20;
      private decimal? _e30;
      private decimal? _e40;
      private decimal? _e50;
      private decimal? _e60;
      private decimal? _e70;

      #endregion private variables

      #region public properties

      [XmlElement(Order = 0)]
      [CaptionAttribute("Davčno obdobje", 0)]
      [CaptionAttribute("1", 1)]
      [CaptionAttribute("Od", 2)]
      [CaptionAttribute("Obdobje od", 3, ShortDoc = true, Doc = true)]
      [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodStart
      {
        get { return _periodStart; }
        set
        {
          // Dates go straight to the change check without rounding. A rejected change leaves the
          // stored date untouched and raises no notification.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      }

      [XmlElement(Order = 1)]
      [CaptionAttribute("Do", 0)]
      [CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true)]
      [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
      public DateTime? PeriodEnd
      {
        get { return _periodEnd; }
        set
        {
          if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
          {
            _periodEnd = value;
            OnPropertyChanged("PeriodEnd");
          }
        }
      }

      /// <summary>
      /// The column numbers in the captions (2 through 8) map to E10 through E70. These are the
      /// same column numbers the parent's totals carry, so a row amount and its total share a
      /// number.
      /// </summary>
      [XmlElement(Order = 2)]
      [CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E10
      {
        get { return _e10; }
        set
        {
          // As in the parent, RoundUp runs before OnPropertyChanging. It receives the raw value
          // together with the name "E10", and whatever it returns is both the value compared and
          // the value stored.
          value = RoundUp(value, "E10");
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      [XmlElement(Order = 3)]
      [CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E20
      {
        get { return _e20; }
        set
        {
          value = RoundUp(value, "E20");
          if (OnPropertyChanging("E20", _e20, value))
          {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      [XmlElement(Order = 4)]
      [CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E30
      {
        get { return _e30; }
        set
        {
          value = RoundUp(value, "E30");
          if (OnPropertyChanging("E30", _e30, value))
          {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      [XmlElement(Order = 5)]
      [CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E40
      {
        get { return _e40; }
        set
        {
          value = RoundUp(value, "E40");
          if (OnPropertyChanging("E40", _e40, value))
          {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }

      [XmlElement(Order = 6)]
      [CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("6=2+3+4+5", 1)]
      [CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E50
      {
        // The caption 6=2+3+4+5 describes E50 as the sum of E10, E20, E30 and E40. For example,
        // with values 100, 50, 0 and 25, the caption expects 175. This setter stores its rounded
        // input as given and does not recompute the sum.
        get { return _e50; }
        set
        {
          value = RoundUp(value, "E50");
          if (OnPropertyChanging("E50", _e50, value))
          {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      [XmlElement(Order = 7)]
      [CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E60
      {
        get { return _e60; }
        set
        {
          // The caption ties this column to taxation in period n, yet every row object, including
          // N5 to N1, has its own E60 property that is stored and serialized like the others.
          value = RoundUp(value, "E60");
          if (OnPropertyChanging("E60", _e60, value))
          {
            _e60 = value;
            OnPropertyChanged("E60");
          }
        }
      }

      [XmlElement(Order = 8)]
      [CaptionAttribute("8", 0, ShortCut = true, ShortDoc = true)]
      [CaptionAttribute("8 = 6 - 7", 1)]
      [CaptionAttribute("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
      [FormatAttribute(FormatTypeEnum.Currency)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          // The caption 8 = 6 - 7 links this value to E50 and E60 of the same row. With E50 at 175
          // and E60 at 60, the expected E70 is 115, but the setter stores whatever rounded value
          // it receives.
          value = RoundUp(value, "E70");
          if (OnPropertyChanging("E70", _e70, value))
          {
            _e70 = value;
            OnPropertyChanged("E70");
          }
        }
      }


      #endregion public properties

    }

    #endregion nested classes
  }
}
