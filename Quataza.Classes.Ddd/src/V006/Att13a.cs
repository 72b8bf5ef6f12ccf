/*
 * Holds the average advance rate attachment as two parts. Table A is a list of farm household
 * members with name and tax number, and Table B is a single object with six decimal amounts. Table
 * A serializes first as a wrapper with one element per row, then Table B as one element. Each
 * Table B setter passes the incoming value through RoundUp, keyed by the property name, and then
 * uses the base class handshake: the field changes and OnPropertyChanged fires only when
 * OnPropertyChanging returns true. The amounts are stored as given; how they relate appears only
 * in the captions.
 */
namespace Quataza.Classes.Ddd.V006
{
  using Quataza.Common;
  using System;
  using System.Xml.Serialization;

  ///<summary>
  ///Definition of Attachment 13a
  ///</summary>
  [Caption("IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 0), 
   Caption("Priloga 13a", 1, Doc = true, ShortDoc = true), 
   Caption("ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 2)] 
  public class Att13a : AttachmentBaseClass
  {
    /// <summary>
    /// Starts as an empty list, so rows can be added immediately. Its row count is the member count
    /// that the E40 caption divides by.
    /// </summary>
    private TableAData _tableA = new TableAData();
    
    [XmlArray(Order=0)]
    public TableAData TableA
    {
      get
      { 
        return _tableA; 
      }
      set
      {
        if(OnPropertyChanging("TableA", _tableA, value))
        {
          _tableA = value;
          OnPropertyChanged("TableA");
        }
      }
    }

    private TableBData _tableB = new TableBData();
    /// <summary>
    /// Uses XmlElement rather than XmlArray because Table B is one object of fields, not a list.
    /// </summary>
    [XmlElement(Order=1)]
    public TableBData TableB
    {
      get
      { 
        return _tableB; 
      }
      set
      {
        if(OnPropertyChanging("TableB", _tableB, value))
        {
          _tableB = value;
          OnPropertyChanged("TableB");
        }
      }
    }

    /// <summary>
    /// Get-only, so XmlSerializer skips it and it only supplies a constant identifier.
    /// </summary>
    public override string CobolId
    {
      get
      {
        return "014";
      }
    }

    ///<summary>
    ///Construction of attachment
    ///</summary>
    [XmlType(AnonymousType = true), Caption("TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", 0, ShortDoc=true, Doc=true)]
    public class TableAData : BaseList<RowData>
    {
    }

    ///<summary>
    ///Definition of row data
    ///</summary>
    [XmlType("Att13aTableARowData", AnonymousType = true)]
    public class RowData : BaseClass
    {
      /// <summary>
      /// Same rule as the other attachment's name: required, 1 to 50 characters. The XmlType name
      /// Att13aTableARowData keeps this nested RowData distinct from the other RowData as an XML
      /// type.
      /// </summary>
      private string _nameSurname;

      /// <summary>
      /// [0](Char 50 M) Ime in priimek[MaxChar=50]
      /// </summary>
      [Caption("1.", 0, ShortCut = true), Caption("Ime in priimek", 1, Doc = true, ShortDoc=true)]
      [Format(FormatTypeEnum.String, MinChars=1, MaxChars=50, Required=true, ValidateCalculation=false)]
      [XmlElement(Order=0)]
      public string NameSurname
      {
        get
        { 
          return _nameSurname; 
        }
        set
        {
          if(OnPropertyChanging("NameSurname", _nameSurname, value))
          {
            _nameSurname = value;
            OnPropertyChanged("NameSurname");
          }
        }
      }

      private string _taxNo;

      /// <summary>
      /// [1](StringFormat) Davčna številka
      /// </summary>
      [XmlElement(Order=1), Caption("2", 0, ShortCut = true), Caption("Davčna številka", 1, Doc = true, ShortDoc=true), Format(FormatTypeEnum.TaxNo)]
      public string TaxNo
      {
        get
        { 
          return _taxNo; 
        }
        set
        {
          if(OnPropertyChanging("TaxNo", _taxNo, value))
          {
            _taxNo = value;
            OnPropertyChanged("TaxNo");
          }
        }
      }
    }

    ///<summary>
    ///Construction of attachment
    ///</summary>
    [XmlType(AnonymousType = true), Caption("TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", 0, ShortDoc=true, Doc=true)]
    public class TableBData : BaseClass
    {
      /// <summary>
      /// Each amount is nullable, so an empty line stays null. RoundUp runs before the change
      /// check, so OnPropertyChanging sees the rounded value and the field keeps it, not the raw
      /// input.
      /// </summary>
      private decimal? _e10;

      /// <summary>
      /// [0](Decimal) Osnova za akontacijo dohodnine
      /// </summary>
      [XmlElement(Order=0)]
      [Caption("1", 0), Caption("Osnova za akontacijo dohodnine", 1, ShortDoc=true), Caption("Osnova za akontacijo dohodnine (zap. št. 19 obr. DOHDEJ št. 18)", 2, Doc=true), Format(FormatTypeEnum.Decimal)]
      public decimal? E10
      {
        get
        { 
          return _e10; 
        }
        set
        {
          // RoundUp receives the property name as its key. The value it returns, not the caller's,
          // is what continues through the handshake.
          value = RoundUp(value, "E10");
          if(OnPropertyChanging("E10", _e10, value))
          {
            _e10 = value;
            OnPropertyChanged("E10");
          }
        }
      }

      /// <summary>
      /// E20 and E30 are numbered 1.1 and 1.2 under E10 in the captions, so they read as parts of
      /// that base. No sum is enforced here.
      /// </summary>
      private decimal? _e20;

      /// <summary>
      /// [1](Decimal) Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost
      /// </summary>
      [XmlElement(Order=1)]
      [Caption("1.1", 0), Caption("Osnova iz kmetijske dejavnosti", 1, ShortDoc=true), Caption("Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", 2, Doc=true), Format(FormatTypeEnum.Decimal)]
      public decimal? E20
      {
        get
        { 
          return _e20; 
        }
        set
        {
          value = RoundUp(value, "E20");
          if(OnPropertyChanging("E20", _e20, value))
          {
            _e20 = value;
            OnPropertyChanged("E20");
          }
        }
      }

      private decimal? _e30;

      /// <summary>
      /// [2](Decimal) Osnova, ki se nanaša na drugo dejavnost
      /// </summary>
      [XmlElement(Order=2)]
      [Caption("1.2", 0), Caption("Osnova, ki se nanaša na drugo dejavnost", 1, Doc=true, ShortDoc=true), Format(FormatTypeEnum.Decimal)]
      public decimal? E30
      {
        get
        { 
          return _e30; 
        }
        set
        {
          value = RoundUp(value, "E30");
          if(OnPropertyChanging("E30", _e30, value))
          {
            _e30 = value;
            OnPropertyChanged("E30");
          }
        }
      }

      /// <summary>
      /// Per its caption, E40 is E20 divided by the number of Table A members: with E20 at 12000
      /// and three rows, E40 would be 4000. The setter does not compute this; it only rounds and
      /// stores what it is given.
      /// </summary>
      private decimal? _e40;

      /// <summary>
      /// [3](Decimal) Znesek, ki se upošteva pri izračunu povprečne stopnje (sorazmerni del)
      /// </summary>
      [XmlElement(Order=3)]
      [Caption("2", 0), Caption("Sorazmerni del davčne osnove", 1, ShortDoc=true), Caption("Sorazmerni del davčne osnove (zap. št. 1.1/ štev. članov kmečkega gospodinjstva iz Tabele A)", 2, Doc=true), Format(FormatTypeEnum.Decimal)]
      public decimal? E40
      {
        get
        { 
          return _e40; 
        }
        set
        {
          value = RoundUp(value, "E40");
          if(OnPropertyChanging("E40", _e40, value))
          {
            _e40 = value;
            OnPropertyChanged("E40");
          }
        }
      }

      /// <summary>
      /// The caption defines E50 as (E30 + E40) times the adjusted scale. With E30 at 6000 and E40
      /// at 4000, the scale is applied to 10000.
      /// </summary>
      private decimal? _e50;

      /// <summary>
      /// [4](Decimal) Akontacija dohodnine za izračun povprečne stopnje
      /// </summary>
      [XmlElement(Order=4)]
      [Caption("3", 0), Caption("Akontacija za izračun povprečne stopnje", 1, ShortDoc=true), Caption("Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * usklajena lestvica iz 122. člena ZDoh-2)", 2, Doc=true), Format(FormatTypeEnum.Decimal)]
      public decimal? E50
      {
        get
        { 
          return _e50; 
        }
        set
        {
          value = RoundUp(value, "E50");
          if(OnPropertyChanging("E50", _e50, value))
          {
            _e50 = value;
            OnPropertyChanged("E50");
          }
        }
      }

      /// <summary>
      /// Per its caption, AverageDegree is E50 / (E30 + E40) * 100, so 2000 over 10000 gives 20.
      /// Like the other amounts, it is only rounded and stored here.
      /// </summary>
      private decimal? _averageDegree;

      /// <summary>
      /// [5](Decimal) Povprečna stopnja akontacije dohodnine
      /// </summary>
      [XmlElement(Order=5)]
      [Caption("4", 0), Caption("Povprečna stopnja akontacije dohodnine", 1, ShortDoc=true), Caption("Povprečna stopnja akontacije dohodnine v % (zap. št. 3/(zap. št. 1.2 + zap. št. 2))*100", 2, Doc=true), Format(FormatTypeEnum.Decimal)]
      public decimal? AverageDegree
      {
        get
        { 
          return _averageDegree; 
        }
        set
        {
          value = RoundUp(value, "AverageDegree");
          if(OnPropertyChanging("AverageDegree", _averageDegree, value))
          {
            _averageDegree = value;
            OnPropertyChanged("AverageDegree");
          }
        }
      }
    }
  }
}
