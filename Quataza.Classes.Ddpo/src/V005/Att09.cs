/*
 * Holds the data of one tax return attachment as an object tree that XmlSerializer can write and
 * read. The attachment owns two tables. The first has donation amounts, check figures and claimed
 * reliefs. The second has five period rows followed by column totals. Each decimal setter passes
 * the value through the inherited RoundUp, then asks OnPropertyChanging whether to store it, and
 * raises OnPropertyChanged only after the field changes; table, row and date setters skip the
 * rounding step. No totals or limits are computed in this code; each figure is stored as assigned,
 * and Caption attributes supply labels at several indexes.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
  /// <summary>
  /// Three captions label the attachment, at indexes 0, 1 and 2; only the one at index 1 sets
  /// ShortDoc and Doc.
  /// </summary>
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (59. člen ZDDPO-2)", 0)]
  [Caption("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA DDPO", 2)]
  [Caption("Priloga 9", 1, ShortDoc = true, Doc = true)]
  public class Att09 : AttachmentBaseClass
  {
    #region Construktors
    /// <summary>
    /// Does nothing itself, because the field initializers create both tables; a public
    /// parameterless constructor is also what XmlSerializer needs to create the object when
    /// reading.
    /// </summary>
    public Att09()
    {
    }
    #endregion Construktors
    #region Private data
    /// <summary>
    /// Both tables are created at declaration, so a new attachment returns usable tables before
    /// anything is assigned; a deserialized table replaces them through the setters.
    /// </summary>
    private TableAData _tableA = new TableAData();
    private TableBData _tableB = new TableBData();
    #endregion Private data

    #region Public properties
    /// <summary>
    /// Order 0 puts TableA first inside the attachment element. Once Order is used, XmlSerializer
    /// expects it on every serialized member of the class.
    /// </summary>
    [XmlElement(Order = 0)]
    public TableAData TableA
    {
      get
      {
        return _tableA;
      }
      set
      {
        // The old and new table are both handed to OnPropertyChanging. Only when it returns true
        // is the field replaced and OnPropertyChanged raised, so listeners never see a
        // notification for a value that was not stored.
        if (OnPropertyChanging("TableA", _tableA, value))
        {
          _tableA = value;
          OnPropertyChanged("TableA");
        }
      }
    }
    /// <summary>
    /// Order 1 writes TableB after TableA.
    /// </summary>
    [XmlElement(Order = 1)]
    public TableBData TableB
    {
      get
      {
        return _tableB;
      }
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
    /// Fixed identifier that overrides the base member. It is get-only, so XmlSerializer does not
    /// write it and it needs no XmlElement Order next to the ordered members.
    /// </summary>
    public override string CobolId
    {
      get { return "009"; }
    }
    #endregion Public properties

    /// <summary>
    /// Table A holds groups A, B and C, each with a donation amount and a Check field. A and B also
    /// have a claimed relief, and SumReliefE10ReliefE20 holds their combined total. AnonymousType
    /// makes the serializer treat the type as anonymous rather than a named schema type.
    /// </summary>
    [Caption("PREGLEDNICA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
    [Caption("Olajšava za donacije", 2)]
    [XmlType(AnonymousType = true)]
    [Caption("1", 1)]
    [Caption("Skupaj", 3)]
    public class TableAData : BaseClass
    {
      private decimal? _e10;
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 0)]
      [Caption("2", 0)]
      [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
      [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
      [Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
      [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
      public decimal? E10
      {
        get
        {
          return _e10;
        }
        set
        {
          // Rounding happens before the change test, so OnPropertyChanging compares the stored
          // value with the rounded value, not the raw input. The property name is passed to
          // RoundUp together with the value.
          value = RoundUp(value, "E10");
          // A false result leaves _e10 unchanged and raises no change notification; the rounded
          // value is then discarded.
          if (OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      /// <summary>
      /// The captions describe this column as 0.3 percent of the taxpayer's taxed income. The
      /// setter only rounds and stores what is assigned; the percentage is neither computed nor
      /// compared with E10 here.
      /// </summary>
      private decimal? _checkE10;
      [Caption("Kontrolni podatek", 0)]
      [XmlElement(Order = 1)]
      [Caption("3", 1)]
      [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
      [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? CheckE10
      {
        get
        {
          return _checkE10;
        }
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
      /// Relief claimed for group A; its Doc caption ties it to item 15.13 of the return. No
      /// comparison with E10 or CheckE10 is made when it is set.
      /// </summary>
      private decimal? _reliefE10;
      [Caption("Uveljavljanje olajšav", 3)]
      [Caption("4", 0)]
      [Caption("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc = true)]
      [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 2)]
      public decimal? ReliefE10
      {
        get
        {
          return _reliefE10;
        }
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

      /// <summary>
      /// Group B repeats group A's pattern of donation amount, check field and relief, at Orders 3
      /// to 5.
      /// </summary>
      private decimal? _e20;
      [Format(FormatTypeEnum.Decimal)]
      [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
      [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
      [Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
      [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
      [XmlElement(Order = 3)]
      public decimal? E20
      {
        get
        {
          return _e20;
        }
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
      /// Its captions are a single space, so this column carries no label text. Its value is
      /// handled exactly like the other Check fields.
      /// </summary>
      private decimal? _checkE20;
      [Caption(" ", 1, ShortDoc = true)]
      [Caption(" ", 0, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 4)]
      public decimal? CheckE20
      {
        get
        {
          return _checkE20;
        }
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

      /// <summary>
      /// The only caption passes an empty string for both Doc and ShortDoc, so no label is given.
      /// Storage follows the same round, check and notify path.
      /// </summary>
      private decimal? _reliefE20;
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 5)]
      [Caption("", 0, Doc = true, ShortDoc = true)]
      public decimal? ReliefE20
      {
        get
        {
          return _reliefE20;
        }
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
      /// The caption calls this the A + B total, at most 0.5 percent of taxed income, but the
      /// setter neither adds ReliefE10 and ReliefE20 nor applies the cap. With reliefs of 400 and
      /// 250, the consistent value to assign is 650.
      /// </summary>
      private decimal? _sumReliefE10ReliefE20;
      [Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 6)]
      public decimal? SumReliefE10ReliefE20
      {
        get
        {
          return _sumReliefE10ReliefE20;
        }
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
      /// Order 7 places group C after the A + B sum, so the XML sequence is A, B, sum, C.
      /// </summary>
      private decimal? _e30;
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 7)]
      [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
      [Caption("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
      [Caption("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
      [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
      public decimal? E30
      {
        get
        {
          return _e30;
        }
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
      /// The captions describe this as three times the average monthly wage per employee; it is
      /// stored as given. It is the last element of Table A, completing Orders 0 to 8.
      /// </summary>
      private decimal? _checkE30;
      [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
      [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 8)]
      public decimal? CheckE30
      {
        get
        {
          return _checkE30;
        }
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
    /// Table B tracks relief use over five periods, from n-4 to n. Each period is a PeriodAtt09Data
    /// row with columns 2 to 7, followed by six Sum fields for the column totals. The totals are
    /// plain stored values, and nothing here adds up the rows.
    /// </summary>
    [Caption("PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
    [XmlType(AnonymousType = true)]

    public class TableBData : BaseClass
    {
      /// <summary>
      /// Every row is created at declaration, so all five exist and are written as elements even
      /// when their values are null. Replacing a row goes through the same change check as any
      /// other property.
      /// </summary>
      private PeriodAtt09Data _n4 = new PeriodAtt09Data();
      [Caption("n-4", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 0)]
      public PeriodAtt09Data N4
      {
        get
        {
          return _n4;
        }
        set
        {
          if (OnPropertyChanging("N4", _n4, value))
          {
            _n4 = value;
            OnPropertyChanged("N4");
          }
        }
      }

      /// <summary>
      /// Order 1 places the n-3 row after n-4; the five rows occupy Orders 0 to 4 from oldest to
      /// newest.
      /// </summary>
      private PeriodAtt09Data _n3 = new PeriodAtt09Data();
      [XmlElement(Order = 1)]
      [Caption("n-3", 0, Doc = true, ShortDoc = true)]
      public PeriodAtt09Data N3
      {
        get
        {
          return _n3;
        }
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
      [Caption("n-2", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 2)]
      public PeriodAtt09Data N2
      {
        get
        {
          return _n2;
        }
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
      [Caption("n-1", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 3)]
      public PeriodAtt09Data N1
      {
        get
        {
          return _n1;
        }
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
      /// Row for the current period n. Order 4 puts it after n-1 and before the totals, which use
      /// Orders 5 to 10.
      /// </summary>
      private PeriodAtt09Data _n = new PeriodAtt09Data();
      [Caption("n", 0, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 4)]
      public PeriodAtt09Data N
      {
        get
        {
          return _n;
        }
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
      /// Total of column 2 across the rows. For row E10 values of 100, 0, 50, 0 and 30, the
      /// matching total is 180, which the caller must assign.
      /// </summary>
      private decimal? _e10Sum;
      [XmlElement(Order = 5)]
      [Caption("Skupaj 2", 2, ShortDoc = true)]
      [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
      [Caption("2", 0, ShortCut=true)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("Skupaj", 3)]
      public decimal? E10Sum
      {
        get
        {
          return _e10Sum;
        }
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

      /// <summary>
      /// Total of column 3; its Doc caption describes a change in the relief from a supervision
      /// decision.
      /// </summary>
      private decimal? _e20Sum;
      [Format(FormatTypeEnum.Decimal)]
      [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
      [Caption("Skupaj 3", 2, ShortDoc = true)]
      [Caption("3", 0, ShortCut = true)]
      [XmlElement(Order = 6)]
      public decimal? E20Sum
      {
        get
        {
          return _e20Sum;
        }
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
      [Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
      [Caption("4", 0, ShortCut = true)]
      [Caption("Skupaj 4", 2, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 7)]
      public decimal? E30Sum
      {
        get
        {
          return _e30Sum;
        }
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
      /// The caption states 5 = 2 + 3 + 4. With E10Sum 180, E20Sum 20 and E30Sum 40 the matching
      /// value is 240, but the setter only rounds and stores what arrives.
      /// </summary>
      private decimal? _e40Sum;
      [Caption("Skupaj 5", 3, ShortDoc = true)]
      [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
      [Caption("5", 0, ShortCut = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 8)]
      [Caption("5 = 2 + 3 + 4", 1)]
      public decimal? E40Sum
      {
        get
        {
          return _e40Sum;
        }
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

      /// <summary>
      /// Total of column 6, the relief used in the period n; it feeds the 7 = 5 – 6 relation below.
      /// </summary>
      private decimal? _e50Sum;
      [Caption("Skupaj 6", 3, ShortDoc = true)]
      [XmlElement(Order = 9)]
      [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 1)]
      [Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 2, Doc = true)]
      [Caption("6", 0, ShortCut = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E50Sum
      {
        get
        {
          return _e50Sum;
        }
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
      /// Following 7 = 5 – 6, an E40Sum of 240 and an E50Sum of 90 give 150 here; the value is
      /// neither computed nor checked against the other totals.
      /// </summary>
      private decimal? _e60Sum;
      [Caption("7", 0, ShortCut = true)]
      [XmlElement(Order = 10)]
      [Caption("7 = 5 – 6", 1)]
      [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
      [Caption("Skupaj 7", 3, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? E60Sum
      {
        get
        {
          return _e60Sum;
        }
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

      /// <summary>
      /// The XmlType attribute gives this row type a fixed name, so all five rows share one named
      /// type. It also implements three interfaces from Quataza.Common.Interfaces, so code that
      /// takes those interfaces can accept these rows.
      /// </summary>
      [XmlType("PeriodAtt09Data")]
      public class PeriodAtt09Data : BaseClass, Quataza.Common.Interfaces.INPeriodRow, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject
      {

        /// <summary>
        /// The dates use the date-without-time format and skip RoundUp. PeriodStart and PeriodEnd
        /// are set independently, and nothing here compares them.
        /// </summary>
        private DateTime? _periodStart;
        [Format(FormatTypeEnum.DateWithoutTime)]
        [Caption("Davčno obdobje", 0)]
        [Caption("1", 1)]
        [Caption("Od", 2)]
        [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 0)]
        public DateTime? PeriodStart
        {
          get
          {
            return _periodStart;
          }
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
        [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 1)]
        [Caption("Do", 0)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        public DateTime? PeriodEnd
        {
          get
          {
            return _periodEnd;
          }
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
        /// Column 2 of the row, the relief available for this period, rounded like the table
        /// totals.
        /// </summary>
        private decimal? _e10;
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 2)]
        [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E10
        {
          get
          {
            return _e10;
          }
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

        /// <summary>
        /// Column 3, a change in the relief from a supervision decision; it is stored without any
        /// sign or range check.
        /// </summary>
        private decimal? _e20;
        [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
        public decimal? E20
        {
          get
          {
            return _e20;
          }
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
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 4)]
        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        public decimal? E30
        {
          get
          {
            return _e30;
          }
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
        /// Per row, 5 = 2 + 3 + 4. E10 100, E20 0 and E30 20 give 120, which the caller sets here.
        /// </summary>
        private decimal? _e40;
        [Format(FormatTypeEnum.Decimal)]
        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        [Caption("5 = 2 + 3 + 4", 1)]
        [Caption("Skupaj možna olajšava", 2, Doc = true)]
        public decimal? E40
        {
          get
          {
            return _e40;
          }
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

        /// <summary>
        /// Column 6, the part of the relief used in period n; together with E40 it determines the
        /// expected E60.
        /// </summary>
        private decimal? _e50;
        [XmlElement(Order = 6)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)", 1, Doc = true)]
        [Caption("6", 0, ShortCut = true, ShortDoc = true)]
        public decimal? E50
        {
          get
          {
            return _e50;
          }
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
        /// Per row, 7 = 5 – 6. With E40 of 120 and E50 of 70 the consistent value is 50; the row
        /// stores any assigned figure without relating it to E40 and E50.
        /// </summary>
        private decimal? _e60;
        [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("7 = 5 – 6", 1)]
        [Caption("7", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 7)]
        public decimal? E60
        {
          get
          {
            return _e60;
          }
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

    }
  }
}
