/*
 * Models one attachment as a list of rows, one per supported family member, each holding name,
 * birth year, tax number, relationship code and the first and last month of support. Every setter
 * uses the same handshake with the base class: OnPropertyChanging is called first with the old and
 * new values, and only when it returns true is the field replaced and OnPropertyChanged raised.
 * XmlSerializer writes the rows inside the Table wrapper element, with each row's fields in their
 * Order sequence, and Caption and Format attributes carry labels and input rules.
 */
namespace Quataza.Classes.Ddd.V006
{
  using Quataza.Common;
  using System;
  using System.Xml.Serialization;

  ///<summary>
  ///Definition of Attachment 13
  ///</summary>
  [Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", 0), 
   Caption("Priloga 13", 1, Doc = true, ShortDoc = true), 
   Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)] 
  public class Att13 : AttachmentBaseClass
  {
    /// <summary>
    /// Starts as an empty list rather than null, so rows can be added and the wrapper serialized
    /// right after construction. The setter can still replace it with any value OnPropertyChanging
    /// accepts, null included.
    /// </summary>
    private TableData _table = new TableData();
    
    /// <summary>
    /// XmlArray emits one wrapper element with a child per row. Once any member uses Order,
    /// XmlSerializer requires it on every serialized member of the class.
    /// </summary>
    [XmlArray(Order=0)]
    public TableData Table
    {
      get
      { 
        return _table; 
      }
      set
      {
        // When OnPropertyChanging returns false, the old list stays and no change notification is
        // raised.
        if(OnPropertyChanging("Table", _table, value))
        {
          _table = value;
          // Raised only after the field holds the new value, so handlers that read Table see the
          // replacement.
          OnPropertyChanged("Table");
        }
      }
    }

    /// <summary>
    /// Every instance returns the same fixed identifier. It has no setter, and XmlIgnore keeps it
    /// out of the XML.
    /// </summary>
    [XmlIgnore()]
    public override string CobolId
    {
      get
      {
        return "013";
      }
    }

    ///<summary>
    ///Construction of attachment
    ///</summary>
    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData>
    {
    }

    ///<summary>
    ///Definition of row data
    ///</summary>
    [XmlType("Att13TableRowData", AnonymousType = true)]
    public class RowData : BaseClass
    {
      /// <summary>
      /// The Format attribute on the property declares the name required, 1 to 50 characters, with
      /// ValidateCalculation off. The setter itself stores whatever OnPropertyChanging accepts.
      /// </summary>
      private string _nameSurname;

      /// <summary>
      /// [0](Char 50 M) Ime in priimek[MaxChar=50]
      /// </summary>
      [XmlElement(Order=0)]
      [Caption("1.", 0, ShortCut = true), Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
      [Format(FormatTypeEnum.String, MinChars=1, MaxChars=50, Required=true, ValidateCalculation=false)]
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

      /// <summary>
      /// Nullable, so a birth year that was never entered stays null instead of reading as 0.
      /// </summary>
      private int? _yearOfBirth;

      /// <summary>
      /// [1](Integer) Leto rojstva
      /// </summary>
      [XmlElement(Order=1)]
      [Caption("2.", 0, ShortCut = true, ShortDoc = true), Caption("Leto rojstva", 1, Doc = true)]
      [Format(FormatTypeEnum.Int)]
      public int? YearOfBirth
      {
        get
        { 
          return _yearOfBirth; 
        }
        set
        {
          if(OnPropertyChanging("YearOfBirth", _yearOfBirth, value))
          {
            _yearOfBirth = value;
            OnPropertyChanged("YearOfBirth");
          }
        }
      }

      /// <summary>
      /// Declared with the TaxPayerId format, but the setter accepts any string.
      /// </summary>
      private string _taxNo;

      /// <summary>
      /// [2](StringFormat) Davčna številka
      /// </summary>
      [XmlElement(Order=2), Caption("3", 0, ShortCut = true), Caption("Davčna številka", 1, Doc = true, ShortDoc = true), Format(FormatTypeEnum.TaxNo)]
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

      /// <summary>
      /// Non-nullable enum, so a new row reports A1, the first member, until a relationship is
      /// chosen. XmlSerializer writes the member name, such as A1 or E, rather than a number.
      /// </summary>
      private FamilyRelationshipEnum _familyRelationship;

      /// <summary>
      /// [3](Number) Sorodstveno razmerje
      /// </summary>
      [XmlElement(Order=3)]
      [Caption("4", 0, ShortCut = true), Caption("Sorodstveno razmerje", 1, Doc = true, ShortDoc = true)]
      public FamilyRelationshipEnum FamilyRelationship
      {
        get
        { 
          return _familyRelationship; 
        }
        set
        {
          if(OnPropertyChanging("FamilyRelationship", _familyRelationship, value))
          {
            _familyRelationship = value;
            OnPropertyChanged("FamilyRelationship");
          }
        }
      }

      /// <summary>
      /// Only an Integer format is declared, with no range. The setter therefore stores any
      /// integer, and nothing here requires the from-month to come before the to-month.
      /// </summary>
      private int? _supportFromMonth;

      /// <summary>
      /// [4](Integer) Vzdrževan od meseca
      /// </summary>
      [XmlElement(Order=4)]
      [Caption("5.", 0, ShortCut = true, ShortDoc = true), Caption("Vzdrževan od meseca", 1, Doc = true)]
      [Format(FormatTypeEnum.Int)]
      public int? SupportFromMonth
      {
        get
        { 
          return _supportFromMonth; 
        }
        set
        {
          if(OnPropertyChanging("SupportFromMonth", _supportFromMonth, value))
          {
            _supportFromMonth = value;
            OnPropertyChanged("SupportFromMonth");
          }
        }
      }

      /// <summary>
      /// Nullable like the from-month. The two are set independently, so either can be null while
      /// the other is filled.
      /// </summary>
      private int? _supportToMonth;

      /// <summary>
      /// [5](Integer) Vzdrževan do meseca
      /// </summary>
      [XmlElement(Order=5), Caption("6.", 0, ShortCut = true, ShortDoc = true), Caption("Vzdrževan do meseca", 1, Doc = true), Format(FormatTypeEnum.Int)]
      public int? SupportToMonth
      {
        get
        { 
          return _supportToMonth; 
        }
        set
        {
          if(OnPropertyChanging("SupportToMonth", _supportToMonth, value))
          {
            _supportToMonth = value;
            OnPropertyChanged("SupportToMonth");
          }
        }
      }
    }

    ///<summary>
    ///Family relationship of a supported member
    ///</summary>
    [XmlType(AnonymousType = true)]
    public enum FamilyRelationshipEnum
    {
      /// <summary>
      /// Each code has a ShortCut caption at index 0 holding its letter code. Where a short and a
      /// full text both exist (A2 to A5), the short one is at index 1 and the full one, flagged
      /// Doc, at index 2; otherwise the single Doc text sits at index 1.
      /// </summary>
      [Caption("A1", 0, ShortCut = true), Caption("Otrok do 18. leta starosti", 1, Doc = true)]
      A1,
      [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1), Caption("Otrok od 18. do 26. leta starosti, neprekinjeno ali s prekinitvijo do enega leta nadaljuje šolanje na srednji, višji ali visoki stopnji, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana", 2, Doc = true), Caption("A2", 0, ShortCut = true)] 
      A2,
      [Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1), Caption("Otrok po 26. letu starosti, ki ni zaposlen, ne opravlja dejavnosti in nima lastnih dohodkov za preživetje ali so ti manjši od višine posebne olajšave za vzdrževanega družinskega člana, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc = true), Caption("A3", 0, ShortCut = true)] 
      A3,
      [Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1), Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2, Doc = true), Caption("A4", 0, ShortCut = true)]
      A4,
      [Caption("A5", 0, ShortCut = true), Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1), Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z Zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z Zakonom o pokojninskem in invalidskem zavarovanju", 2, Doc = true)] 
      A5,
      [Caption("B", 0, ShortCut = true), Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1, Doc = true)] 
      B,
      [Caption("C", 0, ShortCut = true), Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1, Doc = true)] 
      C,
      [Caption("D", 0, ShortCut = true), Caption("Starši oziroma posvojitelji zavezanca.", 1, Doc = true)] 
      D,
      [Caption("E", 0, ShortCut = true), Caption("Drug član kmečkega gospodinjstva.", 1, Doc = true)] 
      E,
    }
  }
}
