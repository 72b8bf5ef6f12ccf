/*
 * Models one attachment of a tax return, numbered 8, as three row tables (A, B and C) plus six
 * stored decimal totals. The class can be serialized to XML in a fixed element order. Each table
 * is a list of row objects. Every property setter runs the same gate: it calls OnPropertyChanging
 * with the old and new values, and only when that returns true does it store the value and raise
 * OnPropertyChanged. Money values are first passed through RoundUp with their property name. The
 * totals are plain stored values: nothing here derives them from the rows.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V009
{
  /// <summary>
  /// Priloga 8
  /// </summary>
  [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE po 55. b, 56. in  57. členu ZDDPO-2", 0)]
  [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.18 OBRAČUNA", 2)]
  [Caption("Priloga 8", 1, Doc = true, ShortDoc = true)]
  public class Att08 : AttachmentBaseClass
  {
    #region Serialization variables

    /// <summary>
    /// Starts as an empty list, so on a new instance callers can add rows straight away and never
    /// meet a null table.
    /// </summary>
    Att08.TableAData _tableA = new Att08.TableAData();
    /// <summary>
    /// Empty list for table B, created the same way as table A.
    /// </summary>
    Att08.TableBData _tableB = new Att08.TableBData();
    /// <summary>
    /// Empty list for table C, created the same way as the other two tables.
    /// </summary>
    Att08.TableCData _tableC = new Att08.TableCData();

    #endregion
    #region Serialization properties

    /// <summary>
    /// PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2).
    /// </summary>
    [Caption("PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc = true)]
    [Caption("Preglednica A", 2, ShortDoc = true)]
    [XmlArray(Order = 0)]
    [Caption("A", 0)]
    public Att08.TableAData TableA
    {
      get
      {
        return _tableA;
      }
      set
      {
        // This is the shared gate. If OnPropertyChanging returns false, the old list stays in
        // place and no change notification is raised.
        if (OnPropertyChanging("TableA", _tableA, value))
        {
          _tableA = value;
          // The notification comes after the field is assigned, so handlers that read TableA see
          // the new list.
          OnPropertyChanged("TableA");
        }
      }
    }

    /// <summary>
    /// PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2).
    /// </summary>
    [Caption("PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc = true)]
    [Caption("Preglednica B", 2, ShortDoc = true)]
    [XmlArray(Order = 1)]
    [Caption("B", 0)]
    public Att08.TableBData TableB
    {
      get
      {
        return _tableB;
      }
      set
      {
        // The setter replaces the whole list. XmlArray Order 1 places table B between table A (0)
        // and table C (2) in the XML.
        if (OnPropertyChanging("TableB", _tableB, value))
        {
          _tableB = value;
          OnPropertyChanged("TableB");
        }
      }
    }

    /// <summary>
    /// PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2).
    /// </summary>
    [Caption("C", 0)]
    [Caption("PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2)", 1, Doc = true)]
    [XmlArray(Order = 2)]
    [Caption("Preglednica C", 2, ShortDoc = true)]
    public Att08.TableCData TableC
    {
      get
      {
        return _tableC;
      }
      set
      {
        // Attribute order does not matter. XmlArray Order 2 still puts table C after tables A and
        // B and before the totals, which start at Order 3.
        if (OnPropertyChanging("TableC", _tableC, value))
        {
          _tableC = value;
          OnPropertyChanged("TableC");
        }
      }
    }

    /// <summary>
    /// This is the total of column 6 in table A. It is kept separately from the rows, and nothing
    /// in this class sums RowAData.Salary into it.
    /// </summary>
    Nullable<decimal> _tableASalarySum;
    /// <summary>
    /// PREGLEDNICA A: Skupaj - Plača zaposlenega.
    /// </summary>
    [Caption("PREGLEDNICA A: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 3)]
    [Format(FormatTypeEnum.Decimal)]
    public Nullable<decimal> TableASalarySum
    {
      get
      {
        return _tableASalarySum;
      }
      set
      {
        // Rounding happens before the gate, so OnPropertyChanging compares, and the field stores,
        // the rounded value rather than the raw input. The string must match the property name,
        // because it is what RoundUp receives.
        value = RoundUp(value, "TableASalarySum");
        if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
        {
          _tableASalarySum = value;
          OnPropertyChanged("TableASalarySum");
        }
      }
    }

    /// <summary>
    /// This is the total of column 7 in table A. By its caption it corresponds to half the
    /// salaries: rows summing to 2,000.00 would give 1,000.00. The setter does not check that; it
    /// only rounds and stores.
    /// </summary>
    Nullable<decimal> _tableAFifthyPerSalarySum;
    /// <summary>
    /// PREGLEDNICA A: Skupaj - 50 odstotkov plače.
    /// </summary>
    [Caption("PREGLEDNICA A: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 4)]
    [Format(FormatTypeEnum.Decimal)]
    public Nullable<decimal> TableAFifthyPerSalarySum
    {
      get
      {
        return _tableAFifthyPerSalarySum;
      }
      set
      {
        value = RoundUp(value, "TableAFifthyPerSalarySum");
        if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value))
        {
          _tableAFifthyPerSalarySum = value;
          OnPropertyChanged("TableAFifthyPerSalarySum");
        }
      }
    }

    /// <summary>
    /// This is the total of column 8 in table A. By its caption it is 70 percent of the salaries
    /// (2,000.00 would give 1,400.00). It is stored as given after RoundUp.
    /// </summary>
    Nullable<decimal> _tableASeventyPerSalarySum;
    /// <summary>
    /// PREGLEDNICA A: Skupaj - 70 odstotkov plače.
    /// </summary>
    [Caption("PREGLEDNICA A: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 5)]
    [Format(FormatTypeEnum.Decimal)]
    public Nullable<decimal> TableASeventyPerSalarySum
    {
      get
      {
        return _tableASeventyPerSalarySum;
      }
      set
      {
        value = RoundUp(value, "TableASeventyPerSalarySum");
        if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value))
        {
          _tableASeventyPerSalarySum = value;
          OnPropertyChanged("TableASeventyPerSalarySum");
        }
      }
    }

    /// <summary>
    /// This is the total of column 7 in table B, the per-row lower of columns 5 and 6. Nothing in
    /// this class computes it from the RowBData rows.
    /// </summary>
    Nullable<decimal> _tableBMinimumOf5And6Sum;
    /// <summary>
    /// PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6.
    /// </summary>
    [Caption("PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 6)]
    [Format(FormatTypeEnum.Decimal)]
    public Nullable<decimal> TableBMinimumOf5And6Sum
    {
      get
      {
        return _tableBMinimumOf5And6Sum;
      }
      set
      {
        value = RoundUp(value, "TableBMinimumOf5And6Sum");
        if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value))
        {
          _tableBMinimumOf5And6Sum = value;
          OnPropertyChanged("TableBMinimumOf5And6Sum");
        }
      }
    }

    /// <summary>
    /// This is the total of column 6 in table C. It is kept apart from the RowCData rows and is
    /// serialized as XML element Order 7.
    /// </summary>
    Nullable<decimal> _tableCSalarySum;
    /// <summary>
    /// PREGLEDNICA C: Skupaj - Plača zaposlenega.
    /// </summary>
    [Caption("PREGLEDNICA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 7)]
    [Format(FormatTypeEnum.Decimal)]
    public Nullable<decimal> TableCSalarySum
    {
      get
      {
        return _tableCSalarySum;
      }
      set
      {
        value = RoundUp(value, "TableCSalarySum");
        if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value))
        {
          _tableCSalarySum = value;
          OnPropertyChanged("TableCSalarySum");
        }
      }
    }

    /// <summary>
    /// This is the total of column 7 in table C. By its caption it is 45 percent of the salaries
    /// (2,000.00 would give 900.00). Like the other totals, it is only rounded and stored.
    /// </summary>
    Nullable<decimal> _tableCFortyFivePerSalarySum;
    /// <summary>
    /// PREGLEDNICA C: Skupaj - 45 odstotkov plače.
    /// </summary>
    [Caption("PREGLEDNICA C: Skupaj - 45 odstotkov plače", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 8)]
    [Format(FormatTypeEnum.Decimal)]
    public Nullable<decimal> TableCFortyFivePerSalarySum
    {
      get
      {
        return _tableCFortyFivePerSalarySum;
      }
      set
      {
        value = RoundUp(value, "TableCFortyFivePerSalarySum");
        if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value))
        {
          _tableCFortyFivePerSalarySum = value;
          OnPropertyChanged("TableCFortyFivePerSalarySum");
        }
      }
    }

    #endregion

    #region Cobol / XML methods

    /// <summary>
    /// Preglednica A
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableAData : BaseList<Att08.RowAData> { }

    #endregion

    #region Cobol / XML methods

    /// <summary>
    /// Row A
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowAData : BaseClass, IAtt08Row
    {
      #region Serialization variables

      /// <summary>
      /// Rows of table A. The string fields are stored exactly as given, without rounding. Only the
      /// decimal properties go through RoundUp.
      /// </summary>
      string _nameSurname;
      string _taxNo;
      /// <summary>
      /// An enum field starts at its zero member. A new row therefore reports relief type D until a
      /// value is set, never "no value".
      /// </summary>
      ReliefTypeEnum _reliefType;
      /// <summary>
      /// This is nullable, so a row that has not been filled reads null here, even though the
      /// Format attribute marks the date as required.
      /// </summary>
      Nullable<DateTime> _employmentDate;
      /// <summary>
      /// The three money fields all pass through RoundUp in their setters before they are compared
      /// and stored.
      /// </summary>
      Nullable<decimal> _salary;
      Nullable<decimal> _fifthyPerSalary;
      Nullable<decimal> _seventyPerSalary;

      #endregion

      #region Serialization properties

      /// <summary>
      /// 2. Ime in priimek
      /// </summary>
      [Caption("2", 0, ShortCut = true)]
      [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
      public string NameSurname
      {
        get
        {
          return _nameSurname;
        }
        set
        {
          // The Format attribute declares 1 to 23 characters and marks the value as required. This
          // setter does not enforce either rule and stores null or longer text as given.
          if (OnPropertyChanging("NameSurname", _nameSurname, value))
          {
            _nameSurname = value;
            OnPropertyChanged("NameSurname");
          }
        }
      }

      /// <summary>
      /// 3. Davčna številka
      /// </summary>
      [Caption("3", 0, ShortCut = true)]
      [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.TaxNo, Required = true)]
      public string TaxNo
      {
        get
        {
          return _taxNo;
        }
        set
        {
          // Format declares this value as a required TaxNo. The setter itself performs no
          // validation and passes the string through the change gate unchanged.
          if (OnPropertyChanging("TaxNo", _taxNo, value))
          {
            _taxNo = value;
            OnPropertyChanged("TaxNo");
          }
        }
      }

      /// <summary>
      /// 4. Vrsta olajšave za zaposlovanje
      /// </summary>
      [Caption("4", 0, ShortCut = true)]
      [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
      [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
      [XmlElement(Order = 2)]
      public ReliefTypeEnum ReliefType
      {
        get
        {
          return _reliefType;
        }
        set
        {
          // This property has no Format attribute. Because it is an enum, it always holds some
          // value, and the default is D.
          if (OnPropertyChanging("ReliefType", _reliefType, value))
          {
            _reliefType = value;
            OnPropertyChanged("ReliefType");
          }
        }
      }

      /// <summary>
      /// 5. Datum sklenitve delovnega razmerja
      /// </summary>
      [Caption("5", 0, ShortCut = true)]
      [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
      [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      public Nullable<DateTime> EmploymentDate
      {
        get
        {
          return _employmentDate;
        }
        set
        {
          // Format declares a date without a time part. The setter does not strip any time
          // component; it stores the DateTime it receives.
          if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
          {
            _employmentDate = value;
            OnPropertyChanged("EmploymentDate");
          }
        }
      }

      /// <summary>
      /// 6. Plača zaposlenega
      /// </summary>
      [Caption("6", 0, ShortCut = true)]
      [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> Salary
      {
        get
        {
          return _salary;
        }
        set
        {
          // The rounded salary is stored. FifthyPerSalary and SeventyPerSalary are not updated
          // from it, so changing Salary leaves them as they were.
          value = RoundUp(value, "Salary");
          if (OnPropertyChanging("Salary", _salary, value))
          {
            _salary = value;
            OnPropertyChanged("Salary");
          }
        }
      }


      /// <summary>
      /// 7. Znesek oprostitve = 6. * 0,5 - 50% plače 
      /// </summary>
      [Caption("7 = 6 * 0,5", 0)]
      [Caption("50 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
      [Caption("7", 2, ShortCut = true)]
      [XmlElement(Order = 5)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> FifthyPerSalary
      {
        get
        {
          return _fifthyPerSalary;
        }
        set
        {
          // The caption defines column 7 as column 6 times 0.5, so a salary of 1,234.56
          // corresponds to 617.28. The caller must supply that value; this setter only rounds and
          // stores it.
          value = RoundUp(value, "FifthyPerSalary");
          if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value))
          {
            _fifthyPerSalary = value;
            OnPropertyChanged("FifthyPerSalary");
          }
        }
      }

      /// <summary>
      /// 8. Znesek oprostitve = 6. * 0,7 - 70% plače
      /// </summary>
      [Caption("8 = 6 * 0,7", 0)]
      [Caption("70 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
      [Caption("8", 2, ShortCut = true)]
      [XmlElement(Order = 6)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> SeventyPerSalary
      {
        get
        {
          return _seventyPerSalary;
        }
        set
        {
          // The caption defines column 8 as column 6 times 0.7. For 1,234.56 that is 864.192, and
          // the stored result is whatever RoundUp returns for that input.
          value = RoundUp(value, "SeventyPerSalary");
          if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
          {
            _seventyPerSalary = value;
            OnPropertyChanged("SeventyPerSalary");
          }
        }
      }

      #endregion

      /// <summary>
      /// The explicit XML type name keeps this enum's schema name fixed regardless of its C# name.
      /// XmlSerializer writes the member names D, E and F, not the numbers 0 to 2.
      /// </summary>
      [XmlType("Att08TableAReliefTypeEnum", AnonymousType = true)]
      public enum ReliefTypeEnum
      {
        /// <summary>
        /// Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov
        /// </summary>
        [Caption("D", 0, ShortCut = true)]
        [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
        D = 0,

        /// <summary>
        /// Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba
        /// </summary>
        [Caption("E", 0, ShortCut = true)]
        [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
        E = 1,

        /// <summary>
        /// Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu
        /// </summary>
        [Caption("F", 0, ShortCut = true)]
        [Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
        F = 2,
      }
    }

    /// <summary>
    /// Preglednica B
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableBData : BaseList<Att08.RowBData> { }

    #endregion

    #region Cobol / XML methods

    /// <summary>
    /// Row B
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowBData : BaseClass
    {
      #region Serialization variables

      /// <summary>
      /// Rows of table B carry no relief type and no employment date, and unlike rows A and C they
      /// do not implement IAtt08Row.
      /// </summary>
      string _nameSurname;
      string _taxNo;
      /// <summary>
      /// The number of months is an integer, so its setter skips RoundUp. It goes straight to the
      /// change gate, and null means it has not been entered.
      /// </summary>
      Nullable<int> _numberOfMonths;
      Nullable<decimal> _salary;
      Nullable<decimal> _maxRelief;
      Nullable<decimal> _minimumOf5And6;

      #endregion

      #region Serialization properties

      /// <summary>
      /// 2. Ime in priimek
      /// </summary>
      [Caption("2", 0, ShortCut = true)]
      [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
      public string NameSurname
      {
        get
        {
          return _nameSurname;
        }
        set
        {
          if (OnPropertyChanging("NameSurname", _nameSurname, value))
          {
            _nameSurname = value;
            OnPropertyChanged("NameSurname");
          }
        }
      }

      /// <summary>
      /// 3. Davčna številka
      /// </summary>
      [Caption("3", 0, ShortCut = true)]
      [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.TaxNo, Required = true)]
      public string TaxNo
      {
        get
        {
          return _taxNo;
        }
        set
        {
          if (OnPropertyChanging("TaxNo", _taxNo, value))
          {
            _taxNo = value;
            OnPropertyChanged("TaxNo");
          }
        }
      }

      /// <summary>
      /// 4. Število mesecev izvajanja praktičnega dela
      /// </summary>
      [Caption("4", 0, ShortCut = true)]
      [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
      [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
      [XmlElement(Order = 2)]
      [Format(FormatTypeEnum.Int)]
      public Nullable<int> NumberOfMonths
      {
        get
        {
          return _numberOfMonths;
        }
        set
        {
          // No range check is made here, so zero or negative month counts are stored as given.
          if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value))
          {
            _numberOfMonths = value;
            OnPropertyChanged("NumberOfMonths");
          }
        }
      }

      /// <summary>
      /// 5. Višina plačila
      /// </summary>
      [Caption("5", 0, ShortCut = true)]
      [Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> Salary
      {
        get
        {
          return _salary;
        }
        set
        {
          // Column 5, the payment amount, is rounded before storing. It is one of the two inputs
          // whose lower value belongs in MinimumOf5And6.
          value = RoundUp(value, "Salary");
          if (OnPropertyChanging("Salary", _salary, value))
          {
            _salary = value;
            OnPropertyChanged("Salary");
          }
        }
      }

      /// <summary>
      /// 6. Največja dovoljena oprostitev: 20% povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4
      /// </summary>
      [Caption("6", 0, ShortCut = true)]
      [Caption("20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4", 1, Doc = true)]
      [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> MaxRelief
      {
        get
        {
          return _maxRelief;
        }
        set
        {
          // The caption defines this as 20 percent of the average monthly wage times column 4.
          // With 3 months that is 0.2 times the average wage times 3. The value is supplied by the
          // caller and only rounded here.
          value = RoundUp(value, "MaxRelief");
          if (OnPropertyChanging("MaxRelief", _maxRelief, value))
          {
            _maxRelief = value;
            OnPropertyChanged("MaxRelief");
          }
        }
      }

      /// <summary>
      /// 7. Nižji znesek od zneskov iz stolpca 5 in 6
      /// </summary>
      [Caption("7", 0, ShortCut = true)]
      [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
      [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
      [XmlElement(Order = 5)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> MinimumOf5And6
      {
        get
        {
          return _minimumOf5And6;
        }
        set
        {
          // This should hold the lower of Salary and MaxRelief: 500.00 and 420.00 give 420.00. The
          // setter does not compare them, so a stale value stays if either input changes later.
          value = RoundUp(value, "MinimumOf5And6");
          if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value))
          {
            _minimumOf5And6 = value;
            OnPropertyChanged("MinimumOf5And6");
          }
        }
      }

      #endregion
    }

    /// <summary>
    /// Preglednica C
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableCData : BaseList<Att08.RowCData> { }

    #endregion

    #region Cobol / XML methods

    /// <summary>
    /// Row C
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowCData : BaseClass, IAtt08Row
    {
      #region Serialization variables

      /// <summary>
      /// Rows of table C have the same shape as rows of table A, except for their own relief enum
      /// and a single 45 percent column.
      /// </summary>
      string _nameSurname;
      string _taxNo;
      /// <summary>
      /// The enum default is its zero member, so a new row of table C reports relief type A until
      /// it is set.
      /// </summary>
      ReliefCTypeEnum _reliefType;
      Nullable<DateTime> _employmentDate;
      Nullable<decimal> _salary;
      Nullable<decimal> _fortyFivePerSalary;

      #endregion

      #region Serialization properties

      /// <summary>
      /// 2. Ime in priimek
      /// </summary>
      [Caption("2", 0, ShortCut = true)]
      [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 0)]
      [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
      public string NameSurname
      {
        get
        {
          return _nameSurname;
        }
        set
        {
          if (OnPropertyChanging("NameSurname", _nameSurname, value))
          {
            _nameSurname = value;
            OnPropertyChanged("NameSurname");
          }
        }
      }

      /// <summary>
      /// 3. Davčna številka
      /// </summary>
      [Caption("3", 0, ShortCut = true)]
      [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 1)]
      [Format(FormatTypeEnum.TaxNo, Required = true)]
      public string TaxNo
      {
        get
        {
          return _taxNo;
        }
        set
        {
          if (OnPropertyChanging("TaxNo", _taxNo, value))
          {
            _taxNo = value;
            OnPropertyChanged("TaxNo");
          }
        }
      }

      /// <summary>
      /// 4. Vrsta olajšave za zaposlovanje
      /// </summary>
      [Caption("4", 0, ShortCut = true)]
      [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
      [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
      [XmlElement(Order = 2)]
      public ReliefCTypeEnum ReliefType
      {
        get
        {
          return _reliefType;
        }
        set
        {
          // The setter goes through the same gate as the other properties. A false result from
          // OnPropertyChanging keeps the previous relief type.
          if (OnPropertyChanging("ReliefType", _reliefType, value))
          {
            _reliefType = value;
            OnPropertyChanged("ReliefType");
          }
        }
      }

      /// <summary>
      /// 5. Datum sklenitve delovnega razmerja
      /// </summary>
      [Caption("5", 0, ShortCut = true)]
      [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
      [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
      [XmlElement(Order = 3)]
      [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
      public Nullable<DateTime> EmploymentDate
      {
        get
        {
          return _employmentDate;
        }
        set
        {
          // Format declares the date as required and without a time part, but a null or
          // time-bearing value is stored unchanged.
          if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
          {
            _employmentDate = value;
            OnPropertyChanged("EmploymentDate");
          }
        }
      }

      /// <summary>
      /// 6. Plača zaposlenega
      /// </summary>
      [Caption("6", 0, ShortCut = true)]
      [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
      [XmlElement(Order = 4)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> Salary
      {
        get
        {
          return _salary;
        }
        set
        {
          // The rounded salary is stored. FortyFivePerSalary is not recalculated from it.
          value = RoundUp(value, "Salary");
          if (OnPropertyChanging("Salary", _salary, value))
          {
            _salary = value;
            OnPropertyChanged("Salary");
          }
        }
      }

      /// <summary>
      /// 7. Znesek oprostitve = 6. * 0,45 - 45% plače
      /// </summary>
      [Caption("7 = 6 * 0,45", 0)]
      [Caption("45 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
      [Caption("7", 2, ShortCut = true)]
      [XmlElement(Order = 5)]
      [Format(FormatTypeEnum.Decimal)]
      public Nullable<decimal> FortyFivePerSalary
      {
        get
        {
          return _fortyFivePerSalary;
        }
        set
        {
          // The caption defines column 7 as column 6 times 0.45, so 1,000.00 corresponds to
          // 450.00. That value must be supplied; the setter only rounds it.
          value = RoundUp(value, "FortyFivePerSalary");
          if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value))
          {
            _fortyFivePerSalary = value;
            OnPropertyChanged("FortyFivePerSalary");
          }
        }
      }

      #endregion

      /// <summary>
      /// This enum has its own XML type name, separate from table A's enum, and only two members.
      /// XmlSerializer emits A or B as the element text.
      /// </summary>
      [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
      public enum ReliefCTypeEnum
      {
        /// <summary>
        /// Novo zaposlena oseba, mlajša od 26 let
        /// </summary>
        [Caption("A", 0, ShortCut = true)]
        [Caption("Novo zaposlena oseba, mlajša od 26 let", 1, Doc = true)]
        A = 0,

        /// <summary>
        /// Oseba, starejša od 55 let
        /// </summary>
        [Caption("B", 0, ShortCut = true)]
        [Caption("Oseba, starejša od 55 let", 1, Doc = true)]
        B = 1,
      }
    }

    #endregion

    /// <summary>
    /// Cobol id
    /// </summary>
    [XmlIgnore()]
    public override string CobolId
    {
      // This constant code identifies the attachment. Because the property is marked XmlIgnore, it
      // is never written to or read from the XML.
      get { return "008"; }
    }
  }
}
