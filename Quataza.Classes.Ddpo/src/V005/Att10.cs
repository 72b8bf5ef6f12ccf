/*
 * Models attachment 10 of the DDPO return as an XML-serializable object tree. The attachment holds
 * a country table, two grand totals and a table of recalculation rows, and each recalculation row
 * repeats its own period, country table and totals. Each country row holds a code, a table of
 * deduction rows and per-country totals, and each deduction row holds the individual columns.
 * Every setter follows one path: decimal values first pass through RoundUp with the property name,
 * then OnPropertyChanging decides whether the field is replaced and OnPropertyChanged raised. No
 * total is computed here; each Sum property holds whatever value is assigned to it.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{               
  /// <summary>
  /// The three class captions are told apart by their second argument, and only the one with index
  /// 1 is flagged for both Doc and ShortDoc.
  /// </summary>
  [Caption("PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO", 2)]
  [Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
  [Caption("Priloga 10", 1, Doc=true, ShortDoc=true)]
  public class Att10 : AttachmentBaseClass
  {
    /// <summary>
    /// Fixed identifier for this attachment type. XmlIgnore keeps it out of the XML, and as a
    /// get-only property XmlSerializer would not write it anyway.
    /// </summary>
    [XmlIgnore()]
    public override string CobolId { get { return "010"; } }

    /// <summary>
    /// Serialized first (Order 0) as an XML array of country rows. It starts as an empty table, so
    /// the getter returns a list before anything is assigned. Once one member uses Order,
    /// XmlSerializer requires it on every serialized member, which is why each property here
    /// carries one.
    /// </summary>
    [XmlArray(Order = 0)]
    [Caption("Podatki za države.", 0, Doc = true)]
    public CountryTableData CountryList
    {
      get { return _countryList; }
      set
      {
        // The table reference is replaced and OnPropertyChanged raised only when
        // OnPropertyChanging accepts the change from the old to the new table; otherwise the old
        // table stays in place.
        if (OnPropertyChanging("CountryList", _countryList, value))
        {
          _countryList = value;
          OnPropertyChanged("CountryList");
        }
      }
    } private CountryTableData _countryList = new CountryTableData();

    /// <summary>
    /// Grand total for column 11 across all countries, with captions for the shortcut number, the
    /// documentation text and a short form. The setter does not add up the country rows' E90Sum
    /// values, so the total has to be assigned from outside.
    /// </summary>
    [XmlElement(Order = 1)]
    [Caption("11", 0, ShortCut = true)]
    [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc=true)]
    [Caption("Skupaj 11 - za vse države", 2, ShortDoc=true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E90Sum
    {
      get { return _e90Sum; }
      set
      {
        // Rounding happens before the change check, so OnPropertyChanging sees the rounded value
        // and the field stores the rounded value.
        value = RoundUp(value, "E90Sum");
        if (OnPropertyChanging("E90Sum", _e90Sum, value))
        {
          _e90Sum = value;
          OnPropertyChanged("E90Sum");
        }
      }
    } private decimal? _e90Sum;

        /// <summary>
        /// Grand total for column 12, serialized after E90Sum. Like E90Sum it is stored as
        /// assigned, with no link to the row values or to item 17 that its caption names.
        /// </summary>
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek pod zap. št. 17 obračuna DDPO)", 1, Doc=true)]
    [XmlElement(Order = 2)]
    [Format(FormatTypeEnum.Decimal)]
    [Caption("12", 0, ShortCut=true)]
    [Caption("Skupaj 12", 2, ShortDoc=true)]
    public decimal? E100Sum
    {
      get { return _e100Sum; }
      set
      {
        value = RoundUp(value, "E100Sum");
        if (OnPropertyChanging("E100Sum", _e100Sum, value))
        {
          _e100Sum = value;
          OnPropertyChanged("E100Sum");
        }
      }
    } private decimal? _e100Sum;


        /// <summary>
        /// Table of recalculation rows, serialized last (Order 3). Its only caption uses index 2
        /// and is flagged for both documentation forms.
        /// </summary>
        [Caption("Ponovni preračuni", 2, ShortDoc=true, Doc=true)]
    [XmlArray(Order=3)]
    public CorrectionsTableData Corrections
    {
        get { return _corrections; }
        set
        {
            if (OnPropertyChanging("Corrections", _corrections, value))
            {
                _corrections = value;
                OnPropertyChanged("Corrections");
            }
        }
    } CorrectionsTableData _corrections = new CorrectionsTableData();


        /// <summary>
        /// Empty subclass that fixes BaseList to CorrectionsRowData so XmlSerializer knows the
        /// element type; AnonymousType keeps it from appearing as a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class CorrectionsTableData : BaseList<CorrectionsRowData> { }


        /// <summary>
        /// One recalculation for a period, implementing IPeriodRow and IDataObject. It repeats the
        /// top-level shape with its own country table and its own totals for columns 11 and 12, so
        /// a period's figures stay apart from the main country list.
        /// </summary>
        [XmlType(AnonymousType = true)]
    public class CorrectionsRowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject
    {
      /// <summary>
      /// Required date without a time part. Four captions (indices 0 to 3) give the column number,
      /// a short label, the documentation text and the full heading.
      /// </summary>
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      [XmlElement(Order = 0)]
      [Caption("1", 0)]
      [Caption("Od", 1)]
      [Caption("Obdobje od", 2, ShortDoc = true, Doc = true)]
      [Caption("Ponovni preračun za obdobje od", 3)]
      public DateTime? PeriodStart
      {
        get { return _periodStart; }
        set
        {
          // PeriodStart and PeriodEnd are set independently, and nothing in this class checks that
          // the start comes before the end.
          if (OnPropertyChanging("PeriodStart", _periodStart, value))
          {
            _periodStart = value;
            OnPropertyChanged("PeriodStart");
          }
        }
      } DateTime? _periodStart;


      /// <summary>
      /// Unlike PeriodStart, this date has captions for indices 0 to 2 only.
      /// </summary>
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            [Caption("do", 1)]
            [Caption("Do", 0)]
    [Caption("Obdobje do", 2, ShortDoc=true, Doc=true)]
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
      } DateTime? _periodEnd;


        #region Drzave

        /// <summary>
        /// Each recalculation row gets its own empty CountryTableData from this initializer,
        /// separate from the attachment's top-level CountryList, so edits here do not touch it.
        /// </summary>
        [XmlArray(Order = 2)]
        [Caption("Podatki za države", 0, Doc=true)]
        public CountryTableData CountryList
        {
            get { return _countryList; }
            set
            {
                if (OnPropertyChanging("CountryList", _countryList, value))
                {
                    _countryList = value;
                    OnPropertyChanged("CountryList");
                }
            }
        } private CountryTableData _countryList = new CountryTableData();

        #endregion



        /// <summary>
        /// Column 11 total for this recalculation period, serialized after the row's country table
        /// (Order 3).
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
        [Caption("11", 0, ShortCut = true)]
        [Caption("Skupaj 11 - za vse države", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E90Sum
        {
            get { return _e90Sum; }
            set
            {
                value = RoundUp(value, "E90Sum");
                if (OnPropertyChanging("E90Sum", _e90Sum, value))
                {
                    _e90Sum = value;
                    OnPropertyChanged("E90Sum");
                }
            }
        } private decimal? _e90Sum;

        /// <summary>
        /// Column 12 total for the period and the last element of the row (Order 4). It is stored
        /// as assigned, like the other totals.
        /// </summary>
        [Caption("Skupaj 12", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 4)]
        [Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc = true)]
        [Caption("12", 0, ShortCut = true)]
        public decimal? E100Sum
        {
            get { return _e100Sum; }
            set
            {
                value = RoundUp(value, "E100Sum");
                if (OnPropertyChanging("E100Sum", _e100Sum, value))
                {
                    _e100Sum = value;
                    OnPropertyChanged("E100Sum");
                }
            }
        } private decimal? _e100Sum;



    }




    /// <summary>
    /// Used both by Att10.CountryList and by CorrectionsRowData.CountryList. The explicit XmlType
    /// name Att10CountryRowData gives the XML type a name other than the bare class name.
    /// </summary>
    [XmlType("Att10CountryRowData", AnonymousType = true)]
    public class CountryTableData : BaseList<CountryRowData> { }





    /// <summary>
    /// One country, implementing ICountryRow: a three-character code, its deduction rows, and
    /// totals for columns 3, 9, 10 and 11. This level has no column 12 total.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("Podatki za eno državo.", 0, Doc = true)]
    public class CountryRowData : BaseClass, Quataza.Common.Interfaces.ICountryRow
    {
      /// <summary>
      /// The Format attribute marks the code as required and exactly three characters long, but the
      /// setter itself stores any string without checking its length.
      /// </summary>
      [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
      [XmlElement(Order = 0)]
      [Caption("1", 0, ShortCut = true)]
      [Caption("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]
        [Caption("Država", 2, ShortDoc = true)]
      public string CountryCode
      {
        get { return _countryCode; }
        set
        {
          if (OnPropertyChanging("CountryCode", _countryCode, value))
          {
            _countryCode = value;
            OnPropertyChanged("CountryCode");
          }
        }
      } private string _countryCode;




            #region Dohodki

            /// <summary>
            /// Deduction rows for this country. Each country row starts with its own empty table,
            /// serialized right after the country code.
            /// </summary>
            [XmlArray(Order = 1)]
            [Caption("Podatki o odbitku davka za državo.", 0, Doc =true)]
            public DeducationTableData DeducationList
            {
                get { return _deducationList; }
                set
                {
                    if (OnPropertyChanging("DeducationList", _deducationList, value))
                    {
                        _deducationList = value;
                        OnPropertyChanged("DeducationList");
                    }
                }
            } private DeducationTableData _deducationList = new DeducationTableData();

            #endregion




            /// <summary>
            /// Column 3 total. Its caption number matches DeducationRowData.E10, so it pairs with
            /// E10 across the rows, though nothing here adds them up. Its single index-1 caption is
            /// flagged for both Doc and ShortDoc.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Osnova za plačilo davka", 1, Doc = true, ShortDoc = true)]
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
            } private decimal? _e10Sum;




            /// <summary>
            /// Column 9 total, pairing by caption number with DeducationRowData.E70.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("9", 0, ShortCut = true)]
            [Caption("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]
            [Caption("Skupaj 9", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            } private decimal? _e70Sum;




        /// <summary>
        /// Column 10 total, pairing by caption number with DeducationRowData.E80, serialized after
        /// E70Sum (Order 4).
        /// </summary>
        [Caption("10", 0, ShortCut = true)]
        [Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc=true)]
        [Caption("Skupaj 10", 2, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 4)]
            public decimal? E80Sum
            {
                get { return _e80Sum; }
                set
                {
                    value = RoundUp(value, "E80Sum");
                    if (OnPropertyChanging("E80Sum", _e80Sum, value))
                    {
                        _e80Sum = value;
                        OnPropertyChanged("E80Sum");
                    }
                }
            } private decimal? _e80Sum;

      /// <summary>
      /// Column 11 total for the country and the last element of the row (Order 5), pairing with
      /// DeducationRowData.E90.
      /// </summary>
      [XmlElement(Order = 5)]
      [Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [Caption("11", 0, ShortCut = true)]
      [Caption("Skupaj 11", 2, ShortDoc = true)]
      public decimal? E90Sum
      {
        get { return _e90Sum; }
        set
        {
          value = RoundUp(value, "E90Sum");
          if (OnPropertyChanging("E90Sum", _e90Sum, value))
          {
            _e90Sum = value;
            OnPropertyChanged("E90Sum");
          }
        }
      } private decimal? _e90Sum;


    }



    /// <summary>
    /// Empty subclass binding BaseList to DeducationRowData for serialization.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class DeducationTableData : BaseList<DeducationRowData> { }



    /// <summary>
    /// One income item for a country, covering columns 2 to 12. Caption numbers follow the property
    /// names: E10 is column 3, and each further step of 10 adds one column, so E70 is 3 + 6 = 9 and
    /// E100 is column 12.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Caption("Podatek o odbitku davka.", 0, Doc = true)]
    public class DeducationRowData : BaseClass
    {
            /// <summary>
            /// Column 2, free text of at most 100 characters. Unlike the country code it has no
            /// Required flag.
            /// </summary>
            [Format(FormatTypeEnum.String, MaxChars = 100)]
            [Caption("Vrsta posameznega dohodka", 1, Doc=true)]
            [XmlElement(Order = 0)]
      [Caption("2", 0, ShortCut=true, ShortDoc=true)]
      public string IncomeType
      {
        get { return _incomeType; }
        set
        {
          if (OnPropertyChanging("IncomeType", _incomeType, value))
          {
            _incomeType = value;
            OnPropertyChanged("IncomeType");
          }
        }
      } private string _incomeType;

      /// <summary>
      /// Column 3, the tax base, rounded on set like every amount in this row.
      /// </summary>
      [Caption("3", 0, ShortCut=true, ShortDoc=true)]
      [Caption("Osnova za plačilo davka", 1, Doc=true)]
      [XmlElement(Order = 1)]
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
      } private decimal? _e10;

      /// <summary>
      /// Rate fields use FormatTypeEnum.PositivePercent, so RoundUp and display may treat them differently
      /// from the amount fields; they are still rounded on set.
      /// </summary>
      [Caption("Stopnja davka", 1, Doc = true)]
      [XmlElement(Order = 2)]
      [Caption("4", 0, ShortCut=true, ShortDoc=true)]
      [Format(FormatTypeEnum.PositivePercent)]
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
      } private decimal? _e20;

      /// <summary>
      /// Column 5, the tax amount, stored as assigned with no link to E10 or E20.
      /// </summary>
      [Caption("5", 0, ShortCut=true, ShortDoc=true)]
      [Caption("Znesek davka", 1, Doc=true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 3)]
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
      } private decimal? _e30;

      /// <summary>
      /// Column 6, the treaty rate, in the same PositivePercent format as E20.
      /// </summary>
      [Caption("6", 0, ShortCut=true, ShortDoc=true)]
      [Caption("Stopnja davka iz mednarodne pogodbe", 1, Doc=true)]
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.PositivePercent)]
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
      } private decimal? _e40;

      /// <summary>
      /// Column 7, the tax amount at the treaty rate, stored as assigned.
      /// </summary>
      [Format(FormatTypeEnum.Decimal)]
      [Caption("7", 0, ShortCut=true, ShortDoc=true)]
      [XmlElement(Order = 5)]
      [Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc=true)]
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
      } private decimal? _e50;

      /// <summary>
      /// Column 8, the tax actually paid.
      /// </summary>
      [Caption("8", 0, ShortCut=true, ShortDoc=true)]
            [Caption("Znesek plačanega davka", 1, Doc=true)]
            [XmlElement(Order=6)]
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
      } private decimal? _e60;





      /// <summary>
      /// Columns 9 to 12 carry Readonly in their Format attribute, yet the setter still rounds and
      /// stores any value assigned to it, so whatever fills these columns goes through this path.
      /// </summary>
      [Caption("9", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Znesek končnega in plačanega tujega davka", 1, Doc = true)]
      [XmlElement(Order = 7)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      public decimal? E70
      {
        get { return _e70; }
        set
        {
          value = RoundUp(value, "E70");
          if (OnPropertyChanging("E70", _e70, value))
          {
            _e70 = value;
            OnPropertyChanged("E70");
          }
        }
      } private decimal? _e70;


      /// <summary>
      /// Column 10, the tax that would be due under ZDDPO-2 without the deduction, flagged Readonly
      /// like column 9.
      /// </summary>
      [XmlElement(Order = 8)]
      [Caption("10", 0, ShortCut = true, ShortDoc = true)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      [Caption("Znesek davka, ki bi ga bilo treba plačati po ZDDPO-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]
      public decimal? E80
      {
        get { return _e80; }
        set
        {
          value = RoundUp(value, "E80");
          if (OnPropertyChanging("E80", _e80, value))
          {
            _e80 = value;
            OnPropertyChanged("E80");
          }
        }
      } private decimal? _e80;



      /// <summary>
      /// The caption defines column 11 as the lower of columns 9 and 10 (for 120 and 100 that is
      /// 100). This class stores the value as set and does no comparison.
      /// </summary>
      [Caption("11", 0, ShortCut = true, ShortDoc = true)]
      [Caption("Možni odbitek  (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]
      [XmlElement(Order = 9)]
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      public decimal? E90
      {
        get { return _e90; }
        set
        {
          value = RoundUp(value, "E90");
          if (OnPropertyChanging("E90", _e90, value))
          {
            _e90 = value;
            OnPropertyChanged("E90");
          }
        }
      } private decimal? _e90;



      /// <summary>
      /// The caption defines column 12 as column 11 capped at item 17 of the DDPO return. No cap is
      /// applied here; the rounded value is stored as assigned.
      /// </summary>
      [Format(FormatTypeEnum.Decimal, Readonly = true)]
      [Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 17 obračuna DDPO)", 1, Doc=true)]
      [Caption("12", 0, ShortCut = true, ShortDoc = true)]
      [XmlElement(Order = 10)]
      public decimal? E100
      {
        get { return _e100; }
        set
        {
          value = RoundUp(value, "E100");
          if (OnPropertyChanging("E100", _e100, value))
          {
            _e100 = value;
            OnPropertyChanged("E100");
          }
        }
      } private decimal? _e100;
    }

    }
}
