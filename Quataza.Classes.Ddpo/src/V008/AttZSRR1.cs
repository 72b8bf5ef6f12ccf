/*
 * Holds the data of the employment relief attachment as XML-serializable properties: municipality
 * and settlement codes, a table of per-worker rows, and three stored totals. The XmlElement and
 * XmlArray Order values fix the element sequence, and RowData rows live in the TableData list that
 * Table exposes. Every setter hands the old and new value to OnPropertyChanging, which can refuse
 * the change, and raises OnPropertyChanged only after the field is updated. Decimal setters first
 * pass the value through RoundUp with their own property name. No member computes a column or a
 * total from another, so the caller must fill derived figures and keep them in step.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
  /// <summary>
  /// Attachment claiming the employment relief on high-unemployment problem areas and in the
  /// Pomurje region. Municipality and settlement codes come first (orders 0 and 1), followed by the
  /// worker table and the totals.
  /// </summary>
  [Caption("UREDBA RDP (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
  [Caption("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (5. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)", 0)]
  public class AttZSRR1 : AttachmentBaseClass
  {
    private string _community;
    /// <summary>
    /// Stored as a string so codes keep any leading zeros. No format rule is attached, so the value
    /// is not validated here.
    /// </summary>
    [XmlElement(Order=0)]
    [Caption("Kraj opravljanja gospodarke dejavnosti - šifra občine", 0, Doc=true)]
    [Caption("Šifra občine", 0, ShortDoc=true)]
    public string Community
    {
      get { return _community; }
      set
      {
        // If OnPropertyChanging returns false, the field keeps its old code and no change
        // notification is raised.
        if (OnPropertyChanging("Community", _community, value))
        {
          _community = value;
          // The notification comes after the assignment, so a listener that reads Community sees
          // the new code.
          OnPropertyChanged("Community");
        }
      }
    }

    private string _settlement;
    /// <summary>
    /// Order 1 puts the settlement code right after the municipality code. Swapping the two orders
    /// would swap the elements in every saved file.
    /// </summary>
    [XmlElement(Order=1)]
    [Caption("Kraj opravljanja gospodarske dejavnosti - šifra naselja", 0, Doc=true)]
    [Caption("Šifra naselja", 0, ShortDoc=true)]
    public string Settlement
    {
      get { return _settlement; }
      set
      {
        // This setter has no null or format check of its own; whether an empty code is accepted
        // rests entirely on OnPropertyChanging.
        if (OnPropertyChanging("Settlement", _settlement, value))
        {
          _settlement = value;
          OnPropertyChanged("Settlement");
        }
      }
    }

    /// <summary>
    /// One row per employed previously unemployed worker. Name, tax number and EMŠO are the
    /// required identity fields, followed by the criteria flags, employment date and amounts.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class RowData : BaseClass
    {
      private string _nameSurname;
      /// <summary>
      /// Order 0 makes the name the first element of each row. The Format attribute asks for 1 to
      /// 23 characters and marks the name required, but the setter stores any string, so these
      /// limits only take effect where the Format attribute is read.
      /// </summary>
      [XmlElement(Order=0)]
      [Caption("Ime in priimek brezposelnega delavca", 1, Doc = true, ShortDoc = true)]
      [Caption("2", 0, ShortCut = true)]
      [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
      public string NameSurname
      {
        get { return _nameSurname; }
        set
        {
          if (OnPropertyChanging("NameSurname", _nameSurname, value))
          {
            _nameSurname = value;
            OnPropertyChanged("NameSurname");
          }
        }
      }

      private string _taxNo;
      /// <summary>
      /// The tax number carries the TaxNo format type and is marked required; as with the name, the
      /// setter itself accepts any value.
      /// </summary>
      [XmlElement(Order=1)]
      [Caption("Davčna številka", 1, Doc=true, ShortDoc=true)]
      [Caption("3", 0, ShortCut=true)]
      [Format(FormatTypeEnum.TaxNo, Required = true)]
      public string TaxNo
      {
        get { return _taxNo; }
        set
        {
          if (OnPropertyChanging("TaxNo", _taxNo, value))
          {
            _taxNo = value;
            OnPropertyChanged("TaxNo");
          }
        }
      }

      private string _emso;
      /// <summary>
      /// EMŠO is only a required string, with no length limits, unlike NameSurname.
      /// </summary>
      [XmlElement(Order=2)]
      [Caption("EMŠO", 1, Doc=true, ShortDoc=true)]
      [Caption("4", 0, ShortCut=true)]
      [Format(FormatTypeEnum.String, Required=true)]
      public string Emso
      {
        get { return _emso; }
        set
        {
          if (OnPropertyChanging("Emso", _emso, value))
          {
            _emso = value;
            OnPropertyChanged("Emso");
          }
        }
      }

      private bool _criterionA;
      [XmlElement(Order=3)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
      [Caption("A", 1)]
      [Caption("", 0)]
      [Caption("A - brezposelna oseba preteklega pol leta ni imela redno plačane zaposlitve", 4)]
      public bool CriterionA
      {
        get { return _criterionA; }
        set
        {
          // No flag depends on another, so any combination of criteria is stored as given,
          // including none or all of them.
          if (OnPropertyChanging("CriterionA", _criterionA, value))
          {
            _criterionA = value;
            OnPropertyChanged("CriterionA");
          }
        }
      }

      /// <summary>
      /// In each criterion's caption set, index 4 holds the full wording, index 2 the short label,
      /// index 1 the column letter, and index 3 the shared group heading.
      /// </summary>
      private bool _criterionB;
      [XmlElement(Order=4)]
      [Caption("", 0)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
      [Caption("B", 1)]
      [Caption("B – brezposelna oseba je stara od 15 do 24 let", 4)]
      public bool CriterionB
      {
        get { return _criterionB; }
        set
        {
          if (OnPropertyChanging("CriterionB", _criterionB, value))
          {
            _criterionB = value;
            OnPropertyChanged("CriterionB");
          }
        }
      }

      private bool _criterionC;
      [XmlElement(Order=5)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
      [Caption("C", 1)]
      [Caption("", 0)]
      [Caption("C – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja ali je v obdobju dveh let po zaključku rednega izobraževanja in šeni pridobila prve redne plačane zaposlitve", 4)]
      public bool CriterionC
      {
        get { return _criterionC; }
        set
        {
          if (OnPropertyChanging("CriterionC", _criterionC, value))
          {
            _criterionC = value;
            OnPropertyChanged("CriterionC");
          }
        }
      }

      private bool _criterionD;
      [XmlElement(Order = 6)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo D", 2, Doc=true, ShortDoc=true)]
      [Caption("D", 1)]
      [Caption("", 0)]
      [Caption("D – brezposelna oseba je starejša od 50 let", 4)]
      public bool CriterionD
      {
        get { return _criterionD; }
        set
        {
          if (OnPropertyChanging("CriterionD", _criterionD, value))
          {
            _criterionD = value;
            OnPropertyChanged("CriterionD");
          }
        }
      }

      private bool _criterionE;
      [XmlElement(Order=7)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
      [Caption("E", 1)]
      [Caption("", 0)]
      [Caption("E – brezposelna oseba živi sama in ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo, ali katere zakonec je brezposeln", 4)]
      public bool CriterionE
      {
        get { return _criterionE; }
        set
        {
          if (OnPropertyChanging("CriterionE", _criterionE, value))
          {
            _criterionE = value;
            OnPropertyChanged("CriterionE");
          }
        }
      }
      
      private bool _criterionF;
      [XmlElement(Order=8)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
      [Caption("F", 1)]
      [Caption("", 0)]
      [Caption("F – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za najmanj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v RS", 4)]
      public bool CriterionF
      {
        get { return _criterionF; }
        set
        {
          if (OnPropertyChanging("CriterionF", _criterionF, value))
          {
            _criterionF = value;
            OnPropertyChanged("CriterionF");
          }
        }
      }

      private bool _criterionG;
      [XmlElement( Order = 9 )]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo G", 2, Doc=true, ShortDoc=true)]
      [Caption("G", 1)]
      [Caption("", 0)]
      [Caption("G – brezposelna oseba je pripadnik etnične manjšine", 4)]
      public bool CriterionG
      {
        get { return _criterionG; }
        set
        {
          if (OnPropertyChanging("CriterionG", _criterionG, value))
          {
            _criterionG = value;
            OnPropertyChanged("CriterionG");
          }
        }
      }

      private bool _criterionH;
      [XmlElement(Order=10)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo H", 2, Doc = true, ShortDoc = true)]
      [Caption("H", 1)]
      [Caption("", 0)]
      [Caption("H – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
      public bool CriterionH
      {
        get { return _criterionH; }
        set
        {
          if (OnPropertyChanging("CriterionH", _criterionH, value))
          {
            _criterionH = value;
            OnPropertyChanged("CriterionH");
          }
        }
      }

      private bool _criterionI;
      [XmlElement(Order=11)]
      [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
      [Caption("Merilo I", 2, Doc = true, ShortDoc = true)]
      [Caption("I", 1)]
      [Caption("", 0)]
      [Caption("I – ???", 4)]
      public bool CriterionI
      {
        get { return _criterionI; }
        set
        {
          if (OnPropertyChanging("CriterionI", _criterionI, value))
          {
            _criterionI = value;
            OnPropertyChanged("CriterionI");
          }
        }
      }

      /// <summary>
      /// The date is nullable, so a row without an employment date has no value at all rather than
      /// a default date.
      /// </summary>
      private DateTime? _employmentDate;
      /// <summary>
      /// The order values continue from the criteria (3–11), so the date follows the flags in the
      /// row's XML.
      /// </summary>
      [XmlElement( Order = 12 )]
      [Caption("Datum sklenitve delovnega razmerja", 1, Doc=true)]
      [Caption("Datum sklenitve del. razm.", 2, ShortDoc=true)]
      [Caption("6", 0, ShortCut=true)]
      [Format(FormatTypeEnum.DateWithoutTime)]
      public DateTime? EmploymentDate
      {
        get { return _employmentDate; }
        set
        {
          // No check ties this date to any period or to the other columns; null and any date are
          // both kept.
          if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
          {
            _employmentDate = value;
            OnPropertyChanged("EmploymentDate");
          }
        }
      }

      private decimal? _salary;
      /// <summary>
      /// Salary is column 7, the base for column 8. Changing it does not update SeventyPerSalary or
      /// the totals.
      /// </summary>
      [XmlElement( Order = 13 )]
      [Caption("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, Doc = true, ShortDoc = true)]
      [Caption("7", 0, ShortCut=true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Salary
      {
        get { return _salary; }
        set
        {
          // Amounts are rounded before comparison and storage, as in the other decimal columns.
          value = RoundUp(value, "Salary");
          if (OnPropertyChanging("Salary", _salary, value))
          {
            _salary = value;
            OnPropertyChanged("Salary");
          }
        }
      }

      /// <summary>
      /// Nullable like the other amounts, so a column 8 that has not been computed stays null
      /// instead of reading as zero.
      /// </summary>
      private decimal? _seventyPerSalary;
      /// <summary>
      /// Column 8 is defined as column 7 × 0.7, but this setter stores whatever it receives. For
      /// example, a Salary of 1,000.00 implies 700.00 here; the figure must be computed by the
      /// caller.
      /// </summary>
      [XmlElement( Order = 14 )]
      [Caption("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, Doc = true, ShortDoc = true)]
      [Caption("8 = 7 * 0,7", 0)]
      [Caption("8", 2, ShortCut = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? SeventyPerSalary
      {
        get { return _seventyPerSalary; }
        set
        {
          // The caller's product is rounded here before it is compared and stored. For example,
          // 1,234.57 × 0.7 gives 864.199, and whatever RoundUp returns for that figure is what the
          // row keeps.
          value = RoundUp(value, "SeventyPerSalary");
          if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
          {
            _seventyPerSalary = value;
            OnPropertyChanged("SeventyPerSalary");
          }
        }
      }

      private decimal? _relief;
      /// <summary>
      /// Order 15 makes Relief the last element of a row. Its longest caption describes splitting
      /// the total relief across rows with an adjustment in the last row, but no code here performs
      /// that split; Relief is stored as set.
      /// </summary>
      [XmlElement(Order=15)]
      [Caption("Koriščenje olajšave", 3)]
      [Caption("Znesek koriščenja davčne olajšave", 1)]
      [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
      [Caption("9", 0)]
      [Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      public decimal? Relief
      {
        get { return _relief; }
        set
        {
          value = RoundUp(value, "Relief");
          if (OnPropertyChanging("Relief", _relief, value))
          {
            _relief = value;
            OnPropertyChanged("Relief");
          }
        }
      }
    }

    /// <summary>
    /// TableData adds no members of its own; it fixes the element type of BaseList to RowData, and
    /// AnonymousType keeps the list from appearing as a named XML type.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class TableData : BaseList<RowData>
    {
    }

    /// <summary>
    /// Created together with the attachment, so Table is never null unless a caller assigns null,
    /// and a new attachment serializes with an empty array.
    /// </summary>
    private TableData _table = new TableData();
    /// <summary>
    /// Order 2 places the table after the municipality and settlement codes, even though the
    /// property appears after the nested types in the file.
    /// </summary>
    [XmlArray(Order=2)]
    public TableData Table
    {
      get { return _table; }
      set
      {
        // Only replacing the whole list goes through this check. Adding or removing rows in the
        // existing list does not call this setter, so no Table change notification is raised for
        // it.
        if (OnPropertyChanging("Table", _table, value))
        {
          _table = value;
          OnPropertyChanged("Table");
        }
      }
    }
    
    /// <summary>
    /// Totals are stored values, not sums over Table. Whoever fills the rows must also set these,
    /// or the totals and the rows will disagree.
    /// </summary>
    private decimal? _salarySum;
    /// <summary>
    /// The totals take orders 3 to 5, so they follow the table in the XML.
    /// </summary>
    [XmlElement(Order=3)]
    [Caption("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    
    public decimal? SalarySum
    {
      get { return _salarySum; }
      set
      {
        value = RoundUp(value, "SalarySum");
        if (OnPropertyChanging("SalarySum", _salarySum, value))
        {
          _salarySum = value;
          OnPropertyChanged("SalarySum");
        }
      }
    }

    /// <summary>
    /// Example: two rows holding 700.00 and 350.50 in column 8 call for a total of 1,050.50 here,
    /// which the caller must set.
    /// </summary>
    private decimal? _seventyPerSalarySum;
    [XmlElement(Order=4)]
    [Caption("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? SeventyPerSalarySum
    {
      get { return _seventyPerSalarySum; }
      set
      {
        value = RoundUp(value, "SeventyPerSalarySum");
        if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value))
        {
          _seventyPerSalarySum = value;
          OnPropertyChanged("SeventyPerSalarySum");
        }
      }
    }

    /// <summary>
    /// This should equal the sum of Relief over all rows once the rounding difference is put in the
    /// last row.
    /// </summary>
    private decimal? _reliefSum;
    [XmlElement(Order=5)]
    [Caption("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? ReliefSum
    {
      get { return _reliefSum; }
      set
      {
        // Rounding applies to a total set directly, just as to row amounts, so a sum passes
        // through RoundUp again before it is compared and stored.
        value = RoundUp(value, "ReliefSum");
        if (OnPropertyChanging("ReliefSum", _reliefSum, value))
        {
          _reliefSum = value;
          OnPropertyChanged("ReliefSum");
        }
      }
    }

    /// <summary>
    /// Fixed identifier for this attachment type, distinct from the other attachment's. It is
    /// constant for every instance.
    /// </summary>
    public override string CobolId
    {
      // The string literal is returned on each read, so no instance state can change the
      // identifier.
      get { return "811"; }
    }
  }
}
