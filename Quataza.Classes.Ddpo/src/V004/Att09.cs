/*
 * Holds the data of one tax-return attachment as an object graph that XmlSerializer can write:
 * Att09 owns TableA, a single set of donation amounts with check and relief figures, and TableB,
 * five period rows plus column totals. Every decimal setter follows the same sequence. The value
 * first passes through the inherited RoundUp, keyed by the property name. OnPropertyChanging then
 * receives the name, the old value and the new value, and only when it returns true is the field
 * written and OnPropertyChanged raised. The XmlElement Order numbers fix the element sequence; the
 * classes store figures but never compute them from one another.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V004
{
  [Caption("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA DDPO", 2)]
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (59. člen ZDDPO-2)", 0)]
  [Caption("Priloga 9", 1, ShortDoc = true, Doc = true)]
  public class Att09 : AttachmentBaseClass
  {
    /// <summary>
    /// Marked AnonymousType, so this nested type gets no named XML type of its own and its content
    /// appears only inside the TableA element. It groups donation amounts A, B and C. Every figure
    /// is a nullable decimal, so an unfilled cell is null rather than zero.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("PREGLEDNICA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
    [Caption("1", 1)]
    [Caption("Olajšava za donacije", 2)]
    [Caption("Skupaj", 3)]
    public class TableAData: BaseClass
	  {    
      /// <summary>
      /// A null here means the amount was never entered, which stays distinct from an entered zero
      /// both in memory and when serialized.
      /// </summary>
      private decimal? _e10;
	    [XmlElement(Order = 0)]
      [Caption("2", 0)]
      [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
	    [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
      [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
      [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
	    public decimal? E10
	    {
	      get { return _e10; }
	      set
	      {
	        // RoundUp runs before the change check. The veto hook, the stored field and any
	        // listener therefore all see the adjusted value, never the raw input.
	        value = RoundUp(value, "E10");
	        // OnPropertyChanging sees the old and proposed values and decides whether the
	        // assignment goes ahead. When it returns false, the field keeps its old value and no
	        // change notification is raised.
	        if (OnPropertyChanging("E10", _e10, value))
	        {
	          _e10 = value;
	          // The notification is raised only after the field is written, so a handler that
	          // reads E10 back gets the new value.
	          OnPropertyChanged("E10");
	        }
	      }
	    }

      /// <summary>
      /// Goes through the same RoundUp and veto sequence as the amounts. Nothing in this class
      /// compares E10 or ReliefE10 against this check value.
      /// </summary>
      private decimal? _checkE10;
	    [XmlElement(Order = 1)]
      [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
      [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
      [Caption("3", 1)]
      [Caption("Kontrolni podatek", 0)]
      [Format(FormatTypeEnum.Decimal)]
	    public decimal? CheckE10
	    {
	      get { return _checkE10; }
	      set
	      {
	        value = RoundUp(value, "CheckE10");
	        if (OnPropertyChanging("CheckE10", _checkE10, value))
	        {
	          _checkE10 = value;
	          OnPropertyChanged("CheckE10");
	        }
	      }
	    }

      /// <summary>
      /// XML Order 2 places group A's relief right after CheckE10, so A's amount, check and relief
      /// serialize as a contiguous run before group B starts at Order 3.
      /// </summary>
      private decimal? _reliefE10;
	    [XmlElement(Order = 2)]
      [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
      [Caption("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc = true)]
	    [Caption("4", 0)]
	    [Caption("Uveljavljanje olajšav", 3)]
      [Format(FormatTypeEnum.Decimal)]
	    public decimal? ReliefE10
	    {
	      get { return _reliefE10; }
	      set
	      {
	        value = RoundUp(value, "ReliefE10");
	        if (OnPropertyChanging("ReliefE10", _reliefE10, value))
	        {
	          _reliefE10 = value;
	          OnPropertyChanged("ReliefE10");
	        }
	      }
	    }

      private decimal? _e20;
	    [XmlElement(Order = 3)]
      [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
      [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
      [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
	    [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
	    [Format(FormatTypeEnum.Decimal)]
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

      /// <summary>
      /// CheckE20 and ReliefE20 carry only blank caption text. They still serialize as ordinary
      /// elements at Order 4 and 5 with the same rounding and notification behaviour.
      /// </summary>
      private decimal? _checkE20;
	    [XmlElement(Order = 4)]
      [Caption(" ", 1, ShortDoc = true)]
      [Caption(" ", 0, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
	    public decimal? CheckE20
	    {
	      get { return _checkE20; }
	      set
	      {
	        value = RoundUp(value, "CheckE20");
	        if (OnPropertyChanging("CheckE20", _checkE20, value))
	        {
	          _checkE20 = value;
	          OnPropertyChanged("CheckE20");
	        }
	      }
	    }

      private decimal? _reliefE20;
	    [XmlElement(Order = 5)]
      [Caption("", 0, ShortDoc = true, Doc = true)]
	    [Format(FormatTypeEnum.Decimal)]
	    public decimal? ReliefE20
	    {
	      get { return _reliefE20; }
	      set
	      {
	        value = RoundUp(value, "ReliefE20");
	        if (OnPropertyChanging("ReliefE20", _reliefE20, value))
	        {
	          _reliefE20 = value;
	          OnPropertyChanged("ReliefE20");
	        }
	      }
	    }

      /// <summary>
      /// The total slot for relief A plus B. The setter stores the value it is given and does not
      /// add ReliefE10 and ReliefE20 itself. With ReliefE10 = 300 and ReliefE20 = 150, a caller
      /// must set 450 here; if it is never set, the total stays null.
      /// </summary>
      private decimal? _sumReliefE10ReliefE20;
	    [XmlElement(Order = 6)]
      [Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, ShortDoc = true, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
	    public decimal? SumReliefE10ReliefE20
	    {
	      get { return _sumReliefE10ReliefE20; }
	      set
	      {
	        value = RoundUp(value, "SumReliefE10ReliefE20");
	        if (OnPropertyChanging("SumReliefE10ReliefE20", _sumReliefE10ReliefE20, value))
	        {
	          _sumReliefE10ReliefE20 = value;
	          OnPropertyChanged("SumReliefE10ReliefE20");
	        }
	      }
	    }

      /// <summary>
      /// Group C has an amount and a check value but no relief property in this table, so
      /// TableAData ends with CheckE30 at Order 8.
      /// </summary>
      private decimal? _e30;
	    [XmlElement(Order = 7)]
      [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
      [Caption("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
      [Caption("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
      [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
	    [Format(FormatTypeEnum.Decimal)]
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

      private decimal? _checkE30;
	    [XmlElement(Order = 8)]
      [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
      [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
	    [Format(FormatTypeEnum.Decimal)]
	    public decimal? CheckE30
	    {
	      get { return _checkE30; }
	      set
	      {
	        value = RoundUp(value, "CheckE30");
	        if (OnPropertyChanging("CheckE30", _checkE30, value))
	        {
	          _checkE30 = value;
	          OnPropertyChanged("CheckE30");
	        }
	      }
	    }			
    }

    /// <summary>
    /// The field starts as a new TableAData, so a freshly built Att09 exposes an empty table
    /// instead of null. The setter performs no null check of its own, and any value that
    /// OnPropertyChanging accepts is stored.
    /// </summary>
    private TableAData _tableA = new TableAData();
    [XmlElement(Order = 0)]
    public TableAData TableA
    {
      get { return _tableA; }
      set 
      {
        // Replacing the whole table goes through the same veto-then-notify sequence as the scalar
        // properties and raises a single TableA notification.
        if (OnPropertyChanging("TableA", _tableA, value))
        {
          _tableA = value;
          OnPropertyChanged("TableA");
        }
      }
    }

    /// <summary>
    /// Holds five period rows, N4 through N, followed by six column totals, E10Sum through E60Sum,
    /// that parallel the row fields E10 through E60. It is also anonymous in XML, like TableAData.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
    public class TableBData : BaseClass
    {
      /// <summary>
      /// Unlike the anonymous table types, the row type gets the explicit XML type name
      /// PeriodAtt09Data. Each row also implements INPeriodRow, and all five rows in TableBData
      /// share this one shape.
      /// </summary>
      [XmlType("PeriodAtt09Data")]
      public class PeriodAtt09Data : BaseClass, INPeriodRow
      {
        /// <summary>
        /// The period bounds are dates, so these setters skip RoundUp and go straight to the change
        /// check. Nothing here requires PeriodStart to precede PeriodEnd.
        /// </summary>
        private DateTime? _periodStart;
        [XmlElement(Order = 0)]
        [Caption("Davčno obdobje", 0)]
        [Caption("1", 1)]
        [Caption("Od", 2)]
        [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? PeriodStart
        {
          get { return _periodStart; }
          set
          {
            if (OnPropertyChanging("PeriodStart", _periodStart, value))
            {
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
        /// The row's amounts start at Order 2, after the two dates, and E10 to E60 follow in
        /// sequence up to Order 7.
        /// </summary>
        private decimal? _e10;
        [XmlElement(Order = 2)]
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10
        {
          get { return _e10; }
          set
          {
            value = RoundUp(value, "E10");
            if (OnPropertyChanging("E10", _e10, value))
            {
              _e10 = value;
              OnPropertyChanged("E10");
            }
          }
        }

        private decimal? _e20;
        [XmlElement(Order = 3)]
        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        private decimal? _e30;
        [XmlElement(Order = 4)]
        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        /// <summary>
        /// The caption states 5 = 2 + 3 + 4, but the setter stores whatever it receives after
        /// RoundUp. A caller has to supply the sum: with E10 = 1000, E20 = -200 and E30 = 50, E40
        /// should be set to 850.
        /// </summary>
        private decimal? _e40;
        [XmlElement(Order = 5)]
        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [Caption("5 = 2 + 3 + 4", 1)]
        [Caption("Skupaj možna olajšava", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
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

        private decimal? _e50;
        [XmlElement(Order = 6)]
        [Caption("6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)", 1, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50
        {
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

        /// <summary>
        /// The 7 = 5 – 6 relation is also not computed here. With E40 = 850 and E50 = 600, the
        /// matching E60 is 250, and it must be assigned explicitly.
        /// </summary>
        private decimal? _e60;
        [XmlElement(Order = 7)]
        [Caption("7", 0, ShortCut = true, ShortDoc = true)]
        [Caption("7 = 5 – 6", 1)]
        [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60
        {
          get { return _e60; }
          set
          {
            value = RoundUp(value, "E60");
            if (OnPropertyChanging("E60", _e60, value))
            {
              _e60 = value;
              OnPropertyChanged("E60");
            }
          }
        }
      }

      /// <summary>
      /// Rows run from n-4 to n both in member order and in XML Order 0 to 4. Each row starts as an
      /// empty instance, so callers can set a row's cells without first creating the row.
      /// </summary>
      private PeriodAtt09Data _n4 = new PeriodAtt09Data();
      [Caption("n-4", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 0)]
      public PeriodAtt09Data N4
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

      private PeriodAtt09Data _n3= new PeriodAtt09Data();
      [Caption("n-3", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 1)]
      public PeriodAtt09Data N3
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

      private PeriodAtt09Data _n2 = new PeriodAtt09Data();
      [Caption("n-2", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 2)]
      public PeriodAtt09Data N2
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

      private PeriodAtt09Data _n1 = new PeriodAtt09Data();
      [Caption("n-1", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 3)]
      public PeriodAtt09Data N1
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

      /// <summary>
      /// Row n is the last row and serializes at Order 4, immediately before the first total.
      /// </summary>
      private PeriodAtt09Data _n = new PeriodAtt09Data();
      [Caption("n", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 4)]
      public PeriodAtt09Data N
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
      /// The totals follow the rows from Order 5 onward and are stored values, not sums taken over
      /// N4 to N. If N4.E10 = 100, N.E10 = 400 and the other rows are null, a caller wanting the
      /// column total sets 500 here.
      /// </summary>
      private decimal? _e10Sum;
      [XmlElement(Order = 5)]
      [Caption("Skupaj 2", 2, ShortDoc = true)]
      [Caption("2", 0, ShortCut = true)]
      [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
      [Caption("Skupaj", 3)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E10Sum
      {
        get { return _e10Sum; }
        set
        {
          value = RoundUp(value, "E10Sum");
          if (OnPropertyChanging("E10Sum", _e10Sum, value))
          {
            _e10Sum = value;
            OnPropertyChanged("E10Sum");
          }
        }
      }

      private decimal? _e20Sum;
      [XmlElement(Order = 6)]
      [Caption("Skupaj 3", 2, ShortDoc = true)]
      [Caption("3", 0, ShortCut = true)]
      [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      private decimal? _e30Sum;
      [XmlElement(Order = 7)]
      [Caption("Skupaj 4", 2, ShortDoc = true)]
      [Caption("4", 0, ShortCut = true)]
      [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      /// <summary>
      /// The same stored-not-derived rule holds for the total column 5. Its value is expected to
      /// match E10Sum + E20Sum + E30Sum, but no setter enforces this.
      /// </summary>
      private decimal? _e40Sum;
      [XmlElement(Order = 8)]
      [Caption("Skupaj 5", 3, ShortDoc = true)]
      [Caption("5", 0, ShortCut = true)]
      [Caption("5 = 2 + 3 + 4", 1)]
      [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      private decimal? _e50Sum;
      [XmlElement(Order = 9)]
      [Caption("Skupaj 6", 3, ShortDoc = true)]
      [Caption("6", 0, ShortCut = true)]
      [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 1)]
      [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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

      /// <summary>
      /// The last element of TableBData, at Order 10. It follows the same caption relation 7 = 5 –
      /// 6 as the row field E60, again without any calculation.
      /// </summary>
      private decimal? _e60Sum;
      [XmlElement(Order = 10)]
      [Caption("Skupaj 7", 3, ShortDoc = true)]
      [Caption("7", 0, ShortCut = true)]
      [Caption("7 = 5 – 6", 1)]
      [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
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
    }
     
    /// <summary>
    /// Like TableA, this starts as an empty instance. Order 1 places it after TableA, so TableA
    /// always serializes first inside Att09.
    /// </summary>
    private TableBData _tableB = new TableBData();
    [XmlElement(Order = 1)]
    public TableBData TableB
    {
      get { return _tableB; }
      set 
      {
        if (OnPropertyChanging("TableB", _tableB, value))
        {
          _tableB = value;
          OnPropertyChanged("TableB");
        }
      }
    }

    /// <summary>
    /// Overrides the base member with a fixed three-character identifier. The value does not depend
    /// on any table data.
    /// </summary>
    public override string CobolId { get { return "009"; } }
  }
}
